/*
 * Moves per-ID my-number data between the form's _dataManager, an encrypted local file held in
 * CipherD, and the member site, which is reached through LinkD and a MyNumberLink instance created
 * on first use. Menu handlers show dialogs, run PreProcessMynumberLink and check the data
 * directory, then call MyNumberLink. MyNumberLink either logs in through CloudLogIn or, when
 * already logged in, calls MyNumberDataSend and then ErrCheckMyNumberDataSend. Before each
 * exchange MyNumberLink resets the authority and existence flags; the login or send fills them in,
 * and the check shows messages for them and clears LinkD. The recovery paths (ResetDataID,
 * CloudPasswordForget, MyNumberDataSaveNotExistMyNumber) either reset the data ID or save both the
 * local file and the main data with X_Cloud set to 0. Several virtual hooks are empty here and do
 * the product-specific work when overridden.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda.MyNumberAPI;
using JalvaTia.MyNumberAPI;
using JalvaTia.MahoujinCipher;
using System.Collections;
using System.Security;
using JalvaTia.MahoujinLog;
using JalvaTia.FendevioLog;

namespace JalvaTia.Lambda
{
    public partial class FormMainBase
    {
        // データリセット
        public void ResetLinkMynumberData()
        {
            // An empty FilePath means no local file is loaded, so the path is rebuilt from the
            // data directory, X_DataID and the product's extension. This must happen before
            // X_DataID is cleared below, or the logged path would lose its ID.
            string sDataFilePath = _dataManager.CipherD.FilePath;
            if (sDataFilePath == "")
            {
                // データフォルダーを取得
                MynumberConfigManager mConfig = MynumberConfigManager.GetInstance();
                mConfig.Load();
                sDataFilePath = Path.Combine(mConfig.Setting.DataDirectory
                    , string.Format("{0}{1}", _dataManager["X_DataID"].S
                        , _dataManager.CipherD.GetFileExtension(_dataManager.Product)));
            }
            // Clearing X_DataID and setting X_Cloud to "0" (through SS) detaches the main data
            // from its cloud ID.
            _dataManager["X_DataID"].SS = "";
            _dataManager["X_Cloud"].SS = "0";
            // Events are switched off while SetMyNumberKey rewrites values and switched back on
            // afterwards, so the key changes do not raise data events.
            _dataManager.InvokeEvent = false;
            SetMyNumberKey(true, true);
            _dataManager.InvokeEvent = true;
            CalculatePreSave();
            // The local file state is dropped only after CalculatePreSave has run, and then the
            // menu and its enabled states are rebuilt for the detached data.
            _dataManager.CipherD.Clear();
            SetMenuList("MYNUM", "マイナンバー");
            MenuEnableSet();
            // 操作ログを記録
            Complete_PasswordLog(FendevioMyNumberLogType.DataReset, sDataFilePath);

        }


        // Menu: FormMain.OnReWrite_Mynumber
        public void ReMyNumberUpload(JalvaTia.MahoujinCipher.ForgetPasswordType type_)
        {
            // EXCLOUD skips the menu dialog entirely and asks a single yes/no question (M227). The
            // log is written only when ResetDataID reports success.
            if (type_ == JalvaTia.MahoujinCipher.ForgetPasswordType.EXCLOUD)
            {
                // クラウドにデータがない
                if (messageManagerLambda.MessageShow("M227").Equals("M01Yes"))
                {
                    string sLog = string.Empty;
                    // sLog is filled by ResetDataID through ref and becomes the text written to
                    // the operation log.
                    if (ResetDataID(ref sLog, type_))
                    {
                        // 操作ログを記録
                        Complete_PasswordLog(FendevioMyNumberLogType.DataReset, sLog);
                    }
                }

                return;
            }

            // The LOSS menu dialog lets the user choose between re-registering the ID (IsReregist)
            // and uploading the data again.
            using (DialogMyNumberMenu _dialog = new DialogMyNumberMenu(_dataManager, menuType.LOSS))
            {

                _dialog.Icon = this.Icon;

                if (_dialog.ShowDialog() != DialogResult.OK)
                {
                    // For RELEASED, cancelling drops the member-site link state. Other types keep
                    // it.
                    if (type_ == JalvaTia.MahoujinCipher.ForgetPasswordType.RELEASED)
                    {
                        _dataManager.LinkD.Clear();
                    }
                    return;
                }
                if (_dialog.IsReregist)
                {
                    // Two confirmations are needed: M200 must return M149Reregist and M201 must
                    // return M01Yes. Short-circuiting means M201 is shown only if the first answer
                    // passes. A refusal at either one clears LinkD only for RELEASED.
                    if (!messageManagerLambda.MessageShow("M200").Equals("M149Reregist") || !messageManagerLambda.MessageShow("M201").Equals("M01Yes"))
                    {
                        if (type_ == JalvaTia.MahoujinCipher.ForgetPasswordType.RELEASED)
                        {
                            _dataManager.LinkD.Clear();
                        }
                    }
                    else
                    {
                        string sLog = string.Empty;
                        if (ResetDataID(ref sLog, type_))
                        {
                            // 操作ログを記録
                            Complete_PasswordLog(FendevioMyNumberLogType.IDDataReset, sLog);
                        }
                    }
                }
                else
                {
                    // 会員サイト向け事前処理
                    if (!PreProcessMynumberLink())
                    {
                        // A failed pre-process clears LinkD whatever type_ is, unlike the cancel
                        // paths.
                        _dataManager.LinkD.Clear();
                        return;
                    }
                    // 動作モードの確認


                    using (DialogMyNumberUploadStart _dialog2 = new DialogMyNumberUploadStart(_dataManager, menuType.MNUMIN, modeType.upload, true))
                    {

                        _dialog2.Icon = this.Icon;

                        // Cancelling the upload start dialog follows the same RELEASED-only
                        // clearing rule as the menu dialog.
                        if (_dialog2.ShowDialog() != DialogResult.OK)
                        {
                            if (type_ == JalvaTia.MahoujinCipher.ForgetPasswordType.RELEASED)
                            {
                                _dataManager.LinkD.Clear();
                            }
                            return;
                        }
                    }
                    // ｘｘｘの個人データファイルが保存されているフォルダーの確認
                    MynumberConfigManager mConfig = MynumberConfigManager.GetInstance();
                    mConfig.Load();
                    if (!CheckMynumberWorkDirectory(
                                    mConfig.Setting.DataDirectory, WorkDirectoryType.ForgetPassword,
                                    messageManagerLambda))
                    {
                        // If the directory check fails, the CipherD state is dropped as well, so
                        // no partially prepared file state is left behind.
                        _dataManager.CipherD.Clear();
                        return;
                    }
                    // ｘｘｘの個人データファイルが使われていないか
                    string myNumberPath = GetMyNumberFilePath(mConfig);

                    // The upload is refused when the file exists and is in use, so a file merely
                    // present is overwritten by the New call below.
                    if (myNumberPath != "" && _dataManager.CipherD.IsInUse)
                    {
                        messageManagerLambda.MessageShow("M213", myNumberPath);
                        _dataManager.CipherD.Clear();
                        return;
                    }
                    // ｘｘｘ情報の一時ファイルの作成
                    try
                    {
                        // New starts a fresh CipherD for the current product and data ID, and the
                        // number and name are then copied into it from the main data.
                        // Non-LambdaException errors are wrapped so that ExceptionProcAtSave
                        // always receives a LambdaException.
                        _dataManager.CipherD.New(_dataManager.Product, _dataManager["X_DataID"].S);
                        _dataManager.CipherD["X_Number"].S = _dataManager["X_Number"].S;
                        _dataManager.CipherD["X_NOZEISHANM"].S = _dataManager[LambdaMainProperty.NameField].S;

                    }
                    catch (LambdaException ex)
                    {
                        ExceptionProcAtSave(ex);
                        return;
                    }
                    catch (Exception ex)
                    {
                        ExceptionProcAtSave(new LambdaException("", ex));
                        return;
                    }
                    // _menuType is read by CloudLogIn and ErrCheckMyNumberDataSend. With MNUMIN,
                    // an upload is accepted when the site reports no data yet (IsAccessAuthority
                    // "") and either X_DataID is empty or the local file's X_Cloud is 0.
                    _menuType = JalvaTia.Lambda.menuType.MNUMIN;
                    // 会員サイトにログイン
                    if (!MyNumberLink(JalvaTia.Lambda.modeType.login))
                    {
                        return;
                    }
                    // データの登録
                    if (MyNumberLink(JalvaTia.Lambda.modeType.upload))
                    {
                        // After a successful upload the menu type switches to MNUMSE before the
                        // returned data is saved.
                        _menuType = JalvaTia.Lambda.menuType.MNUMSE;
                        // 戻りデータの保存
                        if (MyNumberReturnDataSave(JalvaTia.Lambda.modeType.upload))
                        {
                            // 会員サイトへのデータの登録を終了しました
                            using (DialogMyNumberUploadEnd _dialog2 = new DialogMyNumberUploadEnd(_dataManager, menuType.MNUMIN, modeType.upload, "K01"))
                            {
                                _dialog2.Icon = this.Icon;
                                if (_dialog2.ShowDialog() == DialogResult.OK)
                                {
                                    // Confirming the end dialog opens the member-site input page
                                    // for the current data ID.
                                    myNumberL.MyNumberInputWebPageShow(_dataManager["X_DataID"].S);
                                }

                            }


                        }
                    }
                }
            }
        }


        // Menu: FormMain.OnMyNumber_Input_First
        protected bool MyNumberInputFirst()
        {
            // Read-only data cannot be imported into, so M194 is shown and nothing else runs.
            if (_dataManager.IsReadOnly)
            {
                messageManagerLambda.MessageShow("M194");
                return false;
            }
            // 会員サイト向け事前処理
            if (!PreProcessMynumberLink())
            {
                return false;
            }
            // マイナンバー取込確認
            using (DialogMyNumberMenu dialog = new DialogMyNumberMenu(_dataManager, menuType.MNUMIN))
            {

                dialog.IsFirst = true;
                dialog.Icon = this.Icon;

                // Only an OK result saves the main data. A save failure goes through
                // ExceptionProcAtSave and returns false, and so does cancelling.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        _dataManager.Save(null);
                    }
                    catch (LambdaException ex)
                    {
                        ExceptionProcAtSave(ex);
                        return false;
                    }
                    catch (Exception ex)
                    {
                        ExceptionProcAtSave(new LambdaException("", ex));
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        // Menu: FormMain.OnMyNumber_Input_Cloud
        protected void MyNumberInputCloud()
        {
            // All work is done by the MyNumberInputCloud logic class, which receives the data
            // manager, this form and the message manager.
            JalvaTia.Lambda.MyNumberAPI.MyNumberInputCloud BLogic = new JalvaTia.Lambda.MyNumberAPI.MyNumberInputCloud();
            BLogic.Main(_dataManager, this, messageManagerLambda);
        }




        // Menu: FormMain.OnMyNumber_DestinationChange()
        protected void MyNumberDestinationChange()
        {
            {
                // Same delegation pattern as MyNumberInputCloud, using the destination-change
                // logic class.
                JalvaTia.Lambda.MyNumberAPI.MyNumberDestinationChange BLogic = new JalvaTia.Lambda.MyNumberAPI.MyNumberDestinationChange();
                BLogic.Main(_dataManager, this, messageManagerLambda);
            }
        }

        /// <summary>
        /// The base version always returns false. Derived forms override it to supply the real
        /// check.
        /// </summary>
        public virtual bool CheckNewMyNumberId()
        {
            //関数がオーバーライドで必要
            return false;
        }
        /// <summary>
        /// The base version always returns false and builds nothing. Derived forms override it.
        /// </summary>
        public virtual bool MakeXMLDataSub(modeType mode_, string id_ = "", string tyohyoN_ = "", bool[] rangeItems_ = null, int idx_ = -1, string[] rangeItemsTeisei_ = null)
        {
            return false;
        }
        /// <summary>
        /// Builds the request string in two layers. The inner dataTable document carries data_id,
        /// customer_id, product_id, version and name. lambda_islocal is added only for setteiWrite
        /// and holds the integer value of modeSettei_. The outer document has an XML declaration
        /// and the shape root/mode/data.
        /// </summary>
        public string MakeXMLData(modeType mode_, modeSetteiWrite modeSettei_=modeSetteiWrite.Cloud)
        {
            // XML文字列の作成
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement root = xmlDoc.CreateElement("dataTable");
            xmlDoc.AppendChild(root);
            XmlElement item = xmlDoc.CreateElement("data_id");
            item.InnerText = _dataManager["X_DataID"].S;
            root.AppendChild(item);
            item = xmlDoc.CreateElement("customer_id");
            item.InnerText = _dataManager.LinkD.CustomerID;
            root.AppendChild(item);

            item = xmlDoc.CreateElement("product_id");
            item.InnerText = _dataManager.ProductID;
            root.AppendChild(item);

            item = xmlDoc.CreateElement("version");
            item.InnerText = _dataManager["X_Version"].S;
            root.AppendChild(item);
            item = xmlDoc.CreateElement("name");
            item.InnerText = _dataManager[LambdaMainProperty.NameField].S;
            root.AppendChild(item);
            // Other modes never get lambda_islocal, so the receiver sees that element only in
            // settings writes.
            if (mode_ == modeType.setteiWrite)
            {
                item = xmlDoc.CreateElement("lambda_islocal");
                item.InnerText = ((int)modeSettei_).ToString();

                root.AppendChild(item);
            }


            // The two my-number tables are added as XML strings, so their text must be well
            // formed. Otherwise the InnerXml assignment below throws XmlException.
            string sMynumber = _dataManager.LinkD.mynumberT.GetXml();
            string sMynumberCorrect = _dataManager.LinkD.mynumberCorrectT.GetXml();
            XmlDocument xmlDoc2 = new XmlDocument();
            // The declaration is written as UTF-8 with standalone yes. It is text inside the
            // returned .NET string, and the string itself is not encoded.
            XmlDeclaration xmlDec = xmlDoc2.CreateXmlDeclaration("1.0", "UTF-8", "yes");
            xmlDoc2.AppendChild(xmlDec);
            root = xmlDoc2.CreateElement("root");
            xmlDoc2.AppendChild(root);
            item = xmlDoc2.CreateElement("mode");
            root.AppendChild(item);
            XmlNode node = xmlDoc2.CreateNode(XmlNodeType.Text, "", "");
            // mode holds the enum's integer value as text, for example "2" if mode_ has the value
            // 2.
            node.Value = ((int)mode_).ToString();
            item.AppendChild(node);
            item = xmlDoc2.CreateElement("data");
            root.AppendChild(item);
            // InnerXml parses the concatenation of dataTable and the two table fragments as
            // sibling children of data. xmlDoc has no declaration node, so its OuterXml can be
            // embedded here.
            item.InnerXml = xmlDoc.OuterXml + sMynumber + sMynumberCorrect;
            return xmlDoc2.OuterXml;
        }

        // データ送受信を行った後のエラーチェック
        bool ErrCheckMyNumberDataSend(modeType mode_, bool result_)
        {
            // 編集権限が無い場合のエラー
            if (_dataManager.LinkD.IsLogin && _dataManager.LinkD.IsEditAuthority == "false" && _menuType != menuType.PRINT)
            {
                // Each check below is tested on its own, so one call can show several messages and
                // clear LinkD more than once. The PRINT menu suppresses the first five checks.
                // IsEditAuthority and IsAccessAuthority are strings, and MyNumberLink resets them
                // to "" before each exchange.
                messageManagerLambda.MessageShow("M189");
                _dataManager.LinkD.Clear();
            }
            // アクセス権限が無い場合のエラー
            if (_dataManager.LinkD.IsLogin && _dataManager.LinkD.IsAccessAuthority == "false" && _menuType != menuType.PRINT)
            {
                messageManagerLambda.MessageShow("M196");
                _dataManager.LinkD.Clear();
            }
            // データが存在しない場合のエラー
            if (_dataManager.LinkD.IsLogin && _dataManager.IsExistCloudData == false && _menuType != menuType.PRINT)
            {
                messageManagerLambda.MessageShow("M216");
                _dataManager.LinkD.Clear();
            }
            // グループ権限が無い場合のエラー
            if (!_dataManager.LinkD.IsGroupAuthority && _menuType != menuType.PRINT)
            {
                // Unlike the checks above, this one does not require IsLogin. CloudLogIn presets
                // IsGroupAuthority to true, so only the site exchange can make it false.
                messageManagerLambda.MessageShow("M205");
                _dataManager.LinkD.Clear();
            }
            // ダウンロードしたデータのバージョンが上がっている
            if (_dataManager.IsOverUploadData && _menuType != menuType.PRINT)
            {
                messageManagerLambda.MessageShow("M206");
                _dataManager.LinkD.Clear();
            }
            if (_dataManager.ListBirthErr.Count > 0)
            {
                // Birth-date errors are shown even for PRINT, and they do not change the returned
                // result.
                using (DialogMyNumberErr _dialog = new DialogMyNumberErr(_dataManager, authorityType.birth))
                {
                    _dialog.MessageMan = messageManagerLambda;
                    _dialog.ShowDialog();
                }
            }
            if (_dataManager.ListAuthorityErr.Count > 0 && _menuType != menuType.PRINT)
            {
                // Upload errors use the upload dialog type. Every other mode, for example
                // setteiRead, uses download.
                authorityType type = (mode_ == modeType.upload) ? authorityType.upload : authorityType.download;


                using (DialogMyNumberErr _dialog = new DialogMyNumberErr(_dataManager, type))
                {
                    _dialog.MessageMan = messageManagerLambda;
                    _dialog.ShowDialog();
                }

                // Authority errors force false whatever result_ was, and the other-error message
                // below is skipped.
                return false;
            }
            // その他

            if (dataSendOtherErr.Length > 0)
            {
                // Text containing "Stack Trace" is shown with M188 and any other text with M204.
                // In both cases result_ is returned unchanged.
                if (dataSendOtherErr.IndexOf("Stack Trace") >= 0)
                {
                    messageManagerLambda.MessageShow("M188", dataSendOtherErr);
                }
                else
                {
                    messageManagerLambda.MessageShow("M204", dataSendOtherErr);
                }
            }
            return result_;
        }

        /// <summary>
        /// Public access to dataSendOtherErr, which MyNumberLink empties before each exchange and
        /// ErrCheckMyNumberDataSend reports afterwards.
        /// </summary>
        public string DataSendOtherErr
        {
            get { return dataSendOtherErr; }
            set { dataSendOtherErr = value; }
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="mode_"></param>
        /// <param name="id_">帳票_印刷</param>
        /// <param name="tyohyoN_"></param>
        /// <param name="rangeItems_"></param>
        /// <param name="idx_"></param>
        /// <param name="rangeItemsTeisei_"></param>
        /// <returns></returns>
        public bool MyNumberLink(modeType mode_, string id_ = "", string tyohyoN_ = "",
                bool[] rangeItems_ = null, int idx_ = -1, string[] rangeItemsTeisei_ = null)
        {
            // マイナンバー処理クラスを作成
            if (myNumberL == null)
            {
                // The link object is created once and reused. Its two event handlers are attached
                // only here, so later calls do not subscribe them again. It is bound to the LinkD
                // present at that moment.
                myNumberL = new JalvaTia.MyNumberAPI.MyNumberLink(_dataManager.LinkD, Icon);
                myNumberL.CloudPasswordForger += new JalvaTia.MyNumberAPI.MyNumberLink.InvokeCloudPasswordForget(CloudPasswordForget);
                myNumberL.onEvent_PasswordLog += Complete_PasswordLog_Cloud;
            }
            // テストモードのサーバー名を設定
            if (configManager.Setting.IsDebugMode)
            {
                // In debug mode the configured CloudURL is set as the test server before every
                // exchange.
                myNumberL.TestServerName =
                    configManager.Setting.CloudURL;
            }

            // クラウド上にデータがあるかどうか
            _dataManager.LinkD.IsAccessAuthority = "";
            // These flags are reset before every exchange so that results from a previous call
            // cannot trigger messages in ErrCheckMyNumberDataSend. For IsAccessAuthority, "" is
            // the value CloudLogIn treats as no cloud data.
            _dataManager.LinkD.IsEditAuthority = "";
            _dataManager.IsExistCloudData = true;

            _dataManager.IsOverUploadData = false;
            dataSendOtherErr = "";
            bool result = false;
            if (_dataManager.LinkD.IsLogin)
            {
                if (mode_ == modeType.login)
                {
                    // Even when already logged in, a login request goes through CloudLogIn again,
                    // and its authority checks run without ErrCheckMyNumberDataSend.
                    return CloudLogIn(mode_, "", "", null, -1, null);
                }
                // Settings reads and the PRINT menu send directly without a progress dialog,
                // forwarding every argument. Exceptions become an M00 message and a false result,
                // and XmlException gets its own fixed text.
                if (mode_ == modeType.setteiRead || _menuType == menuType.PRINT)
                {
                    // 動作モードの引き渡し
                    _dataManager.ModeSettei = "";
                    try
                    {
                        result = MyNumberDataSend(mode_, id_, tyohyoN_, rangeItems_, idx_, rangeItemsTeisei_);
                    }
                    catch (XmlException ex)
                    {
                        messageManagerLambda.MessageShow("M00", "会員サイトから予期しない値を含むデータを受信しました",
                            new LambdaException("", ex).GetExceptionDetailString());
                        result = false;
                    }
                    catch (Exception ex)
                    {
                        messageManagerLambda.MessageShow("M00", ex.Message,
                            new LambdaException("", ex).GetExceptionDetailString());
                        result = false;
                    }
                    result = ErrCheckMyNumberDataSend(mode_, result);
                    return result;
                }
                // Other modes run the send as the progress dialog's Worker. Only mode_ is
                // forwarded, and the rest use their defaults. Exceptions are stored in
                // Threadexception and reported after ShowDialog returns. The local result is
                // assigned inside the delegate and read afterwards.
                using (DialogProgressMynumberCloud _dialog = new DialogProgressMynumberCloud())
                {
                    _dialog.Icon = this.Icon;
                    _dialog.Text = "会員サイトとデータの送受信を行っています";
                    _dialog.Worker = delegate (Object e)
                    { // ポップアップ処理
                        try
                        {
                            _dialog.SetFileName("データ送受信中・・・");
                            result = MyNumberDataSend(mode_, "", "", null, -1, null);
                            // Setting DialogResult to OK is how a successful Worker ends the
                            // dialog. On an exception it is not set.
                            _dialog.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        catch (XmlException ex)
                        {
                            _dialog.Threadexception = new LambdaException("会員サイトから予期しない値を含むデータを受信しました", ex);
                        }
                        catch (Exception ex)
                        {
                            _dialog.Threadexception = new LambdaException(ex.Message, ex);
                        }
                    };
                    _dialog.ShowDialog();
                    // A stored exception is shown and forces false. ErrCheckMyNumberDataSend still
                    // runs below.
                    if (_dialog.Threadexception != null)
                    {
                        messageManagerLambda.MessageShow("M00", _dialog.Threadexception.Message,
                            _dialog.Threadexception.GetExceptionDetailString());
                        result = false;
                    }
                }
                result = ErrCheckMyNumberDataSend(mode_, result);
                return result;
            }
            else
            {
                // When not logged in, every mode goes through CloudLogIn, which logs in and then
                // sends unless mode_ is login.
                return CloudLogIn(mode_, "", "", null, -1, null);
            }
        }

        public bool CloudLogIn(modeType mode_, string id_ = "", string tyohyoN_ = "",
                bool[] rangeItems_ = null, int idx_ = -1, string[] rangeItemsTeisei_ = null)
        {

            // 会員サイトにログインする
            _dataManager.LinkD.DataID = _dataManager["X_DataID"].S;
            // Group authority is preset to true so that only the login can make it false.
            // IsMenuSignIn is true only for the MPASSI menu. myNumberL is created only in
            // MyNumberLink, so that method must have run before this one.
            _dataManager.LinkD.IsGroupAuthority = true;
            _dataManager.LinkD.IsMenuSignIn = _menuType == menuType.MPASSI;

            _dataManager.LinkD.CustomerIDLambda = _dataManager["CloudCustomerID"].S;

            _dataManager.LinkD.IsUseProxyServer = configManager.Setting.IsUseProxyServer;
            // A failed login returns false at the end without a message from this method.
            if (myNumberL.Login())
            {
                // Edit authority is checked before access authority. "false" clears LinkD and
                // fails, with M189 suppressed for PRINT.
                if (_dataManager.LinkD.IsEditAuthority == "false")
                {
                    if (_menuType != menuType.PRINT)
                    {
                        messageManagerLambda.MessageShow("M189");
                    }
                    _dataManager.LinkD.Clear();
                    return false;
                }
                // IsAccessAuthority is a string. "true" means the data exists, "false" means
                // access is denied, "" means no data is stored, and any other value is treated as
                // normal.
                switch (_dataManager.LinkD.IsAccessAuthority)
                {
                    case "true":
                        // 正常
                        _dataManager.IsExistCloudData = true;
                        break;
                    case "false":
                        // 認証失敗
                        if (_menuType != menuType.PRINT)
                        {
                            messageManagerLambda.MessageShow("M196");
                        }
                        _dataManager.LinkD.Clear();
                        return false;
                    case "":
                        // データ未存在
                        // データ未存在でもよし
                        if (mode_ == modeType.upload
                            && (_menuType == menuType.MNUMIN && _dataManager["X_DataID"].S == ""
                                || _menuType == menuType.MNUMIN && _dataManager["X_DataID"].S != "" && _dataManager.CipherD["X_Cloud"].I == 0
                                || _menuType == menuType.MPASSI
                                || _menuType == menuType.MNUMSE))
                        {
                            // このタイミングであるのでは処理不要
                        }
                        else if (mode_ != modeType.login)
                        {
                            if (_menuType != menuType.PRINT)
                            {
                                // M216 and clearing LinkD are skipped for PRINT and for a settings
                                // read under MPASSI. IsExistCloudData becomes false in every case
                                // that reaches here.
                                if (!(mode_ == modeType.setteiRead && _menuType == menuType.MPASSI))
                                {
                                    messageManagerLambda.MessageShow("M216");
                                    _dataManager.LinkD.Clear();
                                }
                            }
                            _dataManager.IsExistCloudData = false;
                            return false;
                        }
                        break;
                    default:
                        // 正常
                        break;
                }
                // A group authority revoked by the login is rejected even for PRINT, showing M205.
                if (!_dataManager.LinkD.IsGroupAuthority)
                {
                    messageManagerLambda.MessageShow("M205");
                    _dataManager.LinkD.Clear();
                    return false;
                }
                // If the main data has no customer ID yet, it takes the one the site returned,
                // written through SS.
                if (_dataManager["CloudCustomerID"].S == "")
                {
                    // ｘｘｘにＩＤが無い場合（データ登録済みの物件客担用等
                    _dataManager["CloudCustomerID"].SS = _dataManager.LinkD.CustomerID;
                }
                if (mode_ == modeType.login)
                {
                    // ログインのチェックのみ
                    return true;
                }
                // Any exception from the send propagates to the caller.
                return MyNumberDataSend(mode_, id_, tyohyoN_, rangeItems_, idx_, rangeItemsTeisei_);
            }
            return false;
        }

        /// <summary>
        /// クローンIDが一致するリストの除去
        /// </summary>
        public void RemoveListNotExistMynumber(string cloudId_)
        {
            // Matches are collected first and removed afterwards, because removing items from the
            // list while enumerating it with foreach would throw. Entries match when element 2
            // equals cloudId_.
            List<string[]> list = new List<string[]>();
            foreach (string[] items in _dataManager.ListNotExistMynumber)
            {
                if (items[2].ToString() == cloudId_) list.Add(items);
            }
            foreach (string[] items in list)
            {
                _dataManager.ListNotExistMynumber.Remove(items);
            }
        }

        // 会員サイトにデータを送受信する
        public bool MyNumberDataSend(modeType mode_, string id_ = "", string tyohyoN_ = "",
                bool[] rangeItems_ = null, int idx_ = -1, string[] rangeItemsTeisei_ = null)
        {
            {
                // All the sending work is done by the MyNumberDataSend logic class. Exceptions are
                // not handled here and propagate to MyNumberLink's catch blocks or CloudLogIn's
                // caller.
                JalvaTia.Lambda.MyNumberAPI.MyNumberDataSend BLogic = new JalvaTia.Lambda.MyNumberAPI.MyNumberDataSend();
                bool result = false;
                try
                {
                    result = BLogic.Main(
                                 _dataManager,
                                 this,
                                 messageManagerLambda,
                                 mode_, id_, tyohyoN_, rangeItems_, idx_, rangeItemsTeisei_);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                return result;
            }
        }

        public bool MyNumberReturnDataSave(modeType mode_)
        {
            {
                // Saving the returned data is likewise done by a logic class, and its result is
                // passed back unchanged.
                JalvaTia.Lambda.MyNumberAPI.MyNumberReturnDataSave BLogic = new JalvaTia.Lambda.MyNumberAPI.MyNumberReturnDataSave();
                return BLogic.Main(
                             _dataManager,
                             this,
                             messageManagerLambda,
                             mode_);
            }
        }

        /// <summary>
        /// Empty hook in the base class. Derived forms supply the table save.
        /// </summary>
        protected virtual void MynumberTableSave()
        {

        }

        /// <summary>
        /// フォーム保存確認前の計算処理
        /// </summary>
        public virtual void CalculatePreSave()
        {

        }

        /// <summary>
        /// IDごとのマイナンバー情報を保存しているファイルのパス取得
        /// </summary>
        /// <returns></returns>
        public string GetMyNumberFilePath(MynumberConfigManager mConfig_)
        {
            // The file name is X_DataID plus the product's extension, used as the GetFiles search
            // pattern. For example, X_DataID "A1" with extension ".dat" searches for "A1.dat". The
            // first match is returned, or "" when there is none. The directory must exist, which
            // the shown callers check first.
            string myNumberFileName = string.Format("{0}{1}", _dataManager["X_DataID"].S, _dataManager.CipherD.GetFileExtension(_dataManager.Product));
            string[] myNumberPath = Directory.GetFiles(mConfig_.Setting.DataDirectory, myNumberFileName);

            if (myNumberPath.Length > 0)
            {
                return myNumberPath[0];
            }
            return "";
        }
        /// <summary>
        /// No-op in the base class. Derived forms override it when they need the returned cloud ID.
        /// </summary>
        public virtual void SetReturnCloudId()
        {
            // ここでは空でよい
        }

        /// <summary>
        /// No-op in the base class, overridden where the cloud ID must be copied into the main
        /// data.
        /// </summary>
        public virtual void SetCloudIdFromMyNumberDataToLambda()
        {
            // ここは何もしない
            ;
        }
        /// <summary>
        /// データのマイナンバー情報の取込
        /// </summary>
        public virtual void SetMyNumberFromCloudToMyNumberData()
        {
            // ここは何もしない
            ;
        }

        /// <summary>
        /// マイナンバー情報の読み込んだデータからプログラム内の値をセットする
        /// </summary>
        public virtual void SetDataFromLambdaToMyNumberData()
        {
        }

        /// <summary>
        /// データ破棄動作
        /// </summary>
        public virtual void DeleteMyNumberIDFromLambda(bool IsLocalDel)
        {
        }

        /// <summary>
        ///
        /// ｘｘｘがログインできない場合の会員サイトにあるデータの再取込
        ///
        /// </summary>
        public void CloudPasswordForget()
        {
            // Runs as the CloudPasswordForger handler of MyNumberLink. Nothing happens unless M226
            // returns M226LocalSave, the pre-process succeeds and the data directory passes the
            // check.
            string sDataFilePath = string.Empty;
            if (messageManagerLambda.MessageShow("M226") != "M226LocalSave")
            {
                return;
            }
            // 会員サイト向け事前処理
            if (!this.PreProcessMynumberLink())
            {
                return;
            }
            // DLPファイルの読み込み
            //  フォルダのチェック
            MynumberConfigManager mConfig = MynumberConfigManager.GetInstance();
            mConfig.Load();
            if (!CheckMynumberWorkDirectory(
                            mConfig.Setting.DataDirectory,
                            WorkDirectoryType.ForgetPassword,
                            messageManagerLambda))
            {
                return;
            }

            // With a local file, X_Cloud chooses the recovery: 0 saves locally, 1 resets the data
            // ID, and any other value does nothing. Without a local file, the data ID is always
            // reset.
            string sMynumberPath = GetMyNumberFilePath(mConfig);
            if (sMynumberPath != "")
            {
                try
                {
                    // A load failure is shown and clears LinkD, so no recovery is attempted on an
                    // unreadable file.
                    _dataManager.CipherD.LoadIT(sMynumberPath);
                }
                catch (LambdaException ex)
                {
                    messageManagerLambda.MessageShow("M00", ex.Message, ex.GetExceptionDetailString());
                    _dataManager.LinkD.Clear();
                    return;
                }
                catch (Exception ex)
                {
                    messageManagerLambda.MessageShow("M00", ex.Message,
                        new LambdaException("", ex).GetExceptionDetailString());
                    _dataManager.LinkD.Clear();
                    return;
                }

                // ローカルファイルからクラウドにデータ保存させて、ログイン不可。
                if (_dataManager.CipherD["X_Cloud"].I == 0)
                {
                    // The local file was never linked to the cloud, so its data is kept locally
                    // through the EXCLOUD save path instead of being reset.
                    MyNumberDataSaveNotExistMyNumber(JalvaTia.MahoujinCipher.ForgetPasswordType.EXCLOUD);
                }
                // 解放後にログイン回数がオーバーした
                else if (_dataManager.CipherD["X_Cloud"].I == 1)
                {
                    // The result is logged through the cloud log handler only when ResetDataID
                    // succeeds.
                    if (ResetDataID(ref sDataFilePath, JalvaTia.MahoujinCipher.ForgetPasswordType.EXCLOUD))
                    {
                        // 操作ログを記録
                        Complete_PasswordLog_Cloud(FendevioMyNumberLogType.CloudIDDataReset, sDataFilePath);
                    }
                }
            }
            else
            {
                // クラウドの値をリセットする
                if (ResetDataID(ref sDataFilePath, JalvaTia.MahoujinCipher.ForgetPasswordType.EXCLOUD))
                {
                    // 操作ログを記録
                    Complete_PasswordLog_Cloud(FendevioMyNumberLogType.CloudIDDataReset, sDataFilePath);
                }
            }
        }


        public void MyNumberDataSaveNotExistMyNumber(JalvaTia.MahoujinCipher.ForgetPasswordType type_)
        {
            // Sign-in must succeed before anything is written. On failure LinkD is cleared.
            if (!SignInCloud(type_))
            {
                _dataManager.LinkD.Clear();
                return;
            }
            // An empty password on the local file stops here. LinkD is cleared only when the main
            // data's X_Cloud is 0.
            if (_dataManager.CipherD.GetPassword() == "")
            {
                if (_dataManager["X_Cloud"].I == 0)
                {
                    _dataManager.LinkD.Clear();
                }
                return;
            }
            // 会員サイト向け事前処理
            if (!PreProcessMynumberLink())
            {
                _dataManager.LinkD.Clear();
                // A failed pre-process drops both the link state and the loaded local file.
                _dataManager.CipherD.Clear();
                return;
            }

            try
            {
                // The local file is filled from the main data and its cloud metadata is removed
                // before it is saved. The main data is saved only after that, so a failed file
                // save leaves the main data unchanged.
                SetDataFromLambdaToMyNumberData();
                // クラウドのメタデータを削除し、クラウドフラグをクリアする
                DeleteMyNumberIDFromLambda(false);
                try
                {
                    _dataManager.CipherD.Save();
                }
                catch (LambdaException exLambda)
                {
                    // The inner catches make every failure a LambdaException, so the outer catch
                    // can report it through ExceptionProcAtSave and clear LinkD.
                    throw exLambda;
                }
                catch (Exception e)
                {
                    throw new LambdaException("", e);
                }
                // The file is marked unmodified once it has been written.
                _dataManager.CipherD.Modified = false;

                try
                {
                    _dataManager.DeleteValue("CloudCustomerID");
                    CalculatePreSave();
                    // The main data loses its customer ID, gets X_Cloud 0 and is marked modified
                    // before Save(null) writes it.
                    _dataManager["X_Cloud"].I = 0;
                    _dataManager.Modified = true;
                    _dataManager.Save(null);
                }
                catch (LambdaException exLambda)
                {
                    throw exLambda;
                }
                catch (Exception e)
                {
                    throw new LambdaException("", e);
                }


            }
            catch (LambdaException ex)
            {
                ExceptionProcAtSave(ex);
                _dataManager.LinkD.Clear();
                return;
            }
            catch (Exception ex)
            {
                ExceptionProcAtSave(new LambdaException("", ex));
                _dataManager.LinkD.Clear();
                return;
            }

            // 動作モードの選択

            using (DialogMyNumberUploadEnd _dialog = new DialogMyNumberUploadEnd(_dataManager, menuType.LOSS, modeType.download, "K06"))
            {
                // The K06 end dialog is informational, and its result is ignored.
                _dialog.Icon = this.Icon;
                _dialog.ShowDialog();
            }

            // LinkD is cleared on the success path too, so every exit from this method after
            // sign-in leaves the link state empty.
            _dataManager.LinkD.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only for an explicit dispose, then the base
            // form disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
