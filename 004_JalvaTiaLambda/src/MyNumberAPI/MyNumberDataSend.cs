/*
 * Sends one request to the member site through formMainBase_.myNumberL.DataSend and writes the
 * reply into dataManager_. Main first runs MakeXMLDataSub and may stop before sending. For print
 * downloads it sends on the worker thread of a progress dialog; otherwise it sends directly. The
 * reply string is then routed: "LOGIN" hands over to CloudLogIn, "error" and stack-trace text
 * fail, and setteiWrite succeeds without parsing. Any other reply is parsed as XML. Data nodes
 * fill ModeSettei, myHash or ListAuthorityErr, depending on the mode, and a coded error node sets
 * a flag on dataManager_ and returns false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using JalvaTia.VelsaLia;
using JalvaTia.MahoujinCipher;

namespace JalvaTia.Lambda.MyNumberAPI
{
    /// <summary>
    /// マイナンバークラウド送信
    /// </summary>
    public class MyNumberDataSend
    {
        /// <summary>
        /// マイナンバークラウド送信処理を行います
        /// </summary>
        /// <param name="dataManager_"></param>
        /// <param name="formMainBase_"></param>
        /// <param name="messageManager_"></param>
        /// <returns>false:送信失敗</returns>
        public bool Main(DataManager dataManager_, FormMainBase formMainBase_, MessageManager messageManager_
            , modeType mode_, string id_ = "", string tyohyoN_ = "", bool[] rangeItems_ = null, int idx_ = -1, string[] rangeItemsTeisei_ = null) 
        {
            try
            {
                // Returns false only when MakeXMLDataSub returns true and ListBirthErr has
                // entries. If MakeXMLDataSub returns false, the send still goes ahead.
                if (formMainBase_.MakeXMLDataSub(mode_, id_, tyohyoN_, rangeItems_, idx_, rangeItemsTeisei_)
                    && dataManager_.ListBirthErr.Count > 0)
                {
                    return false;
                }

                // A print download with no entries in LinkD.mynumberT.mynumber has nothing to
                // fetch, so it succeeds without contacting the site.
                if (mode_ == modeType.download
                    && formMainBase_.MenuType == menuType.PRINT
                    && dataManager_.LinkD.mynumberT.mynumber.Count == 0)
                {
                    return true;
                }

                #region 会員サイトとの通信

                // The worker lambda captures res, so the value written on the worker thread is
                // read here once ShowDialog returns.
                string res = "";

                if (formMainBase_.MenuType == menuType.PRINT && mode_ == modeType.download)
                {
                    using (DialogProgressMynumberCloud _dialog = new DialogProgressMynumberCloud())
                    {
                        _dialog.Icon = formMainBase_.Icon;
                        _dialog.Text = string.Format("会員サイトからマイナンバーを取得しています");

                        // The lambda ignores its argument and uses _dialog directly. DialogResult
                        // = OK is its last step: it ends the dialog's wait loop, and by then res
                        // already holds the reply.
                        _dialog.Worker = (e) =>
                        {
                            _dialog.SetFileName(string.Format("帳票名：{0}\r\n\r\nマイナンバー取得中・・・", tyohyoN_));
                            res = formMainBase_.myNumberL.DataSend(formMainBase_.MakeXMLData(mode_, modeSetteiWrite.Cloud));
                            _dialog.DialogResult = DialogResult.OK;
                        };

                        _dialog.ShowDialog();
                    }
                }
                else
                {
                    res = formMainBase_.myNumberL.DataSend(formMainBase_.MakeXMLData(mode_, modeSetteiWrite.Cloud));
                }

                if (res == "LOGIN")
                {
                    // Hands the whole result over to CloudLogIn with the same arguments, except
                    // rangeItemsTeisei_.
                    return formMainBase_.CloudLogIn(mode_, id_, tyohyoN_, rangeItems_, idx_);
                }
                else if (res == "error")
                {
                    return false;
                }
                else if (mode_ == modeType.setteiWrite)
                {
                    // For setteiWrite, any reply other than "LOGIN" or "error" counts as success,
                    // and the body is not parsed.
                    return true;
                }
                else if (res.IndexOf("Stack Trace") >= 0)
                {
                    // Normalizes line endings in three passes. For example, "a\nb\r\nc" becomes
                    // "a\nb\rc", then "a\nb\nc", then "a\r\nb\r\nc". Mixed "\r", "\n" and "\r\n"
                    // all end up as "\r\n".
                    formMainBase_.DataSendOtherErr = res.Replace("\r\n", "\r").Replace("\r", "\n").Replace("\n", "\r\n");
                    return false;
                }

                #endregion

                #region 会員サイトから受け取った結果の解析

                try
                {
                    XmlDocument doc = new XmlDocument();
                    // With no resolver, XmlDocument does not fetch external DTDs or entities named
                    // in the reply.
                    doc.XmlResolver = null;

                    doc.LoadXml(res);
                    XmlElement doc_1 = doc.DocumentElement;

                    // True when the root has an error child anywhere. It is computed before the
                    // loop, so it also affects data nodes that come before that error node.
                    bool isError = doc_1.SelectSingleNode("error") != null;

                    // Children are walked in document order. An error node whose code returns ends
                    // the method, so data nodes after it are never read.
                    foreach (XmlNode node_1 in doc_1.ChildNodes)
                    {
                        if (node_1.Name == "data")
                        {
                            // In setteiRead mode, the first data node decides the result: it is
                            // skipped when isError is set, or else ModeSettei gets the
                            // lambda_islocal text ("" if it is absent) and the method returns true
                            // at once.
                            if (mode_ == modeType.setteiRead)
                            {
                                XmlNode node_2 = node_1.SelectSingleNode("dataTable");

                                if (isError)
                                {
                                    continue;
                                }

                                dataManager_.ModeSettei = node_2.SelectSingleNode("lambda_islocal") != null && node_2["lambda_islocal"].FirstChild != null
                                    ? node_2["lambda_islocal"].FirstChild.Value : "";

                                return true;
                            }

                            // Each child of mynumberTable is one record. How it is stored depends
                            // on mode_, and modes other than upload and download ignore the
                            // records.
                            foreach (XmlNode node_2 in node_1.SelectSingleNode("mynumberTable"))
                            {
                                switch (mode_)
                                {
                                    case modeType.upload:
                                        // Upload keys myHash by mynumber_id, with the value
                                        // {mynumber_id_cloud, ""}. An existing key keeps its first
                                        // value.
                                        string nlId = node_2["mynumber_id"].FirstChild != null ? node_2["mynumber_id"].FirstChild.Value : "";
                                        string nl = node_2["mynumber_id_cloud"].FirstChild != null ? node_2["mynumber_id_cloud"].FirstChild.Value : "";
                                        string name = node_2.SelectSingleNode("name") != null && node_2["name"].FirstChild != null ? node_2["name"].FirstChild.Value : "";
                                        //ID権限エラーの場合
                                        if (node_2.SelectSingleNode("error") != null)
                                        {
                                            dataManager_.ListAuthorityErr.Add(new string[] { name, nl });
                                        }

                                        // When the reply has an error node, no mapping is stored,
                                        // but authority errors are still recorded above.
                                        if (!isError && dataManager_.myHash.ContainsKey(nlId) == false)
                                        {
                                            dataManager_.myHash.Add(nlId, new string[] { nl, "" });
                                        }
                                        break;
                                    case modeType.download:
                                        // Download keys myHash by mynumber_id_cloud, with a
                                        // three-element value {mynumber, deletedate, name}, unlike
                                        // the two elements stored on upload.
                                        nl = node_2["mynumber_id_cloud"].FirstChild != null ? node_2["mynumber_id_cloud"].FirstChild.Value : "";
                                        string mn = node_2["mynumber"].FirstChild != null ? node_2["mynumber"].FirstChild.Value : "";
                                        string dd = node_2["deletedate"].FirstChild != null ? node_2["deletedate"].FirstChild.Value : "";
                                        name = node_2["name"].FirstChild != null ? node_2["name"].FirstChild.Value : "";
                                        //ID権限エラーの場合
                                        if (node_2.SelectSingleNode("error") != null)
                                        {
                                            if (formMainBase_.MenuType == menuType.PRINT)
                                            {
                                                // In print mode, authority-error rows carry tyohyoN_
                                                // as a first column, and the id is also passed to
                                                // RemoveListNotExistMynumber.
                                                dataManager_.ListAuthorityErr.Add(new string[] { tyohyoN_, name, nl });
                                                formMainBase_.RemoveListNotExistMynumber(nl);
                                            }
                                            else
                                            {
                                                dataManager_.ListAuthorityErr.Add(new string[] { name, nl });
                                            }
                                        }
                                        else
                                        {
                                            if (formMainBase_.MenuType == menuType.PRINT)
                                            {
                                                if (dataManager_.myHash.ContainsKey(nl) == false)
                                                {
                                                    dataManager_.myHash.Add(nl, new string[] { mn, dd, name });
                                                }

                                                // In print mode, RemoveListNotExistMynumber is
                                                // called only when a non-empty number came back,
                                                // even if myHash already held the key.
                                                if (mn != "")
                                                {
                                                    formMainBase_.RemoveListNotExistMynumber(nl);
                                                }
                                            }
                                            else
                                            {
                                                if (dataManager_.myHash.ContainsKey(nl) == false)
                                                {
                                                    dataManager_.myHash.Add(nl, new string[] { mn, dd, name });
                                                }
                                            }
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        else if (node_1.Name == "error")
                        {
                            // An error node with no code text is ignored, and the loop moves on to
                            // the next child.
                            if (node_1.SelectSingleNode("code") != null && node_1["code"].FirstChild != null)
                            {
                                switch (node_1["code"].FirstChild.Value)
                                {
                                    // Code "4" sets no flag and lets the loop continue, so a later
                                    // node can still decide the result.
                                    case "4":
                                        break;
                                    case "1":
                                        dataManager_.LinkD.IsEditAuthority = "false";
                                        return false;
                                    case "2":
                                        dataManager_.LinkD.IsAccessAuthority = "false";
                                        return false;
                                    case "3":
                                        // Code "3" counts as success only for setteiRead under
                                        // MPASSI. Otherwise it clears IsExistCloudData and fails.
                                        if (mode_ == modeType.setteiRead && formMainBase_.MenuType == menuType.MPASSI)
                                        {
                                            return true;
                                        }
                                        else
                                        {
                                            dataManager_.IsExistCloudData = false;
                                            return false;
                                        }

                                    case "5": //ワンタイムパスワードのグループがひもづいていない
                                        dataManager_.LinkD.IsGroupAuthority = false;
                                        return false;

                                    case "6":
                                        dataManager_.IsOverUploadData = true;
                                        return false;
                                    default:
                                        // Joins message and message_detail with a blank line.
                                        // Either may be empty: message "A" with no detail gives
                                        // "A\r\n\r\n".
                                        string msg = (node_1.SelectSingleNode("message") != null && node_1["message"].FirstChild != null ? node_1["message"].FirstChild.Value : "")
                                            + "\r\n\r\n" + (node_1.SelectSingleNode("message_detail") != null && node_1["message_detail"].FirstChild != null ? node_1["message_detail"].FirstChild.Value : "");
                                        formMainBase_.DataSendOtherErr = msg;
                                        return false;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                #endregion

                // Reached when no data node returned early and no error code returned false,
                // including when the root has no children.
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

    }
}
