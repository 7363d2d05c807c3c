/*
 * Gives dialogs a title label at the top, a content group box filling the middle, and a bottom
 * strip with OK, Cancel and a hidden Help button. Clicking OK or Cancel sets the matching
 * DialogResult, and Enter and Esc trigger them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.Misc;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// ラムダのダイアログの基底クラス。
	/// 上に見出し(titleLabel)、中に内容の枠(ultraGroupBox1)、下のボタンの帯(ultraGroupBox7)に OK・キャンセル・ヘルプを置きます。
	/// キャンセルは DialogResult.Cancel で閉じます。OK の動きは派生クラスが決めます(既定は DialogResult.OK)。
	/// </summary>
	public class FormDialogBase : FormBase
	{
		protected UltraLabel titleLabel;
		protected UltraGroupBox ultraGroupBox1;
		protected UltraButton buttonOK;
		protected UltraButton buttonCancel;
		protected UltraButton buttonHelp;
		protected UltraGroupBox ultraGroupBox7;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormDialogBase()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.titleLabel = new UltraLabel();
			this.ultraGroupBox1 = new UltraGroupBox();
			this.ultraGroupBox7 = new UltraGroupBox();
			this.buttonOK = new UltraButton();
			this.buttonCancel = new UltraButton();
			this.buttonHelp = new UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
			this.ultraGroupBox7.SuspendLayout();
			this.SuspendLayout();
			//
			// titleLabel
			//
			this.titleLabel.Dock = DockStyle.Top;
			this.titleLabel.Location = new Point(0, 0);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new Size(400, 38);
			this.titleLabel.TabIndex = 0;
			//
			// ultraGroupBox1
			//
			this.ultraGroupBox1.Dock = DockStyle.Fill;
			this.ultraGroupBox1.Location = new Point(0, 38);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new Size(400, 162);
			this.ultraGroupBox1.TabIndex = 1;
			//
			// buttonHelp
			//
			this.buttonHelp.Location = new Point(10, 10);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new Size(100, 28);
			this.buttonHelp.TabIndex = 3;
			this.buttonHelp.Text = "ヘルプ(&H)";
			this.buttonHelp.Visible = false;
			//
			// buttonOK
			//
			this.buttonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.buttonOK.DialogResult = DialogResult.OK;
			this.buttonOK.Location = new Point(184, 10);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new Size(100, 28);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			//
			// buttonCancel
			//
			this.buttonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new Point(290, 10);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new Size(100, 28);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "キャンセル";
			//
			// ultraGroupBox7 (ボタンの帯)
			//
			this.ultraGroupBox7.Controls.Add(this.buttonHelp);
			this.ultraGroupBox7.Controls.Add(this.buttonOK);
			this.ultraGroupBox7.Controls.Add(this.buttonCancel);
			this.ultraGroupBox7.Dock = DockStyle.Bottom;
			this.ultraGroupBox7.Location = new Point(0, 200);
			this.ultraGroupBox7.Name = "ultraGroupBox7";
			this.ultraGroupBox7.Size = new Size(400, 50);
			this.ultraGroupBox7.TabIndex = 2;
			//
			// FormDialogBase
			//
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(400, 250);
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.ultraGroupBox7);
			this.Controls.Add(this.titleLabel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormDialogBase";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
			this.ultraGroupBox7.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
