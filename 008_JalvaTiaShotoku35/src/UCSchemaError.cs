/*
 * Shows check errors as a tabbed set of read-only grids, one per TabPageSetting, and hands user
 * actions back to the host through events. SetTabPageSetting has to run first: it builds the tabs
 * and the key-to-grid map that SetErrorList, GridSettingLoad and GridSettingSave walk.
 * SetErrorList rebuilds each grid's table from the errors whose Kubun equals that tab's key, and
 * hidden ID, FieldNo and VIEWIDX columns carry what a double-click passes to TyohyoOpen. Column
 * widths persist to an XML file beside the executable, and SettingReset empties that file so the
 * next load skips it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.VelsaLia;

namespace JalvaTia.SchemaCheck
{
    /// <summary>
    /// 一括チェック（電子申告データのチェック）のエラー一覧
    /// タブ（TabPageSetting）ごとにエラーを一覧表示し、ダブルクリックで該当の帳票・項目を開きます
    /// </summary>
    public class UCSchemaError : UserControl
    {
        /// <summary>
        /// 列の幅を保存するファイル名（実行ファイルと同じフォルダ）
        /// </summary>
        public static string COLUMNSETTING_FILENAME = "GridSettingSchemaError.xml";

        /// <summary>
        /// These signatures fix what the host receives; TyohyoOpen gets the ID, tab key, form name,
        /// field number and VIEWIDX taken from the clicked row.
        /// </summary>
        public delegate void InvokeTyohyoOpen(string ID_, string kubun_, string text_, string fieldNo_, int viewidx_);
        public delegate string InvokeSetCellValue(string columnName_, string ID_, DataRow row_);
        public delegate void InvokeSetColumnVisible(string kubun_, ColumnsCollection columns_);
        public delegate void InvokeSchemaErrorDockClose();
        public delegate void InvokeBeforeRecheck();

        /// <summary>エラーの帳票・項目を開く</summary>
        public event InvokeTyohyoOpen TyohyoOpen;
        /// <summary>明細のエラーの「データ名」列の値を取得する</summary>
        public event InvokeSetCellValue SetCellValue;
        /// <summary>タブごとの列の表示・非表示を設定する</summary>
        public event InvokeSetColumnVisible SetColumnVisible;
        /// <summary>エラー一覧を閉じる</summary>
        public event InvokeSchemaErrorDockClose SchemaErrorDockClose;
        /// <summary>再チェックの前処理（入力中のセルを確定する）</summary>
        public event InvokeBeforeRecheck onBeforeRecheck;

        /// <summary>
        /// These names are shared by CreateErrorTable, SetErrorList, InitColumns and the
        /// double-click handler, so renaming a column means changing all of them together.
        /// </summary>
        private const string COL_TYOHYO = "帳票名";
        private const string COL_MEI = "項目名";
        private const string COL_DATA = "データ名";
        private const string COL_ERROR = "エラー内容";
        private const string COL_ID = "ID";
        private const string COL_FIELDNO = "FieldNo";
        private const string COL_VIEWIDX = "VIEWIDX";

        private bool isSozok = false;
        private MessageManager messageMan = null;
        private SchemaIkkatsuCheck ikkatsuCheck = null;
        private TabPageSetting[] tabPageSettings = new TabPageSetting[0];
        /// <summary>
        /// Keyed by setting key, which is also each tab page's Name and each grid's Tag; lookups
        /// here drive list filling, width saving and loading, and tab selection. It is empty until
        /// SetTabPageSetting runs, so those methods do nothing before then.
        /// </summary>
        private Dictionary<string, UltraGrid> grids = new Dictionary<string, UltraGrid>();

        private ToolStrip toolStrip1;
        private ToolStripButton buttonRecheck;
        private ToolStripButton buttonClose;
        private TabControl tabControl1;
        private ToolTip toolTip1;
        private System.ComponentModel.IContainer components = null;

        public UCSchemaError()
        {
            InitializeComponent();
        }

        /// <summary>相続税用の表示か</summary>
        public bool IsSozok
        {
            get { return isSozok; }
            set { isSozok = value; }
        }

        /// <summary>メッセージ</summary>
        public MessageManager MessageMan
        {
            get { return messageMan; }
            set { messageMan = value; }
        }

        /// <summary>再チェックを行う一括チェック</summary>
        public SchemaIkkatsuCheck IkkatsuCheck
        {
            get { return ikkatsuCheck; }
            set { ikkatsuCheck = value; }
        }

        /// <summary>
        /// エラー一覧のタブを設定します
        /// </summary>
        public void SetTabPageSetting(TabPageSetting[] settings_)
        {
            // A null array is treated as no tabs so the loop below cannot fail.
            tabPageSettings = settings_ ?? new TabPageSetting[0];
            // Tabs and grids are cleared together so the map never points at grids from an earlier
            // setting.
            tabControl1.TabPages.Clear();
            grids.Clear();
            foreach (TabPageSetting setting in tabPageSettings)
            {
                UltraGrid grid = new UltraGrid();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                // The Tag carries the key so the double-click handler can pass it as the kubun.
                grid.Tag = setting.Key;
                grid.DoubleClickRow += new DoubleClickRowEventHandler(grid_DoubleClickRow);
                // An empty error table is bound at once so the grid has its columns before
                // InitColumns, which returns early when no band exists.
                grid.DataSource = CreateErrorTable();
                TabPage page = new TabPage(setting.Text);
                page.Name = setting.Key;
                page.Controls.Add(grid);
                tabControl1.TabPages.Add(page);
                // The indexer overwrites on a duplicate key, leaving two tab pages but only the
                // later grid in the map.
                grids[setting.Key] = grid;
                InitColumns(setting.Key, grid);
            }
        }

        /// <summary>
        /// エラーの一覧を表示します（タブのキーとエラーの区分が一致するタブに表示）
        /// </summary>
        public void SetErrorList(SchemaErrorClass[] errorList_)
        {
            // Each grid gets a fresh table filtered from the whole list, so an error whose Kubun
            // matches no key appears on no tab.
            foreach (KeyValuePair<string, UltraGrid> pair in grids)
            {
                DataTable table = CreateErrorTable();
                foreach (SchemaErrorClass error in errorList_)
                {
                    if (error.Kubun != pair.Key)
                    {
                        continue;
                    }
                    DataRow row = table.NewRow();
                    row[COL_TYOHYO] = error.TyohyoMei;
                    row[COL_MEI] = error.Mei;
                    // A null Errors array gives an empty cell; messages such as "A" and "B" become
                    // two lines in one cell.
                    row[COL_ERROR] = string.Join(Environment.NewLine, error.Errors ?? new string[0]);
                    row[COL_ID] = error.Id;
                    row[COL_FIELDNO] = error.FieldNo;
                    row[COL_VIEWIDX] = 0;
                    if (error.Row != null)
                    {
                        // 明細のエラーは行の VIEWIDX と「データ名」を持つ
                        if (error.Row.Table.Columns.Contains("VIEWIDX"))
                        {
                            row[COL_VIEWIDX] = Convert.ToInt32(error.Row["VIEWIDX"]);
                        }
                        // Without a SetCellValue handler the data-name cell stays DBNull.
                        if (SetCellValue != null)
                        {
                            row[COL_DATA] = SetCellValue(COL_DATA, error.Id, error.Row);
                        }
                    }
                    table.Rows.Add(row);
                }
                pair.Value.DataSource = table;
                // Columns are hidden again after every rebind so the new table keeps the same
                // layout.
                InitColumns(pair.Key, pair.Value);
            }
            // エラーのある最初のタブを表示する
            foreach (TabPage page in tabControl1.TabPages)
            {
                // Tabs are checked in tab order; if no grid has rows, the selected tab stays as it
                // was.
                if (((DataTable)grids[page.Name].DataSource).Rows.Count != 0)
                {
                    tabControl1.SelectedTab = page;
                    break;
                }
            }
        }

        /// <summary>
        /// 保存した列の幅を読込みます
        /// </summary>
        public void GridSettingLoad()
        {
            // Any failure ends loading silently; widths applied before it stay applied.
            try
            {
                string path = Path.Combine(Application.StartupPath, COLUMNSETTING_FILENAME);
                // A missing or zero-length file, as SettingReset leaves it, means there are no
                // saved widths.
                if (!File.Exists(path) || new FileInfo(path).Length == 0)
                {
                    return;
                }
                DataTable setting = CreateSettingTable();
                setting.ReadXml(path);
                foreach (DataRow row in setting.Rows)
                {
                    UltraGrid grid;
                    // Rows for tabs that no longer exist, or for grids with no band, are skipped.
                    if (grids.TryGetValue((string)row["Tab"], out grid) && grid.DisplayLayout.Bands.Count != 0)
                    {
                        UltraGridColumn column = grid.DisplayLayout.Bands[0].Columns[(string)row["Column"]];
                        if (column != null)
                        {
                            column.Width = (int)row["Width"];
                        }
                    }
                }
            }
            catch
            {
                // 読込めない設定は使わない
            }
        }

        /// <summary>
        /// 列の幅を保存します
        /// </summary>
        public void GridSettingSave()
        {
            // Any failure while saving is swallowed, so callers get no error.
            try
            {
                // The data is rebuilt from scratch each time from every grid's first-band columns,
                // hidden ones included.
                DataTable setting = CreateSettingTable();
                foreach (KeyValuePair<string, UltraGrid> pair in grids)
                {
                    if (pair.Value.DisplayLayout.Bands.Count == 0)
                    {
                        continue;
                    }
                    foreach (UltraGridColumn column in pair.Value.DisplayLayout.Bands[0].Columns)
                    {
                        setting.Rows.Add(pair.Key, column.Key, column.Width);
                    }
                }
                // WriteSchema stores the column types so a later load reads Width back as int.
                setting.WriteXml(Path.Combine(Application.StartupPath, COLUMNSETTING_FILENAME), XmlWriteMode.WriteSchema);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 保存した列の幅を初期化します
        /// </summary>
        public static void SettingReset()
        {
            // The file is overwritten with nothing rather than deleted, and any I/O error here
            // reaches the caller, unlike in the load and save methods.
            StreamWriter streamWriter = new StreamWriter(Path.Combine(Application.StartupPath, COLUMNSETTING_FILENAME), false);
            try
            {
                streamWriter.Write("");
            }
            finally
            {
                streamWriter.Close();
            }
        }

        /// <summary>
        /// ツールチップの表示を設定します
        /// </summary>
        public void SetTooltipEnable(bool isShow_)
        {
            // Both switches are needed because the ToolTip component and the tool strip's item
            // tooltips are controlled separately.
            toolTip1.Active = isShow_;
            toolStrip1.ShowItemToolTips = isShow_;
        }

        /// <summary>
        /// Returns a new table on every call; VIEWIDX is int and the rest are strings, which the
        /// casts in the double-click handler rely on.
        /// </summary>
        private static DataTable CreateErrorTable()
        {
            DataTable table = new DataTable("SchemaError");
            table.Columns.Add(COL_TYOHYO, typeof(string));
            table.Columns.Add(COL_MEI, typeof(string));
            table.Columns.Add(COL_DATA, typeof(string));
            table.Columns.Add(COL_ERROR, typeof(string));
            table.Columns.Add(COL_ID, typeof(string));
            table.Columns.Add(COL_FIELDNO, typeof(string));
            table.Columns.Add(COL_VIEWIDX, typeof(int));
            return table;
        }

        private static DataTable CreateSettingTable()
        {
            DataTable table = new DataTable("ColumnSetting");
            table.Columns.Add("Tab", typeof(string));
            table.Columns.Add("Column", typeof(string));
            table.Columns.Add("Width", typeof(int));
            return table;
        }

        private void InitColumns(string kubun_, UltraGrid grid_)
        {
            if (grid_.DisplayLayout.Bands.Count == 0)
            {
                return;
            }
            ColumnsCollection columns = grid_.DisplayLayout.Bands[0].Columns;
            // ID, FieldNo and VIEWIDX are hidden because they only feed TyohyoOpen.
            foreach (string key in new string[] { COL_ID, COL_FIELDNO, COL_VIEWIDX })
            {
                if (columns[key] != null)
                {
                    columns[key].Hidden = true;
                }
            }
            // The host handler runs after the hiding, so it has the last word on column visibility
            // for that tab.
            if (SetColumnVisible != null)
            {
                SetColumnVisible(kubun_, columns);
            }
        }

        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Nothing happens without a subscriber or when the double-click was not on a row.
            if (TyohyoOpen == null || e.Row == null)
            {
                return;
            }
            UltraGrid grid = (UltraGrid)sender;
            // The DataRow is taken at the same position as the grid row's Index.
            DataRow row = ((DataTable)grid.DataSource).Rows[e.Row.Index];
            TyohyoOpen((string)row[COL_ID], (string)grid.Tag, (string)row[COL_TYOHYO], (string)row[COL_FIELDNO], (int)row[COL_VIEWIDX]);
        }

        private void buttonRecheck_Click(object sender, EventArgs e)
        {
            // The before-recheck handler runs first so pending edits are in place before the check
            // executes.
            if (onBeforeRecheck != null)
            {
                onBeforeRecheck();
            }
            if (ikkatsuCheck != null)
            {
                ikkatsuCheck.Execute();
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // This control does not hide itself here; it only raises the event.
            if (SchemaErrorDockClose != null)
            {
                SchemaErrorDockClose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tab control is added before the tool strip so that the strip, docked at the top by
        /// default, takes its edge first and the tabs fill what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new ToolStrip();
            this.buttonRecheck = new ToolStripButton();
            this.buttonClose = new ToolStripButton();
            this.tabControl1 = new TabControl();
            this.toolTip1 = new ToolTip(this.components);
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.buttonRecheck, this.buttonClose });
            this.toolStrip1.Name = "toolStrip1";
            // 
            // buttonRecheck
            // 
            this.buttonRecheck.Name = "buttonRecheck";
            this.buttonRecheck.Text = "再チェック";
            this.buttonRecheck.ToolTipText = "一括チェックを再実行します";
            this.buttonRecheck.Click += new EventHandler(this.buttonRecheck_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Alignment = ToolStripItemAlignment.Right;
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Text = "閉じる";
            this.buttonClose.ToolTipText = "エラー一覧を閉じます";
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            // 
            // UCSchemaError
            // 
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "UCSchemaError";
            this.Size = new System.Drawing.Size(559, 135);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
