/*
 * Provides a button that sits in a grid as an input cell. EnterCell stores the cell, data item and
 * record number. LoadCell lays the button out from the cell's grid position only when its parent
 * is Rows, and enables it unless the effective attribute is 計算 or 淡色化. Arrow and Tab keys, made
 * input keys by IsInputKey, go to the parent's MoveCell, and Home and End go to Rows; LeaveCell
 * and RefreshCell do nothing. Mouse-up coordinates are recomputed from the pointer position before
 * the base click handling.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace JalvaTia.Lambda.Controls
{
    public class laButton : Button, IInputCompo
    {
        #region 変数定義
        /// <summary>
        /// State set by EnterCell and read by layout, navigation and GetFldNo. _currentRecordNum is
        /// the record index Home and End use under Rows.
        /// </summary>
        Cell _cell;
        DataItem _item;
        int _currentRecordNum;
        #endregion

        #region プロパティ定義
        [System.ComponentModel.Browsable(false)]
        public Cell Cell
        {
            get { return _cell; }
            set { _cell = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public DataItem DataItem
        {
            get { return _item; }
            set { _item = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public int CurrentRecordNum
        {
            get { return _currentRecordNum; }
            set { _currentRecordNum = value; }
        }
        #endregion

        #region コンストラクタ
        public laButton()
        {
            //
            // この呼び出しは、Windows.Forms フォーム デザイナで必要です。
            //
            InitializeComponent();
        }

        /// <summary>
        /// Designer constructor; Add is called on container, so it must be non-null.
        /// </summary>
        public laButton(System.ComponentModel.IContainer container)
        {
            ///
            /// Windows.Forms Class Composition Designer サポートに必要です
            ///
            container.Add(this);
            //
            // この呼び出しは、Windows.Forms フォーム デザイナで必要です。
            //
            InitializeComponent();
        }
        #endregion

        #region Private Variables

        private System.ComponentModel.IContainer components;

        #endregion
        #region セルセット
        /// <summary>
        /// すべての値をセットしてオブジェクト配置
        /// </summary>
        /// <param name="cell_">セル情報</param>
        public void EnterCell(Cell cell_, DataItem item_)
        {
            // The catch only rethrows, so an exception from LoadCell reaches the caller unchanged,
            // after _cell and _item have already been replaced.
            try
            {
                _cell = cell_;
                _item = item_;
                LoadCell();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// すべての値をセットしてオブジェクト配置
        /// </summary>
        /// <param name="cell_">セル情報</param>
        public void EnterCell(Cell cell_, DataItem item_, int currentRecordNum_)
        {
            try
            {
                _cell = cell_;
                _item = item_;
                _currentRecordNum = currentRecordNum_;
                LoadCell();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Unlike the multiline text box, this control checks its direct parent rather than its
        /// grandparent.
        /// </summary>
        private void LoadCell()
        {
            try
            {
                if (this.Parent != null && this.Parent is Rows)
                {
                    this.AutoSize = false;
                    // Single-row cells (height 1) are moved up 2 pixels and made 4 pixels taller.
                    // Y 3, height 1 and AdjustmentHeight 16 give top (int)(3 * 16 + 1) - 2 = 47
                    // and height (int)(16 - 1) + 4 = 19.
                    this.Location = new System.Drawing.Point(
                        (int)(_cell.Location.X * ControlsManager.GetInstance().AdjustmentWidth),
                        (int)(_cell.Location.Y * ControlsManager.GetInstance().AdjustmentHeight + 1) - (_cell.Size.Height == 1 ? 2 : 0));

                    this.Size = new System.Drawing.Size(
                        (int)(_cell.Size.Width * ControlsManager.GetInstance().AdjustmentWidth),
                        (int)(_cell.Size.Height * ControlsManager.GetInstance().AdjustmentHeight - 1) + (_cell.Size.Height == 1 ? 4 : 0));
                    // The parent's font replaces the font set in InitializeComponent.
                    this.Font = this.Parent.Font;

                    if (_item != null)
                    {
                        // When item.A is 未指定, the cell's attribute decides Enabled and is copied
                        // into item.A, so later loads take the stored value. Without a data item
                        // only the cell attribute is used.
                        if (_item.A == FieldAttribute.未指定)
                        {
                            this.Enabled = _cell.Attribute == FieldAttribute.計算 || _cell.Attribute == FieldAttribute.淡色化 ? false : true;
                            _item.A = _cell.Attribute;
                        }
                        else
                        {
                            this.Enabled = _item.A == FieldAttribute.計算 || _item.A == FieldAttribute.淡色化 ? false : true;
                        }
                    }
                    else
                    {
                        this.Enabled = _cell.Attribute == FieldAttribute.計算 || _cell.Attribute == FieldAttribute.淡色化 ? false : true;
                    }
                    this.Visible = true;
                }
                // Focus is requested whatever the parent, but size, position, Enabled and Visible
                // change only under Rows.
                this.Focus();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region セル処理
        /// <summary>
        /// カーソルがほかのセルに移動する際の処理
        /// </summary>
        /// <returns></returns>
        public void LeaveCell()
        {
        }

        /// <summary>
        /// 採録行表示更新
        /// </summary>
        public void RefreshCell()
        {
        }

        /// <summary>
        /// Any exception, such as a null _cell, gives an empty string.
        /// </summary>
        public string GetFldNo()
        {
            try
            {
                return _cell.FieldName;
            }
            catch
            {
                return "";
            }
        }
        #endregion

        #region キーイベント
        /// <summary>
        /// 配置セル上でキー操作
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Any exception in navigation is swallowed; base.OnKeyDown is called afterwards.
            try
            {
                // Arrow and Tab keys go to MoveCell, which marks them handled only when the parent
                // is Rows or Row.
                switch (e.KeyCode)
                {
                    case Keys.Left:
                        MoveCell(CellMove.cmLeft, e);
                        break;

                    case Keys.Right:
                        MoveCell(CellMove.cmRight, e);
                        break;

                    case Keys.Up:
                        MoveCell(CellMove.cmUp, e);
                        break;

                    case Keys.Down:
                        MoveCell(CellMove.cmDown, e);
                        break;

                    case Keys.Tab:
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
                        // Under Rows, Ctrl+Home goes to record 0, Home to the current record, and
                        // Ctrl+End to the last entry of DataRows. Under any other parent the key
                        // is left unhandled.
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
                                (this.Parent as Rows).MoveEnd((this.Parent as Rows).DataRows.Length - 1, e, this.GetFldNo());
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
                }
            }
            catch
            {
            }
            base.OnKeyDown(e);
        }
        /// <summary>
        /// セルをダウンさせたようなマウスダウンイベントを作る
        /// </summary>
        /// <param name="mevent"></param>
        public void PerformMouseDown(MouseEventArgs mevent)
        {
            try
            {
                // Lets other code run the button's mouse-down handling directly; any exception is
                // swallowed.
                this.OnMouseDown(mevent);
            }
            catch
            {
            }
        }

        /// <summary>
        /// マウスダウンイベント
        /// </summary>
        /// <param name="mevent"></param>
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            // If _cell is null the exception is caught before base.OnMouseDown runs, so the
            // MouseDown event is not raised.
            try
            {
                // フィールド番号メモリを起動する。
                Row.DebugFieldNoMemory(_cell.FieldName, mevent);
                base.OnMouseDown(mevent);
            }
            catch
            {
            }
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
            // Only the location is replaced; button, click count and wheel delta come from the
            // original event.
            base.OnMouseUp(new MouseEventArgs(mevent.Button, mevent.Clicks, p.X, p.Y, mevent.Delta));
        }

        /// <summary>
        /// IsInputKeyの実装
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool IsInputKey(Keys keyData)
        {
            try
            {
                // Masking with Keys.KeyCode drops modifiers, so Shift+Tab and Ctrl+arrow also
                // count as input keys and reach OnKeyDown.
                switch (keyData & Keys.KeyCode)
                {
                    case Keys.Up:
                    case Keys.Down:
                    case Keys.Left:
                    case Keys.Right:
                    case Keys.Tab:
                        return true;
                }
                return base.IsInputKey(keyData);
            }
            catch
            {
                return base.IsInputKey(keyData);
            }
        }

        #endregion
        #region 内部メソッド

        /// <summary>
        /// セル移動
        /// </summary>
        /// <param name="cellMove_"></param>
        /// <param name="e_"></param>
        private void MoveCell(CellMove cellMove_, KeyEventArgs e_)
        {
            try
            {
                // Under Rows or Row the key is marked handled and forwarded with the field name;
                // with no matching parent nothing happens and the key stays unhandled.
                if (this.Parent != null && this.Parent is Rows)
                {
                    e_.Handled = true;
                    (this.Parent as Rows).MoveCell(_cell.FieldName, cellMove_, e_);
                }
                else if (this.Parent != null && this.Parent is Row)
                {
                    e_.Handled = true;
                    (this.Parent as Row).MoveCell(_cell.FieldName, cellMove_, e_);
                }
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// クリーンアップで、リソースをクリアするために、オーバーライドされます。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード 
        /// <summary>
        /// デザイナサポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // laButton
            // 
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.UseVisualStyleBackColor = false;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
