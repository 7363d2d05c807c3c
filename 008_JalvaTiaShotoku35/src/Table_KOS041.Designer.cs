using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35 {
    partial class Table_KOS041 {
        private IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_KOS041));
            this.row1 = new Row();
            this.laTextBox1 = new laTextBox();
            this.laComboBox1 = new laComboBox();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = Color.LightGray;
            this.row1.CalcColor = LaColorIndex.LightGray;
            for (int i = 0; i < 232; i++) {
                this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells" + (i == 0 ? "" : i.ToString())));
            }
            this.row1.DataManager = null;
            this.row1.Editor = null;
            for (int i = 0; i < 156; i++) {
                this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells" + (i == 0 ? "" : i.ToString())));
            }
            this.row1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new Size(880, 875);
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
            this.laTextBox1.Location = new Point(462, 12);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(124, 20);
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
            this.laComboBox1.Location = new Point(634, 11);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new Size(121, 21);
            this.laComboBox1.TabIndex = 3;
            // 
            // Table_KOS041
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.ClientSize = new Size(886, 881);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.Name = "Table_KOS041";
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Row row1;
        private laTextBox laTextBox1;
        private laComboBox laComboBox1;
    }
}
