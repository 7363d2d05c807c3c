/*
 * Manages the encrypted My Number data held in `_dataManager`. It re-creates the encrypted file
 * under the data ID after a new password is entered, writes password and cloud log entries, and
 * opens the password change dialog. It also keeps the toolbar status label current and decides,
 * before a preview or print, whether the user must sign in to the cloud or enter a password. State
 * is shared through `_dataManager` (its `CipherD` and `LinkD` parts and the `X_Cloud` and
 * `X_DataID` fields), `_menuType` and `messageManagerLambda`. `InitMynumberInfo` must add the
 * status label before `ChangeMynumberSininState` can update it, and `SignInCloud` refreshes that
 * label after each sign-in attempt.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using JalvaTia.VelsaLia;
using JalvaTia.MahoujinCipher;
using JalvaTia.FendevioLog;
using JalvaTia.Lambda.MyNumberAPI;
namespace JalvaTia.Lambda
{
    public partial class FormMainBase : Form
    {
        /// <summary>
        /// データＩＤで暗号化データを新規作成する
        /// </summary>
        /// <returns></returns>
        public bool ResetDataID(ref string MyNumberFilePath_, ForgetPasswordType type_)
        {
            // Asks for a new password, checks the work directory and any existing file, then
            // creates and saves a fresh encrypted file keyed by `X_DataID`. It returns true only
            // after that save succeeds. The new file path is handed back through the ref
            // parameter. Every failure path clears `LinkD` when the type is RESTORE. The failure
            // paths after the dialog also clear `CipherD`, except when the save had already
            // completed. The two branches differ only in the extra true argument the My Number
            // form product passes to the dialog.
            if (_dataManager.Product == ProductType.マイナンバー帳票)
            {
                using (JalvaTia.MahoujinCipher.DialogPasswordSetting form = new JalvaTia.MahoujinCipher.DialogPasswordSetting(_dataManager.CipherD, ConfigManager.GetInstance().Setting.IsTooltipShow, true))
                {
                    // The dialog's help request is routed to `HelpPassword` on this form.
                    form.ShowHelpPDF += new JalvaTia.MahoujinCipher.FormDialogPasswordBase.InvokeShowHelpPDF(HelpPassword);
                    form.Icon = this.Icon;
                    // If the dialog is cancelled, nothing has been written yet, so the method only
                    // drops the cloud link for RESTORE and stops.
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        if (type_ == ForgetPasswordType.RESTORE)
                        {
                            _dataManager.LinkD.Clear();
                        }
                        return false;
                    }
                }
            }
            else
            {
                using (JalvaTia.MahoujinCipher.DialogPasswordSetting form = new JalvaTia.MahoujinCipher.DialogPasswordSetting(_dataManager.CipherD, ConfigManager.GetInstance().Setting.IsTooltipShow))
                {
                    form.ShowHelpPDF += new JalvaTia.MahoujinCipher.FormDialogPasswordBase.InvokeShowHelpPDF(HelpPassword);
                    form.Icon = this.Icon;
                    // Cancelling is handled the same way as in the branch above: nothing is saved,
                    // and only RESTORE clears the link data.
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        if (type_ == ForgetPasswordType.RESTORE)
                        {
                            _dataManager.LinkD.Clear();
                        }
                        return false;
                    }
                }
            }

            // `Load` is called before `Setting` is read, so `DataDirectory` comes from the
            // configuration as it is stored now.
            MynumberConfigManager macm = MynumberConfigManager.GetInstance();
            macm.Load();

            // The data directory must pass the write check before any file is touched. On failure
            // `CipherD` is cleared before returning false.
            if (!CheckMynumberWorkDirectory(macm.Setting.DataDirectory, WorkDirectoryType.WRITE, messageManagerLambda, false, true))
            {
                _dataManager.CipherD.Clear();
                if (type_ == ForgetPasswordType.RESTORE)
                {
                    _dataManager.LinkD.Clear();
                }
                return false;
            }

            // An empty path means there is no existing file, so the read and in-use checks below
            // are skipped and the new file is created directly.
            MyNumberFilePath_ = GetMyNumberFilePath(macm);
            if (MyNumberFilePath_ != "")
            {
                // An existing file must be readable; otherwise the reset stops with `CipherD`
                // cleared.
                if (!CheckMyNumberFileAccessRead(MyNumberFilePath_, messageManagerLambda))
                {
                    _dataManager.CipherD.Clear();
                    if (type_ == ForgetPasswordType.RESTORE)
                    {
                        _dataManager.LinkD.Clear();
                    }
                    return false;
                }
                try
                {
                    // The existing file is loaded only so that `IsInUse` can be evaluated next.
                    _dataManager.CipherD.LoadIT(MyNumberFilePath_);
                }
                catch { }
                // A load failure is ignored above; a file in use stops the reset, and it is
                // reported with message M213 naming the path.
                if (_dataManager.CipherD.IsInUse )
                {
                    messageManagerLambda.MessageShow("M213", new string[] { MyNumberFilePath_ });
                    _dataManager.CipherD.Clear();
                    if (type_ == ForgetPasswordType.RESTORE)
                    {
                        _dataManager.LinkD.Clear();
                    }
                    return false;
                }
            }
            //ファイル作成
            _dataManager.CipherD.New(_dataManager.Product, _dataManager["X_DataID"].S);

            // After `New`, `CipherD.FilePath` holds the new file's path. It overwrites the ref
            // parameter at this point, so the caller sees the new path even when the save below
            // fails.
            MyNumberFilePath_ = _dataManager.CipherD.FilePath;
            // The flag is captured by the worker delegate and set only after `Save` and the
            // `Modified` reset have both run. It is read after the dialog closes to decide whether
            // `CipherD` should be discarded.
            bool IsCipherSaved = false;
            // The progress dialog runs `Worker` while it is shown. The worker moves the bar to 100
            // itself when it succeeds.
            using (JalvaTia.MahoujinCipher.DialogProgressMynumber _dialog = new JalvaTia.MahoujinCipher.DialogProgressMynumber())
            {
                _dialog.Text = "データを保存しています";
                _dialog.AutoProgress = 100;
                _dialog.SetNextStopPosition(80);
                // The worker copies the number and the name field from the main data into
                // `CipherD`, resets `X_RegistSum` to "0" and `X_Cloud` to 0, and saves. Success
                // and failure both set `DialogResult` to OK so the dialog closes; failure is
                // reported only through `Threadexception`.
                _dialog.Worker = delegate (object e)
                {
                    try
                    {
                        string fileName = "データ保存中・・・";
                        _dialog.SetFileName(fileName);
                        _dataManager.CipherD["X_Number"].S = _dataManager["X_Number"].S;
                        _dataManager.CipherD["X_NOZEISHANM"].S = _dataManager[LambdaMainProperty.NameField].S;
                        _dataManager.CipherD["X_RegistSum"].S = "0";
                        _dataManager.CipherD["X_Cloud"].I = 0;
                        _dataManager.CipherD.Save();
                        // The flag is cleared right after saving, so the new file is not treated
                        // as having unsaved changes.
                        _dataManager.CipherD.Modified = false;
                        IsCipherSaved = true;
                        _dialog.SetPosition(100);
                        _dialog.DialogResult = DialogResult.OK;
                    }
                    catch (LambdaException ex)
                    {
                        _dialog.Threadexception = ex;
                        _dialog.DialogResult = DialogResult.OK;
                    }
                    catch (System.Exception ex)
                    {
                        // Exceptions that are not `LambdaException` are wrapped with an empty
                        // message, so `ExceptionProcAtSave` always receives a `LambdaException`.
                        _dialog.Threadexception = new LambdaException("", ex);
                        _dialog.DialogResult = DialogResult.OK;
                    }
                };
                _dialog.ShowDialog();
                // A non-null `Threadexception` means the worker failed. The error is reported by
                // `ExceptionProcAtSave` and the method returns false.
                if (_dialog.Threadexception != null)
                {
                    ExceptionProcAtSave(_dialog.Threadexception);
                    // If the exception came after `Save` had finished, the saved `CipherD` is
                    // kept; only an unsaved one is cleared.
                    if (!IsCipherSaved)
                    {
                        ///20191209_マイナンバー保護対応START
                        //アクセスに失敗
                        if (type_ == ForgetPasswordType.RESTORE && MyNumberFilePath_ != "")
                        {
                            //X_Cloudを0で保存できてしまう現象を回避
                            _dataManager.CipherD["X_Cloud"].I = 1;
                        }
                        ///20191209_マイナンバー保護対応END
                        _dataManager.CipherD.Clear();
                    }
                    // As on every other failure path, RESTORE also drops the cloud link data.
                    if (type_ == ForgetPasswordType.RESTORE)
                    {
                        _dataManager.LinkD.Clear();
                    }
                    return false;
                }

                // On success, REPAIR shows the upload-end dialog (menu MNUMSE, download mode, id
                // "K08"). Every other type shows a message whose id depends on the product.
                if (type_ == ForgetPasswordType.REPAIR)
                {
                    using (DialogMyNumberUploadEnd d = new DialogMyNumberUploadEnd(_dataManager, menuType.MNUMSE, modeType.download, "K08"))
                    {
                        d.Icon = this.Icon;
                        d.ShowDialog();
                    }
                }
                else
                {
                    messageManagerLambda.MessageShow(_dataManager.Product == ProductType.マイナンバー帳票 ? "M181" : "M202");
                }
            }
            return true;
        }

        //パスワードログ
        public void Complete_PasswordLog(JalvaTia.FendevioLog.FendevioMyNumberLogType Type_)
        {
            // Writes a log entry of the given type with an empty ID and the common detail array.
            // Nothing is written when no log control instance exists.
            if (JalvaTia.FendevioLog.FendevioLogControl.IsFendevioLogControl != null)
            {
                JalvaTia.FendevioLog.FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(Type_, string.Empty, Utility.MyNumberLogDetailCommon(_dataManager));
            }
        }

        //パスワードログ
        /// <summary>
        /// Local→SDに切り替わるときのイベントからの呼び出し用
        /// </summary>
        public void Complete_PasswordLog(JalvaTia.FendevioLog.FendevioMyNumberLogType Type_, string MyNumberFilePath_)
        {
            // Same as the overload above, except that slot 6 of the detail array is replaced by
            // the given file path. The common detail array must therefore have at least seven
            // entries.
            string[] Info_ = Utility.MyNumberLogDetailCommon(_dataManager);
            Info_[6] = MyNumberFilePath_;
            if (JalvaTia.FendevioLog.FendevioLogControl.IsFendevioLogControl != null)
            {
                JalvaTia.FendevioLog.FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(Type_, string.Empty, Info_);
            }
        }

        //20211123　パスワードログ2
        public void Complete_PasswordLog(bool Complete_, bool IsChange_, JalvaTia.MahoujinCipher.CipherDataManager C)
        {
            // Logs the outcome of moving the encrypted file. Everything runs inside a try with an
            // empty catch, so a logging failure never reaches the caller. The entry type is
            // `Password_Change` when `IsChange_` is true and `Cloud_Change` otherwise. The ID
            // comes from `C`, not from `_dataManager`.
            string[] MyNumberInfo_ = null;
            try
            {
                MyNumberInfo_ = Utility.MyNumberLogDetailCommon(_dataManager);
                //暗号化ファイル移行に失敗した時に、移行元のファイルパスをセットする
                if (IsChange_== false && Complete_ == false)
                {
                    // The path is built as `DataDirectory`, a backslash, the data ID and the
                    // product's extension. For example, "D:\d", "A1" and ".e" give "D:\d\A1.e".
                    MyNumberInfo_[6] = MynumberConfigManager.GetInstance().Setting.DataDirectory + @"\" + string.Format("{0}{1}", _dataManager["X_DataID"].S, _dataManager.CipherD.GetFileExtension(_dataManager.Product));
                }
                //ログにセットできる項目数がもともと22なので24にする変換
                Array.Resize(ref MyNumberInfo_, MyNumberInfo_.Length + 2);
                //暗号化ファイル移行の成功、失敗をセットする
                MyNumberInfo_[MyNumberInfo_.Length - 1] = Complete_ ? "成功" : "失敗";

                // After the resize, the result sits in the last slot and the slot before it stays
                // null. For example, 22 entries become 24, index 23 holds the result and index 22
                // is null.
                if (JalvaTia.FendevioLog.FendevioLogControl.IsFendevioLogControl != null)
                {
                    JalvaTia.FendevioLog.FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(IsChange_ ? FendevioMyNumberLogType.Password_Change : FendevioMyNumberLogType.Cloud_Change, C["X_DataID"].S, MyNumberInfo_);
                }
            }
            catch
            {
            }
        }

        //パスワードログ2 クラウド
        public void Complete_PasswordLog_Cloud(bool Complete_)
        {
            // Logs a cloud restore result, sized and filled the same way as the migration log
            // above. There is no try block here, and the null-conditional call skips writing when
            // no log control exists.
            string[] MyNumberInfo_ = Utility.MyNumberLogDetailCommon(_dataManager);
            //ログにセットできる項目数がもともと22なので24にする変換
            Array.Resize(ref MyNumberInfo_, MyNumberInfo_.Length + 2);
            //クラウド復元の成功、失敗をセットする
            MyNumberInfo_[MyNumberInfo_.Length - 1] = Complete_ ? "成功" : "失敗";

            JalvaTia.FendevioLog.FendevioLogControl.IsFendevioLogControl?.ExecWriteMLog(FendevioMyNumberLogType.Cloud_RESTORE, _dataManager["X_DataID"].S, MyNumberInfo_);
        }
        public void Complete_PasswordLog_Cloud(FendevioMyNumberLogType Type_, string MyNumberFilePath_)
        {
            // Slot 6 is overwritten with the caller's path, and the log type comes from the
            // caller. The ID is always the current `X_DataID`.
            string[] Info_ = Utility.MyNumberLogDetailCommon(_dataManager);
            Info_[6] = MyNumberFilePath_;
            JalvaTia.FendevioLog.FendevioLogControl.IsFendevioLogControl?.ExecWriteMLog(Type_, _dataManager["X_DataID"].S, Info_);
        }

        /// <summary>
        /// パスワードを変更する
        /// </summary>
        protected void ChangePassword()
        {
            // A read-only encrypted file returns silently, without opening the dialog.
            if (_dataManager.CipherD.IsReadOnly ) { return; }

            // The dialog is given the form's log handler, help, message manager, directory check
            // and save-exception handler. It therefore reports and validates through the same
            // routines as `ResetDataID`.
            using (JalvaTia.MahoujinCipher.DialogPasswordChange form = new JalvaTia.MahoujinCipher.DialogPasswordChange(_dataManager.CipherD, configManager.Setting.IsTooltipShow))
            {
                //20210625 修正START ローカルファイルのパスワードとクラウドのパスワードを切り替えるとき
                form.onEvent_PasswordLog += Complete_PasswordLog;
                //20210625 修正END ローカルファイルのパスワードとクラウドのパスワードを切り替えるとき
                form.ShowHelpPDF += new JalvaTia.MahoujinCipher.FormDialogPasswordBase.InvokeShowHelpPDF(HelpPassword);
                form.MessageManagerLambda = messageManagerLambda;
                form.CheckMynumberWorkDirectory += new JalvaTia.MahoujinCipher.FormDialogPasswordBase.InvokeCheckMynumberWorkDirectory(CheckMynumberWorkDirectory);
                form.ExceptionProcAtSave += new JalvaTia.MahoujinCipher.FormDialogPasswordBase.InvokeExceptionProcAtSave(ExceptionProcAtSave);
                form.Icon = this.Icon;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// マイナンバー状態表示を変更する
        /// </summary>
        protected void ChangeMynumberSininState()
        {
            // Returns early if the label tool does not exist yet, so `InitMynumberInfo` must run
            // first.
            if (ultraToolbarsManager1.Tools.IndexOf("マイナンバー状態") == -1) return;

            // The caption is updated only while the label is visible; a hidden label is left
            // untouched.
            if (_dataManager.IsDataAlive)
            {
                if (ultraToolbarsManager1.Tools["マイナンバー状態"].SharedProps.Visible)
                {
                    string s_;
                    // With local storage (`X_Cloud` 0), an empty data ID means unregistered.
                    // Otherwise the label shows signed out when `CipherD` has no password and
                    // signed in when it has one.
                    if (_dataManager["X_Cloud"].I == 0)
                    {
                        s_ = (_dataManager["X_DataID"].S == "" ? "未登録" : (_dataManager.CipherD.GetPassword() == "" ? "サインアウト中" : "サインイン済"));
                    }
                    else if (_dataManager["X_Cloud"].I == 1)
                    {
                        s_ = (_dataManager["X_DataID"].S == "" ? "未登録" : (_dataManager.LinkD.IsLogin ? "サインイン済（ID:" + _dataManager.LinkD.UserID + "）" : "サインアウト中"));
                    }
                    else if (_dataManager["X_Cloud"].I == 9)
                    {
                        // `X_Cloud` 9 always shows unregistered, and any other value leaves the
                        // status part of the caption empty.
                        s_ = "未登録";
                    }
                    else
                    {
                        s_ = "";
                    }
                    ultraToolbarsManager1.Tools["マイナンバー状態"].SharedProps.Caption = "マイナンバー ： " + s_ + "　　";
                    ultraToolbarsManager1.Tools["マイナンバー状態"].SharedProps.Enabled = true;
                }
            }
            else
            {
                // With no data loaded, a visible label is blanked and disabled.
                if (ultraToolbarsManager1.Tools["マイナンバー状態"].SharedProps.Visible)
                {
                    ultraToolbarsManager1.Tools["マイナンバー状態"].SharedProps.Caption = "マイナンバー ： 　　";
                    ultraToolbarsManager1.Tools["マイナンバー状態"].SharedProps.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Creates the status label tool, places it on `HojinInfoToolBar` as the first item of a
        /// new group, and makes it visible. Each step checks `IndexOf` first, so repeated calls do
        /// not add duplicates.
        /// </summary>
        protected void InitMynumberInfo()
        {
            //ツールバー　マイナンバー名称追加
            if (ultraToolbarsManager1.Tools.IndexOf("マイナンバー状態") < 0)
            {
                LabelTool lt_ = new LabelTool("マイナンバー状態");
                lt_.SharedProps.Category = "法人情報ツールバー";
                ultraToolbarsManager1.Tools.Add(lt_);
            }

            if (ultraToolbarsManager1.Toolbars["HojinInfoToolBar"].Tools.IndexOf("マイナンバー状態") < 0)
            {
                ultraToolbarsManager1.Toolbars["HojinInfoToolBar"].Tools.AddTool("マイナンバー状態");
                ultraToolbarsManager1.Toolbars["HojinInfoToolBar"].Tools["マイナンバー状態"].InstanceProps.IsFirstInGroup = true;
            }

            ultraToolbarsManager1.Tools["マイナンバー状態"].SharedProps.Visible = true;
        }

        /// <summary>
        /// Base rule for whether a caution applies: here it is always true. The other overloads
        /// fall back to it for products they do not decide themselves.
        /// </summary>
        public virtual bool MessageShowCautionJyoken(string id_)
        {
            return true;
        }
        /// <summary>
        /// The My Number form product always qualifies; other products defer to the one-argument
        /// rule. `IsPreveiw_` is not read here.
        /// </summary>
        protected virtual bool MessageShowCautionJyoken(string id_, bool IsPreveiw_)
        {
            return (_dataManager.Product == ProductType.マイナンバー帳票 || MessageShowCautionJyoken(id_));
        }
        /// <summary>
        /// The My Number form and mini My Number products always qualify; other products defer to
        /// the one-argument rule. `TyohyoN_` and `IsPreveiw_` are not read here.
        /// </summary>
        public virtual bool MessageShowCautionJyoken(string id_, string TyohyoN_, bool IsPreveiw_)
        {
            switch (_dataManager.Product)
            {
                case ProductType.マイナンバー帳票:
                case ProductType.ミニマイナンバー:
                    return true;
                default:
                    return MessageShowCautionJyoken(id_);
            }
        }
        /// <summary>
        /// Base implementation returns false. Both caution checks below require this to be true, so
        /// on this base class they skip their prompts unless a derived form overrides it.
        /// </summary>
        public virtual bool GetMynumberMaskIsPrint(string id_)
        {
            return false;
        }

        /// <summary>
        /// クラウドモードでのプレビュー時
        /// IsModifiedInjiの値には、データが変更されているかに沿って値を入れています。
        /// </summary>
        /// <param name="id_"></param>
        /// <returns></returns>
        //ミニマイナンバー対応　帳票タイトル(tyohyoN_)の引き数を追加
        public bool MessageShowCautionPrintPreview(string id_, string tyohyoN_, int rowIndex_, bool IsMenu, bool IsModifiedInji)
        {
            // Prompts before a preview only when a data ID exists, the form id is in
            // `cautionIDList` and both hook methods agree. Otherwise it returns true without doing
            // anything. The flag below records that the M208 message was already shown during this
            // call, so the signed-in section does not show it a second time.
            bool TypeIDSetteiGaibu_ = false;

            //マイナンバー帳票でかつデータを出力して有る場合
            if (_dataManager["X_DataID"].S != "" && cautionIDList.Contains(id_) && MessageShowCautionJyoken(id_, tyohyoN_, true) && GetMynumberMaskIsPrint(id_))
            {
                if (_dataManager["X_Cloud"].I == 1)
                {
                    //クラウドへのサインインを促すメッセージ
                    if (!_dataManager.LinkD.IsLogin)
                    {
                        // If the printed data has not changed, no sign-in prompt is shown and the
                        // preview goes ahead.
                        if (!IsModifiedInji)
                        {
                            return true;
                        }

                        // The prompt appears only while `IsCautionCloudPrintPreview` is set.
                        // Whatever the answer, the dialog's check box (`MessageCheck`) turns the
                        // prompt off for later calls.
                        if (_dataManager.IsCautionCloudPrintPreview)
                        {
                            if (messageManagerLambda.MessageShow("M187") == "M187Yes")
                            {
                                _dataManager.IsCautionCloudPrintPreview = !messageManagerLambda.MessageCheck;
                                // The settings read signs in as part of the link call. When it
                                // fails, the checks run in a fixed order: no cloud data, then edit
                                // authority, then access authority. Each shows its message and
                                // returns true, and only the missing-data case clears `LinkD`
                                // here.
                                if (MyNumberLink(modeType.setteiRead, "", "", null, -1))
                                {
                                    if (_dataManager.ModeSettei == "1")
                                    {
                                        messageManagerLambda.MessageShow("M208");
                                        TypeIDSetteiGaibu_ = true;
                                    }
                                }
                                else
                                {
                                    if (!_dataManager.IsExistCloudData)
                                    {
                                        messageManagerLambda.MessageShow("M217");
                                        _dataManager.LinkD.Clear();
                                        return true;
                                    }
                                    if (_dataManager.LinkD.IsEditAuthority == "false")
                                    {
                                        messageManagerLambda.MessageShow("M212");
                                        return true;
                                    }
                                    if (_dataManager.LinkD.IsAccessAuthority == "false")
                                    {
                                        messageManagerLambda.MessageShow("M197");
                                        return true;
                                    }
                                    // When started from a menu and none of the errors apply, the
                                    // preview is stopped. Otherwise control falls through to the
                                    // signed-in section below.
                                    if (IsMenu)
                                    {
                                        return false;
                                    }
                                }
                            }
                            else
                            {
                                _dataManager.IsCautionCloudPrintPreview = !messageManagerLambda.MessageCheck;
                            }
                        }

                    }
                    // The signed-in section also runs when the user was already logged in before
                    // this call.
                    if (_dataManager.LinkD.IsLogin)
                    {
                        //20200625 修正START マルチ起動対応
                        if (_dataManager.myHash.Count > 0 || _dataManager.ListAuthorityErr.Count > 0 || _dataManager.ListNotExistMynumber.Count > 0)
                        {
                            if (IsModifiedInji)
                            {
                                if (_dataManager.ListAuthorityErr.Count > 0)
                                {
                                    using (DialogMyNumberErr d = new DialogMyNumberErr(_dataManager, authorityType.print))
                                    {
                                        d.MessageMan = messageManagerLambda;
                                        if (d.ShowDialog() != DialogResult.Yes)
                                        {
                                            return false;
                                        }
                                    }
                                }
                                if (_dataManager.ListNotExistMynumber.Count > 0)
                                {
                                    using (DialogMyNumberErr d = new DialogMyNumberErr(_dataManager, authorityType.mynumberPreview))
                                    {
                                        d.MessageMan = messageManagerLambda;
                                        if (d.ShowDialog() != DialogResult.OK)
                                        {
                                            return false;
                                        }
                                    }
                                }
                            }
                            return true;
                        }
                        //20200625 修正END マルチ起動対応

                        if (MyNumberLink(modeType.setteiRead, "", "", null, -1))
                        {
                            if (_dataManager.ModeSettei == "1")
                            {
                                if (!TypeIDSetteiGaibu_)
                                {
                                    messageManagerLambda.MessageShow("M208");
                                }
                            }
                            else if (_dataManager.ModeSettei == "0")
                            {
                                //クラウドサーバからデータを取得する
                                if (!MyNumberLink(modeType.download, id_, tyohyoN_, null, rowIndex_))
                                {
                                    return false;
                                }
                                if (_dataManager.ListAuthorityErr.Count > 0)
                                {
                                    using (DialogMyNumberErr d = new DialogMyNumberErr(_dataManager, authorityType.print))
                                    {
                                        d.MessageMan = messageManagerLambda;
                                        if (d.ShowDialog() != DialogResult.Yes)
                                        {
                                            return false;
                                        }
                                    }
                                }
                                if (_dataManager.ListNotExistMynumber.Count > 0)
                                {
                                    using (DialogMyNumberErr d = new DialogMyNumberErr(_dataManager, authorityType.mynumberPreview))
                                    {
                                        d.MessageMan = messageManagerLambda;
                                        if (d.ShowDialog() != DialogResult.OK)
                                        {
                                            return false;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // If the settings read fails here, each error case clears `LinkD` and
                            // returns true. When no error case applies, false is returned.
                            if (!_dataManager.IsExistCloudData)
                            {
                                messageManagerLambda.MessageShow("M217");
                                _dataManager.LinkD.Clear();
                                return true;
                            }
                            if (_dataManager.LinkD.IsEditAuthority == "false")
                            {
                                messageManagerLambda.MessageShow("M212");
                                _dataManager.LinkD.Clear();
                                return true;
                            }
                            if (_dataManager.LinkD.IsAccessAuthority == "false")
                            {
                                messageManagerLambda.MessageShow("M197");
                                _dataManager.LinkD.Clear();
                                return true;
                            }
                            return false;
                        }
                    }
                }
                else if (_dataManager["X_Cloud"].I == 0 && _dataManager.CipherD.GetPassword() == "")  //パスワード入力を促すメッセージ
                {
                    // Local mode with no password: if the data is unchanged, no prompt is shown.
                    if (!IsModifiedInji)
                    {
                        return true;
                    }

                    string result_ = "";
                    // The flag that controls the prompt depends on the product. If the flag is
                    // off, `result_` stays empty and the method ends with true.
                    if (_dataManager.Product == ProductType.マイナンバー帳票)
                    {
                        if (_dataManager.IsCautionMynumberPrint)
                        {
                            result_ = messageManagerLambda.MessageShow("M219");
                            _dataManager.IsCautionMynumberPrint = !messageManagerLambda.MessageCheck;
                        }
                    }
                    else
                    {
                        if (_dataManager.IsCautionMynumberPreview)
                        {
                            result_ = messageManagerLambda.MessageShow("M219");
                            _dataManager.IsCautionMynumberPreview = !messageManagerLambda.MessageCheck;
                        }
                    }
                    if (result_ == "M219Yes")
                    {
                        // A failed sign-in stops the preview only when it was started from a menu.
                        // Otherwise control continues to the login check.
                        if (!SignInCloud())
                        {
                            //クラウドへのサインインを促すメッセージの後にメニューからの起動の場合は印刷を中止する
                            if (IsMenu)
                            {
                                return false;
                            }
                        }
                        if (_dataManager.LinkD.IsLogin)
                        {
                            //20200625 修正START マルチ起動対応
                            _dataManager.myHash.Clear();
                            _dataManager.ListAuthorityErr.Clear();
                            _dataManager.ListNotExistMynumber.Clear();
                            //20200625 修正END マルチ起動対応
                            this._menuType = menuType.PRINT;
                            return this.MessageShowCautionPrintPreview(id_, tyohyoN_, rowIndex_, IsMenu,IsModifiedInji);
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 印刷業務時の実行前に確認メッセージ
        /// </summary>
        /// <returns></returns>
        public bool MessageShowCautionPrePrint()
        {
            // True exactly when a data ID is set.
            if (_dataManager["X_DataID"].S != "")
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns a code string built from message answers. The empty string means no caution
        /// applied or no prompt was shown. Unlike the preview check, it does not test the data ID
        /// or whether the data changed. The flag below records that the `ModeSettei` "1" prompt was
        /// already answered, so the signed-in block does not ask again.
        /// </summary>
        public string MessageShowCautionPrint(string id_, string tyohyoN_, bool[] rangeItems_, string[] rangeItemsTeisei_ = null)
        {
            MenuType = menuType.PRINT;
            string result_ = "";
            bool TeigenArigatouCheck = false;
            //マイナンバー帳票でかつデータを出力して有る場合
            if (cautionIDList.Contains(id_) && MessageShowCautionJyoken(id_, tyohyoN_, false) && GetMynumberMaskIsPrint(id_))
            {
                if (_dataManager["X_Cloud"].I == 1)
                {
                    //クラウドへのサインインを促すメッセージ
                    if (!_dataManager.LinkD.IsLogin)
                    {
                        // The prompt appears only while `IsCautionCloudPrint` is set. After the
                        // whole sequence, the dialog's check box decides whether it appears next
                        // time. Answers other than the two compared become "M187Cancel".
                        if (_dataManager.IsCautionCloudPrint)
                        {
                            result_ = messageManagerLambda.MessageShow("M220");
                            if (result_ == "M187Yes")
                            {
                                //このフォーム内でサインインを行う
                                if (MyNumberLink(modeType.setteiRead, "", "", null, -1))
                                {
                                    if (_dataManager.ModeSettei == "1")
                                    {
                                        if (messageManagerLambda.MessageShow("M223") == "M221Yes")
                                        {
                                            result_ = "M221Yes";
                                        }
                                        else
                                        {
                                            result_ = "M221No";
                                        }
                                        TeigenArigatouCheck = true;
                                    }
                                }
                                else
                                {
                                    // Starts from "M221No", and each applicable error prompt
                                    // overwrites it, so the last prompt shown decides. For
                                    // example, no cloud data answered Yes followed by an access
                                    // error answered No gives "M221No".
                                    result_ = "M221No";
                                    //クラウド無しエラー
                                    if (!_dataManager.IsExistCloudData)
                                    {
                                        if (messageManagerLambda.MessageShow("M218") == "M221Yes")
                                        {
                                            result_ = "M221Yes";
                                        }
                                        else
                                        {
                                            result_ = "M221No";
                                        }
                                        _dataManager.LinkD.Clear();
                                    }
                                    //編集権限エラー
                                    if (_dataManager.LinkD.IsEditAuthority == "false")
                                    {
                                        if (messageManagerLambda.MessageShow("M221") == "M221Yes")
                                        {
                                            result_ = "M221Yes";
                                        }
                                        else
                                        {
                                            result_ = "M221No";
                                        }
                                    }
                                    //参照権限エラー
                                    if (_dataManager.LinkD.IsAccessAuthority == "false")
                                    {
                                        if (messageManagerLambda.MessageShow("M222") == "M221Yes")
                                        {
                                            result_ = "M221Yes";
                                        }
                                        else
                                        {
                                            result_ = "M221No";
                                        }
                                    }
                                }
                            }
                            else if (result_ == "M187No")
                            {
                                //クラウドロジックなしで印刷 
                            }
                            else {
                                result_ = "M187Cancel";
                            }
                            //一連の処理が終了した時にここに戻る
                            _dataManager.IsCautionCloudPrint = !messageManagerLambda.MessageCheck;
                        }
                    }
                    // The signed-in section also runs when the user was already logged in.
                    // `ModeSettei` "0" downloads using the range items, and a failed download
                    // gives "M221No".
                    if (_dataManager.LinkD.IsLogin)
                    {
                        if (MyNumberLink(modeType.setteiRead, "", "", null, -1))
                        {
                            if (_dataManager.ModeSettei == "0")
                            {
                                if (!MyNumberLink(modeType.download, id_, tyohyoN_, rangeItems_, -1, rangeItemsTeisei_))
                                {
                                    result_ = "M221No";
                                }
                            }
                            else if (_dataManager.ModeSettei == "1" && TeigenArigatouCheck == false)
                            {
                                if (messageManagerLambda.MessageShow("M223") == "M221Yes")
                                {
                                    result_ = "M221Yes";
                                }
                                else
                                {
                                    result_ = "M221No";
                                }
                            }
                        }
                        else
                        {
                            // Same error cascade as above, with the last prompt answer winning.
                            // Here `LinkD` is cleared after each error that applies.
                            result_ = "M221No";
                            //クラウド無しエラー
                            if (!_dataManager.IsExistCloudData)
                            {
                                if (messageManagerLambda.MessageShow("M218") == "M221Yes")
                                {
                                    result_ = "M221Yes";
                                }
                                else
                                {
                                    result_ = "M221No";
                                }
                                _dataManager.LinkD.Clear();
                            }
                            //編集権限エラー
                            if (_dataManager.LinkD.IsEditAuthority == "false")
                            {
                                if (messageManagerLambda.MessageShow("M221") == "M221Yes")
                                {
                                    result_ = "M221Yes";
                                }
                                else
                                {
                                    result_ = "M221No";
                                }
                                _dataManager.LinkD.Clear();
                            }
                            //参照権限エラー
                            if (_dataManager.LinkD.IsAccessAuthority == "false")
                            {
                                if (messageManagerLambda.MessageShow("M222") == "M221Yes")
                                {
                                    result_ = "M221Yes";
                                }
                                else
                                {
                                    result_ = "M221No";
                                }
                                _dataManager.LinkD.Clear();
                            }
                        }
                    }
                }
                else if (_dataManager["X_Cloud"].I == 0 && _dataManager.CipherD.GetPassword() == "" && _dataManager.IsCautionMynumberPrint)  //パスワード入力を促すメッセージ
                {
                    // Local mode with no password, shown only while `IsCautionMynumberPrint` is
                    // set. The check box answer updates that flag before the switch acts on the
                    // answer.
                    result_ = messageManagerLambda.MessageShow("M224");
                    _dataManager.IsCautionMynumberPrint = !messageManagerLambda.MessageCheck;
                    switch (result_)
                    {
                        //アプリケーションロジックで印刷
                        case "M160Yes":
                            // This answer is returned unchanged.
                            break;
                        case "M219Yes":
                            // A failed sign-in turns the result into "M219Cancel". If the link is
                            // logged in anyway, the result of the repeated check replaces it.
                            if (!SignInCloud())
                            {
                                //クラウドへのサインインを促すメッセージの後にメニューからの起動の場合は印刷を中止する
                                result_ = "M219Cancel";
                            }
                            if (_dataManager.LinkD.IsLogin)
                            {
                                // The cached lists are cleared so the repeated check does not
                                // reuse results from before sign-in.
                                _dataManager.myHash.Clear();
                                _dataManager.ListAuthorityErr.Clear();
                                _dataManager.ListNotExistMynumber.Clear();
                                this._menuType = menuType.PRINT;
                                // After a successful sign-in the check runs again and its result
                                // code is passed on to the caller.
                                result_ = this.MessageShowCautionPrint(id_, tyohyoN_, rangeItems_, rangeItemsTeisei_);
                            }
                            break;
                        case "M219No":
                            if (_dataManager.Product == ProductType.マイナンバー帳票)
                            {
                                result_ = "M219No";
                            }
                            break;
                        default:
                            // Any answer not listed, such as closing the dialog, becomes
                            // "M219Cancel".
                            result_ = "M219Cancel";
                            break;
                    }
                }
            }
            return result_;
        }

        /// <summary>
        /// Wraps `_menuType`. `MessageShowCautionPrint` sets it, and `PreProcessMynumberLink` reads
        /// the field directly.
        /// </summary>
        public menuType MenuType
        {
            get
            {
                return _menuType;
            }
            set
            {
                this._menuType = value;
            }
        }

        public bool PreProcessMynumberLink()
        {
            // The read-only and name checks apply only when no data ID exists yet, or the menu
            // type is MNUMSE or MPASSI.
            if (_dataManager["X_DataID"].S == "" || _menuType == menuType.MNUMSE || _menuType == menuType.MPASSI)
            {
                //読み取り専用の場合
                if (_dataManager.IsReadOnly)
                {
                    messageManagerLambda.MessageShow("M154");
                    return false;
                }
                if (_dataManager[LambdaMainProperty.NameField].S == "")
                {
                    // The caption in the missing-name message depends on the product; other
                    // products use `LambdaMainProperty.NameCaption`.
                    string fieldname = LambdaMainProperty.NameCaption;
                    switch (_dataManager.Product)
                    {
                        case ProductType.マイナンバーデータ変換:
                            fieldname = "法人名（支払者氏名）";
                            break;
                        case ProductType.ミニマイナンバー:
                            fieldname = "代表者氏名又は氏名";
                            break;
                        default:
                            break;
                    }
                    messageManagerLambda.MessageShow("M139", new string[] { fieldname });
                    return false;
                }
            }

            //アプケーション側で更新確認を行う
            if (_dataManager.Modified)
            {
                //保存有無の確認メッセージ
                if (_menuType != default(menuType))
                {
                    if (messageManagerLambda.MessageShow("M228") == "M228Yes")
                    {
                        if (!SaveProc(false)) { return false; }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    if (messageManagerLambda.MessageShow("M138") == "M138Yes")
                    {
                        if (!SaveProc(false)) { return false; }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        protected bool SignInBase(bool IsLocal = false)
        {
            // `new SignInBase()` creates an instance of the class with that name, not a call to
            // this method. The local path returns the sign-in result, while the other path always
            // returns true whatever `Main` does.
            SignInBase class_ = new SignInBase();
            if (IsLocal)
            {
                return class_.Main_Loacal(_dataManager,this, messageManagerLambda);
            }
            else
            {
                class_.Main(_dataManager, this, messageManagerLambda);
                return true;
            }
        }

        /// <summary>
        /// クラウドへのサインイン画面を開く
        /// </summary>
        public bool SignInCloud(ForgetPasswordType type_ = ForgetPasswordType.NONE)
        {
            // Runs the cloud sign-in and then refreshes the toolbar label so it shows the new
            // login state. The sign-in result is returned.
            SignInCloud class_ = new SignInCloud();
            bool result_ = class_.Main(_dataManager, this, messageManagerLambda, type_);
            ChangeMynumberSininState();
            return result_;
        }
    }
}
