/*
 * A Windows Forms MDI screen edits the KZDAIZ1 rows that share one VIEWIDX, laid out in a RowList
 * grid of cells and fixed label cells loaded from resources. The DataManager constructor binds the
 * grid columns, makes sure a row exists, picks the first VIEWIDX and sets up the toolbar. Three
 * combo fields (C251, C259, C267) each choose a category, and each has its own set of era, year,
 * month and day columns. When a combo value changes, SetNenbunState maps the text to one of four
 * patterns. A pattern writes attribute bytes (2 or 6) into the A_ columns, moves the month and day
 * cells, and rewrites the six label slots on that combo's layout row. beforeComboBoxText holds the
 * value captured on drop-down or F8, so a change can be found when the list closes, on F8 key-up
 * or when the cursor leaves the cell, and arrow keys are rerouted between date cells with
 * attribute 6 skipped.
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
    /// <summary>
    /// Relies on members inherited from FormMDIBaseShotoku: D, TableName, ViewIndex, Column1 to
    /// Column3, Row, GetActiveRow, GetCell and MoveFieldNo.
    /// </summary>
    public class Table_KZDAZA : FormMDIBaseShotoku
    {
        //年分指定用の月・日セルの X 座標
        private const int locationX_month_base = 46;
        /// <summary>
        /// The invisible X values (70, 80) are where the month and day input cells are parked when
        /// their attribute is set to 6; the base values (46, 52) put them back. NenbunPattern1 also
        /// finds its last label slot at locationX_day_base + 6 = 58.
        /// </summary>
        private const int locationX_month_invisible = 70;
        private const int locationX_day_base = 52;
        private const int locationX_day_invisible = 80;

        /// <summary>
        /// Holds the stored combo column value captured when the list opens or F8 goes down. Null
        /// means nothing is pending; every compare path resets it to null afterwards.
        /// </summary>
        private string beforeComboBoxText;

        private System.ComponentModel.IContainer components = null;
        public RowList rowList1;
        private ToolBarDataSelect11 toolBarDataSelect11;
        private laComboBox laComboBox1;
        private laTextBox laTextBox1;
        private laCheckBox laCheckBox1;
        private laCheckBox laCheckBox5;
        private laCheckBox laCheckBox4;
        private laCheckBox laCheckBox3;
        private laCheckBox laCheckBox2;
        private laCheckBox laCheckBox12;
        private laCheckBox laCheckBox11;
        private laCheckBox laCheckBox10;
        private laCheckBox laCheckBox9;
        private laCheckBox laCheckBox8;
        private laCheckBox laCheckBox7;
        private laCheckBox laCheckBox6;
        private laCheckBox laCheckBox17;
        private laCheckBox laCheckBox16;
        private laCheckBox laCheckBox15;
        private laCheckBox laCheckBox14;
        private laCheckBox laCheckBox13;
        private laCheckBox laCheckBox19;
        private laCheckBox laCheckBox18;

        /// <summary>
        /// Only builds the controls; D stays unset, so the grid and data setup depend on the
        /// DataManager overload.
        /// </summary>
        public Table_KZDAZA()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Order matters: D must be set before InitializeSetValue reads D.T, and SetGridItemsInfo
        /// must set TableName before InitializeSetValue uses it as the table key.
        /// </summary>
        public Table_KZDAZA(DataManager dataManager_):this()
        {
            D = dataManager_;
            SetGridItemsInfo();
            InitializeSetValue();
            toolBarDataSelect11.Initialize(this);
        }

        /// <summary>
        /// Column1 stays hidden, and Column1's ColumnName is never set here, yet InitializeSetValue
        /// reads the view index through it. Column2 and Column3 are both bound to C109, with only
        /// Column3 visible under its caption.
        /// </summary>
        private void SetGridItemsInfo() {
            TableName = "KZDAIZ1";
            Column1.IsVisible = false;
            Column2.IsVisible = false;
            Column2.ColumnName = "C109";
            Column3.Name = "依頼者（相続人）";
            Column3.ColumnName = "C109";
            Graphics g = Graphics.FromHwnd(this.Handle);
            // A DPI of exactly 120 gives a width of 298; every other DPI, for example 96, gives
            // 290.
            Column3.Width = g.DpiX == 120 ? 298 : 290;
            Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ColumnHeadersHeight = 25;
            this.SpliterDistance = 242;
            // The grid's design row count is taken from rowList1, which InitializeComponent sets
            // to 1.
            this.DesignRowCount = this.rowList1.DesignRowCount;

        }
        private void InitializeSetValue()
        {
            // An empty table gets a new row whose index becomes ViewIndex, followed by a forced
            // calculation. Otherwise the row with the lowest VIEWIDX is chosen.
            if (D.T.Tables[this.TableName].Rows.Count == 0) {
                ViewIndex = AddNewValue(true);
                // Substring(0, 6) of "KZDAIZ1" is "KZDAIZ", the calculation group name without the
                // trailing digit.
                D.ForcedInvokeCalculate(this.TableName.Substring(0, 6));
            } else {
                var rows = D.T.Tables[this.TableName].Select("", "VIEWIDX");
                // The value is unboxed straight to int, so a column holding any other type throws
                // InvalidCastException.
                ViewIndex = (int)rows[0][this.Column1.ColumnName];
            }
        }
        public override void DBReDraw() {
            // Cells are redrawn first, so the label and attribute changes applied by
            // SelectDataReDraw are not overwritten afterwards.
            GridItemReDraw(false);
            this.SelectDataReDraw();
        }
        protected override void SelectDataReDraw() 
        {
            // Reloads the rows for the current ViewIndex. The date layout is rebuilt from the
            // first match only, and is left as it was when there is no match.
            this.rowList1.meisai.DataRows = D.T.Tables[this.TableName].Select($"VIEWIDX = '{ViewIndex}'");
            if (this.rowList1.meisai.DataRows.Length > 0) {
                ReDrawNebunState(this.rowList1.meisai.DataRows[0]);
            }
        }
        /// <summary>
        /// A fresh default RowEditState is always returned; the base implementation is reached only
        /// if constructing it throws.
        /// </summary>
        protected override RowEditState ChangeRowEditStateEx() {

            try {
                var state = new RowEditState();

                return state;
            } catch {
            }

            return base.ChangeRowEditStateEx();
        }

        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e) {
            // C509 and C510 are kept mutually exclusive: setting either one to "1" resets the
            // other to 0 when it is 1. Setting a value to anything else does nothing here.
            base.FormMDIBase_BeforeCalculate(e);
            switch (e.FNo)   //項目Noにより処理を変える。
            {
                case "KZDAIZ_D_1_C509":
                    if (e.Value == "1")
                    {
                        try
                        {
                            DataRow row = GetActiveRow();
                            // The column must hold a byte; any other stored type makes the
                            // unboxing cast throw, and finally still runs.
                            if ((byte)row["C510"] == 1)
                            {
                                // Events are switched off so that resetting C510 does not start
                                // that field's own calculation. The finally block sets InvokeEvent
                                // back to true on every path through this case, even when it was
                                // never set to false.
                                D.InvokeEvent = false;
                                row.BeginEdit();
                                row["C510"] = 0;
                                row.EndEdit();
                            }
                        }
                        finally
                        {
                            D.InvokeEvent = true;
                        }
                    }
                    break;
                case "KZDAIZ_D_1_C510":
                    if (e.Value == "1")
                    {
                        try
                        {
                            DataRow row = GetActiveRow();
                            if ((byte)row["C509"] == 1)
                            {
                                D.InvokeEvent = false;
                                row.BeginEdit();
                                row["C509"] = 0;
                                row.EndEdit();
                            }
                        }
                        finally
                        {
                            D.InvokeEvent = true;
                        }
                    }
                    break;
            }
        }

        public override void FormMDIBase_MovingCell(MoveEventArgs e_) {
            // When the cursor leaves one of the three combo cells, the editor text is compared
            // with the captured value. A value typed and then left by keyboard therefore still
            // gets its pattern applied, and the capture is cleared only when a change was applied.
            if (e_.FNo == "KZDAIZ_D_1_C251" || e_.FNo == "KZDAIZ_D_1_C259" || e_.FNo == "KZDAIZ_D_1_C267") {
                string value = ((this.Row.Editor as laComboBox) as Control).Text;
                if (beforeComboBoxText != null && value != beforeComboBoxText) {
                    SetNenbunState(e_.FNo, value);
                    beforeComboBoxText = null;
                }
            }

            // Any exception while rerouting is swallowed, which leaves e_.Handled unchanged.
            try {
                switch (e_.FNo) {
                    case "KZDAIZ_D_1_C231":
                        // Down from C231 searches C256 then C255, then C264 and C263, then C272
                        // and C271, and falls back to C401.
                        if (e_.KeyEventArgs.KeyCode == Keys.Down) {
                            this.MovingCellDown(e_.FNo, 1, 0);
                            e_.Handled = true;
                        }
                        break;
                    case "KZDAIZ_D_1_C232":
                    case "KZDAIZ_D_1_C234":
                    case "KZDAIZ_D_1_C235":
                    case "KZDAIZ_D_1_C236":
                    case "KZDAIZ_D_1_C237":
                        // Down from these fields starts at index 2, so the search is C257, C256,
                        // C255, then the same three columns of the next two rows.
                        if (e_.KeyEventArgs.KeyCode == Keys.Down) {
                            this.MovingCellDown(e_.FNo, 2, 0);
                            e_.Handled = true;
                        }
                        break;
                    case "KZDAIZ_D_1_C256":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down) {
                            this.MovingCellDown(e_.FNo, 1, 1);
                            e_.Handled = true;
                        } else if (e_.KeyEventArgs.KeyCode == Keys.Up) {
                            // Up from C256 tries C231 then C230 in the first row of the up list,
                            // and goes to KZDAIR_T_5_4_102 if both have attribute 6.
                            this.MovingCellUp(e_.FNo, 1, 0);
                            e_.Handled = true;
                        }
                        break;
                    case "KZDAIZ_D_1_C257":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down) {
                            this.MovingCellDown(e_.FNo, 2, 1);
                            e_.Handled = true;
                        } else if (e_.KeyEventArgs.KeyCode == Keys.Up) {
                            this.MovingCellUp(e_.FNo, 2, 0);
                            e_.Handled = true;
                        }
                        break;
                    case "KZDAIZ_D_1_C264":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down) {
                            this.MovingCellDown(e_.FNo, 1, 2);
                            e_.Handled = true;
                        } else if (e_.KeyEventArgs.KeyCode == Keys.Up) {
                            this.MovingCellUp(e_.FNo, 1, 1);
                            e_.Handled = true;
                        }
                        break;
                    case "KZDAIZ_D_1_C265":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down) {
                            this.MovingCellDown(e_.FNo, 2, 2);
                            e_.Handled = true;
                        } else if (e_.KeyEventArgs.KeyCode == Keys.Up) {
                            this.MovingCellUp(e_.FNo, 2, 1);
                            e_.Handled = true;
                        }
                        break;
                    case "KZDAIZ_D_1_C272":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up) {
                            this.MovingCellUp(e_.FNo, 1, 2);
                            e_.Handled = true;
                        }
                        break;
                    case "KZDAIZ_D_1_C273":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up) {
                            // Up from C273 tries C265, C264, C263, then C257 to C255, then C232 to
                            // C230, before the fallback.
                            this.MovingCellUp(e_.FNo, 2, 2);
                            e_.Handled = true;
                        }
                        break;
                }
            } catch { }
        }

        /// <summary>
        /// Each inner array lists a date row's year, month and day columns. Rows are scanned from
        /// y_ downward through the list, and within a row from index x_ back to 0. Focus goes to
        /// the first cell whose attribute is not 6; if every candidate is 6, it goes to C401.
        /// </summary>
        private void MovingCellDown(string fieldNo_, int x_, int y_) {
            var list = new List<string[]>() {
                new string[3] { "C255", "C256", "C257" },
                new string[3] { "C263", "C264", "C265" },
                new string[3] { "C271", "C272", "C273" }
            };
            DataRow row;
            row = this.GetActiveRow();
            for (int i = y_; i < list.Count; i++) {
                for (int ii = x_; ii >= 0; ii--) {
                    // The attribute byte sits in the column named with an A_ prefix. A value of 6,
                    // which the pattern comments call not enterable, is skipped.
                    if ((byte)row["A_" + list[i][ii]] != 6) {
                        this.MoveFieldNo($"KZDAIZ_D_1_{list[i][ii]}", this.Row);
                        return;
                    }
                }
            }
            this.MoveFieldNo("KZDAIZ_D_1_C401", this.Row);
        }
        /// <summary>
        /// Same scan as MovingCellDown, but rows are walked from y_ back to 0 over a list whose
        /// first row is C230 to C232. The fallback is a field on another table, passed without a
        /// row.
        /// </summary>
        private void MovingCellUp(string fieldNo_, int x_, int y_) {
            var list = new List<string[]>() {
                new string[3] { "C230", "C231", "C232" },
                new string[3] { "C255", "C256", "C257" },
                new string[3] { "C263", "C264", "C265" }
            };
            DataRow row;
            row = this.GetActiveRow();
            for (int i = y_; i >= 0; i--) {
                for (int ii = x_; ii >= 0; ii--) {
                    if ((byte)row["A_" + list[i][ii]] != 6) {
                        this.MoveFieldNo($"KZDAIZ_D_1_{list[i][ii]}", this.Row);
                        return;
                    }
                }
            }
            this.MoveFieldNo("KZDAIR_T_5_4_102");
        }

        private void laComboBox1_DropDown(object sender, EventArgs e) {
            laComboBox laComboBox = sender as laComboBox;
            string fieldNo = laComboBox.GetFldNo();
            if (fieldNo == "KZDAIZ_D_1_C251" || fieldNo == "KZDAIZ_D_1_C259" || fieldNo == "KZDAIZ_D_1_C267") {
                var item = GetActiveRow();
                // "KZDAIZ_D_1_C251".Split('_')[3] gives "C251", so this captures the stored value
                // before the user picks a new one. The column must hold a string for the cast to
                // succeed.
                beforeComboBoxText = (string)item[fieldNo.Split('_')[3]];
            }
        }
        private void laComboBox1_DropDownClosed(object sender, EventArgs e) {
            var box = sender as laComboBox;
            string fieldNo = box.GetFldNo();
            //テキストボックスの値と元々のデータが不一致であれば
            if (fieldNo == "KZDAIZ_D_1_C251" || fieldNo == "KZDAIZ_D_1_C259" || fieldNo == "KZDAIZ_D_1_C267") {
                // No null check is made here, so when nothing was captured, any text counts as a
                // change and the pattern is applied.
                if (box.Text != beforeComboBoxText) {
                    SetNenbunState(fieldNo, box.Text);
                }
                beforeComboBoxText = null;
            }
        }
        /// <summary>
        /// F8 on the combo is handled as a pair: PreviewKeyDown captures the stored value and KeyUp
        /// compares it with the combo text.
        /// </summary>
        private void laComboBox1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            if (e.KeyCode == Keys.F8) {
                laComboBox laComboBox = sender as laComboBox;
                string fieldNo = laComboBox.GetFldNo();
                if (fieldNo == "KZDAIZ_D_1_C251" || fieldNo == "KZDAIZ_D_1_C259" || fieldNo == "KZDAIZ_D_1_C267") {
                    var item = GetActiveRow();
                    beforeComboBoxText = (string)item[fieldNo.Split('_')[3]];
                }
            }
        }
        private void laComboBox1_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F8) {
                laComboBox laComboBox = sender as laComboBox;
                string fieldNo = laComboBox.GetFldNo();
                //テキストボックスの値と元々のデータが不一致であれば
                if (fieldNo == "KZDAIZ_D_1_C251" || fieldNo == "KZDAIZ_D_1_C259" || fieldNo == "KZDAIZ_D_1_C267") {
                    // A change is applied only when a value was captured on key-down; the capture
                    // is cleared either way.
                    if (beforeComboBoxText != null && laComboBox.Text != beforeComboBoxText) {
                        SetNenbunState(fieldNo, laComboBox.Text);
                    }
                    beforeComboBoxText = null;
                }
            }
        }

        #region 年分指定用

        /// <summary>
        /// 指定フィールド名から 年 月 日を指定したいところ以外がどのセルにあるかを返す メソッド
        /// </summary>
        /// <param name="fieldName_">年分指定用コンボのフィールド</param>
        /// <param name="nengo_">対象行の元号のカラム</param>
        /// <param name="year_">対象行の年のカラム</param>
        /// <param name="month_">対象行の月のカラム</param>
        /// <param name="day_">対象行の日のカラム</param>
        /// <param name="locationY_">コードで変更したいセルが有る行の座標(ついでに行の指定)</param>
        private void GetNenbunField(string fieldName_, out string nengo_, out string year_, out string month_, out string day_, out int locationY_ ) {
            // The out values start as empty names and 0, which any field name other than the three
            // checked ones leaves in place. Callers test for those names first.
            nengo_= year_= month_= day_ = "";
            locationY_ = 0;
            //これ以外に不具合を直せる方法を思いつかなかったので、対象セルの行で分岐しています。
            if (fieldName_ == "KZDAIZ_D_1_C251") {
                // The date columns start three numbers after the combo column: C251 gives C254 to
                // C257, C259 gives C262 to C265, and C267 gives C270 to C273. locationY_ is the Y
                // that the layout row's labels and cells share, here 35, 36 or 37.
                locationY_ = 35;
                nengo_ = "C254";
                year_ = "C255";
                month_ = "C256";
                day_ = "C257";
                return;
            }
            if (fieldName_ == "KZDAIZ_D_1_C259") {
                locationY_ = 36;
                nengo_ = "C262";
                year_ = "C263";
                month_ = "C264";
                day_ = "C265";
                return;
            }
            if (fieldName_ == "KZDAIZ_D_1_C267") {
                locationY_ = 37;
                nengo_ = "C270";
                year_ = "C271";
                month_ = "C272";
                day_ = "C273";
            }
        }

        /// <summary>
        /// 指定要素を参照して、要素の"年"以外をラベルとして表示するか、"年"を表示させるかのメソッド
        /// </summary>
        ///<param name="fieldName_">変更したいデータか格納器のフィールド名</param>
        /// <param name="value_">指定値に合わせて、前後の文言を変えやすくすための値</param>
        private void SetNenbunState(string fieldName_, string value_) {
            // Applies the pattern for the new value, clears that row's era, year, month and day
            // values, and only then stores the new combo value and runs the calculation for the
            // cell. Events are off during the pattern and the clearing, and are back on before the
            // combo value is written.
            if (fieldName_ == "KZDAIZ_D_1_C251" || fieldName_ == "KZDAIZ_D_1_C259" || fieldName_ == "KZDAIZ_D_1_C267") {
                string nengo, year, month, day;
                int locationY;
                GetNenbunField(fieldName_, out nengo, out year, out month, out day, out locationY);

                DataRow row = GetActiveRow();
                try {
                    //"年"表示する表示する前に、存在する規定値を消去する。
                    D.InvokeEvent = false;
                    // 相続税 keeps all four fields enterable. 贈与税 and 法定調書 set month and day to 6,
                    // and the six excise taxes set only day to 6. 納税証明書の交付請求 or an empty value
                    // sets all four to 6. Any other text changes no attributes or labels.
                    switch (value_) {
                        case "相続税":
                            NenbunPattern1(row, nengo, year, month, day, locationY);
                            break;
                        case "贈与税":
                        case "法定調書":
                            NenbunPattern2(row, nengo, year, month, day, locationY);
                            break;
                        case "酒税":
                        case "揮発油税及び地方揮発油税":
                        case "石油ガス税":
                        case "たばこ税及びたばこ特別税":
                        case "石油石炭税":
                        case "航空機燃料税":
                            NenbunPattern3(row, nengo, year, month, day, locationY);
                            break;
                        case "納税証明書の交付請求":
                            NenbunPattern4(row, nengo, year, month, day, locationY);
                            break;
                        case "":
                            NenbunPattern4(row, nengo, year, month, day, locationY);
                            break;
                        default:
                            break;
                    }
                    // The values are cleared for every value, including unmatched ones, so
                    // changing the category always discards the date already entered.
                    row[nengo] = "";
                    row[year] = 0;
                    row[month] = 0;
                    row[day] = 0;
                } finally {
                    D.InvokeEvent = true;
                }

                string fldNo = fieldName_.Split('_')[3];
                // For example, "KZDAIZ_D_1_C259" stores the text into column C259.
                row[fldNo] = value_;
                FormMDIBase_CalculatedCell(fieldName_);
            }
        }

        /// <summary>
        /// シェイプ用再描画リンク用メソット
        /// 
        /// ※ 保存時や一括選択時にはシェイプを再描画しなければいけない。
        /// ※ 値の更新によって動くわけでは無いため、ここでイベントを解除する。
        /// </summary>
        /// <param name="row_">DataRow</param>
        private void ReDrawNebunState(DataRow row_) {
            // Uses the same text-to-pattern mapping as SetNenbunState, for all three combo fields.
            // It neither clears stored dates nor writes combo values, so reloading rows rebuilds
            // the layout without changing data. A DBNull in a combo column makes the string cast
            // throw.
            foreach (string fieldName in new string[] { "KZDAIZ_D_1_C251", "KZDAIZ_D_1_C259", "KZDAIZ_D_1_C267" }) {
                string nengo, year, month, day;
                int locationY;
                GetNenbunField(fieldName, out nengo, out year, out month, out day, out locationY);

                string fldNo = fieldName.Split('_')[3];
                string value = (string)row_[fldNo];
                try {
                    D.InvokeEvent = false;
                    switch (value) {
                        case "相続税":
                            NenbunPattern1(row_, nengo, year, month, day, locationY);
                            break;
                        case "贈与税":
                        case "法定調書":
                            NenbunPattern2(row_, nengo, year, month, day, locationY);
                            break;
                        case "酒税":
                        case "揮発油税及び地方揮発油税":
                        case "石油ガス税":
                        case "たばこ税及びたばこ特別税":
                        case "石油石炭税":
                        case "航空機燃料税":
                            NenbunPattern3(row_, nengo, year, month, day, locationY);
                            break;
                        case "納税証明書の交付請求":
                            NenbunPattern4(row_, nengo, year, month, day, locationY);
                            break;
                        case "":
                            NenbunPattern4(row_, nengo, year, month, day, locationY);
                            break;
                        default:
                            break;
                    }
                } finally {
                    D.InvokeEvent = true;
                }
            }
        }

        /// <summary>
        ///  相続税の場合のパターン
        ///  相続開始の年月日のためシェイプは全部表示させます。
        /// </summary>
        /// <param name="row_">DataRow</param>
        /// <param name="nengo_">変更用格納器のカラム</param>
        /// <param name="year_">変更targetフィールドに含まれる以外の格納器のカラム</param>
        /// <param name="month_">変更targetフィールドに含まれる以外の格納器のカラム</param>
        /// <param name="day_">変更targetフィールドに含まれる以外の格納器のカラム</param>
        /// <param name="locationY_">変更同に必要な行の座標</param>
        private void NenbunPattern1(DataRow row_,string nengo_, string year_, string month_, string day_, int locationY_) {
            // BeginEdit and EndEdit group the attribute writes into one row edit. All four fields
            // get attribute 2, and the month and day cells return to X 46 and 52.
            row_.BeginEdit();
            row_["A_" + nengo_] = (byte)2;
            row_["A_" + year_] = (byte)2;
            GetCell("KZDAIZ_D_1_" + month_).Location = new Point(locationX_month_base, locationY_);
            row_["A_" + month_] = (byte)2;
            GetCell("KZDAIZ_D_1_" + day_).Location = new Point(locationX_day_base, locationY_);
            row_["A_" + day_] = (byte)2;
            row_.EndEdit();
            // Each layout row has label slots at X 43, 46, 49, 52, 55 and 58. This pattern shows
            // the year, month and day units at 43, 49 and 55 and the inheritance-start caption at
            // 58, and it blanks 46 and 52.
            foreach (FixedCell itr in this.rowList1.meisai.FixedCells) {
                //選べない入力できない以外は、シェイプ全て表示する。
                if (itr.Location.Y == locationY_) {
                    if (itr.Location.X == 43) {
                        itr.Text = "年";
                        continue;
                    } else if (itr.Location.X == 49) {
                        itr.Text = "月";
                        continue;
                    } else if (itr.Location.X == 55) {
                        itr.Text = "日";
                        continue;
                    } else if (itr.Location.X == locationX_day_base+6) {
                        itr.Text = "相続開始";
                        continue;
                    } else if (itr.Location.X == locationX_month_base || itr.Location.X == locationX_day_base) {
                        itr.Text = "";
                    }
                }
            }
        }

        /// <summary>
        ///  贈与税と法定調書用のパターン
        ///  "年"では無い入力を限定化、ラベルを変更する
        /// </summary>
        /// <param name="row_">DataRow</param>
        /// <param name="nengo_">変更用格納器のカラム</param>
        /// <param name="year_">変更targetフィールドに含まれる以外の格納器のカラム</param>
        /// <param name="month_">変更targetフィールドに含まれる以外の格納器のカラム</param>
        /// <param name="day_">変更targetフィールドに含まれる以外の格納器のカラム</param>
        /// <param name="locationY_">変更同に必要な行の座標</param>
        private void NenbunPattern2(DataRow row_, string nengo_, string year_, string month_, string day_, int locationY_) {
            // Only era and year stay enterable. Month and day get attribute 6 and are moved to X
            // 70 and 80, out of the label area.
            row_.BeginEdit();
            row_["A_" + nengo_] = (byte)2;
            row_["A_" + year_] = (byte)2;
            //入力不可状態に変更　月の変更
            GetCell("KZDAIZ_D_1_" + month_).Location = new Point(locationX_month_invisible, locationY_);
            row_["A_" + month_] = (byte)6;
            //入力不可状態に変更　日の変更 
            GetCell("KZDAIZ_D_1_" + day_).Location = new Point(locationX_day_invisible, locationY_);
            row_["A_" + day_] = (byte)6;
            row_.EndEdit();

            //対象行のラベルを切り替える
            foreach (FixedCell itr in this.rowList1.meisai.FixedCells) {
                if (itr.Location.Y == locationY_) {
                    if (itr.Location.X == 43) {
                        itr.Text = "年";
                        continue;
                    } else if (itr.Location.X == 46) {
                        itr.Text = "分";
                        continue ;
                    } else if(itr.Location.X == 49||itr.Location.X ==52|| itr.Location.X == 55|| itr.Location.X == 58) {
                        itr.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// 酒,揮,石,緩,石,航用のパターン
        /// "年""月"以外の入力を限定化、ラベルを変更する
        /// </summary>
        /// <param name="row_">DataRow</param>
        /// <param name="nengo_">変更用格納器のカラム</param>
        /// <param name="year_">変更targetフィールドに含まれる以外の格納器のカラム</param>
        /// <param name="month_">変更targetフィールドに含まれる以外の格納器のカラム</param>
        /// <param name="day_">変更targetフィールドに含まれる以外の格納器のカラム</param>
        /// <param name="locationY_">変更同に必要な行の座標</param>
        private void NenbunPattern3(DataRow row_, string nengo_, string year_, string month_, string day_, int locationY_) {
            // Era, year and month stay enterable, with the month cell back at X 46. Day gets 6 and
            // is moved to X 80.
            row_.BeginEdit();
            row_["A_" + nengo_] = (byte)2;
            row_["A_" + year_] = (byte)2;
            //納税よう用"年""月"表記を復元
            GetCell("KZDAIZ_D_1_" + month_).Location = new Point(locationX_month_base, locationY_);
            row_["A_" + month_] = (byte)2;
            //入力不可状態に変更
            GetCell("KZDAIZ_D_1_" + day_).Location = new Point(locationX_day_invisible, locationY_);
            row_["A_" + day_] = (byte)6;
            row_.EndEdit();

            //対象行のラベルを切り替える
            foreach (FixedCell itr in this.rowList1.meisai.FixedCells) {
                if (itr.Location.Y == locationY_) {
                    if (itr.Location.X == 43) {
                        itr.Text = "年";
                        continue;
                    } else if (itr.Location.X == 49) {
                        itr.Text = "月";
                        continue;
                    } else if (itr.Location.X == 52) {
                        itr.Text = "分";
                        continue;
                    } else if (itr.Location.X == 46 || itr.Location.X == 55 || itr.Location.X == 58) {
                        itr.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// 納税証明書の交付請求と未選択用のパターン
        /// 年月日を全て入力不可にし、ラベルを非表示にする
        /// </summary>
        /// <param name="row_">DataRow</param>
        /// <param name="nengo_">変更用格納器のカラム</param>
        /// <param name="year_">変更targetフィールドに含まれる以外の格納器のカラム</param>
        /// <param name="month_">変更targetフィールドに含まれる以外の格納器のカラム</param>
        /// <param name="day_">変更targetフィールドに含まれる以外の格納器のカラム</param>
        /// <param name="locationY_">変更同に必要な行の座標</param>
        private void NenbunPattern4(DataRow row_, string nengo_, string year_, string month_, string day_, int locationY_) {
            // All four fields get attribute 6. The month and day cells are not moved, so they stay
            // wherever the previous pattern put them.
            row_.BeginEdit();
            row_["A_" + nengo_] = (byte)6;
            row_["A_" + year_] = (byte)6;
            row_["A_" + month_] = (byte)6;
            row_["A_" + day_] = (byte)6;
            row_.EndEdit();

            //対象行のラベルを非表示=""にする
            foreach (FixedCell itr in this.rowList1.meisai.FixedCells) {
                if (itr.Location.Y == locationY_) {
                    if (itr.Location.X == 43 || itr.Location.X == 46 || itr.Location.X == 49 
                        || itr.Location.X == 52 || itr.Location.X == 55 || itr.Location.X == 58) {
                        itr.Text = "";
                    }
                }
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only the designer component container is disposed here; the base handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// The grid gets 90 input cells and 127 fixed label cells from resources, keyed as the base
        /// name for index 0 and the base name plus the index after that. The four combo handlers
        /// that drive the capture and compare flow are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KZDAZA));
            this.rowList1 = new RowList();
            this.toolBarDataSelect11 = new ToolBarDataSelect11();
            this.laTextBox1 = new laTextBox();
            this.laComboBox1 = new laComboBox();
            this.laCheckBox1 = new laCheckBox();
            this.laCheckBox5 = new laCheckBox();
            this.laCheckBox4 = new laCheckBox();
            this.laCheckBox3 = new laCheckBox();
            this.laCheckBox2 = new laCheckBox();
            this.laCheckBox12 = new laCheckBox();
            this.laCheckBox11 = new laCheckBox();
            this.laCheckBox10 = new laCheckBox();
            this.laCheckBox9 = new laCheckBox();
            this.laCheckBox8 = new laCheckBox();
            this.laCheckBox7 = new laCheckBox();
            this.laCheckBox6 = new laCheckBox();
            this.laCheckBox17 = new laCheckBox();
            this.laCheckBox16 = new laCheckBox();
            this.laCheckBox15 = new laCheckBox();
            this.laCheckBox14 = new laCheckBox();
            this.laCheckBox13 = new laCheckBox();
            this.laCheckBox19 = new laCheckBox();
            this.laCheckBox18 = new laCheckBox();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolBarDataSelect11);
            this.panel1.Size = new Size(1004, 57);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox19);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox18);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox17);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox16);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox15);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox14);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox13);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox12);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox11);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox10);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox9);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox8);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox7);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox6);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox5);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox4);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox3);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox2);
            this.splitContainer1.Panel2.Controls.Add(this.laCheckBox1);
            this.splitContainer1.Panel2.Controls.Add(this.laComboBox1);
            this.splitContainer1.Panel2.Controls.Add(this.laTextBox1);
            this.splitContainer1.Panel2.Controls.Add(this.rowList1);
            this.splitContainer1.Size = new Size(1004, 531);
            this.splitContainer1.SplitterDistance = 192;
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = Color.White;
            this.rowList1.BackColor = SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 1;
            this.rowList1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.rowList1.FooterHeight = 0;
            this.rowList1.FooterWidth = 770;
            this.rowList1.GridType = default(MeisaiType);
            this.rowList1.HeaderHeight = 0;
            this.rowList1.HeaderWidth = 770;
            this.rowList1.Location = new Point(3, 3);
            for (int i = 0; i < 90; i++) {
                string key = i == 0 ? "rowList1.MeisaiCells" : "rowList1.MeisaiCells" + i;
                this.rowList1.MeisaiCells.Add((Cell)resources.GetObject(key));
            }
            for (int i = 0; i < 127; i++) {
                string key = i == 0 ? "rowList1.MeisaiFixedCells" : "rowList1.MeisaiFixedCells" + i;
                this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject(key));
            }
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new Size(770, 1120);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
            // 
            // toolBarDataSelect11
            // 
            this.toolBarDataSelect11.Dock = DockStyle.Fill;
            this.toolBarDataSelect11.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.toolBarDataSelect11.Location = new Point(0, 0);
            this.toolBarDataSelect11.Name = "toolBarDataSelect11";
            this.toolBarDataSelect11.Size = new Size(1004, 57);
            this.toolBarDataSelect11.TabIndex = 0;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new Point(513, 25);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(67, 20);
            this.laTextBox1.TabIndex = 1;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new Point(578, 76);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new Size(121, 21);
            this.laComboBox1.TabIndex = 2;
            this.laComboBox1.DropDown += new EventHandler(this.laComboBox1_DropDown);
            this.laComboBox1.DropDownClosed += new EventHandler(this.laComboBox1_DropDownClosed);
            this.laComboBox1.KeyUp += new KeyEventHandler(this.laComboBox1_KeyUp);
            this.laComboBox1.PreviewKeyDown += new PreviewKeyDownEventHandler(this.laComboBox1_PreviewKeyDown);
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new Point(13, 245);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new Size(586, 17);
            this.laCheckBox1.TabIndex = 18;
            this.laCheckBox1.Text = "下記の税目に関して調査が行われる場合には、過年分についても税務代理を委任します。";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laCheckBox5
            // 
            this.laCheckBox5.AutoSize = true;
            this.laCheckBox5.Cell = null;
            this.laCheckBox5.CurrentRecordNum = 0;
            this.laCheckBox5.DataItem = null;
            this.laCheckBox5.Location = new Point(13, 405);
            this.laCheckBox5.Name = "laCheckBox5";
            this.laCheckBox5.Size = new Size(684, 17);
            this.laCheckBox5.TabIndex = 45;
            this.laCheckBox5.Text = "上記の代理人に税務代理を委任した事項に関しては、当該代理人をその代表する代理人として定めます。";
            this.laCheckBox5.UseVisualStyleBackColor = true;
            // 
            // laCheckBox4
            // 
            this.laCheckBox4.AutoSize = true;
            this.laCheckBox4.Cell = null;
            this.laCheckBox4.CurrentRecordNum = 0;
            this.laCheckBox4.DataItem = null;
            this.laCheckBox4.Location = new Point(13, 364);
            this.laCheckBox4.Name = "laCheckBox4";
            this.laCheckBox4.Size = new Size(572, 17);
            this.laCheckBox4.TabIndex = 44;
            this.laCheckBox4.Text = "調査の結果、更正決定等をすべきと認められる場合における、調査結果の内容の説明等";
            this.laCheckBox4.UseVisualStyleBackColor = true;
            // 
            // laCheckBox3
            // 
            this.laCheckBox3.AutoSize = true;
            this.laCheckBox3.Cell = null;
            this.laCheckBox3.CurrentRecordNum = 0;
            this.laCheckBox3.DataItem = null;
            this.laCheckBox3.Location = new Point(13, 343);
            this.laCheckBox3.Name = "laCheckBox3";
            this.laCheckBox3.Size = new Size(572, 17);
            this.laCheckBox3.TabIndex = 43;
            this.laCheckBox3.Text = "調査終了時点において更正決定等をすべきと認められない場合における、その旨の通知";
            this.laCheckBox3.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new Point(13, 322);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new Size(96, 17);
            this.laCheckBox2.TabIndex = 42;
            this.laCheckBox2.Text = "調査の通知";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laCheckBox12
            // 
            this.laCheckBox12.Cell = null;
            this.laCheckBox12.CurrentRecordNum = 0;
            this.laCheckBox12.DataItem = null;
            this.laCheckBox12.Location = new Point(213, 746);
            this.laCheckBox12.Name = "laCheckBox12";
            this.laCheckBox12.Size = new Size(22, 16);
            this.laCheckBox12.TabIndex = 52;
            this.laCheckBox12.UseVisualStyleBackColor = true;
            // 
            // laCheckBox11
            // 
            this.laCheckBox11.Cell = null;
            this.laCheckBox11.CurrentRecordNum = 0;
            this.laCheckBox11.DataItem = null;
            this.laCheckBox11.Location = new Point(213, 726);
            this.laCheckBox11.Name = "laCheckBox11";
            this.laCheckBox11.Size = new Size(22, 16);
            this.laCheckBox11.TabIndex = 51;
            this.laCheckBox11.UseVisualStyleBackColor = true;
            // 
            // laCheckBox10
            // 
            this.laCheckBox10.Cell = null;
            this.laCheckBox10.CurrentRecordNum = 0;
            this.laCheckBox10.DataItem = null;
            this.laCheckBox10.Location = new Point(213, 706);
            this.laCheckBox10.Name = "laCheckBox10";
            this.laCheckBox10.Size = new Size(22, 16);
            this.laCheckBox10.TabIndex = 50;
            this.laCheckBox10.UseVisualStyleBackColor = true;
            // 
            // laCheckBox9
            // 
            this.laCheckBox9.Cell = null;
            this.laCheckBox9.CurrentRecordNum = 0;
            this.laCheckBox9.DataItem = null;
            this.laCheckBox9.Location = new Point(213, 665);
            this.laCheckBox9.Name = "laCheckBox9";
            this.laCheckBox9.Size = new Size(22, 37);
            this.laCheckBox9.TabIndex = 49;
            this.laCheckBox9.UseVisualStyleBackColor = true;
            // 
            // laCheckBox8
            // 
            this.laCheckBox8.Cell = null;
            this.laCheckBox8.CurrentRecordNum = 0;
            this.laCheckBox8.DataItem = null;
            this.laCheckBox8.Location = new Point(213, 625);
            this.laCheckBox8.Name = "laCheckBox8";
            this.laCheckBox8.Size = new Size(22, 37);
            this.laCheckBox8.TabIndex = 48;
            this.laCheckBox8.UseVisualStyleBackColor = true;
            // 
            // laCheckBox7
            // 
            this.laCheckBox7.Cell = null;
            this.laCheckBox7.CurrentRecordNum = 0;
            this.laCheckBox7.DataItem = null;
            this.laCheckBox7.Location = new Point(213, 585);
            this.laCheckBox7.Name = "laCheckBox7";
            this.laCheckBox7.Size = new Size(22, 37);
            this.laCheckBox7.TabIndex = 47;
            this.laCheckBox7.UseVisualStyleBackColor = true;
            // 
            // laCheckBox6
            // 
            this.laCheckBox6.Cell = null;
            this.laCheckBox6.CurrentRecordNum = 0;
            this.laCheckBox6.DataItem = null;
            this.laCheckBox6.Location = new Point(213, 545);
            this.laCheckBox6.Name = "laCheckBox6";
            this.laCheckBox6.Size = new Size(22, 37);
            this.laCheckBox6.TabIndex = 46;
            this.laCheckBox6.UseVisualStyleBackColor = true;
            // 
            // laCheckBox17
            // 
            this.laCheckBox17.AutoSize = true;
            this.laCheckBox17.Cell = null;
            this.laCheckBox17.CurrentRecordNum = 0;
            this.laCheckBox17.DataItem = null;
            this.laCheckBox17.Location = new Point(18, 944);
            this.laCheckBox17.Name = "laCheckBox17";
            this.laCheckBox17.Size = new Size(236, 17);
            this.laCheckBox17.TabIndex = 57;
            this.laCheckBox17.Text = "適格請求書発行事業者の登録通知";
            this.laCheckBox17.UseVisualStyleBackColor = true;
            // 
            // laCheckBox16
            // 
            this.laCheckBox16.AutoSize = true;
            this.laCheckBox16.Cell = null;
            this.laCheckBox16.CurrentRecordNum = 0;
            this.laCheckBox16.DataItem = null;
            this.laCheckBox16.Location = new Point(18, 925);
            this.laCheckBox16.Name = "laCheckBox16";
            this.laCheckBox16.Size = new Size(334, 17);
            this.laCheckBox16.TabIndex = 56;
            this.laCheckBox16.Text = "予定納税額の減額申請に係る承認又は却下の通知";
            this.laCheckBox16.UseVisualStyleBackColor = true;
            // 
            // laCheckBox15
            // 
            this.laCheckBox15.AutoSize = true;
            this.laCheckBox15.Cell = null;
            this.laCheckBox15.CurrentRecordNum = 0;
            this.laCheckBox15.DataItem = null;
            this.laCheckBox15.Location = new Point(18, 904);
            this.laCheckBox15.Name = "laCheckBox15";
            this.laCheckBox15.Size = new Size(138, 17);
            this.laCheckBox15.TabIndex = 55;
            this.laCheckBox15.Text = "予定納税額の通知";
            this.laCheckBox15.UseVisualStyleBackColor = true;
            // 
            // laCheckBox14
            // 
            this.laCheckBox14.AutoSize = true;
            this.laCheckBox14.Cell = null;
            this.laCheckBox14.CurrentRecordNum = 0;
            this.laCheckBox14.DataItem = null;
            this.laCheckBox14.Location = new Point(18, 883);
            this.laCheckBox14.Name = "laCheckBox14";
            this.laCheckBox14.Size = new Size(698, 17);
            this.laCheckBox14.TabIndex = 54;
            this.laCheckBox14.Text = "期限後申告書・修正申告書の提出、更正の請求に係る更正があった場合に課する加算税に係る賦課決定通知";
            this.laCheckBox14.UseVisualStyleBackColor = true;
            // 
            // laCheckBox13
            // 
            this.laCheckBox13.AutoSize = true;
            this.laCheckBox13.Cell = null;
            this.laCheckBox13.CurrentRecordNum = 0;
            this.laCheckBox13.DataItem = null;
            this.laCheckBox13.Location = new Point(18, 862);
            this.laCheckBox13.Name = "laCheckBox13";
            this.laCheckBox13.Size = new Size(488, 17);
            this.laCheckBox13.TabIndex = 53;
            this.laCheckBox13.Text = "更正の請求に係る更正通知・更正の請求に係る更正の理由がない旨の通知";
            this.laCheckBox13.UseVisualStyleBackColor = true;
            // 
            // laCheckBox19
            // 
            this.laCheckBox19.AutoSize = true;
            this.laCheckBox19.Cell = null;
            this.laCheckBox19.CurrentRecordNum = 0;
            this.laCheckBox19.DataItem = null;
            this.laCheckBox19.Location = new Point(670, 1046);
            this.laCheckBox19.Name = "laCheckBox19";
            this.laCheckBox19.Size = new Size(68, 17);
            this.laCheckBox19.TabIndex = 59;
            this.laCheckBox19.Text = "その他";
            this.laCheckBox19.UseVisualStyleBackColor = true;
            // 
            // laCheckBox18
            // 
            this.laCheckBox18.AutoSize = true;
            this.laCheckBox18.Cell = null;
            this.laCheckBox18.CurrentRecordNum = 0;
            this.laCheckBox18.DataItem = null;
            this.laCheckBox18.Location = new Point(251, 1046);
            this.laCheckBox18.Name = "laCheckBox18";
            this.laCheckBox18.Size = new Size(404, 17);
            this.laCheckBox18.TabIndex = 58;
            this.laCheckBox18.Text = "納税証明書の交付請求に記載した証明書における一切の権限";
            this.laCheckBox18.UseVisualStyleBackColor = true;
            // 
            // Table_KZDAZA
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.ClientSize = new Size(1004, 588);
            this.Name = "Table_KZDAZA";
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
