using System;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// KOB975（分配時調整外国税相当額控除に関する明細書）の入力画面です。
	/// 明細は KOB9751・KOB9752 テーブル、計算は CalculateKOB975 が行います。
	/// </summary>
	public partial class Table_KOB975 : FormMDIBase
	{
		#region コンストラクタ
		public Table_KOB975()
		{
			InitializeComponent();
		}

		public Table_KOB975(DataManager dataManager_)
			: this()
		{
			this.D = dataManager_;
		}
		#endregion

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(880, 600);
			this.Name = "Table_KOB975";
			this.Text = "KOB975";
			this.ResumeLayout(false);
		}
	}
}
