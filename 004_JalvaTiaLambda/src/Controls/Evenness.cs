/*
 * Defines three alignment choices, with なし as 0 and so the default.
 */
namespace JalvaTia.Lambda.Controls
{
    /// <summary>
    /// セルの中央揃え表示の有無及び種類
    /// </summary>
    public enum Evenness
    {
        なし,
        均等割横,
        均等割縦,
    }
}
