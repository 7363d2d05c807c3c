/*
 * Runs an entry form on FormMDIBase whose header row, detail grid rowList1 and lower row are laid
 * out by InitializeComponent; the DataManager passed to the constructor becomes D, and DBReDraw
 * rebuilds the KOA1521 rows and binds them to the grid in VIEWIDX order. Before a value is
 * calculated, FormMDIBase_BeforeCalculate can default column C21 of a detail row, or check one of
 * eight registration number fields. A failed check is kept in two fields that
 * FormMDIBase_EnterCell reads on the next cell entry to send focus back. FormMDIBase_MovingCell
 * reroutes Tab, Enter and arrow keys between header fields, buttons and detail rows, and
 * Table_KOA152_Shown moves the grid at non-96 DPI.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
    public partial class Table_KOA152 : FormMDIBase
    {
        /// <summary>
        /// Set through the ref argument of ShotokuUtility.CheckTourokuNumber; FormMDIBase_EnterCell
        /// reads it and clears it once it has moved focus back.
        /// </summary>
        private bool TourokuNoErrFlg = false; // 登録番号エラーフラグ
        /// <summary>
        /// Holds the field number whose check set the flag, so FormMDIBase_EnterCell knows which
        /// field to return to; it is reset to an empty string after that move.
        /// </summary>
        private string TourokuNoErrField = ""; // 登録番号エラー前項目

        /// <summary>
        /// コンストラクタ ※使用しない
        /// </summary>
        public Table_KOA152()
        {
            // This constructor builds the controls but leaves D unassigned, so code that reads D
            // cannot run on a form made this way.
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_">データマネージャ</param>
        public Table_KOA152(DataManager dataManager_)
        {
            InitializeComponent();

            // D must be set here, because DBReDraw and the C21 default both read tables and
            // settings through it.
            D = dataManager_;
        }

        #region "オーバーライド定義"

        /// <summary>
        /// 画面の再表示
        /// </summary>
        public override void DBReDraw()
        {
            // KOA1521の初期化
            D.CreateInitDBRows("KOA1521", rowList1.DesignRowCount);
            // KOA1521のテーブルの取得
            rowList1.meisai.DataRows = D.T.Tables["KOA1521"].Select("", "VIEWIDX");
        }
         
        /// <summary>
        /// Switches on the field number of the value about to be calculated, and leaves every other
        /// field number untouched.
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            try
            {
                switch(e.FNo)
                {
                    // When the stored C7 of the row is 0, the new text is not "0", and C21 is 0,
                    // C21 is set to 100. For example, a row with C7 0 and C21 0 that receives 500
                    // gets C21 100; a row whose C21 is already 25, or whose C7 was already
                    // non-zero, is left alone. The test is a string comparison, so only the exact
                    // text "0" counts as zero.
                    case ("KOA152_D_1_C7"):
                        if (this.Row.Editor is laTextBox)
                        {
                            // The editor's CurrentRecordNum indexes the DataRows of the active row
                            // control, so the row read is the detail line being edited; C7 and C21
                            // are unboxed as decimal.
                            DataRow r = (this.Row as Rows).DataRows[(this.Row.Editor as laTextBox).CurrentRecordNum];
                            
                            if ((decimal)r["C7"] == 0)
                            {
                                if (e.Value != "0") // ゼロ以外
                                {
                                    if ((decimal)r["C21"] == 0)
                                    {
                                        try
                                        {
                                            // InvokeEvent stays off only while C21 is written, and
                                            // the finally block turns it back on even if the edit
                                            // throws.
                                            D.InvokeEvent = false;
                                            r.BeginEdit();
                                            r["C21"] = 100;
                                            r.EndEdit();
                                        }
                                        finally
                                        {
                                            D.InvokeEvent = true;
                                        }
                                    }
                                }                               
                            }
                        }
                        break;
                    // 登録番号 チェック
                    case ("KOA152_T_1_4_1"):
                    case ("KOA152_T_1_4_2"):
                    case ("KOA152_T_1_4_3"):
                    case ("KOA152_T_1_4_4"):
                    case ("KOA152_T_2_4_1"):
                    case ("KOA152_T_2_4_2"):
                    case ("KOA152_T_2_4_3"):
                    case ("KOA152_T_2_4_4"):
                        // All eight fields share one check; the flag is passed by ref so its
                        // result can persist until FormMDIBase_EnterCell runs.
                        ShotokuUtility.CheckTourokuNumber(e.Value, D, MessageMan
                            , ref TourokuNoErrFlg);
                        // Only a failed check records the field; a later passing check does not
                        // clear a field stored earlier.
                        if (TourokuNoErrFlg)
                        {
                            TourokuNoErrField = e.FNo;
                        }
                        break;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// The base handler runs first; after it, a pending registration number error sends focus
        /// back to the stored field in row1.
        /// </summary>
        public override void FormMDIBase_EnterCell(Object sender)
        {
            base.FormMDIBase_EnterCell(sender);

            if (TourokuNoErrFlg)
            {
                // The flag is cleared before the move, so a cell entry raised by the move itself
                // does not repeat it.
                TourokuNoErrFlg = false;

                this.MoveFieldNo(TourokuNoErrField, row1);
                TourokuNoErrField = "";
            }
        }

        /// <summary>
        /// フィールド移動イベント
        /// </summary>
        /// <param name="e_">移動イベント</param>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {            
            try
            {
                // Each branch sets Handled only when it moves focus itself; in every other case
                // the key is left to the base movement.
                switch (e_.FNo)
                {
                    // A forward Tab or Enter here goes straight to column C1 of the grid.
                    case ("KOA152_T_6_1_1"): // 3-1
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            this.MoveFieldNo(rowList1, "KOA152_D_1_C1", true);
                            e_.Handled = true;
                        }
                        break;
                    // Down from either amount field also enters the grid at C1.
                    case ("KOA152_T_2_3_6"): // 6の金額
                    case ("KOA152_T_2_3_7"): // 4の金額
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            this.MoveFieldNo(rowList1, "KOA152_D_1_C1", true);
                            e_.Handled = true;
                        }
                        break;
                    // Forward from C24 on the final detail row leaves the grid for T_5_1_1, and Up
                    // on the first row goes to T_2_3_7; on other rows the key is left to the base
                    // movement.
                    case ("KOA152_D_1_C24"): // 支払調書番号
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            // 最後の明細
                            if (base.GetIsFinalRow())
                            {
                                this.MoveFieldNo("KOA152_T_5_1_1");
                                
                                e_.Handled = true;
                            }
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            // 最初の明細
                            if (base.GetIsFirstRow())
                            {
                                this.MoveFieldNo("KOA152_T_2_3_7");
                             
                                e_.Handled = true;
                            }
                        }
                        break;
                    // A forward key here also skips to T_5_1_1.
                    case ("KOA152_T_3_3_2"): // 利子の決算
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            this.MoveFieldNo("KOA152_T_5_1_1");
                            e_.Handled = true;
                        }
                        break;
                    // Going back from T_5_1_1, with Shift+Tab, Shift+Enter or Up, returns to C24
                    // of the grid, the opposite of the C24 forward jump.
                    case ("KOA152_T_5_1_1"): // ボタン「振替チェック」
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                            || (e_.KeyEventArgs.KeyCode == Keys.Up))
                        {
                            this.MoveFieldNo(rowList1, "KOA152_D_1_C24", false);
                            e_.Handled = true;
                        }
                        break;
                    case ("KOA152_T_4_1_1"): // ボタン「保存」
                    case ("KOA152_T_4_2_1"): // ボタン「合計欄再計算」
                    case ("KOA152_T_4_3_1"): // ボタン「振替整理書」
                    case ("KOA152_T_4_4_1"): // ボタン「作成確認」
                    case ("KOA152_T_4_5_2"): // ボタン「閉じる」
                    case ("KOA152_T_5_2_1"): // ボタン「他の申告書」
                    case ("KOA152_T_5_3_1"): // ボタン「連続印刷」
                    case ("KOA152_T_5_4_1"): // ボタン「印刷」
                        // Up from any of these buttons returns to C24 in the grid.
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            this.MoveFieldNo(rowList1, "KOA152_D_1_C24", false);
                            e_.Handled = true;
                        }
                        break;
                    case ("KOA152_T_3_1_1"):
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            this.MoveFieldNo(rowList1, "KOA152_D_1_C24", false);
                            e_.Handled = true;
                        }
                        break;
                    // A backward key on the first row leaves the grid for T_6_1_1 with cmPrev. Up
                    // on the first row goes to T_2_3_7; on any other row it goes to C2 of the row
                    // above, so from row index 3 it lands on C2 of row 2.
                    case ("KOA152_D_1_C1"): // ページ
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            // 最初の明細
                            if (base.GetIsFirstRow())
                            {
                                this.MoveFieldNo("KOA152_T_6_1_1", CellMove.cmPrev);
                                e_.Handled = true;
                            }
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Up) // 上
                        {
                            if (base.GetIsFirstRow())
                            {
                                this.MoveFieldNo("KOA152_T_2_3_7");
                                e_.Handled = true;
                            }
                            else
                            {
                                this.MoveFieldNo("KOA152_D_1_C2", base.GetActiveRowIndex() - 1);
                                e_.Handled = true;
                            }
                        }
                        break;
                    case ("KOA152_D_1_C2"): // 種類
                    case ("KOA152_D_1_C3"): // 区分
                        // Down moves to C1 of the next row only while the active index is below
                        // DataRows.Length - 1. With 7 rows, index 5 moves to row 6, but index 6 is
                        // the last row and is left to the base movement.
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            // 最終明細でない場合
                            if (base.GetActiveRowIndex() < rowList1.meisai.DataRows.Length - 1)
                            {
                                this.MoveFieldNo("KOA152_D_1_C1", base.GetActiveRowIndex() + 1);
                                e_.Handled = true;
                            }
                        }
                        break;
                    // Same bound as above, but Down from C7 lands on C4 of the next row.
                    case ("KOA152_D_1_C7"): // 支払金額(外国)
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            // 最終明細でない場合
                            if (base.GetActiveRowIndex() < rowList1.meisai.DataRows.Length - 1)
                            {
                                this.MoveFieldNo("KOA152_D_1_C4", base.GetActiveRowIndex() + 1);
                                e_.Handled = true;
                            }
                        }
                        break;
                    // Same bound; Down from C13 lands on C12 of the next row.
                    case ("KOA152_D_1_C13"): // 外国税額
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            // 最終明細でない場合
                            if (base.GetActiveRowIndex() < rowList1.meisai.DataRows.Length - 1)
                            {
                                this.MoveFieldNo("KOA152_D_1_C12", base.GetActiveRowIndex() + 1);
                                e_.Handled = true;
                            }
                        }
                        break;
                    case ("KOA152_D_1_C5"): // 地
                    case ("KOA152_D_1_C6"): // 類
                        // Up on the first row leaves the grid for T_2_3_7; on other rows it goes
                        // to C7 of the row above.
                        if (e_.KeyEventArgs.KeyCode == Keys.Up) // 上
                        {
                            // 最初の明細
                            if (base.GetIsFirstRow())
                            {
                                this.MoveFieldNo("KOA152_T_2_3_7");
                                e_.Handled = true;
                            }
                            else
                            {
                                this.MoveFieldNo("KOA152_D_1_C7", base.GetActiveRowIndex() - 1);
                                e_.Handled = true;
                            }
                        }
                        break;
                    case ("KOA152_D_1_C4"): // 氏名又は名称（支払を受ける為は）
                    case ("KOA152_D_1_C8"):
                    case ("KOA152_D_1_C10"):
                    case ("KOA152_D_1_C12"):
                    case ("KOA152_D_1_C14"):
                    case ("KOA152_D_1_C18"):
                    case ("KOA152_D_1_C20"):
                    case ("KOA152_D_1_C22"):
                        // Only Up on the first row is rerouted; Up on later rows is left to the
                        // base movement.
                        if (e_.KeyEventArgs.KeyCode == Keys.Up && base.GetIsFirstRow())
                        {
                            this.MoveFieldNo("KOA152_T_2_3_7");
                            e_.Handled = true;
                        }
                        break;
                }
            }
            catch
            {
            }
        }

        private void Table_KOA152_Shown(object sender, EventArgs e)
        {
            try
            {
                // At any DPI other than 96 the grid is raised by 10 pixels, so its designer Y of
                // 382 becomes 372; this runs on each Shown event.
                if (ControlsManager.GetInstance().DPI != 96)
                {
                    this.rowList1.Location = new System.Drawing.Point(this.rowList1.Location.X, this.rowList1.Location.Y - 10);
                }
            }
            catch
            {
            }
        }

        #endregion
    }
}
