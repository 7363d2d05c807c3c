namespace JalvaTia.Lambda
{
    /// <summary>
    /// 所得税のダイアログの基底クラス（対象データの DataManager を保持する）
    /// </summary>
    public class FormDialogBaseShotoku : FormDialogBase
    {
        /// <summary>
        /// 対象データ
        /// </summary>
        protected DataManager j;

        /// <summary>
        /// コンストラクタ（デザイナ用）
        /// </summary>
        public FormDialogBaseShotoku()
        {
        }

        /// <summary>
        /// 対象データを指定してインスタンスを初期化します
        /// </summary>
        /// <param name="dataManager_">対象データ</param>
        public FormDialogBaseShotoku(DataManager dataManager_)
        {
            j = dataManager_;
        }
    }
}
