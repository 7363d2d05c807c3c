/*
 * Runs a caller-supplied worker on a background thread while a fixed-size dialog shows a label, a
 * 0–100 progress bar and a cancel button. The Shown handler starts the thread and passes the
 * dialog itself as its argument. The worker changes the UI only through the members that marshal
 * to the UI thread: SetPosition, SetTyohyoName and MessageShow wait on Invoke, while the
 * DialogResult setter posts with BeginInvoke.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using JalvaTia.VelsaLia;

namespace JalvaTia.SchemaCheck
{
    /// <summary>
    /// 電子申告データエラーチェックの進行状況ダイアログ
    /// 表示されると Worker を別スレッドで実行し、Worker が DialogResult を設定すると閉じます。
    /// キャンセルボタンは Worker のスレッドを中断します（Worker 側には ThreadAbortException が届きます）。
    /// </summary>
    public class DialogProgressSchema : Form
    {
        private Label labelTyohyoName;
        private ProgressBar progressBar1;
        private Button buttonCancel;

        private ParameterizedThreadStart worker;
        private Thread thread;

        public DialogProgressSchema()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelTyohyoName = new Label();
            this.progressBar1 = new ProgressBar();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            //
            // labelTyohyoName
            //
            this.labelTyohyoName.Location = new Point(12, 12);
            this.labelTyohyoName.Size = new Size(420, 48);
            this.labelTyohyoName.Text = "電子申告データエラーチェック中・・・";
            //
            // progressBar1
            //
            this.progressBar1.Location = new Point(12, 66);
            this.progressBar1.Size = new Size(420, 20);
            this.progressBar1.Minimum = 0;
            this.progressBar1.Maximum = 100;
            //
            // buttonCancel
            //
            this.buttonCancel.Location = new Point(342, 96);
            this.buttonCancel.Size = new Size(90, 26);
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            //
            // DialogProgressSchema
            //
            this.ClientSize = new Size(444, 134);
            this.Controls.Add(this.labelTyohyoName);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "電子申告データエラーチェック";
            this.Shown += new EventHandler(this.DialogProgressSchema_Shown);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// ShowDialog の前に設定します。引数にはこのダイアログが渡されます。
        /// </summary>
        public ParameterizedThreadStart Worker
        {
            set { worker = value; }
        }

        /// <summary>
        /// Worker のスレッドからも設定できます（UI スレッドに渡して設定します）。
        /// </summary>
        public new DialogResult DialogResult
        {
            get { return base.DialogResult; }
            set
            {
                if (this.InvokeRequired)
                {
                    // BeginInvoke returns at once, so the worker does not wait for the dialog to
                    // close. Assigning base.DialogResult on a modal form ends ShowDialog.
                    this.BeginInvoke(new Action<DialogResult>(SetDialogResult), value);
                }
                else
                {
                    SetDialogResult(value);
                }
            }
        }

        private void SetDialogResult(DialogResult value_)
        {
            base.DialogResult = value_;
        }

        private void DialogProgressSchema_Shown(object sender, EventArgs e)
        {
            if (worker != null)
            {
                thread = new Thread(worker);
                // As a background thread, the worker does not keep the process alive after the UI
                // exits.
                thread.IsBackground = true;
                thread.Start(this);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Disabled first because the DoEvents loop below would otherwise deliver a second
            // click and re-enter this handler.
            buttonCancel.Enabled = false;
            if (thread != null && thread.IsAlive)
            {
                thread.Abort();
                // Worker が中断の後始末を終えるまで待つ（その間も画面の処理は続ける）
                while (thread.IsAlive)
                {
                    // Pumping messages while waiting lets Invoke calls that the worker makes
                    // during its abort cleanup (SetPosition and the like) finish. Without it, the
                    // worker and the UI thread would wait on each other forever.
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            // Runs on the UI thread only after the worker has ended, so the dialog closes with
            // Cancel.
            SetDialogResult(DialogResult.Cancel);
        }

        /// <summary>進行状況（0～100）</summary>
        public void SetPosition(int position_)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<int>(SetPosition), position_);
                return;
            }
            // Clamps to the bar's range: 120 becomes 100 and -5 becomes 0. This avoids the
            // ArgumentOutOfRangeException that ProgressBar.Value throws outside Minimum..Maximum.
            progressBar1.Value = Math.Max(progressBar1.Minimum, Math.Min(progressBar1.Maximum, position_));
        }

        /// <summary>処理中の帳票名</summary>
        public void SetTyohyoName(string text_)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string>(SetTyohyoName), text_);
                return;
            }
            labelTyohyoName.Text = text_;
        }

        /// <summary>
        /// メッセージを UI スレッドでこのダイアログを親にして表示し、押されたボタンのキーを返します。
        /// </summary>
        public string MessageShow(MessageManager messageMan_, string id_, string[] argument_)
        {
            if (this.InvokeRequired)
            {
                // Invoke blocks the worker until the message box is closed and returns the result
                // as object, hence the cast.
                return (string)this.Invoke(new Func<MessageManager, string, string[], string>(MessageShow), messageMan_, id_, argument_);
            }
            return messageMan_.MessageShow(id_, argument_, this);
        }
    }
}
