/*
 * Extends DialogProgress1 with a second bar below the per-file bar, placed at y=98, to show
 * overall progress. SetPosition2 hands the update to the base class's UIInvoke.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 複数ファイル用の進捗ダイアログ。ファイルごとの進捗の下に全体の進捗を表示します。
    /// </summary>
    public class DialogProgress2 : DialogProgress1
    {
        protected ProgressBar progressBar2;

        public DialogProgress2()
        {
            this.progressBar2 = new ProgressBar();
            this.progressBar2.Location = new Point(12, 98);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new Size(400, 20);
            this.progressBar2.Minimum = 0;
            this.progressBar2.Maximum = 100;
            this.Controls.Add(this.progressBar2);
            this.Name = "DialogProgress2";
        }

        /// <summary>
        /// 全体の進捗位置（0～100）
        /// </summary>
        public void SetPosition2(int position_)
        {
            UIInvoke(delegate
            {
                // ProgressBar.Value throws outside Minimum..Maximum, so the input is clamped
                // first: 130 becomes 100 and -5 becomes 0.
                progressBar2.Value = Math.Max(progressBar2.Minimum, Math.Min(progressBar2.Maximum, position_));
            });
        }
    }
}
