/*
 * Defines five lowercase operation modes numbered 0 to 4, starting with login.
 */
namespace JalvaTia.Lambda
{
    public enum modeType
    {
        login,
        upload,
        download,
        setteiRead,
        setteiWrite
    }
}
