/*
 * Changes where the open file's my-number data is kept, based on dataManager_["X_Cloud"]. After
 * PreProcessMynumberLink passes, a value of 1 leads either to clearing the flag and saving (no
 * X_DataID) or to loading the ID file from the configured directory. What follows then depends on
 * that file's own X_Cloud and on ModeSettei: downloading numbers around a renamed backup of the
 * file, signing in and rewriting both files, or a resend. A value of 0 leads to login and upload.
 * Each path shows its own start and end dialogs and returns at the first refusal or failure,
 * leaving later steps undone.
 */
using System;
using JalvaTia.VelsaLia;
using JalvaTia.MahoujinCipher;
using System.IO;
using System.Windows.Forms;

namespace JalvaTia.Lambda.MyNumberAPI
{
    class MyNumberDestinationChange
    {
        public void Main(
            DataManager dataManager_
            , FormMainBase formMainBase_
            , MessageManager messageManager_)
        {
            // Nothing else runs unless this gate passes.
            if (formMainBase_.PreProcessMynumberLink() == false)
            {
                return;
            }

            // Only 1 and 0 are handled; any other X_Cloud value makes Main do nothing further.
            if (dataManager_["X_Cloud"].I == 1)
            {
                // With no X_DataID, the site holds nothing for this file, so the path is just:
                // confirm, clear the flag, save and show the end dialog.
                if (dataManager_["X_DataID"].S == "")
                {
                    //ローカルに保存
                    using (var dialogMyNumberUploadStart = new DialogMyNumberUploadStart(
                        dataManager_, menuType.MNUMSE, modeType.download, true))
                    {
                        dialogMyNumberUploadStart.Icon = formMainBase_.Icon;
                        if (dialogMyNumberUploadStart.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                    }

                    // The flag is set in memory before Save. If Save throws, ExceptionProcAtSave
                    // reports the error, the end dialog is skipped, and the value stays 0.
                    dataManager_["X_Cloud"].I = 0;
                    try
                    {
                        // A LambdaException goes to ExceptionProcAtSave as is; any other exception
                        // is wrapped first, so the handler always receives a LambdaException.
                        dataManager_.Save(null);
                    }
                    catch (LambdaException ex) { formMainBase_.ExceptionProcAtSave(ex); return; }
                    catch (Exception ex) { formMainBase_.ExceptionProcAtSave(new LambdaException("", ex)); return; }

                    using (var dialog = new DialogMyNumberUploadEnd(
                        dataManager_, menuType.MNUMSE, modeType.download, "K03"))
                    {
                        dialog.Icon = formMainBase_.Icon;
                        dialog.ShowDialog();
                    }
                }
                else
                {
                    MynumberConfigManager mynuConfigurationManager = MynumberConfigManager.GetInstance();
                    // Load fills Setting, whose DataDirectory is checked and, if needed, created
                    // below.
                    mynuConfigurationManager.Load();

                    //マイナンバーフォルダのチェックと作成
                    if (FormMainBase.CheckMynumberWorkDirectory(mynuConfigurationManager.Setting.DataDirectory
                        , WorkDirectoryType.Unknown, messageManager_, false, true) == false)
                    {
                        return;
                    }

                    //会員サイトから設定データの受取りを行います
                    if (formMainBase_.MyNumberLink(modeType.setteiRead, "", "", null, -1) == false)
                    {
                        return;
                    }

                    //マイナンバーIDファイルパスを返します
                    string filePath = formMainBase_.GetMyNumberFilePath(mynuConfigurationManager);

                    // This branch requires a readable ID file. A failed check or a failed LoadIT
                    // shows a message and stops.
                    if (filePath != "")
                    {
                        //マイナンバーIDファイルのアクセス可能を調べます
                        if (FormMainBase.CheckMyNumberFileAccessRead(filePath, messageManager_) == false)
                        {
                            return;
                        }

                        //マイナンバーIDファイルを読み込みます
                        try
                        {
                            // LoadIT fills CipherD, whose own X_Cloud value, not dataManager_'s,
                            // picks the next branch.
                            dataManager_.CipherD.LoadIT(filePath);
                        }
                        catch (LambdaException ex)
                        {
                            messageManager_.MessageShow("M00", ex.Message, ex.GetExceptionDetailString());
                            return;
                        }
                        catch (Exception ex)
                        {
                            messageManager_.MessageShow("M00", ex.Message, new LambdaException("", ex).GetExceptionDetailString());
                            return;
                        }

                        // CipherD X_Cloud values other than 0 and 1 do nothing.
                        if (dataManager_.CipherD["X_Cloud"].I == 0)
                        {
                            string fnReName = "";

                            // Local mode: both the start dialog (OK) and M211 (answer "M01Yes")
                            // must be confirmed before the file is touched.
                            if (dataManager_.ModeSettei == "0")//ローカル
                            {
                                //ローカルに保存
                                using (var dialogMyNumberUploadStart = new DialogMyNumberUploadStart(
                                    dataManager_, menuType.MNUMSE, modeType.download, true))
                                {
                                    dialogMyNumberUploadStart.Icon = formMainBase_.Icon;
                                    if (dialogMyNumberUploadStart.ShowDialog() != DialogResult.OK)
                                    {
                                        return;
                                    }
                                }

                                if (messageManager_.MessageShow("M211") != "M01Yes")
                                {
                                    return;
                                }

                                // The backup name is the path plus "_" and the current tick count,
                                // so "id.dat" becomes "id.dat_<ticks>" and repeated runs don't
                                // collide.
                                fnReName = filePath + "_" + System.DateTime.Now.Ticks;

                                //ファイルの名前変更
                                try
                                {
                                    // An IOException shows M213 with the original path. Any other
                                    // error shows M00 with details. Either way the file keeps its
                                    // name.
                                    System.IO.File.Move(filePath, fnReName);
                                }
                                catch (IOException ex)
                                {
                                    messageManager_.MessageShow("M213", filePath);
                                    return;
                                }
                                catch (Exception ex)
                                {
                                    messageManager_.MessageShow("M00", "マイナンバーデータのリネーム処理でエラーが発生しました", new LambdaException("", ex).GetExceptionDetailString());
                                    return;
                                }

                                //会員サイトから設定データの受取りを行います
                                if (formMainBase_.MyNumberLink(modeType.setteiRead, "", "", null, -1) == false)
                                {
                                    try
                                    {
                                        // The backup is restored only if no file has appeared at
                                        // the original path. Otherwise it stays under its ticked
                                        // name.
                                        if (System.IO.File.Exists(filePath) == false)
                                        {
                                            System.IO.File.Move(fnReName, filePath);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        messageManager_.MessageShow("M00", ex.Message, new LambdaException("", ex).GetExceptionDetailString());
                                        return;
                                    }

                                    return;
                                }

                                // Download, then save what was returned. Only when both succeed is
                                // the backup deleted and LinkD cleared; either failure restores
                                // the backup in the same way as above.
                                if (formMainBase_.MyNumberLink(modeType.download, "", "", null, -1))
                                {
                                    if (formMainBase_.MyNumberReturnDataSave(modeType.download))
                                    {
                                        using (var dialog = new DialogMyNumberUploadEnd(
                                            dataManager_, menuType.MNUMSE, modeType.download, "K04"))
                                        {
                                            dialog.Icon = formMainBase_.Icon;
                                            dialog.ShowDialog();
                                        }

                                        try
                                        {
                                            // The delete runs after the end dialog, and a failure
                                            // is ignored, leaving the backup on disk.
                                            System.IO.File.Delete(fnReName);
                                        }
                                        catch { }
                                        dataManager_.LinkD.Clear();
                                    }
                                    else
                                    {
                                        try
                                        {
                                            if (System.IO.File.Exists(filePath) == false)
                                            {
                                                System.IO.File.Move(fnReName, filePath);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            messageManager_.MessageShow("M00", ex.Message, new LambdaException("", ex).GetExceptionDetailString());
                                            return;
                                        }

                                        return;
                                    }
                                }
                                else
                                {
                                    try
                                    {
                                        if (System.IO.File.Exists(filePath) == false)
                                        {
                                            System.IO.File.Move(fnReName, filePath);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        messageManager_.MessageShow("M00", ex.Message, new LambdaException("", ex).GetExceptionDetailString());
                                        return;
                                    }

                                    return;
                                }
                            }
                            else　//会員サイト
                            {
                                // Member-site mode needs a successful sign-in and a non-empty
                                // CipherD password before any file is changed.
                                if (formMainBase_.SignInCloud(ForgetPasswordType.lostCloud) == false)
                                {
                                    return;
                                }

                                if (dataManager_.CipherD.GetPassword() == "")
                                {
                                    return;
                                }

                                try
                                {
                                    // Order here: copy data into CipherD, delete ids from the main
                                    // file, record the count, save CipherD, then save the main
                                    // file. An exception at any step skips the remaining steps.
                                    formMainBase_.SetDataFromLambdaToMyNumberData();
                                    //labmdaのｘファイルからマイナンバー行、かつ進捗が0のデータを削除

                                    formMainBase_.DeleteMyNumberIDFromLambda(true);

                                    // The row count of NUMBER1 is formatted with group separators,
                                    // e.g. 1234 rows gives "1,234" and 0 rows gives "0".
                                    dataManager_.CipherD["X_RegistSum"].S = string.Format("{0:#,0}",
                                       dataManager_.CipherD.T.Tables["NUMBER1"].Rows.Count);

                                    try
                                    {
                                        // Every exception becomes a LambdaException for the outer
                                        // handler. Modified is cleared only after Save returns.
                                        dataManager_.CipherD.Save();
                                    }
                                    catch (LambdaException ex)
                                    {
                                        throw ex;
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new LambdaException("", ex);
                                    }
                                    dataManager_.CipherD.Modified = false;

                                    //LAMBDAファイル側の情報を上書きして更新する
                                    try
                                    {
                                        // CalculatePreSave runs first. Then CloudCustomerID is
                                        // removed and X_Cloud is set to 0, and the file is marked
                                        // modified before Save.
                                        formMainBase_.CalculatePreSave();
                                        dataManager_.DeleteValue("CloudCustomerID");
                                        dataManager_["X_Cloud"].I = 0;

                                        dataManager_.Modified = true;
                                        dataManager_.Save(null);
                                    }
                                    catch (LambdaException ex)
                                    {
                                        throw ex;
                                    }
                                    catch (Exception ex)
                                    {
                                        throw new LambdaException("", ex);
                                    }
                                }
                                catch (LambdaException ex)
                                {
                                    formMainBase_.ExceptionProcAtSave(ex);
                                    return;
                                }
                                catch (Exception ex)
                                {
                                    formMainBase_.ExceptionProcAtSave(new LambdaException("", ex));
                                    return;
                                }

                                // This end dialog uses menuType.LOSS with "K06", unlike the MNUMSE
                                // "K04" dialogs of the download paths.
                                using (var dialog = new DialogMyNumberUploadEnd(
                                    dataManager_, menuType.LOSS, modeType.download, "K06"))
                                {
                                    dialog.Icon = formMainBase_.Icon;
                                    dialog.ShowDialog();
                                }
                                dataManager_.LinkD.Clear();
                            }
                        }
                        else if (dataManager_.CipherD["X_Cloud"].I == 1)
                        {
                            //取得のみと取得して会員サイトの情報を削除
                            using (var dialogMyNumberUploadStart = new DialogMyNumberUploadStart(
                                dataManager_, menuType.MNUMSE, modeType.download, true))
                            {
                                // When CipherD's X_Cloud is 1, the path is confirm, read settings,
                                // download, save and end dialog, with no rename or backup of the
                                // ID file.
                                dialogMyNumberUploadStart.Icon = formMainBase_.Icon;
                                if (dialogMyNumberUploadStart.ShowDialog() != DialogResult.OK)
                                {
                                    return;
                                }
                            }

                            if (formMainBase_.MyNumberLink(modeType.setteiRead, "", "", null, -1) == false)
                            {
                                return;
                            }

                            if (formMainBase_.MyNumberLink(modeType.download, "", "", null, -1))
                            {
                                if (formMainBase_.MyNumberReturnDataSave(modeType.download))
                                {
                                    using (var dialog = new DialogMyNumberUploadEnd(
                                        dataManager_, menuType.MNUMSE, modeType.download, "K04"))
                                    {
                                        dialog.Icon = formMainBase_.Icon;
                                        dialog.ShowDialog();
                                    }
                                    // LinkD is cleared only after a successful save. A failed
                                    // download or save leaves it as it is.
                                    dataManager_.LinkD.Clear();
                                }

                            }
                        }
                    }
                    else
                    {
                        //取得のみ
                        if (dataManager_.ModeSettei == "1")
                        {
                            //会員サイトに保存
                            filePath = string.Format(@"{0}{1}", dataManager_["X_DataID"].S
                                , dataManager_.CipherD.GetFileExtension(dataManager_.Product));
                            // filePath was just rebuilt from X_DataID and
                            // CipherD.GetFileExtension, only for this message. Only the "M192Loss"
                            // answer goes on to ReMyNumberUpload, after which Main returns.
                            if (messageManager_.MessageShow("M192", filePath) != "M192Loss")
                            {
                                return;
                            }

                            //再送処理
                            formMainBase_.ReMyNumberUpload(ForgetPasswordType.lostCloud);
                            return;
                        }
                        else if (dataManager_.ModeSettei == "0")
                        {
                            //ローカルに保存
                            using (var dialogMyNumberUploadStart = new DialogMyNumberUploadStart(
                                dataManager_, menuType.MNUMSE, modeType.download, true))
                            {
                                // Local mode without an ID file uses the same confirm, settings,
                                // download and save sequence, with no backup. ModeSettei values
                                // other than "0" and "1" do nothing here.
                                dialogMyNumberUploadStart.Icon = formMainBase_.Icon;
                                if (dialogMyNumberUploadStart.ShowDialog() != DialogResult.OK)
                                {
                                    return;
                                }
                            }

                            if (formMainBase_.MyNumberLink(modeType.setteiRead, "", "", null, -1) == false)
                            {
                                return;
                            }

                            if (formMainBase_.MyNumberLink(modeType.download, "", "", null, -1))
                            {
                                if (formMainBase_.MyNumberReturnDataSave(modeType.download))
                                {
                                    using (var dialog = new DialogMyNumberUploadEnd(
                                        dataManager_, menuType.MNUMSE, modeType.download, "K04"))
                                    {
                                        dialog.Icon = formMainBase_.Icon;
                                        dialog.ShowDialog();
                                    }
                                    dataManager_.LinkD.Clear();
                                }
                            }

                        }
                    }

                }
            }
            else if (dataManager_["X_Cloud"].I == 0)
            {
                // X_Cloud 0 starts the upload direction. The start dialog is given modeType.upload
                // and false as its last argument.
                using (var dialogMyNumberUploadStart = new DialogMyNumberUploadStart(
                    dataManager_, menuType.MNUMSE, modeType.upload, false))
                {
                    dialogMyNumberUploadStart.Icon = formMainBase_.Icon;
                    if (dialogMyNumberUploadStart.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }

                //マイナンバーIDファイル送信
                if (dataManager_["X_DataID"].S == "")
                {
                    //新規会員登録処理
                    formMainBase_.MenuType = menuType.MNUMIN;
                    // MenuType is switched to MNUMIN before the login and upload calls, and this
                    // method does not set it back.
                    if (formMainBase_.MyNumberLink(modeType.login, "", "", null, -1))
                    {
                        if (formMainBase_.MyNumberLink(modeType.upload, "", "", null, -1))
                        {
                            if (formMainBase_.MyNumberReturnDataSave(modeType.upload))
                            {
                                using (var dialogMyNumberUploadEnd = new DialogMyNumberUploadEnd(
                                    dataManager_, menuType.MNUMSE, modeType.upload, "K05"))
                                {
                                    dialogMyNumberUploadEnd.Icon = formMainBase_.Icon;
                                    dialogMyNumberUploadEnd.ShowDialog();
                                }
                            }
                        }
                        else
                        {
                            // X_DataID is reset to empty, so the next run takes this
                            // new-registration path again.
                            dataManager_["X_DataID"].S = "";

                            dataManager_.LinkD.Clear();
                        }
                    }
                    else
                    {
                        dataManager_["X_DataID"].S = "";
                        dataManager_.LinkD.Clear();
                    }
                }
                else
                {
                    // With an existing X_DataID, a failed login or upload just returns. X_DataID
                    // and LinkD are not reset on this path.
                    MynumberConfigManager mynuConfigurationManager = MynumberConfigManager.GetInstance();
                    mynuConfigurationManager.Load();

                    //マイナンバーフォルダのチェックと作成
                    if (FormMainBase.CheckMynumberWorkDirectory(mynuConfigurationManager.Setting.DataDirectory
                        , WorkDirectoryType.Unknown, messageManager_, false, true) == false)
                    {
                        return;
                    }

                    //会員サイトから設定データ取得
                    if (formMainBase_.MyNumberLink(modeType.login, "", "", null, -1) == false)
                    {
                        return;
                    }

                    if (formMainBase_.MyNumberLink(modeType.upload, "", "", null, -1))
                    {
                        if (formMainBase_.MyNumberReturnDataSave(modeType.upload))
                        {
                            using (var dialog = new DialogMyNumberUploadEnd(
                                dataManager_, menuType.MNUMSE, modeType.upload, "K05"))
                            {
                                dialog.Icon = formMainBase_.Icon;
                                dialog.ShowDialog();
                            }
                        }
                    }
                }
            }
        }
    }
}
