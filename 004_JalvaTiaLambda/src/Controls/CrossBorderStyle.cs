/*
 * Defines seven cell border styles numbered 0 to 6, with なし as the default 0.
 */
namespace JalvaTia.Lambda.Controls
{
    /// <summary>
    /// セルに対するクロスボーダーの表示方法をあらわすあらわす列挙体
    /// </summary>
    public enum CrossBorderStyle
    {
        なし,
        右上がり,
        左上がり,
        クロス,
        真ん中,
        上線,
        下線,
    }
}
