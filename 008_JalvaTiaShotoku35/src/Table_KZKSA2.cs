/*
 * Drives a four-page tabbed form whose pages each hold a Row grid, and moves keyboard focus across
 * page boundaries. FormMDIBase_MovingCell watches the last field of pages 1–3 and the first field
 * of pages 2–4. A plain Tab or Return on a last field selects the next page, and Shift with Tab or
 * Return on a first field selects the previous one. Changing SelectedIndex raises
 * tabControl1_SelectedIndexChanged, which reads isShiftTabMove to focus either the new page's
 * first field or, when going back, its last field. Any other key or field goes to the base class.
 */
using System;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using System.Drawing;

namespace JalvaTia.Shotoku35
{
    public partial class Table_KZKSA2 : FormMDIBase
    {
        /// <summary>
        /// Set by FormMDIBase_MovingCell just before it changes the page, and cleared at the end of
        /// every tab change. True means the move came from Shift on a page's first field.
        /// </summary>
        private bool isShiftTabMove;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_KZKSA2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_"></param>
        public Table_KZKSA2(DataManager dataManager_)
            : this()
        {
            // this() has already run InitializeComponent, so the controls exist before D is
            // assigned.
            this.D = dataManager_;
        }

        /// <summary>
        /// DPIによる各コントロールサイズ調整処理
        /// </summary>
        public override void DPISizeChange()
        {
            base.DPISizeChange();
            // Runs after the base adjustment and widens row1 only, by a scaled 7 pixels rounded
            // up. For example, an AdjustmentWidth of 1.25 gives 8.75, so the width grows by 9.
            row1.Width += (int)System.Math.Ceiling(7 * ControlsManager.GetInstance().AdjustmentWidth);
        }

        /// <summary>
        /// TabControlSelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Backward move: focus the last field of the page now shown. Index 3 has no case
            // because a Shift move never lands on page 4.
            if (this.isShiftTabMove)
            {
                switch (this.tabControl1.SelectedIndex)
                {
                    case 0:
                        this.MoveFieldNo("KZTMP2_T_2_2_2");
                        break;
                    case 1:
                        this.MoveFieldNo("KZTMP2_T_3_2_3");
                        break;
                    case 2:
                        this.MoveFieldNo("KZTMP2_T_5_1_1");
                        break;
                }
            }
            else
            {
                // Forward move or a direct tab click: focus the page's first field. AutoScroll on
                // the selected page is off while focus moves and is turned back on in finally,
                // even if MoveFieldNo throws.
                try
                {
                    this.tabControl1.SelectedTab.AutoScroll = false;
                    switch (this.tabControl1.SelectedIndex)
                    {
                        case 0:
                            this.MoveFieldNo("KZTMP2_T_1_1_1");
                            break;
                        case 1:
                            this.MoveFieldNo("KZTMP2_T_3_1_1");
                            break;
                        case 2:
                            this.MoveFieldNo("KZTMP2_T_4_1_1");
                            break;
                        case 3:
                            this.MoveFieldNo("KZTMP2_T_6_1_4");
                            break;
                    }
                }
                finally {
                    this.tabControl1.SelectedTab.AutoScroll = true;
                }
            }
            // Cleared so that a later click on a tab is treated as a forward move.
            this.isShiftTabMove = false;
        }

        /// <summary>
        /// FormMDIBase_MovingCell
        /// </summary>
        /// <param name="e_"></param>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                // Each case pairs a boundary field with the page to show. The flag must be set
                // before SelectedIndex, because that assignment triggers the selection handler
                // that reads it. Setting Handled keeps the base class from also moving focus.
                switch (e_.FNo)
                {
                    case "KZTMP2_T_2_2_2":
                        if ((!e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return)))
                        {
                            this.isShiftTabMove = false;
                            this.tabControl1.SelectedIndex = 1;
                            e_.Handled = true;
                        }
                        break;

                    case "KZTMP2_T_3_2_3":
                        if ((!e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return)))
                        {
                            this.isShiftTabMove = false;
                            this.tabControl1.SelectedIndex = 2;
                            e_.Handled = true;
                        }
                        break;

                    case "KZTMP2_T_5_1_1":
                        if ((!e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return)))
                        {
                            this.isShiftTabMove = false;
                            this.tabControl1.SelectedIndex = 3;
                            e_.Handled = true;
                        }
                        break;

                    // First fields of pages 2–4: only Shift with Tab or Return steps back a page.
                    case "KZTMP2_T_3_1_1":
                        if ((e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return)))
                        {
                            this.isShiftTabMove = true;
                            this.tabControl1.SelectedIndex = 0;
                            e_.Handled = true;
                        }
                        break;

                    case "KZTMP2_T_4_1_1":
                        if ((e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return)))
                        {
                            this.isShiftTabMove = true;
                            this.tabControl1.SelectedIndex = 1;
                            e_.Handled = true;
                        }
                        break;

                    case "KZTMP2_T_6_1_4":
                        if ((e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return)))
                        {
                            this.isShiftTabMove = true;
                            this.tabControl1.SelectedIndex = 2;
                            e_.Handled = true;
                        }
                        break;
                }
            }
            catch { }

            // Exceptions above are ignored, so a page switch that throws leaves Handled false and
            // falls through to the default cell move.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }
        #region イベント

        private void Table_KZKSA2_BackColorChanged(object sender, EventArgs e)
        {
            try
            {
                // Copies the form's colour onto every tab page, skipping pages that already match.
                foreach (TabPage tp in this.tabControl1.TabPages)
                {
                    if (tp.BackColor != this.BackColor)
                        tp.BackColor = this.BackColor;
                }
            }
            catch { }
        }
        #endregion

        private void Table_KZKSA2_Load(object sender, EventArgs e)
        {
            try
            {
                // Shifts DummyScrollControl 4 pixels left and 3 up from its designed position. Any
                // exception is ignored and loading continues.
                this.DummyScrollControl.Location = new Point(this.DummyScrollControl.Location.X - 4,
                    this.DummyScrollControl.Location.Y - 3);
            }
            catch { }
        }

        protected override bool IsReplaceMultiLineInputControl(string fieldName)
        {
            // Returns true for every field name, whatever its value.
            return true;
        }
    }
}
