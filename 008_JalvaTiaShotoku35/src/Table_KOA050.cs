/*
 * Builds an MDI child form showing one Row grid, whose cells and fixed cells are loaded from the
 * form's resources, plus a text box; the second constructor also stores the supplied data manager.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using	JalvaTia.Lambda;
using	JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35 {
  public class Table_KOA050 : FormMDIBase
  {
    private System.ComponentModel.IContainer components;
    private Row row1;
    private laTextBox laTextBox1;
    #region コンストラクタ
    public Table_KOA050()
    {
      InitializeComponent();
    }
    public Table_KOA050(DataManager dataManager_)
    {
      InitializeComponent();

      // Set after InitializeComponent, so the grid and text box already exist when the manager is
      // stored.
      this.D = dataManager_;

    }
    #endregion

    /// <summary>
    /// 使用されているすべてのリソースをクリーンアップします。
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Only the components container is released here, and only when disposing; base.Dispose runs
      // in both cases.
      if( disposing )
      {
        if( components != null )
          components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOA050));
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
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(592, 315);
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
            this.laTextBox1.Location = new System.Drawing.Point(424, 177);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 2;
            // 
            // Table_KOA050
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(605, 328);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.Name = "Table_KOA050";
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion
  }
}
