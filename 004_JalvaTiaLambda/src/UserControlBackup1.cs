/*
 * Hosts the backup screen's selection step: a folder tree docked on the left inside an
 * UltraDockManager and a data list filling the rest. The Load handler configures the data list,
 * loads its column settings last, then links the tree to the list and restores the work folder.
 * CheckInputData validates the selection, and SetNextControl then passes the chosen files and
 * source folder to the BackupManager. The dock layout is saved to and restored from XML files in
 * the application startup folder, and a separate default-layout file can be saved and reloaded.
 * Only the three-argument constructor supplies the managers that Load and SetNextControl use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using JalvaTia.VelsaLia;
using System.Windows.Forms.VisualStyles;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;

namespace JalvaTia.Lambda
{
    public class UserControlBackup1 : UserControl
    {
        #region プライベート

        #region メンバ

        private BackupManager backupManager;
        private DataManager dataManager;
        private MessageManager messageMan;

        private string workDirectory = "";
        /// <summary>
        /// Default-layout file used by DefaultSettingSave and DefaultSettingLoad, kept apart from
        /// the working layout in DOCKSETTING_BACK.
        /// </summary>
        private string defaultSettingFileName = Path.Combine(Application.StartupPath, "ultraDockManagerDefault3.xml");

        /// <summary>
        /// Working dock layout file name, combined with the startup folder by DockSettingSave and
        /// DockSettingLoad.
        /// </summary>
        private const string DOCKSETTING_BACK = "DockSetting_Back.xml";

        private System.ComponentModel.IContainer components;
        public UserControlDataList userControlDataList1;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private UserControlFolderTree userControlFolderTree1;
        private Infragistics.Win.UltraWinDock.AutoHideControl _UserControlBackup1AutoHideControl;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _UserControlBackup1UnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _UserControlBackup1UnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _UserControlBackup1UnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _UserControlBackup1UnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        public Infragistics.Win.Misc.UltraPopupControlContainer ultraPopupControlContainer1;

        #endregion

        #endregion

        #region インターフェイス

        /// <summary>
        /// The folder tree receives this value only during Load, so a change made after Load does
        /// not reach the tree.
        /// </summary>
        public string WorkDirectory
        {
            get { return workDirectory; }
            set { workDirectory = value; }
        }

        #region パブリック

        /// <summary>
        /// メッセージ管理用インスタンスを取得 or 設定
        /// </summary>
        [Browsable(false)]
        public MessageManager MessageMan
        {
            get
            {
                return this.messageMan;
            }
            set
            {
                // Passing the same instance to the folder tree makes both controls report messages
                // through one manager.
                this.messageMan = value;
                this.userControlFolderTree1.MessageMan = messageMan;
            }

        }

        #endregion



        #endregion



        #region 初期化
        public UserControlBackup1()
        {
            InitializeComponent();
        }
        public UserControlBackup1(BackupManager backupManager_, DataManager dataManager_, string workDirectory_)
        {
            InitializeComponent();

            this.backupManager = backupManager_;
            this.dataManager = dataManager_;

            this.workDirectory = workDirectory_;

            // Enabled after InitializeComponent so that it overrides whatever the designer set.
            this.userControlDataList1.Nendo.IsUse = true;
        }
        /// <summary>
        /// Any exception inside the try ends setup at the failing step with no message, and the
        /// remaining steps are skipped.
        /// </summary>
        private void UserControlBackup1_Load(object sender, EventArgs e)
        {

            try
            {
                //デザイナー対策。
                if (this.ParentForm == null)
                {
                    // With no parent form (the designer case), setup stops here, before
                    // dataManager, which the parameterless constructor leaves null, is used.
                    return;
                }

                //列設定を読み込む前に、列状態をリセットする。
                this.userControlDataList1.SystemFilter.FilterItems.Clear();
                this.userControlDataList1.dataListColumnSettings1.Initialize();

                this.userControlDataList1.FileExtention = LambdaMainProperty.Extention;
                this.userControlDataList1.Check.IsUse = true;

                this.userControlDataList1.IsUseButtonPanel = true;
                this.userControlDataList1.MultiSelect = true;
                this.userControlDataList1.PropertyPanelVisible = false;
                // The list reads its data through the storage that the DataManager supplies for
                // loading.
                this.userControlDataList1.Storage = this.dataManager.StorageForLoad;
                this.userControlDataList1.DoubleClickDataSelected += new UserControlDataList.DoubleClickDataSelectedHandler(MyDataSelectedEvent);

                // A15 列設定の読み込みは、上順に他の設定が終わってから最後に行う。
                //この段階で、アプリケーション設定から列設定を読み込む。
                this.userControlDataList1.LoadColumnSetting();
                

                //アプリケーション設定に保存していた作業フォルダを復元するイベント追加
                this.userControlFolderTree1.RootDirectoryReset += new UserControlFolderTree.RootDirectoryResetHandler(ConfigManager.GetInstance().Setting.WorkDirectoryReset);

                // Both are assigned before SelectNodeInitialize runs, so the tree has its target
                // list and root folder when it selects its first node.
                this.userControlFolderTree1.DataListControl = this.userControlDataList1;
                this.userControlFolderTree1.WorkDirectory = this.workDirectory;

                // A15 ツリー表示系コントロールの初期化処理。保存していた作業フォルダを復元、などの操作をここで行う。
                this.userControlFolderTree1.SelectNodeInitialize();

                // The popup displays the list's column chooser, and the Leave handler closes the
                // popup when focus moves away.
                this.ultraPopupControlContainer1.PopupControl = this.userControlDataList1.ultraGridColumnChooser1;
                this.userControlDataList1.ultraGridColumnChooser1.Leave += new EventHandler(ultraGridColumnChooser1_Leave);

                // Caps the left dock area at half the width and the full height of the working
                // area of the screen holding this control; for example, a 1920 x 1040 working area
                // gives 960 x 1040.
                this.ultraDockManager1.DockAreas[0].MaximumSize = new Size(Screen.GetWorkingArea(this).Width / 2, Screen.GetWorkingArea(this).Height);
            }
            catch (Exception)
            {
            }
        }

        public void DockSettingLoad()
        {
            string datafile = System.IO.Path.Combine(Application.StartupPath, DOCKSETTING_BACK);
            try
            {

                FileInfo tmpFileInfo = new FileInfo(datafile);
                // A missing file, or one under 100 bytes, counts as having no saved layout, and
                // the manager falls back to its component settings under the SettingsKey set in
                // InitializeComponent.
                if (tmpFileInfo.Exists == false || tmpFileInfo.Length < 100)
                {
                    //初期配置復元
                    this.ultraDockManager1.LoadComponentSettings();
                }
                else
                {
                    //ドッキング設定データがあれば読み込む。
                    this.ultraDockManager1.LoadFromXML(datafile);
                }

                //tooltip初期表示設定
                UtilityDockMan.SetTooltipEnable(this.ultraDockManager1, ConfigManager.GetInstance().Setting.IsTooltipShow);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Any failure to write the file is ignored, and the previous file, if present, is left as
        /// it was.
        /// </summary>
        public void DockSettingSave()
        {
            try
            {
                //ドッキングマネージャの設定を保存する。
                this.ultraDockManager1.SaveAsXML(System.IO.Path.Combine(Application.StartupPath, DOCKSETTING_BACK));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// ユーザーコントロールのカラム表示設定を保存する。
        /// </summary>
        public void SaveColumnSetting()
        {
            userControlDataList1.SaveColumnSetting();
        }

        private void ultraGridColumnChooser1_Leave(object sender, EventArgs e)
        {
            // Leave can fire while the chooser still reports focus, and in that case the popup
            // stays open.
            if (this.userControlDataList1.ultraGridColumnChooser1.Focused) { return; }

            this.ultraPopupControlContainer1.Close();
        }

        private void MyDataSelectedEvent(System.Object sender_)
        {
             
        }


        /// <summary>
        /// Never returns false: it throws LambdaException with M38 when nothing is selected, or
        /// with M57 at the first selected path that no longer exists. For example, with three files
        /// selected and the second deleted, it checks two paths and throws M57.
        /// </summary>
        public bool CheckInputData()
        {
            if (userControlDataList1.SelectDatas.Count <= 0)
            {
                LambdaException exp = new LambdaException();
                exp.MessageIDAdd("M38");
                throw exp;
            }

            foreach (string datafile in userControlDataList1.SelectDatas)
            {
                if (!File.Exists(datafile))
                {
                    LambdaException exp = new LambdaException();
                    exp.MessageIDAdd("M57");
                    throw exp;
                }
            }
            return true;
        }

        #region パブリック

        public void SelectDirectoryInitialize()
        {
            userControlFolderTree1.SelectNodeInitialize();
        }

        /// <summary>
        /// 次の画面に値渡しをする。
        /// </summary>
        public void SetNextControl()
        {
            // Meant to run after CheckInputData succeeds; the manager receives the current
            // selection and the folder chosen in the tree.
            backupManager.SelectDatas = this.userControlDataList1.SelectDatas;
            backupManager.BackupSrcFolder = this.userControlFolderTree1.SelectDirectory;
        }

        public void ClickChooser(Point p_, Control ParentControl_)
        {
            // Subtracting the chooser's height places the popup above the given point; for p_
            // (100, 400) and a height of 250, it opens at (100, 150). Focus is then moved into it
            // so its Leave handler can close it.
            this.ultraPopupControlContainer1.Show(ParentControl_, new Point(p_.X, p_.Y - this.userControlDataList1.ultraGridColumnChooser1.Height));
            this.ultraPopupControlContainer1.PopupControl.Focus();
        }


        #endregion


        public void FormSearchLoad(FormSearchBase searchForm_)
        {
            searchForm_.Userfilter = this.userControlDataList1.UserFilter;
            searchForm_.MessageMan = MessageMan;

            // The filter active before the dialog is remembered so that a cancel can restore it.
            FilterItem currentItem = this.userControlDataList1.UserFilter.CurrentFilterItem;

            if (searchForm_.ShowDialog() != DialogResult.OK)
            {
                //OKじゃなければ、元に戻す。
                if (!this.userControlDataList1.UserFilter.FilterItems.Contains(currentItem))
                    this.userControlDataList1.UserFilter.Select(null);
                else
                    this.userControlDataList1.UserFilter.Select(currentItem);
            }

            // Redraws after both OK and cancel, so the list reflects whichever filter ends up
            // selected.
            userControlDataList1.Redraw();
        }

        private void UserControlBackup1_Enter(object sender, EventArgs e)
        {
            // Forwards focus to the data list whenever this control is entered.
            this.userControlDataList1.Focus();
        }

        public void DefaultSettingSave()
        {
            //ドッキングマネージャの設定を保存する。
            this.ultraDockManager1.SaveAsXML(defaultSettingFileName);
        }
        public void DefaultSettingLoad()
        {
            this.ultraDockManager1.LoadFromXML(defaultSettingFileName);
            // The pane key "FolderTree" comes from InitializeComponent; after the size limit is
            // set, the layout is saved as the working layout so the next DockSettingLoad
            // reproduces it.
            UtilityDockMan.DockPaneLimitSizeSet(this.ParentForm, this.ultraDockManager1.ControlPanes["FolderTree"].DockAreaPane);     //ドック領域のサイズを最小に設定する
            DockSettingSave();
        }

        private void ultraDockManager1_AfterDockChange(object sender, Infragistics.Win.UltraWinDock.PaneEventArgs e)
        {
            // Hiding and showing every pane while layout is suspended makes the panes lay out
            // again after a dock change; the finally block resumes layout and refreshes even if
            // either call throws.
            this.SuspendLayout();
            try
            {
                this.ultraDockManager1.HideAll();
                this.ultraDockManager1.ShowAll();
            }
            finally
            {
                this.ResumeLayout();
                this.Refresh();
            }
        }

        private void userControlDataList1_Enter(object sender, EventArgs e)
        {
            try
            {
                //デザイナー対策
                if (this.ParentForm == null) { return; }
                //デフォルトは無効。
                this.userControlDataList1.ImeMode = ImeMode.Disable;
            }
            catch
            { }
        }

        #endregion

        #region デザイナー

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one left dock area holding a single pane keyed "FolderTree" that carries the
        /// folder tree, with docking to top and bottom, floating, and the close button disabled,
        /// and a minimum size of 200 x 300. The data list fills the rest, and its Datas and
        /// SelectDatas start from lists stored in the resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("b164ed56-6e14-4f04-a534-8b5156b2195b"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("00ee8d96-a003-412b-b21a-a48ee7388064"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("b164ed56-6e14-4f04-a534-8b5156b2195b"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlBackup1));
            this.userControlFolderTree1 = new UserControlFolderTree();
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._UserControlBackup1UnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._UserControlBackup1UnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._UserControlBackup1UnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._UserControlBackup1UnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._UserControlBackup1AutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.ultraPopupControlContainer1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.userControlDataList1 = new UserControlDataList();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // userControlFolderTree1
            // 
            this.userControlFolderTree1.IsDeleteMode = false;
            this.userControlFolderTree1.IsDirectoryEditable = false;
            this.userControlFolderTree1.IsOldWorkDirectory = false;
            this.userControlFolderTree1.IsReadOnlyDirectory = false;
            this.userControlFolderTree1.Location = new System.Drawing.Point(0, 32);
            this.userControlFolderTree1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.userControlFolderTree1.MessageMan = null;
            this.userControlFolderTree1.Name = "userControlFolderTree1";
            this.userControlFolderTree1.RootNodeCaption = "作業フォルダ";
            this.userControlFolderTree1.SelectDirectory = "";
            this.userControlFolderTree1.Size = new System.Drawing.Size(249, 548);
            this.userControlFolderTree1.TabIndex = 0;
            this.userControlFolderTree1.WorkDirectory = "";
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.VisualStudio2005;
            this.ultraDockManager1.DefaultPaneSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDockManager1.DefaultPaneSettings.DoubleClickAction = Infragistics.Win.UltraWinDock.PaneDoubleClickAction.None;
            dockAreaPane1.DefaultPaneSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.DefaultPaneSettings.AllowDockTop = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.MinimumSize = new System.Drawing.Size(200, 300);
            dockableControlPane1.Control = this.userControlFolderTree1;
            dockableControlPane1.Key = "FolderTree";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 283, 390);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "フォルダ";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(249, 580);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.SaveSettingsFormat = Infragistics.Win.SaveSettingsFormat.Xml;
            this.ultraDockManager1.SettingsKey = "UserControlBackup1.ultraDockManager1";
            this.ultraDockManager1.ShowCloseButton = false;
            this.ultraDockManager1.ShowDisabledButtons = false;
            this.ultraDockManager1.UnpinnedTabStyle = Infragistics.Win.UltraWinTabs.TabStyle.VisualStudio2008;
            this.ultraDockManager1.UseDefaultContextMenus = false;
            this.ultraDockManager1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.VisualStudio2008;
            this.ultraDockManager1.AfterDockChange += new Infragistics.Win.UltraWinDock.PaneEventHandler(this.ultraDockManager1_AfterDockChange);
            // 
            // _UserControlBackup1UnpinnedTabAreaLeft
            // 
            this._UserControlBackup1UnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._UserControlBackup1UnpinnedTabAreaLeft.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._UserControlBackup1UnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._UserControlBackup1UnpinnedTabAreaLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._UserControlBackup1UnpinnedTabAreaLeft.Name = "_UserControlBackup1UnpinnedTabAreaLeft";
            this._UserControlBackup1UnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._UserControlBackup1UnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 580);
            this._UserControlBackup1UnpinnedTabAreaLeft.TabIndex = 1;
            // 
            // _UserControlBackup1UnpinnedTabAreaRight
            // 
            this._UserControlBackup1UnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._UserControlBackup1UnpinnedTabAreaRight.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._UserControlBackup1UnpinnedTabAreaRight.Location = new System.Drawing.Point(780, 0);
            this._UserControlBackup1UnpinnedTabAreaRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._UserControlBackup1UnpinnedTabAreaRight.Name = "_UserControlBackup1UnpinnedTabAreaRight";
            this._UserControlBackup1UnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._UserControlBackup1UnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 580);
            this._UserControlBackup1UnpinnedTabAreaRight.TabIndex = 2;
            // 
            // _UserControlBackup1UnpinnedTabAreaTop
            // 
            this._UserControlBackup1UnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._UserControlBackup1UnpinnedTabAreaTop.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._UserControlBackup1UnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._UserControlBackup1UnpinnedTabAreaTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._UserControlBackup1UnpinnedTabAreaTop.Name = "_UserControlBackup1UnpinnedTabAreaTop";
            this._UserControlBackup1UnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._UserControlBackup1UnpinnedTabAreaTop.Size = new System.Drawing.Size(780, 0);
            this._UserControlBackup1UnpinnedTabAreaTop.TabIndex = 3;
            // 
            // _UserControlBackup1UnpinnedTabAreaBottom
            // 
            this._UserControlBackup1UnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._UserControlBackup1UnpinnedTabAreaBottom.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._UserControlBackup1UnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 580);
            this._UserControlBackup1UnpinnedTabAreaBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._UserControlBackup1UnpinnedTabAreaBottom.Name = "_UserControlBackup1UnpinnedTabAreaBottom";
            this._UserControlBackup1UnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._UserControlBackup1UnpinnedTabAreaBottom.Size = new System.Drawing.Size(780, 0);
            this._UserControlBackup1UnpinnedTabAreaBottom.TabIndex = 4;
            // 
            // _UserControlBackup1AutoHideControl
            // 
            this._UserControlBackup1AutoHideControl.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._UserControlBackup1AutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._UserControlBackup1AutoHideControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this._UserControlBackup1AutoHideControl.Name = "_UserControlBackup1AutoHideControl";
            this._UserControlBackup1AutoHideControl.Owner = this.ultraDockManager1;
            this._UserControlBackup1AutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._UserControlBackup1AutoHideControl.TabIndex = 5;
            // 
            // ultraPopupControlContainer1
            // 
            this.ultraPopupControlContainer1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            // 
            // userControlDataList1
            // 
            this.userControlDataList1.CurrentDirectory = null;
            this.userControlDataList1.DataManager = null;
            this.userControlDataList1.Datas = ((System.Collections.Generic.List<string>)(resources.GetObject("userControlDataList1.Datas")));
            this.userControlDataList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlDataList1.FileExtention = null;
            this.userControlDataList1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.userControlDataList1.IsGenkaDataImport = false;
            this.userControlDataList1.IsInUseReadable = true;
            this.userControlDataList1.IsUseButtonPanel = true;
            this.userControlDataList1.IsUseContextMenu = true;
            this.userControlDataList1.Location = new System.Drawing.Point(254, 0);
            this.userControlDataList1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControlDataList1.MultiSelect = true;
            this.userControlDataList1.Name = "userControlDataList1";
            this.userControlDataList1.PropertyPanelVisible = true;
            this.userControlDataList1.SelectDatas = ((System.Collections.Generic.List<string>)(resources.GetObject("userControlDataList1.SelectDatas")));
            this.userControlDataList1.Size = new System.Drawing.Size(526, 580);
            this.userControlDataList1.TabIndex = 0;
            this.userControlDataList1.ToolTipVisible = true;
            this.userControlDataList1.Enter += new System.EventHandler(this.userControlDataList1_Enter);
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            this.windowDockingArea1.Size = new System.Drawing.Size(254, 580);
            this.windowDockingArea1.TabIndex = 7;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.userControlFolderTree1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(249, 580);
            this.dockableWindow1.TabIndex = 8;
            // 
            // UserControlBackup1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this._UserControlBackup1AutoHideControl);
            this.Controls.Add(this.userControlDataList1);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._UserControlBackup1UnpinnedTabAreaTop);
            this.Controls.Add(this._UserControlBackup1UnpinnedTabAreaBottom);
            this.Controls.Add(this._UserControlBackup1UnpinnedTabAreaLeft);
            this.Controls.Add(this._UserControlBackup1UnpinnedTabAreaRight);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UserControlBackup1";
            this.Size = new System.Drawing.Size(780, 580);
            this.Load += new System.EventHandler(this.UserControlBackup1_Load);
            this.Enter += new System.EventHandler(this.UserControlBackup1_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
