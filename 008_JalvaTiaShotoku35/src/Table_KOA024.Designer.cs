namespace JalvaTia.Shotoku35
{
    partial class Table_KOA024
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOA024));
            this.row1 = new JalvaTia.Lambda.Controls.Row();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
            this.row4 = new JalvaTia.Lambda.Controls.Row();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.laTextBox4 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laCheckBox13 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox12 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox11 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox3 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox2 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox1 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.row6 = new JalvaTia.Lambda.Controls.Row();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.laTextBox5 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laCheckBox6 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox5 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox4 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.row7 = new JalvaTia.Lambda.Controls.Row();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.laCheckBox19 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox18 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox10 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox17 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laComboBox3 = new JalvaTia.Lambda.Controls.laComboBox();
            this.row9 = new JalvaTia.Lambda.Controls.Row();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.laComboBox2 = new JalvaTia.Lambda.Controls.laComboBox();
            this.laTextBox8 = new JalvaTia.Lambda.Controls.laTextBox();
            this.row2 = new JalvaTia.Lambda.Controls.Row();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.laTextBox9 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laCheckBox14 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laComboBox4 = new JalvaTia.Lambda.Controls.laComboBox();
            this.row3 = new JalvaTia.Lambda.Controls.Row();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.laButton3 = new JalvaTia.Lambda.Controls.laButton(this.components);
            this.laButton2 = new JalvaTia.Lambda.Controls.laButton(this.components);
            this.laButton1 = new JalvaTia.Lambda.Controls.laButton(this.components);
            this.row12 = new JalvaTia.Lambda.Controls.Row();
            this.laCheckBox16 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laTextBox11 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laTextBox12 = new JalvaTia.Lambda.Controls.laTextBox();
            this.row10 = new JalvaTia.Lambda.Controls.Row();
            this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.laTextBox14 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laTextBox13 = new JalvaTia.Lambda.Controls.laTextBox();
            this.rowList2 = new JalvaTia.Lambda.Controls.RowList();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.laTextBox16 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laTextBox15 = new JalvaTia.Lambda.Controls.laTextBox();
            this.rowList3 = new JalvaTia.Lambda.Controls.RowList();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.laTextBox18 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laTextBox17 = new JalvaTia.Lambda.Controls.laTextBox();
            this.rowList4 = new JalvaTia.Lambda.Controls.RowList();
            this.laTextBox10 = new JalvaTia.Lambda.Controls.laTextBox();
            this.row8 = new JalvaTia.Lambda.Controls.Row();
            this.row11 = new JalvaTia.Lambda.Controls.Row();
            this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laCheckBox15 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.SuspendLayout();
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
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells38"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells39"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells40"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells41"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells42"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells43"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells44"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells45"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells46"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(340, 500);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Location = new System.Drawing.Point(362, 21);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(789, 668);
            this.tabControl1.TabIndex = 4;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.LightGray;
            this.tabPage3.Controls.Add(this.laTextBox2);
            this.tabPage3.Controls.Add(this.laComboBox1);
            this.tabPage3.Controls.Add(this.row4);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(781, 641);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "社保・小規模";
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(90, 137);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 3;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(39, 41);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 1;
            // 
            // row4
            // 
            this.row4.BackColor = System.Drawing.Color.LightGray;
            this.row4.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.White;
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells1"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells2"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells3"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells4"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells5"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells6"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells7"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells8"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells9"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells10"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells11"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells12"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells13"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells14"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells15"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells16"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells17"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells18"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells19"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells20"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells21"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells22"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells23"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells24"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells25"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells26"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells27"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells28"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells29"))));
            this.row4.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row4.Cells30"))));
            this.row4.DataManager = null;
            this.row4.Editor = null;
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells1"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells2"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells3"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells4"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells5"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells6"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells7"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells8"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells9"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells10"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells11"))));
            this.row4.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells12"))));
            this.row4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row4.IsAtrCalc = false;
            this.row4.IsMoveControl = true;
            this.row4.IsScrollEx = false;
            this.row4.IsStopPaint = false;
            this.row4.Location = new System.Drawing.Point(3, 3);
            this.row4.MDI = null;
            this.row4.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row4.MinusCancelFNoList")));
            this.row4.Name = "row4";
            this.row4.Size = new System.Drawing.Size(420, 349);
            this.row4.TabIndex = 0;
            this.row4.TabStop = false;
            this.row4.Text = "row4";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.LightGray;
            this.tabPage5.Controls.Add(this.laTextBox4);
            this.tabPage5.Controls.Add(this.laCheckBox13);
            this.tabPage5.Controls.Add(this.laCheckBox12);
            this.tabPage5.Controls.Add(this.laCheckBox11);
            this.tabPage5.Controls.Add(this.laCheckBox3);
            this.tabPage5.Controls.Add(this.laCheckBox2);
            this.tabPage5.Controls.Add(this.laCheckBox1);
            this.tabPage5.Controls.Add(this.row6);
            this.tabPage5.Location = new System.Drawing.Point(4, 23);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(781, 641);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "生　保";
            // 
            // laTextBox4
            // 
            this.laTextBox4.Cell = null;
            this.laTextBox4.CurrentRecordNum = 0;
            this.laTextBox4.DataItem = null;
            this.laTextBox4.IsInput = false;
            this.laTextBox4.Location = new System.Drawing.Point(234, 61);
            this.laTextBox4.Name = "laTextBox4";
            this.laTextBox4.Size = new System.Drawing.Size(100, 20);
            this.laTextBox4.TabIndex = 9;
            // 
            // laCheckBox13
            // 
            this.laCheckBox13.AutoSize = true;
            this.laCheckBox13.Cell = null;
            this.laCheckBox13.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.laCheckBox13.CurrentRecordNum = 0;
            this.laCheckBox13.DataItem = null;
            this.laCheckBox13.Location = new System.Drawing.Point(100, 546);
            this.laCheckBox13.Name = "laCheckBox13";
            this.laCheckBox13.Size = new System.Drawing.Size(152, 17);
            this.laCheckBox13.TabIndex = 8;
            this.laCheckBox13.Text = "“源泉徴収分”印刷";
            this.laCheckBox13.UseVisualStyleBackColor = true;
            // 
            // laCheckBox12
            // 
            this.laCheckBox12.AutoSize = true;
            this.laCheckBox12.Cell = null;
            this.laCheckBox12.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.laCheckBox12.CurrentRecordNum = 0;
            this.laCheckBox12.DataItem = null;
            this.laCheckBox12.Location = new System.Drawing.Point(460, 186);
            this.laCheckBox12.Name = "laCheckBox12";
            this.laCheckBox12.Size = new System.Drawing.Size(152, 17);
            this.laCheckBox12.TabIndex = 7;
            this.laCheckBox12.Text = "“源泉徴収分”印刷";
            this.laCheckBox12.UseVisualStyleBackColor = true;
            // 
            // laCheckBox11
            // 
            this.laCheckBox11.AutoSize = true;
            this.laCheckBox11.Cell = null;
            this.laCheckBox11.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.laCheckBox11.CurrentRecordNum = 0;
            this.laCheckBox11.DataItem = null;
            this.laCheckBox11.Location = new System.Drawing.Point(124, 186);
            this.laCheckBox11.Name = "laCheckBox11";
            this.laCheckBox11.Size = new System.Drawing.Size(152, 17);
            this.laCheckBox11.TabIndex = 6;
            this.laCheckBox11.Text = "“源泉徴収分”印刷";
            this.laCheckBox11.UseVisualStyleBackColor = true;
            // 
            // laCheckBox3
            // 
            this.laCheckBox3.AutoSize = true;
            this.laCheckBox3.Cell = null;
            this.laCheckBox3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.laCheckBox3.CurrentRecordNum = 0;
            this.laCheckBox3.DataItem = null;
            this.laCheckBox3.Location = new System.Drawing.Point(460, 326);
            this.laCheckBox3.Name = "laCheckBox3";
            this.laCheckBox3.Size = new System.Drawing.Size(152, 17);
            this.laCheckBox3.TabIndex = 5;
            this.laCheckBox3.Text = "“源泉徴収分”印刷";
            this.laCheckBox3.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new System.Drawing.Point(124, 326);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new System.Drawing.Size(152, 17);
            this.laCheckBox2.TabIndex = 4;
            this.laCheckBox2.Text = "“源泉徴収分”印刷";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(198, 4);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(264, 17);
            this.laCheckBox1.TabIndex = 3;
            this.laCheckBox1.Text = "申告書別紙への保険料の明細印刷あり";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // row6
            // 
            this.row6.BackColor = System.Drawing.Color.LightGray;
            this.row6.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.White;
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells1"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells2"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells3"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells4"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells5"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells6"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells7"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells8"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells9"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells10"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells11"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells12"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells13"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells14"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells15"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells16"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells17"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells18"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells19"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells20"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells21"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells22"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells23"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells24"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells25"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells26"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells27"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells28"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells29"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells30"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells31"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells32"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells33"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells34"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells35"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells36"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells37"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells38"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells39"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells40"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells41"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells42"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells43"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells44"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells45"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells46"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells47"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells48"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells49"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells50"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells51"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells52"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells53"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells54"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells55"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells56"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells57"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells58"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells59"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells60"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells61"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells62"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells63"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells64"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells65"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells66"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells67"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells68"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells69"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells70"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells71"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells72"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells73"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells74"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells75"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells76"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells77"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells78"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells79"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells80"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells81"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells82"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells83"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells84"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells85"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells86"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells87"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells88"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells89"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells90"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells91"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells92"))));
            this.row6.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row6.Cells93"))));
            this.row6.DataManager = null;
            this.row6.Editor = null;
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells1"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells2"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells3"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells4"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells5"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells6"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells7"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells8"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells9"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells10"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells11"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells12"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells13"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells14"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells15"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells16"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells17"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells18"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells19"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells20"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells21"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells22"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells23"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells24"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells25"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells26"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells27"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells28"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells29"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells30"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells31"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells32"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells33"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells34"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells35"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells36"))));
            this.row6.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells37"))));
            this.row6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row6.IsAtrCalc = false;
            this.row6.IsMoveControl = true;
            this.row6.IsScrollEx = false;
            this.row6.IsStopPaint = false;
            this.row6.Location = new System.Drawing.Point(3, 3);
            this.row6.MDI = null;
            this.row6.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row6.MinusCancelFNoList")));
            this.row6.Name = "row6";
            this.row6.Size = new System.Drawing.Size(730, 592);
            this.row6.TabIndex = 0;
            this.row6.TabStop = false;
            this.row6.Text = "row6";
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.LightGray;
            this.tabPage6.Controls.Add(this.laTextBox5);
            this.tabPage6.Controls.Add(this.laCheckBox6);
            this.tabPage6.Controls.Add(this.laCheckBox5);
            this.tabPage6.Controls.Add(this.laCheckBox4);
            this.tabPage6.Controls.Add(this.row7);
            this.tabPage6.Location = new System.Drawing.Point(4, 23);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(781, 641);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "地　震";
            // 
            // laTextBox5
            // 
            this.laTextBox5.Cell = null;
            this.laTextBox5.CurrentRecordNum = 0;
            this.laTextBox5.DataItem = null;
            this.laTextBox5.IsInput = false;
            this.laTextBox5.Location = new System.Drawing.Point(223, 134);
            this.laTextBox5.Name = "laTextBox5";
            this.laTextBox5.Size = new System.Drawing.Size(100, 20);
            this.laTextBox5.TabIndex = 8;
            // 
            // laCheckBox6
            // 
            this.laCheckBox6.AutoSize = true;
            this.laCheckBox6.Cell = null;
            this.laCheckBox6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.laCheckBox6.CurrentRecordNum = 0;
            this.laCheckBox6.DataItem = null;
            this.laCheckBox6.Location = new System.Drawing.Point(436, 186);
            this.laCheckBox6.Name = "laCheckBox6";
            this.laCheckBox6.Size = new System.Drawing.Size(152, 17);
            this.laCheckBox6.TabIndex = 6;
            this.laCheckBox6.Text = "“源泉徴収分”印刷";
            this.laCheckBox6.UseVisualStyleBackColor = true;
            // 
            // laCheckBox5
            // 
            this.laCheckBox5.AutoSize = true;
            this.laCheckBox5.Cell = null;
            this.laCheckBox5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.laCheckBox5.CurrentRecordNum = 0;
            this.laCheckBox5.DataItem = null;
            this.laCheckBox5.Location = new System.Drawing.Point(100, 186);
            this.laCheckBox5.Name = "laCheckBox5";
            this.laCheckBox5.Size = new System.Drawing.Size(152, 17);
            this.laCheckBox5.TabIndex = 5;
            this.laCheckBox5.Text = "“源泉徴収分”印刷";
            this.laCheckBox5.UseVisualStyleBackColor = true;
            // 
            // laCheckBox4
            // 
            this.laCheckBox4.AutoSize = true;
            this.laCheckBox4.Cell = null;
            this.laCheckBox4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.laCheckBox4.CurrentRecordNum = 0;
            this.laCheckBox4.DataItem = null;
            this.laCheckBox4.Location = new System.Drawing.Point(197, 4);
            this.laCheckBox4.Name = "laCheckBox4";
            this.laCheckBox4.Size = new System.Drawing.Size(264, 17);
            this.laCheckBox4.TabIndex = 4;
            this.laCheckBox4.Text = "申告書別紙への保険料の明細印刷あり";
            this.laCheckBox4.UseVisualStyleBackColor = true;
            // 
            // row7
            // 
            this.row7.BackColor = System.Drawing.Color.LightGray;
            this.row7.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.White;
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells1"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells2"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells3"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells4"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells5"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells6"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells7"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells8"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells9"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells10"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells11"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells12"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells13"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells14"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells15"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells16"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells17"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells18"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells19"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells20"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells21"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells22"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells23"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells24"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells25"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells26"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells27"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells28"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells29"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells30"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells31"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells32"))));
            this.row7.DataManager = null;
            this.row7.Editor = null;
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells1"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells2"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells3"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells4"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells5"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells6"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells7"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells8"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells9"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells10"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells11"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells12"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells13"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells14"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells15"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells16"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells17"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells18"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells19"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells20"))));
            this.row7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row7.IsAtrCalc = false;
            this.row7.IsMoveControl = true;
            this.row7.IsScrollEx = false;
            this.row7.IsStopPaint = false;
            this.row7.Location = new System.Drawing.Point(3, 3);
            this.row7.MDI = null;
            this.row7.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row7.MinusCancelFNoList")));
            this.row7.Name = "row7";
            this.row7.Size = new System.Drawing.Size(710, 221);
            this.row7.TabIndex = 0;
            this.row7.TabStop = false;
            this.row7.Text = "row7";
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.Color.LightGray;
            this.tabPage8.Controls.Add(this.laCheckBox19);
            this.tabPage8.Controls.Add(this.laCheckBox18);
            this.tabPage8.Controls.Add(this.laCheckBox10);
            this.tabPage8.Controls.Add(this.laCheckBox17);
            this.tabPage8.Controls.Add(this.laComboBox3);
            this.tabPage8.Controls.Add(this.row9);
            this.tabPage8.Location = new System.Drawing.Point(4, 23);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(781, 641);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "寡婦、ひとり親・勤労";
            // 
            // laCheckBox19
            // 
            this.laCheckBox19.AutoSize = true;
            this.laCheckBox19.Cell = null;
            this.laCheckBox19.CurrentRecordNum = 0;
            this.laCheckBox19.DataItem = null;
            this.laCheckBox19.Location = new System.Drawing.Point(35, 202);
            this.laCheckBox19.Name = "laCheckBox19";
            this.laCheckBox19.Size = new System.Drawing.Size(180, 17);
            this.laCheckBox19.TabIndex = 12;
            this.laCheckBox19.Text = "年調以外かつ専修学校等";
            this.laCheckBox19.UseVisualStyleBackColor = true;
            // 
            // laCheckBox18
            // 
            this.laCheckBox18.AutoSize = true;
            this.laCheckBox18.Cell = null;
            this.laCheckBox18.CurrentRecordNum = 0;
            this.laCheckBox18.DataItem = null;
            this.laCheckBox18.Location = new System.Drawing.Point(35, 47);
            this.laCheckBox18.Name = "laCheckBox18";
            this.laCheckBox18.Size = new System.Drawing.Size(110, 17);
            this.laCheckBox18.TabIndex = 11;
            this.laCheckBox18.Text = "ひとり親控除";
            this.laCheckBox18.UseVisualStyleBackColor = true;
            // 
            // laCheckBox10
            // 
            this.laCheckBox10.AutoSize = true;
            this.laCheckBox10.Cell = null;
            this.laCheckBox10.CurrentRecordNum = 0;
            this.laCheckBox10.DataItem = null;
            this.laCheckBox10.Location = new System.Drawing.Point(35, 148);
            this.laCheckBox10.Name = "laCheckBox10";
            this.laCheckBox10.Size = new System.Drawing.Size(110, 17);
            this.laCheckBox10.TabIndex = 10;
            this.laCheckBox10.Text = "勤労学生控除";
            this.laCheckBox10.UseVisualStyleBackColor = true;
            // 
            // laCheckBox17
            // 
            this.laCheckBox17.AutoSize = true;
            this.laCheckBox17.Cell = null;
            this.laCheckBox17.CurrentRecordNum = 0;
            this.laCheckBox17.DataItem = null;
            this.laCheckBox17.Location = new System.Drawing.Point(35, 28);
            this.laCheckBox17.Name = "laCheckBox17";
            this.laCheckBox17.Size = new System.Drawing.Size(82, 17);
            this.laCheckBox17.TabIndex = 6;
            this.laCheckBox17.Text = "寡婦控除";
            this.laCheckBox17.UseVisualStyleBackColor = true;
            // 
            // laComboBox3
            // 
            this.laComboBox3.Cell = null;
            this.laComboBox3.CurrentRecordNum = 0;
            this.laComboBox3.DataItem = null;
            this.laComboBox3.FormattingEnabled = true;
            this.laComboBox3.IsInput = false;
            this.laComboBox3.IsNoChangeBeforeCalc = false;
            this.laComboBox3.Location = new System.Drawing.Point(161, 118);
            this.laComboBox3.Name = "laComboBox3";
            this.laComboBox3.Size = new System.Drawing.Size(121, 21);
            this.laComboBox3.TabIndex = 1;
            // 
            // row9
            // 
            this.row9.BackColor = System.Drawing.Color.LightGray;
            this.row9.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.White;
            this.row9.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row9.Cells"))));
            this.row9.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row9.Cells1"))));
            this.row9.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row9.Cells2"))));
            this.row9.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row9.Cells3"))));
            this.row9.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row9.Cells4"))));
            this.row9.DataManager = null;
            this.row9.Editor = null;
            this.row9.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells"))));
            this.row9.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells1"))));
            this.row9.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells2"))));
            this.row9.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells3"))));
            this.row9.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells4"))));
            this.row9.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells5"))));
            this.row9.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells6"))));
            this.row9.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells7"))));
            this.row9.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row9.FixedCells8"))));
            this.row9.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row9.IsAtrCalc = false;
            this.row9.IsMoveControl = true;
            this.row9.IsScrollEx = false;
            this.row9.IsStopPaint = false;
            this.row9.Location = new System.Drawing.Point(3, 3);
            this.row9.MDI = null;
            this.row9.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row9.MinusCancelFNoList")));
            this.row9.Name = "row9";
            this.row9.Size = new System.Drawing.Size(365, 248);
            this.row9.TabIndex = 0;
            this.row9.TabStop = false;
            this.row9.Text = "row9";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.LightGray;
            this.tabPage1.Controls.Add(this.laComboBox2);
            this.tabPage1.Controls.Add(this.laTextBox8);
            this.tabPage1.Controls.Add(this.row2);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(781, 641);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "雑　損";
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(242, 18);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(121, 21);
            this.laComboBox2.TabIndex = 3;
            // 
            // laTextBox8
            // 
            this.laTextBox8.Cell = null;
            this.laTextBox8.CurrentRecordNum = 0;
            this.laTextBox8.DataItem = null;
            this.laTextBox8.IsInput = false;
            this.laTextBox8.Location = new System.Drawing.Point(242, 79);
            this.laTextBox8.Name = "laTextBox8";
            this.laTextBox8.Size = new System.Drawing.Size(100, 20);
            this.laTextBox8.TabIndex = 2;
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
            this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new System.Drawing.Point(3, 3);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(511, 177);
            this.row2.TabIndex = 0;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.LightGray;
            this.tabPage2.Controls.Add(this.laTextBox9);
            this.tabPage2.Controls.Add(this.laCheckBox14);
            this.tabPage2.Controls.Add(this.laComboBox4);
            this.tabPage2.Controls.Add(this.row3);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(781, 641);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "医療費";
            // 
            // laTextBox9
            // 
            this.laTextBox9.Cell = null;
            this.laTextBox9.CurrentRecordNum = 0;
            this.laTextBox9.DataItem = null;
            this.laTextBox9.IsInput = false;
            this.laTextBox9.Location = new System.Drawing.Point(170, 173);
            this.laTextBox9.Name = "laTextBox9";
            this.laTextBox9.Size = new System.Drawing.Size(100, 20);
            this.laTextBox9.TabIndex = 4;
            // 
            // laCheckBox14
            // 
            this.laCheckBox14.AutoSize = true;
            this.laCheckBox14.Cell = null;
            this.laCheckBox14.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.laCheckBox14.CurrentRecordNum = 0;
            this.laCheckBox14.DataItem = null;
            this.laCheckBox14.Location = new System.Drawing.Point(401, 3);
            this.laCheckBox14.Name = "laCheckBox14";
            this.laCheckBox14.Size = new System.Drawing.Size(54, 17);
            this.laCheckBox14.TabIndex = 3;
            this.laCheckBox14.Text = "変更";
            this.laCheckBox14.UseVisualStyleBackColor = true;
            // 
            // laComboBox4
            // 
            this.laComboBox4.Cell = null;
            this.laComboBox4.CurrentRecordNum = 0;
            this.laComboBox4.DataItem = null;
            this.laComboBox4.FormattingEnabled = true;
            this.laComboBox4.IsInput = false;
            this.laComboBox4.IsNoChangeBeforeCalc = false;
            this.laComboBox4.Location = new System.Drawing.Point(321, 66);
            this.laComboBox4.Name = "laComboBox4";
            this.laComboBox4.Size = new System.Drawing.Size(121, 21);
            this.laComboBox4.TabIndex = 2;
            this.laComboBox4.DropDown += new System.EventHandler(this.laComboBox4_DropDown);
            this.laComboBox4.DropDownClosed += new System.EventHandler(this.laComboBox4_DropDownClosed);
            this.laComboBox4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.laComboBox4_KeyUp);
            this.laComboBox4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.laComboBox4_PreviewKeyDown);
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
            this.row3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row3.IsAtrCalc = false;
            this.row3.IsMoveControl = true;
            this.row3.IsScrollEx = false;
            this.row3.IsStopPaint = false;
            this.row3.Location = new System.Drawing.Point(3, 3);
            this.row3.MDI = null;
            this.row3.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
            this.row3.Name = "row3";
            this.row3.Size = new System.Drawing.Size(503, 302);
            this.row3.TabIndex = 0;
            this.row3.TabStop = false;
            this.row3.Text = "row3";
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.Color.LightGray;
            this.tabPage7.Controls.Add(this.tabControl2);
            this.tabPage7.Controls.Add(this.laTextBox10);
            this.tabPage7.Controls.Add(this.row8);
            this.tabPage7.Location = new System.Drawing.Point(4, 23);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(781, 641);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "寄附金";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage9);
            this.tabControl2.Controls.Add(this.tabPage10);
            this.tabControl2.Controls.Add(this.tabPage11);
            this.tabControl2.Controls.Add(this.tabPage12);
            this.tabControl2.Location = new System.Drawing.Point(19, 144);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(744, 481);
            this.tabControl2.TabIndex = 9;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = System.Drawing.Color.LightGray;
            this.tabPage9.Controls.Add(this.laButton3);
            this.tabPage9.Controls.Add(this.laButton2);
            this.tabPage9.Controls.Add(this.laButton1);
            this.tabPage9.Controls.Add(this.row12);
            this.tabPage9.Controls.Add(this.laCheckBox16);
            this.tabPage9.Controls.Add(this.laTextBox11);
            this.tabPage9.Controls.Add(this.laTextBox12);
            this.tabPage9.Controls.Add(this.row10);
            this.tabPage9.Controls.Add(this.rowList1);
            this.tabPage9.Location = new System.Drawing.Point(4, 23);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(736, 454);
            this.tabPage9.TabIndex = 0;
            this.tabPage9.Text = "特定寄附金";
            // 
            // laButton3
            // 
            this.laButton3.AutoSize = true;
            this.laButton3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.laButton3.Cell = null;
            this.laButton3.CurrentRecordNum = 0;
            this.laButton3.DataItem = null;
            this.laButton3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laButton3.Location = new System.Drawing.Point(632, 73);
            this.laButton3.Name = "laButton3";
            this.laButton3.Size = new System.Drawing.Size(45, 23);
            this.laButton3.TabIndex = 12;
            this.laButton3.Text = "表示";
            this.laButton3.UseVisualStyleBackColor = false;
            this.laButton3.Click += new System.EventHandler(this.laButton3_Click);
            // 
            // laButton2
            // 
            this.laButton2.AutoSize = true;
            this.laButton2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.laButton2.Cell = null;
            this.laButton2.CurrentRecordNum = 0;
            this.laButton2.DataItem = null;
            this.laButton2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laButton2.Location = new System.Drawing.Point(629, 10);
            this.laButton2.Name = "laButton2";
            this.laButton2.Size = new System.Drawing.Size(75, 23);
            this.laButton2.TabIndex = 12;
            this.laButton2.Text = "一括削除";
            this.laButton2.UseVisualStyleBackColor = false;
            this.laButton2.Click += new System.EventHandler(this.laButton2_Click);
            // 
            // laButton1
            // 
            this.laButton1.AutoSize = true;
            this.laButton1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.laButton1.Cell = null;
            this.laButton1.CurrentRecordNum = 0;
            this.laButton1.DataItem = null;
            this.laButton1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laButton1.Location = new System.Drawing.Point(548, 10);
            this.laButton1.Name = "laButton1";
            this.laButton1.Size = new System.Drawing.Size(75, 23);
            this.laButton1.TabIndex = 11;
            this.laButton1.Text = "一括取込";
            this.laButton1.UseVisualStyleBackColor = false;
            this.laButton1.Click += new System.EventHandler(this.laButton1_Click);
            // 
            // row12
            // 
            this.row12.BackColor = System.Drawing.Color.LightGray;
            this.row12.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.White;
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells"))));
            this.row12.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row12.Cells1"))));
            this.row12.DataManager = null;
            this.row12.Editor = null;
            this.row12.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row12.FixedCells"))));
            this.row12.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row12.IsAtrCalc = false;
            this.row12.IsMoveControl = true;
            this.row12.IsScrollEx = false;
            this.row12.IsStopPaint = false;
            this.row12.Location = new System.Drawing.Point(6, 12);
            this.row12.MDI = null;
            this.row12.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row12.MinusCancelFNoList")));
            this.row12.Name = "row12";
            this.row12.Size = new System.Drawing.Size(715, 24);
            this.row12.TabIndex = 11;
            this.row12.TabStop = false;
            this.row12.Text = "row12";
            // 
            // laCheckBox16
            // 
            this.laCheckBox16.AutoSize = true;
            this.laCheckBox16.Cell = null;
            this.laCheckBox16.CurrentRecordNum = 0;
            this.laCheckBox16.DataItem = null;
            this.laCheckBox16.Location = new System.Drawing.Point(556, 77);
            this.laCheckBox16.Name = "laCheckBox16";
            this.laCheckBox16.Size = new System.Drawing.Size(54, 17);
            this.laCheckBox16.TabIndex = 9;
            this.laCheckBox16.Text = "該当";
            this.laCheckBox16.UseVisualStyleBackColor = true;
            // 
            // laTextBox11
            // 
            this.laTextBox11.Cell = null;
            this.laTextBox11.CurrentRecordNum = 0;
            this.laTextBox11.DataItem = null;
            this.laTextBox11.IsInput = false;
            this.laTextBox11.Location = new System.Drawing.Point(291, 83);
            this.laTextBox11.Name = "laTextBox11";
            this.laTextBox11.Size = new System.Drawing.Size(105, 20);
            this.laTextBox11.TabIndex = 2;
            // 
            // laTextBox12
            // 
            this.laTextBox12.Cell = null;
            this.laTextBox12.CurrentRecordNum = 0;
            this.laTextBox12.DataItem = null;
            this.laTextBox12.IsInput = false;
            this.laTextBox12.Location = new System.Drawing.Point(308, 387);
            this.laTextBox12.Name = "laTextBox12";
            this.laTextBox12.Size = new System.Drawing.Size(100, 20);
            this.laTextBox12.TabIndex = 5;
            // 
            // row10
            // 
            this.row10.BackColor = System.Drawing.Color.LightGray;
            this.row10.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.White;
            this.row10.DataManager = null;
            this.row10.Editor = null;
            this.row10.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells"))));
            this.row10.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row10.FixedCells1"))));
            this.row10.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row10.IsAtrCalc = false;
            this.row10.IsMoveControl = true;
            this.row10.IsScrollEx = false;
            this.row10.IsStopPaint = false;
            this.row10.Location = new System.Drawing.Point(6, 407);
            this.row10.MDI = null;
            this.row10.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row10.MinusCancelFNoList")));
            this.row10.Name = "row10";
            this.row10.Size = new System.Drawing.Size(689, 42);
            this.row10.TabIndex = 8;
            this.row10.TabStop = false;
            this.row10.Text = "row10";
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.Cornsilk;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 9;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells"))));
            this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells1"))));
            this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells"))));
            this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells1"))));
            this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells2"))));
            this.rowList1.FooterHeight = 21;
            this.rowList1.FooterWidth = 715;
            this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
            this.rowList1.HeaderHeight = 21;
            this.rowList1.HeaderWidth = 715;
            this.rowList1.Location = new System.Drawing.Point(4, 44);
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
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
            this.rowList1.Size = new System.Drawing.Size(715, 363);
            this.rowList1.TabIndex = 7;
            this.rowList1.Text = "rowList1";
            // 
            // tabPage10
            // 
            this.tabPage10.BackColor = System.Drawing.Color.LightGray;
            this.tabPage10.Controls.Add(this.laTextBox14);
            this.tabPage10.Controls.Add(this.laTextBox13);
            this.tabPage10.Controls.Add(this.rowList2);
            this.tabPage10.Location = new System.Drawing.Point(4, 23);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(736, 454);
            this.tabPage10.TabIndex = 1;
            this.tabPage10.Text = "政党等寄附金";
            // 
            // laTextBox14
            // 
            this.laTextBox14.Cell = null;
            this.laTextBox14.CurrentRecordNum = 0;
            this.laTextBox14.DataItem = null;
            this.laTextBox14.IsInput = false;
            this.laTextBox14.Location = new System.Drawing.Point(323, 345);
            this.laTextBox14.Name = "laTextBox14";
            this.laTextBox14.Size = new System.Drawing.Size(100, 20);
            this.laTextBox14.TabIndex = 3;
            // 
            // laTextBox13
            // 
            this.laTextBox13.Cell = null;
            this.laTextBox13.CurrentRecordNum = 0;
            this.laTextBox13.DataItem = null;
            this.laTextBox13.IsInput = false;
            this.laTextBox13.Location = new System.Drawing.Point(246, 57);
            this.laTextBox13.Name = "laTextBox13";
            this.laTextBox13.Size = new System.Drawing.Size(110, 20);
            this.laTextBox13.TabIndex = 1;
            // 
            // rowList2
            // 
            this.rowList2.AlternatingRowColor = System.Drawing.Color.Cornsilk;
            this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList2.ColumnCursorHeight = 0;
            this.rowList2.CurrentRowNum = 0;
            this.rowList2.DataRows = null;
            this.rowList2.DesignRowCount = 9;
            this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells"))));
            this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells"))));
            this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells1"))));
            this.rowList2.FooterHeight = 21;
            this.rowList2.FooterWidth = 554;
            this.rowList2.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells"))));
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells1"))));
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells2"))));
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells3"))));
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells4"))));
            this.rowList2.HeaderHeight = 21;
            this.rowList2.HeaderWidth = 554;
            this.rowList2.Location = new System.Drawing.Point(4, 3);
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
            this.rowList2.Name = "rowList2";
            this.rowList2.RowCursorWidth = 15;
            this.rowList2.ShowColumnCursor = false;
            this.rowList2.ShowRowCursor = true;
            this.rowList2.Size = new System.Drawing.Size(554, 363);
            this.rowList2.TabIndex = 0;
            this.rowList2.Text = "rowList2";
            // 
            // tabPage11
            // 
            this.tabPage11.BackColor = System.Drawing.Color.LightGray;
            this.tabPage11.Controls.Add(this.laTextBox16);
            this.tabPage11.Controls.Add(this.laTextBox15);
            this.tabPage11.Controls.Add(this.rowList3);
            this.tabPage11.Location = new System.Drawing.Point(4, 23);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Size = new System.Drawing.Size(736, 454);
            this.tabPage11.TabIndex = 2;
            this.tabPage11.Text = "認定NPO法人";
            // 
            // laTextBox16
            // 
            this.laTextBox16.Cell = null;
            this.laTextBox16.CurrentRecordNum = 0;
            this.laTextBox16.DataItem = null;
            this.laTextBox16.IsInput = false;
            this.laTextBox16.Location = new System.Drawing.Point(302, 345);
            this.laTextBox16.Name = "laTextBox16";
            this.laTextBox16.Size = new System.Drawing.Size(116, 20);
            this.laTextBox16.TabIndex = 3;
            // 
            // laTextBox15
            // 
            this.laTextBox15.Cell = null;
            this.laTextBox15.CurrentRecordNum = 0;
            this.laTextBox15.DataItem = null;
            this.laTextBox15.IsInput = false;
            this.laTextBox15.Location = new System.Drawing.Point(232, 48);
            this.laTextBox15.Name = "laTextBox15";
            this.laTextBox15.Size = new System.Drawing.Size(105, 20);
            this.laTextBox15.TabIndex = 2;
            // 
            // rowList3
            // 
            this.rowList3.AlternatingRowColor = System.Drawing.Color.Cornsilk;
            this.rowList3.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList3.ColumnCursorHeight = 0;
            this.rowList3.CurrentRowNum = 0;
            this.rowList3.DataRows = null;
            this.rowList3.DesignRowCount = 9;
            this.rowList3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList3.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.FooterCells"))));
            this.rowList3.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.FooterFixedCells"))));
            this.rowList3.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.FooterFixedCells1"))));
            this.rowList3.FooterHeight = 21;
            this.rowList3.FooterWidth = 554;
            this.rowList3.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
            this.rowList3.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells"))));
            this.rowList3.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells1"))));
            this.rowList3.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells2"))));
            this.rowList3.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells3"))));
            this.rowList3.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells4"))));
            this.rowList3.HeaderHeight = 21;
            this.rowList3.HeaderWidth = 554;
            this.rowList3.Location = new System.Drawing.Point(4, 3);
            this.rowList3.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells"))));
            this.rowList3.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells1"))));
            this.rowList3.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells2"))));
            this.rowList3.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells3"))));
            this.rowList3.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells4"))));
            this.rowList3.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells5"))));
            this.rowList3.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells"))));
            this.rowList3.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells1"))));
            this.rowList3.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells2"))));
            this.rowList3.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells3"))));
            this.rowList3.Name = "rowList3";
            this.rowList3.RowCursorWidth = 15;
            this.rowList3.ShowColumnCursor = false;
            this.rowList3.ShowRowCursor = true;
            this.rowList3.Size = new System.Drawing.Size(554, 363);
            this.rowList3.TabIndex = 1;
            this.rowList3.Text = "rowList3";
            // 
            // tabPage12
            // 
            this.tabPage12.BackColor = System.Drawing.Color.LightGray;
            this.tabPage12.Controls.Add(this.laTextBox18);
            this.tabPage12.Controls.Add(this.laTextBox17);
            this.tabPage12.Controls.Add(this.rowList4);
            this.tabPage12.Location = new System.Drawing.Point(4, 23);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Size = new System.Drawing.Size(736, 454);
            this.tabPage12.TabIndex = 3;
            this.tabPage12.Text = "公益社団法人";
            // 
            // laTextBox18
            // 
            this.laTextBox18.Cell = null;
            this.laTextBox18.CurrentRecordNum = 0;
            this.laTextBox18.DataItem = null;
            this.laTextBox18.IsInput = false;
            this.laTextBox18.Location = new System.Drawing.Point(316, 345);
            this.laTextBox18.Name = "laTextBox18";
            this.laTextBox18.Size = new System.Drawing.Size(98, 20);
            this.laTextBox18.TabIndex = 4;
            // 
            // laTextBox17
            // 
            this.laTextBox17.Cell = null;
            this.laTextBox17.CurrentRecordNum = 0;
            this.laTextBox17.DataItem = null;
            this.laTextBox17.IsInput = false;
            this.laTextBox17.Location = new System.Drawing.Point(248, 61);
            this.laTextBox17.Name = "laTextBox17";
            this.laTextBox17.Size = new System.Drawing.Size(107, 20);
            this.laTextBox17.TabIndex = 3;
            // 
            // rowList4
            // 
            this.rowList4.AlternatingRowColor = System.Drawing.Color.Cornsilk;
            this.rowList4.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList4.ColumnCursorHeight = 0;
            this.rowList4.CurrentRowNum = 0;
            this.rowList4.DataRows = null;
            this.rowList4.DesignRowCount = 9;
            this.rowList4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList4.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.FooterCells"))));
            this.rowList4.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.FooterFixedCells"))));
            this.rowList4.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.FooterFixedCells1"))));
            this.rowList4.FooterHeight = 21;
            this.rowList4.FooterWidth = 554;
            this.rowList4.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
            this.rowList4.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells"))));
            this.rowList4.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells1"))));
            this.rowList4.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells2"))));
            this.rowList4.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells3"))));
            this.rowList4.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells4"))));
            this.rowList4.HeaderHeight = 21;
            this.rowList4.HeaderWidth = 554;
            this.rowList4.Location = new System.Drawing.Point(4, 3);
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells1"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells2"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells3"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells4"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells5"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells1"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells2"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells3"))));
            this.rowList4.Name = "rowList4";
            this.rowList4.RowCursorWidth = 15;
            this.rowList4.ShowColumnCursor = false;
            this.rowList4.ShowRowCursor = true;
            this.rowList4.Size = new System.Drawing.Size(554, 363);
            this.rowList4.TabIndex = 2;
            this.rowList4.Text = "rowList4";
            // 
            // laTextBox10
            // 
            this.laTextBox10.Cell = null;
            this.laTextBox10.CurrentRecordNum = 0;
            this.laTextBox10.DataItem = null;
            this.laTextBox10.IsInput = false;
            this.laTextBox10.Location = new System.Drawing.Point(356, 57);
            this.laTextBox10.Name = "laTextBox10";
            this.laTextBox10.Size = new System.Drawing.Size(100, 20);
            this.laTextBox10.TabIndex = 6;
            // 
            // row8
            // 
            this.row8.BackColor = System.Drawing.Color.LightGray;
            this.row8.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.White;
            this.row8.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row8.Cells"))));
            this.row8.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row8.Cells1"))));
            this.row8.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row8.Cells2"))));
            this.row8.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row8.Cells3"))));
            this.row8.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row8.Cells4"))));
            this.row8.DataManager = null;
            this.row8.Editor = null;
            this.row8.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells"))));
            this.row8.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells1"))));
            this.row8.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells2"))));
            this.row8.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells3"))));
            this.row8.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells4"))));
            this.row8.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells5"))));
            this.row8.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells6"))));
            this.row8.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells7"))));
            this.row8.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells8"))));
            this.row8.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells9"))));
            this.row8.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row8.IsAtrCalc = false;
            this.row8.IsMoveControl = true;
            this.row8.IsScrollEx = false;
            this.row8.IsStopPaint = false;
            this.row8.Location = new System.Drawing.Point(3, 3);
            this.row8.MDI = null;
            this.row8.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row8.MinusCancelFNoList")));
            this.row8.Name = "row8";
            this.row8.Size = new System.Drawing.Size(529, 137);
            this.row8.TabIndex = 0;
            this.row8.TabStop = false;
            this.row8.Text = "row8";
            // 
            // row11
            // 
            this.row11.BackColor = System.Drawing.Color.LightGray;
            this.row11.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.White;
            this.row11.DataManager = null;
            this.row11.Editor = null;
            this.row11.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row11.FixedCells"))));
            this.row11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row11.IsAtrCalc = false;
            this.row11.IsMoveControl = true;
            this.row11.IsScrollEx = false;
            this.row11.IsStopPaint = false;
            this.row11.Location = new System.Drawing.Point(362, 1);
            this.row11.MDI = null;
            this.row11.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row11.MinusCancelFNoList")));
            this.row11.Name = "row11";
            this.row11.Size = new System.Drawing.Size(300, 19);
            this.row11.TabIndex = 5;
            this.row11.TabStop = false;
            this.row11.Text = "row11";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(89, 95);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 6;
            // 
            // laCheckBox15
            // 
            this.laCheckBox15.AutoSize = true;
            this.laCheckBox15.Cell = null;
            this.laCheckBox15.CurrentRecordNum = 0;
            this.laCheckBox15.DataItem = null;
            this.laCheckBox15.Location = new System.Drawing.Point(30, 284);
            this.laCheckBox15.Name = "laCheckBox15";
            this.laCheckBox15.Size = new System.Drawing.Size(271, 17);
            this.laCheckBox15.TabIndex = 7;
            this.laCheckBox15.Text = "(13)欄から(24)欄までの記載省略 (注)";
            this.laCheckBox15.UseVisualStyleBackColor = true;
            // 
            // Table_KOA024
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(860, 706);
            this.Controls.Add(this.laCheckBox15);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row11);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.row1);
            this.DefaultFieldNo = "KOA024_T_3_1_1";
            this.Name = "Table_KOA024";
            this.Shown += new System.EventHandler(this.Table_KOA024_Shown);
            this.BackColorChanged += new System.EventHandler(this.Table_KOA024_BackColorChanged);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.row11, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laCheckBox15, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Lambda.Controls.Row row1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private Lambda.Controls.Row row2;
        private Lambda.Controls.Row row3;
        private Lambda.Controls.Row row4;
        private Lambda.Controls.Row row6;
        private Lambda.Controls.Row row7;
        private Lambda.Controls.Row row8;
        private Lambda.Controls.Row row9;
        private Lambda.Controls.Row row11;

        private Lambda.Controls.laTextBox laTextBox1;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox1;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox2;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox3;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox6;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox5;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox4;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox3;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox17;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox13;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox12;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox11;
        public System.Windows.Forms.TabControl tabControl1;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox4;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox14;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox8;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox9;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox2;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox4;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox5;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox10;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox2;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage9;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox16;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox11;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox12;
        private JalvaTia.Lambda.Controls.Row row10;
        private JalvaTia.Lambda.Controls.RowList rowList1;
        private System.Windows.Forms.TabPage tabPage10;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox14;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox13;
        private JalvaTia.Lambda.Controls.RowList rowList2;
        private System.Windows.Forms.TabPage tabPage11;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox16;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox15;
        private JalvaTia.Lambda.Controls.RowList rowList3;
        private System.Windows.Forms.TabPage tabPage12;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox18;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox17;
        private JalvaTia.Lambda.Controls.RowList rowList4;
        private Lambda.Controls.laCheckBox laCheckBox10;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox15;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox18;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox19;
        private JalvaTia.Lambda.Controls.Row row12;
        private JalvaTia.Lambda.Controls.laButton laButton1;
        private JalvaTia.Lambda.Controls.laButton laButton2;
        private JalvaTia.Lambda.Controls.laButton laButton3;
    }
}
