namespace JalvaTia.Lambda
{
    /// <summary>
    /// 保存・変換処理が進捗を知らせる先
    /// </summary>
    public interface IDialogProgress
    {
        /// <summary>
        /// 進捗位置（0～100）
        /// </summary>
        void SetPosition(int position_);

        /// <summary>
        /// 自動で進める進捗の上限位置
        /// </summary>
        void SetNextStopPosition(int position_);
    }
}
