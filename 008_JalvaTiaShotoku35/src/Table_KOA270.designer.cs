using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
	public class Table_KOA270 : FormMDIBase
	{
		#region Windows フォーム デザイナ生成コード
		private System.ComponentModel.IContainer components;
		private JalvaTia.Lambda.Controls.RowList rowList1;
		private JalvaTia.Lambda.Controls.Row row1;
		private JalvaTia.Lambda.Controls.Row row2;
		private JalvaTia.Lambda.Controls.RowList rowList2;
		private JalvaTia.Lambda.Controls.Row row3;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox2;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox3;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox1;

		/// <summary>
		/// Table_KOA270 の新しいインスタンスを初期化します。
		/// </summary>
		public Table_KOA270()
		{
			//この呼び出しは Windows フォーム デザイナで必要です。
			InitializeComponent();

			
		}
		/// <summary>
		/// Table_KOA270 の新しいインスタンスを初期化します。
		/// </summary>
		public Table_KOA270(JalvaTia.Lambda.DataManager dataManager_)
		{
			//この呼び出しは Windows フォーム デザイナで必要です。
			InitializeComponent();

			// パラメータの値の受け渡し
			this.D = dataManager_;
		}
		public override void DBReDraw()
		{
			D.CreateInitDBRows("KOA2701", rowList1.DesignRowCount);
			rowList1.meisai.DataRows = (System.Data.DataRow[])D.T.Tables["KOA2701"].Select("", "VIEWIDX");
			D.CreateInitDBRows("KOA2702", rowList2.DesignRowCount);
			rowList2.meisai.DataRows = (System.Data.DataRow[])D.T.Tables["KOA2702"].Select("", "VIEWIDX");
		}

		/// <summary>
		/// 上下左右などのキーが押された時の移動を制御します。
		/// </summary>
		/// <param name="e_"></param>
		public override void FormMDIBase_MovingCell(JalvaTia.Lambda.Controls.MoveEventArgs e_)
		{
			try {
			switch(e_.FNo)
			{
				case "KOA270_D_1_C1":
				case "KOA270_D_1_C2":
				case "KOA270_D_1_C3":
					if(e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Down && this.GetIsFinalRow())
					{
						this.MoveFieldNo(rowList2,"KOA270_D_2_"+e_.FNo.Split('_')[3], true);
						e_.Handled = true;
					}
					break;
				case "KOA270_D_1_C5":
					if(!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab ||
						!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Enter)
					{
						if(this.GetIsFinalRow())
						{
							this.MoveFieldNo(rowList2,"KOA270_D_2_C1", true);
							e_.Handled = true;
						}
					}
					else if(e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Down && this.GetIsFinalRow())
					{
						this.MoveFieldNo(rowList2,"KOA270_D_2_C3", true);
						e_.Handled = true;
					}
					break;
				case "KOA270_D_2_C1":
					if(e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab ||
						e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Enter)
					{
						if(this.GetIsFirstRow())
						{
							this.MoveFieldNo(rowList1,"KOA270_D_1_C5", false);
							e_.Handled = true;
						}
					}
					else if(e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Up && this.GetIsFirstRow())
					{
						this.MoveFieldNo(rowList1,"KOA270_D_1_C1", false);
						e_.Handled = true;
					}
					break;
				case "KOA270_D_2_C2":
				case "KOA270_D_2_C3":
					if(e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Up && this.GetIsFirstRow())
					{
						this.MoveFieldNo(rowList1,"KOA270_D_1_"+e_.FNo.Split('_')[3], false);
						e_.Handled = true;
					}
					break;
			}
			} catch {}
		}

		//Form は、コンポーネント一覧に後処理を実行します。
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOA270));
			this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
			this.row1 = new JalvaTia.Lambda.Controls.Row();
			this.row2 = new JalvaTia.Lambda.Controls.Row();
			this.rowList2 = new JalvaTia.Lambda.Controls.RowList();
			this.row3 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
			this.SuspendLayout();
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.Cornsilk;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 6;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.rowList1.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells"));
			this.rowList1.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells1"));
			this.rowList1.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells2"));
			this.rowList1.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells3"));
			this.rowList1.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells4"));
			this.rowList1.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells5"));
			this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells"));
			this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells1"));
			this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells2"));
			this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells3"));
			this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells4"));
			this.rowList1.FooterHeight = 21;
			this.rowList1.FooterWidth = 1000;
			this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells"));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells1"));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells2"));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells3"));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells4"));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells5"));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells6"));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells7"));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells8"));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells9"));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells10"));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells11"));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells12"));
			this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells13"));
			this.rowList1.HeaderHeight = 41;
			this.rowList1.HeaderWidth = 1000;
			this.rowList1.Location = new System.Drawing.Point(1, 23);
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells"));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells1"));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells2"));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells3"));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells4"));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells5"));
			this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells6"));
			this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells"));
			this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells1"));
			this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells2"));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 15;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = true;
			this.rowList1.Size = new System.Drawing.Size(1015, 162);
			this.rowList1.TabIndex = 1;
			this.rowList1.Text = "rowList1";
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells"));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(1, 1);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(395, 20);
			this.row1.TabIndex = 2;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// row2
			// 
			this.row2.BackColor = System.Drawing.Color.LightGray;
			this.row2.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.row2.DataManager = null;
			this.row2.Editor = null;
			this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells"));
			this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.row2.IsAtrCalc = false;
			this.row2.IsMoveControl = true;
			this.row2.IsScrollEx = false;
			this.row2.IsStopPaint = false;
			this.row2.Location = new System.Drawing.Point(1, 205);
			this.row2.MDI = null;
			this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
			this.row2.Name = "row2";
			this.row2.Size = new System.Drawing.Size(604, 20);
			this.row2.TabIndex = 3;
			this.row2.TabStop = false;
			this.row2.Text = "row2";
			// 
			// rowList2
			// 
			this.rowList2.AlternatingRowColor = System.Drawing.Color.Cornsilk;
			this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList2.ColumnCursorHeight = 0;
			this.rowList2.CurrentRowNum = 0;
			this.rowList2.DataRows = null;
			this.rowList2.DesignRowCount = 6;
			this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.rowList2.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList2.FooterCells"));
			this.rowList2.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList2.FooterCells1"));
			this.rowList2.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList2.FooterCells2"));
			this.rowList2.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList2.FooterFixedCells"));
			this.rowList2.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList2.FooterFixedCells1"));
			this.rowList2.FooterHeight = 21;
			this.rowList2.FooterWidth = 545;
			this.rowList2.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
			this.rowList2.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells"));
			this.rowList2.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells1"));
			this.rowList2.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells2"));
			this.rowList2.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells3"));
			this.rowList2.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells4"));
			this.rowList2.HeaderHeight = 41;
			this.rowList2.HeaderWidth = 545;
			this.rowList2.Location = new System.Drawing.Point(2, 227);
			this.rowList2.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells"));
			this.rowList2.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells1"));
			this.rowList2.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells2"));
			this.rowList2.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells3"));
			this.rowList2.Name = "rowList2";
			this.rowList2.RowCursorWidth = 15;
			this.rowList2.ShowColumnCursor = false;
			this.rowList2.ShowRowCursor = true;
			this.rowList2.Size = new System.Drawing.Size(560, 162);
			this.rowList2.TabIndex = 4;
			this.rowList2.Text = "rowList2";
			// 
			// row3
			// 
			this.row3.BackColor = System.Drawing.Color.LightGray;
			this.row3.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row3.Cells"));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row3.Cells1"));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row3.Cells2"));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row3.Cells3"));
			this.row3.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row3.Cells4"));
			this.row3.DataManager = null;
			this.row3.Editor = null;
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells"));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells1"));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells2"));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells3"));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells4"));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells5"));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells6"));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells7"));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells8"));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells9"));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells10"));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells11"));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells12"));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells13"));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells14"));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells15"));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells16"));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells17"));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells18"));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells19"));
			this.row3.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells20"));
			this.row3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.row3.IsAtrCalc = false;
			this.row3.IsMoveControl = true;
			this.row3.IsScrollEx = false;
			this.row3.IsStopPaint = false;
			this.row3.Location = new System.Drawing.Point(1, 409);
			this.row3.MDI = null;
			this.row3.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
			this.row3.Name = "row3";
			this.row3.Size = new System.Drawing.Size(705, 235);
			this.row3.TabIndex = 5;
			this.row3.TabStop = false;
			this.row3.Text = "row3";
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(401, 282);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(67, 20);
			this.laTextBox2.TabIndex = 7;
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(425, 459);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(67, 20);
			this.laTextBox3.TabIndex = 8;
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(489, 98);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(67, 20);
			this.laTextBox1.TabIndex = 9;
			// 
			// Table_KOA270
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(1039, 651);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.laTextBox3);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.row3);
			this.Controls.Add(this.rowList2);
			this.Controls.Add(this.row2);
			this.Controls.Add(this.row1);
			this.Controls.Add(this.rowList1);
			this.Name = "Table_KOA270";
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.row2, 0);
			this.Controls.SetChildIndex(this.rowList2, 0);
			this.Controls.SetChildIndex(this.row3, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.laTextBox3, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
