/*
 * Shows the two-step verification page that asks for the key sent by email. On construction it
 * pulls the hash out of the Verify response and stores it on the shared LinkDataManager, where the
 * later key submission can read it. Getkey returns the entered key with surrounding whitespace
 * removed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using JalvaTia.VelsaLia;

namespace JalvaTia.MyNumberAPI
{
    /// <summary>
    /// 二段階認証のページ：メールで届いた認証キーの入力
    /// </summary>
    public class UserControlVerify : UserControl
    {
        private MessageManager messageManager;
        private LinkDataManager linkD;

        private Label labelDescription;
        private Label labelKey;
        private TextBox textBoxKey;

        /// <param name="response_">認証開始(Verify)の応答。認証キーの送信(2pauth)で返すハッシュ値</param>
        public UserControlVerify(MessageManager messageManager_, LinkDataManager linkD_, string response_)
        {
            InitializeComponent();
            this.messageManager = messageManager_;
            this.linkD = linkD_;
            this.linkD.Hash = GetHash(response_);
        }

        /// <summary>
        /// 入力された認証キー
        /// </summary>
        public string Getkey
        {
            get { return this.textBoxKey.Text.Trim(); }
        }

        /// <summary>
        /// 応答がXMLなら hash 要素の値、それ以外は応答そのもの
        /// </summary>
        private static string GetHash(string response_)
        {
            // A null response becomes an empty string; LoadXml then throws XmlException on it, and
            // the empty string is returned.
            string res = (response_ ?? "").Trim();
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, the parser does not fetch any external resource that the
                // response refers to.
                doc.XmlResolver = null;
                doc.LoadXml(res);
                // The path "//hash" finds the first hash element at any depth, so
                // <r><hash>ab12</hash></r> yields "ab12". XML without such an element falls
                // through and the whole trimmed response is returned.
                XmlNode hash = doc.SelectSingleNode("//hash");
                if (hash != null)
                {
                    return hash.InnerText;
                }
            }
            catch (XmlException)
            {
            }
            return res;
        }

        private void InitializeComponent()
        {
            this.labelDescription = new Label();
            this.labelKey = new Label();
            this.textBoxKey = new TextBox();
            this.SuspendLayout();
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new Point(40, 30);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new Size(600, 70);
            this.labelDescription.Text = "ご登録のメールアドレスに認証用メールを送信しました。" + Environment.NewLine + "メールに記載されたパスワード(認証キー)を入力してください。";
            // 
            // labelKey
            // 
            this.labelKey.AutoSize = true;
            this.labelKey.Location = new Point(60, 130);
            this.labelKey.Name = "labelKey";
            this.labelKey.Text = "認証キー(&K)";
            // 
            // textBoxKey
            // 
            this.textBoxKey.ImeMode = ImeMode.Disable;
            this.textBoxKey.Location = new Point(220, 126);
            this.textBoxKey.Name = "textBoxKey";
            this.textBoxKey.Size = new Size(300, 27);
            this.textBoxKey.TabIndex = 1;
            // 
            // UserControlVerify
            // 
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelKey);
            this.Controls.Add(this.textBoxKey);
            this.Name = "UserControlVerify";
            this.Size = new Size(647, 319);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
