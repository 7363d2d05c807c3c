/*
 * Shows the tax accountant master rows in a grid as one wizard step and passes the chosen row's id
 * back to the calling bulk-change form. On load, ZeirishiDataLoad copies rows from ZeirishiManager
 * into the local typed dataset that the grid is bound to, the first row is selected, and
 * LoadColumnSetting then applies widths and sort order saved in an XML file beside the executable.
 * SaveColumnSetting writes that file and SettingReset empties it. CheckInputData throws when no
 * row is selected, while SetNextControl reads the first selected row directly. A single tooltip
 * info object, attached in the constructor, is rewritten by MouseEnterElement whenever the pointer
 * enters a column header.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using JalvaTia.VelsaLia;
using System.Drawing;
using Infragistics.Win.UltraWinListView;
using System.IO;

namespace JalvaTia.Lambda
{
    public partial class UserControlZeirishi1 : UserControlWizardBase
    {
        /// <summary>
        /// 呼び出し元の一括変更フォーム
        /// </summary>
        private FormZeirishiIkkatu zeirishiIkkatuForm;

        /// <summary>
        /// 列の設定ファイル名
        /// </summary>
        public const string ZEIRISHI_GRID_SETTINGFILE = "GridSettingZeirishi.xml";

        /// <summary>
        /// Created and attached to the grid only by the constructor that takes the calling form;
        /// MouseEnterElement overwrites its title and text for each header the pointer enters.
        /// </summary>
        private Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo;   //toolTipの設定をする

        public JalvaTia.VelsaLia.HandUltraGrid ultraGridZeirishi;
        private JalvaTia.VelsaLia.ZeirishiDB zeirishiDB1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;

        /// <summary>
        /// Builds only the designer layout; no calling form or tooltip info is attached here.
        /// </summary>
        public UserControlZeirishi1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserControlZeirishi1(FormZeirishiIkkatu zeirishiIkkatuForm_)
        {
            // InitializeComponent has to run first, because it creates ultraGridZeirishi and
            // ultraToolTipManager1, which the tooltip wiring below uses.
            InitializeComponent();
            zeirishiIkkatuForm = zeirishiIkkatuForm_;
            //Toolopの初期化
            toolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo();
            //toolTipInfoをultraForToolTipManager1にひも付ける
            ultraToolTipManager1.SetUltraToolTip(ultraGridZeirishi, toolTipInfo);
        }


        /// <summary>
        /// このユーザコントロールロード時に発行される
        /// 1つながりの画面にして使うときは親フォームの表示非表示時に実行してください。
        /// </summary>
        private void UserControlZeirishi1_Load(object sender, EventArgs e)
        {
            // Any exception from selection or column settings is swallowed here; ZeirishiDataLoad
            // shows its own errors in a message box.
            try
            {
                ZeirishiDataLoad();
                // Selecting and activating the first row gives a default choice, so CheckInputData
                // passes without a click whenever at least one row was loaded.
                if (ultraGridZeirishi.Rows.Count > 0)
                {
                    ultraGridZeirishi.Rows[0].Selected = true;
                    ultraGridZeirishi.Rows[0].Activate();
                }
                // Column settings are applied after the data is loaded, once the grid has built
                // its band columns.
                LoadColumnSetting();
            }
            catch(Exception ex)
            {

            }
        }

        /// <summary>
        /// 税理士データを読み込む
        /// </summary>
        public void ZeirishiDataLoad()
        {
            try
            {
                // Clearing the rows and then the whole dataset means a repeated load replaces the
                // grid contents rather than adding duplicate rows.
                zeirishiDB1.ZeirishiTable.Rows.Clear();
                zeirishiDB1.Clear();
                ZeirishiManager.Load();
                // Select() with no filter returns every row of the source table.
                foreach(System.Data.DataRow row in ZeirishiManager.IsZeirishiTableDataTable.Select())
                {
                    ZeirishiDB.ZeirishiTableRow target = zeirishiDB1.ZeirishiTable.NewZeirishiTableRow();
                    // Copies only the columns whose names exist in both tables. For example, if
                    // the source has id and Name but no Tel, the new row gets id and Name, and Tel
                    // keeps the typed row's default.
                    foreach (System.Data.DataColumn col in target.Table.Columns)
                    {
                        if(row.Table.Columns.Contains(col.ColumnName))
                        {
                            target[col.ColumnName] = row[col.ColumnName];
                        }
                    }
                    zeirishiDB1.ZeirishiTable.Rows.Add(target);
                }
            }
            catch(Exception ex)
            {
                // Rows added before the failure stay in the grid.
                MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }
        }

        /// <summary>
        /// 選択されているID
        /// 存在しない場合は-1を返す
        /// </summary>
        public Int32 SelectID
        {
            get 
            {
                // Returns -1 when nothing is selected.
                if(ultraGridZeirishi.Selected.Rows == null || ultraGridZeirishi.Selected.Rows.Count == 0)
                { 
                    return -1; 
                }
                // Only the first selected row counts, even if several are selected.
                return Convert.ToInt32(ultraGridZeirishi.Selected.Rows[0].Cells["id"].Value);
            }
            set
            {
                // A linear scan selects the first row with a matching id. If no row matches, the
                // selection is left as it was.
                foreach (UltraGridRow row in ultraGridZeirishi.Rows)
                {
                    if (Convert.ToInt32(row.Cells["id"].Value) == value)
                    {
                        row.Selected = true;
                        row.Activate();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 戻るボタンにデフォルトで設定する情報
        /// </summary>
        /// <param name="button_"></param>
        public override void ButtonBackSetting(Infragistics.Win.Misc.UltraButton button_, Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo_)
        {
            // These four overrides differ only in the caption text, including its &-prefixed
            // access key, that they pass to ButtonSetting.
            ButtonSetting(button_, null, false, "戻る(&B)", "", "");
        }
        /// <summary>
        /// フィルタボタンにデフォルトで設定する情報
        /// </summary>
        /// <param name="button_"></param>
        public override void ButtonFilterSetting(Infragistics.Win.Misc.UltraButton button_, Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo_)
        {
            ButtonSetting(button_, null, false, "フィルタ(&I)", "", "");
        }

        /// <summary>
        /// 列の設定ボタンにデフォルトで設定する情報
        /// </summary>
        /// <param name="button_"></param>
        public override void ButtonColSettingSetting(Infragistics.Win.Misc.UltraButton button_, Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo_)
        {
            ButtonSetting(button_, null, false, "表示設定(&V)", "", "");
        }

        /// <summary>
        /// ログ表示にデフォルトで設定する情報
        /// </summary>
        /// <param name="button_"></param>
        public override void ButtonLogSetting(Infragistics.Win.Misc.UltraButton button_, Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfo_)
        {
            ButtonSetting(button_, null, false, "ログ表示(&L)", "", "");
        }

        /// <summary>
        /// 次に変更する処理
        /// </summary>
        /// <param name="forward_"></param>
        public override void SetNextControl(Boolean forward_)
        {
            // Converts the id cell of the first selected row to Int32 and stores it on the calling
            // form.
            zeirishiIkkatuForm.ZeirishiID = Convert.ToInt32(ultraGridZeirishi.Selected.Rows[0].Cells["id"].Value);
        }

        /// <summary>
        /// 入力されているかチェックする
        /// </summary>
        /// <returns></returns>
        public override bool CheckInputData()
        {
            // An empty selection is reported by throwing a LambdaException carrying message ID
            // M104, not by returning false.
            if (ultraGridZeirishi.Selected.Rows.Count <= 0)
            {
                LambdaException lEx = new LambdaException();
                lEx.MessageIDAdd("M104");
                throw lEx;
            }
            return true;
        }

        /// <summary>
        /// 列の設定を保存
        /// </summary>
        public override void SaveColumnSetting()
        {
            // The settings file sits in the application's startup folder, the same path
            // LoadColumnSetting and SettingReset use.
            string fileName = Path.Combine(Application.StartupPath, ZEIRISHI_GRID_SETTINGFILE);
            try
            {
                ColumnSettingForSave columnSetting = new ColumnSettingForSave();
                columnSetting.FileName = fileName;

                // One item is written for every column of band 0, hidden columns included.
                foreach (UltraGridColumn column in ultraGridZeirishi.DisplayLayout.Bands[0].Columns)
                {
                    ColumnSettingForSaveItem item = new ColumnSettingForSaveItem();
                    item.Key = column.Key;
                    item.SortType = column.SortIndicator;
                    // SortOrder is the column's position among the sorted columns, or -1 if it is
                    // not sorted. Sorting by Name and then Address gives Name 0, Address 1 and -1
                    // for every other column.
                    item.SortOrder = ultraGridZeirishi.DisplayLayout.Bands[0].SortedColumns.IndexOf(column.Key);
                    item.Width = column.Width;
                    columnSetting.Items.Add(item);
                }
                // If anything fails, the catch deletes the file so that no partly written settings
                // remain.
                columnSetting.Save<ColumnSettingForSave>();
            }
            catch
            {
                //1つでもエラーがあったらファイル自体を削除
                if (File.Exists(fileName)) File.Delete(fileName);
            }
        }

        /// <summary>
        /// 列の設定を呼び出し
        /// </summary>
        public void LoadColumnSetting()
        {
            string fileName = Path.Combine(Application.StartupPath, ZEIRISHI_GRID_SETTINGFILE);
            try
            {
                ColumnSettingForSave columnSetting = new ColumnSettingForSave();
                columnSetting.FileName = fileName;
                // Fills columnSetting from the file through the ref argument.
                columnSetting.Load<ColumnSettingForSave>(ref columnSetting);
                int colIndex = -1;
                if (columnSetting.Items.Count > 0)
                {
                    System.Collections.Generic.Dictionary<int, ColumnSettingForSaveItem> sortedColumns = new System.Collections.Generic.Dictionary<int, ColumnSettingForSaveItem>();
                    foreach (ColumnSettingForSaveItem item in columnSetting.Items)
                    {
                        // Saved keys that no longer match a column in band 0 give -1 and are
                        // skipped.
                        colIndex = ultraGridZeirishi.DisplayLayout.Bands[0].Columns.IndexOf(item.Key);
                        if (colIndex >= 0)
                        {
                            UltraGridColumn column = ultraGridZeirishi.DisplayLayout.Bands[0].Columns[colIndex];
                            column.SortIndicator = item.SortType;
                            // Sorted columns are collected by their saved position. A repeated
                            // position makes Add throw, which ends the load in the catch with the
                            // later items not applied.
                            if (item.SortOrder != -1)
                            {
                                sortedColumns.Add(item.SortOrder, item);
                            }
                            // A saved width of zero or less keeps the designer width.
                            if (item.Width > 0)
                            {
                                column.Width = item.Width;
                            }
                        }
                    }
                    // The sort is rebuilt in saved order, 0 up to Count - 1, so primary and
                    // secondary sort keys come back in sequence; a column is added descending when
                    // its saved indicator is Descending.
                    if (sortedColumns.Count > 0)
                    {
                        ultraGridZeirishi.DisplayLayout.Bands[0].SortedColumns.Clear();
                        for (int i = 0; i < sortedColumns.Count; i++)
                        {
                            ultraGridZeirishi.DisplayLayout.Bands[0].SortedColumns.Add(sortedColumns[i].Key, sortedColumns[i].SortType == SortIndicator.Descending);
                        }
                    }
                }
                else
                {
                    #region 設定ファイルが無かった場合のDPIの設定
                    // With no saved items, the designer widths are scaled from 96 DPI to the
                    // screen DPI. At 120 DPI, the Address width of 309 becomes (int)(309 * 120 /
                    // 96) = 386.
                    float nowDpiX = System.Drawing.Graphics.FromHwnd(this.Handle).DpiX;
                    foreach (UltraGridColumn column in ultraGridZeirishi.DisplayLayout.Bands[0].Columns)
                    {
                        column.Width = (int)(column.Width * nowDpiX / 96);
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 列の設定を初期化する
        /// </summary>
        public static void SettingReset()
        {
            //空白で保存してデータを消す
            StreamWriter sw = new StreamWriter(Path.Combine(Application.StartupPath, ZEIRISHI_GRID_SETTINGFILE), false);
            // The writer was opened with append set to false, so the file is already truncated.
            // The finally block closes it even if the write throws.
            try
            {
                sw.Write("");
            }
            finally
            {
                sw.Close();
            }
        }

        #region ツールチップ関連
        private void ultraGridZeirishi_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Makes the active row follow the selection, so the selected row is also the one with
            // the focus highlight.
            if (ultraGridZeirishi.Selected.Rows != null && ultraGridZeirishi.Selected.Rows.Count > 0)
            {
                ultraGridZeirishi.Selected.Rows[0].Activate();
            }

        }
        private void ultraGridZeirishi_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            // Returns at once when tooltips are turned off in the configuration.
            if (!ConfigManager.GetInstance().Setting.IsTooltipShow) return;
            try
            {
                //try文はカラムのHeaderCaptionに日本語+英字でNULLが入ったまま表示した時の対策
                foreach (UltraGridColumn column in ultraGridZeirishi.DisplayLayout.Bands[0].Columns)
                {
                    // Checks the entered element against each header's UI element; the first match
                    // shows the tooltip and returns.
                    if (e.Element == column.Header.GetUIElement())
                    {
                        toolTipInfo.ToolTipTitle = "「" + column.Header.Caption + "」" + "列 " + "ヘッダー";
                        toolTipInfo.ToolTipText = "クリックすると「" + column.Header.Caption + "」の" + Environment.NewLine
                            + "昇順/降順を切替えます(文字コード順)" + Environment.NewLine
                            + "複数列で並び替えをする場合は" + Environment.NewLine
                            + "[Shift]キーを押しながらヘッダーをクリックします" + Environment.NewLine
                            + "またヘッダーをドラッグすると位置を変更できます";

                        //表示位置を計算
                        Point tempPoint = new Point(e.Element.Rect.Left < 0 ? 0 : e.Element.Rect.Left, e.Element.Rect.Top);
                        // Left is clamped to 0 for a header scrolled partly past the left edge.
                        // The point is converted from this control's coordinates to screen
                        // coordinates and then shifted by the grid's location.
                        tempPoint = PointToScreen(tempPoint);
                        tempPoint.Offset(ultraGridZeirishi.Location);
                        //ツールチップ表示を表示する
                        ultraToolTipManager1.ShowToolTip(e.Element.Control, tempPoint);
                        return;
                    }
                }
                // Moving onto a data row hides any header tooltip still showing.
                if (e.Element is RowUIElement)
                {
                    ultraToolTipManager1.HideToolTip();
                }

                //フォーカスがグリッドにある状態を呼び出すと、設定から位置が戻ってきたときに、位置が戻されているためにツールチップが反応しなくなってしまう。
                //これを防ぐための対策として、フォーカスから外れた場合はコントロールをリセットすることで対応した。
                ultraToolTipManager1.ResetUltraToolTip(ultraGridZeirishi);
            }
            catch(Exception ex)
            {

            }
        }
        #endregion

        /// <summary>
        /// ヘッダをドラッグして順序を変えられるようにした
        /// </summary>
        private void ultraGridZeirishi_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Headers can be dragged to move or swap columns only within the same band. The filter
            // row always shows its clear button.
            ultraGridZeirishi.DisplayLayout.Override.AllowColMoving = AllowColMoving.WithinBand;
            ultraGridZeirishi.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.WithinBand;

            ultraGridZeirishi.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.RowAlways;
        }
    }
}
