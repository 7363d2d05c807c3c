/*
 * Provides one wizard step that shows a folder tree beside a data list so the user can pick data
 * files to change. The three-argument constructor stores the DataManager, the work directory and
 * the owning FormZeirishiIkkatu, and it sets up the list columns. Load then adds a version filter,
 * links the tree to the list and attaches the column chooser popup. The owning form drives the
 * step through the base-class overrides: GridInitialize and SettingBeforeShow fill the list,
 * CheckInputData checks the selection, and SetNextControl passes the selection back to the form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;

using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    public partial class UserControlZeirishi2 : UserControlWizardBase
    {
        /// <summary>
        /// Set only by the three-argument constructor; Load and GridInitialize read its Ban and
        /// StorageForLoad from it.
        /// </summary>
        private DataManager dataManager;
        /// <summary>
        /// The folder tree receives this value only during Load, so changing it after Load does not
        /// move the tree.
        /// </summary>
        public string WorkDirectory
        {
            get { return workDirectory; }
            set { workDirectory = value; }
        }
        private string workDirectory = "";

        /// <summary>
        /// 自分を開いているフォーム
        /// </summary>
        private FormZeirishiIkkatu zeirishiIkkatuForm;

        /// <summary>
        /// Only builds the layout; dataManager and zeirishiIkkatuForm stay null here.
        /// </summary>
        public UserControlZeirishi2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// InitializeComponent must run first because it creates userControlDataList1, which the
        /// following lines configure.
        /// </summary>
        public UserControlZeirishi2(DataManager dataManager_, string workDirectory_, FormZeirishiIkkatu zeirishiIkkatuForm_)
        {
            InitializeComponent();
            dataManager = dataManager_;
            this.workDirectory = workDirectory_;
            this.zeirishiIkkatuForm = zeirishiIkkatuForm_;
            userControlDataList1.Check.IsUse = true;
            userControlDataList1.IsUseButtonPanel = true;
            userControlDataList1.ZeirishiName.IsDefaultVisible = true;
            userControlDataList1.ZeirishiName.IsUse = true;
            userControlDataList1.ZeirishiName.VisiblePosition = 5;
            userControlDataList1.ToolTipVisible = ConfigManager.GetInstance().Setting.IsTooltipShow;
            // The JigyoNendo column gets this date format only for this product type; other
            // products keep the default format.
            if (this.dataManager.Product == ProductType.エンドユーザ版ii)
            {
                userControlDataList1.JigyoNendo.Format = @"<X_SOZOKUDAYera><X_SOZOKUDAYyy;d2>.<X_SOZOKUDAYmm;d2>.<X_SOZOKUDAYdd;d2>";
            }
        }

        /// <summary>
        /// フォームロード時処理
        /// </summary>
        private void UserControlZeirishi2_Load(object sender, EventArgs e)
        {
            // Any exception during setup is swallowed, so a failure partway through silently skips
            // the wiring steps that follow it.
            try
            {
                // システムフィルタを設定
                userControlDataList1.SystemFilter.FilterItems.Clear();
                // The list is cleared first, so this item is the only system filter and
                // FilterItems[0] below selects it. Its Version detail is bounded by
                // dataManager.Ban joined with " - 0.0" and " - 99.99", each converted by
                // Utility.VersionStringConvert.
                FilterItem fi = new FilterItem();
                fi.Key = "zeirishiIkkatu";
                FilterDetail fd = new FilterDetail();
                fd.Key = "Version";
                fd.Enabled = true;
                fd.DataType = FilterDataType.Version;
                fd.IntMax = Utility.VersionStringConvert(dataManager.Ban + " - 99.99");
                fd.IntMin = Utility.VersionStringConvert(dataManager.Ban + " - 0.0");
                fi.FilterDetails.Add(fd);
                userControlDataList1.SystemFilter.FilterItems.Add(fi);
                userControlDataList1.SystemFilter.Select(userControlDataList1.SystemFilter.FilterItems[0]);

                // The list is attached and the work directory is set before SelectNodeInitialize
                // runs, so the initial node selection happens with both already in place.
                userControlFolderTree1.RootDirectoryReset += new UserControlFolderTree.RootDirectoryResetHandler(ConfigManager.GetInstance().Setting.WorkDirectoryReset);
                userControlFolderTree1.DataListControl = userControlDataList1;
                userControlFolderTree1.WorkDirectory = workDirectory;
                userControlFolderTree1.SelectNodeInitialize();
                userControlFolderTree1.MessageMan = zeirishiIkkatuForm.MessageMan;

                // The grid's column chooser becomes the popup content, and its Leave handler
                // closes the popup when focus moves elsewhere.
                ultraPopupControlContainer1.PopupControl = userControlDataList1.ultraGridColumnChooser1;
                userControlDataList1.ultraGridColumnChooser1.Leave += new EventHandler(ultraGridColumnChooser1_Leave);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// データリストの初期化
        /// </summary>
        public void GridInitialize()
        {
            // SettingBeforeShow(true) at the end loads the saved column layout and redraws the
            // list after Storage is assigned.
            userControlDataList1.dataListColumnSettings1.Initialize();
            userControlDataList1.FileExtention = LambdaMainProperty.Extention;
            userControlDataList1.MultiSelect = true;
            userControlDataList1.Storage = dataManager.StorageForLoad;
            SettingBeforeShow(true);
        }

        #region ウィザード

        /// <summary>
        /// 支払調書作成ウィザードに処理を渡すデリゲート
        /// </summary>
        public event FormZeirishiIkkatu.InvokeDataListColumnSet DataListColumnSet;

        /// <summary>
        /// コントロールが表示される前に表示される内容を設定する
        /// </summary>
        /// <param name="forward_">前進・後退の指定</param>
        public override void SettingBeforeShow(bool forward_)
        {
            // Works only when moving forward, so going back to this step leaves the list as it
            // was. If a handler is subscribed, it adjusts the columns first, and the column
            // settings are re-initialized so that LoadColumnSetting starts from the adjusted
            // state.
            if (true == forward_)
            {
                if (DataListColumnSet != null)
                {
                    DataListColumnSet(userControlDataList1, true);
                    userControlDataList1.dataListColumnSettings1.Initialize();
                }
                userControlDataList1.LoadColumnSetting();
                userControlDataList1.Redraw();
            }
        }

        /// <summary>
        /// 戻るボタンの初期設定を行う
        /// </summary>
        /// <param name="button_">ボタン</param>
        /// <param name="toolTipInfo_">ツールチップ</param>
        override public void ButtonBackSetting(UltraButton button_, UltraToolTipInfo toolTipInfo_)
        {
            ButtonSetting(button_, toolTipInfo_, true, "戻る(&B)", "戻る", "１つ前のステップに戻ります");
        }

        /// <summary>
        /// ログ表示ボタンの初期設定を行う
        /// </summary>
        /// <param name="button_">ボタン</param>
        /// <param name="toolTipInfo_">ツールチップ</param>
        override public void ButtonLogSetting(UltraButton button_, UltraToolTipInfo toolTipInfo_)
        {
            // The log button is hidden on this step, and its tooltip text is emptied.
            ButtonSetting(button_, toolTipInfo_, false, "ログ表示(&L)", "", "");
        }

        /// <summary>
        /// ラジオボタンの状態よって、移動する先のコントロールを決定
        /// </summary>
        /// <param name="forward_">前進・後退の指定</param>
        public override void SetNextControl(bool forward_)
        {
            // The selection is handed to the owning form before the column layout is saved.
            zeirishiIkkatuForm.SelectDatas = userControlDataList1.SelectDatas;
            SaveColumnSetting();
        }

        /// <summary>
        /// 入力値チェック
        /// </summary>
        /// <returns></returns>
        public override bool CheckInputData()
        {
            // Failures are reported by throwing a LambdaException with a message ID instead of
            // returning false, and the checks run in a fixed order. For example, if two files are
            // selected and one checked row shows 編集不可, M113 is thrown before any file is checked
            // for existence.
            if (userControlDataList1.SelectDatas.Count <= 0)
            {
                LambdaException ex = new LambdaException();
                ex.MessageIDAdd("M112");
                throw ex;
            }

            foreach (UltraGridRow row in userControlDataList1.ultraGridDataList.Rows)
            {
                // Convert.ToBoolean treats a null cell value as false, so rows with an empty Check
                // cell are skipped.
                if (Convert.ToBoolean(row.Cells["Check"].Value))
                {
                    if (row.Cells["Status"].Text == DataStatusTypeDisplay.編集不可.ToString())
                    {
                        LambdaException ex = new LambdaException();
                        ex.MessageIDAdd("M113");
                        throw ex;
                    }
                }
            }

            foreach (string selectData in userControlDataList1.SelectDatas)
            {
                if (!File.Exists(selectData))
                {
                    LambdaException ex = new LambdaException();
                    ex.MessageIDAdd("M57");
                    throw ex;
                }
            }
            return true;
        }

        /// <summary>
        /// データリスト列情報保存
        /// </summary>
        public override void SaveColumnSetting()
        {
            userControlDataList1.SaveColumnSetting();
        }

        /// <summary>
        /// SearchPanelLoad
        /// </summary>
        public override void FormSearchLoad(FormSearchBase searchForm_)
        {
            // The current filter item is remembered so that cancelling the dialog restores it.
            // Only OK redraws the list with the new filter.
            searchForm_.Userfilter = this.userControlDataList1.UserFilter;
            searchForm_.MessageMan = this.MessageMan;
            FilterItem lastSelectFilter = this.userControlDataList1.UserFilter.CurrentFilterItem;
            if (searchForm_.ShowDialog() != DialogResult.OK)
            {
                this.userControlDataList1.UserFilter.Select(lastSelectFilter);
            }
            else
            {
                this.userControlDataList1.Redraw();
            }
        }

        /// <summary>
        /// ColumnChooserPopup表示
        /// </summary>
        /// <param name="p_"></param>
        /// <param name="ParentControl_"></param>
        public override void ClickChooser(Point p_, Control ParentControl_)
        {
            // The popup's bottom edge is placed at the click point by subtracting the chooser
            // height. For example, p_.Y of 400 and a height of 150 place it at Y 250.
            ultraPopupControlContainer1.Show(ParentControl_, new Point(p_.X, p_.Y - this.userControlDataList1.ultraGridColumnChooser1.Height));
            ultraPopupControlContainer1.PopupControl.Focus();
        }

        /// <summary>
        /// ColumnChooserLeave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraGridColumnChooser1_Leave(object sender, EventArgs e)
        {
            //ColumnChooserからFocusが外れたらクローズ
            if (this.userControlDataList1.ultraGridColumnChooser1.Focused)
            {
            }
            else
            {
                // The popup is closed only when the chooser itself no longer has focus.
                ultraPopupControlContainer1.Close();
            }
        }

        /// <summary>
        /// SelectDirectory初期化
        /// </summary>
        public override void SelectDirectoryInitialize()
        {
            userControlFolderTree1.SelectNodeInitialize();
        }
        #endregion

        #region ウィザード EX

        private void UserControlZeirishi2_Enter(object sender, EventArgs e)
        {
            userControlDataList1.Focus();   // 裏回りでFilter有効化
        }

        private void userControlDataList1_Enter(object sender, EventArgs e)
        {
            try
            {
                // Keyboard input in the list is used without IME conversion, and any error while
                // setting the mode is ignored.
                userControlDataList1.ImeMode = ImeMode.Disable;
            }
            catch
            {
            }
        }

        #endregion ウィザード EX
    }
}
