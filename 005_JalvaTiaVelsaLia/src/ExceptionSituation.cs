namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// ラムダ環境エラーの発生場所の状況
    /// </summary>
    public enum ExceptionSituation
    {
        /// <summary>指定なし</summary>
        None,
        /// <summary>通常</summary>
        通常,
        /// <summary>一般</summary>
        General,
        /// <summary>ファイル操作時</summary>
        FileOpe,
        /// <summary>保存時</summary>
        AT_SAVE,
    }
}
