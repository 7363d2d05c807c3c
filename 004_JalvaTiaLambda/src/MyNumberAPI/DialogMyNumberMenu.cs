/*
 * Asks for one choice in a My Number step: for menuType.LOSS whether to re-register or
 * re-download, otherwise whether to store locally or in the cloud. The content control is built in
 * the Load handler, so IsFirst set after construction but before showing still reaches
 * UserControlMyNumberSave. The OK button has no DialogResult of its own; its handler closes with
 * OK only once a radio button is chosen. Afterwards IsLocal or IsReregist tell the caller which
 * option was picked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda.MyNumberAPI
{
	/// <summary>
	/// マイナンバーの処理の選択。LOSS（失効）では再登録か再ダウンロードか（UserControlMynumberLoss）、
	/// それ以外では保存先をローカルかクラウドか（UserControlMyNumberSave）を選びます。
	/// </summary>
	public class DialogMyNumberMenu : Form
	{
		private menuType menu;
		/// <summary>
		/// Passed to the save control when Load creates it; changing it after that has no effect.
		/// </summary>
		private bool isFirst = true;
		private UserControlMyNumberSave userControlMyNumberSave;
		private UserControlMynumberLoss userControlMynumberLoss;
		private Button buttonOK;
		private Button buttonCancel;

		public DialogMyNumberMenu(DataManager dataManager_, menuType menu_)
		{
			this.menu = menu_;
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			this.buttonOK.Text = "OK";
			this.buttonOK.Size = new Size(88, 28);
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			this.buttonCancel.Text = "キャンセル";
			this.buttonCancel.Size = new Size(88, 28);
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = menu_ == menuType.LOSS ? "マイナンバーデータの失効" : "マイナンバーの保存先";
			this.Load += new EventHandler(this.DialogMyNumberMenu_Load);
		}

		/// <summary>初めての保存先選択か</summary>
		public bool IsFirst
		{
			get { return isFirst; }
			set { isFirst = value; }
		}

		/// <summary>保存先にローカルを選んだか</summary>
		public bool IsLocal
		{
			// False before Load has run, or in LOSS mode, since the save control then does not
			// exist.
			get { return this.userControlMyNumberSave != null && this.userControlMyNumberSave.radioButtonLocal.Checked; }
		}

		/// <summary>失効したデータを再登録するか（false なら再ダウンロード）</summary>
		public bool IsReregist
		{
			// False before Load, or outside LOSS mode, where the loss control is never created.
			get { return this.userControlMynumberLoss != null && this.userControlMynumberLoss.radioButtonReregist.Checked; }
		}

		private void DialogMyNumberMenu_Load(object sender, EventArgs e)
		{
			UserControl content;
			if (this.menu == menuType.LOSS)
			{
				this.userControlMynumberLoss = new UserControlMynumberLoss();
				content = this.userControlMynumberLoss;
			}
			else
			{
				this.userControlMyNumberSave = new UserControlMyNumberSave(this.isFirst);
				content = this.userControlMyNumberSave;
			}
			content.Location = new Point(0, 0);
			this.Controls.Add(content);
			// The form takes the content's width and adds 48 pixels of height for the button row.
			// Cancel sits 100 and OK 194 pixels left of the right edge, so with content 400 wide
			// they land at x 300 and 206.
			this.ClientSize = new Size(content.Width, content.Height + 48);
			this.buttonCancel.Location = new Point(this.ClientSize.Width - 100, content.Height + 10);
			this.buttonOK.Location = new Point(this.ClientSize.Width - 194, content.Height + 10);
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// 選択肢はどれも最初は選ばれていないので、選ぶまで OK にしません
			bool chosen = this.menu == menuType.LOSS
				? this.userControlMynumberLoss.radioButtonReregist.Checked || this.userControlMynumberLoss.radioButtonRedownload.Checked
				: this.userControlMyNumberSave.radioButtonLocal.Checked || this.userControlMyNumberSave.radioButtonCloud.Checked;
			if (!chosen)
			{
				return;
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
