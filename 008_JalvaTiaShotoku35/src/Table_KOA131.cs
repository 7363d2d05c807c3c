/*
 * Runs an input form whose fixed rows and vertical detail list (rowList1) are filled from the
 * shared DataManager D, with the list showing table KOA2221 ordered by VIEWIDX.
 * FormMDIBase_MovingCell overrides arrow, Tab and Enter movement at specific field numbers to link
 * the header fields, the detail grid and the lower fields. When the footer cells of rowList1 can
 * take focus, movement goes through them; otherwise it skips straight between the grid and field
 * KOA131_T_4_1_1. ChangeRowEditStateEx decides which row buttons are enabled from the active field
 * number, using ShotokuUtility row ranges for five-part field numbers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using System.Drawing;

namespace JalvaTia.Shotoku35 {
    /// <summary>
    /// Overrides of FormMDIBase hooks (DBReDraw, FormMDIBase_MovingCell, ChangeRowEditStateEx)
    /// carry the form-specific behaviour; everything else is designer layout.
    /// </summary>
    public class Table_KOA131 : FormMDIBase {
        #region コンストラクタ。原則、修正しないこと
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_KOA131() {
            // Only builds the controls; unlike the other constructor it does not assign D, which
            // DBReDraw and ChangeRowEditStateEx both read.
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_">DataManager</param>
        public Table_KOA131(DataManager dataManager_) {
            InitializeComponent();
            // D is set after InitializeComponent, so the controls exist before the DataManager is
            // attached.
            D = dataManager_;
        }
        #endregion

        /// <summary>
        /// 画面を再表示する
        /// </summary>
        public override void DBReDraw() {
            // Called with rowList1's design row count (11, set in InitializeComponent) before the
            // select, so the select reads whatever rows this call leaves in KOA2221.
            D.CreateInitDBRows("KOA2221", rowList1.DesignRowCount);
            // An empty filter with sort "VIEWIDX" makes DataTable.Select return every row ordered
            // by VIEWIDX ascending, which becomes the grid's row order.
            rowList1.meisai.DataRows = D.T.Tables["KOA2221"].Select("", "VIEWIDX");
        }

        #region 【フィールド】不要なイベント(ユーザーコントロール。ダブルクリック、複数行入力等)は、削除してください

        #region 備考
        /// <summary>
        /// Strips every hyphen, but only while laTextBox2 is bound to field KOA131_T_6_2_21, e.g.
        /// "12-3-4" becomes "1234"; setting Text raises TextChanged again, which stops because no
        /// hyphen remains.
        /// </summary>
        private void laTextBox2_TextChanged(object sender, EventArgs e) {
            try {
                if (laTextBox2.GetFldNo() == "KOA131_T_6_2_21" && laTextBox2.Text.IndexOf("-") != -1) {
                    laTextBox2.Text = laTextBox2.Text.Replace("-", "");
                }
            } catch { }
        }
        #endregion
        #endregion

        #region 【キー(上下左右。移動可能セル名等)制御処理】
        /// <summary>
        /// _mdi_MovingCell内の処理
        /// </summary>
        /// <param name="e_">MoveEventArgs</param>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_) {
            // A case sets Handled only after it moves focus; unmatched fields or keys leave
            // Handled as it was, and a swallowed exception before Handled is set leaves the key
            // unhandled.
            try {
                switch (e_.FNo) {
                // Down from this field jumps to KOA131_T_2_0_4; the next case group sends Up from
                // 2_0_4 to 2_0_7 back here.
                case "KOA131_T_1_1_2":   //住　　　　　所
                    if (e_.KeyEventArgs.KeyCode == Keys.Down) {
                        MoveFieldNo("KOA131_T_2_0_4");
                        e_.Handled = true;
                    }
                    break;
                case "KOA131_T_2_0_4":   //２－０－４
                case "KOA131_T_2_0_5":   //２－０－５
                case "KOA131_T_2_0_6":   //前職の役職
                case "KOA131_T_2_0_7":   //２－０－７
                    if (e_.KeyEventArgs.KeyCode == Keys.Up) {
                        MoveFieldNo("KOA131_T_1_1_2");
                        e_.Handled = true;
                    }
                    break;
                // Forward Tab/Enter (no Shift) jumps to KOA131_T_2_0_1; Shift+Tab/Enter on 2_0_1
                // returns here with cmStay.
                case "KOA131_T_1_3_3":  //商工会電話番号
                    if (!e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Enter)) {
                        MoveFieldNo("KOA131_T_2_0_1");
                        e_.Handled = true;
                    }
                    break;

                // Forward or Down leaves the header into the grid's first column C1;
                // Shift+Tab/Enter on C1 in the first row comes back here.
                case "KOA131_T_6_2_21":  //被災者の被災当時の住民登録  前年の市町村名
                    if ((!e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Enter)) || e_.KeyEventArgs.KeyCode == Keys.Down) {
                        MoveFieldNo(rowList1, "KOA222_D_1_C1", true);
                        e_.Handled = true;
                    }
                    break;
                // Only on the final grid row: if any of the four footer cells can take focus, go
                // to footer field 2_1_2, otherwise skip the footer and go to 4_1_1.
                case "KOA222_D_1_C18":  //明細の支払を受けた者  給与  [ 銀行コード ]
                    if (!e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Enter) && GetIsFinalRow()) {
                        if (rowList1.footer.IsMoveCell("KOA131_T_2_1_2") || rowList1.footer.IsMoveCell("KOA131_T_2_2_1") || rowList1.footer.IsMoveCell("KOA131_T_2_2_2") || rowList1.footer.IsMoveCell("KOA131_T_2_3_2")) {
                            MoveFieldNo("KOA131_T_2_1_2");   //４－２
                        } else {
                            MoveFieldNo("KOA131_T_4_1_1");   //４－１（分周期パンチ欄）社会保険の種別
                        }
                        e_.Handled = true;
                    }
                    break;
                // Forward from the last footer field continues to 4_1_1.
                case "KOA131_T_2_3_2":   //№２支払者の所在地・商号又は名称／№２支払者の所在地
                    if (!e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Enter)) {
                        MoveFieldNo("KOA131_T_4_1_1");   //４－１（分周期パンチ欄）社会保険の種別
                        e_.Handled = true;
                    }
                    break;
                // Backward or Up from 4_1_1 mirrors the C18 rule: to footer field 2_3_2 when any
                // of the footer cells can take focus, else to grid column C18.
                case "KOA131_T_4_1_1":   //４－１（分周期パンチ欄）社会保険の種別
                    if ((e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Enter)) || e_.KeyEventArgs.KeyCode == Keys.Up) {
                        if (rowList1.footer.IsMoveCell("KOA131_T_2_1_2") || rowList1.footer.IsMoveCell("KOA131_T_2_2_1") || rowList1.footer.IsMoveCell("KOA131_T_2_2_2") || rowList1.footer.IsMoveCell("KOA131_T_2_3_2")) {
                            MoveFieldNo("KOA131_T_2_3_2", CellMove.cmStay);   //№２支払者の所在地・商号又は名称／№２支払者の所在地
                        } else {
                            MoveFieldNo(rowList1, "KOA222_D_1_C18", false);
                        }
                        e_.Handled = true;
                    }
                    break;
                // Up only, with the same target choice as 4_1_1; Tab and Enter here keep the
                // default movement.
                case "KOA131_T_4_2_1":   //４－２（分周期パンチ欄）支出を受ける者の種別
                case "KOA131_T_4_3_1":   //４－３（分周期パンチ欄）生年月日和暦
                case "KOA131_T_4_4_1":   //４－４（分周期パンチ欄）年号
                case "KOA131_T_4_5_1":   //４－５（分周期パンチ欄）生年月日年
                case "KOA131_T_4_6_1":   //４－６（分周期パンチ欄）生年月日月
                case "KOA131_T_4_7_1":   //４－７（分周期パンチ欄）生年月日日
                case "KOA131_T_5_1_1":   //５－１（分周期パンチ欄）同一生計配偶者
                case "KOA131_T_5_2_1":   //５－２（分周期パンチ欄）配偶者の合計所得金額
                case "KOA131_T_5_3_1":   //５－３（分周期パンチ欄）障害者
                case "KOA131_T_5_4_1":   //５－４（分周期パンチ欄）特別障害者
                case "KOA131_T_5_5_1":   //５－５（分周期パンチ欄）寡婦
                case "KOA131_T_5_6_1":   //５－６（分周期パンチ欄）寡夫
                case "KOA131_T_5_7_1":   //５－７（分周期パンチ欄）ひとり親
                case "KOA131_T_5_8_1":   //５－８（分周期パンチ欄）勤労学生
                case "KOA131_T_5_9_1":   //５－９（分周期パンチ欄）控除対象扶養親族計
                case "KOA131_T_5_10_1":  //５－１０（分周期パンチ欄）特定扶養親族
                    if (e_.KeyEventArgs.KeyCode == Keys.Up) {
                        if (rowList1.footer.IsMoveCell("KOA131_T_2_1_2") || rowList1.footer.IsMoveCell("KOA131_T_2_2_1") || rowList1.footer.IsMoveCell("KOA131_T_2_2_2") || rowList1.footer.IsMoveCell("KOA131_T_2_3_2")) {
                            MoveFieldNo("KOA131_T_2_3_2", CellMove.cmStay);   //№２支払者の所在地・商号又は名称／№２支払者の所在地
                        } else {
                            MoveFieldNo(rowList1, "KOA222_D_1_C18", false);
                        }
                        e_.Handled = true;
                    }
                    break;
                // Shift+Tab/Enter from the first footer field returns to grid column C18.
                case "KOA131_T_2_1_2":   //№２支払者の所在地・商号又は名称／№２支払者の所在地
                    if (e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Enter)) {
                        MoveFieldNo(rowList1, "KOA222_D_1_C18", false);
                        e_.Handled = true;
                    }
                    break;
                // Only in the first grid row; on later rows backward movement stays inside the
                // grid.
                case "KOA222_D_1_C1":  //№1支払者の所在地・商号又は名称No1支払者の所在地  給与  支払者の所在地
                    if (e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Enter) && GetIsFirstRow()) {
                        MoveFieldNo("KOA131_T_6_2_21", CellMove.cmStay);    //被災者の被災当時の住民登録  前年の市町村名
                        e_.Handled = true;
                    }
                    break;
                case "KOA131_T_2_0_1":  //住　　　　　所
                    if (e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Enter)) {
                        MoveFieldNo("KOA131_T_1_3_3", CellMove.cmStay);    //商工会電話番号
                        e_.Handled = true;
                    }
                    break;
                // Up moves to column C18 of the previous row, e.g. active index 3 goes to C18 of
                // row 2; on row 0 the condition fails and the key is left to default handling.
                case "KOA222_D_1_C17":  //明細の支払を受けた者  給与  [ 扶養親族の数 ]
                    if (e_.KeyEventArgs.KeyCode == Keys.Up && GetActiveRowIndex() > 0) {
                        MoveFieldNo("KOA222_D_1_C18", GetActiveRowIndex() - 1);
                        e_.Handled = true;
                    }
                    break;
                }
            } catch { }
        }
        #endregion

        /// <summary>
        /// Shownイベント。原則、修正しないこと
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void Table_KOA131_Shown(object sender, EventArgs e) {
            try {
                // At any DPI other than 96 the list moves up 10 pixels, e.g. from Y 592 to 582;
                // Shown fires only the first time the form is displayed, so the shift happens
                // once.
                if (ControlsManager.GetInstance().DPI != 96.0f) {
                    rowList1.Location = new Point(rowList1.Location.X, rowList1.Location.Y - 10);
                }
            } catch { }
        }

        #region 登録行操作ボタン(挿入、削除、コピー)制御処理
        /// <summary>
        /// 登録行操作ボタン(挿入、削除、コピー)のを制御
        /// </summary>
        /// <returns>RowEditState</returns>
        protected override RowEditState ChangeRowEditStateEx() {
            // Row button state comes from the active field number; fields with five underscore
            // parts take the ShotokuUtility range rules below.
            try {
                RowEditState state = new RowEditState();

                // FormMain names the open form "ID_KUBUN", so this yields the form ID "KOA131",
                // the key passed to ShotokuUtility.
                String tableName = Name.Split('_')[0];
                // A grid field such as "KOA222_D_1_C1" splits into four parts and takes the first
                // branch; "KOA131_T_2_0_4" splits into five, and strs[4] is "4".
                String[] strs = GetActiveFldNo().Split('_');
                if (strs.Length < 5) {
                    Rows rows = rowList1.meisai;
                    int rowNum = rows.CurrentRowNum;
                    state.IsLength = rows.GridType == MeisaiType.縦明細;
                    state.IsSide = !state.IsLength;
                    state.IsTop = !GetIsFirstRow() && GetIsFinalRow() == false;
                    state.IsBottom = GetAllActiveRowIndex() < rows.AllRowsCount - 2;
                    state.IsDelete = GetIsFinalRow() == false;
                    state.IsInsert = true;
                    state.IsCopy = true;
                    state.IsPaste = true;

                } else {
                    // strs4 must lie in the table's row range; outside it a freshly constructed
                    // RowEditState is returned without any flags set by this method.
                    int firstElm3 = ShotokuUtility.GetFirstElm3(tableName);
                    int lastElm3 = ShotokuUtility.GetLastElm3(tableName);
                    // A non-numeric fifth part makes Convert.ToInt32 throw; the catch then falls
                    // through to the base result.
                    int strs4 = Convert.ToInt32(strs[4]);
                    if (strs4 < firstElm3 || lastElm3 < strs4) {
                        return state;
                    }

                    // A listed field matches when its first, third and fourth parts equal the
                    // active field's, ignoring the second and fifth parts; the first match enables
                    // every operation.
                    foreach (String targetFldNo in ShotokuUtility.GetRowFieldNo(tableName, strs4)) {
                        String[] targetStrs = targetFldNo.Split('_');
                        if (strs[0] == targetStrs[0] && strs[2] == targetStrs[2] && strs[3] == targetStrs[3]) {
                            state.IsLength = true;
                            state.IsTop = true;
                            state.IsBottom = true;
                            state.IsInsert = true;
                            state.IsDelete = true;
                            state.IsCopy = true;
                            state.IsPaste = true;
                            break;
                        }
                    }

                    // The first row of the range cannot move up, and the last row cannot move
                    // down.
                    if (strs4 == firstElm3) {
                        state.IsTop = false;
                    }

                    if (strs4 == lastElm3) {
                        state.IsBottom = false;
                    }

                    // Insert is blocked when ShotokuUtility reports the last row already filled,
                    // or when the cursor is on the last row.
                    if (ShotokuUtility.IsInputtedLastRow(tableName, D) || strs4 == lastElm3) {
                        state.IsInsert = false;
                    }

                    return state;
                }
            } catch { }
            // Reached when an exception is caught in either branch, for example from the number
            // conversion above.
            return base.ChangeRowEditStateEx();
        }
        #endregion

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            // Disposes the designer container before the base form releases the controls.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOA131));
            this.row1 = new JalvaTia.Lambda.Controls.Row();
            this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
            this.row2 = new JalvaTia.Lambda.Controls.Row();
            this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
            this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
            this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
            this.laTextBox4 = new JalvaTia.Lambda.Controls.laTextBox();
            this.row3 = new JalvaTia.Lambda.Controls.Row();
            this.laTextBox5 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laComboBox2 = new JalvaTia.Lambda.Controls.laComboBox();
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
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(414, 65);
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
            this.laTextBox1.Location = new System.Drawing.Point(198, 27);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 2;
            // 
            // row2
            // 
            this.row2.BackColor = System.Drawing.Color.LightGray;
            this.row2.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells1"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells2"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells3"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells4"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells5"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells6"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells7"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells8"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells9"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells10"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells11"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells12"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells13"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells14"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells15"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells16"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells17"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells18"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells19"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells20"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells21"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells22"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells23"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells24"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells25"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells26"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells27"))));
            this.row2.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells28"))));
            this.row2.DataManager = null;
            this.row2.Editor = null;
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells1"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells2"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells3"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells4"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells5"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells6"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells7"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells8"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells9"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells10"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells11"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells12"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells13"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells14"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells15"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells16"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells17"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells18"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells19"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells20"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells21"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells22"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells23"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells24"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells25"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells26"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells27"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells28"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells29"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells30"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells31"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells32"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells33"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells34"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells35"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells36"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells37"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells38"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells39"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells40"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells41"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells42"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells43"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells44"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells45"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells46"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells47"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells48"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells49"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells50"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells51"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells52"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells53"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells54"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells55"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells56"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells57"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells58"))));
            this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new System.Drawing.Point(1, 72);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(308, 524);
            this.row2.TabIndex = 3;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(105, 200);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 4;
            this.laTextBox2.TextChanged += new System.EventHandler(this.laTextBox2_TextChanged);
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 11;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells"))));
            this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells1"))));
            this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells2"))));
            this.rowList1.FooterCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells3"))));
            this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells"))));
            this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells1"))));
            this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells2"))));
            this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells3"))));
            this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells4"))));
            this.rowList1.FooterFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells5"))));
            this.rowList1.FooterHeight = 41;
            this.rowList1.FooterWidth = 926;
            this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9"))));
            this.rowList1.HeaderFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10"))));
            this.rowList1.HeaderHeight = 41;
            this.rowList1.HeaderWidth = 926;
            this.rowList1.Location = new System.Drawing.Point(1, 592);
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells12"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells13"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells14"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells15"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells16"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells17"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))));
            this.rowList1.MeisaiFixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 15;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = true;
            this.rowList1.Size = new System.Drawing.Size(926, 484);
            this.rowList1.TabIndex = 5;
            this.rowList1.Text = "rowList1";
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(129, 717);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(100, 20);
            this.laTextBox3.TabIndex = 6;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(129, 743);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 7;
            // 
            // laTextBox4
            // 
            this.laTextBox4.Cell = null;
            this.laTextBox4.CurrentRecordNum = 0;
            this.laTextBox4.DataItem = null;
            this.laTextBox4.IsInput = false;
            this.laTextBox4.Location = new System.Drawing.Point(276, 1043);
            this.laTextBox4.Name = "laTextBox4";
            this.laTextBox4.Size = new System.Drawing.Size(100, 20);
            this.laTextBox4.TabIndex = 8;
            // 
            // row3
            // 
            this.row3.BackColor = System.Drawing.Color.LightGray;
            this.row3.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells1"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells2"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells3"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells4"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells5"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells6"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells7"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells8"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells9"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells10"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells11"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells12"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells13"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells14"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells15"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells16"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells17"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells18"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells19"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells20"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells21"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells22"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells23"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells24"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells25"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells26"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells27"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells28"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells29"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells30"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells31"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells32"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells33"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells34"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells35"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells36"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells37"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells38"))));
            this.row3.DataManager = null;
            this.row3.Editor = null;
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells1"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells2"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells3"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells4"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells5"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells6"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells7"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells8"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells9"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells10"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells11"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells12"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells13"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells14"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells15"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells16"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells17"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells18"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells19"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells20"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells21"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells22"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells23"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells24"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells25"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells26"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells27"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells28"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells29"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells30"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells31"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells32"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells33"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells34"))));
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells35"))));
            this.row3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row3.IsAtrCalc = false;
            this.row3.IsMoveControl = true;
            this.row3.IsScrollEx = false;
            this.row3.IsStopPaint = false;
            this.row3.Location = new System.Drawing.Point(1, 1089);
            this.row3.MDI = null;
            this.row3.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
            this.row3.Name = "row3";
            this.row3.Size = new System.Drawing.Size(1172, 128);
            this.row3.TabIndex = 9;
            this.row3.TabStop = false;
            this.row3.Text = "row3";
            // 
            // laTextBox5
            // 
            this.laTextBox5.Cell = null;
            this.laTextBox5.CurrentRecordNum = 0;
            this.laTextBox5.DataItem = null;
            this.laTextBox5.IsInput = false;
            this.laTextBox5.Location = new System.Drawing.Point(221, 1131);
            this.laTextBox5.Name = "laTextBox5";
            this.laTextBox5.Size = new System.Drawing.Size(100, 20);
            this.laTextBox5.TabIndex = 10;
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(388, 1130);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(121, 21);
            this.laComboBox2.TabIndex = 11;
            // 
            // Table_KOA131
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(1195, 1053);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.laComboBox2);
            this.Controls.Add(this.laTextBox5);
            this.Controls.Add(this.laTextBox4);
            this.Controls.Add(this.row3);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laTextBox3);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.rowList1);
            this.Controls.Add(this.row1);
            this.Controls.Add(this.row2);
            this.DefaultFieldNo = "KOA131_T_1_1_1";
            this.Name = "Table_KOA131";
            this.Shown += new System.EventHandler(this.Table_KOA131_Shown);
            this.Controls.SetChildIndex(this.row2, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.Controls.SetChildIndex(this.laTextBox3, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.row3, 0);
            this.Controls.SetChildIndex(this.laTextBox4, 0);
            this.Controls.SetChildIndex(this.laTextBox5, 0);
            this.Controls.SetChildIndex(this.laComboBox2, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        private Row row1;
        private laTextBox laTextBox1;
        private Row row2;
        /// <summary>
        /// Wired to laTextBox2_TextChanged in InitializeComponent; that handler keys off the bound
        /// field number, not this control's name.
        /// </summary>
        private laTextBox laTextBox2;
        /// <summary>
        /// Vertical detail list with 11 design rows; its footer cells are the ones checked with
        /// IsMoveCell in FormMDIBase_MovingCell.
        /// </summary>
        private RowList rowList1;
        private laTextBox laTextBox3;
        private laComboBox laComboBox1;
        private laTextBox laTextBox4;
        private Row row3;
        private laTextBox laTextBox5;
        private laComboBox laComboBox2;
    }
}
