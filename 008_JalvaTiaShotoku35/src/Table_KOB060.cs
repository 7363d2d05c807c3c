/*
 * Binds a detail grid of DesignRowCount rows to table KOB0601 and steers keyboard focus between
 * the default field KOB060_T_1_1_4, the grid cells and the footer cells. DBReDraw prepares the
 * rows and hands them to the grid sorted by VIEWIDX. FormMDIBase_MovingCell catches Tab, Return,
 * Up and Down on chosen fields, moves focus with MoveFieldNo and sets Handled so default movement
 * is skipped. The button opens Dialog_KOB060 on the same data manager and, on OK, recalculates and
 * redraws.
 */
using System;
using System.Data;
using System.Windows.Forms;

using JalvaTia.Lambda.Controls;
using cm = JalvaTia.Shotoku35.CalcCommon;

namespace JalvaTia.Shotoku35
{
	public partial class Table_KOB060 : JalvaTia.Lambda.FormMDIBase
	{

		#region コンストラクタ
		/// <summary>コンストラクタ</summary>
		public Table_KOB060()
		{
			InitializeComponent();
		}
		/// <summary>コンストラクタ</summary>
		/// <param name="dataManager_">データマネージャ</param>
		public Table_KOB060(JalvaTia.Lambda.DataManager dataManager_)
			: this()
		{
			// Runs after this(), so the designer controls already exist when D is set.
			this.D = dataManager_;
		}
		#endregion

		/// <summary>画面再表示</summary>
		public override void DBReDraw()
		{
			// DataTableを確保し、DataRow配列をmeisaiにセットする
			D.CreateInitDBRows("KOB0601", rowList1.DesignRowCount);
			// Grid row order follows the VIEWIDX column of KOB0601.
			rowList1.meisai.DataRows = D.T.Tables["KOB0601"].Select("", "VIEWIDX");
		}

		/// <summary> カーソル移動後直後に発生します。 </summary>
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			try
			{
				switch (e_.FNo)
				{
					case "KOB060_D_1_C12":
						// Forward Tab or Return without Shift; Shift+Tab falls through to the Down
						// check.
						if ((!e_.KeyEventArgs.Shift) && ((e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.KeyCode == Keys.Return)))
						{
							if (GetIsFinalRow())
							{
								// 最終行→フッタ移動
								if (!rowList1.footer.IsMoveCell("KOB060_T_1_1_1") &&
									!rowList1.footer.IsMoveCell("KOB060_T_1_1_2") &&
									!rowList1.footer.IsMoveCell("KOB060_T_1_1_3"))
								{
									// No footer cell can take focus, so the default movement is
									// left alone.
									break;
								}
								MoveFieldNo("KOB060_T_1_1_1");
								e_.Handled = true;
								return;
							}
						}
						// The bound is Length - 1, so on the last row (index 19 of 20) Down is not
						// caught here.
						if ((GetActiveRowIndex() < rowList1.meisai.DataRows.Length - 1) && (e_.KeyEventArgs.KeyCode == Keys.Down))
						{
							//下列へ 
							MoveFieldNo("KOB060_D_1_C10", GetActiveRowIndex() + 1);
							e_.Handled = true;
							return;
						}
						break;

					case "KOB060_D_1_C6":
						if ((GetActiveRowIndex() < rowList1.meisai.DataRows.Length - 1) && (e_.KeyEventArgs.KeyCode == Keys.Down))
						{
							//下列へ 
							MoveFieldNo("KOB060_D_1_C13", GetActiveRowIndex() + 1);
							e_.Handled = true;
							return;
						}
						break;
					case "KOB060_D_1_C7":
						if ((GetActiveRowIndex() < rowList1.meisai.DataRows.Length - 1) && (e_.KeyEventArgs.KeyCode == Keys.Down))
						{
							//下列へ 
							MoveFieldNo("KOB060_D_1_C15", GetActiveRowIndex() + 1);
							e_.Handled = true;
							return;
						}
						break;
					
					case "KOB060_T_1_1_1":
						if (((e_.KeyEventArgs.Shift) && (e_.KeyEventArgs.KeyCode == Keys.Tab)) || ((e_.KeyEventArgs.Shift) && (e_.KeyEventArgs.KeyCode == Keys.Return)))
						{
							//最終行へ
							MoveFieldNo(rowList1, "KOB060_D_1_C12", false);
							e_.Handled = true;
						}
						break;
					

					case "KOB060_D_1_C3":
					case "KOB060_D_1_C8":
					case "KOB060_D_1_C10":
					case "KOB060_D_1_C13":
						if ((e_.KeyEventArgs.KeyCode == Keys.Up) && (GetIsFirstRow()))
						{
							MoveFieldNo("KOB060_T_1_1_4");
							e_.Handled = true;
						}
						break;

					case "KOB060_D_1_C14":
					case "KOB060_D_1_C15":
						if (e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							// Up from C14 or C15 goes to C7 of the row above, not to the same
							// column.
							if (GetActiveRowIndex() > 0)
							{
								MoveFieldNo("KOB060_D_1_C7", GetActiveRowIndex() - 1);
								e_.Handled = true;
							}
							else
							{
								if (GetIsFirstRow())
								{
									MoveFieldNo("KOB060_T_1_1_4");
									e_.Handled = true;
								}
							}
						}
						break;
						
					case "KOB060_T_1_1_4":
						if ((((!e_.KeyEventArgs.Shift) && (e_.KeyEventArgs.KeyCode == Keys.Tab)))   || (e_.KeyEventArgs.KeyCode == Keys.Down))
						{
							// Forward Tab or Down from the default field enters the grid at C1.
							MoveFieldNo(rowList1, "KOB060_D_1_C1", true);
							e_.Handled = true;
						}
						break;
					case "KOB060_D_1_C1":
						if (
						((( (e_.KeyEventArgs.Shift) && (e_.KeyEventArgs.KeyCode == Keys.Tab) ) ||
						( (e_.KeyEventArgs.Shift) && (e_.KeyEventArgs.KeyCode == Keys.Return) ) ||
						(e_.KeyEventArgs.KeyCode == Keys.Up))) )
						{
							if (GetIsFirstRow())
							{
								MoveFieldNo("KOB060_T_1_1_4");
								e_.Handled = true;
							}
						}
						break;
				}
			}
			catch
			{//例外発生時はなにもしない
				// Any error while moving leaves Handled unset, so default movement applies.
				return;
			}
		}

		private void laButton1_Click(object sender, EventArgs e)
		{
			(this.MdiParent as FormMain).RowEditorLeaveCell();
			using (Dialog_KOB060 dialog = new Dialog_KOB060(D))
			{
				// Recalculation and redraw run only on OK.
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					cm.CalculateKIHONStart(D);
					base.ReDraw();
				}
			}
		}


	}
}
