/*
 * Drives a tabbed MDI data-entry screen over two related tables: parent rows in the table named by
 * TableName ("KOC0501") and child rows in SubTableName ("KOC0502"), linked by the C1 number that
 * SetRelationNo assigns and AddNewValueSub copies into each child. The data-manager constructor
 * must assign D before SetGridItemsInfo sets TableName, and both must happen before
 * InitializeSetValue picks the starting ViewIndex. Adding and deleting go through AddNewValue and
 * ToolBarExecuteDelete, which switch D.InvokeEvent off while they edit rows, then force a
 * recalculation and redraw. SelectDataReDraw binds seven RowList panels to the rows for the
 * current ViewIndex. FormMDIBase_MovingCell, FormMDIBase_EnterCell and the tab change handler
 * share isShiftTabMove to steer keyboard focus between fields, panels and the four tab pages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 軽自動車課税情報入力データテーブル画面
    /// </summary>
    public partial class Table_KOC050 : FormMDIBaseShotoku
    {
        /// <summary>
        /// Set to true by FormMDIBase_MovingCell just before it opens the previous tab on Shift+Tab
        /// or Shift+Return, so tabControl1_SelectedIndexChanged lands on that page's last field
        /// instead of its first; the handler clears it after each page change.
        /// </summary>
        private bool isShiftTabMove = false;
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox41;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox1;

        private System.Windows.Forms.TabPage tabPage2;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox22;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox21;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox20;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox19;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox18;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox17;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox16;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox15;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox14;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox13;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox12;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox11;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox10;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox9;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox8;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox7;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox6;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox5;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox4;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox3;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox2;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox1;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox2;
        private System.Windows.Forms.TabPage tabPage3;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox38;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox2;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox30;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox29;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox28;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox27;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox26;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox25;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox24;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox23;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox3;
        private System.Windows.Forms.TabPage tabPage4;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox37;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox3;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox36;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox35;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox4;
        /// <summary>
        /// rowList1, rowList2, rowList3 and rowList5 show the parent row for ViewIndex, while
        /// rowList4, rowList6 and rowList7 show child rows grouped by C3; see SelectDataReDraw.
        /// </summary>
        public JalvaTia.Lambda.Controls.RowList rowList1;
        public JalvaTia.Lambda.Controls.RowList rowList2;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox4;
        public JalvaTia.Lambda.Controls.RowList rowList3;
        public JalvaTia.Lambda.Controls.RowList rowList4;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox5;
        public JalvaTia.Lambda.Controls.RowList rowList5;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox6;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox5;
        public JalvaTia.Lambda.Controls.RowList rowList6;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox7;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox6;
        public JalvaTia.Lambda.Controls.RowList rowList7;
        /// <summary>
        /// Initialized with this form as the last step of the data-manager constructor and exposed
        /// read-only through ToolBarDataSelect.
        /// </summary>
        private ToolBarDataSelect1 toolBarDataSelect11;
        public ToolBarDataSelect1 ToolBarDataSelect
        {
            get
            {
                return this.toolBarDataSelect11;
            }
        }

        /// <summary>
        /// 子テーブル名
        /// </summary>
        private readonly string SubTableName = "KOC0502";

        /// <summary>
        /// 軽自動車課税情報入力データテーブル画面のコンストラクタ
        /// </summary>
        public Table_KOC050()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// 軽自動車課税情報入力データテーブル画面のコンストラクタ
        /// </summary>
        public Table_KOC050(JalvaTia.Lambda.DataManager dataManager_)
            : this()
        {
            // D is assigned first because InitializeSetValue reads D.T.Tables[TableName], and
            // TableName itself is only set by SetGridItemsInfo; swapping these calls would look up
            // the table before its name is set.
            this.D = dataManager_;
            this.SetGridItemsInfo();
            this.InitializeSetValue();
            // The toolbar is set up only after the starting ViewIndex is known.
            this.toolBarDataSelect11.Initialize(this);
        }

        /// <summary>
        /// Nudges the dummy scroll control after loading; nothing else happens here.
        /// </summary>
        private void Table_KOC050_Load(object sender, EventArgs e)
        {
            try
            {
                // Moves the control 4 pixels left and 3 pixels up from its designed place; any
                // exception is swallowed so loading carries on.
                this.DummyScrollControl.Location = new System.Drawing.Point(this.DummyScrollControl.Location.X - 4, this.DummyScrollControl.Location.Y - 3);
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// グリッドの項目設定をします
        /// </summary>
        private void SetGridItemsInfo()
        {
            // Its first six characters, "KOC050", are what every ForcedInvokeCalculate call in
            // this class passes.
            this.TableName = "KOC0501";
            // Column1 stays hidden, but its cell value is read back as the view index in
            // InitializeSetValue and ToolBarExecuteDelete; Column2 is hidden and bound to the C1
            // link number.
            this.Column1.IsVisible = false;
            this.Column2.IsVisible = false;
            this.Column2.ColumnName = "C1";
            this.Column3.Name = "所在地番";
            this.Column3.ColumnName = "C10";
            // Reading Handle creates the window handle if it does not exist yet. At 120 DPI the
            // column is 240 wide; at any other DPI, 96 included, it is 235.
            float dpi = System.Drawing.Graphics.FromHwnd(this.Handle).DpiX;
            Column3.Width = dpi == 120 ? 240 : 235;
            Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ColumnHeadersHeight = 25;
            this.SpliterDistance = 242;
            // The grid follows rowList1's design row count; the same count is handed to
            // CreateInitDBRows when the table is empty.
            this.DesignRowCount = this.rowList1.DesignRowCount;
        }

        /// <summary>
        /// 画面初期値設定処理
        /// </summary>
        private void InitializeSetValue()
        {
            // An empty parent table gets a first record from AddNewValue(true), whose return value
            // of 1 becomes ViewIndex, followed by a forced recalculation; the early return keeps
            // the Select below from indexing an empty array.
            if (this.D.T.Tables[this.TableName].Rows.Count == 0)
            {
                this.ViewIndex = this.AddNewValue(true);
                this.D.ForcedInvokeCalculate(this.TableName.Substring(0, 6));
                return;
            }
            // Otherwise the record with the smallest VIEWIDX is shown first; its Column1 value is
            // cast straight to int, so that column must hold an int.
            DataRow[] rows = this.D.T.Tables[this.TableName].Select("", "VIEWIDX");
            this.ViewIndex = (int)rows[0][this.Column1.ColumnName];
        }

        /// <summary>
        /// 編集確定時の再描画処理です。
        /// </summary>
        public override void DBReDraw()
        {
            // The grid list is redrawn first, then the panels are rebound to the rows for the
            // current ViewIndex.
            this.GridItemReDraw(false);
            this.SelectDataReDraw();
        }

        /// <summary>
        /// 追加処理
        /// </summary>
        /// <param name="rowsCountZero_"></param>
        /// <returns></returns>
        public override int AddNewValue(bool rowsCountZero_)
        {
            // Stays 1 in the empty-table case; otherwise it becomes one past the largest VIEWIDX,
            // e.g. existing values 1, 2, 3 give 4.
            int viewIndex = 1;
            // Events are switched off while rows are created. The restore sits after the catch, so
            // it runs even when creation throws.
            bool bkupInvokeEvent = this.D.InvokeEvent;
            this.D.InvokeEvent = false;
            try
            {
                if (rowsCountZero_)
                {
                    // In the empty case the count passed is rowList1's design row count rather
                    // than a view index.
                    this.D.CreateInitDBRows(this.TableName, this.rowList1.DesignRowCount);
                }
                else
                {
                    // Only reached when the caller reports existing rows; ToolBarExecuteNew passes
                    // Rows.Count == 0, so an empty table never takes this path.
                    viewIndex = (int)this.D.T.Tables[this.TableName].Compute("Max(VIEWIDX)", "") + 1;
                    this.D.CreateInitDBRows(this.TableName, viewIndex);
                }
                // Gives each row still holding C1 = 0, including any just created, its own link
                // number and child rows.
                this.SetRelationNo();
            }
            catch
            {
                // ignored
            }
            // Exceptions above are swallowed, so the caller gets the computed viewIndex even if
            // rows were not created.
            this.D.InvokeEvent = bkupInvokeEvent;
            return viewIndex;
        }

        /// <summary>
        /// 連結番号をセットします
        /// </summary>
        private void SetRelationNo()
        {
            int relationNo = 0;
            // Rows come sorted by C1, so zero-numbered rows are met first, and each one is
            // numbered in turn.
            DataRow[] rows = this.D.T.Tables[this.TableName].Select("", "C1");
            for (int index = 0; index < rows.Length; index++)
            {
                if ((int) rows[index]["C1"] == 0)
                {
                    // The used numbers are re-read on each pass, so a number given to an earlier
                    // row in this loop is excluded for the next. E.g. used numbers 1 and 3 with
                    // two unnumbered rows give 2, then 4, if the child table has no C1 = 4.
                    relationNo = this.GetUnUsedNo(this.D.T.Tables[this.TableName].Select("C1 <> '0'", "C1"));
                    rows[index].BeginEdit();
                    rows[index]["C1"] = relationNo;
                    rows[index].EndEdit();
                    // Five child rows carrying the new number are added right after the parent row
                    // is numbered.
                    this.AddNewValueSub(relationNo);
                }
            }
        }

        /// <summary>
        /// 子テーブルに新規行を挿入する
        /// </summary>
        /// <param name="relationNo_">新規追加を行うリレーション番号(KOC050_M_1_C3501)</param>
        private void AddNewValueSub(int relationNo_)
        {
            // New child VIEWIDX values continue after the current maximum and start at 1 in an
            // empty child table.
            int viewIndex = 0;
            if (this.D.T.Tables[this.SubTableName].Rows.Count != 0)
            {
                viewIndex = (int)this.D.T.Tables[this.SubTableName].Compute("Max(VIEWIDX)", "");
            }

            // Once i exceeds 1 the inner loop breaks after its first pass, so each link number
            // gets five rows: (C3, C2) = (1,1), (1,2), (1,3), (2,1), (3,1). With a current maximum
            // VIEWIDX of 10 they take 11 to 15.
            for (int i = 1; i <= 3; i++)
            {
                for (int j = 1; j <= 3; j++)
                {
                    viewIndex++;
                    DataRow newRow = this.D.T.Tables[this.SubTableName].NewRow();
                    newRow.BeginEdit();
                    newRow["VIEWIDX"] = viewIndex;
                    newRow["C1"] = relationNo_;
                    newRow["C3"] = i;
                    newRow["C2"] = j;
                    newRow.EndEdit();
                    this.D.T.Tables[this.SubTableName].Rows.Add(newRow);
                    if (i > 1)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 使われていない一番若い連結番号を取得します
        /// </summary>
        /// <param name="rows_"></param>
        /// <returns></returns>
        private int GetUnUsedNo(DataRow[] rows_)
        {
            // Default answer: one past the count of numbers already in use.
            int retVal = rows_.Length + 1;
            try
            {
                // rows_ arrive sorted by C1 with zeros excluded, so the first position i whose
                // number differs from i marks a gap, taken only if no child row already uses that
                // number. E.g. used numbers 1, 2, 5 give 3 when the child table has no C1 = 3.
                for (int i = 1; i <= rows_.Length; i++)
                {
                    if ((int)rows_[i - 1]["C1"] != i && this.D.T.Tables[this.SubTableName].Select(string.Format("C1 = '{0}'", i)).Length == 0)
                    {
                        return i;
                    }
                }
                // With no usable gap, count+1 is kept unless child rows already carry it, in which
                // case the answer moves past the largest C1 in the child table; e.g. three used
                // numbers and child rows numbered up to 6 give 7.
                if (this.D.T.Tables[this.SubTableName].Select(string.Format("C1 = '{0}'", retVal)).Length != 0)
                {
                    retVal = (int)this.D.T.Tables[this.SubTableName].Compute("Max(C1)", "") + 1;
                }
            }
            catch
            {
                // ignored
            }
            return retVal;
        }

        /// <summary>
        /// データグリッドのクリック等のデータが変更が発生した場合の再描画処理です。
        /// </summary>
        protected override void SelectDataReDraw()
        {
            RowList grid1 = this.rowList1;
            RowList grid2 = this.rowList2;
            // All four single-record panels share one array: the parent rows whose VIEWIDX equals
            // ViewIndex.
            grid1.meisai.DataRows = grid2.meisai.DataRows = rowList3.meisai.DataRows = this.rowList5.meisai.DataRows = this.D.T.Tables[this.TableName].Select(string.Format("VIEWIDX = '{0}'", this.ViewIndex));
            // The child table (the same name as SubTableName) is split by C3 across three panels,
            // matching the C3 values 1, 2 and 3 that AddNewValueSub writes, and each panel is also
            // filtered on C12 against ViewIndex; only the C3 = 1 group, which holds several rows,
            // is sorted by C2.
            rowList4.meisai.DataRows = this.D.T.Tables["KOC0502"].Select(string.Format("C3 = '{0}' AND C12 = '{1}'", 1, this.ViewIndex), "C2");
            rowList6.meisai.DataRows = this.D.T.Tables["KOC0502"].Select(string.Format("C3 = '{0}' AND C12 = '{1}'", 2, this.ViewIndex));
            rowList7.meisai.DataRows = this.D.T.Tables["KOC0502"].Select(string.Format("C3 = '{0}' AND C12 = '{1}'", 3, this.ViewIndex));
        }

        /// <summary>
        /// 追加ボタンにマウスダウン時に実行される処理です。
        /// </summary>
        public override void ToolBarExecuteNew()
        {
            try
            {
                // An active editor is told to leave its cell before rows are added.
                if (this.Row.Editor != null)
                {
                    (this.Row.Editor as IInputCompo).LeaveCell();
                }
                // Passing Rows.Count == 0 lets an empty table be filled to the design row count;
                // otherwise one row past the largest VIEWIDX is created and becomes ViewIndex.
                this.ViewIndex = AddNewValue(this.D.T.Tables[this.TableName].Rows.Count == 0);
                this.D.ForcedInvokeCalculate(this.TableName.Substring(0, 6));
                this.GridItemReDraw(true);
                // The check avoids setting an unchanged index; a real change fires
                // tabControl1_SelectedIndexChanged, which focuses page 0's first field.
                if (this.tabControl1.SelectedIndex != 0)
                {
                    this.tabControl1.SelectedIndex = 0;
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Deletes the record in the current grid row together with its child rows, then renumbers
        /// both tables and moves the view to a neighbouring record.
        /// </summary>
        public override void ToolBarExecuteDelete()
        {
            // Nothing is deleted unless a grid row is selected and the message "SHOTOKU054"
            // returns "SHOTOKUYes".
            if (this.dataGridView1.SelectedRows.Count == 0)
            {
                return;
            }
            if (this.MessageMan.MessageShow("SHOTOKU054") != "SHOTOKUYes")
            {
                return;
            }
            bool bkupInvokeEvent = this.D.InvokeEvent;
            this.D.InvokeEvent = false;
            try
            {
                if (this.Row.Editor != null)
                {
                    (this.Row.Editor as IInputCompo).LeaveCell();
                }
                // The grid position and its Column1 value are captured before any rows are
                // removed, because the grid is rebuilt afterwards.
                int rowIndex = this.dataGridView1.CurrentRow.Index;
                int viewIndex = int.Parse(this.dataGridView1.CurrentRow.Cells[this.Column1.ColumnName].Value.ToString());
                DataRow[] rows = this.D.T.Tables[this.TableName].Select(string.Format("VIEWIDX = '{0}'", viewIndex));
                if (rows.Length != 0)
                {
                    try
                    {
                        // Child rows are removed by the parent's C1 link number first; a failure
                        // here is swallowed and the parent row is still removed.
                        foreach (DataRow nowRow in D.T.Tables[SubTableName].Select(string.Format("C1 = '{0}'", (int)rows[0]["C1"])))
                        {
                            this.D.T.Tables[this.SubTableName].Rows.Remove(nowRow);
                        }
                    }
                    catch
                    {
                        // ignored
                    }
                    this.D.T.Tables[this.TableName].Rows.Remove(rows[0]);
                    // Deleting the last record re-creates a fresh one at once, so the table does
                    // not stay empty.
                    if (this.D.T.Tables[this.TableName].Rows.Count == 0)
                    {
                        this.AddNewValue(true);
                    }
                }
                // Both tables are renumbered 1..n in their existing VIEWIDX order to close the
                // gap; e.g. VIEWIDX 1, 2, 3 with 2 deleted become 1, 2.
                string[] tableNames = new string[] { this.TableName, this.SubTableName };
                foreach (string tableName in tableNames)
                {
                    rows = this.D.T.Tables[tableName].Select("", "VIEWIDX");
                    int i = 1;
                    foreach (DataRow row in rows)
                    {
                        row.BeginEdit();
                        row["VIEWIDX"] = i;
                        row.EndEdit();
                        i++;
                    }
                }
                this.D.ForcedInvokeCalculate(this.TableName.Substring(0, 6));
                this.SetGridItem();
                // If a grid row still follows the old position, the view index comes from the
                // current row; otherwise the row before it, or row 0, is used, with 1 as fallback
                // when its cell does not parse. E.g. deleting at index 2 leaves 2 grid rows; 1 > 2
                // is false, so row 1 is taken.
                if (this.dataGridView1.Rows.Count - 1 > rowIndex)
                {
                    this.ViewIndex = this.GetViewIndexCurrentRow(false);
                }
                else
                {
                    int moveIndex = rowIndex > 0 ? rowIndex - 1 : 0;
                    this.ViewIndex = int.TryParse(this.dataGridView1.Rows[moveIndex].Cells[this.Column1.ColumnName].Value.ToString(), out viewIndex) ? viewIndex : 1;
                }
                // Panels are redrawn and focus returned to the active field before the grid list
                // is redrawn.
                this.RowListReDraw();
                this.MoveFieldNo(GetActiveFldNo(), GetActiveRowIndex());
                this.GridItemReDraw(true);
            }
            catch
            {
                // ignored
            }
            // Event raising is restored only here, after the catch, so it comes back even when
            // deletion fails.
            this.D.InvokeEvent = bkupInvokeEvent;
        }

        /// <summary>
        /// フォーム特有の前後セルへの遷移処理
        /// </summary>
        protected override void MoveFieldNoShotoku()
        {
            MoveFieldNo(this.GetActiveFldNo(), this.GetActiveRowIndex());
        }

        /// <summary>
        /// 現在のグリッドを再描画し、入力処理を行うTextBoxにフォーカスをあわせる。
        /// </summary>
        /// <param name="fno_"></param>
        public override void MoveFieldNo(string fno_, int rowNum_)
        {
            try
            {
                // Only Rows entries whose editor is an IInputCompo are searched; the first one
                // owning a cell with this field name gets the move and the search stops, so an
                // unknown field name does nothing.
                foreach (Row row in this.RowList)
                {
                    Rows rows = row as Rows;
                    if (rows != null && rows.Editor is IInputCompo)
                    {
                        foreach (Cell cell in rows.Cells)
                        {
                            if (cell.FieldName == fno_)
                            {
                                rows.MoveFieldNo(fno_, rowNum_);
                                return;
                            }
                        }
                    }
                }
            }
            catch
            {
                //ignored
            }
        }

        /// <summary>
        /// Redirects focus when a panel is entered, depending on which RowList holds the entered
        /// Rows and whether the target panel's editor is a check box.
        /// </summary>
        public override void FormMDIBase_EnterCell(object sender)
        {
            try
            {
                // Only Rows senders whose grandparent is a RowList are redirected; base handling
                // runs afterwards in every case, including after an exception.
                Rows control = sender as Rows;
                if (control != null)
                {
                    RowList list = control.Parent.Parent as RowList;
                    if (list != null)
                    {
                        switch (list.Name)
                        {
                            // Entering rowList3 while rowList4's editor is a check box moves focus
                            // to rowList4's KOC050_D_2_C101.
                            case "rowList3":
                                if (this.rowList4.meisai?.Editor is laCheckBox)
                                {
                                    this.MoveFieldNo(this.rowList4, "KOC050_D_2_C101");
                                }
                                break;
                            case "rowList4":
                                // On the page titled "３面", entering rowList4 while rowList3 has a
                                // check-box editor sends focus to rowList3's KOC050_D_1_C3002; on
                                // other pages a check-box editor in the current row is re-targeted
                                // to the active field and row.
                                if (this.tabControl1.SelectedTab.Text == "３面")
                                {
                                    if (this.rowList3.meisai?.Editor is laCheckBox)
                                    {
                                        this.MoveFieldNo(this.rowList3, "KOC050_D_1_C3002");
                                    }
                                }
                                else if (this.Row is Rows && (this.Row as Rows).Editor is laCheckBox)
                                {
                                    (this.Row as Rows).MoveFieldNo(this.GetActiveFldNo(), this.GetActiveRowIndex());
                                }
                                break;
                            // rowList5 and rowList7 both pass focus to rowList6's KOC050_D_2_C101
                            // when rowList6's editor is a check box.
                            case "rowList5":
                            case "rowList7":
                                if (this.rowList6.meisai?.Editor is laCheckBox)
                                {
                                    this.MoveFieldNo(this.rowList6, "KOC050_D_2_C101");
                                }
                                break;
                        }
                    }
                }
            }
            catch
            {
                // ignored
            }

            base.FormMDIBase_EnterCell(sender);
        }

        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Forward moves and mouse clicks land on each page's first field; after Shift+Tab
                // or Shift+Return the page's last field is used instead.
                if (!this.isShiftTabMove)
                {
                    switch (this.tabControl1.SelectedIndex)
                    {
                        case 0:
                            this.MoveFieldNo("KOC050_D_1_C1001");
                            break;
                        case 1:
                            this.MoveFieldNo("KOC050_D_1_C2001");
                            break;
                        case 2:
                            this.MoveFieldNo("KOC050_D_1_C3002");
                            break;
                        case 3:
                            this.MoveFieldNo("KOC050_D_1_C4001");
                            break;
                    }
                }
                else
                {
                    // No backward target exists for page 3, because FormMDIBase_MovingCell clears
                    // isShiftTabMove before it opens that page.
                    switch (this.tabControl1.SelectedIndex)
                    {
                        case 0:
                            this.MoveFieldNo("KOC050_D_1_C1061");
                            break;
                        case 1:
                            this.MoveFieldNo("KOC050_D_1_C2506");
                            break;
                        case 2:
                            // Page 2's last field lives in rowList4, so the move names that panel
                            // directly.
                            this.MoveFieldNo(this.rowList4, "KOC050_D_2_C190", false);
                            break;
                    }
                }
                // Cleared after each page change, so the next change, a click included, counts as
                // forward.
                this.isShiftTabMove = false;
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Handles keyboard moves between fields, panels and pages. Each case checks the key on one
        /// field and sets Handled when it moves focus itself, which skips base navigation.
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                string fno = e_.FNo;
                switch (fno)
                {
                    // Tab or Return without Shift on page 0's last field opens page 1, and the tab
                    // handler then focuses its first field; KOC050_D_1_C2506 does the same for
                    // page 2.
                    case "KOC050_D_1_C1061":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            this.isShiftTabMove = false;
                            this.tabControl1.SelectedIndex = 1;
                            e_.Handled = true;
                        }
                        break;
                    case "KOC050_D_1_C2506":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            this.isShiftTabMove = false;
                            this.tabControl1.SelectedIndex = 2;
                            e_.Handled = true;
                        }
                        break;
                    // From KOC050_D_1_C3552, Tab, Return or Down drops into the first field of
                    // rowList4 below it.
                    case "KOC050_D_1_C3552":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) || e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            this.MoveFieldNo(this.rowList4, "KOC050_D_2_C101");
                            e_.Handled = true;
                        }
                        break;
                    // KOC050_D_2_C190 ends a child row. In rowList4, forward keys open page 3 only
                    // on the final row and otherwise leave navigation to base; in rowList6 they
                    // jump to rowList7's first field.
                    case "KOC050_D_2_C190":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            switch (this.Row.Parent.Parent.Name)
                            {
                                case "rowList4":
                                    if (this.GetIsFinalRow())
                                    {
                                        this.isShiftTabMove = false;
                                        this.tabControl1.SelectedIndex = 3;
                                        e_.Handled = true;
                                    }
                                    break;
                                case "rowList6":
                                    this.MoveFieldNo(this.rowList7, "KOC050_D_2_C101");
                                    e_.Handled = true;
                                    break;
                            }
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            switch (this.Row.Parent.Parent.Name)
                            {
                                case "rowList6":
                                    this.MoveFieldNo("KOC050_D_1_C4400");
                                    e_.Handled = true;
                                    break;
                                case "rowList7":
                                    this.MoveFieldNo(this.rowList6, "KOC050_D_2_C190");
                                    e_.Handled = true;
                                    break;
                            }
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            switch (this.Row.Parent.Parent.Name)
                            {
                                case "rowList6":
                                    this.MoveFieldNo(this.rowList7, "KOC050_D_2_C190");
                                    e_.Handled = true;
                                    break;
                            }
                        }
                        break;
                    // Forward keys or Down from KOC050_D_1_C4400 enter rowList6 at its first
                    // field.
                    case "KOC050_D_1_C4400":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) || e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            this.MoveFieldNo(this.rowList6, "KOC050_D_2_C101");
                            e_.Handled = true;
                        }
                        break;
                    // Shift+Tab or Shift+Return on a page's first field opens the previous page
                    // and sets isShiftTabMove, so the handler focuses that page's last field; e.g.
                    // from KOC050_D_1_C2001 focus ends on KOC050_D_1_C1061.
                    case "KOC050_D_1_C2001":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            this.isShiftTabMove = true;
                            this.tabControl1.SelectedIndex = 0;
                            e_.Handled = true;
                        }
                        break;
                    case "KOC050_D_1_C3002":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            this.isShiftTabMove = true;
                            this.tabControl1.SelectedIndex = 1;
                            e_.Handled = true;
                        }
                        break;
                    case "KOC050_D_1_C4001":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            this.isShiftTabMove = true;
                            this.tabControl1.SelectedIndex = 2;
                            e_.Handled = true;
                        }
                        break;
                    // Down from these page-2 fields goes to rowList4's first field.
                    case "KOC050_D_1_C3448":
                    case "KOC050_D_1_C3451":
                    case "KOC050_D_1_C3447":
                    case "KOC050_D_1_C3446":
                    case "KOC050_D_1_C3452":
                    case "KOC050_D_1_C3453":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            this.MoveFieldNo(this.rowList4, "KOC050_D_2_C101");
                            e_.Handled = true;
                        }
                        break;
                    // Down from these page-3 fields goes to rowList6's first field.
                    case "KOC050_D_1_C4331":
                    case "KOC050_D_1_C4333":
                    case "KOC050_D_1_C4336":
                    case "KOC050_D_1_C4337":
                    case "KOC050_D_1_C4338":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            this.MoveFieldNo(this.rowList6, "KOC050_D_2_C101");
                            e_.Handled = true;
                        }
                        break;
                    // Backward keys or Up on a child row's first field leave the panel. rowList4
                    // leaves only from its first row, for KOC050_D_1_C3552; rowList6 returns to
                    // KOC050_D_1_C4400; rowList7 goes to rowList6's KOC050_D_2_C102 on Up, or to
                    // its last field KOC050_D_2_C190 on Shift+Tab or Shift+Return.
                    case "KOC050_D_2_C101":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) || (e_.KeyEventArgs.KeyCode == Keys.Up))
                        {
                            switch (this.Row.Parent.Parent.Name)
                            {
                                case "rowList4":
                                    if (this.GetIsFirstRow())
                                    {
                                        this.MoveFieldNo(this.rowList3, "KOC050_D_1_C3552");
                                        e_.Handled = true;
                                    }
                                    break;
                                case "rowList6":
                                    this.MoveFieldNo(this.rowList5, "KOC050_D_1_C4400");
                                    e_.Handled = true;
                                    break;
                                case "rowList7":
                                    if (e_.KeyEventArgs.KeyCode == Keys.Up)
                                    {
                                        this.MoveFieldNo(this.rowList6, "KOC050_D_2_C102");
                                        e_.Handled = true;
                                    }
                                    else
                                    {
                                        this.MoveFieldNo(this.rowList6, "KOC050_D_2_C190");
                                        e_.Handled = true;
                                    }
                                    break;
                            }
                        }
                        break;
                    case "KOC050_D_2_C102":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            switch (this.Row.Parent.Parent.Name)
                            {
                                case "rowList6":
                                    this.MoveFieldNo(this.rowList7, "KOC050_D_2_C101");
                                    e_.Handled = true;
                                    break;
                            }
                        }
                        break;
                    // Up from these fields leaves the child panel the same way as from
                    // KOC050_D_2_C101, but only Up is handled here.
                    case "KOC050_D_2_C103":
                    case "KOC050_D_2_C104":
                    case "KOC050_D_2_C105":
                    case "KOC050_D_2_C220":
                    case "KOC050_D_2_C241":
                    case "KOC050_D_2_C242":
                    case "KOC050_D_2_C260":
                    case "KOC050_D_2_C280":
                    case "KOC050_D_2_C290":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            switch (this.Row.Parent.Parent.Name)
                            {
                                case "rowList4":
                                    if (this.GetIsFirstRow())
                                    {
                                        this.MoveFieldNo(this.rowList3, "KOC050_D_1_C3552");
                                        e_.Handled = true;
                                    }
                                    break;
                                case "rowList6":
                                    this.MoveFieldNo(this.rowList5, "KOC050_D_1_C4400");
                                    e_.Handled = true;
                                    break;
                            }
                        }
                        break;
                    // This and the cases below pair fields of rowList6 and rowList7 for Up and
                    // Down: C120 with C120, C140 down to C143, C108 down to C106 and C109 down to
                    // C107, with the reverse moves on Up.
                    case "KOC050_D_2_C120":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            switch (this.Row.Parent.Parent.Name)
                            {
                                case "rowList6":
                                    this.MoveFieldNo(this.rowList5, "KOC050_D_1_C4400");
                                    e_.Handled = true;
                                    break;
                                case "rowList7":
                                    this.MoveFieldNo(this.rowList6, "KOC050_D_2_C120");
                                    e_.Handled = true;
                                    break;
                            }
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            switch (this.Row.Parent.Parent.Name)
                            {
                                case "rowList6":
                                    this.MoveFieldNo(this.rowList7, "KOC050_D_2_C120");
                                    e_.Handled = true;
                                    break;
                            }
                        }
                        break;
                    case "KOC050_D_2_C140":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            switch (this.Row.Parent.Parent.Name)
                            {
                                case "rowList6":
                                    this.MoveFieldNo(this.rowList7, "KOC050_D_2_C143");
                                    e_.Handled = true;
                                    break;
                            }
                        }
                        break;
                    case "KOC050_D_2_C143":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            switch (this.Row.Parent.Parent.Name)
                            {
                                case "rowList6":
                                    this.MoveFieldNo(this.rowList5, "KOC050_D_1_C4400");
                                    e_.Handled = true;
                                    break;
                                case "rowList7":
                                    this.MoveFieldNo(this.rowList6, "KOC050_D_2_C140");
                                    e_.Handled = true;
                                    break;
                            }
                        }
                        break;
                    case "KOC050_D_2_C106":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            switch (this.Row.Parent.Parent.Name)
                            {
                                case "rowList7":
                                    this.MoveFieldNo(this.rowList6, "KOC050_D_2_C108");
                                    e_.Handled = true;
                                    break;
                            }
                        }
                        break;
                    case "KOC050_D_2_C107":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            switch (this.Row.Parent.Parent.Name)
                            {
                                case "rowList7":
                                    this.MoveFieldNo(this.rowList6, "KOC050_D_2_C109");
                                    e_.Handled = true;
                                    break;
                            }
                        }
                        break;
                    case "KOC050_D_2_C108":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            switch (this.Row.Parent.Parent.Name)
                            {
                                case "rowList6":
                                    this.MoveFieldNo(this.rowList7, "KOC050_D_2_C106");
                                    e_.Handled = true;
                                    break;
                            }
                        }
                        break;
                    case "KOC050_D_2_C109":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            switch (this.Row.Parent.Parent.Name)
                            {
                                case "rowList6":
                                    this.MoveFieldNo(this.rowList7, "KOC050_D_2_C107");
                                    e_.Handled = true;
                                    break;
                            }
                        }
                        break;
                }
            }
            catch
            {
                // ignored
            }

            // An exception above leaves Handled unchanged, so base navigation still runs when
            // nothing was handled.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        /// <summary>
        /// Keeps each tab page's background in step with the form's, assigning a page's color only
        /// where it differs.
        /// </summary>
        private void Table_KOC050_BackColorChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (TabPage nowPage in this.tabControl1.TabPages)
                {
                    if(nowPage.BackColor!=this.BackColor)
                        nowPage.BackColor = this.BackColor;
                }
            }
            catch
            {
                // ignored
            }
        }
    }
}
