/*
 * Defines an input form whose row1 grid holds the cells, and changes two behaviours of the
 * inherited form. FormMDIBase_MovingCell routes Tab and Return on the four cells KOA244_T_4_0_1 to
 * _0_4 to NextMoveFieldNo or PrevMoveFieldNo. Those helpers step through the cells in the order
 * _0_3, _0_4, _0_1, _0_2 on one of two sides and hand off to other fields at the ends.
 * PrevMoveFieldNo reports a left-side dead end through the shared prevNotMoved_ flag, so the base
 * movement can run instead. Before calculation, FormMDIBase_BeforeCalculate makes the three fields
 * KOA244_T_2_1_4 to _6 act as a single choice.
 */
#region Imports
using System;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
#endregion

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// D, MoveFieldNo, Row and DefaultFieldNo used below are inherited from FormMDIBase.
    /// </summary>
    public class Table_KOA244 : JalvaTia.Lambda.FormMDIBase
    {
        /// <summary>
        /// These four counts are public static and not const, so any code can reassign them; none
        /// of them is read within this class.
        /// </summary>
        public static int KOA244_SISAN_KISYU_ROWCOUNT = 23;
        public static int KOA244_SISAN_KIMATU_ROWCOUNT = 24;
        public static int KOA244_SIHON_KISYU_ROWCOUNT = 23;
        public static int KOA244_SIHON_KIMATU_ROWCOUNT = 24;
        /// <summary>
        /// Passed as the last argument of every Table_KOA025.GetCell call, on both sides and in
        /// both directions.
        /// </summary>
        private const int PointY = 3;
        /// <summary>
        /// Set only by PrevMoveFieldNo when a left-side backward move finds no target;
        /// FormMDIBase_MovingCell reads it and resets it to false right after each backward call.
        /// </summary>
        private bool prevNotMoved_ = false;

        private System.ComponentModel.IContainer components;
        private JalvaTia.Lambda.Controls.Row row1;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox3;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox2;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox1;

        public Table_KOA244()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assigns D after the designer setup; RadioCheckBoxProc reads and writes field values
        /// through D.
        /// </summary>
        public Table_KOA244(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }


        /// <summary>
        /// Candidates are tried in the fixed order _0_3, _0_4, _0_1, _0_2. A candidate at position
        /// k (1 to 4) is taken only if _startIndex &lt; k and row1.IsMoveCell accepts it. Example:
        /// from _0_4 the caller passes 2, so _0_3 and _0_4 fail the index test and _0_1 is tried
        /// next; if _0_1 is refused, _0_2 is tried. When none qualifies, focus goes to
        /// KOA244_T_4_2_1 on the left side or KOA244_T_4_5_1 on the right, so this method always
        /// moves focus.
        /// </summary>
        private void NextMoveFieldNo(bool isAssets_, int _startIndex)
        {
            if (isAssets_)
            {
                if (row1.IsMoveCell("KOA244_T_4_0_3") && _startIndex < 1)
                {
                    this.MoveFieldNo(Table_KOA025.GetCell(row1, "KOA244_T_4_0_3", 14, PointY));
                }
                else if (row1.IsMoveCell("KOA244_T_4_0_4") && _startIndex < 2)
                {
                    this.MoveFieldNo(Table_KOA025.GetCell(row1, "KOA244_T_4_0_4", 19, PointY));
                }
                else if (row1.IsMoveCell("KOA244_T_4_0_1") && _startIndex < 3)
                {
                    this.MoveFieldNo(Table_KOA025.GetCell(row1, "KOA244_T_4_0_1", 26, PointY));
                }
                else if (row1.IsMoveCell("KOA244_T_4_0_2") && _startIndex < 4)
                {
                    this.MoveFieldNo(Table_KOA025.GetCell(row1, "KOA244_T_4_0_2", 31, PointY));
                }
                else
                {
                    this.MoveFieldNo("KOA244_T_4_2_1");
                }
            }
            else
            {
                // The right side repeats the same order, using 51, 56, 63 and 68 in place of 14,
                // 19, 26 and 31.
                if (row1.IsMoveCell("KOA244_T_4_0_3") && _startIndex < 1)
                {
                    this.MoveFieldNo(Table_KOA025.GetCell(row1, "KOA244_T_4_0_3", 51, PointY));
                }
                else if (row1.IsMoveCell("KOA244_T_4_0_4") && _startIndex < 2)
                {
                    this.MoveFieldNo(Table_KOA025.GetCell(row1, "KOA244_T_4_0_4", 56, PointY));
                }
                else if (row1.IsMoveCell("KOA244_T_4_0_1") && _startIndex < 3)
                {
                    this.MoveFieldNo(Table_KOA025.GetCell(row1, "KOA244_T_4_0_1", 63, PointY));
                }
                else if (row1.IsMoveCell("KOA244_T_4_0_2") && _startIndex < 4)
                {
                    this.MoveFieldNo(Table_KOA025.GetCell(row1, "KOA244_T_4_0_2", 68, PointY));
                }
                else
                {
                    this.MoveFieldNo("KOA244_T_4_5_1");
                }
            }
        }

        /// <summary>
        /// Mirrors NextMoveFieldNo with the order reversed to _0_2, _0_1, _0_4, _0_3 and the same
        /// index test. Example: from _0_1 the caller passes 2, so _0_2 is skipped and _0_4 is tried
        /// first. At the left side's end nothing moves and only prevNotMoved_ is set. At the right
        /// side's end focus goes to KOA244_T_4_3_25 with CellMove.cmLeft.
        /// </summary>
        private void PrevMoveFieldNo(bool isAssets_, int _startIndex)
        {

            if (isAssets_)
            {
                if (row1.IsMoveCell("KOA244_T_4_0_2") && _startIndex < 1)
                {
                    this.MoveFieldNo(Table_KOA025.GetCell(row1, "KOA244_T_4_0_2", 31, PointY));
                }
                else if (row1.IsMoveCell("KOA244_T_4_0_1") && _startIndex < 2)
                {
                    this.MoveFieldNo(Table_KOA025.GetCell(row1, "KOA244_T_4_0_1", 26, PointY));
                }
                else if (row1.IsMoveCell("KOA244_T_4_0_4") && _startIndex < 3)
                {
                    this.MoveFieldNo(Table_KOA025.GetCell(row1, "KOA244_T_4_0_4", 19, PointY));
                }
                else if (row1.IsMoveCell("KOA244_T_4_0_3") && _startIndex < 4)
                {
                    this.MoveFieldNo(Table_KOA025.GetCell(row1, "KOA244_T_4_0_3", 14, PointY));
                }
                else
                {
                    // Tells the caller to leave the event unhandled.
                    prevNotMoved_ = true;
                }
            }
            else
            {
                if (row1.IsMoveCell("KOA244_T_4_0_2") && _startIndex < 1)
                {
                    this.MoveFieldNo(Table_KOA025.GetCell(row1, "KOA244_T_4_0_2", 68, PointY));
                }
                else if (row1.IsMoveCell("KOA244_T_4_0_1") && _startIndex < 2)
                {
                    this.MoveFieldNo(Table_KOA025.GetCell(row1, "KOA244_T_4_0_1", 63, PointY));
                }
                else if (row1.IsMoveCell("KOA244_T_4_0_4") && _startIndex < 3)
                {
                    this.MoveFieldNo(Table_KOA025.GetCell(row1, "KOA244_T_4_0_4", 56, PointY));
                }
                else if (row1.IsMoveCell("KOA244_T_4_0_3") && _startIndex < 4)
                {
                    this.MoveFieldNo(Table_KOA025.GetCell(row1, "KOA244_T_4_0_3", 51, PointY));
                }
                else
                {
                    this.MoveFieldNo("KOA244_T_4_3_25", CellMove.cmLeft);
                }
            }
        }

        /// <summary>
        /// Acts only on the four cells above and only while the active editor is a laTextBox; any
        /// other field, key or editor falls through to the base movement at the end.
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                String FNo_ = e_.FNo;
                switch (FNo_)
                {
                    case "KOA244_T_4_0_1":
                    case "KOA244_T_4_0_2":
                    case "KOA244_T_4_0_3":
                    case "KOA244_T_4_0_4":
                        if (Row.Editor is laTextBox)
                        {
                            // A cell X position below 50 selects the left-side numbers in the two
                            // helpers; 50 or more selects the right-side ones.
                            Boolean left = (Row.Editor as laTextBox).Cell.Location.X < 50 ? true : false;
                            if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                            {
                                // Each field passes its own position in the forward order (3→1,
                                // 4→2, 1→3, 2→4), so the helper starts at the cell after it.
                                switch (FNo_)
                                {
                                    case "KOA244_T_4_0_3":
                                        NextMoveFieldNo(left, 1);
                                        break;
                                    case "KOA244_T_4_0_4":
                                        NextMoveFieldNo(left, 2);
                                        break;
                                    case "KOA244_T_4_0_1":
                                        NextMoveFieldNo(left, 3);
                                        break;
                                    case "KOA244_T_4_0_2":
                                        NextMoveFieldNo(left, 4);
                                        break;
                                }
                                // NextMoveFieldNo always moves focus, so the key is always
                                // consumed here.
                                e_.Handled = true;
                            }
                            else if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                            {
                                // Positions follow the reversed order 2→1, 1→2, 4→3, 3→4.
                                switch (FNo_)
                                {
                                    case "KOA244_T_4_0_2":
                                        PrevMoveFieldNo(left, 1);
                                        break;
                                    case "KOA244_T_4_0_1":
                                        PrevMoveFieldNo(left, 2);
                                        break;
                                    case "KOA244_T_4_0_4":
                                        PrevMoveFieldNo(left, 3);
                                        break;
                                    case "KOA244_T_4_0_3":
                                        PrevMoveFieldNo(left, 4);
                                        break;
                                }
                                // When no earlier asset cell takes focus, the default movement applies.
                                e_.Handled = !prevNotMoved_;
                                // Reset so a later backward move does not inherit this result.
                                prevNotMoved_ = false;
                            }
                        }
                        break;
                }
            }
            catch { }
            
            // Also reached when the try block threw, because the catch swallows the exception; the
            // base movement then runs unless Handled was already set.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // The base runs first; the choice logic below reacts only to the incoming value.
            base.FormMDIBase_BeforeCalculate(e);

            switch (e.FNo)
            {
                case "KOA244_T_2_1_4":
                case "KOA244_T_2_1_5":
                case "KOA244_T_2_1_6":
                    // Only a value of "1" triggers clearing; any other value leaves the other two
                    // fields unchanged.
                    if (e.Value == "1")
                    {
                        RadioCheckBoxProc(e.FNo);
                    }
                    break;
            }
        }


        /// <summary>
        /// Writes "0" through SS into each of the other two fields that currently holds 1, skipping
        /// FNo_ itself. Example: setting KOA244_T_2_1_5 to 1 while KOA244_T_2_1_4 holds 1 writes
        /// "0" into KOA244_T_2_1_4; KOA244_T_2_1_6 is left alone if it holds 0.
        /// </summary>
        private void RadioCheckBoxProc(String FNo_)
        {
            String[] list = new String[]{ "KOA244_T_2_1_4" , "KOA244_T_2_1_5", "KOA244_T_2_1_6"}; 
            foreach (String FNo in list)
            {
                if (FNo != FNo_ && D[FNo].I == 1)
                {
                    D[FNo].SS = "0";
                }
            }
        }

        /// <summary>
        /// Releases the designer container, if one was created, before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds row1 from resources with 140 cells and 89 fixed cells, adds three check boxes and
        /// a text box, and sets KOA244_T_4_1_19 as the default field. Each SetChildIndex call moves
        /// its control to index 0. The last one, laCheckBox3, therefore ends in front, and row1
        /// ends behind the check boxes, laTextBox1 and DummyScrollControl.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOA244));
            this.row1 = new JalvaTia.Lambda.Controls.Row();
            this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laCheckBox3 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox2 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox1 = new JalvaTia.Lambda.Controls.laCheckBox();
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
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells26"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells27"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells28"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells29"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells30"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells31"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells32"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells33"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells34"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells35"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells36"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells37"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells38"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells39"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells40"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells41"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells42"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells43"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells44"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells45"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells46"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells47"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells48"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells49"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells50"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells51"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells52"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells53"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells54"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells55"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells56"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells57"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells58"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells59"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells60"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells61"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells62"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells63"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells64"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells65"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells66"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells67"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells68"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells69"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells70"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells71"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells72"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells73"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells74"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells75"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells76"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells77"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells78"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells79"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells80"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells81"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells82"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells83"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells84"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells85"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells86"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells87"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells88"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells89"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells90"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells91"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells92"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells93"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells94"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells95"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells96"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells97"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells98"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells99"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells100"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells101"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells102"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells103"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells104"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells105"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells106"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells107"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells108"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells109"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells110"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells111"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells112"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells113"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells114"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells115"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells116"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells117"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells118"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells119"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells120"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells121"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells122"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells123"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells124"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells125"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells126"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells127"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells128"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells129"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells130"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells131"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells132"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells133"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells134"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells135"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells136"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells137"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells138"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells139"))));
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
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells46"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells47"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells48"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells49"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells50"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells51"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells52"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells53"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells54"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells55"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells56"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells57"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells58"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells59"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells60"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells61"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells62"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells63"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells64"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells65"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells66"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells67"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells68"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells69"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells70"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells71"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells72"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells73"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells74"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells75"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells76"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells77"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells78"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells79"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells80"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells81"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells82"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells83"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells84"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells85"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells86"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells87"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells88"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(900, 1127);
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
            this.laTextBox1.Location = new System.Drawing.Point(386, 163);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 2;
            // 
            // laCheckBox3
            // 
            this.laCheckBox3.AutoSize = true;
            this.laCheckBox3.Cell = null;
            this.laCheckBox3.CurrentRecordNum = 0;
            this.laCheckBox3.DataItem = null;
            this.laCheckBox3.Location = new System.Drawing.Point(334, 762);
            this.laCheckBox3.Name = "laCheckBox3";
            this.laCheckBox3.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox3.TabIndex = 12;
            this.laCheckBox3.Text = "10万円";
            this.laCheckBox3.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new System.Drawing.Point(334, 743);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox2.TabIndex = 11;
            this.laCheckBox2.Text = "55万円";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(334, 724);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox1.TabIndex = 10;
            this.laCheckBox1.Text = "65万円";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // Table_KOA244
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(929, 1033);
            this.Controls.Add(this.laCheckBox3);
            this.Controls.Add(this.laCheckBox2);
            this.Controls.Add(this.laCheckBox1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.DefaultFieldNo = "KOA244_T_4_1_19";
            this.Name = "Table_KOA244";
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.laCheckBox1, 0);
            this.Controls.SetChildIndex(this.laCheckBox2, 0);
            this.Controls.SetChildIndex(this.laCheckBox3, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
