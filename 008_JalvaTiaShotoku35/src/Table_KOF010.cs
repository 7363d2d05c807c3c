/*
 * Defines an MDI child form with three tab pages, each filled with a Row grid whose cells come
 * from the form's resources, plus a button that opens a sub-dialog. FormMDIBase_MovingCell catches
 * Tab or Return on certain fields and switches the tab instead of letting the base class move on.
 * The tab-change handler then moves focus to a field on the new page. The isShiftTabMove flag
 * links the two: it is set before the tab is switched, then read and cleared by the handler, so
 * backward moves land on a different field than forward moves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Shotoku35
{
    public class Table_KOF010 : JalvaTia.Lambda.FormMDIBase
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を返し、破棄しない場合は false を返します。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the base class handles the rest of its
            // own cleanup.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOF010));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
			this.row1 = new JalvaTia.Lambda.Controls.Row();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
			this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
			this.row2 = new JalvaTia.Lambda.Controls.Row();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.laButton1 = new JalvaTia.Lambda.Controls.laButton(this.components);
			this.laCheckBox1 = new JalvaTia.Lambda.Controls.laCheckBox();
			this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
			this.row3 = new JalvaTia.Lambda.Controls.Row();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(710, 422);
			this.tabControl1.TabIndex = 1;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.AutoScroll = true;
			this.tabPage1.BackColor = System.Drawing.Color.LightGray;
			this.tabPage1.Controls.Add(this.laTextBox1);
			this.tabPage1.Controls.Add(this.row1);
			this.tabPage1.Location = new System.Drawing.Point(4, 23);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(702, 395);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "所得税予定(概算)";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(288, 150);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 1;
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.White;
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
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(3, 3);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(502, 233);
			this.row1.TabIndex = 0;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// tabPage2
			// 
			this.tabPage2.AutoScroll = true;
			this.tabPage2.BackColor = System.Drawing.Color.LightGray;
			this.tabPage2.Controls.Add(this.laComboBox1);
			this.tabPage2.Controls.Add(this.laTextBox2);
			this.tabPage2.Controls.Add(this.row2);
			this.tabPage2.Location = new System.Drawing.Point(4, 23);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(702, 395);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "事業税(概算)";
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(261, 230);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 2;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(251, 154);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 1;
			// 
			// row2
			// 
			this.row2.BackColor = System.Drawing.Color.LightGray;
			this.row2.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.White;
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
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells12"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells13"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells14"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells15"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells16"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells17"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells18"))));
			this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells19"))));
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
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells30"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells31"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells32"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells33"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells34"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells35"))));
			this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells36"))));
			this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row2.IsAtrCalc = false;
			this.row2.IsMoveControl = true;
			this.row2.IsScrollEx = false;
			this.row2.IsStopPaint = false;
			this.row2.Location = new System.Drawing.Point(3, 3);
			this.row2.MDI = null;
			this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
			this.row2.Name = "row2";
			this.row2.Size = new System.Drawing.Size(502, 335);
			this.row2.TabIndex = 0;
			this.row2.TabStop = false;
			this.row2.Text = "row2";
			// 
			// tabPage3
			// 
			this.tabPage3.AutoScroll = true;
			this.tabPage3.BackColor = System.Drawing.Color.LightGray;
			this.tabPage3.Controls.Add(this.laButton1);
			this.tabPage3.Controls.Add(this.laCheckBox1);
			this.tabPage3.Controls.Add(this.laTextBox3);
			this.tabPage3.Controls.Add(this.row3);
			this.tabPage3.Location = new System.Drawing.Point(4, 23);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(702, 395);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "住民税(概算)";
			// 
			// laButton1
			// 
			this.laButton1.AutoSize = true;
			this.laButton1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.laButton1.Cell = null;
			this.laButton1.CurrentRecordNum = 0;
			this.laButton1.DataItem = null;
			this.laButton1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laButton1.Location = new System.Drawing.Point(452, 622);
			this.laButton1.Name = "laButton1";
			this.laButton1.Size = new System.Drawing.Size(191, 23);
			this.laButton1.TabIndex = 4;
			this.laButton1.Text = "ふるさと納税限度額(概算)";
			this.laButton1.UseVisualStyleBackColor = false;
			this.laButton1.Click += new System.EventHandler(this.laButton1_Click);
			// 
			// laCheckBox1
			// 
			this.laCheckBox1.AutoSize = true;
			this.laCheckBox1.Cell = null;
			this.laCheckBox1.CurrentRecordNum = 0;
			this.laCheckBox1.DataItem = null;
			this.laCheckBox1.Location = new System.Drawing.Point(357, 324);
			this.laCheckBox1.Name = "laCheckBox1";
			this.laCheckBox1.Size = new System.Drawing.Size(152, 17);
			this.laCheckBox1.TabIndex = 3;
			this.laCheckBox1.Text = "政令指定都市に該当";
			this.laCheckBox1.UseVisualStyleBackColor = true;
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(336, 170);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(100, 20);
			this.laTextBox3.TabIndex = 1;
			// 
			// row3
			// 
			this.row3.BackColor = System.Drawing.Color.LightGray;
			this.row3.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.White;
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells1"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells2"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells3"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells4"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells5"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells6"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells7"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells8"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells9"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells10"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells11"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells12"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells13"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells14"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells15"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells16"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells17"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells18"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells19"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells20"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells21"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells22"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells23"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells24"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells25"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells26"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells27"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells28"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells29"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells30"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells31"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells32"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells33"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells34"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells35"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells36"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells37"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells38"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells39"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells40"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells41"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells42"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells43"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells44"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells45"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells46"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells47"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells48"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells49"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells50"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells51"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells52"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells53"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells54"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells55"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells56"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells57"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells58"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells59"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells60"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells61"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells62"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells63"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells64"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells65"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells66"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells67"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells68"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells69"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells70"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells71"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells72"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells73"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells74"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells75"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells76"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells77"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells78"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells79"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells80"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells81"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells82"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells83"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells84"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells85"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells86"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells87"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells88"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells89"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells90"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells91"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells92"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells93"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells94"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells95"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells96"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells97"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells98"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells99"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells100"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells101"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells102"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells103"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells104"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells105"))));
			this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells106"))));
			this.row3.DataManager = null;
			this.row3.Editor = null;
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells1"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells2"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells3"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells4"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells5"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells6"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells7"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells8"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells9"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells10"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells11"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells12"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells13"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells14"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells15"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells16"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells17"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells18"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells19"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells20"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells21"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells22"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells23"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells24"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells25"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells26"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells27"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells28"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells29"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells30"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells31"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells32"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells33"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells34"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells35"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells36"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells37"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells38"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells39"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells40"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells41"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells42"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells43"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells44"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells45"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells46"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells47"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells48"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells49"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells50"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells51"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells52"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells53"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells54"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells55"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells56"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells57"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells58"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells59"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells60"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells61"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells62"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells63"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells64"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells65"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells66"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells67"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells68"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells69"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells70"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells71"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells72"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells73"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells74"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells75"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells76"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells77"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells78"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells79"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells80"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells81"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells82"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells83"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells84"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells85"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells86"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells87"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells88"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells89"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells90"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells91"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells92"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells93"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells94"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells95"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells96"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells97"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells98"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells99"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells100"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells101"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells102"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells103"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells104"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells105"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells106"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells107"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells108"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells109"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells110"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells111"))));
			this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells112"))));
			this.row3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row3.IsAtrCalc = false;
			this.row3.IsMoveControl = true;
			this.row3.IsScrollEx = false;
			this.row3.IsStopPaint = false;
			this.row3.Location = new System.Drawing.Point(3, 3);
			this.row3.MDI = null;
			this.row3.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
			this.row3.Name = "row3";
			this.row3.Size = new System.Drawing.Size(658, 831);
			this.row3.TabIndex = 0;
			this.row3.TabStop = false;
			this.row3.Text = "row3";
			// 
			// Table_KOF010
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScroll = false;
			this.ClientSize = new System.Drawing.Size(710, 422);
			this.Controls.Add(this.tabControl1);
			this.DefaultFieldNo = "KOF010_T_1_1_1";
			this.Name = "Table_KOF010";
			this.Load += new System.EventHandler(this.Table_KOF010_Load);
			this.BackColorChanged += new System.EventHandler(this.Table_KOF010_BackColorChanged);
			this.Controls.SetChildIndex(this.tabControl1, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private JalvaTia.Lambda.Controls.Row row1;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
		private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox2;
		private JalvaTia.Lambda.Controls.Row row2;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox3;
		private JalvaTia.Lambda.Controls.Row row3;
		public System.Windows.Forms.TabControl tabControl1;
		private JalvaTia.Lambda.Controls.laCheckBox laCheckBox1;
		private JalvaTia.Lambda.Controls.laButton laButton1;

		/// <summary>
		/// The flag has to be assigned before SelectedIndex is changed, because setting
		/// SelectedIndex raises tabControl1_SelectedIndexChanged at once and that handler reads it.
		/// </summary>
		bool isShiftTabMove=false;		// ShiftTab/ShiftReturn移動時に、TabPage移動イベントのMoveFieldNo処理をスキップ用

        public Table_KOF010() {
            InitializeComponent();
        }

		/// <summary>
		/// InitializeComponent runs first, so every control exists before the data manager is
		/// attached to D.
		/// </summary>
		public Table_KOF010(JalvaTia.Lambda.DataManager dataManager_) {
			InitializeComponent();
			this.D = dataManager_;
		}

		#region ｺﾝﾄﾛｰﾙｲﾍﾞﾝﾄ

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try{
				// ShiftTab/ShiftReturn移動時に、このイベントのMoveFieldNo処理は実行しない
				if(isShiftTabMove==false){
					// A forward move or a mouse click lands on the first field of the selected
					// page, for example KOF010_T_2_1_1 for index 1. Indexes outside 0 to 2 move
					// nothing.
					switch(this.tabControl1.SelectedIndex){
						case 0:
							MoveFieldNo("KOF010_T_1_1_1");
							break;
						case 1:
							MoveFieldNo("KOF010_T_2_1_1");
							break;
						case 2:
							MoveFieldNo("KOF010_T_3_1_1");
							break;
					}
				}
				else{
					// A Shift move lands on a chosen field of the page instead of its first field,
					// for example KOF010_T_2_3_10 when going back to index 1.
					switch(this.tabControl1.SelectedIndex){
						case 0:
							MoveFieldNo("KOF010_T_1_1_9");
							break;
						case 1:
							MoveFieldNo("KOF010_T_2_3_10");
							break;
						case 2:
							MoveFieldNo("KOF010_T_4_3_18");
							break;
					}
				}

				// ShiftTab/ShiftReturn移動フラグリセット
				isShiftTabMove=false;
			}
			catch{}
		}

		#endregion

		#region [Mowingｲﾍﾞﾝﾄ]
		/// <summary>
		/// Setting Handled stops the base class from also moving the focus, so the tab switch and
		/// the field chosen by the tab-change handler decide where focus goes.
		/// </summary>
		public override void FormMDIBase_MovingCell( Lambda.Controls.MoveEventArgs e_ ){
			try{
				switch(e_.FNo){
					case "KOF010_T_1_1_10":		// 所得税予定
						// Only an unshifted Tab or Return on this field switches to the next page;
						// a Shift press falls through to the base class.
						if(((e_.KeyEventArgs.Shift==false && e_.KeyEventArgs.KeyCode==System.Windows.Forms.Keys.Tab) || (e_.KeyEventArgs.Shift==false && e_.KeyEventArgs.KeyCode==System.Windows.Forms.Keys.Return))){
							isShiftTabMove=false;
							this.tabControl1.SelectedIndex = 1;	// タブを「事業税(概算)」へ切替
							e_.Handled=true;
						}
						break;
					case "KOF010_T_2_3_14":		// 事業税
						if(((e_.KeyEventArgs.Shift==false && e_.KeyEventArgs.KeyCode==System.Windows.Forms.Keys.Tab) || (e_.KeyEventArgs.Shift==false && e_.KeyEventArgs.KeyCode==System.Windows.Forms.Keys.Return))){
							isShiftTabMove=false;
							this.tabControl1.SelectedIndex = 2;	// タブを「住民税(概算)」へ切替
							e_.Handled=true;
						}
						break;
					case "KOF010_T_2_1_1":
						// 事業税から商工計算書へ飛ぶのを止める

						if(((e_.KeyEventArgs.Shift==true && e_.KeyEventArgs.KeyCode==System.Windows.Forms.Keys.Tab) || (e_.KeyEventArgs.Shift==true && e_.KeyEventArgs.KeyCode==System.Windows.Forms.Keys.Return))){
							// Shift+Tab or Shift+Return on the first field of the second page goes
							// back to the first page, with the flag marking the move as backward.
							isShiftTabMove=true;
							this.tabControl1.SelectedIndex = 0;	// タブを「所得税概算」へ切替
							e_.Handled=true;
						}
						break;
					case "KOF010_T_3_0_1":
						if(((e_.KeyEventArgs.Shift==true && e_.KeyEventArgs.KeyCode==System.Windows.Forms.Keys.Tab) || (e_.KeyEventArgs.Shift==true && e_.KeyEventArgs.KeyCode==System.Windows.Forms.Keys.Return))){
							isShiftTabMove=true;
							this.tabControl1.SelectedIndex = 1;	// タブを「事業税(概算)」へ切替
							e_.Handled=true;
						}
						break;
				}
			}
			catch{}

			// The base class handles any key or field not matched above, and also any case where
			// an exception was swallowed before Handled was set.
			if(e_.Handled==false) {
				base.FormMDIBase_MovingCell(e_);
			}
		}
		#endregion

		/// <summary>
		/// フォームのロードイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Table_KOF010_Load(object sender, System.EventArgs e)
		{
			try{
				// Shifts the inherited scroll helper 4 pixels left and 3 pixels up.
				this.DummyScrollControl.Location = new System.Drawing.Point(this.DummyScrollControl.Location.X - 4, this.DummyScrollControl.Location.Y - 3);
			}
			catch{}
		}

		/// <summary>
		/// 背景色が変わった時のイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Table_KOF010_BackColorChanged(object sender, System.EventArgs e)
		{
			try{
				//背景色が変わった時の処理
				foreach(TabPage t in this.tabControl1.TabPages){
					// Keeps every tab page's colour the same as the form's whenever the form
					// background changes.
					if(t.BackColor != this.BackColor){
						t.BackColor = this.BackColor;
					}
				}
			}
			catch{}
		}

		/// <summary>
		/// ButtonのFontを変更するかを判断
		/// </summary>
		/// <returns></returns>
		protected override bool IsChangeButtonFont(){
			// Returning true makes the base class call FormMDIBase_ChangeButtonFont for buttons.
			return true;
		}

		/// <summary>
		/// Buttonの位置・サイズ を リアルタイム変更する場合
		/// </summary>
		/// <param name="laButton_"></param>
		/// <param name="cell_"></param>
		protected override void FormMDIBase_ChangeButtonFont(Lambda.Controls.laButton laButton_, Lambda.Controls.Cell cell_)
		{
			// AutoSize is turned off so the size computed from the cell is kept.
			laButton_.AutoSize = false;
			// Location
			laButton_.Location = new System.Drawing.Point(
				(int)(cell_.Location.X * Lambda.Controls.ControlsManager.GetInstance().AdjustmentWidth),
				(int)(cell_.Location.Y * Lambda.Controls.ControlsManager.GetInstance().AdjustmentHeight));
			// Size Width
			laButton_.Size = new System.Drawing.Size(
				(int)(cell_.Size.Width * Lambda.Controls.ControlsManager.GetInstance().AdjustmentWidth) + 1,
				(int)(cell_.Size.Height * Lambda.Controls.ControlsManager.GetInstance().AdjustmentHeight) + 1);
			// For example, a cell at X 100 with an AdjustmentWidth of 1.25 puts the button at X
			// 125.
			laButton_.Cell = cell_;
			
			// Font サイズ 印刷プレビューボタンのサイズ変更
			Graphics g = Graphics.FromHwnd(this.Handle);
			// The font is size 8 when the window reports exactly 120 DPI and size 9 at any other
			// DPI.
			float dpiX = g.DpiX;
			g.Dispose();
			laButton_.Font = new System.Drawing.Font(
				laButton_.Font.FontFamily,
				dpiX == 120 ? 8 : 9);
		}

		/// <summary>
		/// ふるさと納税限度額計算ボタン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void laButton1_Click(object sender, System.EventArgs e)
		{
			((FormMain)this.MdiParent).RowEditorLeaveCell();

			JalvaTia.Lambda.FormMDIBase form = null;

			
			// If creating or showing the dialog throws, the error is swallowed and the finally
			// block still clears FormMDIBaseDialog.
			try
			{
				// フォームの生成
				form = new Table_KOF010_Sub(this.D);

				if (form != null)
				{
					((FormMain)this.MdiParent).SettingMdiDialog(form);

					((FormMain)this.MdiParent).FormMDIBaseDialog = form;
					((Table_KOF010_Sub)form).FormMain = (FormMain)this.MdiParent;
					// ShowDialog blocks until the sub-form closes. Only after that do the focus
					// move and StateChange run.
					form.ShowDialog();
					((FormMain)this.MdiParent).FormMDIBaseDialog = null;

					MoveFieldNo( "KOF010_T_4_0_14");
                    base.StateChange();
				}

			}
			catch {
			}
			finally {
				// フォームの開放（開放とMdiParentの解除を忘れずに）
				if (((FormMain)this.MdiParent).FormMDIBaseDialog != null) {
					((FormMain)this.MdiParent).FormMDIBaseDialog = null;
				}
			}

		}
	}
}
