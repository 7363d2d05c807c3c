/*
 * Defines five confirmation choices, implicitly numbered 0 to 4.
 */
namespace JalvaTia.Lambda
{
    public enum CurrentDirecotryConfirmType
    {
        確認する,
        一回だけ確認する,
        確認なし,
        前回同様,
        データ復活,
    }
}
