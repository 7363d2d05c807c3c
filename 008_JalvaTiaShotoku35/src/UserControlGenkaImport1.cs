/*
 * Presents a two-pane picker for importing data: a folder tree on the left drives a data list on
 * the right, and the list's Load handler wires them together using settings from the owning
 * FormGenkaImport. FilterSet builds the list's system filter from a version range, a
 * corporate-kind prefix and, when enabled, a fiscal-year date range. A per-row AddCheck callback
 * can also require the taxpayer name to match the form's. The form reads the chosen row back
 * through SetSelectFilePath and GetRendoVersion, while column order and widths persist in an XML
 * file beside the executable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using JalvaTia.Lambda;
using System.Data;
using System.Data.Common;

namespace JalvaTia.Shotoku35
{
    public class UserControlGenkaImport1 : UserControl
    {
        /// <summary>
        /// Save, load and reset all use this name, always combined with Application.StartupPath.
        /// </summary>
        public static string COLUMNSETTING_FILENAME = "GridSettingGenka.xml";

        public delegate string RootDirectoryResetHandler();
        public event RootDirectoryResetHandler RootDirectoryReset;
        /// <summary>
        /// Bridges the folder tree's RootDirectoryReset to this control's own event. With no
        /// subscriber, it returns an empty string.
        /// </summary>
        private string RootDirectoryResetProc()
        {
            if (RootDirectoryReset != null)
            {
                return RootDirectoryReset();
            }
            return "";
        }
        private FormGenkaImport formGenkaImport;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private JalvaTia.Lambda.UserControlFolderTree userControlFolderTree1;
        public JalvaTia.Lambda.UserControlDataList userControlDataList1;

        private bool isKessanFilter = false;
        /// <summary>
        /// Write-only. Setting it rebuilds the filter and redraws the list, and any exception there
        /// is discarded, so the field keeps the new value even if the rebuild fails.
        /// </summary>
        public bool IsKessanFilter
        {
            set
            {
                try
                {
                    isKessanFilter = value;
                    FilterSet();
                    userControlDataList1.Redraw();
                }
                catch
                {
                }
            }
        }
        private bool isNameFilter = false;
        /// <summary>
        /// Write-only. AddCheck reads this field when rows are checked, and the rebuild here
        /// attaches a fresh callback so the new value takes effect.
        /// </summary>
        public bool IsNameFilter
        {
            set
            {
                try
                {
                    isNameFilter = value;
                    FilterSet();
                    userControlDataList1.Redraw();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Sets both the tree's work directory and its selected directory to the same path before
        /// redrawing.
        /// </summary>
        public string WorkDirectory
        {
            set
            {
                userControlFolderTree1.WorkDirectory = value;
                userControlFolderTree1.SelectDirectory = value;
                userControlDataList1.Redraw();
            }
        }

        public UserControlGenkaImport1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only this constructor sets formGenkaImport, which the Load handler, filters and
        /// selection methods dereference. A control built with the parameterless constructor has no
        /// form to read from.
        /// </summary>
        public UserControlGenkaImport1(FormGenkaImport formGenkaImport_)
        {
            InitializeComponent();
            formGenkaImport = formGenkaImport_;

            this.userControlDataList1.IsGenkaDataImport = true;
            // Repurposes the ZeirishiName column as a centred, six-character "連動バージョン" column.
            // GetRendoVersion later parses its cell text as a decimal.
            this.userControlDataList1.Check.IsUse = false;
            this.userControlDataList1.ZeirishiName.Format = "<X_RENDO_VERSION>";
            this.userControlDataList1.ZeirishiName.Caption = "連動バージョン";
            this.userControlDataList1.ZeirishiName.TextHAlign = Infragistics.Win.HAlign.Center;
            this.userControlDataList1.ZeirishiName.IsUse = true;
            this.userControlDataList1.ZeirishiName.IsDefaultVisible = true;
            this.userControlDataList1.ZeirishiName.StrCount = 6;
        }

        private void userControlDataList1_Load(object sender, EventArgs e)
        {
            userControlFolderTree1.MessageMan = formGenkaImport.MessageMan;
            userControlDataList1.Nendo.IsUse = true;
            userControlDataList1.SystemFilter.FilterItems.Clear();
            userControlDataList1.dataListColumnSettings1.Initialize();
            // The extension and storage are set before LoadColumnSetting, which redraws the list
            // using them.
            userControlDataList1.FileExtention = LambdaMainProperty.GetExtention(VelsaLia.ProductType.データ資産値);
            userControlDataList1.MultiSelect = false;
            userControlDataList1.IsInUseReadable = true;
            userControlDataList1.Storage = formGenkaImport.GenkaDataManager.StorageForLoad;
            this.LoadColumnSetting();

            // The tree is linked to the list and given the reset bridge before its folder is set.
            // A failure while setting the folder path is discarded, and start-up continues with
            // node selection and filter setup.
            userControlFolderTree1.DataListControl = userControlDataList1;
            userControlFolderTree1.RootDirectoryReset += new UserControlFolderTree.RootDirectoryResetHandler(RootDirectoryResetProc);
            try
            {
                userControlFolderTree1.WorkDirectory = formGenkaImport.FolderPath;
            }
            catch
            {
            }
            userControlFolderTree1.SelectNodeInitialize();
            this.FilterSet();
        }

        public void SetSplitterDistance()
        {
            // Scales the 200-pixel minimum pane width from 96 DPI to the current DPI; at 144 DPI
            // it becomes 200 * 144 / 96 = 300. At exactly 96 DPI nothing changes.
            float currDpi = System.Drawing.Graphics.FromHwnd(this.Handle).DpiX;
            if (currDpi != 96)
            {
                int splitterDistanceMin = (int)(200 * currDpi / 96);
                this.splitContainer1.Panel2MinSize = splitterDistanceMin;
                // The splitter is moved out to the new minimum before Panel1MinSize is raised, so
                // SplitterDistance stays at least as large as the Panel1 minimum.
                if (this.splitContainer1.SplitterDistance < splitterDistanceMin)
                {
                    this.splitContainer1.SplitterDistance = splitterDistanceMin;
                }
                this.splitContainer1.Panel1MinSize = splitterDistanceMin;
            }
        }
        public void Init()
        {
            try
            {
                userControlDataList1.Redraw();
            }
            catch
            {
            }
        }

        //事業年度チェック用
        private FilterDetail GetJigyoNendoCheckDateInt(FilterDetail _detail)
        {
            // Builds an integer date from Utility.GengoNo of the first item, then the second item
            // as two digits, then "0101" or "1231". If GengoNo gives 4 and the second item is 5,
            // IntMin is 4050101 and IntMax is 4051231. The FROM and TO details get the same range.
            _detail.IntMin = int.Parse(Utility.GengoNo(formGenkaImport.DataManager["KKIHON_T_1_99_1"].S).ToString() + formGenkaImport.DataManager["KKIHON_T_1_99_2"].I.ToString("00") + "0101");
            _detail.IntMax = int.Parse(Utility.GengoNo(formGenkaImport.DataManager["KKIHON_T_1_99_1"].S).ToString() + formGenkaImport.DataManager["KKIHON_T_1_99_2"].I.ToString("00") + "1231");
            return _detail;
        }

        private void FilterSet()
        {
            try
            {
                // Clears the existing items first, so repeated calls from the property setters
                // start from an empty filter.
                userControlDataList1.SystemFilter.FilterItems.Clear();
                FilterItem filterItem = new FilterItem();
                FilterDetail filterDetail = new FilterDetail();

                //バージョンチェック
                filterDetail = new FilterDetail();
                filterDetail.Key = "Version";
                filterDetail.Enabled = true;
                filterDetail.DataType = FilterDataType.Version;
                // Accepts versions from the form's Ban at 0.0 up to the fixed upper bound, both
                // converted by Utility.VersionStringConvert.
                filterDetail.IntMax = Utility.VersionStringConvert("十 - 99.9");
                filterDetail.IntMin = Utility.VersionStringConvert(formGenkaImport.GenkaDataManager.Ban + " - 0.0");
                filterItem.FilterDetails.Add(filterDetail);

                //法人区分チェック
                filterDetail = new FilterDetail();
                filterDetail.Enabled = true;
                filterDetail.DataType = FilterDataType.String;
                // Keeps only data whose X_HOJINKUBUN starts with "1".
                filterDetail.FilterType = StringFilterType.次の値で始まる;
                filterDetail.ITTagName = "X_HOJINKUBUN";
                filterDetail.CheckString = "1";
                filterItem.FilterDetails.Add(filterDetail);
                if (isKessanFilter)
                {
                    //事業年度FROM
                    filterDetail = new FilterDetail();
                    filterDetail.Enabled = true;
                    filterDetail.DataType = FilterDataType.DateTime;
                    filterDetail.ITTagName = "X_JIGYONENDOFROM";
                    filterDetail = GetJigyoNendoCheckDateInt(filterDetail);
                    filterItem.FilterDetails.Add(filterDetail);

                    //事業年度TO
                    filterDetail = new FilterDetail();
                    filterDetail.Enabled = true;
                    filterDetail.DataType = FilterDataType.DateTime;
                    filterDetail.ITTagName = "X_JIGYONENDOTO";
                    filterDetail = GetJigyoNendoCheckDateInt(filterDetail);
                    filterItem.FilterDetails.Add(filterDetail);

                    // The item holding all details is added to FilterItems only when the
                    // fiscal-year filter is on. Select below receives it in both cases.
                    userControlDataList1.SystemFilter.FilterItems.Add(filterItem);
                }

                // Each call attaches AddCheck to a new item, so the name check travels with
                // whichever item was last selected.
                filterItem.AddCheck += new FilterItem.InvokeAddCheck(AddCheck);
                userControlDataList1.SystemFilter.Select(filterItem);
            }
            catch
            {
            }
        }

        private bool AddCheck(MahoujinData fendevioData_)
        {
            bool retVal = true;
            if (isNameFilter)
            {
                string s1 = formGenkaImport.DataManager["X_NOZEISHANM"].S.Replace(" ", "").Replace("　", "");
                string s2 = Utility.RemoveAttentionString(fendevioData_.ItItem("X_NOZEISHANM")).Replace(" ", "");
                s2 = s2.Replace("　", "");
                retVal = (s1 == s2);
            }
            return retVal;
        }

        //更新時に選択したデータを変更したいので
        public bool SetSelectFilePath()
        {
            try
            {
                // Returns false only when nothing is selected. With a selection, the first path
                // goes to formGenkaImport.FilePath, and true is returned even if that step throws.
                if (userControlDataList1.SelectDatas.Count > 0)
                {
                    formGenkaImport.FilePath = userControlDataList1.SelectDatas[0];
                }
                else
                {
                    return false;
                }
            }
            catch
            {
            }
            return true;
        }
        //連動バージョンの取得
        public decimal GetRendoVersion()
        {
            try
            {
                if (userControlDataList1.SelectDatas.Count > 0)
                {
                    // The value is read from the grid's active row, not from SelectDatas. A
                    // missing row or cell, or text that does not parse, ends in the catch, and 0.0
                    // is returned.
                    return decimal.Parse(userControlDataList1.ultraGridDataList.ActiveRow.Cells["ZeirishiName"].Value.ToString());
                }
                else
                {
                    return 0.0M;
                }
            }
            catch
            {
            }
            return 0.0M;
        }

        private void userControlDataList1_Enter(object sender, EventArgs e)
        {
            try
            {
                // The IME is switched off whenever the list gains focus; any failure is ignored.
                userControlDataList1.ImeMode = ImeMode.Disable;
            }
            catch
            {
            }
        }
        private void UserControlGenkaImport1_Enter(object sender, EventArgs e)
        {
            // Entering this control passes focus straight to the list, which in turn runs the IME
            // handler above.
            this.userControlDataList1.Focus();
        }
        //並び順と幅
        public void SaveColumnSetting()
        {
            userControlDataList1.dataListColumnSettings1.SaveColumnSetting(Path.Combine(Application.StartupPath, COLUMNSETTING_FILENAME));
        }
        private void LoadColumnSetting()
        {
            userControlDataList1.dataListColumnSettings1.LoadColumnSetting(Path.Combine(Application.StartupPath, COLUMNSETTING_FILENAME));
            userControlDataList1.Redraw();
        }
        /// <summary>
        /// Opening with append set to false truncates the file, so it ends up empty. The finally
        /// block closes it even if the write throws.
        /// </summary>
        public static void SettingFileReset()
        {
            StreamWriter streamWriter = new StreamWriter(Path.Combine(Application.StartupPath, COLUMNSETTING_FILENAME), false);
            try
            {
                streamWriter.Write("");
            }
            finally
            {
                streamWriter.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Panel1 keeps its width when the control resizes, and both panes have a 200-pixel
        /// minimum, which is the 96 DPI base that SetSplitterDistance rescales.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlGenkaImport1));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.userControlFolderTree1 = new JalvaTia.Lambda.UserControlFolderTree();
            this.userControlDataList1 = new JalvaTia.Lambda.UserControlDataList();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(677, 462);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.SplitterWidth = 1;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.userControlFolderTree1);
            this.splitContainer1.Panel1MinSize = 200;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.userControlDataList1);
            this.splitContainer1.Panel2MinSize = 200;
            this.splitContainer1.TabIndex = 0;
            // 
            // userControlFolderTree1
            // 
            this.userControlFolderTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlFolderTree1.IsDeleteMode = false;
            this.userControlFolderTree1.IsDirectoryEditable = false;
            this.userControlFolderTree1.IsOldWorkDirectory = false;
            this.userControlFolderTree1.IsReadOnlyDirectory = false;
            this.userControlFolderTree1.Location = new System.Drawing.Point(0, 0);
            this.userControlFolderTree1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.userControlFolderTree1.MessageMan = null;
            this.userControlFolderTree1.Name = "userControlFolderTree1";
            this.userControlFolderTree1.RootNodeCaption = "読込元フォルダ";
            this.userControlFolderTree1.SelectDirectory = "";
            this.userControlFolderTree1.Size = new System.Drawing.Size(196, 458);
            this.userControlFolderTree1.TabIndex = 0;
            this.userControlFolderTree1.WorkDirectory = "";
            // 
            // userControlDataList1
            // 
            this.userControlDataList1.CurrentDirectory = null;
            this.userControlDataList1.DataManager = null;
            this.userControlDataList1.Datas = ((System.Collections.Generic.List<string>)(resources.GetObject("userControlDataList1.Datas")));
            this.userControlDataList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlDataList1.FileExtention = null;
            this.userControlDataList1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.userControlDataList1.IsGenkaDataImport = false;
            this.userControlDataList1.IsInUseReadable = true;
            this.userControlDataList1.IsUseButtonPanel = false;
            this.userControlDataList1.IsUseContextMenu = false;
            this.userControlDataList1.Location = new System.Drawing.Point(0, 0);
            this.userControlDataList1.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.userControlDataList1.MultiSelect = false;
            this.userControlDataList1.Name = "userControlDataList1";
            this.userControlDataList1.PropertyPanelVisible = true;
            this.userControlDataList1.SelectDatas = ((System.Collections.Generic.List<string>)(resources.GetObject("userControlDataList1.SelectDatas")));
            this.userControlDataList1.Size = new System.Drawing.Size(472, 458);
            this.userControlDataList1.TabIndex = 0;
            this.userControlDataList1.ToolTipVisible = true;
            this.userControlDataList1.Load += new System.EventHandler(this.userControlDataList1_Load);
            this.userControlDataList1.Enter += new System.EventHandler(this.userControlDataList1_Enter);
            // 
            // UserControlGenkaImport1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "UserControlGenkaImport1";
            this.Size = new System.Drawing.Size(677, 462);
            this.Enter += new System.EventHandler(this.UserControlGenkaImport1_Enter);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
