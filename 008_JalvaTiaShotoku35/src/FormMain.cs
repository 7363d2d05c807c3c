/*
 * Builds and starts the main window of the trial edition of the income-tax application. The
 * constructor points the shared _dataManager at calculation, list and conversion callbacks and at
 * a storage object. FormMain_Load then migrates settings from older installs, builds the toolbar,
 * and reads the embedded menu XML and tax schema into the data manager's dataset. It also migrates
 * the saved tax-item list, optionally loads an import form type from a DLL beside the executable,
 * and hooks up the data-check handlers. The order inside Load matters: the schema is loaded before
 * DBChangeEventEntry runs and before the MainMenu table is added.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;
using System.Collections.Generic;
using Infragistics;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using JalvaTia.Lambda;
using JalvaTia.Lambda2;
using JalvaTia.VelsaLia;
using JalvaTia.MahoujinCipher;
using JalvaTia.SchemaCheck;
using JalvaTia.Athena.DenshiMaster2;
using JalvaTia.Lambda.DataIntegration;
using JalvaTia.DalreVik;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// メインフォーム
    /// </summary>
    public partial class FormMain : FormMainBase
    {
        /// <summary>
        /// 新規作成 FormNewOpen で使用する
        /// </summary>
        private System.Type TypeFormTMSImport = null;

        /// <summary>
        /// 一括チェック機能
        /// </summary>
        private SchemaClass _schemaClass;
        /// <summary>
        /// Plain get/set access to _schemaClass with no validation or change notification.
        /// </summary>
        public SchemaClass SchemaCheckClass
        {
            get { return _schemaClass; }
            set { _schemaClass = value; }
        }
        private SchemaIkkatsuCheck _schemaIkkatsu = null;

        FormMDIBase formMDIBaseDialog = null;   // 小計の設定で使用します

        /// <summary>
        /// マイナンバー用変数
        /// </summary>
        private List<string> newMynumberIDList = new List<string>();
        private List<string> issuedMynumberIDList = new List<string>();

        private bool _IsKeyDel = false;

        private System.ComponentModel.IContainer components;
        private UCSchemaError ucSchemaError;
        private MessageButton messageButton1;
        private MessageButton messageButton2;
        private MessageButton messageButton3;
        private MessageButton messageButton4;
        private MessageButton messageButton5;
        private MessageButton messageButton6;
        private MessageButton messageButton7;
        private MessageButton messageButton8;
        private MessageButton messageButton9;
        private MessageButton messageButton10;
        private MessageButton messageButton11;
        private MessageButton messageButton12;
        private MessageButton messageButton13;
        private MessageButton messageButton14;
        private MessageButton messageButton15;
        private MessageButton messageButton16;
        private MessageButton messageButton17;
        private MessageButton messageButton18;
        private MessageButton messageButton19;
        private MessageButton messageButton20;
        private MessageButton messageButton21;
        private MessageButton messageButton22;
        private MessageButton messageButton23;
        private MessageButton messageButton24;
        private MessageButton messageButton25;
        private MessageButton messageButton26;
        private MessageButton messageButton27;
        private MessageButton messageButton28;
        private MessageButton messageButton29;
        private MessageButton messageButton30;
        private MessageButton messageButton31;
        private MessageSetting messageSetting1;
        private MessageSetting messageSetting2;
        private MessageSetting messageSetting3;
        private MessageSetting messageSetting4;
        private MessageSetting messageSetting5;
        private MessageSetting messageSetting6;
        private MessageSetting messageSetting7;
        private MessageSetting messageSetting8;
        private MessageSetting messageSetting9;
        private MessageSetting messageSetting10;
        private MessageSetting messageSetting11;
        private MessageSetting messageSetting12;
        private MessageSetting messageSetting13;
        private MessageSetting messageSetting14;
        private MessageSetting messageSetting15;
        private MessageSetting messageSetting16;
        private MessageSetting messageSetting17;
        private MessageSetting messageSetting18;
        private MessageSetting messageSetting19;
        private MessageSetting messageSetting20;
        private MessageSetting messageSetting21;
        private MessageSetting messageSetting22;
        private MessageSetting messageSetting23;
        private MessageSetting messageSetting24;
        private MessageSetting messageSetting25;
        private MessageSetting messageSetting26;
        private MessageSetting messageSetting27;
        private MessageSetting messageSetting28;
        private MessageSetting messageSetting29;
        private MessageSetting messageSetting30;
        private MessageSetting messageSetting31;
        private MessageSetting messageSetting32;
        private MessageSetting messageSetting33;
        private MessageSetting messageSetting34;
        private MessageSetting messageSetting35;
        private MessageSetting messageSetting36;
        private MessageSetting messageSetting37;
        private MessageSetting messageSetting38;
        private MessageSetting messageSetting39;
        private MessageSetting messageSetting40;
        private MessageSetting messageSetting41;
        private MessageSetting messageSetting42;
        private MessageSetting messageSetting43;
        private MessageSetting messageSetting44;
        private MessageSetting messageSetting45;
        private MessageSetting messageSetting46;
        private MessageSetting messageSetting47;
        private MessageSetting messageSetting48;
        private MessageSetting messageSetting49;
        private MessageSetting messageSetting50;
        private MessageSetting messageSetting51;
        private MessageSetting messageSetting52;
        private MessageSetting messageSetting53;
        private MessageSetting messageSetting54;
        private MessageSetting messageSetting55;
        private MessageSetting messageSetting56;
        private MessageSetting messageSetting57;
        private MessageSetting messageSetting58;
        private MessageSetting messageSetting59;
        private MessageSetting messageSetting60;
        private MessageSetting messageSetting61;
        private MessageSetting messageSetting62;
        private MessageSetting messageSetting63;
        private MessageSetting messageSetting64;
        private MessageSetting messageSetting65;
        private MessageSetting messageSetting66;
        private MessageSetting messageSetting67;
        private MessageSetting messageSetting68;
        private MessageSetting messageSetting69;
        private MessageSetting messageSetting70;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormMain()
        {
            InitializeComponent();

            this.Text = "魔法陣 所得税 体験版";

            // Every toolbar click goes through ultraToolbarsManager1_ToolClick; OpeningPageShow
            // also calls this handler directly to reproduce a "新規作成" click.
            base.Toolbars.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);
            // LambdaMainProperty
            LambdaMainProperty.ProductType = ProductType.ptShotoku;
            //　com.DataManagerクラスの初期化処理　ここから
            _dataManager.Product = JalvaTia.VelsaLia.ProductType.ptShotoku;
            // The same product identifier is passed to diManager.SetProductInfo in FormMain_Load,
            // so the two values must be changed together.
            _dataManager.ProductID = "150012f2-0471-11e7-ba76-06620c5a0ee3";
            _dataManager.Edition = 2023;
            _dataManager.Version = FormVersionInfo.ProgramVersion;
            // Load writes the same trial value to configManager.Ban, and its old-settings fix runs
            // only when the stored Setting.Ban differs from it.
            _dataManager.Ban = "体験";
            // These delegates let DataManager call into CalculateMain, ConvertMain and this form's
            // NotDeleteListItems for list names, e-filing lists, deletion rules, full or partial
            // recalculation and post-load conversion, without holding references to those classes.
            _dataManager.getListNameProc = new DataManager.GetListNameProc(CalculateMain.GetListName);
            _dataManager.getDenshiListProc = new DataManager.GetDenshiListProc(CalculateMain.GetDenshiList);
            _dataManager.getDenshiListViewProc = new DataManager.GetDenshiListViewProc(CalculateMain.GetDenshiListView);
            _dataManager.notDeleteListItems = new DataManager.NotDeleteListItems(NotDeleteListItems);
            _dataManager.listDeleteClickAfter = new DataManager.ListDeleteClickAfter(CalculateMain.ListDeleteClickAfter);
            _dataManager.calculateAllExecute = new DataManager.CalculateAllExecute(CalculateMain.AllExecute);
            _dataManager.calculatePartExecute = new DataManager.CalculatePartExecute(CalculateMain.ZeirishiCalcExecute);
            _dataManager.afterLoadProc = new DataManager.AfterLoadProc(ConvertMain.Open);

            _dataManager.OldTSetVersionUpType = OldTSetVersionUpType.マイナー;

            // Storageクラス作成
            lambdaStorage = new LambdaStorage();
            // This LambdaStorage instance is also assigned as StorageForLoad in OpeningPageShow,
            // so saving and loading from the opening page share one storage object.
            _dataManager.StorageForSave = lambdaStorage;

            //　com.DataManagerクラスの初期化処理　ここまで

            _dataManager.MessageManKobetu = messageManagerKobetu;

            // 開くメニューのDataGridの列を設定する
            FormOpen.DataColumnInitialize(UCDataListRecentOpen, false);

            // マイナンバーを含む列名を渡す
            ShotokuUtility.SetMynumberIDList(MynumberIDList);
            // 注意報を行うテキストボックスのIDリストを渡す
            ShotokuUtility.SetCautionIDList(cautionIDList);

            // Only the Type is stored here; no LicenseDataManager instance is created in this
            // constructor.
            licenseDataManagerType = typeof(LicenseDataManager);
        }


        /// <summary>
        /// フォームのロード時の処理
        /// 共通の処理はDefaultFormLoad内に記述
        /// </summary>
        private void FormMain_Load(object sender, System.EventArgs e)
        {
            // When the startup check failed, Load returns at once, so the dataset schema, the
            // toolbar and the data-check handlers below stay uninitialized.
            if (!_isStartCheckOK) return;

            // 前回起動時の版
            int oldVersion;
            // A non-numeric or empty previous Ban such as "体験" leaves oldVersion at 0, and 0 fails
            // every "0 < oldVersion" test below. For example, "23" runs both the column fix (< 24)
            // and the list migration (< 25), while "24" runs only the list migration.
            int.TryParse(configManager.Setting.Ban, out oldVersion);
            configManager.ProductType = JalvaTia.VelsaLia.ProductType.ptShotoku;

            StreamReader sr = null;

            // 旧設定ファイルの修正
            if (configManager.Setting.Ban != "体験")
            {
                configManager.Setting.OldConfigFix();
                // Any error in these settings fixes is swallowed so that a damaged settings file
                // cannot stop startup; the fixes are simply skipped.
                try
                {
                    if (0 < oldVersion && oldVersion < 24)
                    {
                        // After the column key is changed, the saved column layout is loaded, only
                        // the first NameKana entry is made visible, and the layout is written back
                        // to the same file.
                        UserControlDataList.GridSettingFileFix("NameKana", "HojinName");
                        ColumnSettingForSave columnSetting = new ColumnSettingForSave();
                        columnSetting.FileName = Path.Combine(Application.StartupPath, UserControlDataList.COLUMNSETTING_FILENAME);
                        columnSetting.Load<ColumnSettingForSave>(ref columnSetting);
                        foreach (ColumnSettingForSaveItem item in columnSetting.Items)
                        {
                            if (item.Key == "NameKana")
                            {
                                item.Visible = true;
                                break;
                            }
                        }
                        columnSetting.Save<ColumnSettingForSave>();
                    }
                    // These width adjustments run on every start whose previous Ban was not the
                    // trial value, not only for older versions.
                    JalvaTia.Lambda.Utility.AlterWidthOfBackupLogGrid(configManager.ProductType);
                    JalvaTia.Lambda.Utility.AlterWidthOfDataListGrid(configManager.ProductType);
                }
                catch
                {
                }
            }
            // This is set after the migration check above, which reads the value saved by the
            // previous start.
            configManager.Ban = "体験";
            MynumberConfigManager.GetInstance().ProductType = JalvaTia.VelsaLia.ProductType.ptShotoku;
            // CalculateMain wraps the same _dataManager whose callbacks were wired to
            // CalculateMain's static methods in the constructor.
            base.InstanceOfCalcManager = new CalculateMain(_dataManager);

            // Updates are suspended while the menus are rebuilt, and the finally block resumes
            // painting even if ToolBarInitialize throws.
            base.Toolbars.BeginUpdate();
            base.TreeTyohyo.BeginUpdate();
            try
            {
                ToolBarInitialize();
            }
            finally
            {
                base.Toolbars.EndUpdate();
                base.TreeTyohyo.EndUpdate();
            }

            System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();

            // メニュー情報XMLを読込む
            sr = new StreamReader(asm.GetManifestResourceStream("JalvaTia.Shotoku35.MenuData.xml"), Encoding.GetEncoding("UTF-8"));
            // The resource names must match the embedded resource names exactly; a missing
            // resource makes GetManifestResourceStream return null, and the StreamReader
            // constructor then throws.
            mainMenuDataSet.ReadXml(sr);

            // 所得税XSDを読込む
            sr = new StreamReader(asm.GetManifestResourceStream("JalvaTia.Shotoku35.Shotoku2023.xsd"), Encoding.GetEncoding("UTF-8"));
            // The schema must be in T before DBChangeEventEntry runs and before the MainMenu table
            // is added, so the dataset's tables exist at those points.
            _dataManager.T.ReadXmlSchema(sr);

            _dataManager.DBChangeEventEntry();

            // A copy is added because a DataTable can belong to only one DataSet, and the original
            // still belongs to mainMenuDataSet.
            _dataManager.T.Tables.Add(mainMenuDataSet.Tables["MainMenu"].Copy());

            // ヘルプファイル PDFの名前セット
            ShowHelp.pdfName = "ShotokuDemo.pdf";

            #region "税目リストの項目追加対応"

            // Runs once per program version: the finally block records the current version even
            // when the migration throws, so a failed migration is not retried on the next start.
            if (configManager.Setting.ListVersion != _dataManager.Version.ToString())
            {
                try
                {
                    // Previous versions 1 to 24 get their user-edited list rebuilt; newer
                    // installs, and installs with no numeric previous version, only refresh the
                    // list info.
                    if (0 < oldVersion && oldVersion < 25)
                    {
                        string[,] oldPrefectureList = null;

                        // 既存の税目リストがあれば退避する
                        if (ListManager.isExistList("ZEIMOKU_LIST", ""))
                        {
                            // GetList returns a two-column array whose column 0 holds the item
                            // names used below; if no list exists, the variable stays null and the
                            // restore step is skipped.
                            oldPrefectureList = ListManager.GetList(_dataManager, "ZEIMOKU_LIST", "");
                        }

                        // 新規にリストを登録する場合、または削除された項目を憶える
                        ListManager.UpdateListInfo();


                        // 利用者が登録済みの税目を復活させる
                        if (oldPrefectureList != null)
                        {
                            // Collects the names to keep, without blanks and without the two
                            // excluded items.
                            List<string> karibePrefectureList = new List<string>();

                            // 法人・相続・空欄以外を取り出す
                            for (int i = 0; i < oldPrefectureList.GetLength(0); i++)
                            {
                                string word = oldPrefectureList[i, 0];
                                if (word != "法　　人" && word != "相　　続" && oldPrefectureList[i, 0] != "")
                                {
                                    karibePrefectureList.Add(oldPrefectureList[i, 0]);
                                }
                            }

                            // 「所　　得」は「所得税及び復興特別所得」に置き換える
                            if (karibePrefectureList.Contains("所　　得"))
                            {
                                karibePrefectureList.Insert(karibePrefectureList.IndexOf("所　　得"), "所得税及び復興特別所得");
                                karibePrefectureList.Remove("所　　得");
                            }
                            else
                            {

                                // 所得税に必要な項目を追加しておく
                                karibePrefectureList.Add("所得税及び復興特別所得");
                            }

                            // 消費税がなければ追加する
                            if (!karibePrefectureList.Contains("消　　費"))
                            {
                                // Appended at the end only when missing, so an existing entry
                                // keeps its place.
                                karibePrefectureList.Add("消　　費");
                            }

                            // Rows 0 and 1 are left blank and the names start at row 2 with an
                            // empty second column. For example, three names give a 5x2 array.
                            oldPrefectureList = new string[karibePrefectureList.Count + 2, 2];
                            oldPrefectureList[0, 0] = "";
                            oldPrefectureList[0, 1] = "";
                            oldPrefectureList[1, 0] = "";
                            oldPrefectureList[1, 1] = "";

                            for (int i = 0; i < karibePrefectureList.Count; i++)
                            {
                                oldPrefectureList[i + 2, 0] = karibePrefectureList[i];
                                oldPrefectureList[i + 2, 1] = "";
                            }

                            // 作成したリストを再登録
                            ListManager.SetList(_dataManager, "ZEIMOKU_LIST", "", oldPrefectureList);
                        }
                    }
                    else
                    {
                        // 新規にリストを登録する場合、または削除された項目を憶える
                        ListManager.UpdateListInfo();
                    }
                }
                catch
                {
                }
                finally
                {
                    configManager.Setting.ListVersion = _dataManager.Version.ToString();
                }
            }
            #endregion

            try
            {
                // TMSインポートClass
                string fileName = Path.Combine(Application.StartupPath, "TMSData.dll");
                // When the file is absent the field stays null; a load failure also sets it to
                // null, and Assembly.GetType returns null when the type name is not found.
                if (File.Exists(fileName))
                {
                    Assembly obj = Assembly.LoadFile(fileName);
                    TypeFormTMSImport = obj.GetType("JalvaTia.TMSData.FormTMSImport");
                }
            }
            catch
            {
                TypeFormTMSImport = null;
            }

            // DataCheck呼び出し
            this.diManager.SetProductInfo("150012f2-0471-11e7-ba76-06620c5a0ee3", "1.0");
            // These field cell IDs are passed to SetFieldCellsInfo so that they are excluded from
            // the deletion error check.
            string[] disableFieldCellID = {"KOA211" , "KOA212" , "KOA213" , "KOA214" 
                                          , "KOA241" , "KOA242" , "KOA243" , "KOA244" 
                                          , "KOA221" , "KOA222" , "KOA223" , "KOA224" 
										  };     // 抹消エラーを無効にする単項目
            this.diManager.SetFieldCellsInfo(base.GetType().Assembly, base.GetType().Namespace, disableFieldCellID, this._dataManager);

            // The handlers are attached only after the product and field information is set, which
            // happens only when the startup check passed.
            this.diManager.DataCheck01 += new DataIntegrationManager.InvokeDataCheck01(this.DataCheck01);
            this.diManager.DataCheck03 += new DataIntegrationManager.InvokeDataCheck03(this.DataCheck03);
        }

        /// <summary>
        /// データの初期化内容
        /// </summary>
        protected override void DefaultValueSet()
        {
            // Base defaults come first, then the MainMenu table's defaults; that table only exists
            // in T after FormMain_Load has added it, and a missing name makes the indexer return
            // null.
            base.DefaultValueSet();
            DefaultValueSetProc(_dataManager.T.Tables["MainMenu"], null);
            base.SetMenuList("SINKOKU", "申告書");
            // X_ZEIRISHIKBN is reset to "0" before FormZeirishiMaster applies its defaults, which
            // may then change it.
            _dataManager["X_ZEIRISHIKBN"].SS = "0";

            FormZeirishiMaster.DefaultZeirishiSet(_dataManager);
        }

        /// <summary>
        /// フォーム表示
        /// フォームの表示時の処理　その２ (最初の読み込みのみ)
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            // The toolbar is only made visible here, once the form is on screen.
            base.Toolbars.Visible = true;

            // オープニングページ表示処理
            if (configManager.Setting.IsStartPageShow)
            {
                OpeningPageShow();
            }
        }

        /// <summary>
        /// オープニングページ表示処理
        /// </summary>
        private void OpeningPageShow()
        {
            // ファイルの引数で起動したら開かない
            if (!string.IsNullOrEmpty(_dataManager.FilePath)) return;

            // Any exception while showing the opening page is ignored, so the main form stays
            // usable.
            try
            {
                using (FormOpening form = new FormOpening())
                {
                    // The load storage must be set before the dialog opens, because the dialog may
                    // read files through _dataManager.
                    _dataManager.StorageForLoad = lambdaStorage;
                    form.DataManager = _dataManager;
                    form.ShowDialog();
                    // "New" is a marker that repeats the New toolbar command, any other non-empty
                    // value is a path to open, and an empty value means the user chose nothing.
                    if (form.FileName == "New")
                    {
                        ultraToolbarsManager1_ToolClick(this, new ToolClickEventArgs(this.Toolbars.Tools["新規作成"], null));
                    }
                    else if (form.FileName != "")
                    {
                        FileOpenProc(form.FileName);
                    }
                }
            }
            catch (Exception)
            {
                // 開くメニュー表示時の例外は無視する
            }
        }

        /// <summary>
        /// 使用しているDLLの版のチェック
        /// </summary>
        protected override string DLLVersionCheck()
        {
            // Collects the names of the library DLLs whose reported version differs from the
            // expected one; an empty result means every checked DLL matches.
            string dllName = "";
            try
            {
                if (JalvaTia.Lambda2.VersionClass.GetVersion() != "3.0.13.0") dllName += "Lambda2.dll , ";
                if (JalvaTia.VelsaLia.VersionClass.GetVersion() != "3.0.11.0") dllName += "VelsaLia.dll , ";
                if (JalvaTia.DalreVik.VersionClass.GetVersion() != "1.0.2.0") dllName += "DalreVik.dll , ";
                if (JalvaTia.Athena.DenshiMaster2.VersionClass.GetVersion() != "4.0.4.0") dllName += "DenshiMaster2.dll , ";
                if (JalvaTia.SchemaCheck.VersionClass.GetVersion() != "1.0.17.0") dllName += "SchemaCheck.dll , ";
                // Trims the final separator, so "Lambda2.dll , VelsaLia.dll , " becomes
                // "Lambda2.dll , VelsaLia.dll".
                if (dllName.EndsWith(" , ")) dllName = dllName.Remove(dllName.Length - 3);
            }
            catch (Exception)
            {
                // An exception from any version lookup replaces the partial list with a single
                // failure message.
                dllName = "バージョンチェック失敗";
                
            }
            return dllName;
        }


        /// <summary>
        /// ツールバーメニューの初期設定
        /// </summary>
        private void ToolBarInitialize()
        {
            // メニュー情報XMLに定義されているメニューはここに記述
            base.MenuVisibleSet("予定申告データ作成", false);
            // The same menu key is set more than once in this method and the last call wins. For
            // example, "データ変換" is hidden here and shown again further down, and "データ繰越" is shown
            // and then hidden, leaving only "データ繰越B" visible.
            base.MenuVisibleSet("納付書伝送ファイル作成", false);
            base.MenuVisibleSet("データ変換", false);                      // 他の年度からのデータ変換
            base.MenuVisibleSet("OCR印刷", false);
            base.MenuVisibleSet("あて名印刷", false);						// あて名印刷
            base.MenuVisibleSet("帳票名の編集", false);                    // 帳票名の編集
            base.MenuVisibleSet("小計の設定", false);
            base.MenuVisibleSet("テキストファイルの読込・出力", false);
            base.MenuVisibleSet("処理選択", false);

            base.MenuVisibleSet("申告の種類", true);
            base.MenuVisibleSet("青白区分", true);						// 青白区分
            base.MenuVisibleSet("翌年度準備", true);

            #region データ繰越に関する設定
            base.MenuVisibleSet("データ繰越Old", false);
            base.MenuVisibleSet("データ繰越New", false);
            base.MenuVisibleSet("データ繰越B", false);

            base.MenuVisibleSet("データ繰越", true);

            #endregion

            base.MenuVisibleSet("申告書印刷", true);	            // 印刷メニュー
            base.MenuVisibleSet("青色決算書印刷", true);				// 青色決算書印刷
            base.MenuVisibleSet("収支内訳書印刷", true);				// 収支内訳書印刷
            base.MenuVisibleSet("青色特別控除額計算書印刷", false);				// 青色特別控除額計算書印刷
            base.MenuVisibleSet("住宅借入金計算書印刷", true);			// 住宅借入金等特別税額控除額の計算書印刷
            base.MenuVisibleSet("国外財産調書合計表印刷", true);			// 国外財産調書合計表印刷
            base.MenuVisibleSet("財産債務調書合計表印刷", true);			// 財産債務調書合計表印刷


            base.MenuVisibleSet("帳票メニューの設定", true);

            // ツールチップテキスト変更
            UltraToolTipInfo tipInfo = ultraToolTipManager1.GetUltraToolTip(ultraTreeTyohyoMenu);
            // Replaces the base tooltip on the form-tree menu with text that points to the menu
            // settings button.
            tipInfo.ToolTipTitle = "帳票メニュー";
            tipInfo.ToolTipText = "編集したい帳票名をクリックして下さい。\r\n"
								+ "入力画面が開きます。\r\n"
								+ "\r\n"
								+ "ここに表示されていない帳票を追加したい場合は\r\n"
								+ "下の「メニュー設定」ボタン、\r\n"
								+ "あるいはメニューの「帳票メニューの設定」\r\n"
								+ "を押して下さい。";


            // デバッグ用メニュー
            if (ConfigManager.GetInstance().Setting.IsDebugMode)
            {
                // Only in debug mode is the generic debug screen hidden and the income-tax debug
                // screen shown.
                base.MenuVisibleSet("デバッグ画面", false);
                base.MenuVisibleSet("所得税デバッグ画面", true);
            }

            ultraButtonMenuSet.Visible = true;		// メニュー設定ボタン

            #region データ繰越に関する設定
            this.MenuVisibleSet("データ繰越Old", false);

            this.MenuVisibleSet("データ繰越New", false);

            this.MenuVisibleSet("データ繰越B", true);

            this.MenuVisibleSet("データ繰越", false);
            #endregion

            base.MenuVisibleSet("データ変換", true);						// 他の年度からのデータ変換
            // The reused "データ変換" tool is relabeled and given a new tooltip, while its tool key
            // stays the same.
            this.Toolbars.Tools["データ変換"].SharedProps.Caption = "準備入力データ読込(&D)";
            this.Toolbars.Tools["データ変換"].SharedProps.ToolTipText = "前年度版で作成した準備データを読込みます";
            base.MenuVisibleSet("翌年度準備処理", true);					// 翌年度に用いる準備処理メニュー
            base.MenuVisibleSet("準確定申告データ作成", true);
            base.MenuVisibleSet("減価償却データ連動", true);
            this.Toolbars.Tools["減価償却データ連動"].SharedProps.Caption = "減価償却データ連動(&T)";

            base.MenuVisibleSet("魔法陣会計からデータ読込", true);			// 会計データからのデータ読み込み
            
            // 印字設定
            this.Toolbars.Tools["印字設定"].SharedProps.Enabled = true;

            // TreeView用にルートノードを追加
            base.AddToolPopup(2, "基本情報", "(&1)基本情報", true);
            base.AddToolPopup(3, "申告書", "(&2)申告書", true);
            // KessanKey decides which of the two statement popups is removed, and the remaining
            // one is added as slot 4 under that same key.
            if (this.KessanKey == "収支内訳書") base.RemoveToolPopup("青色決算書");
            else base.RemoveToolPopup("収支内訳書");
            base.AddToolPopup(4, this.KessanKey, "(&3)決算書・収支内訳書", true);
            base.AddToolPopup(5, "計算書・明細書", "(&4)計算書・明細書", true);
            base.AddToolPopup(6, "電子申告", "(&5)電子申告", true);
            base.AddToolPopup(7, "その他帳票", "(&6)その他帳票", true);
            base.AddToolPopup(8, "マイナンバー", "(&7)マイナンバー", true);

            // 【編集】を使用不可にしておく
            base.MenuEnableSetSub("上書き", false);
            base.MenuEnableSetSub("項目の編集", false);
            base.MenuEnableSetSub("切り取り", false);
            base.MenuEnableSetSub("コピー", false);
            base.MenuEnableSetSub("貼り付け", false);
                
        }
    }
}
