/*
 * Lays out a form whose inputs sit on four tab pages and links Tab/Return navigation across those
 * pages. Moving forward from a page's last field selects the next page, and Shift plus Tab or
 * Return on a page's first field selects the previous one. FormMDIBase_MovingCell sets
 * isShiftTabMove before it changes SelectedIndex, and tabControl1_SelectedIndexChanged reads that
 * flag to choose the target field, then clears it. The form also copies its back colour onto every
 * page, shifts DummyScrollControl on load and widens row1 when the DPI changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
    public partial class Table_KZTMP1 : FormMDIBase
    {
        /// <summary>
        /// True only between a Shift move in FormMDIBase_MovingCell and the SelectedIndexChanged
        /// handler that clears it; while true, focus goes to the previous page's last field instead
        /// of its first.
        /// </summary>
        private bool isShiftTabMove;

        public Table_KZTMP1()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the controls exist before D is assigned.
        /// </summary>
        public Table_KZTMP1( DataManager dataManager_ )
            : this()
        {
            this.D = dataManager_;
        }

        /// <summary>
        /// Runs base scaling first, then widens row1 by 7 scaled by AdjustmentWidth and rounded up;
        /// for example, 1.5 gives 10.5, so 11 pixels are added.
        /// </summary>
        public override void DPISizeChange()
        {
            base.DPISizeChange();

            // 雑損控除メモ欄幅
            this.row1.Width += (int)Math.Ceiling( 7f * ControlsManager.GetInstance().AdjustmentWidth );

        }

        /// <summary>
        /// Also runs when the user clicks a tab; the flag is false then, so focus goes to that
        /// page's first field.
        /// </summary>
        private void tabControl1_SelectedIndexChanged( object sender, EventArgs e )
        {
            // タブを切り替えた直後なら、先頭の項目へ移動
            if( !this.isShiftTabMove )
            {
                switch( this.tabControl1.SelectedIndex )
                {
                    case 0: this.MoveFieldNo( "KZTMP1_T_1_1_1" ); break;
                    case 1: this.MoveFieldNo( "KZTMP1_T_3_1_1" ); break;
                    case 2: this.MoveFieldNo( "KZTMP1_T_4_1_1" ); break;
                    case 3: this.MoveFieldNo( "KZTMP1_T_6_1_1" ); break;
                }
            }
            // タブを切り替える前が最終行だったなら、最終行へ移動
            else
            {
                // Only pages 0 to 2 appear here because a Shift move only ever selects one of
                // those pages.
                switch( this.tabControl1.SelectedIndex )
                {
                    case 0: this.MoveFieldNo( "KZTMP1_T_2_2_2" ); break;
                    case 1: this.MoveFieldNo( "KZTMP1_T_3_2_3" ); break;
                    case 2: this.MoveFieldNo( "KZTMP1_T_5_1_1" ); break;
                }
            }

            // Cleared every time, so a later tab click is not treated as a Shift move.
            this.isShiftTabMove = false;

        }

        //カーソル隅移動
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                switch (e_.FNo)
                {

                    #region 最終項目のときはタブを移動
                    case "KZTMP1_T_2_2_2"://1面
                        // && binds tighter than ||, so this matches Tab or Return pressed without
                        // Shift.
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ||
                            !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                        {
                            this.isShiftTabMove = false;
                            this.tabControl1.SelectedIndex = 1;
                            // Setting Handled stops the base class from also moving the cursor
                            // within the current page.
                            e_.Handled = true;
                        }

                        break;

                    case "KZTMP1_T_3_2_3"://2面
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ||
                            !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                        {
                            this.isShiftTabMove = false;
                            this.tabControl1.SelectedIndex = 2;
                            e_.Handled = true;
                        }

                        break;

                    case "KZTMP1_T_5_1_1"://3面
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ||
                            !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                        {
                            this.isShiftTabMove = false;
                            this.tabControl1.SelectedIndex = 3;
                            e_.Handled = true;
                        }


                        break;
                    #endregion


                    #region 最初の項目のときはShiftキーがあればタブを移動
                    case "KZTMP1_T_3_1_1":
                        if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ||
                            e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                        {
                            // Must be set before SelectedIndex, because that assignment raises
                            // SelectedIndexChanged, which reads the flag.
                            this.isShiftTabMove = true;
                            this.tabControl1.SelectedIndex = 0;
                            e_.Handled = true;
                        }

                        break;

                    case "KZTMP1_T_4_1_1":
                        if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ||
                            e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                        {
                            this.isShiftTabMove = true;
                            this.tabControl1.SelectedIndex = 1;
                            e_.Handled = true;
                        }

                        break;

                    case "KZTMP1_T_6_1_1":
                        if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ||
                            e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
                        {
                            this.isShiftTabMove = true;
                            this.tabControl1.SelectedIndex = 2;
                            e_.Handled = true;
                        }

                        break;
                    #endregion
                }
            }
            catch { }
            // The base movement runs whenever no page switch set Handled, including when the code
            // above threw before reaching that point.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }



        // タブのバックカラー変更
        private void Table_KZTMP1_BackColorChanged( object sender, EventArgs e )
        {
            try
            {
                // Brings every page in line with the form's colour, so pages follow later changes
                // rather than keeping their LightGray.
                foreach( TabPage t in this.tabControl1.TabPages )
                {
                    if( t.BackColor != this.BackColor )
                    {
                        t.BackColor = this.BackColor;
                    }
                }
            }
            catch { }
        }

        private void Table_KZTMP1_Load(object sender, EventArgs e)
        {
            try
            {
                // Moves the control 4 pixels left and 3 pixels up from wherever it sits when the
                // form loads.
                this.DummyScrollControl.Location = new Point( this.DummyScrollControl.Location.X - 4, this.DummyScrollControl.Location.Y - 3 );
            }
            catch { }
        }

        /// <summary>
        /// 複数行フィールドを表示するInputControlに置換したい場合はtrueを返します。
        /// 子クラスのオーバーライド用です。
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        protected override bool IsReplaceMultiLineInputControl( string fieldName )
        {
            // Returns true for every field name, so the base class replaces each multi-line field
            // it asks about.
            return true;
        }
    }
}
