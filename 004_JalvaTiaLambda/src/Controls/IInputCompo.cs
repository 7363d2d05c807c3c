namespace JalvaTia.Lambda.Controls
{
    public interface IInputCompo
    {
        /// <summary>
        /// フォームのEnterCellイベントを呼び出します
        /// </summary>
        /// <param name="cell_">ボタンが押されたセルの参照</param>
        void EnterCell(Cell cell_, DataItem item_ );
        /// <summary>
        /// Overload that also passes the current record number for repeated rows.
        /// </summary>
        void EnterCell(Cell cell_, DataItem item_,int currentRecordNum_);
        void LeaveCell();
        void RefreshCell();

        /// <summary>
        /// validateの画面番号,フィールド番号を格納した文字列を返す.
        /// 
        /// 例) 画面番号&フィールド番号 10188
        ///    1018:画面番号
        ///    8:フィールド番号
        /// </summary>
        string GetFldNo();
        /// <summary>
        /// Holds the row index used by the EnterCell overload with currentRecordNum_.
        /// </summary>
        int CurrentRecordNum { get; set; }
    }
}
