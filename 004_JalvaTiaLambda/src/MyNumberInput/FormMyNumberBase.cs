/*
 * Base form for entering and saving personal-number records, built on a DataManager (D) with a
 * second data set reached through CipherD. The constructor keeps a copy of CipherD.T and links
 * CipherD save-state changes to the Save button. Save asks for a password on first registration,
 * assigns a fresh UUID as X_DataID, then runs a worker in a progress dialog: it copies key fields
 * into CipherD, calls the virtual hooks, saves CipherD, then saves the main record. Closing copies
 * the saved snapshot back and may save the main record again. Subclasses fill in the empty virtual
 * hooks for table saving, ID clearing and report printing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalvaTia.MahoujinCipher;
using JalvaTia.FendevioLog;
using JalvaTia.Lambda;
using System.Data;
using JalvaTia.VelsaLia;
using System.IO;
using System.Threading;
using System.Globalization;
using JalvaTia.MahoujinLog;
using Infragistics.Win.UltraWinDataSource;

namespace JalvaTia.Lambda.MyNumberInput
{
    public class FormMyNumberBase : FormBase
    {
        #region デリゲート

        // マイナンバー項目クリアの呼び出し
        public delegate void InvokeClearMynumberKey(bool isClear_, bool isAllClear_);

        #endregion //デリゲート

        #region フィールド

        /// <summary>
        /// Set only after a save whose worker finished the main save successfully; on close it
        /// decides whether the main record is saved once more.
        /// </summary>
        private bool isOnceSaved = false;   // 一度でも保存したか?
        protected DataManager dataManager = null;   // データマネージャー
        protected FormMainBase formMainBase = null; // 親画面
        protected MynumberGrid activeGrid = null;   // アクティブグリッド
        /// <summary>
        /// Called on close with (true, false) while InvokeEvent is off; when null, closing neither
        /// clears nor saves again.
        /// </summary>
        public InvokeClearMynumberKey ClearMynumberKey = null;

        /// <summary>
        /// Copy of CipherD.T taken at construction and again after each CipherD.Save; on close it
        /// is copied back, so the cipher tables return to their last saved state.
        /// </summary>
        private DataSet dataSetClone = new DataSet();

        private System.ComponentModel.IContainer components = null;
        protected Infragistics.Win.Misc.UltraButton buttonHelp;
        protected Infragistics.Win.Misc.UltraButton buttonClose;
        protected Infragistics.Win.Misc.UltraButton buttonSave;
        protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public System.Windows.Forms.DateTimePicker dateTimePicker1;
        protected Infragistics.Win.Misc.UltraLabel labelReadOnly;
        protected Infragistics.Win.Misc.UltraButton buttonPrint;

        #endregion //フィールド

        #region プロパティ

        /// <summary>
        /// データマネージャ
        /// （この画面中はデータマネージャの使用を基本とする）
        /// </summary>
        public DataManager D
        {
            get { return dataManager; }
            set { dataManager = value; }
        }

        /// <summary>
        /// 親画面
        /// </summary>
        public FormMainBase FormMainBase
        {
            get { return formMainBase; }
            set { formMainBase = value; }
        }

        /// <summary>
        /// NUMBER1テーブルかどうか
        /// </summary>
        protected bool IsNUMBER1Table
        {
            get
            {
                // IndexOf returns -1 when the data set has no table by that name, so this is true
                // only when NUMBER1 exists.
                return (this.D.CipherD.T.Tables.IndexOf("NUMBER1") != -1);
            }
        }
        #endregion //プロパティ

        #region コンストラクタ

        public FormMyNumberBase()
        {
            InitializeComponent();
        }

        public FormMyNumberBase(DataManager dataManager_)
        {
            InitializeComponent();
            
            this.D = dataManager_;
            // The snapshot is taken before any edit, so the close handler can roll back to the
            // state as loaded.
            dataSetClone = this.D.CipherD.T.Copy();
            this.D.CipherD.ChangeSaveState += new CipherDataManager.InvokeChangeSaveState(ChangeSaveState);
            this.labelReadOnly.Visible = this.D.CipherD.IsReadOnly;
        }
        #endregion //コンストラクタ

        #region オーバーライド

        /// <summary>
        /// 保存状態の変更
        /// </summary>
        protected virtual void ChangeSaveState()
        {
            if (!this.D.CipherD.IsReadOnly)
            {
                // Save is enabled exactly while CipherD reports unsaved changes; in read-only mode
                // the button is left untouched, and InitializeComponent creates it disabled.
                this.buttonSave.Enabled = this.D.CipherD.Modified;
            }
        }

        #endregion //オーバーライド

        #region イベント

        private void FormMyNumberBase_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }
        }

        /// <summary>
        /// 入力チェック（４種類の入力は、すべて完了しているのか）
        /// </summary>
        protected virtual bool CheckMynumberInput()
        {
            return true;
        }

        protected virtual void FormMyNumberBase_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void FormMyNumberBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 読み取り専用じゃない場合は、クリック最後に、項目をクリアしておく
            if (!dataManager.IsReadOnly)
            {
                // Restores the snapshot, so CipherD edits made after the last save are discarded.
                this.D.CipherD.T = dataSetClone.Copy();
                if (this.ClearMynumberKey != null)
                {
                    // InvokeEvent is switched off only around the clear and turned back on right
                    // after it.
                    this.D.InvokeEvent = false;
                    this.ClearMynumberKey(true, false);
                    this.D.InvokeEvent = true;
                    // Products other than PRODUCT_TSUJO save the main record again after clearing,
                    // but only when this form saved at least once; any exception from that save is
                    // swallowed, so closing continues.
                    if (D.Product != ProductType.PRODUCT_TSUJO)
                    {
                        if (isOnceSaved)
                        {
                            try
                            {
                                D.Save(null);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            // Reset whether or not the rollback ran, read-only mode included.
            D.CipherD.Modified = false;

            D.StartTimer();
            // An empty X_DataID means the record was never registered; the failure path in Save
            // also resets it to "". In that case the stored open-file path is cleared and the
            // config is saved.
            if (D["X_DataID"].S == "")
            {
                // マイナンバーの一時ファイルをクリア
                MynumberConfigManager cm = MynumberConfigManager.GetInstance();
                cm.Setting.OpenFilePath = "";
                cm.Save(true);
            }
        }

        /// <summary>
        /// 入力数をクリアしない番号項目のIDをクリア
        /// </summary>
        protected virtual void CalculatePreSave()
        {
        }

        protected virtual void ClearNotEnteredIDFromLambda()
        {
        }

        protected virtual void ResetNotEnteredIDFromLambda()
        {
        }

        /// <summary>
        /// マイナンバー、フィールドの保存
        /// </summary>
        protected virtual bool Save()
        {
            // True when this call registers a new record; it selects the log entries and the
            // failure cleanup after the worker runs.
            bool isAllNewRecord = false;
            // 他に整理番号が一致するMCを開いていないか確認に必要
            MynumberConfigManager cm = MynumberConfigManager.GetInstance();
            // Loaded so that cm.Setting.DataDirectory holds the current value before it is checked
            // and scanned for UUID collisions.
            cm.Load();
            // 新規登録
            if (this.D["X_DataID"].S == "")
            {
                isAllNewRecord = true;
                // PRODUCT_FUYOU passes an extra true to the password dialog; the two branches are
                // otherwise the same. Any result other than OK ends Save with false before
                // anything is written.
                if (this.D.Product == ProductType.PRODUCT_FUYOU)
                {
                    using (DialogPasswordSetting dialog = new DialogPasswordSetting(this.D.CipherD, ConfigManager.GetInstance().Setting.IsTooltipShow, true))
                    {
                        // The cast requires Owner to be a FormMainBase; its HelpPassword answers
                        // the dialog's help request.
                        dialog.ShowHelpPDF += new FormDialogPasswordBase.InvokeShowHelpPDF(((FormMainBase)Owner).HelpPassword);
                        dialog.Icon = Icon;     // パスワード設定画面用のデフォルトのアイコンを取得
                        if (dialog.ShowDialog() != DialogResult.OK)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    using (DialogPasswordSetting dialog = new DialogPasswordSetting(this.D.CipherD, ConfigManager.GetInstance().Setting.IsTooltipShow))
                    {
                        dialog.ShowHelpPDF += new FormDialogPasswordBase.InvokeShowHelpPDF(((FormMainBase)Owner).HelpPassword);
                        dialog.Icon = Icon;     // パスワード設定画面用のデフォルトのアイコンを取得
                        if (dialog.ShowDialog() != DialogResult.OK)
                        {
                            return false;
                        }
                    }
                }
                // MC登録できないなら処理を抜ける
                if (!FormMainBase.CheckMynumberWorkDirectory(cm.Setting.DataDirectory, WorkDirectoryType.OPEN_MCIF, MessageMan, true, true))
                {
                    WriteLogCall(FendevioMyNumberLogType.MYNUM_REGIST, "失敗");
                    return false;
                }
                // 来たのでUUIDを生成する

                string uuid;
                string searchword;
                // Generates UUIDs until none matches an existing file named "<uuid>.<anything>" in
                // the data directory, so the new record's file name is not already taken.
                do
                {
                    uuid = CipherUtility.UuidCreate();
                    searchword = string.Format("{0}.*", uuid);
                } while (Directory.GetFiles(cm.Setting.DataDirectory, searchword).Length > 0);

                // The UUID becomes X_DataID, and CipherD.New starts a new cipher record under it.
                // From here X_DataID stays non-empty even if the save fails, unless the failure
                // path below resets it.
                D["X_DataID"].SS = uuid;
                D.CipherD.New(D.Product, D["X_DataID"].S);
            }

            else
            {
                // Existing records only recheck the work directory, with the fourth argument false
                // instead of true, and fail with the same log entry.
                if (!FormMainBase.CheckMynumberWorkDirectory(cm.Setting.DataDirectory, WorkDirectoryType.OPEN_MCIF, MessageMan, false, true))
                {
                    WriteLogCall(FendevioMyNumberLogType.MYNUM_REGIST, "失敗");
                    return false;
                }


            }
            // 上書き保存ならここから

            using (DialogProgressMynumber _dialog = new DialogProgressMynumber())
            {
                bool _result = true;
                bool _saveFinish = false;
                _dialog.Text = "データを保存しています";
                _dialog.AutoProgress = 100;
                _dialog.SetNextStopPosition(80);
                // Run by the progress dialog; it reports back only through _result, _saveFinish,
                // Threadexception and the dialog's DialogResult, which Save reads after ShowDialog
                // returns.
                _dialog.Worker = delegate(object e)
                {
                    try
                    {
                        // MCファイル内にLambdaの私処理する項目
                        this.D.CipherD["X_Number"].S = this.D["X_Number"].S;
                        // X_Number is always overwritten, but an empty name field leaves
                        // X_NOZEISHANM at its previous value.
                        if (this.D[LambdaMainProperty.NameField].S != "")
                        {
                            this.D.CipherD["X_NOZEISHANM"].S = this.D[LambdaMainProperty.NameField].S;
                        }

                        // Subclass hook; it runs after the key fields are copied and before the
                        // delete date and row count are taken from NUMBER1.
                        MynumberTableSave();

                        // 削除予定月日取得
                        DateTime date = DateTime.MaxValue;
                        DateTime tempFormatDate;
                        // ja-JP with a Gregorian calendar makes delete_date parse as Western-year
                        // dates in Japanese format; false ignores user overrides of the culture.
                        CultureInfo ci = new CultureInfo("ja-JP", false);
                        ci.DateTimeFormat.Calendar = new GregorianCalendar();
                        // ループでMINを取得
                        foreach (DataRow row in D.CipherD.T.Tables["NUMBER1"].Rows)
                        {
                            // Keeps the earliest delete_date that parses; rows that fail to parse
                            // are skipped, and MaxValue remains the marker for no date found.
                            if (DateTime.TryParse(row["delete_date"].ToString(), ci, DateTimeStyles.None, out tempFormatDate))
                            {
                                if (date.CompareTo(tempFormatDate) > 0)
                                {
                                    // The minimum goes into X_DeleteYotei as yyyy年MM月dd日 with
                                    // zero-padded month and day, the layout that SetDeleteDate
                                    // slices at offsets 0, 5 and 8; if no row parsed, the value is
                                    // empty.
                                    date = tempFormatDate;
                                }
                            }
                        }
                        // このときは値無しになる項目
                        this.D.CipherD["X_DeleteYotei"].S = (date == DateTime.MaxValue ? "" : string.Format("{0:D4}年{1:D2}月{2:D2}日", date.Year, date.Month, date.Day));

                        // Row count with thousands separators: 1234 rows give "1,234", and zero
                        // rows give "0".
                        this.D.CipherD["X_RegistSum"].S = string.Format("{0:#,0}", this.D.CipherD.T.Tables["NUMBER1"].Rows.Count);

                        // プログレスバー右上に表示するファイル名を表示
                        // マイナンバー、氏名の表示
                        string numstring = "データ保存中・・・" + Environment.NewLine + "　" + LambdaMainProperty.NumberCaption + "：" + dataManager["X_Number"].S + Environment.NewLine + "　" + LambdaMainProperty.NameCaption + "：" + dataManager[LambdaMainProperty.NameField].S;
                        // The progress text shows the number and name captions with their current
                        // values.
                        _dialog.SetFileName(numstring);

                        // The cipher side is saved first. The snapshot taken right after makes
                        // this the state that closing restores, even if the main save below fails.
                        D.CipherD.Save();
                        dataSetClone = this.D.CipherD.T.Copy();
                        this.D["X_FieldModified"].I = 0;
                        this.D.InvokeEvent = false;
                        // The not-entered IDs are cleared only for the main save; the finally
                        // block puts them back through ResetNotEnteredIDFromLambda whatever the
                        // outcome.
                        ClearNotEnteredIDFromLambda();
                        this.D.InvokeEvent = true;
                        // 入力数をクリアしない番号項目のIDをクリア (画面ごとに抽象クラスで実装)
                        CalculatePreSave();

                        // _saveFinish mirrors the main save result, and later it alone marks the
                        // save as done, whatever the dialog returned.
                        _result = this.D.Save(_dialog);
                        _saveFinish = _result;
                        _dialog.SetPosition(100);
                        _dialog.DialogResult = DialogResult.OK;
                        return;
                    }
                    catch (LambdaException ex)
                    {
                        // A LambdaException wrapping a thread abort counts as a cancel. Other ones
                        // go back through Threadexception with OK, so Save reports them after the
                        // dialog closes.
                        if (Utility.IsExistThreadAbortException(ex))
                        {
                            _dialog.DialogResult = DialogResult.Cancel;
                        }
                        else
                        {
                            _dialog.Threadexception = ex;
                            _dialog.DialogResult = DialogResult.OK;
                        }
                        return;
                    }
                    catch (ThreadAbortException)
                    {
                        _dialog.DialogResult = DialogResult.Cancel;
                        return;
                    }
                    catch (Exception ex2)
                    {
                        // Non-Lambda exceptions are wrapped, so ExceptionProcAtSave handles a
                        // single type.
                        LambdaException ex3 = new LambdaException("", ex2);
                        _dialog.Threadexception = ex3;
                        _dialog.DialogResult = DialogResult.OK;
                        return;
                    }
                    finally
                    {
                        this.D.InvokeEvent = false;
                        ResetNotEnteredIDFromLambda();
                        this.D.InvokeEvent = true;
                    }
                };

                // Cancel forces false; any other result keeps the starting value of true.
                _result &= (_dialog.ShowDialog() != DialogResult.Cancel);

                // The temporary files of both managers are deleted whatever the outcome.
                dataManager.TemporaryFileDelete();
                dataManager.CipherD.TemporaryFileDelete();
                if (_dialog.Threadexception != null)
                {
                    ExceptionProcAtSave(_dialog.Threadexception);
                    _result = false;
                }
                // When the worker finished a successful main save, the result becomes true, the
                // form counts as saved once, and the register or overwrite log is written.
                if (_saveFinish)
                {
                    _result = true;
                    isOnceSaved = true;
                    if (isAllNewRecord)
                    {
                        WriteLogCall(FendevioMyNumberLogType.MYNUM_REGIST, "成功");
                        WriteLogCall(FendevioMyNumberLogType.DISTRIBUTE_MCIF, string.Empty);
                    }
                    else
                    {
                        WriteLogCall(FendevioMyNumberLogType.OVERWRITE_MCIF, string.Empty);
                    }
                }
                if (_result == false)
                {
                    if (isAllNewRecord)
                    {
                        // When a new record failed before its cipher file existed, X_DataID goes
                        // back to "". The next Save then takes the new-record path again, and
                        // closing clears the open-file path.
                        if (!File.Exists(this.D.CipherD.FilePath))
                        {
                            WriteLogCall(FendevioMyNumberLogType.MYNUM_REGIST, "失敗");
                            D["X_DataID"].SS = "";
                        }
                    }
                    // Lambda側の保存に失敗したらreturn
                    return false;
                }

                // The success message shows the file name, the folder and the stored name before
                // the modified flag is cleared.
                this.MessageMan.MessageShow("M169", Path.GetFileName(dataManager.CipherD.FilePath), Path.GetDirectoryName(dataManager.CipherD.FilePath), LambdaMainProperty.NameCaption + "：" + dataManager.CipherD["X_NOZEISHANM"].S);
                this.D.CipherD.Modified = false;
                return _result;
            }
        }

        /// <summary>
        /// NUMBER1テーブルの保存処理
        /// </summary>
        protected virtual void MynumberTableSave()
        {
        }

        /// <summary>
        /// MyNumberTable内で使用した独自テーブルの保存処理を全て終えた後に呼び出されるメソッド
        /// </summary>
        /// <param name="BeforeSave_"></param>
        protected virtual void After_MynumberTableSave(DataTable BeforeSave_)
        {
        }

        private void ExceptionProcAtSave(LambdaException ex_)
        {
            // An empty message ID shows nothing. "M17" shows the message and then exits the
            // application; any other ID is shown with the exception detail.
            string messageRet = ex_.JudgmentException(ExceptionSituation.AT_SAVE);
            if (messageRet != "")
            {
                if (messageRet == "M17")
                {
                    // Lambdaクラッシュ
                    this.MessageMan.MessageShow(messageRet, "", ex_.GetExceptionDetailString());
                    Application.Exit();
                }
                else
                {
                    this.MessageMan.MessageShow(messageRet, ex_.GetExceptionDetailString());
                }
            }
        }

        /// <summary>
        /// ログを出力する。
        /// </summary>
        protected void WriteLogCall(FendevioMyNumberLogType InLogType_, string Complete_)
        {
            string[] MyNumberDetail = Utility.MyNumberLogDetailCommon(this.D);

            if (Complete_ != string.Empty)
            {
                // The detail array grows by two slots and the completion text goes into the last
                // one; an empty Complete_ leaves the array as the utility returned it.
                MyNumberDetail.CopyTo(MyNumberDetail = new string[MyNumberDetail.Length + 2], 0);
                MyNumberDetail[MyNumberDetail.Length - 1] = Complete_;
            }

            // Logging happens only when the log control instance exists; otherwise the call does
            // nothing.
            if (FendevioLogControl.IsFendevioLogControl != null)
            {
                FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(InLogType_, this.D["X_DataID"].S, MyNumberDetail);
            }
        }

        /// <summary>
        /// マイナンバー入力のログを出力する。
        /// </summary>
        /// <param name="MyNumberTable_">MyNumberTableLog</param>
        /// <param name="uds_">UltraDataSource</param>
        /// <param name="TableName_">テーブル名</param>
        protected void WriteLogCall(DataTable MyNumberTable_, UltraDataSource uds_, string TableName_)
        {
            // Writes the input log for one table and its grid data source, keyed by X_DataID;
            // without a log control nothing is written.
            string[] MyNumberDetail = Utility.MyNumberLogDetailCommon(this.D, TableName_);

            if (FendevioLogControl.IsFendevioLogControl != null)
            {
                FendevioLogControl.IsFendevioLogControl.ExecWriteMyNumberInputLog(MyNumberTable_, uds_, TableName_, this.D["X_DataID"].S, MyNumberDetail);
            }
        }

        #endregion //イベント

        private void FormMyNumberBase_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form, which runs the close handler's rollback.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void FormMyNumberBase_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the report data set through MakeDataSet and previews it through
        /// MynumberCfmListPreview, both subclass hooks; any exception is shown as a preview error
        /// and not rethrown.
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            try
            {
                //  帳票データセットデータの作成
                // 明細を帳票データに挿入

                DataSet dataSet = new DataSet();

                this.MakeDataSet(dataSet);


                this.MynumberCfmListPreview(dataSet);
            }
            catch (Exception ex)
            {
                LambdaException lex = new LambdaException("プレビューエラー" + Environment.NewLine + "マイナンバー登録確認一覧表のプレビューでエラーが発生しました", ex);
                MessageManager.SimpleMessageShow("プレビューエラー", lex.Message, lex.GetExceptionDetailString(), "MynumberCfmList-Preview", MessageIconType.ERROR);
                return;
            }


        }
        /// <summary>
        /// マイナンバー登録確認一覧用の帳票データセットの作成
        /// </summary>
        /// <param name="dataSet_"></param>
        protected virtual void MakeDataSet(System.Data.DataSet dataSet_)
        {
        }

        /// <summary>
        /// Expects the yyyy年MM月dd日 layout that Save writes to X_DeleteYotei: characters 0-3 are the
        /// year, 5-6 the month and 8-9 the day. An empty string leaves the row untouched, and a
        /// non-empty string shorter than ten characters makes Substring throw.
        /// </summary>
        protected void SetDeleteDate(string deleteDate_, ref DataRow row_)
        {
            if (deleteDate_ == "")
            {
                return;
            }

            //yyyy年mm月dd日
            row_["Year"] = deleteDate_.Substring(0, 4);
            row_["Month"] = deleteDate_.Substring(5, 2);
            row_["Day"] = deleteDate_.Substring(8, 2);
        }

        /// <summary>
        /// マイナンバー入力の各画面ごとに
        /// 帳票を表示を呼び出します
        /// </summary>
        protected virtual void MynumberCfmListPreview(DataSet dataSet_)
        {
        }

        #region デザイナ

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a bottom bar docked to the form with help, print, read-only label, save and
        /// close. Save starts disabled, print and the label start hidden, and close is also the
        /// CancelButton, with DialogResult OK.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.buttonClose = new Infragistics.Win.Misc.UltraButton();
            this.buttonSave = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonPrint = new Infragistics.Win.Misc.UltraButton();
            this.labelReadOnly = new Infragistics.Win.Misc.UltraLabel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonHelp
            // 
            appearance1.ImageBackground = JalvaTia.Lambda.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance1;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance2.ImageBackground = JalvaTia.Lambda.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance2;
            this.buttonHelp.Location = new System.Drawing.Point(12, 7);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = JalvaTia.Lambda.Properties.Resources.help2;
            this.buttonHelp.ShowFocusRect = false;
            this.buttonHelp.ShowOutline = false;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 14;
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.Location = new System.Drawing.Point(597, 12);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(105, 30);
            this.buttonClose.TabIndex = 13;
            this.buttonClose.Text = "閉じる(&C)";
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Enabled = false;
            this.buttonSave.Location = new System.Drawing.Point(486, 12);
            this.buttonSave.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(105, 30);
            this.buttonSave.TabIndex = 12;
            this.buttonSave.Text = "保存(&S)";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.buttonPrint);
            this.ultraGroupBox1.Controls.Add(this.labelReadOnly);
            this.ultraGroupBox1.Controls.Add(this.buttonClose);
            this.ultraGroupBox1.Controls.Add(this.buttonHelp);
            this.ultraGroupBox1.Controls.Add(this.buttonSave);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 393);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(714, 50);
            this.ultraGroupBox1.TabIndex = 1;
            // 
            // buttonPrint
            // 
            this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonPrint.Location = new System.Drawing.Point(72, 12);
            this.buttonPrint.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(138, 30);
            this.buttonPrint.TabIndex = 16;
            this.buttonPrint.Text = "確認表の印刷(&P)";
            this.buttonPrint.Visible = false;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // labelReadOnly
            // 
            this.labelReadOnly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.DarkSalmon;
            appearance3.BackColor2 = System.Drawing.Color.MistyRose;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance3.ForeColor = System.Drawing.Color.MidnightBlue;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.labelReadOnly.Appearance = appearance3;
            this.labelReadOnly.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelReadOnly.Location = new System.Drawing.Point(300, 14);
            this.labelReadOnly.Name = "labelReadOnly";
            this.labelReadOnly.Size = new System.Drawing.Size(152, 25);
            this.labelReadOnly.TabIndex = 15;
            this.labelReadOnly.Text = "読み取り専用モード";
            this.labelReadOnly.Visible = false;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker1.Font = new System.Drawing.Font("メイリオ", 1F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateTimePicker1.Location = new System.Drawing.Point(631, 413);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(55, 9);
            this.dateTimePicker1.TabIndex = 2;
            this.dateTimePicker1.TabStop = false;
            // 
            // FormMyNumberBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(714, 443);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.dateTimePicker1);
            this.MinimumSize = new System.Drawing.Size(730, 469);
            this.Name = "FormMyNumberBase";
            this.Text = "マイナンバー入力";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMyNumberBase_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMyNumberBase_FormClosed);
            this.Load += new System.EventHandler(this.FormMyNumberBase_Load);
            this.Shown += new System.EventHandler(this.FormMyNumberBase_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMyNumberBase_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion //デザイナ
    }
}
