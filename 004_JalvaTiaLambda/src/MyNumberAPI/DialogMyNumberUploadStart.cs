/*
 * Confirms the start of an upload or a download. The mode picks the explanation control, and the
 * window title is taken from that control's Title. OK or Cancel close the dialog with that result.
 * Sizing waits for the Load handler so the buttons can be placed under the control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda.MyNumberAPI
{
	/// <summary>
	/// マイナンバーのアップロード・ダウンロード開始の確認。説明は UserControlMynumberUploadStart（アップロード）
	/// または UserControlMynumberDownloadStart（ダウンロード）が表示し、OK で開始します。
	/// </summary>
	public class DialogMyNumberUploadStart : Form
	{
		private UserControl content;
		private Button buttonOK;
		private Button buttonCancel;

		public DialogMyNumberUploadStart(DataManager dataManager_, menuType menu_, modeType mode_, bool isFirst_)
		{
			// Any mode other than download uses the upload explanation.
			if (mode_ == modeType.download)
			{
				UserControlMynumberDownloadStart download = new UserControlMynumberDownloadStart(dataManager_, menu_, mode_, isFirst_);
				this.content = download;
				this.Text = download.Title;
			}
			else
			{
				UserControlMynumberUploadStart upload = new UserControlMynumberUploadStart(dataManager_, menu_, mode_, isFirst_);
				this.content = upload;
				this.Text = upload.Title;
			}
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();
			this.content.Location = new Point(0, 0);
			this.buttonOK.Text = "OK";
			this.buttonOK.Size = new Size(88, 28);
			// Both buttons carry a DialogResult, so a click closes the form without any handler.
			this.buttonOK.DialogResult = DialogResult.OK;
			this.buttonCancel.Text = "キャンセル";
			this.buttonCancel.Size = new Size(88, 28);
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.Controls.Add(this.content);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += new EventHandler(this.DialogMyNumberUploadStart_Load);
			this.ResumeLayout(false);
		}

		private void DialogMyNumberUploadStart_Load(object sender, EventArgs e)
		{
			// 説明の高さは表示時に決まるので、ボタンはその下に置きます
			this.ClientSize = new Size(this.content.Width, this.content.Height + 48);
			// Example: a 420 by 300 control gives a 420 by 348 client area, with Cancel at (320,
			// 310) and OK at (226, 310).
			this.buttonCancel.Location = new Point(this.ClientSize.Width - 100, this.content.Height + 10);
			this.buttonOK.Location = new Point(this.ClientSize.Width - 194, this.content.Height + 10);
		}
	}
}
