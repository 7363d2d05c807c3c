/*
 * A two-grid entry screen: rowList1 on the left is filled from the "KOB2401" table and rowList2 on
 * the right from "KOB2402", each under a header row, with a large fixed row below. DBReDraw
 * prepares rows in the data manager D and binds both grids in VIEWIDX order. DPISizeChange lets
 * the base class rescale first, then moves the right-hand header and grid so they sit beside the
 * left grid. FormMDIBase_MovingCell replaces arrow, Tab and Enter movement for chosen field
 * numbers and passes every key it leaves unhandled to the base class.
 */
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// The layout is built only in InitializeComponent from the form's resources; the methods above
	/// it depend on the controls and field numbers created there.
	/// </summary>
	public class Table_KOB240 : FormMDIBase
	{
		private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
		private JalvaTia.Lambda.Controls.Row row7;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox3;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox4;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox5;
		private JalvaTia.Lambda.Controls.laComboBox laComboBox3;
		/// <summary>
		/// Left detail grid, bound to "KOB2401"; its right edge decides where DPISizeChange places
		/// row2 and rowList2.
		/// </summary>
		private JalvaTia.Lambda.Controls.RowList rowList1;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox2;
		private JalvaTia.Lambda.Controls.laComboBox laComboBox2;
		/// <summary>
		/// Right detail grid, bound to "KOB2402"; it is moved horizontally together with row2 after
		/// each DPI change.
		/// </summary>
		private JalvaTia.Lambda.Controls.RowList rowList2;
		private IContainer components;
        private Row row1;
        private Row row2;

		/// <summary>
		/// Does not assign D, so DBReDraw can only work after D has been set some other way.
		/// </summary>
		public Table_KOB240()
		{
			InitializeComponent();
		}

        public Table_KOB240(DataManager dataManager_)
        {
            InitializeComponent();
            // D must be set before DBReDraw runs, because that method reads its tables through
            // D.T.
            this.D = dataManager_;
        }
        
        public override void DPISizeChange()
        {
 	        // The base runs first, so the gap below is measured from rowList1 as it stands after
 	        // the base call.
 	        base.DPISizeChange();

            // Horizontal DPI of the form's window; 96 is treated as unscaled.
            float pa_pai_scaleX = System.Drawing.Graphics.FromHwnd(this.Handle).DpiX;
 
            //行は左右に配置されるので調整
            int fieldNo1 = this.rowList1.Location.X + this.rowList1.Size.Width
                + (int)(30 * pa_pai_scaleX / 96);
            // Right column X = rowList1 right edge plus a 30-pixel gap scaled by DPI and truncated
            // to int. With the design values at 96 DPI that is 2 + 805 + 30 = 837; at 120 DPI the
            // gap is 30*120/96 = 37.5, which truncates to 37.
            this.row2.Location = new System.Drawing.Point(fieldNo1, this.row2.Location.Y);
            // Only X changes; both controls keep their own Y, so the header row stays above its
            // grid.
            this.rowList2.Location = new System.Drawing.Point(fieldNo1, this.rowList2.Location.Y);
        }

        public override void DBReDraw()
        {
            // Rows are prepared for DesignRowCount (6 in the designer) before the Select, so the
            // grid is bound to the table as it stands after that call.
            D.CreateInitDBRows("KOB2401", rowList1.DesignRowCount);
            // An empty filter selects every row, and the rows come back in ascending VIEWIDX
            // order, which becomes the grid's row order.
            rowList1.meisai.DataRows = D.T.Tables["KOB2401"].Select("", "VIEWIDX");
            D.CreateInitDBRows("KOB2402", rowList2.DesignRowCount);
            rowList2.meisai.DataRows = D.T.Tables["KOB2402"].Select("", "VIEWIDX");
        }

		//******************* 連動処理 ***********************
		#region public void FormMDIBase_MovingCell(MoveEventArgs e_)
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
          //    （１/２）画面レイアウト設計書  / OAG1.3（第８版　対応版）
		  //        '  このプログラムは、以下の理由で、KeyDiffと
		  //        '  EventDiffが一致しないため、KeyDiff及びEventList
		  //        '  を手動で作成しております。保守の際にご注意ください。
		  //        '  理由＝無視して良い連動があるから
			try
			{
			     // Each case sets Handled only when it moves focus itself; any key a case does not
			     // take goes on to the base handler after the switch.
			     switch (e_.FNo)
			     {
			         case "KOB240_D_1_C1": 
			         case "KOB240_D_1_C2": 
			         case "KOB240_D_1_C3": 
			         case "KOB240_D_1_C10": 
			         case "KOB240_D_1_C11": 
			         case "KOB240_D_1_C12": 
			         case "KOB240_D_1_C13": 
			         case "KOB240_D_1_C14": 
			         case "KOB240_D_1_C21": 
			         case "KOB240_D_1_C22": 
			         case "KOB240_D_1_C23": 
			         case "KOB240_D_1_C24": 
			             // On the last row of the left grid, Down leaves the grid for
			             // KOB240_T_1_19_99; on other rows the base moves down as usual.
			             if (e_.KeyEventArgs.KeyCode ==  Keys.Down && GetIsFinalRow()) 
			             {
			                 MoveFieldNo("KOB240_T_1_19_99");
			                 e_.Handled = true;
			             }
			             break;
			         case "KOB240_D_1_C26": 
			             // The cells under the three-row column heading stack vertically within
			             // one record. Up from C26 goes to C27 of the record above, so the bottom
			             // cell of that record comes next, not the grid's default target.
			             if (e_.KeyEventArgs.KeyCode ==  Keys.Up && !GetIsFirstRow()) 
			             {
			                 MoveFieldNo("KOB240_D_1_C27",GetActiveRowIndex() - 1);
			                 e_.Handled = true;
			             }
			             break;
			         // C29 is the top cell of the other three-row column; Right jumps across to
			         // the first cell of the right grid.
			         case "KOB240_D_1_C29": 
			
			             // 左３行列
			             if (e_.KeyEventArgs.KeyCode ==  Keys.Up && !GetIsFirstRow()) 
			             {
			                 MoveFieldNo("KOB240_D_1_C30",GetActiveRowIndex() - 1);
			                 e_.Handled = true;
			             }
			             else if (e_.KeyEventArgs.KeyCode ==  Keys.Right)
			             {
			// 下記の様に記述することで、「1」の位置はKOB2402_D_1に関する処理をしなくて済む
			// 理由は、そちら側で別に移動処理をしているから
			                 MoveFieldNo(this.rowList2, "KOB240_D_2_C1", true);
			                 e_.Handled = true;
            			 }
			             break;
			         case "KOB240_D_1_C27": 
			             // Down from C27, the bottom of its stack, goes to C25 of the next record.
			             // On the last record it leaves the grid for KOB240_T_1_61_1.
			             if (e_.KeyEventArgs.KeyCode ==  Keys.Down) 
			             {
			                 if (GetIsFinalRow()) 
			                 {
			                     MoveFieldNo("KOB240_T_1_61_1");
			                     e_.Handled = true;
			                 }
			                 else
			                 {
			                     MoveFieldNo("KOB240_D_1_C25",GetActiveRowIndex() + 1);
			                     e_.Handled = true;
			                 }
			             }
			             break;
			         case "KOB240_D_1_C30": 
				
			             // 左３行列
			             if (e_.KeyEventArgs.KeyCode ==  Keys.Down) 
			             {
			                 if (GetIsFinalRow()) 
			                 {
			                     MoveFieldNo("KOB240_T_1_61_1");
			                     e_.Handled = true;
			                 }
			                 else
			                 {
			                     MoveFieldNo("KOB240_D_1_C28",GetActiveRowIndex() + 1);
			                     e_.Handled = true;
			                 }
			             }
			             else if (((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode ==  Keys.Tab)|| ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode ==  Keys.Return))) ) 
			             {
                             if (GetIsFinalRow())
                             {
                                 MoveFieldNo("KOB240_T_1_19_99");
			                     e_.Handled = true;
                                 }
			             }
			             else if (e_.KeyEventArgs.KeyCode ==  Keys.Right)
			             {
			// 下記の様に記述することで、「1」の位置はKOB2402_D_1に関する処理をしなくて済む
			// 理由は、そちら側で別に移動処理をしているから
			                 MoveFieldNo(this.rowList2, "KOB240_D_2_C1", true);
			                 e_.Handled = true;
			             }
			             break;
			         // The checks here are separate ifs, not else-ifs, but Down, Shift-moves and
			         // Up cannot match the same key, so at most one move happens.
			         case "KOB240_T_1_19_99":
			
			             // TAB
			             if (e_.KeyEventArgs.KeyCode ==  Keys.Down) 
			             {
			                 MoveFieldNo("KOB240_T_1_61_1");
			                 e_.Handled = true;
			             }
			             if (((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode ==  Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode ==  Keys.Return))) 
			             {
			                 // Backward moves from this field go to the end of the left grid:
			                 // Shift+Tab or Shift+Enter to C30, Up to C27.
			                 MoveFieldNo(this.rowList1, "KOB240_D_1_C30",false);
			                 e_.Handled = true;
			             }
			
			             // 左３行列
			             if (e_.KeyEventArgs.KeyCode ==  Keys.Up) 
			             {
			                 MoveFieldNo(this.rowList1, "KOB240_D_1_C27",false);
			                 e_.Handled = true;
			             }
			             break;
			         case "KOB240_T_1_22_99":
			
			             // TAB
			             if (e_.KeyEventArgs.KeyCode ==  Keys.Down) 
			             {
			                 MoveFieldNo("KOB240_T_1_61_1");
			                 e_.Handled = true;
			             }
			             // Forward Tab or Enter continues into the right grid's C1, so this field
			             // links the two grids in tab order.
			             if (((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode ==  Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode ==  Keys.Return))) 
			             {
			                 MoveFieldNo(this.rowList2, "KOB240_D_2_C1",true);
			                 e_.Handled = true;
			             }
			
			             // 左３行列
			             if (e_.KeyEventArgs.KeyCode ==  Keys.Up) 
			             {
			                 MoveFieldNo(this.rowList1, "KOB240_D_1_C30",false);
			                 e_.Handled = true;
			             }
			             else if (e_.KeyEventArgs.KeyCode ==  Keys.Right) 
			             {
			                 // Right jumps sideways to KOB240_T_1_50_99, the field placed under
			                 // the right grid.
			                 MoveFieldNo("KOB240_T_1_50_99");
			                 e_.Handled = true;
			             }
			             break;
			
			         case "KOB240_D_2_C1": 
			             // Left returns to the left grid's C29, the cell whose Right key leads
			             // here, so the two moves mirror each other.
			             if (e_.KeyEventArgs.KeyCode ==  Keys.Left) 
			             {
			// 下記の様に記述することで、「29」の位置はKOB2401_D_1に関する処理をしなくて済む
			// 理由は、そちら側で別に移動処理をしているから
			                 MoveFieldNo(this.rowList1, "KOB240_D_1_C29",true);
			                 e_.Handled = true;
			             }
			             else if (((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode ==  Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode ==  Keys.Return)) && GetIsFirstRow())
			             {
			                 MoveFieldNo("KOB240_T_1_22_99");
			                 e_.Handled = true;
			             }
			             else if (e_.KeyEventArgs.KeyCode ==  Keys.Down && GetIsFinalRow() ) 
			             {
			                 MoveFieldNo("KOB240_T_1_50_99");
			                 e_.Handled = true;
			             }
			             break;
			         case "KOB240_D_2_C2": 
			         case "KOB240_D_2_C3": 
			         case "KOB240_D_2_C5": 
			         case "KOB240_D_2_C6": 
			         case "KOB240_D_2_C7": 
			         case "KOB240_D_2_C8": 
			         case "KOB240_D_2_C9": 
			         case "KOB240_D_2_C16": 
			         case "KOB240_D_2_C17": 
			         case "KOB240_D_2_C18": 
			         case "KOB240_D_2_C19": 
			         case "KOB240_D_2_C24": 
			         case "KOB240_D_2_C25": 
			         case "KOB240_D_2_C26": 
			         case "KOB240_D_2_C27": 
			             // Leaving the right grid downward from its last row goes to
			             // KOB240_T_1_50_99.
			             if (e_.KeyEventArgs.KeyCode ==  Keys.Down && GetIsFinalRow()) 
			             {
			                 MoveFieldNo("KOB240_T_1_50_99");
			                 e_.Handled = true;
			             }
			             break;
			         case "KOB240_D_2_C29": 
			             if (e_.KeyEventArgs.KeyCode ==  Keys.Up && !GetIsFirstRow()) 
			             {
			                 MoveFieldNo("KOB240_D_2_C30",GetActiveRowIndex() - 1);
			                 e_.Handled = true;
			             }
			             break;
			         case "KOB240_D_2_C30": 
			             // Down from C30 goes to C28 of the next record. On the last record it
			             // jumps straight to KOB240_T_1_61_1.
			             if (e_.KeyEventArgs.KeyCode ==  Keys.Down) 
			             {
			                 if (GetIsFinalRow()) 
			                 {
			                     MoveFieldNo("KOB240_T_1_61_1");
			                     e_.Handled = true;
			                 }
			                 else
			                 {
			                     MoveFieldNo("KOB240_D_2_C28",GetActiveRowIndex() + 1);
			                     e_.Handled = true;
			                 }
			             }
			             break;
			         case "KOB240_T_1_50_99": 	// TAB
			             // Down, Tab and Enter all advance to KOB240_T_1_61_1.
			             if (e_.KeyEventArgs.KeyCode ==  Keys.Down || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode ==  Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode ==  Keys.Return)) 
			             {
			                 MoveFieldNo("KOB240_T_1_61_1");
			                 e_.Handled = true;
			             }
			             // Up and the Shift variants return to C30 of the right grid; Left, the
			             // else branch, returns to KOB240_T_1_22_99.
			             if ((e_.KeyEventArgs.KeyCode ==  Keys.Up || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode ==  Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode ==  Keys.Return))) 
			             {
			                 MoveFieldNo(this.rowList2, "KOB240_D_2_C30",false);
			                 e_.Handled = true;
			             }
			             //'3行列　「◎≪　部署」　からの　返る
			             else if (e_.KeyEventArgs.KeyCode ==  Keys.Left) 
			             {
			                 MoveFieldNo("KOB240_T_1_22_99");
			                 e_.Handled = true;
			             }
			
			             break;
			         case "KOB240_T_1_61_1":
			
			             // TAB
			             if (e_.KeyEventArgs.KeyCode ==  Keys.Up) 
			             {
			                 MoveFieldNo("KOB240_T_1_19_99");
			                 e_.Handled = true;
			             }
			             if (((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode ==  Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode ==  Keys.Return))) 
			             {
			                 MoveFieldNo("KOB240_T_1_50_99");
			                 e_.Handled = true;
			             }
			             break;
			         case "KOB240_T_1_62_1": 	// 【閉じる】
			
			             // TAB
			             if (e_.KeyEventArgs.KeyCode ==  Keys.Up) 
			             {
			                 MoveFieldNo("KOB240_T_1_19_99");
			                 e_.Handled = true;
			             }
			             break;
			     }
			}
			catch
			{}
			
			
			// デフォルトの処理もして
			if (!e_.Handled)
			    base.FormMDIBase_MovingCell(e_);
		}
		#endregion

		#region Dispose
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not from the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base call runs in both cases so that base-class cleanup always happens.
			base.Dispose( disposing );
		}
		#endregion

		#region Windows フォーム デザイナ生成コード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOB240));
            this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
            this.row7 = new JalvaTia.Lambda.Controls.Row();
            this.laComboBox3 = new JalvaTia.Lambda.Controls.laComboBox();
            this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laTextBox4 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laTextBox5 = new JalvaTia.Lambda.Controls.laTextBox();
            this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
            this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laComboBox2 = new JalvaTia.Lambda.Controls.laComboBox();
            this.rowList2 = new JalvaTia.Lambda.Controls.RowList();
            this.row1 = new JalvaTia.Lambda.Controls.Row();
            this.row2 = new JalvaTia.Lambda.Controls.Row();
            this.SuspendLayout();
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(392, 512);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 3;
            // 
            // row7
            // 
            this.row7.BackColor = System.Drawing.Color.LightGray;
            this.row7.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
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
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells33"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells34"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells35"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells36"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells37"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells38"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells39"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells40"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells41"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells42"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells43"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells44"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells45"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells46"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells47"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells48"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells49"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells50"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells51"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells52"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells53"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells54"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells55"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells56"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells57"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells58"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells59"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells60"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells61"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells62"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells63"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells64"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells65"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells66"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells67"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells68"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells69"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells70"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells71"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells72"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells73"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells74"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells75"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells76"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells77"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells78"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells79"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells80"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells81"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells82"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells83"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells84"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells85"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells86"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells87"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells88"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells89"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells90"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells91"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells92"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells93"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells94"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells95"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells96"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells97"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells98"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells99"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells100"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells101"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells102"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells103"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells104"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells105"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells106"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells107"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells108"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells109"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells110"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells111"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells112"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells113"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells114"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells115"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells116"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells117"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells118"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells119"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells120"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells121"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells122"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells123"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells124"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells125"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells126"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells127"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells128"))));
            this.row7.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row7.Cells129"))));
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
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells21"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells22"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells23"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells24"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells25"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells26"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells27"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells28"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells29"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells30"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells31"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells32"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells33"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells34"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells35"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells36"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells37"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells38"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells39"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells40"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells41"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells42"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells43"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells44"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells45"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells46"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells47"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells48"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells49"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells50"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells51"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells52"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells53"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells54"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells55"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells56"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells57"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells58"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells59"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells60"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells61"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells62"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells63"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells64"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells65"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells66"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells67"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells68"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells69"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells70"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells71"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells72"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells73"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells74"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells75"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells76"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells77"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells78"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells79"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells80"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells81"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells82"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells83"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells84"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells85"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells86"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells87"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells88"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells89"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells90"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells91"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells92"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells93"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells94"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells95"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells96"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells97"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells98"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells99"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells100"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells101"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells102"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells103"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells104"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells105"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells106"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells107"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells108"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells109"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells110"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells111"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells112"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells113"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells114"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells115"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells116"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells117"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells118"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells119"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells120"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells121"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells122"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells123"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells124"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells125"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells126"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells127"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells128"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells129"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells130"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells131"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells132"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells133"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells134"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells135"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells136"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells137"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells138"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells139"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells140"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells141"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells142"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells143"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells144"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells145"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells146"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells147"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells148"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells149"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells150"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells151"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells152"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells153"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells154"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells155"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells156"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells157"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells158"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells159"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells160"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells161"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells162"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells163"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells164"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells165"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells166"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells167"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells168"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells169"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells170"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells171"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells172"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells173"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells174"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells175"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells176"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells177"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells178"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells179"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells180"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells181"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells182"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells183"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells184"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells185"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells186"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells187"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells188"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells189"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells190"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells191"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells192"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells193"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells194"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells195"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells196"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells197"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells198"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells199"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells200"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells201"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells202"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells203"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells204"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells205"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells206"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells207"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells208"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells209"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells210"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells211"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells212"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells213"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells214"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells215"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells216"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells217"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells218"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells219"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells220"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells221"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells222"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells223"))));
            this.row7.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells224"))));
            this.row7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row7.IsAtrCalc = false;
            this.row7.IsMoveControl = true;
            this.row7.IsScrollEx = false;
            this.row7.IsStopPaint = false;
            this.row7.Location = new System.Drawing.Point(2, 308);
            this.row7.MDI = null;
            this.row7.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row7.MinusCancelFNoList")));
            this.row7.Name = "row7";
            this.row7.Size = new System.Drawing.Size(840, 1297);
            this.row7.TabIndex = 9;
            this.row7.TabStop = false;
            this.row7.Text = "row7";
            // 
            // laComboBox3
            // 
            this.laComboBox3.Cell = null;
            this.laComboBox3.CurrentRecordNum = 0;
            this.laComboBox3.DataItem = null;
            this.laComboBox3.FormattingEnabled = true;
            this.laComboBox3.IsInput = false;
            this.laComboBox3.IsNoChangeBeforeCalc = false;
            this.laComboBox3.Location = new System.Drawing.Point(878, 155);
            this.laComboBox3.Name = "laComboBox3";
            this.laComboBox3.Size = new System.Drawing.Size(121, 21);
            this.laComboBox3.TabIndex = 9;
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(882, 115);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(117, 20);
            this.laTextBox3.TabIndex = 8;
            // 
            // laTextBox4
            // 
            this.laTextBox4.Cell = null;
            this.laTextBox4.CurrentRecordNum = 0;
            this.laTextBox4.DataItem = null;
            this.laTextBox4.IsInput = false;
            this.laTextBox4.Location = new System.Drawing.Point(910, 283);
            this.laTextBox4.Name = "laTextBox4";
            this.laTextBox4.Size = new System.Drawing.Size(114, 20);
            this.laTextBox4.TabIndex = 12;
            // 
            // laTextBox5
            // 
            this.laTextBox5.Cell = null;
            this.laTextBox5.CurrentRecordNum = 0;
            this.laTextBox5.DataItem = null;
            this.laTextBox5.IsInput = false;
            this.laTextBox5.Location = new System.Drawing.Point(396, 390);
            this.laTextBox5.Name = "laTextBox5";
            this.laTextBox5.Size = new System.Drawing.Size(117, 20);
            this.laTextBox5.TabIndex = 13;
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.Cornsilk;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 6;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells"))));
            this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells1"))));
            this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells"))));
            this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells1"))));
            this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells2"))));
            this.rowList1.FooterHeight = 21;
            this.rowList1.FooterWidth = 790;
            this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells11"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells12"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells13"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells14"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells15"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells16"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells17"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells18"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells19"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells20"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells21"))));
            this.rowList1.HeaderHeight = 41;
            this.rowList1.HeaderWidth = 790;
            this.rowList1.Location = new System.Drawing.Point(2, 42);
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
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 15;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = true;
            this.rowList1.Size = new System.Drawing.Size(805, 262);
            this.rowList1.TabIndex = 14;
            this.rowList1.Text = "rowList1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(56, 115);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(67, 20);
            this.laTextBox1.TabIndex = 15;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(406, 283);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(67, 20);
            this.laTextBox2.TabIndex = 16;
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(56, 155);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(121, 21);
            this.laComboBox2.TabIndex = 17;
            // 
            // rowList2
            // 
            this.rowList2.AlternatingRowColor = System.Drawing.Color.Cornsilk;
            this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList2.ColumnCursorHeight = 0;
            this.rowList2.CurrentRowNum = 0;
            this.rowList2.DataRows = null;
            this.rowList2.DesignRowCount = 6;
            this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList2.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells"))));
            this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells"))));
            this.rowList2.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells1"))));
            this.rowList2.FooterHeight = 21;
            this.rowList2.FooterWidth = 774;
            this.rowList2.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells"))));
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells1"))));
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells2"))));
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells3"))));
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells4"))));
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells5"))));
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells6"))));
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells7"))));
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells8"))));
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells9"))));
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells10"))));
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells11"))));
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells12"))));
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells13"))));
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells14"))));
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells15"))));
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells16"))));
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells17"))));
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells18"))));
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells19"))));
            this.rowList2.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells20"))));
            this.rowList2.HeaderHeight = 41;
            this.rowList2.HeaderWidth = 774;
            this.rowList2.Location = new System.Drawing.Point(825, 42);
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
            this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells19"))));
            this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells20"))));
            this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells21"))));
            this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells22"))));
            this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells23"))));
            this.rowList2.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells24"))));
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
            this.rowList2.Name = "rowList2";
            this.rowList2.RowCursorWidth = 15;
            this.rowList2.ShowColumnCursor = false;
            this.rowList2.ShowRowCursor = true;
            this.rowList2.Size = new System.Drawing.Size(789, 262);
            this.rowList2.TabIndex = 18;
            this.rowList2.Text = "rowList2";
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(2, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(331, 38);
            this.row1.TabIndex = 19;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // row2
            // 
            this.row2.BackColor = System.Drawing.Color.LightGray;
            this.row2.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
            this.row2.DataManager = null;
            this.row2.Editor = null;
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells"))));
            this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new System.Drawing.Point(825, 1);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(325, 38);
            this.row2.TabIndex = 20;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            // 
            // Table_KOB240
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(984, 961);
            this.Controls.Add(this.row2);
            this.Controls.Add(this.row1);
            this.Controls.Add(this.laComboBox3);
            this.Controls.Add(this.laTextBox3);
            this.Controls.Add(this.laComboBox2);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.laTextBox5);
            this.Controls.Add(this.laTextBox4);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.row7);
            this.Controls.Add(this.rowList1);
            this.Controls.Add(this.rowList2);
            this.DefaultFieldNo = "KOB240_T_1_1_1";
            this.Name = "Table_KOB240";
            this.Controls.SetChildIndex(this.rowList2, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.row7, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox4, 0);
            this.Controls.SetChildIndex(this.laTextBox5, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.Controls.SetChildIndex(this.laComboBox2, 0);
            this.Controls.SetChildIndex(this.laTextBox3, 0);
            this.Controls.SetChildIndex(this.laComboBox3, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.row2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
