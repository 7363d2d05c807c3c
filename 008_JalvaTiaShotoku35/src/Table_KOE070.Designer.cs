using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
	public partial class Table_KOE070 : JalvaTia.Lambda.FormMDIBase
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOE070));
			this.row1 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
			this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
			this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
			this.rowList2 = new JalvaTia.Lambda.Controls.RowList();
			this.row2 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laTextBox4 = new JalvaTia.Lambda.Controls.laTextBox();
			this.row5 = new JalvaTia.Lambda.Controls.Row();
			this.rowList5 = new JalvaTia.Lambda.Controls.RowList();
			this.laTextBox9 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laTextBox10 = new JalvaTia.Lambda.Controls.laTextBox();
			this.row6 = new JalvaTia.Lambda.Controls.Row();
			this.rowList6 = new JalvaTia.Lambda.Controls.RowList();
			this.laTextBox11 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laTextBox12 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laButton1 = new JalvaTia.Lambda.Controls.laButton(this.components);
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(1, 5);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(670, 41);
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
			this.laTextBox1.Location = new System.Drawing.Point(277, 133);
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
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells"))));
			this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells"))));
			this.rowList1.FooterHeight = 21;
			this.rowList1.FooterWidth = 532;
			this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
			this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
			this.rowList1.HeaderHeight = 21;
			this.rowList1.HeaderWidth = 532;
			this.rowList1.Location = new System.Drawing.Point(1, 44);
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
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 15;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = true;
			this.rowList1.Size = new System.Drawing.Size(547, 164);
			this.rowList1.TabIndex = 3;
			this.rowList1.Text = "rowList1";
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(311, 182);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 4;
			// 
			// rowList2
			// 
			this.rowList2.AlternatingRowColor = System.Drawing.Color.Cornsilk;
			this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList2.ColumnCursorHeight = 0;
			this.rowList2.CurrentRowNum = 0;
			this.rowList2.DataRows = null;
			this.rowList2.DesignRowCount = 4;
			this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells"))));
			this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells"))));
			this.rowList2.FooterHeight = 21;
			this.rowList2.FooterWidth = 532;
			this.rowList2.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
			this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells"))));
			this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells1"))));
			this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells2"))));
			this.rowList2.HeaderHeight = 21;
			this.rowList2.HeaderWidth = 532;
			this.rowList2.Location = new System.Drawing.Point(1, 239);
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells1"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells2"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells3"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells4"))));
			this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells5"))));
			this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells"))));
			this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1"))));
			this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells2"))));
			this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells3"))));
			this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells4"))));
			this.rowList2.Name = "rowList2";
			this.rowList2.RowCursorWidth = 15;
			this.rowList2.ShowColumnCursor = false;
			this.rowList2.ShowRowCursor = true;
			this.rowList2.Size = new System.Drawing.Size(547, 164);
			this.rowList2.TabIndex = 5;
			this.rowList2.Text = "rowList2";
			// 
			// row2
			// 
			this.row2.BackColor = System.Drawing.Color.LightGray;
			this.row2.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.row2.DataManager = null;
			this.row2.Editor = null;
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells"))));
			this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row2.IsAtrCalc = false;
			this.row2.IsMoveControl = true;
			this.row2.IsScrollEx = false;
			this.row2.IsStopPaint = false;
			this.row2.Location = new System.Drawing.Point(1, 220);
			this.row2.MDI = null;
			this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
			this.row2.Name = "row2";
			this.row2.Size = new System.Drawing.Size(385, 23);
			this.row2.TabIndex = 6;
			this.row2.TabStop = false;
			this.row2.Text = "row2";
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(277, 296);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(100, 20);
			this.laTextBox3.TabIndex = 7;
			// 
			// laTextBox4
			// 
			this.laTextBox4.Cell = null;
			this.laTextBox4.CurrentRecordNum = 0;
			this.laTextBox4.DataItem = null;
			this.laTextBox4.IsInput = false;
			this.laTextBox4.Location = new System.Drawing.Point(326, 377);
			this.laTextBox4.Name = "laTextBox4";
			this.laTextBox4.Size = new System.Drawing.Size(100, 20);
			this.laTextBox4.TabIndex = 8;
			// 
			// row5
			// 
			this.row5.BackColor = System.Drawing.Color.LightGray;
			this.row5.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.row5.DataManager = null;
			this.row5.Editor = null;
			this.row5.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells"))));
			this.row5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row5.IsAtrCalc = false;
			this.row5.IsMoveControl = true;
			this.row5.IsScrollEx = false;
			this.row5.IsStopPaint = false;
			this.row5.Location = new System.Drawing.Point(1, 416);
			this.row5.MDI = null;
			this.row5.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row5.MinusCancelFNoList")));
			this.row5.Name = "row5";
			this.row5.Size = new System.Drawing.Size(477, 23);
			this.row5.TabIndex = 17;
			this.row5.TabStop = false;
			this.row5.Text = "row5";
			// 
			// rowList5
			// 
			this.rowList5.AlternatingRowColor = System.Drawing.Color.Cornsilk;
			this.rowList5.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList5.ColumnCursorHeight = 0;
			this.rowList5.CurrentRowNum = 0;
			this.rowList5.DataRows = null;
			this.rowList5.DesignRowCount = 4;
			this.rowList5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList5.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList5.FooterCells"))));
			this.rowList5.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.FooterFixedCells"))));
			this.rowList5.FooterHeight = 21;
			this.rowList5.FooterWidth = 532;
			this.rowList5.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
			this.rowList5.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells"))));
			this.rowList5.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells1"))));
			this.rowList5.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells2"))));
			this.rowList5.HeaderHeight = 21;
			this.rowList5.HeaderWidth = 532;
			this.rowList5.Location = new System.Drawing.Point(1, 435);
			this.rowList5.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells"))));
			this.rowList5.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells1"))));
			this.rowList5.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells2"))));
			this.rowList5.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells3"))));
			this.rowList5.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells4"))));
			this.rowList5.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells5"))));
			this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells"))));
			this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells1"))));
			this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells2"))));
			this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells3"))));
			this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells4"))));
			this.rowList5.Name = "rowList5";
			this.rowList5.RowCursorWidth = 15;
			this.rowList5.ShowColumnCursor = false;
			this.rowList5.ShowRowCursor = true;
			this.rowList5.Size = new System.Drawing.Size(547, 164);
			this.rowList5.TabIndex = 18;
			this.rowList5.Text = "rowList5";
			// 
			// laTextBox9
			// 
			this.laTextBox9.Cell = null;
			this.laTextBox9.CurrentRecordNum = 0;
			this.laTextBox9.DataItem = null;
			this.laTextBox9.IsInput = false;
			this.laTextBox9.Location = new System.Drawing.Point(155, 472);
			this.laTextBox9.Name = "laTextBox9";
			this.laTextBox9.Size = new System.Drawing.Size(100, 20);
			this.laTextBox9.TabIndex = 19;
			// 
			// laTextBox10
			// 
			this.laTextBox10.Cell = null;
			this.laTextBox10.CurrentRecordNum = 0;
			this.laTextBox10.DataItem = null;
			this.laTextBox10.IsInput = false;
			this.laTextBox10.Location = new System.Drawing.Point(301, 509);
			this.laTextBox10.Name = "laTextBox10";
			this.laTextBox10.Size = new System.Drawing.Size(100, 20);
			this.laTextBox10.TabIndex = 20;
			// 
			// row6
			// 
			this.row6.BackColor = System.Drawing.Color.LightGray;
			this.row6.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.row6.DataManager = null;
			this.row6.Editor = null;
			this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells"))));
			this.row6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row6.IsAtrCalc = false;
			this.row6.IsMoveControl = true;
			this.row6.IsScrollEx = false;
			this.row6.IsStopPaint = false;
			this.row6.Location = new System.Drawing.Point(1, 612);
			this.row6.MDI = null;
			this.row6.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row6.MinusCancelFNoList")));
			this.row6.Name = "row6";
			this.row6.Size = new System.Drawing.Size(454, 23);
			this.row6.TabIndex = 21;
			this.row6.TabStop = false;
			this.row6.Text = "row6";
			// 
			// rowList6
			// 
			this.rowList6.AlternatingRowColor = System.Drawing.Color.Cornsilk;
			this.rowList6.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList6.ColumnCursorHeight = 0;
			this.rowList6.CurrentRowNum = 0;
			this.rowList6.DataRows = null;
			this.rowList6.DesignRowCount = 4;
			this.rowList6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList6.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList6.FooterCells"))));
			this.rowList6.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.FooterFixedCells"))));
			this.rowList6.FooterHeight = 21;
			this.rowList6.FooterWidth = 547;
			this.rowList6.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
			this.rowList6.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells"))));
			this.rowList6.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells1"))));
			this.rowList6.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells2"))));
			this.rowList6.HeaderHeight = 21;
			this.rowList6.HeaderWidth = 547;
			this.rowList6.Location = new System.Drawing.Point(1, 632);
			this.rowList6.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells"))));
			this.rowList6.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells1"))));
			this.rowList6.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells2"))));
			this.rowList6.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells3"))));
			this.rowList6.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells4"))));
			this.rowList6.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells5"))));
			this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells"))));
			this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells1"))));
			this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells2"))));
			this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells3"))));
			this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells4"))));
			this.rowList6.Name = "rowList6";
			this.rowList6.RowCursorWidth = 15;
			this.rowList6.ShowColumnCursor = false;
			this.rowList6.ShowRowCursor = true;
			this.rowList6.Size = new System.Drawing.Size(547, 164);
			this.rowList6.TabIndex = 22;
			this.rowList6.Text = "rowList6";
			// 
			// laTextBox11
			// 
			this.laTextBox11.Cell = null;
			this.laTextBox11.CurrentRecordNum = 0;
			this.laTextBox11.DataItem = null;
			this.laTextBox11.IsInput = false;
			this.laTextBox11.Location = new System.Drawing.Point(254, 665);
			this.laTextBox11.Name = "laTextBox11";
			this.laTextBox11.Size = new System.Drawing.Size(100, 20);
			this.laTextBox11.TabIndex = 23;
			// 
			// laTextBox12
			// 
			this.laTextBox12.Cell = null;
			this.laTextBox12.CurrentRecordNum = 0;
			this.laTextBox12.DataItem = null;
			this.laTextBox12.IsInput = false;
			this.laTextBox12.Location = new System.Drawing.Point(299, 745);
			this.laTextBox12.Name = "laTextBox12";
			this.laTextBox12.Size = new System.Drawing.Size(100, 20);
			this.laTextBox12.TabIndex = 24;
			// 
			// laButton1
			// 
			this.laButton1.AutoSize = true;
			this.laButton1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.laButton1.Cell = null;
			this.laButton1.CurrentRecordNum = 0;
			this.laButton1.DataItem = null;
			this.laButton1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laButton1.Location = new System.Drawing.Point(186, 4);
			this.laButton1.Name = "laButton1";
			this.laButton1.Size = new System.Drawing.Size(80, 24);
			this.laButton1.TabIndex = 25;
			this.laButton1.Text = "内容転記";
			this.laButton1.UseVisualStyleBackColor = true;
			this.laButton1.Click += new System.EventHandler(this.laButton1_Click);
			// 
			// Table_KOE070
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(712, 569);
			this.Controls.Add(this.laButton1);
			this.Controls.Add(this.laTextBox12);
			this.Controls.Add(this.laTextBox11);
			this.Controls.Add(this.rowList6);
			this.Controls.Add(this.row6);
			this.Controls.Add(this.laTextBox10);
			this.Controls.Add(this.laTextBox9);
			this.Controls.Add(this.rowList5);
			this.Controls.Add(this.row5);
			this.Controls.Add(this.laTextBox4);
			this.Controls.Add(this.laTextBox3);
			this.Controls.Add(this.rowList2);
			this.Controls.Add(this.row2);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.rowList1);
			this.Controls.Add(this.row1);
			this.DefaultFieldNo = "KOE070_T_1_0_0";
			this.Name = "Table_KOE070";
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.row2, 0);
			this.Controls.SetChildIndex(this.rowList2, 0);
			this.Controls.SetChildIndex(this.laTextBox3, 0);
			this.Controls.SetChildIndex(this.laTextBox4, 0);
			this.Controls.SetChildIndex(this.row5, 0);
			this.Controls.SetChildIndex(this.rowList5, 0);
			this.Controls.SetChildIndex(this.laTextBox9, 0);
			this.Controls.SetChildIndex(this.laTextBox10, 0);
			this.Controls.SetChildIndex(this.row6, 0);
			this.Controls.SetChildIndex(this.rowList6, 0);
			this.Controls.SetChildIndex(this.laTextBox11, 0);
			this.Controls.SetChildIndex(this.laTextBox12, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.laButton1, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

	}
}
