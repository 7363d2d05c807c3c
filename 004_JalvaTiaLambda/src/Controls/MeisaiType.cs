/*
 * Defines two detail layouts: 縦明細 is 0 and 横明細 is 1.
 */
namespace JalvaTia.Lambda.Controls
{
    public enum MeisaiType
    {
        縦明細,
        横明細,
    }
}
