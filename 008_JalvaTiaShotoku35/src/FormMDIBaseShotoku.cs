/*
 * Shows the rows of one data table as a navigation list in dataGridView1 and keeps ViewIndex on
 * the VIEWIDX value of the selected record. On Load, InitializeGridColumn builds three text
 * columns from the Column1 to Column3 descriptors. GridItemReDraw then makes the grid's row count
 * match the table, fills the cells through SetGridItem, and calls SelectDataGridRowViewIndex to
 * put the current cell on the row whose first-column text equals ViewIndex. The new, delete, copy
 * and move toolbar handlers change the table, then refresh the calculations with the first six
 * characters of TableName and redraw. Every lookup by selection reads Column1's cell as the
 * record's VIEWIDX. TableName and the setter-only layout values are read during Load, so they have
 * to be set before the form loads.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System;
using System.Collections.Generic;

using Infragistics.Win.UltraWinToolbars;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
    public partial class FormMDIBaseShotoku: FormMDIBase
    {
        #region フィールド
        /// <summary>対象データテーブル名</summary>
        string tableName;
        /// <summary>GRID出力位置インデックス</summary>
        int viewIndex = 1;
        /// <summary>第1列情報インスタンス</summary>
        GridColumn column1 = new GridColumn(true, 40,  "VIEWIDX", "VIEWIDX", DataGridViewContentAlignment.MiddleRight, DataGridViewColumnSortMode.Automatic);
        /// <summary>第2列情報インスタンス</summary>
        GridColumn column2 = new GridColumn(true, 60,  "No", "", DataGridViewContentAlignment.MiddleRight, DataGridViewColumnSortMode.Automatic);
        /// <summary>第3列情報インスタンス</summary>
        GridColumn column3 = new GridColumn(true, 120,  "Name", "", DataGridViewContentAlignment.MiddleLeft, DataGridViewColumnSortMode.Automatic);
        /// <summary>ヘッダー枠高さ調整モード</summary>
        DataGridViewColumnHeadersHeightSizeMode columnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        /// <summary>ヘッダー枠高さ</summary>
        int columnHeadersHeight;
        /// <summary>GrieView と InputPanel 境界位置</summary>
        int spliterDistance = 192;
        /// <summary>行データゼロ件時の初期作成行数</summary>
        int designRowCount = 1;
        #endregion

        #region プロパティ
        /// <summary>GRID出力位置インデックス</summary>
        public int ViewIndex
        {
            // Holds a VIEWIDX value, not a grid row index; SelectDataGridRowViewIndex maps it to a
            // row. Renumbering in ToolBarExecuteDelete starts the values at 1.
            get { return this.viewIndex; }
            set { this.viewIndex = value; }
        }

        /// <summary>対象データテーブル名</summary>
        public string TableName
        {
            // Names the table in D.T that every grid fill, lookup and toolbar action works on.
            get { return this.tableName; }
            set { this.tableName = value; }
        }

        /// <summary>第1列情報インスタンス</summary>
        public GridColumn Column1
        {
            // Descriptors are read when the columns are built and again whenever a cell is looked
            // up by ColumnName. Replacing one after Load therefore changes the lookups but not the
            // grid columns already created.
            get { return this.column1; }
            set { this.column1 = value; }
        }

        /// <summary>第2列情報インスタンス</summary>
        public GridColumn Column2
        {
            get { return this.column2; }
            set { this.column2 = value; }
        }

        /// <summary>第3列情報インスタンス</summary>
        public GridColumn Column3
        {
            get { return this.column3; }
            set { this.column3 = value; }
        }

        /// <summary>ヘッダー枠高さ調整モード</summary>
        public DataGridViewColumnHeadersHeightSizeMode ColumnHeadersHeightSizeMode
        {
            // Read only inside InitializeGridColumn, so a change made after Load has no effect
            // until that method runs again.
            set { this.columnHeadersHeightSizeMode = value; }
        }

        /// <summary>ヘッダー枠高さ</summary>
        public int ColumnHeadersHeight
        {
            // Applied only when the header size mode is not AutoSize, and it is scaled for DPI
            // like the other sizes.
            set { this.columnHeadersHeight = value; }
        }

        /// <summary>GrieView と InputPanel 境界位置</summary>
        public int SpliterDistance
        {
            // Given in 96-DPI pixels (default 192); InitializeGridColumn passes it through
            // Utility.AdjustDPI at any other DPI.
            set { this.spliterDistance = value; }
        }

        /// <summary>行データゼロ件時の初期作成行数</summary>
        public int DesignRowCount
        {
            // Second argument to CreateInitDBRows when AddNewValue runs for an empty table, which
            // includes the refill after the last record is deleted; default 1.
            set { this.designRowCount = value; }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Creates only the designer controls; the grid columns and rows are added later, in the
        /// Load handler.
        /// </summary>
        public FormMDIBaseShotoku()
        {
            InitializeComponent();
        }

        #endregion

        #region メソッド
        /// <summary>
        /// FormLoad時イベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">引数</param>
        private new void FormMDIBaseShotoku_Load(object sender, EventArgs e)
        {
            // 共通初期化
            InitializeGridColumn();

            // GridViewデータ作成
            GridItemReDraw(true);
        }

        /// <summary>
        /// FormShown時イベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">引数</param>
        private new void FormMDIBaseShotoku_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// GRIDカラム初期化処理
        /// </summary>
        public void InitializeGridColumn()
        {
            // Any exception while the columns are built is caught here, and the finally block
            // still resumes layout.
            try
            {
                // 描画更新を一時停止 
                this.dataGridView1.SuspendLayout();
                // 行クリアー
                this.dataGridView1.Rows.Clear();
                // 第1列カラム作成
                DataGridViewTextBoxColumn tcol1 = new DataGridViewTextBoxColumn();
                // Each descriptor maps onto one grid column. Name becomes the header text and
                // ColumnName becomes the column's Name, which LoadGridItem uses as the field key.
                // With the defaults, columns 2 and 3 get an empty Name.
                tcol1.Visible = this.column1.IsVisible;
                tcol1.Width = this.column1.Width;
                tcol1.HeaderText = this.column1.Name;
                tcol1.Name = this.column1.ColumnName;
                tcol1.DefaultCellStyle.Alignment = this.column1.Alignment;
                tcol1.SortMode = this.column1.SortMode;

                // 第2列カラム作成
                DataGridViewTextBoxColumn tcol2 = new DataGridViewTextBoxColumn();
                tcol2.Visible = this.column2.IsVisible;
                tcol2.Width = this.column2.Width;
                tcol2.HeaderText = this.column2.Name;
                tcol2.Name = this.column2.ColumnName;
                tcol2.DefaultCellStyle.Alignment = this.column2.Alignment;
                tcol2.SortMode = this.column2.SortMode;

                // 第3列カラム作成
                DataGridViewTextBoxColumn tcol3 = new DataGridViewTextBoxColumn();
                tcol3.Visible = this.column3.IsVisible;
                tcol3.Width = this.column3.Width;
                tcol3.HeaderText = this.column3.Name;
                tcol3.Name = this.column3.ColumnName;
                tcol3.DefaultCellStyle.Alignment = this.column3.Alignment;
                tcol3.SortMode = this.column3.SortMode;

                // サイズ変更をしない指定であれば明示的に変更する
                dataGridView1.ColumnHeadersHeightSizeMode = columnHeadersHeightSizeMode;
                // Under AutoSize the grid sizes its header itself, so the stored height is applied
                // only for the fixed modes.
                if (this.columnHeadersHeightSizeMode != DataGridViewColumnHeadersHeightSizeMode.AutoSize)
                {
                    dataGridView1.ColumnHeadersHeight = columnHeadersHeight;
                }

                // Reading Handle creates the window handle if it does not exist yet; a Graphics
                // taken from it reports the screen DPI.
                IntPtr handle = this.Handle;
                Graphics g = Graphics.FromHwnd(handle);
                // The widths and heights are designed for 96 DPI. At any other horizontal DPI,
                // each one, and the splitter distance further down, is passed through
                // Utility.AdjustDPI with the form handle.
                if (g.DpiX != 96)
                {
                    tcol1.Width = Utility.AdjustDPI(this.Handle, tcol1.Width);
                    tcol2.Width = Utility.AdjustDPI(this.Handle, tcol2.Width);
                    tcol3.Width = Utility.AdjustDPI(this.Handle, tcol3.Width);
                    // Scaled after the stored height may have been applied above, so
                    // columnHeadersHeight is also given in 96-DPI units.
                    this.dataGridView1.ColumnHeadersHeight = Utility.AdjustDPI(this.Handle, this.dataGridView1.ColumnHeadersHeight);
                    this.dataGridView1.RowTemplate.Height = Utility.AdjustDPI(this.Handle, this.dataGridView1.RowTemplate.Height);

                }

                // GridViewカラム作成
                this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { tcol1, tcol2, tcol3 });

                // スプリッターデフォルト位置
                this.splitContainer1.SplitterDistance = (g.DpiX != 96) ? Utility.AdjustDPI(this.Handle, this.spliterDistance) : this.spliterDistance;
            }
            catch
            {
            }
            finally
            {
                // 描画更新を再開する
                this.dataGridView1.ResumeLayout();
            }
        }

        /// <summary>
        /// GRIDアイテム初期取得処理
        /// </summary>
        public void LoadGridItem()
        {
            // Rebuilds the rows from scratch: one grid row per record, in ascending VIEWIDX order.
            // Each cell takes the record field whose name equals the grid column's Name, as text.
            try
            {
                // 描画更新を一時停止 
                this.dataGridView1.SuspendLayout();
                // 行クリアー
                this.dataGridView1.Rows.Clear();
                // VIEWINDEX順で行追加
                foreach (DataRow r in this.D.T.Tables[this.tableName].Select("", "VIEWIDX"))
                {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell;
                    foreach (DataGridViewTextBoxColumn col in dataGridView1.Columns)
                    {
                        cell = new DataGridViewTextBoxCell();
                        // If a grid column's Name is not a field of the table, the indexer throws
                        // and the load ends in the catch, keeping only the rows added so far.
                        cell.Value = r[col.Name].ToString();
                        row.Cells.Add(cell);
                    }
                    // GridViewに行追加
                    this.dataGridView1.Rows.Add(row);
                }
            }
            catch
            {
            }
            finally
            {
                // 描画更新を再開する
                this.dataGridView1.ResumeLayout();
            }
        }

        /// <summary>
        /// GRIDアイテム展開共通処理
        /// </summary>
        protected void SetGridItem()
        {
            // Unlike LoadGridItem, this adds no rows. It writes values by position into grid rows
            // that already exist, so the grid needs at least as many rows as the table has
            // records; GridItemReDraw sees to that before calling it.
            try
            {
                // 描画更新を一時停止 
                this.dataGridView1.SuspendLayout();
                // 列名未設定の場合は空文字とする
                DataRow[] tempRows;
                // A descriptor whose ColumnName is null or empty gives an empty cell instead of a
                // field lookup. With the default descriptors, columns 2 and 3 come out blank.
                bool blankColumn1 = string.IsNullOrEmpty(this.column1.ColumnName);
                bool blankColumn2 = string.IsNullOrEmpty(this.column2.ColumnName);
                bool blankColumn3 = string.IsNullOrEmpty(this.column3.ColumnName);
                // 共通処理
                tempRows = this.D.T.Tables[tableName].Select("", "VIEWIDX");
                // Record i in VIEWIDX order is written to grid row i. If the grid has fewer rows,
                // Rows[i] throws, the catch ends the loop, and the remaining rows keep their old
                // values.
                for (int i = 0; i < tempRows.Length; i++)
                {
                    this.dataGridView1.Rows[i].SetValues(
                        blankColumn1 ? "" : tempRows[i][column1.ColumnName].ToString(),
                        blankColumn2 ? "" : tempRows[i][column2.ColumnName].ToString(),
                        blankColumn3 ? "" : tempRows[i][column3.ColumnName].ToString());
                }

            }
            catch
            {
            }
            finally
            {
                // 描画更新を再開する
                this.dataGridView1.ResumeLayout();
            }
        }

        /// <summary>
        /// GRIDカラム再描画
        /// </summary>
        /// <param name="isRebuild_">行数再構築強制フラグ</param>
        protected virtual void GridItemReDraw(bool isRebuild_)
        {
            // Both counts are taken before any change. The forced path trims or pads the grid to
            // the record count, refills it and reselects. Example: with 5 grid rows and 3 records,
            // rows 4 and then 3 are removed; with 2 rows and 3 records, one empty row is added.
            int rowCount = this.dataGridView1.Rows.Count;
            int recordCount = this.D.T.Tables[tableName].Rows.Count;
            if (isRebuild_)
            {
                try
                {
                    // 描画更新を一時停止 
                    this.dataGridView1.SuspendLayout();
                    // GridViewレコード数調整
                    if (rowCount > recordCount)
                    {
                        // 行数がおおい場合
                        for (int i = rowCount; i > recordCount; i--)
                        {
                            this.dataGridView1.Rows.RemoveAt(i - 1);
                        }
                    }
                    else if (rowCount < recordCount)
                    {
                        // 行数が少ない場合
                        this.dataGridView1.Rows.Add(recordCount - rowCount);
                    }
                    // GridViewデータ表示
                    SetGridItem();
                    // GridView表示行調整
                    SelectDataGridRowViewIndex();

                }
                catch
                {
                }
                // 描画更新を再開する
                this.dataGridView1.ResumeLayout();
                // The forced path ends here, so the count comparison below is made only for
                // non-forced calls.
                return;
            }
            // A non-forced call rewrites only the cell values when the counts already match.
            // Otherwise it calls itself once with true, and that call does not recurse again.
            if (rowCount == recordCount)
            {
                SetGridItem();  // 内容再描画
            }
            else
            {
                GridItemReDraw(true);   // 行数再構築
            }
        }

        /// <summary>
        /// データ移動
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">イベント発行オブジェクト</param>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Runs only when the grid has rows and a selected row. Setting CurrentCell in
            // SelectDataGridRowViewIndex also ends up here.
            if (this.dataGridView1.Rows.Count > 0 && this.dataGridView1.SelectedRows.Count > 0)
            {
                try
                {
                    // LeaveCell runs while ViewIndex still points at the previous record, before
                    // it moves to the newly entered row.
                    if (this.Row.Editor != null)
                    {
                        (this.Row.Editor as IInputCompo).LeaveCell();
                    }
                    // Passing false lets a failed parse reach the catch, which skips the redraw
                    // and the field move.
                    ViewIndex = GetViewIndexCurrentRow(false);
                    RowListReDraw();
                    MoveFieldNoShotoku();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// フォーカス移動
        /// </summary>
        protected virtual void MoveFieldNoShotoku()
        {
            // Virtual so a derived form can pick a different target field after a row change. The
            // default passes the active field number with 0.
            MoveFieldNo(GetActiveFldNo(), 0);
        }

        /// <summary>
        /// 操作対象行全体再描画
        /// </summary>
        protected void RowListReDraw()
        {
            // Layout stays suspended while the derived SelectDataReDraw runs and the whole form
            // refreshes; the editor's cell is refreshed last.
            this.SuspendLayout();
            try
            {
                SelectDataReDraw();
                this.Refresh();
                // RefreshCell is called only when the editor implements IInputCompo. Its own try
                // keeps a failure there from reaching the outer catch.
                if (this.Row.Editor != null && this.Row.Editor is IInputCompo)
                {
                    try
                    {
                        (this.Row.Editor as IInputCompo).RefreshCell();
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// 選択データ再描画
        /// </summary>
        protected virtual void SelectDataReDraw()
        {
        }

        /// <summary>
        /// GridViewで現在選択中のViewIndex取得処理
        /// </summary>
        /// <param name="IsDefault_">初期行以外で選択解除の場合</param>
        protected int GetViewIndexCurrentRow(bool IsDefault_)
        {
            // Returns the VIEWIDX shown in Column1's cell of the current row, and 1 by default.
            // With IsDefault_ true, any failure (no current row, empty cell, text that is not a
            // number) returns 1; with false, the exception goes to the caller.
            int index = 0;
            int ret = 1;
            try
            {
                // 現在選択行
                index = this.dataGridView1.CurrentRow.Index;
                ret = int.Parse(this.dataGridView1.Rows[index].Cells[this.column1.ColumnName].Value.ToString());
            }
            catch
            {
                if (!IsDefault_)
                {
                    // A bare throw rethrows the original exception with its stack trace.
                    throw;
                }
            }
            return ret;
        }

        /// <summary>
        /// データ表示存在行選択
        /// </summary>
        protected void SelectDataGridRowViewIndex()
        {
            // Looks for the first grid row whose Column1 text equals ViewIndex. If none matches,
            // row stays 0 and ViewIndex is reset to the first row's value.
            if (this.dataGridView1.Rows.Count > 0)
            {
                int row = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (this.dataGridView1.Rows[i].Cells[this.column1.ColumnName].Value.ToString() == this.ViewIndex.ToString())
                    {
                        row = i;
                        break;
                    }
                }
                // row is also 0 when the match is row 0 itself, and then ViewIndex is just reset
                // to the same value.
                if (row == 0)
                {
                    // ViewIndex再設定
                    ViewIndex = int.Parse(this.dataGridView1.Rows[row].Cells[this.column1.ColumnName].Value.ToString());
                }

                // The current column is kept only if no column is visible; otherwise the first
                // visible column wins, which is column 0 with the default descriptors.
                int col = this.dataGridView1.CurrentCell.ColumnIndex;
                for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
                {
                    if (this.dataGridView1.Columns[i].Visible)
                    {
                        col = i;
                        break;
                    }
                }
                // Setting CurrentCell moves the selection to that row, and with it the CellEnter
                // chain.
                this.dataGridView1.CurrentCell = this.dataGridView1[col, row];
            }
        }

        /// <summary>
        /// ViewIndex外部設定
        /// </summary>
        /// <param name="index_">ビューインデックス</param>
        public void SetViewIndex(int index_)
        {
            // No range check is done: a value found in no row selects the first row, and ViewIndex
            // is overwritten with that row's value.
            this.ViewIndex = index_;
            // 選択行調整
            SelectDataGridRowViewIndex();
        }

        /// <summary>
        /// 行データ追加
        /// </summary>
        /// <param name="rowsCountZero_">行データゼロ件</param>
        public virtual int AddNewValue(bool rowsCountZero_)
        {
            // Returns the VIEWIDX of the new record: 1 for an empty table, otherwise the maximum
            // VIEWIDX plus 1. For example, records 1 to 4 give 5.
            int viewIndex = 1;
            // InvokeEvent is saved and cleared while records are created. The catch lets control
            // reach the restore even when creation throws.
            bool invoke = this.D.InvokeEvent;
            this.D.InvokeEvent = false;
            try
            {
                if (rowsCountZero_)
                {
                    // On this path the second argument is designRowCount and the method returns 1;
                    // the other path passes the new VIEWIDX instead.
                    this.D.CreateInitDBRows(this.TableName, designRowCount);
                }
                else
                {
                    // Compute's result is cast to int. On an empty table the result is DBNull, the
                    // cast throws, and viewIndex stays 1.
                    viewIndex = (int)this.D.T.Tables[this.TableName].Compute("Max(VIEWIDX)", "") + 1;
                    this.D.CreateInitDBRows(this.TableName, viewIndex);
                }
            }
            catch
            {
            }
            this.D.InvokeEvent = invoke;
            return viewIndex;
        }

        /// <summary>
        /// 「新規追加」ボタン押下
        /// </summary>
        public virtual void ToolBarExecuteNew()
        {
            // The order matters: the editor is left first, then the record is added, the
            // calculations run, and the forced redraw uses the new ViewIndex to select the added
            // row.
            try
            {
                if (this.Row.Editor != null)
                {
                    (this.Row.Editor as IInputCompo).LeaveCell();
                }
                // 行追加処理
                ViewIndex = AddNewValue(this.D.T.Tables[this.TableName].Rows.Count == 0);

                // 全計算式を実行
                this.D.ForcedInvokeCalculate(this.TableName.Substring(0, 6));
                // 描画再作成
                GridItemReDraw(true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 「行削除」ボタン押下
        /// </summary>
        public virtual void ToolBarExecuteDelete()
        {
            if (this.dataGridView1.SelectedRows.Count == 0)
            {
                return;
            }
            // Stops unless the confirmation message returns the yes code.
            if (this.MessageMan.MessageShow("SHOTOKU054") != "SHOTOKUYes")
            {
                return;
            }
            // Calculations stay off during removal and renumbering and run once explicitly
            // afterwards. The saved flag is restored after the catch.
            bool invoke = this.D.InvokeEvent;
            this.D.InvokeEvent = false;
            try
            {
                if (this.Row.Editor != null)
                {
                    (this.Row.Editor as IInputCompo).LeaveCell();
                }
                // グリッド行
                int row = this.dataGridView1.CurrentRow.Index;
                // 選択対象レコード
                int index = int.Parse(this.dataGridView1.CurrentRow.Cells[this.Column1.ColumnName].Value.ToString());
                // The record is found by the VIEWIDX in Column1 of the current row, so it is the
                // selected one whatever the grid's sort order.
                DataRow[] rows = this.D.T.Tables[this.TableName].Select(string.Format("VIEWIDX = '{0}'", index));
                if (rows.Length > 0)
                {
                    // The row is taken out of the collection itself rather than marked as deleted.
                    this.D.T.Tables[this.TableName].Rows.Remove(rows[0]);
                    // 行追加を考慮して残りが0行の場合１行再作成
                    if (this.D.T.Tables[this.TableName].Rows.Count == 0)
                    {
                        // The table always keeps records: an emptied table gets designRowCount new
                        // rows.
                        AddNewValue(true);
                    }
                }
                // ビューインデックス調整
                rows = this.D.T.Tables[this.TableName].Select("", "VIEWIDX");
                // The remaining records are renumbered 1 to n in their current order. For example,
                // deleting 2 from 1,2,3,4 turns 3 and 4 into 2 and 3.
                int newViewIndex = 1;
                foreach (DataRow r in rows)
                {
                    r.BeginEdit();
                    r["VIEWIDX"] = newViewIndex;
                    r.EndEdit();
                    newViewIndex++;
                }

                // 全計算式を実行
                this.D.ForcedInvokeCalculate(this.TableName.Substring(0, 6));
                // Cells are refreshed while the grid still has its old row count. If the deleted
                // row was not near the end (4 rows, row 1 deleted: 3 > 1), the current row now
                // holds the next record, and its renumbered VIEWIDX becomes ViewIndex.
                SetGridItem();
                // 行選択
                if (this.dataGridView1.Rows.Count - 1 > row)
                {
                    // 選択した行を削除
                    ViewIndex = GetViewIndexCurrentRow(false);
                }
                else
                {
                    // ひとつ前の行を選択
                    int rowIndex = (row > 0 ? row - 1 : 0);
                    // Otherwise the previous row, or row 0, supplies ViewIndex, with 1 if its text
                    // does not parse. Example: 4 rows, row 3 deleted: 3 > 3 is false, so row 2 is
                    // used.
                    ViewIndex = int.TryParse(this.dataGridView1.Rows[rowIndex].Cells[this.Column1.ColumnName].Value.ToString(), out index) ? index : 1;
                }
                RowListReDraw();
                // The forced redraw that follows removes the surplus grid row and reselects by
                // ViewIndex.
                MoveFieldNo(GetActiveFldNo(), 0);
                // グリッド描画再作成
                GridItemReDraw(true);
            }
            catch
            {
            }
            // The flag is restored here even when the try body failed, because the catch lets
            // control continue.
            this.D.InvokeEvent = invoke;
        }

        /// <summary>
        /// 行コピー
        /// </summary>
        public virtual void ToolBarExecuteCopy()
        {
            // 対象なしの場合は抜ける。
            if (this.dataGridView1.SelectedRows.Count == 0)
            {
                return;
            }

            // 編集中のセルを確定する
            if (this.Row.Editor != null)
            {
                (this.Row.Editor as IInputCompo).LeaveCell();
            }
            // 計算式発動状態を退避する
            bool invokeEvent = this.D.InvokeEvent;
            try
            {
                // グリッド行
                int row = this.dataGridView1.CurrentRow.Index;
                // The source record is found by the VIEWIDX value held in the current grid row,
                // so it matches the selection in any sort order.
                DataRow[] copyRows = this.D.T.Tables[tableName].Select(string.Format("VIEWIDX = '{0}'", GetViewIndexCurrentRow(false)));
                // A descending sort puts the largest VIEWIDX first, so the new index is the
                // maximum plus 1; records 1 to 3 give 4.
                DataRow[] currentsRows = this.D.T.Tables[tableName].Select("", "VIEWIDX DESC");
                // 追加行ビューインデックス
                int newViewIndex = currentsRows.Length == 0 ? 1 : (int)currentsRows[0]["VIEWIDX"] + 1;

                // 計算式発動一時無効にする
                this.D.InvokeEvent = false;
                // Column 0 is treated as VIEWIDX and gets the new index; every other column copies
                // the source record's value. With no source record found, copyRows[0] throws into
                // the catch.
                DataRow newRow = this.D.T.Tables[this.tableName].NewRow();
                newRow.BeginEdit();
                for (int i = 0; i < newRow.ItemArray.Length; i++)
                {
                    newRow[i] = (i == 0) ? newViewIndex : copyRows[0][i];
                }
                newRow.EndEdit();
                // The row is added only after EndEdit, while calculations are still off.
                this.D.T.Tables[this.tableName].Rows.Add(newRow);

                // 全計算式を実行
                this.D.ForcedInvokeCalculate(this.TableName.Substring(0, 6));
                // Setting the field directly lets the forced redraw select the copied row at the
                // end of the list.
                this.viewIndex = newViewIndex;
                // 描画再作成
                GridItemReDraw(true);
                // Returning inside the try still runs finally, so InvokeEvent is restored on both
                // success and failure.
                return;

            }
            catch
            {
            }
            finally
            {
                // 計算発動状態を元に戻す
                this.D.InvokeEvent = invokeEvent;
            }
        }

        /// <summary>
        /// 行移動(↑ボタン押下時)
        /// </summary>
        public virtual void ToolBarExecuteMoveUp()
        {
            // The first grid row cannot move up.
            if (this.dataGridView1.CurrentRow.Index == 0)
            {
                return;
            }
            try
            {
                if (this.Row.Editor != null)
                {
                    (this.Row.Editor as IInputCompo).LeaveCell();
                }
                // 現在選択行取得
                ViewIndex = GetViewIndexCurrentRow(true);
                // 選択行ビューインデックス取得
                DataRow[] rows = this.D.T.Tables[this.tableName].Select(string.Format("VIEWIDX = '{0}'", this.ViewIndex));
                // Passing true above makes a failed read give 1 instead of throwing. The record
                // found is handed to DBRowEdit with 上へ移動, the grid is redrawn without forcing, and
                // ViewIndex is decremented so the selection targets the VIEWIDX one lower (for
                // example 3 to 2).
                if (rows.Length > 0)
                {
                    // データ行を移動
                    this.D.DBRowEdit(rows[0], DBEditType.上へ移動);
                    // グリッド描画なおし
                    GridItemReDraw(false);
                    // VIEWINDEX１つ減
                    ViewIndex--;
                    // 選択行調整
                    SelectDataGridRowViewIndex();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 行移動(↓ボタン押下時)
        /// </summary>
        public virtual void ToolBarExecuteMoveDown()
        {
            // 最終行の場合は何もしない
            if (this.dataGridView1.CurrentRow.Index == this.dataGridView1.Rows.Count - 1)
            {
                return;
            }
            try
            {
                if (this.Row.Editor != null)
                {
                    (this.Row.Editor as IInputCompo).LeaveCell();
                }
                // 現在選択行取得
                ViewIndex = GetViewIndexCurrentRow(true);
                // 選択行ビューインデックス取得
                DataRow[] rows = this.D.T.Tables[this.tableName].Select(string.Format("VIEWIDX = '{0}'", this.ViewIndex));
                // Mirrors the move-up path with 下へ移動; ViewIndex is incremented so the selection
                // targets the VIEWIDX one higher.
                if (rows.Length > 0)
                {
                    // データ行を移動
                    this.D.DBRowEdit(rows[0], DBEditType.下へ移動);
                    // グリッド描画なおし
                    GridItemReDraw(false);
                    // VIEWINDEX１つ増
                    ViewIndex++;
                    // 選択行調整
                    SelectDataGridRowViewIndex();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The body is empty, so RowAdd calls on this form do nothing.
        /// </summary>
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {
        }

        /// <summary>
        /// 表示色変更
        /// </summary>
        protected override void ColorChange(System.Drawing.Color color_)
        {
            // The grid's row style is set as well because RowsDefaultCellStyle takes precedence
            // over DefaultCellStyle for data rows, and the designer gives both a background
            // colour.
            try
            {
                base.ColorChange(color_);
                // 入力コントロールの背景色
                this.dataGridView1.DefaultCellStyle.BackColor = color_;
                this.dataGridView1.RowsDefaultCellStyle.BackColor = color_;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 同時表示画面再描画
        /// </summary>
        public void RedrawMDIChildren()
        {
            // The MDI parent is cast to FormMain. The other forms are redrawn only when its タブ表示
            // button is checked and the tabbed MDI manager has more than one tab group.
            FormMain frm = this.MdiParent as FormMain;
            StateButtonTool stateButton = frm.Toolbars.Tools["タブ表示"] as StateButtonTool;

            // タブグループが複数ある場合
            if (stateButton.Checked && frm.ultraTabbedMdiManager1.TabGroups.Count > 1)
            {
                // 自画面以外再描画
                try
                {
                    // Each other MDI child deriving from FormMDIBase gets ReDraw; this form is
                    // skipped.
                    foreach (Form f in frm.MdiChildren)
                    {
                        if (f is FormMDIBase && f != this)
                        {
                            (f as FormMDIBase).ReDraw();
                        }
                    }
                }
                catch
                {
                }
            }
        }
        #endregion
    }
}
