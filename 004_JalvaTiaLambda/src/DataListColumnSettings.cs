/*
 * Turns a ColumnSettingCollection into the column layout of an attached UltraGrid. Assigning Grid
 * rebuilds an UltraDataSource with one column per setting, binds it, then applies captions,
 * visibility, sort indicators, comparers and widths. Changes to Items reach the grid through
 * ItemAdd, which re-runs the Grid setter. LoadColumnSetting and SaveColumnSetting read and write
 * per-column user state through ColumnSettingForSave, caching the loaded object for later saves.
 * Grid setup, loading and saving swallow exceptions, so failures leave the grid partly updated
 * rather than raising.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using JalvaTia.MahoujinCipher;


namespace JalvaTia.Lambda
{
    [Designer(typeof(DataListColumnSettingsDesigner))]
    public class DataListColumnSettings : Component
    {
        private System.ComponentModel.IContainer components;

        #region Property
        // データソース(Xml..)
        private UltraDataSource columnDataSource;
        /// <summary>
        /// Created by InitializeItem and rebuilt column by column on every grid refresh. Labels
        /// bound by Initialize point at it, so replacing it afterwards leaves those bindings on the
        /// old source.
        /// </summary>
        [XmlIgnore()]
        public UltraDataSource ColumnDataSource
        {
            get { return columnDataSource; }
            set { columnDataSource = value; }
        }
        // 項目一覧
        private ColumnSettingCollection items;

        // Codeモードシリアライズに失敗するので属性の追加
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnSettingCollection Items
        {
            get { return items; }
            set { items = value; }
        }
        // グリッドコントロール
        [XmlIgnore()]
        public UltraGrid Grid
        {
            get { return grid; }
            // Every assignment, even of the same grid, goes through GridSetProc and rebuilds
            // columns and binding; ItemAdd relies on this to refresh.
            set { GridSetProc(value); }
        }

        // グリッドセット動作
        protected virtual void GridSetProc(UltraGrid grid_)
        {
            try
            {
                grid = null;
                grid = grid_;

                // A null grid just detaches; nothing on the previously attached grid is unbound.
                if(grid == null)
                {
                    return;
                }

                // Unbinding before clearing unbound columns keeps the grid from holding columns of
                // the old schema; DataSetSet then defines one data column per setting.
                grid.DataSource = null;
                grid.DataBind();
                grid.DisplayLayout.Bands[0].Columns.ClearUnbound();

                DataSetSet();
                grid.DataSource = this.columnDataSource;
                grid.DataBind();

                // Layout is applied after binding because GridSet looks up the bound columns by
                // key. Any exception in these steps is swallowed by the empty catch, leaving the
                // grid partly set up.
                GridSet();
            }
            catch
            {
            }

        }

        protected UltraGrid grid;
        #endregion

        #region Construct

        /// -------------------------------------------------------------------------------
        /// <summary>
        ///     コンストラクタ</summary>
        /// <remarks>
        /// 　ユーザーの大域的な初期化処理等を記入</remarks>
        /// -------------------------------------------------------------------------------
        public DataListColumnSettings()
        {
            // InitializeItem runs before any grid is attached, so its ItemAdd call does nothing at
            // this point.
            InitializeComponent();
            InitializeItem();
        }

        /// -------------------------------------------------------------------------------
        /// <summary>
        ///     コンストラクタ</summary>
        /// <param name="container"></param>
        /// <remarks>
        /// 　ユーザーの大域的な初期化処理等を記入</remarks>
        /// -------------------------------------------------------------------------------
        public DataListColumnSettings(System.ComponentModel.IContainer container)
        {
            /// Required for supporting designer designer windows form
            container.Add(this);
            InitializeComponent();
            InitializeItem();
        }

        /// -------------------------------------------------------------------------------
        /// <summary>
        ///     項目一覧Itemの初期化処理</summary>
        /// -------------------------------------------------------------------------------
        protected void InitializeItem()
        {
            //            Itemsプロパティをnullにするとシリアライズに失敗するので初期化
            Items = new ColumnSettingCollection(this);
            columnDataSource = new UltraDataSource();

            ItemAdd();
        }

        protected virtual void GridSet()
        {
            // With no bands there is nothing to lay out; band 0 is the only band this class
            // touches.
            if (grid.DisplayLayout.Bands.Count < 1)
            {
                return;
            }
            // BeginUpdate defers repainting until EndUpdate in the finally block, which runs even
            // if a column step throws.
            grid.BeginUpdate();
            try
            {
                // 再描画
                Graphics g = grid.CreateGraphics();
                Font font = grid.Font;

                grid.DisplayLayout.Bands[0].Columns.ClearUnbound();

                foreach (ColumnSetting item in this.items)
                {
                    UltraGridColumn column = null;
                    // Any exception from the key lookup is ignored, leaving column null so that a
                    // column with that key is added below.
                    try
                    {
                        column = grid.DisplayLayout.Bands[0].Columns[item.Key];
                    }
                    catch
                    {
                    }
                    if (column == null)
                    {
                        column = grid.DisplayLayout.Bands[0].Columns.Add(item.Key);
                    }
                    column.Header.Caption = item.Caption;// 項目のタイトルをカラムのキャプションに設定
                    column.CellAppearance.TextHAlign = item.TextHAlign;// 項目の配置方法をカラムのテキスト配置に設定

                    // Unused columns are forced hidden, unsorted and out of the chooser. Used ones
                    // take their visibility from IsDefaultVisible, and only the visible ones keep
                    // DefaultSort.
                    if (!item.IsUse)
                    {
                        column.Hidden = true;
                        column.SortIndicator = SortIndicator.None;
                        column.RowLayoutColumnInfo.Column.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                    }
                    else
                    {
                        column.Hidden = !item.IsDefaultVisible;
                        column.SortIndicator = column.Hidden ? SortIndicator.None : item.DefaultSort;
                        column.RowLayoutColumnInfo.Column.ExcludeFromColumnChooser = item.ExcludeFromColumnChooser ? ExcludeFromColumnChooser.True : ExcludeFromColumnChooser.False;
                    }

                    // 読み込まれた特殊ソーターを設定
                    if (item.IsParticularSort)
                    {
                        column.SortComparer = new ParticularSortComparer(column);
                    }

                    // カラム幅をstrCount数の文字列分に調整
                    column.Width = (int)g.MeasureString(new string('あ', item.StrCount), font).Width;
                    // カラム幅はデータ幅を適用
                    int size = column.CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true);
                    // Width starts at StrCount full-width characters measured in the grid font and
                    // grows to the auto-size width of the visible rows if that is wider. For
                    // example, StrCount 10 gives about ten characters' width unless the data needs
                    // more.
                    if (column.Width < size)
                    {
                        column.Width = size;
                    }
                }
            }
            finally
            {
                grid.EndUpdate();
            }
        }

        private void DataSetSet()
        {
            // Data source columns are recreated from scratch in Items order, so their order and
            // types follow the current settings.
            this.columnDataSource.Band.Columns.Clear();
            foreach (ColumnSetting item in this.items)
            {
                if (item.IsCheckBox)
                {
                    // チェックボックスとして使用
                    this.columnDataSource.Band.Columns.Add(item.Key, Type.GetType("System.Boolean")).ReadOnly = DefaultableBoolean.False;
                }
                else
                {
                    this.columnDataSource.Band.Columns.Add(item.Key, Type.GetType("System.String"));
                }
            }
        }

        public void Initialize()
        {
            // ItemAdd first rebuilds an attached grid, then the labels are rebound. Each Clear
            // removes earlier bindings, so repeated calls don't stack bindings.
            ItemAdd();  // ここでユーザーADD

            foreach (ColumnSetting item in this.items)
            {
                if (item.Label != null && item.IsUse)
                {
                    item.Label.DataBindings.Clear();
                    // The member path names band 0 of the data source and the column key, so the
                    // label shows that column of the current row.
                    item.Label.DataBindings.Add("Text", this.columnDataSource, "Band 0." + item.Key);
                }
            }
        }

        /// <summary>
        /// あるだけでOK、使わないときはコメント
        /// </summary>
        public void ItemAdd()
        {
            // Re-assigning the stored grid re-runs GridSetProc, rebuilding the data source and
            // layout from Items; with no grid attached this does nothing.
            if (grid != null)
            {
                Grid = grid;
            }
        }
        #endregion

        #region ファイル入出力
        /// <summary>
        /// Set by LoadColumnSetting and read by SaveColumnSetting, both for the visibility of
        /// unused columns and for saving when no grid is attached.
        /// </summary>
        private ColumnSettingForSave columnSettingForIO = null;

        // ファイル入出力用クラスを外部から参照(入出力クラスのキャッシュに使用)
        public ColumnSettingForSave ColumnSettingForIO
        {
            get
            {
                return this.columnSettingForIO;
            }
        }

        public void LoadColumnSetting(string fileName_)
        {
            try
            {
                // A new cache object replaces the old one before loading, so the old cached state
                // is gone even if loading fails.
                this.columnSettingForIO = new ColumnSettingForSave();
                
                // fileNameはnullの可能性を考慮していない
                this.columnSettingForIO.FileName = fileName_;
                
                // Passed by ref, so whatever Load leaves in the field becomes the cache that later
                // saves read.
                this.columnSettingForIO.Load(ref this.columnSettingForIO);

                UltraGridColumn column;
                ColumnSetting item = null;
                int itemIndex = -1;
                // Maps each saved sort order to its item, so the sorted columns can be re-added in
                // saved order after positions and visibility are set.
                Dictionary<int, ColumnSettingForSaveItem> sortedSaveInfo = new Dictionary<int, ColumnSettingForSaveItem>();
                List<ColumnSettingForSaveItem> cload = new List<ColumnSettingForSaveItem>(this.columnSettingForIO.Items);
                // Entries are applied in ascending VisiblePosition; for example, saved positions
                // 2, 0, 1 are applied as 0, 1, 2.
                cload.Sort(delegate(ColumnSettingForSaveItem csItem1_, ColumnSettingForSaveItem csItem2_)
                {
                    return csItem1_.VisiblePosition - csItem2_.VisiblePosition;

                });
                foreach (ColumnSettingForSaveItem csItem in cload)
                {
                    // A saved key no longer present in the grid gives a negative index and is
                    // skipped. If no grid is attached, this access throws and the catch ends the
                    // load, with the file still cached.
                    itemIndex = grid.DisplayLayout.Bands[0].Columns.IndexOf(csItem.Key);

                    if (itemIndex >= 0)
                    {
                        column = grid.DisplayLayout.Bands[0].Columns[itemIndex];

                        item = Items[column.Key];
                        if (item != null)
                        {
                            // An unused setting keeps the column hidden whatever the file says.
                            // Otherwise Hidden changes only when it disagrees with the saved
                            // visibility: for example, Hidden true with Visible true becomes
                            // Hidden false.
                            if (!item.IsUse)
                            {
                                if (!column.Hidden)
                                {
                                    column.Hidden = true;
                                }
                            }
                            else
                            {
                                if (column.Hidden == csItem.Visible)
                                {
                                    column.Hidden = !csItem.Visible;
                                }
                            }
                        }
                        else
                        {
                            // Grid columns with no matching setting follow the saved visibility
                            // alone.
                            if (column.Hidden == csItem.Visible)
                            {
                                column.Hidden = !csItem.Visible;
                            }
                        }
                        column.Header.VisiblePosition = csItem.VisiblePosition;

                        // Sort indicator, sort order and width are restored only for columns left
                        // visible, matching GridSet, where hidden columns never carry a sort
                        // indicator.
                        if (!column.Hidden)
                        {
                            column.SortIndicator = csItem.SortType;
                            if (csItem.SortOrder != -1)
                            {
                                // Two entries with the same sort order make Add throw, and the
                                // outer catch then stops the load partway.
                                sortedSaveInfo.Add(csItem.SortOrder, csItem);
                            }
                            if (csItem.Width > 0)
                            {
                                column.Width = csItem.Width;
                            }
                        }
                    }
                }

                if (sortedSaveInfo.Count > 0)
                {
                    grid.DisplayLayout.Bands[0].SortedColumns.Clear();

                    // Keys 0 through Count-1 are read back in turn, rebuilding SortedColumns in
                    // saved order. The bool passed is true only for a descending sort.
                    for (int i = 0; i < sortedSaveInfo.Count; i++)
                    {
                        grid.DisplayLayout.Bands[0].SortedColumns.Add(sortedSaveInfo[i].Key, (sortedSaveInfo[i].SortType == SortIndicator.Descending) ? true : false);
                    }
                }
            }
            catch
            {
            }
        }

        public void SaveColumnSetting(string fileName_)
        {
            try
            {
                // With a grid, the file is rebuilt from the grid's current columns. Without one,
                // the cached loaded settings are written under the new name, or nothing is written
                // if none were loaded.
                if (grid != null)
                {
                    ColumnSettingForSave save = new ColumnSettingForSave();

                    // fileNameはnullの可能性を考慮していない
                    save.FileName = fileName_;
                    ColumnSettingForSaveItem saveItem;
                    foreach (UltraGridColumn column in grid.DisplayLayout.Bands[0].Columns)
                    {
                        // 項目情報
                        ColumnSetting item = Items[column.Key];

                        // 退避項目情報
                        ColumnSettingForSaveItem prevItem = (this.columnSettingForIO == null) ? null : this.columnSettingForIO[column.Key];

                        saveItem = new ColumnSettingForSaveItem();
                        saveItem.Key = column.Key;
                        // Used or unknown columns save what the grid shows. Unused ones keep the
                        // previously loaded visibility, or IsDefaultVisible when nothing was
                        // loaded for that key.
                        if (item == null || item.IsUse)
                        {
                            saveItem.Visible = !column.Hidden;
                        }
                        else
                        {
                            // 表示の初期化をしてない項目かつ退避項目に存在しない場合はデフォルト値にする
                            saveItem.Visible = (prevItem == null) ? item.IsDefaultVisible : prevItem.Visible;
                        }


                        // チェックボックス項目は非表示にしてほしくないので強制的に表示状態にする
                        if (item != null && item.IsCheckBox)
                        {
                            saveItem.Visible = true;
                        }

                        saveItem.VisiblePosition = column.Header.VisiblePosition;
                        saveItem.SortType = column.SortIndicator;
                        // The column's position in SortedColumns becomes the sort order key that
                        // LoadColumnSetting reads back, with -1 treated as not sorted.
                        saveItem.SortOrder = grid.DisplayLayout.Bands[0].SortedColumns.IndexOf(column.Key);
                        saveItem.Width = column.Width;

                        save.Items.Add(saveItem);
                    }

                    save.Save<ColumnSettingForSave>();
                }
                else if (this.columnSettingForIO != null)
                {
                    this.columnSettingForIO.FileName = fileName_;
                    this.columnSettingForIO.Save<ColumnSettingForSave>();
                }
            }
            catch
            {
                // Any failure deletes the file at that path, including one that existed before
                // this call, so no partial output is left behind.
                if(File.Exists(fileName_))
                {
                    File.Delete(fileName_);
                }
            }
        }
        #endregion

        #region ソート処理
        /// <summary>
        /// Compares cells by their displayed text, converted according to the column key. Some keys
        /// use numeric conversions, others use marker stripping or date-prefix rewriting followed
        /// by string comparison. Keys outside these branches leave both numbers at zero, so every
        /// pair compares equal.
        /// </summary>
        protected class ParticularSortComparer : IComparer
        {
            private UltraGridColumn sortColumn = null;

            internal ParticularSortComparer(UltraGridColumn column_)
            {
                this.sortColumn = column_;
            }

            public int Compare(object x_, object y_)
            {
                int result = 0;
                // Both arguments are treated as UltraGridCell; anything else gives null and a
                // NullReferenceException on Text.
                string strX = (x_ as UltraGridCell).Text;
                string strY = (y_ as UltraGridCell).Text;

                decimal numX = 0.0M;
                decimal numY = 0.0M;
                DateTime dateX = DateTime.MinValue;
                DateTime dateY = DateTime.MinValue;

                if (this.sortColumn.Key == "FileSize")
                {
                    numX = Utility.SizeStringToSize(strX);
                    numY = Utility.SizeStringToSize(strY);
                }
                else if (this.sortColumn.Key == "business_term")
                {
                    // Both texts have the two marker characters removed and are parsed as numbers,
                    // so 10 sorts after 9 rather than before it as plain strings would. If either
                    // fails to parse, the original texts are compared as strings.
                    if (!Decimal.TryParse(strX.Replace("第", "").Replace("期", ""), out numX) || !Decimal.TryParse(strY.Replace("第", "").Replace("期", ""), out numY))
                    {
                        return String.Compare(strX, strY);
                    }
                }
                else if (this.sortColumn.Key == "DataVersion")
                {
                    numX = (decimal)Utility.VersionStringConvert(strX);
                    numY = (decimal)Utility.VersionStringConvert(strY);
                }
                else if (this.sortColumn.Key == "Nendo")
                {
                    numX = (decimal)Utility.BanConvert(strX);
                    numY = (decimal)Utility.BanConvert(strY);
                }
                else if(this.sortColumn.Key == "HojinName")
                {
                    // The two status markers are removed so that rows with the same name sort
                    // together whatever their status text.
                    strX = strX.Replace("【他のユーザーが使用中です】", "");
                    strX = strX.Replace("【現在開いているデータです】", "");
                    strY = strY.Replace("【他のユーザーが使用中です】", "");
                    strY = strY.Replace("【現在開いているデータです】", "");
                    return String.Compare(strX, strY);
                }
                else if (this.sortColumn.Key == "JigyoNendo" || this.sortColumn.Key == "SyohiKazeiKikan" || this.sortColumn.Key == "TeisyutuDay" || this.sortColumn.Key == "date_jc")
                {
                    // The first three characters of each text are replaced by the integer that
                    // ConvertGYYToInt returns for them, and the rebuilt strings are compared.
                    // Texts shorter than three characters throw and fall back to string order.
                    try
                    {
                        int val;
                        StringBuilder sX = new StringBuilder(strX);
                        sX.Remove(0, 3);
                        Utility.ConvertGYYToInt(strX.Substring(0, 3), out val);
                        sX.Insert(0, val);

                        StringBuilder sY = new StringBuilder(strY);
                        sY.Remove(0, 3);
                        Utility.ConvertGYYToInt(strY.Substring(0, 3), out val);
                        sY.Insert(0, val);

                        // Each text is checked for the range mark on its own; any index error
                        // falls back to plain string order.
                        if (strX.Contains("～"))
                        {
                            sX.Remove(12, 3);
                            Utility.ConvertGYYToInt(strX.Substring(12, 3), out val);
                            sX.Insert(12, val);
                        }
                        if (strY.Contains("～"))
                        {
                            sY.Remove(12, 3);
                            Utility.ConvertGYYToInt(strY.Substring(12, 3), out val);
                            sY.Insert(12, val);
                        }
                        return String.Compare(sX.ToString(), sY.ToString());
                    }
                    catch
                    {
                        // 文字列として処理
                        return String.Compare(strX, strY);
                    }
                }

                // The numeric branches end here with -1, 0 or 1 from comparing the converted
                // decimals.
                if (numX < numY)
                {
                    result = -1;
                }
                else if (numX == numY)
                {
                    result = 0;
                }
                else
                {
                    result = 1;
                }

                return result;
            }
        }
        #endregion

        #region 共通
        /// <summary>
        /// Replaces dest_'s settings with fresh copies of each of this object's settings, in the
        /// same order; the copies still share Label references.
        /// </summary>
        public void CopyTo(DataListColumnSettings dest_)
        {
            ColumnSetting destItem = null;

            dest_.Items.Clear();
            foreach (ColumnSetting item in this.items)
            {
                destItem = new ColumnSetting();
                // Add is used rather than the indexer, so dest_'s grid is not rebuilt here; call
                // its Initialize or ItemAdd afterwards if a grid is attached.
                dest_.Items.Add(destItem);
                item.CopyTo(destItem);
            }
        }
        #endregion

        #region Designer services
        /// -------------------------------------------------------------------------------
        /// <summary>
        ///     リソースをクリーンアップ</summary>
        /// <param name="disposing">
        ///     マネージ リソースを破棄する場合は true。アンマネージ リソースのみを破棄する場合は false を指定します。</param>
        /// -------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // The container is created in InitializeComponent, which both constructors call, so it
            // is disposed here on managed disposal.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code
        /// -------------------------------------------------------------------------------
        /// <summary>
        ///     デザイナ サポートに必要なメソッドです。このメソッドの内容をコード エディタで
        ///     変更しないでください。</summary>
        /// -------------------------------------------------------------------------------
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
