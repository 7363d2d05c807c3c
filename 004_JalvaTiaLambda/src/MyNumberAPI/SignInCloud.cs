/*
 * Asks for the encrypted-data password at sign-in, after checking that the file named by the main
 * data's X_DataID exists in the configured data directory. Main loads the config and checks the
 * directory. Only when X_DataID is set does it hand off, to SignIn_Sozok for the ptSozok product
 * or to SignIn_Other for others. Both helpers reject a file that IsNewVersion flags or that cannot
 * be checked, and show a password dialog only when CipherD holds no password yet. Both treat the
 * dialog's Ignore result as a request to reset. They differ in how a missing file and a read-only
 * state are handled, and both turn any exception into false.
 */
using System;
using System.IO;
using System.Windows.Forms;

using JalvaTia.VelsaLia;
using JalvaTia.MahoujinCipher;
using JalvaTia.FendevioLog;


namespace JalvaTia.Lambda.MyNumberAPI
{
    public class SignInCloud
    {
        #region メンバ
        
        /// <summary>
        /// True means sign-in may go on; false comes from a failed directory check or from the
        /// product-specific helper.
        /// </summary>
        public bool Main(DataManager dataManager_, FormMainBase formMainBase_,
                         MessageManager messageManager_, ForgetPasswordType type_)
        {
            bool result = true;

            MynumberConfigManager mConfig = MynumberConfigManager.GetInstance();
            mConfig.Load();

            // データディレクトリ存在チェック
            if (FormMainBase.CheckMynumberWorkDirectory(mConfig.Setting.DataDirectory, WorkDirectoryType.Check,
                                                        messageManager_, false, true) == false)
            {
                return false;
            }

            // With an empty X_DataID no file is looked up and result stays true.
            if (dataManager_["X_DataID"].S != "")
            {

                if (dataManager_.Product == ProductType.ptSozok)
                {
                    result = SignIn_Sozok(dataManager_, formMainBase_, messageManager_,
                                          type_, mConfig);
                }
                else
                {
                    result = SignIn_Other(dataManager_, formMainBase_, messageManager_,
                                          type_, mConfig);
                }
            }
            return result;
        }

