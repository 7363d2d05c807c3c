/*
 * Shows a grid of data files taken either from a folder or from an explicit list of full paths.
 * The user can select rows, tick a check column, choose visible columns and open an item by
 * double-click or Enter. Column definitions are built as ColumnSetting fields, registered with the
 * column-settings component in the constructor, and bound to the grid in InitializeProc.
 * InitializeProc also creates the collection object that fills the rows; it runs either when a
 * caller invokes it or from OnLoad. Before that, property setters only store their values;
 * afterwards they also pass them to the collection. Rows are mapped back to files through the
 * full-path column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// データ一覧。フォルダ内（または Datas で渡された）魔法陣データを一覧表示し、選択・チェック・列設定・
    /// 絞り込み（SystemFilter / UserFilter）を扱います。一覧の中身は MahoujinDataCollection が作ります。
    /// </summary>
    public partial class UserControlDataList : UserControl
    {
        /// <summary>列設定の保存ファイル名</summary>
        public static readonly string COLUMNSETTING_FILENAME = "GridSetting.xml";
        /// <summary>並び順（フィルタ）設定の保存ファイル名</summary>
        public static readonly string FILTERSETTING_FILENAME = "FilterSetting.xml";

        /// <summary>データを選択（ダブルクリック・Enter）したときのイベント</summary>
        public delegate void DoubleClickDataSelectedHandler(object sender);
        /// <summary>
        /// Raised with this control as sender, either on a row double-click or on Enter while at
        /// least one row is selected.
        /// </summary>
        public event DoubleClickDataSelectedHandler DoubleClickDataSelected;

        public HandUltraGrid ultraGridDataList;
        public UltraGridColumnChooser ultraGridColumnChooser1;
        public DataListColumnSettings dataListColumnSettings1;
        public Panel panelCheck;
        public Button buttonSelectCheck;
        protected Panel panelButton;
        protected Button buttonAllCheck;
        protected Button buttonAllUnCheck;
        protected UserControlDataProperty userControlDataProperty1;
        protected ContextMenuStrip contextMenuStrip1;
        protected ToolTip toolTip1;
        private IContainer components;

        /// <summary>
        /// Null until InitializeProc runs. IsReady tests it, and while it is null ListUp and the
        /// setters do not touch the collection.
        /// </summary>
        private MahoujinDataCollection mahoujinDataCollection;
        private string currentDirectory;
        private string fileExtention;
        /// <summary>
        /// A private copy of the list given to Datas. When it is non-null, ListUp uses it in
        /// preference to currentDirectory.
        /// </summary>
        private List<string> datas;
        private IStorage storage;
        private DataManager dataManager;
        private FilterManager systemFilter = new FilterManager();
        private FilterManager userFilter = new FilterManager();
        private bool isInUseReadable = true;
        private bool isUseButtonPanel = true;
        private bool isUseContextMenu = true;
        private bool propertyPanelVisible = false;
        private bool toolTipVisible = true;
        private bool isGenkaDataImport = false;

        #region 列
        /// <summary>
        /// Each call gives a grid key, caption, format and character count. Every column starts in
        /// use and visible, and the constructor then adjusts individual ones.
        /// </summary>
        private ColumnSetting check = NewColumn("Check", "選択", "", 3);
        private ColumnSetting hojinNo = NewColumn("HojinNo", LambdaMainProperty.NumberCaption, "<X_Number>", 6);
        private ColumnSetting hojinName = NewColumn("HojinName", LambdaMainProperty.NameCaption, "<" + LambdaMainProperty.NameField + ">", 16);
        private ColumnSetting kubun = NewColumn("Kubun", LambdaMainProperty.SinkokuKubunCaption, "X_SHINKOKUKBNkubunCD", 6);
        private ColumnSetting jigyoNendo = NewColumn("JigyoNendo", LambdaMainProperty.JigyoNendoCaption, "JigyoNendo", 12);
        private ColumnSetting nendo = NewColumn("Nendo", "版", "<X_Ban>", 4);
        private ColumnSetting dataVersion = NewColumn("DataVersion", "バージョン", "<X_Version>", 6);
        private ColumnSetting status = NewColumn("Status", "ステータス", "<X_STATUS>", 6);
        private ColumnSetting memo = NewColumn("Memo", "メモ", "<X_MEMO>", 12);
        private ColumnSetting zeirishiName = NewColumn("ZeirishiName", "税理士名", "", 8);
        private ColumnSetting fileName = NewColumn("FileName", "ファイル名", "<FileName>", 12);
        private ColumnSetting lastWriteTime = NewColumn("LastWriteTime", "最終更新日時", "<LastWriteTime>", 10);
        private ColumnSetting creationTime = NewColumn("CreationTime", "作成日時", "<CreationTime>", 10);
        private ColumnSetting lastAccessTime = NewColumn("LastAccessTime", "最終アクセス日時", "<LastAccessTime>", 10);
        private ColumnSetting fileSize = NewColumn("FileSize", "ファイルサイズ", "<FileSize>", 6);
        private ColumnSetting fullPathName = NewColumn("FullPathName", "フルパス", "<FullPathName>", 20);

        /// <summary>
        /// Creates a setting with IsUse and IsDefaultVisible both true, so only exceptions need
        /// changing afterwards.
        /// </summary>
        private static ColumnSetting NewColumn(string key_, string caption_, string format_, int strCount_)
        {
            ColumnSetting cs = new ColumnSetting();
            cs.Key = key_;
            cs.Caption = caption_;
            cs.Format = format_;
            cs.StrCount = strCount_;
            cs.IsUse = true;
            cs.IsDefaultVisible = true;
            return cs;
        }

        /// <summary>
        /// Returns the same ColumnSetting object that is registered in dataListColumnSettings1, so
        /// changes made through these properties reach the registered items.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnSetting Check { get { return check; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnSetting HojinNo { get { return hojinNo; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnSetting HojinName { get { return hojinName; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnSetting Kubun { get { return kubun; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnSetting JigyoNendo { get { return jigyoNendo; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnSetting Nendo { get { return nendo; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnSetting DataVersion { get { return dataVersion; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnSetting Status { get { return status; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnSetting Memo { get { return memo; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnSetting ZeirishiName { get { return zeirishiName; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnSetting FileName { get { return fileName; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnSetting LastWriteTime { get { return lastWriteTime; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnSetting CreationTime { get { return creationTime; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnSetting LastAccessTime { get { return lastAccessTime; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnSetting FileSize { get { return fileSize; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnSetting FullPathName { get { return fullPathName; } }
        #endregion

        public UserControlDataList()
        {
            InitializeComponent();

            // 既定では使わない列
            this.check.IsUse = false;
            // The check column becomes a checkbox column kept out of the column chooser. Because
            // its IsUse starts false, the check buttons, AllCheck and the tooltip text stay
            // inactive until a user of the control turns it on.
            this.check.IsCheckBox = true;
            this.check.ExcludeFromColumnChooser = true;
            this.zeirishiName.IsUse = false;
            this.memo.IsDefaultVisible = false;
            this.creationTime.IsDefaultVisible = false;
            this.lastAccessTime.IsDefaultVisible = false;
            this.fileName.IsDefaultVisible = false;
            // 行とファイルの対応に使うので常に使用（表示は既定で隠す）
            this.fullPathName.IsDefaultVisible = false;
            this.hojinName.IsParticularSort = true;
            this.jigyoNendo.IsParticularSort = true;
            this.nendo.IsParticularSort = true;
            this.dataVersion.IsParticularSort = true;
            this.fileSize.IsParticularSort = true;
            this.hojinNo.DefaultSort = SortIndicator.Ascending;

            // Registers all sixteen settings with the column-settings component in this order.
            this.dataListColumnSettings1.Items.AddRange(new ColumnSetting[] {
                check, hojinNo, hojinName, kubun, jigyoNendo, nendo, dataVersion, status, memo, zeirishiName,
                fileName, lastWriteTime, creationTime, lastAccessTime, fileSize, fullPathName });
        }

        /// <summary>
        /// Builds the child controls by hand in designer style. The grid is added first, so with
        /// docking the bottom panel and the right property pane are laid out first and the filled
        /// grid takes the remaining space. The grid's KeyDown gets two handlers, the Enter handling
        /// and a forward to this control, and the context menu items call AllRowSelect(true) and
        /// ShowColumnChooser.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.ultraGridDataList = new HandUltraGrid();
            this.ultraGridColumnChooser1 = new UltraGridColumnChooser();
            this.dataListColumnSettings1 = new DataListColumnSettings(this.components);
            this.panelButton = new Panel();
            this.panelCheck = new Panel();
            this.buttonSelectCheck = new Button();
            this.buttonAllCheck = new Button();
            this.buttonAllUnCheck = new Button();
            this.userControlDataProperty1 = new UserControlDataProperty();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolTip1 = new ToolTip(this.components);
            ((ISupportInitialize)(this.ultraGridDataList)).BeginInit();
            this.panelButton.SuspendLayout();
            this.panelCheck.SuspendLayout();
            this.SuspendLayout();
            //
            // ultraGridDataList
            //
            this.ultraGridDataList.Dock = DockStyle.Fill;
            this.ultraGridDataList.Name = "ultraGridDataList";
            this.ultraGridDataList.TabIndex = 0;
            this.ultraGridDataList.DoubleClickRow += new DoubleClickRowEventHandler(this.ultraGridDataList_DoubleClickRow);
            this.ultraGridDataList.KeyDown += new KeyEventHandler(this.ultraGridDataList_KeyDown);
            this.ultraGridDataList.AfterSelectChange += new AfterSelectChangeEventHandler(this.ultraGridDataList_AfterSelectChange);
            // 一覧のクリックとキーはこのコントロールのもの（MouseClick / KeyDown、位置は一覧の中）
            this.ultraGridDataList.MouseClick += delegate(object sender, MouseEventArgs e) { this.OnMouseClick(e); };
            this.ultraGridDataList.KeyDown += delegate(object sender, KeyEventArgs e) { this.OnKeyDown(e); };
            //
            // ultraGridColumnChooser1
            //
            this.ultraGridColumnChooser1.Name = "ultraGridColumnChooser1";
            this.ultraGridColumnChooser1.Size = new Size(180, 240);
            this.ultraGridColumnChooser1.Visible = false;
            //
            // buttonSelectCheck / buttonAllCheck / buttonAllUnCheck
            //
            this.buttonSelectCheck.Location = new Point(3, 3);
            this.buttonSelectCheck.Name = "buttonSelectCheck";
            this.buttonSelectCheck.Size = new Size(120, 24);
            this.buttonSelectCheck.TabIndex = 1;
            this.buttonSelectCheck.Text = "選択データをチェック";
            this.buttonSelectCheck.Click += new EventHandler(this.buttonSelectCheck_Click);
            this.buttonAllCheck.Location = new Point(126, 3);
            this.buttonAllCheck.Name = "buttonAllCheck";
            this.buttonAllCheck.Size = new Size(100, 24);
            this.buttonAllCheck.TabIndex = 2;
            this.buttonAllCheck.Text = "全てチェック";
            this.buttonAllCheck.Click += new EventHandler(this.buttonAllCheck_Click);
            this.buttonAllUnCheck.Location = new Point(229, 3);
            this.buttonAllUnCheck.Name = "buttonAllUnCheck";
            this.buttonAllUnCheck.Size = new Size(100, 24);
            this.buttonAllUnCheck.TabIndex = 3;
            this.buttonAllUnCheck.Text = "全てチェック解除";
            this.buttonAllUnCheck.Click += new EventHandler(this.buttonAllUnCheck_Click);
            //
            // panelCheck
            //
            this.panelCheck.Controls.Add(this.buttonSelectCheck);
            this.panelCheck.Controls.Add(this.buttonAllCheck);
            this.panelCheck.Controls.Add(this.buttonAllUnCheck);
            this.panelCheck.Dock = DockStyle.Left;
            this.panelCheck.Name = "panelCheck";
            this.panelCheck.Size = new Size(335, 30);
            //
            // panelButton
            //
            this.panelButton.Controls.Add(this.panelCheck);
            this.panelButton.Dock = DockStyle.Bottom;
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new Size(400, 30);
            //
            // userControlDataProperty1
            //
            this.userControlDataProperty1.Dock = DockStyle.Right;
            this.userControlDataProperty1.Name = "userControlDataProperty1";
            this.userControlDataProperty1.Width = 260;
            this.userControlDataProperty1.Visible = false;
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.Items.Add("全て選択", null, delegate { this.AllRowSelect(true); });
            this.contextMenuStrip1.Items.Add("列の選択", null, delegate { this.ShowColumnChooser(); });
            //
            // UserControlDataList
            //
            this.Controls.Add(this.ultraGridDataList);
            this.Controls.Add(this.userControlDataProperty1);
            this.Controls.Add(this.panelButton);
            this.Name = "UserControlDataList";
            this.Size = new Size(400, 300);
            ((ISupportInitialize)(this.ultraGridDataList)).EndInit();
            this.panelCheck.ResumeLayout(false);
            this.panelButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 列・グリッドを結び付け、一覧を作ります（フォームの Load 前に呼べます）。
        /// </summary>
        public void InitializeProc()
        {
            // 製品ごとの見出しは製品の種類が決まった後のここで取る（最近開いたデータの一覧は主画面の基底と一緒に、種類より先に作られる）
            this.hojinNo.Caption = LambdaMainProperty.NumberCaption;
            this.hojinName.Caption = LambdaMainProperty.NameCaption;
            this.kubun.Caption = LambdaMainProperty.SinkokuKubunCaption;
            this.jigyoNendo.Caption = LambdaMainProperty.JigyoNendoCaption;
            // Binds the column settings and the column chooser to the grid before the settings
            // file is loaded and the rows are listed.
            this.dataListColumnSettings1.Grid = this.ultraGridDataList;
            this.ultraGridColumnChooser1.SourceGrid = this.ultraGridDataList;
            // MultiSelect reads this same grid setting, so this line keeps whatever selection mode
            // was already in effect.
            this.ultraGridDataList.DisplayLayout.Override.SelectTypeRow = this.MultiSelect ? SelectType.Extended : SelectType.Single;
            this.ultraGridDataList.ContextMenuStrip = this.isUseContextMenu ? this.contextMenuStrip1 : null;
            // The bottom panel is shown only if both the flag and the check column are on.
            this.panelButton.Visible = this.isUseButtonPanel && this.check.IsUse;
            this.userControlDataProperty1.Visible = this.propertyPanelVisible;
            // Creating the collection makes IsReady true. The stored field values are then copied
            // in, because setters called earlier only kept them locally.
            this.mahoujinDataCollection = new MahoujinDataCollection(this, null);
            this.mahoujinDataCollection.FileExtention = this.fileExtention;
            this.mahoujinDataCollection.IsInUseReadable = this.isInUseReadable;
            this.mahoujinDataCollection.Storage = this.storage;
            // LoadColumnSetting runs before ListUp, so the saved column settings are already in
            // place when the rows are listed.
            this.LoadColumnSetting();
            this.ListUp();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Skips the designer and skips the call if InitializeProc already ran. Any exception
            // from it is caught and discarded, and loading continues with whatever state had been
            // reached.
            if (!this.DesignMode && this.mahoujinDataCollection == null)
            {
                try
                {
                    InitializeProc();
                }
                catch (Exception)
                {
                }
            }
            base.OnLoad(e);
        }

        private bool IsReady
        {
            get { return this.mahoujinDataCollection != null; }
        }

        /// <summary>
        /// 表示中の一覧を作り直します。
        /// </summary>
        private void ListUp()
        {
            // Chooses the row source in order: the explicit file list, then the folder. If neither
            // is set, the rows are cleared directly in the column settings' data source.
            if (!IsReady)
            {
                return;
            }
            // Passed on at every rebuild, so a data item currently open is listed with the content
            // held by the manager.
            this.mahoujinDataCollection.DataManager = this.dataManager;
            if (this.datas != null)
            {
                // Passes a fresh copy, so the collection never holds the same list object as
                // datas.
                this.mahoujinDataCollection.SelectDatas = new List<string>(this.datas);
            }
            else if (this.currentDirectory != null)
            {
                this.mahoujinDataCollection.CurrentDirectory = this.currentDirectory;
            }
            else
            {
                this.dataListColumnSettings1.ColumnDataSource.Rows.Clear();
            }
            // Reapplies the tooltip on every rebuild.
            this.SetTooltipEnabled();
        }

        #region プロパティ
        /// <summary>
        /// 一覧するフォルダ。設定すると Datas は使わなくなり、フォルダの中身を一覧します。
        /// </summary>
        [DefaultValue(null)]
        public string CurrentDirectory
        {
            get { return currentDirectory; }
            set
            {
                currentDirectory = value;
                // Only a non-null folder clears datas. Setting null keeps any file list; if there
                // is none, ListUp clears the rows.
                if (value != null)
                {
                    datas = null;
                }
                ListUp();
            }
        }

        /// <summary>
        /// 一覧するファイル（フルパス）。設定した順に表示します。
        /// </summary>
        public List<string> Datas
        {
            // Reads paths back from the grid rows in the grid's row order, not from the stored
            // list. A row with no path contributes an empty string.
            get
            {
                List<string> list = new List<string>();
                foreach (UltraGridRow row in this.ultraGridDataList.Rows)
                {
                    list.Add(RowFileName(row));
                }
                return list;
            }
            set
            {
                // Copies the list, so later changes to the caller's list do not affect what is
                // shown.
                datas = value == null ? null : new List<string>(value);
                ListUp();
            }
        }

        /// <summary>
        /// 選択中のデータ（フルパス）。設定するとそのファイルの行を選択します。
        /// </summary>
        [Browsable(false)]
        public List<string> SelectDatas
        {
            // Gives the paths of the selected rows, in the grid's selected-rows order.
            get
            {
                List<string> list = new List<string>();
                foreach (UltraGridRow row in this.ultraGridDataList.Selected.Rows)
                {
                    list.Add(RowFileName(row));
                }
                return list;
            }
            set
            {
                // Null is ignored. Otherwise each row is selected exactly when its path is in
                // value, so rows not named are deselected and an empty list clears the selection.
                if (value == null)
                {
                    return;
                }
                foreach (UltraGridRow row in this.ultraGridDataList.Rows)
                {
                    row.Selected = value.Contains(RowFileName(row));
                }
            }
        }

        /// <summary>
        /// 一覧が空か
        /// </summary>
        [Browsable(false)]
        public bool IsEmpty
        {
            get { return this.ultraGridDataList.Rows.Count == 0; }
        }

        /// <summary>
        /// 一覧するファイルの拡張子（null ならすべて）
        /// </summary>
        [DefaultValue(null)]
        public string FileExtention
        {
            // Stored for InitializeProc and passed on at once when ready. This setter does not
            // call ListUp itself.
            get { return fileExtention; }
            set
            {
                fileExtention = value;
                if (IsReady)
                {
                    this.mahoujinDataCollection.FileExtention = value;
                }
            }
        }

        /// <summary>
        /// 複数選択を許すか
        /// </summary>
        public bool MultiSelect
        {
            // Kept in the grid's own layout rather than in a field, so it can be set before or
            // after InitializeProc.
            get { return this.ultraGridDataList.DisplayLayout.Override.SelectTypeRow == SelectType.Extended; }
            set { this.ultraGridDataList.DisplayLayout.Override.SelectTypeRow = value ? SelectType.Extended : SelectType.Single; }
        }

        /// <summary>
        /// 下部のチェック用ボタンを使うか
        /// </summary>
        public bool IsUseButtonPanel
        {
            get { return isUseButtonPanel; }
            set
            {
                isUseButtonPanel = value;
                // Uses only this flag. InitializeProc later recomputes the visibility together
                // with check.IsUse.
                this.panelButton.Visible = value;
            }
        }

        /// <summary>
        /// 右クリックメニューを使うか
        /// </summary>
        public bool IsUseContextMenu
        {
            get { return isUseContextMenu; }
            set
            {
                isUseContextMenu = value;
                // Attaches or detaches the menu immediately. InitializeProc applies the same flag
                // again.
                this.ultraGridDataList.ContextMenuStrip = value ? this.contextMenuStrip1 : null;
            }
        }

        /// <summary>
        /// 他のユーザーが使用中のデータも一覧するか
        /// </summary>
        public bool IsInUseReadable
        {
            get { return isInUseReadable; }
            set
            {
                // Stored for InitializeProc and passed to the collection at once when ready.
                isInUseReadable = value;
                if (IsReady)
                {
                    this.mahoujinDataCollection.IsInUseReadable = value;
                }
            }
        }

        /// <summary>
        /// 原価データの取込み元として使う一覧か
        /// </summary>
        public bool IsGenkaDataImport
        {
            get { return isGenkaDataImport; }
            set { isGenkaDataImport = value; }
        }

        /// <summary>
        /// 選択データのプロパティを右に表示するか
        /// </summary>
        public bool PropertyPanelVisible
        {
            get { return propertyPanelVisible; }
            set
            {
                // Only shows or hides the pane. Its content is filled on the next selection
                // change.
                propertyPanelVisible = value;
                this.userControlDataProperty1.Visible = value;
            }
        }

        /// <summary>
        /// 行のツールチップを表示するか
        /// </summary>
        public bool ToolTipVisible
        {
            get { return toolTipVisible; }
            set
            {
                // Applies the new setting to the tooltip at once.
                toolTipVisible = value;
                SetTooltipEnabled();
            }
        }

        /// <summary>
        /// 旧データのストレージ（LambdaStorage 以外ならファイルではなくストレージのメタ情報を一覧）
        /// </summary>
        [Browsable(false)]
        public IStorage Storage
        {
            // Write-only. The value is kept for InitializeProc and forwarded immediately when
            // ready.
            set
            {
                storage = value;
                if (IsReady)
                {
                    this.mahoujinDataCollection.Storage = value;
                }
            }
        }

        /// <summary>
        /// 開いているデータのデータマネージャー（そのデータは開いている内容で一覧します）
        /// </summary>
        [Browsable(false)]
        public DataManager DataManager
        {
            get { return dataManager; }
            set
            {
                // Stored for ListUp, which passes it on at every rebuild, and forwarded
                // immediately when ready.
                dataManager = value;
                if (IsReady)
                {
                    this.mahoujinDataCollection.DataManager = value;
                }
            }
        }

        /// <summary>
        /// プログラムが決める絞り込み
        /// </summary>
        [Browsable(false)]
        public FilterManager SystemFilter
        {
            // Both filter managers are created with the control and no shown code replaces them,
            // so callers can keep references to them.
            get { return systemFilter; }
        }

        /// <summary>
        /// ユーザーが選ぶ絞り込み
        /// </summary>
        [Browsable(false)]
        public FilterManager UserFilter
        {
            get { return userFilter; }
        }
        #endregion

        #region 操作
        /// <summary>
        /// 一覧を読み直します（選択中のファイルは選択し直します）。
        /// </summary>
        public void Redraw()
        {
            // Paths are captured before ListUp so the selection can be restored by path once the
            // rows are rebuilt. Files no longer listed are simply not selected again.
            List<string> selected = this.SelectDatas;
            ListUp();
            // With nothing selected beforehand the setter is skipped, so whatever selection the
            // rebuild left is kept.
            if (selected.Count > 0)
            {
                this.SelectDatas = selected;
            }
        }

        /// <summary>
        /// ファイル名の魔法陣データ
        /// </summary>
        public MahoujinData GetMahoujinData(string fileName_)
        {
            // Returns null before InitializeProc. Otherwise it looks the file up through the
            // collection's indexer.
            return IsReady ? this.mahoujinDataCollection[fileName_] : null;
        }

        /// <summary>
        /// 全行の選択・選択解除
        /// </summary>
        public void AllRowSelect(bool select_)
        {
            // Deselecting clears the selected collection in one step. Selecting marks every row
            // one by one.
            if (!select_)
            {
                this.ultraGridDataList.Selected.Rows.Clear();
                return;
            }
            foreach (UltraGridRow row in this.ultraGridDataList.Rows)
            {
                row.Selected = true;
            }
        }

        /// <summary>
        /// 全行のチェック・チェック解除
        /// </summary>
        public void AllCheck(bool check_)
        {
            // Does nothing when the check column is not in use.
            if (!this.check.IsUse)
            {
                return;
            }
            foreach (UltraGridRow row in this.ultraGridDataList.Rows)
            {
                row.Cells[this.check.Key].Value = check_;
            }
            // UpdateData commits the changed cell values from the grid to its data source.
            this.ultraGridDataList.UpdateData();
        }

        /// <summary>
        /// 選択中の行のチェックを変えます。
        /// </summary>
        public void AllSelectedRowCheckChange(bool check_)
        {
            // Same as AllCheck, but only the selected rows are changed.
            if (!this.check.IsUse)
            {
                return;
            }
            foreach (UltraGridRow row in this.ultraGridDataList.Selected.Rows)
            {
                row.Cells[this.check.Key].Value = check_;
            }
            this.ultraGridDataList.UpdateData();
        }

        /// <summary>
        /// 列設定をプログラムのフォルダの COLUMNSETTING_FILENAME から読みます。
        /// </summary>
        public void LoadColumnSetting()
        {
            // The path is under the application's startup folder, so every instance of this
            // control reads and writes the same file.
            this.dataListColumnSettings1.LoadColumnSetting(Path.Combine(Application.StartupPath, COLUMNSETTING_FILENAME));
        }

        /// <summary>
        /// 列設定をプログラムのフォルダの COLUMNSETTING_FILENAME に保存します。
        /// </summary>
        public void SaveColumnSetting()
        {
            this.dataListColumnSettings1.SaveColumnSetting(Path.Combine(Application.StartupPath, COLUMNSETTING_FILENAME));
        }

        /// <summary>
        /// 保存された列設定の列キー oldKey_ を newKey_ に読み替えます（列名を変えた版への移行）。
        /// </summary>
        public static void GridSettingFileFix(string newKey_, string oldKey_)
        {
            // Static, so it can run before any list exists. It stops if the file cannot be loaded,
            // if newKey_ already exists, or if oldKey_ is absent, so calls after the first rename
            // change nothing.
            ColumnSettingForSave columnSetting = new ColumnSettingForSave();
            columnSetting.FileName = Path.Combine(Application.StartupPath, COLUMNSETTING_FILENAME);
            if (!columnSetting.Load<ColumnSettingForSave>(ref columnSetting))
            {
                return;
            }
            if (columnSetting[newKey_] != null)
            {
                return;
            }
            ColumnSettingForSaveItem item = columnSetting[oldKey_];
            if (item != null)
            {
                item.Key = newKey_;
                columnSetting.Save<ColumnSettingForSave>();
            }
        }

        /// <summary>
        /// ツールチップの表示設定を反映します。
        /// </summary>
        public void SetTooltipEnabled()
        {
            // The grid's tooltip shows the select-check button's caption only when tooltips are on
            // and the check column is in use. Otherwise an empty text is set.
            this.toolTip1.Active = this.toolTipVisible;
            this.toolTip1.SetToolTip(this.ultraGridDataList, this.toolTipVisible && this.check.IsUse ? this.buttonSelectCheck.Text : "");
        }

        /// <summary>
        /// Moves the chooser into a temporary modal form, then takes it back out before the using
        /// block disposes the form, so the same chooser can be shown again. It is returned to its
        /// previous parent if it had one.
        /// </summary>
        private void ShowColumnChooser()
        {
            this.ultraGridColumnChooser1.SourceGrid = this.ultraGridDataList;
            using (Form form = new Form())
            {
                form.Text = "列の選択";
                form.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                form.StartPosition = FormStartPosition.CenterParent;
                form.Size = new Size(220, 300);
                Control parent = this.ultraGridColumnChooser1.Parent;
                this.ultraGridColumnChooser1.Dock = DockStyle.Fill;
                this.ultraGridColumnChooser1.Visible = true;
                form.Controls.Add(this.ultraGridColumnChooser1);
                form.ShowDialog(this.FindForm());
                form.Controls.Remove(this.ultraGridColumnChooser1);
                this.ultraGridColumnChooser1.Visible = false;
                if (parent != null)
                {
                    parent.Controls.Add(this.ultraGridColumnChooser1);
                }
            }
        }

        /// <summary>
        /// 行のファイル名（フルパス）
        /// </summary>
        private string RowFileName(UltraGridRow row_)
        {
            // A null cell yields an empty string, so callers always get a string to compare
            // against paths.
            object value = row_.Cells[this.fullPathName.Key].Value;
            return value == null ? "" : value.ToString();
        }
        #endregion

        #region イベント
        private void ultraGridDataList_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (DoubleClickDataSelected != null)
            {
                DoubleClickDataSelected(this);
            }
        }

        private void ultraGridDataList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && this.ultraGridDataList.Selected.Rows.Count > 0)
            {
                // Marking Enter as handled stops the grid from processing the key further. The
                // second KeyDown handler still forwards the key to this control.
                e.Handled = true;
                if (DoubleClickDataSelected != null)
                {
                    DoubleClickDataSelected(this);
                }
            }
        }

        private void ultraGridDataList_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Only the first selected row is shown. While the pane is hidden, selection changes do
            // not refresh it.
            if (this.propertyPanelVisible && this.ultraGridDataList.Selected.Rows.Count > 0)
            {
                this.userControlDataProperty1.FileName = RowFileName(this.ultraGridDataList.Selected.Rows[0]);
                this.userControlDataProperty1.PropertySet();
            }
        }

        private void buttonSelectCheck_Click(object sender, EventArgs e)
        {
            // Ticks the check on the selected rows only.
            AllSelectedRowCheckChange(true);
        }

        private void buttonAllCheck_Click(object sender, EventArgs e)
        {
            // Ticks the check on every row.
            AllCheck(true);
        }

        private void buttonAllUnCheck_Click(object sender, EventArgs e)
        {
            // Clears the check on every row.
            AllCheck(false);
        }
        #endregion
    }
}
