/*
 * Runs the input screen whose detail grid, rowList1, is bound to the TEZ3101 table. DBReDraw binds
 * the rows and widens the grid for the screen DPI, and DPISizeChange nudges one radio button at
 * 120 DPI. The key handler sends left and right keys between neighbouring detail rows, with
 * IsMoveField allowing a jump only when the two rows differ in C25. The before-calculate handler
 * allows C1 to be ticked in at most one row, asks before changing C25 when linked fields hold
 * data, and can write C23 directly.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35 {
    /// <summary>
    ///	TEZ310 入力画面
    /// </summary>
    public partial class Table_TEZ310 : FormMDIBase {

        // 明細の元の幅(DPI調整前)
        private int meisaiBaseWidth = -1;

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_TEZ310() {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_">データマネージャー</param>
        public Table_TEZ310( DataManager dataManager_ ) {
            InitializeComponent();

            // Stores the manager in D, which DBReDraw and the calculation handlers read; the
            // parameterless constructor does not assign it here.
            this.D = dataManager_;
        }

        #endregion

        #region バインド

        /// <summary>
        /// 再バインド
        /// </summary>
        public override void DBReDraw() {
            // 初期データ作成
            D.CreateInitDBRows( "TEZ3101", this.rowList1.DesignRowCount );
            // データバインド
            this.rowList1.meisai.DataRows = D.T.Tables[ "TEZ3101" ].Select( "", "VIEWIDX" );

            // 明細の幅をDPIに合わせる
            float dpiXSys = Graphics.FromHwnd( this.Handle ).DpiX;
            // At exactly 96 DPI the designer width is kept unchanged.
            if ( dpiXSys != 96 ) {
                // Worked values: at 120 DPI, 120/96*4 = 5, minus 5 is 0, times 5 is 0, plus 5
                // gives 5 pixels; at 144 DPI, 1.5*4 = 6, minus 5 is 1, times 5 is 5, plus 5 gives
                // 10. The int cast truncates any fraction.
                int GridAdjustment = (int)( 5 * ( dpiXSys / 96 * 4.0F - 5 ) + 5 );
                // The width is added to the original width, so repeated runs give the same size.
                if ( meisaiBaseWidth < 0 ) {
                    // A value of -1 means the base width has not been captured yet, so the grid's
                    // current width is read only on the first adjustment.
                    meisaiBaseWidth = this.rowList1.meisai.Width;
                }
                this.rowList1.meisai.Width = meisaiBaseWidth + GridAdjustment;
            }
        }

        #endregion

        #region DPIに応じてラジオボタンの座標変更

        public override void DPISizeChange()
        {
            base.DPISizeChange();
            float dpiXSys = Graphics.FromHwnd(this.Handle).DpiX;
            // Only an exact 120 DPI reading shifts the button; each such call moves it 10 pixels
            // further right.
            if (dpiXSys == 120.0F) {
                this.laRadioButton2.Location = new System.Drawing.Point(this.laRadioButton2.Location.X + 10, this.laRadioButton2.Location.Y);
            }
        }

        #endregion

        #region セルフォーカス移動イベント

        /// <summary>
        /// セルフォーカス移動イベント
        /// </summary>
        /// <param name="e_">Cellインスタンス</param>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_) {

            // Any exception while moving is swallowed, and Handled keeps whatever value it had
            // when the exception was thrown.
            try {

                int idx;

                // FNo names the field being left, and KeyEventArgs holds the key that triggered
                // the move.
                switch (e_.FNo) {

                    #region 1行目

                    // 1行目の↓、Enter、Tabで2行目へ
                    case "TEZ310_T_4_1_2":

                        // Shiftなし＆Tab、Shiftなし＆Enter、↓キーの場合
                        if((e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                          (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Enter) ||
                          e_.KeyEventArgs.KeyCode == Keys.Down) {
                            // Moves into field C1 of the detail grid, and Handled stops the
                            // default move.
                            this.MoveFieldNo(this.rowList1, "TEZ310_D_1_C1", true);
                            e_.Handled = true;
                        }
                        break;

                    // 2行目→1行目
                    case "TEZ310_D_1_C1":

                        // ↑で1行目の同じ項へ
                        if (e_.KeyEventArgs.KeyCode == Keys.Up) {
                            MoveFieldNo( "TEZ310_T_4_1_2" );
                            e_.Handled = true;

                        // Shift+Tab、Shift+Enterで1行目へ
                        } else if (e_.KeyEventArgs.Shift == true &&
                                   e_.KeyEventArgs.KeyCode == Keys.Tab &&
                                   GetIsFirstRow() == true) {
                            MoveFieldNo( "TEZ310_T_4_1_2" );
                            e_.Handled = true;

                        } else if (e_.KeyEventArgs.Shift == true &&
                                   e_.KeyEventArgs.KeyCode == Keys.Enter &&
                                   GetIsFirstRow() == true) {
                            MoveFieldNo( "TEZ310_T_4_1_2" );
                            e_.Handled = true;
                        }
                        break;

                    #endregion

                    #region 2行目

                    // 左右キーで左右へ移動
                    case "TEZ310_D_1_C27":
                    // From C27 or C30, Right moves to C35 of the next row, but only when
                    // IsMoveField allows it; otherwise the default move runs.
                    case "TEZ310_D_1_C30":

                        if (e_.KeyEventArgs.KeyCode == Keys.Right) {

                            if (IsMoveField( e_.KeyEventArgs.KeyCode, out idx ) == true) {
                                MoveFieldNo( "TEZ310_D_1_C35", idx );
                                e_.Handled = true;
                            }
                        }
                        break;

                    // 左右キーで左右へ移動
                    case "TEZ310_D_1_C26":
                    // From C26 or C29, Left moves to C36 of the previous row, under the same C25
                    // rule.
                    case "TEZ310_D_1_C29":

                        if (e_.KeyEventArgs.KeyCode == Keys.Left) {
                            
                            if (IsMoveField( e_.KeyEventArgs.KeyCode, out idx ) == true) {
                                MoveFieldNo( "TEZ310_D_1_C36", idx );
                                e_.Handled = true;
                            }
                        }
                        break;

                    // 左右キーで左右へ移動
                    case "TEZ310_D_1_C32":
                    // C32 and C34 handle both directions: Right goes to C35 of the next row and
                    // Left to C36 of the previous row.
                    case "TEZ310_D_1_C34":

                        if (e_.KeyEventArgs.KeyCode == Keys.Right) {

                            if (IsMoveField( e_.KeyEventArgs.KeyCode, out idx ) == true) {
                                MoveFieldNo( "TEZ310_D_1_C35", idx );
                                e_.Handled = true;
                            }

                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Left) {

                            if (IsMoveField( e_.KeyEventArgs.KeyCode, out idx ) == true) {
                                MoveFieldNo( "TEZ310_D_1_C36", idx );
                                e_.Handled = true;
                            }
                        }
                        break;

                    // 左右キーで左右へ移動
                    case "TEZ310_D_1_C36":

                        // C36, C35 and C37 all move to C34 of the neighbouring row: C36 on Right,
                        // C35 on Left, and C37 on either key.
                        if (e_.KeyEventArgs.KeyCode == Keys.Right) {

                            if (IsMoveField( e_.KeyEventArgs.KeyCode, out idx ) == true) {
                                MoveFieldNo( "TEZ310_D_1_C34", idx );
                                e_.Handled = true;
                            }
                        }
                        break;

                    // 左右キーで左右へ移動
                    case "TEZ310_D_1_C35":

                        if (e_.KeyEventArgs.KeyCode == Keys.Left) {

                            if (IsMoveField( e_.KeyEventArgs.KeyCode, out idx ) == true) {
                                MoveFieldNo( "TEZ310_D_1_C34", idx );
                                e_.Handled = true;
                            }
                        }
                        break;

                    // 左右キーで左右へ移動
                    case "TEZ310_D_1_C37":

                        if (e_.KeyEventArgs.KeyCode == Keys.Right ||
                            e_.KeyEventArgs.KeyCode == Keys.Left) {

                            if (IsMoveField( e_.KeyEventArgs.KeyCode, out idx ) == true) {
                                MoveFieldNo( "TEZ310_D_1_C34", idx );
                                e_.Handled = true;
                            }
                        }
                        break;

                    #endregion
                }       

            } catch { }
        }

        #region 移動先チェック

        /// <summary>
        /// 移動先チェック
        /// </summary>
        private bool IsMoveField( Keys keys_, out int idx_ ) {

            // Returns false with idx_ set to 0 unless a neighbour exists in the key's direction
            // and its C25 differs from the active row's. Example: with C25 values [0,1,1], Right
            // from row 0 gives true and 1, while Right from row 1 gives false. Unboxing a DBNull
            // C25 as Byte throws, and the exception reaches the caller's catch.
            bool ret = false;

            DataRow[] drs = this.rowList1.meisai.DataRows;
            int rowIdx = GetActiveRowIndex();

            // An out parameter must be assigned on every path, so 0 is set here as the value for
            // no move.
            idx_ = 0;

            // 右隣
            if (keys_ == Keys.Right) {

                // 右隣の行がある
                if (rowIdx < drs.Length - 1) {

                    // 右隣の行とC25の値が異なる場合のみ移動する
                    if ((Byte)drs[ rowIdx ][ "C25" ] != (Byte)drs[ rowIdx + 1 ][ "C25" ]) {
                        ret = true;
                        idx_ = rowIdx + 1;
                    }
                }

            // 左隣
            } else if (keys_ == Keys.Left) {

                // 左隣の行がある
                if (rowIdx > 0) {

                    // 左隣の行とC25の値が異なる場合のみ移動する
                    if ( (Byte)drs[ rowIdx ][ "C25" ] != (Byte)drs[ rowIdx - 1 ][ "C25" ]) {
                        ret = true;
                        idx_ = rowIdx - 1;
                    }
                }
            }

            return ret;
        }

        #endregion

        #endregion

        #region 計算前イベント

        /// <summary>
        /// 計算前イベント
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e) {

            // The base handler runs before the field-specific checks below.
            base.FormMDIBase_BeforeCalculate( e );

            switch (e.FNo) {

                #region 作成

                // 文例
                case "TEZ310_D_1_C1":

                    DataRow dr1;

                    try {
                        // InvokeEvent is switched off while C1 is written, and the finally block
                        // turns it back on even if an exception escapes.
                        D.InvokeEvent = false;

                        if (e.Value == "1") {

                            // 既に他の行でチェックされている場合
                            if (D.T.Tables[ "TEZ3101" ].Select( "C1 = '1'" ).Length > 0) {
                                MessageMan.MessageShow( "SHOTOKU045", null, true );
                                e.Handled = true;
                                ReDraw();
                                MoveFieldNo( e.FNo, GetActiveRowIndex() );
                            } else {
                                // The value is written straight into the active row as the integer
                                // 1 or 0.
                                GetActiveRow()[ "C1" ] = 1;
                            }
                                
                            
                        } else {
                            GetActiveRow()[ "C1" ] = 0;
                        }
                    }
                    finally {
                        D.InvokeEvent = true;
                    }


                    break;

                // 限定承認
                case "TEZ310_D_1_C25":

                    dr1 = GetActiveRow();

                    // ☑の場合
                    if (e.Value == "1") {

                        // DBNull converts to an empty string, so the concatenated text is empty
                        // only when C26, C29, C32 and C34 are all blank. If any of them has data,
                        // ticking asks SHOTOKU001, and any answer other than SHOTOKU001Yes cancels
                        // the change and restores focus.
                        if( String.IsNullOrEmpty( dr1[ "C26" ].ToString()
                            + dr1[ "C29" ].ToString()
                            + dr1[ "C32" ].ToString()
                            + dr1[ "C34" ].ToString() ) == false) {

                            if (this.MessageMan.MessageShow( "SHOTOKU001" ) != "SHOTOKU001Yes") {
                              
                                e.Handled = true;
                                MoveFieldNo( e.FNo, GetActiveRowIndex() );
                                ReDraw();
                            }
                        }

                    // ☑を外す時
                    } else {

                        // Unticking works the same way: it asks SHOTOKU002 when C35, C36 or C37
                        // has data, and any answer other than SHOTOKU002Yes cancels.
                        if( String.IsNullOrEmpty( dr1[ "C35" ].ToString()
                             + dr1[ "C36" ].ToString()
                             + dr1[ "C37" ].ToString() ) == false) {

                            if (this.MessageMan.MessageShow( "SHOTOKU002" ) != "SHOTOKU002Yes") {
                                
                                e.Handled = true;
                                MoveFieldNo( e.FNo, GetActiveRowIndex() );
                                ReDraw();
                            }
                        }
                    }
                    break;

                // 単価
                case "TEZ310_D_1_C23":

                    DataRow dr3 = GetActiveRow();

                    // Direct entry applies only when A_C23 is set and its Byte value is 3; in
                    // every other case the default calculation handles C23.
                    if (dr3[ "A_C23" ] != System.DBNull.Value) {
                        if ((Byte)dr3[ "A_C23" ] == 3) {

                            // The checked input is stored in C23 only if it is non-empty and
                            // parses as a Decimal, and CalculatedCell is then called for the
                            // field. If parsing fails, Handled stays false.
                            String tmpValue = CalcCommon.InputCheck( e.FNo, e.Value );

                            Decimal decValue;
                            if (tmpValue != String.Empty && Decimal.TryParse( tmpValue, out decValue )) {

                                e.Handled = true;
                                dr3.BeginEdit();
                                dr3[ "C23" ] = decValue;
                                dr3.EndEdit();
                                FormMDIBase_CalculatedCell( e.FNo );
                            }
                        }
                    }
                    break;

                #endregion
            }
        }

        #endregion

        #region セルサイズ変更イベント

        /// <summary>
        /// セルサイズ変更イベント
        /// </summary>
        public override void FormMDIBase_InputAreaSizeChange(SizeChangeEventArgs e) {
            int num;
            switch( e.FNo ) {

                // 生年月日(和暦年の位置変更)
                case "TEZ310_D_1_C26":
                case "TEZ310_D_1_C29":
                    // The last detail row gets a base width of 25 and every other row gets 27,
                    // scaled by AdjustmentWidth and rounded. Example: with a factor of 1.25, 25
                    // becomes 31.25 and rounds to 31, and 27 becomes 33.75 and rounds to 34.
                    num = ( this.GetActiveRowIndex() == this.rowList1.meisai.DataRows.Length - 1 ) ? 25 : 27;
                    e.Width = (int)Math.Round( num * ControlsManager.GetInstance().AdjustmentWidth );
                    e.Handled = true;
                    break;

                default:
                    // Every field except C26 and C29 keeps the base class sizing.
                    base.FormMDIBase_InputAreaSizeChange( e );
                    break;
            }
        }
        #endregion
    }
}
