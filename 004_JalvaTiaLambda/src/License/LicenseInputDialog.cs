/*
 * Asks for a license key and certifies it. The constructor builds the input control and the
 * Certify and Cancel buttons, and Load fits the window to the input control. Certify decodes the
 * key with LicenseRW, checks the product name and edition, writes the license file, and records
 * the result in the shared license manager. After success the input control is replaced by a
 * result view and the same button becomes OK. The licenseInfoItem field marks this second state,
 * so the next press closes with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.License
{
	/// <summary>
	/// ライセンス認証。入力されたライセンスキーを復号して製品名と版を確かめ、正しいときだけライセンスファイルに書き込み、
	/// 登録内容（UserControlResult）を表示して OK を返します。それ以外（キャンセル・閉じる）はすべて Cancel です。
	/// </summary>
	public class LicenseInputDialog : Form
	{
		private LicenseDataManagerBase licenseDataManager;
		private string licenseFileName;
		private string productLicenseFileKey;
		private int edition;
		private MessageManager messageMan;
		/// <summary>
		/// Stays null until certification succeeds; once set, it switches Certify into a plain OK
		/// button.
		/// </summary>
		private LicenseInfoItem licenseInfoItem;

		private UserControlInput userControlInput1;
		private Button buttonCertify;
		private Button buttonCancel;

		public LicenseInputDialog(LicenseDataManagerBase licenseDataManager_, string licenseFileName_, string productLicenseFileKey_, int edition_)
		{
			this.licenseDataManager = licenseDataManager_;
			this.licenseFileName = licenseFileName_;
			this.productLicenseFileKey = productLicenseFileKey_;
			this.edition = edition_;
			this.userControlInput1 = new UserControlInput();
			this.userControlInput1.LicenseDataManager = licenseDataManager_;
			this.buttonCertify = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();
			this.userControlInput1.Location = new Point(0, 0);
			this.buttonCertify.Text = "認証";
			this.buttonCertify.Size = new Size(88, 28);
			this.buttonCertify.Click += new EventHandler(this.buttonCertify_Click);
			this.buttonCancel.Text = "キャンセル";
			this.buttonCancel.Size = new Size(88, 28);
			// This DialogResult closes the dialog with Cancel without any handler, and
			// CancelButton maps Esc to it.
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.Controls.Add(this.userControlInput1);
			this.Controls.Add(this.buttonCertify);
			this.Controls.Add(this.buttonCancel);
			// Enter triggers Certify.
			this.AcceptButton = this.buttonCertify;
			this.CancelButton = this.buttonCancel;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "ライセンス認証";
			this.Load += new EventHandler(this.LicenseInputDialog_Load);
			this.ResumeLayout(false);
		}

		/// <summary>メッセージ管理</summary>
		public MessageManager MessageMan
		{
			get { return messageMan; }
			set { messageMan = value; }
		}

		private void LicenseInputDialog_Load(object sender, EventArgs e)
		{
			LayoutButtons(this.userControlInput1);
			this.userControlInput1.SetFocus();
		}

		private void LayoutButtons(Control content_)
		{
			// The window is 48 px taller than the content to make room for the button row.
			// Example: content 400 px wide puts Cancel at x 300 and Certify at x 206, 10 px below
			// the content.
			this.ClientSize = new Size(content_.Width, content_.Height + 48);
			this.buttonCancel.Location = new Point(this.ClientSize.Width - 100, content_.Height + 10);
			this.buttonCertify.Location = new Point(this.ClientSize.Width - 194, content_.Height + 10);
		}

		private void buttonCertify_Click(object sender, EventArgs e)
		{
			// 認証済みの結果表示の後は OK で閉じます
			if (this.licenseInfoItem != null)
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
				return;
			}
			LicenseRW rw = new LicenseRW();
			LicenseInfoItem item;
			try
			{
				// A key that cannot be decoded shows M241 with the exception detail and leaves the
				// dialog waiting for input.
				item = rw.GetLicenseKeyInfo(this.userControlInput1.textBoxInput.Text);
			}
			catch (LambdaException le)
			{
				this.messageMan.MessageShow("M241", le.GetExceptionDetailString());
				return;
			}
			// 読み込んだライセンスファイルと同じ確認（製品名と版）
			string errorName = "";
			// Receives the parsed edition. The key passes only if Ban parses as an int and is at
			// least the required edition. With edition 3, "3" or "4" passes, while "2" or "abc"
			// fails as "版".
			int databan;
			// The product name must match the running product exactly; Equals compares
			// case-sensitively.
			if (!LambdaMainProperty.ProductName.Equals(item.Product))
			{
				errorName = "製品名";
			}
			else if (!(int.TryParse(item.Ban, out databan) && databan >= this.edition))
			{
				errorName = "版";
			}
			if (errorName != "")
			{
				// For a wrong product, the detail reads "項目チェックエラー：ライセンスキー ［製品名］".
				this.messageMan.MessageShow("M241", string.Format("項目チェックエラー：{0}", string.Format("ライセンスキー ［{0}］", errorName)));
				return;
			}
			try
			{
				// Runs only after both checks pass. If writing fails, nothing is recorded and the
				// dialog stays in the input state.
				rw.WriteLicenseFile(this.licenseFileName, item, this.productLicenseFileKey, this.edition);
			}
			catch (LambdaException le)
			{
				this.messageMan.MessageShow("M241", le.GetExceptionDetailString());
				return;
			}
			// The license manager is updated only after the file write has succeeded.
			this.licenseInfoItem = item;
			this.licenseDataManager.LicenseInfoItem = item;
			this.licenseDataManager.IsLicensed = true;

			UserControlResult result = new UserControlResult(item);
			result.Location = new Point(0, 0);
			this.Controls.Remove(this.userControlInput1);
			this.Controls.Add(result);
			this.buttonCertify.Text = "OK";
			// Cancel is hidden, so the only way out through a button is OK; LayoutButtons then
			// resizes the window to the result view.
			this.buttonCancel.Visible = false;
			LayoutButtons(result);
		}
	}
}
