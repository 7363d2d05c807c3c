/*
 * Edits one record of table KOC0201 at a time, picked in the base-class grid by VIEWIDX, together
 * with the four rows of table KOC0202 that carry the same relation number in C1. rowList1 and
 * rowList4 both show the record, and rowList2, rowList3, rowList5 and rowList6 show the linked
 * rows whose C3 is 1, 2, 3 and 4. The New and Delete toolbar actions add or remove a record and
 * its four linked rows together, renumber VIEWIDX and then force a recalculation of the KOC020
 * group. The remaining overrides steer focus: arrow, Tab and Enter keys jump between the stacked
 * lists by field number, checkbox editors left open in other lists are moved to fixed fields, and
 * the C98 and C99 checkboxes are stopped from both being set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// 譲渡所得の内訳書（総合譲渡用）
	/// </summary>

	#region 源泉徴収票
    public class Table_KOC020 : FormMDIBaseShotoku
    {
        /// <summary>
        /// Container released by Dispose; it is disposed only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Text box placed near the top of the panel at (51, 50). Like every laTextBox and
        /// laComboBox on this form, the designer creates it with Cell and DataItem null and IsInput
        /// false.
        /// </summary>
        private Lambda.Controls.laTextBox laTextBox1;
        /// <summary>
        /// Combo box placed at (588, 203), which lies inside the area covered by rowList1.
        /// </summary>
        private Lambda.Controls.laComboBox laComboBox1;
        /// <summary>
        /// laCheckBox1 to laCheckBox5 stack at x 54 from y 226 in 20-pixel steps, and
        /// InitializeComponent gives each one its label text. The fifth is labelled その他 and has a
        /// fixed size instead of AutoSize.
        /// </summary>
        private Lambda.Controls.laCheckBox laCheckBox1;
        private Lambda.Controls.laCheckBox laCheckBox2;
        private Lambda.Controls.laCheckBox laCheckBox3;
        private Lambda.Controls.laCheckBox laCheckBox4;
        private Lambda.Controls.laCheckBox laCheckBox5;
        /// <summary>
        /// laCheckBox6 to laCheckBox11 form three 所/措 pairs. The first pair sits beside rowList2 (y
        /// 925 and 945), the second beside rowList3 (y 1007 and 1027) and the third beside rowList6
        /// (y 1732 and 1751).
        /// </summary>
        private Lambda.Controls.laCheckBox laCheckBox6;
        private Lambda.Controls.laCheckBox laCheckBox7;
        private Lambda.Controls.laCheckBox laCheckBox8;
        private Lambda.Controls.laCheckBox laCheckBox9;
        private Lambda.Controls.laCheckBox laCheckBox10;
        private Lambda.Controls.laCheckBox laCheckBox11;
        /// <summary>
        /// Data-selection toolbar docked to fill panel1. The data constructor initializes it with
        /// this form only after the grid and the first record are set up. Outside code reaches it
        /// through the ToolBarDataSelect property.
        /// </summary>
        private ToolBarDataSelect1 toolBarDataSelect11;
        /// <summary>
        /// Shows the selected KOC0201 record. Its DesignRowCount, 1 in the designer, also becomes
        /// this form's DesignRowCount and the row count that AddNewValue asks for when the table is
        /// empty.
        /// </summary>
        public Lambda.Controls.RowList rowList1;
        /// <summary>
        /// Shows the KOC0202 row with C3 = 4 for the current relation number. DPISizeChange places
        /// it directly under rowList5.
        /// </summary>
        public Lambda.Controls.RowList rowList6;
        /// <summary>
        /// Shows the KOC0202 row with C3 = 3 for the current relation number. MovingCell links it
        /// upward to rowList4 and downward to rowList6.
        /// </summary>
        public Lambda.Controls.RowList rowList5;
        /// <summary>
        /// Bound to the same KOC0201 rows as rowList1, so both lists edit one record. It sits
        /// between the linked-row lists, after rowList3 and before rowList5.
        /// </summary>
        public Lambda.Controls.RowList rowList4;
        /// <summary>
        /// Shows the KOC0202 row with C3 = 2. Its C99 checkbox is kept from being set at the same
        /// time as C98 in rowList2.
        /// </summary>
        public Lambda.Controls.RowList rowList3;
        /// <summary>
        /// Shows the KOC0202 row with C3 = 1, directly under rowList1. Its C98 checkbox is paired
        /// with C99 in rowList3.
        /// </summary>
        public Lambda.Controls.RowList rowList2;
        /// <summary>
        /// laTextBox2 to laTextBox6 are placed at y 924, 1022, 1237, 1618 and 1719, which fall over
        /// rowList2, rowList3, rowList4, rowList5 and rowList6 in that order.
        /// </summary>
        private Lambda.Controls.laTextBox laTextBox2;
        private Lambda.Controls.laTextBox laTextBox3;
        private Lambda.Controls.laTextBox laTextBox6;
        private Lambda.Controls.laTextBox laTextBox5;
        private Lambda.Controls.laTextBox laTextBox4;
        /// <summary>
        /// laComboBox2 to laComboBox4 sit at y 1175, 1581 and 1737, which fall inside rowList4,
        /// rowList5 and rowList6.
        /// </summary>
        private Lambda.Controls.laComboBox laComboBox4;
        private Lambda.Controls.laComboBox laComboBox3;
        private Lambda.Controls.laComboBox laComboBox2;
        /// <summary>
        /// laCheckBox12 (短期) and laCheckBox13 (長期) are 59 by 77 boxes at x 6, level with the tops
        /// of rowList2 and rowList3.
        /// </summary>
        private Lambda.Controls.laCheckBox laCheckBox12;
        private Lambda.Controls.laCheckBox laCheckBox13;

        //付加する内訳書
        private readonly string SubTableName = "KOC0202";

        #region Designer generated code

        /// <summary>
        /// Standard dispose pattern. Owned components are released only on an explicit dispose,
        /// never from a finalizer, and the base form always disposes afterwards.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the designer layout. panel1 holds the toolbar, and splitContainer1.Panel2 holds
        /// the six RowList controls, stacked at y 3, 863, 1003, 1104, 1524 and 1670, with the loose
        /// boxes placed over them. Each RowList loads its Cell and FixedCell definitions from the
        /// form's resources in index order, so the order of the Add calls decides each list's cell
        /// order. Layout is suspended around the whole build. DefaultFieldNo names the field
        /// KOC020_D_1_C1001.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOC020));
            this.laTextBox1 = new Lambda.Controls.laTextBox();
            this.laComboBox1 = new Lambda.Controls.laComboBox();
            this.laCheckBox1 = new Lambda.Controls.laCheckBox();
            this.laCheckBox2 = new Lambda.Controls.laCheckBox();
            this.laCheckBox3 = new Lambda.Controls.laCheckBox();
            this.laCheckBox4 = new Lambda.Controls.laCheckBox();
            this.laCheckBox5 = new Lambda.Controls.laCheckBox();
            this.laCheckBox6 = new Lambda.Controls.laCheckBox();
            this.laCheckBox7 = new Lambda.Controls.laCheckBox();
            this.laCheckBox8 = new Lambda.Controls.laCheckBox();
            this.laCheckBox9 = new Lambda.Controls.laCheckBox();
            this.laCheckBox10 = new Lambda.Controls.laCheckBox();
            this.laCheckBox11 = new Lambda.Controls.laCheckBox();
            this.toolBarDataSelect11 = new ToolBarDataSelect1();
            this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
            this.rowList3 = new JalvaTia.Lambda.Controls.RowList();
            this.rowList4 = new JalvaTia.Lambda.Controls.RowList();
            this.rowList5 = new JalvaTia.Lambda.Controls.RowList();
            this.rowList6 = new JalvaTia.Lambda.Controls.RowList();
            this.rowList2 = new JalvaTia.Lambda.Controls.RowList();
            this.laTextBox2 = new Lambda.Controls.laTextBox();
            this.laTextBox3 = new Lambda.Controls.laTextBox();
            this.laTextBox4 = new Lambda.Controls.laTextBox();
            this.laTextBox5 = new Lambda.Controls.laTextBox();
            this.laTextBox6 = new Lambda.Controls.laTextBox();
            this.laComboBox2 = new Lambda.Controls.laComboBox();
            this.laComboBox3 = new Lambda.Controls.laComboBox();
            this.laComboBox4 = new Lambda.Controls.laComboBox();
            this.laCheckBox12 = new Lambda.Controls.laCheckBox();
            this.laCheckBox13 = new Lambda.Controls.laCheckBox();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolBarDataSelect11);
            this.panel1.Size = new System.Drawing.Size(1004, 57);
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox13);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox12);
            this.splitContainer1.Panel2.Controls.Add(this.laComboBox4);
            this.splitContainer1.Panel2.Controls.Add(this.laComboBox3);
            this.splitContainer1.Panel2.Controls.Add(this.laComboBox2);
            this.splitContainer1.Panel2.Controls.Add(this.laTextBox6);
            this.splitContainer1.Panel2.Controls.Add(this.laTextBox5);
            this.splitContainer1.Panel2.Controls.Add(this.laTextBox4);
            this.splitContainer1.Panel2.Controls.Add(this.laTextBox3);
            this.splitContainer1.Panel2.Controls.Add(this.laTextBox2);
            this.splitContainer1.Panel2.Controls.Add(this.laTextBox1);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox3);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox1);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox2);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox5);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox4);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox11);
            this.splitContainer1.Panel2.Controls.Add(this.laComboBox1);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox10);
            this.splitContainer1.Panel2.Controls.Add(this.rowList6);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox9);
            this.splitContainer1.Panel2.Controls.Add(this.rowList5);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox8);
            this.splitContainer1.Panel2.Controls.Add(this.rowList4);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox7);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox6);
            this.splitContainer1.Panel2.Controls.Add(this.rowList3);
            this.splitContainer1.Panel2.Controls.Add(this.rowList2);
            this.splitContainer1.Panel2.Controls.Add(this.rowList1);
            this.splitContainer1.Size = new System.Drawing.Size(1004, 541);
            this.splitContainer1.SplitterDistance = 192;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(51, 50);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(126, 20);
            this.laTextBox1.TabIndex = 2;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(588, 203);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 3;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(54, 226);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(166, 17);
            this.laCheckBox1.TabIndex = 4;
            this.laCheckBox1.Text = "買主から頼まれたため";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new System.Drawing.Point(54, 246);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new System.Drawing.Size(166, 17);
            this.laCheckBox2.TabIndex = 5;
            this.laCheckBox2.Text = "他の資産を購入のため";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laCheckBox3
            // 
            this.laCheckBox3.AutoSize = true;
            this.laCheckBox3.Cell = null;
            this.laCheckBox3.CurrentRecordNum = 0;
            this.laCheckBox3.DataItem = null;
            this.laCheckBox3.Location = new System.Drawing.Point(54, 266);
            this.laCheckBox3.Name = "laCheckBox3";
            this.laCheckBox3.Size = new System.Drawing.Size(166, 17);
            this.laCheckBox3.TabIndex = 6;
            this.laCheckBox3.Text = "事業資金を捻出のため";
            this.laCheckBox3.UseVisualStyleBackColor = true;
            // 
            // laCheckBox4
            // 
            this.laCheckBox4.AutoSize = true;
            this.laCheckBox4.Cell = null;
            this.laCheckBox4.CurrentRecordNum = 0;
            this.laCheckBox4.DataItem = null;
            this.laCheckBox4.Location = new System.Drawing.Point(54, 286);
            this.laCheckBox4.Name = "laCheckBox4";
            this.laCheckBox4.Size = new System.Drawing.Size(166, 17);
            this.laCheckBox4.TabIndex = 7;
            this.laCheckBox4.Text = "借入金を返済するため";
            this.laCheckBox4.UseVisualStyleBackColor = true;
            // 
            // laCheckBox5
            // 
            this.laCheckBox5.Cell = null;
            this.laCheckBox5.CurrentRecordNum = 0;
            this.laCheckBox5.DataItem = null;
            this.laCheckBox5.Location = new System.Drawing.Point(54, 306);
            this.laCheckBox5.Name = "laCheckBox5";
            this.laCheckBox5.Size = new System.Drawing.Size(68, 16);
            this.laCheckBox5.TabIndex = 8;
            this.laCheckBox5.Text = "その他";
            this.laCheckBox5.UseVisualStyleBackColor = true;
            // 
            // laCheckBox6
            // 
            this.laCheckBox6.AutoSize = true;
            this.laCheckBox6.Cell = null;
            this.laCheckBox6.CurrentRecordNum = 0;
            this.laCheckBox6.DataItem = null;
            this.laCheckBox6.Location = new System.Drawing.Point(71, 925);
            this.laCheckBox6.Name = "laCheckBox6";
            this.laCheckBox6.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox6.TabIndex = 9;
            this.laCheckBox6.Text = "所";
            this.laCheckBox6.UseVisualStyleBackColor = true;
            // 
            // laCheckBox7
            // 
            this.laCheckBox7.AutoSize = true;
            this.laCheckBox7.Cell = null;
            this.laCheckBox7.CurrentRecordNum = 0;
            this.laCheckBox7.DataItem = null;
            this.laCheckBox7.Location = new System.Drawing.Point(71, 945);
            this.laCheckBox7.Name = "laCheckBox7";
            this.laCheckBox7.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox7.TabIndex = 10;
            this.laCheckBox7.Text = "措";
            this.laCheckBox7.UseVisualStyleBackColor = true;
            // 
            // laCheckBox8
            // 
            this.laCheckBox8.AutoSize = true;
            this.laCheckBox8.Cell = null;
            this.laCheckBox8.CurrentRecordNum = 0;
            this.laCheckBox8.DataItem = null;
            this.laCheckBox8.Location = new System.Drawing.Point(71, 1007);
            this.laCheckBox8.Name = "laCheckBox8";
            this.laCheckBox8.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox8.TabIndex = 11;
            this.laCheckBox8.Text = "所";
            this.laCheckBox8.UseVisualStyleBackColor = true;
            // 
            // laCheckBox9
            // 
            this.laCheckBox9.AutoSize = true;
            this.laCheckBox9.Cell = null;
            this.laCheckBox9.CurrentRecordNum = 0;
            this.laCheckBox9.DataItem = null;
            this.laCheckBox9.Location = new System.Drawing.Point(71, 1027);
            this.laCheckBox9.Name = "laCheckBox9";
            this.laCheckBox9.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox9.TabIndex = 12;
            this.laCheckBox9.Text = "措";
            this.laCheckBox9.UseVisualStyleBackColor = true;
            // 
            // laCheckBox10
            // 
            this.laCheckBox10.AutoSize = true;
            this.laCheckBox10.Cell = null;
            this.laCheckBox10.CurrentRecordNum = 0;
            this.laCheckBox10.DataItem = null;
            this.laCheckBox10.Location = new System.Drawing.Point(72, 1732);
            this.laCheckBox10.Name = "laCheckBox10";
            this.laCheckBox10.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox10.TabIndex = 13;
            this.laCheckBox10.Text = "所";
            this.laCheckBox10.UseVisualStyleBackColor = true;
            // 
            // laCheckBox11
            // 
            this.laCheckBox11.AutoSize = true;
            this.laCheckBox11.Cell = null;
            this.laCheckBox11.CurrentRecordNum = 0;
            this.laCheckBox11.DataItem = null;
            this.laCheckBox11.Location = new System.Drawing.Point(72, 1751);
            this.laCheckBox11.Name = "laCheckBox11";
            this.laCheckBox11.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox11.TabIndex = 18;
            this.laCheckBox11.Text = "措";
            this.laCheckBox11.UseVisualStyleBackColor = true;
            // 
            // toolBarDataSelect11
            // 
            this.toolBarDataSelect11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarDataSelect11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolBarDataSelect11.Location = new System.Drawing.Point(0, 0);
            this.toolBarDataSelect11.Name = "toolBarDataSelect11";
            this.toolBarDataSelect11.Size = new System.Drawing.Size(1004, 57);
            this.toolBarDataSelect11.TabIndex = 0;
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
            this.rowList1.FooterHeight = 0;
            this.rowList1.FooterWidth = 768;
            this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
            this.rowList1.HeaderHeight = 0;
            this.rowList1.HeaderWidth = 768;
            this.rowList1.Location = new System.Drawing.Point(3, 3);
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
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells18"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells19"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells20"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells21"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells22"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells23"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells24"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells25"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells26"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells27"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells28"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells29"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells30"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells31"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells32"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells33"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells34"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells35"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells36"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells37"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells38"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells39"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells40"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells41"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells42"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells43"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells44"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells45"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells46"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells47"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells48"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells49"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells50"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells51"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells52"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells53"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells54"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells55"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells56"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells57"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells58"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells59"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells60"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells61"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells62"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells63"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells64"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells65"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells66"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells67"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells68"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells69"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells70"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells71"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells72"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells73"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells74"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells75"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells76"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells77"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells78"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells79"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells80"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells81"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells82"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells83"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells84"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells85"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells86"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells87"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells88"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells89"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells90"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells91"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells92"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells93"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells94"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells95"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells96"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells97"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells98"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells99"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells100"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells101"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells102"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells103"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells104"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells105"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells106"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells107"))));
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
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells16"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells17"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells18"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells19"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells20"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells21"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells22"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells23"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells24"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells25"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells26"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells27"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells28"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells29"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells30"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells31"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells32"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells33"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells34"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells35"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells36"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells37"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells38"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells39"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells40"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells41"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells42"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells43"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells44"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells45"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells46"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells47"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells48"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells49"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells50"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells51"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells52"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells53"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells54"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells55"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells56"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells57"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells58"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells59"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells60"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells61"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells62"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells63"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells64"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells65"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells66"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells67"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells68"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells69"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells70"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells71"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells72"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells73"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells74"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells75"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells76"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells77"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells78"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells79"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells80"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells81"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells82"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells83"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells84"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells85"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells86"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells87"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells88"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells89"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells90"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells91"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells92"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells93"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells94"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells95"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells96"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells97"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells98"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells99"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells100"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells101"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells102"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells103"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells104"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells105"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells106"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells107"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells108"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells109"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells110"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells111"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells112"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells113"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells114"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells115"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(768, 842);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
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
            this.rowList3.FooterHeight = 0;
            this.rowList3.FooterWidth = 694;
            this.rowList3.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
            this.rowList3.HeaderHeight = 0;
            this.rowList3.HeaderWidth = 694;
            this.rowList3.Location = new System.Drawing.Point(3, 1003);
            this.rowList3.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells"))));
            this.rowList3.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells1"))));
            this.rowList3.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells2"))));
            this.rowList3.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells3"))));
            this.rowList3.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells4"))));
            this.rowList3.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells5"))));
            this.rowList3.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells6"))));
            this.rowList3.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells7"))));
            this.rowList3.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells8"))));
            this.rowList3.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells9"))));
            this.rowList3.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells10"))));
            this.rowList3.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells11"))));
            this.rowList3.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells12"))));
            this.rowList3.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells13"))));
            this.rowList3.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells14"))));
            this.rowList3.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells15"))));
            this.rowList3.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells16"))));
            this.rowList3.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells17"))));
            this.rowList3.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells18"))));
            this.rowList3.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells"))));
            this.rowList3.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells1"))));
            this.rowList3.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells2"))));
            this.rowList3.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells3"))));
            this.rowList3.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells4"))));
            this.rowList3.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells5"))));
            this.rowList3.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells6"))));
            this.rowList3.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells7"))));
            this.rowList3.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells8"))));
            this.rowList3.Name = "rowList3";
            this.rowList3.RowCursorWidth = 0;
            this.rowList3.ShowColumnCursor = false;
            this.rowList3.ShowRowCursor = false;
            this.rowList3.Size = new System.Drawing.Size(694, 82);
            this.rowList3.TabIndex = 2;
            this.rowList3.Text = "rowList3";
            // 
            // rowList4
            // 
            this.rowList4.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList4.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList4.ColumnCursorHeight = 0;
            this.rowList4.CurrentRowNum = 0;
            this.rowList4.DataRows = null;
            this.rowList4.DesignRowCount = 1;
            this.rowList4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList4.FooterHeight = 0;
            this.rowList4.FooterWidth = 754;
            this.rowList4.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
            this.rowList4.HeaderHeight = 0;
            this.rowList4.HeaderWidth = 754;
            this.rowList4.Location = new System.Drawing.Point(3, 1104);
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells1"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells2"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells3"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells4"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells5"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells6"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells7"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells8"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells9"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells10"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells11"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells12"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells13"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells14"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells15"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells16"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells17"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells18"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells19"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells20"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells21"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells22"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells23"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells24"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells25"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells26"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells27"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells28"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells29"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells30"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells31"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells32"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells33"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells34"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells35"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells36"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells37"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells38"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells39"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells40"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells41"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells42"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells43"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells44"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells45"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells46"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells47"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells48"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells49"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells50"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells51"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells52"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells53"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells54"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells55"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells56"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells57"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells58"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells59"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells60"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells61"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells62"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells63"))));
            this.rowList4.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells64"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells1"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells2"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells3"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells4"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells5"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells6"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells7"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells8"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells9"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells10"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells11"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells12"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells13"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells14"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells15"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells16"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells17"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells18"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells19"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells20"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells21"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells22"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells23"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells24"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells25"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells26"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells27"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells28"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells29"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells30"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells31"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells32"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells33"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells34"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells35"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells36"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells37"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells38"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells39"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells40"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells41"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells42"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells43"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells44"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells45"))));
            this.rowList4.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells46"))));
            this.rowList4.Name = "rowList4";
            this.rowList4.RowCursorWidth = 0;
            this.rowList4.ShowColumnCursor = false;
            this.rowList4.ShowRowCursor = false;
            this.rowList4.Size = new System.Drawing.Size(754, 402);
            this.rowList4.TabIndex = 3;
            this.rowList4.Text = "rowList4";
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
            this.rowList5.FooterHeight = 0;
            this.rowList5.FooterWidth = 695;
            this.rowList5.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
            this.rowList5.HeaderHeight = 0;
            this.rowList5.HeaderWidth = 695;
            this.rowList5.Location = new System.Drawing.Point(3, 1524);
            this.rowList5.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells"))));
            this.rowList5.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells1"))));
            this.rowList5.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells2"))));
            this.rowList5.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells3"))));
            this.rowList5.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells4"))));
            this.rowList5.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells5"))));
            this.rowList5.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells6"))));
            this.rowList5.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells7"))));
            this.rowList5.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells8"))));
            this.rowList5.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells9"))));
            this.rowList5.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells10"))));
            this.rowList5.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells11"))));
            this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells"))));
            this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells1"))));
            this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells2"))));
            this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells3"))));
            this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells4"))));
            this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells5"))));
            this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells6"))));
            this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells7"))));
            this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells8"))));
            this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells9"))));
            this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells10"))));
            this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells11"))));
            this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells12"))));
            this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells13"))));
            this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells14"))));
            this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells15"))));
            this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells16"))));
            this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells17"))));
            this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells18"))));
            this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells19"))));
            this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells20"))));
            this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells21"))));
            this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells22"))));
            this.rowList5.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells23"))));
            this.rowList5.Name = "rowList5";
            this.rowList5.RowCursorWidth = 0;
            this.rowList5.ShowColumnCursor = false;
            this.rowList5.ShowRowCursor = false;
            this.rowList5.Size = new System.Drawing.Size(695, 145);
            this.rowList5.TabIndex = 4;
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
            this.rowList6.FooterHeight = 0;
            this.rowList6.FooterWidth = 717;
            this.rowList6.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
            this.rowList6.HeaderHeight = 0;
            this.rowList6.HeaderWidth = 717;
            this.rowList6.Location = new System.Drawing.Point(3, 1670);
            this.rowList6.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells"))));
            this.rowList6.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells1"))));
            this.rowList6.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells2"))));
            this.rowList6.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells3"))));
            this.rowList6.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells4"))));
            this.rowList6.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells5"))));
            this.rowList6.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells6"))));
            this.rowList6.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells7"))));
            this.rowList6.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells8"))));
            this.rowList6.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells9"))));
            this.rowList6.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells10"))));
            this.rowList6.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells11"))));
            this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells"))));
            this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells1"))));
            this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells2"))));
            this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells3"))));
            this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells4"))));
            this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells5"))));
            this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells6"))));
            this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells7"))));
            this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells8"))));
            this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells9"))));
            this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells10"))));
            this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells11"))));
            this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells12"))));
            this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells13"))));
            this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells14"))));
            this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells15"))));
            this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells16"))));
            this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells17"))));
            this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells18"))));
            this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells19"))));
            this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells20"))));
            this.rowList6.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells21"))));
            this.rowList6.Name = "rowList6";
            this.rowList6.RowCursorWidth = 0;
            this.rowList6.ShowColumnCursor = false;
            this.rowList6.ShowRowCursor = false;
            this.rowList6.Size = new System.Drawing.Size(717, 127);
            this.rowList6.TabIndex = 5;
            this.rowList6.Text = "rowList6";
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
            this.rowList2.FooterHeight = 0;
            this.rowList2.FooterWidth = 694;
            this.rowList2.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
            this.rowList2.HeaderHeight = 0;
            this.rowList2.HeaderWidth = 694;
            this.rowList2.Location = new System.Drawing.Point(3, 863);
            this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells"))));
            this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells1"))));
            this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells2"))));
            this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells3"))));
            this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells4"))));
            this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells5"))));
            this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells6"))));
            this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells7"))));
            this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells8"))));
            this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells9"))));
            this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells10"))));
            this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells11"))));
            this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells12"))));
            this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells13"))));
            this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells14"))));
            this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells15"))));
            this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells16"))));
            this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells17"))));
            this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells18"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells2"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells3"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells4"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells5"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells6"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells7"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells8"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells9"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells10"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells11"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells12"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells13"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells14"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells15"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells16"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells17"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells18"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells19"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells20"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells21"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells22"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells23"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells24"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells25"))));
            this.rowList2.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells26"))));
            this.rowList2.Name = "rowList2";
            this.rowList2.RowCursorWidth = 0;
            this.rowList2.ShowColumnCursor = false;
            this.rowList2.ShowRowCursor = false;
            this.rowList2.Size = new System.Drawing.Size(694, 141);
            this.rowList2.TabIndex = 19;
            this.rowList2.Text = "rowList2";
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(426, 924);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(126, 20);
            this.laTextBox2.TabIndex = 20;
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(352, 1022);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(126, 20);
            this.laTextBox3.TabIndex = 21;
            // 
            // laTextBox4
            // 
            this.laTextBox4.Cell = null;
            this.laTextBox4.CurrentRecordNum = 0;
            this.laTextBox4.DataItem = null;
            this.laTextBox4.IsInput = false;
            this.laTextBox4.Location = new System.Drawing.Point(330, 1237);
            this.laTextBox4.Name = "laTextBox4";
            this.laTextBox4.Size = new System.Drawing.Size(126, 20);
            this.laTextBox4.TabIndex = 22;
            // 
            // laTextBox5
            // 
            this.laTextBox5.Cell = null;
            this.laTextBox5.CurrentRecordNum = 0;
            this.laTextBox5.DataItem = null;
            this.laTextBox5.IsInput = false;
            this.laTextBox5.Location = new System.Drawing.Point(464, 1618);
            this.laTextBox5.Name = "laTextBox5";
            this.laTextBox5.Size = new System.Drawing.Size(126, 20);
            this.laTextBox5.TabIndex = 23;
            // 
            // laTextBox6
            // 
            this.laTextBox6.Cell = null;
            this.laTextBox6.CurrentRecordNum = 0;
            this.laTextBox6.DataItem = null;
            this.laTextBox6.IsInput = false;
            this.laTextBox6.Location = new System.Drawing.Point(475, 1719);
            this.laTextBox6.Name = "laTextBox6";
            this.laTextBox6.Size = new System.Drawing.Size(126, 20);
            this.laTextBox6.TabIndex = 24;
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(537, 1175);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(121, 21);
            this.laComboBox2.TabIndex = 25;
            // 
            // laComboBox3
            // 
            this.laComboBox3.Cell = null;
            this.laComboBox3.CurrentRecordNum = 0;
            this.laComboBox3.DataItem = null;
            this.laComboBox3.FormattingEnabled = true;
            this.laComboBox3.IsInput = false;
            this.laComboBox3.IsNoChangeBeforeCalc = false;
            this.laComboBox3.Location = new System.Drawing.Point(393, 1581);
            this.laComboBox3.Name = "laComboBox3";
            this.laComboBox3.Size = new System.Drawing.Size(121, 21);
            this.laComboBox3.TabIndex = 26;
            // 
            // laComboBox4
            // 
            this.laComboBox4.Cell = null;
            this.laComboBox4.CurrentRecordNum = 0;
            this.laComboBox4.DataItem = null;
            this.laComboBox4.FormattingEnabled = true;
            this.laComboBox4.IsInput = false;
            this.laComboBox4.IsNoChangeBeforeCalc = false;
            this.laComboBox4.Location = new System.Drawing.Point(577, 1737);
            this.laComboBox4.Name = "laComboBox4";
            this.laComboBox4.Size = new System.Drawing.Size(121, 21);
            this.laComboBox4.TabIndex = 27;
            // 
            // laCheckBox12
            // 
            this.laCheckBox12.Cell = null;
            this.laCheckBox12.CurrentRecordNum = 0;
            this.laCheckBox12.DataItem = null;
            this.laCheckBox12.Location = new System.Drawing.Point(6, 924);
            this.laCheckBox12.Name = "laCheckBox12";
            this.laCheckBox12.Size = new System.Drawing.Size(59, 77);
            this.laCheckBox12.TabIndex = 28;
            this.laCheckBox12.Text = "短期";
            this.laCheckBox12.UseVisualStyleBackColor = true;
            // 
            // laCheckBox13
            // 
            this.laCheckBox13.Cell = null;
            this.laCheckBox13.CurrentRecordNum = 0;
            this.laCheckBox13.DataItem = null;
            this.laCheckBox13.Location = new System.Drawing.Point(6, 1005);
            this.laCheckBox13.Name = "laCheckBox13";
            this.laCheckBox13.Size = new System.Drawing.Size(59, 77);
            this.laCheckBox13.TabIndex = 29;
            this.laCheckBox13.Text = "長期";
            this.laCheckBox13.UseVisualStyleBackColor = true;
            // 
            // Table_KOC020
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(1004, 598);
            this.DefaultFieldNo = "KOC020_D_1_C1001";
            this.Name = "Table_KOC020";
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Exposes the docked data-selection toolbar so other code can reach it without the private
        /// field.
        /// </summary>
        public ToolBarDataSelect1 ToolBarDataSelect
        {
            get { return toolBarDataSelect11; }
        }

        #region コンストラクタ

        /// <summary>
        /// Builds only the controls. D is not assigned here, and the grid and record setup done by
        /// the other constructor does not run.
        /// </summary>
        public Table_KOC020()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runtime constructor. The order matters: controls must exist before SetGridItemsInfo sets
        /// TableName and the grid columns. InitializeSetValue then needs both TableName and D to
        /// pick or create the first record. The toolbar is initialized last, once ViewIndex is
        /// known.
        /// </summary>
        public Table_KOC020( Lambda.DataManager dataManager_ )
        {
            InitializeComponent();

            // Every data method of this form reads and writes tables through D.T, so D must be set
            // before InitializeSetValue.
            this.D = dataManager_;

            SetGridItemsInfo();
            InitializeSetValue();
            toolBarDataSelect11.Initialize( this );
        }

        /// <summary>
        /// Configures the base grid and binds the form to table KOC0201. Column2 maps to the
        /// relation number C1, and Column3 shows C10 as the only visible, unsortable column.
        /// </summary>
        private void SetGridItemsInfo()
        {
            TableName = "KOC0201";

            // Both leading columns are hidden. Column1's value is still read back as the VIEWIDX
            // of a grid row in InitializeSetValue and ToolBarExecuteDelete.
            Column1.IsVisible = false;
            Column2.IsVisible = false;
            Column2.ColumnName = "C1";

            Column3.Name = "譲渡資産名称";
            Column3.ColumnName = "C10";
            // The display DPI picks the name column's width: exactly 120 dpi gives 700 pixels, and
            // any other value, 96 or 144 included, gives 680.
            float dpiX = System.Drawing.Graphics.FromHwnd(this.Handle).DpiX;
            Column3.Width = dpiX == 120f ? 700 : 680;
            Column3.SortMode = DataGridViewColumnSortMode.NotSortable;

            // Header height is fixed at 25 pixels and cannot be resized by the user.
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ColumnHeadersHeight = 25;
            // Sets the split to 242 through the base-class property, replacing the designer's 192.
            SpliterDistance = 242;

            // 行
            this.DesignRowCount = rowList1.DesignRowCount;
        }

        /// <summary>
        /// Chooses the record shown on open. An empty KOC0201 gets a fresh record plus its four
        /// linked rows, then a forced recalculation. Otherwise the row with the smallest VIEWIDX is
        /// shown.
        /// </summary>
        private void InitializeSetValue()
        {
            if( D.T.Tables[TableName].Rows.Count == 0 )
            {
                ViewIndex = AddNewValue( true );
                // TableName.Substring(0, 6) turns "KOC0201" into "KOC020", the group passed to the
                // forced calculation. TableName must therefore have at least six characters.
                D.ForcedInvokeCalculate( TableName.Substring( 0, 6 ) );
            }
            else
            {
                // An empty filter with sort "VIEWIDX" returns all rows in ascending VIEWIDX, so
                // rows[0] is the first record. For VIEWIDX values 3, 1 and 2, the value read from
                // rows[0]'s Column1 comes from the row with VIEWIDX 1.
                DataRow[] rows = D.T.Tables[TableName].Select( "", "VIEWIDX" );
                ViewIndex = (int)rows[ 0 ][ Column1.ColumnName ];
            }
        }

        #endregion

        #region データ操作

        /// <summary>
        /// 編集不能項目欄の描画
        /// </summary>
        public override void DBReDraw()
        {
            // Repaints the grid with false passed, then rebinds the six row lists to the current
            // ViewIndex.
            GridItemReDraw( false );

            SelectDataReDraw();
        }

        /// <summary>
        /// 新規行(DBに空の行を挿入)
        /// </summary>
        /// <returns>戻り値(新規の行番)</returns>
        public override int AddNewValue( bool rowsCountZero_ )
        {
            // The result is 1 when the table was empty, and Max(VIEWIDX) + 1 otherwise. For
            // existing values 1, 2 and 5 it returns 6, even though 3 and 4 are missing.
            int newIndex = 1;
            // Events are turned off while rows are inserted and restored afterward to their
            // previous value, not to true. Any exception inside is swallowed, and the flag is
            // still restored.
            bool InvokeEvent = D.InvokeEvent;
            D.InvokeEvent = false;
            try
            {
                if( rowsCountZero_ )
                {
                    // For an empty table the row count comes from rowList1.DesignRowCount, which
                    // is 1 as designed.
                    D.CreateInitDBRows( TableName, rowList1.DesignRowCount );
                }
                else
                {
                    newIndex = (int)this.D.T.Tables[TableName].Compute("Max(VIEWIDX)", "") + 1;
                    D.CreateInitDBRows( TableName, newIndex );
                }
                // New main rows are expected to start with C1 = 0. SetRelationNo gives each such
                // row a relation number and its four KOC0202 rows.
                SetRelationNo();
            }
            catch
            {
            }

            // Restored after the try/catch, so a failed insert cannot leave D's events switched
            // off.
            D.InvokeEvent = InvokeEvent;

            return newIndex;
        }

        /// <summary>
        /// 新規行に対して、新規のリレーションNoをセットし、付属の計算行を挿入する
        /// </summary>
        private void SetRelationNo()
        {
            // Walks every KOC0201 row in C1 order and treats C1 = 0 as "no relation yet". Rows
            // that already have a number are left alone.
            int relationNo = 0;
            DataRow[] rows = D.T.Tables[TableName].Select( "", "C1" );
            for( int i = 0; i < rows.Length; i++ )
            {
                if( ( int )rows[ i ][ "C1" ] == 0 )
                {
                    // 最小の未使用Noを取得
                    relationNo = GetUnUsedNo( D.T.Tables[ TableName ].Select( "C1 <> '0'", "C1" ) );
                    // The new number is written before the linked rows are created, so the
                    // relation already exists when the four KOC0202 rows are added.
                    rows[ i ].BeginEdit();
                    rows[ i ][ "C1" ] = relationNo;
                    rows[ i ].EndEdit();

                    // ↓付加データを作る
                    AddNewValueSub( relationNo );
                }
            }
        }

        /// <summary>
        /// Appends four KOC0202 rows for one relation number. Each has C3 = 1 to 4, C2 = 1, and
        /// VIEWIDX continuing after the table's current maximum. With a maximum of 8, the new rows
        /// get 9, 10, 11 and 12; an empty table starts at 1.
        /// </summary>
        private void AddNewValueSub( int relationNo_ )
        {
            // Compute("Max(VIEWIDX)") is only called on a non-empty table. An empty one starts
            // from 0.
            int newIndex = ( D.T.Tables[SubTableName].Rows.Count == 0 ) ? 0 :
                                      ( int )D.T.Tables[SubTableName].Compute( "Max(VIEWIDX)", "" );

            // C3 is the slot that SelectDataReDraw uses to route each row: 1 goes to rowList2, 2
            // to rowList3, 3 to rowList5 and 4 to rowList6.
            for( int i = 1; i <= 4; i++ )
            {
                newIndex++;
                DataRow row = D.T.Tables[SubTableName].NewRow();
                row.BeginEdit();
                row["VIEWIDX"] = newIndex;
                row["C1"] = relationNo_;
                row["C3"] = i;
                row["C2"] = 1;
                row.EndEdit();
                // Rows are added without D.InvokeEvent being changed here. AddNewValue has already
                // turned events off around this call.
                D.T.Tables[SubTableName].Rows.Add( row );
            }
        }

        /// <summary>
        /// 未使用のRowの配列番号を含みNoを返す
        /// </summary>
        /// <param name="rows_"></param>
        private int GetUnUsedNo( DataRow[] rows_)
        {
            // Expects rows_ sorted by C1 with zeros excluded, and returns the first number i whose
            // position breaks the 1..n sequence and that KOC0202 does not already use. For C1
            // values 1, 2 and 4, with no KOC0202 rows for 3, the result is 3. For 1, 2 and 3, ret
            // stays 4.
            int ret = rows_.Length + 1;
            try
            {
                for( int i = 1; i <= rows_.Length; i++ )
                {
                    // A number counts as free only if it is missing at its sorted position in
                    // KOC0201 and no KOC0202 row carries it. This keeps a new record from
                    // inheriting leftover linked rows.
                    if( ( int )rows_[ i - 1 ][ "C1" ] != i &&
                        D.T.Tables[ SubTableName ].Select( string.Format( "C1 = '{0}'", i ) ).Length == 0 )
                    {
                        return i;
                    }
                }

                // When no gap qualifies but KOC0202 already uses n + 1, the result jumps past the
                // sub table's largest C1. For example, if KOC0202 holds C1 values up to 7, the
                // result is 8.
                if( D.T.Tables[ SubTableName ].Select( string.Format( "C1 = '{0}'", ret ) ).Length != 0 )
                {
                    ret = ( int )D.T.Tables[ SubTableName ].Compute( "Max(C1)", "" ) + 1;
                }
            }
            catch
            {
            }
            // Any exception while scanning is swallowed and the method falls back to rows_.Length
            // + 1.
            return ret;
        }

        /// <summary>
        /// 選択された行の描画
        /// </summary>
        protected override void SelectDataReDraw()
        {
            // rowList1 and rowList4 are given the same DataRow array, so both edit the one record
            // whose VIEWIDX equals ViewIndex.
            rowList1.meisai.DataRows = rowList4.meisai.DataRows = D.T.Tables[TableName].Select( string.Format( "VIEWIDX = '{0}'", ViewIndex ) );
            // With no matching record, the relation number falls back to 0. The four sub-lists
            // then select KOC0202 rows with C1 = 0.
            int relationNo = ( null != rowList1.meisai.DataRows && 0 != rowList1.meisai.DataRows.Length ) ? ( int )rowList1.meisai.DataRows[ 0 ][ "C1" ] : 0;

            // Each linked list filters KOC0202 by the same relation number and a fixed C3 slot.
            // The table is named by its literal here, with the same value as SubTableName.
            rowList2.meisai.DataRows = D.T.Tables["KOC0202"].Select( string.Format( "C3 = '1' AND C1 = '{0}'", relationNo ) );
            rowList3.meisai.DataRows = D.T.Tables["KOC0202"].Select( string.Format( "C3 = '2' AND C1 = '{0}'", relationNo ) );
            rowList5.meisai.DataRows = D.T.Tables["KOC0202"].Select( string.Format( "C3 = '3' AND C1 = '{0}'", relationNo ) );
            rowList6.meisai.DataRows = D.T.Tables["KOC0202"].Select( string.Format( "C3 = '4' AND C1 = '{0}'", relationNo ) );
        }

        #endregion

        #region ツールバー

        public override void ToolBarExecuteNew()
        {
            // Any failure while adding or redrawing is swallowed, so the New action silently does
            // nothing on error.
            try
            {
                // An open cell editor is closed first, so its pending value is committed before
                // new rows are inserted and recalculated.
                if( null != Row.Editor )
                {
                    (( Row.Editor ) as Lambda.Controls.IInputCompo).LeaveCell();
                }

                // 新規行
                ViewIndex = AddNewValue( D.T.Tables[TableName].Rows.Count == 0 );
                // 再計算
                D.ForcedInvokeCalculate( TableName.Substring( 0, 6 ) );
                // 行の描画
                GridItemReDraw( true );
            }
            catch
            {
            }
        }

        /// <summary>
        /// "削除(F5)"が押された
        /// </summary>
        public override void ToolBarExecuteDelete()
        {
            // Does nothing without a selected grid row or unless the SHOTOKU054 prompt answers
            // "SHOTOKUYes".
            if( dataGridView1.SelectedRows.Count == 0 )
                return;
            if( base.MessageMan.MessageShow( "SHOTOKU054" ) != "SHOTOKUYes" )
                return;
            // The previous event flag is saved and events are turned off for the whole delete. The
            // flag is restored at the end even after a swallowed exception.
            bool InvokeEvent = D.InvokeEvent;
            D.InvokeEvent = false;

            try
            {
                // An open editor is closed before its row is removed, so the value is committed
                // and no editor is left on a deleted row.
                if( null != Row.Editor )
                {
                    ( ( Row.Editor ) as Lambda.Controls.IInputCompo).LeaveCell();
                }
                // The grid position is kept so a neighbouring row can be selected after the grid
                // is rebuilt.
                int currentIndex = dataGridView1.CurrentRow.Index;
                // Column1 of the current grid row is parsed as the record's VIEWIDX and used to
                // find the KOC0201 row to remove.
                int ViewIdx = int.Parse( dataGridView1.CurrentRow.Cells[Column1.ColumnName].Value.ToString() );

                DataRow[] rows = D.T.Tables[ TableName ].Select( "VIEWIDX = '" + ViewIdx + "'" );
                if( rows.Length != 0 )
                {
                    // 関連するものを削除
                    try
                    {
                        // Linked KOC0202 rows are removed first, matched by the record's C1. A
                        // failure here is swallowed, and the main row is still deleted.
                        DataRow[] deleteRows = D.T.Tables[ SubTableName ].Select( "C1 = '" + (int)rows[ 0 ][ "C1" ] + "'" );
                        foreach( DataRow r in deleteRows )
                        {
                            D.T.Tables[ SubTableName ].Rows.Remove( r );
                        }
                    }
                    catch
                    {
                    }
                    // Rows.Remove drops the row from the table outright instead of marking it as
                    // deleted.
                    D.T.Tables[TableName].Rows.Remove( rows[0] );

                    // Deleting the last record immediately creates a fresh one, so KOC0201 is
                    // never left empty.
                    if( D.T.Tables[TableName].Rows.Count == 0 )
                    {
                        AddNewValue( true );
                    }
                }

                // VIEWIDX is renumbered from 1 in both tables, in current VIEWIDX order, so values
                // stay contiguous after a delete. For example, 1, 2, 4, 5 becomes 1, 2, 3, 4.
                foreach( string table in new string[] { TableName, SubTableName } )
                {
                    // VIEW番号埋め直し
                    rows = D.T.Tables[ table ].Select( "", "VIEWIDX" );
                    int i = 1;
                    foreach( DataRow r in rows )
                    {
                        r.BeginEdit();
                        r[ "VIEWIDX" ] = i;
                        r.EndEdit();
                        i++;
                    }
                }

                // 再計算
                D.ForcedInvokeCalculate( TableName.Substring( 0, 6 ) );
                // 行の描画
                SetGridItem();

                // If rows remain after the deleted position, the row now at that position becomes
                // current. Otherwise the row just above it is used, or the first row. For example,
                // deleting index 2 of three rows leaves two rows; 1 > 2 fails, so row 1 is chosen.
                if( dataGridView1.Rows.Count - 1 > currentIndex )
                {
                    ViewIndex = GetViewIndexCurrentRow( false );
                }
                else
                {
                    int i = currentIndex > 0 ? currentIndex - 1 : 0;
                    // If Column1 of the chosen row does not parse as an integer, ViewIndex falls
                    // back to 1.
                    ViewIndex = int.TryParse( dataGridView1.Rows[i].Cells[Column1.ColumnName].Value.ToString(), out ViewIdx ) == true ? ViewIdx : 1;
                }

                // After ViewIndex is chosen, the row lists are rebound and focus is moved, so
                // checkbox editors left open in other lists are handled before the final grid
                // repaint.
                RowListReDraw();
                MoveFieldNoShotoku();

                GridItemReDraw( true );
            }
            catch
            {
            }

            D.InvokeEvent = InvokeEvent;
        }

        #endregion

        #region 画面からデータテーブルにキーを持ってくる

        /// <summary>
        /// Always returns a fresh default RowEditState. The base implementation is reached only if
        /// that constructor throws.
        /// </summary>
        protected override Lambda.RowEditState ChangeRowEditStateEx()
        {
            try
            {
                return new Lambda.RowEditState();
            }
            catch
            {
            }
            return base.ChangeRowEditStateEx();
        }

        /// <summary>
        /// After the base layout pass, the five lower lists are restacked, each one placed at the
        /// previous list's bottom plus a small offset scaled by dpi/96. At 144 dpi, rowList2's
        /// offset is (int)(30 × 1.5) = 45 pixels above rowList1's bottom; at 120 dpi it is (int)(4
        /// × 1.25) = 5.
        /// </summary>
        public override void DPISizeChange()
        {
            base.DPISizeChange();

            float dpiX = System.Drawing.Graphics.FromHwnd(this.Handle).DpiX;

            // Only exactly 144 dpi uses the first set of offsets. Every other DPI, 96 and 120
            // included, takes the second set.
            if (dpiX == 144)
            {
                // Each line reads the Location and Height already updated for the list above, so
                // the statements must stay in order from rowList2 down to rowList6.
                this.rowList2.Location = new Point(rowList2.Location.X, rowList1.Location.Y + rowList1.Height - (int)(30f * dpiX / 96d));
                this.rowList3.Location = new Point(rowList3.Location.X, rowList2.Location.Y + rowList2.Height - (int)(9f * dpiX / 96d));
                // rowList4 is the one list pushed below its neighbour instead of overlapping it:
                // 17 × 1.5 truncates to 25 pixels at 144 dpi.
                this.rowList4.Location = new Point(rowList4.Location.X, rowList3.Location.Y + rowList3.Height + (int)(17f * dpiX / 96d));
                this.rowList5.Location = new Point(rowList5.Location.X, rowList4.Location.Y + rowList4.Height - (int)(1f * dpiX / 96d));
                this.rowList6.Location = new Point(rowList6.Location.X, rowList5.Location.Y + rowList5.Height - (int)(9f * dpiX / 96d));
            }
            else
            {
                // At 96 dpi the offsets are -4, -5, +16, +5 and -3 pixels. At 120 dpi they become
                // -5, -6, +20, +6 and -3 after the (int) cast truncates.
                this.rowList2.Location = new Point(rowList2.Location.X, rowList1.Location.Y + rowList1.Height - (int)(4f * dpiX / 96d));
                this.rowList3.Location = new Point(rowList3.Location.X, rowList2.Location.Y + rowList2.Height - (int)(5f * dpiX / 96d));
                this.rowList4.Location = new Point(rowList4.Location.X, rowList3.Location.Y + rowList3.Height + (int)(16f * dpiX / 96d));
                this.rowList5.Location = new Point(rowList5.Location.X, rowList4.Location.Y + rowList4.Height + (int)(5f * dpiX / 96d));
                this.rowList6.Location = new Point(rowList6.Location.X, rowList5.Location.Y + rowList5.Height - (int)(3f * dpiX / 96d));
            }
        }

        #endregion

        #region 入力制御

        /// <summary>
        /// 指定したコントロールにフォーカスを移動
        /// </summary>
        /// <param name="fno_">コントロールのFieldNo</param>
        /// <param name="rowNum_">移動先配列の行番号</param>
        public override void MoveFieldNo( string fno_, int rowNum_ )
        {
            // Sends focus to the first row list whose current editor is an input component and
            // that contains a cell named fno_. Later matches are ignored, and a miss or an
            // exception leaves focus unchanged.
            try
            {
                foreach( Lambda.Controls.Row row in RowList )
                {
                    Lambda.Controls.Rows rows = row as Lambda.Controls.Rows;
                    // Only Rows instances with an IInputCompo editor are searched, so lists
                    // without such an editor are never targets.
                    if( null != rows && null != ( rows as Lambda.Controls.Row ).Editor &&
                        ( row as Lambda.Controls.Row ).Editor is Lambda.Controls.IInputCompo )
                    {   //入力可能コントロールを持つ＝メッセージ表示対象
                        foreach( Lambda.Controls.Cell cell in row.Cells )
                        {
                            if( fno_ == cell.FieldName )
                            {
                                (row as Lambda.Controls.Rows).MoveFieldNo( fno_, rowNum_ );
                                return;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// When the form deactivates while a checkbox is being edited, checkbox editors still open
        /// in other lists are moved to fixed fields, and focus returns to the active field in its
        /// own list. The base handler runs afterward in every case.
        /// </summary>
        public override void FormMDIBase_Deactivate( object sender, EventArgs e )
        {
            // あないチェックボックスを動かしちゃう
            try
            {
                // The active field and its hosting list are captured first, because the moves
                // below change the current row.
                string activeFldNo = GetActiveFldNo();
                string rowName = ( ( Control )Row ).Parent.Parent.Name;
                bool isMoved = false;
                if( Row.Editor is Lambda.Controls.laCheckBox )
                {
                    foreach( Lambda.Controls.Row r in RowList )
                    {
                        Lambda.Controls.Rows rows = r as Lambda.Controls.Rows;
                        // Lists are told apart by the name two parents above the row control,
                        // which is the hosting RowList's name.
                        if( null != rows && ( ( Control )rows ).Parent.Parent.Name != rowName && ( ( ( Lambda.Controls.Row )rows ).Editor is Lambda.Controls.laCheckBox ) )
                        {
                            switch( ( ( Control )rows ).Parent.Parent.Name )
                            {
                                // rowList1's checkbox editor is moved to KOC020_D_1_C1075.
                                // rowList2, rowList3 and rowList6 are moved to KOC020_D_2_C190,
                                // and rowList4 and rowList5 are not moved.
                                case "rowList1":
                                    MoveFieldNo( "KOC020_D_1_C1075", ( Lambda.Controls.Row )rows );
                                    isMoved = true;
                                    break;
                                case "rowList2":
                                case "rowList3":
                                case "rowList6":
                                    MoveFieldNo( "KOC020_D_2_C190", ( Lambda.Controls.Row )rows );
                                    isMoved = true;
                                    break;
                            }
                        }
                    }
                    // Focus is restored only when some editor actually moved. This keeps the
                    // active field unchanged in the common case.
                    if( isMoved )
                    {
                        switch( rowName )
                        {
                            case "rowList1": MoveFieldNo( rowList1, activeFldNo, true ); break;
                            case "rowList2": MoveFieldNo( rowList2, activeFldNo, true ); break;
                            case "rowList3": MoveFieldNo( rowList3, activeFldNo, true ); break;
                            case "rowList4": MoveFieldNo( rowList4, activeFldNo, true ); break;
                            case "rowList5": MoveFieldNo( rowList5, activeFldNo, true ); break;
                            case "rowList6": MoveFieldNo( rowList6, activeFldNo, true ); break;
                        }
                    }
                }
            }
            catch
            {
            }
            base.FormMDIBase_Deactivate( sender, e );
        }

        /// <summary>
        /// Does the same checkbox parking as FormMDIBase_Deactivate without requiring the current
        /// editor to be a checkbox. When nothing moves or an exception occurs, it refocuses the
        /// active field in the current Row.
        /// </summary>
        protected override void MoveFieldNoShotoku()
        {
            try
            {
                string activeFldNo = GetActiveFldNo();
                string rowName = ( ( Control )Row ).Parent.Parent.Name;
                bool isMoved = false;
                foreach( Lambda.Controls.Row r in RowList )
                {
                    Lambda.Controls.Rows rows = r as Lambda.Controls.Rows;
                    // The current list is skipped, so only checkbox editors left in other lists
                    // are moved.
                    if( null != rows && ( ( Control )rows ).Parent.Parent.Name != rowName && ( ( ( Lambda.Controls.Row )rows ).Editor is Lambda.Controls.laCheckBox ) )
                    {
                        switch( ( ( Control )rows ).Parent.Parent.Name )
                        {
                            case "rowList1":
                                MoveFieldNo( "KOC020_D_1_C1075", ( Lambda.Controls.Row )rows );
                                isMoved = true;
                                break;
                            case "rowList2":
                            case "rowList3":
                            case "rowList6":
                                MoveFieldNo( "KOC020_D_2_C190", ( Lambda.Controls.Row )rows );
                                isMoved = true;
                                break;
                        }
                    }
                }
                if( isMoved )
                {
                    switch( rowName )
                    {
                        case "rowList1": MoveFieldNo( rowList1, activeFldNo, true ); break;
                        case "rowList2": MoveFieldNo( rowList2, activeFldNo, true ); break;
                        case "rowList3": MoveFieldNo( rowList3, activeFldNo, true ); break;
                        case "rowList4": MoveFieldNo( rowList4, activeFldNo, true ); break;
                        case "rowList5": MoveFieldNo( rowList5, activeFldNo, true ); break;
                        case "rowList6": MoveFieldNo( rowList6, activeFldNo, true ); break;
                    }
                }
                else
                {
                    // No other list needed parking, so the active field is refocused in place.
                    MoveFieldNo( GetActiveFldNo(), Row );
                }
            }
            catch
            {
                // Any failure, including a null Row or a missing parent, still ends with focus on
                // the active field.
                MoveFieldNo( GetActiveFldNo(), Row );
            }
        }

        /// <summary>
        /// 各行の専用行カーソル移動時に処理かさす。
        /// </summary>
        /// <param name="e_"></param>
        public override void FormMDIBase_MovingCell( Lambda.Controls.MoveEventArgs e_ )
        {
            // Overrides keyboard movement at list boundaries by field number. Every handled case
            // sets e_.Handled, and any key left unhandled falls through to the base class at the
            // end. Exceptions during the lookup are swallowed and also leave the move to the base
            // class.
            try
            {
                // The KOC020_D_1 fields live in rowList1 and rowList4, and the KOC020_D_2 fields
                // recur in rowList2, rowList3, rowList5 and rowList6. For the shared D_2 names,
                // the hosting list's name, read through Parent.Parent, picks the target.
                string fNo = e_.FNo;
                switch( fNo )
                {
                    // C1600 ends rowList1's tab order: Tab or Enter without Shift jumps to C98 in
                    // rowList2, and Down goes to C290 there.
                    case "KOC020_D_1_C1600":
                        if( ( false == e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab )
                            ||
                            ( false == e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return ) )
                        {
                            // The true argument is passed unchanged to every base.MoveFieldNo call
                            // in this switch.
                            base.MoveFieldNo( rowList2, "KOC020_D_2_C98", true );
                            e_.Handled = true;
                        }
                        else if( e_.KeyEventArgs.KeyCode == Keys.Down )
                        {
                            base.MoveFieldNo( rowList2, "KOC020_D_2_C290", true );
                            e_.Handled = true;
                        }
                        break;
                    // Down from the bottom fields of rowList1 maps column by column into rowList2:
                    // C1431 to C98, C1432 to C220, C1433 to C260, and C1436–C1438 to C280.
                    case "KOC020_D_1_C1431":
                        if( e_.KeyEventArgs.KeyCode == Keys.Down )
                        {
                            base.MoveFieldNo( rowList2, "KOC020_D_2_C98", true );
                            e_.Handled = true;
                        }
                        break;
                    case "KOC020_D_1_C1432":
                        if( e_.KeyEventArgs.KeyCode == Keys.Down )
                        {
                            base.MoveFieldNo( rowList2, "KOC020_D_2_C220", true );
                            e_.Handled = true;
                        }
                        break;
                    case "KOC020_D_1_C1433":
                        if( e_.KeyEventArgs.KeyCode == Keys.Down )
                        {
                            base.MoveFieldNo( rowList2, "KOC020_D_2_C260", true );
                            e_.Handled = true;
                        }
                        break;
                    case "KOC020_D_1_C1436":
                    case "KOC020_D_1_C1437":
                    case "KOC020_D_1_C1438":
                        if( e_.KeyEventArgs.KeyCode == Keys.Down )
                        {
                            base.MoveFieldNo( rowList2, "KOC020_D_2_C280", true );
                            e_.Handled = true;
                        }
                        break;
                    // C98 in rowList2 is the reverse partner of C1600: Shift+Tab or Shift+Enter
                    // returns there, Up goes to C1431, and Down goes to C99 in rowList3.
                    case "KOC020_D_2_C98":
                        if( ( true == e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab )
                            ||
                            ( true == e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return ) )
                        {
                            base.MoveFieldNo( rowList1, "KOC020_D_1_C1600", true );
                            e_.Handled = true;
                        }
                        else if( e_.KeyEventArgs.KeyCode == Keys.Up )
                        {
                            base.MoveFieldNo( rowList1, "KOC020_D_1_C1431", true );
                            e_.Handled = true;
                        }
                        else if( e_.KeyEventArgs.KeyCode == Keys.Down )
                        {
                            base.MoveFieldNo( rowList3, "KOC020_D_2_C99", true );
                            e_.Handled = true;
                        }
                        break;
                    // C99 in rowList3: the reverse keys go back to C190 in rowList2, Up goes to
                    // C98, and Down leaves for C2001 in rowList4.
                    case "KOC020_D_2_C99":
                        if( ( true == e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab )
                            ||
                            ( true == e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return ) )
                        {
                            base.MoveFieldNo( rowList2, "KOC020_D_2_C190", true );
                            e_.Handled = true;
                        }
                        else if( e_.KeyEventArgs.KeyCode == Keys.Up )
                        {
                            base.MoveFieldNo( rowList2, "KOC020_D_2_C98", true );
                            e_.Handled = true;
                        }
                        else if( e_.KeyEventArgs.KeyCode == Keys.Down )
                        {
                            base.MoveFieldNo( rowList4, "KOC020_D_1_C2001", true );
                            e_.Handled = true;
                        }
                        break;
                    // From here, the D_2 cases switch on the hosting list, so one field name can
                    // have a different target in each sub-list. A list not named in a switch falls
                    // through to the base class.
                    case "KOC020_D_2_C103":
                        if( e_.KeyEventArgs.KeyCode == Keys.Up )
                        {
                            switch( ( ( Control )Row ).Parent.Parent.Name )
                            {
                                case "rowList2":
                                    base.MoveFieldNo( rowList1, "KOC020_D_1_C1431", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList3":
                                    base.MoveFieldNo( rowList2, "KOC020_D_2_C108", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList6":
                                    base.MoveFieldNo( rowList5, "KOC020_D_2_C108", true );
                                    e_.Handled = true;
                                    break;

                            }
                        }
                        break;
                    case "KOC020_D_2_C107":
                        if( e_.KeyEventArgs.KeyCode == Keys.Up )
                        {
                            switch( ( ( Control )Row ).Parent.Parent.Name )
                            {
                                case "rowList2":
                                    base.MoveFieldNo( rowList1, "KOC020_D_1_C1431", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList3":
                                    base.MoveFieldNo( rowList2, "KOC020_D_2_C109", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList5":
                                    base.MoveFieldNo( rowList4, "KOC020_D_1_C2348", true );
                                    e_.Handled = true;
                                    break;

                            }
                        }
                        break;
                    case "KOC020_D_2_C220":
                        if( e_.KeyEventArgs.KeyCode == Keys.Up )
                        {
                            switch( ( ( Control )Row ).Parent.Parent.Name )
                            {
                                case "rowList2":
                                    base.MoveFieldNo( rowList1, "KOC020_D_1_C1432", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList3":
                                    base.MoveFieldNo( rowList2, "KOC020_D_2_C120", true );
                                    e_.Handled = true;
                                    break;

                            }
                        }
                        break;
                    case "KOC020_D_2_C244":
                        if( e_.KeyEventArgs.KeyCode == Keys.Up )
                        {
                            switch( ( ( Control )Row ).Parent.Parent.Name )
                            {
                                case "rowList2":
                                    base.MoveFieldNo( rowList1, "KOC020_D_1_C1432", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList3":
                                    base.MoveFieldNo( rowList2, "KOC020_D_2_C140", true );
                                    e_.Handled = true;
                                    break;

                            }
                        }
                        break;
                    case "KOC020_D_2_C260":
                        if( e_.KeyEventArgs.KeyCode == Keys.Up )
                        {
                            switch( ( ( Control )Row ).Parent.Parent.Name )
                            {
                                case "rowList2":
                                    base.MoveFieldNo( rowList1, "KOC020_D_1_C1433", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList3":
                                    base.MoveFieldNo( rowList2, "KOC020_D_2_C160", true );
                                    e_.Handled = true;
                                    break;

                            }
                        }
                        break;
                    case "KOC020_D_2_C280":
                        if( e_.KeyEventArgs.KeyCode == Keys.Up )
                        {
                            switch( ( ( Control )Row ).Parent.Parent.Name )
                            {
                                case "rowList2":
                                    base.MoveFieldNo( rowList1, "KOC020_D_1_C1436", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList3":
                                    base.MoveFieldNo( rowList2, "KOC020_D_2_C180", true );
                                    e_.Handled = true;
                                    break;

                            }
                        }
                        break;
                    case "KOC020_D_2_C290":
                        if( e_.KeyEventArgs.KeyCode == Keys.Up )
                        {
                            switch( ( ( Control )Row ).Parent.Parent.Name )
                            {
                                case "rowList2":
                                    base.MoveFieldNo( rowList1, "KOC020_D_1_C1600", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList3":
                                    base.MoveFieldNo( rowList2, "KOC020_D_2_C190", true );
                                    e_.Handled = true;
                                    break;

                            }
                        }
                        break;
                    // Down from C108, C109, C120, C140, C160 and C180 steps rowList2 to rowList3
                    // to rowList4, and rowList5 to rowList6.
                    case "KOC020_D_2_C108":
                        if( e_.KeyEventArgs.KeyCode == Keys.Down )
                        {
                            switch( ( ( Control )Row ).Parent.Parent.Name )
                            {
                                case "rowList2":
                                    base.MoveFieldNo( rowList3, "KOC020_D_2_C103", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList3":
                                    base.MoveFieldNo( rowList4, "KOC020_D_1_C2001", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList5":
                                    base.MoveFieldNo( rowList6, "KOC020_D_2_C103", true );
                                    e_.Handled = true;
                                    break;

                            }
                        }
                        break;
                    case "KOC020_D_2_C109":
                        if( e_.KeyEventArgs.KeyCode == Keys.Down )
                        {
                            switch( ( ( Control )Row ).Parent.Parent.Name )
                            {
                                case "rowList2":
                                    base.MoveFieldNo( rowList3, "KOC020_D_2_C107", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList3":
                                    base.MoveFieldNo( rowList4, "KOC020_D_1_C2001", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList5":
                                    base.MoveFieldNo( rowList6, "KOC020_D_2_C106", true );
                                    e_.Handled = true;
                                    break;

                            }
                        }
                        break;
                    // C120, C160 and C180 handle both directions. Up from rowList5 returns to
                    // rowList4, and Up from rowList6 returns to the same field in rowList5.
                    case "KOC020_D_2_C120":
                        if( e_.KeyEventArgs.KeyCode == Keys.Up )
                        {
                            switch( ( ( Control )Row ).Parent.Parent.Name )
                            {
                                case "rowList5":
                                    base.MoveFieldNo( rowList4, "KOC020_D_1_C2348", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList6":
                                    base.MoveFieldNo( rowList5, "KOC020_D_2_C120", true );
                                    e_.Handled = true;
                                    break;

                            }
                        }
                        else if( e_.KeyEventArgs.KeyCode == Keys.Down )
                        {
                            switch( ( ( Control )Row ).Parent.Parent.Name )
                            {
                                case "rowList2":
                                    base.MoveFieldNo( rowList3, "KOC020_D_2_C220", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList3":
                                    base.MoveFieldNo( rowList4, "KOC020_D_1_C2001", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList5":
                                    base.MoveFieldNo( rowList6, "KOC020_D_2_C120", true );
                                    e_.Handled = true;
                                    break;

                            }
                        }
                        break;
                    case "KOC020_D_2_C140":
                        if( e_.KeyEventArgs.KeyCode == Keys.Down )
                        {
                            switch( ( ( Control )Row ).Parent.Parent.Name )
                            {
                                case "rowList2":
                                    base.MoveFieldNo( rowList3, "KOC020_D_2_C244", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList3":
                                    base.MoveFieldNo( rowList4, "KOC020_D_1_C2003", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList5":
                                    base.MoveFieldNo( rowList6, "KOC020_D_2_C143", true );
                                    e_.Handled = true;
                                    break;

                            }
                        }
                        break;
                    case "KOC020_D_2_C160":
                        if( e_.KeyEventArgs.KeyCode == Keys.Up )
                        {
                            switch( ( ( Control )Row ).Parent.Parent.Name )
                            {
                                case "rowList5":
                                    base.MoveFieldNo( rowList4, "KOC020_D_1_C2348", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList6":
                                    base.MoveFieldNo( rowList5, "KOC020_D_2_C160", true );
                                    e_.Handled = true;
                                    break;

                            }
                        }
                        else if( e_.KeyEventArgs.KeyCode == Keys.Down )
                        {
                            switch( ( ( Control )Row ).Parent.Parent.Name )
                            {
                                case "rowList2":
                                    base.MoveFieldNo( rowList3, "KOC020_D_2_C260", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList3":
                                    base.MoveFieldNo( rowList4, "KOC020_D_1_C2004", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList5":
                                    base.MoveFieldNo( rowList6, "KOC020_D_2_C160", true );
                                    e_.Handled = true;
                                    break;

                            }
                        }
                        break;
                    case "KOC020_D_2_C180":
                        if( e_.KeyEventArgs.KeyCode == Keys.Up )
                        {
                            switch( ( ( Control )Row ).Parent.Parent.Name )
                            {
                                case "rowList5":
                                    base.MoveFieldNo( rowList4, "KOC020_D_1_C2351", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList6":
                                    base.MoveFieldNo( rowList5, "KOC020_D_2_C180", true );
                                    e_.Handled = true;
                                    break;

                            }
                        }
                        else if( e_.KeyEventArgs.KeyCode == Keys.Down )
                        {
                            switch( ( ( Control )Row ).Parent.Parent.Name )
                            {
                                case "rowList2":
                                    base.MoveFieldNo( rowList3, "KOC020_D_2_C280", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList3":
                                    base.MoveFieldNo( rowList4, "KOC020_D_1_C2006", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList5":
                                    base.MoveFieldNo( rowList6, "KOC020_D_2_C180", true );
                                    e_.Handled = true;
                                    break;

                            }
                        }
                        break;
                    // C190 ends each linked list's tab order. Forward Tab or Enter goes to
                    // rowList3's C99 from rowList2, to C2001 from rowList3, and to C101 in
                    // rowList6 from rowList5.
                    case "KOC020_D_2_C190":
                        if( ( false == e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab )
                            ||
                            ( false == e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return ) )
                        {
                            switch( ( ( Control )Row ).Parent.Parent.Name )
                            {
                                case "rowList2":
                                    base.MoveFieldNo( rowList3, "KOC020_D_2_C99", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList3":
                                    base.MoveFieldNo( rowList4, "KOC020_D_1_C2001", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList5":
                                    base.MoveFieldNo( rowList6, "KOC020_D_2_C101", true );
                                    e_.Handled = true;
                                    break;

                            }
                        }
                        else if( e_.KeyEventArgs.KeyCode == Keys.Up )
                        {
                            switch( ( ( Control )Row ).Parent.Parent.Name )
                            {
                                case "rowList5":
                                    base.MoveFieldNo( rowList4, "KOC020_D_1_C2500", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList6":
                                    base.MoveFieldNo( rowList5, "KOC020_D_2_C190", true );
                                    e_.Handled = true;
                                    break;

                            }
                        }
                        else if( e_.KeyEventArgs.KeyCode == Keys.Down )
                        {
                            switch( ( ( Control )Row ).Parent.Parent.Name )
                            {
                                case "rowList2":
                                    base.MoveFieldNo( rowList3, "KOC020_D_2_C290", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList3":
                                    base.MoveFieldNo( rowList4, "KOC020_D_1_C2011", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList5":
                                    base.MoveFieldNo( rowList6, "KOC020_D_2_C190", true );
                                    e_.Handled = true;
                                    break;

                            }
                        }
                        break;
                    // C2001 starts rowList4. The reverse keys return to C190 and Up returns to
                    // C99, both in rowList3.
                    case "KOC020_D_1_C2001":
                        if( ( true == e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab )
                            ||
                            ( true == e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return ) )
                        {
                            base.MoveFieldNo( rowList3, "KOC020_D_2_C190", true );
                            e_.Handled = true;
                        }
                        else if( e_.KeyEventArgs.KeyCode == Keys.Up )
                        {
                            base.MoveFieldNo( rowList3, "KOC020_D_2_C99", true );
                            e_.Handled = true;
                        }
                        break;
                    // Up from the top row of rowList4 maps column by column back into rowList3:
                    // C2002 to C120, C2003–C2004 to C140, C2006–C2009 to C160, C2011–C2014 to
                    // C180, and C2016–C2019 to C190.
                    case "KOC020_D_1_C2002":
                        if( e_.KeyEventArgs.KeyCode == Keys.Up )
                        {
                            base.MoveFieldNo( rowList3, "KOC020_D_2_C120", true );
                            e_.Handled = true;
                        }
                        break;
                    case "KOC020_D_1_C2003":
                    case "KOC020_D_1_C2004":
                        if( e_.KeyEventArgs.KeyCode == Keys.Up )
                        {
                            base.MoveFieldNo( rowList3, "KOC020_D_2_C140", true );
                            e_.Handled = true;
                        }
                        break;
                    case "KOC020_D_1_C2006":
                    case "KOC020_D_1_C2008":
                    case "KOC020_D_1_C2009":
                        if( e_.KeyEventArgs.KeyCode == Keys.Up )
                        {
                            base.MoveFieldNo( rowList3, "KOC020_D_2_C160", true );
                            e_.Handled = true;
                        }
                        break;
                    case "KOC020_D_1_C2011":
                    case "KOC020_D_1_C2013":
                    case "KOC020_D_1_C2014":
                        if( e_.KeyEventArgs.KeyCode == Keys.Up )
                        {
                            base.MoveFieldNo( rowList3, "KOC020_D_2_C180", true );
                            e_.Handled = true;
                        }
                        break;
                    case "KOC020_D_1_C2016":
                    case "KOC020_D_1_C2018":
                    case "KOC020_D_1_C2019":
                        if( e_.KeyEventArgs.KeyCode == Keys.Up )
                        {
                            base.MoveFieldNo( rowList3, "KOC020_D_2_C190", true );
                            e_.Handled = true;
                        }
                        break;
                    // C2500 ends rowList4's tab order. Tab or Enter goes to C101 in rowList5, and
                    // Down goes to C190 there.
                    case "KOC020_D_1_C2500":
                        if( ( false == e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab )
                            ||
                            ( false == e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return ) )
                        {
                            base.MoveFieldNo( rowList5, "KOC020_D_2_C101", true );
                            e_.Handled = true;
                        }
                        else if( e_.KeyEventArgs.KeyCode == Keys.Down )
                        {
                            base.MoveFieldNo( rowList5, "KOC020_D_2_C190", true );
                            e_.Handled = true;
                        }
                        break;
                    // Down from the bottom of rowList4 maps into rowList5: C2346 to C101, C2348 to
                    // C143, C2351–C2352 to C180, and C2353 to C190.
                    case "KOC020_D_1_C2346":
                        if( e_.KeyEventArgs.KeyCode == Keys.Down )
                        {
                            base.MoveFieldNo( rowList5, "KOC020_D_2_C101", true );
                            e_.Handled = true;
                        }
                        break;
                    case "KOC020_D_1_C2348":
                        if( e_.KeyEventArgs.KeyCode == Keys.Down )
                        {
                            base.MoveFieldNo( rowList5, "KOC020_D_2_C143", true );
                            e_.Handled = true;
                        }
                        break;
                    case "KOC020_D_1_C2351":
                    case "KOC020_D_1_C2352":
                        if( e_.KeyEventArgs.KeyCode == Keys.Down )
                        {
                            base.MoveFieldNo( rowList5, "KOC020_D_2_C180", true );
                            e_.Handled = true;
                        }
                        break;
                    case "KOC020_D_1_C2353":
                        if( e_.KeyEventArgs.KeyCode == Keys.Down )
                        {
                            base.MoveFieldNo( rowList5, "KOC020_D_2_C190", true );
                            e_.Handled = true;
                        }
                        break;
                    // C101 starts the tab order of rowList5 and rowList6. The reverse keys go back
                    // to C2500 or to rowList5's C190, and Up goes to C2346 or to rowList5's C101.
                    case "KOC020_D_2_C101":
                        if( ( true == e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab )
                            ||
                            ( true == e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return ) )
                        {
                            switch( ( ( Control )Row ).Parent.Parent.Name )
                            {
                                case "rowList5":
                                    base.MoveFieldNo( rowList4, "KOC020_D_1_C2500", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList6":
                                    base.MoveFieldNo( rowList5, "KOC020_D_2_C190", true );
                                    e_.Handled = true;
                                    break;

                            }
                        }
                        else if( e_.KeyEventArgs.KeyCode == Keys.Up )
                        {
                            switch( ( ( Control )Row ).Parent.Parent.Name )
                            {
                                case "rowList5":
                                    base.MoveFieldNo( rowList4, "KOC020_D_1_C2346", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList6":
                                    base.MoveFieldNo( rowList5, "KOC020_D_2_C101", true );
                                    e_.Handled = true;
                                    break;

                            }
                        }
                        else if( e_.KeyEventArgs.KeyCode == Keys.Down )
                        {
                            // Down from C101 is handled only in rowList5. In rowList6 the key is
                            // left to the base class.
                            switch( ( ( Control )Row ).Parent.Parent.Name )
                            {
                                case "rowList5":
                                    base.MoveFieldNo( rowList6, "KOC020_D_2_C101", true );
                                    e_.Handled = true;
                                    break;

                            }
                        }
                        break;
                    case "KOC020_D_2_C106":
                        if( e_.KeyEventArgs.KeyCode == Keys.Up )
                        {
                            switch( ( ( Control )Row ).Parent.Parent.Name )
                            {
                                case "rowList5":
                                    base.MoveFieldNo( rowList4, "KOC020_D_1_C2346", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList6":
                                    base.MoveFieldNo( rowList5, "KOC020_D_2_C109", true );
                                    e_.Handled = true;
                                    break;

                            }
                        }
                        break;
                    case "KOC020_D_2_C143":
                        if( e_.KeyEventArgs.KeyCode == Keys.Up )
                        {
                            switch( ( ( Control )Row ).Parent.Parent.Name )
                            {
                                case "rowList5":
                                    base.MoveFieldNo( rowList4, "KOC020_D_1_C2348", true );
                                    e_.Handled = true;
                                    break;
                                case "rowList6":
                                    base.MoveFieldNo( rowList5, "KOC020_D_2_C140", true );
                                    e_.Handled = true;
                                    break;

                            }
                        }
                        break;
                }
            }
            catch
            {
            }
            // Runs the default movement only when no case above claimed the key, so the custom
            // jumps replace the base behaviour instead of running twice.
            if( false == e_.Handled )
            {
                base.FormMDIBase_MovingCell( e_ );
            }
        }

        /// <summary>
        /// 計算が終了した際に別行にチェックがある場合はこのタイミングでしか移動ができない
        /// </summary>
        public override void FormMDIBase_CalculatedCell( string fno_ )
        {
            // The base handler runs first. Afterwards, when C98 or C99 has just been calculated
            // and the opposite list still has the partner checkbox as its editor, that editor is
            // moved to C190, and focus returns to the field that was calculated.
            base.FormMDIBase_CalculatedCell( fno_ );
            try
            {
                switch( fno_ )
                {
                    case "KOC020_D_2_C98":
                        // Every link in the chain is null-checked, and the editor must be a
                        // laCheckBox on C99, before anything is moved.
                        if( null != rowList3 && null != rowList3.meisai && null != ( ( ( Lambda.Controls.Row )rowList3.meisai ).Editor as Lambda.Controls.laCheckBox ) && ( ( ( Lambda.Controls.Row )rowList3.meisai ).Editor as Lambda.Controls.laCheckBox ).Cell.FieldName == "KOC020_D_2_C99" )
                        {
                            // The order matters: rowList3's editor is moved off C99 first, then
                            // focus returns to C98 in rowList2, so the user stays on the box just
                            // clicked.
                            base.MoveFieldNo( rowList3, "KOC020_D_2_C190", true );
                            base.MoveFieldNo( rowList2, "KOC020_D_2_C98", true );
                        }
                        break;
                    case "KOC020_D_2_C99":
                        if( null != rowList2 && null != rowList2.meisai && null != ( ( ( Lambda.Controls.Row )rowList2.meisai ).Editor as Lambda.Controls.laCheckBox ) && ( ( ( Lambda.Controls.Row )rowList2.meisai ).Editor as Lambda.Controls.laCheckBox ).Cell.FieldName == "KOC020_D_2_C98" )
                        {
                            // Mirror of the C98 case, with rowList2 moved off C98 to C190 and
                            // focus returned to C99 in rowList3.
                            base.MoveFieldNo( rowList2, "KOC020_D_2_C190", true );
                            base.MoveFieldNo( rowList3, "KOC020_D_2_C99", true );
                        }
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 計算が行われる前に、計算演算が起動してしまうため、チェックボックスのにぎわ入力チェックはここでかさないといけない
        /// </summary>
        public override void FormMDIBase_BeforeCalculate( Lambda.Controls.CalcEventArgs e )
        {
            // Before a new value is calculated, setting C98 or C99 to "1" clears the other one if
            // it is currently 1. This keeps the pair from being checked together.
            base.FormMDIBase_BeforeCalculate( e );
            string fno = e.FNo;
            switch( fno )
            {
                case "KOC020_D_2_C98":
                    // The partner value is read as a byte, so C99 in rowList3's first row must
                    // hold a byte value. An empty DataRows array skips the clearing.
                    if( e.Value == "1" && 0 < rowList3.DataRows.Length && ( Byte )rowList3.DataRows[ 0 ][ "C99" ] == (byte)1 )
                    {
                        try
                        {
                            // The partner is cleared with events off, so writing 0 does not start
                            // another calculation. ReDraw then repaints with the cleared value.
                            D.InvokeEvent = false;

                            rowList3.DataRows[ 0 ].BeginEdit();
                            rowList3.DataRows[ 0 ][ "C99" ] = 0;
                            rowList3.DataRows[ 0 ].EndEdit();

                            // 再計算
                            ReDraw();
                        }
                        finally
                        {
                            // The finally block sets events back to true, not to their previous
                            // value, even if ReDraw throws.
                            D.InvokeEvent = true;
                        }
                    }
                    break;
                case "KOC020_D_2_C99":
                    // Mirror case: checking C99 clears C98 in rowList2's first row when it is
                    // currently 1.
                    if( e.Value == "1" && 0 < rowList2.DataRows.Length && ( Byte )rowList2.DataRows[ 0 ][ "C98" ] == (byte)1 )
                    {
                        try
                        {
                            D.InvokeEvent = false;

                            rowList2.DataRows[ 0 ].BeginEdit();
                            rowList2.DataRows[ 0 ][ "C98" ] = 0;
                            rowList2.DataRows[ 0 ].EndEdit();

                            // 再計算
                            ReDraw();
                        }
                        finally
                        {
                            // As in the C98 branch, events end up enabled whether or not ReDraw
                            // succeeded.
                            D.InvokeEvent = true;
                        }
                    }
                    break;
            }
        }
        #endregion
    }
	#endregion
}
