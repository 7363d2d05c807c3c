using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.Misc;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// ラムダのダイアログの基底クラス。
	/// 上に見出し(titleLabel)、中に内容の枠(ultraGroupBox1)、下に OK・キャンセル・ヘルプのボタンを置きます。
	/// キャンセルは DialogResult.Cancel で閉じます。OK の動きは派生クラスが決めます(既定は DialogResult.OK)。
	/// </summary>
	public class FormDialogBase : FormBase
	{
		protected UltraLabel titleLabel;
		protected UltraGroupBox ultraGroupBox1;
		protected UltraButton buttonOK;
		protected UltraButton buttonCancel;
		protected UltraButton buttonHelp;
		private Panel panelButton;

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
			this.panelButton = new Panel();
			this.buttonOK = new UltraButton();
			this.buttonCancel = new UltraButton();
			this.buttonHelp = new UltraButton();
			this.panelButton.SuspendLayout();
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
			// panelButton
			//
			this.panelButton.Controls.Add(this.buttonHelp);
			this.panelButton.Controls.Add(this.buttonOK);
			this.panelButton.Controls.Add(this.buttonCancel);
			this.panelButton.Dock = DockStyle.Bottom;
			this.panelButton.Location = new Point(0, 200);
			this.panelButton.Name = "panelButton";
			this.panelButton.Size = new Size(400, 50);
			this.panelButton.TabIndex = 2;
			//
			// FormDialogBase
			//
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(400, 250);
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.panelButton);
			this.Controls.Add(this.titleLabel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormDialogBase";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.panelButton.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
