/*
 * Modal dialog for the CFMLST list that edits a single flag, IsPrintMynumber. The constructor puts
 * the flag into a checkbox, and the OK handler writes the checkbox back before closing with
 * DialogResult.OK. Cancel has no handler and closes through its own DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// マイナンバー確認リスト（CFMLST）の印字設定ダイアログです。
	/// OK で閉じたときだけ、選んだ設定が InjiItem に入ります。
	/// </summary>
	public class FormPrintSettingCFMLST : Form
	{
		private InjiSetteiItemCFMLST injiItem;
		private CheckBox checkPrintMynumber;
		private Button buttonOK;
		private Button buttonCancel;

		/// <summary>
		/// 現在の設定を受け取って開きます。
		/// </summary>
		/// <param name="injiItem_">現在の印字設定</param>
		public FormPrintSettingCFMLST(InjiSetteiItemCFMLST injiItem_)
		{
			InitializeComponent();
			// The dialog edits whatever Clone returns, not the argument itself; callers read the
			// outcome back through InjiItem.
			this.injiItem = injiItem_.Clone();
			this.checkPrintMynumber.Checked = this.injiItem.IsPrintMynumber;
		}

		/// <summary>
		/// 印字設定です。
		/// </summary>
		public InjiSetteiItemCFMLST InjiItem
		{
			get { return this.injiItem; }
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			this.injiItem.IsPrintMynumber = this.checkPrintMynumber.Checked;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void InitializeComponent()
		{
			this.checkPrintMynumber = new System.Windows.Forms.CheckBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// checkPrintMynumber
			// 
			this.checkPrintMynumber.AutoSize = true;
			this.checkPrintMynumber.Location = new System.Drawing.Point(20, 20);
			this.checkPrintMynumber.Name = "checkPrintMynumber";
			this.checkPrintMynumber.TabIndex = 0;
			this.checkPrintMynumber.Text = "マイナンバーを印字する";
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(110, 60);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(80, 28);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(200, 60);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(80, 28);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "キャンセル";
			// 
			// FormPrintSettingCFMLST
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(300, 100);
			this.Controls.Add(this.checkPrintMynumber);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormPrintSettingCFMLST";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "印字設定";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
