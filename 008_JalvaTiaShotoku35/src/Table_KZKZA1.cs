/*
 * Drives a four-tab entry form over the KZTMZ11 table. The data-manager constructor configures the
 * grid columns, picks or creates the current view index, and binds the toolbar. SelectDataReDraw
 * filters the table's rows by VIEWIDX and hands one shared row array to all four row lists.
 * FormMDIBase_MovingCell and tabControl1_SelectedIndexChanged work as a pair to carry keyboard
 * focus across tabs: the first sets isShiftTabMove and switches tabs at a tab's edge field, and
 * the second reads that flag to choose the landing field, then clears it.
 */
using System;

namespace JalvaTia.Shotoku35
{
    public partial class Table_KZKZA1 : FormMDIBaseShotoku
    {
        /// <summary>
        /// True only between a backward (Shift) tab switch made in FormMDIBase_MovingCell and the
        /// SelectedIndexChanged handler that consumes it. When true, the handler lands on the last
        /// field of the new tab instead of the first.
        /// </summary>
        bool isShiftTabMove = false;

        public Table_KZKZA1()
        {
            InitializeComponent();

        }

        /// <summary>
        /// The order is required. D must be set and SetGridItemsInfo must assign TableName before
        /// InitializeSetValue looks the table up by that name.
        /// </summary>
        public Table_KZKZA1(JalvaTia.Lambda.DataManager dataManager_)
        {
            InitializeComponent();

            this.D = dataManager_;

            SetGridItemsInfo();

            InitializeSetValue();

            this.toolBarDataSelect11.Initialize(this);
        }

        #region Form_Initialize

