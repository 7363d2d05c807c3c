/*
 * A data-entry page on FormMDIBase whose controls are built by InitializeComponent. DBReDraw binds
 * the KOC1141 table to the rowList2 detail grid, sorted by VIEWIDX. FormMDIBase_MovingCell
 * overrides cursor moves between the detail grid and the summary fields, keyed on field number.
 * The Shown handler scrolls the form back to the top.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.Common;

namespace JalvaTia.Shotoku35
{
    public partial class Table_KOC112 : FormMDIBase
    {
        public Table_KOC112()
        {
            InitializeComponent();
        }

		public Table_KOC112(DataManager dataManager_)
		{
			InitializeComponent();

			// D is assigned after InitializeComponent and is read by DBReDraw.
			this.D = dataManager_;
		}

		/// <summary>
		/// 再表示
		/// </summary>
		public override void DBReDraw()
		{
			// Uses the grid's DesignRowCount, which the designer sets to 6, before the table is
			// read on the next line.
			this.D.CreateInitDBRows("KOC1141" , this.rowList2.DesignRowCount);

			// An empty filter selects every KOC1141 row, and the second argument sorts them by
			// VIEWIDX ascending.
			this.rowList2.meisai.DataRows = this.D.T.Tables["KOC1141"].Select("" , "VIEWIDX");

		}

		#region カーソル移動処理

		/// <summary>
		/// セルが移動になった時のイベント
		/// </summary>
		/// <param name="e_"></param>
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			switch (e_.FNo)
			{
					//明細最終セル⇒集計「次の課」
				case "KOC113_T_1_7_10":	
					// && binds tighter than ||, so only an unshifted Tab or Enter triggers this
					// move.
					if ((!e_.KeyEventArgs.Shift) && e_.KeyEventArgs.KeyCode == Keys.Tab ||
						!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return )
					{
						this.MoveFieldNo("KOC112_T_1_1_1");
						e_.Handled = true;
					}
					break;

					//集計「次の課」⇒明細最終セル
				case "KOC112_T_1_1_1":
					// Up triggers this move whether or not Shift is held.
					if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ) ||
						( e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return ) ||
						e_.KeyEventArgs.KeyCode == Keys.Up )
					{
						this.MoveFieldNo("KOC113_T_1_7_10");
						e_.Handled = true;
					}
					break;

					//集計「次の課」
				case "KOC112_T_1_2_1":
				case "KOC112_T_1_3_1":
					// Keys other than Up leave Handled false, so the default move applies.
					if (e_.KeyEventArgs.KeyCode == Keys.Up)
					{
						this.MoveFieldNo("KOC113_T_1_7_10");
						e_.Handled = true;
					}
					break;

					//集計部「次の課 現金合計」⇒明細部「先頭セル」
				case "KOC112_T_3_1_4":
					if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab		||
						!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return	||
						e_.KeyEventArgs.KeyCode == Keys.Down)
					{
						this.MoveFieldNo(this.rowList2 , "KOC114_D_1_C24" , true);
						e_.Handled = true;
					}
					break;
				
					//明細部「先頭セル」⇒集計部「次の課 現金合計」
				case "KOC114_D_1_C24":
					if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
						(e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
					{
						// Below the first row, Shift moves to the previous row's C23 if it can
						// take the cursor, otherwise to C22.
						if (this.GetActiveRowIndex() > 0)
						{
							if (this.rowList2.meisai.IsMoveCell("KOC114_D_1_C23" , this.GetActiveRowIndex() - 1))
							{
								this.MoveFieldNo("KOC114_D_1_C23" , this.GetActiveRowIndex() - 1);
							}
							else
							{
								this.MoveFieldNo("KOC114_D_1_C22" , this.GetActiveRowIndex() - 1);
							}
							e_.Handled = true;
						}
						else
						{
							// When this is not the first row, Handled stays false.
							if (this.GetIsFirstRow())
							{
								this.MoveFieldNo("KOC112_T_3_1_4");
								e_.Handled = true;
							}
						}
					}
					else if (e_.KeyEventArgs.KeyCode == Keys.Up)
					{
						if (this.GetIsFirstRow())
						{
							this.MoveFieldNo("KOC112_T_3_1_4");
							e_.Handled = true;
						}
					}
					break;
			}
		}

		#endregion

        public static int KOC113_ROWCOUNT = 10;

        private void Table_KOC112_Shown(object sender, EventArgs e)
        {
			// The Shown event is wired in InitializeComponent; this keeps the X position and sets
			// Y to 0.
			this.AutoScrollPosition = new System.Drawing.Point(this.AutoScrollPosition.X, 0);
		}

    }
}
