/*
 * Implements the base data-open dialog: a folder tree docked on the left drives a data list grid
 * that fills the rest of the form, and toolbar tools act on the current folder and selection. Load
 * links the tree to the list, feeds the list from the DataManager's load storage, builds a single
 * version filter and fills the filter combo. Shown restores the saved dock layout and sets which
 * tools are visible. Delete, recycle and empty operations reload the TrashBoxClass first, then
 * rebuild its info and save it in a finally block. After most actions the Open, StatusEdit and
 * Delete enabled states are recomputed from the number of selected data files. Owners plug in the
 * search, option and setting-reset behaviour through the public delegates, and FormClosed saves
 * the column, trash box and dock settings.
 */
#region ================================================== using句  ==================================================
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.MahoujinCipher;
using JalvaTia.VelsaLia;
using System.IO;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;
using Microsoft.VisualBasic;
#endregion




namespace JalvaTia.Lambda {
    /// <summary>
    /// オープンダイアログの基底クラス
    /// </summary>
    public class FormOpenBase : FormBase {
#region ================================================== デリゲート  ==================================================
        /// <summary>
        /// DockPaneの設定を取得するデリゲート
        /// </summary>
        public delegate bool InvokeDockPaneReset(FormOpenBase openForm_);

        /// <summary>
        /// ルートディレクトリ変更デリゲート
        /// </summary>
        /// <returns></returns>
        public delegate string RootDirectoryResetHandler();

        /// <summary>
        /// オプションを設定デリゲート
        /// </summary>
        public delegate void InvokeOptionSet();

        /// <summary>
        /// SearchFormShow表示デリゲート
        /// </summary>
        public delegate void InvokeSearchFormShow();


        /// <summary>
        /// OptionFormShow表示デリゲート
        /// </summary>
        public delegate void InvokeOptionFormShow();

        /// <summary>
        /// ultraSettingを再読み込みするためのデリゲート
        /// </summary>

        public delegate bool InvokeUltraSettingReset();

        /// <summary>
        /// オプション設定後の処理を行うためのデリゲート
        /// </summary>
        public FormOpenBase.InvokeOptionSet OptionSet;

        /// <summary>
        /// ユーザーフィルター設定画面を表示するためのイベント
        /// </summary>
        public FormOpenBase.InvokeSearchFormShow SearchFormShow;

        /// <summary>
        /// オプション設定画面を表示するためのイベント
        /// </summary>
        public FormOpenBase.InvokeOptionFormShow OptionFormShow;


        /// <summary>
        /// ultraSettingを再読み込みするためのデリゲート
        /// </summary>
        public FormOpenBase.InvokeUltraSettingReset UltraSettingReset;

        /// <summary>
        /// DockPaneの設定を取得するデリゲートを定義
        /// </summary>
        public FormOpenBase.InvokeDockPaneReset DockPaneReset;
#endregion

        #region ================================================== フィールド  ==================================================
        /// <summary>
        /// Backing field for IsTrashBoxVisible; the property setter also copies the value into the
        /// folder tree's IsDeleteMode, so the two stay in step only when set through the property.
        /// </summary>
        private bool isTrashBoxVisible;
        /// <summary>
        /// Decides whether Load creates the trash box, whether the Delete tool is shown, and
        /// whether FileDeleteProc, FolderDeleteProc and the DeleteFolder menu items do anything at
        /// all.
        /// </summary>
        private bool canFileDelete;
        /// <summary>
        /// Controls the Folder and TreePop tool visibility at Shown (together with canFileDelete)
        /// and the CreateFolder enabled state when those menus drop down.
        /// </summary>
        private bool canFolderCreate;
        private string workDirectory;
        /// <summary>
        /// Must be assigned before Load runs, because Load reads StorageForLoad and Ban from it;
        /// Product drives the extra checks on Open and FilePath drives the option dialog's
        /// directory lock.
        /// </summary>
        private DataManager dataManager;
        /// <summary>
        /// Stays null unless canFileDelete was true when Load ran; every trash operation calls Load
        /// on it again first so it reflects the file on disk.
        /// </summary>
        private TrashBoxClass trashBox;
        /// <summary>
        /// Assigned by the owner or subclass; PropertyDialogShowProc uses it without creating one,
        /// and UltraSettingResetProc resets it only when it is set.
        /// </summary>
        private DialogPropertyEditBase propertyDialog;
        /// <summary>
        /// When true the dialog browses the old-data folder: columns are hidden, the version filter
        /// upper bound drops to "Ban - 0.0", name checks run on Open and the version check is
        /// skipped.
        /// </summary>
        bool isOldWorkDirectory;
        /// <summary>
        /// Read once in Load: widens the version filter's lower bound to the previous Ban string
        /// instead of the current one.
        /// </summary>
        bool isShowOldBanData;
        /// <summary>
        /// Defaults to true so the version filter reaches "Ban - 99.99"; false caps the upper bound
        /// at "Ban - 0.0", the same as the old-folder mode.
        /// </summary>
        bool isShowNewData=true;
        /// <summary>
        /// When true Load adds the "Base" system filter item with no Version detail, so no version
        /// limit applies.
        /// </summary>
        bool isAllDataShow;
        /// <summary>
        /// Chooses at Shown whether the property tool or the StatusEdit tool is visible, and is
        /// passed to the property dialog before it opens.
        /// </summary>
        bool isStatusEditable;
        /// <summary>
        /// Path of the default dock layout next to the executable; DefaultSettingSave writes it and
        /// DefaultSettingLoad reads it when settings are reset.
        /// </summary>
        private  string defaultSettingFileName = Path.Combine(Application.StartupPath, "ultraDockManagerDefault2.xml");
        /// <summary>
        /// File name of the dock layout saved on close and read at Shown; it lives in the startup
        /// folder, not in a per-user location.
        /// </summary>
        private const string DOCKSETTING_OPEN = "DockSetting_Open.xml";
        /// <summary>
        /// Key of the dockable pane holding the folder tree; it has to match the Key given to
        /// dockableControlPane1 in InitializeComponent or the ControlPanes lookups fail.
        /// </summary>
        private const string DOCKPANECONT_FOLDER = "FolderTree";

        #endregion

        #region ================================================== プロパティ  ==================================================
        #region ========== productTypeに伴うプロパティ ==========
        /// <summary>
        /// ごみ箱の表示設定
        /// </summary>
        [Category("Lambda Original")]
        public bool IsTrashBoxVisible { get { return this.isTrashBoxVisible; } set { this.isTrashBoxVisible = value; this.userControlFolderTree.IsDeleteMode = value; } }

        /// <summary>
        /// データの削除を可能にするかの設定
        /// </summary>
        [Category("Lambda Original")]
        public bool CanFileDelete { get { return this.canFileDelete; } set { this.canFileDelete = value; } }

        /// <summary>
        /// フォルダの作成を可能にするかの設定
        /// </summary>
        [Category("Lambda Original")]
        public bool CanFolderCreate { get { return this.canFolderCreate; } set { this.canFolderCreate = value; } }
        #endregion

        #region ========== メッセージ、コントロールをエクスポートするプロパティ ==========
        /// <summary>
        /// 選択されているデータファイル一覧を表示
        /// </summary>
        [Browsable(false)]
        public List<string> SelectDatas { get { return this.userControlDataList1.SelectDatas; } }

        /// <summary>
        /// 指定したファイルのデータを取得
        /// </summary>
        public MahoujinData GetMahoujinData(string fileName_) {
            // Delegates to the data list, which owns the loaded rows; the form keeps no data of
            // its own.
            return this.userControlDataList1.GetMahoujinData(fileName_);
        }

        /// <summary>
        /// メッセージマネージャーを子コントロールに設定
        /// </summary>
        protected override void MessageManagerSet() {
            // Only the folder tree receives the message manager here; the form itself calls
            // MessageMan directly for its own messages.
            this.userControlFolderTree.MessageMan = this.MessageMan;
        }

        #endregion

        #region ========== 標準プロパティ ==========
        /// <summary>
        /// 作業フォルダとなるディレクトリ名
        /// </summary>
        [Browsable(false)]
        public string WorkDirectory { get { return this.workDirectory; } set { 
            // The folder tree's RootDirectoryReset request is routed to this form's own
            // RootDirectoryReset event through RootDirectoryResetProc, but the hook is added only
            // when the event already has a subscriber at the time of assignment.
            try {
                if (this.RootDirectoryReset != null) {
                    this.userControlFolderTree.RootDirectoryReset += new UserControlFolderTree.RootDirectoryResetHandler(this.RootDirectoryResetProc);
                }
                this.workDirectory = value;
                // Setting the tree's WorkDirectory is what reloads the tree for the new root; the
                // stored field alone changes nothing on screen.
                this.userControlFolderTree.WorkDirectory = workDirectory;
            } catch (System.Exception e) {
                // Rethrows the same exception unchanged, so callers such as OptionFormShowProc see
                // the original failure.
                throw;
            }
        } } 

        /// <summary>
        /// データマネージャー
        /// </summary>
        [Browsable(false)]
        public DataManager DataManager { get { return this.dataManager; } set { this.dataManager = value; } }


        /// <summary>
        /// ごみ箱
        /// </summary>
        [Browsable(false)]
        public TrashBoxClass TrashBox { get { return this.trashBox; } set { this.trashBox = value; } }

        /// <summary>
        /// プロパティダイアログ
        /// </summary>
        [Browsable(false)]
        public DialogPropertyEditBase PropertyDialog { get { return this.propertyDialog; } set { this.propertyDialog = value; } }

        /// <summary>
        /// ReadOnly属性のフォルダが選択されているかどうか
        /// </summary>
        [Browsable(false)]
        public bool IsReadOnlyDirectory { get { return this.userControlFolderTree.IsReadOnlyDirectory; } }

        /// <summary>
        /// Current属性が現在使用中か、ユーザが選択した以外を読み込み専用とするかの設定
        /// </summary>
        [Category("Lambda Original")]
        public bool IsOldWorkDirectory
        {
            // Switching modes relabels the tree root, tells the tree to treat folders the old-data
            // way and turns seven list columns off (or back on) in one step.
            get { return this.isOldWorkDirectory; }
            set {
                this.isOldWorkDirectory = value;
                this.userControlFolderTree.RootNodeCaption = isOldWorkDirectory ? "旧データフォルダ" : "作業フォルダ";
                this.userControlFolderTree.IsOldWorkDirectory = value;
                // Each IsUse flag is the inverse of the mode: in the old-data folder the status,
                // memo, version, size and three time columns are not used; the CSV and print
                // output follow these same flags.
                this.userControlDataList1.Status.IsUse = !value;
                this.userControlDataList1.Memo.IsUse = !value;
                this.userControlDataList1.DataVersion.IsUse = !value;
                this.userControlDataList1.FileSize.IsUse = !value;
                this.userControlDataList1.LastAccessTime.IsUse = !value;
                this.userControlDataList1.LastWriteTime.IsUse = !value;
                this.userControlDataList1.CreationTime.IsUse = !value;
            }
        }

        /// <summary>
        /// Only consulted by Load, so changing it after the form has loaded has no effect on the
        /// current filter.
        /// </summary>
        [Category("Lambda Original")]
        public bool IsShowOldBanData { get { return this.isShowOldBanData; } set { this.isShowOldBanData = value; } }

