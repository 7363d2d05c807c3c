/*
 * Drives one MDI data-entry screen built on FormMDIBase. Its single Row control, row1, holds the
 * field cells loaded from resources, and every field value is read and written through the
 * DataManager D by field number. Key presses go through FormMDIBase_MovingCell, which reroutes
 * focus around optional cells and falls back to the base handler when it leaves e_.Handled false.
 * Edited values pass through FormMDIBase_BeforeCalculate, which asks for confirmation, clears
 * mutually exclusive partner fields, toggles a dependent field's attribute and runs
 * CalcCommon.InputCheck. The Load handler enables radio buttons from visible MainMenu rows, and
 * ChangeRowEditStateEx decides which row edit commands are enabled for the active field.
 */
namespace JalvaTia.Shotoku35
{
    using JalvaTia.Lambda;
    using JalvaTia.Lambda.Controls;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 源泉徴収税額の納付書
    /// </summary>
    public class Table_KOA025 : FormMDIBase
	{
        #region インスタンス変数の宣言

        // コントロールエディタにより追加されたインスタンス変数をここに定義する

        #endregion

        #region コンストラクタ

        /// <summary>
        /// 源泉徴収税額の納付書コンストラクタ（インスタンスを作成した時に一番最初に実行される処理）
        /// </summary>
        public Table_KOA025()
        {
            #region コントロールエディタにより追加された処理

            // この呼び出しは、 Windows Form デザイナで必要とされます。
            InitializeComponent();

            #endregion
        }

        /// <summary>
        /// 源泉徴収税額の納付書コンストラクタ
        /// </summary>
        public Table_KOA025(DataManager dataManager_) 
        {
            #region コントロールエディタにより追加された処理

            // この呼び出しは、 Windows Form デザイナで必要とされます。
            InitializeComponent();

            // Stores the data manager that every D["..."] lookup in this class reads. The Load
            // handler and the calculation, move and radio-button code all dereference D, and the
            // parameterless constructor does not set it.
            D = dataManager_;      

			#endregion
        }                    

		#endregion

        #region 表示形式が変わったときの処理

        /// <summary>
        /// DPIの変更時の処理
        /// </summary>
        public override void DPISizeChange()
        {
            // The base scaling runs first, so the pixel nudges below start from whatever sizes and
            // positions it leaves.
            base.DPISizeChange();
            // The horizontal DPI is compared with exact values below. Only 120, 144 and 192 (125%,
            // 150% and 200% of the 96 DPI baseline) trigger a nudge; any other setting, including
            // 96, leaves the cells as the base placed them.
            float currentdpi = Graphics.FromHwnd(Handle).DpiX;

            // Several cells may share a field name, so every cell of row1 with a matching name is
            // adjusted, not only the first one.
            foreach (Cell cell_ in row1.Cells)
            {
                switch (cell_.FieldName)
                {
                    case "KOA025_T_1_0_1":
                        if (currentdpi == 120)
                        {
                            // At 120 DPI a cell 100 px wide becomes 104 px wide, and its height is
                            // unchanged.
                            cell_.Size = new Size(cell_.Size.Width + 4, cell_.Size.Height);
                        }
                        break;
                    case "KOA025_T_1_0_2":
                        // Each DPI step shifts the cell horizontally by a fixed amount: +1 px at
                        // 120, -2 px at 144 and -3 px at 192. For example, X = 200 at 144 DPI
                        // becomes 198.
                        if (currentdpi == 120){
                            cell_.Location = new Point(cell_.Location.X + 1, cell_.Location.Y);
                        }else if (currentdpi == 144){
                            cell_.Location = new Point(cell_.Location.X - 2, cell_.Location.Y);
                        }else if (currentdpi == 192){
                            cell_.Location = new Point(cell_.Location.X - 3, cell_.Location.Y);
                        }
                        break;

                    default:
                        break;
                }
            }
        }

        #endregion

        #region カーソル移動の制御
        /// <summary>
        /// Reroutes focus for cells whose normal next or previous target may have to be skipped.
        /// "Forward" means Tab or Enter without Shift, or Down. "Backward" means Shift+Tab,
        /// Shift+Enter or Up. When a case moves focus it sets e_.Handled, so the base handler at
        /// the end does not move focus a second time.
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                // e_.FNo is the field number of the cell being left. Fields not listed here fall
                // to default, and the base handler moves them.
                switch (e_.FNo)
                {
                    // 他の内閣総理大臣が定める農林漁業者の農業所得標準率を使用したい場合
                    case "KOA025_T_6_1_11":
                        if ((e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return)
                            || (e_.KeyEventArgs.KeyCode == Keys.Down))
                        {
                            // KOA025_T_6_1_13 has copies at more than one position in row1, so
                            // whether it can take focus decides the target. If it can, GetCell
                            // picks its copy at (25, 20); if not, focus skips straight to
                            // KOA025_T_6_1_14.
                            if (row1.IsMoveCell("KOA025_T_6_1_13"))
                            {
                                MoveFieldNo(GetCell(row1, "KOA025_T_6_1_13", 25, 20));
                            }else{
                                MoveFieldNo("KOA025_T_6_1_14");
                            }
                            e_.Handled = true;
                        }
                        break;

                    // 第二表
                    case "KOA025_T_1_1_4":
                    // Only Down is intercepted for these four fields; Tab and Enter from them fall
                    // through to the base handler.
                    case "KOA025_T_1_2_4":
                    case "KOA025_T_1_3_4":
                    case "KOA025_T_1_5_4":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            if (row1.IsMoveCell("KOA025_T_6_1_13"))
                            {
                                // This uses the copy of KOA025_T_6_1_13 at (102, 16), a different
                                // cell from the one at (25, 20) used next to KOA025_T_6_1_11.
                                MoveFieldNo(GetCell(row1, "KOA025_T_6_1_13", 102, 16));
                            }
                            else
                            {
                                MoveFieldNo("KOA025_T_2_1_1");
                            }
                            e_.Handled = true;
                        }
                        break;
                    // KOA025_T_1_4_4 is the field that backward movement from KOA025_T_2_1_1 falls
                    // back to, so here all forward keys are rerouted, not only Down.
                    case "KOA025_T_1_4_4":
                        if ((e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return)
                            || (e_.KeyEventArgs.KeyCode == Keys.Down))
                        {
                            if (row1.IsMoveCell("KOA025_T_6_1_13"))
                            {
                                MoveFieldNo(GetCell(row1, "KOA025_T_6_1_13", 102, 16));
                            }
                            else
                            {
                                MoveFieldNo("KOA025_T_2_1_1");
                            }
                            e_.Handled = true;
                        }
                        break;
                    case "KOA025_T_6_1_14":
                        if ((e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Return)
                            || (e_.KeyEventArgs.KeyCode == Keys.Up))
                        {
                            if (row1.IsMoveCell("KOA025_T_6_1_13"))
                            {
                                MoveFieldNo(GetCell(row1, "KOA025_T_6_1_13", 25, 20));
                            }
                            else
                            {
                                // The fallback passes CellMove.cmPrev with the target, as the
                                // other fallback backward moves in this method do. The GetCell
                                // branch passes only the Cell.
                                MoveFieldNo("KOA025_T_6_1_11", CellMove.cmPrev);
                            }
                            e_.Handled = true;
                        }
                        break;
                    case "KOA025_T_2_1_1":
                        if ((e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Return)
                            || (e_.KeyEventArgs.KeyCode == Keys.Up))
                        {
                            if (row1.IsMoveCell("KOA025_T_6_1_13"))
                            {
                                MoveFieldNo(GetCell(row1, "KOA025_T_6_1_13", 102, 16));
                            }
                            else
                            {
                                MoveFieldNo("KOA025_T_1_4_4", CellMove.cmPrev);
                            }
                            e_.Handled = true;
                        }
                        break;
                    case "KOA025_T_6_1_13":
                        // The editor's Cell is read only when the editor is an laTextBox; with any
                        // other editor nothing is handled and the base handler moves focus. Next
                        // and previous come from the cell being edited, so each copy of
                        // KOA025_T_6_1_13 leaves toward its own neighbours.
                        if (Row.Editor is laTextBox)
                        {
                            Cell c = (Row.Editor as laTextBox).Cell;
                            if ((e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab)
                                || (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return)
                                || (e_.KeyEventArgs.KeyCode == Keys.Down))
                            {
                                MoveFieldNo(c.MoveNext);
                                e_.Handled = true;
                            }
                            else if ((e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Tab)
                                || (e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Return)
                                || (e_.KeyEventArgs.KeyCode == Keys.Up))
                            {
                                MoveFieldNo(c.MovePrev, CellMove.cmPrev);
                                e_.Handled = true;
                            }
                        }
                        break;

