/*
 * Defines two scroll modes; Both is 0, so it is the default.
 */
namespace JalvaTia.Lambda.Controls
{
    public enum AutoScrollMode
    {
        Both,
        None,
    }
}
