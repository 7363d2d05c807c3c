/*
 * Builds an MDI input form holding two row lists, a fixed block of cells and three text boxes,
 * with all cell definitions loaded from the form's resources; DBReDraw then binds each list to the
 * rows of its own table.
 */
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
			// Chaining to this() makes the controls exist before the data manager is stored.
			this.D = dataManager_;
		}
		#endregion

		/// <summary>
		/// 明細（KOB9751・KOB9752）の行を用意して明細欄に結び付けます。
		/// </summary>
		public override void DBReDraw()
		{
			// Each table is passed the list's DesignRowCount (5, set in InitializeComponent)
			// before its rows are selected with no filter and ordered by VIEWIDX.
			D.CreateInitDBRows("KOB9751", rowList1.DesignRowCount);
			rowList1.meisai.DataRows = D.T.Tables["KOB9751"].Select("", "VIEWIDX");
			D.CreateInitDBRows("KOB9752", rowList2.DesignRowCount);
			rowList2.meisai.DataRows = D.T.Tables["KOB9752"].Select("", "VIEWIDX");
		}

		private System.ComponentModel.IContainer components = null;
		private RowList rowList1;
		private RowList rowList2;
		private Row row1;
		private laTextBox laTextBox1;
		private laTextBox laTextBox2;
		private laTextBox laTextBox3;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOB975));
			this.rowList1 = new RowList();
			this.rowList2 = new RowList();
			this.row1 = new Row();
			this.laTextBox1 = new laTextBox();
			this.laTextBox2 = new laTextBox();
			this.laTextBox3 = new laTextBox();
			this.SuspendLayout();
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.Cornsilk;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.DesignRowCount = 5;
			this.rowList1.FooterHeight = 1;
			this.rowList1.FooterWidth = 720;
			this.rowList1.GridType = MeisaiType.縦明細;
			for (int i = 0; i < 8; i++)
			{
				this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells" + (i == 0 ? "" : i.ToString())));
			}
			for (int i = 0; i < 8; i++)
			{
				this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells" + (i == 0 ? "" : i.ToString())));
			}
			this.rowList1.HeaderHeight = 21;
			this.rowList1.HeaderWidth = 720;
			this.rowList1.Location = new System.Drawing.Point(1, 1);
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 15;
			this.rowList1.ShowRowCursor = true;
			this.rowList1.Size = new System.Drawing.Size(740, 129);
			this.rowList1.TabIndex = 1;
			this.rowList1.Text = "rowList1";
			// 
			// rowList2
			// 
			this.rowList2.AlternatingRowColor = System.Drawing.Color.Cornsilk;
			this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList2.DesignRowCount = 5;
			this.rowList2.FooterHeight = 1;
			this.rowList2.FooterWidth = 720;
			this.rowList2.GridType = MeisaiType.縦明細;
			for (int i = 0; i < 9; i++)
			{
				this.rowList2.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList2.HeaderFixedCells" + (i == 0 ? "" : i.ToString())));
			}
			for (int i = 0; i < 9; i++)
			{
				this.rowList2.MeisaiCells.Add((Cell)resources.GetObject("rowList2.MeisaiCells" + (i == 0 ? "" : i.ToString())));
			}
			this.rowList2.HeaderHeight = 21;
			this.rowList2.HeaderWidth = 720;
			this.rowList2.Location = new System.Drawing.Point(1, 140);
			this.rowList2.Name = "rowList2";
			this.rowList2.RowCursorWidth = 15;
			this.rowList2.ShowRowCursor = true;
			this.rowList2.Size = new System.Drawing.Size(740, 129);
			this.rowList2.TabIndex = 2;
			this.rowList2.Text = "rowList2";
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = LaColorIndex.LightGray;
			for (int i = 0; i < 48; i++)
			{
				this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells" + (i == 0 ? "" : i.ToString())));
			}
			for (int i = 0; i < 28; i++)
			{
				this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells" + (i == 0 ? "" : i.ToString())));
			}
			this.row1.Location = new System.Drawing.Point(1, 280);
			this.row1.MinusCancelFNoList = (System.Collections.ArrayList)resources.GetObject("row1.MinusCancelFNoList");
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(740, 562);
			this.row1.TabIndex = 3;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Location = new System.Drawing.Point(20, 300);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 4;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Location = new System.Drawing.Point(20, 30);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 5;
			// 
			// laTextBox3
			// 
			this.laTextBox3.Location = new System.Drawing.Point(20, 170);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(100, 20);
			this.laTextBox3.TabIndex = 6;
			// 
			// Table_KOB975
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(880, 850);
			this.Controls.Add(this.laTextBox3);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.row1);
			this.Controls.Add(this.rowList2);
			this.Controls.Add(this.rowList1);
			this.Name = "Table_KOB975";
			this.Text = "KOB975";
			this.ResumeLayout(false);
		}
	}
}
