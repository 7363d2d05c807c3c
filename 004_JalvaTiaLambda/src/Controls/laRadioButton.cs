/*
 * Implements a radio button that relies on a laRadioGroup parent: checked changes, key downs and
 * mouse presses are forwarded to the group's OnCheckedChangedEx, OnKeyDownEx and OnMouseDownEx,
 * while any other parent gets none of them. The button itself always shows focus cues, claims Tab,
 * Shift+Tab, Up and Down as input keys, and takes focus after every press.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace JalvaTia.Lambda.Controls
{
    /// <summary>
    /// laRadioButton.cs
    /// lambda用ボタンコントロール
    /// </summary>
    [DesignTimeVisible(false)]
    public class laRadioButton : RadioButton
    {
        /// <summary>
        /// フォーカスを持たない際でも、表示状態をキープします。（BUG900030783）
        /// </summary>
        protected override bool ShowFocusCues
        {
            // Always reports true, so the focus rectangle stays visible even after a mouse
            // selection.
            get
            {
                bool ret = base.ShowFocusCues;
                return true;
            }
        }
        protected override bool IsInputKey(System.Windows.Forms.Keys keys_)
        {
            try
            {
                // Up and Down are claimed so they reach OnKeyDown and the group instead of the
                // default radio-button navigation.
                switch (keys_)
                {
                    case Keys.Tab:	// タブキー
                    case Keys.Shift | Keys.Tab:	// シフト＋タブ
                        return true;
                    case Keys.Up:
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
        protected override void OnCheckedChanged(EventArgs e)
        {
            try
            {
                // Only a laRadioGroup parent is notified; exceptions from the group propagate.
                if ((this.Parent != null) && (this.Parent is laRadioGroup))
                {
                    (this.Parent as laRadioGroup).OnCheckedChangedEx(e);
                }
            }
            catch
            {
                throw;
            }
        }
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Key handling is left entirely to the group, and its exceptions are swallowed.
                if ((this.Parent != null) && (this.Parent is laRadioGroup))
                {
                    (this.Parent as laRadioGroup).OnKeyDownEx(e);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// マウスでの操作だとフォーカスが送られないので
        /// 親コントロールを介してブルーにする。（BUG900030783）
        /// </summary>
        /// <param name="mevent">マウスイベント</param>
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            try
            {
                if ((this.Parent != null) && (this.Parent is laRadioGroup))
                {
                    (this.Parent as laRadioGroup).OnMouseDownEx(mevent);
                }
            }
            catch
            {
            }
            // Base handling and Focus run after the group hook even if it threw, so every press
            // focuses the button.
            base.OnMouseDown(mevent);
            this.Focus();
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
            // Button, click count and wheel delta are kept; only X and Y come from the pointer
            // position.
            base.OnMouseUp(new MouseEventArgs(mevent.Button, mevent.Clicks, p.X, p.Y, mevent.Delta));
        }
        public void PerformMouseDown(System.Windows.Forms.MouseEventArgs mevent)
        {
            try
            {
                // Lets a parent pass on a mouse press it received; exceptions are swallowed.
                OnMouseDown(mevent);
            }
            catch
            { }
        }

        /// <summary>
        /// 未使用の関数ですが、このコントロールのデザイナを正常に実行するために必要です。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // laRadioButton
            // 
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ForeColor = System.Drawing.Color.Black;
            this.UseVisualStyleBackColor = false;
            this.ResumeLayout(false);
        }
    }
}
