/*
 * Lays out one grid row of cells loaded from resources and changes how Tab and Return move between
 * four fields, KOA214_T_1_0_1 to KOA214_T_1_0_4. FormMDIBase_MovingCell catches those keys on
 * these fields and picks one of two column groups from the edited cell's X position. It then
 * passes a start index to NextMoveFieldNo or PrevMoveFieldNo. Those walk the four fields in a
 * fixed order and move to the first one after the current field that row1 allows. Other keys and
 * fields go to the base handler.
 */
namespace JalvaTia.Shotoku35
{
    using JalvaTia.Lambda;
    using JalvaTia.Lambda.Controls;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Table_KOA214 : FormMDIBase
    {
        private const int PointY = 3;
        /// <summary>
        /// Holds designer components, which Dispose releases when it is not null.
        /// </summary>
        private IContainer components;
        private Row row1;
        private laTextBox laTextBox1;

        public Table_KOA214()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The controls are built before the data manager is stored in the base D property, so D is
        /// set only once row1 exists.
        /// </summary>
        public Table_KOA214(DataManager dataManager_)
        {
            this.InitializeComponent();
            base.D = dataManager_;
        }

        /// <summary>
        /// Walks the forward order _0_3, _0_4, _0_1, _0_2; _startIndex is the current field's
        /// position in it, and each test `_startIndex &lt; n` skips fields at or before that
        /// position. Example: leaving _0_4 gives 2, so _0_3 and _0_4 are skipped, _0_1 is tried,
        /// then _0_2, then the fallback.
        /// </summary>
        private void NextMoveFieldNo(bool isAssets_, int _startIndex)
        {
            if (isAssets_)
            {
                if (row1.IsMoveCell("KOA214_T_1_0_3") && _startIndex < 1)
                {
                    MoveFieldNo(Table_KOA025.GetCell(row1, "KOA214_T_1_0_3", 14, 3));
                    return;
                }
                if (row1.IsMoveCell("KOA214_T_1_0_4") && _startIndex < 2)
                {
                    MoveFieldNo(Table_KOA025.GetCell(row1, "KOA214_T_1_0_4", 19, 3));
                    return;
                }
                if (row1.IsMoveCell("KOA214_T_1_0_1") && _startIndex < 3)
                {
                    MoveFieldNo(Table_KOA025.GetCell(row1, "KOA214_T_1_0_1", 26, 3));
                    return;
                }
                if (row1.IsMoveCell("KOA214_T_1_0_2") && _startIndex < 4)
                {
                    MoveFieldNo(Table_KOA025.GetCell(row1, "KOA214_T_1_0_2", 31, 3));
                    return;
                }
                // Reached when no later field in the group can take focus, so movement leaves the
                // four fields.
                MoveFieldNo("KOA214_T_1_2_1");
            }
            else
            {
                // Same order for the other group, with different numbers passed to
                // Table_KOA025.GetCell and a different fallback field.
                if (row1.IsMoveCell("KOA214_T_1_0_3") && _startIndex < 1)
                {
                    MoveFieldNo(Table_KOA025.GetCell(row1, "KOA214_T_1_0_3", 0x33, 3));
                    return;
                }
                if (row1.IsMoveCell("KOA214_T_1_0_4") && _startIndex < 2)
                {
                    MoveFieldNo(Table_KOA025.GetCell(row1, "KOA214_T_1_0_4", 0x38, 3));
                    return;
                }
                if (row1.IsMoveCell("KOA214_T_1_0_1") && _startIndex < 3)
                {
                    MoveFieldNo(Table_KOA025.GetCell(row1, "KOA214_T_1_0_1", 0x3f, 3));
                    return;
                }
                if (row1.IsMoveCell("KOA214_T_1_0_2") && _startIndex < 4)
                {
                    MoveFieldNo(Table_KOA025.GetCell(row1, "KOA214_T_1_0_2", 0x44, 3));
                    return;
                }
                MoveFieldNo("KOA214_T_1_5_1");
            }
        }

        /// <summary>
        /// Walks the reverse order _0_2, _0_1, _0_4, _0_3, with _startIndex being the current
        /// field's position in that order. Example: leaving _0_1 gives 2, so _0_1 is skipped and
        /// _0_4, then _0_3, are tried.
        /// </summary>
        private void PrevMoveFieldNo(bool isAssets_, int _startIndex)
        {
            if (isAssets_)
            {
                if (row1.IsMoveCell("KOA214_T_1_0_2") && _startIndex < 1)
                {
                    MoveFieldNo(Table_KOA025.GetCell(row1, "KOA214_T_1_0_2", 0x1f, 3));
                    return;
                }
                if (row1.IsMoveCell("KOA214_T_1_0_1") && _startIndex < 2)
                {
                    MoveFieldNo(Table_KOA025.GetCell(row1, "KOA214_T_1_0_1", 0x1a, 3));
                    return;
                }
                if (row1.IsMoveCell("KOA214_T_1_0_4") && _startIndex < 3)
                {
                    MoveFieldNo(Table_KOA025.GetCell(row1, "KOA214_T_1_0_4", 0x13, 3));
                    return;
                }
                if (row1.IsMoveCell("KOA214_T_1_0_3") && _startIndex < 4)
                {
                    MoveFieldNo(Table_KOA025.GetCell(row1, "KOA214_T_1_0_3", 14, 3));
                }
            }
            else
            {
                if (row1.IsMoveCell("KOA214_T_1_0_2") && _startIndex < 1)
                {
                    MoveFieldNo(Table_KOA025.GetCell(row1, "KOA214_T_1_0_2", 0x44, 3));
                    return;
                }
                if (row1.IsMoveCell("KOA214_T_1_0_1") && _startIndex < 2)
                {
                    MoveFieldNo(Table_KOA025.GetCell(row1, "KOA214_T_1_0_1", 0x3f, 3));
                    return;
                }
                if (row1.IsMoveCell("KOA214_T_1_0_4") && _startIndex < 3)
                {
                    MoveFieldNo(Table_KOA025.GetCell(row1, "KOA214_T_1_0_4", 0x38, 3));
                    return;
                }
                if (row1.IsMoveCell("KOA214_T_1_0_3") && _startIndex < 4)
                {
                    MoveFieldNo(Table_KOA025.GetCell(row1, "KOA214_T_1_0_3", 0x33, 3));
                    return;
                }
                // In this group the backward fallback moves left to KOA214_T_1_3_25.
                MoveFieldNo("KOA214_T_1_3_25", JalvaTia.Lambda.Controls.CellMove.cmLeft);
            }
        }

        /// <summary>
        /// Called while the grid moves between cells; it only changes Tab and Return on the four
        /// _0_ fields and passes every other move to the base class.
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                string fNo = e_.FNo;
                if ((fNo == "KOA214_T_1_0_1") || (fNo == "KOA214_T_1_0_2") || (fNo == "KOA214_T_1_0_3") || (fNo == "KOA214_T_1_0_4"))
                {
                    if (base.Row.Editor is laTextBox)
                    {
                        // The group is chosen from the edited cell's X position alone: X below 50
                        // takes the isAssets_ branches, 50 or more takes the others.
                        bool isAssets_ = (base.Row.Editor as laTextBox).Cell.Location.X < 50;
                        if ((!e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab)) || (!e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Return)))
                        {
                            // Each start index equals the field's position in the forward order
                            // (_0_3 = 1 … _0_2 = 4).
                            switch (e_.FNo)
                            {
                                case "KOA214_T_1_0_3":
                                    this.NextMoveFieldNo(isAssets_, 1);
                                    break;
                                case "KOA214_T_1_0_4":
                                    this.NextMoveFieldNo(isAssets_, 2);
                                    break;
                                case "KOA214_T_1_0_1":
                                    this.NextMoveFieldNo(isAssets_, 3);
                                    break;
                                case "KOA214_T_1_0_2":
                                    this.NextMoveFieldNo(isAssets_, 4);
                                    break;
                            }
                            // Setting Handled keeps the base handler from also moving the cursor.
                            e_.Handled = true;
                        }
                        else if ((e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab)) || (e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Return)))
                        {
                            // Positions are counted in the reverse order, so _0_2 is 1 and _0_3 is
                            // 4.
                            switch (e_.FNo)
                            {
                                case "KOA214_T_1_0_2":
                                    this.PrevMoveFieldNo(isAssets_, 1);
                                    break;
                                case "KOA214_T_1_0_1":
                                    this.PrevMoveFieldNo(isAssets_, 2);
                                    break;
                                case "KOA214_T_1_0_4":
                                    this.PrevMoveFieldNo(isAssets_, 3);
                                    break;
                                case "KOA214_T_1_0_3":
                                    this.PrevMoveFieldNo(isAssets_, 4);
                                    break;
                            }
                            e_.Handled = true;
                        }
                    }
                }
            }
            catch
            {
            }
            // The base handler also runs if an exception was swallowed before Handled was set.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        /// <summary>
        /// Releases the designer components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds 162 cells and 102 fixed cells to row1 from the form's resources, and sets
        /// KOA214_T_1_1_17 as the default field. The child index calls then reorder row1,
        /// laTextBox1 and DummyScrollControl.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOA214));
            this.row1 = new JalvaTia.Lambda.Controls.Row();
            this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
            base.SuspendLayout();
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells1"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells2"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells3"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells4"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells5"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells6"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells7"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells8"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells9"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells10"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells11"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells12"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells13"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells14"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells15"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells16"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells17"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells18"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells19"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells20"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells21"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells22"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells23"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells24"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells25"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells26"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells27"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells28"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells29"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells30"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells31"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells32"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells33"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells34"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells35"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells36"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells37"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells38"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells39"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells40"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells41"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells42"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells43"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells44"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells45"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells46"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells47"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells48"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells49"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells50"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells51"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells52"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells53"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells54"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells55"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells56"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells57"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells58"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells59"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells60"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells61"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells62"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells63"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells64"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells65"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells66"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells67"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells68"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells69"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells70"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells71"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells72"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells73"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells74"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells75"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells76"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells77"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells78"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells79"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells80"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells81"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells82"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells83"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells84"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells85"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells86"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells87"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells88"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells89"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells90"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells91"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells92"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells93"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells94"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells95"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells96"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells97"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells98"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells99"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells100"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells101"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells102"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells103"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells104"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells105"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells106"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells107"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells108"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells109"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells110"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells111"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells112"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells113"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells114"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells115"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells116"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells117"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells118"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells119"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells120"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells121"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells122"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells123"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells124"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells125"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells126"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells127"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells128"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells129"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells130"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells131"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells132"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells133"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells134"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells135"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells136"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells137"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells138"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells139"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells140"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells141"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells142"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells143"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells144"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells145"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells146"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells147"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells148"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells149"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells150"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells151"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells152"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells153"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells154"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells155"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells156"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells157"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells158"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells159"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells160"))));
            this.row1.Cells.Add(((Cell) (resources.GetObject("row1.Cells161"))));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells1"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells2"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells3"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells4"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells5"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells6"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells7"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells8"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells9"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells10"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells11"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells12"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells13"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells14"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells15"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells16"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells17"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells18"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells19"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells20"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells21"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells22"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells23"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells24"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells25"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells26"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells27"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells28"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells29"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells30"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells31"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells32"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells33"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells34"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells35"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells36"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells37"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells38"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells39"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells40"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells41"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells42"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells43"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells44"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells45"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells46"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells47"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells48"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells49"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells50"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells51"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells52"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells53"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells54"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells55"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells56"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells57"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells58"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells59"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells60"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells61"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells62"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells63"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells64"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells65"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells66"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells67"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells68"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells69"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells70"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells71"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells72"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells73"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells74"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells75"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells76"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells77"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells78"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells79"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells80"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells81"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells82"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells83"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells84"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells85"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells86"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells87"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells88"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells89"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells90"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells91"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells92"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells93"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells94"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells95"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells96"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells97"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells98"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells99"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells100"))));
            this.row1.FixedCells.Add(((FixedCell) (resources.GetObject("row1.FixedCells101"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x80);
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList) (resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(0x350, 630);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(0x161, 0xa8);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 2;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 13f);
            base.ClientSize = new System.Drawing.Size(0x35b, 0x281);
            base.Controls.Add(this.laTextBox1);
            base.Controls.Add(this.row1);
            base.DefaultFieldNo = "KOA214_T_1_1_17";
            base.Name = "Table_KOA214";
            base.Controls.SetChildIndex(this.row1, 0);
            base.Controls.SetChildIndex(this.laTextBox1, 0);
            base.Controls.SetChildIndex(this.DummyScrollControl, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
