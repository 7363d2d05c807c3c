using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
	public class Table_KOA027 : FormMDIBase
	{
		private const int CellCount = 135;
		private const int FixedCellCount = 187;

		private IContainer components;
		private Row row1;
		private laTextBox laTextBox1;

		public Table_KOA027()
		{
			InitializeComponent();
		}

		public Table_KOA027(DataManager dataManager_)
		{
			// この呼び出しはデザイナ用です。
			InitializeComponent();

			// InitializeComponent() 呼び出しの後に初期化を追加します。
			D = dataManager_;
		}

		#region フォームコントロール時のイベントハンドラ

		public override void FormMDIBase_CalculatedCell(string fno_)
		{
			base.FormMDIBase_CalculatedCell(fno_);
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private static string ResourceKey(string baseName, int index)
		{
			return index == 0 ? baseName : baseName + index.ToString();
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_KOA027));
			this.row1 = new Row();
			this.laTextBox1 = new laTextBox();
			this.SuspendLayout();
			//
			// row1
			//
			this.row1.BackColor = Color.LightGray;
			this.row1.CalcColor = LaColorIndex.LightGray;
			for (int i = 0; i < CellCount; i++)
			{
				this.row1.Cells.Add((Cell)resources.GetObject(ResourceKey("row1.Cells", i)));
			}
			this.row1.DataManager = null;
			this.row1.Editor = null;
			for (int i = 0; i < FixedCellCount; i++)
			{
				this.row1.FixedCells.Add((FixedCell)resources.GetObject(ResourceKey("row1.FixedCells", i)));
			}
			this.row1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new Point(1, 1);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = (ArrayList)resources.GetObject("row1.MinusCancelFNoList");
			this.row1.Name = "row1";
			this.row1.Size = new Size(842, 902);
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
			this.laTextBox1.Location = new Point(268, 161);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new Size(100, 20);
			this.laTextBox1.TabIndex = 2;
			//
			// Table_KOA027
			//
			this.AutoScaleDimensions = new SizeF(7F, 13F);
			this.ClientSize = new Size(799, 718);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.row1);
			this.Name = "Table_KOA027";
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