        /// <summary>
        /// 相続様でのサインイン。
        /// </summary>
        /// <param name="dataManager_"></param>
        /// <param name="formMainBase_"></param>
        /// <param name="messageManager_"></param>
        /// <param name="type_"></param>
        /// <param name="_mConfig"></param>
        /// <returns>結果</returns>
        private bool SignIn_Sozok(DataManager dataManager_, FormMainBase formMainBase_,
                                  MessageManager messageManager_, ForgetPasswordType type_, MynumberConfigManager _mConfig)
        {
            bool result = true;
            // isReplace records whether the data file was found. When it is false, the password
            // dialog is still shown, with an empty path.
            bool isReplace = true;

            try
            {
                //ファイルパスの取得
                string FileName = string.Format("{0}{1}", dataManager_["X_DataID"].S,
                                                dataManager_.CipherD.GetFileExtension(dataManager_.Product));
                // FileName is used as a search pattern in the data directory, so Files holds zero
                // or more matches and only Files[0] is used.
                string[] Files = Directory.GetFiles(_mConfig.Setting.DataDirectory, FileName);


                //ファイル存在チェック
                if (Files.Length < 1)
                {

                    //元データがありません。移行対象のデータフォルダに移行元のアップロードさせたデータが存在していない可能性がありますので、
                    //移行元の担当者から再度アップロードを行ってもらってください。
                    messageManager_.MessageShow("M180");
                    // A missing file does not end sign-in here; it only skips the version check
                    // and the replace confirmation.
                    isReplace = false;
                }


                //新バージョンチェック
                if (isReplace)
                {
                    try
                    {
                        // Any exception from the version check, not only an IO one, is reported as
                        // M174 and stops sign-in.
                        if (dataManager_.CipherD.IsNewVersion(Files[0]))
                        {
                            //このデータは開くことができません。
                            messageManager_.MessageShow("M172");
                            return false;
                        }
                    }
                    catch
                    {
                        //マイナンバーデータが別のプロセスで使用されているため、開くことが出来ませんでした。
                        messageManager_.MessageShow("M174");
                        return false;
                    }
                }

                // An empty password means CipherD is not yet unlocked. When a password is already
                // held, the dialog is skipped and result stays true.
                if (dataManager_.CipherD.GetPassword() == "")
                {

                    //ファイルパスあり
                    if (isReplace)
                    {
                        //インポートしたマイナンバーデータに差し替えます。よろしいですか？
                        string tmpResult = dataManager_.CipherD.ReadOnlyCheck_Sozok(Files[0], dataManager_.IsReadOnly);
                        // A non-empty string from ReadOnlyCheck_Sozok is shown in M183, and any
                        // answer other than M01OK cancels sign-in.
                        if (tmpResult != string.Empty)
                        {
                            if (messageManager_.MessageShow("M183", tmpResult) != "M01OK")
                            {
                                return false;
                            }
                        }

                    }

                    using (DialogPasswordInputSozok f = new DialogPasswordInputSozok(dataManager_.CipherD, Files.Length < 1 ? string.Empty : Files[0], formMainBase_.configManager.Setting.IsTooltipShow, isReplace))
                    {
                        // Password events are forwarded to the form's logging and help handlers.
                        f.onEvent_PasswordLog +=  new Event_PasswordLog(formMainBase_.Complete_PasswordLog);
                        f.ShowHelpPDF += new FormDialogPasswordBase.InvokeShowHelpPDF(formMainBase_.HelpPassword);
                        f.IsVisibleButtonForgetPwd = true;
                        f.IsReadOnly = dataManager_.IsReadOnly;
                        f.Icon = formMainBase_.Icon;

                        switch (f.ShowDialog())
                        {
                            //OK
                            case DialogResult.OK:
                                // The text returned by the read-only check is not used on this
                                // path.
                                dataManager_.CipherD.ReadOnlyCheck(dataManager_.IsReadOnly);
                                break;
                            //リセット
                            case DialogResult.Ignore:
                                string workDataID = string.Empty;
                                // A reset is logged only when ResetDataID succeeds; either way
                                // result becomes false and sign-in ends.
                                if (formMainBase_.ResetDataID(ref workDataID, type_))
                                {
                                        formMainBase_.Complete_PasswordLog(FendevioMyNumberLogType.PASS_RESET, workDataID);
                                }
                                //処理終了
                                result = false;
                                break;
                            //キャンセル
                            default:
                                // Cancel and any other dialog result return false at once.
                                return false;
                                
                        }
                    }
                }

            }
            catch 
            {
                // Any exception fails sign-in, including one from Directory.GetFiles when the
                // directory is missing.
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 他のプロダクト(相続様以外)でのサインイン処理。
        /// </summary>
        /// <param name="dataManager_"></param>
        /// <param name="formMainBase_"></param>
        /// <param name="messageManager_"></param>
        /// <param name="type_"></param>
        /// <param name="mConfig_"></param>
        /// <returns></returns>
        private bool SignIn_Other(DataManager dataManager_, FormMainBase formMainBase_,
                                  MessageManager messageManager_, ForgetPasswordType type_, MynumberConfigManager mConfig_)
        {
            bool result = true;

            try
            {
                string FileName = string.Format("{0}{1}", dataManager_["X_DataID"].S,
                                                dataManager_.CipherD.GetFileExtension(dataManager_.Product));
                string[] Files = Directory.GetFiles(mConfig_.Setting.DataDirectory, FileName);

                // マイナンバーデータファイルが存在していない?
                if (Files.Length < 1)
                {
                    // A missing file always returns false below. In read-only mode only M153 is
                    // shown. Otherwise, choosing M192Loss at M199 leads to the M230 and M231
                    // questions. M01Yes at M231 either unlinks, when MessageCheck is set, or
                    // resets the data ID and logs the reset if that succeeds.
                    if (dataManager_.IsReadOnly) // 読み取り
                    {
                        //マイナンバー情報が存在しません。読み取り専用モードではマイナンバー情報の取得を行いませんのでご注意ください。
                        messageManager_.MessageShow("M153", FileName);
                    }
                    else if (messageManager_.MessageShow("M199", mConfig_.Setting.DataDirectory, FileName) == "M192Loss")
                    {
                        // 解除後の再設定(リンク解除)
                        if (messageManager_.MessageShow("M230") != "M149Reregist")
                        {
                            if (messageManager_.MessageShow("M231") == "M01Yes") // 追加する
                            {
                                if (messageManager_.MessageCheck) // リンク情報をデータ保存する
                                {
                                    formMainBase_.ResetLinkMynumberData(); // リンク解除
                                }
                                else
                                {
                                    string workDataID = string.Empty;
                                    if (formMainBase_.ResetDataID(ref workDataID, type_))
                                    {
                                        formMainBase_.Complete_PasswordLog(FendevioMyNumberLogType.PASS_RESET, workDataID);
                                    }
                                }
                            }
                        }
                    }
                    return false;
                }

                // Any exception from the version check is reported as M174 and returns false.
                try
                {
                    // ファイルバージョンのチェック
                    if (dataManager_.CipherD.IsNewVersion(Files[0]))
                    {
                        messageManager_.MessageShow("M172");
                        return false;
                    }
                }
                catch
                {
                    messageManager_.MessageShow("M174"); // 連携端末で IOException。
                    return false;
                }
          
                if (dataManager_.CipherD.GetPassword() == "")
                {
                    // Shown only when no password is held; ForgetPwdType passes the caller's reset
                    // type on to the dialog.
                    using (DialogPasswordInput f = new DialogPasswordInput(dataManager_.CipherD, Files[0], formMainBase_.configManager.Setting.IsTooltipShow))
                    {
                        f.onEvent_PasswordLog += new Event_PasswordLog(formMainBase_.Complete_PasswordLog);
                        f.ShowHelpPDF += new FormDialogPasswordBase.InvokeShowHelpPDF(formMainBase_.HelpPassword);
                        f.IsVisibleButtonForgetPwd = true;
                        f.IsReadOnly = dataManager_.IsReadOnly;
                        f.Icon = formMainBase_.Icon;
                        f.ForgetPwdType = type_;

                        switch (f.ShowDialog())
                        {
                            case DialogResult.OK:
                                // A non-empty reason from ReadOnlyCheck is handled by X_Cloud.
                                // Local data (0) shows M157 with that reason appended and keeps
                                // result true. Cloud data (1) shows M215, clears CipherD and
                                // fails.
                                string temp = dataManager_.CipherD.ReadOnlyCheck(dataManager_.IsReadOnly);
                                if (temp != "")
                                {
                                    if (dataManager_["X_Cloud"].I == 0)
                                    {
                                        //「読み取り専用モード」の場合、既に登録されているマイナンバーの確認や印刷を行うことはできますが、マイナンバーの新規登録や変更を行うことはできません。
                                        //上記処理を行う場合には、次の状態を解消した上で再度サインインを行ってください。
                                        messageManager_.MessageShow("M157", 
                                                       "「読み取り専用モード」の場合、既に登録されているマイナンバーの確認や印刷を行うことはできますが、マイナンバーの新規登録や変更を行うことはできません。" + Environment.NewLine
                                                       +"上記処理を行う場合には、次の状態を解消した上で再度サインインを行ってください。" + Environment.NewLine + Environment.NewLine
                                                       +temp);
                                    }
                                    else if (dataManager_["X_Cloud"].I == 1)
                                    {
                                        messageManager_.MessageShow("M215");
                                        dataManager_.CipherD.Clear();
                                        result = false;    
                                    }
                                }
                                break;

                            case DialogResult.Ignore:
                                // Ignore runs the same M230 and M231 questions as the missing-file
                                // case.
                                if (messageManager_.MessageShow("M230") != "M149Reregist")
                                {
                                    if (messageManager_.MessageShow("M231") == "M01Yes") // 追加する
                                    {
                                        if (messageManager_.MessageCheck) // リンク情報をデータ保存する
                                        {
                                            formMainBase_.ResetLinkMynumberData(); // リンク解除
                                        }
                                        else
                                        {
                                            string workDataID = string.Empty;
                                            if (formMainBase_.ResetDataID(ref workDataID, type_))
                                            {
                                                formMainBase_.Complete_PasswordLog(FendevioMyNumberLogType.PASS_RESET, workDataID);
                                            }
                                        }
                                    }
                                }
                                // After those questions, X_Cloud 0 gives false and any other value
                                // gives true.
                                result = (dataManager_["X_Cloud"].I == 0) ? false : true;
                                break;

                            // Cancel fails; a dialog result not listed here leaves result true.
                            case DialogResult.Cancel:
                                result = false;
                                break;
                        }
                    }
                }
                else
                {
                    //クラウド版で使用しクラウド版が初期化された場合はクラウド版として使用してください。
                    if (dataManager_["X_Cloud"].I == 1)
                    {
                        if (dataManager_.CipherD.ReadOnlyCheck(dataManager_.IsReadOnly) != "")
                        {
                            messageManager_.MessageShow("M215");
                            result = false;
                        }
                    }
                }
            }
            catch
            {
                // Any exception, including one from the file lookup, fails sign-in.
                result = false;
            }
            return result;
        }
        #endregion
    }
}
