/*
 * Runs a three-step wizard in one dialog. The constructor creates the three pages, stacks them
 * hidden and filled in the center panel, and shows the first. Every move goes through ShowPage,
 * which makes only the current page visible and lets that page set up the six shared bottom
 * buttons and their tooltips. Next asks the current page to validate and pass its data on before
 * advancing, and on the last page it closes the dialog with OK. Each page is built with a
 * reference to this form, which holds ZeirishiID and SelectDatas for the whole wizard; closing the
 * form saves each page's column settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 税理士基本情報一括変更のウィザード。
    /// 1.税理士を選択（UserControlZeirishi1）→ 2.データを選択（UserControlZeirishi2）→ 3.確認して開始（UserControlZeirishi3）。
    /// 各ページはボタンの表示（Button*Setting）・入力チェック（CheckInputData）・次ページへの受け渡し（SetNextControl）を受け持ちます。
    /// </summary>
    public class FormZeirishiIkkatu : FormBase
    {
        /// <summary>データ一覧の列を製品ごとに設定する処理（一覧, 選択用か）</summary>
        public delegate void InvokeDataListColumnSet(UserControlDataList dataList_, bool isSelect_);

        /// <summary>データ一覧の列を設定する処理</summary>
        public event InvokeDataListColumnSet DataListColumnSet;

        private DataManager dataManager;
        private MessageManager messageMan;
        private FormSearchBase searchForm;
        private int zeirishiID = -1;
        private List<string> selectDatas = new List<string>();

        /// <summary>
        /// Array order is the step order. pageIndex is set only at its declaration and in ShowPage,
        /// and the Next and Back handlers check the bounds first, so it always indexes a valid
        /// page.
        /// </summary>
        private UserControlWizardBase[] pages;
        private int pageIndex = 0;

        protected UserControlZeirishi1 userControlZeirishi1;
        protected UserControlZeirishi2 userControlZeirishi2;
        protected UserControlZeirishi3 userControlZeirishi3;
        protected Panel panelCenter;
        protected Panel panelBottom;
        protected UltraButton buttonBack;
        protected UltraButton buttonNext;
        protected UltraButton buttonCancel;
        protected UltraButton buttonFilter;
        protected UltraButton buttonColSetting;
        protected UltraButton buttonLog;
        protected UltraToolTipManager ultraToolTipManager1;

        public FormZeirishiIkkatu(DataManager dataManager_, MessageManager messageManager_)
        {
            this.dataManager = dataManager_;
            this.messageMan = messageManager_;
            // Must run before the pages are created, because the loop below adds them to
            // panelCenter, which InitializeComponent creates.
            InitializeComponent();
            this.userControlZeirishi1 = new UserControlZeirishi1(this);
            this.userControlZeirishi2 = new UserControlZeirishi2(dataManager_, ConfigManager.GetInstance().Setting.WorkDirectory, this);
            this.userControlZeirishi3 = new UserControlZeirishi3(dataManager_, this);
            // The delegate reads this form's DataListColumnSet when the page raises its event, not
            // when it subscribes, so handlers attached to the form after construction still
            // receive column-setup requests from pages 2 and 3.
            this.userControlZeirishi2.DataListColumnSet += delegate(UserControlDataList list_, bool select_) { OnDataListColumnSet(list_, select_); };
            this.userControlZeirishi3.DataListColumnSet += delegate(UserControlDataList list_, bool select_) { OnDataListColumnSet(list_, select_); };
            this.pages = new UserControlWizardBase[] { this.userControlZeirishi1, this.userControlZeirishi2, this.userControlZeirishi3 };
            foreach (UserControlWizardBase page in this.pages)
            {
                page.Dock = DockStyle.Fill;
                // Every page starts hidden; ShowPage alone decides which one is visible.
                page.Visible = false;
                page.MessageMan = messageManager_;
                this.panelCenter.Controls.Add(page);
            }
            ShowPage(0, true);
        }

        /// <summary>
        /// Only the three left-hand buttons get fixed positions here (x 8, 112, 216: 100 px wide
        /// with a 4 px gap). Back, Next and Cancel depend on the panel width, so LayoutButtons
        /// places them now and again on each Resize.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelCenter = new Panel();
            this.panelBottom = new Panel();
            this.buttonBack = NewButton(new EventHandler(this.buttonBack_Click));
            this.buttonNext = NewButton(new EventHandler(this.buttonNext_Click));
            this.buttonCancel = NewButton(new EventHandler(this.buttonCancel_Click));
            this.buttonFilter = NewButton(new EventHandler(this.buttonFilter_Click));
            this.buttonColSetting = NewButton(new EventHandler(this.buttonColSetting_Click));
            this.buttonLog = NewButton(new EventHandler(this.buttonLog_Click));
            this.ultraToolTipManager1 = new UltraToolTipManager();
            this.ultraToolTipManager1.ContainingControl = this;
            this.SuspendLayout();
            this.panelCenter.Dock = DockStyle.Fill;
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Height = 44;
            this.buttonFilter.Location = new Point(8, 8);
            this.buttonColSetting.Location = new Point(112, 8);
            this.buttonLog.Location = new Point(216, 8);
            this.panelBottom.Controls.AddRange(new Control[] { buttonFilter, buttonColSetting, buttonLog, buttonBack, buttonNext, buttonCancel });
            this.ClientSize = new Size(900, 620);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panelBottom);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FormZeirishiIkkatu";
            this.Text = "税理士基本情報一括変更";
            this.Resize += delegate { LayoutButtons(); };
            this.FormClosed += new FormClosedEventHandler(this.FormZeirishiIkkatu_FormClosed);
            this.ResumeLayout(false);
            LayoutButtons();
        }

        /// <summary>
        /// All six buttons share the 100x28 size, which the 104 px steps in LayoutButtons depend
        /// on.
        /// </summary>
        private static UltraButton NewButton(EventHandler click_)
        {
            UltraButton button = new UltraButton();
            button.Size = new Size(100, 28);
            button.Click += click_;
            return button;
        }

        /// <summary>
        /// Right-aligns Cancel, Next and Back with an 8 px margin and 4 px gaps. Example: a panel
        /// 900 px wide gives right = 892, so Cancel is at x 792, Next at 688 and Back at 584.
        /// </summary>
        private void LayoutButtons()
        {
            int right = this.panelBottom.Width - 8;
            this.buttonCancel.Location = new Point(right - 100, 8);
            this.buttonNext.Location = new Point(right - 204, 8);
            this.buttonBack.Location = new Point(right - 308, 8);
        }

        /// <summary>メッセージ管理</summary>
        public MessageManager MessageMan
        {
            get { return messageMan; }
            set
            {
                messageMan = value;
                // The setter can run before the constructor has built the page array, so a null
                // array is skipped rather than iterated.
                if (this.pages != null)
                {
                    foreach (UserControlWizardBase page in this.pages)
                    {
                        page.MessageMan = value;
                    }
                }
            }
        }

        /// <summary>並び順・絞込み画面</summary>
        public FormSearchBase SearchForm
        {
            get { return searchForm; }
            set { searchForm = value; }
        }

        /// <summary>選ばれた税理士の id（未選択は -1）</summary>
        public int ZeirishiID
        {
            get { return zeirishiID; }
            set { zeirishiID = value; }
        }

        /// <summary>一括変更するデータファイル（フルパス）</summary>
        public List<string> SelectDatas
        {
            get { return selectDatas; }
            // Null becomes an empty list and any other value is copied, so the field is never null
            // and later changes to the caller's list do not affect it. The getter returns the
            // field itself, so callers can change it in place.
            set { selectDatas = value == null ? new List<string>() : new List<string>(value); }
        }

        /// <summary>
        /// 作業フォルダを設定の値に戻します。
        /// </summary>
        public void WorkDirectoryReset()
        {
            // Sets page 2 back to the configured work folder and then reinitializes that page's
            // folder selection with the new value.
            this.userControlZeirishi2.WorkDirectory = ConfigManager.GetInstance().Setting.WorkDirectory;
            this.userControlZeirishi2.SelectDirectoryInitialize();
        }

        private void OnDataListColumnSet(UserControlDataList list_, bool select_)
        {
            // An event with no subscribers is null, so raising it without this check would throw.
            if (DataListColumnSet != null)
            {
                DataListColumnSet(list_, select_);
            }
        }

        private UltraToolTipInfo ToolTipOf(Control control_)
        {
            return this.ultraToolTipManager1.GetUltraToolTip(control_);
        }

        /// <summary>
        /// forward_ tells the page whether it was reached by Next (true) or Back (false).
        /// </summary>
        private void ShowPage(int index_, bool forward_)
        {
            this.pageIndex = index_;
            UserControlWizardBase page = this.pages[index_];
            // Runs before the page becomes visible and before it sets up the buttons, so the page
            // can prepare its state first.
            page.SettingBeforeShow(forward_);
            for (int i = 0; i < this.pages.Length; i++)
            {
                this.pages[i].Visible = i == index_;
            }
            page.ButtonNextSetting(this.buttonNext, ToolTipOf(this.buttonNext));
            page.ButtonBackSetting(this.buttonBack, ToolTipOf(this.buttonBack));
            page.ButtonCancelSetting(this.buttonCancel, ToolTipOf(this.buttonCancel));
            page.ButtonFilterSetting(this.buttonFilter, ToolTipOf(this.buttonFilter));
            page.ButtonColSettingSetting(this.buttonColSetting, ToolTipOf(this.buttonColSetting));
            page.ButtonLogSetting(this.buttonLog, ToolTipOf(this.buttonLog));
            // Set after the page's own ButtonBackSetting, so it overrides the page: Back is always
            // disabled on the first page and enabled on the others.
            this.buttonBack.Enabled = index_ > 0;
            page.Focus();
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            UserControlWizardBase page = this.pages[this.pageIndex];
            try
            {
                // If validation fails, the handler returns and the wizard stays on the current
                // page.
                if (!page.CheckInputData())
                {
                    return;
                }
                // The data is passed on before ShowPage calls the next page's SettingBeforeShow,
                // so that page sees the new values when it prepares.
                page.SetNextControl(true);
            }
            catch (LambdaException le)
            {
                // The exception can carry several message ids separated by commas, and each one is
                // shown in order. Example: "M1,,M2," shows M1 and then M2, and the empty entries
                // are skipped.
                foreach (string id in le.GetMessageID().Split(','))
                {
                    if (id != "")
                    {
                        this.messageMan.MessageShow(id);
                    }
                }
                return;
            }
            // Past the last page there is no next step, so the wizard ends with OK.
            if (this.pageIndex + 1 < this.pages.Length)
            {
                ShowPage(this.pageIndex + 1, true);
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            if (this.pageIndex > 0)
            {
                // Back calls SetNextControl(false) without CheckInputData, so the user can leave a
                // page even when its input is invalid.
                this.pages[this.pageIndex].SetNextControl(false);
                ShowPage(this.pageIndex - 1, false);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void buttonFilter_Click(object sender, EventArgs e)
        {
            // When no SearchForm has been assigned, the click does nothing.
            if (this.searchForm != null)
            {
                this.pages[this.pageIndex].FormSearchLoad(this.searchForm);
            }
        }

        private void buttonColSetting_Click(object sender, EventArgs e)
        {
            // Passes the button's top-left corner in screen coordinates together with the button
            // itself to the current page.
            this.pages[this.pageIndex].ClickChooser(this.buttonColSetting.PointToScreen(Point.Empty), this.buttonColSetting);
        }

        private void buttonLog_Click(object sender, EventArgs e)
        {
            // The log dialog is modal and is disposed when it closes.
            using (FormBackupLogBase log = new FormBackupLogBase())
            {
                log.MessageMan = this.messageMan;
                log.ShowDialog(this);
            }
        }

        private void FormZeirishiIkkatu_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on OK, on Cancel and on any other way of closing, and saves the column settings
            // of every page, including pages that were never shown.
            foreach (UserControlWizardBase page in this.pages)
            {
                page.SaveColumnSetting();
            }
        }
    }
}
