/*
 * Shows a fixed completion message for an upload or a download, chosen by modeType. For
 * completeCode K09 it adds a line saying OK opens the My Number input screen, and it shows a
 * second button. The caller reads DialogResult and CompleteCode to decide what comes next.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda.MyNumberAPI
{
	/// <summary>
	/// マイナンバーのアップロード・ダウンロードの完了。completeCode_ は完了画面の種類（K01～K09）です。
	/// K09（失効したデータの再登録）は OK でマイナンバー入力ページを開く確認になります。
	/// </summary>
	public class DialogMyNumberUploadEnd : Form
	{
		private Label labelMessage;
		private Button buttonOK;
		private Button buttonCancel;
		private string completeCode;

		public DialogMyNumberUploadEnd(DataManager dataManager_, menuType menu_, modeType mode_, string completeCode_)
		{
			this.completeCode = completeCode_;
			this.labelMessage = new Label();
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();
			this.labelMessage.Location = new Point(16, 16);
			this.labelMessage.Size = new Size(440, 80);
			bool openInput = completeCode_ == "K09";
			// Any mode other than download gets the upload wording.
			string done = mode_ == modeType.download
				? "魔法陣会員サイトからのダウンロードが完了しました。"
				: "魔法陣会員サイトへのアップロードが完了しました。";
			this.labelMessage.Text = openInput
				? done + Environment.NewLine + Environment.NewLine + "「OK」ボタンを押すと、マイナンバーの入力画面を開きます。"
				: done;
			this.buttonOK.Text = "OK";
			this.buttonOK.Size = new Size(88, 28);
			// With the close button shown, OK moves left to x 272 so both buttons fit; alone, OK
			// stays at 366, the close button's place.
			this.buttonOK.Location = new Point(openInput ? 272 : 366, 104);
			this.buttonOK.DialogResult = DialogResult.OK;
			this.buttonCancel.Text = "閉じる";
			this.buttonCancel.Size = new Size(88, 28);
			this.buttonCancel.Location = new Point(366, 104);
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Visible = openInput;
			this.Controls.Add(this.labelMessage);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.AcceptButton = this.buttonOK;
			// Without the close button, Esc falls back to OK, so the only result then is OK.
			this.CancelButton = openInput ? this.buttonCancel : this.buttonOK;
			this.ClientSize = new Size(470, 144);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = mode_ == modeType.download ? "ダウンロードの完了" : "アップロードの完了";
			this.ResumeLayout(false);
		}

		/// <summary>完了画面の種類</summary>
		public string CompleteCode
		{
			get { return completeCode; }
		}
	}
}
