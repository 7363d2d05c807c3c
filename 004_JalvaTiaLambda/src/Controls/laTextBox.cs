/*
 * Edits one cell of a Row or Rows parent: EnterCell stores the Cell, the DataItem and the record
 * number, and LoadCell then sizes and places the box, sets IME and alignment, and loads text and
 * attribute colour. While the box is in use, OnKeyPress filters characters by attribute and
 * numeric limits, OnKeyDown turns arrow, Tab, Enter, Home and End keys into parent navigation, and
 * OnTextChanged reformats numeric text, keeping the caret's distance from the end. The _isDel,
 * _isDec and _isAll flags carry caret fixes from the key handlers to OnTextChanged. LeaveCell
 * validates the text and, when it differs and BeforeCalc agrees, writes it back and calls
 * Calculated. Most handlers dereference _cell, so EnterCell must come first.
 */
using System;
using System.Drawing;
using Infragistics.Win.UltraWinTabControl;
using System.Windows.Forms;
using System.Text;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.Controls
{
    /// <summary>
    /// laTextBox の概要の説明です。
    /// </summary>
    public class laTextBox : System.Windows.Forms.TextBox , IInputCompo
    {
        /// <summary>
        /// Set when Delete or Backspace removes a character to the right of the decimal point, so
        /// OnTextChanged moves the caret one place left after reformatting. OnKeyDown clears it
        /// before each key, and KeyPress runs after KeyDown, so a value set in OnKeyPress survives
        /// until the text changes.
        /// </summary>
        private bool _isDel = false;//削除フラグ ←小数点位置対応
        /// <summary>
        /// Set by OnKeyPress when a digit typed after the decimal point is still within MaxDec, so
        /// OnTextChanged moves the caret one place right past the new digit.
        /// </summary>
        private bool _isDec = false;//小数点フラグ

        /// <summary>
        /// Set when a digit is typed while the whole text is selected; OnTextChanged then puts the
        /// caret at the decimal point. OnKeyPress clears it at the start of every key press.
        /// </summary>
        private bool _isAll = false;//全選択フラグ

        private Cell _cell = null;
        private DataItem _item = null;
        /// <summary>
        /// Starts at -1; for a Rows parent, OnKeyPress ignores input while it is negative, and
        /// GetData and GetAttribute are called with it.
        /// </summary>
        private int _currentRecordNum = -1;//行番号

        /// <summary>
        /// True from the end of LoadCell until LeaveCell completes normally.
        /// </summary>
        private bool isInput;
        protected bool OnTextChangedflg;

        #region プロパティ

        /// <summary>
        /// (Design非表示, Runtime使用可能) セルプロパティ
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Cell Cell
        {
            get
            {
                return this._cell;
            }
            set
            {
                this._cell = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public DataItem DataItem
        {
            get
            {
                return this._item;
            }
            set
            {
                this._item = value;
            }
        }


        /// <summary>
        /// (Design非表示, Runtime使用可能) 行番号プロパティ
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int CurrentRecordNum
        {
            get
            {
                return this._currentRecordNum;
            }
            set
            {
                this._currentRecordNum = value;
            }
        }
        #endregion

        /// <summary>
        /// 入力フラグ
        /// </summary>
        public bool IsInput
        {
            get
            {
                return this.isInput;
            }
            set
            {
                this.isInput = value;
            }
        }

        #region パブリックメソッド
        /// <summary>
        /// セルに入った時の処理
        /// </summary>
        /// <param name="cell_">セルクラス</param>
        /// <param name="item_">データとアトリビュートを持ってるクラス</param>
        public void EnterCell(Cell cell_, DataItem item_)
        {
            // Unlike the three-argument overload, this leaves _currentRecordNum unchanged, so a
            // Rows parent still uses whatever record number was set before.
            try
            {
                this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this._cell = cell_;
                this._item = item_;
                this.LoadCell();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// セルに入った時の処理
        /// </summary>
        /// <param name="cell_">セルクラス</param>
        /// <param name="item_">データとアトリビュートを持ってるクラス</param>
        /// <param name="currentRecordNum_">行番号</param>
        public void EnterCell(Cell cell_ ,DataItem item_, int currentRecordNum_)
        {
            // The record number is stored before LoadCell, because LoadTextAndAttribute reads data
            // and attribute from the Rows parent for that record.
            try
            {
                this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this._cell = cell_;
                this._item = item_;
                this._currentRecordNum = currentRecordNum_;
                this.LoadCell();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// セルから出て行った時の処理
        /// </summary>
        public void LeaveCell()
        {
            try
            {
                #region 明細用

                // Rows parent: the value to compare against comes from the parent's data for this
                // field and record, not from _item.
                if (this.Parent != null && this.Parent is Rows)
                {
                    // InputCheck also writes the trimmed, limited value back into Text, so the
                    // visible text can change even when nothing is stored.
                    string s = this.InputCheck();
                    s = Utility.SpaceConvert(s); // スペース変換
                    bool use = true;
                    if (this._cell.ValueType == ValueType.数値)
                    {
                        // Removes commas from numeric input a second time after SpaceConvert, so
                        // "1,234" is compared as "1234".
                        s = s.Replace(",", string.Empty); // カンマ区切り削除
                    }
                    string data = ((Rows)this.Parent).GetData(this._cell.FieldName,this._currentRecordNum);

                    // Trailing half-width and full-width spaces are ignored on both sides, so "AB
                    // " against stored "AB" counts as unchanged and nothing is written. The use
                    // flag is always true here.
                    if (data.TrimEnd(' ', '　') != s.TrimEnd(' ', '　') && use)
                    {
                        try
                        {
                            // String cells and numeric cells flagged HalfNum or StringNum are
                            // stored as text; other numeric cells take the decimal comparison
                            // below.
                            if (this._cell.ValueType == ValueType.文字列 
                                || (this._cell.ValueType == ValueType.数値 && this._cell.HalfNum)
                                || (this._cell.ValueType == ValueType.数値 && this._cell.StringNum))
                            {
                                // The box joins lines with Environment.NewLine, so the text is
                                // converted back to "\n" before comparing. If it then matches, the
                                // method returns, which also skips the IsInput reset at the end.
                                if (this._cell.ValueType == ValueType.文字列
                                    && this._cell.MultiLine
                                    && s.Replace(Environment.NewLine, "\n") == data)
                                {
                                    return;
                                }

                                // BeforeCalc can refuse the value; only when it returns true is
                                // the DataRows column, found through GetColumnName, set and
                                // Calculated called.
                                if (((Row)this.Parent).BeforeCalc(this._cell.FieldName, s))
                                {
                                    ((Rows)this.Parent).DataRows[this._currentRecordNum][((Rows)this.Parent).GetColumnName(this._cell.FieldName)] = s;
                                    ((Row)this.Parent).Calculated(this._cell.FieldName);
                                }
                            }
                            else
                            {
                                // datagridでテキスト入力した場合nullになってしまう対応
                                // ヌル → 0, マイナスのみ → 0
                                if (s == string.Empty || s == "-")
                                {
                                    // An empty box or a lone minus is stored as zero, so "-"
                                    // becomes "0" and decimal.Parse does not fail on it.
                                    s = "0";
                                }
                                // Numeric cells compare by value, so stored "1.50" and typed "1.5"
                                // count as equal and nothing is written. A stored value that
                                // decimal.Parse cannot read throws out of the method.
                                if (decimal.Parse(data) != decimal.Parse(s) && ((Row)this.Parent).BeforeCalc(this._cell.FieldName, s))
                                {
                                    ((Rows)this.Parent).DataRows[this._currentRecordNum][((Rows)this.Parent).GetColumnName(this._cell.FieldName)] = s;
                                    ((Row)this.Parent).Calculated(this._cell.FieldName);
                                }
                            }
                        }
                        catch
                        {
                            throw;
                        }
                    }
                }

                #endregion

                #region 明細外用

                else if (this.Parent != null && this.Parent is Row)
                {
                    // Row parent: the same validation, but the comparison uses _item.S and the
                    // write goes through _item.SC instead of the parent's data rows.
                    string s = this.InputCheck();
                    s = Utility.SpaceConvert(s); // スペース変換

                    if (this._item.S.TrimEnd(' ', '　') != s.TrimEnd(' ', '　'))
                    {
                        if (this._cell.ValueType == ValueType.文字列
                            || (this._cell.ValueType == ValueType.数値 && this._cell.HalfNum)
                            || (this._cell.ValueType == ValueType.数値 && this._cell.StringNum))
                        {
                            // Same multi-line check as the Rows branch, against _item.S; returning
                            // here also leaves IsInput set.
                            if (this._cell.ValueType == ValueType.文字列
                                && this._cell.MultiLine
                                && s.Replace(Environment.NewLine, "\n") == this._item.S)
                            {
                                return;
                            }

                            if (((Row)this.Parent).BeforeCalc(this._cell.FieldName, s))
                            {
                                this._item.SC = s;
                                ((Row)this.Parent).Calculated(this._cell.FieldName);
                            }
                        }
                        else
                        {
                            // datagridでテキスト入力した場合nullになってしまう対応
                            // ヌル → 0, マイナスのみ → 0
                            if (s == string.Empty || s == "-")
                            {
                                s = "0";
                            }
                            // Non-text numeric cells compare _item.C with the parsed input; as
                            // above, "-" or empty input is treated as 0.
                            if (this._item.C != decimal.Parse(s) && ((Row)this.Parent).BeforeCalc(this._cell.FieldName, s))
                            {
                                this._item.SC = s;
                                ((Row)this.Parent).Calculated(this._cell.FieldName);
                            }
                        }
                    }
                }

                #endregion
            }
            catch
            {
                throw;
            }
            // Reached only when no exception was thrown and neither multi-line early return was
            // taken.
            this.IsInput = false;
        }

        /// <summary>
        /// セルの再描画
        /// </summary>
        public void RefreshCell()
        {
            // The selection is saved because LoadTextAndAttribute replaces Text and SetAtr moves
            // the caret or selects all.
            int start = this.SelectionStart;
            int length = this.SelectionLength;

            try
            {
                LoadTextAndAttribute();
            }
            catch
            {
                throw;
            }

            // Only string cells get their old selection back; numeric cells keep the selection
            // SetAtr chose, for example select-all on an input cell.
            if (this._cell.ValueType == ValueType.文字列)
            {
                this.SelectionStart = start;
                this.SelectionLength = length;
            }
        }

        /// <summary>
        /// フィールド番号の取得
        /// </summary>
        /// <returns>フィールド番号</returns>
        public string GetFldNo()
        {
            // With no cell set, the NullReferenceException is caught and an empty field name is
            // returned.
            try
            {
                return this._cell.FieldName;
            }
            catch
            {
                return "";
            }
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// アトリビュートによってセルの色を変える
        /// </summary>
        /// <param name="atr_">アトリビュート</param>
        private void SetAtr(FieldAttribute atr_)
        {
            try
            {
                // Sets the back colour from Row.LaColor and places the caret according to the
                // attribute. Any exception is swallowed, so with no Cell set the colour may change
                // but the caret is left where it was.
                switch (atr_)
                {
                    case FieldAttribute.入力:
                        this.BackColor = Row.LaColor[(int)Row.Atr.入力];
                        // Editable numeric cells start fully selected so the first digit replaces
                        // the old value; editable text cells put the caret at the end to append.
                        if (this.Cell.ValueType == ValueType.数値)
                        {
                            this.SelectAll();
                        }
                        else
                        {
                            this.SelectionStart = this.Text.Length;
                        }
                        break;

                    case FieldAttribute.上書入力:
                        this.BackColor = Row.LaColor[(int)Row.Atr.上書入力];
                        if (this.Cell.ValueType == ValueType.数値)
                        {
                            this.SelectAll();
                        }
                        else
                        {
                            this.SelectionStart = this.Text.Length;
                        }
                        break;

                    // Read-only states clear the selection and put the caret at the end.
                    case FieldAttribute.上書計算:
                        this.BackColor = Row.LaColor[(int)Row.Atr.上書計算];
                        this.SelectionStart = this.Text.Length;
                        this.SelectionLength = 0;
                        break;

                    default:
                        // Any other attribute takes the parent Row's CalcColor, or the 無効 colour
                        // when the parent is not a Row.
                        if(this.Parent!=null && this.Parent is Row)
                        {
                            this.BackColor = Row.LaColor[(int)((Row)this.Parent).CalcColor];
                        }
                        else
                        {
                            this.BackColor = Row.LaColor[(int)Row.Atr.無効];
                        }
                        this.SelectionStart = this.Text.Length;
                        this.SelectionLength = 0;
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// セルの大きさ自動調整プロパティ
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(true)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override bool AutoSize
        {
            // Passes straight through to the base; the attributes only make the property visible
            // and serialized in the designer.
            get
            {
                return base.AutoSize;
            }
            set
            {
                base.AutoSize = value;
            }
        }

        /// <summary>
        /// テキスト（Windows の TextBox と同じく、変わった時は元に戻す履歴を新しくする。Mono の TextBox は残す）
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // The comparison is made before the assignment because afterwards base.Text always
                // equals value. Setting the same string therefore keeps the undo history.
                bool changed = value != base.Text;
                base.Text = value;
                if (changed)
                {
                    this.ClearUndo();
                }
            }
        }

        /// <summary>
        /// セルに入った時の処理 (private)
        /// </summary>
        private void LoadCell()
        {
            try
            {
                #region Start

                // AutoSize is turned off so the Size set below is not overridden by the font
                // height; MaxLength 0 lets the TextBox take its maximum length.
                this.AutoSize = false;
                this.MaxLength = 0;
                // A new 9.4-point font replaces the designer's 9-point font each time a cell is
                // entered.
                this.Font = new System.Drawing.Font("ＭＳ ゴシック", (float)9.4);
                this.SetStyle(ControlStyles.DoubleBuffer, true);
                #endregion

                #region 複数行入力
                // パラメータなど２重処理範囲大の為、共通処理化
                if (this._cell.ValueType == ValueType.文字列 && this._cell.MultiLine)
                {
                    // Multi-line string cells get their attribute colour before Multiline is
                    // switched on; the text itself is loaded later by LoadTextAndAttribute.
                    this.LoadTextAndAttributeEx();
                    this.Multiline = true;
                }
                else
                {
                    this.Multiline = false;
                }
                #endregion

                #region Center
                // Placement and sizing happen only for a Row parent. The cell's rectangle is
                // scaled by the ControlsManager adjustment factors and rounded; for example X 100
                // with AdjustmentWidth 1.2 gives 120, plus 1 to sit inside the cell border.
                if (this.Parent != null && this.Parent is Row)
                {
                    Rectangle rect = Rectangle.Round(new RectangleF(
                        (float)(this._cell.Location.X * ControlsManager.GetInstance().AdjustmentWidth),
                        (float)(this._cell.Location.Y * ControlsManager.GetInstance().AdjustmentHeight),
                        (float)(this._cell.Size.Width * ControlsManager.GetInstance().AdjustmentWidth),
                        (float)(this._cell.Size.Height * ControlsManager.GetInstance().AdjustmentHeight)));

                    this.Location = new System.Drawing.Point(rect.Left + 1, rect.Top + 1);
                    using (System.Drawing.Graphics g = this.CreateGraphics())
                    {
                        StringBuilder sb = new StringBuilder();

                        // Builds a sample of MaxInt nines and, when MaxDec is above 0, a point and
                        // MaxDec nines: MaxInt 3 and MaxDec 2 give "999.99". Its measured width,
                        // rounded up, is the least width the box may have.
                        for (int i = 0; i < this._cell.MaxInt; i++)
                        {
                            sb.Append("9");
                        }
                        for (int i = 0; i < this._cell.MaxDec; i++)
                        {
                            if (i == 0)
                            {
                                sb.Append(".");
                            }
                            sb.Append("9");
                        }

                        SizeF size = g.MeasureString(sb.ToString(), this.Font, 1000);
                        int intWidth = (int)System.Math.Ceiling((double)size.Width);

                        g.Dispose();
                        // The box takes the larger of the scaled cell width and the sample width,
                        // and the Row may still change it through SizeChange.
                        int width = rect.Width > intWidth ? rect.Width : intWidth;
                        if (this.Parent != null && this.Parent is Row)
                        {
                            width = ((Row)this.Parent).SizeChange(this._cell.FieldName, width);
                        }
                        // Height is one pixel less than the scaled cell height, matching the
                        // one-pixel offset of Location.
                        this.Size = new System.Drawing.Size(width, rect.Height - 1);
                    }
                }
                #endregion

                #region Ime
                // Only string cells use the cell's IME mode; all other value types turn the IME
                // off.
                if (this._cell.ValueType == ValueType.文字列 )
                {
                    this.ImeMode = this._cell.ImeMode;
                }
                else
                {
                    this.ImeMode = ImeMode.Off;
                }
                #endregion

                #region Align
                // Only the horizontal part of the cell's ContentAlignment is used; top, middle and
                // bottom variants map the same way, and any other value leaves TextAlign
                // unchanged.
                switch (this._cell.Alignment)
                {
                    case ContentAlignment.TopLeft: case ContentAlignment.MiddleLeft: case ContentAlignment.BottomLeft:
                        this.TextAlign = HorizontalAlignment.Left;
                        break;
                    case ContentAlignment.TopCenter: case ContentAlignment.MiddleCenter: case ContentAlignment.BottomCenter:
                        this.TextAlign = HorizontalAlignment.Center;
                        break;
                    case ContentAlignment.TopRight: case ContentAlignment.MiddleRight: case ContentAlignment.BottomRight:
                        this.TextAlign = HorizontalAlignment.Right;
                        break;
                }
                #endregion

                #region End

                // Loads the value and sets colour and caret; this runs after Multiline is set so
                // that line breaks in the text are kept.
                this.LoadTextAndAttribute();
                // 前のセルでの打ち込みを Esc で戻さないよう、セルの値を取った所で元に戻す履歴を消す（値が同じ文字列だと Text では消えない）
                this.ClearUndo();

                // Word wrap stays off so multi-line cells break lines only where the text has line
                // breaks, which the Up, Down and Enter handling counts.
                this.WordWrap = false;
                #endregion
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs even when loading throws, so the box is always shown, focused and marked as
                // being in input.
                this.Visible = true;
                this.Focus();
                this.IsInput = true;
            }
        }

        /// <summary>
        /// テキストボックスにデータとアトリビュートをロードする
        /// </summary>
        private void LoadTextAndAttribute()
        {
            try
            {
                #region 明細用

                if (this.Parent != null && this.Parent is Rows)
                {
                    string sData = string.Empty;
                    // Rows parent: the raw value is read for this field and record and formatted
                    // by Row.GetDisplayValue.
                    sData = ((Rows)this.Parent).GetData(this._cell.FieldName, this._currentRecordNum);

                    this.Text = Row.GetDisplayValue(this._cell, sData);

                    // Rebuilding the text from Lines makes every line break Environment.NewLine,
                    // which is why LeaveCell converts back to "\n" before comparing.
                    string[] s = this.Lines;

                    if (s.Length != 0)
                    {
                        this.Text = s[0];
                        for (int i = 1; i < s.Length; i++)
                        {
                            this.Text = this.Text + Environment.NewLine + s[i];
                        }
                    }

                    JalvaTia.Lambda.FieldAttribute att = ((Rows)this.Parent).GetAttribute(this._cell.FieldName, this._currentRecordNum);

                    #region Attribute
                    // When the record has no attribute yet, the cell's default is used and written
                    // into the "A_" column of that row, with the DataManager's InvokeEvent
                    // switched off for the write and on again after it.
                    if ((byte)att == (byte)FieldAttribute.未指定)
                    {
                        SetAtr(this._cell.Attribute);
                        ((Rows)this.Parent).DataManager.InvokeEvent = false;
                        ((Rows)this.Parent).DataRows[this._currentRecordNum]["A_" + ((Rows)this.Parent).GetColumnName(this._cell.FieldName)] = this._cell.Attribute;
                        ((Rows)this.Parent).DataManager.InvokeEvent = true;
                    }
                    else
                    {
                        SetAtr(att);
                    }
                    #endregion
                }

                #endregion

                #region 明細外用

                else if (this.Parent != null && this.Parent is Row)
                {
                    // Row parent: the value comes from _item, with the same line-break rebuild as
                    // the Rows branch.
                    this.Text = Row.GetDisplayValue(this._cell, this._item);

                    string[] s = this.Lines;

                    if (s.Length != 0)
                    {
                        this.Text = s[0];
                        for (int i = 1; i < s.Length; i++)
                        {
                            this.Text = this.Text + Environment.NewLine + s[i];
                        }
                    }

                    #region Attribute
                    // A 未指定 attribute on the item falls back to the cell's default, but unlike the
                    // Rows branch nothing is written back.
                    if ((byte)this._item.A == (byte)FieldAttribute.未指定)
                    {
                        SetAtr(this._cell.Attribute);
                    }
                    else
                    {
                        SetAtr(this._item.A);
                    }
                    #endregion
                }

                #endregion
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 複数行用テキストボックスにデータとアトリビュートをロードする
        /// </summary>
        private void LoadTextAndAttributeEx()
        {
            try
            {
                // Sets only the attribute colour, not the text. The Row branch passes _item.A as
                // is, without the 未指定 fallback used elsewhere.
                if (this.Parent != null && this.Parent is Rows)
                {
                    JalvaTia.Lambda.FieldAttribute att = ((Rows)this.Parent).GetAttribute(this._cell.FieldName, this._currentRecordNum);

                    #region Attribute
                    if ((byte)att == (byte)FieldAttribute.未指定)
                    {
                        SetAtr(this._cell.Attribute);
                    }
                    else
                    {
                        SetAtr(att);
                    }
                    #endregion
                }
                else if (this.Parent != null && this.Parent is Row)
                {
                    SetAtr(this._item.A);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns>チェック後の値</returns>
        private string InputCheck()
        {
            try
            {
                // TrimEnd with no arguments removes all trailing white space, full-width spaces
                // included.
                string result = this.Text.TrimEnd();

                if (this._cell.ValueType == ValueType.文字列)
                {
                    this.Text = result;

                    // String limits are applied only for a Row parent: MultiInputCheckStr for
                    // multi-line cells and LimitInputCheckStr otherwise, and their output becomes
                    // the text.
                    if (this.Parent != null && this.Parent is Row)
                    {
                        if (this._cell.MultiLine)
                        {
                            this.Text = ((Row)this.Parent).MultiInputCheckStr(this._cell, this.Text);
                        }
                        else
                        {
                            this.Text = ((Row)this.Parent).LimitInputCheckStr(this._cell, this.Text);
                        }
                    }
                }
                else
                {
                    // Non-string cells lose their commas. Setting Text raises OnTextChanged, which
                    // reformats numeric cells, so the returned Text is the reformatted value
                    // rather than result.
                    result = result.Replace(",", string.Empty);
                    this.Text = result;

                    // "34343."みたいな入力状態に対応する為に追加
                    if (this._cell.StringNum && this.Text.IndexOf(".") != -1 && this.Text.IndexOf(".") == this.Text.Length - 1)
                    {
                        this.Text = this.Text.Substring(0, this.Text.Length - 1);
                    }
                }
                return this.Text;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// セルの移動
        /// </summary>
        /// <param name="cellMove_">cmLeft:左, cmRight:右, cmUp:上, cmDown:下</param>
        /// <param name="e_">キーイベントを受けるもの</param>
        private void MoveCell(CellMove cellMove_, KeyEventArgs e_)
        {
            try
            {
                // Navigation is delegated to the parent Row together with the key event; for any
                // other parent, and on any exception, the key does nothing.
                if (this.Parent != null && this.Parent is Row)
                {
                    ((Row)this.Parent).MoveCell(this._cell.FieldName, cellMove_, e_);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// テキストの変更イベント
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnTextChanged(EventArgs e)
        {
            try
            {
                // Empty text raises the base event here and then returns below, so TextChanged is
                // raised once on every path.
                if (string.IsNullOrEmpty(Text))
                {
                    base.OnTextChanged(e);
                }
                if (this._cell == null || string.IsNullOrEmpty(Text))
                {
                    return;
                }
                if (this._cell.ValueType == ValueType.数値)
                {
                    // zero is the number of characters right of the caret: "1234" with the caret
                    // at 2 gives 2, so after reformatting to "1,234" the caret goes to 5 - 2 = 3,
                    // still before "34".
                    int zero = this.Text.Length - this.SelectionStart;

                    #region 非表示設定(-)

                    // Fields listed in the parent Row's MinusCancelFNoList show no minus sign;
                    // each '-' becomes a space. Assigning Text here and below can re-enter this
                    // method.
                    if (this.Parent is Row)
                    {
                        foreach (object o in ((Row)this.Parent).MinusCancelFNoList)
                        {
                            if ((string)o == this._cell.FieldName)
                            {
                                this.Text = this.Text.Replace('-', ' ');
                            }
                        }
                    }
                    #endregion

                    this.Text = Row.GetDisplayValue(this._cell, this.Text);

                    //削除時対応
                    if (this.Text.Length < zero)
                    {
                        zero = this.Text.Length;
                    }

                    //小数点以下全選択の場合
                    this.SelectionStart = this.Text.Length - zero;
                    // After a digit replaced a full selection, the caret goes to the decimal
                    // point, for example before "." in a formatted value with decimals.
                    if (this._isAll && this.Text.IndexOf(".") != -1)
                    {
                        this.SelectionStart = this.Text.IndexOf(".");
                    }

                    //小数点削除時対応
                    if (this._isDel)
                    {
                        this.SelectionStart = this.SelectionStart - 1;
                    }

                    //小数点入力対応
                    if (this._isDec)
                    {
                        this.SelectionStart = this.SelectionStart + 1;
                    }
                }
            }
            catch
            {
            }
            // Also reached after a swallowed exception, for example a negative SelectionStart, so
            // the event is still raised.
            base.OnTextChanged(e);
        }

        #endregion

        /// <summary>
        /// Trims the text, removes commas and keeps the part before the second minus when the text
        /// starts with '-', otherwise the part before the first: "-12-3" gives "-12" and "12-3"
        /// gives "12". onChange_ is only ever set to true, when that cut changed the comma-free
        /// value.
        /// </summary>
        public string MinusLeftCut(string Text_, ref bool onChange_)
        {
            string result = Text_;
            string value = string.Empty;
            try
            {
                // Blank text is returned untouched; null input makes Trim throw, which is caught,
                // so null is returned.
                if (Text_.Trim() != string.Empty)
                {
                    value = Text_.Trim().Replace(",", string.Empty);
                    string[] s = value.Split('-');
                    if (s.Length != 0)
                    {
                        if (value.Substring(0, 1) == "-")
                        {
                            result = "-" + s[1];
                        }
                        else
                        {
                            result = s[0];
                        }
                    }
                    if (result != value)
                    {
                        onChange_ = true;
                    }
                }
            }
            catch { }

            return result;
        }

        #region キー関連

        /// <summary>
        /// 特定のキー処理を有効にする
        /// </summary>
        /// <param name="keys_">キー</param>
        /// <returns>判定</returns>
        protected override bool IsInputKey(Keys keys_)
        {
            // Tab and Shift+Tab are reported as input keys so they reach OnKeyDown and move
            // between cells instead of being used for form focus navigation.
            try
            {
                //キー判定
                if (keys_ == Keys.Tab || keys_ == (Keys.Shift | Keys.Tab))
                {
                    return true;
                }
                else
                {
                    return base.IsInputKey(keys_);
                }
            }
            catch
            {
                return base.IsInputKey(keys_);
            }
        }

        /// <summary>
        /// キー (m.Msgが256(WM_KEYDOWN)情報)
        /// </summary>
        /// <param name="e">キーイベントを受けるもの</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                // Both caret flags are cleared before every key so a fix from an earlier key never
                // reaches a later text change.
                this._isDel = false;//←小数点位置対応(ここから
                this._isDec = false;//←小数点位置対応(ここまで

                #region Start

                // Every key starts as handled; cases that want normal TextBox behaviour set
                // Handled back to false.
                e.Handled = true;

                FieldAttribute att = FieldAttribute.未指定;

                #endregion

                #region KeyDown

                switch (e.KeyCode)
                {
                    #region Esc / Delete

                    case Keys.Escape:

                        this.Undo();
                        // Mono の TextBox は選択範囲への入力を「選択範囲の削除」と「入力」の二つに分けて戻すので、
                        // Windows と同じく一度で入力前に戻るよう、入力を戻して空になった時は削除も戻す
                        if (this.Text.Length == 0 && this.CanUndo)
                        {
                            this.Undo();
                        }
                        break;

                    // Delete with the whole value selected in a plain numeric cell does not blank
                    // it: the text becomes the display form of "0" and the caret goes to the end.
                    case Keys.Delete:
                        //特別対応
                        if (this._cell.ValueType == ValueType.数値 && this.SelectedText.Length == this.Text.Length && !this._cell.StringNum && !this._cell.HalfNum)
                        {
                            this.Text = Row.GetDisplayValue(this._cell, "0");
                            this.SelectionStart = this.Text.Length;
                        }
                        else
                        {
                            e.Handled = false;

                            //削除で小数点
                            if (this._cell.ValueType == ValueType.数値 && this._cell.MaxDec > 0 && this.SelectionStart == this.Text.IndexOf("."))
                            {
                                this.SelectionStart = this.SelectionStart + 1;
                            }

                            //削除しようする文字が小数点より後だったら
                            if (this._cell.ValueType == ValueType.数値 && this.Text.IndexOf(".") != -1 && !this._cell.StringNum &&
                                this.Text.IndexOf(".") < this.SelectionStart)
                            {
                                this._isDel = true;//削除したらテキストが変更イベントにフラグを投げる
                            }
                        }
                        break;

                    #endregion

                    #region Left / Right / Up / Down

                    // Left leaves the cell for a numeric cell when all is selected, the attribute
                    // is 上書計算 or the caret is at 0; a text cell leaves only for 上書計算 or a caret at
                    // 0 with no selection.
                    case Keys.Left:
                        att = this.Parent is Rows ? ((Rows)this.Parent).GetAttribute(this._cell.FieldName, this._currentRecordNum) : this._item.A;
                        if (this._cell.ValueType == ValueType.数値)
                        {
                            if (this.SelectedText.Length == this.Text.Length || att == FieldAttribute.上書計算 || this.SelectionStart == 0)
                            {
                                this.MoveCell(CellMove.cmLeft, e);
                            }
                            else
                            {
                                e.Handled = false;
                            }
                        }
                        else
                        {
                            if (att == FieldAttribute.上書計算 || (this.SelectionStart == 0 && this.SelectedText.Length == 0))
                            {
                                this.MoveCell(CellMove.cmLeft, e);
                            }
                            else
                            {
                                e.Handled = false;
                            }
                        }
                        break;

                    // Mirror of Left: the end of the text takes the place of position 0.
                    case Keys.Right:
                        att = this.Parent is Rows ? ((Rows)this.Parent).GetAttribute(this._cell.FieldName, this._currentRecordNum) : this._item.A;
                        if (this._cell.ValueType == ValueType.数値)
                        {
                            if (this.SelectedText.Length == this.Text.Length || att == FieldAttribute.上書計算 || this.SelectionStart == this.Text.Length)
                            {
                                this.MoveCell(CellMove.cmRight, e);
                            }
                            else
                            {
                                e.Handled = false;
                            }
                        }
                        else
                        {
                            if (att == FieldAttribute.上書計算 || (this.SelectionStart == this.Text.Length && this.SelectedText.Length == 0))
                            {
                                this.MoveCell(CellMove.cmRight, e);
                            }
                            else
                            {
                                e.Handled = false;
                            }
                        }
                        break;

                    // Text cells not in 上書計算 keep Up inside the box while text is selected or, in
                    // multi-line cells, while the caret is below the first line; every other case
                    // moves up a cell.
                    case Keys.Up:
                        att = this.Parent is Rows ? ((Rows)this.Parent).GetAttribute(this._cell.FieldName, this._currentRecordNum) : this._item.A;
                        if (this._cell.ValueType == ValueType.文字列 && att != FieldAttribute.上書計算)
                        {
                            if (this.SelectedText.Length != 0 || (this._cell.MultiLine && this.GetLineFromCharIndex(this.SelectionStart) != 0))
                            {
                                e.Handled = false;
                                break;
                            }
                        }
                        this.MoveCell(CellMove.cmUp, e);
                        break;

                    case Keys.Down:
                        att = this.Parent is Rows ? ((Rows)this.Parent).GetAttribute(this._cell.FieldName, this._currentRecordNum) : this._item.A;
                        if (this._cell.ValueType == ValueType.文字列 && att != FieldAttribute.上書計算)
                        {
                            // The last line is the line holding the final character index, so Down
                            // leaves a multi-line cell only from its last line.
                            if (this.SelectedText.Length != 0 || (this._cell.MultiLine && this.GetLineFromCharIndex(this.SelectionStart) != this.GetLineFromCharIndex(this.Text.Length)))
                            {
                                e.Handled = false;
                                break;
                            }
                        }
                        this.MoveCell(CellMove.cmDown, e);
                        break;

                    #endregion

                    #region Tab / Enter

                    case Keys.Tab:
                        if (e.Shift)
                        {
                            this.MoveCell(CellMove.cmPrev, e);
                        }
                        else
                        {
                            this.MoveCell(CellMove.cmNext, e);
                        }
                        break;

                    // Enter with a selection only collapses it to the end of the text and does not
                    // move.
                    case Keys.Enter:
                        if (this.SelectionLength == 0)
                        {
                            if (this._cell.MultiLine)
                            {
                                // A new line is allowed only while lines are fewer than MaxLine:
                                // MaxLine 3 with two lines gives 1 + 1 = 2 < 3, so a break is
                                // inserted, while MaxLine 0 always moves to the next cell.
                                if ((this._cell.MaxLine != 0 && this.GetLineFromCharIndex(this.Text.Length) + 1 < this._cell.MaxLine))
                                {
                                    // If the multi-line limit check would change the text, that
                                    // checked text is stored and the caret goes to the end instead
                                    // of inserting a break.
                                    if (((Row)this.Parent).MultiInputCheckStr(this._cell, this.Text) != this.Text)
                                    {
                                        this.Text = ((Row)this.Parent).MultiInputCheckStr(this._cell, this.Text);
                                        this.SelectionStart = this.Text.Length;
                                    }
                                    else
                                    {
                                        int start = this.SelectionStart;
                                        this.Text = this.Text.Insert(this.SelectionStart, Environment.NewLine);
                                        // The caret is placed just after the inserted
                                        // two-character break.
                                        this.SelectionStart = start + 2;
                                    }
                                }
                                else
                                {
                                    if (e.Shift)
                                    {
                                        this.MoveCell(CellMove.cmPrev, e);
                                    }
                                    else
                                    {
                                        this.MoveCell(CellMove.cmNext, e);
                                    }
                                }
                            }
                            else
                            {
                                if (e.Shift)
                                {
                                    this.MoveCell(CellMove.cmPrev, e);
                                }
                                else
                                {
                                    this.MoveCell(CellMove.cmNext, e);
                                }
                            }
                        }
                        else
                        {
                            this.SelectionStart = this.Text.Length;
                            this.SelectionLength = 0;
                        }
                        break;

                    #endregion

                    #region Home / End / a

                    case Keys.Home:
                        // Home and End navigate rows only for a Rows parent; otherwise they work
                        // as in a normal TextBox.
                        if (this.Parent is Rows)
                        {
                            //先頭行(〜)と現在行の切り替え

                            if (this.SelectedText.Length == this.Text.Length || ((Rows)this.Parent).GetAttribute(this._cell.FieldName, this._currentRecordNum) == FieldAttribute.上書計算 || this.SelectionStart == 0)
                            {
                                // Ctrl+Home goes to record 0; plain Home passes the current record
                                // number to MoveHome.
                                if (e.Control)
                                {
                                    ((Rows)this.Parent).MoveHome(0, e, this.GetFldNo());
                                }
                                else
                                {
                                    ((Rows)this.Parent).MoveHome(this._currentRecordNum, e, this.GetFldNo());
                                }
                            }
                            else
                            {
                                e.Handled = false;
                            }
                        }
                        else
                        {
                            e.Handled = false;
                        }

                        break;

                    case Keys.End:

                        if (this.Parent is Rows)
                        {
                            //最終行(〜)と現在行の切り替え
                            if (this.SelectedText.Length == this.Text.Length || ((Rows)this.Parent).GetAttribute(this._cell.FieldName, this._currentRecordNum) == FieldAttribute.上書計算 || this.SelectionStart == this.Text.Length)
                            {
                                // Ctrl+End goes to the last data row, index DataRows.Length - 1.
                                if (e.Control)
                                {
                                    ((Rows)this.Parent).MoveEnd(((Rows)this.Parent).DataRows.Length - 1, e, this.GetFldNo());
                                }
                                else
                                {
                                    ((Rows)this.Parent).MoveEnd(this._currentRecordNum, e, this.GetFldNo());
                                }
                            }
                            else
                            {
                                e.Handled = false;
                            }
                        }
                        else
                        {
                            e.Handled = false;
                        }
                        break;

                    // Ctrl+A selects the whole text here; A without Ctrl is typed normally.
                    case Keys.A:
                        if (e.Control)
                        {
                            this.SelectAll();
                        }
                        else
                        {
                            e.Handled = false;
                        }
                        break;

                    #endregion

                    #region Default

                    default:
                        e.Handled = false;
                        break;

                    #endregion
                }

                #endregion
            }
            catch
            {
            }
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // A paste is dropped unless the current attribute is 入力 or 上書入力; a parent that is
            // neither Row nor Rows leaves 未指定, so pasting is blocked there too.
            if (m.Msg == 0x302) //WM_PASTE ＋ 入力許可判定
            {
                FieldAttribute att = FieldAttribute.未指定;
                if (this.Parent is Rows)
                {
                    att = ((Rows)this.Parent).GetAttribute(this._cell.FieldName, this._currentRecordNum);
                }
                else if (this.Parent is Row)
                {
                    att = this._item.A;
                }
                if (att != FieldAttribute.入力 && att != FieldAttribute.上書入力)
                {
                    return;
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// キープレス
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            try
            {
                this._isAll = false;

                #region Check

                // Without a cell or a valid record the method returns before base.OnKeyPress, so
                // KeyPress handlers are not called, yet the character is not marked handled.
                if (this.Parent is Rows)
                {
                    if (this._cell == null || this.CurrentRecordNum < 0)
                    {
                        return;
                    }
                }
                else if (this.Parent is Row)
                {
                    if (this._cell == null || this._item == null)
                    {
                        return;
                    }
                }

                #endregion

                FieldAttribute att = FieldAttribute.未指定;
                if (this.Parent is Rows)
                {
                    att = ((Rows)this.Parent).GetAttribute(this._cell.FieldName, this._currentRecordNum);
                }
                else if (this.Parent is Row)
                {
                    att = this._item.A;
                }

                // Only editable attributes accept characters; any other attribute blocks every key
                // press below.
                if (att == FieldAttribute.入力 || att == FieldAttribute.上書入力)
                {
                    if (this._cell.ValueType == ValueType.数値)
                    {
                        // In numeric cells any character outside '0' to '9' is blocked unless a
                        // case below re-enables it.
                        if (e.KeyChar < 48 || e.KeyChar > 57)
                        {
                            e.Handled = true;
                            switch (e.KeyChar)
                            {
                                #region Ctrl + c / Ctrl + v / Ctrl + x

                                // The control characters for copy, paste and cut pass; a paste is
                                // still checked in WndProc.
                                case (char)3: //Ctrl C
                                case (char)22: //Ctrl V
                                case (char)24: //Ctrl X
                                    e.Handled = false;
                                    break;

                                #endregion

                                #region BackSpace

                                // With the caret just after the point, it steps back first, so in
                                // "12.34" with the caret at 3 Backspace removes "2" and the point
                                // stays.
                                case (char)8:
                                    //削除で小数点
                                    if (this._cell.ValueType == ValueType.数値 && this._cell.MaxDec > 0 && this.SelectionStart == this.Text.IndexOf(".") + 1)
                                    {
                                        this.SelectionStart = this.SelectionStart - 1;
                                    }

                                    e.Handled = false;

                                    //削除しようする文字が小数点より後だったら
                                    if (this._cell.ValueType == ValueType.数値 && !this._cell.StringNum && this.Text.IndexOf(".") != -1 &&
                                        this.Text.IndexOf(".") < this.SelectionStart)
                                    {
                                        this._isDel = true;//削除したらテキストが変更イベントにフラグを投げる
                                    }
                                    break;

                                #endregion

                                #region Add / Subtract / Dec / (other regulars expression "0 〜 9", "-", ".")

                                // A point is accepted only for cells with decimals or StringNum,
                                // never HalfNum. If one exists, the caret jumps just after it
                                // instead: "12.34" moves the caret to 3 and no second point is
                                // typed.
                                case '.':
                                    if (this._cell.MaxDec > 0 || this._cell.StringNum)
                                    {
                                        if (!this._cell.HalfNum)
                                        {
                                            if (this.Text.IndexOf(".") == -1)
                                            {
                                                //小数点が無ければ入力する
                                                e.Handled = false;
                                            }
                                            else
                                            {
                                                //小数点が有れば、小数点に移動(選択選択範囲解除して値セット)

                                                int selStart = this.Text.IndexOf(".");

                                                this.SelectionLength = 0;
                                                this.SelectionStart = selStart + 1;
                                            }
                                        }
                                    }
                                    break;

                                // Either sign key removes an existing minus, keeping the caret's
                                // distance from the end; only '-' adds one, at the front, so "123"
                                // with the caret at 3 becomes "-123" with the caret at 4.
                                case '-':
                                case '+':
                                    // マイナスのみを許可する（＋はＮＧ）
                                    if ( !this._cell.HalfNum )
                                    {
                                        int zero;

                                        //すでに「-」が入っているなら削除
                                        if (this.Text.IndexOf("-") != -1)
                                        {
                                            zero = this.Text.Length - this.SelectionStart;

                                            this.Text = this.Text.Remove(this.Text.IndexOf("-"), 1);

                                            if (this.Text.Length < zero)
                                            {
                                                break;
                                            }
                                            this.SelectionStart = this.Text.Length - zero;
                                        }
                                        // 無ければ先頭に「-」を入れる
                                        else if (e.KeyChar == '-')
                                        {
                                            zero = this.Text.Length - this.SelectionStart;

                                            this.Text = this.Text.Insert(0, "-");
                                            // For "-0" the caret goes after the zero rather than
                                            // keeping its distance from the end.
                                            this.SelectionStart = this.Text == "-0" ? 2 : this.Text.Length - zero;
                                        }
                                    }
                                    break;

                                    #endregion
                            }
                        }
                        else
                        {
                            //後の小数点以下の桁数チェック
                            if (this.SelectedText.Length != this.Text.Length)
                            {
                                //行末かどうか
                                if (this._cell.StringNum || this._cell.HalfNum || this.Text.IndexOf(".") == -1 ||  //小数点がなければ
                                    (this.Text.IndexOf(".") != -1 && this.Text.IndexOf(".") >= this.SelectionStart)) //小数点より前だったら
                                {
                                    string tmp = this.Text;
                                    tmp = tmp.Replace(",", string.Empty);
                                    tmp = tmp.Replace("-", string.Empty);
                                    if (this._cell.MaxInt > 0)
                                    {
                                        // With no point, MaxInt 3 blocks a fourth digit in "123"
                                        // unless text is selected, since a selection is replaced.
                                        if (this._cell.StringNum || tmp.IndexOf(".") == -1)
                                        {
                                            //全選択の場合だけチェックしない‥以外の処理
                                            if (tmp.Length > this._cell.MaxInt ||
                                                (tmp.Length == this._cell.MaxInt && this.SelectedText.Length <= 0))
                                            {
                                                e.Handled = true;
                                            }
                                            else if (this.SelectedText.Length == 0 &&
                                                this.SelectionStart == 0 && this.Text.Length != 0 && this.Text.Substring(0, 1) == "-")
                                            {
                                                e.Handled = true;
                                            }
                                        }
                                        else if (tmp.Substring(0, tmp.IndexOf(".")).Length >= this._cell.MaxInt)
                                        {
                                            e.Handled = true;
                                        }
                                    }
                                }
                                else
                                {
                                    // Right of the point, the number of decimals in the parsed
                                    // value is compared with MaxDec: "1.25" with MaxDec 2 has 2,
                                    // so the digit is blocked; "1.2" has 1, so it is allowed.
                                    double dbl = double.Parse(this.Text);

                                    //指数表示となっているか
                                    if (dbl.ToString().IndexOf(".") != -1 && this._cell.MaxDec <= dbl.ToString().Length - dbl.ToString().IndexOf(".") - 1)
                                    {
                                        e.Handled = true;
                                    }
                                    else
                                    {
                                        //この↓一つ前の値に行けるように(.00000004に対応する為)
                                        //由來:'.00000004'入れた時に'.1E-06'になってしまう対応)
                                        this._isDec = true;
                                    }
                                }
                            }
                            else
                            {
                                //特別対応
                                _isAll = true;
                            }
                        }

                        #region Enter / Tab

                    }
                    else if (e.KeyChar == (char)13) //Enter
                    {
                        e.Handled = true;
                    }
                    else if (e.KeyChar == (char)9) //Tab
                    {
                        e.Handled = true;
                    }

                    #endregion

                }
                else
                {
                    e.Handled = true;
                }

                // Reached for every accepted or blocked key, and also from the catch, so KeyPress
                // handlers still run after an error.
                base.OnKeyPress(e);
            }
            catch
            {
                base.OnKeyPress(e);
            }
        }
        #endregion

        #region コントロールのフォーカス制御

        /// <summary>
        /// コントロールにフォーカスが移った時の処理
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnGotFocus(EventArgs e)
        {
            // The selection is saved before the base focus handling, which can change it.
            int selectLength = this.SelectionLength;
            int selectStart = this.SelectionStart;

            base.OnGotFocus(e);

            // Only string cells get their selection back; numeric cells, or a box with no cell
            // yet, keep what focusing left.
            if (this._cell?.ValueType == ValueType.文字列)
            {
                this.SelectionStart = selectStart;
                this.SelectionLength = selectLength;
            }
        }
        #endregion

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // laTextBox
            // 
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ForeColor = System.Drawing.Color.Black;
            this.MaxLength = 0;
            this.Visible = false;
            this.WordWrap = false;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
