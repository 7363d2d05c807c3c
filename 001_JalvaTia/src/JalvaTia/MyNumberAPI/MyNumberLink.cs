/*
 * Connects the application to a member server's API over HTTP and handles login, two-step
 * verification and XML upload. One CustomWebClient, held in a field, carries the session cookie.
 * That cookie is copied to and from LinkDataManager.PaID, so a newly built client can resume the
 * session. CreateWebclient or CookieClear must run before any UploadValues call. Login either
 * re-authenticates with the saved cookie or opens a login dialog. The CLOUD_PAGE overload of
 * UploadValues posts a form for each mode and turns failures into the string "error", while
 * GetCustomerID parses the login reply into permission flags on LinkDataManager.
 */
using System;
using System.Net;
using System.Web;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Data;
using JalvaTia.VelsaLia;
using Hand;

namespace JalvaTia.MyNumberAPI
{
    public class MyNumberLink
    {
        //デリゲートの宣言
        public delegate void Event_PasswordLog(bool Complete_);
        public Event_PasswordLog onEvent_PasswordLog;

        /// <summary>
        /// Every request method uses this one client; when it is replaced, the session only carries
        /// over through linkD.PaID.
        /// </summary>
        private CustomWebClient webClient;

        /// <summary>
        /// Shared with the dialogs: supplies credentials, server name and proxy settings, and
        /// receives the customer ID, cookie string and permission flags; most failure paths call
        /// Clear() on it.
        /// </summary>
        private LinkDataManager linkD;

        private const string API_ADDRESS = @"members/mynumber_api.php";
        public delegate void InvokeCloudPasswordForget();
        public InvokeCloudPasswordForget CloudPasswordForger;

        /// <summary>
        /// Taken from the most recently created login dialog; UploadValues and GetCustomerID show
        /// errors through it, so Login or LoadDialog must have set it before they run.
        /// </summary>
        private MessageManager messageManager;
        public MessageManager MessageMan
        {
            get { return messageManager; }
        }

        /// <summary>
        /// Tlsで接続する
        /// </summary>
        public SecurityProtocolType LatestProtocol
        {
            // The flag combination lets the runtime negotiate TLS 1.2, 1.1 or 1.0.
            get { return SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls; }
        }

