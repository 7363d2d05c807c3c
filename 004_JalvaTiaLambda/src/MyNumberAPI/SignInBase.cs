/*
 * Decides what to do with the encrypted data at sign-in, using the X_Cloud flag on the main data
 * and, when a local encrypted file exists, the flag on that file. Main handles the cloud case and
 * first reads the cloud settings. When that read fails while still logged in and no cloud data
 * exists, DialogMyNumberMenu offers either a data ID reset or an upload of local data. The upload
 * runs setteiRead, upload and the form's MyNumberReturnDataSave in that order. Main_Loacal handles
 * the local case: a local file flagged as cloud is uploaded after the user confirms, and otherwise
 * sign-in moves to the form's SignInCloud. Several failed or cancelled paths clear CipherD or
 * LinkD.
 */
using System;
using JalvaTia.VelsaLia;
using JalvaTia.MahoujinCipher;
using System.Windows.Forms;

namespace JalvaTia.Lambda.MyNumberAPI
{
    public class SignInBase
    {
        #region メンバ
        /// <summary>
        /// ローカルの暗号化データサインイン時の処理
        /// </summary>
        /// <param name="dataManager_"></param>
        /// <param name="formMainBase_"></param>
        /// <param name="messageManager_"></param>
        /// <returns>結果</returns>
        public bool Main_Loacal(DataManager dataManager_, FormMainBase formMainBase_, MessageManager messageManager_)
        {
            // Returns false on a failed check or link step and on any exception, each exception
            // also clearing CipherD. It returns true after the cloud-flagged upload or when the
            // user declines it at M190, and otherwise passes on SignInCloud's result.
            try
            {
                #region 暗号化データローカル版

                MynumberConfigManager mConfig = MynumberConfigManager.GetInstance();
                // Loaded first, because both the directory check and the file path come from its
                // settings.
                mConfig.Load();

                if (!FormMainBase.CheckMynumberWorkDirectory(mConfig.Setting.DataDirectory, WorkDirectoryType.Check, messageManager_, false, true))
                {
                    return false;
                }

                // An empty path means no local encrypted file; that sends sign-in straight to the
                // cloud branch below.
                string mdataFile = formMainBase_.GetMyNumberFilePath(mConfig);

                // LoadIT makes the file's own X_Cloud flag available to the test below. The upload
                // path later binds FilePath and calls Load again.
                if (mdataFile != "")
                {
                    //マイナンバー情報
                    dataManager_.CipherD.LoadIT(mdataFile);
                }

                //クラウド版上で使用しクラウド版が初期化された場合はクラウド版として使用してください。

                if (mdataFile != "" && dataManager_.CipherD["X_Cloud"].I == 1)
                {
                    // The upload runs only when M190 returns M01OK; any other answer skips it but
                    // still returns true.
                    if (messageManager_.MessageShow("M190") == "M01OK")
                    {
                        if (!formMainBase_.PreProcessMynumberLink())
                        {
                            return false;
                        }

                        // MenuType is switched to MNUMIN before the login link call is made.
                        formMainBase_.MenuType = menuType.MNUMIN;

                        //クラウドがMENUINであればクラウドのデータを引き抜く
                        if (!formMainBase_.MyNumberLink(modeType.login, "", "", null, -1, null))
                        {
                            return false;
                        }

                        dataManager_.CipherD.FilePath = mdataFile;
                        // FilePath is bound before Load, so the upload steps that follow work on
                        // this file.
                        dataManager_.CipherD.Load();

                        // Cloud IDs are copied into the main data only when the file holds a
                        // NUMBER1 table.
                        if (dataManager_.CipherD.T.Tables["NUMBER1"] != null)
                        {
                            formMainBase_.SetCloudIdFromMyNumberDataToLambda();
                        }


                        if (!formMainBase_.MyNumberLink(modeType.upload, "", "", null, -1, null))
                        {
                            return false;
                        }
                        // Calls the form's MyNumberReturnDataSave in upload mode. M193 is shown
                        // only on success; a failure returns false without clearing CipherD.
                        if (formMainBase_.MyNumberReturnDataSave(modeType.upload))
                        {
                            messageManager_.MessageShow("M193");
                        }
                        else
                        {
                            return false;
                        }
                        // On this path CipherD is cleared only after a successful upload and save.
                        dataManager_.CipherD.Clear();
                    }
                    return true;
                }
                else
                {
                    //クラウド版でサインインする
                    return formMainBase_.SignInCloud(ForgetPasswordType.signInCloud);
                }

                #endregion
            }
            catch (UnauthorizedAccessException)
            {
                // An access-denied exception gets the specific M174 message. Every catch here
                // clears CipherD and returns false.
                messageManager_.MessageShow("M174");
                dataManager_.CipherD.Clear();
                return false;
            }
            catch (LambdaException exception_)
            {
                messageManager_.MessageShow("M00", "データを開く際にエラーが発生しました", exception_.GetExceptionDetailString());
                dataManager_.CipherD.Clear();
                return false;
            }
            catch (Exception exception)
            {
                messageManager_.MessageShow("M00", "データを開く際にエラーが発生しました", new LambdaException("", exception).GetExceptionDetailString());
                dataManager_.CipherD.Clear();
                return false;
            }
        }


