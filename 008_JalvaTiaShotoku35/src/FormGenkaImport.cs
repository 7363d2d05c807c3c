/*
 * Runs a three-step wizard that loads a chosen depreciation data file and copies its rows into the
 * main data held by dataManager. Page 0 picks the folder and file, page 1 confirms and runs the
 * import, and page 2 shows completion. PageNo drives everything: its setter calls SetPageControl,
 * which hides all parts and shows one of three user controls hosted in panelCenter, and the Next
 * and Back handlers only change PageNo. On page 1, Execute calls GenkaDataOpenProc, which opens
 * the file into a private genkaDataManager under a progress dialog and copies its data through one
 * of three import methods chosen by SelectID. The constructor swaps the application's current
 * directory and reads folder and filter settings from ConfigManager, and the close handlers write
 * them back.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using JalvaTia.GenkaData33;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.VelsaLia;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 減価償却データ連動画面のフォームクラスです。
    /// </summary>
    public partial class FormGenkaImport : FormBase
    {
        #region フィールド、プロパティ

        /// <summary>データマネージャー</summary>
        private DataManager dataManager;

        /// <summary>データマネージャー</summary>
        private DataManager genkaDataManager;

        /// <summary>作業ディレクトリ退避</summary>
        private string currentDirectoryBack = "";

        /// <summary>減価償却データの帳簿の番</summary>
        private string genkaBan = "八";

        /// <summary>
        /// Message manager for this form's own SHOTOKU message IDs. The inherited MessageMan is
        /// used for the shared M118 folder message.
        /// </summary>
        MessageManager shotokuMessageManager;

        /// <summary>
        /// The three wizard pages. The constructor docks all three into panelCenter, and
        /// SetPageControl keeps only the current one visible.
        /// </summary>
        UserControlGenkaImport1 userControlGenkaImport1;
        UserControlGenkaImport2 userControlGenkaImport2;
        UserControlGenkaImport3 userControlGenkaImport3;

        /// <summary>連動作業中の画面モードが青色申告ならtrue</summary>
        bool isAoiro;

        /// <summary>
        /// Backing field for FolderPath. Write it through the property so label1 shows the same
        /// path.
        /// </summary>
        private string _folderPath = "";

        /// <summary>
        /// Path of the data file to import. The checks on page 0 and GenkaDataOpenProc read it. In
        /// the code shown, only the FilePath setter writes it.
        /// </summary>
        private string _filePath = "";
        /// <summary>
        /// Table ID picked in the main window. It chooses both the import method and the OpenID
        /// result, and it must be set before page 1 runs Execute.
        /// </summary>
        private string selectID = "";
        /// <summary>
        /// Stays empty until Execute maps SelectID to a table ID ending in _KESSAN or _SYUSHI.
        /// </summary>
        private string openID = "";
        /// <summary>
        /// Current wizard page. Only values 0 to 2 are ever stored.
        /// </summary>
        private short _pageNo;
        /// <summary>
        /// Cleared just before Execute runs and set when Execute returns false, so callers can read
        /// the outcome after the form closes.
        /// </summary>
        private bool isImportError = false;
        #endregion

        #region プロパティ

        /// <summary>
        /// データマネージャープロパティです。
        /// </summary>
        public DataManager DataManager
        {
            get { return dataManager; }
            set { dataManager = value; }
        }

        /// <summary>
        /// データマネージャープロパティです。
        /// </summary>
        public DataManager GenkaDataManager
        {
            get { return genkaDataManager; }
            set { genkaDataManager = value; }
        }

        /// <summary>
        /// ページナンバープロパティです。
        /// </summary>
        public short PageNo
        {
            get { return _pageNo; }
            set
            {
                // Values outside 0 to 2 are dropped without a refresh. For example, PageNo -= 1 on
                // page 0 computes -1 and is ignored. An accepted value rebuilds the page even when
                // it equals the current one.
                if (value >= 0 && value <= 2)
                {
                    _pageNo = value;
                    SetPageControl(value);
                }
            }
        }

        /// <summary>
        /// フォルダパスプロパティです
        /// </summary>
        public string FolderPath
        {
            get { return this._folderPath; }
            set
            {
                // Every assignment also updates label1, so the path shown next to the browse
                // button always matches the stored folder.
                this._folderPath = value;
                this.label1.Text = value;
            }
        }

        /// <summary>
        /// ファイルパスプロパティです
        /// </summary>
        public string FilePath
        {
            get { return this._filePath; }
            set { this._filePath = value; }
        }

        /// <summary>
        /// インポートエラーが発生したら true になるプロパティです
        /// </summary>
        public bool IsImportError
        {
            get { return isImportError; }
            set { isImportError = value; }
        }

        /// <summary>
        /// メインウィンドウからインポートしようとしているテーブルIDのプロパティです
        /// </summary>
        public string SelectID
        {
            get { return selectID; }
            set { selectID = value; }
        }

        /// <summary>
        /// インポートが完了したときに、データベースに保存されるテーブルIDのプロパティです
        /// </summary>
        public string OpenID
        {
            // Read-only. Only Execute assigns openID.
            get { return openID; }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public FormGenkaImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public FormGenkaImport(
             DataManager dataManager_
            ,MessageManager messageLambda_
            ,MessageManager messageShotoku_ )
        {
            InitializeComponent();

            this.dataManager = dataManager_;
            this.MessageMan = messageLambda_;
            this.shotokuMessageManager = messageShotoku_;

            // genkaDataManager is private to this form and holds only the imported file: it uses
            // MDB storage, the genkaBan ban, version "1.0" and a GenkaData33 DB dataset. Event
            // invocation is switched off while it is loaded. FormClosed clears it.
            this.genkaDataManager = new DataManager();
            this.genkaDataManager.StorageForLoad = new LambdaStorage();
            this.genkaDataManager.LoadDBType = DBType.dbMDB;
            this.genkaDataManager.SaveDBType = DBType.dbMDB;
            this.genkaDataManager.Ban = this.genkaBan;
            this.genkaDataManager.Version = "1.0";

            this.genkaDataManager.DataSet = new JalvaTia.GenkaData33.DB();
            this.genkaDataManager.InvokeEvent = false;

            // Read once here. The value picks the row counts in the import methods, the openID
            // suffix, and is passed to page two's control.
            this.isAoiro = (dataManager["X_KKIHON_T_1_23_1"].I == 0);

            // Page one must exist before the Checked and FolderPath assignments below. Those raise
            // handlers and setters that write into this control.
            this.userControlGenkaImport1 = new UserControlGenkaImport1(this);
            this.userControlGenkaImport1.Dock = DockStyle.Fill;
            this.userControlGenkaImport1.Parent = this.panelCenter;

            // Double-clicking a row in page one's list acts like Next. Page one can also ask for
            // the work folder to be reset through RootDirectoryResetProc.
            this.userControlGenkaImport1.userControlDataList1.DoubleClickDataSelected += new UserControlDataList.DoubleClickDataSelectedHandler(userControlDataList1_DoubleClickDataSelected);
            this.userControlGenkaImport1.RootDirectoryReset += new UserControlGenkaImport1.RootDirectoryResetHandler(this.RootDirectoryResetProc);

            this.userControlGenkaImport2 = new UserControlGenkaImport2(this, isAoiro);
            this.userControlGenkaImport2.Dock = DockStyle.Fill;
            this.userControlGenkaImport2.Parent = this.panelCenter;

            this.userControlGenkaImport3 = new UserControlGenkaImport3(this);
            this.userControlGenkaImport3.Dock = DockStyle.Fill;
            this.userControlGenkaImport3.Parent = this.panelCenter;

            this.SetTooltip(this.buttonCancel, "画面を閉じます", "キャンセル");
            this.SetTooltip(this.buttonNext, "次のステップへ進みます", "次へ");
            this.SetTooltip(this.buttonBack, "１つ前のステップに戻ります", "戻る");
            this.SetTooltip(this.buttonHelp, "ヘルプを表示します", "ヘルプ");

            // One config switch turns tooltips on or off for both the form's buttons and page
            // one's list.
            this.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
            this.userControlGenkaImport1.userControlDataList1.ToolTipVisible = ConfigManager.GetInstance().Setting.IsTooltipShow;

            // 前回パス格納
            this.FolderPath = ConfigManager.GetInstance().Setting.ShotokuSetting.GenkaDataDirectory;

            // Setting Checked here raises checkBox1_CheckedChanged and checkBox2_CheckedChanged
            // when the saved value differs from the current state. That pushes the saved filters
            // into page one and writes the same values back to config.
            this.checkBox1.Checked = ConfigManager.GetInstance().Setting.ShotokuSetting.IsNendoMatchData;
            this.checkBox2.Checked = ConfigManager.GetInstance().Setting.ShotokuSetting.IsNameMatchData;

            // Starts the version caption. The lines below append the version number to it.
            this.label2.Text = "読込対象連動バージョン :  ";

            if ((2.0m).ToString() == (2.0m).ToString())
            {
                this.label2.Text += (2.0m).ToString();
            }
            else
            {
                this.label2.Text += (2.0m).ToString() + " - " + (2.0m).ToString();
            }

            // //作業ディレクトリ退避
            this.currentDirectoryBack = ConfigManager.GetInstance().Setting.CurrentDirectory;

            // 作業ディレクトリセット
            ConfigManager.GetInstance().Setting.CurrentDirectory = ConfigManager.GetInstance().Setting.ShotokuSetting.GenkaDataCurrentDirectory;

            // If the saved folder is empty or the check reports any GeneralMask error,
            // RootDirectoryResetProc chooses a working folder instead.
            FileSystemError err = FSManager.FolderCheck(this.FolderPath);

            if (string.IsNullOrEmpty(this.FolderPath) || ((err & FileSystemError.GeneralMask) != FileSystemError.None))
            {
                this.RootDirectoryResetProc();
            }
        }
        #endregion

        /// <summary>
        /// 次へ
        /// </summary>
        void userControlDataList1_DoubleClickDataSelected(object sender)
        {
            // Routes a list double-click through the normal Next logic, so the same page-0 checks
            // run. Errors are swallowed.
            try
            {
                this.buttonNext_Click(this, new EventArgs());
            }
            catch
            { }
        }

        #region イベント…

        /// <summary>
        /// コントロールの初期化など完了した
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            // Applies the same 780 by 580 minimum size as the designer before any saved size is
            // applied.
            base.BeforeLoadFormSetting();

            Utility.FormMinimumSizeChange(this, new Size(780, 580));
            Utility.FormSizeChange(this);
        }

        #region Form

        /// <summary>
        /// Form Load イベントです。
        /// </summary>
        private void FormGenkaImport_Load(object sender, EventArgs e)
        {
            // Going through the property rather than the field makes SetPageControl build page 0
            // on load.
            try
            {
                //--------------------------------
                //--表示の設定
                //--------------------------------
                this.PageNo = 0;
            }
            catch
            { }
        }

        /// <summary>
        /// ページ情報の設定
        /// </summary>
        private void SetPageControl(short pageNo_)
        {
            // Everything page-specific is hidden first, and each case then shows only its own
            // controls. Adding a control to one page means hiding it here too.
            this.userControlGenkaImport1.Visible = this.userControlGenkaImport2.Visible = this.userControlGenkaImport3.Visible = false;
            this.panel2.Visible = false;
            this.checkBox1.Visible = false;
            this.checkBox2.Visible = false;
            this.buttonNext.Visible = false;
            this.buttonBack.Visible = false;
            this.label2.Visible = false;

            // The step banner at the top is recolored on every page change, including values that
            // hit the default case.
            this.StepLabelColorSet(pageNo_);

            switch (pageNo_)
            {
                default:
                    break;

                case 0: //連動データの指定
                    this.ultraLabelMessage.Text = "　連動データの指定";

                    this.panel2.Visible = true;

                    this.checkBox1.Visible = true;
                    this.checkBox2.Visible = true;

                    this.buttonNext.Visible = true;
                    this.buttonNext.Enabled = true;
                    this.label2.Visible = true;

                    this.userControlGenkaImport1.Visible = true;
                    // Init runs every time the page is shown, including when the user returns with
                    // Back. Focus goes to the page after that.
                    this.userControlGenkaImport1.Init();
                    this.userControlGenkaImport1.Focus();
                    break;

                case 1: //連動する帳票の指定
                    this.ultraLabelMessage.Text = "　連動する帳票の指定";

                    this.buttonNext.Visible = true;
                    this.buttonNext.Enabled = true;
                    this.buttonBack.Visible = true;

                    // On the confirm page, Next becomes Execute. buttonBack_Click puts the text
                    // and tooltip back.
                    this.buttonNext.Text = "実行(&N)";
                    UltraToolTipInfo toolTipInfo = this.ultraToolTipManagerBase.GetUltraToolTip(this.buttonNext);
                    toolTipInfo.ToolTipTitle = "実行";
                    toolTipInfo.ToolTipText = "実行します";

                    this.userControlGenkaImport2.Visible = true;
                    this.userControlGenkaImport2.Init();
                    this.userControlGenkaImport2.Focus();
                    break;

                case 2: //登録完了
                    this.ultraLabelMessage.Text = "　完了しました";

                    // The completion page shows neither Next nor Back, so Cancel, now labelled as
                    // the exit button, is the only way forward.
                    toolTipInfo = this.ultraToolTipManagerBase.GetUltraToolTip(this.buttonCancel);
                    this.buttonCancel.Text = "終了(&X)";
                    toolTipInfo.ToolTipTitle = "終了";
                    toolTipInfo.ToolTipText = "終了します";

                    this.userControlGenkaImport3.Visible = true;
                    this.userControlGenkaImport3.Init();
                    this.userControlGenkaImport3.Focus();
                    break;
            }
        }
        /// <summary>
        /// Paints all three step labels gray and not bold, then paints the label for pageNo_ blue
        /// and bold. Any other value leaves all three gray. Errors are swallowed.
        /// </summary>
        private void StepLabelColorSet(int pageNo_)
        {
            try
            {
                Color backColor1 = Color.DimGray;
                Color backColor2 = Color.Silver;
                DefaultableBoolean fontBold1 = DefaultableBoolean.False;

                Color backColor3 = Color.RoyalBlue;
                Color backColor4 = Color.MidnightBlue;
                DefaultableBoolean fontBold2 = DefaultableBoolean.True;

                //表示しているラベルより後ろのラベルで
                //入力モードの色に変化のあったコントロールの色を初期化します。
                this.ultraLabel1.Appearance.BackColor = backColor1;
                this.ultraLabel1.Appearance.BackColor2 = backColor2;
                this.ultraLabel1.Appearance.FontData.Bold = fontBold1;

                this.ultraLabel2.Appearance.BackColor = backColor1;
                this.ultraLabel2.Appearance.BackColor2 = backColor2;
                this.ultraLabel2.Appearance.FontData.Bold = fontBold1;

                this.ultraLabel3.Appearance.BackColor = backColor1;
                this.ultraLabel3.Appearance.BackColor2 = backColor2;
                this.ultraLabel3.Appearance.FontData.Bold = fontBold1;

                // The integer is compared as its string form, so only "0", "1" and "2" highlight a
                // label.
                switch (pageNo_.ToString())
                {
                    case "0":
                        this.ultraLabel1.Appearance.BackColor = backColor3;
                        this.ultraLabel1.Appearance.BackColor2 = backColor4;
                        this.ultraLabel1.Appearance.FontData.Bold = fontBold2;
                        break;
                    case "1":
                        this.ultraLabel2.Appearance.BackColor = backColor3;
                        this.ultraLabel2.Appearance.BackColor2 = backColor4;
                        this.ultraLabel2.Appearance.FontData.Bold = fontBold2;
                        break;
                    case "2":
                        this.ultraLabel3.Appearance.BackColor = backColor3;
                        this.ultraLabel3.Appearance.BackColor2 = backColor4;
                        this.ultraLabel3.Appearance.FontData.Bold = fontBold2;
                        break;
                }
            }
            catch
            {
            }
        }
        #endregion

        #region ボタン押下イベント

        /// <summary> 
        /// 次へボタン有効化処理です。 
        /// </summary> 
        public void NextButtonEnabled(Boolean enabled_)
        {
            try
            {
                // The page user controls receive this form in their constructors and can call this
                // method to allow or block Next.
                this.buttonNext.Enabled = enabled_;
            }
            catch
            {
            }
        }

        /// <summary>
        /// OKボタンクリック時の処理です
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            // isError stays false unless a check on the current page fails. When it stays false,
            // the page advances at the end.
            bool isError = false;
            try
            {
                switch (this.PageNo.ToString())
                {
                    case "0":

                        // A false result shows SHOTOKU015 and keeps the wizard on page 0.
                        if (!this.userControlGenkaImport1.SetSelectFilePath())
                        {
                            this.shotokuMessageManager.MessageShow("SHOTOKU015"); // CSVNOTFOUND
                            isError = true;
                            break;
                        }

                        // If another process holds the file, the message is shown with detail
                        // display forced on, the caller's detail setting is restored, and the form
                        // closes.
                        if (Utility.IsInUseFile(this._filePath))
                        {
                            bool _b = this.shotokuMessageManager.IsDetailMessageDisp;
                            this.shotokuMessageManager.IsDetailMessageDisp = true;

                            this.shotokuMessageManager.MessageShow("SHOTOKU010", new string[] { System.IO.Path.GetFileName(this._filePath) });

                            this.shotokuMessageManager.IsDetailMessageDisp = _b;
                            this.Close();
                        }

                        // Checks the version reported by page one. If the file cannot be read,
                        // IsReadableMin decides between SHOTOKU011 and SHOTOKU012, with the same
                        // detail-display handling and form close as above.
                        if (!GenkaUtility.IsReadable(this.userControlGenkaImport1.GetRendoVersion()))
                        {
                            bool _b = this.shotokuMessageManager.IsDetailMessageDisp;
                            this.shotokuMessageManager.IsDetailMessageDisp = true;

                            this.shotokuMessageManager.MessageShow(GenkaUtility.IsReadableMin(this.userControlGenkaImport1.GetRendoVersion()) ? "SHOTOKU011" : "SHOTOKU012", new string[] { System.IO.Path.GetFileName(this._filePath) });

                            this.shotokuMessageManager.IsDetailMessageDisp = _b;
                            this.Close();
                        }

                        break;

                    case "1":

                        // The import runs only when the confirmation returns "SHOTOKUOK". Any
                        // other answer keeps the wizard on page 1.
                        if (this.shotokuMessageManager.MessageShow("SHOTOKU013") != "SHOTOKUOK")
                        {
                            isError = true;
                            break;
                        }

                        // isError is left false on both outcomes, so the wizard moves to the
                        // completion page whether Execute succeeds or not. IsImportError records
                        // which one happened.
                        this.isImportError = false;
                        if (this.Execute())
                        {
                            break;
                        }

                        this.isImportError = true;
                        break;
                }

                // From page 2 this computes 3, which the PageNo setter ignores.
                if (isError == false)
                {
                    //移動
                    this.PageNo += 1;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 戻るボタンクリック時の処理です
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            try
            {
                //移動
                this.PageNo -= 1;

                //ボタン
                this.buttonNext.Text = "次へ(&N)";
                // Undoes the Execute label and tooltip set for page 1, so Next reads as a plain
                // step again after going back.
                UltraToolTipInfo toolTipInfo = this.ultraToolTipManagerBase.GetUltraToolTip(this.buttonNext);
                toolTipInfo.ToolTipTitle = "次へ";
                toolTipInfo.ToolTipText = "次のステップへ進みます";
            }
            catch
            {
            }
        }

        /// <summary> 
        /// キャンセルボタンクリック時の処理です。 
        /// </summary> 
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // CancelButton is also bound to this button in the designer, so Esc from a focused
            // control ends up here too.
            this.Close();
        }
        #endregion

        /// <summary>
        /// Saves the current directory as the depreciation-data directory for next time, then puts
        /// back the directory the constructor saved. The finally clears the imported data even if
        /// the config writes throw.
        /// </summary>
        private void FormGenkaImport_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                //作業ディレクトリ格納
                ConfigManager.GetInstance().Setting.ShotokuSetting.GenkaDataCurrentDirectory = ConfigManager.GetInstance().Setting.CurrentDirectory;

                //作業ディレクトリ復元
                ConfigManager.GetInstance().Setting.CurrentDirectory = this.currentDirectoryBack;
            }
            catch
            {
            }
            finally
            {
                genkaDataManager.Clear();
            }
        }

        /// <summary> 
        /// フォームク終了時のイベントです。 
        /// </summary> 
        private void FormGenkaImport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs before FormClosed, while page one's list still exists, so its column layout is
            // saved.
            this.userControlGenkaImport1.SaveColumnSetting();
        }

        /// <summary>
        /// ヘルプのクリック時
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Chooses the help page by wizard step. Page 2 and any other value use the default
            // entry.
            switch (this.PageNo.ToString())
            {
                case "0":
                    {
                        ShowHelp.ShowPDFHelp(99);
                        break;
                    }
                case "1":
                    {
                        ShowHelp.ShowPDFHelp(100);
                        break;
                    }
                default:
                    {
                        ShowHelp.ShowPDFHelp(101);
                        break;
                    }
            }
        }
        #endregion

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Applies the year-match filter to page one's list and saves it, so the next time
                // the form opens the checkbox starts with it.
                this.userControlGenkaImport1.IsKessanFilter = this.checkBox1.Checked;
                ConfigManager.GetInstance().Setting.ShotokuSetting.IsNendoMatchData = this.checkBox1.Checked;
            }
            catch { }
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same as the year filter, but for the name-match filter.
                this.userControlGenkaImport1.IsNameFilter = this.checkBox2.Checked;
                ConfigManager.GetInstance().Setting.ShotokuSetting.IsNameMatchData = this.checkBox2.Checked;
            }
            catch { }
        }

        /// <summary>
        /// ファイルパスの変更
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog opens at the current folder. The selection is applied only after the
                // checks below pass.
                this.folderBrowserDialog1.SelectedPath = this.FolderPath;

                if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        string path = this.folderBrowserDialog1.SelectedPath;

                        FileSystemError err = FSManager.FolderCheck(path);
                        // Only drive-removed, network and invalid flags reject the folder here.
                        // This is a narrower test than the GeneralMask test used in the
                        // constructor and in RootDirectoryResetProc.
                        if ((err & (FileSystemError.DrivePulled | FileSystemError.Network | FileSystemError.Invalid)) != FileSystemError.None)
                        {
                            this.MessageMan.MessageShow("M118");    //指定されたディレクトリは存在しません
                            return;
                        }

                        // Paths longer than 180 characters are rejected with the same M118
                        // message. A 181-character path fails here, and a 180-character path
                        // passes.
                        if (path.Length > 180)
                        {
                            this.MessageMan.MessageShow("M118");    //指定されたディレクトリは存在しません
                            return;
                        }

                        // The accepted folder goes to three places together: the label, through
                        // the setter, page one's work directory, and the saved config.
                        this.FolderPath = path;
                        this.userControlGenkaImport1.WorkDirectory = this.FolderPath;

                        ConfigManager.GetInstance().Setting.ShotokuSetting.GenkaDataDirectory
                            = this.FolderPath;
                    }
                    catch (Exception)
                    {
                        // Any exception while checking or applying the path shows M118, and the
                        // previous folder is kept.
                        this.MessageMan.MessageShow("M118");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 作業フォルダの初期化
        /// </summary>
        /// <remarks>CD-ROMでインストールして動かせるように対応</remarks>
        private string RootDirectoryResetProc()
        {
            //作業ディレクトリ格納
            string formerLambdaDirectory = ConfigManager.GetInstance().Setting.WorkDirectory;

            // Falls back in order: the shared config's work directory for this ban, then the
            // application's work directory, then the path returned by WorkDirectoryReset. The
            // first one that exists without a GeneralMask error is used. The finally puts the
            // application's WorkDirectory back to its entry value, whatever the calls above did to
            // it.
            string directoryPath = "";

            try
            {
                // The lookup key combines the depreciation product type with genkaBan, the same
                // ban given to genkaDataManager.
                directoryPath = MahoujinCommonConfigManager.GetInstance().Setting[ProductType.ptGenka, this.genkaBan].WorkDirectory;
                FileSystemError err = FSManager.FolderCheck(directoryPath);

                #region 作業フォルダが存在していない場合は自動復旧

                // An empty path counts as missing, so FolderCheck's result is not relied on for
                // it.
                if (string.IsNullOrEmpty(directoryPath) || ((err & FileSystemError.GeneralMask) != FileSystemError.None))
                {
                    directoryPath = ConfigManager.GetInstance().Setting.WorkDirectory;
                    err = FSManager.FolderCheck(directoryPath);
                    if ((err & FileSystemError.GeneralMask) != FileSystemError.None)
                    {
                        // Used only when the application's own work directory also fails the
                        // check. That directory is then replaced by the value WorkDirectoryReset
                        // returns.
                        directoryPath = ConfigManager.GetInstance().Setting.WorkDirectoryReset();
                    }
                }
                #endregion

                // The chosen folder is applied the same way as a manual pick in button1_Click,
                // including saving it to config.
                this.FolderPath = directoryPath;
                this.userControlGenkaImport1.WorkDirectory = this.FolderPath;
                ConfigManager.GetInstance().Setting.ShotokuSetting.GenkaDataDirectory = directoryPath;
            }
            finally
            {
                //作業ディレクトリ退避
                ConfigManager.GetInstance().Setting.WorkDirectory = formerLambdaDirectory;
            }

            // The constructor discards this value. It is still returned so callers can read the
            // folder that was chosen.
            return directoryPath;
        }

        /// <summary>
        /// 実行
        /// </summary>
        /// <returns></returns>
        public bool Execute()
        {
            // Returns true only when the import finished and no exception came back. A cancelled
            // progress dialog returns false without a message.
            bool ret = false;

            try
            {
                //データオープン処理
                if (!this.GenkaDataOpenProc())
                {
                    return ret;
                }

                // Suffix chosen by isAoiro. For example, selectID "KOA243" gives "KOA243_KESSAN"
                // when isAoiro is true and "KOA122_SYUSHI" when it is false.
                string bKubun = (isAoiro ? "_KESSAN" : "_SYUSHI");

                // "KOA152" keeps its own ID in both modes and changes only the suffix. The other
                // three IDs switch to a different base ID when isAoiro is false.
                switch (this.selectID)
                {
                    case "KOA213":
                        this.openID = (isAoiro ? "KOA213" : "KOA112") + bKubun;
                        break;
                    case "KOA152":
                        this.openID = "KOA152" + bKubun;
                        break;
                    case "KOA243":
                        this.openID = (isAoiro ? "KOA243" : "KOA122") + bKubun;
                        break;
                    case "KOA223":
                        this.openID = (isAoiro ? "KOA223" : "KOA132") + bKubun;
                        break;
                    // An unlisted selectID leaves openID unchanged but still returns true.
                    default: break;
                }

                ret = true;
            }

            catch (LambdaException lex_)
            {
                ret = false;
                // Exceptions from the import arrive here as LambdaException, because
                // GenkaDataOpenProc rethrows the worker's stored exception. Their detail text is
                // shown with SHOTOKU016.
                this.shotokuMessageManager.MessageShow("SHOTOKU016", new string[] { lex_.GetExceptionDetailString() });  //連動時にエラーが発生しました
            }
            catch (Exception ex_)
            {
                ret = false;
                this.shotokuMessageManager.MessageShow("SHOTOKU016", new string[] { (new LambdaException("", ex_).GetExceptionDetailString()) });  //連動時にエラーが発生しました
            }

            // Runs after success, failure and cancel alike, so the main data is always marked
            // modified once Execute has been called.
            this.dataManager.Modified = true;

            return ret;
        }

        /// <summary>
        /// 減価償却データの連動の実行
        /// </summary>
        /// <returns></returns>
        private bool GenkaDataOpenProc()
        {
            try
            {
                // The import runs inside the dialog's Worker delegate. The delegate reports back
                // only through DialogResult and Threadexception, and the code after ShowDialog
                // turns those into a return value or a rethrow.
                using (DialogProgress1 _dialog = new DialogProgress1())
                {
                    _dialog.Text = "減価償却データをインポートしています";
                    // Progress settings for the dialog: AutoProgress 100 and a next stop at 80.
                    // The worker calls SetPosition(100) when the import succeeds.
                    _dialog.AutoProgress = 100;
                    _dialog.SetNextStopPosition(80);

                    // The delegate catches every exception it raises. A thread abort, bare or
                    // wrapped in a LambdaException, becomes Cancel. Any other error is stored in
                    // Threadexception with DialogResult OK, so ShowDialog's result tells only
                    // cancel from completion.
                    _dialog.Worker = delegate(object e)
                    {

                        try
                        {
                            string _message = "データインポート中・・・"
                                            + Environment.NewLine + "　ファイル名："
                                            + Path.GetFileName(this.FilePath);
                            _dialog.SetFileName(_message);
                            _dialog.SetCopySize("");

                            // Read before Open, so the same flag can be put back after the import.
                            bool readOnly = genkaDataManager.IsReadOnly;

                            // Loads the selected file into the private manager. IsReadOnly is
                            // turned off for the data fetch and copy that follow.
                            this.genkaDataManager.Open(this.FilePath, false);
                            this.genkaDataManager.IsReadOnly = false;
                            //条件設定
                            ConfigManager conf = ConfigManager.GetInstance();
                            //データの取得
                            Make_Syotok.GetData(this.genkaDataManager, conf.Setting.ShotokuSetting, ((selectID == "KOA152") ? "KOA213" : selectID), true);

                            // Each ID calls the matching import method, then stamps a
                            // single-character value into a different KKIHON field. "KOA152"
                            // shares the general import with "KOA213", and GetData above is called
                            // with "KOA213" in its place.
                            switch (this.selectID)
                            {
                                case "KOA213":
                                    this.IPPANImportProc(this.isAoiro);
                                    dataManager["KKIHON_T_1_3_3"].SS = "一";
                                    break;
                                case "KOA152":
                                    this.IPPANImportProc(this.isAoiro);
                                    dataManager["KKIHON_T_1_3_7"].SS = "雑";
                                    break;
                                case "KOA243":
                                    this.NOGYOImportProc(this.isAoiro);
                                    dataManager["KKIHON_T_1_3_4"].SS = "農";
                                    break;
                                case "KOA223":
                                    this.FUDOSANImportProc(this.isAoiro);
                                    dataManager["KKIHON_T_1_3_5"].SS = "不";
                                    break;
                                default: break;
                            }

                            // Reached only when the import did not throw. On an exception the
                            // read-only flag is not put back here.
                            this.genkaDataManager.IsReadOnly = readOnly;
                            _dialog.SetPosition(100);
                            _dialog.DialogResult = DialogResult.OK;
                        }
                        catch (LambdaException ex)
                        {
                            // A LambdaException that wraps a thread abort is treated the same as a
                            // direct abort.
                            if ((ex.InnerException as ThreadAbortException)!=null)
                            {
                                _dialog.DialogResult = DialogResult.Cancel;
                            }
                            else
                            {
                                // DialogResult is OK here on purpose, so the caller goes on to the
                                // Threadexception check and rethrows instead of treating the error
                                // as a cancel.
                                _dialog.Threadexception = ex;
                                _dialog.DialogResult = DialogResult.OK;
                            }
                        }
                        catch (ThreadAbortException)
                        {
                            _dialog.DialogResult = DialogResult.Cancel;
                        }
                        catch (Exception ex)
                        {
                            LambdaException lex = new LambdaException("", ex);
                            _dialog.Threadexception = lex;
                            _dialog.DialogResult = DialogResult.OK;
                        }
                    };

                    // Cancel means the import was aborted. The caller gets false with no message.
                    if (_dialog.ShowDialog() == DialogResult.Cancel)
                    {
                        //中止された
                        return false;
                    }

                    // Rethrown on the calling thread, so Execute's catch blocks show the error.
                    if (_dialog.Threadexception != null)
                    {
                        throw _dialog.Threadexception;
                    }
                }

                return true;
            }
            catch (Exception)
            {
                // Rethrows unchanged, so Execute always sees the original exception.
                throw;
            }
        }

        /// <summary>
        /// 一般の減価償却データ連動
        /// </summary>
        private void IPPANImportProc(bool isAoiro_)
        {
            try
            {
                // A local copy of the field. It is "KOA213" or "KOA152" here, and it picks the
                // destination table, for example "KOA1521".
                string selectID = this.selectID;

                // The column loops run j from 1 to 26, reading and writing columns C1 to C26 and
                // A_C1 to A_C26.
                int e = 27;     //フィールド数+1
                // Minimum number of rows the destination table ends up with: 11 when isAoiro is
                // true, 7 when it is false.
                int r = (isAoiro_ ? 11 : 7);    //行数

                // Existing rows are cleared, so the import replaces the table instead of adding to
                // it.
                DataTable table = this.dataManager.T.Tables[selectID + "1"];
                table.Rows.Clear();

                // Header fields are copied only for "KOA213". For "KOA152", only the detail rows
                // are replaced.
                if (selectID == "KOA213")
                {
                    this.dataManager[selectID + "_T_1_1_1"].SS = this.genkaDataManager[selectID + "_T_1_1_1"].S;
                    this.dataManager[selectID + "_T_1_1_1"].A = FieldAttribute.入力;

                    this.dataManager[selectID + "_T_1_1_2"].SS = genkaDataManager[selectID + "_T_1_1_2"].S;
                    this.dataManager[selectID + "_T_1_1_2"].A = FieldAttribute.入力;

                    this.dataManager[selectID + "_T_1_2_2"].SS = genkaDataManager[selectID + "_T_1_2_2"].S;
                    this.dataManager[selectID + "_T_1_2_2"].A = FieldAttribute.入力;

                    this.dataManager[selectID + "_T_1_6_1"].SS = genkaDataManager[selectID + "_T_1_6_1"].S;
                    // Three copied header values stay editable, but this one is marked as shaded.
                    this.dataManager[selectID + "_T_1_6_1"].A = FieldAttribute.淡色化;
                }

                // The source is always the "KOA2131" table, whichever of the two IDs was selected.
                // Rows are read in VIEWIDX order.
                DataRow[] selectRow = this.genkaDataManager.T.Tables["KOA2131"].Select("", "VIEWIDX");

                for (int i = 0; i < selectRow.Length; i++)
                {
                    DataRow newRow;

                    newRow = table.NewRow();
                    // VIEWIDX is renumbered from 1, so gaps in the source numbering are closed.
                    // For example, source indexes 2, 5 and 9 become 1, 2 and 3.
                    newRow["VIEWIDX"] = i + 1;

                    for (int j = 1; j < e; j++)
                    {
                        try
                        {
                            // Each column is edited in its own try, so one bad column leaves only
                            // that cell empty. The exception is rethrown only in debug mode.
                            newRow.BeginEdit();

                            // Columns 14, 16, 17, 20, 25 and 26 get only the calculated attribute
                            // and no copied value. Columns 8, 11, 18, 22 and 23 are copied and
                            // shaded. Column 24 is reformatted. Every other column is copied as
                            // editable input.
                            switch (j.ToString())
                            {
                                case "14":
                                case "16":
                                case "17":
                                case "20":
                                case "25":
                                case "26":
                                case "27":
                                    newRow["A_C" + j.ToString()] = FieldAttribute.計算;
                                    break;
                                case "8":
                                case "11":
                                case "18":
                                case "22":
                                case "23":
                                    newRow["C" + j.ToString()] = selectRow[i]["C" + j.ToString()];
                                    newRow["A_C" + j.ToString()] = FieldAttribute.淡色化;
                                    break;
                                // Column 24 passes through StringMultiLine with limits of 20 and 2
                                // before it is stored, because the source value may not satisfy
                                // those limits.
                                case "24":
                                    //業種名は入力区分が全てであるのでチェックを行う
                                    newRow["C" + j.ToString()] = StringMultiLine(selectRow[i]["C" + j.ToString()].ToString(), 20, 2);
                                    newRow["A_C" + j.ToString()] = FieldAttribute.入力;
                                    break;
                                default:
                                    newRow["C" + j.ToString()] = selectRow[i]["C" + j.ToString()];
                                    newRow["A_C" + j.ToString()] = FieldAttribute.入力;
                                    break;
                            }
                        }
                        catch
                        {
                            // Outside debug mode, a failed column is skipped silently and the row
                            // is still added.
                            if (ConfigManager.GetInstance().Setting.IsDebugMode)
                            {
                                throw;
                            }
                        }
                        finally
                        {
                            // Runs even when the column assignment throws, so every BeginEdit has
                            // a matching EndEdit.
                            newRow.EndEdit();
                        }
                    }
                    table.Rows.Add(newRow);
                }

                // Number of blank rows to add. For example, with r = 11, 4 imported rows give 7
                // blanks for a total of 11. 15 imported rows give 1 blank for a total of 16. An
                // empty source gives 11 blanks.
                int cr = (table.Rows.Count >= r ? 1 : r - table.Rows.Count);

                for (int i = 0; i < cr; i++)
                {
                    DataRow newRow;

                    newRow = table.NewRow();
                    // Blank rows continue the numbering after the imported rows. With 4 imported
                    // rows, the first blank row gets VIEWIDX 5.
                    newRow["VIEWIDX"] = table.Rows.Count + 1;

                    for (int j = 1; j < e; j++)
                    {
                        try
                        {

                            newRow.BeginEdit();

                            switch (j.ToString())
                            {
                                case "14":
                                case "16":
                                case "17":
                                case "20":
                                case "25":
                                case "26":
                                case "27":
                                    newRow["A_C" + j.ToString()] = FieldAttribute.計算;
                                    break;
                                case "8":
                                case "11":
                                case "18":
                                case "22":
                                case "23":
                                    // Blank rows get the same attribute pattern as imported rows
                                    // but no values, so the column layout matches.
                                    newRow["A_C" + j.ToString()] = FieldAttribute.淡色化;
                                    break;
                                default:
                                    newRow["A_C" + j.ToString()] = FieldAttribute.入力;
                                    break;
                            }
                        }
                        catch
                        {
                            if (ConfigManager.GetInstance().Setting.IsDebugMode)
                            {
                                throw;
                            }
                        }
                        finally
                        {
                            newRow.EndEdit();
                        }
                    }
                    table.Rows.Add(newRow);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 農業の減価償却データ連動
        /// </summary>
        private void NOGYOImportProc(bool isAoiro_)
        {
            try
            {
                // Fixed to "KOA243" whatever selectID holds. Source and destination both use the
                // "KOA2431" table.
                string selectID = "KOA243";

                int e = 27;     //フィールド数+1
                // The same minimum of 11 or 7 rows as the general import.
                int r = (isAoiro_ ? 11 : 7);    //行数

                DataTable table = this.dataManager.T.Tables[selectID + "1"];
                table.Rows.Clear();

                // Unlike the general import, the four header fields are always copied here. Three
                // stay editable and the last one is shaded.
                this.dataManager[selectID + "_T_1_1_1"].SS = this.genkaDataManager[selectID + "_T_1_1_1"].S;
                this.dataManager[selectID + "_T_1_1_1"].A = FieldAttribute.入力;

                this.dataManager[selectID + "_T_1_1_2"].SS = genkaDataManager[selectID + "_T_1_1_2"].S;
                this.dataManager[selectID + "_T_1_1_2"].A = FieldAttribute.入力;

                this.dataManager[selectID + "_T_1_2_2"].SS = genkaDataManager[selectID + "_T_1_2_2"].S;
                this.dataManager[selectID + "_T_1_2_2"].A = FieldAttribute.入力;

                this.dataManager[selectID + "_T_1_6_1"].SS = genkaDataManager[selectID + "_T_1_6_1"].S;
                this.dataManager[selectID + "_T_1_6_1"].A = FieldAttribute.淡色化;


                // The same column rules as the general import. Only the source table differs.
                DataRow[] selectRow = this.genkaDataManager.T.Tables[selectID + "1"].Select("", "VIEWIDX");

                for (int i = 0; i < selectRow.Length; i++)
                {
                    DataRow newRow;

                    newRow = table.NewRow();
                    newRow["VIEWIDX"] = i + 1;

                    for (int j = 1; j < e; j++)
                    {
                        try
                        {

                            newRow.BeginEdit();

                            switch (j.ToString())
                            {
                                case "14":
                                case "16":
                                case "17":
                                case "20":
                                case "25":
                                case "26":
                                case "27":
                                    newRow["A_C" + j.ToString()] = FieldAttribute.計算;
                                    break;
                                case "8":
                                case "11":
                                case "18":
                                case "22":
                                case "23":
                                    newRow["C" + j.ToString()] = selectRow[i]["C" + j.ToString()];
                                    newRow["A_C" + j.ToString()] = FieldAttribute.淡色化;
                                    break;
                                case "24":
                                    //業種名は入力区分が全てであるのでチェックを行う
                                    newRow["C" + j.ToString()] = StringMultiLine(selectRow[i]["C" + j.ToString()].ToString(), 20, 2);
                                    newRow["A_C" + j.ToString()] = FieldAttribute.入力;
                                    break;
                                default:
                                    newRow["C" + j.ToString()] = selectRow[i]["C" + j.ToString()];
                                    newRow["A_C" + j.ToString()] = FieldAttribute.入力;
                                    break;
                            }
                        }
                        catch
                        {
                            if (ConfigManager.GetInstance().Setting.IsDebugMode)
                            {
                                throw;
                            }
                        }
                        finally
                        {
                            newRow.EndEdit();
                        }
                    }
                    table.Rows.Add(newRow);
                }

                // Pads to r rows, or adds one blank row when there are already r or more. For
                // example, 9 imported rows with r = 11 get 2 blank rows.
                int cr = (table.Rows.Count >= r ? 1 : r - table.Rows.Count);

                for (int i = 0; i < cr; i++)
                {
                    DataRow newRow;

                    newRow = table.NewRow();
                    newRow["VIEWIDX"] = table.Rows.Count + 1;

                    for (int j = 1; j < e; j++)
                    {
                        try
                        {
                            newRow.BeginEdit();

                            switch (j.ToString())
                            {
                                case "14":
                                case "16":
                                case "17":
                                case "20":
                                case "25":
                                case "26":
                                case "27":
                                    newRow["A_C" + j.ToString()] = FieldAttribute.計算;
                                    break;
                                case "8":
                                case "11":
                                case "18":
                                case "22":
                                case "23":
                                    newRow["A_C" + j.ToString()] = FieldAttribute.淡色化;
                                    break;
                                default:
                                    newRow["A_C" + j.ToString()] = FieldAttribute.入力;
                                    break;
                            }
                        }
                        catch
                        {
                            if (ConfigManager.GetInstance().Setting.IsDebugMode)
                            {
                                throw;
                            }
                        }
                        finally
                        {
                            newRow.EndEdit();
                        }
                    }
                    table.Rows.Add(newRow);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 不動産の減価償却データ連動
        /// </summary>
        private void FUDOSANImportProc(bool isAoiro_)
        {
            try
            {
                // Fixed to "KOA223". Source and destination both use the "KOA2231" table.
                string selectID = "KOA223";

                int e = 27;     //フィールド数+1
                // The minimum is one row higher than in the other two imports: 12 when isAoiro is
                // true, 8 when it is false.
                int r = (isAoiro_ ? 12 : 8);    //行数

                DataTable table = this.dataManager.T.Tables[selectID + "1"];
                table.Rows.Clear();

                // The four header fields are always copied, with the same attributes as in the
                // farm import.
                this.dataManager[selectID + "_T_1_1_1"].SS = this.genkaDataManager[selectID + "_T_1_1_1"].S;
                this.dataManager[selectID + "_T_1_1_1"].A = FieldAttribute.入力;

                this.dataManager[selectID + "_T_1_1_2"].SS = genkaDataManager[selectID + "_T_1_1_2"].S;
                this.dataManager[selectID + "_T_1_1_2"].A = FieldAttribute.入力;

                this.dataManager[selectID + "_T_1_2_2"].SS = genkaDataManager[selectID + "_T_1_2_2"].S;
                this.dataManager[selectID + "_T_1_2_2"].A = FieldAttribute.入力;

                this.dataManager[selectID + "_T_1_6_1"].SS = genkaDataManager[selectID + "_T_1_6_1"].S;
                this.dataManager[selectID + "_T_1_6_1"].A = FieldAttribute.淡色化;

                DataRow[] selectRow = this.genkaDataManager.T.Tables[selectID + "1"].Select("", "VIEWIDX");

                for (int i = 0; i < selectRow.Length; i++)
                {
                    DataRow newRow;

                    newRow = table.NewRow();
                    newRow["VIEWIDX"] = i + 1;

                    for (int j = 1; j < e; j++)
                    {
                        try
                        {
                            newRow.BeginEdit();

                            switch (j.ToString())
                            {
                                case "14":
                                case "16":
                                case "17":
                                case "20":
                                case "25":
                                case "26":
                                case "27":
                                    newRow["A_C" + j.ToString()] = FieldAttribute.計算;
                                    break;
                                case "8":
                                case "11":
                                case "18":
                                case "22":
                                case "23":
                                    newRow["C" + j.ToString()] = selectRow[i]["C" + j.ToString()];
                                    newRow["A_C" + j.ToString()] = FieldAttribute.淡色化;
                                    break;
                                case "24":
                                    //業種名は入力区分が全てであるのでチェックを行う
                                    newRow["C" + j.ToString()] = StringMultiLine(selectRow[i]["C" + j.ToString()].ToString(), 20, 2);
                                    newRow["A_C" + j.ToString()] = FieldAttribute.入力;
                                    break;
                                default:
                                    newRow["C" + j.ToString()] = selectRow[i]["C" + j.ToString()];
                                    newRow["A_C" + j.ToString()] = FieldAttribute.入力;
                                    break;
                            }
                        }
                        catch
                        {
                            if (ConfigManager.GetInstance().Setting.IsDebugMode)
                            {
                                throw;
                            }
                        }
                        finally
                        {
                            newRow.EndEdit();
                        }
                    }
                    table.Rows.Add(newRow);
                }

                // Same padding rule with the larger minimum. For example, 3 imported rows with r =
                // 8 get 5 blank rows.
                int cr = (table.Rows.Count >= r ? 1 : r - table.Rows.Count);

                for (int i = 0; i < cr; i++)
                {
                    DataRow newRow;

                    newRow = table.NewRow();
                    newRow["VIEWIDX"] = table.Rows.Count + 1;

                    for (int j = 1; j < e; j++)
                    {
                        try
                        {
                            newRow.BeginEdit();

                            switch (j.ToString())
                            {
                                case "14":
                                case "16":
                                case "17":
                                case "20":
                                case "25":
                                case "26":
                                case "27":
                                    newRow["A_C" + j.ToString()] = FieldAttribute.計算;
                                    break;
                                case "8":
                                case "11":
                                case "18":
                                case "22":
                                case "23":
                                    newRow["A_C" + j.ToString()] = FieldAttribute.淡色化;
                                    break;
                                default:
                                    newRow["A_C" + j.ToString()] = FieldAttribute.入力;
                                    break;
                            }
                        }
                        catch
                        {
                            if (ConfigManager.GetInstance().Setting.IsDebugMode)
                            {
                                throw;
                            }
                        }
                        finally
                        {
                            newRow.EndEdit();
                        }
                    }
                    table.Rows.Add(newRow);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// FormGenkaImport_KeyDown 
        /// </summary>
        private void FormGenkaImport_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc closes the form and F1 opens the help for the current page, the same as clicking
            // the help button.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F1:
                    this.buttonHelp_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// 文字列の改行処理を行います
        /// </summary>
        /// <param name="source_">値</param>
        /// <param name="length_">改行単位</param>
        /// <param name="line_">改行回数</param>
        /// <returns>改行された文字列</returns>
        private string StringMultiLine(string source_, int length_, int line_)
        {
            // A throwaway Row and Cell are built only to call the cell check. The two limits are
            // converted to short, so values above 32767 would wrap.
            Row row = new Row();
            Cell cell = new Cell();
            cell.MaxInt = (short)length_;
            cell.MaxLine = (short)line_;
            // Returns whatever Row.MultiInputCheckStr gives for a cell limited by these two
            // values. The import methods use 20 and 2.
            return (row.MultiInputCheckStr(cell, source_));
        }

        /// <summary>
        /// フォームが表示されたら
        /// </summary>
        private void FormGenkaImport_Shown(object sender, EventArgs e)
        {
            // The splitter is placed only once the form is on screen and not in the designer, so
            // page one's layout has its real size when the distance is set.
            if (!this.DesignMode)
            {
                this.userControlGenkaImport1.SetSplitterDistance();
            }
        }
    }
}
