/*
 * Builds a row of equal-width radio buttons from a list of captions and exposes the chosen one as
 * a zero-based index. The two subclasses supply fixed captions, a width per button and a starting
 * choice. Each subclass constructor calls SetItems before setting CheckedIndex, because the index
 * setter only acts on buttons that already exist.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 横に並んだラジオボタンから1つを選ぶ設定項目（選んだ位置を CheckedIndex で読み書き）。
    /// UCAdjustColor・UCCharacterCode の共通部分です。
    /// </summary>
    public class UCRadioIndexGroup : UserControlRadioButtonGroup
    {
        /// <summary>
        /// Starts empty, so the first SetItems has nothing to remove and CheckedIndex reads -1
        /// until items are created.
        /// </summary>
        private UCSettingRadioButtonBase[] buttons = new UCSettingRadioButtonBase[0];

        /// <summary>
        /// 選択肢を作ります。
        /// </summary>
        protected void SetItems(string[] texts_, int width_)
        {
            this.SuspendLayout();
            // Removing the old buttons first makes a repeated call replace the row instead of
            // stacking new buttons over the old ones.
            foreach (UCSettingRadioButtonBase b in buttons)
            {
                this.Controls.Remove(b);
            }
            buttons = new UCSettingRadioButtonBase[texts_.Length];
            for (int i = 0; i < texts_.Length; i++)
            {
                UCSettingRadioButtonBase b = new UCSettingRadioButtonBase();
                b.Text = texts_[i];
                b.AutoSize = false;
                // Buttons sit side by side at multiples of width_; with width 100 the third button
                // (i = 2) starts at x = 200.
                b.Location = new Point(i * width_, 0);
                b.Size = new Size(width_, 28);
                b.TabIndex = i;
                buttons[i] = b;
                this.Controls.Add(b);
            }
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 選ばれている位置（どれも選ばれていなければ -1）
        /// </summary>
        [DefaultValue(0)]
        public int CheckedIndex
        {
            get
            {
                for (int i = 0; i < buttons.Length; i++)
                {
                    if (buttons[i].Checked)
                    {
                        return i;
                    }
                }
                return -1;
            }
            set
            {
                // Out-of-range values, -1 included, are ignored, so assigning -1 never clears the
                // current choice.
                if (value >= 0 && value < buttons.Length)
                {
                    buttons[value].Checked = true;
                }
            }
        }
    }

    /// <summary>
    /// 入力画面のグレー部分の色（0:GrayText, 1:LightGray, 2:ButtonFace）
    /// </summary>
    public class UCAdjustColor : UCRadioIndexGroup
    {
        public UCAdjustColor()
        {
            SetItems(new string[] { "濃い", "標準", "薄い" }, 100);
            // Three buttons of 100 fill this 300 width, and index 1 starts on the middle choice.
            this.Size = new Size(300, 28);
            this.CheckedIndex = 1;
        }
    }

    /// <summary>
    /// テキストファイルの文字コード（0:Shift_JIS, 1:UTF-8）
    /// </summary>
    public class UCCharacterCode : UCRadioIndexGroup
    {
        public UCCharacterCode()
        {
            SetItems(new string[] { "Shift_JIS", "UTF-8" }, 160);
            // Two buttons of 160 fill this 320 width.
            this.Size = new Size(320, 28);
            this.CheckedIndex = 0;
        }
    }
}
