/*
 * An MDI child form that binds the KOB2001 table to a four-row detail grid, shown with two fixed
 * rows, and changes keyboard movement between the grid and the field KOB200_T_2_1_1. The
 * DataManager passed to the constructor supplies the data. DBReDraw has it create initial rows for
 * the grid's design row count and then binds them. FormMDIBase_MovingCell handles the crossings
 * into and out of the grid and passes every other key to the base handler.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Shotoku35.Properties;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// Table_KOB200 の概要の説明です。
	/// </summary>
	public class Table_KOB200 : JalvaTia.Lambda.FormMDIBase
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private JalvaTia.Lambda.Controls.Row row2;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
		private JalvaTia.Lambda.Controls.RowList rowList1;
		private JalvaTia.Lambda.Controls.Row row1;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox2;

		public Table_KOB200()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		public Table_KOB200(JalvaTia.Lambda.DataManager dataManager_)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// DBReDraw reads D, so this constructor is the one that gives the form its data.
			base.D = dataManager_;
		}

		public override void DBReDraw() 
		{
			D.CreateInitDBRows("KOB2001", rowList1.DesignRowCount);
			// The empty filter selects every row, sorted by VIEWIDX. The array is a snapshot, so
			// rows added later appear only after another DBReDraw.
			rowList1.meisai.DataRows = D.T.Tables["KOB2001"].Select("", "VIEWIDX");
		}


		/// <summary> 
		/// 使用されているリソースに後処理を実行します。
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

		#region コンポーネント デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOB200));
			this.row2 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
			this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
			this.row1 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
			this.SuspendLayout();
			// 
			// row2
			// 
			this.row2.BackColor = System.Drawing.Color.LightGray;
			this.row2.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells1"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells2"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells3"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells4"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells5"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells6"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells7"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells8"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells9"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells10"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells11"))));
			this.row2.DataManager = null;
			this.row2.Editor = null;
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells1"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells2"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells3"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells4"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells5"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells6"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells7"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells8"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells9"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells10"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells11"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells12"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells13"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells14"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells15"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells16"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells17"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells18"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells19"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells20"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells21"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells22"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells23"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells24"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells25"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells26"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells27"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells28"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells29"))));
			this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(128)));
			this.row2.IsAtrCalc = false;
			this.row2.IsMoveControl = true;
			this.row2.IsScrollEx = false;
			this.row2.IsStopPaint = false;
			this.row2.Location = new System.Drawing.Point(1, 199);
			this.row2.MDI = null;
			this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
			this.row2.Name = "row2";
			this.row2.Size = new System.Drawing.Size(382, 313);
			this.row2.TabIndex = 1;
			this.row2.TabStop = false;
			this.row2.Text = "row2";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(331, 54);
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
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(128)));
			this.rowList1.FooterHeight = 1;
			this.rowList1.FooterWidth = 559;
			this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
			this.rowList1.HeaderHeight = 41;
			this.rowList1.HeaderWidth = 559;
			this.rowList1.Location = new System.Drawing.Point(1, 21);
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
			this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
			this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
			this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
			this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
			this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
			this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 15;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = true;
			this.rowList1.Size = new System.Drawing.Size(574, 163);
			this.rowList1.TabIndex = 3;
			this.rowList1.Text = "rowList1";
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(1, 1);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(200, 21);
			this.row1.TabIndex = 4;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(122, 298);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(99, 20);
			this.laTextBox2.TabIndex = 5;
			// 
			// Table_KOB200
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(598, 515);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.rowList1);
			this.Controls.Add(this.row1);
			this.Controls.Add(this.row2);
			this.DefaultFieldNo = "KOB200_D_1_C5";
			this.Name = "Table_KOB200";
			this.Controls.SetChildIndex(this.row2, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region コントロールイベント
		public override void FormMDIBase_MovingCell(MoveEventArgs e_) 
		{
			try 
			{
				switch (e_.FNo) 
				{
					case "KOB200_D_1_C6":
					case "KOB200_D_1_C2":
					case "KOB200_D_1_C3":
					case "KOB200_D_1_C4":
						// Down leaves the grid only from its final row; on other rows the base
						// handler moves as usual.
						if (base.GetIsFinalRow())
						{
							if (e_.KeyEventArgs.KeyCode == Keys.Down) 
							{
								MoveFieldNo("KOB200_T_2_1_1");
								e_.Handled = true;						
							}
						}
						break;
					case "KOB200_D_1_C7":
						if (base.GetIsFinalRow())
						{
							// Unshifted Tab or Return, or Down, jumps there. Shifted keys fall
							// through to the base handler.
							if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
								(!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
								(e_.KeyEventArgs.KeyCode == Keys.Down)) 
							{
								MoveFieldNo("KOB200_T_2_1_1");
								base.ReDraw();
								e_.Handled = true;						
							}
						}
						break;
					case "KOB200_T_2_1_1":
						// The reverse moves: shifted keys return to grid column C7, and Up returns
						// to C6.
						if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
							(e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) )
						{
							base.MoveFieldNo(rowList1, "KOB200_D_1_C7", false);
							e_.Handled = true;						
						}
						else if (e_.KeyEventArgs.KeyCode == Keys.Up) 
						{
							base.MoveFieldNo(rowList1, "KOB200_D_1_C6", false);
							e_.Handled = true;						
						}
						break;
					default :
						break;
				}
			}
			catch {;}

			// An exception in the switch is swallowed, and the base handler then runs if Handled
			// was not yet set.
			if (e_.Handled == false)
			{
				base.FormMDIBase_MovingCell(e_);
			}
		}
		#endregion

	}
}