        /// <summary>
        /// Also only read by Load when the version filter is built.
        /// </summary>
        [Category("Lambda Original")]
        public bool IsShowNewData { get { return this.isShowNewData; } set { this.isShowNewData = value; } }

        /// <summary>
        /// Also only read by Load.
        /// </summary>
        [Category("Lambda Original")]
        public bool IsAllDataShow { get { return this.isAllDataShow; } set { this.isAllDataShow = value; } }

        /// <summary>
        /// Read at Shown for tool visibility and again each time the property dialog opens.
        /// </summary>
        [Category("Lambda Original")]
        public bool IsStatusEditable { get { return this.isStatusEditable; } set { this.isStatusEditable = value; } }
        #endregion

        #endregion

        #region ================================================== イベント  ==================================================
        /// <summary>
        /// Raised only indirectly: the folder tree asks for a new root through
        /// RootDirectoryResetProc, which forwards to whoever subscribed here.
        /// </summary>
        public event RootDirectoryResetHandler RootDirectoryReset;
        #endregion

        #region ================================================== コントロールイベント  ==================================================
        /// <summary>
        /// Returns the subscriber's directory string, or an empty string when nobody is subscribed
        /// so the tree still gets a non-null answer.
        /// </summary>
        private string RootDirectoryResetProc() {
            if (RootDirectoryReset != null) {
                return RootDirectoryReset();
            }
            return "";
        }
        #endregion

        #region ================================================== コンストラクタ  ==================================================

        /// <summary>
        /// InitializeComponent sets MultiSelect to true, and the next line overrides it, so the
        /// base dialog opens one data file at a time.
        /// </summary>
        public FormOpenBase() {
            this.InitializeComponent();
            this.userControlDataList1.MultiSelect = false;
            // Hooks the column chooser inside the data list so the popup that hosts it closes when
            // focus moves away.
            this.userControlDataList1.ultraGridColumnChooser1.Leave+=new System.EventHandler(this.ultraGridColumnChooser1_Leave);
            // Any cell edit in the grid can change which rows count as selected, so it reuses the
            // folder-selected handler to recompute Open and StatusEdit.
            this.userControlDataList1.ultraGridDataList.AfterCellUpdate += new CellEventHandler(ultraGridDataList_AfterCellUpdate);
            this.SetTooltipEnabled();
            // These three tools start disabled; Shown and BeforeToolDropdown decide their real
            // enabled state once the permissions are known.
            this.ultraToolbarsManager1.Tools["Folder"].SharedProps.Enabled = false;
            this.ultraToolbarsManager1.Tools["CreateFolder"].SharedProps.Enabled = false;
            this.ultraToolbarsManager1.Tools["StatusEdit"].SharedProps.Enabled = false;
        }

        /// <summary>
        /// Passes the grid as sender; the folder-selected handler ignores its sender, so any value
        /// works.
        /// </summary>
        void ultraGridDataList_AfterCellUpdate(object sender, CellEventArgs e) {
            this.userControlFolderTree_AfterFolderSelected(sender);
        }

        /// <summary>
        /// Leave fires as focus moves between parts of the chooser too, so the popup is closed only
        /// when the chooser itself no longer has focus.
        /// </summary>
        private void ultraGridColumnChooser1_Leave(object sender, System.EventArgs e) {
            if (userControlDataList1.ultraGridColumnChooser1.Focused) return;
            this.ultraPopupControlContainer1.Close();
        }

        #endregion

        #region ================================================== 親関数  ==================================================
        /// <summary>
        /// FormClosing 前のControl位置決め
        /// </summary>
        protected override void BeforeLoadFormSetting() {
            // Runs the base setup first, then applies the shared minimum-size and size adjustments
            // for this form.
            base.BeforeLoadFormSetting();
            Utility.FormMinimumSizeChange(this);
            Utility.FormSizeChange(this);
        }

        #endregion


        #region ================================================== ユーザ関数  ==================================================
        /// <summary>
        /// このフォームのLoad時の動作を記述します
        /// </summary>
        private void FormOpen_Load(object sender, System.EventArgs e) {
            // All docking and toolbar containers are suspended together and resumed in the finally
            // block, so the many changes below cause one layout pass instead of many.
            try {
                this.SuspendLayout();
                this.ultraDockManager1.BeginInit();
                this.windowDockingArea2.SuspendLayout();
                this.dockableWindow1.SuspendLayout();
                this.ultraToolbarsManager1.BeginInit();
                this.Form1_Fill_Panel.SuspendLayout();
                try {

                    // Scales the designer width (150 in InitializeComponent) by the screen DPI
                    // over 96; at 144 DPI it becomes 150 * 144 / 96 = 225.
                    this.ultraToolbarsManager1.Tools["フィルタ選択"].SharedProps.Width = (int)(this.ultraToolbarsManager1.Tools["フィルタ選択"].SharedProps.Width * System.Drawing.Graphics.FromHwnd(this.Handle).DpiX / 96);

                    // Linking the tree to the list is what lets a folder selection refill the list
                    // with that folder's data files.
                    this.userControlFolderTree.DataListControl = this.userControlDataList1;

                    // The file extension filter is set only when the load storage is a
                    // LambdaStorage; other storage types leave FileExtention as the designer's
                    // null.
                    if ((this.dataManager.StorageForLoad as LambdaStorage) != null) {
                        this.userControlDataList1.FileExtention = LambdaMainProperty.Extention;
                    }

                    // Column settings are initialized before the storage is attached, and
                    // LoadColumnSetting runs after, so saved column choices override the defaults.
                    this.userControlDataList1.dataListColumnSettings1.Initialize();
                    this.userControlDataList1.PropertyPanelVisible = true;
                    this.userControlDataList1.Storage = this.dataManager.StorageForLoad;
                    this.userControlDataList1.DataManager = this.dataManager;
                    // The trash box is created and loaded only when deletion is allowed; code
                    // paths that need it otherwise find it null.
                    if (this.canFileDelete) {
                        this.trashBox = new TrashBoxClass();
                        this.trashBox.Load<TrashBoxClass>(ref this.trashBox);
                    }

                    this.userControlDataList1.LoadColumnSetting();



                    // The system filter is rebuilt from scratch with one item keyed "Base"; any
                    // earlier system filter items are dropped.
                    this.userControlDataList1.SystemFilter.FilterItems.Clear();
                    FilterItem item = new FilterItem();
                    item.Caption = "Base";
                    item.Key = "Base";
                    if (!this.isAllDataShow) {

                        FilterDetail detail = new FilterDetail();
                        detail.Key = "Version";
                        detail.Enabled = true;
                        detail.DataType = FilterDataType.Version;
                        // Upper bound: with a Ban text B it is "B - 99.99" normally, or "B - 0.0"
                        // when in the old folder or when new data is hidden;
                        // Utility.VersionStringConvert turns the text into the integer bound.
                        detail.IntMax = Utility.VersionStringConvert(this.dataManager.Ban + " - " + ((this.isOldWorkDirectory || !isShowNewData) ? "0.0" : "99.99"));
                        // Lower bound: "B - 0.0" for the current Ban, or the previous Ban string
                        // with " - 0.0" when IsShowOldBanData is set.
                        detail.IntMin = Utility.VersionStringConvert((this.isShowOldBanData ? Utility.GetBeforeBanString(this.dataManager.Ban) : this.dataManager.Ban) + " - 0.0");
                        item.FilterDetails.Add(detail);
                    }
                    this.userControlDataList1.SystemFilter.FilterItems.Add(item);

                    // The filter combo is filled only after the data list and its user filter are
                    // ready, because it reads UserFilter.FilterItems.
                    this.FilterComboSet();



                } finally {
                    this.ultraDockManager1.EndInit();
                    this.windowDockingArea2.ResumeLayout(false);
                    this.dockableWindow1.ResumeLayout(false);
                    this.ultraToolbarsManager1.EndInit();
                    this.Form1_Fill_Panel.ResumeLayout(false);
                    this.ResumeLayout(false);
                }

            } catch (System.Exception) {
            }
            this.Refresh();
            if (!this.DesignMode) {
                // Growing the height by one pixel outside the designer forces another resize pass
                // after the layout was resumed.
                this.Height++;
            }
        }

        /// <summary>
        /// FormShownイベント
        /// </summary>
        private void FormOpenBase_Shown(object sender, EventArgs e) {
            // Layout work that needs the form's real size (dock layout, tool states) runs here
            // rather than in Load.
            try {
                try {
                    this.ultraDockManager1.BeginInit();
                    this.windowDockingArea2.SuspendLayout();
                    this.dockableWindow1.SuspendLayout();
                    this.ultraToolbarsManager1.BeginInit();
                    this.Form1_Fill_Panel.SuspendLayout();
                    this.SuspendLayout();
                    // The dock layout is restored first so the tool and pane changes below apply
                    // to the restored panes.
                    this.DockSettingLoad();
                    // Delete is shown only when deletion is allowed and always starts disabled;
                    // ToolClick and BeforeToolDropdown enable it once rows are selected.
                    this.ultraToolbarsManager1.Tools["Delete"].SharedProps.Visible = canFileDelete;
                    this.ultraToolbarsManager1.Tools["Delete"].SharedProps.Enabled = false;

                    this.ultraToolbarsManager1.Tools["DeleteFolder"].SharedProps.Enabled = this.canFileDelete;
                    // The folder menu and the tree context menu are visible when either creating
                    // or deleting folders is allowed, since both hold CreateFolder and
                    // DeleteFolder.
                    this.ultraToolbarsManager1.Tools["Folder"].SharedProps.Visible = (this.canFolderCreate || this.canFileDelete) ;
                    this.ultraToolbarsManager1.Tools["TreePop"].SharedProps.Visible = (this.canFolderCreate || this.canFileDelete) ;

                    // The three check tools follow whether the data list's Check column is in use.
                    this.ultraToolbarsManager1.Tools["全てチェックON"].SharedProps.Visible = this.userControlDataList1.Check.IsUse;
                    this.ultraToolbarsManager1.Tools["全てチェックOFF"].SharedProps.Visible = this.userControlDataList1.Check.IsUse;
                    this.ultraToolbarsManager1.Tools["選択データチェックON"].SharedProps.Visible = this.userControlDataList1.Check.IsUse;
                    

                    // Selects the initial tree node before tool states are computed, so the
                    // following call sees the list for that folder.
                    this.userControlFolderTree.SelectNodeInitialize();
                    // Property and StatusEdit share one handler; only one of them is shown,
                    // depending on isStatusEditable.
                    this.ultraToolbarsManager1.Tools["property"].SharedProps.Visible = !this.isStatusEditable;
                    this.ultraToolbarsManager1.Tools["StatusEdit"].SharedProps.Visible = this.isStatusEditable;

                    
                    // Called with a null sender to compute Open, StatusEdit and list-output
                    // enabled states for the initial folder.
                    this.userControlFolderTree_AfterFolderSelected(null);
                    this.userControlDataList1.Focus();

                    //ｺﾝﾄﾛｰﾙ再表示
                    this.ultraDockManager1.HideAll();
                    // Hiding and showing every pane makes the dock manager lay the panes out again
                    // with the restored sizes.
                    this.ultraDockManager1.ShowAll();
                } finally {
                    this.ultraDockManager1.EndInit();
                    this.windowDockingArea2.ResumeLayout(false);
                    this.dockableWindow1.ResumeLayout(false);
                    this.ultraToolbarsManager1.EndInit();
                    this.Form1_Fill_Panel.ResumeLayout(false);
                    this.ResumeLayout(false);
                    // Invalidate plus Refresh repaints the whole form once all containers have
                    // resumed.
                    this.Invalidate();
                    this.Refresh();
                }

            } catch (System.Exception) {
            }
            if (!this.DesignMode) {
                this.Height++;
            }
            
            // A second hide/show runs after the height nudge so the panes are laid out against the
            // final size.
            this.ultraDockManager1.HideAll();
            this.ultraDockManager1.ShowAll();

        }