                    // 第三表
                    case "KOA025_T_6_2_1":
                        if ((e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return)
                            || (e_.KeyEventArgs.KeyCode == Keys.Down))
                        {
                            // The third table uses the same scheme. KOA025_T_6_2_2 has copies at
                            // (25, 31) and (105, 36). The first sits between KOA025_T_6_2_1 and
                            // KOA025_T_6_2_3; the second sits between the KOA025_T_3_n_10 fields
                            // and KOA025_T_4_2_41.
                            if (row1.IsMoveCell("KOA025_T_6_2_2"))
                            {
                                MoveFieldNo(GetCell(row1, "KOA025_T_6_2_2", 25, 31));
                            }else{
                                MoveFieldNo("KOA025_T_6_2_3");
                            }
                            e_.Handled = true;
                        }
                        break;
                    // KOA025_T_3_9_10 and KOA025_T_4_2_41 are each other's fallback targets. All
                    // forward keys are rerouted from the former, and all backward keys from the
                    // latter.
                    case "KOA025_T_3_9_10":
                        if ((e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return)
                            || (e_.KeyEventArgs.KeyCode == Keys.Down))
                        {
                            if (row1.IsMoveCell("KOA025_T_6_2_2"))
                            {
                                MoveFieldNo(GetCell(row1, "KOA025_T_6_2_2", 105, 36));
                            }else{
                                MoveFieldNo("KOA025_T_4_2_41");
                            }
                            e_.Handled = true;
                        }
                        break;
                    // These KOA025_T_3_n_10 fields intercept only Down. KOA025_T_3_7_10 is not
                    // listed, so Down from it is left to the base handler.
                    case "KOA025_T_3_1_10":
                    case "KOA025_T_3_2_10":
                    case "KOA025_T_3_3_10":
                    case "KOA025_T_3_4_10":
                    case "KOA025_T_3_5_10":
                    case "KOA025_T_3_6_10":
                    case "KOA025_T_3_8_10":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            if (row1.IsMoveCell("KOA025_T_6_2_2"))
                            {
                                MoveFieldNo(GetCell(row1, "KOA025_T_6_2_2", 105, 36));
                            }
                            else
                            {
                                MoveFieldNo("KOA025_T_4_2_41");
                            }
                            e_.Handled = true;
                        }
                        break;
                    case "KOA025_T_4_2_41":
                        if ((e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Return)
                            || (e_.KeyEventArgs.KeyCode == Keys.Up))
                        {
                            if (row1.IsMoveCell("KOA025_T_6_2_2"))
                            {
                                MoveFieldNo(GetCell(row1, "KOA025_T_6_2_2", 105, 36));
                            }else{
                                MoveFieldNo("KOA025_T_3_9_10", CellMove.cmPrev);
                            }
                            e_.Handled = true;
                        }
                        break;
                    // Only Up is intercepted here, and it leads back to the third-table copy of
                    // KOA025_T_6_2_2 or to KOA025_T_3_9_10.
                    case "KOA025_T_4_2_5":
                    case "KOA025_T_4_2_6":
                    case "KOA025_T_4_2_7":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            if (row1.IsMoveCell("KOA025_T_6_2_2"))
                            {
                                MoveFieldNo(GetCell(row1, "KOA025_T_6_2_2", 105, 36));
                            }
                            else
                            {
                                MoveFieldNo("KOA025_T_3_9_10", CellMove.cmPrev);
                            }
                            e_.Handled = true;
                        }
                        break;
                    case "KOA025_T_6_2_3":
                        if ((e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Return)
                            || (e_.KeyEventArgs.KeyCode == Keys.Up))
                        {
                            if (row1.IsMoveCell("KOA025_T_6_2_2"))
                            {
                                MoveFieldNo(GetCell(row1, "KOA025_T_6_2_2", 25, 31));
                            }else{
                                MoveFieldNo("KOA025_T_6_2_1", CellMove.cmPrev);
                            }
                            e_.Handled = true;
                        }
                        break;
                    case "KOA025_T_6_2_2":
                        if (Row.Editor is laTextBox)
                        {
                            Cell c = (Row.Editor as laTextBox).Cell;
                            if ((e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab)
                                || (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return)
                                || (e_.KeyEventArgs.KeyCode == Keys.Down))
                            {
                                MoveFieldNo(c.MoveNext);
                                e_.Handled = true;
                            }
                            else if ((e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Tab)
                                || (e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Return)
                                || (e_.KeyEventArgs.KeyCode == Keys.Up))
                            {
                                MoveFieldNo(c.MovePrev, CellMove.cmPrev);
                                e_.Handled = true;
                            }
                        }
                        break;

                    // 口座
                    case "KOA025_T_5_0_1":
                        // The stored value of KOA025_T_5_0_1 picks the account block. A value of 0
                        // sends Down to KOA025_T_5_1_1; any other value sends it to
                        // KOA025_T_5_5_1.
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            if (D["KOA025_T_5_0_1"].I == 0)
                            {
                                MoveFieldNo("KOA025_T_5_1_1");
                                e_.Handled = true;
                            }
                            else
                            {
                                MoveFieldNo("KOA025_T_5_5_1");
                                e_.Handled = true;
                            }
                        }
                        break;

                    case "KOA025_T_5_7_1":
                        // Up from here goes to KOA025_T_5_3_1 when the stored value is 0, or to
                        // KOA025_T_5_6_1 when it is 1. For any other value nothing is handled and
                        // the base handler moves focus.
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            if (D["KOA025_T_5_0_1"].I == 0)
                            {
                                MoveFieldNo("KOA025_T_5_3_1");
                                e_.Handled = true;
                            }
                            else if (D["KOA025_T_5_0_1"].I == 1)
                            {
                                MoveFieldNo("KOA025_T_5_6_1");
                                e_.Handled = true;
                            }
                        }
                        break;
                    case "KOA025_T_5_7_2":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            // Same rule for the second column: a value of 0 returns to
                            // KOA025_T_5_4_1, while 1 uses KOA025_T_5_6_1, just as KOA025_T_5_7_1
                            // does.
                            if (D["KOA025_T_5_0_1"].I == 0)
                            {
                                MoveFieldNo("KOA025_T_5_4_1");
                                e_.Handled = true;
                            }
                            else if (D["KOA025_T_5_0_1"].I == 1)
                            {
                                MoveFieldNo("KOA025_T_5_6_1");
                                e_.Handled = true;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch { }

            // Any exception above is swallowed, so whatever e_.Handled holds at that point decides
            // whether the base handler still runs.
            if (!e_.Handled) 
            {  
                base.FormMDIBase_MovingCell(e_);  
            }  
        }

        /// <summary>
        /// 年号のコンボボックスの制御
        /// </summary>
        /// <param name="row_"></param>
        /// <param name="fno_"></param>
        /// <param name="x_"></param>
        /// <param name="y_"></param>
        /// <returns></returns>
        public static Cell GetCell(Row row_, string fno_, int x_, int y_)
        {
            // Finds the cell in row_ whose field name and exact location both match, which picks
            // one copy among cells that share a field name. If none matches, or the search throws,
            // the first cell of row_ is returned instead of null. The callers in this class pass
            // the result straight to MoveFieldNo.
            try
            {
                foreach (Cell cell_ in row_.Cells)
                {
                    // DPISizeChange in this class moves only KOA025_T_1_0_1 and KOA025_T_1_0_2,
                    // not the fields that MovingCell searches for by coordinates.
                    if (cell_.FieldName == fno_ && cell_.Location.X == x_ && cell_.Location.Y == y_)
                    {
                        return cell_;
                    }
                }
            }
            catch { }
            return row_.Cells[0];
        }

        #endregion

        #region 帳票に合わせた配置変更

        /// <summary>
        /// コンボボックスの行数
        /// </summary>
        public static int KOA025_2HYO_ROWCOUNT = 4;
        /// <summary>
        /// This field is public static and not readonly, so any code can change the row count at
        /// run time, and every instance of the form shares one value.
        /// </summary>
        public static int KOA025_JIGYOSENJU_ROWCOUNT = 10;
        #endregion

        #region ラジオボタン表示制御

        /// <summary>
        /// コメントフィールドのlaRadioButtonのDisabled
        /// </summary>
        /// <param name="btnNo_"></param>
        /// <param name="no_"></param>
        /// <param name="enabled_"></param>
        public void RadioButtonSet(int btnNo_, int no_, bool enabled_)
        {
            // Only btnNo_ 1 (three buttons, no_ 0 to 2) and btnNo_ 3 (two buttons, no_ 0 and 1)
            // are handled; any other combination does nothing.
            if (btnNo_ == 1)
            {
                if (no_ == 0)
                {
                    radioButton_KOA025_1_0_1_0.Enabled = enabled_;

                    // KOA025_T_1_0_1の金融機関と郵便局ラジオボタンの制御
                    if (D["KOA025_T_1_0_1"].I == 0)
                    {
                        // For button (1, 0) the call also syncs KOA025_T_1_0_2 with the stored
                        // value of KOA025_T_1_0_1. This is the same rule
                        // FormMDIBase_BeforeCalculate applies when that value is edited, so the
                        // Load handler brings the attribute in line with saved data.
                        D["KOA025_T_1_0_2"].A = FieldAttribute.入力;
                    }
                    else
                    {
                        D["KOA025_T_1_0_2"].A = FieldAttribute.淡色化;

                        // A dimmed KOA025_T_1_0_2 that still holds 1 is reset to "0", so the
                        // dimmed field does not keep that value.
                        if (D["KOA025_T_1_0_2"].I == 1)
                        {
                            D["KOA025_T_1_0_2"].SS = "0";
                        }
                    }
                }
                else if (no_ == 1)
                {
                    radioButton_KOA025_1_0_1_1.Enabled = enabled_;
                }
                else if (no_ == 2)
                {
                    radioButton_KOA025_1_0_1_2.Enabled = enabled_;
                }
            }
            else if (btnNo_ == 3)
            {
                if (no_ == 0)
                {
                    radioButton_KOA025_3_0_1_0.Enabled = enabled_;
                }
                else if (no_ == 1)
                {
                    radioButton_KOA025_3_0_1_1.Enabled = enabled_;
                }
            }
        }

        #endregion

        #region 画面構成プロパティ

        // コントロールエディタにより追加されたプロパティをここに定義する

        #endregion

        #region 画面Formイベントの処理

        #region 読み込み時

        private void Table_KOA025_Load(object sender, EventArgs e)
        {
            // Any exception here is swallowed, and the radio buttons keep their designer state,
            // which leaves them enabled.
            try
            {
                // コメントフィールド_総収入金額報告書
                System.Data.DataRow[] drmain = D.T.Tables["MainMenu"].Select("ID = 'KOB060' AND VISIBLE = true");
                // DataTable.Select returns the visible MainMenu rows with ID KOB060. The first two
                // automatic-calculation buttons are enabled only when at least one such row
                // exists, and the call for (1, 0) also updates KOA025_T_1_0_2 as RadioButtonSet
                // describes.
                RadioButtonSet(1, 0, drmain.Length == 0 ? false : true);
                RadioButtonSet(1, 1, drmain.Length == 0 ? false : true);

                // コメントフィールド_青色決算書（収支内訳書）
                drmain = D.T.Tables["MainMenu"].Select("ID IN ('KOA111', 'KOA121', 'KOA131', 'KOA211', 'KOA221', 'KOA241') AND VISIBLE = true");
                // Only the first button of group 3 is switched here. Neither manual-input button,
                // radioButton_KOA025_3_0_1_1 or radioButton_KOA025_1_0_1_2, is touched.
                RadioButtonSet(3, 0, drmain.Length == 0 ? false : true);
            }
            catch
            {
            }
        }

        #endregion

        #region 項目計算前処理

        /// <summary>
        /// Runs before an edited value is taken in. e.Value is the incoming text for e.FNo, and the
        /// other fields are read from D. Every branch that rejects the input sets e.Handled.
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // The base handler runs before the screen-specific checks, so its own work is done
            // even when this method later sets e.Handled.
            base.FormMDIBase_BeforeCalculate(e);

            switch (e.FNo)
            {
                case "KOA025_T_5_0_1":
                    // Switching KOA025_T_5_0_1 to "1" while any of KOA025_T_5_1_1 to
                    // KOA025_T_5_4_1 holds text shows SHOTOKU001. The four strings joined together
                    // are empty only when all four are empty. Any answer other than SHOTOKU001Yes
                    // sets Handled and redraws the screen.
                    if (e.Value == "1")
                    {
                        if (!string.IsNullOrEmpty(D["KOA025_T_5_1_1"].S + D["KOA025_T_5_2_1"].S + D["KOA025_T_5_3_1"].S + D["KOA025_T_5_4_1"].S))
                        {
                            if (MessageMan.MessageShow("SHOTOKU001") != "SHOTOKU001Yes")
                            {
                                e.Handled = true;
                                base.ReDraw();
                            }
                        }
                    }
                    else
                    {
                        // Any other value checks the second block, KOA025_T_5_5_1, KOA025_T_5_6_1
                        // and KOA025_T_5_6_2, the same way with SHOTOKU002.
                        if (!string.IsNullOrEmpty(D["KOA025_T_5_5_1"].S + D["KOA025_T_5_6_1"].S + D["KOA025_T_5_6_2"].S))
                        {
                            if (MessageMan.MessageShow("SHOTOKU002") != "SHOTOKU002Yes")
                            {
                                e.Handled = true;
                                base.ReDraw();
                            }
                        }
                    }
                    break;

                case "KOA025_T_4_19_1":
                case "KOA025_T_4_19_2":
                case "KOA025_T_4_20_1":
                case "KOA025_T_4_20_2":
                case "KOA025_T_4_22_1":
                case "KOA025_T_4_22_2":
                case "KOA025_T_4_23_1":
                case "KOA025_T_4_23_2":
                    // The fifth underscore-separated part is the index. "KOA025_T_4_20_2" splits
                    // into KOA025, T, 4, 20 and 2, so i = 2 and the partner field is
                    // KOA025_T_4_19_2.
                    int i = int.Parse(e.FNo.Split('_')[4]); // 人数を配列にしたため
                    // A new value of "0" clears nothing. Any other value clears the partner at the
                    // same index when it holds 1. For example, setting KOA025_T_4_22_1 while
                    // KOA025_T_4_23_1 is 1 writes "0" to KOA025_T_4_23_1, so edits made here do
                    // not leave both members of a pair at 1.
                    if (e.Value != "0")
                    {
                        switch (e.FNo)
                        {
                            case "KOA025_T_4_19_1":
                            case "KOA025_T_4_19_2":
                                if (D[string.Format("KOA025_T_4_20_{0}", i)].I == 1)
                                {
                                    D[string.Format("KOA025_T_4_20_{0}", i)].SS = "0";
                                }
                                break;

                            case "KOA025_T_4_20_1":
                            case "KOA025_T_4_20_2":
                                if (D[string.Format("KOA025_T_4_19_{0}", i)].I == 1)
                                {
                                    D[string.Format("KOA025_T_4_19_{0}", i)].SS = "0";
                                }
                                break;

                            case "KOA025_T_4_22_1":
                            case "KOA025_T_4_22_2":
                                if (D[string.Format("KOA025_T_4_23_{0}", i)].I == 1)
                                {
                                    D[string.Format("KOA025_T_4_23_{0}", i)].SS = "0";
                                }
                                break;

                            case "KOA025_T_4_23_1":
                            case "KOA025_T_4_23_2":
                                if (D[string.Format("KOA025_T_4_22_{0}", i)].I == 1)
                                {
                                    D[string.Format("KOA025_T_4_22_{0}", i)].SS = "0";
                                }
                                break;
                        }
                    }
                    break;

                case "KOA025_T_5_7_1":

                    // KOA025_T_5_7_1 and KOA025_T_5_7_2 exclude each other the same way, but only
                    // a new value of exactly "1" triggers the reset.
                    if (e.Value == "1")
                    {
                        if (D["KOA025_T_5_7_2"].I == 1)
                        {
                            D["KOA025_T_5_7_2"].SS = "0";
                        };
                    }
                    break;
                case "KOA025_T_5_7_2":

                    if (e.Value == "1")
                    {
                        if (D["KOA025_T_5_7_1"].I == 1)
                        {
                            D["KOA025_T_5_7_1"].SS = "0";
                        };
                    }
                    break;

                case "KOA025_T_1_0_1":

                    // Mirrors the rule in RadioButtonSet, but uses the incoming e.Value instead of
                    // the stored value. "0" makes KOA025_T_1_0_2 an input field; anything else
                    // dims it and resets a stored 1 to "0".
                    if (e.Value == "0")
                    {
                        D["KOA025_T_1_0_2"].A = FieldAttribute.入力;
                    }
                    else
                    {
                        D["KOA025_T_1_0_2"].A = FieldAttribute.淡色化;

                        if (D["KOA025_T_1_0_2"].I == 1)
                        {
                            D["KOA025_T_1_0_2"].SS = "0";
                        }
                    }
                    break;

                default:
                    break;
            }

            // InputCheck runs for every field after the switch, even when a confirmation above has
            // already set Handled. A non-empty result marks the edit handled, stores the message
            // in the field's SC and calls FormMDIBase_CalculatedCell for that field. An empty
            // string means the value passed.
            string Err = CalcCommon.InputCheck(e.FNo, e.Value);
            if (Err != string.Empty)
            {
                e.Handled = true;
                D[e.FNo].SC = Err;
                FormMDIBase_CalculatedCell(e.FNo);
            };
        }

        #endregion

        #region メニュー活性化指定処理

        /// <summary>
        /// Decides which row commands (insert, delete, copy, paste, move to top or bottom) are
        /// enabled for the active field. A default RowEditState is returned when the field is not
        /// in a listed row, and any exception falls back to the base result.
        /// </summary>
        protected override RowEditState ChangeRowEditStateEx()
        {
            try
            {
                // The form's Name up to its first underscore is what is passed to ShotokuUtility
                // for the row range and the row field lists.
                string name = base.Name.Split('_')[0];
                string sActiveFldNo = base.GetActiveFldNo();
                RowEditState rowEditState = new RowEditState();

                string[] fno = sActiveFldNo.Split('_');

                // The fifth part of the field number is the row: "KOA025_T_4_19_2" gives row 2.
                // Numbers with fewer than five parts get the default state. A non-numeric fifth
                // part makes Convert.ToInt32 throw, which lands in the catch and returns the base
                // state.
                if (fno.Length < 5) return rowEditState;

                int firstRow = ShotokuUtility.GetFirstElm3(name);
                int lastRow = ShotokuUtility.GetLastElm3(name);
                int nowRow = Convert.ToInt32(fno[4]);
                // Rows outside the first-to-last range that ShotokuUtility reports get the default
                // state.
                if ((nowRow < firstRow) || (lastRow < nowRow)) return rowEditState;

                foreach (string fieldNo_ in ShotokuUtility.GetRowFieldNo(name, nowRow))
                {
                    string[] nfno = fieldNo_.Split('_');
                    // A match needs the same first part and the same third and fourth parts as one
                    // field of this row, for example "4" and "19". One match enables all seven
                    // flags and ends the search; with no match the flags keep their defaults and
                    // only the adjustments below apply.
                    if (fno[0] == nfno[0] && fno[2] == nfno[2] && fno[3] == nfno[3])
                    {
                        rowEditState.IsLength = true;
                        rowEditState.IsTop = true;
                        rowEditState.IsBottom = true;
                        rowEditState.IsInsert = true;
                        rowEditState.IsDelete = true;
                        rowEditState.IsCopy = true;
                        rowEditState.IsPaste = true;
                        break;
                    }
                }

                // The first row loses move-to-top and the last row loses move-to-bottom. Insert is
                // turned off at the last row, or whenever ShotokuUtility reports that the last row
                // already holds input.
                if (nowRow == firstRow)
                {
                    rowEditState.IsTop = false;
                }
                if (nowRow == lastRow)
                {
                    rowEditState.IsBottom = false;
                }
                if (ShotokuUtility.IsInputtedLastRow(name, D) || nowRow == lastRow)
                {
                    rowEditState.IsInsert = false;
                }

                return rowEditState;
            }
            catch { }

            return base.ChangeRowEditStateEx();
        }

        #endregion

        #region 文字列列幅の調整処理

        /// <summary>
        /// 文字列列幅の調整処理
        /// （静的テキストボックスの幅が設定値より長い場合、設定値より短くする処理）
        /// </summary>
        /// <param name="e"></param>
        public override void FormMDIBase_InputAreaSizeChange(SizeChangeEventArgs e)
        {
            string FNo = e.FNo;

            // Only KOA025_T_5_1_1 and KOA025_T_5_2_1 get a fixed width of 27 scaled by the
            // adjustment factor. Math.Round rounds halves to even, so 27 × 1.25 = 33.75 becomes
            // 34, and 27 × 1.5 = 40.5 becomes 40. Handled keeps the base sizing from running for
            // these two fields.
            if (FNo == "KOA025_T_5_1_1" || FNo == "KOA025_T_5_2_1")
            {
                e.Width = (int)Math.Round(27 * ControlsManager.GetInstance().AdjustmentWidth);
                e.Handled = true;
            }
            else
            {
                base.FormMDIBase_InputAreaSizeChange(e);
            }
        }

        #endregion
        #endregion

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// Designer container released in Dispose, which disposes it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The single Row control holding all data cells. DPISizeChange, MovingCell and GetCell all
        /// search its Cells collection.
        /// </summary>
        private JalvaTia.Lambda.Controls.Row row1;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
        private JalvaTia.Lambda.Controls.laRadioGroup laRadioGroup1;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton1;
        private JalvaTia.Lambda.Controls.laRadioButton laRadioButton2;
        private JalvaTia.Lambda.Controls.laRadioGroup laRadioGroup2;
        /// <summary>
        /// The three buttons that RadioButtonSet(1, no_, …) switches, with no_ from 0 to 2.
        /// </summary>
        private JalvaTia.Lambda.Controls.laRadioButton radioButton_KOA025_1_0_1_0;
        private JalvaTia.Lambda.Controls.laRadioButton radioButton_KOA025_1_0_1_1;
        private JalvaTia.Lambda.Controls.laRadioButton radioButton_KOA025_1_0_1_2;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox1;
        private JalvaTia.Lambda.Controls.laRadioGroup laRadioGroup3;
        /// <summary>
        /// The two buttons that RadioButtonSet(3, no_, …) switches.
        /// </summary>
        private JalvaTia.Lambda.Controls.laRadioButton radioButton_KOA025_3_0_1_0;
        private JalvaTia.Lambda.Controls.laRadioButton radioButton_KOA025_3_0_1_1;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox2;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox5;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox6;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox7;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox8;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox9;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox11;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox10;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox12;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox13;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox14;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox15;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox17;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox16;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox18;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox19;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox20;

        /// <summary>
        /// Releases the designer container, then lets the base form dispose the rest.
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
        /// Builds the screen. row1 receives 213 Cell and 304 FixedCell objects deserialized from
        /// the form's resources, so the field names tested by the switches and the positions that
        /// GetCell matches are set there. It also hooks Table_KOA025_Load to Load. Each
        /// SetChildIndex(…, 0) brings its control to the front, so the control handled last sits on
        /// top.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOA025));
            this.row1 = new JalvaTia.Lambda.Controls.Row();
            this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
            this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laRadioGroup1 = new JalvaTia.Lambda.Controls.laRadioGroup();
            this.laRadioButton1 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioButton2 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laRadioGroup2 = new JalvaTia.Lambda.Controls.laRadioGroup();
            this.radioButton_KOA025_1_0_1_0 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.radioButton_KOA025_1_0_1_1 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.radioButton_KOA025_1_0_1_2 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laCheckBox1 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laRadioGroup3 = new JalvaTia.Lambda.Controls.laRadioGroup();
            this.radioButton_KOA025_3_0_1_0 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.radioButton_KOA025_3_0_1_1 = new JalvaTia.Lambda.Controls.laRadioButton();
            this.laCheckBox2 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox5 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox6 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox7 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox8 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox9 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox11 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox10 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox12 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox13 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox14 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox15 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox17 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox16 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox18 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox19 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laCheckBox20 = new JalvaTia.Lambda.Controls.laCheckBox();
            this.laRadioGroup1.SuspendLayout();
            this.laRadioGroup2.SuspendLayout();
            this.laRadioGroup3.SuspendLayout();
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
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells140"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells141"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells142"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells143"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells144"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells145"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells146"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells147"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells148"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells149"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells150"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells151"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells152"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells153"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells154"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells155"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells156"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells157"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells158"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells159"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells160"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells161"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells162"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells163"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells164"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells165"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells166"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells167"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells168"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells169"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells170"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells171"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells172"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells173"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells174"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells175"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells176"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells177"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells178"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells179"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells180"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells181"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells182"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells183"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells184"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells185"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells186"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells187"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells188"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells189"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells190"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells191"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells192"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells193"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells194"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells195"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells196"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells197"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells198"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells199"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells200"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells201"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells202"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells203"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells204"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells205"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells206"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells207"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells208"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells209"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells210"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells211"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells212"))));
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
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells89"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells90"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells91"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells92"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells93"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells94"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells95"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells96"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells97"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells98"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells99"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells100"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells101"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells102"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells103"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells104"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells105"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells106"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells107"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells108"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells109"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells110"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells111"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells112"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells113"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells114"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells115"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells116"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells117"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells118"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells119"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells120"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells121"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells122"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells123"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells124"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells125"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells126"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells127"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells128"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells129"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells130"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells131"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells132"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells133"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells134"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells135"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells136"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells137"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells138"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells139"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells140"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells141"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells142"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells143"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells144"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells145"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells146"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells147"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells148"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells149"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells150"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells151"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells152"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells153"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells154"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells155"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells156"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells157"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells158"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells159"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells160"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells161"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells162"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells163"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells164"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells165"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells166"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells167"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells168"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells169"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells170"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells171"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells172"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells173"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells174"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells175"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells176"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells177"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells178"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells179"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells180"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells181"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells182"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells183"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells184"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells185"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells186"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells187"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells188"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells189"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells190"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells191"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells192"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells193"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells194"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells195"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells196"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells197"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells198"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells199"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells200"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells201"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells202"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells203"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells204"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells205"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells206"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells207"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells208"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells209"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells210"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells211"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells212"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells213"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells214"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells215"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells216"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells217"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells218"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells219"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells220"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells221"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells222"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells223"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells224"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells225"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells226"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells227"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells228"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells229"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells230"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells231"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells232"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells233"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells234"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells235"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells236"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells237"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells238"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells239"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells240"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells241"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells242"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells243"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells244"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells245"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells246"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells247"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells248"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells249"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells250"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells251"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells252"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells253"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells254"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells255"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells256"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells257"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells258"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells259"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells260"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells261"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells262"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells263"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells264"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells265"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells266"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells267"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells268"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells269"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells270"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells271"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells272"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells273"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells274"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells275"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells276"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells277"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells278"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells279"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells280"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells281"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells282"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells283"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells284"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells285"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells286"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells287"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells288"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells289"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells290"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells291"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells292"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells293"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells294"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells295"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells296"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells297"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells298"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells299"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells300"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells301"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells302"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells303"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(1322, 1240);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(37, 318);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 2;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(37, 345);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 3;
            // 
            // laRadioGroup1
            // 
            this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup1.Cell = null;
            this.laRadioGroup1.Controls.Add(this.laRadioButton1);
            this.laRadioGroup1.Controls.Add(this.laRadioButton2);
            this.laRadioGroup1.CurrentRecordNum = 0;
            this.laRadioGroup1.DataItem = null;
            this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup1.IsDBFirstSetting = true;
            this.laRadioGroup1.Location = new System.Drawing.Point(1, 861);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.Size = new System.Drawing.Size(337, 21);
            this.laRadioGroup1.TabIndex = 12;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.AutoSize = true;
            this.laRadioButton1.Location = new System.Drawing.Point(62, 1);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.TabStop = true;
            this.laRadioButton1.Text = "金融機関";
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.AutoSize = true;
            this.laRadioButton2.Location = new System.Drawing.Point(193, 1);
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new System.Drawing.Size(109, 17);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "ゆうちょ銀行";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup2
            // 
            this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup2.Cell = null;
            this.laRadioGroup2.Controls.Add(this.radioButton_KOA025_1_0_1_0);
            this.laRadioGroup2.Controls.Add(this.radioButton_KOA025_1_0_1_1);
            this.laRadioGroup2.Controls.Add(this.radioButton_KOA025_1_0_1_2);
            this.laRadioGroup2.CurrentRecordNum = 0;
            this.laRadioGroup2.DataItem = null;
            this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup2.IsDBFirstSetting = true;
            this.laRadioGroup2.Location = new System.Drawing.Point(406, 61);
            this.laRadioGroup2.Name = "laRadioGroup2";
            this.laRadioGroup2.RadioButton.Add(this.radioButton_KOA025_1_0_1_0);
            this.laRadioGroup2.RadioButton.Add(this.radioButton_KOA025_1_0_1_1);
            this.laRadioGroup2.RadioButton.Add(this.radioButton_KOA025_1_0_1_2);
            this.laRadioGroup2.Size = new System.Drawing.Size(345, 59);
            this.laRadioGroup2.TabIndex = 13;
            // 
            // radioButton_KOA025_1_0_1_0
            // 
            this.radioButton_KOA025_1_0_1_0.AutoSize = true;
            this.radioButton_KOA025_1_0_1_0.Location = new System.Drawing.Point(4, 1);
            this.radioButton_KOA025_1_0_1_0.Name = "radioButton_KOA025_1_0_1_0";
            this.radioButton_KOA025_1_0_1_0.Size = new System.Drawing.Size(333, 17);
            this.radioButton_KOA025_1_0_1_0.TabIndex = 0;
            this.radioButton_KOA025_1_0_1_0.TabStop = true;
            this.radioButton_KOA025_1_0_1_0.Text = "所得の内訳書からの自動計算（所得の種類ごと）";
            this.radioButton_KOA025_1_0_1_0.UseVisualStyleBackColor = true;
            // 
            // radioButton_KOA025_1_0_1_1
            // 
            this.radioButton_KOA025_1_0_1_1.AutoSize = true;
            this.radioButton_KOA025_1_0_1_1.Location = new System.Drawing.Point(4, 20);
            this.radioButton_KOA025_1_0_1_1.Name = "radioButton_KOA025_1_0_1_1";
            this.radioButton_KOA025_1_0_1_1.Size = new System.Drawing.Size(291, 17);
            this.radioButton_KOA025_1_0_1_1.TabIndex = 1;
            this.radioButton_KOA025_1_0_1_1.TabStop = true;
            this.radioButton_KOA025_1_0_1_1.Text = "所得の内訳書からの自動計算（内訳ごと）";
            this.radioButton_KOA025_1_0_1_1.UseVisualStyleBackColor = true;
            // 
            // radioButton_KOA025_1_0_1_2
            // 
            this.radioButton_KOA025_1_0_1_2.AutoSize = true;
            this.radioButton_KOA025_1_0_1_2.Location = new System.Drawing.Point(4, 39);
            this.radioButton_KOA025_1_0_1_2.Name = "radioButton_KOA025_1_0_1_2";
            this.radioButton_KOA025_1_0_1_2.Size = new System.Drawing.Size(67, 17);
            this.radioButton_KOA025_1_0_1_2.TabIndex = 2;
            this.radioButton_KOA025_1_0_1_2.TabStop = true;
            this.radioButton_KOA025_1_0_1_2.Text = "手入力";
            this.radioButton_KOA025_1_0_1_2.UseVisualStyleBackColor = true;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(788, 1085);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(15, 14);
            this.laCheckBox1.TabIndex = 14;
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup3
            // 
            this.laRadioGroup3.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup3.Cell = null;
            this.laRadioGroup3.Controls.Add(this.radioButton_KOA025_3_0_1_0);
            this.laRadioGroup3.Controls.Add(this.radioButton_KOA025_3_0_1_1);
            this.laRadioGroup3.CurrentRecordNum = 0;
            this.laRadioGroup3.DataItem = null;
            this.laRadioGroup3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup3.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup3.IsDBFirstSetting = true;
            this.laRadioGroup3.Location = new System.Drawing.Point(515, 439);
            this.laRadioGroup3.Name = "laRadioGroup3";
            this.laRadioGroup3.RadioButton.Add(this.radioButton_KOA025_3_0_1_0);
            this.laRadioGroup3.RadioButton.Add(this.radioButton_KOA025_3_0_1_1);
            this.laRadioGroup3.Size = new System.Drawing.Size(415, 41);
            this.laRadioGroup3.TabIndex = 15;
            // 
            // radioButton_KOA025_3_0_1_0
            // 
            this.radioButton_KOA025_3_0_1_0.AutoSize = true;
            this.radioButton_KOA025_3_0_1_0.Location = new System.Drawing.Point(4, 2);
            this.radioButton_KOA025_3_0_1_0.Name = "radioButton_KOA025_3_0_1_0";
            this.radioButton_KOA025_3_0_1_0.Size = new System.Drawing.Size(291, 17);
            this.radioButton_KOA025_3_0_1_0.TabIndex = 1;
            this.radioButton_KOA025_3_0_1_0.TabStop = true;
            this.radioButton_KOA025_3_0_1_0.Text = "青色決算書（収支内訳書）からの自動計算";
            this.radioButton_KOA025_3_0_1_0.UseVisualStyleBackColor = true;
            // 
            // radioButton_KOA025_3_0_1_1
            // 
            this.radioButton_KOA025_3_0_1_1.AutoSize = true;
            this.radioButton_KOA025_3_0_1_1.Location = new System.Drawing.Point(4, 20);
            this.radioButton_KOA025_3_0_1_1.Name = "radioButton_KOA025_3_0_1_1";
            this.radioButton_KOA025_3_0_1_1.Size = new System.Drawing.Size(67, 17);
            this.radioButton_KOA025_3_0_1_1.TabIndex = 2;
            this.radioButton_KOA025_3_0_1_1.TabStop = true;
            this.radioButton_KOA025_3_0_1_1.Text = "手入力";
            this.radioButton_KOA025_3_0_1_1.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laCheckBox2.Location = new System.Drawing.Point(69, 124);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new System.Drawing.Size(82, 17);
            this.laCheckBox2.TabIndex = 16;
            this.laCheckBox2.Text = "年調適用";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laCheckBox5
            // 
            this.laCheckBox5.AutoSize = true;
            this.laCheckBox5.Cell = null;
            this.laCheckBox5.CurrentRecordNum = 0;
            this.laCheckBox5.DataItem = null;
            this.laCheckBox5.Location = new System.Drawing.Point(12, 1063);
            this.laCheckBox5.Name = "laCheckBox5";
            this.laCheckBox5.Size = new System.Drawing.Size(68, 17);
            this.laCheckBox5.TabIndex = 19;
            this.laCheckBox5.Text = "加算税";
            this.laCheckBox5.UseVisualStyleBackColor = true;
            // 
            // laCheckBox6
            // 
            this.laCheckBox6.AutoSize = true;
            this.laCheckBox6.Cell = null;
            this.laCheckBox6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.laCheckBox6.CurrentRecordNum = 0;
            this.laCheckBox6.DataItem = null;
            this.laCheckBox6.Location = new System.Drawing.Point(4, 1004);
            this.laCheckBox6.Name = "laCheckBox6";
            this.laCheckBox6.Size = new System.Drawing.Size(180, 17);
            this.laCheckBox6.TabIndex = 20;
            this.laCheckBox6.Text = "公金受取口座登録の同意";
            this.laCheckBox6.UseVisualStyleBackColor = true;
            // 
            // laCheckBox7
            // 
            this.laCheckBox7.AutoSize = true;
            this.laCheckBox7.Cell = null;
            this.laCheckBox7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.laCheckBox7.CurrentRecordNum = 0;
            this.laCheckBox7.DataItem = null;
            this.laCheckBox7.Location = new System.Drawing.Point(196, 1004);
            this.laCheckBox7.Name = "laCheckBox7";
            this.laCheckBox7.Size = new System.Drawing.Size(152, 17);
            this.laCheckBox7.TabIndex = 21;
            this.laCheckBox7.Text = "公金受取口座の利用";
            this.laCheckBox7.UseVisualStyleBackColor = true;
            // 
            // laCheckBox8
            // 
            this.laCheckBox8.AutoSize = true;
            this.laCheckBox8.Cell = null;
            this.laCheckBox8.CurrentRecordNum = 0;
            this.laCheckBox8.DataItem = null;
            this.laCheckBox8.Location = new System.Drawing.Point(949, 963);
            this.laCheckBox8.Name = "laCheckBox8";
            this.laCheckBox8.Size = new System.Drawing.Size(54, 17);
            this.laCheckBox8.TabIndex = 22;
            this.laCheckBox8.Text = "障害";
            this.laCheckBox8.UseVisualStyleBackColor = true;
            // 
            // laCheckBox9
            // 
            this.laCheckBox9.AutoSize = true;
            this.laCheckBox9.Cell = null;
            this.laCheckBox9.CurrentRecordNum = 0;
            this.laCheckBox9.DataItem = null;
            this.laCheckBox9.Location = new System.Drawing.Point(1005, 963);
            this.laCheckBox9.Name = "laCheckBox9";
            this.laCheckBox9.Size = new System.Drawing.Size(82, 17);
            this.laCheckBox9.TabIndex = 23;
            this.laCheckBox9.Text = "特別障害";
            this.laCheckBox9.UseVisualStyleBackColor = true;
            // 
            // laCheckBox11
            // 
            this.laCheckBox11.AutoSize = true;
            this.laCheckBox11.Cell = null;
            this.laCheckBox11.CurrentRecordNum = 0;
            this.laCheckBox11.DataItem = null;
            this.laCheckBox11.Location = new System.Drawing.Point(1005, 984);
            this.laCheckBox11.Name = "laCheckBox11";
            this.laCheckBox11.Size = new System.Drawing.Size(82, 17);
            this.laCheckBox11.TabIndex = 25;
            this.laCheckBox11.Text = "特別障害";
            this.laCheckBox11.UseVisualStyleBackColor = true;
            // 
            // laCheckBox10
            // 
            this.laCheckBox10.AutoSize = true;
            this.laCheckBox10.Cell = null;
            this.laCheckBox10.CurrentRecordNum = 0;
            this.laCheckBox10.DataItem = null;
            this.laCheckBox10.Location = new System.Drawing.Point(949, 984);
            this.laCheckBox10.Name = "laCheckBox10";
            this.laCheckBox10.Size = new System.Drawing.Size(54, 17);
            this.laCheckBox10.TabIndex = 24;
            this.laCheckBox10.Text = "障害";
            this.laCheckBox10.UseVisualStyleBackColor = true;
            // 
            // laCheckBox12
            // 
            this.laCheckBox12.AutoSize = true;
            this.laCheckBox12.Cell = null;
            this.laCheckBox12.CurrentRecordNum = 0;
            this.laCheckBox12.DataItem = null;
            this.laCheckBox12.Location = new System.Drawing.Point(1092, 963);
            this.laCheckBox12.Name = "laCheckBox12";
            this.laCheckBox12.Size = new System.Drawing.Size(54, 17);
            this.laCheckBox12.TabIndex = 26;
            this.laCheckBox12.Text = "調整";
            this.laCheckBox12.UseVisualStyleBackColor = true;
            // 
            // laCheckBox13
            // 
            this.laCheckBox13.AutoSize = true;
            this.laCheckBox13.Cell = null;
            this.laCheckBox13.CurrentRecordNum = 0;
            this.laCheckBox13.DataItem = null;
            this.laCheckBox13.Location = new System.Drawing.Point(1092, 983);
            this.laCheckBox13.Name = "laCheckBox13";
            this.laCheckBox13.Size = new System.Drawing.Size(54, 17);
            this.laCheckBox13.TabIndex = 27;
            this.laCheckBox13.Text = "調整";
            this.laCheckBox13.UseVisualStyleBackColor = true;
            // 
            // laCheckBox14
            // 
            this.laCheckBox14.AutoSize = true;
            this.laCheckBox14.Cell = null;
            this.laCheckBox14.CurrentRecordNum = 0;
            this.laCheckBox14.DataItem = null;
            this.laCheckBox14.Location = new System.Drawing.Point(1157, 963);
            this.laCheckBox14.Name = "laCheckBox14";
            this.laCheckBox14.Size = new System.Drawing.Size(54, 17);
            this.laCheckBox14.TabIndex = 28;
            this.laCheckBox14.Text = "寡婦";
            this.laCheckBox14.UseVisualStyleBackColor = true;
            // 
            // laCheckBox15
            // 
            this.laCheckBox15.AutoSize = true;
            this.laCheckBox15.Cell = null;
            this.laCheckBox15.CurrentRecordNum = 0;
            this.laCheckBox15.DataItem = null;
            this.laCheckBox15.Location = new System.Drawing.Point(1214, 963);
            this.laCheckBox15.Name = "laCheckBox15";
            this.laCheckBox15.Size = new System.Drawing.Size(82, 17);
            this.laCheckBox15.TabIndex = 29;
            this.laCheckBox15.Text = "ひとり親";
            this.laCheckBox15.UseVisualStyleBackColor = true;
            // 
            // laCheckBox17
            // 
            this.laCheckBox17.AutoSize = true;
            this.laCheckBox17.Cell = null;
            this.laCheckBox17.CurrentRecordNum = 0;
            this.laCheckBox17.DataItem = null;
            this.laCheckBox17.Location = new System.Drawing.Point(1214, 984);
            this.laCheckBox17.Name = "laCheckBox17";
            this.laCheckBox17.Size = new System.Drawing.Size(82, 17);
            this.laCheckBox17.TabIndex = 31;
            this.laCheckBox17.Text = "ひとり親";
            this.laCheckBox17.UseVisualStyleBackColor = true;
            // 
            // laCheckBox16
            // 
            this.laCheckBox16.AutoSize = true;
            this.laCheckBox16.Cell = null;
            this.laCheckBox16.CurrentRecordNum = 0;
            this.laCheckBox16.DataItem = null;
            this.laCheckBox16.Location = new System.Drawing.Point(1157, 984);
            this.laCheckBox16.Name = "laCheckBox16";
            this.laCheckBox16.Size = new System.Drawing.Size(54, 17);
            this.laCheckBox16.TabIndex = 30;
            this.laCheckBox16.Text = "寡婦";
            this.laCheckBox16.UseVisualStyleBackColor = true;
            // 
            // laCheckBox18
            // 
            this.laCheckBox18.AutoSize = true;
            this.laCheckBox18.Cell = null;
            this.laCheckBox18.CurrentRecordNum = 0;
            this.laCheckBox18.DataItem = null;
            this.laCheckBox18.Location = new System.Drawing.Point(126, 1063);
            this.laCheckBox18.Name = "laCheckBox18";
            this.laCheckBox18.Size = new System.Drawing.Size(82, 17);
            this.laCheckBox18.TabIndex = 32;
            this.laCheckBox18.Text = "予定納税";
            this.laCheckBox18.UseVisualStyleBackColor = true;
            // 
            // laCheckBox19
            // 
            this.laCheckBox19.AutoSize = true;
            this.laCheckBox19.Cell = null;
            this.laCheckBox19.CurrentRecordNum = 0;
            this.laCheckBox19.DataItem = null;
            this.laCheckBox19.Location = new System.Drawing.Point(247, 1063);
            this.laCheckBox19.Name = "laCheckBox19";
            this.laCheckBox19.Size = new System.Drawing.Size(96, 17);
            this.laCheckBox19.TabIndex = 33;
            this.laCheckBox19.Text = "還付金振込";
            this.laCheckBox19.UseVisualStyleBackColor = true;
            // 
            // laCheckBox20
            // 
            this.laCheckBox20.AutoSize = true;
            this.laCheckBox20.Cell = null;
            this.laCheckBox20.CurrentRecordNum = 0;
            this.laCheckBox20.DataItem = null;
            this.laCheckBox20.Location = new System.Drawing.Point(754, 62);
            this.laCheckBox20.Name = "laCheckBox20";
            this.laCheckBox20.Size = new System.Drawing.Size(362, 17);
            this.laCheckBox20.TabIndex = 34;
            this.laCheckBox20.Text = "源泉徴収税額がゼロの所得の種類の明細を受け入れる";
            this.laCheckBox20.UseVisualStyleBackColor = true;
            // 
            // Table_KOA025
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(901, 1050);
            this.Controls.Add(this.laCheckBox20);
            this.Controls.Add(this.laCheckBox19);
            this.Controls.Add(this.laCheckBox18);
            this.Controls.Add(this.laCheckBox17);
            this.Controls.Add(this.laCheckBox16);
            this.Controls.Add(this.laCheckBox15);
            this.Controls.Add(this.laCheckBox14);
            this.Controls.Add(this.laCheckBox13);
            this.Controls.Add(this.laCheckBox12);
            this.Controls.Add(this.laCheckBox11);
            this.Controls.Add(this.laCheckBox10);
            this.Controls.Add(this.laCheckBox9);
            this.Controls.Add(this.laCheckBox8);
            this.Controls.Add(this.laCheckBox7);
            this.Controls.Add(this.laCheckBox6);
            this.Controls.Add(this.laCheckBox5);
            this.Controls.Add(this.laCheckBox2);
            this.Controls.Add(this.laRadioGroup3);
            this.Controls.Add(this.laRadioGroup2);
            this.Controls.Add(this.laRadioGroup1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laCheckBox1);
            this.Controls.Add(this.row1);
            this.Name = "Table_KOA025";
            this.Load += new System.EventHandler(this.Table_KOA025_Load);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laCheckBox1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup2, 0);
            this.Controls.SetChildIndex(this.laRadioGroup3, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.laCheckBox2, 0);
            this.Controls.SetChildIndex(this.laCheckBox5, 0);
            this.Controls.SetChildIndex(this.laCheckBox6, 0);
            this.Controls.SetChildIndex(this.laCheckBox7, 0);
            this.Controls.SetChildIndex(this.laCheckBox8, 0);
            this.Controls.SetChildIndex(this.laCheckBox9, 0);
            this.Controls.SetChildIndex(this.laCheckBox10, 0);
            this.Controls.SetChildIndex(this.laCheckBox11, 0);
            this.Controls.SetChildIndex(this.laCheckBox12, 0);
            this.Controls.SetChildIndex(this.laCheckBox13, 0);
            this.Controls.SetChildIndex(this.laCheckBox14, 0);
            this.Controls.SetChildIndex(this.laCheckBox15, 0);
            this.Controls.SetChildIndex(this.laCheckBox16, 0);
            this.Controls.SetChildIndex(this.laCheckBox17, 0);
            this.Controls.SetChildIndex(this.laCheckBox18, 0);
            this.Controls.SetChildIndex(this.laCheckBox19, 0);
            this.Controls.SetChildIndex(this.laCheckBox20, 0);
            this.laRadioGroup1.ResumeLayout(false);
            this.laRadioGroup1.PerformLayout();
            this.laRadioGroup2.ResumeLayout(false);
            this.laRadioGroup2.PerformLayout();
            this.laRadioGroup3.ResumeLayout(false);
            this.laRadioGroup3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
