/*
 * Names a set of Windows system error codes as an enum whose values match the Windows numbers, so
 * a raw code can be cast to and from int without a table. Three names share the value zero, and
 * one member sits at -1, outside the listed Windows codes.
 */
namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// Win32 のエラーコード（HRESULT の下位16ビット）
    /// </summary>
    /// <remarks>
    /// そのまま数値としても使えるよう、値は Windows のエラーコードと同じ。
    /// </remarks>
    public enum Win32ErrorCode
    {
        /// <summary>エラー無し</summary>
        ERROR_SUCCESS = 0,
        /// <summary>エラー無し（ERROR_SUCCESS と同じ）</summary>
        NoError = ERROR_SUCCESS,
        /// <summary>未設定（ERROR_SUCCESS と同じ）</summary>
        Null = ERROR_SUCCESS,
        /// <summary>
        /// The values have gaps, so casting an arbitrary int gives an unnamed member; use
        /// Enum.IsDefined or a switch default to catch codes that are not listed here. For value 0,
        /// Enum.ToString may return any of the three names that share it.
        /// </summary>
        ERROR_ACCESS_DENIED = 5,
        ERROR_INVALID_HANDLE = 6,
        ERROR_ARENA_TRASHED = 7,
        ERROR_NOT_ENOUGH_MEMORY = 8,
        ERROR_INVALID_BLOCK = 9,
        ERROR_INVALID_DATA = 13,
        ERROR_OUTOFMEMORY = 14,
        ERROR_WRITE_PROTECT = 19,
        ERROR_BAD_UNIT = 20,
        ERROR_NOT_READY = 21,
        ERROR_CRC = 23,
        ERROR_SEEK = 25,
        ERROR_SECTOR_NOT_FOUND = 27,
        ERROR_SHARING_VIOLATION = 32,
        ERROR_HANDLE_DISK_FULL = 39,
        ERROR_REM_NOT_LIST = 51,
        ERROR_DUP_NAME = 52,
        ERROR_BAD_NETPATH = 53,
        ERROR_NETWORK_BUSY = 54,
        ERROR_DEV_NOT_EXIST = 55,
        ERROR_TOO_MANY_CMDS = 56,
        ERROR_ADAP_HDW_ERR = 57,
        ERROR_BAD_NET_RESP = 58,
        ERROR_UNEXP_NET_ERR = 59,
        ERROR_NETNAME_DELETED = 64,
        ERROR_NETWORK_ACCESS_DENIED = 65,
        ERROR_BAD_DEV_TYPE = 66,
        ERROR_BAD_NET_NAME = 67,
        ERROR_TOO_MANY_NAMES = 68,
        ERROR_TOO_MANY_SESS = 69,
        ERROR_SHARING_PAUSED = 70,
        ERROR_REQ_NOT_ACCEP = 71,
        ERROR_CANNOT_MAKE = 82,
        ERROR_FAIL_I24 = 83,
        ERROR_OUT_OF_STRUCTURES = 84,
        ERROR_DISK_FULL = 112,
        ERROR_NO_MORE_SEARCH_HANDLES = 113,
        ERROR_MOD_NOT_FOUND = 126,
        ERROR_PROC_NOT_FOUND = 127,
        ERROR_TOO_MANY_TCBS = 155,
        ERROR_DISCARDED = 157,
        ERROR_NOT_LOCKED = 158,
        ERROR_MAX_THRDS_REACHED = 164,
        ERROR_LOCK_FAILED = 167,
        ERROR_INVALID_SEGMENT_NUMBER = 180,
        ERROR_INVALID_ORDINAL = 182,
        ERROR_INVALID_ADDRESS = 487,
        /// <summary>その他（エラーコードを取得できなかった）</summary>
        ERROR_OTHER = -1,
    }
}
