/*
 * A data-list form built on FormOpenBase whose behaviour is chosen by the ConvertType given to the
 * constructor. That value sets the form's name and title suffix, the list filters, the Open tool's
 * caption and the help page shown. The constructor stores the type and sends grid cell edits and
 * folder selections to one handler, which enables Open only while some data is selected. On Load,
 * a "Base" system filter gets a detail on X_JUNBI plus type-specific details on
 * X_SHINKOKUKBNkubunCD, and is then selected. Toolbar clicks open the search or option dialogs or
 * the help PDF, and F1 opens the same help.
 */
namespace JalvaTia.Shotoku35
{
    using JalvaTia.Lambda;
    using JalvaTia.VelsaLia;
    using Infragistics.Shared;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormJunkaku : FormOpenBase
    {
        /// <summary>
        /// Only the parameterized constructor sets this. The parameterless one leaves it at the
        /// enum's zero value, and each switch below acts only if that value matches a case.
        /// </summary>
        private ConvertType _type;
        private IContainer components;

        public FormJunkaku()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run first: it sets the base Name and Text, and the switch then
        /// replaces Name and appends a suffix to Text. A type that matches no case keeps the base
        /// name and title.
        /// </summary>
        public FormJunkaku(ConvertType type_)
        {
            this.InitializeComponent();
            this._type = type_;
            switch (this._type)
            {
                case ConvertType.準確前年:
                    base.Name = "FormJunkaku0";
                    this.Text = this.Text + "前年度版から作成";
                    base.IsShowNewData = false;
                    base.IsShowOldBanData = true;
                    break;

                case ConvertType.準確当年:
                    base.Name = "FormJunkaku1";
                    this.Text = this.Text + "当年度版から作成";
                    break;

                case ConvertType.準確変換:
                    base.Name = "FormJunkaku2";
                    this.Text = this.Text + "確定データを準確定に変換";
                    break;
            }
            // Cell edits and folder selections both lead to
            // userControlFolderTree_AfterFolderSelected, so the Open tool's enabled state follows
            // the current selection.
            base.userControlDataList1.Check.IsUse = true;
            FormOpen.DataColumnInitialize(base.userControlDataList1, false);
            base.userControlDataList1.ultraGridDataList.AfterCellUpdate += new CellEventHandler(this.ultraGridDataList_AfterCellUpdate);
            base.userControlFolderTree.AfterFolderSelected += new UserControlFolderTree.AfterFolderSelectedHandler(this.userControlFolderTree_AfterFolderSelected);
        }

        protected override void DataListPreview(DataSet _dataSet)
        {
            try
            {
                // Any exception from building or showing the preview ends in an error box with its
                // message and does not propagate.
                new PrintShotoku(_dataSet, base.MessageMan).Preview("DATLST", -1);
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("表示できません。\n{0}", e.Message), "エラー《プレビュー》", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// F1 maps the type to help page 93, 95 or 97, the same mapping as the toolbar's "ヘルプ" key.
        /// Change both together. Other keys, and types that match no case, do nothing.
        /// </summary>
        private void FormJunkaku_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                switch (this._type)
                {
                    case ConvertType.準確前年:
                        ShowHelp.ShowPDFHelp(93);
                        return;

                    case ConvertType.準確当年:
                        ShowHelp.ShowPDFHelp(95);
                        return;

                    case ConvertType.準確変換:
                        ShowHelp.ShowPDFHelp(97);
                        return;
                }
            }
        }

        private void FormJunkaku_Load(object sender, EventArgs e)
        {
            // The catch is empty. An exception part way through leaves some filter details added
            // and may leave "Base" unselected, with nothing shown to the user.
            try
            {
                base.userControlDataList1.MultiSelect = true;
                base.userControlDataList1.PropertyPanelVisible = true;
                FilterItem item = base.userControlDataList1.SystemFilter["Base"];
                FilterDetail detail = new FilterDetail {
                    Enabled = true,
                    DataType = FilterDataType.String,
                    FilterType = StringFilterType.次の値で終わる,
                    ITTagName = "X_JUNBI",
                    CheckString = "準備"
                };
                // Every type gets this detail, which requires X_JUNBI to end with "準備". The switch
                // then adds more details to the same item.
                item.FilterDetails.Add(detail);
                switch (this._type)
                {
                    case ConvertType.準確前年:
                        base.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "準確データ作成(&O)";
                        base.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "準確データを作成します";
                        // The check string joins ShinkokuKubunNo values with "|". For example, if
                        // 確定 and 準確 gave 1 and 2, it would be "1|2".
                        detail = new FilterDetail {
                            Enabled = true,
                            DataType = FilterDataType.String,
                            FilterType = StringFilterType.次の値に一致する,
                            ITTagName = "X_SHINKOKUKBNkubunCD",
                            CheckString = LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.確定).ToString() + "|" + LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.準確).ToString()
                        };
                        item.FilterDetails.Add(detail);
                        break;

                    case ConvertType.準確当年:
                        base.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "準確データ作成(&O)";
                        base.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "準確データを作成します";
                        // Same as the previous case, but it also includes 確定翌年 as a third value,
                        // and a second detail requires X_JUNKAKU to end with "翌年準確".
                        detail = new FilterDetail {
                            Enabled = true,
                            DataType = FilterDataType.String,
                            FilterType = StringFilterType.次の値に一致する,
                            ITTagName = "X_SHINKOKUKBNkubunCD",
                            CheckString = LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.確定).ToString() + "|" + LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.準確).ToString() + "|" + LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.確定翌年).ToString()
                        };
                        item.FilterDetails.Add(detail);
                        detail = new FilterDetail {
                            Enabled = true,
                            DataType = FilterDataType.String,
                            FilterType = StringFilterType.次の値で終わる,
                            ITTagName = "X_JUNKAKU",
                            CheckString = "翌年準確"
                        };
                        item.FilterDetails.Add(detail);
                        break;

                    case ConvertType.準確変換:
                        base.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "準確データ変換(&O)";
                        base.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "準備データに変換します";
                        // Only the 確定 value is matched here.
                        detail = new FilterDetail {
                            Enabled = true,
                            DataType = FilterDataType.String,
                            FilterType = StringFilterType.次の値に一致する,
                            ITTagName = "X_SHINKOKUKBNkubunCD",
                            CheckString = LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.確定).ToString()
                        };
                        item.FilterDetails.Add(detail);
                        break;
                }
                // Selection comes after all details are added, so the list is filtered with the
                // full set.
                base.userControlDataList1.SystemFilter.Select(item);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The hex sizes are 756×602 for the data list, 223×568 for the folder tree and 984×679 for
        /// the client area. Toolbar settings sit between BeginInit and EndInit. The Load and
        /// KeyDown handlers are attached here, so both constructors get them.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize) this.ultraToolbarsManager1).BeginInit();
            base.SuspendLayout();
            this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
            this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this.userControlDataList1.Size = new System.Drawing.Size(0x2f4, 0x25a);
            this.userControlDataList1.MultiSelect = true;
            this.userControlFolderTree.Size = new System.Drawing.Size(0xdf, 0x238);
            base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            base.ClientSize = new System.Drawing.Size(0x3d8, 0x2a7);
            base.Name = "FormJunkaku";
            this.Text = "準確定申告データ作成－";
            base.Load += new EventHandler(this.FormJunkaku_Load);
            base.KeyDown += new KeyEventHandler(this.FormJunkaku_KeyDown);
            ((System.ComponentModel.ISupportInitialize) this.ultraToolbarsManager1).EndInit();
            base.ResumeLayout(false);
        }

        private void ultraGridDataList_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // The grid's sender is passed on but not used by the target, which only re-evaluates
            // the Open tool.
            this.userControlFolderTree_AfterFolderSelected(sender);
        }

        /// <summary>
        /// Dispatch is by tool key string. Keys not listed here are ignored in this handler. Each
        /// dialog is disposed by its using block once its Show procedure returns.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            string key = e.Tool.Key;
            if (key == "Search")
            {
                using (FormSearch search = new FormSearch())
                {
                    this.SearchFormShowProc(search);
                }
            }
            else if (key == "Option")
            {
                using (FormOptionSetting setting = new FormOptionSetting())
                {
                    this.OptionFormShowProc(setting);
                }
            }
            else if (key == "ヘルプ")
            {
                switch (this._type)
                {
                    case ConvertType.準確前年:
                        ShowHelp.ShowPDFHelp(93);
                        return;

                    case ConvertType.準確当年:
                        ShowHelp.ShowPDFHelp(95);
                        return;

                    case ConvertType.準確変換:
                        ShowHelp.ShowPDFHelp(97);
                        return;
                }
            }
        }

        private void userControlFolderTree_AfterFolderSelected(object sender)
        {
            // Open is enabled exactly when SelectDatas holds at least one entry. With zero entries
            // it is disabled.
            this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = base.userControlDataList1.SelectDatas.Count > 0;
        }
    }
}