        /// <summary>
        /// Empty means GetAPIAddress uses the production server name from linkD.
        /// </summary>
        private string testServerName = "";
        public string TestServerName
        {
            get { return testServerName; }
            set { testServerName = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="linkD_">LinkDataManager</param>
        public MyNumberLink(LinkDataManager linkD_, System.Drawing.Icon icon_)
        {
            //Tlsで接続する
            ServicePointManager.SecurityProtocol = LatestProtocol;

            //証明書のエラーを許す
            if (ServicePointManager.ServerCertificateValidationCallback == null)
            {
                // ServicePointManager settings are process-wide, so they reach every request in
                // the application; a callback that is already registered is left in place.
                ServicePointManager.ServerCertificateValidationCallback = RemoteCertificateValidationCallback;
            }

            linkD = linkD_;
            _icon = icon_;
        }

        /// <summary>
        /// 証明書のエラーを許す
        /// </summary>
        private static bool RemoteCertificateValidationCallback(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // Errors are accepted only when the sender is a WebRequest whose host is localhost or
            // begins with a fixed address prefix; any other sender with policy errors is rejected.
            if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None)
            {
                //エラーがない場合は、常にtrue
                return true;
            }

            if (sender is System.Net.WebRequest)
            {
                System.Net.WebRequest req = (System.Net.WebRequest)sender;
                if (req.RequestUri.Host == "localhost" || req.RequestUri.Host.IndexOf("192.168.10.") == 0)
                {
                    //localhost、192.168.10.*への接続なら無視(強制的にtrue)
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// ログイン処理
        /// </summary>
        public bool Login()
        {

            // With a stored login, the session is re-authenticated without a dialog; otherwise the
            // login dialog drives the exchange from its first page.
            if (linkD.IsLogin)
            {
                if (messageManager == null)
                {
                    // ダイアログ未表示ならダイアログのメッセージを使う
                    using (DialogLoginBase dialog = new DialogLoginBase())
                    {
                        messageManager = dialog.messageManager;
                    }
                }
                // Rebuilds the client from the saved cookie so the server sees the existing
                // session.
                CreateWebclient(linkD.PaID);
                string res;
                res = UploadValues(CLOUD_PAGE.PAGE_LOGIN);

                // "NG" passes straight through GetCustomerID when credentials are refused; "error"
                // means the failure was already shown to the user, so nothing more is shown here.
                if (res == "NG")
                {
                    webClient.Dispose();
                    messageManager.MessageShow("A02");
                    // ログイン情報をクリアする-----
                    linkD.Clear();
                    return false;
                }
                else if (res == "error")
                {
                    return false;
                }
                else
                {
                    linkD.CustomerID = res;
                    // A non-empty CustomerIDLambda that differs from the returned customer revokes
                    // group authority and defaults an unset access flag to "true"; e.g. Lambda
                    // "10" with response "12" gives IsGroupAuthority false.
                    if (linkD.CustomerIDLambda != "" && linkD.CustomerIDLambda != linkD.CustomerID)
                    {
                        linkD.IsGroupAuthority = false;
                        if (linkD.IsAccessAuthority == "")
                        {
                            linkD.IsAccessAuthority = "true";
                        }
                    }
                    // paIDの保存
                    linkD.PaID = webClient.GetCookies();

                    // 編集権限が無い場合と、アクセス権限が無い場合 と、グループデータアクセス権限が無い ばあい は、認証チェック処理の遷移を行わずに処理を続ける
                    if (linkD.IsEditAuthority == "false" || linkD.IsAccessAuthority == "false" || !linkD.IsGroupAuthority)
                    {
                        return true;
                    }

                    // Asks whether the session has already passed two-step verification; any
                    // answer but "OK", including "error", reopens the dialog at the verification
                    // start page.
                    res = UploadValues(CLOUD_PAGE.PAGE_SEND_CHECK);

                    if (res != "OK")
                    {
                        if (!LoadDialog(CLOUD_PAGE.PAGE_VERIFY_START))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        //ログイン完了
                        linkD.IsLogin = true;
                        return true;
                    }
                }
            }
            else
            {
                // The dialog receives this instance and linkD, so it can issue the requests
                // itself.
                if (!LoadDialog(CLOUD_PAGE.PAGE_LOGIN))
                {
                    return false;
                }
            }

            //ログイン完了
            linkD.IsLogin = true;
            return true;
        }


        /// <summary>
        /// 認証ダイヤログを表示する
        /// </summary>
        /// <param name="page_">一歩目ページ(1ページ目, 認証ページ</param>
        /// <returns>OK(true) or キャンセル(false)</returns>
        public bool LoadDialog(CLOUD_PAGE page_)
        {
            // The dialog's message manager becomes the shared one. OK returns true; Ignore invokes
            // CloudPasswordForger, which must be assigned beforehand, and returns false; any other
            // result returns false.
            using (DialogLogin_new dialog = new DialogLogin_new(this, linkD, page_))
            {
                messageManager = dialog.messageManager;
                dialog.Icon = _icon;
                dialog.ShowDialog();

                switch (dialog.DialogResult)
                {
                    case DialogResult.OK:
                        return true;
                    case DialogResult.Ignore:
                        CloudPasswordForger.Invoke();
                        return false;
                    default:
                        return false;
                }
            }
        }

        private string GetAPIAddress()
        {
            // The address is built by plain concatenation with the relative path, so the server
            // name must end with '/'; a name ending in "/" gives ".../members/mynumber_api.php".
            if (testServerName != "")
            {
                return testServerName + API_ADDRESS;
            }
            else
            {
                return linkD.ServerNameProduction + API_ADDRESS;
            }
        }

        private string GetResString(byte[] res)
        {
            // Responses are always decoded as UTF-8, whatever the server's headers say.
            return System.Text.Encoding.UTF8.GetString(res);
        }
        /// <summary>
        /// サーバデータをアップロード
        /// </summary>
        /// <param name="makeXmlData_">UPするxmlの文字列を格納した変数</param>
        /// <returns>OKかそれ以外か</returns>
        public string DataSend(string makeXmlData_)
        {
            // Returns the raw response body, or "error" if the request threw.
            return UploadValues(CLOUD_PAGE.PAGE_SEND, makeXmlData_, false);
        }

        /// <summary>
        /// 各処理を行うメソッド
        /// </summary>
        /// <param name="page_">処理の種類を表す番号</param>
        /// <returns>処理の結果を表す文字列（OKかそれ以外か）</returns>
        public string UploadValues(int page_, string makeXmlData_ = "")
        {
            // Covers the same modes as the CLOUD_PAGE overload, but here exceptions propagate to
            // the caller, the login request omits data_id and the login reply is returned
            // unparsed; unknown numbers return "".
            switch (page_)
            {
                //ログイン処理
                case (int)CLOUD_PAGE.PAGE_LOGIN:
                    return GetResString(webClient.UploadValues(GetAPIAddress(), new NameValueCollection()
                    {
                        { "mode", "AUTH" },
                        { "userid", linkD.UserID },
                        { "password", linkD.Password }
                    }));
                //認証１処理
                case (int)CLOUD_PAGE.PAGE_VERIFY_START:
                    return GetResString(webClient.UploadValues(GetAPIAddress(), new NameValueCollection()
                    {
                        {"mode", "Verify" }
                    }));
                //認証２処理
                case (int)CLOUD_PAGE.PAGE_VERIFY:
                    return GetResString(webClient.UploadValues(GetAPIAddress(), new NameValueCollection()
                    {
                        {"mode" , "2pauth"},
                        {"hash", linkD.Hash},
                        {"keyword", linkD.VerifyKey }
                    }));
                //Verify後に、OKが帰っているかどうかのチェック
                case (int)CLOUD_PAGE.PAGE_SEND_CHECK:
                    return GetResString(webClient.UploadValues(GetAPIAddress(), new NameValueCollection()
                    {
                        {"mode" , "VerifyCheck"}
                    }));

                //ユーザ情報をサーバにアップロードする処理
                case (int)CLOUD_PAGE.PAGE_SEND:
                    return webClient.UploadString(GetAPIAddress(), makeXmlData_);

                default:
                    break;
            }
            return "";
        }

        /// <summary>
        /// Every branch goes through webClient, so it must already exist. An unlisted page returns
        /// "", and IsDummy_ is only passed along on a retry.
        /// </summary>
        public string UploadValues(CLOUD_PAGE page_, string makeXmlData_ = "", bool IsDummy_ = false) 
        {
            try
            {
                switch (page_)
                {
                    //ログイン処理
                    case CLOUD_PAGE.PAGE_LOGIN:
                        // The login reply goes through GetCustomerID, so the caller gets a
                        // customer ID, "NG", "" or "error" rather than the raw text.
                        return GetCustomerID(GetResString(webClient.UploadValues(GetAPIAddress(), new NameValueCollection()
                        {
                            { "mode", "AUTH" },
                            { "userid", linkD.UserID },
                            { "password", linkD.Password },
                            {"data_id", linkD.DataID}
                        })));
                    //認証１処理
                    case CLOUD_PAGE.PAGE_VERIFY_START:
                        return GetResString(webClient.UploadValues(GetAPIAddress(), new NameValueCollection()
                        {
                            {"mode", "Verify" }
                        }));
                    //認証２処理
                    case CLOUD_PAGE.PAGE_VERIFY:
                        return GetResString(webClient.UploadValues(GetAPIAddress(), new NameValueCollection()
                        {
                            {"mode" , "2pauth"},
                            {"hash", linkD.Hash},
                            {"keyword", linkD.VerifyKey }
                        }));
                    //Verify後に、OKが帰っているかどうかのチェック
                    case CLOUD_PAGE.PAGE_SEND_CHECK:
                        return GetResString(webClient.UploadValues(GetAPIAddress(), new NameValueCollection()
                        {
                            {"mode" , "VerifyCheck"}
                        }));

                    //ユーザ情報をサーバにアップロードする処理
                    case CLOUD_PAGE.PAGE_SEND:
                        // The XML string is posted as the request body and encoded with the
                        // client's Encoding, which CreateWebclient sets to UTF-8.
                        return webClient.UploadString(GetAPIAddress(), makeXmlData_);

                    default:
                        break;
                }
                return "";
            }
            // webサーバへのアクセスで起こるエラー
            catch (WebException e)
            {
                //プロキシ有り かつ、認証に失敗しているなら処理する
                if (e.Status == WebExceptionStatus.ProtocolError &&
                    ((HttpWebResponse)e.Response).StatusCode == HttpStatusCode.ProxyAuthenticationRequired)
                {
                    //最初からユーザー名があったなら認証失敗
                    if (linkD.ProxyUserName != "")
                    {
                        // The cast above only runs for ProtocolError responses because &&
                        // short-circuits. A username that was already set means the stored proxy
                        // credentials were rejected: the error is shown, and while logged in the
                        // login is cleared and the method stops; otherwise it falls through and
                        // asks again.
                        AuthenticateErrorMessage();
                        // ログイン情報をクリアする-----
                        if (linkD.IsLogin)
                        {
                            linkD.Clear();
                            return "error";
                        }
                    }

                    // The dialog is prefilled with the username and a blank password. OK stores
                    // the new credentials, rebuilds the client with the same cookie and retries
                    // the same request recursively, so repeated rejections keep returning here
                    // until the user stops.
                    using (DialogProxyPassword dialog = new DialogProxyPassword())
                    {
                        //既存データがあるなら補充しておく。
                        dialog.UserName = linkD.ProxyUserName;
                        dialog.Password = "";

                        DialogResult res = dialog.ShowDialog();
                        if (res == DialogResult.OK)
                        {
                            linkD.ProxyUserName = dialog.UserName;
                            linkD.ProxyPassword = dialog.Password;
                            CreateWebclient(linkD.PaID);
                            return UploadValues(page_, makeXmlData_, IsDummy_);
                        }
                        else if (res != DialogResult.Cancel)
                        {
                            // Results other than OK and Cancel also show the authentication error;
                            // either way the login is cleared.
                            AuthenticateErrorMessage();
                        }

                        // ログイン情報をクリアする-----
                        linkD.Clear();
                        return "error";
                    }
                }

                // Other web failures, such as timeouts or HTTP errors other than 407, show A06 and
                // clear the login.
                messageManager.MessageShow("A06");
                // ログイン情報をクリアする-----
                linkD.Clear();
                return "error";
            }
            // webサーバへのアクセス以外で起こるエラー
            catch (Exception e)
            {
                // Non-web exceptions, including XmlException from LoadXml in GetCustomerID, are
                // shown with the inner exception appended after a blank line.
                messageManager.MessageShow("A99", new string[] { e.Message + "\r\n\r\n" + e.InnerException });
                // ログイン情報をクリアする-----
                linkD.Clear();
                return "error";
            }
        }
        private void AuthenticateErrorMessage()
        {
            // Static call, so it works even when messageManager is not set.
            MessageManager.SimpleMessageShow("認証エラー", "ユーザー認証に失敗しました" + Environment.NewLine + "ユーザー名・パスワードの入力を確認してください", "ご使用のプロキシサーバーはユーザー認証が必要です。", "UM01", new MessageIconType());
        }
        /// <summary>
        /// Turns the login reply into a customer ID while storing permissions on linkD. "NG" passes
        /// through. "LOGIN" or a reply containing "Stack Trace" is shown and becomes "error".
        /// Anything else must be XML, or LoadXml throws.
        /// </summary>
        private string GetCustomerID(string _res)
        {
            string _ret = "";
            if (_res == "NG")
            {
                return _res;
            }
            else if (_res == "LOGIN")
            {
                messageManager.MessageShow("A06");
                return "error";
            }
            else if (_res.IndexOf("Stack Trace") >= 0)
            {
                // Line endings are normalised by converting CRLF and lone CR to LF and then every
                // LF to CRLF; e.g. "a\rb\r\nc" becomes "a\r\nb\r\nc".
                messageManager.MessageShow("A05", new string[] { _res.Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", "\r\n") });
                return "error";
            }
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(_res);

            XmlElement rootElem = doc.DocumentElement;

            // Children are read in document order, and an error element returns at once, so
            // siblings after it are ignored.
            foreach (XmlNode elem in rootElem.ChildNodes)
            {
                if (elem.Name == "userPermission")
                {
                    // An empty userPermission element gives "", which Login does not treat as
                    // "false".
                    linkD.IsEditAuthority = elem.FirstChild != null ? elem.FirstChild.Value : "";
                }
                else if (elem.Name == "data")
                {
                    XmlNode Dataelem = elem.SelectSingleNode("dataTable");
                    _ret = Dataelem["customer_id"].FirstChild != null ? Dataelem["customer_id"].FirstChild.Value : "";
                    // With a permission node present, a non-empty DataID takes its text and an
                    // empty DataID gives "true"; with no node the flag is "". E.g. customer_id
                    // "123", permission "false" and DataID "d1" return "123" with
                    // IsAccessAuthority "false".
                    linkD.IsAccessAuthority = Dataelem.SelectSingleNode("permission") != null ? linkD.DataID != "" ? Dataelem["permission"].FirstChild.Value :"true" : "";
                }
                else if (elem.Name == "error")
                {
                    if (elem.SelectSingleNode("code").HasChildNodes)
                    {
                        //グループ権限が無い場合
                        if (elem.SelectSingleNode("code").FirstChild.Value == "5")
                        {
                            // Returns an empty customer ID; Login then sees IsGroupAuthority false
                            // and finishes without verification.
                            linkD.IsGroupAuthority = false;
                            return "";
                        }
                        else
                        {

                            string errorMessage = "code : " + (elem.SelectSingleNode("code").HasChildNodes ? elem.SelectSingleNode("code").FirstChild.Value : "") + Environment.NewLine +
                            "Message : " + (elem.SelectSingleNode("message").HasChildNodes ? elem.SelectSingleNode("message").FirstChild.Value : "") + Environment.NewLine +
                            "Detail : " + (elem.SelectSingleNode("message_detail").HasChildNodes ? elem.SelectSingleNode("message_detail").FirstChild.Value : "") + Environment.NewLine;
                            messageManager.MessageShow("A05", new string[] { errorMessage });
                        }
                    }

                    // An error element whose code has no text also ends here, with no message
                    // shown.
                    return "error";
                }
            }
            return _ret;
        }

        // webClient を破棄するための処理
        public void WebClientDispose()
        {
            // Afterwards the field still refers to the disposed client, so CreateWebclient must
            // run before the next request.
            webClient.Dispose();
        }

        // webClient からクッキーを取得する処理
        public void WebClientGetCookies()
        {
            // Saves the current cookies so a later CreateWebclient(linkD.PaID) can resume the
            // session.
            linkD.PaID = webClient.GetCookies();
        }


        // webClient の クッキー を破棄するための処理。
        public void CookieClear()
        {
            linkD.PaID = "";
            // Unlike CreateWebclient, this sets no proxy on the new client.
            webClient = new CustomWebClient(new Uri(GetAPIAddress()), linkD.PaID);

            webClient.Encoding = Encoding.UTF8;
        }


        // webClient を作成する。
        public void CreateWebclient(string paid_)
        {
            linkD.PaID = paid_;
            webClient = new CustomWebClient(new Uri(GetAPIAddress()), linkD.PaID);

            webClient.Encoding = Encoding.UTF8;
            // Null means requests go direct; otherwise the system proxy is used with the
            // credentials stored in linkD.
            webClient.Proxy = linkD.IsUseProxyServer ? WebRequest.GetSystemWebProxy() : null;
            if (linkD.IsUseProxyServer)
            {
                webClient.Proxy.Credentials = new NetworkCredential(linkD.ProxyUserName, linkD.ProxyPassword);
            }
        }

        private System.Drawing.Icon _icon;


        public void MyNumberInputWebPageShow(string dataID_)
        {
            // Opens the edit page with the system's default handler; a null data ID is sent as an
            // empty, escaped parameter.
            System.Diagnostics.Process.Start(
                @"http://192.168.10.84/members/mynumber_edit.php?dataname=" + Uri.EscapeDataString(dataID_ ?? "")
                );
        }
    }
}
