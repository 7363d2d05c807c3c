/*
 * Shows a modal progress dialog that runs a caller-supplied worker on a background thread while
 * the UI thread keeps pumping messages. The caller sets Worker before ShowDialog. The Shown
 * handler starts the thread with the form itself as its argument, then spins on
 * Application.DoEvents until DialogResult becomes OK or Cancel. The worker sends progress text
 * through SetFileName and ends the wait either by setting DialogResult or by assigning
 * Threadexception, which also sets Cancel.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.MyNumberAPI
{
    public partial class DialogProgressMynumberCloud : Form
    {
        public DialogProgressMynumberCloud()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only and read once, in the Shown handler, so it must be set before ShowDialog. If
        /// it is left null, nothing is started and the form is not closed by this class.
        /// </summary>
        public ParameterizedThreadStart Worker
        {
            set
            {
                worker = value;
            }
        }

        private void DialogProgressMynumberCloud_Shown(object sender, EventArgs e)
        {
            try
            {
                if (worker != null)
                {
                    thread = new Thread(worker);
                    // The dialog is passed as the thread argument, so the worker can call
                    // SetFileName, set Threadexception or set DialogResult.
                    thread.Start(this);

                    // The Shown handler holds the UI thread. Without DoEvents, the worker's Invoke
                    // calls in SetFileName could not run, and the loop would never see the new
                    // DialogResult.
                    do
                    {
                        Application.DoEvents();
                    }
                    while (DialogResult != DialogResult.Cancel && DialogResult != DialogResult.OK);

                    // The worker sets the result as its last step, so it is let finish; an abort
                    // here could land inside its try and turn a finished send into an error.
                    if (thread.IsAlive)
                    {
                        thread.Join();
                    }
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception from starting or waiting on the thread just closes the dialog.
                Close();
            }
        }

        public delegate void SetText(string value_);

        /// <summary>
        /// Called from the worker thread, it re-calls itself on the UI thread through Invoke.
        /// Invoke is synchronous, so the worker waits until the label has changed.
        /// </summary>
        public void SetFileName(string fileName_)
        {
            if (labelFileName.InvokeRequired)
            {
                this.Invoke(new SetText(SetFileName), new object[] { fileName_ });
            }
            else
            {
                labelFileName.Text = fileName_;
            }
        }

        public LambdaException Threadexception
        {
            get
            {
                return this.threadexception;
            }
            set
            {
                // The error is stored before Cancel is set, so the caller can read it once
                // ShowDialog has returned.
                this.threadexception = value;
                this.DialogResult = DialogResult.Cancel;
            }
        }

        Thread thread;
        ParameterizedThreadStart worker;

        LambdaException threadexception;

        /// <summary>
        /// Every other message, and every other system key, goes on to base.WndProc.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x0104) // WM_SYSKEYDOWN
            {
                if (m.WParam.ToInt32() == 0x73) // VK_F4
                {
                    // Alt+F4 で閉じられないようにします
                    m.Result = IntPtr.Zero;
                    return;
                }
            }

            // メッセージを元の処理にディスパッチ
            base.WndProc(ref m);
        }
    }
}
