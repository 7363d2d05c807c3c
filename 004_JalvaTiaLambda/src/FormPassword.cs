/*
 * Password prompt that compares the entry with the stored setting: a mismatch shows a message and
 * keeps the dialog open with the text selected, a match closes with OK, and the Cancel button
 * closes with Cancel through CancelButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// 起動時のパスワード入力。設定のパスワード（ConfigSerializeClass.Password）と同じものが入力されたときだけ OK を返します。
	/// </summary>
	public class FormPassword : FormDialogBase
	{
		private Label labelMessage;
		private TextBox textBoxPassword;
		private Button buttonOK;
		private Button buttonCancel;
		private MessageManager messageMan;

		public FormPassword()
		{
			this.labelMessage = new Label();
			this.textBoxPassword = new TextBox();
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();
			this.labelMessage.Text = "パスワードを入力してください。";
			this.labelMessage.Location = new Point(12, 14);
			this.labelMessage.AutoSize = true;
			this.textBoxPassword.Location = new Point(12, 40);
			this.textBoxPassword.Size = new Size(300, 24);
			// Typed characters are masked, and the input method editor is turned off for this box.
			this.textBoxPassword.UseSystemPasswordChar = true;
			this.textBoxPassword.ImeMode = ImeMode.Disable;
			this.buttonOK.Text = "OK";
			this.buttonOK.Location = new Point(130, 76);
			this.buttonOK.Size = new Size(88, 28);
			// OK has no DialogResult, so pressing it or Enter (AcceptButton) runs the check
			// instead of closing the form directly.
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			this.buttonCancel.Text = "キャンセル";
			this.buttonCancel.Location = new Point(224, 76);
			this.buttonCancel.Size = new Size(88, 28);
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.Controls.AddRange(new Control[] { labelMessage, textBoxPassword, buttonOK, buttonCancel });
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(324, 116);
			this.Name = "FormPassword";
			this.Text = "パスワードの入力";
			this.ResumeLayout(false);
		}

		/// <summary>メッセージ管理</summary>
		public MessageManager MessageMan
		{
			get { return messageMan; }
			set { messageMan = value; }
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// An exact, case-sensitive ordinal comparison of the whole entry.
			if (this.textBoxPassword.Text != ConfigManager.GetInstance().Setting.Password)
			{
				this.messageMan.MessageShow("M04");
				// Selecting the text lets the user type straight over the wrong entry.
				this.textBoxPassword.SelectAll();
				this.textBoxPassword.Focus();
				return;
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
