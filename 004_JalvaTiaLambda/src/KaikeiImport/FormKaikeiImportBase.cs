/*
 * Runs a three-step wizard that selects an accounting export file from a folder, lets the user
 * pick report targets, and imports the file. Setting PageNo calls SetPageControl, which shows one
 * of three user controls in panelCenter and rearranges the buttons. On page 0, buttonNext_Click
 * checks the file's import_version against an inclusive range; on page 1 it calls Execute. Execute
 * wraps ImportProc, which runs Read on a worker thread under a progress dialog, brings any failure
 * back through the dialog's Threadexception, and then calls AfterImportProc. Derived forms supply
 * list columns, filters, per-file checks, ReadData and AfterImportProc by overriding the virtual
 * hooks.
 */
#define DEBUG
#undef FOR_DEBUG
#undef WORK
namespace JalvaTia.Lambda.KaikeiImport
{
    using System;
    using System.Drawing;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.IO;
    using JalvaTia.Lambda;
    using JalvaTia.VelsaLia;

    /// <summary>
    /// Base wizard form: the page flow, folder choice, version check and XML or GZip unpacking live
    /// here, while what is read from the product element and done afterwards comes from the derived
    /// form's overrides.
    /// </summary>
    public class FormKaikeiImportBase : FormBase
	{
		/// <summary>
		/// Set by buttonBack_Click just before PageNo is lowered, so returning to page 0 keeps the
		/// first control's current state instead of calling Init; SetPageControl clears it after
		/// one use.
		/// </summary>
		private bool IsPageBack;
		/// <summary>
		/// Titles written to ultraLabelMessage for pages 0, 1 and 2 in turn; they are protected so
		/// a derived form can replace them before PageNo is first set.
		/// </summary>
		protected string _pageTitle1="　連動ファイルの指定";
        protected string _pageTitle2 = "　帳票の指定";
        protected string _pageTitle3 = "　完了しました";
        /// <summary>
        /// Only 0, 1 or 2, because the PageNo setter ignores any other value.
        /// </summary>
        private short _pageNo;
        private bool _isFilter;
        public string fileExtention;
        /// <summary>
        /// Configuration CurrentDirectory as it was at construction; FormClosed writes it back, so
        /// directory changes made while the wizard is open are not kept.
        /// </summary>
        private string currentDirectoryBack = "";
		/// <summary>
		/// SetPageControl reads the Visible property of all three controls on every call, so each
		/// must be non-null before PageNo is first set.
		/// </summary>
		protected UserControlKaikeiImport1 userControlKaikeiImport1;
        protected UserControlKaikeiImport2 userControlKaikeiImport2;
        protected UserControlKaikeiImport3 userControlKaikeiImport3;
        protected DataManager _dataManager;
        /// <summary>
        /// Kept in step with label1 through the FolderPath setter.
        /// </summary>
        private string _folderPath ="";
        /// <summary>
        /// Path of the selected file; page 0 passes it to GetKaikeiData and Read opens it.
        /// </summary>
        private string _filePath = "";
        protected decimal importVersion;
        /// <summary>
        /// Inclusive bounds for the file's import_version; with a minimum of 1.0 and a maximum of
        /// 1.2, "1.1" passes, while "1.3" shows M252 and keeps the wizard on page 0.
        /// </summary>
        protected decimal importMaxVersion;
        protected decimal importMinVersion;
        /// <summary>
        /// Set to true when Execute returns false on page 1; the wizard still moves on to page 2,
        /// so later code reads this flag to learn the outcome.
        /// </summary>
        private bool isImportError;
        /// <summary>
        /// Taken from the KaikeiData of a file that passed the version check and IsKobetuErrCheck.
        /// </summary>
        private Dictionary<string, string> itProductItems;
        #region Wideprofile

        /// <summary>
        /// Shell call that returns an HRESULT and, on success, a pointer to a string allocated with
        /// CoTaskMemAlloc, which the caller must free.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("shell32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int SHGetKnownFolderPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStruct)]Guid rfid, uint dwFlags, IntPtr hToken, out IntPtr pszPath);
        #endregion

        #region Properties
        public DataManager DataManager
        {
            get
            {
                return _dataManager;
            }
            set
            {
                _dataManager = value;
            }
        }

        public short PageNo
        {
            get
            {
                return _pageNo;
            }
            set
            {
                // Values outside 0..2 are dropped silently: on page 2, PageNo += 1 gives 3 and
                // nothing changes. Assigning the current page again still calls SetPageControl and
                // rebuilds that page.
                if (value >= 0 && value <= 2)
                {
                    _pageNo = value;
                    SetPageControl(value);
                }
            }
        }

        public bool IsFilter
        {
            get
            {
                return _isFilter;
            }
            set
            {
                _isFilter = value;
            }
        }

        public string FolderPath
        {
            get
            {
                return _folderPath;
            }
            set
            {
                _folderPath = value;
                // Also shows the path to the user in the folder panel.
                label1.Text = value;
            }
        }

        public string FilePath
        {
            get
            {
                return _filePath;
            }
            set
            {
                _filePath = value;
            }
        }

