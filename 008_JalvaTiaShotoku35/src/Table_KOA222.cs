/*
 * Shows a grid bound to the KOA2221 table, with header, detail and footer cells plus two separate
 * cell rows, all laid out by the designer code. DBReDraw passes the table name and the grid's
 * design row count (16) to the data manager, then binds the table's rows to the grid.
 * FormMDIBase_MovingCell reroutes Tab, Enter and Up between the last detail column, the footer
 * cells and the lower cell group, and leaves every other key to the base form.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
	public class Table_KOA222 : FormMDIBase
	{
		private System.ComponentModel.IContainer components;
		private JalvaTia.Lambda.Controls.RowList rowList1;
		private JalvaTia.Lambda.Controls.Row row1;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox2;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox3;
		private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
		private JalvaTia.Lambda.Controls.laComboBox laComboBox2;
		private JalvaTia.Lambda.Controls.Row row2;

		public Table_KOA222()
		{
			//この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();
		}
		public Table_KOA222(DataManager dataManager_)
		{
			//この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();

			this.D = dataManager_;
		}

		public override void DBReDraw()
		{
			D.CreateInitDBRows("KOA2221",rowList1.DesignRowCount);
			// All rows are bound, sorted ascending by VIEWIDX, so display order follows that
			// column rather than insertion order.
			this.rowList1.meisai.DataRows = (DataRow[])this.D.T.Tables["KOA2221"].Select("","VIEWIDX");
		}

		public override void FormMDIBase_MovingCell(JalvaTia.Lambda.Controls.MoveEventArgs e_)
		{
			try
			{
				switch(e_.FNo)
				{
					case "KOA222_D_1_C18":
						// Tab or Enter without Shift on the last grid row leaves the grid: to
						// T_1_1_2 if any of the four footer cells can take focus, otherwise
						// straight to T_2_1_1; on other rows the base handler moves as usual.
						if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)&& GetIsFinalRow())
						{
							if (this.rowList1.footer.IsMoveCell("KOA222_T_1_1_2") || 
								this.rowList1.footer.IsMoveCell("KOA222_T_1_2_1") ||
								this.rowList1.footer.IsMoveCell("KOA222_T_1_2_2") ||
								this.rowList1.footer.IsMoveCell("KOA222_T_1_3_2"))
							{
								this.MoveFieldNo("KOA222_T_1_1_2");
							}
							else
							{
								this.MoveFieldNo("KOA222_T_2_1_1");
							}
							e_.Handled = true;
						}
						break;
					case "KOA222_T_1_3_2":
						// Forward from the last footer cell always continues at the first cell of
						// the lower group.
						if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
						{
							this.MoveFieldNo("KOA222_T_2_1_1");
							e_.Handled = true;
						}
						break;
					case "KOA222_T_2_1_1":
						// Shift+Tab, Shift+Enter or Up mirror the forward route: back to T_1_3_2
						// when a footer cell can take focus, else to C18 in the grid.
						if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
							|| e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode== Keys.Return
							|| e_.KeyEventArgs.KeyCode == Keys.Up))
						{
							if (this.rowList1.footer.IsMoveCell("KOA222_T_1_1_2") || 
								this.rowList1.footer.IsMoveCell("KOA222_T_1_2_1") ||
								this.rowList1.footer.IsMoveCell("KOA222_T_1_2_2") ||
								this.rowList1.footer.IsMoveCell("KOA222_T_1_3_2"))
							{
								this.MoveFieldNo("KOA222_T_1_3_2",CellMove.cmUp);
							}
							else
							{
								this.MoveFieldNo(this.rowList1,"KOA222_D_1_C18",false);
							}
							e_.Handled = true;
						}
						break;
					case "KOA222_T_2_2_1":
					case "KOA222_T_2_3_1":
					case "KOA222_T_2_4_1":
					case "KOA222_T_2_5_1":
					case "KOA222_T_2_6_1":
					case "KOA222_T_2_7_1":
						// These cells react only to Up, choosing the target the same way as
						// T_2_1_1.
						if (e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							if (this.rowList1.footer.IsMoveCell("KOA222_T_1_1_2") || 
								this.rowList1.footer.IsMoveCell("KOA222_T_1_2_1") ||
								this.rowList1.footer.IsMoveCell("KOA222_T_1_2_2") ||
								this.rowList1.footer.IsMoveCell("KOA222_T_1_3_2"))
							{
								this.MoveFieldNo("KOA222_T_1_3_2",CellMove.cmUp);
							}
							else
							{
								this.MoveFieldNo(this.rowList1,"KOA222_D_1_C18",false);
							}
							e_.Handled = true;
						}
						break;
					case "KOA222_T_1_1_2":
						// Shift+Tab or Shift+Enter from the first footer cell returns to C18 in
						// the grid.
						if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
							|| e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode== Keys.Return))
						{
 							this.MoveFieldNo(this.rowList1,"KOA222_D_1_C18",false);
							e_.Handled = true;
						}
						break;
					case "KOA222_D_1_C17":
						// Up from C17 lands on C18 of the row above; with active index 3 it moves
						// to C18 in row 2, while on row 0 the base handler decides.
						if (e_.KeyEventArgs.KeyCode == Keys.Up && this.GetActiveRowIndex()>0)
						{
							MoveFieldNo("KOA222_D_1_C18",this.GetActiveRowIndex()-1);
							e_.Handled = true;
						}
						break;
				}

			}
			catch {}

			// Exceptions in the switch are dropped, so the base handler also runs when a move
			// threw before Handled was set.
			if (!e_.Handled)
			{
				base.FormMDIBase_MovingCell(e_);
			}
		}
		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components is disposed only on an explicit Dispose call, not from a finalizer.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOA222));
			this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
			this.row1 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
			this.laComboBox2 = new JalvaTia.Lambda.Controls.laComboBox();
			this.row2 = new JalvaTia.Lambda.Controls.Row();
			this.SuspendLayout();
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 16;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells"))));
			this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells1"))));
			this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells2"))));
			this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells3"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells1"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells2"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells3"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells4"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells5"))));
			this.rowList1.FooterHeight = 41;
			this.rowList1.FooterWidth = 909;
			this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10"))));
			this.rowList1.HeaderHeight = 41;
			this.rowList1.HeaderWidth = 909;
			this.rowList1.Location = new System.Drawing.Point(1, 23);
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells12"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells13"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells14"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells15"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells16"))));
			this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells17"))));
			this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
			this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
			this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
			this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
			this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
			this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
			this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
			this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
			this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
			this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))));
			this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 15;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = true;
			this.rowList1.Size = new System.Drawing.Size(924, 688);
			this.rowList1.TabIndex = 1;
			this.rowList1.Text = "rowList1";
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells26"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells27"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells28"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells29"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells30"))));
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29"))));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(1, 742);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(728, 232);
			this.row1.TabIndex = 2;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(277, 221);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 3;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(292, 677);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 4;
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(277, 821);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(100, 20);
			this.laTextBox3.TabIndex = 5;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(271, 471);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 6;
			// 
			// laComboBox2
			// 
			this.laComboBox2.Cell = null;
			this.laComboBox2.CurrentRecordNum = 0;
			this.laComboBox2.DataItem = null;
			this.laComboBox2.FormattingEnabled = true;
			this.laComboBox2.IsInput = false;
			this.laComboBox2.IsNoChangeBeforeCalc = false;
			this.laComboBox2.Location = new System.Drawing.Point(478, 800);
			this.laComboBox2.Name = "laComboBox2";
			this.laComboBox2.Size = new System.Drawing.Size(121, 21);
			this.laComboBox2.TabIndex = 7;
			// 
			// row2
			// 
			this.row2.BackColor = System.Drawing.Color.LightGray;
			this.row2.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.row2.DataManager = null;
			this.row2.Editor = null;
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells"))));
			this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.row2.IsAtrCalc = false;
			this.row2.IsMoveControl = true;
			this.row2.IsScrollEx = false;
			this.row2.IsStopPaint = false;
			this.row2.Location = new System.Drawing.Point(1, 1);
			this.row2.MDI = null;
			this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
			this.row2.Name = "row2";
			this.row2.Size = new System.Drawing.Size(391, 24);
			this.row2.TabIndex = 8;
			this.row2.TabStop = false;
			this.row2.Text = "row2";
			// 
			// Table_KOA222
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(933, 990);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.laComboBox2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.laTextBox3);
			this.Controls.Add(this.rowList1);
			this.Controls.Add(this.row1);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.row2);
			this.DefaultFieldNo = "KOA222_D_1_C1";
			this.Name = "Table_KOA222";
			this.Controls.SetChildIndex(this.row2, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laTextBox3, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laComboBox2, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
