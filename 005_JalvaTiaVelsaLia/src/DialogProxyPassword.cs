/*
 * Modal dialog that asks for a user name and password for proxy authentication. The caller can
 * prefill UserName and Password before showing it and read them back afterwards. OK and Cancel
 * each close the dialog through their DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// プロキシサーバーのユーザー名・パスワード入力ダイアログ
    /// </summary>
    public class DialogProxyPassword : Form
    {
        private Label labelMessage;
        private Label labelUserName;
        private Label labelPassword;
        private TextBox textBoxUserName;
        private TextBox textBoxPassword;
        private Button buttonOK;
        private Button buttonCancel;

        public DialogProxyPassword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ユーザー名
        /// </summary>
        public string UserName
        {
            get { return this.textBoxUserName.Text; }
            // A null value is stored as an empty string.
            set { this.textBoxUserName.Text = value ?? ""; }
        }

        /// <summary>
        /// パスワード
        /// </summary>
        public string Password
        {
            get { return this.textBoxPassword.Text; }
            set { this.textBoxPassword.Text = value ?? ""; }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // ユーザー名が入っていればパスワードから入力する
            if (this.textBoxUserName.Text != "")
            {
                // When a user name was prefilled, focus skips to the password box. Otherwise the
                // user name box, TabIndex 0, keeps focus.
                this.textBoxPassword.Focus();
            }
        }

        private void InitializeComponent()
        {
            this.labelMessage = new Label();
            this.labelUserName = new Label();
            this.labelPassword = new Label();
            this.textBoxUserName = new TextBox();
            this.textBoxPassword = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            //
            // labelMessage
            //
            this.labelMessage.Location = new Point(12, 12);
            this.labelMessage.Size = new Size(336, 32);
            this.labelMessage.Text = "プロキシサーバーの認証が必要です。\nユーザー名とパスワードを入力してください。";
            this.labelMessage.Name = "labelMessage";
            //
            // labelUserName
            //
            this.labelUserName.Location = new Point(12, 56);
            this.labelUserName.Size = new Size(90, 20);
            this.labelUserName.Text = "ユーザー名";
            this.labelUserName.Name = "labelUserName";
            //
            // textBoxUserName
            //
            this.textBoxUserName.Location = new Point(108, 53);
            this.textBoxUserName.Size = new Size(240, 20);
            this.textBoxUserName.TabIndex = 0;
            this.textBoxUserName.Name = "textBoxUserName";
            //
            // labelPassword
            //
            this.labelPassword.Location = new Point(12, 86);
            this.labelPassword.Size = new Size(90, 20);
            this.labelPassword.Text = "パスワード";
            this.labelPassword.Name = "labelPassword";
            //
            // textBoxPassword
            //
            this.textBoxPassword.Location = new Point(108, 83);
            this.textBoxPassword.Size = new Size(240, 20);
            this.textBoxPassword.UseSystemPasswordChar = true;
            this.textBoxPassword.TabIndex = 1;
            this.textBoxPassword.Name = "textBoxPassword";
            //
            // buttonOK
            //
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(176, 120);
            this.buttonOK.Size = new Size(84, 26);
            this.buttonOK.Text = "OK";
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Name = "buttonOK";
            //
            // buttonCancel
            //
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(264, 120);
            this.buttonCancel.Size = new Size(84, 26);
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Name = "buttonCancel";
            //
            // DialogProxyPassword
            //
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(360, 158);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.labelUserName);
            this.Controls.Add(this.textBoxUserName);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "プロキシサーバー認証";
            this.Name = "DialogProxyPassword";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
