/*
 * Asks for the password of an existing number file and tries to open the file with
 * CipherDataManager.Open when OK is clicked. If Open throws LambdaException, DialogResult is set
 * to None, which through the base class keeps the dialog open, message P04 shows the exception
 * text, and the entered password is selected for retyping. The checkbox switches the characters
 * between shown and hidden. The forgot-password button starts hidden and closes the dialog with
 * Ignore when shown and clicked. DialogPasswordInputSozok only passes its arguments on to this
 * class.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using JalvaTia.VelsaLia;
using JalvaTia.MahoujinCipher.Controls;

namespace JalvaTia.MahoujinCipher
{
    /// <summary>パスワード入力（マイナンバーファイルを開く）</summary>
    public class DialogPasswordInput : FormDialogPasswordBase
    {
        ///<summary>パスワード更新記録メソッド</summary>
        public Event_PasswordLog onEvent_PasswordLog = null;

        /// <summary>開くマイナンバーファイル</summary>
        protected string filePath = "";

        private Label labelDescription;
        private Label labelPwd;
        private PasswordTextBox textBoxPwd;
        private CheckBox checkBoxIsShow;
        private Button buttonForgetPwd;

        ///<summary>パスワード入力</summary>
        public DialogPasswordInput(CipherDataManager cipherD_, string filePath_, bool isTooltipShow_)
            : base(cipherD_, isTooltipShow_)
        {
            InitializeComponent();
            this.filePath = filePath_;
            // Registers the box in the base class's list of password fields.
            pwdTextBoxList.Add(textBoxPwd);
            textBoxPwd.IsShowPassword = checkBoxIsShow.Checked;
            // An empty path leaves the description unchanged; otherwise only the file name,
            // without its folder, is added on a new line.
            if (filePath_ != "")
            {
                labelDescription.Text += Environment.NewLine + Path.GetFileName(filePath_);
            }
        }

        /// <summary>「パスワードを忘れた場合」ボタンを表示するか</summary>
        public bool IsVisibleButtonForgetPwd
        {
            get { return buttonForgetPwd.Visible; }
            set { buttonForgetPwd.Visible = value; }
        }

        /// <summary>魔法陣データが読み取り専用か</summary>
        public bool IsReadOnly
        {
            get;
            set;
        }

        /// <summary>パスワードを忘れた場合の処理の種類</summary>
        public ForgetPasswordType ForgetPwdType
        {
            get;
            set;
        }

        private void checkBoxIsShow_CheckedChanged(object sender, EventArgs e)
        {
            textBoxPwd.IsShowPassword = checkBoxIsShow.Checked;
        }

        /// <summary>
        /// OKボタンクリック：入力されたパスワードでファイルを開く。開けなければダイアログに留まる
        /// </summary>
        protected override void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Only LambdaException is caught here; any other exception from Open leaves this
                // handler.
                cipherD.Open(filePath, textBoxPwd.Text);
            }
            catch (LambdaException ex)
            {
                // Assigning through the base class's DialogResult setter clears its pending-OK
                // flag, so the dialog does not close with OK.
                DialogResult = DialogResult.None;
                MessageMan.MessageShow("P04", new string[] { ex.Message });
                textBoxPwd.Focus();
                textBoxPwd.SelectAll();
            }
        }

        private void InitializeComponent()
        {
            this.labelDescription = new Label();
            this.labelPwd = new Label();
            this.textBoxPwd = new PasswordTextBox();
            this.checkBoxIsShow = new CheckBox();
            this.buttonForgetPwd = new Button();
            this.ultraGroupBox2.SuspendLayout();
            this.SuspendLayout();
            this.labelDescription.Location = new Point(26, 17);
            this.labelDescription.Size = new Size(440, 90);
            this.labelDescription.Text = "マイナンバーを暗号化したパスワードを入力してください。";
            this.labelPwd.AutoSize = true;
            this.labelPwd.Location = new Point(26, 130);
            this.labelPwd.Text = "パスワード(&P)";
            this.textBoxPwd.Location = new Point(180, 127);
            this.textBoxPwd.Size = new Size(263, 27);
            this.textBoxPwd.TabIndex = 1;
            this.checkBoxIsShow.AutoSize = true;
            this.checkBoxIsShow.Location = new Point(30, 180);
            this.checkBoxIsShow.TabIndex = 2;
            this.checkBoxIsShow.Text = "パスワードの文字を表示する";
            this.checkBoxIsShow.CheckedChanged += new EventHandler(this.checkBoxIsShow_CheckedChanged);
            this.buttonForgetPwd.DialogResult = DialogResult.Ignore;
            this.buttonForgetPwd.Location = new Point(26, 230);
            this.buttonForgetPwd.Size = new Size(240, 32);
            this.buttonForgetPwd.TabIndex = 3;
            this.buttonForgetPwd.Text = "パスワードを忘れた場合";
            this.buttonForgetPwd.Visible = false;
            this.ultraGroupBox2.Controls.Add(this.labelDescription);
            this.ultraGroupBox2.Controls.Add(this.labelPwd);
            this.ultraGroupBox2.Controls.Add(this.textBoxPwd);
            this.ultraGroupBox2.Controls.Add(this.checkBoxIsShow);
            this.ultraGroupBox2.Controls.Add(this.buttonForgetPwd);
            this.titleLabel.Text = "パスワードの入力";
            this.Name = "DialogPasswordInput";
            this.Text = "パスワードの入力";
            this.ultraGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    /// <summary>パスワード入力（相続税版）</summary>
    public class DialogPasswordInputSozok : DialogPasswordInput
    {
        ///<param name="isReplace_">ファイルを置き換える場合</param>
        public DialogPasswordInputSozok(CipherDataManager cipherD_, string filePath_, bool isTooltipShow_, bool isReplace_)
            : base(cipherD_, filePath_, isTooltipShow_)
        {
        }
    }
}
