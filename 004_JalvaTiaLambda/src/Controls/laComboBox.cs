/*
 * Implements a combo box editor for list fields inside a Row or Rows parent. EnterCell stores the
 * cell, data item and optionally the record number, and LoadCell then sizes the box, fills Items
 * with display texts and the parallel itemCodeList with codes from the field's list data, sets the
 * text, colour and style. LeaveCell turns the selected or typed text into a code, and when it
 * differs from the stored value passes it through BeforeCalc, writes it to the data row or data
 * item, saves rebuilt list data and calls Calculated. Keys leave the cell only when the caret is
 * at an edge or the list is closed, and pastes are accepted only for input attributes.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace JalvaTia.Lambda.Controls
{
    /// <summary>
    /// laComboBox.cs
    /// Lambda用コンボボックスコントロール
    /// 
    /// 解説
    /// 各行のフィールドがコンボボックスの場合は、このコントロールを使用すること。
    /// </summary>
    public class laComboBox : ComboBox, IInputCompo
    {

        /// <summary>
        /// Win32 SendMessage, used here only to send CB_SETITEMHEIGHT to this control's window.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// With wParam -1 this message sets the height of the selection field rather than of the
        /// list items.
        /// </summary>
        private const int CB_SETITEMHEIGHT = 0x153;

        #region フィールド定義
        // コントロール用情報
        private Cell _cell;
        /// <summary>
        /// The data item is the value source when the parent is a single Row; Rows parents read and
        /// write DataRows instead.
        /// </summary>
        private DataItem _item;
        // 現在レコード番号
        private int _currentRecordNum;
        /// <summary>
        /// When true, LeaveCell under a Rows parent still calls BeforeCalc, with a third true
        /// argument, even though the value did not change.
        /// </summary>
        private bool _isNoChangeBeforeCalc = false;
        /// <summary>
        /// Set true at the end of every LoadCell, even a failed one, and set false at the end of a
        /// LeaveCell that completes.
        /// </summary>
        private bool isInput = false;
        // Items相当のコードフィールド格納用Collection
        private ArrayList itemCodeList = new ArrayList();
        // ドロップダウン下ボタンサイズ（コンボボックス縦サイズ）
        private int resizeHeight = 0;
        #endregion

        #region プロパティ
        /// <summary>
        /// 格納しているセル情報を取得、設定します。
        /// </summary>
        [Browsable(false)]
        public Cell Cell
        {
            get { return _cell; }
            set { _cell = value; }
        }
        /// <summary>
        /// 格納しているデータ項目を取得、設定します。
        /// </summary>
        [Browsable(false)]
        public DataItem DataItem
        {
            get { return _item; }
            set { _item = value; }
        }
        /// <summary>
        /// 格納している現在レコード番号を取得、設定します。
        /// </summary>
        [Browsable(false)]
        public int CurrentRecordNum
        {
            get { return _currentRecordNum; }
            set { _currentRecordNum = value; }
        }
        /// <summary>
        /// 変化しなかった場合でもBeforeCalcを呼ぶかどうかを格納しているフラグを取得、設定します。
        /// </summary>
        [Browsable(false)]
        public bool IsNoChangeBeforeCalc
        {
            get { return _isNoChangeBeforeCalc; }
            set { _isNoChangeBeforeCalc = value; }
        }
        public bool IsInput
        {
            get { return isInput; }
            set { isInput = value; }
        }
        #endregion
        #region パブリック メソッド
        /// <summary>
        /// 指定したセル情報と指定したデータ項目情報を格納し、コントロールの設定を行います。
        /// </summary>
        /// <param name="cell_">格納するセル情報</param>
        /// <param name="item_">格納するデータ項目情報</param>
        public void EnterCell(Cell cell_, DataItem item_)
        {
            try
            {
                _cell = cell_;
                _item = item_;

                // This overload keeps whatever _currentRecordNum was stored before, so on a Rows
                // parent the last record set is loaded.
                LoadCell();
                this.Visible = true;
                // LoadCell computes resizeHeight first, which this message then applies to the
                // selection field; reading Handle creates the window handle if it does not exist
                // yet.
                SendMessage(this.Handle, CB_SETITEMHEIGHT, -1, this.resizeHeight);

                this.Focus();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// 指定したセル情報、指定したデータ項目情報、指定した現在レコード番号を格納し、コントロールの設定を行います。
        /// </summary>
        /// <param name="cell_">格納するセル情報</param>
        /// <param name="item_">格納するデータ項目情報</param>
        /// <param name="currentRecordNum_">格納する現在レコード番号</param>
        public void EnterCell(Cell cell_, DataItem item_, int currentRecordNum_)
        {
            try
            {
                _cell = cell_;
                _item = item_;
                // The record number must be stored before LoadCell, which uses it to index
                // DataRows and find the record's list data and attribute.
                _currentRecordNum = currentRecordNum_;

                LoadCell();
                this.Visible = true;
                SendMessage(this.Handle, CB_SETITEMHEIGHT, -1, this.resizeHeight);

                this.Focus();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 貼り付けメッセージは、フィールド属性が入力または上書入力の場合のみ処理します。
        /// </summary>
        /// <param name="m">メッセージを格納するメッセージ参照</param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // 0x302 is WM_PASTE; it is dropped unless the attribute is input or overwrite-input,
            // taken from the record for a Rows parent and from the item for a Row parent. Any
            // other parent leaves the attribute unspecified, so pasting is blocked there.
            if (m.Msg == 0x302)
            {
                FieldAttribute wAtr = FieldAttribute.未指定;
                // 指定したセル情報の属性を取得する
                if (this.Parent is Rows)
                {
                    wAtr = (FieldAttribute)(this.Parent as Rows).GetAttribute(_cell.FieldName, _currentRecordNum);
                }
                else if (this.Parent is Row)
                {
                    wAtr = _item.A;
                }

                if (wAtr != FieldAttribute.入力 && wAtr != FieldAttribute.上書入力)
                {
                    return;
                }
            }
            base.WndProc(ref m);
        }
        /// <summary>
        /// コントロールを初期化します。
        /// </summary>
        public void LeaveCell()
        {
            try
            {
                // Only a Row-typed parent commits a value; for any other parent LeaveCell just
                // closes the list.
                if ((this.Parent != null) && (this.Parent is Row))
                {
                    //編集前に右の空白を除去する（データ格納時の処理）
                    string inputText = this.Text.TrimEnd(new char[0]);

                    inputText = Utility.SpaceConvert(inputText);
                    this.Text = inputText;
                    string wStrCode = string.Empty;
                    string wStrFileval = String.Empty;

                    // BM選択時は検索処理を行わない
                    if (this.SelectedIndex != -1 && !string.IsNullOrEmpty(itemCodeList[this.SelectedIndex].ToString()))//コードを格納していれば
                    {
                        // BM設定中
                        wStrCode = itemCodeList[this.SelectedIndex].ToString();
                        // A selected entry with a non-empty code stores that code, while the shown
                        // text is kept for the list data.
                        wStrFileval = this.Text;
                    }
                    else
                    {
                        // 規約文字チェック
                        wStrCode = (this.Parent as Row).LimitInputCheckStr(_cell, this.Text);
                        // Otherwise the text goes through LimitInputCheckStr, whose result serves
                        // both as value and as list text.
                        wStrFileval = wStrCode;

                        //規約文字チェックのFilevalを取り出し（コードに格納すべき値）
                        if (!string.IsNullOrEmpty(wStrCode))
                        {
                            //Indexは0のインデックスのものが採用できる
                            string[,] listData = (this.Parent as Row).MakeListData(wStrCode, this.Items, this.itemCodeList);
                            // A non-empty code in row 0 of the generated list data replaces the
                            // value, while the list text stays as checked.
                            if (!string.IsNullOrEmpty(listData[0, 1]))
                            {
                                //コードが空でない時は、バーコードまたはコードそのものです。
                                //それをもとに、もう一度実施します
                                wStrCode = listData[0, 1];
                            }
                        }
                    }

                    if ((this.Parent != null) && (this.Parent is Rows))
                    {
                        // Records whose attribute is overwrite-calculated are never written from
                        // here.
                        if ((this.Parent as Rows).GetAttribute(_cell.FieldName, _currentRecordNum) != FieldAttribute.上書計算)
                        {
                            string wStrColumnName = (this.Parent as Rows).GetColumnName(_cell.FieldName);
                            if (_cell.ValueType == ValueType.数値 && wStrCode == "" && LambdaMainProperty.ProductType != JalvaTia.VelsaLia.ProductType.入力CS)
                            {
                                // A blank numeric field becomes "0", except for one product type,
                                // where it stays blank.
                                wStrCode = "0";
                            }
                            // Nothing is written when the stored text already equals the code;
                            // then only IsNoChangeBeforeCalc can still trigger BeforeCalc.
                            if ((this.Parent as Rows).GetData(_cell.FieldName, _currentRecordNum) != wStrCode)
                            {
                                if ((this.Parent as Row).BeforeCalc(_cell.FieldName, wStrCode))
                                {
                                    if (_cell.ValueType == ValueType.文字列)
                                    {
                                        (this.Parent as Rows).DataRows[_currentRecordNum][wStrColumnName] = wStrCode;
                                    }
                                    else
                                    {
                                        // Numeric codes are parsed as int and text that fails to
                                        // parse stores DBNull; e.g. "12a" becomes DBNull.
                                        try
                                        {
                                            (this.Parent as Rows).DataRows[_currentRecordNum][wStrColumnName] = int.Parse(wStrCode);
                                        }
                                        catch
                                        {
                                            (this.Parent as Rows).DataRows[_currentRecordNum][wStrColumnName] = DBNull.Value;
                                        }
                                    }

                                    // List data is saved only when the row reads back the same
                                    // text; e.g. "12a" stored as DBNull reads back as "" and skips
                                    // the list update.
                                    if ((this.Parent as Rows).DataRows[_currentRecordNum][wStrColumnName].ToString() == wStrCode)
                                    {
                                        (this.Parent as Rows).DataManager[_cell.FieldName].L[(this.Parent as Rows).DataRows[_currentRecordNum]] = (this.Parent as Row).MakeListData(wStrFileval, this.Items, this.itemCodeList);
                                    }

                                    (this.Parent as Row).Calculated(_cell.FieldName);
                                }
                            }
                            else if (this.IsNoChangeBeforeCalc)
                            {
                                (this.Parent as Row).BeforeCalc(_cell.FieldName, wStrCode, true);
                            }
                        }
                    }
                    else  if (_item.A != FieldAttribute.上書計算 && _item.S != wStrCode && (this.Parent as Row).BeforeCalc(_cell.FieldName, wStrCode))
                    {
                        // Under a Row parent SC is assigned, and the list data is refreshed only
                        // when S afterwards equals the code; Calculated runs in either case.
                        _item.SC = wStrCode;
                        if (_item.S == wStrCode)
                        {
                            _item.L[null] = (this.Parent as Row).MakeListData(wStrFileval, this.Items, this.itemCodeList);
                        }
                        (this.Parent as Row).Calculated(_cell.FieldName);
                    }
                }

                // The drop-down is closed for every parent type, whether or not a value was
                // committed.
                this.DroppedDown = false;
            }
            catch
            {
                throw;
            }
            // IsInput is cleared only on normal exit; an exception rethrown above leaves it true.
            this.IsInput = false;
        }
        /// <summary>
        /// コントロールの表示属性を更新します。
        /// </summary>
        public void RefreshCell()
        {
            try
            {
                // Reloads items, text, size and colour from the stored cell, item and record
                // without changing them; exceptions propagate.
                LoadCell();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// フィールド名を取得します。
        /// </summary>
        public string GetFldNo()
        {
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

        #region プライベート メソッド

        /// <summary>
        /// フィールド属性を初期化します。
        /// </summary>
        /// <param name="atr_">フィールド属性</param>
        private void SetAtr(FieldAttribute atr_)
        {
            try
            {
                // Input, overwrite-input and overwrite-calculated use colour slots 1, 4 and 3; any
                // other attribute uses the Row's CalcColor slot, or slot 2 without a Row parent.
                // Exceptions are swallowed, leaving the previous colour.
                switch (atr_)
                {
                    case FieldAttribute.入力:
                        this.BackColor = Row.LaColor[1];
                        break;
                    case FieldAttribute.上書入力:
                        this.BackColor = Row.LaColor[4];
                        break;
                    case FieldAttribute.上書計算:
                        this.BackColor = Row.LaColor[3];
                        break;
                    default:
                        if (this.Parent != null && this.Parent is Row)
                        {
                            this.BackColor = Row.LaColor[(int)(short)(this.Parent as Row).CalcColor];
                        }
                        else
                        {
                            this.BackColor = Row.LaColor[2];
                        }
                        break;
                }
            }
            catch { }
        }
        /// <summary>
        /// コントロールの設定およびデータの格納を行います。
        /// </summary>
        private void LoadCell()
        {
            try
            {
                // Any open list is closed before the items are rebuilt.
                DroppedDown = false;

                this.Font = new Font("ＭＳ ゴシック", 9.4f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(128)));
                // BackColorが上書きされてしまうので、一度SetStyle(DoubleBufferし、オーナードローをOFFにする
                SetStyle(ControlStyles.DoubleBuffer, true);
                // The default selection-field height is the current control height; a Row parent
                // replaces it below with the cell height minus 5.
                this.resizeHeight = this.Height;

                if ((this.Parent != null) && (this.Parent is Row))
                {
                    // The cell rectangle is scaled by the adjustment factors and rounded, and the
                    // box sits 1 px inside it; e.g. X=100 at factor 1.25 gives left 126.
                    Rectangle cellSize = Rectangle.Round(new RectangleF(_cell.Location.X * ControlsManager.GetInstance().AdjustmentWidth, _cell.Location.Y * ControlsManager.GetInstance().AdjustmentHeight, _cell.Size.Width * ControlsManager.GetInstance().AdjustmentWidth, _cell.Size.Height * ControlsManager.GetInstance().AdjustmentHeight));
                    this.Location = new Point(cellSize.Left + 1, cellSize.Top + 1);
                    //規定された最大桁数の入力値が収まるサイズを計算する。
                    System.Text.StringBuilder num = new System.Text.StringBuilder();
                    // The width must fit MaxInt nines in the current font; e.g. MaxInt 5 measures
                    // "99999", and MaxInt 0 measures an empty string.
                    for (int i = 0; i < _cell.MaxInt; i++)
                    {
                        num.Append("9");
                    }
                    Graphics g = this.CreateGraphics();
                    SizeF stringSize = g.MeasureString(num.ToString(), this.Font, 1000);
                    int numWidth = (int)System.Math.Ceiling(stringSize.Width);

                    g.Dispose();
                    //DropDownListのサイズは入力値を足したグリッド幅に、ボタン幅18(マジックナンバー!?)を足して競合を避ける。
                    int setWidth = cellSize.Width - 1 > numWidth ? cellSize.Width - 1 : numWidth;

                    if (this.Parent != null && this.Parent is Row)
                    {
                        setWidth = (this.Parent as Row).SizeChange(_cell.FieldName, setWidth);
                    }

                    // A button allowance of 18 px scaled by DPI/96 is added, e.g. 27 px at 144
                    // DPI, and the drop-down list gets the same full width.
                    this.Width = setWidth + (int)(18f * ControlsManager.GetInstance().DPI / 96f);
                    this.DropDownWidth = this.Size.Width;
                    this.resizeHeight = cellSize.Height - 5; //マジックナンバー
                }

                this.ImeMode = (ImeMode)(_cell.ImeMode);
                // Items and itemCodeList are cleared and filled in step, so an index in one
                // matches the other; LeaveCell relies on this when it reads the code of
                // SelectedIndex.
                this.Items.Clear();
                this.itemCodeList.Clear();
                if ((this.Parent != null) && (this.Parent is Rows))
                {
                    // Length / 2 is the row count of the two-column array; row 0 holds the text,
                    // so a 4×2 array yields items from rows 1 to 3.
                    string[,] values = (this.Parent as Rows).DataManager[_cell.FieldName].L[(this.Parent as Rows).DataRows[_currentRecordNum]];
                    //1行目にはテキスト値が入っている。渡す必要がない。
                    for (int i = 1; i < values.Length / 2; i++)
                    {
                        this.Items.Add(values[i, 0]);
                        this.itemCodeList.Add(values[i, 1]);
                    }
                }
                else
                {
                    // A Row parent reads the same layout from the item's list data, indexed with
                    // null.
                    string[,] values = _item.L[null];
                    for (int i = 1; i < values.Length / 2; i++)
                    {
                        this.Items.Add(values[i, 0]);
                        this.itemCodeList.Add(values[i, 1]);
                    }
                }
                string text = string.Empty;
                if ((this.Parent != null) && (this.Parent is Rows))
                {
                    // The text comes from the list value LV of the current record, or of the item
                    // for a Row parent.
                    text = (this.Parent as Rows).DataManager[_cell.FieldName].LV[(this.Parent as Rows).DataRows[_currentRecordNum]];
                    this.Text = text;
                }
                else
                {
                    text = _item.LV[null];
                    this.Text = text;
                }

                if ((this.Parent != null) && (this.Parent is Rows))
                {
                    // As with the field value, an unspecified record attribute takes the cell's
                    // attribute, which is copied into the record's "A_" column with data events
                    // off.
                    if ((FieldAttribute)(this.Parent as Rows).GetAttribute(_cell.FieldName, _currentRecordNum) == FieldAttribute.未指定)
                    {
                        SetAtr(_cell.Attribute);
                        (this.Parent as Rows).DataManager.InvokeEvent = false;
                        (this.Parent as Rows).DataRows[_currentRecordNum][("A_" + (this.Parent as Rows).GetColumnName(_cell.FieldName))] = (FieldAttribute)_cell.Attribute;
                    }
                    else
                    {
                        SetAtr((this.Parent as Rows).GetAttribute(_cell.FieldName, _currentRecordNum));
                    }
                }
                else
                {
                    // A Row parent uses the item's attribute unless it is unspecified, then the
                    // cell's.
                    this.SetAtr(((_item.A == FieldAttribute.未指定) ? _cell.Attribute : _item.A));
                }

                // Editable cells allow free typing; others are limited to the list, and the switch
                // of style can alter Text, so the loaded text is reapplied.
                this.DropDownStyle = ((_cell.Editable == true) ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList);
                if (this.Text != text)
                {
                    this.Text = text;
                }
                if (this.Items.Count == 0)
                {
                    // An empty list gets a fixed drop-down height of 106 px; the parent's MDI is
                    // then notified that loading finished.
                    this.DropDownHeight = 106;
                }
                (this.Parent as Row).MDI.AfterComboBoxLoadCell();
            }
            catch
            {
                throw;
            }
            finally
            {
                // Data events are re-enabled and IsInput is set even when loading failed.
                if ((this.Parent != null) && (this.Parent is Rows))
                {
                    (this.Parent as Rows).DataManager.InvokeEvent = true;
                }
                IsInput = true;
            }
        }
        /// <summary>
        /// 引数分のString配列を作成し、返します。
        /// 引数はテキスト値であり、このオブジェクトとして保持するIndex=0の配列であることとします
        /// </summary>
        /// <param name="text_"></param>
        /// <returns></returns>
        private string[,] MakeListData(string text_)
        {
            try
            {
                // Builds an (Items + 1)×2 array: row 0 holds text_ with an empty code, and each
                // later row an item text and its code; e.g. two items give a 3×2 array. Clone
                // returns a separate array object.
                string[,] ret = new string[this.Items.Count + 1, 2];

                ret[0, 0] = text_;
                ret[0, 1] = string.Empty;
                for (int i = 0; i < this.Items.Count; i++)
                {
                    ret[i + 1, 0] = Items[i].ToString();
                    ret[i + 1, 1] = itemCodeList[i].ToString();
                }

                //コピー
                return (string[,])ret.Clone();

            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// セルを移動します。
        /// </summary>
        /// <param name="cellMove_">セルの移動方向</param>
        /// <param name="e_">キー押下イベントデータ</param>
        /// <returns></returns>
        private void MoveCell(CellMove cellMove_, System.Windows.Forms.KeyEventArgs e_)
        {
            try
            {
                // Only a Row parent receives the move; the key is then marked handled, and any
                // other parent leaves it unhandled.
                if ((this.Parent != null) && (this.Parent is Row))
                {
                    e_.Handled = true;
                    (this.Parent as Row).MoveCell(_cell.FieldName, cellMove_, e_);
                }
            }
            catch { }
        }
        #endregion

        #region override
        protected override bool IsInputKey(System.Windows.Forms.Keys keys_)
        {
            try
            {
                // Only Tab and Shift+Tab are claimed here; every other key follows the ComboBox
                // rule.
                switch (keys_)
                {
                    case Keys.Tab:	// タブキー
                    case Keys.Shift | Keys.Tab:	// シフト＋タブ
                        return true;
                    default:
                        return base.IsInputKey(keys_);
                }
            }
            catch
            {
                return base.IsInputKey(keys_);
            }
        }
        /// <summary>
        /// EnterキーとESCキー（製品によってはTabキーも）の入力を無効にする。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Enter and Escape characters are always suppressed; Tab characters are suppressed too
            // except for one product type. The base handler runs afterwards with Handled already
            // set.
            if (LambdaMainProperty.ProductType == JalvaTia.VelsaLia.ProductType.NEO3_CS)
            {
                if (e.KeyChar == '\r' || e.KeyChar == (char)Keys.Escape)
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (e.KeyChar == '\r' || e.KeyChar == (char)Keys.Escape || e.KeyChar == (char)Keys.Tab)
                {
                    e.Handled = true;
                }
            }
            base.OnKeyPress(e);
        }
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Left:
                        {
                            // Left leaves the cell only with nothing selected and the caret at 0,
                            // or for a non-editable cell.
                            if ((this.SelectedText.Length == 0 && this.SelectionStart == 0) || !this._cell.Editable)
                            {
                                string fldNo = this.GetFldNo();
                                int cRecNum = this.CurrentRecordNum;

                                this.MoveCell(CellMove.cmLeft, e);

                                // If field and record are unchanged after the move, the caret is
                                // put back at 0.
                                if (fldNo == this.GetFldNo() && cRecNum == this.CurrentRecordNum)
                                {
                                    this.SelectionStart = 0;
                                }
                            }
                        }
                        break;
                    case Keys.Right:
                        // Right leaves the cell only with nothing selected and the caret after the
                        // last character, or for a non-editable cell.
                        if ((this.SelectedText.Length == 0 && this.SelectionStart == this.Text.Length) || !this._cell.Editable)
                        {
                            this.MoveCell(CellMove.cmRight, e);
                        }
                        break;
                    case Keys.Up:
                        // Up and Down move cells only without Alt and with the list closed,
                        // leaving Alt+arrow and list navigation to the ComboBox.
                        if (!e.Alt && !this.DroppedDown)
                        {
                            this.MoveCell(CellMove.cmUp, e);
                        }
                        break;
                    case Keys.Down:
                        if (!e.Alt && !this.DroppedDown)
                        {
                            this.MoveCell(CellMove.cmDown, e);
                        }
                        break;
                    case Keys.Return:
                        // Return moves when nothing is selected, the cell is not editable, or the
                        // list is open; an open editable list first copies the selected item into
                        // Text. Otherwise it only collapses the selection to the end of the text.
                        if (this.SelectionLength == 0 || !this._cell.Editable || this.DroppedDown)
                        {
                            if (this._cell.Editable && this.DroppedDown)
                            {
                                this.Text = this.SelectedItem.ToString();
                            }
                            if (e.Shift)
                            {
                                this.MoveCell(CellMove.cmPrev, e);
                            }
                            else
                            {
                                this.MoveCell(CellMove.cmNext, e);
                            }
                        }
                        else
                        {
                            e.Handled = true;
                            this.SelectionStart = this.Text.Length;
                            this.SelectionLength = 0;
                        }
                        break;
                    case Keys.Tab:
                        // Tab moves only while the list is closed, with Shift selecting the
                        // previous cell.
                        if (!this.DroppedDown)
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
                        break;
                    case Keys.Home:
                        if (this.Parent is Rows)
                        {
                            // Home jumps, to record 0 with Ctrl, only when all text is selected,
                            // the caret is at 0, or the cell is not editable; otherwise the caret
                            // moves as usual.
                            if (this.SelectedText.Length == this.Text.Length || this.SelectionStart == 0 || !this._cell.Editable)
                            {
                                e.Handled = true;
                                if (e.Control)
                                {
                                    (this.Parent as Rows).MoveHome(0, e, this.GetFldNo());
                                }
                                else
                                {
                                    (this.Parent as Rows).MoveHome(_currentRecordNum, e, this.GetFldNo());
                                }
                            }
                        }
                        // Any parent other than Rows leaves Home unhandled.
                        if (!(this.Parent is Rows))
                        {
                            e.Handled = false;
                        }
                        break;
                    case Keys.End:
                        if (this.Parent is Rows)
                        {
                            // End jumps, to the last record DataRows.Length - 1 with Ctrl, only
                            // when all text is selected, the caret is at the end, or the cell is
                            // not editable.
                            if (this.SelectedText.Length == this.Text.Length || this.SelectionStart == this.Text.Length || !this._cell.Editable)
                            {
                                e.Handled = true;
                                if (e.Control)
                                {
                                    (this.Parent as Rows).MoveEnd(((this.Parent as Rows).DataRows.Length - 1), e, this.GetFldNo());
                                }
                                else
                                {
                                    (this.Parent as Rows).MoveEnd(_currentRecordNum, e, this.GetFldNo());
                                }
                            }
                        }
                        if (!(this.Parent is Rows))
                        {
                            e.Handled = false;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// フォーカスを取得した時の処理
        /// 最後の文字の後にフォーカスをもってきます。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Only the editable style has a caret, and putting it after the last character makes
            // typing append.
            if (this.DropDownStyle == ComboBoxStyle.DropDown)
            {
                this.SelectionLength = 0;
                this.SelectionStart = this.Text.Length;
            }
        }

        /// <summary>
        /// 選択値を変更した時の処理
        /// 最後の文字の後にフォーカスをもってきます。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // After a selection change the caret is again placed after the last character, without
            // a selection.
            if (this.DropDownStyle == ComboBoxStyle.DropDown)
            {
                this.SelectionLength = 0;
                this.SelectionStart = this.Text.Length;
            }
        }
        #endregion

        /// <summary>
        /// 未使用の関数ですが、このコントロールのデザイナを正常に実行するために必要です。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // laComboBox
            // 
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Visible = false;
            this.ResumeLayout(false);
        }
    }
}
