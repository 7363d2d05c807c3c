/*
 * Runs an MDI input form whose fields sit on seven pages of tabControl1, and the last page holds a
 * nested tabControl2 with four list pages. FormMDIBase_MovingCell catches Tab, Enter, Up and Down
 * on the edge fields of each page and switches pages. Before a backward switch it sets a flag, and
 * the SelectedIndexChanged handlers read that flag to choose the first or last field of the new
 * page. BeforeCalculate checks input and keeps two fields from both being 1. DBReDraw binds the
 * four lists to their tables, and the laComboBox4 handlers write one field back only when its text
 * changed. Static methods run an import dialog, delete imported list rows in bulk, and preview XML
 * stored in table TEG8301; each returns at once when the data is read-only.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
    public partial class Table_KOA024 : FormMDIBase
    {
        public static int SEIMEIHOKEN_ROWCOUNT = 5;
        
        public static int JISINHOKEN_ROWCOUNT = 4;

        /// <summary>
        /// Set to true just before a page change caused by Shift+Tab or Shift+Enter. The
        /// SelectedIndexChanged handlers then put focus on the last field of the new page instead
        /// of the first, and both handlers reset it to false once they have used it.
        /// </summary>
        bool isShiftTabMove = false;

        /// <summary>
        /// Set to true only when Down on KOA024_T_7_2_4 switches tabControl2 to page 0. It makes
        /// tabControl2_SelectedIndexChanged go to KOA024_T_7_8_99 instead of rowList1, and that
        /// handler clears it again.
        /// </summary>
        bool isDownMove = false;

        /// <summary>
        /// Copy of field KOA024_T_2_3_0 taken when laComboBox4 drops down or receives F8. The combo
        /// text is compared with it later to decide whether to write the value back. It is null
        /// until the first copy is taken.
        /// </summary>
        string KOA024_T_2_3_0_old = null;

        #region コンストラクタ

        public Table_KOA024()
        {
            this.InitializeComponent();            
        }
        /// <summary>
        /// Runs the designer setup first and then stores the given DataManager in D. The
        /// parameterless constructor above does not assign D.
        /// </summary>
        public Table_KOA024(DataManager dataManager_)
        {
            this.InitializeComponent();
            this.D = dataManager_;
        }
        #endregion
        #region DisplaySizeChange
        public override void DPISizeChange()
        {
            // The base adjustment runs first, and the layout below reads row1's position and width
            // as they are after that call.
            base.DPISizeChange();

            // DPI of the form's window. The gap formula below treats 96 as the unscaled value.
            float resolution = Graphics.FromHwnd(this.Handle).DpiX;
            
            // Places row11 and tabControl1 to the right of row1, with a 30-pixel gap scaled by
            // DPI. For example, row1 at X=1 with width 340 at 96 DPI gives 1 + 340 + 30 = 371; at
            // 144 DPI the gap becomes 45.
            int width = row1.Location.X + row1.Width + (int)(30 * resolution / 96f);
            row11.Location = new Point(width,row11.Location.Y);
            tabControl1.Location = new Point(width, tabControl1.Location.Y);

            // Widens tabControl1 by AdjustmentWidth × 4.0 when the DPI is exactly 144, and by ×
            // 6.2 for any other DPI, rounded up. tabControl2 always gets × 2.3. With
            // AdjustmentWidth 2.5, tabControl1 grows by 10 at 144 DPI or 16 otherwise, and
            // tabControl2 by 6. The widths are added to the current ones, so each call widens the
            // controls again.
            tabControl1.Width += resolution == 144 ? (int)Math.Ceiling(ControlsManager.GetInstance().AdjustmentWidth * 4.0f) : (int)Math.Ceiling(ControlsManager.GetInstance().AdjustmentWidth * 6.2f);
            tabControl2.Width += (int)Math.Ceiling(ControlsManager.GetInstance().AdjustmentWidth * 2.3f);
        }
        #endregion
        #region イベント
        private void Table_KOA024_BackColorChanged(object sender, EventArgs e)
        {
            // Copies the form's back colour to each tabControl1 page whose colour differs. The
            // pages of the nested tabControl2 are not touched here, and any exception is ignored.
            try {
                foreach (TabPage tabPage in tabControl1.TabPages)
                {
                    if (tabPage.BackColor != this.BackColor)
                    {
                        tabPage.BackColor = this.BackColor;
                    }
                }
            } catch {}
        }

         /// <summary>
         /// Runs after the tabControl1 page changes, whether by a click or by an assignment in
         /// FormMDIBase_MovingCell. Indices follow the designer's order: 0 tabPage3, 1 tabPage5, 2
         /// tabPage6, 3 tabPage8, 4 tabPage1, 5 tabPage2, 6 tabPage7.
         /// </summary>
         private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try {
                // Forward entry goes to the first field of the page. For pages 1 to 6, that
                // field's Shift+Tab case in FormMDIBase_MovingCell leads back to the previous
                // page; on page 0 it wraps to KOA024_T_10_1_7.
                if(!isShiftTabMove){
                    switch (tabControl1.SelectedIndex)
                    {
                        case 0:
                            MoveFieldNo("KOA024_T_3_1_1");
                            break;
                        case 1:
                            MoveFieldNo("KOA024_T_5_0_1");
                            break;
                        case 2:
                            MoveFieldNo("KOA024_T_6_0_1");
                            break;
                        case 3:
                            MoveFieldNo("KOA024_T_8_1_6");
                            break;
                        case 4:
                            MoveFieldNo("KOA024_T_1_1_1");
                            break;
                        case 5:
                            MoveFieldNo("KOA024_T_2_3_0");
                            break;
                        case 6:
                            MoveFieldNo("KOA024_T_7_1_1");
                            break;
                        default:
                            break;
                    }
                }else{                    
                    // Backward entry goes to the last field of the page. For pages 0 to 3 and page
                    // 5, this is the field whose forward Tab case in FormMDIBase_MovingCell
                    // advances to the next page.
                    switch (tabControl1.SelectedIndex)
                    {
                        case 0:
                            MoveFieldNo("KOA024_T_4_3_3");
                            break;
                        case 1:
                            MoveFieldNo("KOA024_T_5_6_7");
                            break;
                        case 2:
                            MoveFieldNo("KOA024_T_6_4_7");
                            break;
                        case 3:
                            MoveFieldNo("KOA024_T_9_1_3");
                            break;
                        case 4:
                            MoveFieldNo("KOA024_T_1_4_2");
                            break;
                        case 5:
                            MoveFieldNo("KOA024_T_2_12_1");
                            break;
                        // Page 6 has no target here. The backward move into it comes from
                        // KOA024_T_10_1_3, which also selects tabControl2 page 3 and lets that
                        // handler, or a direct MoveFieldNo, place the cursor.
                        case 6:
                            break;
                        default:
                            break;
                    }
                }
                // Cleared after every page change, so only the change that directly follows a
                // backward key uses the last-field targets.
                isShiftTabMove = false;
            } catch {}
        }
        /// <summary>
        /// Runs after the nested tabControl2 page changes. Pages 0 to 3 hold rowList1 to rowList4,
        /// bound to tables KOA0241 to KOA0244 in DBReDraw.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!isShiftTabMove)
                {
                    switch (tabControl2.SelectedIndex)
                    {
                        case 0:
                            // isDownMove is true only when Down on KOA024_T_7_2_4 opened this
                            // page. In that case focus goes to KOA024_T_7_8_99 above the list
                            // instead of into column C2.
                            if (isDownMove)
                            {
                                MoveFieldNo("KOA024_T_7_8_99");
                            }
                            else
                            {
                                MoveFieldNo(rowList1, "KOA024_D_1_C2", true);
                            }
                            break;
                        case 1:
                            // Page n enters list n + 1 at column C2, so page 1 uses KOA024_D_2_C2
                            // of rowList2, page 2 uses KOA024_D_3_C2 and page 3 uses
                            // KOA024_D_4_C2.
                            MoveFieldNo(rowList2, "KOA024_D_2_C2", true);
                            break;
                        case 2:
                            MoveFieldNo(rowList3, "KOA024_D_3_C2", true);
                            break;
                        case 3:
                            MoveFieldNo(rowList4, "KOA024_D_4_C2", true);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Backward entry goes to the field below each list. These are the same fields
                    // whose forward cases move on: 102 to page 1, 201 to page 2, 301 to page 3,
                    // and 401 to KOA024_T_10_1_3.
                    switch (tabControl2.SelectedIndex)
                    {
                        case 0:
                            MoveFieldNo("KOA024_T_7_8_102");
                            break;
                        case 1:
                            MoveFieldNo("KOA024_T_7_8_201");
                            break;
                        case 2:
                            MoveFieldNo("KOA024_T_7_8_301");
                            break;
                        case 3:
                            MoveFieldNo("KOA024_T_7_8_401");
                            break;
                        default:
                            break;
                    }
                }
                // Both flags are cleared here, even when the switch matched no case.
                isShiftTabMove = false;
                isDownMove = false;
            }
            catch { }
        }
        /// <summary>
        /// Receives a pending cursor move. e_.FNo is the field being left and e_.KeyEventArgs is
        /// the key. A case that takes over the move sets e_.Handled, so the base move is skipped;
        /// any other field or key is passed to base.FormMDIBase_MovingCell at the end.
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try {
                switch (e_.FNo) {
                    // The forward chain of tabControl1 runs as follows: KOA024_T_4_3_3 opens page
                    // 1, KOA024_T_5_6_7 page 2, KOA024_T_6_4_7 page 3, KOA024_T_9_1_3 page 4,
                    // KOA024_T_1_5_5 page 5 and KOA024_T_2_12_1 page 6, on Tab or Enter without
                    // Shift.
                    case "KOA024_T_4_3_3":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                         || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            // Shift is false on this branch, so false is stored and the new page
                            // opens at its first field.
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl1.SelectedIndex = 1;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_5_6_7":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                         || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl1.SelectedIndex = 2;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_6_4_7":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                         || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl1.SelectedIndex = 3;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_9_1_3":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                         || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl1.SelectedIndex = 4;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_1_5_5":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                         || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl1.SelectedIndex = 5;
                            e_.Handled = true;
                        }
                        break;
                    // Shift+Tab or Shift+Enter on the first field of page 5 goes back to page 4.
                    // isShiftTabMove becomes true, so page 4 opens at its last field.
                    case "KOA024_T_2_3_0":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                         || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl1.SelectedIndex = 4;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_2_12_1":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                         || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl1.SelectedIndex = 6;
                            e_.Handled = true;
                        }
                        break;
                    // KOA024_T_7_8_101 sits below rowList1. Backward keys go to column C9 of the
                    // list and Up goes to column C7; other keys fall through to the base move.
                    case "KOA024_T_7_8_101":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                         || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            this.MoveFieldNo(rowList1, "KOA024_D_1_C9", false);
                            e_.Handled = true;
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            this.MoveFieldNo(rowList1, "KOA024_D_1_C7", false);
                            e_.Handled = true;
                        }
                        break;
                    // Forward from KOA024_T_7_8_102 opens tabControl2 page 1, whose handler lands
                    // on column C2 of rowList2. Up returns to column C9 of rowList1.
                    case "KOA024_T_7_8_102":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                         || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl2.SelectedIndex = 1;
                            e_.Handled = true;
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            this.MoveFieldNo(rowList1, "KOA024_D_1_C9", false);
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_7_8_201":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                         || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl2.SelectedIndex = 2;
                            e_.Handled = true;
                        }
                        else if((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                             || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                             || e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            this.MoveFieldNo(rowList2, "KOA024_D_2_C7", false);
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_7_8_301":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                         || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl2.SelectedIndex = 3;
                            e_.Handled = true;
                        }
                        else if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                             || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                             || e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            this.MoveFieldNo(rowList3, "KOA024_D_3_C7", false);
                            e_.Handled = true;
                        }
                        break;
                    // Forward from the field below rowList4 leaves the nested pages for
                    // KOA024_T_10_1_3 without changing any page.
                    case "KOA024_T_7_8_401":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                         || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            this.MoveFieldNo("KOA024_T_10_1_3");
                            e_.Handled = true;
                        }
                        else if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                             || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                             || e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            this.MoveFieldNo(rowList4, "KOA024_D_4_C7", false);
                            e_.Handled = true;
                        }
                        break;
                    // Backward from KOA024_T_10_1_3 must reopen tabControl1 page 6 and tabControl2
                    // page 3. Assigning the current SelectedIndex raises no SelectedIndexChanged,
                    // so each switch is guarded. If tabControl2 already shows page 3, the cursor
                    // is moved directly instead. Example: tabControl1 on page 0 and tabControl2 on
                    // page 1. The first switch runs the page-6 backward case, which moves nothing
                    // and clears the flag. The flag is then set again, and the second switch lands
                    // on KOA024_T_7_8_401.
                    case "KOA024_T_10_1_3":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                         || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            if (tabControl1.SelectedIndex != 6)
                            {
                                this.isShiftTabMove = e_.KeyEventArgs.Shift;
                                tabControl1.SelectedIndex = 6;
                            }
                            if (tabControl2.SelectedIndex != 3)
                            {
                                this.isShiftTabMove = e_.KeyEventArgs.Shift;
                                tabControl2.SelectedIndex = 3;
                            }
                            else
                            {
                                this.MoveFieldNo("KOA024_T_7_8_401");
                            }
                            e_.Handled = true;
                        }
                        break;
                    // The first field of page 6 goes back to page 5, whose backward entry is
                    // KOA024_T_2_12_1.
                    case "KOA024_T_7_1_1":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                         || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl1.SelectedIndex = 5;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_1_1_1":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                         || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl1.SelectedIndex = 3;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_8_1_6":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                         || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl1.SelectedIndex = 2;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_6_0_1":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                         || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl1.SelectedIndex = 1;
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_5_0_1":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                         || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            this.isShiftTabMove = e_.KeyEventArgs.Shift;
                            tabControl1.SelectedIndex = 0;
                            e_.Handled = true;
                        }
                        break;
                    // Shift+Tab on the first field of page 0 wraps to KOA024_T_10_1_7 with
                    // CellMove.cmUp instead of changing pages. The forward case of KOA024_T_10_1_7
                    // wraps the other way.
                    case "KOA024_T_3_1_1":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                         || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            this.MoveFieldNo("KOA024_T_10_1_7",CellMove.cmUp);
                            e_.Handled = true;
                        }
                        break;
                    // From KOA024_T_7_2_4, Tab or Enter enters rowList1 and Down enters
                    // KOA024_T_7_8_99, both on tabControl2 page 0. If another list page is
                    // showing, the page is switched first, and isDownMove tells the handler which
                    // of the two targets to use.
                    case "KOA024_T_7_2_4":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                         || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            if (tabControl2.SelectedIndex != 0)
                            {
                                this.isShiftTabMove = e_.KeyEventArgs.Shift;
                                this.isDownMove = false;
                                tabControl2.SelectedIndex = 0;
                            }
                            else
                            {
                                this.MoveFieldNo(rowList1, "KOA024_D_1_C2", true);
                            }
                            e_.Handled = true;
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            if (tabControl2.SelectedIndex != 0)
                            {
                                this.isShiftTabMove = e_.KeyEventArgs.Shift;
                                this.isDownMove = true;
                                tabControl2.SelectedIndex = 0;
                            }
                            else
                            {
                                this.MoveFieldNo("KOA024_T_7_8_99");
                            }
                            e_.Handled = true;
                        }
                        break;
                    // KOA024_T_7_8_99 sits between KOA024_T_7_2_1 and rowList1. Backward keys or
                    // Up return to KOA024_T_7_2_1, and Down enters column C2 of the list.
                    case "KOA024_T_7_8_99":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                         || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                         || e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            this.MoveFieldNo("KOA024_T_7_2_1");
                            e_.Handled = true;
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            this.MoveFieldNo(rowList1, "KOA024_D_1_C2", true);
                            e_.Handled = true;
                        }
                        break;
                    // KOA024_T_7_8_100 is the field that Up on the first row of rowList1 returns
                    // to. Forward keys or Down go back into column C2, and Up moves on to
                    // KOA024_T_7_2_1.
                    case "KOA024_T_7_8_100":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                         || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                         || e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            this.MoveFieldNo(rowList1, "KOA024_D_1_C2", true);
                            e_.Handled = true;
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            this.MoveFieldNo("KOA024_T_7_2_1");
                            e_.Handled = true;
                        }
                        break;
                    // Column C2 of rowList1. Backward keys leave the list only from the first row;
                    // on later rows the base move goes to the previous row. Down on the final row
                    // builds the field below from the list number: "KOA024_D_1_C2".Split('_')[2]
                    // is "1", which gives KOA024_T_7_8_101.
                    case "KOA024_D_1_C2":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                         || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            if (GetIsFirstRow())
                            {
                                this.MoveFieldNo("KOA024_T_7_2_1");
                                e_.Handled = true;
                            }
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            if (GetIsFirstRow())
                            {
                                this.MoveFieldNo("KOA024_T_7_8_100");
                                e_.Handled = true;
                            }
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Down
                              && GetIsFinalRow())
                        {
                            this.MoveFieldNo(string.Format(@"KOA024_T_7_8_{0}01", e_.FNo.Split('_')[2]));
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_D_2_C2":
                    case "KOA024_D_3_C2":
                    case "KOA024_D_4_C2":
                        // For lists 2 to 4, a backward key on the first row reopens the previous
                        // tabControl2 page. For example, "KOA024_D_3_C2" yields 3, so page 3 − 2 =
                        // 1 is selected, and that handler's backward case moves to
                        // KOA024_T_7_8_201 below rowList2. Handled is set even if the parse fails,
                        // and then no move happens at all.
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                         || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            if (GetIsFirstRow())
                            {
                                int index;
                                if (int.TryParse(e_.FNo.Split('_')[2], out index))
                                {
                                    this.isShiftTabMove = e_.KeyEventArgs.Shift;
                                    tabControl2.SelectedIndex = index - 2;
                                }
                                e_.Handled = true;
                            }
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            if (GetIsFirstRow())
                            {
                                this.MoveFieldNo("KOA024_T_7_2_1");
                                e_.Handled = true;
                            }
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Down
                              && GetIsFinalRow())
                        {
                            this.MoveFieldNo(string.Format(@"KOA024_T_7_8_{0}01", e_.FNo.Split('_')[2]));
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_D_1_C3":
                    case "KOA024_D_1_C4":
                    case "KOA024_D_2_C3":
                    case "KOA024_D_2_C4":
                    case "KOA024_D_3_C3":
                    case "KOA024_D_3_C4":
                    case "KOA024_D_4_C3":
                    case "KOA024_D_4_C4":
                        // For columns C3 and C4, only Up from the first row and Down from the
                        // final row are taken. List 1 goes up to KOA024_T_7_8_100, whose Down
                        // leads only into rowList1; lists 2 to 4 go up to KOA024_T_7_2_1.
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            if (GetIsFirstRow())
                            {
                                if (e_.FNo.Split('_')[2] == "1")
                                {
                                    this.MoveFieldNo("KOA024_T_7_8_100");
                                }
                                else
                                {
                                    this.MoveFieldNo("KOA024_T_7_2_1");
                                }
                                e_.Handled = true;
                            }
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Down
                              && GetIsFinalRow())
                        {
                            this.MoveFieldNo(string.Format(@"KOA024_T_7_8_{0}01", e_.FNo.Split('_')[2]));
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_D_1_C5":
                    case "KOA024_D_1_C7":
                    case "KOA024_D_1_C9":
                    case "KOA024_D_2_C5":
                    case "KOA024_D_3_C5":
                    case "KOA024_D_4_C5":
                        // These columns take only Up from the first row, with the same targets as
                        // above. Every other key, Down included, is left to the base move.
                        if (e_.KeyEventArgs.KeyCode == Keys.Up
                         && GetIsFirstRow())
                        {
                            if (e_.FNo.Split('_')[2] == "1")
                            {
                                this.MoveFieldNo("KOA024_T_7_8_100");
                            }
                            else
                            {
                                this.MoveFieldNo("KOA024_T_7_2_1");
                            }
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_D_1_C6":
                    case "KOA024_D_2_C6":
                    case "KOA024_D_3_C6":
                    case "KOA024_D_4_C6":
                        // Column C6 of each list takes only Down from the final row, which goes to
                        // the KOA024_T_7_8_n01 field below that list.
                        if (e_.KeyEventArgs.KeyCode == Keys.Down
                         && GetIsFinalRow())
                        {
                            this.MoveFieldNo(string.Format(@"KOA024_T_7_8_{0}01", e_.FNo.Split('_')[2]));
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_D_1_C12":
                    case "KOA024_D_2_C7":
                    case "KOA024_D_3_C7":
                    case "KOA024_D_4_C7":
                        // C12 is the last column of rowList1 and C7 the last column of the other
                        // lists. Up from the first row behaves as above. Forward Tab or Enter on
                        // any row but the final one jumps to column C2 of the next row; for
                        // example, on rowList2 it targets KOA024_D_2_C2 at GetActiveRowIndex() +
                        // 1. On the final row, forward keys go to the base move.
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            if (GetIsFirstRow())
                            {
                                if (e_.FNo.Split('_')[2] == "1")
                                {
                                    this.MoveFieldNo("KOA024_T_7_8_100");
                                }
                                else
                                {
                                    this.MoveFieldNo("KOA024_T_7_2_1");
                                }
                                e_.Handled = true;
                            }
                        }
                        else if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab
                              || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter)
                              && !GetIsFinalRow())
                        {
                            this.MoveFieldNo(string.Format(@"KOA024_D_{0}_C2", e_.FNo.Split('_')[2]), GetActiveRowIndex() + 1);
                            e_.Handled = true;
                        }
                        break;
                    case "KOA024_T_10_1_7":
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                         || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            // Forward from KOA024_T_10_1_7 wraps to the first field of page 0. The
                            // assignment is guarded because re-selecting page 0 raises no event,
                            // so in that case the cursor is moved directly.
                            if (tabControl1.SelectedIndex != 0)
                            {
                                this.isShiftTabMove = e_.KeyEventArgs.Shift;
                                tabControl1.SelectedIndex = 0;
                            }
                            else
                            {
                                this.MoveFieldNo("KOA024_T_3_1_1");
                            }
                            e_.Handled = true;
                        }
                        break;
                }
            } catch { }
            // Runs even when a case threw, because the catch above only discards the exception.
            // Any move still marked unhandled is passed to the base.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }
        #region FormMDIBase_BeforeCalculate イベント
        /// <summary>
        /// 計算が始まる前のイベント
        /// 金額の桁制御を行う
        /// 備考が入力されているか見て、マウス入力を制御する
        /// </summary>
        /// <param name="e">
        /// e.FNo   :計算が行われるフィールド番号
        /// e.Value :計算する値
        /// e.Handled :true:計算を行わない false:計算をどこかで行ってくれる
        /// </param>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // A non-empty result from CalcCommon.InputCheck marks the calculation handled, stores
            // the message in the field through SC and refreshes that cell. Execution still
            // continues into the switch below.
            string errmsg = CalcCommon.InputCheck(e.FNo, e.Value);
            if (errmsg != string.Empty)
            {
                e.Handled = true;
                this.D[e.FNo].SC = errmsg;
                this.FormMDIBase_CalculatedCell(e.FNo);
            }

            switch (e.FNo)
            {
                // KOA024_T_8_1_6 and KOA024_T_8_1_7 are never left both at 1. Entering "1" in
                // either while the other is 1 writes "0" into the other. For example, with
                // KOA024_T_8_1_7 at 1, entering "1" in KOA024_T_8_1_6 resets KOA024_T_8_1_7.
                // Handled is not set, so the entered value is still calculated.
                case "KOA024_T_8_1_6":
                    if (e.Value == "1" && this.D["KOA024_T_8_1_7"].I == 1)
                    {
                        this.D["KOA024_T_8_1_7"].SS = "0";
                        return;
                    }
                    break;
                case "KOA024_T_8_1_7":
                    if (e.Value == "1" && this.D["KOA024_T_8_1_6"].I == 1)
                    {
                        this.D["KOA024_T_8_1_6"].SS = "0";
                    }
                    break;
            }
        }
        #endregion
        private void Table_KOA024_Shown(object sender, EventArgs e)
        {
            // Scrolls the form back to its top-left corner when it first appears.
            this.AutoScrollPosition = new System.Drawing.Point(0, 0);
        }
        #endregion
        #region 一覧 再表示
        public override void DBReDraw()
        {
            // Each list is refreshed the same way. CreateInitDBRows is given the list's
            // DesignRowCount (9 in the designer) before binding. Select("", "VIEWIDX") takes every
            // row sorted by VIEWIDX, so display order follows VIEWIDX rather than the order rows
            // were added.
            this.D.CreateInitDBRows("KOA0241", this.rowList1.DesignRowCount);
            this.rowList1.meisai.DataRows = this.D.T.Tables["KOA0241"].Select("", "VIEWIDX");

            this.D.CreateInitDBRows("KOA0242", this.rowList2.DesignRowCount);
            this.rowList2.meisai.DataRows = this.D.T.Tables["KOA0242"].Select("", "VIEWIDX");

            this.D.CreateInitDBRows("KOA0243", this.rowList3.DesignRowCount);
            this.rowList3.meisai.DataRows = this.D.T.Tables["KOA0243"].Select("", "VIEWIDX");

            this.D.CreateInitDBRows("KOA0244", this.rowList4.DesignRowCount);
            this.rowList4.meisai.DataRows = this.D.T.Tables["KOA0244"].Select("", "VIEWIDX");
        }
        #endregion

        private void laComboBox4_DropDown(object sender, EventArgs e)
        {
            // Copies the stored value before the user picks from the list, so DropDownClosed can
            // tell whether anything changed.
            KOA024_T_2_3_0_old = this.D["KOA024_T_2_3_0"].S;
        }
        private void laComboBox4_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // F8 also takes the copy on key down, pairing with the F8 check in laComboBox4_KeyUp.
            if(e.KeyCode == Keys.F8)
            {
                KOA024_T_2_3_0_old = this.D["KOA024_T_2_3_0"].S;
            }
        }
        private void laComboBox4_KeyUp(object sender, KeyEventArgs e)
        {
            // Writes the combo text to KOA024_T_2_3_0 through SC and refreshes that cell, but only
            // if the text differs from the copy taken on key down.
            if (e.KeyCode == Keys.F8 && laComboBox4.Text != KOA024_T_2_3_0_old)
            {
                this.D["KOA024_T_2_3_0"].SC = laComboBox4.Text;
                this.FormMDIBase_CalculatedCell("KOA024_T_2_3_0");
            }            
        }
        private void laComboBox4_DropDownClosed(object sender, EventArgs e)
        {
            // A pick from the list is written only while KOA024_T_2_4_0 is 1 and the text differs
            // from the copy. Otherwise nothing is written here.
            if (this.D["KOA024_T_2_4_0"].I == 1 && laComboBox4.Text != KOA024_T_2_3_0_old)
            {
                this.D["KOA024_T_2_3_0"].SC = laComboBox4.Text;
                this.FormMDIBase_CalculatedCell("KOA024_T_2_3_0");
            }
        }

        private void laButton1_Click(object sender, EventArgs e)
        {
            // Delegates to the static method, passing this form and its data.
            XmlImport(this, base.D);
        }

        /// <summary>
        /// Takes the form and the data as parameters instead of using an instance, so it runs the
        /// same for any FormMDIBase whose MdiParent is a FormMain.
        /// </summary>
        public static void XmlImport(Lambda.FormMDIBase form_, Lambda.DataManager D_)
        {
            if (D_.IsReadOnly)
            {
                return;
            }
            ((FormMain)form_.MdiParent).RowEditorLeaveCell();
            // Before this point, the MDI parent is asked to leave the row-editor cell. The dialog
            // is disposed when the using block ends, whatever the result.
            using (FormKifukinXMLImport kifukinXMLImport = new FormKifukinXMLImport((FormMain)form_.MdiParent, D_))
            {
                if (kifukinXMLImport.ShowDialog() == DialogResult.OK)
                {
                    // Only on OK: CalculateKIHONStart recomputes, all MDI children are redrawn,
                    // and the cursor goes to column C2 of rowList1 at the dialog's LastRowIndex.
                    CalcCommon.CalculateKIHONStart(D_);
                    ((FormMain)form_.MdiParent).RedrawMDIChildren();
                    form_.MoveFieldNo("KOA024_D_1_C2", kifukinXMLImport.LastRowIndex);
                }
            }
        }

        private void laButton2_Click(object sender, EventArgs e)
        {
            XmlDelete(this, base.D);
        }

        /// <summary>
        /// Deletes rows from KOA0241 and clears TEG8301 after a confirmation. It returns at once if
        /// the data is read-only or the confirmation is not accepted.
        /// </summary>
        public static void XmlDelete(Lambda.FormMDIBase form_, Lambda.DataManager D_)
        {
            if (D_.IsReadOnly)
            {
                return;
            }
            // The deletion proceeds only when the confirmation returns "SHOTOKUYes".
            if (form_.MessageMan.MessageShow("SHOTOKU056") == "SHOTOKUYes")
            {
                ((FormMain)form_.MdiParent).RowEditorLeaveCell();
                // Keeps the current InvokeEvent setting; the finally block restores it on every
                // exit, including the early return and a caught exception.
                bool invokeEvent = D_.InvokeEvent;

                try
                {
                    // InvokeEvent stays off while rows are removed and renumbered below.
                    D_.InvokeEvent = false;
                    DataTable table = D_.T.Tables["KOA0241"];
                    bool isDBChanged = false;
                    // Select returns a separate array, so removing rows while looping over it does
                    // not disturb the loop. Rows whose C10 is '○' are removed.
                    foreach (DataRow row in table.Select("C10 = '○'"))
                    {
                        table.Rows.Remove(row);
                        isDBChanged = true;
                    }
                    if (isDBChanged)
                    {
                        // Renumbers VIEWIDX from 1 in the existing order. For example, rows 1, 2,
                        // 3, 4 with row 2 removed become 1, 2, 3. This runs only when at least one
                        // row was removed.
                        DataRow[] rows = table.Select("", "VIEWIDX");
                        int i = 1;
                        foreach (DataRow row in rows)
                        {
                            row.BeginEdit();
                            row["VIEWIDX"] = i;
                            row.EndEdit();
                            i++;
                        }
                    }

                    table = D_.T.Tables["TEG8301"];
                    // If no row was removed and TEG8301 is already empty, the method returns
                    // without recalculating or redrawing.
                    if (!isDBChanged && table.Rows.Count == 0)
                    {
                        return;
                    }
                    // Reached whenever something can change: TEG8301 is cleared even when no
                    // KOA0241 row matched.
                    table.Rows.Clear();

                    CalcCommon.CalculateKIHONStart(D_);
                    ((FormMain)form_.MdiParent).RedrawMDIChildren();

                    // Touches column C5 of row 0 and then ends on column C2 of row 0 of rowList1.
                    form_.MoveFieldNo("KOA024_D_1_C5", 0);
                    form_.MoveFieldNo("KOA024_D_1_C2", 0);
                }
                catch
                {
                    // Any exception is discarded here without a message, and InvokeEvent is still
                    // restored by the finally block.
                    return;
                }
                finally
                {
                    D_.InvokeEvent = invokeEvent;
                }
            }
        }

        private void laButton3_Click(object sender, EventArgs e)
        {
            // The row to preview is found through the button's CurrentRecordNum within its parent
            // Rows container. The method returns quietly when the sender is not a laButton or its
            // parent is not a Rows.
            laButton button = sender as laButton;
            if (button == null)
            {
                return;
            }

            Rows rows = button.Parent as Rows;
            if (rows == null)
            {
                return;
            }

            XmlPreview(this, base.D, rows.DataRows[button.CurrentRecordNum]);
        }

        public static void XmlPreview(Lambda.FormMDIBase form_, Lambda.DataManager D_, System.Data.DataRow currentRow_)
        {
            if (D_.IsReadOnly)
            {
                return;
            }
            // Runs before the try block; AfterXmlPreview in the finally block runs whether the
            // preview succeeds or fails.
            BeforeXmlPreview(D_);
            try
            {
                // Finds the TEG8301 rows whose C3 equals the current row's C13. C13 must hold an
                // int, or the cast throws; that exception is caught below like any other.
                DataRow[] rows = D_.T.Tables["TEG8301"].Select(string.Format("C3 = '{0}'", ((int)currentRow_["C13"])));
                if (rows.Length == 0)
                {
                    // This exception is caught by the catch below and shown as the preview error.
                    throw new Exception("寄附金控除XMLファイル明細（確認用）データが見つかりませんでした");
                }

                // Only the first matching row is used. Its C1 holds base64 text, which is decoded
                // to the XML bytes.
                byte[] byteData = Convert.FromBase64String((string)rows[0]["C1"]);
                using (System.IO.MemoryStream xmlStream = new System.IO.MemoryStream(byteData, 0, byteData.Length))
                {
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    // With XmlResolver null, Load resolves no external resources while parsing.
                    doc.XmlResolver = null;
                    System.Xml.XmlNamespaceManager nameSpace = new System.Xml.XmlNamespaceManager(doc.NameTable);
                    // The empty prefix and "kyo" map to the same namespace and "gen" maps to a
                    // second one. The XPath queries in XmlMakeDataSet use the "kyo" and "gen"
                    // prefixes.
                    nameSpace.AddNamespace("", "http://xml.e-tax.nta.go.jp/XSD/kyotsu");
                    nameSpace.AddNamespace("kyo", "http://xml.e-tax.nta.go.jp/XSD/kyotsu");
                    nameSpace.AddNamespace("gen", "http://xml.e-tax.nta.go.jp/XSD/general");
                    // Whitespace is kept, so InnerText values reach the preview with their spacing
                    // unchanged.
                    doc.PreserveWhitespace = true;
                    doc.Load(xmlStream);

                    System.Data.DataSet xmlDataset = XmlMakeDataSet(D_, doc, nameSpace);

                    ExecutePreview(xmlDataset, D_, form_.MessageMan);
                }
            }
            catch (Exception ex)
            {
                // A failure in the lookup, decode, parse, data-set build or preview ends up here
                // and is shown as a single error message; nothing is rethrown to the caller.
                JalvaTia.VelsaLia.LambdaException lambdaEx
                    = new JalvaTia.VelsaLia.LambdaException("プレビューエラー" + Environment.NewLine + "寄附金控除XMLファイル明細（確認用）のプレビューでエラーが発生しました", ex);
                JalvaTia.VelsaLia.MessageManager.SimpleMessageShow("プレビューエラー", lambdaEx.Message, lambdaEx.GetExceptionDetailString(), "KOP006-Preview", JalvaTia.VelsaLia.MessageIconType.Error);
            }
            finally
            {
                AfterXmlPreview(D_);
            }
        }

        /// <summary>
        /// Builds a one-table DataSet named KOP006 from the XML detail items. The header values are
        /// written straight into KOP006 fields of D_ instead of into the table.
        /// </summary>
        private static System.Data.DataSet XmlMakeDataSet(Lambda.DataManager D_, System.Xml.XmlDocument doc_, System.Xml.XmlNamespaceManager nameSpace_)
        {
            try
            {
                System.Data.DataSet dataset = new DataSet();
                DataTable table = new DataTable("KOP006");
                table.Columns.Add("VIEWIDX", typeof(int));
                table.Columns.Add("WML00020", typeof(string));
                table.Columns.Add("WML00030yy", typeof(int));
                table.Columns.Add("WML00030mm", typeof(int));
                table.Columns.Add("WML00030dd", typeof(int));
                table.Columns.Add("WML00050", typeof(string));
                table.Columns.Add("WML00060", typeof(string));
                table.Columns.Add("WML00070", typeof(decimal));
                table.Columns.Add("WML00080", typeof(string));
                table.Columns.Add("WML00090", typeof(int));
                dataset.Tables.Add(table);

                // One running counter serves both sections, so VIEWIDX continues across them. For
                // example, three general items take 1 to 3 and the first TEG830-2 item takes 4.
                int index = 0;

                System.Xml.XmlNode node;
                System.Xml.XmlNode tmpNode;

                int tmpInt;
                decimal tmpDecimal;

                // 一般の寄附金
                System.Xml.XmlNode source1 = doc_.SelectSingleNode("//kyo:TEG830-1", nameSpace_);
                // When the section is absent, nothing is read from it, and the header fields are
                // left as BeforeXmlPreview set them.
                if (source1 != null)
                {
                    // 年
                    tmpNode = source1.SelectSingleNode("kyo:WMA00000/gen:yy", nameSpace_);
                    if (tmpNode != null)
                    {
                        // Text that int.TryParse rejects, such as an empty element, stores 0. A
                        // missing node leaves the field untouched.
                        D_["KOP006_T_1_1_1"].I = int.TryParse(tmpNode.InnerText, out tmpInt) ? tmpInt : 0;
                    }
                    // 申告者の住所
                    tmpNode = source1.SelectSingleNode("kyo:WMC00000", nameSpace_);
                    if (tmpNode != null)
                    {
                        D_["KOP006_T_2_1_1"].S = tmpNode.InnerText;
                    }
                    // 申告者の氏名
                    tmpNode = source1.SelectSingleNode("kyo:WMD00000", nameSpace_);
                    if (tmpNode != null)
                    {
                        D_["KOP006_T_3_1_1"].S = tmpNode.InnerText;
                    }
                    // 申告者の個人番号
                    tmpNode = source1.SelectSingleNode("kyo:WME00000", nameSpace_);
                    if (tmpNode != null)
                    {
                        D_["KOP006_T_4_1_1"].S = tmpNode.InnerText;
                    }
                    // 作成年月日
                    tmpNode = source1.SelectSingleNode("kyo:WMI00000/gen:yy", nameSpace_);
                    if (tmpNode != null)
                    {
                        D_["KOP006_T_5_1_1"].I = int.TryParse(tmpNode.InnerText, out tmpInt) ? tmpInt : 0;
                    }
                    tmpNode = source1.SelectSingleNode("kyo:WMI00000/gen:mm", nameSpace_);
                    if (tmpNode != null)
                    {
                        D_["KOP006_T_5_1_2"].I = int.TryParse(tmpNode.InnerText, out tmpInt) ? tmpInt : 0;
                    }
                    tmpNode = source1.SelectSingleNode("kyo:WMI00000/gen:dd", nameSpace_);
                    if (tmpNode != null)
                    {
                        D_["KOP006_T_5_1_3"].I = int.TryParse(tmpNode.InnerText, out tmpInt) ? tmpInt : 0;
                    }
                    // 作成者の氏名
                    tmpNode = source1.SelectSingleNode("kyo:WMJ00000", nameSpace_);
                    if (tmpNode != null)
                    {
                        D_["KOP006_T_6_1_1"].S = tmpNode.InnerText;
                    }
                    // 作成者の法人番号
                    tmpNode = source1.SelectSingleNode("kyo:WMK00000/gen:hojinbango", nameSpace_);
                    if (tmpNode != null)
                    {
                        D_["KOP006_T_7_1_1"].S = tmpNode.InnerText;
                    }
                    // 寄附金受領書の枚数
                    tmpNode = source1.SelectSingleNode("kyo:WMF00000", nameSpace_);
                    if (tmpNode != null)
                    {
                        D_["KOP006_T_8_1_1"].C = decimal.TryParse(tmpNode.InnerText, out tmpDecimal) ? tmpDecimal : 0;
                    }
                    // 明細
                    foreach (System.Xml.XmlNode item in source1.SelectNodes("kyo:WML00000/kyo:WML00010", nameSpace_))
                    {
                        // One row per WML00010 item. A column whose node is missing stays DBNull,
                        // and a value that fails to parse stores 0.
                        DataRow newRow = table.NewRow();
                        newRow.BeginEdit();

                        // ビューインデックスカウント
                        newRow["VIEWIDX"] = ++index;

                        // 寄付を支出した者の生年月日並びにその者の氏名及び住所（「続柄」を含む。）
                        node = item.SelectSingleNode("kyo:WML00020", nameSpace_);
                        if (node != null)
                        {
                            newRow["WML00020"] = node.InnerText;
                        }
                        node = item.SelectSingleNode("kyo:WML00030/gen:yyyy", nameSpace_);
                        if (node != null)
                        {
                            newRow["WML00030yy"] = int.TryParse(node.InnerText, out tmpInt) ? tmpInt : 0;
                        }
                        node = item.SelectSingleNode("kyo:WML00030/gen:mm", nameSpace_);
                        if (node != null)
                        {
                            newRow["WML00030mm"] = int.TryParse(node.InnerText, out tmpInt) ? tmpInt : 0;
                        }
                        node = item.SelectSingleNode("kyo:WML00030/gen:dd", nameSpace_);
                        if (node != null)
                        {
                            newRow["WML00030dd"] = int.TryParse(node.InnerText, out tmpInt) ? tmpInt : 0;
                        }
                        // 特定寄付金の区分
                        node = item.SelectSingleNode("kyo:WML00040/kyo:WML00050", nameSpace_);
                        if (node != null)
                        {
                            newRow["WML00050"] = node.InnerText;
                        }
                        // 公益の増進に寄与する上記の目的の種類
                        node = item.SelectSingleNode("kyo:WML00040/kyo:WML00060", nameSpace_);
                        if (node != null)
                        {
                            newRow["WML00060"] = node.InnerText;
                        }
                        // 特定寄付金の額
                        node = item.SelectSingleNode("kyo:WML00070", nameSpace_);
                        if (node != null)
                        {
                            newRow["WML00070"] = decimal.TryParse(node.InnerText, out tmpDecimal) ? tmpDecimal : 0;
                        }
                        // 特定寄付金の内容及び金額
                        node = item.SelectSingleNode("kyo:WML00080", nameSpace_);
                        if (node != null)
                        {
                            newRow["WML00080"] = node.InnerText;
                        }
                        // 寄附金の受領の別
                        node = item.SelectSingleNode("kyo:WML00090/kyo:kubun_CD", nameSpace_);
                        if (node != null)
                        {
                            newRow["WML00090"] = int.TryParse(node.InnerText, out tmpInt) ? tmpInt : 0;
                        }

                        newRow.EndEdit();
                        table.Rows.Add(newRow);
                    }
                }

                // 政党寄附金
                System.Xml.XmlNode source2 = doc_.SelectSingleNode("//kyo:TEG830-2", nameSpace_);
                // Items of TEG830-2 are written into the same WML column names, so the preview
                // handles them exactly like the first section's rows.
                if (source2 != null)
                {
                    // 明細
                    foreach (System.Xml.XmlNode source in source2.SelectNodes("kyo:WMN00000", nameSpace_))
                    {
                        // Each WMN00000 group may hold several WMN00010 items; all of them, across
                        // all groups, become rows.
                        foreach (System.Xml.XmlNode item in source.SelectNodes("kyo:WMN00010", nameSpace_))
                        {
                            DataRow newRow = table.NewRow();
                            newRow.BeginEdit();

                            // ビューインデックスカウント
                            newRow["VIEWIDX"] = ++index;

                            // 寄付を支出した者の生年月日並びにその者の氏名及び住所（「続柄」を含む。）
                            node = item.SelectSingleNode("kyo:WMN00020", nameSpace_);
                            if (node != null)
                            {
                                newRow["WML00020"] = node.InnerText;
                            }
                            node = item.SelectSingleNode("kyo:WMN00030/gen:yyyy", nameSpace_);
                            if (node != null)
                            {
                                newRow["WML00030yy"] = int.TryParse(node.InnerText, out tmpInt) ? tmpInt : 0;
                            }
                            node = item.SelectSingleNode("kyo:WMN00030/gen:mm", nameSpace_);
                            if (node != null)
                            {
                                newRow["WML00030mm"] = int.TryParse(node.InnerText, out tmpInt) ? tmpInt : 0;
                            }
                            node = item.SelectSingleNode("kyo:WMN00030/gen:dd", nameSpace_);
                            if (node != null)
                            {
                                newRow["WML00030dd"] = int.TryParse(node.InnerText, out tmpInt) ? tmpInt : 0;
                            }
                            // 特定寄付金の区分
                            node = item.SelectSingleNode("kyo:WMN00040/kyo:WMN00050", nameSpace_);
                            if (node != null)
                            {
                                newRow["WML00050"] = node.InnerText;
                            }
                            // 公益の増進に寄与する上記の目的の種類
                            node = item.SelectSingleNode("kyo:WMN00040/kyo:WMN00060", nameSpace_);
                            if (node != null)
                            {
                                newRow["WML00060"] = node.InnerText;
                            }
                            // 特定寄付金の額
                            node = item.SelectSingleNode("kyo:WMN00070", nameSpace_);
                            if (node != null)
                            {
                                newRow["WML00070"] = decimal.TryParse(node.InnerText, out tmpDecimal) ? tmpDecimal : 0;
                            }
                            // 特定寄付金の内容及び金額
                            node = item.SelectSingleNode("kyo:WMN00080", nameSpace_);
                            if (node != null)
                            {
                                newRow["WML00080"] = node.InnerText;
                            }
                            // 寄附金の受領の別
                            node = item.SelectSingleNode("kyo:WMN00090/kyo:kubun_CD", nameSpace_);
                            if (node != null)
                            {
                                newRow["WML00090"] = int.TryParse(node.InnerText, out tmpInt) ? tmpInt : 0;
                            }

                            newRow.EndEdit();
                            table.Rows.Add(newRow);
                        }
                    }
                }
                // Returned even when neither section exists, in which case the table has no rows.
                return dataset;
            }
            catch (Exception ex)
            {
                // Wraps any failure so XmlPreview's catch shows it with this context.
                throw new JalvaTia.VelsaLia.LambdaException("寄附金控除XMLファイル明細（確認用）データ作成中エラー", ex);
            }
        }
        private static void ExecutePreview(System.Data.DataSet xmlDataSet_, Lambda.DataManager D_, JalvaTia.VelsaLia.MessageManager messageManager_)
        {
            try
            {
                // The data set and message manager go to PrintShotoku, and D_ is assigned so the
                // header fields filled above reach the report named KOP006.
                PrintShotoku print = new PrintShotoku(xmlDataSet_, messageManager_);
                print.DataManager = D_;
                print.Preview("KOP006", -1);
            }
            catch (Exception ex)
            {
                // Wrapped the same way as in XmlMakeDataSet; the caller shows one message for
                // either failure.
                throw new JalvaTia.VelsaLia.LambdaException("寄附金控除XMLファイル明細（確認用）プレビューエラー", ex);
            }
        }
        /// <summary>
        /// Runs DeleteValue on the ten header fields that XmlMakeDataSet may fill. That method
        /// writes a field only when its XML node exists, so this step decides what a missing node
        /// leaves behind instead of values from an earlier preview.
        /// </summary>
        private static void BeforeXmlPreview(Lambda.DataManager D_)
        {
            D_.DeleteValue("KOP006_T_1_1_1");
            D_.DeleteValue("KOP006_T_2_1_1");
            D_.DeleteValue("KOP006_T_3_1_1");
            D_.DeleteValue("KOP006_T_4_1_1");
            D_.DeleteValue("KOP006_T_5_1_1");
            D_.DeleteValue("KOP006_T_5_1_2");
            D_.DeleteValue("KOP006_T_5_1_3");
            D_.DeleteValue("KOP006_T_6_1_1");
            D_.DeleteValue("KOP006_T_7_1_1");
            D_.DeleteValue("KOP006_T_8_1_1");
        }
        /// <summary>
        /// Called from XmlPreview's finally block, so DeleteField runs on the same ten fields after
        /// every attempt, successful or not.
        /// </summary>
        private static void AfterXmlPreview(Lambda.DataManager D_)
        {
            D_.DeleteField("KOP006_T_1_1_1");
            D_.DeleteField("KOP006_T_2_1_1");
            D_.DeleteField("KOP006_T_3_1_1");
            D_.DeleteField("KOP006_T_4_1_1");
            D_.DeleteField("KOP006_T_5_1_1");
            D_.DeleteField("KOP006_T_5_1_2");
            D_.DeleteField("KOP006_T_5_1_3");
            D_.DeleteField("KOP006_T_6_1_1");
            D_.DeleteField("KOP006_T_7_1_1");
            D_.DeleteField("KOP006_T_8_1_1");
        }
    }
}