        public bool IsImportError
        {
            get
            {
                return isImportError;
            }
            set
            {
                isImportError = value;
            }
        }

        /// <summary>
        /// Write-only switch for the Next button; unlike NextButtonEnabled it does not catch
        /// exceptions.
        /// </summary>
        public bool EnabledButtonNext
        {
            set
            {
                buttonNext.Enabled = value;
            }
        }

        public Dictionary<string, string> ItProductItems
        {
            get
            {
                return itProductItems;
            }
            set
            {
                itProductItems = value;
            }
        }

        #endregion

        /// <summary>
        /// Parameterless constructor that only builds the designer controls; the wizard pages and
        /// data manager stay unset.
        /// </summary>
        public FormKaikeiImportBase()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Builds pages 0 and 2 at once, passing this form so they can call back; page 1's control
        /// is not created here.
        /// </summary>
        public FormKaikeiImportBase(DataManager dataManager_, MessageManager messageLambda_)
        {
            // この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();

            _dataManager = dataManager_;
            MessageMan = messageLambda_;
            // Pages 0 and 2 both fill panelCenter and overlap, so only SetPageControl's Visible
            // switching decides which one is seen.
            userControlKaikeiImport1 = new UserControlKaikeiImport1(this);
            userControlKaikeiImport1.Dock = DockStyle.Fill;
            userControlKaikeiImport1.Parent = this.panelCenter;
            userControlKaikeiImport1.MessageMan = messageLambda_;
            // A double-click in the file list takes the same path as pressing Next.
            userControlKaikeiImport1.userControlDataList1.DoubleClickDataSelected += new UserControlDataListKaikei.DoubleClickDataSelectedHandler(userControlDataList1_DoubleClickDataSelected);
            userControlKaikeiImport3 = new UserControlKaikeiImport3(this);
            userControlKaikeiImport3.Dock = DockStyle.Fill;
            userControlKaikeiImport3.Parent = this.panelCenter;

            SetTooltip(buttonCancel, "画面を閉じます", "キャンセル");
            SetTooltip(buttonNext, "次のステップへ進みます", "次へ");
            SetTooltip(buttonBack, "１つ前のステップに戻ります", "戻る");
            SetTooltip(buttonHelp, "ヘルプを表示します", "ヘルプ");
            // Tooltips on the form and in the file list follow the same configuration flag.
            SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);

            userControlKaikeiImport1.userControlDataList1.ToolTipVisible = ConfigManager.GetInstance().Setting.IsTooltipShow;
            // Captured before any page can change the setting; FormClosed writes it back.
            currentDirectoryBack = ConfigManager.GetInstance().Setting.CurrentDirectory;
        }

        #region Virtual

        /// <summary>
        /// Hook for derived forms to define the file list's columns; empty here.
        /// </summary>
        public virtual void DataListInitColumn(UserControlDataListKaikei userControlDataList_)
        {
        }

        /// <summary>
        /// Hook run after the saved column layout is loaded; empty here.
        /// </summary>
        public virtual void AfterLoadColumnSetting(UserControlDataListKaikei userControlDataList_)
        {
        }

        /// <summary>
        /// Hook for applying the IsFilter setting to the list, called by
        /// checkBoxFilter1_CheckedChanged; empty here.
        /// </summary>
        public virtual void DataListFilterSet(UserControlDataListKaikei userControlDataList_)
        {
        }

        /// <summary>
        /// Hook run each time the work folder changes, whether reset or picked by the user.
        /// </summary>
        protected virtual void SettingProductKaikeiDataDirectory()
        {
        }

        #endregion

        #region Method

        /// <summary>
        /// Picks a default work folder and applies it to the form, page 0 and the derived form. It
        /// tries the shell known folder, then the environment expansion, then the Personal folder
        /// when the candidate is empty or FolderCheck reports the Root flag. It returns the chosen
        /// path, or an empty string if an exception occurs before any choice is made.
        /// </summary>
        public string RootDirectoryResetProc()
        {
            string result = "";

            try
            {
                IntPtr pPath;
                // Flag 0 and a null token ask for the current user's folder with default
                // behaviour.
                int hresult = SHGetKnownFolderPath(new Guid("{374DE290-123F-4565-9164-39C4925E467B}"), 0, IntPtr.Zero, out pPath);
                // A non-negative HRESULT means success; negative values fall back to the
                // environment path.
                if (hresult >= 0)
                {
                    result = System.Runtime.InteropServices.Marshal.PtrToStringUni(pPath);
                    // Frees the shell-allocated buffer once it has been copied into a managed
                    // string.
                    System.Runtime.InteropServices.Marshal.FreeCoTaskMem(pPath);
                }
                else
                {
                    result = Environment.ExpandEnvironmentVariables(@"%USERPROFILE%\Downloads");
                }

                FileSystemError fsErr = FSManager.FolderCheck(result);
                // Bit test on the FileSystemError flags: any Root error replaces the path, even
                // when other flags are also set.
                if (string.IsNullOrEmpty(result) || (fsErr & FileSystemError.Root) != FileSystemError.OK)
                {
                    result = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }

                // Goes through the property so label1 is updated as well.
                FolderPath = result;
                userControlKaikeiImport1.WorkDirectory = FolderPath;
                SettingProductKaikeiDataDirectory();
            }
            catch
            {
            }

            return result;
        }