        /// <summary>
        /// クラウド版サインイン時の処理
        /// </summary>
        /// <param name="dataManager_"></param>
        /// <param name="formMainBase_"></param>
        /// <param name="messageManager_"></param>
        public void Main(DataManager dataManager_, FormMainBase formMainBase_, MessageManager messageManager_ )
        {
            // Dispatches on the main data's X_Cloud: 0 runs Main_Loacal and discards its result, 1
            // runs the cloud handling below, and any other value does nothing. Nothing is
            // returned, so callers see the outcome only through the data and the dialogs.
            MynumberConfigManager mConfig = MynumberConfigManager.GetInstance();

            //ローカル版
            if (dataManager_["X_Cloud"].I == 0)
            {
                Main_Loacal(dataManager_,formMainBase_,messageManager_);
            }
            //クラウド版
            else if (dataManager_["X_Cloud"].I == 1)
            {
                // An empty X_DataID means no data ID exists yet, so only the login link runs; its
                // result is not checked.
                if (dataManager_["X_DataID"].S == "")
                {
                    //はじめてマイナンバーを使用する
                    formMainBase_.MyNumberLink(modeType.login,"","",null,-1,null);
                }
                else
                {
                    // When the settings read succeeds, the only further check is ModeSettei. A
                    // value of "1" shows M195 and stops; any other value ends the method with
                    // nothing more done.
                    if (formMainBase_.MyNumberLink(modeType.setteiRead, "", "", null, -1, null))
                    {
                        //モード設定_値 = 1 で処理停止
                        if (dataManager_.ModeSettei == "1")
                        {
                            //現在、データのインポート中です
                            messageManager_.MessageShow("M195");
                            return;
                        }
                    }
                    else
                    {
                        // The fallback below runs only when the settings read failed while LinkD
                        // still reports a login, and only when IsExistCloudData is false.
                        // Otherwise the method ends at the final return.
                        if (!dataManager_.LinkD.IsLogin)
                            return;

                        if(!dataManager_.IsExistCloudData)
                        {
                            //クラウド版で使用しているときローカル版を使用した場合はローカル版の情報を保持しておきます
                            //クラウド版のリンクを解除してローカルデータをアップロードしてくだい。
                            mConfig.Load();
                            // From here on, a failed directory check or a failed file load clears
                            // LinkD before returning.
                            if (!FormMainBase.CheckMynumberWorkDirectory(mConfig.Setting.DataDirectory, WorkDirectoryType.Check, messageManager_, false, true))
                            {
                                dataManager_.LinkD.Clear();
                                return;
                            }

                            string mdataFile = formMainBase_.GetMyNumberFilePath(mConfig);
                            if (mdataFile != "")
                            {
                                try
                                {
                                    //マイナンバー情報
                                    dataManager_.CipherD.LoadIT(mdataFile);
                                }
                                catch (LambdaException exception_)
                                {
                                    messageManager_.MessageShow("M00", exception_.Message, exception_.GetExceptionDetailString());
                                    dataManager_.LinkD.Clear();
                                    return;
                                }
                                catch (Exception exception)
                                {
                                    messageManager_.MessageShow("M00", exception.Message, new LambdaException("", exception).GetExceptionDetailString());
                                    dataManager_.LinkD.Clear();
                                    return;
                                }

                                //クラウド版上で使用しクラウド版が初期化された場合はクラウド版として使用してください。
                                if (dataManager_.CipherD["X_Cloud"].I == 1)
                                {
                                    using (DialogMyNumberMenu f = new DialogMyNumberMenu(dataManager_, menuType.MNUMIN))
                                    {
                                        f.IsFirst = false;
                                        f.Icon = formMainBase_.Icon;
                                        if (f.ShowDialog() == DialogResult.OK)
                                        {
                                            if (!formMainBase_.PreProcessMynumberLink())
                                            {
                                                dataManager_.LinkD.Clear();
                                                return;
                                            }

                                            // IsLocal selects a data ID reset. The reset is logged
                                            // as PASS_BTNRESET_Cloud only when ResetDataID returns
                                            // true.
                                            if (f.IsLocal)
                                            {
                                                string WorkDataID = string.Empty;
                                                if (formMainBase_.ResetDataID(ref WorkDataID, ForgetPasswordType.Local))
                                                {
                                                    formMainBase_.Complete_PasswordLog_Cloud(FendevioLog.FendevioMyNumberLogType.PASS_BTNRESET_Cloud, WorkDataID);
                                                }
                                            }
                                            else
                                            {
                                                // Cancelling the upload-start dialog clears LinkD
                                                // and ends the method.
                                                using (DialogMyNumberUploadStart fupload = new DialogMyNumberUploadStart(dataManager_, menuType.MNUMIN, modeType.upload, true))
                                                {
                                                    fupload.Icon = formMainBase_.Icon;
                                                    if (fupload.ShowDialog() != DialogResult.OK)
                                                    {
                                                        dataManager_.LinkD.Clear();
                                                        return;
                                                    }
                                                }


                                                //アップロードを開始する前に、クラウド版のマイナンバー情報を読み込みます。
                                                if (!formMainBase_.MyNumberLink(modeType.setteiRead, "", "", null, -1,null))
                                                {
                                                    return;
                                                }


                                                // After a successful upload link, the result is
                                                // saved with MyNumberReturnDataSave, then the end
                                                // dialog is shown. Pressing OK on it opens the input
                                                // web page for the current X_DataID. A failed upload
                                                // link clears LinkD.
                                                if (formMainBase_.MyNumberLink(modeType.upload, "", "", null, -1, null))
                                                {
                                                    if (!formMainBase_.MyNumberReturnDataSave(modeType.upload))
                                                    {
                                                        return;
                                                    }
                                                    using (DialogMyNumberUploadEnd fend = new DialogMyNumberUploadEnd(dataManager_, menuType.LOSS, modeType.upload, "K09"))
                                                    {
                                                        fend.Icon = formMainBase_.Icon;
                                                        if (fend.ShowDialog() == DialogResult.OK)
                                                        {
                                                            formMainBase_.myNumberL.MyNumberInputWebPageShow(dataManager_["X_DataID"].S);
                                                        }
                                                    }
                                                    return;
                                                }
                                                dataManager_.LinkD.Clear();
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // Cancelling the menu clears LinkD.
                                            dataManager_.LinkD.Clear();
                                        }

                                    }
                                }
                                else
                                {
                                    formMainBase_.MyNumberDataSaveNotExistMyNumber(ForgetPasswordType.Local);
                                }

                            }
                            else
                            {
                                // No local file: the same menu is offered. It differs from the
                                // file-present branch in the log call used after a reset and in
                                // ignoring the end dialog's result.
                                using (DialogMyNumberMenu f = new DialogMyNumberMenu(dataManager_, menuType.MNUMIN))
                                {
                                    f.IsFirst = false;
                                    f.Icon = formMainBase_.Icon;
                                    if (f.ShowDialog() == DialogResult.OK)
                                    {
                                        if (!formMainBase_.PreProcessMynumberLink())
                                        {
                                            dataManager_.LinkD.Clear();
                                            return;
                                        }

                                        if (f.IsLocal)
                                        {
                                            string WorkDataID = string.Empty;
                                            if (formMainBase_.ResetDataID(ref WorkDataID, ForgetPasswordType.Local))
                                            {
                                                // Logged through Complete_PasswordLog with
                                                // PASS_BUTNRESET, where the file-present branch uses
                                                // Complete_PasswordLog_Cloud.
                                                formMainBase_.Complete_PasswordLog(FendevioLog.FendevioMyNumberLogType.PASS_BUTNRESET, WorkDataID);
                                            }
                                        }
                                        else
                                        {
                                            using (DialogMyNumberUploadStart fupload = new DialogMyNumberUploadStart(dataManager_, menuType.MNUMIN, modeType.upload, true))
                                            {
                                                fupload.Icon = formMainBase_.Icon;
                                                if (fupload.ShowDialog() != DialogResult.OK)
                                                {
                                                    dataManager_.LinkD.Clear();
                                                    return;
                                                }
                                            }



                                            //アップロード前にMENU_IN処理を行い最新の情報を抜きだす
                                            if (!formMainBase_.MyNumberLink(modeType.setteiRead, "", "", null, -1,null))
                                            {
                                                return;
                                            }


                                            if (formMainBase_.MyNumberLink(modeType.upload, "", "", null, -1, null))
                                            {
                                                //APIアップロード→自社サーバーのデータ保存
                                                if (!formMainBase_.MyNumberReturnDataSave(modeType.upload))
                                                {
                                                    return;
                                                }

                                                using (DialogMyNumberUploadEnd fend = new DialogMyNumberUploadEnd(dataManager_, menuType.LOSS, modeType.upload, "K09"))
                                                {
                                                    fend.Icon = formMainBase_.Icon;
                                                    // The end dialog's result is not used here.
                                                    fend.ShowDialog();
                                                }
                                                return;
                                            }
                                            dataManager_.LinkD.Clear();
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        dataManager_.LinkD.Clear();
                                    }

                                }
                            }
                        }
                        // Every path through the fallback returns here or earlier.
                        return;
                    }
                }
            }
        }
        #endregion 
    }
}
