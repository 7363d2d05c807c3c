/*
 * Runs a four-page tabbed entry form on FormMDIBase, where each page holds a Row grid whose cells
 * are loaded from resources, plus loose text and combo controls. Tab or Enter on a page's last
 * field, and Shift+Tab or Shift+Enter on its first field, are caught in FormMDIBase_MovingCell,
 * which records the direction in isShiftTabMove and switches the page. The tab control's
 * SelectedIndexChanged handler then reads that flag, focuses the new page's first field (forward)
 * or last field (backward), and clears the flag. Other handlers keep page colours in step with the
 * form and adjust layout for DPI and on load.
 */
namespace JalvaTia.Shotoku35
{
    using JalvaTia.Lambda;
    using JalvaTia.Lambda.Controls;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    
    public class Table_KZKSA1 : FormMDIBase
    {
        /// <summary>
        /// True only from a backward crossing in FormMDIBase_MovingCell until the next
        /// SelectedIndexChanged clears it; a tab clicked with the mouse therefore takes the forward
        /// path.
        /// </summary>
        private bool isShiftTabMove;
        private IContainer components;
        private TabPage tabPage3;
        private laTextBox laTextBox3;
        private Row row3;
        private TabPage tabPage2;
        private laTextBox laTextBox2;
        private Row row2;
        private TabPage tabPage1;
        private laComboBox laComboBox1;
        private laTextBox laTextBox1;
        private Row row1;
        private TabPage tabPage4;
        private Row row4;
        private laTextBox laTextBox4;
        public TabControl tabControl1;
        private laComboBox laComboBox2;

        #region コンストラクタ・デストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_KZKSA1()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_KZKSA1(DataManager dataManager_)
        {
            this.InitializeComponent();
            // D is assigned after InitializeComponent, so nothing built during initialisation can
            // see the data manager.
            this.D = dataManager_;
        }
        #endregion

