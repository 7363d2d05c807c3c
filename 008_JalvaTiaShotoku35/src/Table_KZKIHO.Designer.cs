namespace JalvaTia.Shotoku35
{
    partial class Table_KZKIHO
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KZKIHO));
            this.row1 = new JalvaTia.Lambda.Controls.Row();
            this.laRadioGroup1 = new JalvaTia.Lambda.Controls.laRadioGroup();
            this.laRadioButton1 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioButton2 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laCheckBox1 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox2 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
            this.laRadioGroup2 = new JalvaTia.Lambda.Controls.laRadioGroup();
            this.laRadioButton3 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioButton4 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioGroup1.SuspendLayout();
            this.laRadioGroup2.SuspendLayout();
            this.SuspendLayout();
            // 
            // DummyScrollControl
            // 
            this.DummyScrollControl.Location = new System.Drawing.Point(0, 37);
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15")));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23")));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 38);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(465, 260);
            this.row1.TabIndex = 0;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // laRadioGroup1
            // 
            this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup1.Cell = null;
            this.laRadioGroup1.Controls.Add(this.laRadioButton1);
            this.laRadioGroup1.Controls.Add(this.laRadioButton2);
            this.laRadioGroup1.CurrentRecordNum = 0;
            this.laRadioGroup1.DataItem = null;
            this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup1.IsDBFirstSetting = true;
            this.laRadioGroup1.Location = new System.Drawing.Point(4, 39);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.Size = new System.Drawing.Size(432, 19);
            this.laRadioGroup1.TabIndex = 1;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.Location = new System.Drawing.Point(2, -2);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.TabStop = true;
            this.laRadioButton1.Text = "税理士";
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.Location = new System.Drawing.Point(112, -2);
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "税理士法人";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(119, 221);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(110, 17);
            this.laCheckBox1.TabIndex = 2;
            this.laCheckBox1.Text = "税理士法30条";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new System.Drawing.Point(243, 221);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new System.Drawing.Size(124, 17);
            this.laCheckBox2.TabIndex = 3;
            this.laCheckBox2.Text = "税理士法33の２";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(267, 73);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 4;
            // 
            // btnCopy
            // 
            this.btnCopy.AutoSize = true;
            this.btnCopy.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCopy.Location = new System.Drawing.Point(115, 6);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(163, 25);
            this.btnCopy.TabIndex = 6;
            this.btnCopy.Text = "税理士マスターから転記";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = true;
            this.btnSave.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSave.Location = new System.Drawing.Point(280, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(163, 25);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "税理士マスターへ登録";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(301, 183);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 8;
            // 
            // laRadioGroup2
            // 
            this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup2.Cell = null;
            this.laRadioGroup2.Controls.Add(this.laRadioButton3);
            this.laRadioGroup2.Controls.Add(this.laRadioButton4);
            this.laRadioGroup2.CurrentRecordNum = 0;
            this.laRadioGroup2.DataItem = null;
            this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup2.IsDBFirstSetting = true;
            this.laRadioGroup2.Location = new System.Drawing.Point(115, 239);
            this.laRadioGroup2.Name = "laRadioGroup2";
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton3);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton4);
            this.laRadioGroup2.Size = new System.Drawing.Size(328, 19);
            this.laRadioGroup2.TabIndex = 9;
            // 
            // laRadioButton3
            // 
            this.laRadioButton3.Location = new System.Drawing.Point(2, -2);
            this.laRadioButton3.Name = "laRadioButton3";
            this.laRadioButton3.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton3.TabIndex = 0;
            this.laRadioButton3.TabStop = true;
            this.laRadioButton3.Text = "旧様式";
            this.laRadioButton3.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4
            // 
            this.laRadioButton4.Location = new System.Drawing.Point(160, -2);
            this.laRadioButton4.Name = "laRadioButton4";
            this.laRadioButton4.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton4.TabIndex = 1;
            this.laRadioButton4.TabStop = true;
            this.laRadioButton4.Text = "新様式";
            this.laRadioButton4.UseVisualStyleBackColor = true;
            // 
            // Table_KZKIHO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(476, 306);
            this.Controls.Add(this.laRadioGroup2);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.laCheckBox2);
            this.Controls.Add(this.laCheckBox1);
            this.Controls.Add(this.laRadioGroup1);
            this.Controls.Add(this.row1);
            this.DefaultFieldNo = "KZKIHO_T_1_1_1";
            this.Name = "Table_KZKIHO";
            this.Shown += new System.EventHandler(this.Table_KZKIHO_Shown);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup1, 0);
            this.Controls.SetChildIndex(this.laCheckBox1, 0);
            this.Controls.SetChildIndex(this.laCheckBox2, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.btnCopy, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup2, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.laRadioGroup1.ResumeLayout(false);
            this.laRadioGroup2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private JalvaTia.Lambda.Controls.Row row1;
        private JalvaTia.Lambda.Controls.laRadioGroup laRadioGroup1;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton1;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton2;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox1;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox2;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Button btnSave;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
        private JalvaTia.Lambda.Controls.laRadioGroup laRadioGroup2;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton3;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton4;

    }
}
