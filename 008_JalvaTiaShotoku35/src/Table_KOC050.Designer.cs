using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
namespace JalvaTia.Shotoku35
{
	public  partial class Table_KOC050
         : FormMDIBaseShotoku
	{
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOC050));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.laCheckBox41 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
            this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.laCheckBox22 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox21 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox20 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox19 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox18 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox17 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox16 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox15 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox14 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox13 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox12 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox11 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox10 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox9 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox8 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox7 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox6 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox5 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox4 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox3 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox2 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox1 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
            this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
            this.rowList2 = new JalvaTia.Lambda.Controls.RowList();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.laTextBox5 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laComboBox4 = new JalvaTia.Lambda.Controls.laComboBox();
            this.laCheckBox38 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laComboBox2 = new JalvaTia.Lambda.Controls.laComboBox();
            this.laCheckBox30 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox29 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox28 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox27 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox26 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox25 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox24 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox23 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
            this.rowList3 = new JalvaTia.Lambda.Controls.RowList();
            this.rowList4 = new JalvaTia.Lambda.Controls.RowList();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.laTextBox7 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laComboBox6 = new JalvaTia.Lambda.Controls.laComboBox();
            this.rowList7 = new JalvaTia.Lambda.Controls.RowList();
            this.laTextBox6 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laComboBox5 = new JalvaTia.Lambda.Controls.laComboBox();
            this.laCheckBox37 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laComboBox3 = new JalvaTia.Lambda.Controls.laComboBox();
            this.laCheckBox36 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox35 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laTextBox4 = new JalvaTia.Lambda.Controls.laTextBox();
            this.rowList5 = new JalvaTia.Lambda.Controls.RowList();
            this.rowList6 = new JalvaTia.Lambda.Controls.RowList();
            this.toolBarDataSelect11 = new ToolBarDataSelect1();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolBarDataSelect11);
            this.panel1.Size = new System.Drawing.Size(1009, 53);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 53);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = false;
            this.splitContainer1.Panel2.Controls.Add(this.DummyScrollControl);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1009, 545);
            this.splitContainer1.SplitterDistance = 193;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(808, 541);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.LightGray;
            this.tabPage1.Controls.Add(this.laCheckBox41);
            this.tabPage1.Controls.Add(this.laTextBox1);
            this.tabPage1.Controls.Add(this.rowList1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(800, 514);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "１面";
            // 
            // laCheckBox41
            // 
            this.laCheckBox41.AutoSize = true;
            this.laCheckBox41.Cell = null;
            this.laCheckBox41.CurrentRecordNum = 0;
            this.laCheckBox41.DataItem = null;
            this.laCheckBox41.Location = new System.Drawing.Point(72, 225);
            this.laCheckBox41.Name = "laCheckBox41";
            this.laCheckBox41.Size = new System.Drawing.Size(572, 17);
            this.laCheckBox41.TabIndex = 2;
            this.laCheckBox41.Text = "被相続人の居住用財産に係る譲渡所得の特別控除の特例の適用を受ける場合にチェック";
            this.laCheckBox41.UseVisualStyleBackColor = true;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(210, 76);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 1;
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 1;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 1;
            this.rowList1.FooterWidth = 685;
            this.rowList1.GridType = MeisaiType.縦明細;
            this.rowList1.HeaderHeight = 1;
            this.rowList1.HeaderWidth = 685;
            this.rowList1.Location = new System.Drawing.Point(3, 3);
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells9"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells10"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells11"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells16"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells17"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells18"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(685, 291);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.Color.LightGray;
            this.tabPage2.Controls.Add(this.laCheckBox22);
            this.tabPage2.Controls.Add(this.laCheckBox21);
            this.tabPage2.Controls.Add(this.laCheckBox20);
            this.tabPage2.Controls.Add(this.laCheckBox19);
            this.tabPage2.Controls.Add(this.laCheckBox18);
            this.tabPage2.Controls.Add(this.laCheckBox17);
            this.tabPage2.Controls.Add(this.laCheckBox16);
            this.tabPage2.Controls.Add(this.laCheckBox15);
            this.tabPage2.Controls.Add(this.laCheckBox14);
            this.tabPage2.Controls.Add(this.laCheckBox13);
            this.tabPage2.Controls.Add(this.laCheckBox12);
            this.tabPage2.Controls.Add(this.laCheckBox11);
            this.tabPage2.Controls.Add(this.laCheckBox10);
            this.tabPage2.Controls.Add(this.laCheckBox9);
            this.tabPage2.Controls.Add(this.laCheckBox8);
            this.tabPage2.Controls.Add(this.laCheckBox7);
            this.tabPage2.Controls.Add(this.laCheckBox6);
            this.tabPage2.Controls.Add(this.laCheckBox5);
            this.tabPage2.Controls.Add(this.laCheckBox4);
            this.tabPage2.Controls.Add(this.laCheckBox3);
            this.tabPage2.Controls.Add(this.laCheckBox2);
            this.tabPage2.Controls.Add(this.laCheckBox1);
            this.tabPage2.Controls.Add(this.laComboBox1);
            this.tabPage2.Controls.Add(this.laTextBox2);
            this.tabPage2.Controls.Add(this.rowList2);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(387, 367);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "２面";
            // 
            // laCheckBox22
            // 
            this.laCheckBox22.AutoSize = true;
            this.laCheckBox22.Cell = null;
            this.laCheckBox22.CurrentRecordNum = 0;
            this.laCheckBox22.DataItem = null;
            this.laCheckBox22.Location = new System.Drawing.Point(554, 746);
            this.laCheckBox22.Name = "laCheckBox22";
            this.laCheckBox22.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox22.TabIndex = 24;
            this.laCheckBox22.Text = "その他";
            this.laCheckBox22.UseVisualStyleBackColor = true;
            // 
            // laCheckBox21
            // 
            this.laCheckBox21.AutoSize = true;
            this.laCheckBox21.Cell = null;
            this.laCheckBox21.CurrentRecordNum = 0;
            this.laCheckBox21.DataItem = null;
            this.laCheckBox21.Location = new System.Drawing.Point(554, 726);
            this.laCheckBox21.Name = "laCheckBox21";
            this.laCheckBox21.Size = new System.Drawing.Size(166, 17);
            this.laCheckBox21.TabIndex = 23;
            this.laCheckBox21.Text = "借入金を返済するため";
            this.laCheckBox21.UseVisualStyleBackColor = true;
            // 
            // laCheckBox20
            // 
            this.laCheckBox20.AutoSize = true;
            this.laCheckBox20.Cell = null;
            this.laCheckBox20.CurrentRecordNum = 0;
            this.laCheckBox20.DataItem = null;
            this.laCheckBox20.Location = new System.Drawing.Point(359, 766);
            this.laCheckBox20.Name = "laCheckBox20";
            this.laCheckBox20.Size = new System.Drawing.Size(180, 17);
            this.laCheckBox20.TabIndex = 22;
            this.laCheckBox20.Text = "事業資金を捻出するため";
            this.laCheckBox20.UseVisualStyleBackColor = true;
            // 
            // laCheckBox19
            // 
            this.laCheckBox19.AutoSize = true;
            this.laCheckBox19.Cell = null;
            this.laCheckBox19.CurrentRecordNum = 0;
            this.laCheckBox19.DataItem = null;
            this.laCheckBox19.Location = new System.Drawing.Point(359, 746);
            this.laCheckBox19.Name = "laCheckBox19";
            this.laCheckBox19.Size = new System.Drawing.Size(180, 17);
            this.laCheckBox19.TabIndex = 21;
            this.laCheckBox19.Text = "他の資産を購入するため";
            this.laCheckBox19.UseVisualStyleBackColor = true;
            // 
            // laCheckBox18
            // 
            this.laCheckBox18.AutoSize = true;
            this.laCheckBox18.Cell = null;
            this.laCheckBox18.CurrentRecordNum = 0;
            this.laCheckBox18.DataItem = null;
            this.laCheckBox18.Location = new System.Drawing.Point(359, 726);
            this.laCheckBox18.Name = "laCheckBox18";
            this.laCheckBox18.Size = new System.Drawing.Size(166, 17);
            this.laCheckBox18.TabIndex = 20;
            this.laCheckBox18.Text = "買主から頼まれたため";
            this.laCheckBox18.UseVisualStyleBackColor = true;
            // 
            // laCheckBox17
            // 
            this.laCheckBox17.AutoSize = true;
            this.laCheckBox17.Cell = null;
            this.laCheckBox17.CurrentRecordNum = 0;
            this.laCheckBox17.DataItem = null;
            this.laCheckBox17.Location = new System.Drawing.Point(302, 286);
            this.laCheckBox17.Name = "laCheckBox17";
            this.laCheckBox17.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox17.TabIndex = 19;
            this.laCheckBox17.Text = "その他";
            this.laCheckBox17.UseVisualStyleBackColor = true;
            // 
            // laCheckBox16
            // 
            this.laCheckBox16.AutoSize = true;
            this.laCheckBox16.Cell = null;
            this.laCheckBox16.CurrentRecordNum = 0;
            this.laCheckBox16.DataItem = null;
            this.laCheckBox16.Location = new System.Drawing.Point(302, 266);
            this.laCheckBox16.Name = "laCheckBox16";
            this.laCheckBox16.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox16.TabIndex = 18;
            this.laCheckBox16.Text = "未利用";
            this.laCheckBox16.UseVisualStyleBackColor = true;
            // 
            // laCheckBox15
            // 
            this.laCheckBox15.AutoSize = true;
            this.laCheckBox15.Cell = null;
            this.laCheckBox15.CurrentRecordNum = 0;
            this.laCheckBox15.DataItem = null;
            this.laCheckBox15.Location = new System.Drawing.Point(302, 246);
            this.laCheckBox15.Name = "laCheckBox15";
            this.laCheckBox15.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox15.TabIndex = 17;
            this.laCheckBox15.Text = "貸付用";
            this.laCheckBox15.UseVisualStyleBackColor = true;
            // 
            // laCheckBox14
            // 
            this.laCheckBox14.AutoSize = true;
            this.laCheckBox14.Cell = null;
            this.laCheckBox14.CurrentRecordNum = 0;
            this.laCheckBox14.DataItem = null;
            this.laCheckBox14.Location = new System.Drawing.Point(302, 226);
            this.laCheckBox14.Name = "laCheckBox14";
            this.laCheckBox14.Size = new System.Drawing.Size(110, 17);
            this.laCheckBox14.TabIndex = 16;
            this.laCheckBox14.Text = "自己の事業用";
            this.laCheckBox14.UseVisualStyleBackColor = true;
            // 
            // laCheckBox13
            // 
            this.laCheckBox13.AutoSize = true;
            this.laCheckBox13.Cell = null;
            this.laCheckBox13.CurrentRecordNum = 0;
            this.laCheckBox13.DataItem = null;
            this.laCheckBox13.Location = new System.Drawing.Point(302, 166);
            this.laCheckBox13.Name = "laCheckBox13";
            this.laCheckBox13.Size = new System.Drawing.Size(110, 17);
            this.laCheckBox13.TabIndex = 15;
            this.laCheckBox13.Text = "自己の居住用";
            this.laCheckBox13.UseVisualStyleBackColor = true;
            // 
            // laCheckBox12
            // 
            this.laCheckBox12.AutoSize = true;
            this.laCheckBox12.Cell = null;
            this.laCheckBox12.CurrentRecordNum = 0;
            this.laCheckBox12.DataItem = null;
            this.laCheckBox12.Location = new System.Drawing.Point(102, 246);
            this.laCheckBox12.Name = "laCheckBox12";
            this.laCheckBox12.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox12.TabIndex = 14;
            this.laCheckBox12.Text = "事務所";
            this.laCheckBox12.UseVisualStyleBackColor = true;
            // 
            // laCheckBox11
            // 
            this.laCheckBox11.AutoSize = true;
            this.laCheckBox11.Cell = null;
            this.laCheckBox11.CurrentRecordNum = 0;
            this.laCheckBox11.DataItem = null;
            this.laCheckBox11.Location = new System.Drawing.Point(102, 226);
            this.laCheckBox11.Name = "laCheckBox11";
            this.laCheckBox11.Size = new System.Drawing.Size(96, 17);
            this.laCheckBox11.TabIndex = 13;
            this.laCheckBox11.Text = "マンション";
            this.laCheckBox11.UseVisualStyleBackColor = true;
            // 
            // laCheckBox10
            // 
            this.laCheckBox10.AutoSize = true;
            this.laCheckBox10.Cell = null;
            this.laCheckBox10.CurrentRecordNum = 0;
            this.laCheckBox10.DataItem = null;
            this.laCheckBox10.Location = new System.Drawing.Point(104, 185);
            this.laCheckBox10.Name = "laCheckBox10";
            this.laCheckBox10.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox10.TabIndex = 12;
            this.laCheckBox10.Text = "借地権";
            this.laCheckBox10.UseVisualStyleBackColor = true;
            // 
            // laCheckBox9
            // 
            this.laCheckBox9.AutoSize = true;
            this.laCheckBox9.Cell = null;
            this.laCheckBox9.CurrentRecordNum = 0;
            this.laCheckBox9.DataItem = null;
            this.laCheckBox9.Location = new System.Drawing.Point(104, 166);
            this.laCheckBox9.Name = "laCheckBox9";
            this.laCheckBox9.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox9.TabIndex = 11;
            this.laCheckBox9.Text = "畑";
            this.laCheckBox9.UseVisualStyleBackColor = true;
            // 
            // laCheckBox8
            // 
            this.laCheckBox8.AutoSize = true;
            this.laCheckBox8.Cell = null;
            this.laCheckBox8.CurrentRecordNum = 0;
            this.laCheckBox8.DataItem = null;
            this.laCheckBox8.Location = new System.Drawing.Point(104, 147);
            this.laCheckBox8.Name = "laCheckBox8";
            this.laCheckBox8.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox8.TabIndex = 10;
            this.laCheckBox8.Text = "田";
            this.laCheckBox8.UseVisualStyleBackColor = true;
            // 
            // laCheckBox7
            // 
            this.laCheckBox7.AutoSize = true;
            this.laCheckBox7.Cell = null;
            this.laCheckBox7.CurrentRecordNum = 0;
            this.laCheckBox7.DataItem = null;
            this.laCheckBox7.Location = new System.Drawing.Point(31, 266);
            this.laCheckBox7.Name = "laCheckBox7";
            this.laCheckBox7.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox7.TabIndex = 9;
            this.laCheckBox7.Text = "その他";
            this.laCheckBox7.UseVisualStyleBackColor = true;
            // 
            // laCheckBox6
            // 
            this.laCheckBox6.AutoSize = true;
            this.laCheckBox6.Cell = null;
            this.laCheckBox6.CurrentRecordNum = 0;
            this.laCheckBox6.DataItem = null;
            this.laCheckBox6.Location = new System.Drawing.Point(31, 246);
            this.laCheckBox6.Name = "laCheckBox6";
            this.laCheckBox6.Size = new System.Drawing.Size(54, 17);
            this.laCheckBox6.TabIndex = 8;
            this.laCheckBox6.Text = "店舗";
            this.laCheckBox6.UseVisualStyleBackColor = true;
            // 
            // laCheckBox5
            // 
            this.laCheckBox5.AutoSize = true;
            this.laCheckBox5.Cell = null;
            this.laCheckBox5.CurrentRecordNum = 0;
            this.laCheckBox5.DataItem = null;
            this.laCheckBox5.Location = new System.Drawing.Point(31, 228);
            this.laCheckBox5.Name = "laCheckBox5";
            this.laCheckBox5.Size = new System.Drawing.Size(54, 17);
            this.laCheckBox5.TabIndex = 7;
            this.laCheckBox5.Text = "居宅";
            this.laCheckBox5.UseVisualStyleBackColor = true;
            // 
            // laCheckBox4
            // 
            this.laCheckBox4.AutoSize = true;
            this.laCheckBox4.Cell = null;
            this.laCheckBox4.CurrentRecordNum = 0;
            this.laCheckBox4.DataItem = null;
            this.laCheckBox4.Location = new System.Drawing.Point(31, 205);
            this.laCheckBox4.Name = "laCheckBox4";
            this.laCheckBox4.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox4.TabIndex = 6;
            this.laCheckBox4.Text = "その他";
            this.laCheckBox4.UseVisualStyleBackColor = true;
            // 
            // laCheckBox3
            // 
            this.laCheckBox3.AutoSize = true;
            this.laCheckBox3.Cell = null;
            this.laCheckBox3.CurrentRecordNum = 0;
            this.laCheckBox3.DataItem = null;
            this.laCheckBox3.Location = new System.Drawing.Point(31, 185);
            this.laCheckBox3.Name = "laCheckBox3";
            this.laCheckBox3.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox3.TabIndex = 5;
            this.laCheckBox3.Text = "雑種地";
            this.laCheckBox3.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new System.Drawing.Point(31, 166);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new System.Drawing.Size(54, 17);
            this.laCheckBox2.TabIndex = 4;
            this.laCheckBox2.Text = "山林";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(31, 147);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(54, 17);
            this.laCheckBox1.TabIndex = 3;
            this.laCheckBox1.Text = "宅地";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(372, 48);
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
            this.laTextBox2.Location = new System.Drawing.Point(409, 22);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 1;
            // 
            // rowList2
            // 
            this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList2.ColumnCursorHeight = 0;
            this.rowList2.CurrentRowNum = 0;
            this.rowList2.DataRows = null;
            this.rowList2.DesignRowCount = 1;
            this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList2.FooterHeight = 1;
            this.rowList2.FooterWidth = 762;
            this.rowList2.GridType = MeisaiType.縦明細;
            this.rowList2.HeaderHeight = 1;
            this.rowList2.HeaderWidth = 762;
            this.rowList2.Location = new System.Drawing.Point(3, 3);
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells1"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells2"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells3"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells4"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells5"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells6"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells7"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells8"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells9"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells10"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells11"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells12"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells13"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells14"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells15"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells16"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells17"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells18"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells19"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells20"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells21"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells22"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells23"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells24"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells25"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells26"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells27"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells28"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells29"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells30"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells31"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells32"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells33"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells34"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells35"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells36"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells37"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells38"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells39"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells40"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells41"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells42"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells43"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells44"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells45"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells46"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells47"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells48"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells49"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells50"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells51"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells52"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells53"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells54"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells55"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells56"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells57"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells58"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells59"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells60"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells61"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells62"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells63"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells64"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells65"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells66"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells67"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells68"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells69"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells70"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells71"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells72"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells73"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells74"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells75"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells76"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells77"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells78"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells79"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells80"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells81"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells82"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells83"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells84"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells85"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells86"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells87"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells88"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells89"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells90"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells91"))));
            this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells92"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells2"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells3"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells4"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells5"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells6"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells7"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells8"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells9"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells10"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells11"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells12"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells13"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells14"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells15"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells16"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells17"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells18"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells19"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells20"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells21"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells22"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells23"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells24"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells25"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells26"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells27"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells28"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells29"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells30"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells31"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells32"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells33"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells34"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells35"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells36"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells37"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells38"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells39"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells40"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells41"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells42"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells43"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells44"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells45"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells46"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells47"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells48"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells49"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells50"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells51"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells52"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells53"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells54"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells55"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells56"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells57"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells58"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells59"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells60"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells61"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells62"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells63"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells64"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells65"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells66"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells67"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells68"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells69"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells70"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells71"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells72"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells73"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells74"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells75"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells76"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells77"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells78"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells79"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells80"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells81"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells82"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells83"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells84"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells85"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells86"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells87"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells88"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells89"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells90"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells91"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells92"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells93"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells94"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells95"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells96"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells97"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells98"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells99"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells100"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells101"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells102"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells103"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells104"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells105"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells106"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells107"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells108"))));
            this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells109"))));
            this.rowList2.Name = "rowList2";
            this.rowList2.RowCursorWidth = 0;
            this.rowList2.ShowColumnCursor = false;
            this.rowList2.ShowRowCursor = false;
            this.rowList2.Size = new System.Drawing.Size(762, 798);
            this.rowList2.TabIndex = 25;
            this.rowList2.Text = "rowList2";
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.BackColor = System.Drawing.Color.LightGray;
            this.tabPage3.Controls.Add(this.laTextBox5);
            this.tabPage3.Controls.Add(this.laComboBox4);
            this.tabPage3.Controls.Add(this.laCheckBox38);
            this.tabPage3.Controls.Add(this.laComboBox2);
            this.tabPage3.Controls.Add(this.laCheckBox30);
            this.tabPage3.Controls.Add(this.laCheckBox29);
            this.tabPage3.Controls.Add(this.laCheckBox28);
            this.tabPage3.Controls.Add(this.laCheckBox27);
            this.tabPage3.Controls.Add(this.laCheckBox26);
            this.tabPage3.Controls.Add(this.laCheckBox25);
            this.tabPage3.Controls.Add(this.laCheckBox24);
            this.tabPage3.Controls.Add(this.laCheckBox23);
            this.tabPage3.Controls.Add(this.laTextBox3);
            this.tabPage3.Controls.Add(this.rowList3);
            this.tabPage3.Controls.Add(this.rowList4);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(800, 514);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "３面";
            // 
            // laTextBox5
            // 
            this.laTextBox5.Cell = null;
            this.laTextBox5.CurrentRecordNum = 0;
            this.laTextBox5.DataItem = null;
            this.laTextBox5.IsInput = false;
            this.laTextBox5.Location = new System.Drawing.Point(404, 814);
            this.laTextBox5.Name = "laTextBox5";
            this.laTextBox5.Size = new System.Drawing.Size(101, 20);
            this.laTextBox5.TabIndex = 21;
            // 
            // laComboBox4
            // 
            this.laComboBox4.Cell = null;
            this.laComboBox4.CurrentRecordNum = 0;
            this.laComboBox4.DataItem = null;
            this.laComboBox4.FormattingEnabled = true;
            this.laComboBox4.IsInput = false;
            this.laComboBox4.IsNoChangeBeforeCalc = false;
            this.laComboBox4.Location = new System.Drawing.Point(234, 814);
            this.laComboBox4.Name = "laComboBox4";
            this.laComboBox4.Size = new System.Drawing.Size(121, 21);
            this.laComboBox4.TabIndex = 20;
            // 
            // laCheckBox38
            // 
            this.laCheckBox38.AutoSize = true;
            this.laCheckBox38.Cell = null;
            this.laCheckBox38.CurrentRecordNum = 0;
            this.laCheckBox38.DataItem = null;
            this.laCheckBox38.Location = new System.Drawing.Point(145, 870);
            this.laCheckBox38.Name = "laCheckBox38";
            this.laCheckBox38.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox38.TabIndex = 15;
            this.laCheckBox38.Text = "震";
            this.laCheckBox38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox38.UseVisualStyleBackColor = true;
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(373, 80);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(121, 21);
            this.laComboBox2.TabIndex = 2;
            // 
            // laCheckBox30
            // 
            this.laCheckBox30.AutoSize = true;
            this.laCheckBox30.Cell = null;
            this.laCheckBox30.CurrentRecordNum = 0;
            this.laCheckBox30.DataItem = null;
            this.laCheckBox30.Location = new System.Drawing.Point(109, 870);
            this.laCheckBox30.Name = "laCheckBox30";
            this.laCheckBox30.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox30.TabIndex = 10;
            this.laCheckBox30.Tag = "";
            this.laCheckBox30.Text = "措";
            this.laCheckBox30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox30.UseVisualStyleBackColor = true;
            // 
            // laCheckBox29
            // 
            this.laCheckBox29.AutoSize = true;
            this.laCheckBox29.Cell = null;
            this.laCheckBox29.CurrentRecordNum = 0;
            this.laCheckBox29.DataItem = null;
            this.laCheckBox29.Location = new System.Drawing.Point(69, 870);
            this.laCheckBox29.Name = "laCheckBox29";
            this.laCheckBox29.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox29.TabIndex = 9;
            this.laCheckBox29.Text = "所";
            this.laCheckBox29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox29.UseVisualStyleBackColor = true;
            // 
            // laCheckBox28
            // 
            this.laCheckBox28.AutoSize = true;
            this.laCheckBox28.Cell = null;
            this.laCheckBox28.CurrentRecordNum = 0;
            this.laCheckBox28.DataItem = null;
            this.laCheckBox28.Location = new System.Drawing.Point(8, 463);
            this.laCheckBox28.Name = "laCheckBox28";
            this.laCheckBox28.Size = new System.Drawing.Size(54, 17);
            this.laCheckBox28.TabIndex = 8;
            this.laCheckBox28.Text = "標準";
            this.laCheckBox28.UseVisualStyleBackColor = true;
            // 
            // laCheckBox27
            // 
            this.laCheckBox27.AutoSize = true;
            this.laCheckBox27.Cell = null;
            this.laCheckBox27.CurrentRecordNum = 0;
            this.laCheckBox27.DataItem = null;
            this.laCheckBox27.Location = new System.Drawing.Point(204, 365);
            this.laCheckBox27.Name = "laCheckBox27";
            this.laCheckBox27.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox27.TabIndex = 7;
            this.laCheckBox27.Text = "その他";
            this.laCheckBox27.UseVisualStyleBackColor = true;
            // 
            // laCheckBox26
            // 
            this.laCheckBox26.AutoSize = true;
            this.laCheckBox26.Cell = null;
            this.laCheckBox26.CurrentRecordNum = 0;
            this.laCheckBox26.DataItem = null;
            this.laCheckBox26.Location = new System.Drawing.Point(121, 365);
            this.laCheckBox26.Name = "laCheckBox26";
            this.laCheckBox26.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox26.TabIndex = 6;
            this.laCheckBox26.Text = "金属造";
            this.laCheckBox26.UseVisualStyleBackColor = true;
            // 
            // laCheckBox25
            // 
            this.laCheckBox25.AutoSize = true;
            this.laCheckBox25.Cell = null;
            this.laCheckBox25.CurrentRecordNum = 0;
            this.laCheckBox25.DataItem = null;
            this.laCheckBox25.Location = new System.Drawing.Point(320, 345);
            this.laCheckBox25.Name = "laCheckBox25";
            this.laCheckBox25.Size = new System.Drawing.Size(96, 17);
            this.laCheckBox25.TabIndex = 5;
            this.laCheckBox25.Text = "(鉄骨)鉄筋";
            this.laCheckBox25.UseVisualStyleBackColor = true;
            // 
            // laCheckBox24
            // 
            this.laCheckBox24.AutoSize = true;
            this.laCheckBox24.Cell = null;
            this.laCheckBox24.CurrentRecordNum = 0;
            this.laCheckBox24.DataItem = null;
            this.laCheckBox24.Location = new System.Drawing.Point(204, 345);
            this.laCheckBox24.Name = "laCheckBox24";
            this.laCheckBox24.Size = new System.Drawing.Size(110, 17);
            this.laCheckBox24.TabIndex = 4;
            this.laCheckBox24.Text = "木骨モルタル";
            this.laCheckBox24.UseVisualStyleBackColor = true;
            // 
            // laCheckBox23
            // 
            this.laCheckBox23.AutoSize = true;
            this.laCheckBox23.Cell = null;
            this.laCheckBox23.CurrentRecordNum = 0;
            this.laCheckBox23.DataItem = null;
            this.laCheckBox23.Location = new System.Drawing.Point(121, 345);
            this.laCheckBox23.Name = "laCheckBox23";
            this.laCheckBox23.Size = new System.Drawing.Size(54, 17);
            this.laCheckBox23.TabIndex = 3;
            this.laCheckBox23.Text = "木造";
            this.laCheckBox23.UseVisualStyleBackColor = true;
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(373, 53);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(100, 20);
            this.laTextBox3.TabIndex = 1;
            // 
            // rowList3
            // 
            this.rowList3.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList3.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList3.ColumnCursorHeight = 0;
            this.rowList3.CurrentRowNum = 0;
            this.rowList3.DataRows = null;
            this.rowList3.DesignRowCount = 1;
            this.rowList3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList3.FooterHeight = 1;
            this.rowList3.FooterWidth = 760;
            this.rowList3.GridType = MeisaiType.縦明細;
            this.rowList3.HeaderHeight = 1;
            this.rowList3.HeaderWidth = 760;
            this.rowList3.Location = new System.Drawing.Point(3, 3);
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells1"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells2"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells3"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells4"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells5"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells6"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells7"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells8"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells9"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells10"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells11"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells12"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells13"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells14"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells15"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells16"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells17"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells18"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells19"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells20"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells21"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells22"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells23"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells24"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells25"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells26"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells27"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells28"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells29"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells30"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells31"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells32"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells33"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells34"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells35"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells36"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells37"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells38"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells39"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells40"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells41"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells42"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells43"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells44"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells45"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells46"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells47"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells48"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells49"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells50"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells51"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells52"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells53"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells54"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells55"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells56"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells57"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells58"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells59"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells60"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells61"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells62"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells63"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells64"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells65"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells66"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells67"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells68"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells69"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells70"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells71"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells72"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells73"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells74"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells75"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells76"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells77"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells78"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells79"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells80"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells81"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells82"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells83"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells84"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells85"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells86"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells87"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells88"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells89"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells90"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells91"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells92"))));
            this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells93"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells1"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells2"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells3"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells4"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells5"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells6"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells7"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells8"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells9"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells10"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells11"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells12"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells13"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells14"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells15"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells16"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells17"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells18"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells19"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells20"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells21"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells22"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells23"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells24"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells25"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells26"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells27"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells28"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells29"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells30"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells31"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells32"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells33"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells34"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells35"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells36"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells37"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells38"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells39"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells40"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells41"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells42"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells43"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells44"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells45"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells46"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells47"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells48"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells49"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells50"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells51"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells52"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells53"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells54"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells55"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells56"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells57"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells58"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells59"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells60"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells61"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells62"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells63"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells64"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells65"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells66"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells67"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells68"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells69"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells70"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells71"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells72"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells73"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells74"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells75"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells76"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells77"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells78"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells79"))));
            this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells80"))));
            this.rowList3.Name = "rowList3";
            this.rowList3.RowCursorWidth = 0;
            this.rowList3.ShowColumnCursor = false;
            this.rowList3.ShowRowCursor = false;
            this.rowList3.Size = new System.Drawing.Size(760, 796);
            this.rowList3.TabIndex = 18;
            this.rowList3.Text = "rowList3";
            // 
            // rowList4
            // 
            this.rowList4.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList4.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList4.ColumnCursorHeight = 0;
            this.rowList4.CurrentRowNum = 0;
            this.rowList4.DataRows = null;
            this.rowList4.DesignRowCount = 3;
            this.rowList4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList4.FooterHeight = 1;
            this.rowList4.FooterWidth = 750;
            this.rowList4.GridType = MeisaiType.縦明細;
            this.rowList4.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells"))));
            this.rowList4.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells1"))));
            this.rowList4.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells2"))));
            this.rowList4.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells3"))));
            this.rowList4.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells4"))));
            this.rowList4.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells5"))));
            this.rowList4.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells6"))));
            this.rowList4.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells7"))));
            this.rowList4.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells8"))));
            this.rowList4.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells9"))));
            this.rowList4.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells10"))));
            this.rowList4.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells11"))));
            this.rowList4.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells12"))));
            this.rowList4.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells13"))));
            this.rowList4.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells14"))));
            this.rowList4.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells15"))));
            this.rowList4.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells16"))));
            this.rowList4.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells17"))));
            this.rowList4.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells18"))));
            this.rowList4.HeaderHeight = 61;
            this.rowList4.HeaderWidth = 750;
            this.rowList4.Location = new System.Drawing.Point(3, 804);
            this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells"))));
            this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells1"))));
            this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells2"))));
            this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells3"))));
            this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells4"))));
            this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells5"))));
            this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells6"))));
            this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells7"))));
            this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells8"))));
            this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells9"))));
            this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells10"))));
            this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells11"))));
            this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells12"))));
            this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells13"))));
            this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells14"))));
            this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells15"))));
            this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells16"))));
            this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells17"))));
            this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells18"))));
            this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells19"))));
            this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells20"))));
            this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells21"))));
            this.rowList4.MeisaiCells.Add(((Cell)(resources.GetObject("rowList4.MeisaiCells22"))));
            this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells"))));
            this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells1"))));
            this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells2"))));
            this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells3"))));
            this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells4"))));
            this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells5"))));
            this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells6"))));
            this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells7"))));
            this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells8"))));
            this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells9"))));
            this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells10"))));
            this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells11"))));
            this.rowList4.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells12"))));
            this.rowList4.Name = "rowList4";
            this.rowList4.RowCursorWidth = 0;
            this.rowList4.ShowColumnCursor = false;
            this.rowList4.ShowRowCursor = false;
            this.rowList4.Size = new System.Drawing.Size(750, 316);
            this.rowList4.TabIndex = 19;
            this.rowList4.Text = "rowList4";
            // 
            // tabPage4
            // 
            this.tabPage4.AutoScroll = true;
            this.tabPage4.BackColor = System.Drawing.Color.LightGray;
            this.tabPage4.Controls.Add(this.laTextBox7);
            this.tabPage4.Controls.Add(this.laComboBox6);
            this.tabPage4.Controls.Add(this.rowList7);
            this.tabPage4.Controls.Add(this.laTextBox6);
            this.tabPage4.Controls.Add(this.laComboBox5);
            this.tabPage4.Controls.Add(this.laCheckBox37);
            this.tabPage4.Controls.Add(this.laComboBox3);
            this.tabPage4.Controls.Add(this.laCheckBox36);
            this.tabPage4.Controls.Add(this.laCheckBox35);
            this.tabPage4.Controls.Add(this.laTextBox4);
            this.tabPage4.Controls.Add(this.rowList5);
            this.tabPage4.Controls.Add(this.rowList6);
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(387, 367);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "４面";
            // 
            // laTextBox7
            // 
            this.laTextBox7.Cell = null;
            this.laTextBox7.CurrentRecordNum = 0;
            this.laTextBox7.DataItem = null;
            this.laTextBox7.IsInput = false;
            this.laTextBox7.Location = new System.Drawing.Point(144, 754);
            this.laTextBox7.Name = "laTextBox7";
            this.laTextBox7.Size = new System.Drawing.Size(98, 20);
            this.laTextBox7.TabIndex = 12;
            // 
            // laComboBox6
            // 
            this.laComboBox6.Cell = null;
            this.laComboBox6.CurrentRecordNum = 0;
            this.laComboBox6.DataItem = null;
            this.laComboBox6.FormattingEnabled = true;
            this.laComboBox6.IsInput = false;
            this.laComboBox6.IsNoChangeBeforeCalc = false;
            this.laComboBox6.Location = new System.Drawing.Point(316, 706);
            this.laComboBox6.Name = "laComboBox6";
            this.laComboBox6.Size = new System.Drawing.Size(121, 21);
            this.laComboBox6.TabIndex = 11;
            // 
            // rowList7
            // 
            this.rowList7.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList7.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList7.ColumnCursorHeight = 0;
            this.rowList7.CurrentRowNum = 0;
            this.rowList7.DataRows = null;
            this.rowList7.DesignRowCount = 1;
            this.rowList7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList7.FooterHeight = 1;
            this.rowList7.FooterWidth = 555;
            this.rowList7.GridType = MeisaiType.縦明細;
            this.rowList7.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList7.HeaderFixedCells"))));
            this.rowList7.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList7.HeaderFixedCells1"))));
            this.rowList7.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList7.HeaderFixedCells2"))));
            this.rowList7.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList7.HeaderFixedCells3"))));
            this.rowList7.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList7.HeaderFixedCells4"))));
            this.rowList7.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList7.HeaderFixedCells5"))));
            this.rowList7.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList7.HeaderFixedCells6"))));
            this.rowList7.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList7.HeaderFixedCells7"))));
            this.rowList7.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList7.HeaderFixedCells8"))));
            this.rowList7.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList7.HeaderFixedCells9"))));
            this.rowList7.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList7.HeaderFixedCells10"))));
            this.rowList7.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList7.HeaderFixedCells11"))));
            this.rowList7.HeaderHeight = 61;
            this.rowList7.HeaderWidth = 555;
            this.rowList7.Location = new System.Drawing.Point(3, 666);
            this.rowList7.MeisaiCells.Add(((Cell)(resources.GetObject("rowList7.MeisaiCells"))));
            this.rowList7.MeisaiCells.Add(((Cell)(resources.GetObject("rowList7.MeisaiCells1"))));
            this.rowList7.MeisaiCells.Add(((Cell)(resources.GetObject("rowList7.MeisaiCells2"))));
            this.rowList7.MeisaiCells.Add(((Cell)(resources.GetObject("rowList7.MeisaiCells3"))));
            this.rowList7.MeisaiCells.Add(((Cell)(resources.GetObject("rowList7.MeisaiCells4"))));
            this.rowList7.MeisaiCells.Add(((Cell)(resources.GetObject("rowList7.MeisaiCells5"))));
            this.rowList7.MeisaiCells.Add(((Cell)(resources.GetObject("rowList7.MeisaiCells6"))));
            this.rowList7.MeisaiCells.Add(((Cell)(resources.GetObject("rowList7.MeisaiCells7"))));
            this.rowList7.MeisaiCells.Add(((Cell)(resources.GetObject("rowList7.MeisaiCells8"))));
            this.rowList7.MeisaiCells.Add(((Cell)(resources.GetObject("rowList7.MeisaiCells9"))));
            this.rowList7.MeisaiCells.Add(((Cell)(resources.GetObject("rowList7.MeisaiCells10"))));
            this.rowList7.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells"))));
            this.rowList7.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells1"))));
            this.rowList7.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells2"))));
            this.rowList7.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells3"))));
            this.rowList7.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells4"))));
            this.rowList7.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells5"))));
            this.rowList7.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells6"))));
            this.rowList7.Name = "rowList7";
            this.rowList7.RowCursorWidth = 0;
            this.rowList7.ShowColumnCursor = false;
            this.rowList7.ShowRowCursor = false;
            this.rowList7.Size = new System.Drawing.Size(555, 137);
            this.rowList7.TabIndex = 10;
            this.rowList7.Text = "rowList7";
            // 
            // laTextBox6
            // 
            this.laTextBox6.Cell = null;
            this.laTextBox6.CurrentRecordNum = 0;
            this.laTextBox6.DataItem = null;
            this.laTextBox6.IsInput = false;
            this.laTextBox6.Location = new System.Drawing.Point(420, 593);
            this.laTextBox6.Name = "laTextBox6";
            this.laTextBox6.Size = new System.Drawing.Size(98, 20);
            this.laTextBox6.TabIndex = 9;
            // 
            // laComboBox5
            // 
            this.laComboBox5.Cell = null;
            this.laComboBox5.CurrentRecordNum = 0;
            this.laComboBox5.DataItem = null;
            this.laComboBox5.FormattingEnabled = true;
            this.laComboBox5.IsInput = false;
            this.laComboBox5.IsNoChangeBeforeCalc = false;
            this.laComboBox5.Location = new System.Drawing.Point(296, 533);
            this.laComboBox5.Name = "laComboBox5";
            this.laComboBox5.Size = new System.Drawing.Size(121, 21);
            this.laComboBox5.TabIndex = 8;
            // 
            // laCheckBox37
            // 
            this.laCheckBox37.AutoSize = true;
            this.laCheckBox37.Cell = null;
            this.laCheckBox37.CurrentRecordNum = 0;
            this.laCheckBox37.DataItem = null;
            this.laCheckBox37.Location = new System.Drawing.Point(146, 587);
            this.laCheckBox37.Name = "laCheckBox37";
            this.laCheckBox37.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox37.TabIndex = 5;
            this.laCheckBox37.Text = "震";
            this.laCheckBox37.UseVisualStyleBackColor = true;
            // 
            // laComboBox3
            // 
            this.laComboBox3.Cell = null;
            this.laComboBox3.CurrentRecordNum = 0;
            this.laComboBox3.DataItem = null;
            this.laComboBox3.FormattingEnabled = true;
            this.laComboBox3.IsInput = false;
            this.laComboBox3.IsNoChangeBeforeCalc = false;
            this.laComboBox3.Location = new System.Drawing.Point(477, 54);
            this.laComboBox3.Name = "laComboBox3";
            this.laComboBox3.Size = new System.Drawing.Size(121, 21);
            this.laComboBox3.TabIndex = 2;
            // 
            // laCheckBox36
            // 
            this.laCheckBox36.AutoSize = true;
            this.laCheckBox36.Cell = null;
            this.laCheckBox36.CurrentRecordNum = 0;
            this.laCheckBox36.DataItem = null;
            this.laCheckBox36.Location = new System.Drawing.Point(108, 587);
            this.laCheckBox36.Name = "laCheckBox36";
            this.laCheckBox36.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox36.TabIndex = 4;
            this.laCheckBox36.Text = "措";
            this.laCheckBox36.UseVisualStyleBackColor = true;
            // 
            // laCheckBox35
            // 
            this.laCheckBox35.AutoSize = true;
            this.laCheckBox35.Cell = null;
            this.laCheckBox35.CurrentRecordNum = 0;
            this.laCheckBox35.DataItem = null;
            this.laCheckBox35.Location = new System.Drawing.Point(69, 587);
            this.laCheckBox35.Name = "laCheckBox35";
            this.laCheckBox35.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox35.TabIndex = 3;
            this.laCheckBox35.Text = "所";
            this.laCheckBox35.UseVisualStyleBackColor = true;
            // 
            // laTextBox4
            // 
            this.laTextBox4.Cell = null;
            this.laTextBox4.CurrentRecordNum = 0;
            this.laTextBox4.DataItem = null;
            this.laTextBox4.IsInput = false;
            this.laTextBox4.Location = new System.Drawing.Point(256, 113);
            this.laTextBox4.Name = "laTextBox4";
            this.laTextBox4.Size = new System.Drawing.Size(100, 20);
            this.laTextBox4.TabIndex = 1;
            // 
            // rowList5
            // 
            this.rowList5.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList5.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList5.ColumnCursorHeight = 0;
            this.rowList5.CurrentRowNum = 0;
            this.rowList5.DataRows = null;
            this.rowList5.DesignRowCount = 1;
            this.rowList5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList5.FooterHeight = 1;
            this.rowList5.FooterWidth = 700;
            this.rowList5.GridType = MeisaiType.縦明細;
            this.rowList5.HeaderHeight = 1;
            this.rowList5.HeaderWidth = 700;
            this.rowList5.Location = new System.Drawing.Point(3, 3);
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells1"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells2"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells3"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells4"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells5"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells6"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells7"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells8"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells9"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells10"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells11"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells12"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells13"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells14"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells15"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells16"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells17"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells18"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells19"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells20"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells21"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells22"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells23"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells24"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells25"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells26"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells27"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells28"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells29"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells30"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells31"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells32"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells33"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells34"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells35"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells36"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells37"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells38"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells39"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells40"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells41"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells42"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells43"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells44"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells45"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells46"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells47"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells48"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells49"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells50"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells51"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells52"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells53"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells54"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells55"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells56"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells57"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells58"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells59"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells60"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells61"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells62"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells63"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells64"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells65"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells66"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells67"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells68"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells69"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells70"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells71"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells72"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells73"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells74"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells75"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells76"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells77"))));
            this.rowList5.MeisaiCells.Add(((Cell)(resources.GetObject("rowList5.MeisaiCells78"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells1"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells2"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells3"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells4"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells5"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells6"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells7"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells8"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells9"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells10"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells11"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells12"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells13"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells14"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells15"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells16"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells17"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells18"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells19"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells20"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells21"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells22"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells23"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells24"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells25"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells26"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells27"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells28"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells29"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells30"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells31"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells32"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells33"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells34"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells35"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells36"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells37"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells38"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells39"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells40"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells41"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells42"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells43"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells44"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells45"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells46"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells47"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells48"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells49"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells50"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells51"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells52"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells53"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells54"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells55"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells56"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells57"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells58"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells59"))));
            this.rowList5.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells60"))));
            this.rowList5.Name = "rowList5";
            this.rowList5.RowCursorWidth = 0;
            this.rowList5.ShowColumnCursor = false;
            this.rowList5.ShowRowCursor = false;
            this.rowList5.Size = new System.Drawing.Size(700, 493);
            this.rowList5.TabIndex = 6;
            this.rowList5.Text = "rowList5";
            // 
            // rowList6
            // 
            this.rowList6.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList6.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList6.ColumnCursorHeight = 0;
            this.rowList6.CurrentRowNum = 0;
            this.rowList6.DataRows = null;
            this.rowList6.DesignRowCount = 1;
            this.rowList6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList6.FooterHeight = 1;
            this.rowList6.FooterWidth = 555;
            this.rowList6.GridType = MeisaiType.縦明細;
            this.rowList6.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList6.HeaderFixedCells"))));
            this.rowList6.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList6.HeaderFixedCells1"))));
            this.rowList6.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList6.HeaderFixedCells2"))));
            this.rowList6.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList6.HeaderFixedCells3"))));
            this.rowList6.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList6.HeaderFixedCells4"))));
            this.rowList6.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList6.HeaderFixedCells5"))));
            this.rowList6.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList6.HeaderFixedCells6"))));
            this.rowList6.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList6.HeaderFixedCells7"))));
            this.rowList6.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList6.HeaderFixedCells8"))));
            this.rowList6.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList6.HeaderFixedCells9"))));
            this.rowList6.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList6.HeaderFixedCells10"))));
            this.rowList6.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList6.HeaderFixedCells11"))));
            this.rowList6.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList6.HeaderFixedCells12"))));
            this.rowList6.HeaderHeight = 81;
            this.rowList6.HeaderWidth = 555;
            this.rowList6.Location = new System.Drawing.Point(3, 504);
            this.rowList6.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6.MeisaiCells"))));
            this.rowList6.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6.MeisaiCells1"))));
            this.rowList6.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6.MeisaiCells2"))));
            this.rowList6.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6.MeisaiCells3"))));
            this.rowList6.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6.MeisaiCells4"))));
            this.rowList6.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6.MeisaiCells5"))));
            this.rowList6.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6.MeisaiCells6"))));
            this.rowList6.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6.MeisaiCells7"))));
            this.rowList6.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6.MeisaiCells8"))));
            this.rowList6.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6.MeisaiCells9"))));
            this.rowList6.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6.MeisaiCells10"))));
            this.rowList6.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6.MeisaiCells11"))));
            this.rowList6.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6.MeisaiCells12"))));
            this.rowList6.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6.MeisaiCells13"))));
            this.rowList6.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells"))));
            this.rowList6.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells1"))));
            this.rowList6.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells2"))));
            this.rowList6.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells3"))));
            this.rowList6.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells4"))));
            this.rowList6.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells5"))));
            this.rowList6.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells6"))));
            this.rowList6.Name = "rowList6";
            this.rowList6.RowCursorWidth = 0;
            this.rowList6.ShowColumnCursor = false;
            this.rowList6.ShowRowCursor = false;
            this.rowList6.Size = new System.Drawing.Size(555, 155);
            this.rowList6.TabIndex = 7;
            this.rowList6.Text = "rowList6";
            // 
            // toolBarDataSelect11
            // 
            this.toolBarDataSelect11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarDataSelect11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolBarDataSelect11.Location = new System.Drawing.Point(0, 0);
            this.toolBarDataSelect11.Name = "toolBarDataSelect11";
            this.toolBarDataSelect11.Size = new System.Drawing.Size(1009, 53);
            this.toolBarDataSelect11.TabIndex = 3;
            // 
            // Table_KOC050
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(1009, 598);
            this.DefaultFieldNo = "KOC050_D_1_C1001";
            this.Name = "Table_KOC050";
            this.Load += new System.EventHandler(this.Table_KOC050_Load);
            this.BackColorChanged += new System.EventHandler(this.Table_KOC050_BackColorChanged);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}
#pragma warning restore 1591
