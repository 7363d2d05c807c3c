/*
 * Runs a three-step wizard that either backs up data from the work folder or restores data into
 * one, and isBackup chooses which. Three views share panelCenter: userControlBackup1 for the work
 * folder, panelFolder with the backup folder list beside its data list, and userControlBackup4 for
 * the result. ShowStep shows one view per step. Next first calls StepCommit, which checks the
 * current step and copies its choices into the shared BackupManager. It then advances, or on step
 * 2 runs BackupManager.Execute and passes the result to step 3. Derived forms fill
 * product-specific log fields and column headers through ExtLogSet and LogHeaderSet.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// バックアップ・リストアのウィザード。
    /// バックアップ：1.作業フォルダのデータを選択（UserControlBackup1）→ 2.バックアップ先のフォルダを選択
    /// （UserControlBackupFolderList）→ 3.結果（UserControlBackup4）。
    /// リストア：1.リストア元のフォルダとデータを選択 → 2.リストア先の作業フォルダを選択 → 3.結果。
    /// </summary>
    public class FormBackupBase : FormBase
    {
        protected DataManager dataManager;
        protected BackupManager backupManager;
        /// <summary>
        /// True for backup and false for restore. ShowStep, StepCommit and the step-3 list settings
        /// all branch on it, and the same value is given to BackupManager.
        /// </summary>
        protected bool isBackup;

        protected UserControlBackup1 userControlBackup1;
        protected UserControlBackupFolderList userControlBackupFolderList1;
        protected UserControlDataList userControlDataListStep3;
        protected UserControlBackup4 userControlBackup4;
        protected Panel panelFolder;
        protected Panel panelCenter;
        protected Panel panelBottom;
        protected Label labelStep;
        protected Button buttonBack;
        protected Button buttonNext;
        protected Button buttonCancel;
        protected Button buttonSearch;
        protected Button buttonLog;

        private FormSearchBase searchForm;
        private FormBackupLogBase backupLogForm;
        private int step = 1;

        public FormBackupBase(DataManager dataManager_, MessageManager messageManager_, bool isBackup_)
        {
            this.dataManager = dataManager_;
            this.isBackup = isBackup_;
            // BackupManager must exist before InitializeComponent, because the UserControlBackup1
            // and UserControlBackup4 constructors take it.
            this.backupManager = new BackupManager(isBackup_);
            this.searchForm = new FormSearchBase();
            this.backupLogForm = new FormBackupLogBase();
            InitializeComponent();
            // Set only after InitializeComponent, because the MessageMan setter also writes into
            // userControlBackup1.
            this.MessageMan = messageManager_;
            this.Text = this.backupManager.BackupOrRestore;
            ShowStep(1);
        }

        /// <summary>
        /// In each container the Fill control is added before the edge-docked ones: WinForms docks
        /// from the end of the collection, so the Fill control gets only the space left over. The
        /// step-3 list has check boxes and multi-select only for restore, where it picks the data
        /// to restore. The final Resize call places the right-hand buttons once, before any Resize
        /// event occurs.
        /// </summary>
        private void InitializeComponent()
        {
            string workDirectory = ConfigManager.GetInstance().Setting.WorkDirectory;
            this.userControlBackup1 = new UserControlBackup1(this.backupManager, this.dataManager, workDirectory);
            this.userControlBackupFolderList1 = new UserControlBackupFolderList();
            this.userControlDataListStep3 = new UserControlDataList();
            this.userControlBackup4 = new UserControlBackup4(this.backupManager);
            this.panelFolder = new Panel();
            this.panelCenter = new Panel();
            this.panelBottom = new Panel();
            this.labelStep = new Label();
            this.buttonBack = new Button();
            this.buttonNext = new Button();
            this.buttonCancel = new Button();
            this.buttonSearch = new Button();
            this.buttonLog = new Button();
            this.SuspendLayout();
            //
            // userControlBackupFolderList1 + userControlDataListStep3
            //
            this.userControlBackupFolderList1.BackupManager = this.backupManager;
            this.userControlBackupFolderList1.DataListControl = this.userControlDataListStep3;
            this.userControlBackupFolderList1.Dock = DockStyle.Left;
            this.userControlBackupFolderList1.Width = 260;
            this.userControlDataListStep3.Dock = DockStyle.Fill;
            this.userControlDataListStep3.FileExtention = LambdaMainProperty.Extention;
            this.userControlDataListStep3.Check.IsUse = !this.isBackup;
            this.userControlDataListStep3.MultiSelect = !this.isBackup;
            this.userControlDataListStep3.IsUseButtonPanel = !this.isBackup;
            this.userControlDataListStep3.PropertyPanelVisible = false;
            this.panelFolder.Controls.Add(this.userControlDataListStep3);
            this.panelFolder.Controls.Add(this.userControlBackupFolderList1);
            this.panelFolder.Dock = DockStyle.Fill;
            this.userControlBackup1.Dock = DockStyle.Fill;
            this.userControlBackup4.Dock = DockStyle.Fill;
            this.userControlBackup4.HeaderSet = new UserControlBackup4.InvokeHederSet(this.LogHeaderSet);
            //
            // panelCenter
            //
            this.panelCenter.Dock = DockStyle.Fill;
            this.panelCenter.Controls.Add(this.userControlBackup1);
            this.panelCenter.Controls.Add(this.panelFolder);
            this.panelCenter.Controls.Add(this.userControlBackup4);
            //
            // labelStep
            //
            this.labelStep.Dock = DockStyle.Top;
            this.labelStep.Height = 28;
            this.labelStep.TextAlign = ContentAlignment.MiddleLeft;
            //
            // buttons
            //
            this.buttonSearch.Text = "並び順・絞込み(&S)";
            this.buttonSearch.Size = new Size(130, 28);
            this.buttonSearch.Location = new Point(8, 8);
            this.buttonSearch.Click += new EventHandler(this.buttonSearch_Click);
            this.buttonLog.Text = "履歴(&L)";
            this.buttonLog.Size = new Size(90, 28);
            this.buttonLog.Location = new Point(142, 8);
            this.buttonLog.Click += new EventHandler(this.buttonLog_Click);
            this.buttonBack.Text = "< 戻る(&B)";
            this.buttonBack.Size = new Size(90, 28);
            this.buttonBack.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonBack.Click += new EventHandler(this.buttonBack_Click);
            this.buttonNext.Text = "次へ(&N) >";
            this.buttonNext.Size = new Size(90, 28);
            this.buttonNext.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonNext.Click += new EventHandler(this.buttonNext_Click);
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Size = new Size(90, 28);
            this.buttonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Height = 44;
            this.panelBottom.Controls.Add(this.buttonSearch);
            this.panelBottom.Controls.Add(this.buttonLog);
            this.panelBottom.Controls.Add(this.buttonBack);
            this.panelBottom.Controls.Add(this.buttonNext);
            this.panelBottom.Controls.Add(this.buttonCancel);
            //
            // FormBackupBase
            //
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(984, 663);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.labelStep);
            this.Controls.Add(this.panelBottom);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FormBackupBase";
            this.Resize += new EventHandler(this.FormBackupBase_Resize);
            this.FormClosed += new FormClosedEventHandler(this.FormBackupBase_FormClosed);
            this.ResumeLayout(false);
            FormBackupBase_Resize(this, EventArgs.Empty);
        }

        private MessageManager messageMan;

        /// <summary>
        /// メッセージ管理（各画面・バックアップ処理にも渡します）
        /// </summary>
        public MessageManager MessageMan
        {
            get { return messageMan; }
            set
            {
                // Passes one manager to BackupManager and userControlBackup1, so input checks and
                // execution report through it.
                messageMan = value;
                this.backupManager.MessageMan = value;
                this.userControlBackup1.MessageMan = value;
            }
        }

        /// <summary>並び順・絞込み画面</summary>
        public FormSearchBase SearchForm
        {
            get { return searchForm; }
        }

        /// <summary>バックアップ・リストア履歴画面</summary>
        public FormBackupLogBase BackupLogForm
        {
            get { return backupLogForm; }
        }

        /// <summary>作業フォルダ側のデータ一覧</summary>
        public UserControlDataList GetDataListControl()
        {
            return this.userControlBackup1.userControlDataList1;
        }

        /// <summary>バックアップ先・リストア元フォルダ側のデータ一覧</summary>
        public UserControlDataList GetDataListControlStep3()
        {
            return this.userControlDataListStep3;
        }

        /// <summary>
        /// 作業フォルダを設定の値に戻します。
        /// </summary>
        public void WorkDirectoryReset()
        {
            this.userControlBackup1.WorkDirectory = ConfigManager.GetInstance().Setting.WorkDirectory;
            this.userControlBackup1.SelectDirectoryInitialize();
        }

        /// <summary>
        /// 画面の配置を出荷時の状態に戻します。
        /// </summary>
        public void DefaultSettingLoad()
        {
            this.userControlBackup1.DefaultSettingLoad();
        }

        /// <summary>
        /// 履歴の1行に製品ごとの項目（EXT1～EXT5）を設定します。
        /// </summary>
        protected virtual void ExtLogSet(BackupDB.LOGLSTRow row_, MahoujinData mahoujinData_)
        {
        }

        /// <summary>
        /// 結果一覧の列見出しを設定します。
        /// </summary>
        protected virtual void LogHeaderSet(UltraGrid _grid)
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            // The base OnLoad runs first, so the saved size is restored before the folder list is
            // filled and the dock layout is loaded. In the designer nothing else is done.
            base.OnLoad(e);
            if (this.DesignMode)
            {
                return;
            }
            this.userControlBackupFolderList1.HeaderVisible = true;
            this.userControlBackupFolderList1.ReFreshListView();
            this.userControlBackup1.DockSettingLoad();
        }

        private void ShowStep(int step_)
        {
            this.step = step_;
            // The work-folder view is step 1 for backup and step 2 for restore. For example,
            // restore step 2 shows userControlBackup1 and hides panelFolder, while restore step 1
            // shows panelFolder.
            bool workFolderStep = (this.isBackup && step_ == 1) || (!this.isBackup && step_ == 2);
            this.userControlBackup1.Visible = workFolderStep;
            this.panelFolder.Visible = step_ != 3 && !workFolderStep;
            this.userControlBackup4.Visible = step_ == 3;
            this.buttonBack.Enabled = step_ == 2;
            // Next runs the operation on step 2 and closes the form on step 3. Back works only on
            // step 2, and Cancel is hidden once the result is shown.
            this.buttonNext.Text = step_ == 3 ? "閉じる(&C)" : step_ == 2 ? "実行(&E)" : "次へ(&N) >";
            this.buttonCancel.Visible = step_ != 3;
            this.buttonSearch.Visible = workFolderStep;
            string[] titles = this.isBackup
                ? new string[] { "バックアップするデータを選択して下さい", "バックアップ先のフォルダを選択して下さい", "バックアップ結果" }
                : new string[] { "リストアするデータを選択して下さい", "リストア先のフォルダを選択して下さい", "リストア結果" };
            // titles is indexed by step_ - 1, so step_ must be 1 to 3. For example, backup step 2
            // reads ステップ2：バックアップ先のフォルダを選択して下さい.
            this.labelStep.Text = "  ステップ" + step_ + "：" + titles[step_ - 1];
        }

        /// <summary>
        /// 現在のステップの入力を確かめ、BackupManager に渡します。足りなければメッセージを出して false。
        /// </summary>
        private bool StepCommit()
        {
            try
            {
                // Step 3 never reaches here, because buttonNext_Click closes the form first, so
                // the final else branch means restore step 2.
                if (this.isBackup && this.step == 1)
                {
                    this.userControlBackup1.CheckInputData();
                    this.userControlBackup1.SetNextControl();
                }
                else if (this.isBackup && this.step == 2)
                {
                    // Backup step 2 needs a destination picked in the folder list before the drive
                    // and folder are checked.
                    if (string.IsNullOrEmpty(this.userControlBackupFolderList1.SelectedListItem))
                    {
                        this.messageMan.MessageShow("M39");
                        return false;
                    }
                    this.userControlBackupFolderList1.CheckDriveAndFolder();
                    this.backupManager.BackupDestFolder = this.userControlBackupFolderList1.SelectedListItem;
                }
                else if (!this.isBackup && this.step == 1)
                {
                    if (string.IsNullOrEmpty(this.userControlBackupFolderList1.SelectedListItem))
                    {
                        this.messageMan.MessageShow("M59", new string[] { "リストア元" });
                        return false;
                    }
                    // Restore step 1 needs both a source folder and at least one checked data
                    // item. Both go to BackupManager only after every check passes.
                    if (this.userControlDataListStep3.SelectDatas.Count == 0)
                    {
                        this.messageMan.MessageShow("M55");
                        return false;
                    }
                    this.backupManager.BackupSrcFolder = this.userControlBackupFolderList1.SelectedListItem;
                    this.backupManager.SelectDatas = this.userControlDataListStep3.SelectDatas;
                }
                else
                {
                    // Restore step 2 takes the current directory of the work-folder list as
                    // BackupDestFolder, and an empty one stops with M56.
                    string dest = this.userControlBackup1.userControlDataList1.CurrentDirectory;
                    if (string.IsNullOrEmpty(dest))
                    {
                        this.messageMan.MessageShow("M56");
                        return false;
                    }
                    this.backupManager.BackupDestFolder = dest;
                }
                return true;
            }
            catch (LambdaException le)
            {
                // A LambdaException from any check carries comma-separated message IDs, and each
                // non-empty ID is shown in turn; for example "M1,,M2" shows M1 and then M2.
                foreach (string id in le.GetMessageID().Split(','))
                {
                    if (id != "")
                    {
                        this.messageMan.MessageShow(id);
                    }
                }
                return false;
            }
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            if (this.step == 3)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            if (!StepCommit())
            {
                return;
            }
            if (this.step == 1)
            {
                ShowStep(2);
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // ExtLogSet is handed to Execute as a callback, so a derived form's override can
                // fill the product fields of the log rows.
                BackupDB result = this.backupManager.Execute(new BackupManager.InvokeExtLogSet(this.ExtLogSet));
                this.userControlBackup4.ReFreshListView(result);
                ShowStep(3);
            }
            catch (Exception ex)
            {
                // Any failure in Execute or in the result refresh shows M40 with the operation
                // name and the exception details. The wizard stays on step 2, so the user can
                // retry or go back.
                this.messageMan.MessageShow("M40", new string[] { this.backupManager.BackupOrRestore, new LambdaException("", ex).GetExceptionDetailString() });
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            if (this.step == 2)
            {
                ShowStep(1);
            }
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            this.userControlBackup1.MessageMan = this.messageMan;
            this.userControlBackup1.FormSearchLoad(this.searchForm);
        }

        private void buttonLog_Click(object sender, EventArgs e)
        {
            this.backupLogForm.ShowDialog(this);
        }

        private void FormBackupBase_Resize(object sender, EventArgs e)
        {
            // Right-anchored buttons are placed from the bottom panel's width. For a panel 984
            // wide, Cancel sits at x 886, Next at 792 and Back at 698, each 90 wide with 4 pixels
            // between them.
            this.buttonCancel.Location = new Point(this.panelBottom.Width - 98, 8);
            this.buttonNext.Location = new Point(this.panelBottom.Width - 192, 8);
            this.buttonBack.Location = new Point(this.panelBottom.Width - 286, 8);
        }

        private void FormBackupBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the dock and column layout of the work-folder view. The form size itself is
            // saved by FormBase.OnFormClosed, which runs before this event.
            this.userControlBackup1.DockSettingSave();
            this.userControlBackup1.SaveColumnSetting();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The search and log forms are created here and are not in Controls, so they are
                // disposed explicitly.
                this.searchForm.Dispose();
                this.backupLogForm.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
