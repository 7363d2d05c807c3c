/*
 * A form that shows one row of fixed label cells and a text box laid out by the designer. When the
 * form loads, two of those label cells are filled with text from the data manager. The Load
 * handler reads base.D, so D has to be set before Load fires; the DataManager constructor sets it
 * right after building the controls.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Lambda.Controls;
using JalvaTia.Lambda;
namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 基本コンソール入力
    /// </summary>
    public class Table_DKIHON : JalvaTia.Lambda.FormMDIBase
    {        
        private JalvaTia.Lambda.Controls.Row row1;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
        private System.ComponentModel.IContainer components = null;

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_DKIHON()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_">データマネジャー</param>
        public Table_DKIHON(DataManager dataManager_)
        {
            InitializeComponent();
            // This runs after InitializeComponent so that D is in place before the Load handler
            // reads it.
            base.D = dataManager_;
        }
        #endregion

        #region void Table_DKIHON_Load(object sender, System.EventArgs e)
        /// <summary>
        /// 画面初期表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Table_DKIHON_Load(object sender, System.EventArgs e)
        {
            // Fixed cells are found by their grid position, not by index. Only the cells at (0,0)
            // and (30,1) are given text; any other fixed cell keeps what the resources gave it.
            foreach (FixedCell fc in this.row1.FixedCells)
            {
                if (fc.Location.X == 0)
                {
                    if (fc.Location.Y == 0)
                    {
                        fc.Text = D["DKIHON_T_1_0_1"].S;
                    }
                }
                if (fc.Location.X == 30)
                {
                    if (fc.Location.Y == 1)
                    {
                        fc.Text = D["DKIHON_T_1_1_2"].S;
                    }
                }
            }
        }
        #endregion

        #region void Dispose(bool disposing)
        /// <summary>
        /// リソースをクリーンアップ
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose call, not during
            // finalization, and the base class is always disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region void InitializeComponent()
        /// <summary>
        /// デザイナで作成した 部分
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_DKIHON));
            this.row1 = new JalvaTia.Lambda.Controls.Row();
            this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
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
            this.row1.Location = new System.Drawing.Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(575, 54);
            this.row1.TabIndex = 0;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(213, 3);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 1;
            // 
            // Table_DKIHON
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(607, 65);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.DefaultFieldNo = "DKIHON_T_1_1_1";
            this.Name = "Table_DKIHON";
            this.Load += new System.EventHandler(this.Table_DKIHON_Load);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