        /// <summary>
        /// 終了前処理
        /// </summary>
        private void FormOpenBase_FormClosed(object sender, FormClosedEventArgs e) {
            // Closing order: close the popup, save list columns, save the trash box when it
            // exists, then save the dock layout; any failure is discarded so closing always
            // completes.
            try {
                this.ultraPopupControlContainer1.Close();
                this.userControlDataList1.SaveColumnSetting();
                if(this.trashBox!=null)this.trashBox.Save<TrashBoxClass>();
                this.DockSettingSave();
            } catch (System.Exception ex) {
            }
        }

        /// <summary>
        /// Dockの設定の初期化読込
        /// </summary>
        private void DockSettingLoad() {
            // A missing layout file, or one smaller than 100 bytes, is treated as unusable and the
            // dock manager falls back to LoadComponentSettings under its SettingsKey.
            try {
                String fileName = Path.Combine(Application.StartupPath, DOCKSETTING_OPEN);
                FileInfo info = new FileInfo(fileName);
                if (!info.Exists || info.Length < 100) {
                    this.ultraDockManager1.LoadComponentSettings();
                } else {
                    this.ultraDockManager1.LoadFromXML(fileName);
                }
                // The folder pane's size limits are applied after every layout load, because a
                // loaded layout can carry any size.
                UtilityDockMan.DockPaneLimitSizeSet(this, this.ultraDockManager1.ControlPanes[DOCKPANECONT_FOLDER].DockAreaPane);
                // Dock tooltips follow the same configuration flag as the rest of the form.
                UtilityDockMan.SetTooltipEnable(this.ultraDockManager1, ConfigManager.GetInstance().Setting.IsTooltipShow);

            } catch (System.Exception ex) {
            }
        }

        /// <summary>
        /// Dockの設定の保存
        /// </summary>
        private void DockSettingSave() {
            // Writes the current layout to the startup folder; a failed write is discarded and the
            // next Shown falls back to component settings.
            try {
                String fileName = Path.Combine(Application.StartupPath, DOCKSETTING_OPEN);
                this.ultraDockManager1.SaveAsXML(fileName);
            } catch (System.Exception ex) {
            }
        }

        /// <summary>
        /// ツールクリックイベント
        /// </summary>
        protected virtual void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e) {
            // The list's tooltips are switched off while the tool runs and restored in the finally
            // block, so dialogs opened by a tool do not get list tooltips over them.
            var isShow_tooltip_list = this.userControlDataList1.ToolTipVisible;

            this.userControlDataList1.ToolTipVisible = false;

            try{
                // Every tool except ViewSet closes the column chooser popup; ViewSet toggles it
                // instead.
                if (e.Tool.Key != "ViewSet") this.ultraPopupControlContainer1.Close();

                switch (e.Tool.Key) {
                    case "Cancel":
                        this.DialogResult = DialogResult.Cancel;
                        break;
                    case "Open":
                        // Open does nothing while the trash box is selected; the return skips the
                        // enabled-state refresh at the end, but the finally block still restores
                        // tooltips.
                        if (this.userControlFolderTree.IsTrashBox()) {
                            return;
                        }
                        // With no selection Open just breaks, so only the enabled-state refresh
                        // runs.
                        if (this.userControlDataList1.SelectDatas.Count <= 0) {
                            break;
                        }

                        //旧データ更新
                        if (this.isOldWorkDirectory) {
                            if (!this.NameCheck()) {
                                return;
                            };
                        }


                        // 現価計算で現価割合が1以上のものが含まれる場合、
                        if (this.dataManager.Product == ProductType.Soukyaku) {
                            if (this.BeforeCheckGenka()) {
                                return;
                            }
                        }

                        // 法定調書で税務署が未指定、金融機関が未指定、署がマスタにないデータが含まれる場合、
                        if (this.dataManager.Product == ProductType.ptHotei) {
                            if (this.BeforeCheckHotei()) {
                                return;
                            }
                        }




                        // The version check runs last; it is skipped in the old-data folder.
                        if (!this.CheckVersion()) {
                            return;
                        }

                        // DialogResult OK is set before Close, so the caller reads OK and then
                        // uses SelectDatas.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                        break;
                    case "ViewSet":
                        if (this.ultraPopupControlContainer1.IsDisplayed) {
                            this.ultraPopupControlContainer1.Close();
                        } else {
                            // The popup content is reassigned on every open, then it is shown just
                            // below the tool: at X = tool left and Y = tool top plus tool height.
                            this.ultraPopupControlContainer1.PopupControl = this.userControlDataList1.ultraGridColumnChooser1;
                            this.ultraPopupControlContainer1.Show(
                                new Point(e.Tool.Bounds.Location.X, e.Tool.Bounds.Y + e.Tool.Bounds.Height)
                                );
                            this.userControlDataList1.ultraGridColumnChooser1.Focus();
                        }
                        break;
                    case "CreateFolder":
                        try {
                            // Folder creation errors are shown with the selected directory and the
                            // exception details instead of propagating.
                            this.userControlFolderTree.NewFolderAdd();
                        } catch (System.Exception ex1) {
                            MessageMan.MessageShow("M26", this.userControlFolderTree.SelectDirectory, new LambdaException("", ex1).GetExceptionDetailString());
                        }
                        break;
                    case "DeleteFolder":
                        this.FolderDeleteProc();
                        break;
                    case "Search":
                        // Search and Option only work when the owner has assigned these delegates;
                        // otherwise the tools do nothing.
                        if (this.SearchFormShow != null) this.SearchFormShow();
                        break;
                    case "Option":
                        if (this.OptionFormShow != null) this.OptionFormShow();
                        // After the option dialog, tooltips are reapplied from configuration and
                        // the saved value is refreshed so the finally block does not restore the
                        // old setting.
                        this.SetTooltipEnabled();
                        isShow_tooltip_list = this.userControlDataList1.ToolTipVisible;

                        break;
                    case "Delete":
                        this.FileDeleteProc();
                        break;
                    case "Recycle":
                        this.FileRecycleProc();
                        break;
                    case "MakeEmpty":
                        this.TrashBoxEmpty();
                        break;
                    case "property":
                    case "StatusEdit":
                        // Property and StatusEdit both go through PropertyDialogShowProc;
                        // isStatusEditable decides what the dialog allows.
                        this.PropertyDialogShowProc();
                        break;
                    case "ListPrint":
                        // The wait cursor covers building the DataSet and the subclass preview,
                        // and is reset in finally even if either throws.
                        this.Cursor = Cursors.WaitCursor;
                        try {
                            DataSet _dataSet = new DataSet();
                            this.MakeDataSet(_dataSet);
                            // The base DataListPreview is empty, so printing only happens in
                            // subclasses that override it.
                            this.DataListPreview(_dataSet);
                        } finally {
                            this.Cursor = Cursors.Default;
                        }
                        break;
                    case "CSVExport":
                        this.CSVExport();
                        break;
                    // The check tools are matched by ToolKey constants rather than literals; their
                    // values must match the tool keys defined in InitializeComponent.
                    case ToolKey.AllCheckON:
                        this.userControlDataList1.AllCheck(true);
                        break;
                    case ToolKey.AllCheckOFF:
                        this.userControlDataList1.AllCheck(false);
                        break;
                    case ToolKey.SelectedCheckON:
                        this.userControlDataList1.AllSelectedRowCheckChange(true);
                        break;
                }

                // After every tool that breaks out of the switch, Open, StatusEdit and Delete are
                // re-enabled only when at least one data file is selected; hidden tools are left
                // alone.
                if (this.ultraToolbarsManager1.Tools["Open"].SharedProps.Visible) {
                    this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = (this.userControlDataList1.SelectDatas.Count > 0);
                }
                if (this.ultraToolbarsManager1.Tools["StatusEdit"].SharedProps.Visible) {
                    this.ultraToolbarsManager1.Tools["StatusEdit"].SharedProps.Enabled = (this.userControlDataList1.SelectDatas.Count > 0);
                }
                if (this.canFileDelete) {
                    this.ultraToolbarsManager1.Tools["Delete"].SharedProps.Enabled = (this.userControlDataList1.SelectDatas.Count > 0);
                }
            } finally {
                this.userControlDataList1.ToolTipVisible = isShow_tooltip_list;
            }
        }

        /// <summary>
        /// Scans the grid's selected rows; the first row whose HojinName is empty after removing
        /// attention text shows M96 and stops the open.
        /// </summary>
        private bool NameCheck() {
            try {
                foreach (UltraGridRow row in this.userControlDataList1.ultraGridDataList.Selected.Rows) {
                    if (string.IsNullOrEmpty(Utility.RemoveAttentionString(row.Cells["HojinName"].Text))) {

                        // The ptSozok product uses its own field caption and action text in the
                        // message; other products use the product's name caption and this form's
                        // title.
                        if (this.dataManager.Product == ProductType.ptSozok) {
                            MessageMan.MessageShow("M96", "被相続人の「氏名」", "前年度データの読込");
                        }else {
                            MessageMan.MessageShow("M96", LambdaMainProperty.NameCaption, this.Text);
                        }
                        return false;
                    }
                }
            } catch (System.Exception) {
            }
            return true;
        }

        /// <summary>
        /// Override to block Open for the Soukyaku product; return true to cancel, having already
        /// informed the user.
        /// </summary>
        protected virtual bool BeforeCheckGenka() {
            return false;
        }

        /// <summary>
        /// Override to block Open for the ptHotei product; return true to cancel.
        /// </summary>
        protected virtual bool BeforeCheckHotei() {
            return false;
        }

        /// <summary>
        /// Returns true without checking in the old-data folder; otherwise Utility.CheckVersion
        /// decides for the selected files, and any exception counts as failure.
        /// </summary>
        private bool CheckVersion() {
            bool ret = true; ;
            if (this.isOldWorkDirectory) return ret;
            try{
                ret = Utility.CheckVersion(this.dataManager, this.MessageMan, this.SelectDatas);
            } catch (System.Exception ex) {
                ret = false;
            }
            return ret;
        }


