//一覧データ項目設定
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using System.ComponentModel.Design;
using System.IO;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.KaikeiImport
{
    //デザイナの指定
    [Designer(typeof(DataListColumnSettingsDesigner))]
    public class DataListColumnSettings : Component
    {

        #region フィールド

        /// <summary>
        /// Data source the grid is bound to. DataSetSet rebuilds its band columns from items, and
        /// Initialize binds each label's Text to one of its columns.
        /// </summary>
        private UltraDataSource columnDataSource;

        /// <summary>
        /// Column definitions that drive both the data source schema and the grid layout.
        /// InitializeItem creates it empty, and LoadColumnSetting and SaveColumnSetting look
        /// entries up in it by key.
        /// </summary>
        private ColumnSettingCollection items;

        /// <summary>
        /// Null until Grid is set. ItemAdd and SaveColumnSetting check for null. LoadColumnSetting
        /// does not check, so with no grid it ends in its catch without applying anything.
        /// </summary>
        protected UltraGrid grid;

        /// <summary>
        /// Container created by InitializeComponent and disposed in Dispose(bool).
        /// </summary>
        private IContainer components;

        #endregion

        #region プロパティ
        /// <summary>
        /// 今のところ、DataListColumnSettings内で使用するだけのプロパティ
        /// 通常のGridの使用方法に近づけるために結び付きをはがす。
        /// </summary>
        [XmlIgnore]
        public UltraDataSource ColumnDataSource
        {
            get { return columnDataSource; }
            set
            {
                columnDataSource = value;
            }
        }

        /// <summary>
        /// Content visibility makes the designer serialize the ColumnSetting entries inside the
        /// collection rather than the collection reference itself.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColumnSettingCollection Items
        {
            get { return items; }
            // Replacing the collection does not call ItemAdd, so the grid keeps its old layout
            // until Grid is set again or Initialize runs.
            set
            {
                items = value;
            }
        }
        // Gridは共通で使うように
        [XmlIgnore]
        public UltraGrid Grid
        {
            get
            {
                return grid;
            }
            set
            {
                // Every assignment, even of the grid already attached, goes through GridSetProc
                // and fully rebuilds binding and layout; ItemAdd relies on this.
                GridSetProc(value);
            }
        }

        /// <summary>
        /// グリッドを設定するための処理メソッド。
        /// このメソッドを使用することで、カラムの情報を反映させることができる。
        /// 設定後Initialize がよばれないと、gridの初期Settingが行われない。このために、
        /// 明示的にInitialise をしてください。
        /// 明示的にGridの再描画をさせるにはGridset メソッドを呼ぶ事でできます。
        /// </summary>
        /// <param name="grid_"></param>
        protected virtual void GridSetProc(UltraGrid grid_)
        {
            // The order matters. The grid is unbound, leftover unbound columns are dropped, the
            // data source schema is rebuilt from items, and the grid is rebound so it sees the new
            // bound columns. Only then does GridSet style the columns that now exist. Any
            // exception is caught and ignored, which can leave the grid partly configured with no
            // sign to the caller.
            try
            {
                grid = null;
                grid = grid_;
                // Setting null clears the field and stops; the previously attached grid is left as
                // it was.
                if (grid == null)
                {
                    return;
                }

                // Binding to null resets the band before the schema of columnDataSource changes
                // underneath it.
                this.grid.DataSource = null;
                this.grid.DataBind();

                this.grid.DisplayLayout.Bands[0].Columns.ClearUnbound();

                DataSetSet();

                // Rebinding after DataSetSet makes the grid create one bound column per item key,
                // in item order.
                this.grid.DataSource = this.columnDataSource;
                this.grid.DataBind();

                GridSet();
            }
            catch (Exception)
            {
            }

        }
        #endregion

        #region コンストラクタ
        public DataListColumnSettings()
        {
            InitializeComponent();
            this.InitializeItem();
        }


        /// <summary>
        /// Designer path: the component registers with the container, so the container disposes it,
        /// and is then initialized like the parameterless constructor.
        /// </summary>
        public DataListColumnSettings(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
            this.InitializeItem();
        }
        #endregion

        #region メソッド

        /// <summary>
        /// Starts with an empty collection and a fresh data source. ItemAdd does nothing at
        /// construction because grid is still null.
        /// </summary>
        protected void InitializeItem()
        {
            items = new ColumnSettingCollection(this);
            columnDataSource = new UltraDataSource();
            this.ItemAdd();
        }

        /// <summary>
        /// Requires a non-null grid; with no bands it returns without changes. Styling runs between
        /// BeginUpdate and EndUpdate so the grid repaints once, and EndUpdate runs even if styling
        /// throws.
        /// </summary>
        protected virtual void GridSet()
        {
            if (this.grid.DisplayLayout.Bands.Count < 1)
            {
                return;
            }

            // 不用描画防止
            this.grid.BeginUpdate();
            try
            {
                // Used only to measure text widths in the grid's font.
                System.Drawing.Graphics g = this.grid.CreateGraphics();
                System.Drawing.Font f = this.grid.Font;

                this.grid.DisplayLayout.Bands[0].Columns.ClearUnbound();

                // フィールド設定
                foreach (ColumnSetting c in this.items)
                {
                    UltraGridColumn column = null;

                    // 存在するかどうかを確認してあれば流用、なければ作ります
                    // （リフレッシュ時は同じ項目を再生成するのは Infragistics は不可）
                    try
                    {
                        // Looking up an unknown key throws rather than returning null, so the
                        // empty catch turns that case into column == null.
                        column = this.grid.DisplayLayout.Bands[0].Columns[c.Key];
                    }
                    catch { } // フィールド未存在スルー

                    if (column == null)
                    {
                        // Reached only when the key is not among the bound columns; the column
                        // added here is unbound.
                        column = this.grid.DisplayLayout.Bands[0].Columns.Add(c.Key);
                    }

                    // ヘッダキャプションはキーとは別物。
                    column.Header.Caption = c.Caption;

                    //テキスト位置の設定
                    column.CellAppearance.TextHAlign = c.TextHAlign;

                    // 使用しない列はUbound扱い。同一キー使用でExcel出力で列削除されないようにする。
                    // 非表示にしてしまうとExcel出力しても重複列が削除されず、二重に出力されてしまう。
                    if (!c.IsUse)
                    {
                        //Unbound として扱わせるための設定    
                        column.Hidden = true;
                        // An unused column is hidden, shows no sort arrow and is kept out of the
                        // column chooser, whatever its other settings are.
                        column.SortIndicator = SortIndicator.None;
                        column.RowLayoutColumnInfo.Column.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                    }
                    else
                    {
                        // A used column follows its defaults: it is hidden when not visible by
                        // default, shows its default sort arrow only when shown, and takes chooser
                        // exclusion from the setting.
                        column.Hidden = !c.IsDefaultVisible;
                        column.SortIndicator = (column.Hidden) ? SortIndicator.None : c.DefaultSort;
                        column.RowLayoutColumnInfo.Column.ExcludeFromColumnChooser = (c.ExcludeFromColumnChooser) ? ExcludeFromColumnChooser.True : ExcludeFromColumnChooser.False;
                    }

                    if (c.IsParticularSort)
                    {
                        // Replaces the grid's default ordering for this column with
                        // ParticularSortComparer, which only gives business_term and date_jc
                        // special treatment.
                        column.SortComparer = new ParticularSortComparer(column);
                    }


                    // The base width is that of StrCount full-width characters in the grid font.
                    // It is then widened to the widest visible cell if that is larger, and never
                    // narrowed. For StrCount 4 the base is the width of "ああああ"; if the visible
                    // data needs more, the data width wins.
                    column.Width = (int)g.MeasureString(new string('あ', c.StrCount), f).Width;
                    int columnDataWidth = column.CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true);
                    if (column.Width < columnDataWidth) column.Width = columnDataWidth;
                }
            }
            finally
            {
                this.grid.EndUpdate();
            }


        }
        /// <summary>
        /// Clears and rebuilds the data source schema in item order. Check box items become
        /// editable Boolean columns and all others become String columns. This must run while the
        /// grid is unbound, as GridSetProc arranges.
        /// </summary>
        private void DataSetSet()
        {
            columnDataSource.Band.Columns.Clear();
            foreach (ColumnSetting c in this.items)
            {
                if (c.IsCheckBox)
                {
                    UltraDataColumn UDC = columnDataSource.Band.Columns.Add(c.Key, Type.GetType("System.Boolean"));
                    UDC.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
                }
                else
                {
                    columnDataSource.Band.Columns.Add(c.Key, Type.GetType("System.String"));
                }
            }
        }



        //dataset作成用
        public void Initialize()
        {
            // Rebuilds the grid first when one is attached. It then rebinds each used item's label
            // to its column in the data source, skipping items that have no label or are not in
            // use.
            this.ItemAdd();

            try
            {
                //フォーム側への設定を追加
                foreach (ColumnSetting c in this.items)
                {
                    if (c.Label != null)
                    {
                        if (!c.IsUse)
                        {
                            continue;
                        }
                        // Clearing first lets Initialize run repeatedly, since WinForms rejects a
                        // second binding on the same Text property.
                        c.Label.DataBindings.Clear();
                        // "Band 0.<key>" is the data member path to the key's column in the first
                        // band of columnDataSource.
                        c.Label.DataBindings.Add("Text", this.columnDataSource, "Band 0." + c.Key);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Re-applies the grid through the Grid setter so the whole layout is rebuilt, and does
        /// nothing while no grid is attached. The collection's index setter and AddRange call this,
        /// but Add does not.
        /// </summary>
        public void ItemAdd()
        {
            if (grid != null)
            {
                //カラム描画の記述
                this.Grid = grid;
            }
        }

        /// <summary>
        /// Settings last read by LoadColumnSetting, null until then. SaveColumnSetting uses them as
        /// a fallback for unused columns and when no grid is attached.
        /// </summary>
        ColumnSettingForSaveKaikei columnSettingForIO;
        public ColumnSettingForSaveKaikei ColumnSettingForIO
        {
            get
            {
                return this.columnSettingForIO;
            }
        }

        /// <summary>
        /// 列設定ファイルの読み込み
        /// </summary>
        /// <param name="fileName_">ファイル名</param>
        public void LoadColumnSetting(string fileName_)
        {
            try
            {
                // A fresh instance carrying the file name is passed to Load by ref, so whatever
                // Load leaves in the reference becomes the loaded settings.
                this.columnSettingForIO = new ColumnSettingForSaveKaikei();
                this.columnSettingForIO.FileName = fileName_;

                this.columnSettingForIO.Load<ColumnSettingForSaveKaikei>(ref this.columnSettingForIO);

                //ファイル読み込み
                UltraGridColumn UGC;
                ColumnSetting col = null;
                int index = -1;
                var sortedOrders = new Dictionary<int, ColumnSettingForSaveItemKaikei>();
                //並びかえ
                List<ColumnSettingForSaveItemKaikei> sortedItems = new List<ColumnSettingForSaveItemKaikei>(this.columnSettingForIO.Items);
                // Sorted by ascending VisiblePosition so positions are assigned in display order;
                // saved positions 2, 0 and 1 are applied as 0, 1, 2.
                sortedItems.Sort((csItem1_, csItem2_) => { return (csItem1_.VisiblePosition - csItem2_.VisiblePosition); });
                //表示順での並べ変え後に設定をいれていく
                foreach (ColumnSettingForSaveItemKaikei c in sortedItems)
                {
                    // Saved keys with no matching grid column give -1 and are skipped.
                    index = this.grid.DisplayLayout.Bands[0].Columns.IndexOf(c.Key);
                    if (index >= 0)
                    {
                        UGC = this.grid.DisplayLayout.Bands[0].Columns[index];
                        col = this.Items[UGC.Key];
                        // A column whose item is not in use stays hidden whatever the file says.
                        // Columns with no item follow the file.
                        if (col != null && !col.IsUse)
                        {
                            if (!UGC.Hidden)
                            {
                                UGC.Hidden = true;
                            }
                        }
                        else if (UGC.Hidden == c.Visible)
                        {
                            UGC.Hidden = !c.Visible;
                        }

                        //表示順番
                        UGC.Header.VisiblePosition = c.VisiblePosition;

                        //以下、表示されているもののみ
                        if (!UGC.Hidden)
                        {
                            //ソート
                            UGC.SortIndicator = c.SortType;
                            // -1 marks a column that was not part of the sort chain.
                            if (c.SortOrder != -1)
                            {
                                // Keyed by sort position. A repeated position throws and ends the
                                // load through the catch below, keeping the settings already
                                // applied.
                                sortedOrders.Add(c.SortOrder, c);
                            }
                            //サイズ
                            if (c.Width > 0)
                            {
                                UGC.Width = c.Width;
                            }
                        }
                    }
                }

                // Rebuilds the sort chain in saved order and expects the positions to be exactly 0
                // to Count-1. Positions 0 and 1 add two sorted columns. Positions 0 and 2 add the
                // first, then the lookup of 1 throws into the catch below.
                if (sortedOrders.Count > 0)
                {
                    grid.DisplayLayout.Bands[0].SortedColumns.Clear();
                    for (int i = 0; i < sortedOrders.Count; i++)
                    {
                        grid.DisplayLayout.Bands[0].SortedColumns.Add(sortedOrders[i].Key, (sortedOrders[i].SortType == SortIndicator.Descending));
                    }
                }
            }
            catch (Exception)
            {
                //もろもろの設定でランタイムエラーが出る可能性があるので、
                //エラーがあれば初期値で続行。
            }

        }

        /// <summary>
        /// 列設定ファイルの書き込み
        /// </summary>
        public void SaveColumnSetting(string fileName_)
        {
            // With a grid, one entry per band-0 column is built from the live grid and written.
            // Without a grid, the settings last loaded are saved again under the new name. With
            // neither, nothing is written.
            try
            {
                if (grid != null)
                {
                    ColumnSettingForSaveKaikei cs = new ColumnSettingForSaveKaikei();
                    cs.FileName = fileName_;
                    ColumnSettingForSaveItemKaikei csitem;
                    foreach (UltraGridColumn UGC in this.grid.DisplayLayout.Bands[0].Columns)
                    {
                        // Null when no item has this column's key; such columns are treated like
                        // used ones below.
                        ColumnSetting col = this.Items[UGC.Key];
                        // The entry for this key from the last load, or null when nothing was
                        // loaded or the file lacked the key.
                        ColumnSettingForSaveItemKaikei columnSettingForIO = this.columnSettingForIO == null ? null : this.columnSettingForIO[UGC.Key];
                        csitem = new ColumnSettingForSaveItemKaikei();
                        //グリッドの設定

                        //使用しないものは書き込まれているバックアップを元に
                        //書くが、プログラム側が指定してあるものについてはそれを元に。
                        //マスタで指定してあるものであれば、ユーザー要望で消せないのはよくないか。
                        csitem.Key = UGC.Key;
                        // Used columns and columns without an item record what the grid shows.
                        // Unused columns, which the grid always hides, keep the loaded visibility,
                        // or their default when nothing was loaded.
                        if (col == null || col.IsUse)
                        {
                            csitem.Visible = !UGC.Hidden;
                        }
                        else
                        {
                            csitem.Visible = columnSettingForIO == null ? col.IsDefaultVisible : columnSettingForIO.Visible;
                        }

                        // Check box columns are always recorded as visible, overriding both rules
                        // above.
                        if (col != null && col.IsCheckBox)
                        {
                            csitem.Visible = true;
                        }

                        //表示位置
                        csitem.VisiblePosition = UGC.Header.VisiblePosition;

                        //ソート
                        csitem.SortType = UGC.SortIndicator;
                        // IndexOf yields -1 for a column outside the sort chain, the same value
                        // LoadColumnSetting treats as not sorted.
                        csitem.SortOrder = grid.DisplayLayout.Bands[0].SortedColumns.IndexOf(UGC.Key);
                        
                        //列の幅
                        csitem.Width = UGC.Width;

                        cs.Items.Add(csitem);
                    }

                    cs.Save<ColumnSettingForSaveKaikei>();
                }
                else if (columnSettingForIO != null)
                {
                    // Without a grid the loaded settings are written again, and their stored file
                    // name is changed to fileName_.
                    this.columnSettingForIO.FileName = fileName_;
                    this.columnSettingForIO.Save<ColumnSettingForSaveKaikei>();
                }
            }
            catch (Exception)
            {
                // Any failure deletes whatever file exists at fileName_, including one that
                // existed before this call, so a later load finds no file.
                if (File.Exists(fileName_))
                {
                    File.Delete(fileName_);
                }
            }
        }


        public void CopyTo(DataListColumnSettings dest_)
        {
            ColumnSetting cs = null;
            // Replaces dest_'s items with copies of these. Add does not call ItemAdd, so dest_'s
            // grid keeps its layout until it is rebuilt.
            dest_.Items.Clear();
            foreach (ColumnSetting cs2 in items)
            {
                // A new object per entry, so the two components never share ColumnSetting
                // instances.
                cs = new ColumnSetting();
                //コピー先のコレクションに追加しておく
                dest_.Items.Add(cs);
                //コピーを送る先を指定。オブジェクト自体が異なるため。
                cs2.CopyTo(cs);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container before the base Component cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        #endregion

        /// <summary>
        /// Cell comparer. Only the keys business_term and date_jc get special ordering; for any
        /// other column every pair compares as equal.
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
                int returnValue = 0;
                // Both arguments are treated as grid cells and compared by their displayed text.
                string s1 = (x_ as UltraGridCell).Text;
                string s2 = (y_ as UltraGridCell).Text;

                // 会計期間の場合
                decimal num1 = 0;
                decimal num2 = 0;
                if (this.sortColumn.Key == "business_term")
                {
                    // Strips 第 and 期 and compares the remainder as a number, so "第9期" sorts before
                    // "第10期" (9 < 10), where a text compare would put it after. If either side
                    // fails to parse, both fall back to a culture-sensitive string compare.
                    if (Decimal.TryParse(s1.Replace("第", "").Replace("期", ""), out num1) && Decimal.TryParse(s2.Replace("第", "").Replace("期", ""), out num2))
                    {
                        if (num1 < num2)
                        {
                            returnValue = -1;
                        }
                        else if (num1 == num2)
                        {
                            returnValue = 0;
                        }
                        else
                        {
                            returnValue = 1;
                        }
                    }
                    else
                    {
                        return String.Compare(s1, s2);
                    }
                }
                // 日付の場合
                else if (this.sortColumn.Key == "date_jc")
                {
                    try
                    {
                        // 年号文字列の場合、西暦に変換する
                        int year;
                        // The first three characters of each text are replaced by the integer year
                        // from Utility.ConvertGYYToInt, and the rebuilt strings are compared as
                        // text.
                        System.Text.StringBuilder sb_s1 = new System.Text.StringBuilder(s1);
                        sb_s1.Remove(0, 3);
                        Utility.ConvertGYYToInt(s1.Substring(0, 3), out year);
                        sb_s1.Insert(0, year);
                        System.Text.StringBuilder sb_s2 = new System.Text.StringBuilder(s2);
                        sb_s2.Remove(0, 3);
                        Utility.ConvertGYYToInt(s2.Substring(0, 3), out year);
                        sb_s2.Insert(0, year);

                        // 会計期間の日付の場合、後ろの日付のみ確認する
                        if (s1.Contains("～"))
                        {
                            sb_s1.Remove(12, 3);
                            Utility.ConvertGYYToInt(s1.Substring(12, 3), out year);
                            sb_s1.Insert(12, year);
                        }
                        if (s2.Contains("～"))
                        {
                            sb_s2.Remove(12, 3);
                            Utility.ConvertGYYToInt(s2.Substring(12, 3), out year);
                            sb_s2.Insert(12, year);
                        }
                        return String.Compare(sb_s1.ToString(), sb_s2.ToString());
                    }
                    catch
                    {
                        // Any exception in the conversion, such as text shorter than three
                        // characters, falls back to comparing the raw texts.
                        return String.Compare(s1, s2);
                    }
                }

                // Reached with the numeric result for business_term when both sides parse, and
                // with 0 for every other column.
                return returnValue;
            }
        }
    }

    //列設定保存用クラスの再定義
    public class ColumnSettingForSaveKaikei : SerializableClass
    {

        /// <summary>
        /// Entries that are saved and loaded; the constructor creates the list empty.
        /// </summary>
        List<ColumnSettingForSaveItemKaikei> items;
        public List<ColumnSettingForSaveItemKaikei> Items
        {
            get
            {
                return items;
            }
            set
            {
                items = value;
            }
        }

        /// <summary>
        /// Linear search returning the first entry whose Key equals key, or null when none does.
        /// </summary>
        public ColumnSettingForSaveItemKaikei this[string key]
        {
            get
            {
                foreach (ColumnSettingForSaveItemKaikei item in items)
                {
                    if (item.Key == key)
                    {
                        return item;
                    }
                }
                return null;
            }
        }

        public ColumnSettingForSaveKaikei()
        {
            items = new List<ColumnSettingForSaveItemKaikei>();
        }

    }



    /// <summary>
    /// One column's saved layout. Any value not set keeps its default: not visible, not in the sort
    /// chain, no sort arrow, position 0 and width 100.
    /// </summary>
    [Serializable]
    public class ColumnSettingForSaveItemKaikei
    {
        string key = null;
        /// <summary>
        /// キー
        /// </summary>
        public string Key
        {
            get
            {
                return key;
            }
            set
            {
                key = value;
            }
        }



        bool visible = false;
        /// <summary>
        /// 表示しているかどうか
        /// </summary>
        public bool Visible
        {
            get
            {
                return visible;
            }
            set
            {
                visible = value;
            }
        }

        //Nothingの時も入るので
        int sortOrder = -1;
        /// <summary>
        /// ソート順序
        /// </summary>
        public int SortOrder
        {
            get
            {
                return sortOrder;
            }
            set
            {
                sortOrder = value;
            }
        }

        SortIndicator sortType = SortIndicator.None;

        /// <summary>
        /// ソート種別
        /// </summary>
        public SortIndicator SortType
        {
            get
            {
                return sortType;
            }
            set
            {
                sortType = value;
            }
        }

        int visiblePosition = 0;
        /// <summary>
        /// 表示順
        /// </summary>
        public int VisiblePosition
        {
            get
            {
                return visiblePosition;
            }
            set
            {
                visiblePosition = value;
            }
        }

        int width = 100;
        /// <summary>
        /// 列幅
        /// </summary>
        public int Width
        {
            get
            {
                return width;
            }
            set
            {
                width = value;
            }
        }
    }

    //カラム設定のコレクション
    [Serializable]
    public class ColumnSettingCollection : CollectionBase
    {

        /// <summary>
        /// Owner whose grid is rebuilt through ItemAdd after an index assignment or AddRange.
        /// </summary>
        DataListColumnSettings _parent;

        public ColumnSettingCollection(DataListColumnSettings parent_)
        {
            _parent = parent_;
        }


        public ColumnSetting this[int index]
        {
            get
            {
                return (ColumnSetting)List[index];
            }
            set
            {
                // Assigning by index rebuilds the owner's grid. Unlike AddRange, this path does
                // not check _parent for null.
                List[index] = value;
                _parent.ItemAdd();
            }
        }

        public ColumnSetting this[string key]
        {
            get
            {
                // Returns the first item with the key, or null. LoadColumnSetting and
                // SaveColumnSetting rely on null for grid columns that have no item.
                for (int i = 0; i < List.Count; i++)
                {
                    ColumnSetting cs = (ColumnSetting)List[i];
                    if (cs.Key == key)
                    {
                        return cs;
                    }
                }
                return null;
            }
        }

        public int Add(ColumnSetting value)
        {
            // Adds without notifying the owner, so the grid is not rebuilt until ItemAdd or
            // Initialize runs.
            return List.Add(value);
        }

        public void AddRange(ColumnSetting[] cs_)
        {
            // Adds straight to the inner list, bypassing the CollectionBase insert hooks, then
            // rebuilds the owner's grid when there is an owner.
            InnerList.AddRange(cs_);
            if (_parent != null)
            {
                _parent.ItemAdd();
            }
        }
    }

}
