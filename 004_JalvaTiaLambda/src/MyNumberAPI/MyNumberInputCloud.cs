/*
 * Opens the member site's my-number input page for the current file, uploading data first when
 * needed. Read-only files open the page at once. With no X_DataID, the file is registered: login,
 * upload and saving the returned data, then the page opens with the new X_DataID if the end dialog
 * returns OK; a failed login or upload resets X_DataID to "". With an X_DataID, settings are read
 * first. If nothing changed, the page opens directly when ModeSettei is "0", or M195 is shown when
 * it is "1". Otherwise the user confirms, settings are read again, and the upload runs only when
 * ModeSettei is "0".
 */
using JalvaTia.VelsaLia;
using JalvaTia.MahoujinCipher;
using System.Windows.Forms;

namespace JalvaTia.Lambda.MyNumberAPI
{
    /// <summary>
    /// マイナンバー入力画面に　PCからデータ送信します
    /// また、会員サイトからのデータ取得もします
    /// </summary>
    public class MyNumberInputCloud
    {
        /// <summary>
        /// マイナンバー入力画面に　PCからデータ送信します
        /// また、会員サイトからのデータ取得もします
        /// </summary>
        /// <param name="dataManager_"></param>
        /// <param name="formMainBase_"></param>
        /// <param name="messageManager_"></param>
        public void Main(DataManager dataManager_, FormMainBase formMainBase_, MessageManager messageManager_)
        {
            if (dataManager_["X_DataID"].S == "")
            {
                #region 新規
                if (dataManager_.IsReadOnly) //読み取り専用の場合
                {
                    // X_DataID is empty in this branch, so the page is opened with "".
                    formMainBase_.myNumberL.MyNumberInputWebPageShow(dataManager_["X_DataID"].S);
                    return;
                }

                // The read-only check comes before this gate, so read-only files skip
                // PreProcessMynumberLink.
                if (formMainBase_.PreProcessMynumberLink() == false)
                {
                    return;
                }

                using (var dialogMyNumberUploadStart = new DialogMyNumberUploadStart(dataManager_
                    , menuType.MNUMIN, modeType.upload, true))
                {
                    dialogMyNumberUploadStart.Icon = formMainBase_.Icon;
                    if (dialogMyNumberUploadStart.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }

                // Login, upload and save run in order, each only if the one before it succeeded. A
                // failed save leaves X_DataID as it is and shows no end dialog.
                if (formMainBase_.MyNumberLink(modeType.login, "", "", null, -1))
                {
                    if (formMainBase_.MyNumberLink(modeType.upload, "", "", null, -1))
                    {
                        if (formMainBase_.MyNumberReturnDataSave(modeType.upload))
                        {
                            using (var dialogMyNumberUploadEnd = new DialogMyNumberUploadEnd(dataManager_
                                , menuType.MNUMIN, modeType.upload, "K01"))
                            {
                                dialogMyNumberUploadEnd.Icon = formMainBase_.Icon;
                                if (dialogMyNumberUploadEnd.ShowDialog() == DialogResult.OK)
                                {
                                    // X_DataID is read again here, after upload and save, instead
                                    // of reusing the empty value tested at the top.
                                    formMainBase_.myNumberL.MyNumberInputWebPageShow(dataManager_["X_DataID"].S);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Resetting to empty makes the next call treat the file as new again.
                        dataManager_["X_DataID"].S = "";
                        return;
                    }
                }
                else
                {
                    dataManager_["X_DataID"].S = "";
                    return;
                }
                #endregion
            }
            else if (dataManager_["X_DataID"].S != "")
            {
                if (dataManager_.IsReadOnly) //読み取り専用の場合
                {
                    formMainBase_.myNumberL.MyNumberInputWebPageShow(dataManager_["X_DataID"].S);
                    return;
                }
                if (formMainBase_.PreProcessMynumberLink() == false)
                {
                    return;
                }

                // Settings must be read before the change check, because its result reads
                // ModeSettei.
                if (formMainBase_.MyNumberLink(modeType.setteiRead, "", "", null, -1) == false)
                {
                    return;
                }

                // When X_FieldModified is 0 and CheckNewMyNumberId returns false, no upload is
                // made. ModeSettei values other than "0" and "1" end the call silently.
                if (dataManager_["X_FieldModified"].I == 0
                    && formMainBase_.CheckNewMyNumberId() == false)
                {
                    if (dataManager_.ModeSettei == "0") //ローカル保存時
                    {
                        formMainBase_.myNumberL.MyNumberInputWebPageShow(dataManager_["X_DataID"].S);
                    }
                    else if (dataManager_.ModeSettei == "1") //クラウド保存時
                    {
                        messageManager_.MessageShow("M195");
                    }
                    return;
                }

                // Unlike the new-registration path, the start dialog here is given false as its
                // last argument.
                using (var dialogMyNumberUploadStart = new DialogMyNumberUploadStart(dataManager_
                    , menuType.MNUMIN, modeType.upload, false))
                {
                    dialogMyNumberUploadStart.Icon = formMainBase_.Icon;
                    if (dialogMyNumberUploadStart.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }

                //設定データ状態再取得
                if (formMainBase_.MyNumberLink(modeType.setteiRead, "", "", null, -1) == false)
                {
                    return;
                }

                if (dataManager_.ModeSettei == "0") //ローカル保存時
                {
                    // The && short-circuits, so MyNumberReturnDataSave runs only after a
                    // successful upload. If either fails, no end dialog is shown.
                    if (formMainBase_.MyNumberLink(modeType.upload, "", "", null, -1)
                        && formMainBase_.MyNumberReturnDataSave(modeType.upload))
                    {
                        using (var dialogMyNumberUploadEnd = new DialogMyNumberUploadEnd(
                            dataManager_, menuType.MNUMIN, modeType.upload, "K02"))
                        {
                            dialogMyNumberUploadEnd.Icon = formMainBase_.Icon;
                            // The page opens only if the end dialog returns OK, using X_DataID as
                            // it stands after the save.
                            if (dialogMyNumberUploadEnd.ShowDialog() == DialogResult.OK)
                            {
                                formMainBase_.myNumberL.MyNumberInputWebPageShow(dataManager_["X_DataID"].S);
                            }
                        }
                    }
                }
                else if (dataManager_.ModeSettei == "1") //クラウド保存時
                {
                    // Any mode other than "0" or "1" ends here without a message or upload.
                    messageManager_.MessageShow("M195");
                }
            }
        }
    }
}
