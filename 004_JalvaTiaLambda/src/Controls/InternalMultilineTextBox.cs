/*
 * Hosts in-place editing of one grid cell as a borderless multiline rich edit box whose
 * grandparent is either a Rows or a Row. EnterCell stores the cell, data item and record index and
 * runs LoadCell. LoadCell sizes the surrounding container through the SetParent* delegates, loads
 * the stored text and turns the field attribute into read-only state and back colour. While
 * editing, WndProc and the key handlers decide which keys and pastes reach the base control, and
 * they hand arrow, Tab, Return, Home and End to cell navigation. LeaveCell cleans the text and
 * writes it back only if the owner's BeforeCalc accepts it.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace JalvaTia.Lambda.Controls
{
    internal class InternalMultilineTextBox : System.Windows.Forms.RichTextBox
    {
        /// <summary>
        /// True only while SetLineSpacing sends its format message. OnTextChanged returns at once
        /// while it is set, so the spacing change does not scroll or re-apply spacing again.
        /// </summary>
        private bool formatChanging;

        /// <summary>
        /// Callbacks supplied by the host to change the surrounding container. Each is called with
        /// ?.Invoke, so an unset one is skipped.
        /// </summary>
        public Action<Point> SetParentLocation;
        public Action<Size> SetParentSize;
        public Action<Boolean> SetParentVisible;
        public Action<Color> SetParentBackColor;
        public Action<Boolean> SetParentAutoSize;
        public Action<BorderStyle> SetParentBorderStyle;

        private System.ComponentModel.IContainer components;

        public InternalMultilineTextBox()
        {
            InitializeComponent();
            this.BorderStyle = BorderStyle.None;
            this.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.DetectUrls = false;
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ForeColor = System.Drawing.Color.Black;
            this.LanguageOption = System.Windows.Forms.RichTextBoxLanguageOptions.UIFonts;
            this.MaxLength = 0;
            this.Multiline = true;
            this.ScrollBars = RichTextBoxScrollBars.None;
            this.WordWrap = false;
        }

        private Cell cell;
        public Cell Cell
        {
            get { return cell; }
            set { cell = value; }
        }

        private DataItem item;
        public DataItem DataItem
        {
            get { return item; }
            set { item = value; }
        }

        /// <summary>
        /// Record index passed to EnterCell. Under a Rows grandparent it picks the entry in
        /// rows.DataRows that is read and written.
        /// </summary>
        private int currentLine;
        public int CurrentRecordNum
        {
            get { return currentLine; }
            set { currentLine = value; }
        }

        /// <summary>
        /// Set to true at the end of LoadCell, even if loading throws, and back to false at the end
        /// of LeaveCell.
        /// </summary>
        public bool IsInput { get; set; }

        /// <summary>
        /// A read copies the current RTF into a temporary RichTextBox and returns its plain text,
        /// so every read creates and disposes a control. The key handlers read Text several times
        /// per key press.
        /// </summary>
        public override string Text
        {
            get
            {
                using (RichTextBox rtb = new RichTextBox())
                {
                    rtb.Rtf = this.Rtf;
                    return rtb.Text;
                }
            }
            set
            {
                base.Text = value;
            }
        }

        #region Cell
        public void EnterCell(Cell cell, DataItem item)
        {
            this.cell = cell;
            this.item = item;
            LoadCell();
        }

        public void EnterCell(Cell cell, DataItem item, int currentLine)
        {
            this.cell = cell;
            this.item = item;
            this.currentLine = currentLine;
            LoadCell();
        }

        /// <summary>
        /// Commits the edited text when focus leaves the cell. The text is cleaned by InputCheck
        /// and Utility.SpaceConvert, then compared with the stored value ignoring trailing half-
        /// and full-width spaces. It is stored only when it differs and BeforeCalc returns true,
        /// after which Calculated is called. For example, stored "AB" and typed "AB   " count as
        /// equal and nothing is written.
        /// </summary>
        public void LeaveCell()
        {
            int selectionStart = this.SelectionStart;
            int selectionLength = this.SelectionLength;

            // A Rows grandparent keeps values per record, read with GetData and written into
            // DataRows[currentLine]. Otherwise a Row grandparent is used together with the
            // DataItem.
            Rows rows = this.Parent?.Parent as Rows;
            if (rows != null)
            {
                string data = Utility.SpaceConvert(this.InputCheck());
                string chk = rows.GetData(cell.FieldName, currentLine);
                if (chk.TrimEnd(' ', '　') != data.TrimEnd(' ', '　'))
                {
                    // Values that differ only by CRLF versus bare \n breaks are not stored. This
                    // return also skips restoring the selection and clearing IsInput below.
                    if (data.Replace(Environment.NewLine, "\n") == chk)
                    {
                        return;
                    }

                    // The value is written into the data row before Calculated runs, so the
                    // recalculation sees the new value.
                    if (rows.BeforeCalc(cell.FieldName, data))
                    {
                        rows.DataRows[currentLine][rows.GetColumnName(cell.FieldName)] = data;
                        rows.Calculated(cell.FieldName);
                    }
                }
            }
            else
            {
                Row row = this.Parent?.Parent as Row;
                if (row != null)
                {
                    string data = Utility.SpaceConvert(this.InputCheck());
                    // Same comparison as the Rows branch, but against item.S; an accepted value is
                    // written to item.SC.
                    if (item.S.TrimEnd(' ', '　') != data.TrimEnd(' ', '　'))
                    {
                        if (data.Replace(Environment.NewLine, "\n") == item.S)
                        {
                            return;
                        }

                        if (row.BeforeCalc(cell.FieldName, data))
                        {
                            item.SC = data;
                            row.Calculated(cell.FieldName);
                        }
                    }
                }
            }

            // InputCheck reassigns Text, which moves the caret, so the selection saved at the
            // start is put back.
            this.SelectionStart = selectionStart;
            this.SelectionLength = selectionLength;
            this.IsInput = false;
        }

        /// <summary>
        /// Reloads text and attribute from the data source while keeping the caret and selection
        /// where they were.
        /// </summary>
        public void RefreshCell()
        {
            int selectionStart = this.SelectionStart;
            int selectionLength = this.SelectionLength;

            this.LoadTextAndAttribute();

            this.SelectionStart = selectionStart;
            this.SelectionLength = selectionLength;
        }

        public string GetFldNo()
        {
            return cell?.FieldName ?? "";
        }
        #endregion

        #region Windowsメッセージフィルタ
        const int WM_PAINT = 0x0f;
        const int WM_SETCURSOR = 0x20;
        const int WM_VSCROLL = 0x0115;
        /// <summary>
        /// Win32 message and flag values this control handles or sends: 770 is WM_PASTE in decimal,
        /// and EM_SETPARAFORMAT is WM_USER + 71.
        /// </summary>
        const int WM_PASTE = 770;
        const int WM_USER = 0x400;
        const int WM_IME_NOTIFY = 0x0282;
        const int SB_TOP = 6;
        const int PFM_LINESPACING = 0x00000100;
        const int EM_SETPARAFORMAT = WM_USER + 71;
        const int SCF_DEFAULT = 0;

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // Forces this control's cursor and returns without calling the base handler, so
                // the default cursor handling never runs.
                case WM_SETCURSOR:
                    Cursor.Current = this.Cursor;
                    return;

                // Pastes reach the base control only when the attribute is 入力 or 上書入力. In every
                // other case, including a grandparent that is neither Row nor Rows (未指定), the
                // break drops the message without calling base.
                case WM_PASTE:
                    {
                        FieldAttribute atr;
                        Rows rows = this.Parent?.Parent as Rows;
                        atr = rows != null ? rows.GetAttribute(cell.FieldName, currentLine) :
                            this.Parent?.Parent is Row ? item.A : FieldAttribute.未指定;
                        if (atr == FieldAttribute.入力 || atr == FieldAttribute.上書入力)
                        {
                            base.WndProc(ref m);
                            return;
                        }
                    }
                    break;

                default:
                    base.WndProc(ref m);
                    if (cell != null)
                    {
                        // After the base control paints, dashed light-gray lines are drawn at each
                        // multiple of AdjustmentHeight below the first line. With MaxLine 3 and
                        // AdjustmentHeight 12.5, lines go at y = 12 and y = 25; MaxLine 0 or 1
                        // draws none.
                        if (m.Msg == WM_PAINT || m.Msg == WM_IME_NOTIFY)
                        {
                            using (Graphics g = this.CreateGraphics())
                            {
                                using (Pen pen = new Pen(Color.LightGray, 1))
                                {
                                    pen.DashPattern = new float[] { 2.5F, 2.5F };
                                    float hp = ControlsManager.GetInstance().AdjustmentHeight;
                                    for (int i = 1; i < cell.MaxLine; i++)
                                    {
                                        int nh = (int)(i * hp);
                                        g.DrawLine(pen, 0, nh, this.Width, nh);
                                    }
                                }
                            }
                        }
                    }
                    break;
            }
        }
        #endregion

        #region テキスト表示要素変更
        /// <summary>
        /// The TextChanged event reaches subscribers only once a cell is set. Scrolling to the top
        /// and re-applying line spacing happen on every change, with or without a cell.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (this.formatChanging)
            {
                return;
            }
            if (this.cell != null)
            {
                base.OnTextChanged(e);
            }
            this.PutVScrollOnTop();
            this.SetLineSpacing();
        }
        #endregion

        #region キーイベント
        /// <summary>
        /// Arrow keys leave the cell when the field attribute is 上書計算, or when nothing is selected
        /// and the caret is already at the edge in that direction; otherwise the base control moves
        /// the caret. base.OnKeyDown runs at the end for every key, handled or not.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            Keys keyCode = e.KeyCode;
            switch (keyCode)
            {
                case Keys.Escape:
                    e.Handled = true;
                    this.Undo();
                    break;

                case Keys.Left:
                    {
                        Rows rows = this.Parent?.Parent as Rows;
                        // The attribute comes from Rows.GetAttribute under a Rows grandparent and
                        // from item.A otherwise.
                        if ((rows != null ? rows.GetAttribute(cell.FieldName, currentLine) : item.A) == FieldAttribute.上書計算 ||
                            (this.SelectionStart == 0 && this.SelectedText.Length == 0))
                        {
                            e.Handled = true;
                            this.MoveCell(CellMove.cmLeft, e);
                        }
                    }
                    break;

                case Keys.Right:
                    {
                        Rows rows = this.Parent?.Parent as Rows;
                        if ((rows != null ? rows.GetAttribute(cell.FieldName, currentLine) : item.A) == FieldAttribute.上書計算 ||
                            (this.SelectionStart == this.Text.Length && this.SelectedText.Length == 0))
                        {
                            e.Handled = true;
                            this.MoveCell(CellMove.cmRight, e);
                        }
                    }
                    break;

                case Keys.Up:
                    {
                        Rows rows = this.Parent?.Parent as Rows;
                        // In a single-line cell Up leaves from any caret position. In a multiline
                        // cell it leaves only from the first line, and Down checks the last line
                        // the same way.
                        if ((rows != null ? rows.GetAttribute(cell.FieldName, currentLine) : item.A) == FieldAttribute.上書計算 ||
                            (this.SelectedText.Length == 0 &&
                            (!cell.MultiLine || (this.GetLineFromCharIndex(this.SelectionStart) == 0))))
                        {
                            e.Handled = true;
                            this.MoveCell(CellMove.cmUp, e);
                        }
                    }
                    break;

                case Keys.Down:
                    {
                        Rows rows = this.Parent?.Parent as Rows;
                        if ((rows != null ? rows.GetAttribute(cell.FieldName, currentLine) : item.A) == FieldAttribute.上書計算 ||
                            (this.SelectedText.Length == 0 &&
                            (!cell.MultiLine || (this.GetLineFromCharIndex(this.SelectionStart) == this.GetLineFromCharIndex(this.Text.Length)))))
                        {
                            e.Handled = true;
                            this.MoveCell(CellMove.cmDown, e);
                        }
                    }
                    break;

                // Tab and Shift+Tab always move to the next or previous cell; IsInputKey makes
                // them arrive here instead of moving focus.
                case Keys.Tab:
                    e.Handled = true;
                    this.MoveCell(e.Shift ? CellMove.cmPrev : CellMove.cmNext, e);
                    break;

                // Return inserts a line break only while the cell has room for another line;
                // otherwise it moves to the next cell, or the previous one with Shift. With
                // MaxLine 3 and two lines, the last line index is 1 and 1 + 1 < 3, so a line is
                // added. With three lines, 3 < 3 fails and the caret leaves. MaxLine 0 always
                // moves.
                case Keys.Return:
                    e.Handled = true;
                    if (this.SelectionLength == 0)
                    {
                        if (cell.MaxLine != 0 && (this.GetLineFromCharIndex(this.Text.Length) + 1) < cell.MaxLine)
                        {
                            // Breaks are only inserted under a Row grandparent; under a Rows
                            // grandparent a Return that still fits does nothing.
                            Row rows = this.Parent?.Parent as Row;
                            if (rows != null)
                            {
                                string val = this.Text.Replace("\n", Environment.NewLine);
                                // If MultiInputCheckStr rewrites the text, the rewritten text
                                // replaces it and the caret goes to the end instead of a break
                                // being inserted.
                                if (rows.MultiInputCheckStr(cell, val) != val)
                                {
                                    this.Text = rows.MultiInputCheckStr(cell, val);
                                    this.SelectionStart = this.Text.Length;
                                }
                                else
                                {
                                    // A bare \n is inserted at the caret, the same separator
                                    // LoadTextAndAttribute uses, and the caret is placed after it.
                                    int start = this.SelectionStart;
                                    this.Text = this.Text.Insert(start, "\n");
                                    this.SelectionStart = start + 1;
                                }
                            }
                        }
                        else
                        {
                            this.MoveCell(e.Shift ? CellMove.cmPrev : CellMove.cmNext, e);
                        }
                    }
                    else
                    {
                        // With a selection, Return only collapses it to a caret at the end of the
                        // text.
                        this.SelectionStart = this.Text.Length;
                        this.SelectionLength = 0;
                    }
                    break;


                // Home and End act only under a Rows grandparent. They also need the whole text
                // selected, the attribute 上書計算, or the caret already at the start (Home) or end
                // (End). Ctrl jumps to the first or last record, otherwise the current record is
                // kept.
                case Keys.Home:
                    {
                        Rows rows = this.Parent?.Parent as Rows;
                        if (rows != null)
                        {
                            if ((this.SelectedText.Length == this.Text.Length ||
                                rows.GetAttribute(cell.FieldName, currentLine) == FieldAttribute.上書計算 ||
                                this.SelectionStart == 0))
                            {
                                e.Handled = true;
                                rows.MoveHome(e.Control ? 0 : currentLine, e, cell.FieldName);
                            }
                        }
                    }
                    break;

                case Keys.End:
                    {
                        Rows rows = this.Parent?.Parent as Rows;
                        if (rows != null)
                        {
                            if (this.SelectedText.Length == this.Text.Length ||
                                rows.GetAttribute(cell.FieldName, currentLine) == FieldAttribute.上書計算 ||
                                this.SelectionStart == this.Text.Length)
                            {
                                e.Handled = true;
                                rows.MoveEnd(e.Control ? (rows.DataRows.Length - 1) : currentLine, e, cell.FieldName);
                            }
                        }
                    }
                    break;

                default:
                    // Alt combinations and the Ctrl keys listed below are marked handled so the
                    // base rich edit does not act on them.
                    if (e.Alt)
                    {
                        e.Handled = true;
                    }
                    else if (e.Control)
                    {
                        switch (e.KeyCode)
                        {
                            case Keys.E:
                            case Keys.L:
                            case Keys.R:
                            case Keys.NumPad5:
                                e.Handled = true;
                                break;
                        }
                    }
                    break;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Filters typed characters. It returns without calling base until a cell and a record
        /// index (Rows) or data item (Row) are set. In an editable field (入力 or 上書入力) only CR and
        /// Tab are swallowed, since OnKeyDown handles Return and Tab itself. In any other field
        /// every character is swallowed.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (this.Parent?.Parent is Rows)
            {
                if (cell == null || currentLine < 0)
                {
                    return;
                }
            }
            if (this.Parent?.Parent is Row)
            {
                if (cell == null || item == null)
                {
                    return;
                }
            }
            FieldAttribute atr;
            Rows rows = this.Parent?.Parent as Rows;
            atr = rows != null ? rows.GetAttribute(cell.FieldName, currentLine) :
                this.Parent?.Parent is Row ? item.A : FieldAttribute.未指定;
            if (atr == FieldAttribute.入力 || atr == FieldAttribute.上書入力)
            {
                if (e.KeyChar == '\r' || e.KeyChar == '\t')
                {
                    e.Handled = true;
                }
            }
            else
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
        #endregion

        #region スクロールイベント
        /// <summary>
        /// Any vertical scroll is followed by a scroll back to the top, so the view stays on the
        /// first line.
        /// </summary>
        protected override void OnVScroll(EventArgs e)
        {
            base.OnVScroll(e);
            this.PutVScrollOnTop();
        }
        #endregion

        #region イベントハンドラ
        /// <summary>
        /// Line spacing is applied again on focus, before the AutoWordSelection toggle below.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.SetLineSpacing();
            // ここにメッセージをセットして格子線を描画している。
            this.AutoWordSelection = true;
            this.AutoWordSelection = false;
            // ここまで格子線
        }

        /// <summary>
        /// Tab and Shift+Tab count as input keys so they reach OnKeyDown rather than moving focus
        /// to the next control.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            if (keyData == Keys.Tab || keyData == (Keys.Tab | Keys.Shift))
            {
                return true;
            }
            return base.IsInputKey(keyData);
        }
        #endregion

        #region 内部メソッド
        /// <summary>
        /// The attribute and back colour are applied first. Then, under a Row grandparent, the box
        /// is hidden while the container is moved and sized, and after that alignment, IME mode and
        /// text are set. The finally block shows the box and container, gives the container a
        /// single border, focuses the box and sets IsInput, even when a step throws.
        /// </summary>
        private void LoadCell()
        {
            try
            {
                this.SetParentAutoSize?.Invoke(false);
                this.MaxLength = 0;
                this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.4F);
                this.SetStyle(ControlStyles.DoubleBuffer, true);

                this.LoadTextAndAttributeEx();
                this.Multiline = true;

                Row row = this.Parent?.Parent as Row;
                if (row != null)
                {
                    // Cell location and size are in grid units, scaled to pixels by the adjustment
                    // factors. Location (10, 2) and size (8, 1) with factors 7.5 and 16 give a 60
                    // by 16 rectangle at (75, 32).
                    Rectangle orgAria = Rectangle.Round(new RectangleF(
                        cell.Location.X * ControlsManager.GetInstance().AdjustmentWidth,
                        cell.Location.Y * ControlsManager.GetInstance().AdjustmentHeight,
                        cell.Size.Width * ControlsManager.GetInstance().AdjustmentWidth,
                        cell.Size.Height * ControlsManager.GetInstance().AdjustmentHeight));

                    this.SetParentBorderStyle?.Invoke(BorderStyle.None);
                    this.Visible = false;
                    // The container sits one pixel inside the cell rectangle, and the box is
                    // shifted two pixels up inside it.
                    this.SetParentLocation?.Invoke(new System.Drawing.Point(orgAria.Left + 1, orgAria.Top + 1));
                    this.Location = new System.Drawing.Point(this.Location.X, -2);

                    StringBuilder sb = new StringBuilder();
                    // The width must fit MaxInt digits, so a string of that many 9s is measured in
                    // the current font. The larger of that width and the cell width goes to
                    // row.SizeChange, and its result becomes the container width, with the box two
                    // pixels narrower. With a 70 px measurement and a 60 px cell, 70 is passed.
                    for (int i = 0; i < this.cell.MaxInt; i++)
                    {
                        sb.Append("9");
                    }
                    int len;
                    using (Graphics g = this.CreateGraphics())
                    {
                        len = (int)Math.Ceiling(g.MeasureString(sb.ToString(), this.Font, 1000).Width);
                    }
                    int size = row.SizeChange(cell.FieldName, Math.Max(orgAria.Width, len));

                    this.SetParentSize?.Invoke(new System.Drawing.Size(size, orgAria.Height - 1));
                    this.Size = new System.Drawing.Size(size - 2, orgAria.Height);
                }

                // Every top, middle or bottom variant maps to the same horizontal alignment; the
                // vertical part is ignored.
                this.ImeMode = cell.ImeMode;
                switch (cell.Alignment)
                {
                    case System.Drawing.ContentAlignment.TopLeft:
                    case System.Drawing.ContentAlignment.MiddleLeft:
                    case System.Drawing.ContentAlignment.BottomLeft:
                        this.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
                        break;

                    case System.Drawing.ContentAlignment.TopCenter:
                    case System.Drawing.ContentAlignment.MiddleCenter:
                    case System.Drawing.ContentAlignment.BottomCenter:
                        this.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Center;
                        break;

                    case System.Drawing.ContentAlignment.TopRight:
                    case System.Drawing.ContentAlignment.MiddleRight:
                    case System.Drawing.ContentAlignment.BottomRight:
                        this.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Right;
                        break;
                }
                // Text is loaded last, so SetAtr runs again here and its caret placement applies
                // to the loaded text.
                this.LoadTextAndAttribute();
                this.WordWrap = false;
            }
            finally
            {
                this.Visible = true;
                this.SetParentBorderStyle?.Invoke(BorderStyle.FixedSingle);
                this.SetParentVisible?.Invoke(true);
                this.Focus();
                this.IsInput = true;
            }
        }

        /// <summary>
        /// The value is formatted by Row.GetDisplayValue and then rebuilt from Lines joined by bare
        /// \n, the same separator Return inserts. A value shown as the two lines "A" and "B"
        /// becomes "A\nB".
        /// </summary>
        private void LoadTextAndAttribute()
        {
            Rows rows = this.Parent?.Parent as Rows;
            if (rows != null)
            {
                String val = rows.GetData(cell.FieldName, currentLine);
                this.Text = Row.GetDisplayValue(cell, val);
                if (Lines.Length > 0)
                {
                    StringBuilder sb = new StringBuilder(Lines[0]);
                    for (int i = 1; i < Lines.Length; i++)
                    {
                        sb.Append("\n");
                        sb.Append(Lines[i]);
                    }
                    this.Text = sb.ToString();
                }

                // When the record has no attribute yet (未指定), the cell's default is applied and
                // also stored in the record's "A_" column for later reads.
                if (rows.GetAttribute(cell.FieldName, currentLine) == FieldAttribute.未指定)
                {
                    this.SetAtr(cell.Attribute);
                    // The write is made with InvokeEvent false, and the flag is set back to true
                    // in finally even if the write throws.
                    rows.DataManager.InvokeEvent = false;
                    try
                    {
                        rows.DataRows[currentLine]["A_" + rows.GetColumnName(cell.FieldName)] = cell.Attribute;
                    }
                    finally
                    {
                        rows.DataManager.InvokeEvent = true;
                    }
                }
                else
                {
                    this.SetAtr(rows.GetAttribute(cell.FieldName, currentLine));
                }

            }
            else if (this.Parent?.Parent is Row)
            {
                this.Text = Row.GetDisplayValue(cell, item);
                if (Lines.Length > 0)
                {
                    StringBuilder sb = new StringBuilder(Lines[0]);
                    for (int i = 1; i < Lines.Length; i++)
                    {
                        sb.Append("\n");
                        sb.Append(Lines[i]);
                    }
                    this.Text = sb.ToString();
                }

                // Under a Row grandparent the cell default is used when item.A is 未指定, but it is
                // not written back to item.A.
                this.SetAtr(item.A == FieldAttribute.未指定 ? cell.Attribute : item.A);
            }
        }

        /// <summary>
        /// Applies only the attribute, without loading text or writing anything back, so colour and
        /// read-only state exist before layout. Under a Row grandparent item.A is used as is, even
        /// when it is 未指定.
        /// </summary>
        private void LoadTextAndAttributeEx()
        {
            Rows rows = this.Parent?.Parent as Rows;
            if (rows != null)
            {
                if (rows.GetAttribute(cell.FieldName, currentLine) == FieldAttribute.未指定)
                {
                    this.SetAtr(cell.Attribute);
                }
                else
                {
                    this.SetAtr(rows.GetAttribute(cell.FieldName, currentLine));
                }
                return;
            }

            if (this.Parent?.Parent is Row)
            {
                this.SetAtr(item.A);
            }
        }

        /// <summary>
        /// Sends the back colour to the container, then makes only 入力 and 上書入力 fields editable. In
        /// both cases the caret goes to the end of the current text, and read-only fields also lose
        /// any selection.
        /// </summary>
        private void SetAtr(FieldAttribute attribute)
        {
            Color color = this.GetBackColor(attribute);
            this.SetParentBackColor?.Invoke(color);

            if (attribute == FieldAttribute.入力 || attribute == FieldAttribute.上書入力)
            {
                this.ReadOnly = false;
                this.SelectionStart = this.Text.Length;
            }
            else
            {
                this.ReadOnly = true;
                this.SelectionStart = this.Text.Length;
                this.SelectionLength = 0;
            }
        }

        /// <summary>
        /// Picks an entry of Row.LaColor: index 1 for 入力, 4 for 上書入力 and 3 for 上書計算. Any other
        /// attribute uses the Row's CalcColor as the index, or 2 when the grandparent is not a Row.
        /// </summary>
        private Color GetBackColor(FieldAttribute attribute)
        {
            switch (attribute)
            {
                case FieldAttribute.入力:
                    return Row.LaColor[1];
                case FieldAttribute.上書入力:
                    return Row.LaColor[4];
                case FieldAttribute.上書計算:
                    return Row.LaColor[3];
                default:
                    Row row = this.Parent?.Parent as Row;
                    return Row.LaColor[row != null ? (int)row.CalcColor : 2];
            }
        }

        /// <summary>
        /// Navigation is forwarded only to a Row grandparent. Under any other parent the call does
        /// nothing, although the key handlers have already marked the key handled.
        /// </summary>
        private void MoveCell(CellMove move, KeyEventArgs e)
        {
            Row row = this.Parent?.Parent as Row;
            if (row != null)
            {
                row.MoveCell(this.cell.FieldName, move, e);
            }
        }

        /// <summary>
        /// セルの入力値チェックを実行
        /// </summary>
        /// <returns></returns>
        private string InputCheck()
        {
            // TrimEnd with an empty array removes trailing white space, including line breaks, so
            // "AB  \n" becomes "AB". Under a Row grandparent the \n breaks become
            // Environment.NewLine before MultiInputCheckStr, and its result becomes the new Text.
            // The returned value is read back through the Text getter.
            string ret = this.Text.TrimEnd(new char[0]);

            Row row = this.Parent?.Parent as Row;
            if (row != null)
            {
                this.Text = row.MultiInputCheckStr(cell, ret.Replace("\n", Environment.NewLine));
            }
            else
            {
                this.Text = ret;
            }

            return this.Text;
        }

        /// <summary>
        /// Sets an exact line height equal to AdjustmentHeight so text lines follow the dashed grid
        /// lines. Spacing rule 4 takes dyLineSpacing in twips (1440 per inch), converted here with
        /// the horizontal DPI. With AdjustmentHeight 16 at 96 DPI that is 16 * 1440 / 96 = 240
        /// twips.
        /// </summary>
        private void SetLineSpacing()
        {
            this.formatChanging = true;
            try
            {
                PARAFORMAT2 pf = new PARAFORMAT2();

                pf.cbSize = Marshal.SizeOf(pf);
                pf.dwMask = PFM_LINESPACING;
                pf.bLineSpacingRule = 4;

                using (Graphics g = Graphics.FromHwnd(this.Handle))
                {
                    pf.dyLineSpacing = (int)(ControlsManager.GetInstance().AdjustmentHeight
                        * 1440F / g.DpiX);
                }

                /* PARAFORMAT2 の構造体を外部からの参照を出来るようにできなかったので一部ライブラリを内部に埋め込んで利用している。*/
                SendMessage(this.Handle, EM_SETPARAFORMAT, SCF_DEFAULT, ref pf);
            }
            finally
            {
                this.formatChanging = false;
            }
        }

        /// <summary>
        /// Sends WM_VSCROLL with SB_TOP, scrolling the view to the first line.
        /// </summary>
        private void PutVScrollOnTop()
        {
            SendMessage(this.Handle, WM_VSCROLL, SB_TOP, IntPtr.Zero);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }

        // RichTextBoxの行間を操作するために、Win32APIを使用する
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        private struct PARAFORMAT2
        {
            /// <summary>
            /// Field order, sizes and Pack = 4 must match the native PARAFORMAT2 layout.
            /// Marshal.SizeOf(pf) is sent as cbSize, and the struct is passed by reference with
            /// EM_SETPARAFORMAT.
            /// </summary>
            public int cbSize;
            public int dwMask;
            public short wNumbering;
            public short wReserved;
            public int dxStartIndent;
            public int dxRightIndent;
            public int dxOffset;
            public short wAlignment;
            public short cTabCount;

            /// <summary>
            /// Fixed at 32 entries by the native layout; changing SizeConst changes the struct size
            /// and the offset of every later field.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)32)]
            public int[] rgxTabs;
            public int dySpaceBefore;
            public int dySpaceAfter;
            public int dyLineSpacing;
            public short sStyle;
            public byte bLineSpacingRule;
            public byte bOutlineLevel;
            public short wShadingWeight;
            public short wShadingStyle;
            public short wNumberingStart;
            public short wNumberingStyle;
            public short wNumberingTab;
            public short wBorderSpace;
            public short wBorderWidth;
            public short wBorders;
        }

        /// <summary>
        /// Two SendMessage overloads: this one passes a plain pointer for the scroll message, and
        /// the next passes PARAFORMAT2 by reference.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(
            IntPtr hWnd,
            int Msg,
            int wParam,
            IntPtr lParam);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(
            IntPtr hWnd,
            int Msg,
            int wParam,
            ref PARAFORMAT2 lParam);

    }
}
