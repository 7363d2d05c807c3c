/*
 * Form hosting a UserControlDataProperty. FileName, IsStatusEditable and SettingReset pass through
 * to that control. On OK, the control writes to the file only if IsDataChange reports an edit, and
 * then the form closes. If that write throws, message M32 is shown through MessageMan and the form
 * stays open. On every close, the FormClosed handler calls UserControlDataPropertyClosed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// データのプロパティ画面。UserControlDataProperty でファイルの情報を表示し、
    /// ステータス・メモが変わっていれば OK でファイルへ書き込みます。
    /// </summary>
    public class DialogPropertyEditBase : Form
    {
        protected UserControlDataProperty userControlDataProperty1;
        protected Button buttonOK;
        protected Button buttonCancel;

        private MessageManager messageMan;

        public DialogPropertyEditBase()
        {
            InitializeComponent();
            // The control exists only after InitializeComponent, so the back-reference must be set
            // after that call.
            this.userControlDataProperty1.PropertyDialog = this;
        }

        private void InitializeComponent()
        {
            this.userControlDataProperty1 = new UserControlDataProperty();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            //
            // userControlDataProperty1
            //
            this.userControlDataProperty1.Location = new Point(8, 8);
            this.userControlDataProperty1.Size = new Size(520, 440);
            this.userControlDataProperty1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.userControlDataProperty1.Name = "userControlDataProperty1";
            //
            // buttonOK
            //
            this.buttonOK.Location = new Point(348, 456);
            this.buttonOK.Size = new Size(88, 28);
            this.buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            //
            // buttonCancel
            //
            this.buttonCancel.Location = new Point(440, 456);
            this.buttonCancel.Size = new Size(88, 28);
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            //
            // DialogPropertyEditBase
            //
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(536, 492);
            this.Controls.Add(this.userControlDataProperty1);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "DialogPropertyEditBase";
            this.Text = "プロパティ";
            this.FormClosed += new FormClosedEventHandler(this.DialogPropertyEditBase_FormClosed);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// メッセージ管理
        /// </summary>
        public MessageManager MessageMan
        {
            get { return messageMan; }
            set { messageMan = value; }
        }

        /// <summary>
        /// 表示するデータファイル
        /// </summary>
        public string FileName
        {
            get { return this.userControlDataProperty1.FileName; }
            set { this.userControlDataProperty1.FileName = value; }
        }

        /// <summary>
        /// ステータス・メモを編集できるか
        /// </summary>
        public bool IsStatusEditable
        {
            get { return this.userControlDataProperty1.IsStatusEditable; }
            set { this.userControlDataProperty1.IsStatusEditable = value; }
        }

        /// <summary>
        /// 列幅などの表示設定を設定ファイルの値に戻します。
        /// </summary>
        public void SettingReset()
        {
            this.userControlDataProperty1.SettingReset();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // When nothing was edited, FileUpdate is skipped and the file is left untouched.
                if (this.userControlDataProperty1.IsDataChange)
                {
                    this.userControlDataProperty1.FileUpdate();
                }
                // Reached only if FileUpdate did not throw, so a failed write never returns OK.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Without a MessageMan the exception is neither shown nor rethrown, and the dialog
                // just stays open.
                if (this.messageMan != null)
                {
                    this.messageMan.MessageShow("M32", new string[] { this.FileName, new LambdaException("", ex).GetExceptionDetailString() });
                }
            }
        }

        private void DialogPropertyEditBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs for OK, Cancel and the close box alike.
            this.userControlDataProperty1.UserControlDataPropertyClosed();
        }
    }
}
