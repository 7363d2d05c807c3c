/*
 * Collects the user ID and password for the member-site sign-in page, filling the ID in from the
 * LinkDataManager passed to the constructor. Callers should run textBoxInputCheck before reading
 * the entries through GetID and GetPassword. UserControlLogin_FocusSetting puts the caret in the
 * first field that still needs input.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.VelsaLia;

namespace JalvaTia.MyNumberAPI
{
    /// <summary>
    /// サインイン（会員サイト）のページ：ユーザーIDとパスワードの入力
    /// </summary>
    public class UserControlLogin : UserControl
    {
        private MyNumberLink myNumberL;
        private LinkDataManager linkD;
        private MessageManager messageManager;

        private Label labelDescription;
        private Label labelID;
        private Label labelPassword;
        private TextBox textBoxID;
        private TextBox textBoxPassword;

        public UserControlLogin(MyNumberLink myNumberL_, LinkDataManager linkD_, MessageManager messageManager_)
        {
            InitializeComponent();
            this.myNumberL = myNumberL_;
            this.linkD = linkD_;
            this.messageManager = messageManager_;
            // 前回サインインしたユーザーIDを表示する
            this.textBoxID.Text = this.linkD.UserID;
        }

        /// <summary>
        /// 入力されたユーザーID
        /// </summary>
        public string GetID
        {
            get { return this.textBoxID.Text; }
        }

        /// <summary>
        /// 入力されたパスワード
        /// </summary>
        public string GetPassword
        {
            get { return this.textBoxPassword.Text; }
        }

        /// <summary>
        /// 未入力の項目があればメッセージを表示して false
        /// </summary>
        public bool textBoxInputCheck()
        {
            // The ID is trimmed, so an ID made only of spaces counts as empty and message A04 is
            // shown with the field name. The password is compared untrimmed, so a password of
            // spaces passes this check.
            if (this.textBoxID.Text.Trim() == "")
            {
                this.messageManager.MessageShow("A04", new string[] { "ユーザーID" });
                this.textBoxID.Focus();
                return false;
            }
            if (this.textBoxPassword.Text == "")
            {
                this.messageManager.MessageShow("A04", new string[] { "パスワード" });
                this.textBoxPassword.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// ユーザーIDが入っていればパスワードに、無ければユーザーIDにフォーカスを置く
        /// </summary>
        public void UserControlLogin_FocusSetting()
        {
            // Unlike the input check, this test does not trim, so an ID of only spaces moves focus
            // to the password box.
            if (this.textBoxID.Text == "")
            {
                this.textBoxID.Focus();
            }
            else
            {
                this.textBoxPassword.Focus();
            }
        }

        private void InitializeComponent()
        {
            this.labelDescription = new Label();
            this.labelID = new Label();
            this.labelPassword = new Label();
            this.textBoxID = new TextBox();
            this.textBoxPassword = new TextBox();
            this.SuspendLayout();
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new Point(40, 30);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new Size(560, 50);
            this.labelDescription.Text = "魔法陣会員サイトのユーザーIDとパスワードを入力してください。";
            // 
            // labelID
            // 
            this.labelID.AutoSize = true;
            this.labelID.Location = new Point(60, 110);
            this.labelID.Name = "labelID";
            this.labelID.Text = "ユーザーID(&U)";
            // 
            // textBoxID
            // 
            this.textBoxID.ImeMode = ImeMode.Disable;
            this.textBoxID.Location = new Point(220, 106);
            this.textBoxID.Name = "textBoxID";
            this.textBoxID.Size = new Size(300, 27);
            this.textBoxID.TabIndex = 1;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new Point(60, 160);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Text = "パスワード(&P)";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.ImeMode = ImeMode.Disable;
            this.textBoxPassword.Location = new Point(220, 156);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '●';
            this.textBoxPassword.Size = new Size(300, 27);
            this.textBoxPassword.TabIndex = 2;
            // 
            // UserControlLogin
            // 
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelID);
            this.Controls.Add(this.textBoxID);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.textBoxPassword);
            this.Name = "UserControlLogin";
            this.Size = new Size(647, 319);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