        public override void DPISizeChange()
        {
            base.DPISizeChange();
            // Only row1 is widened, after the base adjustment; for example, an AdjustmentWidth of
            // 1.5 gives 7 × 1.5 = 10.5, rounded up to 11 pixels.
            row1.Width += (int)Math.Ceiling(7f * ControlsManager.GetInstance().AdjustmentWidth);
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.isShiftTabMove)
            {
                try
                {
                    // AutoScroll is off while focus moves, which keeps the page from scrolling to
                    // the focused control; the finally block turns it back on even if MoveFieldNo
                    // throws.
                    this.tabControl1.SelectedTab.AutoScroll = false;
                    switch (this.tabControl1.SelectedIndex)
                    {
                        // Forward entry focuses each page's first field, and these are the same
                        // fields that FormMDIBase_MovingCell watches for Shift+Tab.
                        case 0:
                            this.MoveFieldNo("KZTMP1_T_1_1_1");
                            break;

                        case 1:
                            this.MoveFieldNo("KZTMP1_T_3_1_1");
                            break;

                        case 2:
                            this.MoveFieldNo("KZTMP1_T_4_1_1");
                            break;

                        case 3:
                            this.MoveFieldNo("KZTMP1_T_6_1_4");
                            break;
                    }
                }
                finally
                {
                    this.tabControl1.SelectedTab.AutoScroll = true;
                }
            }
            else
            {
                // Backward entry focuses the page's last field, the one watched for a forward Tab;
                // page 3 has no case because it is never entered backward.
                switch (this.tabControl1.SelectedIndex)
                {
                    case 0:
                        this.MoveFieldNo("KZTMP1_T_2_2_1");
                        break;

                    case 1:
                        this.MoveFieldNo("KZTMP1_T_3_2_3");
                        break;

                    case 2:
                        this.MoveFieldNo("KZTMP1_T_5_1_1");
                        break;
                }
            }
            // Cleared on both paths so that a stale backward flag cannot affect a later mouse
            // selection.
            this.isShiftTabMove = false;
        }

        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                // Each case is one page boundary: an unshifted key on a last field moves to the
                // next page, and a shifted key on a first field moves to the previous page.
                switch (e_.FNo)
                {
                    case "KZTMP1_T_2_2_1":
                        if ((!e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab)) || (!e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Return)))
                        {
                            this.isShiftTabMove = false;
                            this.tabControl1.SelectedIndex = 1;
                            // Handled stops the base class from also moving within the current
                            // page once the page has been switched.
                            e_.Handled = true;
                        }
                        break;

                    case "KZTMP1_T_3_1_1":
                        if ((e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab)) || (e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Return)))
                        {
                            this.isShiftTabMove = true;
                            this.tabControl1.SelectedIndex = 0;
                            e_.Handled = true;
                        }
                        break;

                    case "KZTMP1_T_3_2_3":
                        if ((!e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab)) || (!e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Return)))
                        {
                            this.isShiftTabMove = false;
                            this.tabControl1.SelectedIndex = 2;
                            e_.Handled = true;
                        }
                        break;

                    case "KZTMP1_T_4_1_1":
                        if ((e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab)) || (e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Return)))
                        {
                            this.isShiftTabMove = true;
                            this.tabControl1.SelectedIndex = 1;
                            e_.Handled = true;
                        }
                        break;

                    case "KZTMP1_T_5_1_1":
                        if ((!e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab)) || (!e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Return)))
                        {
                            this.isShiftTabMove = false;
                            this.tabControl1.SelectedIndex = 3;
                            e_.Handled = true;
                        }
                        break;

                    case "KZTMP1_T_6_1_4":
                        if ((e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab)) || (e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Return)))
                        {
                            this.isShiftTabMove = true;
                            this.tabControl1.SelectedIndex = 2;
                            e_.Handled = true;
                        }
                        break;
                }
            }
            catch
            {
            }
            // Exceptions above are swallowed; if one occurs before Handled is set, the key falls
            // through to the base class's normal movement.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        private void Table_KZKSA1_BackColorChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (TabPage page in this.tabControl1.TabPages)
                {
                    // Only pages whose colour differs are assigned, which avoids needless
                    // repaints.
                    if (page.BackColor != this.BackColor)
                    {
                        page.BackColor = this.BackColor;
                    }
                }
            }
            catch
            {
            }
        }

        private void Table_KZKSA1_Load(object sender, EventArgs e)
        {
            try
            {
                // Shifts the base class's dummy scroll control 4 pixels left and 3 pixels up each
                // time Load fires; any failure is ignored.
                DummyScrollControl.Location = new Point(DummyScrollControl.Location.X - 4, DummyScrollControl.Location.Y - 3);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true for every field name, ignoring fieldName.
        /// </summary>
        protected override bool IsReplaceMultiLineInputControl(string fieldName)
        {
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds four pages with Row grids holding 42/56, 7/22, 4/8 and 14/18 cells/fixed cells
        /// respectively; DefaultFieldNo matches page 0's forward target, and the tab control is
        /// placed in front of DummyScrollControl.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Table_KZKSA1));
            this.tabPage3 = new TabPage();
            this.laTextBox3 = new laTextBox();
            this.row3 = new Row();
            this.tabPage2 = new TabPage();
            this.laTextBox2 = new laTextBox();
            this.row2 = new Row();
            this.tabPage1 = new TabPage();
            this.laComboBox1 = new laComboBox();
            this.laTextBox1 = new laTextBox();
            this.row1 = new Row();
            this.tabControl1 = new TabControl();
            this.tabPage4 = new TabPage();
            this.laComboBox2 = new laComboBox();
            this.laTextBox4 = new laTextBox();
            this.row4 = new Row();
            this.tabPage3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            base.SuspendLayout();
            this.tabPage3.AutoScroll = true;
            this.tabPage3.BackColor = Color.LightGray;
            this.tabPage3.Controls.Add(this.laTextBox3);
            this.tabPage3.Controls.Add(this.row3);
            this.tabPage3.Location = new Point(4, 0x17);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(0x367, 0x3da);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "３面";
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new Point(0x22b, 0xa8);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new Size(100, 20);
            this.laTextBox3.TabIndex = 1;
            this.row3.BackColor = Color.LightGray;
            this.row3.CalcColor = LaColorIndex.LightGray;
            this.row3.Cells.Add((Cell) manager.GetObject("row3.Cells"));
            this.row3.Cells.Add((Cell) manager.GetObject("row3.Cells1"));
            this.row3.Cells.Add((Cell) manager.GetObject("row3.Cells2"));
            this.row3.Cells.Add((Cell) manager.GetObject("row3.Cells3"));
            this.row3.DataManager = null;
            this.row3.Editor = null;
            this.row3.FixedCells.Add((FixedCell) manager.GetObject("row3.FixedCells"));
            this.row3.FixedCells.Add((FixedCell) manager.GetObject("row3.FixedCells1"));
            this.row3.FixedCells.Add((FixedCell) manager.GetObject("row3.FixedCells2"));
            this.row3.FixedCells.Add((FixedCell) manager.GetObject("row3.FixedCells3"));
            this.row3.FixedCells.Add((FixedCell) manager.GetObject("row3.FixedCells4"));
            this.row3.FixedCells.Add((FixedCell) manager.GetObject("row3.FixedCells5"));
            this.row3.FixedCells.Add((FixedCell) manager.GetObject("row3.FixedCells6"));
            this.row3.FixedCells.Add((FixedCell) manager.GetObject("row3.FixedCells7"));
            this.row3.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.row3.IsAtrCalc = false;
            this.row3.IsMoveControl = true;
            this.row3.IsScrollEx = false;
            this.row3.IsStopPaint = false;
            this.row3.Location = new Point(3, 3);
            this.row3.MDI = null;
            this.row3.MinusCancelFNoList = (ArrayList) manager.GetObject("row3.MinusCancelFNoList");
            this.row3.Name = "row3";
            this.row3.Size = new Size(0x317, 0x385);
            this.row3.TabIndex = 0;
            this.row3.TabStop = false;
            this.row3.Text = "row3";
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = Color.LightGray;
            this.tabPage2.Controls.Add(this.laTextBox2);
            this.tabPage2.Controls.Add(this.row2);
            this.tabPage2.Location = new Point(4, 0x17);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(0x367, 0x3da);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "２面";
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new Point(0x1a0, 0x57);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new Size(100, 20);
            this.laTextBox2.TabIndex = 1;
            this.row2.BackColor = Color.LightGray;
            this.row2.CalcColor = LaColorIndex.LightGray;
            this.row2.Cells.Add((Cell) manager.GetObject("row2.Cells"));
            this.row2.Cells.Add((Cell) manager.GetObject("row2.Cells1"));
            this.row2.Cells.Add((Cell) manager.GetObject("row2.Cells2"));
            this.row2.Cells.Add((Cell) manager.GetObject("row2.Cells3"));
            this.row2.Cells.Add((Cell) manager.GetObject("row2.Cells4"));
            this.row2.Cells.Add((Cell) manager.GetObject("row2.Cells5"));
            this.row2.Cells.Add((Cell) manager.GetObject("row2.Cells6"));
            this.row2.DataManager = null;
            this.row2.Editor = null;
            this.row2.FixedCells.Add((FixedCell) manager.GetObject("row2.FixedCells"));
            this.row2.FixedCells.Add((FixedCell) manager.GetObject("row2.FixedCells1"));
            this.row2.FixedCells.Add((FixedCell) manager.GetObject("row2.FixedCells2"));
            this.row2.FixedCells.Add((FixedCell) manager.GetObject("row2.FixedCells3"));
            this.row2.FixedCells.Add((FixedCell) manager.GetObject("row2.FixedCells4"));
            this.row2.FixedCells.Add((FixedCell) manager.GetObject("row2.FixedCells5"));
            this.row2.FixedCells.Add((FixedCell) manager.GetObject("row2.FixedCells6"));
            this.row2.FixedCells.Add((FixedCell) manager.GetObject("row2.FixedCells7"));
            this.row2.FixedCells.Add((FixedCell) manager.GetObject("row2.FixedCells8"));
            this.row2.FixedCells.Add((FixedCell) manager.GetObject("row2.FixedCells9"));
            this.row2.FixedCells.Add((FixedCell) manager.GetObject("row2.FixedCells10"));
            this.row2.FixedCells.Add((FixedCell) manager.GetObject("row2.FixedCells11"));
            this.row2.FixedCells.Add((FixedCell) manager.GetObject("row2.FixedCells12"));
            this.row2.FixedCells.Add((FixedCell) manager.GetObject("row2.FixedCells13"));
            this.row2.FixedCells.Add((FixedCell) manager.GetObject("row2.FixedCells14"));
            this.row2.FixedCells.Add((FixedCell) manager.GetObject("row2.FixedCells15"));
            this.row2.FixedCells.Add((FixedCell) manager.GetObject("row2.FixedCells16"));
            this.row2.FixedCells.Add((FixedCell) manager.GetObject("row2.FixedCells17"));
            this.row2.FixedCells.Add((FixedCell) manager.GetObject("row2.FixedCells18"));
            this.row2.FixedCells.Add((FixedCell) manager.GetObject("row2.FixedCells19"));
            this.row2.FixedCells.Add((FixedCell) manager.GetObject("row2.FixedCells20"));
            this.row2.FixedCells.Add((FixedCell) manager.GetObject("row2.FixedCells21"));
            this.row2.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new Point(3, 3);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = (ArrayList) manager.GetObject("row2.MinusCancelFNoList");
            this.row2.Name = "row2";
            this.row2.Size = new Size(0x31b, 0x39b);
            this.row2.TabIndex = 0;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = Color.LightGray;
            this.tabPage1.Controls.Add(this.laComboBox1);
            this.tabPage1.Controls.Add(this.laTextBox1);
            this.tabPage1.Controls.Add(this.row1);
            this.tabPage1.Location = new Point(4, 0x17);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(0x367, 0x3da);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "１面";
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new Point(0x206, 0x8b);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new Size(0x79, 0x15);
            this.laComboBox1.TabIndex = 3;
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new Point(0x206, 0x71);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(100, 20);
            this.laTextBox1.TabIndex = 2;
            this.row1.BackColor = Color.LightGray;
            this.row1.CalcColor = LaColorIndex.LightGray;
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells1"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells2"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells3"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells4"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells5"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells6"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells7"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells8"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells9"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells10"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells11"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells12"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells13"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells14"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells15"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells16"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells17"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells18"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells19"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells20"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells21"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells22"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells23"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells24"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells25"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells26"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells27"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells28"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells29"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells30"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells31"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells32"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells33"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells34"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells35"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells36"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells37"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells38"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells39"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells40"));
            this.row1.Cells.Add((Cell) manager.GetObject("row1.Cells41"));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells1"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells2"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells3"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells4"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells5"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells6"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells7"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells8"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells9"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells10"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells11"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells12"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells13"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells14"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells15"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells16"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells17"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells18"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells19"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells20"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells21"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells22"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells23"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells24"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells25"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells26"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells27"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells28"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells29"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells30"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells31"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells32"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells33"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells34"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells35"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells36"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells37"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells38"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells39"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells40"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells41"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells42"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells43"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells44"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells45"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells46"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells47"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells48"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells49"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells50"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells51"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells52"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells53"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells54"));
            this.row1.FixedCells.Add((FixedCell) manager.GetObject("row1.FixedCells55"));
            this.row1.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new Point(3, 3);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = (ArrayList) manager.GetObject("row1.MinusCancelFNoList");
            this.row1.Name = "row1";
            this.row1.Size = new Size(0x2d5, 0x31d);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(0x36f, 0x3f5);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabPage4.AutoScroll = true;
            this.tabPage4.BackColor = Color.LightGray;
            this.tabPage4.Controls.Add(this.laComboBox2);
            this.tabPage4.Controls.Add(this.laTextBox4);
            this.tabPage4.Controls.Add(this.row4);
            this.tabPage4.Location = new Point(4, 0x17);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new Size(0x367, 0x3da);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "４面";
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new Point(0x209, 190);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new Size(0x79, 0x15);
            this.laComboBox2.TabIndex = 2;
            this.laTextBox4.Cell = null;
            this.laTextBox4.CurrentRecordNum = 0;
            this.laTextBox4.DataItem = null;
            this.laTextBox4.IsInput = false;
            this.laTextBox4.Location = new Point(0xe4, 0x8e);
            this.laTextBox4.Name = "laTextBox4";
            this.laTextBox4.Size = new Size(100, 20);
            this.laTextBox4.TabIndex = 1;
            this.row4.BackColor = Color.LightGray;
            this.row4.CalcColor = LaColorIndex.LightGray;
            this.row4.Cells.Add((Cell) manager.GetObject("row4.Cells"));
            this.row4.Cells.Add((Cell) manager.GetObject("row4.Cells1"));
            this.row4.Cells.Add((Cell) manager.GetObject("row4.Cells2"));
            this.row4.Cells.Add((Cell) manager.GetObject("row4.Cells3"));
            this.row4.Cells.Add((Cell) manager.GetObject("row4.Cells4"));
            this.row4.Cells.Add((Cell) manager.GetObject("row4.Cells5"));
            this.row4.Cells.Add((Cell) manager.GetObject("row4.Cells6"));
            this.row4.Cells.Add((Cell) manager.GetObject("row4.Cells7"));
            this.row4.Cells.Add((Cell) manager.GetObject("row4.Cells8"));
            this.row4.Cells.Add((Cell) manager.GetObject("row4.Cells9"));
            this.row4.Cells.Add((Cell) manager.GetObject("row4.Cells10"));
            this.row4.Cells.Add((Cell) manager.GetObject("row4.Cells11"));
            this.row4.Cells.Add((Cell) manager.GetObject("row4.Cells12"));
            this.row4.Cells.Add((Cell) manager.GetObject("row4.Cells13"));
            this.row4.DataManager = null;
            this.row4.Editor = null;
            this.row4.FixedCells.Add((FixedCell) manager.GetObject("row4.FixedCells"));
            this.row4.FixedCells.Add((FixedCell) manager.GetObject("row4.FixedCells1"));
            this.row4.FixedCells.Add((FixedCell) manager.GetObject("row4.FixedCells2"));
            this.row4.FixedCells.Add((FixedCell) manager.GetObject("row4.FixedCells3"));
            this.row4.FixedCells.Add((FixedCell) manager.GetObject("row4.FixedCells4"));
            this.row4.FixedCells.Add((FixedCell) manager.GetObject("row4.FixedCells5"));
            this.row4.FixedCells.Add((FixedCell) manager.GetObject("row4.FixedCells6"));
            this.row4.FixedCells.Add((FixedCell) manager.GetObject("row4.FixedCells7"));
            this.row4.FixedCells.Add((FixedCell) manager.GetObject("row4.FixedCells8"));
            this.row4.FixedCells.Add((FixedCell) manager.GetObject("row4.FixedCells9"));
            this.row4.FixedCells.Add((FixedCell) manager.GetObject("row4.FixedCells10"));
            this.row4.FixedCells.Add((FixedCell) manager.GetObject("row4.FixedCells11"));
            this.row4.FixedCells.Add((FixedCell) manager.GetObject("row4.FixedCells12"));
            this.row4.FixedCells.Add((FixedCell) manager.GetObject("row4.FixedCells13"));
            this.row4.FixedCells.Add((FixedCell) manager.GetObject("row4.FixedCells14"));
            this.row4.FixedCells.Add((FixedCell) manager.GetObject("row4.FixedCells15"));
            this.row4.FixedCells.Add((FixedCell) manager.GetObject("row4.FixedCells16"));
            this.row4.FixedCells.Add((FixedCell) manager.GetObject("row4.FixedCells17"));
            this.row4.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.row4.IsAtrCalc = false;
            this.row4.IsMoveControl = true;
            this.row4.IsScrollEx = false;
            this.row4.IsStopPaint = false;
            this.row4.Location = new Point(3, 3);
            this.row4.MDI = null;
            this.row4.MinusCancelFNoList = (ArrayList) manager.GetObject("row4.MinusCancelFNoList");
            this.row4.Name = "row4";
            this.row4.Size = new Size(0x357, 970);
            this.row4.TabIndex = 0;
            this.row4.TabStop = false;
            this.row4.Text = "row4";
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            this.AutoScroll = false;
            base.ClientSize = new Size(0x36f, 0x3f5);
            base.Controls.Add(this.tabControl1);
            base.DefaultFieldNo = "KZTMP1_T_1_1_1";
            base.Name = "Table_KZKSA1";
            this.Load += new EventHandler(this.Table_KZKSA1_Load);
            this.BackColorChanged += new EventHandler(this.Table_KZKSA1_BackColorChanged);
            base.Controls.SetChildIndex(DummyScrollControl, 0);
            base.Controls.SetChildIndex(this.tabControl1, 0);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
