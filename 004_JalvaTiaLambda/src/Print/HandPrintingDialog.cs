/*
 * Shows a top-most progress window during printing or preview, with the report name, the current
 * page within a range and a cancel button. The caller sets StartValue and EndValue, then updates
 * Value for each page and polls IsCancel. The setters and IsCancel pump the message loop with
 * Application.DoEvents, so the window repaints and a cancel click is handled while printing runs
 * on the same thread. Close disposes the form rather than calling Form.Close.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// 印刷中の進捗。StartValue～EndValue のうち Value 枚目を印刷中と表示し、中止を受け付けます。
    /// </summary>
    public class HandPrintingDialog : Form
    {
        private Label labelCaption;
        private Label labelPage;
        private ProgressBar progressBar1;
        private Button buttonCancel;
        private bool isCancel = false;
        private int startValue = 0;
        private int endValue = 1;
        private int value = 0;
        private PrintAction printAction = PrintAction.PrintToPrinter;

        public HandPrintingDialog()
        {
            this.labelCaption = new Label();
            this.labelPage = new Label();
            this.progressBar1 = new ProgressBar();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            this.labelCaption.Location = new Point(12, 9);
            this.labelCaption.Size = new Size(336, 20);
            this.labelPage.Location = new Point(12, 32);
            this.labelPage.Size = new Size(336, 20);
            this.progressBar1.Location = new Point(12, 56);
            this.progressBar1.Size = new Size(336, 18);
            this.buttonCancel.Location = new Point(136, 84);
            this.buttonCancel.Size = new Size(88, 26);
            this.buttonCancel.Text = "中止";
            // Cancel only raises a flag and disables the button; printing stops only when the
            // caller reads IsCancel and acts on it.
            this.buttonCancel.Click += delegate { this.isCancel = true; this.buttonCancel.Enabled = false; };
            this.ClientSize = new Size(360, 120);
            this.Controls.Add(this.labelCaption);
            this.Controls.Add(this.labelPage);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.buttonCancel);
            // Without a control box the user cannot close the window; only the caller closes it.
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Text = "印刷";
            this.ResumeLayout(false);
        }

        /// <summary>印刷か、プレビューか</summary>
        public PrintAction PrintAction
        {
            get { return printAction; }
            set
            {
                printAction = value;
                this.Text = value == PrintAction.PrintToPreview ? "プレビュー" : "印刷";
            }
        }

        /// <summary>印刷中の帳票名</summary>
        public string Caption
        {
            get { return this.labelCaption.Text; }
            set
            {
                this.labelCaption.Text = value;
                // Pumps messages so the new name paints at once even while printing keeps the UI
                // thread busy.
                Application.DoEvents();
            }
        }

        public int StartValue
        {
            get { return startValue; }
            set
            {
                startValue = value;
                // Setting the start also moves the current page back to it, so StartValue must be
                // set before Value.
                this.value = value;
                Redraw();
            }
        }

        public int EndValue
        {
            get { return endValue; }
            set
            {
                endValue = value;
                Redraw();
            }
        }

        /// <summary>印刷済みの枚数</summary>
        public int Value
        {
            get { return value; }
            set
            {
                this.value = value;
                Redraw();
            }
        }

        /// <summary>中止ボタンが押されたか</summary>
        public bool IsCancel
        {
            // Pending messages are processed first so a cancel click queued during printing is
            // seen by this read.
            get
            {
                Application.DoEvents();
                return isCancel;
            }
        }

        /// <summary>
        /// 閉じます。Mono は前にモーダルの画面（印刷ダイアログ）があると、その子でない画面を Close で閉じないので、
        /// 破棄して閉じます（モードレスの画面を閉じるのと同じ）。
        /// </summary>
        public new void Close()
        {
            // Disposing removes the window, and the form cannot be shown again afterwards.
            Dispose();
        }

        /// <summary>
        /// Draws progress relative to StartValue. With start 3, end 8 and value 5: max is 5, the
        /// bar stands at 2 and the label reads 3 / 5. An empty or reversed range still gives max 1,
        /// and the bar position is clamped to 0..max so an out-of-range Value never throws.
        /// </summary>
        private void Redraw()
        {
            int max = Math.Max(endValue - startValue, 1);
            this.progressBar1.Maximum = max;
            this.progressBar1.Value = Math.Max(0, Math.Min(max, value - startValue));
            this.labelPage.Text = string.Format("{0} / {1} ページ", Math.Min(value - startValue + 1, max), max);
            Application.DoEvents();
        }
    }
}
