/*
 * Shows the rows of table "KZTMZ21" for one view index across four tab pages, each holding its own
 * row list, and lets Tab and Enter carry the input cursor from page to page. The DataManager
 * constructor runs in a fixed order: set up the grid columns, make sure a record exists and pick
 * the view index, then initialize the toolbar. SelectDataReDraw filters rows by ViewIndex and
 * hands the same array to all four lists. FormMDIBase_MovingCell and
 * tabControl1_SelectedIndexChanged share the isShiftTabMove flag, which decides whether a newly
 * selected page starts at its first field or its last.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
    public partial class Table_KZKZA2 : FormMDIBaseShotoku
    {
        /// <summary>
        /// Only builds the controls; D stays unset, so no data is loaded on this path.
        /// </summary>
        public Table_KZKZA2()
        {
            InitializeComponent();
        }

        public Table_KZKZA2(DataManager dataManager_)
        {
            InitializeComponent();

            // D has to be assigned before the next two calls, because InitializeSetValue reads D.T
            // using the TableName that SetGridItemsInfo sets.
            D = dataManager_;

            // グリッドの各項目のセット
            SetGridItemsInfo();
            
            // 各セルの初期値をセットする
            InitializeSetValue();
            
            toolBarDataSelect11.Initialize(this);

        }

        /// <summary>
        /// Each load shifts DummyScrollControl 4 px left and 3 px up from wherever it currently is;
        /// any exception is ignored.
        /// </summary>
        private void Table_KZKZA2_Load(object sender, EventArgs e)
        {
            try
            {
                // インフラのバグ回避
                this.DummyScrollControl.Location = new Point(this.DummyScrollControl.Location.X - 4,
                                                             this.DummyScrollControl.Location.Y - 3);

            }
            catch
            {
            }
 
        }

        /// <summary>
        ///  グリッドの各項目のセット
        /// </summary>
        private void SetGridItemsInfo()
        {
            // テーブル名の指定
            TableName = "KZTMZ21";

            // Visible プロパティの設定
            Column1.IsVisible = false;
            // Column2 and Column3 both map to C38, so the value stays bound in the hidden column
            // while Column3 displays it under its own heading.
            Column2.IsVisible = false;
            
            // グリッドの各項目の初期化
            Column2.ColumnName = "C38";
            Column3.Name = "依頼者（相続人）";
            Column3.ColumnName = "C38";

            // コンピュータのＤＰＩを取得する処理（１２０ＤＰＩかそれ以外）
            Graphics g = Graphics.FromHwnd(this.Handle);
            float dpiX = g.DpiX;
            // The width is 298 only at exactly 120 DPI; every other DPI, such as 96 or 144, gets
            // 290.
            Column3.Width = dpiX == 120 ? 298 : 290;

            Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ColumnHeadersHeight = 25;
            this.SpliterDistance = 242;

            // The form's row count is copied from rowList1, which the designer sets to 1.
            this.DesignRowCount = this.rowList1.DesignRowCount;
        }

        /// <summary>
        /// 各セルの初期値のセット
        /// </summary>
        private void InitializeSetValue()
        {
            // Assumes D.T already contains a table named TableName. With no rows, the new record's
            // return value becomes ViewIndex and a calculation for "KZTMZ2" is forced.
            if (D.T.Tables[TableName].Rows.Count == 0)
            {
                ViewIndex = AddNewValue(true);
                D.ForcedInvokeCalculate("KZTMZ2"); 
            }
            else
            {   
                //　ビューインデックスの制御
                DataRow[] dr = D.T.Tables[TableName].Select("", "VIEWIDX");
                // Rows are sorted by VIEWIDX and the value in Column1's column of the first row is
                // used, so the lowest VIEWIDX record is shown.
                ViewIndex = (Int32)dr[0][Column1.ColumnName];
            }
        }

        /// <summary>
        /// 画面再表示
        /// </summary>
        public override void DBReDraw()
        {
            //ヘッダーの再表示
            GridItemReDraw(false);

            // 表示データの再表示
            SelectDataReDraw();
        }

        /// <summary>
        /// 画面再表示
        /// </summary>
        protected override void SelectDataReDraw()
        {
            // The filter quotes ViewIndex, so it becomes, for example, "VIEWIDX = '3'"; the
            // chained assignments give all four lists that same DataRow array.
            Rows meisai = rowList1.meisai;
            Rows meisai2 = rowList2.meisai;
            DataRow[] drs;

            //表示データ
            rowList3.meisai.DataRows =
            rowList4.meisai.DataRows =
            drs = D.T.Tables[TableName].Select(string.Format("VIEWIDX = '{0}'",ViewIndex));
            
            //表示データ
            meisai2.DataRows =
            meisai.DataRows = drs;
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isShiftTabMove)
            {

                // AutoScroll is switched off while focus moves to the page's field, and the
                // finally block turns it back on even if MoveFieldNo throws.
                tabControl1.SelectedTab.AutoScroll = false;
                try
                {
                    switch (tabControl1.SelectedIndex)
                    {
                        case 0:
                            MoveFieldNo("KZTMZ2_D_1_C1");
                            break;
                        case 1:
                            MoveFieldNo("KZTMZ2_D_1_C301");
                            break;
                        case 2:
                            MoveFieldNo("KZTMZ2_D_1_C401");
                            break;
                        case 3:
                            MoveFieldNo("KZTMZ2_D_1_C613");
                            break;
                    }
                }
                finally
                {
                    tabControl1.SelectedTab.AutoScroll = true;
                }
            }
            else
            {
                // Shift-path targets are the last field of pages 0 to 2; page 3 has no case
                // because no key sends the user back onto it.
                switch (tabControl1.SelectedIndex)
                {
                    case 0:
                        MoveFieldNo("KZTMZ2_D_1_C212");
                        break;
                    case 1:
                        MoveFieldNo("KZTMZ2_D_1_C322");
                        break;
                    case 2:
                        MoveFieldNo("KZTMZ2_D_1_C501");
                        break;
                }
            }

            // The flag is cleared after every page change, so a page picked with the mouse or with
            // forward keys starts at its first field.
            isShiftTabMove = false;

        }

        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {

                #region
                // Setting SelectedIndex raises tabControl1_SelectedIndexChanged, so isShiftTabMove
                // must be set first. For example, Shift+Tab on C401 sets the flag and selects page
                // 1; the handler then moves to C322 and clears the flag.
                switch (e_.FNo)
                {
                    case "KZTMZ2_D_1_C212":
                        // Tab or Enter without Shift on the last field of page 0 opens page 1, and
                        // the handler moves to its first field, C301.
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            isShiftTabMove = false;
                            tabControl1.SelectedIndex = 1;

                            e_.Handled = true;
                        }
                        break;

                    case "KZTMZ2_D_1_C322":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            isShiftTabMove = false;
                            tabControl1.SelectedIndex = 2;
                            e_.Handled = true;
                        }
                        break;
                    case "KZTMZ2_D_1_C501":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            isShiftTabMove = false;
                            tabControl1.SelectedIndex = 3;
                            e_.Handled = true;
                        }
                        break;
                    // Shift+Tab or Shift+Enter on page 1's first field returns to page 0 and lands
                    // on C212.
                    case "KZTMZ2_D_1_C301":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            isShiftTabMove = true;
                            tabControl1.SelectedIndex = 0;
                            e_.Handled = true;
                        }
                        break;
                    case "KZTMZ2_D_1_C401":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            isShiftTabMove = true;
                            tabControl1.SelectedIndex = 1;
                            e_.Handled = true;
                        }
                        break;
                    case "KZTMZ2_D_1_C613":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            isShiftTabMove = true;
                            tabControl1.SelectedIndex = 2;
                            e_.Handled = true;
                        }
                        break;
                }
                #endregion

            }
            catch
            {
            }

            // Exceptions thrown above are ignored. The base navigation runs only when no page
            // switch marked the event handled.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        /// <summary>
        /// 色変更の反映（設定画面で決定した背景色を反映）
        /// </summary>
        private void Table_KZKZA2_BackColorChanged(object sender, EventArgs e)
        {
            try
            {
                // Copies the form's back color to every tab page that differs from it.
                foreach (TabPage tp in tabControl1.TabPages)
                {
                    if (tp.BackColor != this.BackColor)
                        tp.BackColor = this.BackColor;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns a new RowEditState; the base method is reached only if that constructor throws.
        /// </summary>
        protected override RowEditState ChangeRowEditStateEx()
        {
            try
            {
                return new RowEditState();
            }
            catch
            {
            }

            return base.ChangeRowEditStateEx();
        }

        #region IInputControlReplace メンバ
        /// <summary>
        /// Returns true for every field name.
        /// </summary>
        protected override bool IsReplaceMultiLineInputControl(string fieldName)
        {
            return true;
        }
        #endregion
    }
}
