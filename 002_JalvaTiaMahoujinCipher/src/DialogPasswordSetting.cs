/*
 * Asks for a new password twice and, once the base class's PasswordCheck accepts it, passes it to
 * CipherDataManager.SetPassword. A rejected entry sets DialogResult to None so the dialog stays
 * open, and focus returns to the first box. The checkbox switches both boxes between shown and
 * hidden characters together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.MahoujinCipher.Controls;

namespace JalvaTia.MahoujinCipher
{
    /// <summary>パスワード設定（新しいマイナンバーファイルの暗号化パスワード）</summary>
    public class DialogPasswordSetting : FormDialogPasswordBase
    {
        private Label labelDescription;
        private Label labelPwd;
        private Label labelCfm;
        private PasswordTextBox textBoxPwd;
        private PasswordTextBox textBoxCfm;
        private CheckBox checkBoxIsShow;

        ///<summary>パスワード設定</summary>
        public DialogPasswordSetting(CipherDataManager cipherD_, bool isTooltipShow_)
            : this(cipherD_, isTooltipShow_, false)
        {
        }

        ///<summary>パスワード設定</summary>
        ///<param name="isMyNumberForm_">マイナンバー帳票から呼ばれた</param>
        public DialogPasswordSetting(CipherDataManager cipherD_, bool isTooltipShow_, bool isMyNumberForm_)
            : base(cipherD_, isTooltipShow_)
        {
            InitializeComponent();
            pwdTextBoxList.Add(textBoxPwd);
            pwdTextBoxList.Add(textBoxCfm);
            textBoxPwd.IsShowPassword = textBoxCfm.IsShowPassword = checkBoxIsShow.Checked;
        }

        private void checkBoxIsShow_CheckedChanged(object sender, EventArgs e)
        {
            textBoxPwd.IsShowPassword = textBoxCfm.IsShowPassword = checkBoxIsShow.Checked;
        }

        /// <summary>
        /// OKボタンクリック：入力を確かめ、暗号化パスワードとして設定する
        /// </summary>
        protected override void buttonOK_Click(object sender, EventArgs e)
        {
            // When PasswordCheck returns false it has already shown the matching message, P01, P02
            // or P03.
            if (!PasswordCheck(textBoxPwd.Text, textBoxCfm.Text))
            {
                DialogResult = DialogResult.None;
                textBoxPwd.Focus();
                return;
            }
            // DialogResult is not assigned on this path, so the base class closes the dialog with
            // OK after this returns.
            cipherD.SetPassword(textBoxPwd.Text);
        }

        private void InitializeComponent()
        {
            this.labelDescription = new Label();
            this.labelPwd = new Label();
            this.labelCfm = new Label();
            this.textBoxPwd = new PasswordTextBox();
            this.textBoxCfm = new PasswordTextBox();
            this.checkBoxIsShow = new CheckBox();
            this.ultraGroupBox2.SuspendLayout();
            this.SuspendLayout();
            this.labelDescription.Location = new Point(26, 17);
            this.labelDescription.Size = new Size(440, 80);
            this.labelDescription.Text = "マイナンバーを暗号化するためのパスワードを設定します。\r\n半角英数字と半角記号の組み合わせで、4桁～16桁のパスワードを入力してください。";
            this.labelPwd.AutoSize = true;
            this.labelPwd.Location = new Point(26, 120);
            this.labelPwd.Text = "パスワード(&P)";
            this.textBoxPwd.Location = new Point(180, 117);
            this.textBoxPwd.Size = new Size(263, 27);
            this.textBoxPwd.TabIndex = 1;
            this.labelCfm.AutoSize = true;
            this.labelCfm.Location = new Point(26, 162);
            this.labelCfm.Text = "確認用パスワード(&C)";
            this.textBoxCfm.IsConfirm = true;
            this.textBoxCfm.Location = new Point(180, 159);
            this.textBoxCfm.Size = new Size(263, 27);
            this.textBoxCfm.TabIndex = 2;
            this.checkBoxIsShow.AutoSize = true;
            this.checkBoxIsShow.Location = new Point(30, 210);
            this.checkBoxIsShow.TabIndex = 3;
            this.checkBoxIsShow.Text = "パスワードの文字を表示する";
            this.checkBoxIsShow.CheckedChanged += new EventHandler(this.checkBoxIsShow_CheckedChanged);
            this.ultraGroupBox2.Controls.Add(this.labelDescription);
            this.ultraGroupBox2.Controls.Add(this.labelPwd);
            this.ultraGroupBox2.Controls.Add(this.textBoxPwd);
            this.ultraGroupBox2.Controls.Add(this.labelCfm);
            this.ultraGroupBox2.Controls.Add(this.textBoxCfm);
            this.ultraGroupBox2.Controls.Add(this.checkBoxIsShow);
            this.titleLabel.Text = "パスワードの設定";
            this.Name = "DialogPasswordSetting";
            this.Text = "パスワードの設定";
            this.ultraGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
