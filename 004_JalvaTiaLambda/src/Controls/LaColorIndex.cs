/*
 * Lists ten colors numbered 0 to 7, then 16 and 17; Gainsboro gets 17 by following ControlDark.
 */
namespace JalvaTia.Lambda.Controls
{
    /// <summary>
    /// サーバ側で文字列をカラーに置き換えるための参照テーブル
    /// </summary>
    public enum LaColorIndex
    {
        Black,
        White,
        LightGray,
        Cyan,
        Lime,
        Blue,
        ButtonFace,
        GrayText,
        ControlDark = 16,
        Gainsboro,
    }
}
