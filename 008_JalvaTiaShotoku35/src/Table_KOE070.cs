/*
 * Shows four detail grids on an MDI child form, each bound to one table of the shared DataManager,
 * and steers keyboard focus through them. DBReDraw fills lists 1, 2, 5 and 6 from tables KOE0701,
 * KOE0702, KOE0705 and KOE0706. FormMDIBase_MovingCell chains Tab/Enter from the header field
 * through the lists in that order, and Shift+Tab/Shift+Enter back. It uses GetRowList to turn a
 * list number parsed from a field number into a grid. The button opens a dialog on the same
 * DataManager and, on OK, recalculates and redraws.
 */
using System;
using System.Data;
using System.Windows.Forms;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
	public partial class Table_KOE070 : FormMDIBase
	{
		private Row row1;
		private laTextBox laTextBox1;
		private RowList rowList1;
		private laTextBox laTextBox2;
		private RowList rowList2;
		private Row row2;
		private laTextBox laTextBox3;
		private laTextBox laTextBox4;
		private Row row5;
		private RowList rowList5;
		private laTextBox laTextBox9;
		private laTextBox laTextBox10;
		private Row row6;
		private RowList rowList6;
		private laTextBox laTextBox11;
		private laTextBox laTextBox12;
		private laButton laButton1;

		#region "コンストラクタ"

		public Table_KOE070() : base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Stores the DataManager in D, which DBReDraw, the button handler and the dialog read.
		/// </summary>
		public Table_KOE070(DataManager dataManager_) : base()
		{
			InitializeComponent();
			this.D = dataManager_;

		}
		#endregion

		#region "DBReDraw"
		public override void DBReDraw()
		{
			// Each list gets CreateInitDBRows with its design row count (4 in the designer) before
			// its table is read. Select with an empty filter takes every row, sorted by VIEWIDX.
			D.CreateInitDBRows("KOE0701", this.rowList1.DesignRowCount);
			this.rowList1.meisai.DataRows
				= D.T.Tables["KOE0701"].Select("", "VIEWIDX");

			D.CreateInitDBRows("KOE0702", this.rowList2.DesignRowCount);
			this.rowList2.meisai.DataRows
				= D.T.Tables["KOE0702"].Select("", "VIEWIDX");

			D.CreateInitDBRows("KOE0705", this.rowList5.DesignRowCount);
			this.rowList5.meisai.DataRows
				= D.T.Tables["KOE0705"].Select("", "VIEWIDX");

			D.CreateInitDBRows("KOE0706", this.rowList6.DesignRowCount);
			this.rowList6.meisai.DataRows
				= D.T.Tables["KOE0706"].Select("", "VIEWIDX");
		}
		#endregion

		#region MoveControl
		/// <summary>
		/// Maps a list number to its grid: 1, 2, 5 and 6; any other number returns null.
		/// </summary>
		private RowList GetRowList(int dbNo_)
		{
			RowList ret = null;
			switch(dbNo_){
				case 1:
					ret = rowList1;
					break;
				case 2:
					ret = rowList2;
					break;
				case 5:
					ret = rowList5;
					break;
				case 6:
					ret = rowList6;
					break;
			}
			return ret;
		}
		#endregion

		#region FormMDIBase_MovingCell
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			switch(e_.FNo){
				case "KOE070_T_1_0_0":
					if((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
						(!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)){
						MoveFieldNo(rowList1, "KOE070_D_1_C2", true);
						e_.Handled = true;
					}
					break;
				case "KOE070_D_1_C2":
					if((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
						(e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)){
						if(this.GetIsFirstRow()){
							MoveFieldNo("KOE070_T_1_0_0");
							e_.Handled = true;
						}
					}
					break;
				case "KOE070_D_1_C7":
					if((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
						(!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)){
						if(this.GetIsFinalRow()){
							MoveFieldNo(rowList2, "KOE070_D_2_C2", true);
							e_.Handled = true;
						}
						else{
							// Outside the final row, moves to C2 of the next row only while one
							// exists. With 4 rows and active index 2, 2 < 3 moves on; at index 3
							// the event stays unhandled.
							if(this.GetActiveRowIndex() < rowList1.meisai.DataRows.Length - 1){
								MoveFieldNo("KOE070_D_1_C2", this.GetActiveRowIndex() + 1);
								e_.Handled = true;
							}
						}
					}
					break;
				case "KOE070_D_2_C2":
				case "KOE070_D_5_C2":
					// The third '_'-separated part is the list number: "KOE070_D_5_C2" gives 5.
					// Backward, list 2 goes to list 1 (r - 1) and list 5 to list 2 (r - 3),
					// landing on C7.
					int r = Convert.ToInt32(e_.FNo.Split('_')[2]);
					if((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
						(e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)){
						if(this.GetIsFirstRow()){
							switch(r){
								case 2:
									MoveFieldNo(GetRowList(r - 1), "KOE070_D_" + Convert.ToString(r - 1) + "_C7", false);
									break;
								case 5:
									MoveFieldNo(GetRowList(r - 3), "KOE070_D_" + Convert.ToString(r - 3) + "_C7", false);
									break;
							}
							e_.Handled = true;
						}
					}
					break;
				case "KOE070_D_2_C7":
				case "KOE070_D_5_C7":
					// r is reused from the section above because all switch sections share one
					// scope. Forward, list 2 jumps to list 5 (r + 3) and list 5 to list 6 (r + 1).
					r = Convert.ToInt32(e_.FNo.Split('_')[2]);
					if((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
						(!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)){
						if(this.GetIsFinalRow()){
							switch(r){
								case 2:
									MoveFieldNo(GetRowList(r + 3), "KOE070_D_" + Convert.ToString(r + 3) + "_C2", true);
									break;
								case 5:
									MoveFieldNo(GetRowList(r + 1), "KOE070_D_" + Convert.ToString(r + 1) + "_C2", true);
									break;
							}
							e_.Handled = true;
						}
						else{
							if(this.GetActiveRowIndex() < GetRowList(r).meisai.DataRows.Length - 1){
								MoveFieldNo("KOE070_D_" + r + "_C2", this.GetActiveRowIndex() + 1);
								e_.Handled = true;
							}
						}
					}
					break;
				case "KOE070_D_6_C2":
					if((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
						(e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)){
						if(this.GetIsFirstRow()){
							MoveFieldNo(rowList5, "KOE070_D_5_C7", false);
							e_.Handled = true;
						}
					}
					break;
				case "KOE070_D_6_C7":
					if((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
						(!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)){
						// List 6 is last in the chain, so its C7 only advances to the next row and
						// has no final-row jump.
						if(this.GetActiveRowIndex() < rowList6.meisai.DataRows.Length - 1){
							MoveFieldNo("KOE070_D_6_C2", this.GetActiveRowIndex() + 1);
							e_.Handled = true;
						}
					}
					break;
			}
			return;
		}
		#endregion

		/// <summary>
		/// Ends the MDI parent's cell editing first, then shows Dialog_KOE070 modally. Only an OK
		/// result runs CalculateKIHONStart on D and redraws. Once created, the dialog is disposed
		/// even if something throws.
		/// </summary>
		private void laButton1_Click(object sender, EventArgs e)
		{
			(this.MdiParent as FormMain).RowEditorLeaveCell();
			Dialog_KOE070 dialog = null;
			try{
				dialog = new Dialog_KOE070(D);
				if(dialog.ShowDialog() == DialogResult.OK){
					CalcCommon.CalculateKIHONStart(D);
					ReDraw();
				}
			}
			finally{
				if(dialog != null)dialog.Dispose();
			}
		}
	}
}
