/*
 * Runs one data-entry form: it binds the detail list to table KOA2131, checks registration-number
 * fields and auto-fills dependent values before calculation, and redirects keyboard focus between
 * the detail rows and the header fields. An error found during the before-calculate check is
 * recorded in TourokuNoErrFlg and TourokuNoErrField. The next FormMDIBase_EnterCell reads that
 * pair and resets it, so focus jumps back to the failing field once. The static BeforeCalculate
 * and MovingCell take the form as a parameter, and the instance overrides call them before the
 * base handling.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// Table_KOA210_4 の概要の説明です。
	/// </summary>
	public partial class Table_KOA213:FormMDIBase
	{
		/// <summary>
		/// Set through a ref argument by ShotokuUtility.CheckTourokuNumber; read and reset only in
		/// FormMDIBase_EnterCell.
		/// </summary>
		private bool TourokuNoErrFlg;
		/// <summary>
		/// Field number that last raised the flag; a later check that passes does not clear it,
		/// only FormMDIBase_EnterCell does.
		/// </summary>
		private string TourokuNoErrField = "";

		public Table_KOA213()
		{

			InitializeComponent();
		}

		/// <summary>
		/// InitializeComponent runs before the data manager is stored, so the designer-built
		/// controls exist before D is set.
		/// </summary>
		public Table_KOA213(JalvaTia.Lambda.DataManager dataManager_)
		{
			InitializeComponent();
			this.D = dataManager_;
		}
		public override void DBReDraw()
		{
			// Creates as many initial rows as the list's design row count (11 in the designer)
			// before binding them.
			this.D.CreateInitDBRows("KOA2131",this.rowList1.DesignRowCount);
			//表示テーブル
			this.rowList1.meisai.DataRows = this.D.T.Tables["KOA2131"].Select("","VIEWIDX");
		}

		public override void FormMDIBase_BeforeCalculate(JalvaTia.Lambda.Controls.CalcEventArgs e)
		{
			// Form-specific auto-fill runs first, then the registration-number check below.
			Table_KOA213.BeforeCalculate(e,this);

			try
			{
				//欄外/共通処理
				switch(e.FNo)
				{
					case "KOA213_T_6_3_1"://代表者　同一法人登録番号
					case "KOA213_T_6_3_2"://代表者　同一法人法人番号
					case "KOA213_T_6_3_3"://同一団体　登録番号
					case "KOA213_T_6_3_4"://同一団体　法人番号
					case "KOA213_T_7_3_1"://提出先税務署
					case "KOA213_T_7_3_2"://提出先税務署
					case "KOA213_T_7_3_3"://提出先税務署
					case "KOA213_T_7_3_4"://提出先税務署

						// All eight field numbers share one check of the entered value; only when
						// it leaves the flag set is the field remembered for the jump.
						ShotokuUtility.CheckTourokuNumber(e.Value,this.D,this.MessageMan,ref this.TourokuNoErrFlg);
						if(TourokuNoErrFlg)
						{
							TourokuNoErrField = e.FNo;
						}
						break;
				}//end switch
			}//end try
			catch{}
		}

		/// <summary>
		/// Static and typed on FormMDIBase, so it works on any form passed in, using that form's
		/// active Row and data manager.
		/// </summary>
		public static void BeforeCalculate(JalvaTia.Lambda.Controls.CalcEventArgs e,JalvaTia.Lambda.FormMDIBase mdi_)
		{
			try
			{
				//帳票固有処理
				switch(e.FNo)
				{
					case "KOA213_D_1_C7":
						// The editor's CurrentRecordNum picks the data row, so only a laTextBox
						// editor is handled.
						if(mdi_.Row.Editor is JalvaTia.Lambda.Controls.laTextBox)
						{
							//表示行を指定する
							DataRow row = ((JalvaTia.Lambda.Controls.Rows)mdi_.Row).DataRows
								[((JalvaTia.Lambda.Controls.laTextBox)mdi_.Row.Editor).CurrentRecordNum];


							//不正利用防止加算額欄が空欄で加算額に1以上入力したら100を自動で入力
							if((decimal)row["C7"] == 0
								&& e.Value != "0"
								&& (decimal)row["C21"] == 0)
							{
								// Example: C7 = 0, C21 = 0 and the entry "5" set C21 to 100; an
								// entry of "0", or any nonzero C21, leaves it unchanged.
								try
								{
									// Events are switched off while C21 is written directly, and
									// the finally block turns them back on even if the write
									// throws.
									mdi_.D.InvokeEvent = false;
									row.BeginEdit();
									row["C21"] = 100;
									row.EndEdit();
								}
								finally
								{
									mdi_.D.InvokeEvent = true;
								}
							}
						}

						break;
					case "KOA213_T_1_2_2":
						//金融機関で一人でも登録番号を入力したら次行の利付計算の該否を「含める」に
						if(mdi_.D["KOA213_T_1_2_2"].C == 0
							&& e.Value != "0"
							&& mdi_.D["KOA213_T_1_3_5"].S == "")
						{
							// Fills T_1_3_5 only when it is empty, the stored T_1_2_2 is 0 and the
							// entry is not "0", so a value already chosen is kept.
							mdi_.D["KOA213_T_1_3_5"].SS = "含める";
						}

						break;

				}//end switch
			}//end try
			catch{}
		}

		public override void FormMDIBase_EnterCell(object sender)
		{
			//フォーカス移動
			base.FormMDIBase_EnterCell(sender);
			//法人番号、登録番号でエラーが出たジャンプ
			if(this.TourokuNoErrFlg)
			{
				// Reset before moving, so one error causes a single jump.
				this.TourokuNoErrFlg = false;
				// Looks up the remembered field in row2.
				this.MoveFieldNo(this.TourokuNoErrField,this.row2);
				this.TourokuNoErrField = "";
			}
		}
		
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			// When the static handler sets Handled, the move it made stands and the base movement
			// is skipped.
			Table_KOA213.MovingCell(e_,this,this.rowList1);

			//Handled=true の場合は移動確定なので他の処理が走らないようにしておく。
			if(!e_.Handled)
			{
				base.FormMDIBase_MovingCell(e_);
			}                    
		}
		
		/// <summary>
		/// セル遷移処理
		/// </summary>
		/// <param name="e_"></param>
		public static void MovingCell(MoveEventArgs e_,JalvaTia.Lambda.FormMDIBase mdi_,JalvaTia.Lambda.Controls.RowList rowList_)
		{
			// Each case moves focus itself and sets Handled; keys no case matches are left to the
			// base movement.
			try
			{
				//独自処理
				switch (e_.FNo)
				{
					// C24 is the wrap point of the detail rows: a forward Tab or Enter on the
					// final row leaves for T_1_1_1, and Up on the first row goes to T_7_4_5.
					case "KOA213_D_1_C24":
						if(!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
							|| !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
						{
							if(mdi_.GetIsFinalRow())
							{
								mdi_.MoveFieldNo("KOA213_T_1_1_1");
								e_.Handled = true;
							}
						}
						else if(e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							if(mdi_.GetIsFirstRow())
							{
								mdi_.MoveFieldNo("KOA213_T_7_4_5");
								e_.Handled = true;
							}
						}

						break;
					case "KOA213_T_1_1_1":
						if(e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
							|| e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return
							|| e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							// Going backward from T_1_1_1 returns to column C24 of the row list.
							mdi_.MoveFieldNo(rowList_,"KOA213_D_1_C24", false);
							e_.Handled = true;
						}
					
						break;
					case "KOA213_T_1_2_2":
					case "KOA213_T_1_6_1":
						if(e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							mdi_.MoveFieldNo(rowList_,"KOA213_D_1_C24", false);
							e_.Handled = true;
						}
					
						break;
					case "KOA213_T_1_6_5":
						if(!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
							|| !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
						{
							mdi_.MoveFieldNo("KOA213_T_2_1_1");
							e_.Handled = true;
						}

						break;
					case "KOA213_T_1_3_5":
						if(e_.KeyEventArgs.KeyCode == Keys.Down)
						{
							mdi_.MoveFieldNo("KOA213_T_2_1_1");
							e_.Handled = true;
						}

						break;
					case "KOA213_T_2_1_1":
						if(e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
							|| e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return
							|| e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							mdi_.MoveFieldNo("KOA213_T_1_6_5", JalvaTia.Lambda.Controls.CellMove.cmUp);
							e_.Handled = true;
						}

						break;
					case "KOA213_T_2_2_1":
					case "KOA213_T_2_3_1":
					case "KOA213_T_2_4_1":
					case "KOA213_T_4_1_1":
					case "KOA213_T_4_2_1":
					case "KOA213_T_4_3_1":
					case "KOA213_T_4_4_1":
						if(e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							mdi_.MoveFieldNo("KOA213_T_1_6_5", JalvaTia.Lambda.Controls.CellMove.cmUp);
							e_.Handled = true;
						}

						break;
					case "KOA213_T_5_1_1":
						if(!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
							|| !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
						{
							mdi_.MoveFieldNo(rowList_,"KOA213_D_1_C1", true);
							e_.Handled = true;
						}
					
						break;
					case "KOA213_T_7_4_6":
						if(e_.KeyEventArgs.KeyCode == Keys.Down)
						{
							mdi_.MoveFieldNo(rowList_,"KOA213_D_1_C1", true);
							e_.Handled = true;
						}
					
						break;
					case "KOA213_D_1_C1":
						if(e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
							|| e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
						{
							if(mdi_.GetIsFirstRow())
							{
								mdi_.MoveFieldNo("KOA213_T_5_1_1");
								e_.Handled = true;
							}
						}
						else if(e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							if(mdi_.GetIsFirstRow())
							{
								mdi_.MoveFieldNo("KOA213_T_7_4_5");
								e_.Handled = true;
							}
							else
							{
								// Up from C1 on a later row lands on C2 of the row above, for
								// example from row index 3 to index 2.
								mdi_.MoveFieldNo("KOA213_D_1_C2", mdi_.GetActiveRowIndex() - 1);
								e_.Handled = true;
							}
						}
					
						break;
					case "KOA213_D_1_C2":
					case "KOA213_D_1_C3":
						if(e_.KeyEventArgs.KeyCode == Keys.Down)
						{
							// Redirects only while a next row exists: with 11 rows, index 10 is
							// the last, so Down there is left to the base movement.
							if(mdi_.GetActiveRowIndex() < rowList_.meisai.DataRows.Length - 1)
							{
								mdi_.MoveFieldNo("KOA213_D_1_C1", mdi_.GetActiveRowIndex() + 1);
								e_.Handled = true;
							}
						}
					
						break;
					case "KOA213_D_1_C5":
					case "KOA213_D_1_C6":
						if(e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							if(mdi_.GetIsFirstRow())
							{
								mdi_.MoveFieldNo("KOA213_T_7_4_5");
								e_.Handled = true;
							}
							else
							{
								mdi_.MoveFieldNo("KOA213_D_1_C7", mdi_.GetActiveRowIndex() - 1);
								e_.Handled = true;
							}
						}

						break;
					case "KOA213_D_1_C7":
						if(e_.KeyEventArgs.KeyCode == Keys.Down)
						{
							if(mdi_.GetActiveRowIndex() < rowList_.meisai.DataRows.Length - 1)
							{
								// Down from C7 continues at C4 of the next row.
								mdi_.MoveFieldNo("KOA213_D_1_C4", mdi_.GetActiveRowIndex() + 1);
								e_.Handled = true;
							}
						}

						break;
					case "KOA213_D_1_C13":
						if(e_.KeyEventArgs.KeyCode == Keys.Down)
						{
							if(mdi_.GetActiveRowIndex() < rowList_.meisai.DataRows.Length - 1)
							{
								// Down from C13 continues at C12 of the next row.
								mdi_.MoveFieldNo("KOA213_D_1_C12", mdi_.GetActiveRowIndex() + 1);
								e_.Handled = true;
							}
						}
					
						break;
					case "KOA213_D_1_C4":
					case "KOA213_D_1_C8":
					case "KOA213_D_1_C10":
					case "KOA213_D_1_C12":
					case "KOA213_D_1_C14":
					case "KOA213_D_1_C18":
						// These columns override only Up on the first row; the base movement
						// handles every other key.
						if(e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							if(mdi_.GetIsFirstRow())
							{
								mdi_.MoveFieldNo("KOA213_T_7_4_5");
								e_.Handled = true;
							}
						}

						break;
					case "KOA213_D_1_C20":
						if(e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							if(mdi_.GetIsFirstRow())
							{
								mdi_.MoveFieldNo("KOA213_T_7_4_5");
								e_.Handled = true;
							}
						}
					
						break;
					case "KOA213_D_1_C22":
						if(e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							if(mdi_.GetIsFirstRow())
							{
								mdi_.MoveFieldNo("KOA213_T_7_4_5");
								e_.Handled = true;
							}
						}

						break;
				}//end switch
			}//end try
			catch{}
		}

		private void Table_KOA213_Shown(object sender, System.EventArgs e)
		{
			// Keeps the horizontal scroll offset and sets the vertical one to zero, so the form
			// shows from its top.
			this.AutoScrollPosition =new System.Drawing.Point(this.AutoScrollPosition.X,0);
		}
	}
}
