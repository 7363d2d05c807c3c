/*
 * An MDI form places a header row, a vertical detail grid (rowList1) and a lower block (row2). It
 * fills the grid from the "KOB9201" table and overrides key movement so focus passes between the
 * grid's last row and the lower block's field KOB920_T_2_1_1. Any key the switch does not handle
 * goes to the base handler.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// KOB920
	/// </summary>
	/// 
	public class Table_KOB920 : FormMDIBase
	{
		private System.ComponentModel.IContainer components;
		private JalvaTia.Lambda.Controls.Row row1;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
		private JalvaTia.Lambda.Controls.RowList rowList1;
		private JalvaTia.Lambda.Controls.Row row2;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox2;
		public Table_KOB920()
		{
			InitializeComponent();
		}

		public Table_KOB920(DataManager dataManager_)
		{
			InitializeComponent();
			this.D = dataManager_;
		}

		/// <summary>
		/// DB再描画
		/// </summary>
		public override void DBReDraw()
		{
			//DataRow作成
			D.CreateInitDBRows("KOB9201",  rowList1.DesignRowCount);
			// An empty filter selects every row of "KOB9201", and the rows are sorted by VIEWIDX,
			// so the grid shows them in that order.
			rowList1.meisai.DataRows = D.T.Tables["KOB9201"].Select("", "VIEWIDX");
		}


		//移動前編集（クエリでなくデータテーブルにより編集）
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			try
			{
				switch (e_.FNo)
				{
					case "KOB920_D_1_C7":
						// On the final grid row, Tab or Enter without Shift, or the Down key,
						// leaves C7 for the lower block. Only this path also calls ReDraw.
						if (GetIsFinalRow() && ( 
							!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab || //TAB
							!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return || //改行 
							e_.KeyEventArgs.KeyCode == Keys.Down)) //下キー 
						{
							//次行がなければ最初のグリッドに移動
							MoveFieldNo("KOB920_T_2_1_1");
							ReDraw();
							e_.Handled = true;
						}
						break;

					case "KOB920_D_1_C2":
					case "KOB920_D_1_C3":
					case "KOB920_D_1_C4":
					case "KOB920_D_1_C6":
						// In these columns only the Down key leaves the grid, so Tab and Enter
						// fall through to base movement.
						if (GetIsFinalRow() && e_.KeyEventArgs.KeyCode == Keys.Down) //下キー 
						{
							MoveFieldNo("KOB920_T_2_1_1");
							e_.Handled = true;
						}
					    break;

					case "KOB920_T_2_1_1":
						// && binds tighter than ||, so either Shift+Tab or Shift+Enter returns to
						// C7, while Up returns to C6.
						if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab || //前TAB
							e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) //前改行
						{
							MoveFieldNo(rowList1, "KOB920_D_1_C7", false);
							e_.Handled = true;
						}
						else if (e_.KeyEventArgs.KeyCode == Keys.Up) //上
						{
							MoveFieldNo(rowList1, "KOB920_D_1_C6", false);
							e_.Handled = true;
						}
					    break;
				}
			}
			catch { }

			// Exceptions from the switch are swallowed, and base handling runs only when no case
			// set Handled.
			if(!e_.Handled) base.FormMDIBase_MovingCell(e_);
		}

		/// <summary>
		/// 後始末。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}		

		#region コード
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOB920));
			this.row1 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
			this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
			this.row2 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.AddRange(new JalvaTia.Lambda.Controls.FixedCell[] {
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells")))});
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(1, 1);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(230, 21);
			this.row1.TabIndex = 1;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(293, 47);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 2;
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.Cornsilk;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 4;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.rowList1.FooterHeight = 1;
			this.rowList1.FooterWidth = 559;
			this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
			this.rowList1.HeaderFixedCells.AddRange(new JalvaTia.Lambda.Controls.FixedCell[] {
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7")))});
			this.rowList1.HeaderHeight = 41;
			this.rowList1.HeaderWidth = 559;
			this.rowList1.Location = new System.Drawing.Point(1, 21);
			this.rowList1.MeisaiCells.AddRange(new JalvaTia.Lambda.Controls.Cell[] {
			((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))),
			((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))),
			((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))),
			((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))),
			((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))),
			((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5")))});
			this.rowList1.MeisaiFixedCells.AddRange(new JalvaTia.Lambda.Controls.FixedCell[] {
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5")))});
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 15;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = true;
			this.rowList1.Size = new System.Drawing.Size(574, 163);
			this.rowList1.TabIndex = 3;
			this.rowList1.Text = "rowList1";
			// 
			// row2
			// 
			this.row2.BackColor = System.Drawing.Color.LightGray;
			this.row2.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.row2.Cells.AddRange(new JalvaTia.Lambda.Controls.Cell[] {
			((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells"))),
			((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells1"))),
			((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells2"))),
			((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells3"))),
			((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells4"))),
			((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells5"))),
			((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells6"))),
			((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells7"))),
			((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells8"))),
			((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells9"))),
			((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells10"))),
			((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells11"))),
			((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells12")))});
			this.row2.DataManager = null;
			this.row2.Editor = null;
			this.row2.FixedCells.AddRange(new JalvaTia.Lambda.Controls.FixedCell[] {
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells1"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells2"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells3"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells4"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells5"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells6"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells7"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells8"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells9"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells10"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells11"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells12"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells13"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells14"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells15"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells16"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells17"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells18"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells19"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells20"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells21"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells22"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells23"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells24"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells25"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells26"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells27"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells28"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells29"))),
			((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells30")))});
			this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.row2.IsAtrCalc = false;
			this.row2.IsMoveControl = true;
			this.row2.IsScrollEx = false;
			this.row2.IsStopPaint = false;
			this.row2.Location = new System.Drawing.Point(1, 204);
			this.row2.MDI = null;
			this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
			this.row2.Name = "row2";
			this.row2.Size = new System.Drawing.Size(388, 333);
			this.row2.TabIndex = 4;
			this.row2.TabStop = false;
			this.row2.Text = "row2";
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(128, 278);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 5;
			// 
			// Table_KOB920
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(598, 541);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.row2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.rowList1);
			this.Controls.Add(this.row1);
			this.DefaultFieldNo = "KOB920_D_1_C5";
			this.Name = "Table_KOB920";
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.row2, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion コード
	}
}
