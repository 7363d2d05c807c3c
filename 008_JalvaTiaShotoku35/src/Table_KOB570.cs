/*
 * Provides an MDI form for health-check information: a grey header row, six check boxes, three
 * text boxes, a footer row and a vertical detail list. The detail list shows rows of the
 * DataManager table "KOB5701". DBReDraw prepares and binds those rows. MovingCell overrides arrow,
 * Tab and Enter movement between header field KOB570_T_1_3_1 and the list's first row.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 健康診査情報
    /// </summary>
    public class Table_KOB570 : FormMDIBase
    {
        private IContainer components;
        private Row row1;
        private laTextBox laTextBox1;
        private laCheckBox laCheckBox1;
        private laCheckBox laCheckBox2;
        private laCheckBox laCheckBox3;
        private laCheckBox laCheckBox4;
        private laCheckBox laCheckBox5;
        private laCheckBox laCheckBox6;
        private laTextBox laTextBox2;
        private RowList rowList1;
        private laTextBox laTextBox3;
        private Row row2;

        public Table_KOB570()
        {
            InitializeComponent();
        }

        public Table_KOB570(DataManager dataManager_)
        {
            InitializeComponent();
            // Stored after InitializeComponent in base.D, where DBReDraw reads the KOB5701 table.
            base.D = dataManager_;
        }

        public override void DBReDraw()
        {
            // Passes DesignRowCount, which InitializeComponent sets to 19, before the table is
            // read.
            base.D.CreateInitDBRows("KOB5701", rowList1.DesignRowCount);
            // An empty filter selects every row, and sorting on VIEWIDX fixes the display order.
            rowList1.meisai.DataRows = base.D.T.Tables["KOB5701"].Select("", "VIEWIDX");
        }

        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                KeyEventArgs key = e_.KeyEventArgs;
                switch (e_.FNo)
                {
                    case "KOB570_D_1_C1":
                        // Backward keys (Shift+Tab, Shift+Enter or Up) in column C1 of the first
                        // row jump to the header field, and Handled suppresses the default move.
                        if (((key.Shift && key.KeyCode == Keys.Tab) || (key.Shift && key.KeyCode == Keys.Return) || key.KeyCode == Keys.Up) && base.GetIsFirstRow())
                        {
                            MoveFieldNo("KOB570_T_1_3_1");
                            e_.Handled = true;
                        }
                        break;
                    case "KOB570_D_1_C2":
                    case "KOB570_D_1_C3":
                    case "KOB570_D_1_C4":
                        // These columns react only to Up, so Tab keeps its default order there.
                        if (key.KeyCode == Keys.Up && base.GetIsFirstRow())
                        {
                            MoveFieldNo("KOB570_T_1_3_1");
                            e_.Handled = true;
                        }
                        break;
                    case "KOB570_T_1_3_1":
                        // Forward keys (Tab, Enter without Shift, or Down) from the header field
                        // enter the list at column C1.
                        if ((!key.Shift && key.KeyCode == Keys.Tab) || (!key.Shift && key.KeyCode == Keys.Return) || key.KeyCode == Keys.Down)
                        {
                            base.MoveFieldNo(rowList1, "KOB570_D_1_C1", true);
                            e_.Handled = true;
                        }
                        break;
                }
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each control is set to child index 0 in turn, so row2, set last, ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_KOB570));
            this.row1 = new Row();
            this.laTextBox1 = new laTextBox();
            this.laCheckBox1 = new laCheckBox();
            this.laCheckBox2 = new laCheckBox();
            this.laCheckBox3 = new laCheckBox();
            this.laCheckBox4 = new laCheckBox();
            this.laCheckBox5 = new laCheckBox();
            this.laCheckBox6 = new laCheckBox();
            this.laTextBox2 = new laTextBox();
            this.rowList1 = new RowList();
            this.laTextBox3 = new laTextBox();
            this.row2 = new Row();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = Color.LightGray;
            this.row1.CalcColor = LaColorIndex.LightGray;
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells"));
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells1"));
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells2"));
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells3"));
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells4"));
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells5"));
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells6"));
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells7"));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells1"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells2"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells3"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells4"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells5"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells6"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells7"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells8"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells9"));
            this.row1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = (ArrayList)resources.GetObject("row1.MinusCancelFNoList");
            this.row1.Name = "row1";
            this.row1.Size = new Size(466, 117);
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
            this.laTextBox1.Location = new Point(277, 66);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(99, 20);
            this.laTextBox1.TabIndex = 3;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new Point(122, 24);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new Size(82, 17);
            this.laCheckBox1.TabIndex = 4;
            this.laCheckBox1.Text = "健康診査";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new Point(231, 24);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new Size(82, 17);
            this.laCheckBox2.TabIndex = 5;
            this.laCheckBox2.Text = "予防接種";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laCheckBox3
            // 
            this.laCheckBox3.AutoSize = true;
            this.laCheckBox3.Cell = null;
            this.laCheckBox3.CurrentRecordNum = 0;
            this.laCheckBox3.DataItem = null;
            this.laCheckBox3.Location = new Point(332, 24);
            this.laCheckBox3.Name = "laCheckBox3";
            this.laCheckBox3.Size = new Size(110, 17);
            this.laCheckBox3.TabIndex = 6;
            this.laCheckBox3.Text = "定期健康診断";
            this.laCheckBox3.UseVisualStyleBackColor = true;
            // 
            // laCheckBox4
            // 
            this.laCheckBox4.AutoSize = true;
            this.laCheckBox4.Cell = null;
            this.laCheckBox4.CurrentRecordNum = 0;
            this.laCheckBox4.DataItem = null;
            this.laCheckBox4.Location = new Point(122, 43);
            this.laCheckBox4.Name = "laCheckBox4";
            this.laCheckBox4.Size = new Size(110, 17);
            this.laCheckBox4.TabIndex = 7;
            this.laCheckBox4.Text = "特定健康診査";
            this.laCheckBox4.UseVisualStyleBackColor = true;
            // 
            // laCheckBox5
            // 
            this.laCheckBox5.AutoSize = true;
            this.laCheckBox5.Cell = null;
            this.laCheckBox5.CurrentRecordNum = 0;
            this.laCheckBox5.DataItem = null;
            this.laCheckBox5.Location = new Point(231, 43);
            this.laCheckBox5.Name = "laCheckBox5";
            this.laCheckBox5.Size = new Size(82, 17);
            this.laCheckBox5.TabIndex = 8;
            this.laCheckBox5.Text = "がん検診";
            this.laCheckBox5.UseVisualStyleBackColor = true;
            // 
            // laCheckBox6
            // 
            this.laCheckBox6.AutoSize = true;
            this.laCheckBox6.Cell = null;
            this.laCheckBox6.CurrentRecordNum = 0;
            this.laCheckBox6.DataItem = null;
            this.laCheckBox6.Location = new Point(332, 44);
            this.laCheckBox6.Name = "laCheckBox6";
            this.laCheckBox6.Size = new Size(15, 14);
            this.laCheckBox6.TabIndex = 9;
            this.laCheckBox6.UseVisualStyleBackColor = true;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new Point(125, 195);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new Size(100, 20);
            this.laTextBox2.TabIndex = 10;
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = Color.Cornsilk;
            this.rowList1.BackColor = SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 19;
            this.rowList1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterCells.Add((Cell)resources.GetObject("rowList1.FooterCells"));
            this.rowList1.FooterCells.Add((Cell)resources.GetObject("rowList1.FooterCells1"));
            this.rowList1.FooterFixedCells.Add((FixedCell)resources.GetObject("rowList1.FooterFixedCells"));
            this.rowList1.FooterFixedCells.Add((FixedCell)resources.GetObject("rowList1.FooterFixedCells1"));
            this.rowList1.FooterHeight = 21;
            this.rowList1.FooterWidth = 748;
            this.rowList1.GridType = MeisaiType.縦明細;
            this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells1"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells2"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells3"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells4"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells5"));
            this.rowList1.HeaderHeight = 21;
            this.rowList1.HeaderWidth = 748;
            this.rowList1.Location = new Point(11, 122);
            this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells"));
            this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells1"));
            this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells2"));
            this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells3"));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 15;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = true;
            this.rowList1.Size = new Size(763, 401);
            this.rowList1.TabIndex = 11;
            this.rowList1.Text = "rowList1";
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new Point(381, 503);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new Size(100, 20);
            this.laTextBox3.TabIndex = 12;
            // 
            // row2
            // 
            this.row2.BackColor = Color.LightGray;
            this.row2.CalcColor = LaColorIndex.LightGray;
            this.row2.DataManager = null;
            this.row2.Editor = null;
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells"));
            this.row2.FixedCells.Add((FixedCell)resources.GetObject("row2.FixedCells1"));
            this.row2.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new Point(26, 524);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = (ArrayList)resources.GetObject("row2.MinusCancelFNoList");
            this.row2.Name = "row2";
            this.row2.Size = new Size(722, 18);
            this.row2.TabIndex = 13;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            // 
            // Table_KOB570
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(791, 547);
            this.Controls.Add(this.row2);
            this.Controls.Add(this.laTextBox3);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.laCheckBox6);
            this.Controls.Add(this.laCheckBox5);
            this.Controls.Add(this.laCheckBox4);
            this.Controls.Add(this.laCheckBox3);
            this.Controls.Add(this.laCheckBox2);
            this.Controls.Add(this.laCheckBox1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.Controls.Add(this.rowList1);
            this.DefaultFieldNo = "KOB570_T_1_1_1";
            this.Name = "Table_KOB570";
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laCheckBox1, 0);
            this.Controls.SetChildIndex(this.laCheckBox2, 0);
            this.Controls.SetChildIndex(this.laCheckBox3, 0);
            this.Controls.SetChildIndex(this.laCheckBox4, 0);
            this.Controls.SetChildIndex(this.laCheckBox5, 0);
            this.Controls.SetChildIndex(this.laCheckBox6, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.laTextBox3, 0);
            this.Controls.SetChildIndex(this.row2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
