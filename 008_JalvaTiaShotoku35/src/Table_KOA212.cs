/*
 * A data-entry page on FormMDIBase that shows one resource-defined grid row plus a text box, a
 * combo box and three check boxes. It decides which row commands apply to the active field and,
 * before each calculation, makes three check-box fields act as a one-of-three choice.
 */
namespace JalvaTia.Shotoku35
{
    using JalvaTia.Lambda;
    using JalvaTia.Lambda.Controls;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Table_KOA212 : FormMDIBase
    {
        private IContainer components;
        private laCheckBox laCheckBox1;
        private laCheckBox laCheckBox2;
        private laCheckBox laCheckBox3;
        private laComboBox laComboBox1;
        private laTextBox laTextBox1;
        private Row row1;

        public Table_KOA212()
        {
            this.InitializeComponent();
        }

        public Table_KOA212(DataManager dataManager_)
        {
            this.InitializeComponent();
            base.D = dataManager_;
        }

        /// <summary>
        /// Row commands stay disabled unless the active field number has at least five
        /// underscore-separated parts and its fifth part is a row inside the table's first-to-last
        /// range. They are enabled only if some field of that row shares the active field's first,
        /// third and fourth parts. For a range of 1 to 10 with row 10 active, Bottom and Insert are
        /// then turned off. Any exception falls back to the base state.
        /// </summary>
        protected override RowEditState ChangeRowEditStateEx()
        {
            try
            {
                // The table name is the form's Name up to its first underscore.
                string tableName = base.Name.Split(new char[] { '_' })[0];
                string pFldNo = base.GetActiveFldNo();
                RowEditState state = new RowEditState();
                string[] strArray = pFldNo.Split(new char[] { '_' });
                if (strArray.Length < 5)
                {
                    return state;
                }
                int num = ShotokuUtility.GetFirstElm3(tableName);
                int num2 = ShotokuUtility.GetLastElm3(tableName);
                int num3 = Convert.ToInt32(strArray[4]);
                if ((num3 < num) || (num2 < num3))
                {
                    return state;
                }
                foreach (string str3 in ShotokuUtility.GetRowFieldNo(tableName, num3))
                {
                    string[] strArray2 = str3.Split(new char[] { '_' });
                    if (((strArray[0] == strArray2[0]) && (strArray[2] == strArray2[2])) && (strArray[3] == strArray2[3]))
                    {
                        state.IsLength = true;
                        state.IsTop = true;
                        state.IsBottom = true;
                        state.IsInsert = true;
                        state.IsDelete = true;
                        state.IsCopy = true;
                        state.IsPaste = true;
                        break;
                    }
                }
                if (num3 == num)
                {
                    state.IsTop = false;
                }
                if (num3 == num2)
                {
                    state.IsBottom = false;
                }
                // Insert is refused when the last row already holds input, since a new row would
                // have no room.
                if (ShotokuUtility.IsInputtedLastRow(tableName, base.D) || (num3 == num2))
                {
                    state.IsInsert = false;
                }
                return state;
            }
            catch
            {
                return base.ChangeRowEditStateEx();
            }
        }

        /// <summary>
        /// Runs the base handling first, then reacts only when one of the three grouped fields is
        /// set to "1".
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(global::JalvaTia.Lambda.Controls.CalcEventArgs e)
        {
            base.FormMDIBase_BeforeCalculate(e);
            string fNo = e.FNo;
            if (((fNo == "KOA212_T_5_1_4") || (fNo == "KOA212_T_5_1_5")) || (fNo == "KOA212_T_5_1_6"))
            {
                if (e.Value == "1")
                {
                    this.RadioCheckBoxProc(e.FNo);
                }
            }
        }

        private void RadioCheckBoxProc(string FNo_)
        {
            foreach (string str in new string[] { "KOA212_T_5_1_4", "KOA212_T_5_1_5", "KOA212_T_5_1_6" })
            {
                // The field just set is skipped so it keeps its "1", and any other field holding 1
                // is reset to "0".
                if ((str != FNo_) && (base.D[(object)str].I == 1))
                {
                    base.D[(object)str].SS = "0";
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The row gets 165 cells and 124 fixed cells, read from resources named "row1.Cells",
        /// "row1.Cells1", and so on.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_KOA212));
            this.row1 = new Row();
            this.laTextBox1 = new laTextBox();
            this.laComboBox1 = new laComboBox();
            this.laCheckBox1 = new laCheckBox();
            this.laCheckBox2 = new laCheckBox();
            this.laCheckBox3 = new laCheckBox();
            base.SuspendLayout();
            this.row1.BackColor = Color.LightGray;
            this.row1.CalcColor = LaColorIndex.LightGray;
            for (int i = 0; i < 165; i++)
            {
                this.row1.Cells.Add((Cell)resources.GetObject((i == 0) ? "row1.Cells" : ("row1.Cells" + i)));
            }
            this.row1.DataManager = null;
            this.row1.Editor = null;
            for (int i = 0; i < 124; i++)
            {
                this.row1.FixedCells.Add((FixedCell)resources.GetObject((i == 0) ? "row1.FixedCells" : ("row1.FixedCells" + i)));
            }
            this.row1.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = (ArrayList)resources.GetObject("row1.MinusCancelFNoList");
            this.row1.Name = "row1";
            this.row1.Size = new Size(0x3f5, 0x2f3);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new Point(0x10f, 0x7a);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(100, 20);
            this.laTextBox1.TabIndex = 2;
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new Point(0x10f, 160);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new Size(0x79, 0x15);
            this.laComboBox1.TabIndex = 3;
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new Point(0x125, 0x298);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new Size(0x44, 0x11);
            this.laCheckBox1.TabIndex = 4;
            this.laCheckBox1.Text = "65万円";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new Point(0x125, 0x2ab);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new Size(0x44, 0x11);
            this.laCheckBox2.TabIndex = 5;
            this.laCheckBox2.Text = "55万円";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            this.laCheckBox3.AutoSize = true;
            this.laCheckBox3.Cell = null;
            this.laCheckBox3.CurrentRecordNum = 0;
            this.laCheckBox3.DataItem = null;
            this.laCheckBox3.Location = new Point(0x125, 0x2be);
            this.laCheckBox3.Name = "laCheckBox3";
            this.laCheckBox3.Size = new Size(0x44, 0x11);
            this.laCheckBox3.TabIndex = 6;
            this.laCheckBox3.Text = "10万円";
            this.laCheckBox3.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            this.ClientSize = new Size(0x40a, 0x259);
            base.Controls.Add(this.laCheckBox3);
            base.Controls.Add(this.laCheckBox2);
            base.Controls.Add(this.laCheckBox1);
            base.Controls.Add(this.laComboBox1);
            base.Controls.Add(this.laTextBox1);
            base.Controls.Add(this.row1);
            base.Name = "Table_KOA212";
            base.Controls.SetChildIndex(this.row1, 0);
            base.Controls.SetChildIndex(this.laTextBox1, 0);
            base.Controls.SetChildIndex(this.laComboBox1, 0);
            base.Controls.SetChildIndex(base.DummyScrollControl, 0);
            base.Controls.SetChildIndex(this.laCheckBox1, 0);
            base.Controls.SetChildIndex(this.laCheckBox2, 0);
            base.Controls.SetChildIndex(this.laCheckBox3, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