        #endregion

        #region Event

        /// <summary>
        /// Errors are swallowed, as they are inside buttonNext_Click.
        /// </summary>
        private void userControlDataList1_DoubleClickDataSelected(object sender)
        {
            try
            {
                buttonNext_Click(this, new EventArgs());
            }
            catch
            {
            }

        }

        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            // Same minimum as the designer's MinimumSize; FormSizeChange is then applied with that
            // minimum in place.
            Utility.FormMinimumSizeChange(this, new Size(780, 580));
            Utility.FormSizeChange(this);
        }

        /// <summary>
        /// Keeps a folder set before Load when it is non-empty and passes FolderCheck; otherwise
        /// resets it. PageNo = 0 then shows page 0 and, since IsPageBack is false, calls its Init.
        /// </summary>
        private void FormKaikeiImportBase_Load(object sender, EventArgs e)
        {
            try
            {
                FileSystemError fsErr = FSManager.FolderCheck(FolderPath);
                if (string.IsNullOrEmpty(FolderPath) || (fsErr & FileSystemError.Root) != FileSystemError.OK)
                {
                    RootDirectoryResetProc();
                }
                PageNo = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Hides every page control and the page-0 extras first, then shows only the current page's
        /// set. Next is disabled at the start; on page 0 it is enabled again, but on page 1 it
        /// stays disabled until EnabledButtonNext or NextButtonEnabled turns it on.
        /// </summary>
        private void SetPageControl(short pageNo_)
        {
            userControlKaikeiImport1.Visible = userControlKaikeiImport2.Visible = userControlKaikeiImport3.Visible = false;
            panel2.Visible = false;
            checkBoxFilter1.Visible = false;
            buttonNext.Visible = false;
            buttonNext.Enabled = false;
            buttonBack.Visible = false;
            label2.Visible = false;

            StepLabelColorSet(pageNo_);

            switch (pageNo_)
            {
                case 0:
                    ultraLabelMessage.Text = _pageTitle1;
                    panel2.Visible = true;
                    checkBoxFilter1.Visible = true;

                    buttonNext.Visible = true;
                    buttonNext.Enabled = true;
                    label2.Visible = true;

                    userControlKaikeiImport1.Visible = true;
                    // When coming back from page 1, the file list and selection are kept; a fresh
                    // arrival calls Init.
                    if (IsPageBack)
                    {
                        IsPageBack = false;
                    }
                    else
                    {
                        userControlKaikeiImport1.Init();
                    }
                    userControlKaikeiImport1.Focus();
                    break;
                case 1:
                    ultraLabelMessage.Text = _pageTitle2;
                    buttonNext.Visible = true;
                    buttonBack.Visible = true;

                    // On page 1, Next becomes the Execute button; buttonBack_Click changes the
                    // text and tooltip back.
                    Infragistics.Win.UltraWinToolTip.UltraToolTipInfo tooltip1 = this.ultraToolTipManagerBase.GetUltraToolTip(this.buttonNext);
                    this.buttonNext.Text = "実行(&N)";
                    tooltip1.ToolTipTitle = "実行";
                    tooltip1.ToolTipText = "実行します";

                    userControlKaikeiImport2.Visible = true;
                    userControlKaikeiImport2.Init();
                    userControlKaikeiImport2.Focus();
                    break;
                case 2:
                    ultraLabelMessage.Text = _pageTitle3;

                    // On page 2, Cancel becomes Finish; no code here changes it back, since page 2
                    // has no Back button.
                    Infragistics.Win.UltraWinToolTip.UltraToolTipInfo tooltip2 = this.ultraToolTipManagerBase.GetUltraToolTip(this.buttonCancel);
                    this.buttonCancel.Text = "終了(&X)";
                    tooltip2.ToolTipTitle = "終了";
                    tooltip2.ToolTipText = "終了します";

                    userControlKaikeiImport3.Visible = true;
                    userControlKaikeiImport3.Init();
                    // The result page is not put in the tab order.
                    userControlKaikeiImport3.TabStop = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Resets all three step labels to the inactive gray style, then highlights the one for the
        /// page. A page outside 0..2 leaves all three gray.
        /// </summary>
        private void StepLabelColorSet(int pageNo_)
        {
            try
            {
                Color colorBack = Color.DimGray;
                Color colorBack2 = Color.Silver;
                Infragistics.Win.DefaultableBoolean bold = Infragistics.Win.DefaultableBoolean.False;

                Color colorBackOn = Color.Lime;
                Color colorBackOn2 = Color.Green;
                Infragistics.Win.DefaultableBoolean boldOn = Infragistics.Win.DefaultableBoolean.True;

                this.ultraLabel1.Appearance.BackColor = colorBack;
                this.ultraLabel1.Appearance.BackColor2 = colorBack2;
                this.ultraLabel1.Appearance.FontData.Bold = bold;

                this.ultraLabel2.Appearance.BackColor = colorBack;
                this.ultraLabel2.Appearance.BackColor2 = colorBack2;
                this.ultraLabel2.Appearance.FontData.Bold = bold;

                this.ultraLabel3.Appearance.BackColor = colorBack;
                this.ultraLabel3.Appearance.BackColor2 = colorBack2;
                this.ultraLabel3.Appearance.FontData.Bold = bold;

                // Compares the number's string form, so only "0", "1" and "2" match.
                switch (pageNo_.ToString())
                {
                    case "0":
                        this.ultraLabel1.Appearance.BackColor = colorBackOn;
                        this.ultraLabel1.Appearance.BackColor2 = colorBackOn2;
                        this.ultraLabel1.Appearance.FontData.Bold = boldOn;
                        break;
                    case "1":
                        this.ultraLabel2.Appearance.BackColor = colorBackOn;
                        this.ultraLabel2.Appearance.BackColor2 = colorBackOn2;
                        this.ultraLabel2.Appearance.FontData.Bold = boldOn;
                        break;
                    case "2":
                        this.ultraLabel3.Appearance.BackColor = colorBackOn;
                        this.ultraLabel3.Appearance.BackColor2 = colorBackOn2;
                        this.ultraLabel3.Appearance.FontData.Bold = boldOn;
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same effect as EnabledButtonNext, but any exception is swallowed.
        /// </summary>
        public void NextButtonEnabled(bool enabled_)
        {
            try
            {
                buttonNext.Enabled = enabled_;
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Hook for a product-specific check of a file that already passed the version range;
        /// returning true keeps the wizard on page 0. The base version always allows the file, and
        /// any message must come from the override.
        /// </summary>
        public virtual bool IsKobetuErrCheck(KaikeiData kaikeiData_)
        {
            return false;
        }

        /// <summary>
        /// Page 0 checks the selection and version before moving on; page 1 runs the import. Only
        /// page 0 errors stop the move. An exception anywhere is swallowed and leaves the page as
        /// it was.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            bool isErr = false;
            try
            {
                switch (PageNo.ToString())
                {
                    case "0":
                        // M250 is shown when no file selection could be applied.
                        if (!userControlKaikeiImport1.SetSelectFilePath())
                        {
                            MessageMan.MessageShow("M250");
                            isErr = true;
                        }
                        if (!isErr)
                        {
                            decimal verData;
                            KaikeiData kaikeiData = userControlKaikeiImport1.userControlDataList1.GetKaikeiData(_filePath);
                            // A null KaikeiData and an import_version that does not parse both
                            // lead to the M251 branch with the detail text below.
                            if (kaikeiData != null && decimal.TryParse(kaikeiData.ItItem("import_version"), out verData))
                            {
                                if (verData >= importMinVersion && verData <= importMaxVersion)
                                {
                                    isErr = IsKobetuErrCheck(kaikeiData);
                                    if (!isErr)
                                    {
                                        itProductItems = kaikeiData.ItProductItems;
                                    }
                                }
                                else
                                {
                                    // Detail display is turned off only for M252, then set back to
                                    // its previous value.
                                    bool backupIsDetailMessageDisp = MessageMan.IsDetailMessageDisp;
                                    MessageMan.IsDetailMessageDisp = false;
                                    MessageMan.MessageShow("M252");
                                    MessageMan.IsDetailMessageDisp = backupIsDetailMessageDisp;
                                    isErr = true;
                                }
                            }
                            else
                            {
                                string detailMessage = "【Message】\r\nRead : XML読込でエラーが発生\r\n読込データからのバージョン情報の取得がデータ破損等により失敗しました。\r\n魔法陣会計クラウドで再度ファイル出力を行ってください。";
                                MessageMan.MessageShow("M251", detailMessage);
                                isErr = true;
                            }
                        }
						break;
					// Page 1 always moves to page 2, because isErr stays false here; a failed
					// import is recorded only in isImportError.
					case "1":
						//帳票対象の取得処理
                        userControlKaikeiImport2.GetSelectedTyohyo();

						// 実行
                        isImportError = false;
						if(!Execute()) 
						{
							isImportError=true;
						}
                        break;
					default:
						break;
				}
                if(!isErr)
                {
                    // Moving from page 2 yields 3, which the setter rejects.
                    PageNo+=1;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// IsPageBack must be set before the decrement, because the setter calls SetPageControl,
        /// which reads it. The Next label and tooltip changed on page 1 are then set back.
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            try
            {
                IsPageBack = true;
                PageNo-=1;
                ((Control)buttonNext).Text = "次へ(&N)";
                Infragistics.Win.UltraWinToolTip.UltraToolTipInfo txtTip = this.ultraToolTipManagerBase.GetUltraToolTip(this.buttonNext);

                txtTip.ToolTipTitle = "次へ";
                txtTip.ToolTipText = "次のステップへ進みます";
            }
            catch
            {
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormKaikeiImportBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Puts back the value captured in the constructor.
                ConfigManager.GetInstance().Setting.CurrentDirectory = currentDirectoryBack;
            }
            catch
            {
            }
        }

        private void FormKaikeiImportBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the file list's column layout before closing; this handler has no try block,
            // so an exception here propagates.
            userControlKaikeiImport1.SaveColumnSetting();
        }

        protected virtual void buttonHelp_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the flag, lets the derived form apply it to the list, then calls Init on page 0
        /// again. The new value is saved to configuration only if those steps do not throw.
        /// </summary>
        protected virtual void checkBoxFilter1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this._isFilter = checkBoxFilter1.Checked;
                DataListFilterSet(userControlKaikeiImport1.userControlDataList1);
                userControlKaikeiImport1.Init();
                ConfigManager.GetInstance().Setting.UchiwakeSetting.IsFilter = checkBoxFilter1.Checked;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The chosen folder is rejected with M118 when FolderCheck reports an access or exception
        /// flag, when the path is longer than 180 characters (181 is refused), or when applying it
        /// throws. On success the label, page 0 and the derived form all receive it.
        /// </summary>
        private void buttonFolderSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog opens at the current folder.
                folderBrowserDialog1.SelectedPath = FolderPath;
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    //一括読込フォルダを取得する
                    try
                    {
                        string folder = folderBrowserDialog1.SelectedPath;
                        FileSystemError fsErr = FSManager.FolderCheck(folder);
                        if ((fsErr & FileSystemError.UnauthorizedAccess) != FileSystemError.OK || (fsErr & FileSystemError.Exception) != FileSystemError.OK)
                        {
                            MessageMan.MessageShow("M118");
                            return;
                        }
                        if (folder.Length > 180)
                        {
                            MessageMan.MessageShow("M118");
                            return;
                        }

                        this.FolderPath = folder;
                        this.userControlKaikeiImport1.WorkDirectory = folder;
                        SettingProductKaikeiDataDirectory();
                    }
                    catch (System.Exception)
                    {
                        MessageMan.MessageShow("M118");
                    }
                }
            }
            catch
            {
            }

        }

        #endregion

        #region パブリックメソッド

        /// <summary><para>処理実行。</para>
        /// <para>戻り値：成功なら true、失敗なら false を返します。</para>
        /// </summary>
        /// <returns></returns>
        public bool Execute()
        {
            // Import entry point for page 1. Data manager events are off during the import and
            // turned back on in finally. Modified is set unless the import was cancelled or failed
            // with an IO, XML or InvalidData inner exception.
            bool result = false;
            bool unjustifiedCancelFlg = false;
            try
            {
                _dataManager.InvokeEvent=false;
                result = ImportProc();
            }
            catch (LambdaException exc)
            {
                // A wrapped cancel closes the whole form and leaves Modified unchanged.
                if (exc.InnerException is LambdaCancelException)
                {
                    Close();
                    unjustifiedCancelFlg = true;
                }
                else
                {
                    result = false;
                    MessageMan.MessageShow("M251",exc.GetExceptionDetailString());
                    // Read and parse failures are shown as M251 and also leave Modified unset.
                    if (exc.InnerException is System.IO.IOException || exc.InnerException is System.Xml.XmlException || exc.InnerException is System.IO.InvalidDataException)
                    {
                        unjustifiedCancelFlg = true;
                    }
                }
            }
            catch (System.Exception exc)
            {
                // Other exceptions are wrapped only so that their detail string can be shown;
                // Modified is still set.
                result = false;
                LambdaException le = new LambdaException("",exc);
                MessageMan.MessageShow("M251",le.GetExceptionDetailString());
            }
            finally
            {
                _dataManager.InvokeEvent = true;
                if(!unjustifiedCancelFlg)_dataManager.Modified = true;
            }

            return result;
        }

        #endregion

        #region プライベートメソッド

        /// <summary><para>データの読込処理。</para>
        /// </summary>
        private bool ImportProc()
        {
            // Read runs on the progress dialog's worker while the UI thread waits in ShowDialog.
            // The worker turns every result into a DialogResult plus an optional Threadexception,
            // which is rethrown here on the UI thread.
            try
            {
                // ダイアログを表示する
                using (DialogProgress1 _dialog = new DialogProgress1())
                {
                    _dialog.Text = "会計データを読込んでいます";
                    // The dialog's automatic progress and a stop point of 80 are set; the worker
                    // sets the position to 100 once Read returns. The cancel button is hidden.
                    _dialog.AutoProgress = 100;
                    _dialog.SetNextStopPosition(80);
                    _dialog.SetCancelButtonVisible(false);

                    // DialogResult.Cancel is used only for a thread abort; success and every other
                    // failure close with OK, and failures are recorded in Threadexception.
                    _dialog.Worker = new System.Threading.ParameterizedThreadStart(
                        delegate (object p_)
                        {
                            try
                            {
                                string fileName_;
                                fileName_ = "データ読込中・・・" + System.Environment.NewLine;
                                fileName_ += "\u3000" + "ファイル名：" + System.IO.Path.GetFileName(_filePath);
                                _dialog.SetFileName(fileName_);
                                _dialog.SetCopySize("");
                                Read();
                                _dialog.SetPosition(100);
                                _dialog.DialogResult = DialogResult.OK;
                            }
                            catch (LambdaException exc)
                            {
                                if (exc.InnerException is System.Threading.ThreadAbortException)
                                {
                                    _dialog.DialogResult = DialogResult.Cancel;
                                }
                                else
                                {
                                    _dialog.Threadexception = exc;
                                    _dialog.DialogResult = DialogResult.OK;
                                }
                            }
                            catch (System.Threading.ThreadAbortException)
                            {
                                _dialog.DialogResult = DialogResult.Cancel;
                            }
                            catch (LambdaCancelException exc)
                            {
								// A cancel is wrapped as the inner exception of a LambdaException,
								// which is what lets Execute recognize it and close the form.
								_dialog.Threadexception = new LambdaException("",exc);
                                _dialog.DialogResult = DialogResult.OK;
                            }
                            catch (System.Exception ex)
                            {
								LambdaException exc = new LambdaException("",ex);
                                _dialog.Threadexception = exc;
                                _dialog.DialogResult = DialogResult.OK;
                            }
                        }
                        );
                    // Cancel returns false without an exception; otherwise any stored exception is
                    // thrown before AfterImportProc can run.
                    if (_dialog.ShowDialog() == DialogResult.Cancel)
                    {
                        //キャンセルならばここで終了
                        return false;
                    }
                    //LambdaExceptionがあれば送出
                    if (_dialog.Threadexception != null) throw _dialog.Threadexception;
                }

                //Main側の処理はここから
                AfterImportProc();

                // AfterImportProc runs on the UI thread, and only after the worker finished
                // without an error.
                return true;

            }
            catch(LambdaException)
            {
                throw;
            }
            catch(System.Exception)
            {
                throw;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Hook for work on the UI thread after a successful read; empty here.
        /// </summary>
        protected virtual void AfterImportProc()
        {
        }

        /// <summary>
        /// Opens the file for reading while allowing other processes to read and write it, and
        /// finds the first "data" element. It then either unpacks compressed content or moves on to
        /// the product element, and the stream is disposed in finally in every case.
        /// </summary>
        private void Read()
        {
            Stream mainstream = null;
            try
            {
                mainstream = new FileStream(_filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                try
                {
                    System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                    settings.IgnoreWhitespace = true;

                    using (System.Xml.XmlReader xmlr = System.Xml.XmlReader.Create(mainstream, settings))
                    {
                        //データの検索
                        if (xmlr.ReadToFollowing("data"))
                        {
                            // Only the exact attribute value "true" selects the compressed path; a
                            // missing attribute or any other value means plain XML.
                            if (xmlr.GetAttribute("compress") == "true")
                            {
                                ReadGZipBase64Data(xmlr);
                            }
                            else
                            if (xmlr.ReadToFollowing(KaikeiUtility.ProductElement(LambdaMainProperty.ProductType)))
                            {
                                //データ読込み
                                ReadData(xmlr);
                            }
                            else
                            {
                                // A missing product element or "data" element both become the "no
                                // data for this product" message through the catch below.
                                throw new LambdaException();
                            }
                        }
                        else
                        {
                            throw new LambdaException();
                        }
                    }
                }
                catch (System.Xml.XmlException e)
                {
                    // The message gives the XML source, line and column from the parser.
                    throw new LambdaException("Read : XML読込でエラーが発生\r\n" + e.SourceUri + "：" + e.LineNumber + "行目、" + e.LinePosition + "列目", e);
                }
                catch (LambdaException)
                {
                    // Every LambdaException raised in this block, including any from ReadData or
                    // the compressed path, is replaced by this message, and its original detail is
                    // not kept.
                    throw new LambdaException("Read : XML読込でエラーが発生\r\n読込ファイルに[" + LambdaMainProperty.ProductName + "]のデータがございません。\r\n魔法陣会計クラウドで再度ファイル出力を行ってください。");
                }
                catch
                {
                    throw;
                }
            }
            finally
            {
                if (mainstream != null) mainstream.Dispose();
            }
        }

        /// <summary>
        /// Hook that receives a reader positioned on the product element's start tag; the reader is
        /// disposed as soon as this returns.
        /// </summary>
        protected virtual void ReadData(System.Xml.XmlReader reader_)
        {
        }

        /// <summary>
        /// Decodes the base64 content of the current "data" element into memory, unzips it and
        /// reads the result as a new XML document. For example, 2500 decoded bytes are read as
        /// 1000, 1000 and 500 bytes, and a return value of 0 ends the loop.
        /// </summary>
        private void ReadGZipBase64Data(System.Xml.XmlReader reader_)
        {
            //データエレメントの場合

            int readSize = 0;
            System.IO.MemoryStream zipStream = new MemoryStream();
            System.IO.MemoryStream memStream = null;
            byte[] buf = new byte[1000];
            try
            {
                //バイナリデータの取得
                while ((readSize = reader_.ReadElementContentAsBase64(buf, 0, buf.Length)) > 0)
                {
                    zipStream.Write(buf, 0, readSize);
                }

                //圧縮データの解凍
                GetGZipStreram(zipStream, out memStream);
                // Rewinds the decompressed stream so XmlReader starts at byte 0.
                memStream.Position = 0;

                //データのインポート
                System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                settings.IgnoreWhitespace = true;

                using (System.Xml.XmlReader xmlr = System.Xml.XmlReader.Create(memStream, settings))
                {
                    //データの検索
                    if (xmlr.ReadToFollowing(KaikeiUtility.ProductElement(LambdaMainProperty.ProductType)))
                    {
                        //データ読込み
                        ReadData(xmlr);
                    }
                    else
                    {
                        throw new LambdaException();
                    }
                }
            }
            finally
            {
                buf.Initialize();
                // Both streams are disposed whether decoding, unzipping or ReadData succeeds or
                // fails.
                if (zipStream != null) zipStream.Dispose();
                if (memStream != null) memStream.Dispose();
            }
        }

        /// <summary>
        /// Rewinds the compressed buffer, then unzips it into a new MemoryStream 1000 bytes at a
        /// time. Because the GZipStream is created without leaveOpen, disposing it also closes
        /// zipStream_.
        /// </summary>
        private void GetGZipStreram(System.IO.MemoryStream zipStream_, out System.IO.MemoryStream memoryStream_)
        {
            int readSize;
            byte[] readBytes = new byte[1000];
            // Without this rewind, decompression would start at the end of the bytes just written
            // and find nothing.
            zipStream_.Position = 0;

            using (System.IO.Compression.GZipStream compStream = new System.IO.Compression.GZipStream(zipStream_, System.IO.Compression.CompressionMode.Decompress))
            {
                memoryStream_ = new MemoryStream();
                while ((readSize = compStream.Read(readBytes, 0, readBytes.Length)) > 0)
                {
                    memoryStream_.Write(readBytes, 0, readSize);
                }
            }
        }

        /// <summary>
        /// Escape closes the form and F1 calls the help handler, which a derived form may override.
        /// </summary>
        private void FormKaikeiImportBase_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F1:
                    buttonHelp_Click(sender, e);
                    break;
            }

        }

        /// <summary>
        /// Builds a Cell limited to length_ characters per line and line_ lines, and returns what
        /// Row.MultiInputCheckStr gives back for source_. Both limits are cast to short.
        /// </summary>
        private string StringMultiLine(string source_, int length_, int line_)
        {
            JalvaTia.Lambda.Controls.Row row = new JalvaTia.Lambda.Controls.Row();
            JalvaTia.Lambda.Controls.Cell cell = new JalvaTia.Lambda.Controls.Cell();
            cell.MaxInt = (short)length_;
            cell.MaxLine = (short)line_;

            return row.MultiInputCheckStr(cell, source_);
        }
        #endregion

        #region Dispose
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container's components, then defers to the base form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows フォーム デザイナで生成されたコード 
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>

        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Container that owns designer components such as imageList1, so Dispose can release them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMessage;
        /// <summary>
        /// Host for the page user controls; derived forms can reach it because it is protected.
        /// </summary>
        protected System.Windows.Forms.Panel panelCenter;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        protected Infragistics.Win.Misc.UltraButton buttonHelp;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        protected Infragistics.Win.Misc.UltraButton buttonNext;
        private Infragistics.Win.Misc.UltraButton buttonBack;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button buttonFolderSelect;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        protected System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        protected System.Windows.Forms.CheckBox checkBoxFilter1;
        /// <summary>
        /// Designer layout. panelCenter is added to Controls first, so WinForms docking gives it
        /// only the space left after panel2, the message label, the step bar and the bottom button
        /// group. Next and Back take their images from imageList1 by key name.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKaikeiImportBase));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelMessage = new Infragistics.Win.Misc.UltraLabel();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxFilter1 = new System.Windows.Forms.CheckBox();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonNext = new Infragistics.Win.Misc.UltraButton();
            this.buttonBack = new Infragistics.Win.Misc.UltraButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonFolderSelect = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "次へ.png");
            this.imageList1.Images.SetKeyName(1, "戻る.png");
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.ultraGroupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 54);
            this.panel1.TabIndex = 19;
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.Gainsboro;
            appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox2.Appearance = appearance1;
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularRaised;
            this.ultraGroupBox2.Controls.Add(this.pictureBox1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.pictureBox2);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 54);
            this.ultraGroupBox2.TabIndex = 14;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::JalvaTia.Lambda.Properties.Resources.right;
            this.pictureBox1.Location = new System.Drawing.Point(177, 11);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(25, 31);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            // 
            // ultraLabel3
            // 
            appearance4.BackColor = System.Drawing.Color.Lime;
            appearance4.BackColor2 = System.Drawing.Color.Green;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance4.FontData.SizeInPoints = 10F;
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.BackColorInternal = System.Drawing.Color.White;
            this.ultraLabel3.Location = new System.Drawing.Point(404, 7);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(150, 38);
            this.ultraLabel3.TabIndex = 15;
            this.ultraLabel3.Tag = "";
            this.ultraLabel3.Text = "完了";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::JalvaTia.Lambda.Properties.Resources.right;
            this.pictureBox2.Location = new System.Drawing.Point(373, 11);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(25, 31);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 13;
            this.pictureBox2.TabStop = false;
            // 
            // ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.DimGray;
            appearance5.BackColor2 = System.Drawing.Color.Silver;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance5.FontData.SizeInPoints = 10F;
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.BackColorInternal = System.Drawing.Color.White;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 7);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(150, 38);
            this.ultraLabel1.TabIndex = 8;
            this.ultraLabel1.Text = "連動ファイルの指定";
            // 
            // ultraLabel2
            // 
            appearance6.BackColor = System.Drawing.Color.DimGray;
            appearance6.BackColor2 = System.Drawing.Color.Silver;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance6.FontData.SizeInPoints = 10F;
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.BackColorInternal = System.Drawing.Color.White;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraLabel2.Location = new System.Drawing.Point(208, 7);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(150, 38);
            this.ultraLabel2.TabIndex = 9;
            this.ultraLabel2.Text = "帳票の指定";
            // 
            // ultraLabelMessage
            // 
            appearance2.BackColor = System.Drawing.Color.RoyalBlue;
            appearance2.BackColor2 = System.Drawing.Color.MidnightBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.SizeInPoints = 14F;
            appearance2.ForeColor = System.Drawing.Color.White;
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabelMessage.Appearance = appearance2;
            this.ultraLabelMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabelMessage.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraLabelMessage.Location = new System.Drawing.Point(0, 54);
            this.ultraLabelMessage.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabelMessage.Name = "ultraLabelMessage";
            this.ultraLabelMessage.Size = new System.Drawing.Size(984, 40);
            this.ultraLabelMessage.TabIndex = 20;
            this.ultraLabelMessage.Text = "　連動ファイルの指定";
            this.ultraLabelMessage.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // panelCenter
            // 
            this.panelCenter.AutoScroll = true;
            this.panelCenter.BackColor = System.Drawing.Color.Transparent;
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 142);
            this.panelCenter.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(984, 454);
            this.panelCenter.TabIndex = 1;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularRaised;
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.checkBoxFilter1);
            this.ultraGroupBox1.Controls.Add(this.buttonHelp);
            this.ultraGroupBox1.Controls.Add(this.buttonCancel);
            this.ultraGroupBox1.Controls.Add(this.buttonNext);
            this.ultraGroupBox1.Controls.Add(this.buttonBack);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 596);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(984, 66);
            this.ultraGroupBox1.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(80, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 20);
            this.label2.TabIndex = 5;
            this.label2.Text = "読込対象バージョン：1.0";
            // 
            // checkBoxFilter1
            // 
            this.checkBoxFilter1.AutoSize = true;
            this.checkBoxFilter1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxFilter1.Location = new System.Drawing.Point(84, 11);
            this.checkBoxFilter1.Name = "checkBoxFilter1";
            this.checkBoxFilter1.Size = new System.Drawing.Size(340, 24);
            this.checkBoxFilter1.TabIndex = 6;
            this.checkBoxFilter1.Text = "事業者名称・会計期間が一致するデータのみ表示する";
            this.checkBoxFilter1.UseVisualStyleBackColor = false;
            this.checkBoxFilter1.CheckedChanged += new System.EventHandler(this.checkBoxFilter1_CheckedChanged);
            // 
            // buttonHelp
            // 
            appearance20.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance20;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            appearance21.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance21;
            this.buttonHelp.Location = new System.Drawing.Point(12, 15);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = global::JalvaTia.Lambda.Properties.Resources.help2;
            this.buttonHelp.ShowFocusRect = false;
            this.buttonHelp.ShowOutline = false;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 5;
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(861, 20);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.Image = "次へ.png";
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.buttonNext.Appearance = appearance17;
            this.buttonNext.ImageList = this.imageList1;
            this.buttonNext.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonNext.Location = new System.Drawing.Point(730, 20);
            this.buttonNext.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(105, 30);
            this.buttonNext.TabIndex = 2;
            this.buttonNext.Text = "次へ(&N)";
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance22.Image = "戻る.png";
            this.buttonBack.Appearance = appearance22;
            this.buttonBack.ImageList = this.imageList1;
            this.buttonBack.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonBack.Location = new System.Drawing.Point(619, 20);
            this.buttonBack.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(105, 30);
            this.buttonBack.TabIndex = 4;
            this.buttonBack.Text = "戻る(&B)";
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.buttonFolderSelect);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 94);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(984, 48);
            this.panel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoEllipsis = true;
            this.label1.Location = new System.Drawing.Point(138, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(834, 40);
            this.label1.TabIndex = 1;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonFolderSelect
            // 
            this.buttonFolderSelect.Location = new System.Drawing.Point(21, 9);
            this.buttonFolderSelect.Name = "buttonFolderSelect";
            this.buttonFolderSelect.Size = new System.Drawing.Size(111, 30);
            this.buttonFolderSelect.TabIndex = 0;
            this.buttonFolderSelect.Text = "参照(&W)";
            this.buttonFolderSelect.UseVisualStyleBackColor = true;
            this.buttonFolderSelect.Click += new System.EventHandler(this.buttonFolderSelect_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // FormKaikeiImportBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.ultraLabelMessage);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraGroupBox1);
            this.MinimumSize = new System.Drawing.Size(780, 580);
            this.Name = "FormKaikeiImportBase";
            this.Text = "魔法陣会計からデータ読込";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormKaikeiImportBase_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormKaikeiImportBase_FormClosed);
            this.Load += new System.EventHandler(this.FormKaikeiImportBase_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKaikeiImportBase_KeyDown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
