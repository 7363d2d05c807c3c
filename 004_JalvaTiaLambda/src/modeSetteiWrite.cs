/*
 * Chooses between two write targets: Cloud is 0, Local is 1.
 */
namespace JalvaTia.Lambda
{
    public enum modeSetteiWrite
    {
        Cloud,
        Local
    }
}
