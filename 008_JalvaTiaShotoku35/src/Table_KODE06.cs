/*
 * Declares an MDI form with no child controls of its own, plus public static row counts that other
 * code reads; they are mutable fields rather than constants, so a change applies to every reader
 * in the process.
 */
using System;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// KODE06（事業専従者・控除対象配偶者等の明細）の入力画面です。
	/// 明細の行数は計算（CalculateKOA025、CalculateKODE06）とマイナンバー画面から参照されます。
	/// </summary>
	public partial class Table_KODE06 : FormMDIBase
	{
		/// <summary>明細の行数（青色・白色のうち多いほう）</summary>
		public static int ROWCOUNT = 10;

		/// <summary>青色申告の事業専従者の行数（KODE06_T_1_n_1～10）</summary>
		public static int ROWCOUNT_AO = 10;

		/// <summary>白色申告の事業専従者の行数（KODE06_T_2_n_1～9）</summary>
		public static int ROWCOUNT_SIRO = 9;

		#region コンストラクタ
		public Table_KODE06()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The chained constructor runs InitializeComponent before D is set.
		/// </summary>
		public Table_KODE06(DataManager dataManager_)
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
			this.Name = "Table_KODE06";
			this.Text = "KODE06";
			this.ResumeLayout(false);
		}
	}
}
