/*
 * Options dialog that fills three tab pages from the ConfigManager singleton's setting and writes
 * them back on OK. The pages are created in OnLoad rather than in the constructor, so MessageMan
 * and WorkDirectoryLock must be set before the form is shown, and the null check makes this happen
 * once. OK calls SettingSave, which validates the password before changing and saving the setting.
 * The reset button delegates to UltraSettingReset and closes with OK when it returns true.
 * DockPaneReset reaches the display page through a wrapper that does nothing when no handler is
 * assigned.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// オプション設定画面。全般（UCSettingGeneral）・表示（UCSettingDisp）・ログ（UCSettingLog）のページを持ち、
    /// OK で設定（ConfigManager）へ書き込んで保存します。
    /// </summary>
    public class FormOptionSettingBase : Form
    {
        /// <summary>ウィンドウ配置の初期化</summary>
        public delegate bool InvokeDockPaneReset();
        /// <summary>設定の初期化</summary>
        public delegate bool InvokeUltraSettingReset();

        /// <summary>
        /// Assigned by the caller; either may be left null and is checked before use.
        /// </summary>
        public InvokeDockPaneReset DockPaneReset;
        public InvokeUltraSettingReset UltraSettingReset;

        protected TabControl tabControl1;
        protected UCSettingGeneral ucSettingGeneral1;
        protected UCSettingDisp ucSettingDisp1;
        protected UCSettingLog ucSettingLog1;
        protected Button buttonOK;
        protected Button buttonCancel;
        protected Button buttonReset;

        private MessageManager messageMan;
        /// <summary>
        /// Copied to the general and log pages in SettingLoad, and also stops SettingSave from
        /// writing the work directory.
        /// </summary>
        private bool workDirectoryLock;

        public FormOptionSettingBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// メッセージ管理（ページはこれで作ります）
        /// </summary>
        public MessageManager MessageMan
        {
            get { return messageMan; }
            set { messageMan = value; }
        }

        /// <summary>
        /// 作業フォルダの変更を拒否（データを開いている間）
        /// </summary>
        public bool WorkDirectoryLock
        {
            get { return workDirectoryLock; }
            set { workDirectoryLock = value; }
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.buttonReset = new Button();
            this.SuspendLayout();
            this.tabControl1.TabPages.Add(new TabPage("全般"));
            this.tabControl1.TabPages.Add(new TabPage("表示"));
            this.tabControl1.TabPages.Add(new TabPage("ログ"));
            this.tabControl1.Location = new Point(8, 8);
            this.tabControl1.Size = new Size(584, 566);
            this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl1.Name = "tabControl1";
            //
            // buttonReset
            //
            this.buttonReset.Location = new Point(8, 582);
            this.buttonReset.Size = new Size(120, 28);
            this.buttonReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Text = "設定の初期化(&R)";
            this.buttonReset.Click += new EventHandler(this.buttonReset_Click);
            //
            // buttonOK
            //
            this.buttonOK.Location = new Point(412, 582);
            this.buttonOK.Size = new Size(88, 28);
            this.buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            //
            // buttonCancel
            //
            this.buttonCancel.Location = new Point(504, 582);
            this.buttonCancel.Size = new Size(88, 28);
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            //
            // FormOptionSettingBase
            //
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(600, 618);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FormOptionSettingBase";
            this.Text = "オプション設定";
            this.ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            // ページはメッセージ管理が渡ってから作ります（フォームのハンドルは作り直しません）
            if (!this.DesignMode && this.ucSettingGeneral1 == null)
            {
                this.ucSettingGeneral1 = new UCSettingGeneral(this.messageMan) { Dock = DockStyle.Fill };
                this.ucSettingDisp1 = new UCSettingDisp() { Dock = DockStyle.Fill };
                this.ucSettingLog1 = new UCSettingLog(this.messageMan) { Dock = DockStyle.Fill };
                this.tabControl1.TabPages[0].Controls.Add(this.ucSettingGeneral1);
                this.tabControl1.TabPages[1].Controls.Add(this.ucSettingDisp1);
                this.tabControl1.TabPages[2].Controls.Add(this.ucSettingLog1);
                // Runs after the pages exist because it writes into them.
                SettingLoad();
            }
            // The base OnLoad raises the Load event, so handlers of that event see pages that are
            // already filled.
            base.OnLoad(e);
        }

        /// <summary>
        /// 設定を各ページに表示します。
        /// </summary>
        protected virtual void SettingLoad()
        {
            ConfigSerializeClass setting = ConfigManager.GetInstance().Setting;
            this.ucSettingGeneral1.WorkDirectory = setting.WorkDirectory;
            this.ucSettingGeneral1.OldWorkDirectory = setting.OldMahoujinDataDirectory;
            // The old-directory option is derived from whether a path is stored; a null or empty
            // path reads as off.
            this.ucSettingGeneral1.IsUseOldDirectory = !string.IsNullOrEmpty(setting.OldMahoujinDataDirectory);
            // Only whether a password exists reaches the page; the stored password text is not put
            // there.
            this.ucSettingGeneral1.UsePassword = setting.Password != "";
            this.ucSettingGeneral1.WorkDirectoryLock = this.workDirectoryLock;
            this.ucSettingGeneral1.IsRealTimeCalc = setting.IsRealTimeCalc;
            this.ucSettingGeneral1.TextEncoding = setting.TextEncoding;
            this.ucSettingDisp1.ColorIndex = setting.ColorIndex;
            this.ucSettingDisp1.IsTyouhyouTreeUse = setting.IsTyouhyouTreeUse;
            this.ucSettingDisp1.IsToolBarSmallIcon = setting.IsToolBarSmallIcon;
            this.ucSettingDisp1.IsTooltipShow = setting.IsTooltipShow;
            // The field is read when the page calls the wrapper, so a handler assigned after load
            // still runs, and an unassigned one is simply skipped.
            this.ucSettingDisp1.DockPaneReset = delegate
            {
                if (this.DockPaneReset != null)
                {
                    this.DockPaneReset();
                }
            };
            this.ucSettingLog1.WorkDirectoryLock = this.workDirectoryLock;
        }

        /// <summary>
        /// 各ページの内容を設定へ書き込みます。パスワードが確認入力と違うときは false を返します。
        /// </summary>
        protected virtual bool SettingSave()
        {
            if (this.ucSettingGeneral1.UsePassword)
            {
                // パスワードに使えるのは英数字のみ
                if (!System.Text.RegularExpressions.Regex.IsMatch(this.ucSettingGeneral1.Pass, "^[a-zA-Z0-9]*$"))
                {
                    this.messageMan.MessageShow("M15");
                    return false;
                }
                // A mismatch with the confirmation aborts before any setting is changed.
                if (this.ucSettingGeneral1.Pass != this.ucSettingGeneral1.ConfirmPass)
                {
                    this.messageMan.MessageShow("M16");
                    return false;
                }
            }
            ConfigSerializeClass setting = ConfigManager.GetInstance().Setting;
            // While locked, the stored work directory is kept whatever the page shows.
            if (!this.workDirectoryLock)
            {
                setting.WorkDirectory = this.ucSettingGeneral1.WorkDirectory;
            }
            // With the old-directory option off, the stored path is left as it was rather than
            // cleared.
            if (this.ucSettingGeneral1.IsUseOldDirectory)
            {
                setting.OldMahoujinDataDirectory = this.ucSettingGeneral1.OldWorkDirectory;
            }
            // Turning the password off clears it; leaving it on with an empty entry keeps the
            // existing password, so changing other options needs no re-entry.
            if (!this.ucSettingGeneral1.UsePassword)
            {
                setting.Password = "";
            }
            else if (this.ucSettingGeneral1.Pass != "")
            {
                setting.Password = this.ucSettingGeneral1.Pass;
            }
            setting.IsRealTimeCalc = this.ucSettingGeneral1.IsRealTimeCalc;
            setting.TextEncoding = this.ucSettingGeneral1.TextEncoding;
            setting.ColorIndex = this.ucSettingDisp1.ColorIndex;
            setting.IsTyouhyouTreeUse = this.ucSettingDisp1.IsTyouhyouTreeUse;
            setting.IsToolBarSmallIcon = this.ucSettingDisp1.IsToolBarSmallIcon;
            setting.IsTooltipShow = this.ucSettingDisp1.IsTooltipShow;
            // Saved only after every field has been written.
            ConfigManager.GetInstance().Save();
            return true;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (SettingSave())
            {
                // Closes with OK only on success; a failed validation leaves the dialog open for
                // correction.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            // With no handler, or a handler that returns false, the dialog stays open.
            if (this.UltraSettingReset != null && this.UltraSettingReset())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
