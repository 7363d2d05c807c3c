/*
 * Shows an MDI form with two fixed rows, a 7-row detail grid bound to table KOA2131, and some
 * loose input controls. DBReDraw prepares the table's rows through the data manager D and binds
 * them to the grid. Calculation and cell movement are handed to static helpers on Table_KOA213 and
 * Table_KOA112.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
	public class Table_KOA112Debug : JalvaTia.Lambda.FormMDIBase
	{
        private System.ComponentModel.IContainer components;
		private JalvaTia.Lambda.Controls.Row row1;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
		private JalvaTia.Lambda.Controls.RowList rowList1;
		private JalvaTia.Lambda.Controls.Row row2;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox2;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox3;
		private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox4;
		private JalvaTia.Lambda.Controls.laComboBox laComboBox2;

		public Table_KOA112Debug()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Stores the data manager that DBReDraw reads from. The parameterless constructor does not
        /// assign D here.
        /// </summary>
        public Table_KOA112Debug(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }

        
        public override void DBReDraw()
        {
            // Rows are prepared first, using the grid's design count of 7. The empty Select filter
            // keeps every row and sorts them ascending by VIEWIDX.
            this.D.CreateInitDBRows("KOA2131", this.rowList1.DesignRowCount);

            rowList1.meisai.DataRows = this.D.T.Tables["KOA2131"].Select("", "VIEWIDX");
        }


        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            Table_KOA213.BeforeCalculate(e, this);
        }


        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            Table_KOA112.MovingCell(e_, this, rowList1);

            // The base handler runs only when the shared KOA112 handler leaves Handled false.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        private void Table_KOA112Debug_Shown(object sender, EventArgs e)
        {
            try
            {
                // At any DPI other than 96, the grid moves up 10 pixels, for example from (1,380)
                // to (1,370). Exceptions are swallowed, leaving the designed position.
                if (ControlsManager.GetInstance().DPI != 96)
                {
                    this.rowList1.Location = new Point(this.rowList1.Location.X, this.rowList1.Location.Y - 10);
                }
            }
            catch { }
        }

		/// <summary> 
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOA112Debug));
			this.row1 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
			this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
			this.row2 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
			this.laTextBox4 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laComboBox2 = new JalvaTia.Lambda.Controls.laComboBox();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.row1.Cells.AddRange(System.Linq.Enumerable.Cast<JalvaTia.Lambda.Controls.Cell>(new object[] {
            ((object)(resources.GetObject("row1.Cells"))),
            ((object)(resources.GetObject("row1.Cells1"))),
            ((object)(resources.GetObject("row1.Cells2"))),
            ((object)(resources.GetObject("row1.Cells3"))),
            ((object)(resources.GetObject("row1.Cells4"))),
            ((object)(resources.GetObject("row1.Cells5"))),
            ((object)(resources.GetObject("row1.Cells6"))),
            ((object)(resources.GetObject("row1.Cells7"))),
            ((object)(resources.GetObject("row1.Cells8"))),
            ((object)(resources.GetObject("row1.Cells9"))),
            ((object)(resources.GetObject("row1.Cells10"))),
            ((object)(resources.GetObject("row1.Cells11"))),
            ((object)(resources.GetObject("row1.Cells12"))),
            ((object)(resources.GetObject("row1.Cells13"))),
            ((object)(resources.GetObject("row1.Cells14"))),
            ((object)(resources.GetObject("row1.Cells15"))),
            ((object)(resources.GetObject("row1.Cells16"))),
            ((object)(resources.GetObject("row1.Cells17"))),
            ((object)(resources.GetObject("row1.Cells18"))),
            ((object)(resources.GetObject("row1.Cells19"))),
            ((object)(resources.GetObject("row1.Cells20"))),
            ((object)(resources.GetObject("row1.Cells21"))),
            ((object)(resources.GetObject("row1.Cells22"))),
            ((object)(resources.GetObject("row1.Cells23"))),
            ((object)(resources.GetObject("row1.Cells24"))),
            ((object)(resources.GetObject("row1.Cells25"))),
            ((object)(resources.GetObject("row1.Cells26"))),
            ((object)(resources.GetObject("row1.Cells27")))}));
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.AddRange(System.Linq.Enumerable.Cast<JalvaTia.Lambda.Controls.FixedCell>(new object[] {
            ((object)(resources.GetObject("row1.FixedCells"))),
            ((object)(resources.GetObject("row1.FixedCells1"))),
            ((object)(resources.GetObject("row1.FixedCells2"))),
            ((object)(resources.GetObject("row1.FixedCells3"))),
            ((object)(resources.GetObject("row1.FixedCells4"))),
            ((object)(resources.GetObject("row1.FixedCells5"))),
            ((object)(resources.GetObject("row1.FixedCells6"))),
            ((object)(resources.GetObject("row1.FixedCells7"))),
            ((object)(resources.GetObject("row1.FixedCells8"))),
            ((object)(resources.GetObject("row1.FixedCells9"))),
            ((object)(resources.GetObject("row1.FixedCells10"))),
            ((object)(resources.GetObject("row1.FixedCells11"))),
            ((object)(resources.GetObject("row1.FixedCells12")))}));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(1, 1);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(527, 379);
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
			this.laTextBox1.Location = new System.Drawing.Point(336, 60);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 2;
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 7;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.rowList1.FooterCells.AddRange(System.Linq.Enumerable.Cast<JalvaTia.Lambda.Controls.Cell>(new object[] {
            ((object)(resources.GetObject("rowList1.FooterCells"))),
            ((object)(resources.GetObject("rowList1.FooterCells1"))),
            ((object)(resources.GetObject("rowList1.FooterCells2"))),
            ((object)(resources.GetObject("rowList1.FooterCells3"))),
            ((object)(resources.GetObject("rowList1.FooterCells4")))}));
			this.rowList1.FooterFixedCells.AddRange(System.Linq.Enumerable.Cast<JalvaTia.Lambda.Controls.FixedCell>(new object[] {
            ((object)(resources.GetObject("rowList1.FooterFixedCells"))),
            ((object)(resources.GetObject("rowList1.FooterFixedCells1"))),
            ((object)(resources.GetObject("rowList1.FooterFixedCells2"))),
            ((object)(resources.GetObject("rowList1.FooterFixedCells3"))),
            ((object)(resources.GetObject("rowList1.FooterFixedCells4"))),
            ((object)(resources.GetObject("rowList1.FooterFixedCells5"))),
            ((object)(resources.GetObject("rowList1.FooterFixedCells6"))),
            ((object)(resources.GetObject("rowList1.FooterFixedCells7"))),
            ((object)(resources.GetObject("rowList1.FooterFixedCells8"))),
            ((object)(resources.GetObject("rowList1.FooterFixedCells9"))),
            ((object)(resources.GetObject("rowList1.FooterFixedCells10"))),
            ((object)(resources.GetObject("rowList1.FooterFixedCells11"))),
            ((object)(resources.GetObject("rowList1.FooterFixedCells12"))),
            ((object)(resources.GetObject("rowList1.FooterFixedCells13"))),
            ((object)(resources.GetObject("rowList1.FooterFixedCells14"))),
            ((object)(resources.GetObject("rowList1.FooterFixedCells15"))),
            ((object)(resources.GetObject("rowList1.FooterFixedCells16")))}));
			this.rowList1.FooterHeight = 41;
			this.rowList1.FooterWidth = 1046;
			this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
			this.rowList1.HeaderFixedCells.AddRange(System.Linq.Enumerable.Cast<JalvaTia.Lambda.Controls.FixedCell>(new object[] {
            ((object)(resources.GetObject("rowList1.HeaderFixedCells"))),
            ((object)(resources.GetObject("rowList1.HeaderFixedCells1"))),
            ((object)(resources.GetObject("rowList1.HeaderFixedCells2"))),
            ((object)(resources.GetObject("rowList1.HeaderFixedCells3"))),
            ((object)(resources.GetObject("rowList1.HeaderFixedCells4"))),
            ((object)(resources.GetObject("rowList1.HeaderFixedCells5"))),
            ((object)(resources.GetObject("rowList1.HeaderFixedCells6"))),
            ((object)(resources.GetObject("rowList1.HeaderFixedCells7"))),
            ((object)(resources.GetObject("rowList1.HeaderFixedCells8"))),
            ((object)(resources.GetObject("rowList1.HeaderFixedCells9"))),
            ((object)(resources.GetObject("rowList1.HeaderFixedCells10"))),
            ((object)(resources.GetObject("rowList1.HeaderFixedCells11"))),
            ((object)(resources.GetObject("rowList1.HeaderFixedCells12"))),
            ((object)(resources.GetObject("rowList1.HeaderFixedCells13"))),
            ((object)(resources.GetObject("rowList1.HeaderFixedCells14"))),
            ((object)(resources.GetObject("rowList1.HeaderFixedCells15"))),
            ((object)(resources.GetObject("rowList1.HeaderFixedCells16"))),
            ((object)(resources.GetObject("rowList1.HeaderFixedCells17"))),
            ((object)(resources.GetObject("rowList1.HeaderFixedCells18"))),
            ((object)(resources.GetObject("rowList1.HeaderFixedCells19"))),
            ((object)(resources.GetObject("rowList1.HeaderFixedCells20")))}));
			this.rowList1.HeaderHeight = 41;
			this.rowList1.HeaderWidth = 1046;
			this.rowList1.Location = new System.Drawing.Point(1, 380);
			this.rowList1.MeisaiCells.AddRange(System.Linq.Enumerable.Cast<JalvaTia.Lambda.Controls.Cell>(new object[] {
            ((object)(resources.GetObject("rowList1.MeisaiCells"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells1"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells2"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells3"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells4"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells5"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells6"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells7"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells8"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells9"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells10"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells11"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells12"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells13"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells14"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells15"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells16"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells17"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells18"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells19"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells20"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells21"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells22"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells23"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells24"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells25"))),
            ((object)(resources.GetObject("rowList1.MeisaiCells26")))}));
			this.rowList1.MeisaiFixedCells.AddRange(System.Linq.Enumerable.Cast<JalvaTia.Lambda.Controls.FixedCell>(new object[] {
            ((object)(resources.GetObject("rowList1.MeisaiFixedCells"))),
            ((object)(resources.GetObject("rowList1.MeisaiFixedCells1"))),
            ((object)(resources.GetObject("rowList1.MeisaiFixedCells2"))),
            ((object)(resources.GetObject("rowList1.MeisaiFixedCells3"))),
            ((object)(resources.GetObject("rowList1.MeisaiFixedCells4"))),
            ((object)(resources.GetObject("rowList1.MeisaiFixedCells5"))),
            ((object)(resources.GetObject("rowList1.MeisaiFixedCells6"))),
            ((object)(resources.GetObject("rowList1.MeisaiFixedCells7")))}));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 15;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = true;
			this.rowList1.Size = new System.Drawing.Size(1061, 326);
			this.rowList1.TabIndex = 3;
			this.rowList1.Text = "rowList1";
			// 
			// row2
			// 
			this.row2.BackColor = System.Drawing.Color.LightGray;
			this.row2.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.row2.Cells.AddRange(System.Linq.Enumerable.Cast<JalvaTia.Lambda.Controls.Cell>(new object[] {
            ((object)(resources.GetObject("row2.Cells"))),
            ((object)(resources.GetObject("row2.Cells1"))),
            ((object)(resources.GetObject("row2.Cells2"))),
            ((object)(resources.GetObject("row2.Cells3"))),
            ((object)(resources.GetObject("row2.Cells4"))),
            ((object)(resources.GetObject("row2.Cells5"))),
            ((object)(resources.GetObject("row2.Cells6"))),
            ((object)(resources.GetObject("row2.Cells7"))),
            ((object)(resources.GetObject("row2.Cells8"))),
            ((object)(resources.GetObject("row2.Cells9"))),
            ((object)(resources.GetObject("row2.Cells10"))),
            ((object)(resources.GetObject("row2.Cells11"))),
            ((object)(resources.GetObject("row2.Cells12"))),
            ((object)(resources.GetObject("row2.Cells13"))),
            ((object)(resources.GetObject("row2.Cells14"))),
            ((object)(resources.GetObject("row2.Cells15"))),
            ((object)(resources.GetObject("row2.Cells16"))),
            ((object)(resources.GetObject("row2.Cells17"))),
            ((object)(resources.GetObject("row2.Cells18"))),
            ((object)(resources.GetObject("row2.Cells19"))),
            ((object)(resources.GetObject("row2.Cells20")))}));
			this.row2.DataManager = null;
			this.row2.Editor = null;
			this.row2.FixedCells.AddRange(System.Linq.Enumerable.Cast<JalvaTia.Lambda.Controls.FixedCell>(new object[] {
            ((object)(resources.GetObject("row2.FixedCells"))),
            ((object)(resources.GetObject("row2.FixedCells1"))),
            ((object)(resources.GetObject("row2.FixedCells2"))),
            ((object)(resources.GetObject("row2.FixedCells3"))),
            ((object)(resources.GetObject("row2.FixedCells4"))),
            ((object)(resources.GetObject("row2.FixedCells5"))),
            ((object)(resources.GetObject("row2.FixedCells6"))),
            ((object)(resources.GetObject("row2.FixedCells7"))),
            ((object)(resources.GetObject("row2.FixedCells8"))),
            ((object)(resources.GetObject("row2.FixedCells9"))),
            ((object)(resources.GetObject("row2.FixedCells10"))),
            ((object)(resources.GetObject("row2.FixedCells11"))),
            ((object)(resources.GetObject("row2.FixedCells12"))),
            ((object)(resources.GetObject("row2.FixedCells13"))),
            ((object)(resources.GetObject("row2.FixedCells14"))),
            ((object)(resources.GetObject("row2.FixedCells15"))),
            ((object)(resources.GetObject("row2.FixedCells16"))),
            ((object)(resources.GetObject("row2.FixedCells17"))),
            ((object)(resources.GetObject("row2.FixedCells18"))),
            ((object)(resources.GetObject("row2.FixedCells19"))),
            ((object)(resources.GetObject("row2.FixedCells20"))),
            ((object)(resources.GetObject("row2.FixedCells21"))),
            ((object)(resources.GetObject("row2.FixedCells22"))),
            ((object)(resources.GetObject("row2.FixedCells23"))),
            ((object)(resources.GetObject("row2.FixedCells24")))}));
			this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.row2.IsAtrCalc = false;
			this.row2.IsMoveControl = true;
			this.row2.IsScrollEx = false;
			this.row2.IsStopPaint = false;
			this.row2.Location = new System.Drawing.Point(1, 726);
			this.row2.MDI = null;
			this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
			this.row2.Name = "row2";
			this.row2.Size = new System.Drawing.Size(711, 508);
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
			this.laTextBox2.Location = new System.Drawing.Point(262, 476);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 5;
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(406, 684);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(100, 20);
			this.laTextBox3.TabIndex = 6;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(561, 568);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 7;
			// 
			// laTextBox4
			// 
			this.laTextBox4.Cell = null;
			this.laTextBox4.CurrentRecordNum = 0;
			this.laTextBox4.DataItem = null;
			this.laTextBox4.IsInput = false;
			this.laTextBox4.Location = new System.Drawing.Point(262, 821);
			this.laTextBox4.Name = "laTextBox4";
			this.laTextBox4.Size = new System.Drawing.Size(100, 20);
			this.laTextBox4.TabIndex = 8;
			// 
			// laComboBox2
			// 
			this.laComboBox2.Cell = null;
			this.laComboBox2.CurrentRecordNum = 0;
			this.laComboBox2.DataItem = null;
			this.laComboBox2.FormattingEnabled = true;
			this.laComboBox2.IsInput = false;
			this.laComboBox2.IsNoChangeBeforeCalc = false;
			this.laComboBox2.Location = new System.Drawing.Point(478, 820);
			this.laComboBox2.Name = "laComboBox2";
			this.laComboBox2.Size = new System.Drawing.Size(121, 21);
			this.laComboBox2.TabIndex = 9;
			// 
			// Table_KOA112Debug
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(1092, 1062);
			this.Controls.Add(this.laComboBox2);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.laTextBox4);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.laTextBox3);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.row2);
			this.Controls.Add(this.rowList1);
			this.Controls.Add(this.row1);
			this.DefaultFieldNo = "KOA112_T_1_1_1";
			this.Name = "Table_KOA112Debug";
			this.Shown += new System.EventHandler(this.Table_KOA112Debug_Shown);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.row2, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.laTextBox3, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox4, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.Controls.SetChildIndex(this.laComboBox2, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
