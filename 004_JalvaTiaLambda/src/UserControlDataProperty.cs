/*
 * Shows one data file's properties as a grouped two-column list and lets the user edit its status
 * and memo, then writes those two values back into the XML file. A caller sets FileName and
 * optionally ViewItems, SinkokuKubunVisible, IsStatusPanelVisible and IsStatusEditable, then calls
 * PropertySet, which loads the file through the shared MahoujinData and fills both the list and
 * the editors. IsDataChange compares the editors with the loaded values, and FileUpdate saves
 * them. Column widths and sort order come from ConfigManager in SettingReset and go back there in
 * UserControlDataPropertyClosed. The same DPI-based minimum key width rule is used in SettingReset
 * and ColumnResized.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using JalvaTia.VelsaLia;
using System.Drawing;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Xml;

namespace JalvaTia.Lambda
{
    public partial class UserControlDataProperty : UserControl
    {
        /// <summary>
        /// Read only by PropertySet, so a change shows only after PropertySet is called again.
        /// </summary>
        private Boolean sinkokuKubunVisible = true;
        /// <summary>
        /// Horizontal DPI captured once at construction. It picks the minimum key column width:
        /// 96→140, 120→175, 144→210, anything else→280.
        /// </summary>
        private int curDPI = 0;

        public UserControlDataProperty()
        {
            InitializeComponent();

            this.viewItems = new ViewItemCollection(this);
            this.fendevioData = new MahoujinData();
            // Reading this.Handle forces creation of the window handle so the DPI can be read. It
            // must come before SettingReset, whose switch depends on curDPI.
            curDPI = (int)Graphics.FromHwnd(this.Handle).DpiX;
            SettingReset();

            // Fills the status combo with the display text of every DataStatusType value.
            // IsDataChange and FileUpdate turn the selected text back into a value with
            // Utility.GetStatusValue, so the two mappings must round-trip.
            this.comboStatus.Items.Clear();
            foreach (DataStatusType val in Enum.GetValues(typeof(DataStatusType)))
            {
                this.comboStatus.Items.Add(Utility.GetStatusDisplay(val.ToString()));
            }

            // IsStatusEditable is still false here, so both tooltips start disabled. The Load and
            // Layout handlers rerun this once the flag and the config are known.
            ToolTipSetting();
        }

        /// <summary>
        /// Runs on every layout pass, which keeps tooltip enabling in step with IsStatusEditable
        /// and the IsTooltipShow setting after either changes.
        /// </summary>
        private void UserControlDataProperty_Layout(object sender, LayoutEventArgs e)
        {
            ToolTipSetting();
        }
        private void UserControlDataProperty_Load(object sender, EventArgs e)
        {
            ToolTipSetting();
        }

        /// <summary>
        /// Tooltips are shown only when the global tooltip setting is on and the status is
        /// editable. When the editors are disabled, their hints are switched off too.
        /// </summary>
        private void ToolTipSetting()
        {
            CommonUtility.SetTooltip(this.ultraToolTipManager1, this.comboStatus, "データのステータスを設定します\r\n「編集不可」に設定するとデータは\r\n「読み取り専用」のデータとなり\r\n入力できない状態にすることができます", "ステータス");
            CommonUtility.SetTooltip(this.ultraToolTipManager1, this.textEditMemo, "メモ欄は自由に使用してください", "メモ");
            CommonUtility.SetTooltipEnable(ultraToolTipManager1, this.comboStatus, ConfigManager.GetInstance().Setting.IsTooltipShow && IsStatusEditable);
            CommonUtility.SetTooltipEnable(ultraToolTipManager1, this.textEditMemo, ConfigManager.GetInstance().Setting.IsTooltipShow && IsStatusEditable);
        }

        /// <summary>
        /// Restores the list columns from saved settings. A saved key width below the DPI minimum
        /// is raised to it. For example, at 120 DPI a saved 150 becomes 175, while 200 stays 200.
        /// </summary>
        public void SettingReset()
        {
            switch (curDPI)
            {
                case 96:
                    this.ultraListView1.MainColumn.Width = ConfigManager.GetInstance().Setting.PropertyDialogColumnKeyWidth < 140 ? 140 : ConfigManager.GetInstance().Setting.PropertyDialogColumnKeyWidth;
                    break;
                case 120:
                    this.ultraListView1.MainColumn.Width = ConfigManager.GetInstance().Setting.PropertyDialogColumnKeyWidth < 175 ? 175 : ConfigManager.GetInstance().Setting.PropertyDialogColumnKeyWidth;
                    break;
                case 144:
                    this.ultraListView1.MainColumn.Width = ConfigManager.GetInstance().Setting.PropertyDialogColumnKeyWidth < 210 ? 210 : ConfigManager.GetInstance().Setting.PropertyDialogColumnKeyWidth;
                    break;
                default:
                    this.ultraListView1.MainColumn.Width = ConfigManager.GetInstance().Setting.PropertyDialogColumnKeyWidth < 280 ? 280 : ConfigManager.GetInstance().Setting.PropertyDialogColumnKeyWidth;
                    break;
            }
            // Forces the key column first and the value column second, whatever order was in
            // effect before.
            this.ultraListView1.MainColumn.VisiblePositionInDetailsView = 0;
            this.ultraListView1.SubItemColumns[0].VisiblePositionInDetailsView = 1;
            this.ultraListView1.SubItemColumns[0].Width = ConfigManager.GetInstance().Setting.PropertyDialogColumnValueWidth;
            // Sort codes map as 1→Ascending, 0→None, any other value→Descending. The same mapping
            // is used for the value column on the next line.
            this.ultraListView1.MainColumn.Sorting = ConfigManager.GetInstance().Setting.PropertyDialogColumnKeySort == 1 ? Infragistics.Win.UltraWinListView.Sorting.Ascending : ConfigManager.GetInstance().Setting.PropertyDialogColumnKeySort == 0 ? Infragistics.Win.UltraWinListView.Sorting.None : Infragistics.Win.UltraWinListView.Sorting.Descending;
            this.ultraListView1.SubItemColumns[0].Sorting = ConfigManager.GetInstance().Setting.PropertyDialogColumnValueSort == 1 ? Infragistics.Win.UltraWinListView.Sorting.Ascending : ConfigManager.GetInstance().Setting.PropertyDialogColumnValueSort == 0 ? Infragistics.Win.UltraWinListView.Sorting.None : Infragistics.Win.UltraWinListView.Sorting.Descending;

            // PropertyDialog is null during the constructor's call, so the splitter is scaled only
            // when a caller sets PropertyDialog and calls SettingReset again. The designer value
            // 325 is adjusted to that dialog's DPI.
            if (this.PropertyDialog != null)
            {
                this.splitContainer1.SplitterDistance = Utility.AdjustDPI(this.PropertyDialog.Handle, 325);
            }
        }

        /// <summary>
        /// 終了時の情報保管
        /// </summary>
        public void UserControlDataPropertyClosed()
        {
            // Saves the current widths and the sort enums cast to int, which SettingReset reads
            // back on the next open. Any failure is swallowed, so closing never throws from here.
            try
            {
                ConfigManager.GetInstance().Setting.PropertyDialogColumnKeyWidth = ultraListView1.MainColumn.Width;
                ConfigManager.GetInstance().Setting.PropertyDialogColumnValueWidth = ultraListView1.SubItemColumns[0].Width;
                ConfigManager.GetInstance().Setting.PropertyDialogColumnKeySort = (int)ultraListView1.MainColumn.Sorting;
                ConfigManager.GetInstance().Setting.PropertyDialogColumnValueSort = (int)ultraListView1.SubItemColumns[0].Sorting;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Assigned by the caller. SettingReset uses it only for its handle when scaling the
        /// splitter.
        /// </summary>
        public System.Windows.Forms.Form PropertyDialog;
        /// <summary>
        /// Holds the values read by PropertySet. IsDataChange compares the editors against this
        /// object's X_STATUS and X_MEMO items.
        /// </summary>
        private MahoujinData fendevioData = null;

        #region プロパティ
        private ViewItemCollection viewItems;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ViewItemCollection ViewItems
        {
            get { return viewItems; }
            set { viewItems = value; }
        }

        private bool isStatusEditable;
        public bool IsStatusEditable
        {
            get { return isStatusEditable; }
            // Both ReadOnly and Enabled follow the flag for the combo and the memo box. FileUpdate
            // and IsDataChange also do nothing unless the flag is true.
            set
            {
                this.isStatusEditable = value;
                this.comboStatus.ReadOnly = !this.isStatusEditable;
                this.comboStatus.Enabled = this.isStatusEditable;
                this.textEditMemo.ReadOnly = !this.isStatusEditable;
                this.textEditMemo.Enabled = this.isStatusEditable;
            }
        }

        private bool isStatusPanelVisible;
        public bool IsStatusPanelVisible
        {
            get { return isStatusPanelVisible; }
            // Only false changes the layout. It moves the list out of the split container onto the
            // control, hides the splitter, and fills the control. Setting true just records the
            // flag.
            set
            {
                isStatusPanelVisible = value;
                if (!isStatusPanelVisible)
                {
                    this.splitContainer1.Panel1.Controls.Remove(this.ultraListView1);
                    this.Controls.Add(this.ultraListView1);
                    this.splitContainer1.Visible = false;
                    this.ultraListView1.Dock = System.Windows.Forms.DockStyle.Fill;
                }
            }
        }

        [Browsable(false)]
        public Boolean IsDataChange
        {
            // Reports a change only when editing is allowed. It first compares the status value,
            // then the memo text. Any exception, such as no file loaded yet, yields false.
            get
            {
                Boolean toReturn = false;
                try
                {
                    if (this.isStatusEditable)
                    {
                        toReturn = Utility.GetStatusValue(this.comboStatus.Text) != fendevioData.ItItem("X_STATUS");
                        if (!toReturn)
                        {
                            toReturn = this.textEditMemo.Text != fendevioData.ItItem("X_MEMO");
                        }
                    }
                }
                catch (Exception)
                {
                }
                return toReturn;
            }
        }

        /// <summary>
        /// 申告区分表示設定
        /// </summary>
        public Boolean SinkokuKubunVisible
        {
            get
            {
                return sinkokuKubunVisible;
            }
            set
            {
                sinkokuKubunVisible = value;
            }
        }

        private String fileName;
        [Browsable(false)]
        public String FileName
        {
            get
            {
                return fileName;
            }
            // A null value is ignored and the previous file name is kept.
            set
            {
                try
                {
                    if (value == null)
                        return;
                    fileName = value;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        #endregion

        /// <summary>
        /// Writes each key/value pair into the text of the matching direct child of the document
        /// element. A child is matched only by name and only if it has child nodes. A key with no
        /// match is appended as a new element with a text node.
        /// </summary>
        private void FieldOverWrite(Dictionary<string, string> fields_, XmlDocument itXmlDoc_)
        {
            foreach (KeyValuePair<string, string> itEntry in fields_)
            {
                XmlNode itNode = itXmlDoc_.DocumentElement.FirstChild;
                Boolean itFlag = false;
                do
                {
                    if (itNode.HasChildNodes && itNode.Name == itEntry.Key)
                    {
                        // A matching element whose first child is whitespace is removed instead of
                        // updated. Since itFlag stays false, the value is then added again as a
                        // new element at the end.
                        if (itNode.FirstChild.NodeType == XmlNodeType.Whitespace)
                        {
                            itNode.ParentNode.RemoveChild(itNode);
                            break;
                        }
                        itFlag = true;
                        itNode.FirstChild.Value = itEntry.Value;
                        break;
                    }
                    itNode = itNode.NextSibling;
                } while (itNode != null);
                if (!itFlag)
                {
                    XmlNode itAddNode = itXmlDoc_.CreateNode(XmlNodeType.Element, itEntry.Key, "");
                    XmlCharacterData itAddText = itXmlDoc_.CreateTextNode(itEntry.Value);
                    itAddNode.AppendChild(itAddText);
                    itXmlDoc_.DocumentElement.AppendChild(itAddNode);
                }
            }
        }

        /// <summary>
        /// Read-only data is never rewritten: the method returns at once when editing is not
        /// allowed.
        /// </summary>
        public void FileUpdate()
        {
            if (!this.IsStatusEditable)
                return;
            try
            {
                /*
                 * Fendevioのname空間内で検索して元のファイルを取得
                 * co_tempに同じく取得したものをItemの階層から取得してLoadXML
                 * 
                 * co_tempのファイルをFieldOverWriteで更新して
                 * 元のファイルのItを置き換えて保存 
                 *              
                 */

                XmlDocument itXmlDoc = new XmlDocument();
                XmlDocument co_temp = new XmlDocument();
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(itXmlDoc.NameTable);
                nsmgr.AddNamespace("maho", "http://www.fendevio.example/XSD/fendevio");
                // PreserveWhitespace on both documents keeps the file's formatting when the IT
                // section is rebuilt and saved.
                itXmlDoc.PreserveWhitespace = true;
                co_temp.PreserveWhitespace = true;

                itXmlDoc.Load(fileName);
                // Only the IT element under the Fendevio root, in the namespace registered above,
                // is edited. If it is missing, the resulting null access is caught below.
                XmlNode itNode = itXmlDoc.DocumentElement.SelectSingleNode("/maho:Fendevio/maho:IT", nsmgr);

                // Copies the IT element into its own document, so it becomes the root that
                // Utility.ITFieldOverWrite works on.
                co_temp.LoadXml(itNode.OuterXml);
                Utility.ITFieldOverWrite(new Dictionary<string, string> { { "X_STATUS", Utility.GetStatusValue(this.comboStatus.Text) }, { "X_MEMO", this.textEditMemo.Text } }, co_temp);
                
                // Puts the updated children back into the original IT node. The rest of the file
                // is left as loaded, and the whole file is then saved to the same path.
                itNode.InnerXml = co_temp.FirstChild.InnerXml;

                itXmlDoc.Save(fileName);
            }
            catch (Exception ex)
            {
                // Every failure, whether loading, a missing node or saving, reaches the caller as
                // one LambdaException that wraps the cause.
                throw new LambdaException("ステータス編集エラー", ex);
            }
        }

        /// <summary>
        /// Builds one row with the key text and one value subitem. The row is keyed by its caption
        /// and then placed in a designer group: File, Contents or Other. Any exception is
        /// swallowed, so a failing row is simply left out.
        /// </summary>
        private void ListViewItemAdd(string mainText_, string subText_, string groupName_)
        {
            try
            {
                Infragistics.Win.UltraWinListView.UltraListViewMainColumn main = new Infragistics.Win.UltraWinListView.UltraListViewMainColumn();
                main.Text = mainText_;

                Infragistics.Win.UltraWinListView.UltraListViewSubItem sub = new Infragistics.Win.UltraWinListView.UltraListViewSubItem();
                sub.Value = subText_;

                Infragistics.Win.UltraWinListView.UltraListViewSubItem[] subs = {sub};

                Infragistics.Win.UltraWinListView.UltraListViewItem item = new Infragistics.Win.UltraWinListView.UltraListViewItem(main, subs);
                item.Key = mainText_;
                item.Appearance.Image = false;

                this.ultraListView1.Items.Add(item);
                item.Group = this.ultraListView1.Groups[groupName_];
            }
            catch (Exception)
            {
            }            
        }

        /// <summary>
        /// Requires FileName to be set. It clears the list and rebuilds it between BeginUpdate and
        /// EndUpdate, with EndUpdate in finally so a throw cannot leave the list frozen.
        /// </summary>
        public void PropertySet()
        {
            this.ultraListView1.BeginUpdate();
            this.ultraListView1.Items.Clear();

            try
            {
                FileInfo co_fileInfo = new FileInfo(fileName);
                fendevioData.PropertyMode = true;
                fendevioData.SetFileInfo(co_fileInfo);

                string dispFileName = "";
                string fileDir = "";
                // When X_FileName is empty, the file name and folder rows stay blank. For a name
                // with "_temp" after its first character, such as "C:\w\a_temp.xml", the stored
                // X_FileName is shown instead of the real path.
                if (fendevioData.ItItem("X_FileName") != "")
                {
                    dispFileName = this.fileName.IndexOf("_temp") > 0 ? fendevioData.ItItem("X_FileName") : this.fileName;
                    try
                    {
                        fileDir = Path.GetDirectoryName(dispFileName);
                    }
                    catch (Exception)
                    {
                    }
                    // This keeps only the part after the last folder separator.
                    dispFileName = Path.GetFileName(dispFileName);
                }

                ListViewItemAdd("版", CommonUtility.GetBanShortString(fendevioData.ItItem("X_Ban"), ConfigManager.GetInstance().ProductType), "File");
                ListViewItemAdd("ファイル名", dispFileName, "File");
                ListViewItemAdd("フォルダ名", fileDir, "File");
                ListViewItemAdd("最終更新日時", fendevioData.LastWriteTime, "File");
                ListViewItemAdd("作成日時", fendevioData.CreationTime, "File");
                ListViewItemAdd("最終アクセス日時", fendevioData.LastAccessTime, "File");
                ListViewItemAdd("ファイルサイズ", fendevioData.FileSize, "File");
                ListViewItemAdd(LambdaMainProperty.NumberCaption, fendevioData.ItItem("X_Number"), "Contents");
                ListViewItemAdd(LambdaMainProperty.NameCaption, fendevioData.ItItem(LambdaMainProperty.NameField), "Contents");
                // The declaration-type row is skipped when hidden by SinkokuKubunVisible and for
                // the BangouHotei product.
                if (sinkokuKubunVisible && LambdaMainProperty.ProductType != ProductType.BangouHotei)
                {
                    ListViewItemAdd(LambdaMainProperty.SinkokuKubunCaption, LambdaMainProperty.ShinkokuKubunString(fendevioData.ItItem("X_SHINKOKUKBNkubunCD")), "Contents");
                }
                ListViewItemAdd("バージョン", string.Format("{0} - {1}", CommonUtility.GetBanShortString(fendevioData.ItItem("X_Ban"), ConfigManager.GetInstance().ProductType), fendevioData.ItItem("X_Version")), "Contents");
                ListViewItemAdd(LambdaMainProperty.JigyoNendoCaption, LambdaMainProperty.JigyoNendoFormatedString(fendevioData), "Contents");
                //LG2_17-008不具合対応（共通）修正開始
                if (LambdaMainProperty.ProductType == ProductType.BangouHotei)
                {
                    // X_SOSINKUBUN "0" shows the first label. Any other value, including empty,
                    // shows the second.
                    ListViewItemAdd(LambdaMainProperty.SinkokuKindCaption, (fendevioData.ItItem("X_SOSINKUBUN") == "0" ? "新規分" : "訂正分"), "Contents");
                }
                switch (LambdaMainProperty.ProductType)
                {
                    case ProductType.BangouShotoku:
                    case ProductType.BangouSouzoku:
                    case ProductType.BangouHotei:
                    case ProductType.BangouShohi:
                    case ProductType.BangouGenka:
                        {
                            // Blank when X_DataID is empty. Otherwise the ID is followed by the
                            // product's extension, so "ABC" under BangouShohi shows "ABC.mshohi".
                            ListViewItemAdd("マイナンバーデータ名", fendevioData.ItItem("X_DataID") == String.Empty ? String.Empty : String.Format("{0}{1}", fendevioData.ItItem("X_DataID"), GetFileExtension()), "Contents");
                            break;
                        }
                }
                //LG2_17-008不具合対応（共通）修正終了
                if (!IsStatusPanelVisible)
                {
                    // Status and memo go into the list only when the edit panel is hidden. The
                    // memo is passed through Utility.GetEllipsisString with 200.
                    ListViewItemAdd("ステータス", Utility.GetStatusDisplay(fendevioData.ItItem("X_STATUS")), "Other");
                    ListViewItemAdd("メモ", Utility.GetEllipsisString(fendevioData.ItItem("X_MEMO"), 200), "Other");
                }
                // The editors are filled even when the panel is hidden. This sets the baseline
                // that IsDataChange compares against.
                this.comboStatus.Text = Utility.GetStatusDisplay(fendevioData.ItItem("X_STATUS"));
                this.textEditMemo.Text = fendevioData.ItItem("X_MEMO");

                // Caller-defined rows come last, each value decoded from its field name by
                // Utility.FieldFormatDecode.
                foreach (ViewItemClass itViewItem in this.viewItems)
                {
                    string fvi = Utility.FieldFormatDecode(fendevioData, itViewItem.FieldName);
                    ListViewItemAdd(itViewItem.Caption, fvi, "Contents");
                }

                this.ultraListView1.SelectedItems.Clear();
                // Selects the first row. If no row was added, the index access throws and is
                // rethrown after EndUpdate.
                this.ultraListView1.SelectedItems.Add(this.ultraListView1.Items[0]);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                this.ultraListView1.EndUpdate();
            }
            // Runs after EndUpdate, so the value column fits the rows as they are actually laid
            // out.
            this.ultraListView1.SubItemColumns["valueColumn"].PerformAutoResize(Infragistics.Win.UltraWinListView.ColumnAutoSizeMode.VisibleRows);
        }

        //LG2_17-008不具合対応（共通）修正開始
        private string GetFileExtension()
        {
            // Maps the current product type to its data file extension. Any type not listed
            // returns an empty string, so the data name row then shows the bare ID.
            switch (LambdaMainProperty.ProductType)
            {
                case ProductType.BangouGenka:
                    {
                        return ".mgenka";
                    }
                case ProductType.BangouHojin:
                    {
                        return ".mhojin";
                    }
                case ProductType.BangouHotei:
                    {
                        return ".mhotei";
                    }
                case ProductType.BangouShohi:
                    {
                        return ".mshohi";
                    }
                case ProductType.BangouShotoku:
                    {
                        return ".mshotok";
                    }
                case ProductType.BangouSouzoku:
                    {
                        return ".msozok";
                    }
                case ProductType.BangouKabuTesuryou:
                    {
                        return ".muchi";
                    }
            }

            return "";
        }
        //LG2_17-008不具合対応（共通）修正終了



        private void ultraListView1_ColumnResized(object sender, Infragistics.Win.UltraWinListView.ColumnResizedEventArgs e)
        {
            // Applies to whichever column was resized. A width below the DPI minimum is set back
            // to it and the resize is cancelled. For example, at 144 DPI a drag to 180 ends at
            // 210.
            switch (curDPI)
            {
                case 96:
                    if (e.Column.Width < 140)
                    {
                        e.Column.Width = 140;
                        e.Cancel = true;
                    }
                    break;
                case 120:
                    if (e.Column.Width < 175)
                    {
                        e.Column.Width = 175;
                        e.Cancel = true;
                    }
                    break;
                case 144:
                    if (e.Column.Width < 210)
                    {
                        e.Column.Width = 210;
                        e.Cancel = true;
                    }
                    break;
                default:
                    if (e.Column.Width < 280)
                    {
                        e.Column.Width = 280;
                        e.Cancel = true;
                    }
                    break;
            }
        }

        private void textEditMemo_KeyDown(object sender, KeyEventArgs e)
        {
            // The modifiers must be exactly Control, so Ctrl+Shift+A does not select all.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.A)
            {
                this.textEditMemo.SelectAll();
            }
        }
    }
}
