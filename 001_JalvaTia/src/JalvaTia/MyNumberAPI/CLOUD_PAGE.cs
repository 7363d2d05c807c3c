/*
 * Defines named integer constants for a set of page states.
 */
namespace JalvaTia.MyNumberAPI {
    /// <summary>
    /// Members before PAGE_CLOSE number 0 to 5, then 9 and 99.
    /// </summary>
    public enum CLOUD_PAGE { PAGE_DEFAULT, PAGE_LOGIN, PAGE_VERIFY_START, PAGE_VERIFY, PAGE_SEND_CHECK, PAGE_SEND, PAGE_CLOSE=9, PAGE_ERROR=99 };
}
