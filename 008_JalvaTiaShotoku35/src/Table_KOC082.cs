/*
 * A data-entry form lays out fixed rows, a scrolling panel and a six-row grid bound to the KOC1141
 * table, and controls how focus moves between a header field and that grid. The constructor that
 * takes a DataManager stores it in base.D, which DBReDraw reads. MovingCell sends unshifted Tab or
 * Return from KOC113_T_1_7_10 into grid column C24. Shift+Tab or Shift+Return from C24 goes back
 * to the previous row's C23 or C22, or, from the first row, to the header field.
 */
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
namespace JalvaTia.Shotoku35
{
	public class Table_KOC082 : FormMDIBase
	{
		private System.ComponentModel.IContainer components = null;
		private laTextBox laTextBox1;
		private laComboBox laComboBox1;
		private Row row1;
		private laComboBox laComboBox2;
		private RowList rowList2;
		private laTextBox laTextBox2;
		private Row row2;
		private laTextBox laTextBox3;
		private laTextBox laTextBox4;
		private laTextBox laTextBox5;
		private Row row3;
		private Row row4;
		private Panel panel1;
		private Row row5;
		public Table_KOC082()
		{
			this.InitializeComponent();
		}
		public Table_KOC082(DataManager dataManager_)
		{
			this.InitializeComponent();
			base.D = dataManager_;
		}
		public override void DBReDraw()
		{
			base.D.CreateInitDBRows("KOC1141", this.rowList2.DesignRowCount);
			// An empty filter selects every row of KOC1141, sorted by VIEWIDX.
			this.rowList2.meisai.DataRows = base.D.T.Tables["KOC1141"].Select("", "VIEWIDX");
		}
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			string fNo = e_.FNo;
			if (fNo == "KOC113_T_1_7_10")
			{
				// Other keys leave Handled false, so the base movement applies.
				if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
				{
					base.MoveFieldNo(this.rowList2, "KOC114_D_1_C24", true);
					e_.Handled = true;
				}
				return;
			}
			if (fNo != "KOC114_D_1_C24")
			{
				return;
			}
			if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
			{
				// From C24 at row index 1, focus goes to row index 0: to C23 if IsMoveCell allows
				// it, otherwise to C22.
				if (base.GetActiveRowIndex() > 0)
				{
					if (this.rowList2.meisai.IsMoveCell("KOC114_D_1_C23", base.GetActiveRowIndex() - 1))
					{
						base.MoveFieldNo("KOC114_D_1_C23", base.GetActiveRowIndex() - 1);
					}
					else
					{
						base.MoveFieldNo("KOC114_D_1_C22", base.GetActiveRowIndex() - 1);
					}
					e_.Handled = true;
					return;
				}
				// At index 0, focus returns to the header field only when GetIsFirstRow is true;
				// otherwise the event stays unhandled.
				if (base.GetIsFirstRow())
				{
					base.MoveFieldNo("KOC113_T_1_7_10");
					e_.Handled = true;
				}
			}
		}
		private void Table_KOC082_Shown(object sender, EventArgs e)
		{
			// Scrolls back to the top when the form is shown and keeps the horizontal offset.
			base.AutoScrollPosition = new System.Drawing.Point(base.AutoScrollPosition.X, 0);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOC082));
			this.laTextBox1 = new laTextBox();
			this.laComboBox1 = new laComboBox();
			this.row1 = new Row();
			this.laComboBox2 = new laComboBox();
			this.rowList2 = new RowList();
			this.laTextBox2 = new laTextBox();
			this.row2 = new Row();
			this.laTextBox3 = new laTextBox();
			this.laTextBox4 = new laTextBox();
			this.laTextBox5 = new laTextBox();
			this.row3 = new Row();
			this.row4 = new Row();
			this.panel1 = new Panel();
			this.row5 = new Row();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(266, 30);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 2;
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(375, 110);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 3;
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = LaColorIndex.LightGray;
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row1.FixedCells"));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(1, 324);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = (ArrayList)componentResourceManager.GetObject("row1.MinusCancelFNoList");
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(305, 23);
			this.row1.TabIndex = 4;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			this.laComboBox2.Cell = null;
			this.laComboBox2.CurrentRecordNum = 0;
			this.laComboBox2.DataItem = null;
			this.laComboBox2.FormattingEnabled = true;
			this.laComboBox2.IsInput = false;
			this.laComboBox2.IsNoChangeBeforeCalc = false;
			this.laComboBox2.Location = new System.Drawing.Point(306, 460);
			this.laComboBox2.Name = "laComboBox2";
			this.laComboBox2.Size = new System.Drawing.Size(121, 21);
			this.laComboBox2.TabIndex = 5;
			this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList2.ColumnCursorHeight = 0;
			this.rowList2.CurrentRowNum = 0;
			this.rowList2.DataRows = null;
			this.rowList2.DesignRowCount = 6;
			this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.rowList2.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList2.FooterCells"));
			this.rowList2.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList2.FooterCells1"));
			this.rowList2.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList2.FooterCells2"));
			this.rowList2.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList2.FooterCells3"));
			this.rowList2.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList2.FooterCells4"));
			this.rowList2.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList2.FooterCells5"));
			this.rowList2.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList2.FooterCells6"));
			this.rowList2.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList2.FooterCells7"));
			this.rowList2.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList2.FooterCells8"));
			this.rowList2.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList2.FooterCells9"));
			this.rowList2.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList2.FooterCells10"));
			this.rowList2.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList2.FooterCells11"));
			this.rowList2.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList2.FooterCells12"));
			this.rowList2.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList2.FooterCells13"));
			this.rowList2.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.FooterFixedCells"));
			this.rowList2.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.FooterFixedCells1"));
			this.rowList2.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.FooterFixedCells2"));
			this.rowList2.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.FooterFixedCells3"));
			this.rowList2.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.FooterFixedCells4"));
			this.rowList2.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.FooterFixedCells5"));
			this.rowList2.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.FooterFixedCells6"));
			this.rowList2.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.FooterFixedCells7"));
			this.rowList2.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.FooterFixedCells8"));
			this.rowList2.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.FooterFixedCells9"));
			this.rowList2.FooterHeight = 81;
			this.rowList2.FooterWidth = 861;
			this.rowList2.GridType = MeisaiType.縦明細;
			this.rowList2.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList2.HeaderCells"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.HeaderFixedCells"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.HeaderFixedCells1"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.HeaderFixedCells2"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.HeaderFixedCells3"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.HeaderFixedCells4"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.HeaderFixedCells5"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.HeaderFixedCells6"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.HeaderFixedCells7"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.HeaderFixedCells8"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.HeaderFixedCells9"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.HeaderFixedCells10"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.HeaderFixedCells11"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.HeaderFixedCells12"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.HeaderFixedCells13"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.HeaderFixedCells14"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.HeaderFixedCells15"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.HeaderFixedCells16"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.HeaderFixedCells17"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.HeaderFixedCells18"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.HeaderFixedCells19"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.HeaderFixedCells20"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.HeaderFixedCells21"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.HeaderFixedCells22"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.HeaderFixedCells23"));
			this.rowList2.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.HeaderFixedCells24"));
			this.rowList2.HeaderHeight = 61;
			this.rowList2.HeaderWidth = 861;
			this.rowList2.Location = new System.Drawing.Point(1, 344);
			this.rowList2.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList2.MeisaiCells"));
			this.rowList2.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList2.MeisaiCells1"));
			this.rowList2.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList2.MeisaiCells2"));
			this.rowList2.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList2.MeisaiCells3"));
			this.rowList2.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList2.MeisaiCells4"));
			this.rowList2.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList2.MeisaiCells5"));
			this.rowList2.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList2.MeisaiCells6"));
			this.rowList2.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList2.MeisaiCells7"));
			this.rowList2.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList2.MeisaiCells8"));
			this.rowList2.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList2.MeisaiCells9"));
			this.rowList2.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList2.MeisaiCells10"));
			this.rowList2.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList2.MeisaiCells11"));
			this.rowList2.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList2.MeisaiCells12"));
			this.rowList2.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList2.MeisaiCells13"));
			this.rowList2.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList2.MeisaiCells14"));
			this.rowList2.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList2.MeisaiCells15"));
			this.rowList2.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList2.MeisaiCells16"));
			this.rowList2.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList2.MeisaiCells17"));
			this.rowList2.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList2.MeisaiCells18"));
			this.rowList2.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList2.MeisaiCells19"));
			this.rowList2.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList2.MeisaiCells20"));
			this.rowList2.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList2.MeisaiCells21"));
			this.rowList2.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList2.MeisaiCells22"));
			this.rowList2.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList2.MeisaiCells23"));
			this.rowList2.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.MeisaiFixedCells"));
			this.rowList2.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.MeisaiFixedCells1"));
			this.rowList2.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.MeisaiFixedCells2"));
			this.rowList2.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.MeisaiFixedCells3"));
			this.rowList2.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.MeisaiFixedCells4"));
			this.rowList2.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.MeisaiFixedCells5"));
			this.rowList2.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.MeisaiFixedCells6"));
			this.rowList2.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.MeisaiFixedCells7"));
			this.rowList2.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.MeisaiFixedCells8"));
			this.rowList2.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.MeisaiFixedCells9"));
			this.rowList2.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.MeisaiFixedCells10"));
			this.rowList2.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.MeisaiFixedCells11"));
			this.rowList2.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.MeisaiFixedCells12"));
			this.rowList2.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.MeisaiFixedCells13"));
			this.rowList2.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.MeisaiFixedCells14"));
			this.rowList2.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.MeisaiFixedCells15"));
			this.rowList2.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList2.MeisaiFixedCells16"));
			this.rowList2.Name = "rowList2";
			this.rowList2.RowCursorWidth = 15;
			this.rowList2.ShowColumnCursor = false;
			this.rowList2.ShowRowCursor = true;
			this.rowList2.Size = new System.Drawing.Size(876, 345);
			this.rowList2.TabIndex = 7;
			this.rowList2.Text = "rowList2";
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(462, 280);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 8;
			this.row2.BackColor = System.Drawing.Color.LightGray;
			this.row2.CalcColor = LaColorIndex.LightGray;
			this.row2.DataManager = null;
			this.row2.Editor = null;
			this.row2.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row2.FixedCells"));
			this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.row2.IsAtrCalc = false;
			this.row2.IsMoveControl = true;
			this.row2.IsScrollEx = false;
			this.row2.IsStopPaint = false;
			this.row2.Location = new System.Drawing.Point(1, 1);
			this.row2.MDI = null;
			this.row2.MinusCancelFNoList = (ArrayList)componentResourceManager.GetObject("row2.MinusCancelFNoList");
			this.row2.Name = "row2";
			this.row2.Size = new System.Drawing.Size(461, 23);
			this.row2.TabIndex = 10;
			this.row2.TabStop = false;
			this.row2.Text = "row2";
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(500, 368);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(100, 20);
			this.laTextBox3.TabIndex = 11;
			this.laTextBox4.Cell = null;
			this.laTextBox4.CurrentRecordNum = 0;
			this.laTextBox4.DataItem = null;
			this.laTextBox4.IsInput = false;
			this.laTextBox4.Location = new System.Drawing.Point(560, 443);
			this.laTextBox4.Name = "laTextBox4";
			this.laTextBox4.Size = new System.Drawing.Size(100, 20);
			this.laTextBox4.TabIndex = 12;
			this.laTextBox5.Cell = null;
			this.laTextBox5.CurrentRecordNum = 0;
			this.laTextBox5.DataItem = null;
			this.laTextBox5.IsInput = false;
			this.laTextBox5.Location = new System.Drawing.Point(626, 640);
			this.laTextBox5.Name = "laTextBox5";
			this.laTextBox5.Size = new System.Drawing.Size(100, 20);
			this.laTextBox5.TabIndex = 13;
			this.row3.BackColor = System.Drawing.Color.LightGray;
			this.row3.CalcColor = LaColorIndex.LightGray;
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells1"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells2"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells3"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells4"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells5"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells6"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells7"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells8"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells9"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells10"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells11"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells12"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells13"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells14"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells15"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells16"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells17"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells18"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells19"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells20"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells21"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells22"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells23"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells24"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells25"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells26"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells27"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells28"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells29"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells30"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells31"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells32"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells33"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells34"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells35"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells36"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells37"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells38"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells39"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells40"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells41"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells42"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells43"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells44"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells45"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells46"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells47"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells48"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells49"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells50"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells51"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells52"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells53"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells54"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells55"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells56"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells57"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells58"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells59"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells60"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells61"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells62"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells63"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells64"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells65"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells66"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells67"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells68"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells69"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells70"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells71"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells72"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells73"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells74"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells75"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells76"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells77"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells78"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells79"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells80"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells81"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells82"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells83"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells84"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells85"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells86"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells87"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells88"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells89"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells90"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells91"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells92"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells93"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells94"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells95"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells96"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells97"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells98"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells99"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells100"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells101"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells102"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells103"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells104"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells105"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells106"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells107"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells108"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells109"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells110"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells111"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells112"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells113"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells114"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells115"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells116"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells117"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells118"));
			this.row3.Cells.Add((Cell)componentResourceManager.GetObject("row3.Cells119"));
			this.row3.DataManager = null;
			this.row3.Editor = null;
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells1"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells2"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells3"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells4"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells5"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells6"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells7"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells8"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells9"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells10"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells11"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells12"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells13"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells14"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells15"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells16"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells17"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells18"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells19"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells20"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells21"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells22"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells23"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells24"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells25"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells26"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells27"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells28"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells29"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells30"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells31"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells32"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells33"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells34"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells35"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells36"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells37"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells38"));
			this.row3.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row3.FixedCells39"));
			this.row3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.row3.IsAtrCalc = false;
			this.row3.IsMoveControl = true;
			this.row3.IsScrollEx = false;
			this.row3.IsStopPaint = false;
			this.row3.Location = new System.Drawing.Point(0, 0);
			this.row3.MDI = null;
			this.row3.MinusCancelFNoList = (ArrayList)componentResourceManager.GetObject("row3.MinusCancelFNoList");
			this.row3.Name = "row3";
			this.row3.Size = new System.Drawing.Size(626, 401);
			this.row3.TabIndex = 14;
			this.row3.TabStop = false;
			this.row3.Text = "row3";
			this.row4.BackColor = System.Drawing.Color.LightGray;
			this.row4.CalcColor = LaColorIndex.LightGray;
			this.row4.DataManager = null;
			this.row4.Editor = null;
			this.row4.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row4.FixedCells"));
			this.row4.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row4.FixedCells1"));
			this.row4.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row4.FixedCells2"));
			this.row4.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row4.FixedCells3"));
			this.row4.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row4.FixedCells4"));
			this.row4.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row4.FixedCells5"));
			this.row4.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row4.FixedCells6"));
			this.row4.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row4.FixedCells7"));
			this.row4.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row4.FixedCells8"));
			this.row4.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row4.FixedCells9"));
			this.row4.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row4.FixedCells10"));
			this.row4.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row4.FixedCells11"));
			this.row4.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row4.FixedCells12"));
			this.row4.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row4.FixedCells13"));
			this.row4.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row4.FixedCells14"));
			this.row4.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row4.FixedCells15"));
			this.row4.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row4.FixedCells16"));
			this.row4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.row4.IsAtrCalc = false;
			this.row4.IsMoveControl = true;
			this.row4.IsScrollEx = false;
			this.row4.IsStopPaint = false;
			this.row4.Location = new System.Drawing.Point(16, 21);
			this.row4.MDI = null;
			this.row4.MinusCancelFNoList = (ArrayList)componentResourceManager.GetObject("row4.MinusCancelFNoList");
			this.row4.Name = "row4";
			this.row4.Size = new System.Drawing.Size(635, 43);
			this.row4.TabIndex = 15;
			this.row4.TabStop = false;
			this.row4.Text = "row4";
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.laComboBox1);
			this.panel1.Controls.Add(this.laTextBox1);
			this.panel1.Controls.Add(this.row3);
			this.panel1.Location = new System.Drawing.Point(16, 62);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(644, 203);
			this.panel1.TabIndex = 16;
			this.row5.BackColor = System.Drawing.Color.LightGray;
			this.row5.CalcColor = LaColorIndex.LightGray;
			this.row5.Cells.Add((Cell)componentResourceManager.GetObject("row5.Cells"));
			this.row5.Cells.Add((Cell)componentResourceManager.GetObject("row5.Cells1"));
			this.row5.Cells.Add((Cell)componentResourceManager.GetObject("row5.Cells2"));
			this.row5.Cells.Add((Cell)componentResourceManager.GetObject("row5.Cells3"));
			this.row5.Cells.Add((Cell)componentResourceManager.GetObject("row5.Cells4"));
			this.row5.DataManager = null;
			this.row5.Editor = null;
			this.row5.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row5.FixedCells"));
			this.row5.FixedCells.Add((FixedCell)componentResourceManager.GetObject("row5.FixedCells1"));
			this.row5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.row5.IsAtrCalc = false;
			this.row5.IsMoveControl = true;
			this.row5.IsScrollEx = false;
			this.row5.IsStopPaint = false;
			this.row5.Location = new System.Drawing.Point(16, 265);
			this.row5.MDI = null;
			this.row5.MinusCancelFNoList = (ArrayList)componentResourceManager.GetObject("row5.MinusCancelFNoList");
			this.row5.Name = "row5";
			this.row5.Size = new System.Drawing.Size(644, 47);
			this.row5.TabIndex = 17;
			this.row5.TabStop = false;
			this.row5.Text = "row5";
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 13f);
			base.ClientSize = new System.Drawing.Size(914, 634);
			base.Controls.Add(this.laTextBox2);
			base.Controls.Add(this.row5);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.row4);
			base.Controls.Add(this.laTextBox5);
			base.Controls.Add(this.laTextBox4);
			base.Controls.Add(this.laComboBox2);
			base.Controls.Add(this.laTextBox3);
			base.Controls.Add(this.rowList2);
			base.Controls.Add(this.row2);
			base.Controls.Add(this.row1);
			base.DefaultFieldNo = "KOC113_T_1_11_1";
			base.Name = "Table_KOC082";
			this.Shown += new System.EventHandler(this.Table_KOC082_Shown);
			base.Controls.SetChildIndex(this.row1, 0);
			base.Controls.SetChildIndex(this.row2, 0);
			base.Controls.SetChildIndex(this.rowList2, 0);
			base.Controls.SetChildIndex(this.laTextBox3, 0);
			base.Controls.SetChildIndex(this.DummyScrollControl, 0);
			base.Controls.SetChildIndex(this.laComboBox2, 0);
			base.Controls.SetChildIndex(this.laTextBox4, 0);
			base.Controls.SetChildIndex(this.laTextBox5, 0);
			base.Controls.SetChildIndex(this.row4, 0);
			base.Controls.SetChildIndex(this.panel1, 0);
			base.Controls.SetChildIndex(this.row5, 0);
			base.Controls.SetChildIndex(this.laTextBox2, 0);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
