/*
 * Implements a check box that edits a 0/1 field inside a Row or Rows parent. EnterCell stores the
 * cell, data item and optionally the record number, then LoadCell places and sizes the box from
 * the cell scaled by the ControlsManager factors, takes its colour and enabled state from the
 * record or field attribute, and reads the checked state from the parent's data. A change of
 * Checked is turned into "1" or "0", passed through the parent's BeforeCalc, stored in the data
 * row or data item, and followed by Calculated. Arrow, Tab, Return, Home and End keys are handed
 * to the parent's MoveCell, MoveHome or MoveEnd, and a mouse press on a Row parent flags the next
 * check change so the Row first moves its current cell here.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using Infragistics.Win;

namespace JalvaTia.Lambda.Controls
{
#region laCheckBox
    /// <summary>
    /// laCheckBox.cs
    /// lambda用チェックボックスコントロール
    /// </summary>
    public class laCheckBox : CheckBox, IInputCompo
    {
        #region フィールド定義
        /// <summary>
        /// セル情報
        /// </summary>
        private Cell _cell;
        /// <summary>
        /// データ項目
        /// </summary>
        private DataItem _item;
        /// <summary>
        /// 現在レコード番号
        /// </summary>
        private int _currentRecordNum;
        /// <summary>
        /// マウス入力の場合
        /// </summary>
        private bool _isMouse;
        #endregion

        #region プロパティ
        /// <summary>
        /// セル情報を取得、設定します。
        /// </summary>
        [Browsable(false)]
        public Cell Cell
        {
            get { return _cell; }
            set { _cell = value; }
        }
        /// <summary>
        /// データ項目を取得、設定します。
        /// </summary>
        [Browsable(false)]
        public DataItem DataItem
        {
            get { return _item; }
            set { _item = value; }
        }
        /// <summary>
        /// 現在レコード番号を取得、設定します。
        /// </summary>
        [Browsable(false)]
        public int CurrentRecordNum
        {
            get { return _currentRecordNum; }
            set { _currentRecordNum = value; }
        }

        /// <summary>
        /// フォーカスを持たない際でも、表示状態をキープします。（BUG900030783）
        /// </summary>
        protected override bool ShowFocusCues
        {
            // Always reports true, so the focus rectangle is drawn whether focus arrived by
            // keyboard or mouse.
            get
            {
                bool ret = base.ShowFocusCues;
                return true;
            }
        }
        #endregion
        #region パブリック メソッド
        /// <summary>
        /// 指定したセル情報と指定したデータ項目情報を基に、コントロールの設定を行います。
        /// </summary>
        /// <param name="cell_">指定セル情報</param>
        /// <param name="item_">指定数データ項目情報</param>
        public void EnterCell(Cell cell_, DataItem item_)
        {
            // This overload keeps the previously stored _currentRecordNum, so on a Rows parent
            // LoadCell reads whichever record was set last; any exception from LoadCell reaches
            // the caller unchanged.
            try
            {
                _cell = cell_;
                _item = item_;

                // セルサイズの変更と表示
                LoadCell();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// 指定したセル情報、指定したデータ項目情報、および指定した現在レコード番号を基に、コントロールの設定を行います。
        /// </summary>
        /// <param name="cell_">指定セル情報</param>
        /// <param name="item_">指定数データ項目情報</param>
        /// <param name="currentRecordNum_">指定現在レコード番号</param>
        public void EnterCell(Cell cell_, DataItem item_, int currentRecordNum_)
        {
            // The record number is stored before LoadCell because LoadCell uses it to index
            // DataRows and to look up the record's attribute and data.
            try
            {
                _cell = cell_;
                _item = item_;
                _currentRecordNum = currentRecordNum_;

                // セルサイズの変更と表示
                LoadCell();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// コントロールの属性値の変更を行います。
        /// </summary>
        private void LoadCell()
        {
            try
            {
                // Rows上に配置の場合
                if (this.Parent != null && this.Parent is Rows && (this.Parent as Rows).DataRows != null)
                {
                    // The position is the cell's design coordinates times the width and height
                    // adjustment factors, shifted 4 px right and 3 px down; e.g. X=100, Y=20 with
                    // both factors 1.25 gives (129, 28).
                    this.Location = new Point((int)(_cell.Location.X * ControlsManager.GetInstance().AdjustmentWidth + 4f), (int)(_cell.Location.Y * ControlsManager.GetInstance().AdjustmentHeight) + 3);
                    if (!AutoSize)
                    {
                        // The size is set only when AutoSize is off and shrinks by the same 4 and
                        // 3 px as the offset; e.g. 80×20 at factor 1.25 gives 96×22.
                        this.Size = new Size((int)(_cell.Size.Width * ControlsManager.GetInstance().AdjustmentWidth - 4f), (int)(_cell.Size.Height * ControlsManager.GetInstance().AdjustmentHeight) - 3);
                    }

                    this.Font = this.Parent.Font;
                    // The background comes from the Row colour table, indexed by the parent's
                    // CalcColor cast through short to int.
                    this.BackColor = Row.LaColor[(int)(short)(this.Parent as Row).CalcColor];
                    // When the record has no attribute of its own, the field's attribute from the
                    // cell decides Enabled and is copied into the record's "A_" plus column-name
                    // attribute column; InvokeEvent is switched off first so that write raises no
                    // data events, and the finally block turns it back on.
                    if ((FieldAttribute)(this.Parent as Rows).GetAttribute(_cell.FieldName, _currentRecordNum) == FieldAttribute.未指定)
                    {
                        // レコードの属性が未指定の場合はフィールドの属性を適用させる
                        Enabled = (_cell.Attribute == FieldAttribute.計算 || _cell.Attribute == FieldAttribute.淡色化) ? false : true;
                        (this.Parent as Rows).DataManager.InvokeEvent = false;
                        (this.Parent as Rows).DataRows[_currentRecordNum][("A_" + (this.Parent as Rows).GetColumnName(_cell.FieldName))] = (FieldAttribute)_cell.Attribute;
                    }
                    else
                    {
                        // レコードの属性がフィールドの属性と異なる場合はレコード属性を適用
                        FieldAttribute att = (FieldAttribute)(this.Parent as Rows).GetAttribute(_cell.FieldName, _currentRecordNum);

                        // A record attribute overrides the field's; calculated or dimmed fields
                        // are disabled, and every other attribute leaves the box enabled.
                        Enabled = (att == FieldAttribute.計算 || att == FieldAttribute.淡色化) ? false : true;
                    }

                    // チェックボックスの状態
                    Checked = int.Parse((this.Parent as Rows).GetData(_cell.FieldName, _currentRecordNum)) == 1 ? true : false;
                    // The Checked line before this parses the stored text as an integer: 1 checks,
                    // any other integer unchecks, and non-numeric text throws out of LoadCell.
                    // Setting Checked raises OnCheckedChanged only when the state flips, and that
                    // handler compares with the stored text before writing.
                    this.Visible = true;
                }
                // Focus is taken for every parent, even when the Rows branch was skipped.
                Focus();
            }
            catch
            {
                throw;
            }
            finally
            {
                // Data events are re-enabled for any Rows parent, including when an exception left
                // InvokeEvent off.
                if ((this.Parent != null) && (this.Parent is Rows))
                {
                    (this.Parent as Rows).DataManager.InvokeEvent = true;
                }
            }
        }
        /// <summary>
        /// コントロールを初期化します。
        /// </summary>
        public void LeaveCell()
        {
        }
        /// <summary>
        /// コントロールの表示属性を更新します。
        /// </summary>
        public void RefreshCell()
        {
        }

        /// <summary>
        /// フィールド名を取得します。
        /// </summary>
        public string GetFldNo()
        {
            // Returns an empty string instead of throwing when no cell has been entered yet.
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

        #region protected virtual
        /// <summary>
        /// Tab, Shift+Tab and the four arrows are claimed as input keys so they reach OnKeyDown
        /// instead of being used for dialog focus moves.
        /// </summary>
        protected override bool IsInputKey(System.Windows.Forms.Keys keys_)
        {
            try
            {
                switch (keys_)
                {
                    case Keys.Tab:	// タブキー
                    case Keys.Shift | Keys.Tab:	// シフト＋タブ
                    case Keys.Up:
                    case Keys.Left:
                    case Keys.Right:
                    case Keys.Down:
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
        /// Arrows map to the matching CellMove; Tab and Return go to the next cell, or the previous
        /// one with Shift. Home and End on a Rows parent stay in the current record, or with Ctrl
        /// jump to record 0 or to the last index DataRows.Length - 1; any other parent leaves them
        /// unhandled. Exceptions are swallowed so a failed move never breaks key handling.
        /// </summary>
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Left:
                        {
                            MoveCell(CellMove.cmLeft, e);
                        }
                        break;
                    case Keys.Right:
                        {
                            MoveCell(CellMove.cmRight, e);
                        }
                        break;
                    case Keys.Up:
                        MoveCell(CellMove.cmUp, e);
                        break;
                    case Keys.Down:
                        MoveCell(CellMove.cmDown, e);
                        break;
                    case Keys.Tab:
                    case Keys.Return:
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
                        if (this.Parent is Rows)
                        {
                            if (e.Control)
                            {
                                (this.Parent as Rows).MoveHome(0, e, this.GetFldNo());
                            }
                            else
                            {
                                (this.Parent as Rows).MoveHome(_currentRecordNum, e, this.GetFldNo());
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
                            if (e.Control)
                            {
                                (this.Parent as Rows).MoveEnd(((this.Parent as Rows).DataRows.Length - 1), e, this.GetFldNo());
                            }
                            else
                            {
                                (this.Parent as Rows).MoveEnd(_currentRecordNum, e, this.GetFldNo());
                            }
                        }
                        else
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
        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == ' ')
                {
                    // Space toggles through Checked, so the change takes the same OnCheckedChanged
                    // path into the data as a click does.
                    Checked = !Checked;
                }
            }
            catch
            {
            }
        }
        protected override void OnCheckedChanged(EventArgs e)
        {
            try
            {
                // The base event is raised first, so CheckedChanged subscribers see the new state
                // before any data write.
                base.OnCheckedChanged(e);

                // A change caused by a mouse press on a Row parent first makes the Row move its
                // current cell here; the flag is cleared so later keyboard or code changes do not
                // move again.
                if (_isMouse && this.Enabled && this.Parent != null && this.Parent is Row)
                {
                    _isMouse = false;
                    (this.Parent as Row).MoveCell(this);
                }
                // The stored form is "1" or "0". For a Rows parent it is written as an integer
                // into the current record only when it differs from the stored text and BeforeCalc
                // accepts it, with data events enabled and Calculated called afterwards.
                string intChecked = (this.Checked) ? "1" : "0";
                if ((this.Parent != null) && (this.Parent is Rows))
                {
                    if ((this.Parent as Rows).GetData(_cell.FieldName, _currentRecordNum) != intChecked)
                    {
                        (this.Parent as Row).DataManager.InvokeEvent = true;
                        if ((this.Parent as Row).BeforeCalc(_cell.FieldName, intChecked))
                        {
                            (this.Parent as Rows).DataRows[_currentRecordNum][((this.Parent as Rows).GetColumnName(_cell.FieldName))] = int.Parse(intChecked);
                            (this.Parent as Row).Calculated(_cell.FieldName);
                        }
                    }
                }
                else if (_item.C.ToString() != intChecked && (this.Parent as Row).BeforeCalc(_cell.FieldName, intChecked))
                {
                    // Otherwise the value goes to the data item's SC, only when it differs from C
                    // and BeforeCalc accepts it; exceptions propagate to the caller.
                    _item.SC = intChecked;
                    (this.Parent as Row).Calculated(_cell.FieldName);
                }
            }
            catch
            {
                throw;
            }
        }
        private bool IsNeedMoveCell()
        {
            // Returns true only for one product type of the MDI form and only while the Row's
            // current editor is a text box, combo box or multiline text box; any exception, such
            // as a parent that is not Rows, leaves the result false.
            bool ret = false;

            try
            {
                FormMDIBase frmMDI = (this.Parent as Rows).MDI;
                if (frmMDI.D.Product == JalvaTia.VelsaLia.ProductType.伝停)
                {
                    // 現在フォーカスを持っているのが入力コントロールである場合はセルの移動を行わない
                    if (frmMDI.Row.Editor is laTextBox || frmMDI.Row.Editor is laComboBox || frmMDI.Row.Editor is laMultilineTextBox)
                    {
                        ret = true;
                    }
                }
            }
            catch
            {
            }

            return ret;
        }
        /// <summary>
        /// マウスアップイベント
        /// </summary>
        /// <param name="mevent"></param>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            // 離した位置はポインタの位置で見る。明細(Rows)が押しとキャプチャを渡す前に離しが来ていると、
            // Mono はそれを Rows の座標のまま渡すので、そのままではこのコントロールの外になりクリックにならない
            System.Drawing.Point p = this.PointToClient(Control.MousePosition);
            // Button, click count and wheel delta are kept; only X and Y are replaced with the
            // pointer position.
            base.OnMouseUp(new MouseEventArgs(mevent.Button, mevent.Clicks, p.X, p.Y, mevent.Delta));
        }
        /// <summary>
        /// マウスダウンイベント
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                //待ったなしファンクション対策
                Row.DebugFieldNoMemory(this._cell.FieldName, e);
                // On a Rows parent the current cell moves here at press time only when
                // IsNeedMoveCell reports another input editor; on a Row parent _isMouse is set
                // instead so OnCheckedChanged makes the move once the click changes the check.
                // Disabled or unparented boxes still get the base handling.
                if (this.Enabled && this.Parent != null && this.Parent is Rows)
                {
                    if (IsNeedMoveCell())
                    {
                        (this.Parent as Rows).MoveCell(this);
                    }
                    base.OnMouseDown(e);
                }
                else if (this.Enabled && this.Parent != null && this.Parent is Row)
                {
                    _isMouse = true;
                    base.OnMouseDown(e);
                }
                else
                {
                    base.OnMouseDown(e);
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Lets a parent pass on a mouse press it received; exceptions are swallowed.
        /// </summary>
        public void PerformMouseDown(System.Windows.Forms.MouseEventArgs mevent)
        {
            try
            {
                OnMouseDown(mevent);
            }
            catch
            { }
        }
        #endregion

        #region ユーザーメソッド
        /// <summary>
        /// セルを移動します。
        /// </summary>
        /// <param name="cellMove_">セルの移動方向</param>
        /// <param name="e_"></param>
        /// <returns></returns>
        private void MoveCell(CellMove cellMove_, System.Windows.Forms.KeyEventArgs e_)
        {
            try
            {
                // The key is marked handled and the move is delegated by field name to the Rows or
                // Row parent; with neither parent the key stays unhandled.
                if ((this.Parent != null) && (this.Parent is Rows))
                {
                    e_.Handled = true;

                    (this.Parent as Rows).MoveCell(_cell.FieldName, cellMove_, e_);
                }
                else if ((this.Parent != null) && (this.Parent is Row))
                {
                    e_.Handled = true;

                    (this.Parent as Row).MoveCell(_cell.FieldName, cellMove_, e_);
                }
            }
            catch{}
        }
        #endregion

        /// <summary>
        /// 未使用の関数ですが、このコントロールのデザイナを正常に実行するために必要です。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // laCheckBox
            // 
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ForeColor = System.Drawing.Color.Black;
            this.UseVisualStyleBackColor = false;
            this.ResumeLayout(false);
        }
    }
 #endregion
}