        /// <summary>
        /// ツールの値変更イベント
        /// </summary>
        private void ultraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e) {
            // Only the filter combo reacts: its selected index picks the user filter item at the
            // same position, which relies on FilterComboSet adding captions in FilterItems order.
            try {
                if (e.Tool.Key == "フィルタ選択") {
                    ComboBoxTool filtercombo = (ComboBoxTool)e.Tool;
                    this.userControlDataList1.UserFilter.Select(this.userControlDataList1.UserFilter.FilterItems[filtercombo.SelectedIndex]);
                    // Redraw applies the newly selected filter, which can change the rows and
                    // therefore the selection used below.
                    this.userControlDataList1.Redraw();

                    // Same enabled-state refresh as in ToolClick, needed because the filtered list
                    // may now have no selection.
                    if (this.ultraToolbarsManager1.Tools["Open"].SharedProps.Visible) {
                        this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = (this.userControlDataList1.SelectDatas.Count > 0);
                    }
                    if (this.ultraToolbarsManager1.Tools["StatusEdit"].SharedProps.Visible) {
                        this.ultraToolbarsManager1.Tools["StatusEdit"].SharedProps.Enabled = (this.userControlDataList1.SelectDatas.Count > 0);
                    }
                    if (this.canFileDelete) {
                        this.ultraToolbarsManager1.Tools["Delete"].SharedProps.Enabled = (this.userControlDataList1.SelectDatas.Count > 0);
                    }
                }

            } catch (System.Exception ex) {
            }
        }

        /// <summary>
        /// Rebuilds the filter combo from the user filter items, keeping the current filter
        /// selected and sizing the dropdown to the widest caption.
        /// </summary>
        private void FilterComboSet() {
            try {
                ComboBoxTool filtercombo = (ComboBoxTool)this.ultraToolbarsManager1.Tools["フィルタ選択"];
                filtercombo.ValueList.ValueListItems.Clear();

                int currentindex = -1;
                // Clearing the selection before repopulating keeps the combo from pointing at an
                // item that no longer exists.
                filtercombo.SelectedIndex = currentindex;

                Graphics g = this.CreateGraphics();
                // Starts from the combo's resolved width so the dropdown is never narrower than
                // the combo itself.
                int cap = filtercombo.WidthResolved;

                int itemcap = 0;
                for (int index = 0; index < this.userControlDataList1.UserFilter.FilterItems.Count; ++index) {
                    FilterItem item = this.userControlDataList1.UserFilter.FilterItems[index];
                    filtercombo.ValueList.ValueListItems.Add(item.Caption);
                    // Each caption is measured with the form's font; the largest width seen
                    // replaces cap.
                    itemcap = Convert.ToInt32(g.MeasureString(item.Caption, this.Font).Width);
                    if (itemcap > cap) cap = itemcap;
                    // The index of the item whose Key matches the current filter item is
                    // remembered; with no current item currentindex stays -1.
                    if (this.userControlDataList1.UserFilter.CurrentFilterItem != null) {
                        if (this.userControlDataList1.UserFilter.CurrentFilterItem.Key == item.Key) {
                            currentindex = index;
                        }
                    }
                }

                filtercombo.SelectedIndex = currentindex;

                // Dropdown width adds 5 pixels and a scrollbar width; with cap 180 and a 17-pixel
                // scrollbar it is 180 + 5 + 17 = 202.
                filtercombo.ValueList.DropDownListWidth = cap + 5 + SystemInformation.VerticalScrollBarWidth;
                
                // With no filters the combo still shows one placeholder entry.
                if (filtercombo.ValueList.ValueListItems.Count == 0) filtercombo.ValueList.ValueListItems.Add("フィルタなし");
                // No match (or no current filter) selects the first entry; otherwise the matched
                // index is set again if the combo changed it.
                if (currentindex < 0) filtercombo.SelectedIndex = 0;
                else if (filtercombo.SelectedIndex != currentindex) filtercombo.SelectedIndex = currentindex;

            } catch (System.Exception ex) {
            }
        }



        /// <summary>
        /// Subclasses call this from their SearchFormShow delegate; the search form edits this
        /// list's UserFilter directly.
        /// </summary>
        protected void SearchFormShowProc(FormSearchBase searchForm_) {
            searchForm_.Userfilter = this.userControlDataList1.UserFilter;
            searchForm_.MessageMan = this.MessageMan;

            // The current filter item is remembered so that a cancelled search restores it.
            FilterItem oldItem = this.userControlDataList1.UserFilter.CurrentFilterItem;
            if (searchForm_.ShowDialog() != DialogResult.OK) {
                this.userControlDataList1.UserFilter.Select(oldItem);
            }
            // The combo is rebuilt whether or not the dialog was confirmed, because the search
            // form may have changed the filter list.
            this.FilterComboSet();
            this.userControlDataList1.Redraw();

            // Same enabled-state refresh as after other filter changes.
            if (this.ultraToolbarsManager1.Tools["Open"].SharedProps.Visible) {
                this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = (this.userControlDataList1.SelectDatas.Count > 0);
            }
            if (this.ultraToolbarsManager1.Tools["StatusEdit"].SharedProps.Visible) {
                this.ultraToolbarsManager1.Tools["StatusEdit"].SharedProps.Enabled = (this.userControlDataList1.SelectDatas.Count > 0);
            }
            if (this.canFileDelete) {
                this.ultraToolbarsManager1.Tools["Delete"].SharedProps.Enabled = (this.userControlDataList1.SelectDatas.Count > 0);
            }
        }


        /// <summary>
        /// Subclasses call this from their OptionFormShow delegate, passing their option form.
        /// </summary>
        protected void OptionFormShowProc(FormOptionSettingBase optionSetting_) {
            // The option form gets callbacks into this form so it can reset whole settings and
            // dock panes while it is open.
            optionSetting_.UltraSettingReset = new FormOptionSettingBase.InvokeUltraSettingReset(this.UltraSettingResetProc);
            optionSetting_.MessageMan = this.MessageMan;
            // The work directory can't be changed in options while the DataManager has a file path
            // set.
            optionSetting_.WorkDirectoryLock = !string.IsNullOrEmpty(this.dataManager.FilePath);
            optionSetting_.DockPaneReset = new FormOptionSettingBase.InvokeDockPaneReset(this.DockPaneResetProc);

            if (optionSetting_.ShowDialog() == DialogResult.OK) {
                // On OK the work directory is re-read from configuration, old-data folder or
                // normal folder depending on the mode, which reloads the tree.
                this.WorkDirectory = this.isOldWorkDirectory ? ConfigManager.Setting.OldMahoujinDataDirectory : ConfigManager.Setting.WorkDirectory;
                this.SetTooltipEnabled();
                // The owner's OptionSet callback runs last, after the directory and tooltips are
                // updated.
                if (this.OptionSet != null) this.OptionSet();
            }
        }



        /// <summary>
        /// 各プロダクトの固有指定
        /// </summary>
        /// <param name="_dataSet"></param>
        protected virtual void DataListPreview(DataSet _dataSet) {
        }

        #endregion



        /// <summary>
        /// A double click on a data row acts like the Open tool, but only when that tool is
        /// visible.
        /// </summary>
        private void userControlDataList1_DataSelected(object sender) {
            if (!this.ultraToolbarsManager1.Tools["Open"].SharedProps.Visible) return;
            this.ultraToolbarsManager1_ToolClick(sender, new ToolClickEventArgs(this.ultraToolbarsManager1.Tools["Open"], null));
        }

        /// <summary>
        /// While a tree node is being renamed, keys are left to the editor so Escape and Delete
        /// edit the label instead of closing or deleting.
        /// </summary>
        private void FormOpenBase_KeyDown(object sender, KeyEventArgs e) {
            if (this.userControlFolderTree.IsNodeEditing) return;

            switch (e.KeyCode) {
                case System.Windows.Forms.Keys.Escape:
                    // Escape goes through the Cancel tool, so the same code sets DialogResult.
                    this.ultraToolbarsManager1_ToolClick(sender, new ToolClickEventArgs(this.ultraToolbarsManager1.Tools["Cancel"], null));
                    break;
                case System.Windows.Forms.Keys.Delete:
                    // Delete goes through the Delete tool, which returns at once when deletion is
                    // not allowed.
                    this.ultraToolbarsManager1_ToolClick(sender, new ToolClickEventArgs(this.ultraToolbarsManager1.Tools["Delete"], null));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Before a menu drops down, its items are made visible or enabled from the current folder
        /// and selection; the column chooser popup is closed first.
        /// </summary>
        private void ultraToolbarsManager1_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e) {
            this.ultraPopupControlContainer1.Close();
            bool isTrashBox = this.userControlFolderTree.IsTrashBox();
            bool isSelectData = this.userControlDataList1.SelectDatas.Count > 0;
            bool isWorkDirectory = this.userControlFolderTree.IsWorkDirectory();

            switch (e.Tool.Key) {
                case ToolKey.DataListPop:
                    int selectCount = this.userControlDataList1.SelectDatas.Count;

                    // Recycle and MakeEmpty appear only in the trash box; Recycle needs a
                    // selection and MakeEmpty needs a non-empty list.
                    this.ultraToolbarsManager1.Tools["Recycle"].SharedProps.Visible = isTrashBox;
                    this.ultraToolbarsManager1.Tools["Recycle"].SharedProps.Enabled = isSelectData;
                    this.ultraToolbarsManager1.Tools["MakeEmpty"].SharedProps.Visible = isTrashBox;
                    this.ultraToolbarsManager1.Tools["MakeEmpty"].SharedProps.Enabled = !this.userControlDataList1.IsEmpty;

                    // Property needs exactly one selected data file, matching the one-file rule in
                    // PropertyDialogShowProc.
                    this.ultraToolbarsManager1.Tools["property"].SharedProps.Enabled = (selectCount == 1);
                    if (this.canFileDelete) {
                        this.ultraToolbarsManager1.Tools["Delete"].SharedProps.Enabled = (selectCount > 0);
                    }
                    break;
               
                case ToolKey.Folder:
                    // Creating a folder is not offered inside the trash box or without permission.
                    this.ultraToolbarsManager1.Tools["CreateFolder"].SharedProps.Enabled = !isTrashBox && this.canFolderCreate;
                    // The work directory root and the trash box can't be deleted as folders, and
                    // deletion must be allowed.
                    this.ultraToolbarsManager1.Tools["DeleteFolder"].SharedProps.Enabled = !isWorkDirectory && !isTrashBox && this.canFileDelete;
                    break;
                case ToolKey.TreePop:
                    // The tree's context menu applies the same folder rules and also offers
                    // emptying the trash box.
                    this.ultraToolbarsManager1.Tools["CreateFolder"].SharedProps.Enabled = !isTrashBox && this.canFolderCreate;
                    this.ultraToolbarsManager1.Tools["DeleteFolder"].SharedProps.Enabled = !isWorkDirectory && !isTrashBox && this.canFileDelete;
                    this.ultraToolbarsManager1.Tools["MakeEmpty"].SharedProps.Visible = isTrashBox;
                    this.ultraToolbarsManager1.Tools["MakeEmpty"].SharedProps.Enabled = !this.userControlDataList1.IsEmpty;
                    break;
            }
        }

        #region ================================================== ファイル及びフォルダの削除  ==================================================
        /// <summary>
        /// 選択されているフォルダ内のデータファイルの削除を呼ぶ関数
        /// </summary>
        private void FileDeleteInSelectFolder() {
            // Moves the selected data files into the trash box, collecting the files that failed
            // into one message.
            try {
                // Reloads the trash box from disk so its state matches before files are added.
                this.trashBox.Load<TrashBoxClass>(ref this.trashBox);
                // When FSManager.FolderCheck for the current directory, ANDed with 15, is nonzero,
                // nothing is deleted: M62 is shown and the tree jumps back to the work directory.
                if(((int)FSManager.FolderCheck(this.ConfigManager.Setting.CurrentDirectory) & 15) != 0){
                    MessageMan.MessageShow("M62");
                    this.userControlFolderTree.SelectDirectory = this.ConfigManager.Setting.WorkDirectory;
                    return;
                }


                // le only marks that at least one file failed with a known reason; its contents
                // are never used.
                LambdaException le = null;
                string notFoundFileNames = "";
                string errorFileNames = "";
                foreach (String fileName in this.userControlDataList1.SelectDatas) {
                    try {
                        // Each file is trashed on its own, so one failure does not stop the rest.
                        this.trashBox.TrashIn(fileName);
                    } catch (LambdaException tle) {
                        if (le == null) le = new LambdaException();
                        // M50_1 files are listed as already missing and M50_2 files as failed,
                        // each on an indented line with just the file name.
                        if(tle.Message == "M50_1")notFoundFileNames += "　　" + Path.GetFileName(fileName) + Environment.NewLine;
                        if (tle.Message == "M50_2")errorFileNames += "　　" + Path.GetFileName(fileName) + Environment.NewLine;
                    } catch (System.Exception) {
                    }

                }
                // The summary message is shown only if some file failed with M50_1 or M50_2; empty
                // sections are passed as empty strings.
                if (le != null) {
                    if (notFoundFileNames != "") {
                        notFoundFileNames = "【すでに存在しないファイル】" + Environment.NewLine + notFoundFileNames + Environment.NewLine;
                    }
                    if (errorFileNames != "") {
                        errorFileNames = "【エラーにより削除できなかったファイル】" + Environment.NewLine + errorFileNames;
                    }
                    MessageMan.MessageShow("M50", notFoundFileNames, errorFileNames);
                }
            } finally {
                // Even on the early return above, the trash info is rebuilt, saved and the list
                // redrawn.
                this.trashBox.RemakeTrashInfomation();
                this.trashBox.Save<TrashBoxClass>();
                this.userControlDataList1.Redraw();
            }
        }

        /// <summary>
        /// 選択されているフォルダを削除する関数
        /// </summary>
        private void FolderDeleteProc() {
            // Deletes the selected folder through the trash box; it does nothing without
            // permission or while the trash box itself is selected.
            if (!this.canFileDelete) {
                return;
            }
            if (this.userControlFolderTree.IsTrashBox()){
                return;
            }
            
            try {
                if (MessageMan.MessageShow("M41") == "M41OK") {
                    // Selecting every row makes SelectDatas equal to all data files shown for the
                    // folder.
                    this.userControlDataList1.AllRowSelect(true);

                    string[] AllFiles = Directory.GetFiles(this.userControlFolderTree.SelectDirectory);
                    int AllDirectoriesCount = Directory.GetDirectories(this.userControlFolderTree.SelectDirectory).Length;
                    int SelectFileCount = this.userControlDataList1.SelectDatas.Count;

                    // Anything in the folder that is not a listed data file blocks folder
                    // deletion: with 3 files, 1 subfolder and 2 listed data files, 3 + 1 - 2 = 2 >
                    // 0, so after M42 only the data files are trashed and the folder stays.
                    if ((AllFiles.Length + AllDirectoriesCount - SelectFileCount) > 0) {
                        if (MessageMan.MessageShow("M42") == "M42OK") {
                            //ファイルdelete
                            this.FileDeleteInSelectFolder();
                        } else {
                            //何もしない
                        }
                    } else if (SelectFileCount == 0) {
                        //フォルダdeleteのみ
                        this.userControlFolderTree.FolderDelete();
                    } else {
                        //ファイルdelete
                        this.FileDeleteInSelectFolder();
                        //フォルダdelete
                        this.userControlFolderTree.FolderDelete();
                    }

                }
            } catch (System.Exception ex) {
                // Any failure is shown with the folder path and exception details.
                MessageMan.MessageShow("M27", this.userControlFolderTree.SelectDirectory, new LambdaException("", ex).GetExceptionDetailString());
            }
        }



        /// <summary>
        /// 作業フォルダにあるデータファイルを削除する関数
        /// </summary>
        private void FileDeleteProc() {
            // Deletes the selected data files: permanently inside the trash box, or by moving them
            // to the trash box elsewhere.
            if (!this.canFileDelete) {
                return;
            }
            if (this.userControlDataList1.SelectDatas.Count < 1) {
                return;
            }
            // Stays true when the user cancels, so the list is not redrawn or reselected in the
            // finally block.
            bool isSameRow = true;
            try {
                this.trashBox.Load<TrashBoxClass>(ref this.trashBox);

                if (this.userControlFolderTree.IsTrashBox()){
                    if (MessageMan.MessageShow("M23") == "M23OK") {
                        isSameRow = false;
                        List<string> selectFiles = new List<string>();
                        // The selection is copied because clearing row selection in the loop
                        // changes SelectDatas while it is being iterated.
                        selectFiles.AddRange(this.userControlDataList1.SelectDatas.GetRange(0, this.userControlDataList1.SelectDatas.Count));
                        foreach (String fileName in selectFiles) {
                            try {
                                // The first failing permanent delete shows M30 and returns; files
                                // after it are left, but the finally block still saves.
                                this.trashBox.Delete(fileName);
                                this.userControlDataList1.AllRowSelect(false);
                            } catch (System.Exception ex) {
                                MessageMan.MessageShow("M30", Path.GetFileName(fileName), fileName, new LambdaException("", ex).GetExceptionDetailString());
                                return;
                            }

                        }
                    }
                } else {

                    // Outside the trash box, a confirmed delete moves the files via
                    // FileDeleteInSelectFolder and then clears the selection.
                    if (MessageMan.MessageShow("M24") == "M24OK") {
                        isSameRow = false;
                        try {
                            this.FileDeleteInSelectFolder();
                            this.userControlDataList1.AllRowSelect(false);
                        } catch (System.Exception) {
                        }
                    }
                }
            } finally {
                // The trash info is rebuilt whatever happened; a failing save is discarded.
                this.trashBox.RemakeTrashInfomation();
                try {
                    this.trashBox.Save<TrashBoxClass>();
                } catch (System.Exception) {
                }
                if (!isSameRow) {
                    this.userControlDataList1.Redraw();
                    this.ReSelectData();
                }
            }
        }

        /// <summary>
        /// After a change the first row is selected and activated, or, with an empty list, the tree
        /// reselects its node so dependent state refreshes.
        /// </summary>
        private void ReSelectData() {
            try{
                this.userControlDataList1.ultraGridDataList.Selected.Rows.Clear();
                if (this.userControlDataList1.ultraGridDataList.Rows.Count > 0) {
                    this.userControlDataList1.ultraGridDataList.Rows[0].Selected = true;
                    this.userControlDataList1.ultraGridDataList.Rows[0].Activated = true;
                } else {
                    this.userControlFolderTree.ForceReSelect();
                }
            } catch (System.Exception ex) {
            }
        }
        #endregion

        /// <summary>
        /// Copies the grid into a DATLST table with only the columns whose settings say IsUse, in
        /// the grid's column order; ListPrint and CSVExport both read it.
        /// </summary>
        private void MakeDataSet(DataSet dataSet_) {
            DataTable tempTable = dataSet_.Tables.Add("DATLST");
            foreach (UltraGridColumn column in this.userControlDataList1.ultraGridDataList.DisplayLayout.Bands[0].Columns) {
                if (this.userControlDataList1.dataListColumnSettings1.Items[column.Key].IsUse) {
                    // Columns keep the grid's data type, but the cell values stored below are
                    // display text.
                    tempTable.Columns.Add(column.Key, column.DataType);
                }
            }
            foreach (UltraGridRow row in this.userControlDataList1.ultraGridDataList.Rows) {
                DataRow tempRow = tempTable.NewRow();
                foreach (UltraGridColumn column in this.userControlDataList1.ultraGridDataList.DisplayLayout.Bands[0].Columns) {
                    if (this.userControlDataList1.dataListColumnSettings1.Items[column.Key].IsUse) {
                        // Two status markers are removed from each cell so the output shows only
                        // the data text.
                        string s = row.Cells[column.Key].Text.Replace("【他のユーザーが使用中です】", "");
                        s = s.Replace("【現在開いているデータです】", "");
                        tempRow[column.Key] = s;
                    }
                }
                // Every grid row is copied, in grid order.
                tempTable.Rows.Add(tempRow);
            }
        }


        /// <summary>
        /// 対象データのCSV出力を行う関数
        /// </summary>
        private void CSVExport() {
            // Writes the list to a CSV file in a folder the user picks, named after the current
            // folder and the current time.
            string saveFileName_ = "";
            // The configured SelectDirectory is kept and written back after the dialog so the
            // folder choice here does not change that setting.
            string keepDirectory = ConfigManager.GetInstance().Setting.SelectDirectory;
            bool isExists = false;

            try {
                using (DialogSelectFolder dialog = new DialogSelectFolder()) {
                    dialog.MessageMan = this.MessageMan;
                    dialog.WorkDirectory = ConfigManager.GetInstance().Setting.WorkDirectory;
                    dialog.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし;
                    if (dialog.ShowDialog() == DialogResult.OK) {
                        DataSet _dataSet = new DataSet();
                        this.MakeDataSet(_dataSet);
                        DataTable table = _dataSet.Tables["DATLST"];

                        StringBuilder csvBuf = new StringBuilder();

                        // カラムのタイトルを記録
                        foreach (DataColumn column in table.Columns) {
                            // Each header cell is the caption of the column setting with the same
                            // key, quoted and followed by a comma.
                            foreach (ColumnSetting setting in this.userControlDataList1.dataListColumnSettings1.Items) {
                                if (column.ColumnName == setting.Key) {
                                    csvBuf.Append("\"");
                                    csvBuf.Append(setting.Caption);
                                    csvBuf.Append("\",");
                                    break;
                                }
                            }
                        }
                        // Lines end with CRLF and each field is followed by a comma, so every line
                        // ends in a trailing comma.
                        csvBuf.Append("\r\n");

                        // 各データを CSV 形式に整形
                        foreach (DataRow row in table.Rows) {
                            // Values are written in column order as quoted text.
                            foreach (object val in row.ItemArray) {
                                csvBuf.Append("\"");
                                csvBuf.Append(val.ToString());
                                csvBuf.Append("\",");
                            }
                            csvBuf.Append("\r\n");
                        }

                        // The name part is the selected folder relative to the work directory:
                        // with work folder C:\W and selection C:\W\A\B it is "\A\B", then "A\B",
                        // then "A_B".
                        saveFileName_ = this.userControlFolderTree.SelectDirectory.Replace(this.userControlFolderTree.WorkDirectory, "");
                        // The trash box uses a fixed name, and the root folder (empty relative
                        // path) uses the mode's root caption.
                        if (this.userControlFolderTree.IsTrashBox()) {
                            saveFileName_ = "ごみ箱";
                        }
                        if (string.IsNullOrEmpty(saveFileName_)) {
                            saveFileName_ = this.isOldWorkDirectory ? "旧データフォルダ" : "作業フォルダ";
                        }
                        if(saveFileName_.StartsWith("\\")) saveFileName_ = saveFileName_.Remove(0, 1);
                        saveFileName_ = saveFileName_.Replace("\\", "_");
                        // The name is passed through Utility.ValidateFileName before the product
                        // name prefix and the "_yyyy_MM_dd_HH_mm_ss" time suffix are added.
                        saveFileName_ = Utility.ValidateFileName(saveFileName_);
                        saveFileName_ = "データ一覧(" + LambdaMainProperty.ProductName + ")_" + saveFileName_;
                        saveFileName_ = Path.Combine(dialog.SelectedPath, saveFileName_ + DateTime.Now.ToString("_yyyy_MM_dd_HH_mm_ss") + ".csv");
                        // CSV バッファをファイルに書き出し
                        StreamWriter writer = new StreamWriter(saveFileName_, false, Encoding.UTF8);
                        // The writer is closed in finally so the file handle is released even when
                        // writing fails.
                        try {
                            writer.Write(csvBuf);
                        } finally {
                            writer.Close();
                        }
                        // A file that does not exist after writing is turned into an exception so
                        // the failure message path runs.
                        if (File.Exists(saveFileName_)) {
                            isExists = true;
                        } else {
                            throw new LambdaException("CSVファイルが作成できませんでした。(file not exist)");
                        }
                    }
                    // Runs whether the dialog was confirmed or cancelled, but not when an
                    // exception jumps to the catch.
                    ConfigManager.GetInstance().Setting.SelectDirectory = keepDirectory;
                }
            } catch (System.Exception ex) {
                isExists = false;
                // Failures show M28 with the target file name, which may still be empty if the
                // failure came before naming.
                MessageMan.MessageShow("M28", saveFileName_, new LambdaException("", ex).GetExceptionDetailString());
            }
            if (isExists) {
                // Success shows M29 with the source folder and the output file's name and
                // directory.
                MessageMan.MessageShow("M29", this.userControlFolderTree.SelectDirectory, Path.GetFileName(saveFileName_), Path.GetDirectoryName(saveFileName_));
            }

            // The tree's work directory is set again from configuration after every export
            // attempt.
            this.userControlFolderTree.WorkDirectory = this.isOldWorkDirectory ? ConfigManager.Setting.OldMahoujinDataDirectory : ConfigManager.Setting.WorkDirectory;
        }


        /// <summary>
        /// プロパティダイアログの表示を行う関数
        /// </summary>
        private void PropertyDialogShowProc() {
            // The selection is copied so it can be put back after the dialog refreshes the list.
            List<string> temp = new List<string>();
            temp.AddRange(this.SelectDatas);
            // Only a single selected file can be shown; zero or several return without a message.
            if (temp.Count != 1) {
                return;
            }
            try {
                this.PropertyDialog.IsStatusEditable = this.isStatusEditable;
                // Assigning FileName can fail; then M32 is shown and the tree and list are
                // refreshed instead of opening the dialog.
                this.PropertyDialog.FileName = temp[0];
            } catch (System.Exception ex) {
                MessageMan.MessageShow("M32", temp[0], new LambdaException("", ex).GetExceptionDetailString());
                this.userControlFolderTree.SelectNodeInitialize();
                this.userControlDataList1.Redraw();
                return;
            }
            try {
                // After OK the list is redrawn and the same file is selected again; exceptions
                // from the dialog are discarded.
                if (this.PropertyDialog.ShowDialog() == DialogResult.OK) {
                    this.userControlDataList1.Redraw();
                    this.userControlDataList1.SelectDatas = temp;
                }
            } catch (System.Exception) {
            }
        }

        /// <summary>
        /// Restores the selected trash box files to where they came from, collecting the files that
        /// failed into one message.
        /// </summary>
        private void FileRecycleProc() {
            if (this.userControlDataList1.SelectDatas.Count < 1) {
                return;
            }
            try {
                this.trashBox.Load<TrashBoxClass>(ref this.trashBox);
                // If the configured work directory fails the check, the directory is reset from
                // configuration and nothing is restored; the finally block still saves.
                if (!FormMainBase.CheckWorkDirectory(ConfigManager.GetInstance().Setting.WorkDirectory, this.MessageMan)) {
                    this.WorkDirectory = ConfigManager.GetInstance().Setting.WorkDirectoryReset();
                    return;
                }
                LambdaException le = null;
                string notFoundFileNames = "";
                string errorFileNames = "";
                string noResumeFileNames = "";
                foreach (String fileName in this.userControlDataList1.SelectDatas) {
                    try {
                        // Each file is restored separately so one failure does not stop the rest.
                        this.trashBox.Recycle(fileName);
                    } catch (LambdaException hle) {
                        if (le == null) le = new LambdaException();
                        // M51_1 lists files already missing, M51_2 lists files put into the work
                        // directory instead of their old place, and any other exception lists the
                        // file as failed.
                        if (hle.Message == "M51_1") notFoundFileNames += "　　" + Path.GetFileName(fileName) + Environment.NewLine;
                        if (hle.Message == "M51_2") noResumeFileNames += "　　" + Path.GetFileName(fileName) + Environment.NewLine;

                    } catch (System.Exception ex) {
                        if (le == null) le = new LambdaException();
                        errorFileNames += "　　" + Path.GetFileName(fileName) + Environment.NewLine;
                    }

                }
                // The summary shows only the non-empty sections, in the order missing, moved to
                // work directory, failed.
                if (le != null) {
                    if (notFoundFileNames != "") {
                        notFoundFileNames = "【すでに存在しないファイル】" + Environment.NewLine + notFoundFileNames + Environment.NewLine;
                    }
                    if (noResumeFileNames != "") {
                        noResumeFileNames = "【元の場所に戻せなかったファイル（作業フォルダに戻したファイル）】" + Environment.NewLine + noResumeFileNames + Environment.NewLine;
                    }
                    if (errorFileNames != "") {
                        errorFileNames = "【エラーにより元に戻すことができなかったファイル】" + Environment.NewLine + errorFileNames;
                    }
                    MessageMan.MessageShow("M51", notFoundFileNames, noResumeFileNames, errorFileNames);
                }
            } finally {
                this.trashBox.RemakeTrashInfomation();
                this.trashBox.Save<TrashBoxClass>();
                this.userControlDataList1.Redraw();

            }
            // Reselection runs after the finally block, so it is skipped if an exception leaves
            // this method.
            this.ReSelectData();
        }


        /// <summary>
        /// Empties the trash box, but only when it is selected and M124 is confirmed.
        /// </summary>
        private void TrashBoxEmpty() {
            try {
                if(this.userControlFolderTree.IsTrashBox()){
                    if (MessageMan.MessageShow("M124") == "M124OK") {
                        this.trashBox.Load<TrashBoxClass>(ref this.trashBox);
                        this.trashBox.AllDelete();
                    }
                }
            } catch (LambdaException hle) {
                // A LambdaException from emptying is shown as M34; other exception types leave the
                // method.
                MessageMan.MessageShow("M34", hle.GetExceptionDetailString());
            } 

            // Rebuilding and saving run even when the user declined or emptying failed; a failing
            // save is discarded.
            try{
                this.trashBox.RemakeTrashInfomation();
                this.trashBox.Save<TrashBoxClass>();
            }catch(System.Exception){
            }

            this.userControlDataList1.Redraw();
            this.ReSelectData();
        }



        #region ================================================== ウィンドウ位置情報登録・復元  ==================================================
        /// <summary>
        /// 全体設定を初期化します
        /// </summary>
        protected bool UltraSettingResetProc() {
            // Called by the option form; the owner's UltraSettingReset delegate performs the reset
            // and its result decides whether this form resets too.
            bool ret = this.UltraSettingReset();
            if (ret) {
                //ウインドウサイズの初期化
                Utility.FormSizeReset(this);
                CommonUtility.FormSizeAdjust(this);
                this.CenterToScreen();
                this.WorkDirectory = this.isOldWorkDirectory ? ConfigManager.Setting.OldMahoujinDataDirectory : ConfigManager.Setting.WorkDirectory;
                this.userControlDataList1.dataListColumnSettings1.Initialize();
                this.userControlDataList1.LoadColumnSetting();
                // The current filter is cleared before the filter list is emptied, so no current
                // item points at a removed filter; the combo then shows its placeholder.
                this.userControlDataList1.UserFilter.Select(null);
                this.userControlDataList1.UserFilter.FilterItems.Clear();
                this.userControlDataList1.Redraw();
                this.userControlFolderTree.SelectDirectory = this.WorkDirectory;
                this.FilterComboSet();
                // The default dock layout is loaded last, which also saves it as the layout read
                // at the next Shown.
                this.DefaultSettingLoad();
                if(this.PropertyDialog != null)this.PropertyDialog.SettingReset();
            }

            return ret;
        }
        #endregion

        /// <summary>
        /// Wired to the tree's MouseClick in InitializeComponent; it has no body.
        /// </summary>
        private void userControlFolderTree_MouseClick(object sender, MouseEventArgs e) {
            
        }

        /// <summary>
        /// Public so an owner can capture the current layout as the default that DefaultSettingLoad
        /// restores.
        /// </summary>
        public void DefaultSettingSave() {
            this.ultraDockManager1.SaveAsXML(this.defaultSettingFileName);
        }

        /// <summary>
        /// Loads the default layout, applies the folder pane limits again, and saves it as the
        /// normal layout so the next Shown starts from it too.
        /// </summary>
        public void DefaultSettingLoad() {
            this.ultraDockManager1.LoadFromXML(this.defaultSettingFileName);
            UtilityDockMan.DockPaneLimitSizeSet(this, this.ultraDockManager1.ControlPanes[DOCKPANECONT_FOLDER].DockAreaPane);
            this.DockSettingSave();
        }

        /// <summary>
        /// After the user docks or moves a pane, the folder pane limits are applied again (only if
        /// that pane exists) and panes are hidden and shown to relayout.
        /// </summary>
        private void ultraDockManager1_AfterDockChange(object sender, PaneEventArgs e) {
            this.SuspendLayout();
            try {
                this.ultraDockManager1.HideAll();
                if (this.ultraDockManager1.ControlPanes.Exists(DOCKPANECONT_FOLDER)) {
                    UtilityDockMan.DockPaneLimitSizeSet(this, this.ultraDockManager1.ControlPanes[DOCKPANECONT_FOLDER].DockAreaPane);
                }
                this.ultraDockManager1.ShowAll();
            } finally {
                // Layout is resumed and the form refreshed even if setting the limits throws.
                this.ResumeLayout();
                this.Refresh();
            }
        }

        /// <summary>
        /// One configuration flag, IsTooltipShow, switches tooltips for the list, the toolbar and
        /// the dock manager together; the list then applies its own settings.
        /// </summary>
        private void SetTooltipEnabled() {
            this.userControlDataList1.ToolTipVisible = ConfigManager.GetInstance().Setting.IsTooltipShow;
            UtilityToolbar.SetTooltipEnable(this.ultraToolbarsManager1, ConfigManager.GetInstance().Setting.IsTooltipShow);
            UtilityDockMan.SetTooltipEnable(this.ultraDockManager1, ConfigManager.GetInstance().Setting.IsTooltipShow);
            this.userControlDataList1.SetTooltipEnabled();
        }

        /// <summary>
        /// Shared refresh for folder changes, grid cell edits and Shown; the sender is not used.
        /// </summary>
        private void userControlFolderTree_AfterFolderSelected(object sender) {
            if (this.ultraToolbarsManager1.Tools["Open"].SharedProps.Visible) {
                this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = (this.userControlDataList1.SelectDatas.Count > 0);
            }
            if (this.ultraToolbarsManager1.Tools["StatusEdit"].SharedProps.Visible) {
                this.ultraToolbarsManager1.Tools["StatusEdit"].SharedProps.Enabled = (this.userControlDataList1.SelectDatas.Count > 0);
            }
            // List output is disabled while the trash box is selected.
            bool isTrashBox = this.userControlFolderTree.IsTrashBox();
            this.ultraToolbarsManager1.Tools["一覧表出力"].SharedProps.Enabled = !isTrashBox;
        }

        /// <summary>
        /// DockPaneの設定を取得するデリゲートを実行する関数
        /// </summary>
        private bool DockPaneResetProc() {
            // Called by the option form; with no delegate, or when the delegate throws, it reports
            // true.
            try {
                if (this.DockPaneReset != null) {
                    return this.DockPaneReset(this);
                }
            } catch (System.Exception) {
                return true;
            }
            return true;
        }

        #region ================================================== Windows フォーム デザイナで生成されたコード  ==================================================
        /// <summary>
        /// Holds the components created with it (image list, dock manager, toolbars manager, popup
        /// container) so Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.AutoHideControl _Form1AutoHideControl;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Form1UnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Form1UnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Form1UnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Form1UnpinnedTabAreaRight;
        private System.Windows.Forms.Panel Form1_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Left;
        /// <summary>
        /// Public so subclasses and owners can reach tools by key; the string keys used throughout
        /// this class must match the tools added in InitializeComponent.
        /// </summary>
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.ImageList imageList1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.Misc.UltraPopupControlContainer ultraPopupControlContainer1;
        /// <summary>
        /// Public so subclasses can read the list's selection, filters and settings directly.
        /// </summary>
        public UserControlDataList userControlDataList1;
        public UserControlFolderTree userControlFolderTree;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the component container only on an explicit dispose, then lets the base
            // form release the rest.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form: tools are declared once in the manager's shared Tools collection and
        /// again as instances on the main toolbar and popup menus, all linked by key; the dock pane
        /// key "FolderTree" and the "DataListPop" context menu are the names the code above depends
        /// on.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOpenBase));
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("b6519849-4f43-4a88-8a85-1fd26a2a0c1e"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("3f45d309-b360-4435-a2e7-0066237640c9"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("b6519849-4f43-4a88-8a85-1fd26a2a0c1e"), -1);
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Folder");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("StatusEdit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Search");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("フィルタ選択");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewSet");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("一覧表出力");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Option");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ヘルプ");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cancel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Search");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewSet");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Option");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cancel");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Folder");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateFolder");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteFolder");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateFolder");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteFolder");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("DataListPop");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("StatusEdit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("property");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recycle");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MakeEmpty");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("全てチェックON");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("全てチェックOFF");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("選択データチェックON");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recycle");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MakeEmpty");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("property");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("StatusEdit");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("一覧表出力");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ListPrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CSVExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ListPrint");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CSVExport");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("TreePop");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateFolder");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteFolder");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MakeEmpty");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("フィルタ選択");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ヘルプ");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("全てチェックON");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("全てチェックOFF");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("選択データチェックON");
            this.userControlFolderTree = new UserControlFolderTree();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._Form1UnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._Form1UnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._Form1UnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._Form1UnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._Form1AutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.userControlDataList1 = new UserControlDataList();
            this.Form1_Fill_Panel = new System.Windows.Forms.Panel();
            this._Form1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Form1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Form1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Form1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraPopupControlContainer1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.windowDockingArea2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.Form1_Fill_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // userControlFolderTree
            // 
            this.userControlFolderTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlFolderTree.IsDeleteMode = false;
            this.userControlFolderTree.IsDirectoryEditable = true;
            this.userControlFolderTree.IsOldWorkDirectory = false;
            this.userControlFolderTree.IsReadOnlyDirectory = false;
            this.userControlFolderTree.Location = new System.Drawing.Point(0, 34);
            this.userControlFolderTree.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlFolderTree.MessageMan = null;
            this.userControlFolderTree.Name = "userControlFolderTree";
            this.userControlFolderTree.RootNodeCaption = "作業フォルダ";
            this.userControlFolderTree.SelectDirectory = "";
            this.userControlFolderTree.Size = new System.Drawing.Size(223, 569);
            this.userControlFolderTree.TabIndex = 5;
            this.userControlFolderTree.WorkDirectory = "";
            this.userControlFolderTree.AfterFolderSelected += new UserControlFolderTree.AfterFolderSelectedHandler(this.userControlFolderTree_AfterFolderSelected);
            this.userControlFolderTree.MouseClick += new System.Windows.Forms.MouseEventHandler(this.userControlFolderTree_MouseClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "データを開く.png");
            this.imageList1.Images.SetKeyName(1, "データを削除.png");
            this.imageList1.Images.SetKeyName(2, "データリスト表示にフィルタをかける.png");
            this.imageList1.Images.SetKeyName(3, "列の表示ｵﾝｵﾌ.png");
            this.imageList1.Images.SetKeyName(4, "一覧表出力.png");
            this.imageList1.Images.SetKeyName(5, "現在表示されているデータ一覧のＣＳＶ保存.png");
            this.imageList1.Images.SetKeyName(6, "現在表示されているデータ一覧の印刷.png");
            this.imageList1.Images.SetKeyName(7, "新規フォルダ作成.png");
            this.imageList1.Images.SetKeyName(8, "選択しているフォルダを削除.png");
            this.imageList1.Images.SetKeyName(9, "画面を閉じる.png");
            this.imageList1.Images.SetKeyName(10, "作業フォルダ.png");
            this.imageList1.Images.SetKeyName(11, "そのほかのフォルダ.png");
            this.imageList1.Images.SetKeyName(12, "ゴミ箱.png");
            this.imageList1.Images.SetKeyName(13, "データを削除.png");
            this.imageList1.Images.SetKeyName(14, "データを開く.png");
            this.imageList1.Images.SetKeyName(15, "データのプロパティを表示.png");
            this.imageList1.Images.SetKeyName(16, "データのステータス編集.png");
            this.imageList1.Images.SetKeyName(17, "ゴミ箱を空にする.png");
            this.imageList1.Images.SetKeyName(18, "ゴミ箱のデータを元の場所に戻す.png");
            this.imageList1.Images.SetKeyName(19, "プログラムの各種設定.png");
            this.imageList1.Images.SetKeyName(20, "ヘルプを開く48.png");
            this.imageList1.Images.SetKeyName(21, "help.gif");
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.Office2007;
            dockAreaPane1.MinimumSize = new System.Drawing.Size(200, 300);
            dockableControlPane1.Control = this.userControlFolderTree;
            dockableControlPane1.FlyoutSize = new System.Drawing.Size(300, -1);
            dockableControlPane1.Key = "FolderTree";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(38, 129, 283, 390);
            dockableControlPane1.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "フォルダ";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(223, 603);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.SaveSettingsFormat = Infragistics.Win.SaveSettingsFormat.Xml;
            this.ultraDockManager1.SettingsKey = "FormOpenBase.ultraDockManager1";
            this.ultraDockManager1.ShowCloseButton = false;
            this.ultraDockManager1.ShowDisabledButtons = false;
            this.ultraDockManager1.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Office2007;
            this.ultraDockManager1.UseDefaultContextMenus = false;
            this.ultraDockManager1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.Office2007;
            this.ultraDockManager1.AfterDockChange += new Infragistics.Win.UltraWinDock.PaneEventHandler(this.ultraDockManager1_AfterDockChange);
            // 
            // _Form1UnpinnedTabAreaLeft
            // 
            this._Form1UnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._Form1UnpinnedTabAreaLeft.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._Form1UnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 60);
            this._Form1UnpinnedTabAreaLeft.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._Form1UnpinnedTabAreaLeft.Name = "_Form1UnpinnedTabAreaLeft";
            this._Form1UnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._Form1UnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 603);
            this._Form1UnpinnedTabAreaLeft.TabIndex = 8;
            // 
            // _Form1UnpinnedTabAreaRight
            // 
            this._Form1UnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._Form1UnpinnedTabAreaRight.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._Form1UnpinnedTabAreaRight.Location = new System.Drawing.Point(984, 60);
            this._Form1UnpinnedTabAreaRight.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._Form1UnpinnedTabAreaRight.Name = "_Form1UnpinnedTabAreaRight";
            this._Form1UnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._Form1UnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 603);
            this._Form1UnpinnedTabAreaRight.TabIndex = 9;
            // 
            // _Form1UnpinnedTabAreaTop
            // 
            this._Form1UnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._Form1UnpinnedTabAreaTop.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._Form1UnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 60);
            this._Form1UnpinnedTabAreaTop.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._Form1UnpinnedTabAreaTop.Name = "_Form1UnpinnedTabAreaTop";
            this._Form1UnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._Form1UnpinnedTabAreaTop.Size = new System.Drawing.Size(984, 0);
            this._Form1UnpinnedTabAreaTop.TabIndex = 10;
            // 
            // _Form1UnpinnedTabAreaBottom
            // 
            this._Form1UnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Form1UnpinnedTabAreaBottom.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._Form1UnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 663);
            this._Form1UnpinnedTabAreaBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._Form1UnpinnedTabAreaBottom.Name = "_Form1UnpinnedTabAreaBottom";
            this._Form1UnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._Form1UnpinnedTabAreaBottom.Size = new System.Drawing.Size(984, 0);
            this._Form1UnpinnedTabAreaBottom.TabIndex = 11;
            // 
            // _Form1AutoHideControl
            // 
            this._Form1AutoHideControl.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._Form1AutoHideControl.Location = new System.Drawing.Point(0, 94);
            this._Form1AutoHideControl.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._Form1AutoHideControl.Name = "_Form1AutoHideControl";
            this._Form1AutoHideControl.Owner = this.ultraDockManager1;
            this._Form1AutoHideControl.Size = new System.Drawing.Size(319, 586);
            this._Form1AutoHideControl.TabIndex = 12;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow1);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.windowDockingArea2.Location = new System.Drawing.Point(0, 60);
            this.windowDockingArea2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.ultraDockManager1;
            this.windowDockingArea2.Size = new System.Drawing.Size(228, 603);
            this.windowDockingArea2.TabIndex = 14;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.userControlFolderTree);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(223, 603);
            this.dockableWindow1.TabIndex = 20;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(FormBase);
            this.ultraToolbarsManager1.ImageListLarge = this.imageList1;
            this.ultraToolbarsManager1.ImageListSmall = this.imageList1;
            this.ultraToolbarsManager1.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.ultraToolbarsManager1.SaveSettingsFormat = Infragistics.Win.SaveSettingsFormat.Xml;
            this.ultraToolbarsManager1.SettingsKey = "FormOpenBase.ultraToolbarsManager1";
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsMainMenuBar = true;
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            buttonTool5.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            popupMenuTool1,
            buttonTool3,
            buttonTool4,
            comboBoxTool1,
            buttonTool5,
            popupMenuTool2,
            buttonTool6,
            buttonTool7,
            buttonTool8});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1.Settings.CaptionPlacement = Infragistics.Win.TextPlacement.BelowImage;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ultraToolbar1.ShowInToolbarList = false;
            ultraToolbar1.Text = "Main";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            appearance1.Image = 0;
            buttonTool9.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = 0;
            buttonTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            buttonTool9.SharedPropsInternal.Caption = "データを開く(&O)";
            buttonTool9.SharedPropsInternal.ToolTipText = "データを開きます";
            appearance3.Image = "データリスト表示にフィルタをかける.png";
            buttonTool10.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = 2;
            buttonTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            buttonTool10.SharedPropsInternal.Caption = "フィルタ(&I)";
            buttonTool10.SharedPropsInternal.ToolTipText = "データリスト表示にフィルタを適用します";
            appearance5.Image = 3;
            buttonTool11.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = 3;
            buttonTool11.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            buttonTool11.SharedPropsInternal.Caption = "表示設定(&V)";
            buttonTool11.SharedPropsInternal.ToolTipText = "列の表示のON/OFF設定を行います";
            appearance7.Image = "プログラムの各種設定.png";
            buttonTool12.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = 19;
            buttonTool12.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            buttonTool12.SharedPropsInternal.Caption = "設定(&Z)";
            buttonTool12.SharedPropsInternal.ToolTipText = "オプション設定画面を表示します";
            appearance9.Image = "画面を閉じる.png";
            buttonTool13.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = 9;
            buttonTool13.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            buttonTool13.SharedPropsInternal.Caption = "キャンセル";
            buttonTool13.SharedPropsInternal.ToolTipText = "画面を閉じます";
            popupMenuTool3.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            appearance11.Image = "新規フォルダ作成.png";
            popupMenuTool3.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = 7;
            popupMenuTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            popupMenuTool3.SharedPropsInternal.Caption = "フォルダ(&F)";
            popupMenuTool3.SharedPropsInternal.ToolTipText = "フォルダの作成・削除を行います";
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool14,
            buttonTool15});
            appearance13.Image = "新規フォルダ作成.png";
            buttonTool16.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = 7;
            buttonTool16.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            buttonTool16.SharedPropsInternal.Caption = "フォルダ作成(&N)";
            buttonTool16.SharedPropsInternal.ToolTipText = "新しいフォルダを作成します";
            appearance15.Image = "選択しているフォルダを削除.png";
            buttonTool17.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = 8;
            buttonTool17.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            buttonTool17.SharedPropsInternal.Caption = "フォルダ削除(&D)";
            buttonTool17.SharedPropsInternal.ToolTipText = "選択しているフォルダを削除します";
            popupMenuTool4.SharedPropsInternal.Caption = "データリスト右クリックPop";
            buttonTool21.InstanceProps.IsFirstInGroup = true;
            buttonTool24.InstanceProps.IsFirstInGroup = true;
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool18,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26});
            appearance17.Image = 1;
            buttonTool27.SharedPropsInternal.AppearancesLarge.Appearance = appearance17;
            appearance18.Image = 1;
            buttonTool27.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            buttonTool27.SharedPropsInternal.Caption = "削除(&D)";
            buttonTool27.SharedPropsInternal.ToolTipText = "データを削除します";
            appearance19.Image = 18;
            buttonTool28.SharedPropsInternal.AppearancesSmall.Appearance = appearance19;
            buttonTool28.SharedPropsInternal.Caption = "元に戻す(&E)";
            buttonTool28.SharedPropsInternal.ToolTipText = "ごみ箱にあるデータを元の場所に戻します";
            appearance20.Image = 17;
            buttonTool29.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            buttonTool29.SharedPropsInternal.Caption = "ごみ箱を空にする(&A)";
            buttonTool29.SharedPropsInternal.ToolTipText = "ごみ箱を空にします";
            appearance21.Image = 5;
            buttonTool30.SharedPropsInternal.AppearancesLarge.Appearance = appearance21;
            appearance22.Image = 15;
            buttonTool30.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
            buttonTool30.SharedPropsInternal.Caption = "プロパティ(&R)";
            buttonTool30.SharedPropsInternal.ToolTipText = "データのプロパティを表示します";
            appearance23.Image = 16;
            buttonTool31.SharedPropsInternal.AppearancesSmall.Appearance = appearance23;
            buttonTool31.SharedPropsInternal.Caption = "ステータス編集(&S)";
            buttonTool31.SharedPropsInternal.ToolTipText = "データのステータス編集画面を開きます";
            buttonTool31.SharedPropsInternal.Visible = false;
            popupMenuTool5.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            appearance24.Image = "一覧表出力.png";
            popupMenuTool5.SharedPropsInternal.AppearancesLarge.Appearance = appearance24;
            appearance25.Image = 4;
            popupMenuTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance25;
            popupMenuTool5.SharedPropsInternal.Caption = "一覧表出力(&L)";
            popupMenuTool5.SharedPropsInternal.ToolTipText = "データの一覧表を出力します";
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool32,
            buttonTool33});
            appearance26.Image = 9;
            buttonTool34.SharedPropsInternal.AppearancesLarge.Appearance = appearance26;
            appearance27.Image = 6;
            buttonTool34.SharedPropsInternal.AppearancesSmall.Appearance = appearance27;
            buttonTool34.SharedPropsInternal.Caption = "一覧表印刷(&V)";
            buttonTool34.SharedPropsInternal.ToolTipText = "現在表示されているデータ一覧を印刷します";
            appearance28.Image = 8;
            buttonTool35.SharedPropsInternal.AppearancesLarge.Appearance = appearance28;
            appearance29.Image = 5;
            buttonTool35.SharedPropsInternal.AppearancesSmall.Appearance = appearance29;
            buttonTool35.SharedPropsInternal.Caption = "CSV保存(&C)";
            buttonTool35.SharedPropsInternal.ToolTipText = "現在表示されているデータ一覧をCSV形式で保存します";
            popupMenuTool6.SharedPropsInternal.Caption = "ツリー右クリックPop";
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool36,
            buttonTool37,
            buttonTool38});
            comboBoxTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            comboBoxTool2.SharedPropsInternal.Width = 150;
            valueList1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            comboBoxTool2.ValueList = valueList1;
            appearance30.Image = "help.gif";
            buttonTool39.SharedPropsInternal.AppearancesLarge.Appearance = appearance30;
            buttonTool39.SharedPropsInternal.Caption = "ヘルプ(&H)";
            buttonTool39.SharedPropsInternal.ToolTipText = "ヘルプを表示します";
            buttonTool40.SharedPropsInternal.Caption = "全てチェックON";
            buttonTool40.SharedPropsInternal.ToolTipText = "表示されている全てのデータのチェックをONにします";
            buttonTool41.SharedPropsInternal.Caption = "全てチェックOFF";
            buttonTool41.SharedPropsInternal.ToolTipText = "表示されている全てのデータのチェックをOFFにします";
            buttonTool42.SharedPropsInternal.Caption = "選択データチェックON";
            buttonTool42.SharedPropsInternal.ToolTipText = "現在選択されているデータのチェックをONにします";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            popupMenuTool3,
            buttonTool16,
            buttonTool17,
            popupMenuTool4,
            buttonTool27,
            buttonTool28,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            popupMenuTool5,
            buttonTool34,
            buttonTool35,
            popupMenuTool6,
            comboBoxTool2,
            buttonTool39,
            buttonTool40,
            buttonTool41,
            buttonTool42});
            this.ultraToolbarsManager1.UseLargeImagesOnToolbar = true;
            this.ultraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.ultraToolbarsManager1_BeforeToolDropdown);
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this.ultraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraToolbarsManager1_ToolValueChanged);
            // 
            // userControlDataList1
            // 
            this.ultraToolbarsManager1.SetContextMenuUltra(this.userControlDataList1, "DataListPop");
            this.userControlDataList1.CurrentDirectory = null;
            this.userControlDataList1.DataManager = null;
            this.userControlDataList1.Datas = ((System.Collections.Generic.List<string>)(resources.GetObject("userControlDataList1.Datas")));
            this.userControlDataList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlDataList1.FileExtention = null;
            this.userControlDataList1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.userControlDataList1.IsGenkaDataImport = false;
            this.userControlDataList1.IsInUseReadable = true;
            this.userControlDataList1.IsUseButtonPanel = true;
            this.userControlDataList1.IsUseContextMenu = false;
            this.userControlDataList1.Location = new System.Drawing.Point(0, 0);
            this.userControlDataList1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControlDataList1.MultiSelect = true;
            this.userControlDataList1.Name = "userControlDataList1";
            this.userControlDataList1.PropertyPanelVisible = true;
            this.userControlDataList1.SelectDatas = ((System.Collections.Generic.List<string>)(resources.GetObject("userControlDataList1.SelectDatas")));
            this.userControlDataList1.Size = new System.Drawing.Size(756, 603);
            this.userControlDataList1.TabIndex = 0;
            this.userControlDataList1.ToolTipVisible = true;
            this.userControlDataList1.DoubleClickDataSelected += new UserControlDataList.DoubleClickDataSelectedHandler(this.userControlDataList1_DataSelected);
            // 
            // Form1_Fill_Panel
            // 
            this.Form1_Fill_Panel.Controls.Add(this.userControlDataList1);
            this.Form1_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.Form1_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Form1_Fill_Panel.Location = new System.Drawing.Point(228, 60);
            this.Form1_Fill_Panel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Form1_Fill_Panel.Name = "Form1_Fill_Panel";
            this.Form1_Fill_Panel.Size = new System.Drawing.Size(756, 603);
            this.Form1_Fill_Panel.TabIndex = 15;
            // 
            // _Form1_Toolbars_Dock_Area_Left
            // 
            this._Form1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Form1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Form1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 60);
            this._Form1_Toolbars_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._Form1_Toolbars_Dock_Area_Left.Name = "_Form1_Toolbars_Dock_Area_Left";
            this._Form1_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 603);
            this._Form1_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Form1_Toolbars_Dock_Area_Right
            // 
            this._Form1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Form1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Form1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(984, 60);
            this._Form1_Toolbars_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._Form1_Toolbars_Dock_Area_Right.Name = "_Form1_Toolbars_Dock_Area_Right";
            this._Form1_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 603);
            this._Form1_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Form1_Toolbars_Dock_Area_Top
            // 
            this._Form1_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Form1_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Form1_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Form1_Toolbars_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._Form1_Toolbars_Dock_Area_Top.Name = "_Form1_Toolbars_Dock_Area_Top";
            this._Form1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(984, 60);
            this._Form1_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Form1_Toolbars_Dock_Area_Bottom
            // 
            this._Form1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Form1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Form1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Form1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Form1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 663);
            this._Form1_Toolbars_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._Form1_Toolbars_Dock_Area_Bottom.Name = "_Form1_Toolbars_Dock_Area_Bottom";
            this._Form1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(984, 0);
            this._Form1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraPopupControlContainer1
            // 
            this.ultraPopupControlContainer1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            // 
            // FormOpenBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(984, 663);
            this.Controls.Add(this._Form1AutoHideControl);
            this.Controls.Add(this.Form1_Fill_Panel);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this._Form1UnpinnedTabAreaTop);
            this.Controls.Add(this._Form1UnpinnedTabAreaBottom);
            this.Controls.Add(this._Form1UnpinnedTabAreaLeft);
            this.Controls.Add(this._Form1UnpinnedTabAreaRight);
            this.Controls.Add(this._Form1_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Form1_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Form1_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._Form1_Toolbars_Dock_Area_Bottom);
            this.IsAddProductNameInTitle = true;
            this.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.Name = "FormOpenBase";
            this.Text = "データの読込";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormOpenBase_FormClosed);
            this.Load += new System.EventHandler(this.FormOpen_Load);
            this.Shown += new System.EventHandler(this.FormOpenBase_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormOpenBase_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.windowDockingArea2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.Form1_Fill_Panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
