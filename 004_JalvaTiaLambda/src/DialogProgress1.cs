/*
 * Shows a modal progress dialog while a worker delegate runs on its own thread and receives the
 * dialog as its argument. When the form is shown, it starts the thread and pumps messages until
 * the worker or the Cancel button sets DialogResult to OK or Cancel. It then stops the timer,
 * aborts a still-running worker only on Cancel, and closes. Worker-side setters go through
 * UIInvoke so they can be called from the worker thread, and a timer can creep the bar forward up
 * to a stop position.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 進捗ダイアログ。Worker を別スレッドで実行し、DialogResult が OK か Cancel になるまで表示します。
    /// </summary>
    public class DialogProgress1 : Form, IDialogProgress
    {
        protected Label labelFileName;
        protected Label labelCopySize;
        protected Label labelCopyCount;
        protected ProgressBar progressBar1;
        protected Button buttonCancel;
        private System.Windows.Forms.Timer timerAuto;

        private Thread thread;
        private ParameterizedThreadStart worker;
        private LambdaException threadexception;
        /// <summary>
        /// Upper limit for the timer's automatic advance. The default of 100 lets the timer reach
        /// the bar's maximum.
        /// </summary>
        private int nextStopPosition = 100;
        private MessageManager messageMan;

        public DialogProgress1()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelFileName = new Label();
            this.labelCopySize = new Label();
            this.labelCopyCount = new Label();
            this.progressBar1 = new ProgressBar();
            this.buttonCancel = new Button();
            this.timerAuto = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            //
            // labelFileName
            //
            this.labelFileName.Location = new Point(12, 9);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new Size(400, 60);
            //
            // progressBar1
            //
            this.progressBar1.Location = new Point(12, 72);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(400, 20);
            this.progressBar1.Minimum = 0;
            this.progressBar1.Maximum = 100;
            //
            // labelCopySize
            //
            this.labelCopySize.Location = new Point(12, 124);
            this.labelCopySize.Name = "labelCopySize";
            this.labelCopySize.Size = new Size(200, 18);
            //
            // labelCopyCount
            //
            this.labelCopyCount.Location = new Point(212, 124);
            this.labelCopyCount.Name = "labelCopyCount";
            this.labelCopyCount.Size = new Size(200, 18);
            this.labelCopyCount.TextAlign = ContentAlignment.MiddleRight;
            //
            // buttonCancel
            //
            this.buttonCancel.Location = new Point(332, 148);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(80, 26);
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Visible = false;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            //
            // timerAuto
            //
            this.timerAuto.Tick += new EventHandler(this.timerAuto_Tick);
            //
            // DialogProgress1
            //
            this.ClientSize = new Size(424, 184);
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.labelCopySize);
            this.Controls.Add(this.labelCopyCount);
            this.Controls.Add(this.buttonCancel);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "DialogProgress1";
            this.Shown += new EventHandler(this.DialogProgress_Shown);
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
        /// 作業スレッドで起きた例外
        /// </summary>
        public LambdaException Threadexception
        {
            get { return this.threadexception; }
            set { this.threadexception = value; }
        }

        /// <summary>
        /// 自動で進捗を進める間隔（ミリ秒）。0 なら自動では進めません。
        /// </summary>
        public int AutoProgress
        {
            get { return this.timerAuto.Interval; }
            set
            {
                // Zero or a negative value only disables the timer and keeps the old interval, so
                // the getter still returns that interval rather than 0.
                if (value > 0)
                {
                    this.timerAuto.Interval = value;
                    this.timerAuto.Enabled = true;
                }
                else
                {
                    this.timerAuto.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 作業スレッドから表示するメッセージの管理
        /// </summary>
        public MessageManager MessageMan
        {
            get { return messageMan; }
            set { messageMan = value; }
        }

        private void DialogProgress_Shown(object sender, EventArgs e)
        {
            try
            {
                // Without a worker nothing here ends the dialog. It stays open until DialogResult
                // is set elsewhere, for example by the Cancel button.
                if (worker != null)
                {
                    thread = new Thread(worker);
                    thread.Start(this);

                    // DoEvents keeps the timer, the Cancel button and the worker's Invoke calls
                    // being processed while this handler waits. Without it, the worker's UIInvoke
                    // calls would block, because the UI thread never handles them.
                    do
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                    while (DialogResult != DialogResult.Cancel && DialogResult != DialogResult.OK);

                    this.timerAuto.Enabled = false;
                    // Only a cancel stops the worker: one that has set OK is ending, and an abort
                    // could still reach its catch and turn the result into a cancel.
                    if (thread.IsAlive && DialogResult == DialogResult.Cancel)
                    {
                        thread.Abort();
                    }
                    Close();
                }
            }
            catch (Exception)
            {
                // A failure while starting or waiting only closes the dialog. The worker thread is
                // left running.
                Close();
            }
        }

        private void timerAuto_Tick(object sender, EventArgs e)
        {
            // For example, with nextStopPosition 80 the bar ticks from 79 to 80 and then stops.
            // SetPosition is not limited by this cap and can still move the bar to 100.
            if (progressBar1.Value < Math.Min(nextStopPosition, progressBar1.Maximum))
            {
                progressBar1.Value++;
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// UI スレッドで実行します（作業スレッドから呼ばれても可）。
        /// </summary>
        protected void UIInvoke(MethodInvoker method_)
        {
            // When called from the worker, Invoke blocks until the UI thread has run the delegate.
            // This is why the wait loop in the Shown handler must keep pumping messages.
            if (this.InvokeRequired)
            {
                this.Invoke(method_);
            }
            else
            {
                method_();
            }
        }

        /// <summary>
        /// 進捗位置（0～100）
        /// </summary>
        public void SetPosition(int position_)
        {
            UIInvoke(delegate
            {
                // Clamping keeps the value inside Minimum and Maximum, because ProgressBar.Value
                // throws outside that range. For example, 150 becomes 100 and -5 becomes 0.
                int value = Math.Max(progressBar1.Minimum, Math.Min(progressBar1.Maximum, position_));
                progressBar1.Value = value;
            });
        }

        /// <summary>
        /// 自動で進める進捗の上限位置
        /// </summary>
        public void SetNextStopPosition(int position_)
        {
            UIInvoke(delegate { nextStopPosition = position_; });
        }

        public void SetFileName(string fileName_)
        {
            UIInvoke(delegate { labelFileName.Text = fileName_; });
        }

        public void SetCopySize(string copySize_)
        {
            UIInvoke(delegate { labelCopySize.Text = copySize_; });
        }

        public void SetCopyCount(string copyCount_)
        {
            UIInvoke(delegate { labelCopyCount.Text = copyCount_; });
        }

        public void SetCancelButtonVisible(bool visible_)
        {
            UIInvoke(delegate { buttonCancel.Visible = visible_; });
        }

        /// <summary>
        /// メッセージを UI スレッドで表示し、押されたボタンの結果を返します。
        /// </summary>
        public string MessageShow(MessageManager messageMan_, string id_, params string[] arguments_)
        {
            string result = "";
            // The delegate runs synchronously on the UI thread, so result is already set when it
            // is returned. A null messageMan_ falls back to this dialog's MessageMan.
            UIInvoke(delegate
            {
                MessageManager mm = messageMan_ ?? this.messageMan;
                result = mm.MessageShow(id_, arguments_, this);
            });
            return result;
        }

        protected override void WndProc(ref Message m)
        {
            // Alt+F4 で閉じられないようにします
            if (m.Msg == 0x0104 && m.WParam.ToInt32() == 0x73)
            {
                // Returning before base.WndProc stops the key from reaching the form's default
                // handling.
                m.Result = IntPtr.Zero;
                return;
            }
            base.WndProc(ref m);
        }
    }
}
