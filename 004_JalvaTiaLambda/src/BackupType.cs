namespace JalvaTia.Lambda
{
    /// <summary>
    /// バックアップ構成
    /// </summary>
    /// <remarks>
    /// コピー先にファイルがあるとき
    /// </remarks>
    public enum BackupType
    {
        /// <summary>
        /// Applies only when the destination file already exists; the first member is the default
        /// value 0.
        /// </summary>
        常に上書きする,
        上書きしない,
        新しければ上書きする,
        毎回確認する,
    }
}
