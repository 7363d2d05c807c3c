/*
 * Confirmation dialog laid out entirely in code. Assigning RecoveryFileName reads the file through
 * MahoujinData and fills in the detail label. The two buttons carry DialogResult values, so
 * clicking either closes a modal ShowDialog call and returns OK or Cancel without a click handler.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// データの復活の確認。前回正しく終了しなかったときに残ったデータ（RecoveryFileName）の番号・名前・保存日時を表示し、
	/// OK で復活します。RecoveryFileName に読めないファイルを設定すると例外になります。
	/// </summary>
	public class DialogDataRecovery : FormDialogBase
	{
		private Label labelMessage;
		private Label labelDetail;
		private Button buttonOK;
		private Button buttonCancel;
		private string recoveryFileName = "";

		public DialogDataRecovery()
		{
			this.labelMessage = new Label();
			this.labelDetail = new Label();
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();
			this.labelMessage.Text = "前回、プログラムが正しく終了しなかったため、編集中のデータが残っています。" + Environment.NewLine + "このデータを復活しますか？";
			this.labelMessage.Location = new Point(12, 12);
			this.labelMessage.Size = new Size(440, 40);
			this.labelDetail.Location = new Point(24, 60);
			this.labelDetail.Size = new Size(428, 60);
			this.buttonOK.Text = "復活する";
			this.buttonOK.Location = new Point(270, 128);
			this.buttonOK.Size = new Size(88, 28);
			this.buttonOK.DialogResult = DialogResult.OK;
			this.buttonCancel.Text = "復活しない";
			this.buttonCancel.Location = new Point(364, 128);
			this.buttonCancel.Size = new Size(88, 28);
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.Controls.AddRange(new Control[] { labelMessage, labelDetail, buttonOK, buttonCancel });
			// Enter acts as 復活する and Esc as 復活しない.
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(464, 168);
			this.Name = "DialogDataRecovery";
			this.Text = "データの復活";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// 復活するデータ（設定するとその内容を読み、表示します）
		/// </summary>
		public string RecoveryFileName
		{
			get { return recoveryFileName; }
			set
			{
				// The file is read before recoveryFileName is assigned, so if reading throws, the
				// property keeps its previous value and the label is not updated. A null or empty
				// path already fails in the FileInfo constructor.
				MahoujinData md = new MahoujinData();
				md.SetFileInfo(new FileInfo(value));
				recoveryFileName = value;
				// The name field passes through Utility.RemoveAttentionString before display.
				// LastWriteTime is shown in its default string form.
				this.labelDetail.Text =
					LambdaMainProperty.NumberCaption + "：" + md.ItItem("X_Number") + Environment.NewLine +
					LambdaMainProperty.NameCaption + "：" + Utility.RemoveAttentionString(md.ItItem(LambdaMainProperty.NameField)) + Environment.NewLine +
					"保存日時：" + md.LastWriteTime;
			}
		}
	}
}