        private void Table_KZKZA1_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Nudges the scroll control 4 px left and 3 px up. Any exception is swallowed so
                // loading continues.
                this.DummyScrollControl.Location = new System.Drawing.Point(DummyScrollControl.Location.X - 4, DummyScrollControl.Location.Y - 3);
            }
            catch { }

        }

        private void SetGridItemsInfo()
        {
            this.TableName = "KZTMZ11";

            this.Column1.IsVisible = false;
            this.Column2.IsVisible = false;

            // Column2 stays hidden while Column3 is the visible column bound to C38.
            this.Column2.ColumnName = "C38";
            this.Column3.Name = "依頼者（相続人）";
            this.Column3.ColumnName = "C38";

            float dpiX = System.Drawing.Graphics.FromHwnd(this.Handle).DpiX;

            // At 120 DPI the column is 298 px wide; at any other DPI, such as 96, it is 290 px.
            this.Column3.Width = dpiX == 120f ? 298 : 290;

            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ColumnHeadersHeight = 25;

            this.SpliterDistance = 242;

            // Copies rowList1's design row count, which the designer sets to 1.
            this.DesignRowCount = rowList1.DesignRowCount;

        }

        private void InitializeSetValue()
        {
            // With an empty table, AddNewValue(true) supplies the new view index. A recalculation
            // is then forced on the first six characters of TableName, which is "KZTMZ1".
            if (this.D.T.Tables[this.TableName].Rows.Count == 0)
            {
                this.ViewIndex = AddNewValue(true);

                this.D.ForcedInvokeCalculate(this.TableName.Substring(0, 6));
            }
            else
            {
                // Rows are sorted by VIEWIDX ascending, so the form opens on the row with the
                // smallest view index.
                System.Data.DataRow[] rows =
                    this.D.T.Tables[this.TableName].Select("", "VIEWIDX"); ;
                this.ViewIndex = (int)rows[0][Column1.ColumnName];
            }
        }

        #endregion

        #region Form_DBReDraw

        public override void DBReDraw()
        {
            GridItemReDraw(false);

            SelectDataReDraw();
        }

        protected override void SelectDataReDraw()
        {
            Lambda.Controls.Rows meisai2 = this.rowList1.meisai;
            Lambda.Controls.Rows meisai = this.rowList2.meisai;

            System.Data.DataRow[] rows;

            // The filter compares VIEWIDX as a quoted string; for example, a ViewIndex of 3 gives
            // "VIEWIDX = '3'". All four row lists receive the same array instance.
            this.rowList3.meisai.DataRows = rows = this.rowList4.meisai.DataRows =
                this.D.T.Tables[TableName].Select("VIEWIDX = '" + ViewIndex.ToString() + "'");

            meisai.DataRows = rows;
            meisai2.DataRows = rows;

        }

        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!this.isShiftTabMove)
            {
                // AutoScroll is turned off while focus moves and is restored in the finally block
                // even if MoveFieldNo throws.
                this.tabControl1.SelectedTab.AutoScroll = false;

                try
                {
                    switch (this.tabControl1.SelectedIndex)
                    {
                        case 0:
                            MoveFieldNo("KZTMZ1_D_1_C1");
                            break;
                        case 1:
                            MoveFieldNo("KZTMZ1_D_1_C301");
                            break;
                        case 2:
                            MoveFieldNo("KZTMZ1_D_1_C401");
                            break;
                        case 3:
                            MoveFieldNo("KZTMZ1_D_1_C613");
                            break;
                    }
                }
                finally
                {
                    this.tabControl1.SelectedTab.AutoScroll = true;
                }
            }
            else
            {
                // A backward move lands on the last field of tabs 0 to 2. For example, Shift+Tab
                // at C301 on tab 1 sets the flag, selects tab 0, and arrives here to focus C202.
                // Tab 3 has no case in this switch.
                switch (this.tabControl1.SelectedIndex)
                {
                    case 0:
                        MoveFieldNo("KZTMZ1_D_1_C202");
                        break;
                    case 1:
                        MoveFieldNo("KZTMZ1_D_1_C322");
                        break;
                    case 2:
                        MoveFieldNo("KZTMZ1_D_1_C501");
                        break;
                }
            }

            // The flag is cleared on every tab change, so a later mouse click on a tab counts as a
            // forward move.
            this.isShiftTabMove = false;
        }
        #endregion

        #region OriginalEvents

        /// <summary>
        /// Tab or Return without Shift at C202, C322 or C501 advances to tabs 1, 2 or 3. Shift with
        /// Tab or Return at C301, C401 or C613 steps back to tabs 0, 1 or 2. The flag is set before
        /// SelectedIndex, because assigning SelectedIndex raises SelectedIndexChanged, which reads
        /// the flag.
        /// </summary>
        public override void FormMDIBase_MovingCell(JalvaTia.Lambda.Controls.MoveEventArgs e_)
        {

            try
            {
                switch (e_.FNo)
                {
                    case "KZTMZ1_D_1_C202":

                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab)
                            || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return))
                        {
                            this.isShiftTabMove = false;
                            this.tabControl1.SelectedIndex = 1;
                            e_.Handled = true;
                        }

                        break;

                    case "KZTMZ1_D_1_C322":

                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab)
                            || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return))
                        {
                            this.isShiftTabMove = false;
                            this.tabControl1.SelectedIndex = 2;
                            e_.Handled = true;
                        }

                        break;


                    case "KZTMZ1_D_1_C501":

                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab)
                            || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return))
                        {
                            this.isShiftTabMove = false;
                            this.tabControl1.SelectedIndex = 3;
                            e_.Handled = true;
                        }

                        break;

                    case "KZTMZ1_D_1_C301":

                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab)
                            || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return))
                        {
                            this.isShiftTabMove = true;
                            this.tabControl1.SelectedIndex = 0;
                            e_.Handled = true;
                        }

                        break;


                    case "KZTMZ1_D_1_C401":

                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab)
                            || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return))
                        {
                            this.isShiftTabMove = true;
                            this.tabControl1.SelectedIndex = 1;
                            e_.Handled = true;
                        }

                        break;


                    case "KZTMZ1_D_1_C613":

                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab)
                            || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return))
                        {
                            this.isShiftTabMove = true;
                            this.tabControl1.SelectedIndex = 2;
                            e_.Handled = true;
                        }
                        break;
                }
            }
            catch
            {

            }

            // Setting Handled keeps the base class from also moving the cursor. Exceptions in the
            // switch are swallowed, so that key then falls through to the base handling.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        /// <summary>
        /// Keeps every tab page's back color equal to the form's, and writes only the pages that
        /// differ.
        /// </summary>
        private void Table_KZKZA1_BackColorChanged(object sender, System.EventArgs e)
        {
            try
            {
                foreach (System.Windows.Forms.TabPage page in this.tabControl1.TabPages)
                {
                    if (page.BackColor != this.BackColor)
                    {
                        page.BackColor = this.BackColor;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns a new default RowEditState. The base result is used only if constructing it
        /// throws.
        /// </summary>
        protected override Lambda.RowEditState ChangeRowEditStateEx()
        {
            try
            {
                Lambda.RowEditState rowEditState = new Lambda.RowEditState();

                return rowEditState;
            }
            catch { }

            return base.ChangeRowEditStateEx();
        }

        #endregion

        /// <summary>
        /// Answers true for every field name, including null.
        /// </summary>
        protected override bool IsReplaceMultiLineInputControl(string fieldName)
        {
            return true;
        }
    }
}
