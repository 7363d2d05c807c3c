/*
 * A Panel that groups laRadioButton controls into one input field and stores the zero-based index
 * of the checked button as the field's value. EnterCell records the cell, the data item and, for
 * rows, the record number; LoadCell then positions the panel and checks the button matching the
 * stored data, and focus goes to the checked button. OnKeyDownEx turns navigation keys into cell
 * moves on the parent. OnCheckedChangedEx writes the new index back after the parent's BeforeCalc
 * accepts it, and OnMouseDownEx raises ValidatingMouseDown or asks the parent to move to this
 * group. Most behaviour depends on whether the parent passes the Rows or the Row type test.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace JalvaTia.Lambda.Controls
{
    /// <summary>
    /// ﾗｼﾞｵﾎﾞﾀﾝを含むﾊﾟﾈﾙ
    /// </summary>
    public class laRadioGroup : Panel,IInputCompo
    {
        /// <summary>
        /// Set by EnterCell; LoadCell, MoveCell, GetFldNo and the callbacks read its FieldName, so
        /// they cannot work until a cell has been entered.
        /// </summary>
        private Cell _cell;
        [System.ComponentModel.Browsable(false)]
        /// <summary>
        /// このコントロールが貼られているセルを返す
        /// </summary>
        public Cell Cell
        {
            get { return _cell; }
            set { _cell = value; }
        }

        private DataItem _item;
        [System.ComponentModel.Browsable(false)]
        /// <summary>
        /// このコントロールのDataItemを返す
        /// </summary>
        public DataItem DataItem
        {
            get { return _item; }
            set { _item = value; }
        }


        /// <summary>
        /// A button's position in this collection is the value stored in the data, so reordering
        /// changes which value each button stands for. The designer serializes the collection's
        /// contents.
        /// </summary>
        private System.Collections.ObjectModel.Collection<laRadioButton> _radioButton = new System.Collections.ObjectModel.Collection<laRadioButton>();
        /// <summary>
        /// このコントロールが含んでいるラジオボタン
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(
    System.ComponentModel.DesignerSerializationVisibility.Content)]
        public System.Collections.ObjectModel.Collection<laRadioButton> RadioButton
        {
            get
            {
                return _radioButton;
            }
            set
            {
                _radioButton = value;
            }
        }


        /// <summary>
        /// Record index into the parent Rows data. Only the three-argument EnterCell sets it, so
        /// the two-argument form keeps the previous value.
        /// </summary>
        private int _currentRecordNum;
        [System.ComponentModel.Browsable(false)]
        public int CurrentRecordNum
        {
            get { return _currentRecordNum; }
            set { _currentRecordNum = value; }
        }

        private bool _isDBFirstSetting = true;

        public bool IsDBFirstSetting
        {
            get { return _isDBFirstSetting; }
            set { _isDBFirstSetting = value; }
        }
        /// <summary>
        /// ラジオグループのコンストラクタ
        /// </summary>
        public laRadioGroup():base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// このコントロールに入ったときのサブルーチン
        /// </summary>
        /// <param name="cell_">このコントロールが貼られているセル</param>
        /// <param name="item_">このコントロールのDataItem</param>
        public void EnterCell(Cell cell_, DataItem item_)
        {
            try
            {            
                _cell = cell_;
                _item = item_;
                // Layout and value are loaded first so the loop below sees the checked state taken
                // from the data.
                LoadCell();
                // Focus goes to the first checked button, if there is one; with none checked,
                // focus is not moved.
                foreach (laRadioButton radio in RadioButton)
                {
                    if (radio.Checked)
                    {
                        radio.Focus();
                        break;
                    }
                }
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// このコントロールに入ったときのサブルーチン(rows)
        /// </summary>
        /// <param name="cell_">このコントロールが貼られているセル</param>
        /// <param name="item_">このコントロールのDataItem</param>
        /// <param name="currentRowNum_">このコントロールが貼られているﾛｳのﾚｺｰﾄﾞ番号</param>
        public void EnterCell(Cell cell_, DataItem item_,int currentRowNum_)
        {
            try
            {

                _cell = cell_;
                _item = item_;
                _currentRecordNum = currentRowNum_;
                LoadCell();
                foreach (laRadioButton radio in RadioButton)
                {
                    if (radio.Checked)
                    {
                        radio.Focus();
                        break;
                    }
                }
            }
            catch
            {
                throw;
            }
            
        }
        /// <summary>
        /// このコントロールの初期設定を行う
        /// </summary>
        private void LoadCell()
        {
            try
            {
                // Only a Rows parent is handled; with any other parent, LoadCell changes nothing.
                if (this.Parent != null && this.Parent is Rows)
                {
                    // The cell geometry is scaled by the ControlsManager adjustment factors, then
                    // moved in 4 pixels from the left and 1 from the top. For example, cell X 100
                    // with AdjustmentWidth 1.5 gives 100*1.5+4 = 154.
                    this.Location = new Point((int)(_cell.Location.X * ControlsManager.GetInstance().AdjustmentWidth + 4), 
                                              (int)(_cell.Location.Y * ControlsManager.GetInstance().AdjustmentHeight) + 1);
                    // Width and height shrink by the same 4 and 1 pixels, so the right and bottom
                    // edges stay on the scaled cell edges. A width of 80 at factor 1.5 gives 116,
                    // and 154+116 = 270 = 180*1.5.
                    this.Size = new Size((int)(_cell.Size.Width * ControlsManager.GetInstance().AdjustmentWidth - 4), 
                                         (int)(_cell.Size.Height * ControlsManager.GetInstance().AdjustmentHeight) - 1);
                    this.Font = this.Parent.Font;
                    this.BackColor = Row.LaColor[(Int16)(this.Parent as Row).CalcColor];
                    // When the stored attribute byte is 0, the cell's own attribute decides
                    // Enabled and is written into the record's A_ column. InvokeEvent is off
                    // during that write, and the finally block turns it back on.
                    if ((Byte)(this.Parent as Rows).GetAttribute(_cell.FieldName, _currentRecordNum) == (Byte)0)
                    {
                        this.Enabled = _cell.Attribute == FieldAttribute.計算 || _cell.Attribute == FieldAttribute.淡色化 ? false : true;
                        (this.Parent as Rows).DataManager.InvokeEvent = false;
                        (this.Parent as Rows).DataRows[_currentRecordNum]["A_" + (this.Parent as Rows).GetColumnName(_cell.FieldName)] = _cell.Attribute;
                    }
                    else
                    {
                        // Otherwise the stored per-record attribute decides: 計算 and 淡色化 disable
                        // the group, and any other value enables it.
                        this.Enabled = ((this.Parent as Rows).GetAttribute(_cell.FieldName, _currentRecordNum) == FieldAttribute.計算 ||
                                       (this.Parent as Rows).GetAttribute(_cell.FieldName, _currentRecordNum) == FieldAttribute.淡色化) ? false : true;
                    }
                    // The stored value is parsed as an integer index and that button is checked,
                    // so data "2" checks the third button. A value outside the button range checks
                    // nothing; a value that is not an integer throws, and the exception passes on
                    // after the finally block runs.
                    for (int i = 0; i < RadioButton.Count; i++)
                    {
                        if (i == int.Parse((this.Parent as Rows).GetData(_cell.FieldName, _currentRecordNum)))
                        {
                            RadioButton[i].Checked = true;
                            break;
                        }
                    }
                    this.Visible = true;
                }
            }
            catch
            {
                throw; 
            }
            finally
            {
                // Runs even when an exception escapes, so InvokeEvent is left true for a Rows
                // parent whether or not it was switched off above.
                if (this.Parent != null && this.Parent is Rows)
                {
                    (this.Parent as Rows).DataManager.InvokeEvent = true;
                }
            }
        }
        /// <summary>
        /// 選択されているラジオボタンにﾌｫｰｶｽを当てる
        /// </summary>
        public void LeaveCell()
        {
            // Only moves focus to the checked button; the cell binding and record number are kept.
            for (int i = 0; i < RadioButton.Count; i++)
            {
                if (RadioButton[i].Checked)
                {
                    RadioButton[i].Focus();
                    break;
                }
            }
        }
        /// <summary>
        /// 何もしない
        /// </summary>
        public void RefreshCell()
        {
            
        }
        /// <summary>
        /// このコントロールの項目番号
        /// </summary>
        public string GetFldNo()
        {
            try
            {
                // Returns an empty string instead of throwing when no cell is set.
                return _cell.FieldName;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// ﾊﾟﾈﾙ内のｺﾝﾄﾛｰﾙでのKeyDownﾒｿｯﾄﾞからのコールバック
        /// </summary>
        public void OnKeyDownEx(System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Only navigation keys are mapped. Left, Right and all other keys pass through
                // with Handled unchanged, so the buttons keep their default arrow behaviour. Any
                // exception from a move is swallowed.
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        MoveCell(CellMove.cmUp, e);
                        break;
                    case Keys.Down:
                        MoveCell(CellMove.cmDown, e);
                        break;
                    case Keys.Tab:
                    case Keys.Enter:
                        // Tab and Enter move forward, or backward when Shift is held.
                        if (e.Shift)
                        {
                            MoveCell(CellMove.cmPrev, e);
                        }
                        else
                        {
                            MoveCell(CellMove.cmNext, e);
                        }
                        break;
                    case Keys.Home:
                        //ﾛｳの最初に移動する
                        if (this.Parent is Rows)
                        {
                            // With Ctrl, Home goes to record 0 and End goes to the last record
                            // (DataRows.Length - 1); without Ctrl, both stay on the current
                            // record.
                            if (e.Control)
                            {
                                (this.Parent as Rows).MoveHome(0, e, GetFldNo());
                            }
                            else
                            {
                                (this.Parent as Rows).MoveHome(_currentRecordNum, e, GetFldNo());
                            }
                        }
                        else
                        {
                            // Outside a Rows parent, Home and End are left to default handling.
                            e.Handled = false;
                        }
                        break;
                    case Keys.End:
                        //ﾛｳの最後に移動する
                        if (this.Parent is Rows)
                        {
                            if (e.Control)
                            {
                                (this.Parent as Rows).MoveEnd((this.Parent as Rows).DataRows.Length - 1, e, GetFldNo());
                            }
                            else
                            {
                                (this.Parent as Rows).MoveEnd(_currentRecordNum, e, GetFldNo());
                            }
                        }
                        else
                        {
                            e.Handled = false;
                        }
                        break;
                    case Keys.Left:
                        //此処で指定していないキーはﾃﾞﾌｫﾙﾄ動作をするため、ﾗｼﾞｵﾎﾞﾀﾝの移動ができる
                        //if(Handled) だと動作が抑制されてしまう
                        break;
                    case Keys.Right:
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
        /// ｺﾝﾄﾛｰﾙ間でのｶｰｿﾙの移動を行う
        /// </summary>
        /// <remarks>ﾗｼﾞｵｸﾞﾙｰﾌﾟの場合、ﾌｫｰｶｽの移動はダイアログの移動として扱う</remarks>
        /// <param name="cellMove_">カーソルの移動方向</param>
        private void MoveCell(CellMove cellMove_, System.Windows.Forms.KeyEventArgs e_)
        {
            
            try
            {
                // Rows is tested before Row, so a parent that passes both tests uses the Rows
                // overload. Handled is set only when a parent takes the move; otherwise the key
                // keeps its default effect.
                if (this.Parent != null && this.Parent is Rows)
                {
                    e_.Handled = true;
                    (this.Parent as Rows).MoveCell(this._cell.FieldName, cellMove_, e_);
                }
                else if (this.Parent != null && this.Parent is Row)
                {
                    e_.Handled = true;
                    (this.Parent as Row).MoveCell(this._cell.FieldName, cellMove_, e_);
                }
            }
            catch
            {
            }
            finally
            {
            }
        }
	    /// <summary>
	    /// ﾊﾟﾈﾙ内のﾗｼﾞｵﾎﾞﾀﾝのチェンジイベントが呼ばれたときのコールバック
	    /// </summary>
	    public void OnCheckedChangedEx(EventArgs e)
        {
            try
            {
                // Writes happen only while the group is enabled and the parent passes the Row
                // test. Every checked button is processed, and its index as a string becomes the
                // new value.
                if (this.Enabled && this.Parent != null && this.Parent is Row)
                {
                    for (int i = 0; i < RadioButton.Count; i++)
                    {
                        if (RadioButton[i].Checked)
                        {
                            if (this.Parent != null && this.Parent is Rows)
                            {
                                // The data changes only when the index differs from the stored
                                // value and the parent's BeforeCalc accepts it; Calculated runs
                                // after the write. Re-checking the button that is already stored
                                // writes nothing.
                                if ((this.Parent as Rows).GetData(_cell.FieldName, _currentRecordNum) != i.ToString()
                                    && (this.Parent as Row).BeforeCalc(this._cell.FieldName, i.ToString())
                                    )
                                {
                                    (this.Parent as Rows).DataRows[_currentRecordNum][(this.Parent as Rows).GetColumnName(_cell.FieldName)] = i.ToString();
                                    (this.Parent as Row).Calculated(this._cell.FieldName);
                                }
                            }
                            else
                            {
                                // Without a Rows parent, the value goes through the data item: C
                                // is compared and SC receives the new index.
                                if (_item.C.ToString() != i.ToString() && (this.Parent as Row).BeforeCalc(this._cell.FieldName, i.ToString()))
                                {
                                    _item.SC = i.ToString();
                                    (this.Parent as Row).Calculated(this._cell.FieldName);
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// 入力ﾁｪｯｸ実行前に呼ばれる
        /// </summary>
        public event InvokeValidating ValidatingMouseDown;
        /// <summary>
        /// Delegate type for ValidatingMouseDown; it takes no arguments.
        /// </summary>
        public delegate void InvokeValidating();
        /// <summary>
        /// ﾊﾟﾈﾙのMouseDownイベントから呼ばれる
        /// </summary>
        public void OnMouseDownEx(MouseEventArgs mevent)
        {
            try
            {
                // Runs before the enabled check. If no cell is set this throws, the catch below
                // swallows it, and the rest is skipped.
                Row.DebugFieldNoMemory(this._cell.FieldName, mevent);

                // A Rows parent only gets the ValidatingMouseDown notification, and only when a
                // handler is attached; a Row parent is asked to move its current cell to this
                // group.
                if (this.Enabled && this.Parent != null && this.Parent is Rows)
                {
                    if (ValidatingMouseDown != null)
                    {
                        ValidatingMouseDown.Invoke();
                    }
                }
                else if (this.Enabled && this.Parent != null && this.Parent is Row)
                {
                    (this.Parent as Row).MoveCell(this);
                }
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// ﾊﾟﾈﾙの再描画の直前にｺﾝﾄﾛｰﾙを追加する
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            try
            {
                // Buttons in RadioButton become child controls only when the panel paints, so a
                // button added to the collection later appears on the next paint. If anything
                // throws, base painting is skipped for that paint.
                foreach (laRadioButton radio in RadioButton)
                {
                    this.Controls.Add(radio);
                }

                base.OnPaint(pe);
            }
            catch
            {
            }
        }

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // laRadioGroup
            // 
            this.BackColor = System.Drawing.Color.LightGray;
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ForeColor = System.Drawing.Color.Black;
            this.ResumeLayout(false);

        }
    }
}
