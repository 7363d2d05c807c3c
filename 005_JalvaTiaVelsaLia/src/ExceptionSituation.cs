namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// ラムダ環境エラーの発生場所の状況
    /// </summary>
    /// <remarks>
    /// 呼び出し側は状況を None・通常・General・AT_SAVE とも書くが，どれもファイル操作時のエラーを
    /// メッセージID（M17～M21）に振り分けることを期待しているので，同じ値（FileOpe）の別名とする。
    /// </remarks>
    public enum ExceptionSituation
    {
        /// <summary>ファイル操作時</summary>
        FileOpe,
        None = FileOpe,
        通常 = FileOpe,
        General = FileOpe,
        AT_SAVE = FileOpe,
    }
}
