/*
 * Grid used by the blank-print form list; its constructor stops users from adding or deleting rows
 * and hides row headers, so rows come only from code.
 */
using System.Windows.Forms;

namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// 白紙印刷ダイアログの帳票一覧（タブごとの印刷対象・部数・控えの表）に使うグリッド
    /// </summary>
    public class HandDataGridView : DataGridView
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HandDataGridView()
        {
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.RowHeadersVisible = false;
        }
    }
}
