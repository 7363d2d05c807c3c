/*
 * Defines operation kinds. FendevioMyNumberLogType values are cast to int when ExecWriteMLog fills
 * a log item.
 */
namespace JalvaTia.FendevioLog
{
    /// <summary>
    /// 操作ログの操作種別
    /// </summary>
    public enum FendevioActionType
    {
        None = 0,
    }

    /// <summary>
    /// マイナンバー操作ログの種別（ログファイルには数値で記録する）
    /// </summary>
    public enum FendevioMyNumberLogType
    {
        None = 0,
        /// <summary>
        /// MYNUM_REGIST is 1 and each later member counts up by one, so inserting or reordering
        /// members changes the numbers written to log files.
        /// </summary>
        MYNUM_REGIST,
        DISTRIBUTE_MCIF,
        OVERWRITE_MCIF,
        Preview,
        PrintMyNumber,
        CSV取込,
        Password_Change,
        Cloud_Change,
        Cloud_RESTORE,
        PASS_RESET,
        PASS_BUTNRESET,
        PASS_BTNRESET_Cloud,
        ReSetDataId,
        DataReset,
        IDDataReset,
        CloudIDDataReset,
        データ保存先フォルダ変更,
        ログ保存先フォルダ変更,
        マイナンバー削除_各人別に削除,
        マイナンバー削除_ファイル毎削除,
    }
}
