/*
 * Defines twelve drawing codes, 0 for 文字列 through 11 for マイナンバー, so inserting a member renumbers
 * every later one.
 */
namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// 印刷データの描画コード
    /// </summary>
    /// <remarks>
    /// 各Mouleで出力されたイメージファイルをその種類により
    /// 識別する。通常PrintEZで自動的に振り分けられる。
    /// </remarks>
    public enum DrawCode
    {
        文字列,
        金額,
        数値,
        直線,
        矩形,
        円,
        弧,
        三角形,
        LOOP開始,
        LOOP終了,
        コメント,
        マイナンバー,
    }
}
