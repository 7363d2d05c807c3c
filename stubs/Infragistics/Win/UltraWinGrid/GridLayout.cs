// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.UltraWinGrid layout, bands, columns),
// written from the project's own calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>Settings that a band or the whole layout gives its rows, cells and headers.</summary>
    public class UltraGridOverride
    {
        /// <summary>Called when a setting that the grid shows changes.</summary>
        internal Action Changed;
        private DefaultableBoolean allowDelete;
        private DefaultableBoolean allowUpdate;
        private DefaultableBoolean rowSelectors;
        private AllowAddNew allowAddNew;
        private AllowColMoving allowColMoving;
        private CellClickAction cellClickAction;
        private HeaderClickAction headerClickAction;
        private SelectType selectTypeRow;
        private RowSizing rowSizing;
        private readonly Dictionary<string, Appearance> appearances = new Dictionary<string, Appearance>();

        private Appearance Get(string name)
        {
            if (!appearances.TryGetValue(name, out Appearance a)) appearances[name] = a = new Appearance();
            return a;
        }

        internal Appearance Peek(string name) => appearances.TryGetValue(name, out Appearance a) ? a : null;

        public Appearance ActiveCellAppearance { get => Get("ActiveCell"); set => appearances["ActiveCell"] = value; }
        public Appearance ActiveRowAppearance { get => Get("ActiveRow"); set => appearances["ActiveRow"] = value; }
        public Appearance CardAreaAppearance { get => Get("CardArea"); set => appearances["CardArea"] = value; }
        public Appearance CellAppearance { get => Get("Cell"); set => appearances["Cell"] = value; }
        public Appearance EditCellAppearance { get => Get("EditCell"); set => appearances["EditCell"] = value; }
        public Appearance GroupByRowAppearance { get => Get("GroupByRow"); set => appearances["GroupByRow"] = value; }
        public Appearance HeaderAppearance { get => Get("Header"); set => appearances["Header"] = value; }
        public Appearance HotTrackHeaderAppearance { get => Get("HotTrackHeader"); set => appearances["HotTrackHeader"] = value; }
        public Appearance HotTrackRowAppearance { get => Get("HotTrackRow"); set => appearances["HotTrackRow"] = value; }
        public Appearance RowAlternateAppearance { get => Get("RowAlternate"); set => appearances["RowAlternate"] = value; }
        public Appearance RowAppearance { get => Get("Row"); set => appearances["Row"] = value; }
        public Appearance SelectedRowAppearance { get => Get("SelectedRow"); set => appearances["SelectedRow"] = value; }
        public Appearance TemplateAddRowAppearance { get => Get("TemplateAddRow"); set => appearances["TemplateAddRow"] = value; }

        public DefaultableBoolean AllowDelete { get => allowDelete; set { allowDelete = value; Changed?.Invoke(); } }
        public DefaultableBoolean AllowUpdate { get => allowUpdate; set { allowUpdate = value; Changed?.Invoke(); } }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public DefaultableBoolean RowSelectors { get => rowSelectors; set { rowSelectors = value; Changed?.Invoke(); } }
        public AllowAddNew AllowAddNew { get => allowAddNew; set { allowAddNew = value; Changed?.Invoke(); } }
        public AllowColMoving AllowColMoving { get => allowColMoving; set { allowColMoving = value; Changed?.Invoke(); } }
        public AllowColSwapping AllowColSwapping { get; set; }
        public CellClickAction CellClickAction { get => cellClickAction; set { cellClickAction = value; Changed?.Invoke(); } }
        public HeaderClickAction HeaderClickAction { get => headerClickAction; set { headerClickAction = value; Changed?.Invoke(); } }
        public HeaderStyle HeaderStyle { get; set; }
        public SelectType SelectTypeRow { get => selectTypeRow; set { selectTypeRow = value; Changed?.Invoke(); } }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SupportDataErrorInfo SupportDataErrorInfo { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public RowFilterAction RowFilterAction { get; set; }
        public FilterOperatorLocation FilterOperatorLocation { get; set; }
        public FilterOperatorDropDownItems FilterOperatorDropDownItems { get; set; }
        public FilterOperandStyle FilterOperandStyle { get; set; }
        public FilterClearButtonLocation FilterClearButtonLocation { get; set; }
        public RowSizing RowSizing { get => rowSizing; set { rowSizing = value; Changed?.Invoke(); } }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementBorderStyle BorderStyleHeader { get; set; }
        public int CellPadding { get; set; } = -1;
    }

    /// <summary>The group-by box above the grid (kept; grouping by dragging is not shown).</summary>
    public class GroupByBox
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance BandLabelAppearance { get; set; } = new Appearance();
        public Appearance PromptAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    /// <summary>The display settings of a grid: bands and their columns, the overrides, scrolling and appearance.</summary>
    public class UltraGridLayout
    {
        internal UltraGridLayout(UltraGridBase grid)
        {
            Grid = grid;
            Bands = new BandsCollection(this);
            BandsSerializer = new BandsSerializer(this);
            Override.Changed = () => Grid.ApplyLayoutSoon();
            Bands.AddAuto();
        }

        internal UltraGridBase Grid { get; }
        public BandsCollection Bands { get; }
        public BandsSerializer BandsSerializer { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public Appearance Appearance { get; set; } = new Appearance();
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public TabNavigation TabNavigation { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public AutoFitStyle AutoFitStyle { get; set; }

        /// <summary>The element of the whole grid, for hit tests.</summary>
        public UIElement UIElement => Grid.CreateGridElement();

        /// <summary>Writes the bands' column settings (order, caption, width, hidden, sorting) as XML.</summary>
        public void SaveAsXml(string fileName)
        {
            using (var fs = File.Create(fileName)) SaveAsXml(fs);
        }

        /// <summary>
        /// This stub writes only each band's key and, for each column, its key, caption, width,
        /// hidden flag, visible position, sort indicator and format, in its own GridLayout, Band
        /// and Column elements; Infragistics' SaveAsXml stores the whole layout, including
        /// overrides, appearances and layout-level settings, in a different format.
        /// </summary>
        internal void SaveAsXml(Stream stream)
        {
            Grid.SyncColumnsFromGrid();
            var doc = new XmlDocument();
            XmlElement root = doc.CreateElement("GridLayout");
            doc.AppendChild(root);
            foreach (UltraGridBand band in Bands)
            {
                XmlElement b = doc.CreateElement("Band");
                b.SetAttribute("Key", band.Key ?? "");
                root.AppendChild(b);
                foreach (UltraGridColumn col in band.Columns)
                {
                    XmlElement c = doc.CreateElement("Column");
                    c.SetAttribute("Key", col.Key ?? "");
                    c.SetAttribute("Caption", col.Header.Caption ?? "");
                    c.SetAttribute("Width", col.Width.ToString());
                    c.SetAttribute("Hidden", col.Hidden ? "true" : "false");
                    c.SetAttribute("VisiblePosition", col.Header.VisiblePosition.ToString());
                    c.SetAttribute("SortIndicator", col.SortIndicator.ToString());
                    if (col.Format != null) c.SetAttribute("Format", col.Format);
                    b.AppendChild(c);
                }
            }
            doc.Save(stream);
        }

        public void LoadFromXml(string fileName)
        {
            using (var fs = File.OpenRead(fileName)) LoadFromXml(fs);
        }

        /// <summary>Reads the settings that SaveAsXml wrote and applies them to the bands' columns.</summary>
        internal void LoadFromXml(Stream stream)
        {
            // Only the column settings written by SaveAsXml are restored here, and the overrides,
            // appearances and other layout settings are left as they are, whereas Infragistics'
            // LoadFromXml replaces the whole layout from the file.
            var doc = new XmlDocument();
            doc.Load(stream);
            foreach (XmlElement b in doc.DocumentElement.GetElementsByTagName("Band"))
            {
                string key = b.GetAttribute("Key");
                UltraGridBand band = Bands.Exists(key) ? Bands[key] : (Bands.Count > 0 && Bands.IndexOfBand(b) == 0 ? Bands[0] : Bands.Add(key));
                foreach (XmlElement c in b.GetElementsByTagName("Column"))
                {
                    string ckey = c.GetAttribute("Key");
                    UltraGridColumn col = band.Columns.Exists(ckey) ? band.Columns[ckey] : band.Columns.Add(ckey);
                    col.Header.Caption = c.GetAttribute("Caption");
                    if (int.TryParse(c.GetAttribute("Width"), out int w)) col.Width = w;
                    col.Hidden = c.GetAttribute("Hidden") == "true";
                    if (int.TryParse(c.GetAttribute("VisiblePosition"), out int vp)) col.Header.VisiblePosition = vp;
                    if (Enum.TryParse(c.GetAttribute("SortIndicator"), out SortIndicator si)) col.SortIndicator = si;
                    if (c.HasAttribute("Format")) col.Format = c.GetAttribute("Format");
                }
            }
            Grid.ApplyLayout();
        }
    }

    public enum PerformAutoSizeType { VisibleRows, AllRowsInBand }

    public enum ExcludeFromColumnChooser { Default, True, False }

    /// <summary>The row-layout settings of a column.</summary>
    public class RowLayoutColumnInfo
    {
        internal RowLayoutColumnInfo(UltraGridColumn column) { Column = column; }
        public UltraGridColumn Column { get; }
    }

    /// <summary>Adds designer-made bands to a layout.</summary>
    public class BandsSerializer
    {
        private readonly UltraGridLayout layout;
        internal BandsSerializer(UltraGridLayout layout) { this.layout = layout; }
        public void Add(UltraGridBand band) { layout.Bands.AddBand(band); }
    }

    /// <summary>The bands of a layout: band 0 is the grid's rows.</summary>
    public class BandsCollection : KeyedSubObjectsCollectionBase<UltraGridBand>
    {
        private readonly UltraGridLayout layout;
        internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }

        internal void AddAuto()
        {
            var b = new UltraGridBand("", -1) { Layout = layout, IsAuto = true };
            List.Add(b);
        }

        internal UltraGridBand AddBand(UltraGridBand band)
        {
            if (List.Count == 1 && List[0].IsAuto && band != List[0])
            {
                // The designer's band becomes band 0 (the grid's rows).
                UltraGridBand first = List[0];
                first.IsAuto = false;
                if (!string.IsNullOrEmpty(band.Key)) first.Key = band.Key;
                foreach (UltraGridColumn c in band.Columns.ToArray()) first.Columns.Adopt(c);
                first.Header.Caption = band.Header.Caption;
                first.Header.Appearance = band.Header.Appearance;
                first.Header.ToolTipText = band.Header.ToolTipText;
                return first;
            }
            int i = band.Key != null ? IndexOf(band.Key) : -1;
            if (i >= 0)
            {
                // A band already made for the data takes the designer's columns.
                foreach (UltraGridColumn c in band.Columns.ToArray()) List[i].Columns.Adopt(c);
                return List[i];
            }
            band.Layout = layout;
            List.Add(band);
            return band;
        }

        internal UltraGridBand Add(string key) => AddBand(new UltraGridBand(key, -1));

        internal int IndexOfBand(XmlElement e) => e.ParentNode == null ? 0 : IndexOfNode(e);

        private static int IndexOfNode(XmlNode n)
        {
            int i = 0;
            for (XmlNode p = n.PreviousSibling; p != null; p = p.PreviousSibling) if (p.Name == n.Name) i++;
            return i;
        }

        /// <summary>Band 0, made on first use.</summary>
        internal UltraGridBand First => List.Count > 0 ? List[0] : Add("");
    }

    /// <summary>The header of a band.</summary>
    public class BandHeader
    {
        public string ToolTipText { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        internal string Caption { get; set; }
    }

    /// <summary>A band: the columns of one list of the data source, with their settings.</summary>
    public class UltraGridBand : KeyedSubObjectBase
    {
        /// <summary>
        /// parentIndex is ignored in this stub, so every band sits flat in the collection with no
        /// parent band; Infragistics uses it to make the band a child of the band at that index,
        /// with -1 for the root band.
        /// </summary>
        public UltraGridBand(string key, int parentIndex) : base(key)
        {
            Columns = new ColumnsCollection(this);
            SortedColumns = new SortedColumnsCollection(this);
        }

        internal UltraGridLayout Layout { get; set; }
        internal bool IsAuto { get; set; }
        public ColumnsCollection Columns { get; }
        public SortedColumnsCollection SortedColumns { get; }
        public BandHeader Header { get; } = new BandHeader();
        internal int Index => Layout != null ? Layout.Bands.IndexOf(this) : 0;
        internal bool ColHeadersVisible { get; set; } = true;
        internal UltraGridBase Grid => Layout?.Grid;
    }

    /// <summary>The columns of a band, found by Key or index.</summary>
    public class ColumnsCollection : KeyedSubObjectsCollectionBase<UltraGridColumn>
    {
        private readonly UltraGridBand band;
        internal ColumnsCollection(UltraGridBand band) { this.band = band; }

        internal void Adopt(UltraGridColumn column)
        {
            int i = IndexOf(column.Key);
            if (i >= 0)
            {
                List[i].CopySettings(column);
                return;
            }
            column.Band = band;
            List.Add(column);
            if (column.sortIndicator0 == SortIndicator.Ascending || column.sortIndicator0 == SortIndicator.Descending) column.SortIndicator = column.sortIndicator0;
        }

        /// <summary>Adds an unbound column.</summary>
        public UltraGridColumn Add(string key)
        {
            return Add(key, key);
        }

        internal UltraGridColumn Add(string key, string caption)
        {
            var c = new UltraGridColumn(key) { Band = band, IsBound = false };
            c.Header.Caption = caption;
            List.Add(c);
            band.Grid?.AddUnboundColumn(c);
            return c;
        }

        /// <summary>Adds designer-made columns (UltraGridColumn objects, or keys).</summary>
        public void AddRange(object[] columns)
        {
            foreach (object o in columns)
            {
                if (o is UltraGridColumn c) Adopt(c);
                else if (o is string s) Add(s);
            }
        }

        internal void Remove(UltraGridColumn column)
        {
            List.Remove(column);
            band.Grid?.RemoveUnboundColumn(column);
        }

        /// <summary>Removes the columns that are not bound to the data.</summary>
        public void ClearUnbound()
        {
            foreach (UltraGridColumn c in List.ToArray())
                if (!c.IsBound) Remove(c);
        }

        internal UltraGridColumn GetOrAdd(string key)
        {
            int i = IndexOf(key);
            if (i >= 0) return List[i];
            var c = new UltraGridColumn(key) { Band = band };
            List.Add(c);
            return c;
        }

        internal UltraGridColumn[] ToArray() => List.ToArray();
    }

    /// <summary>The columns that a band is sorted by, in order.</summary>
    public class SortedColumnsCollection : IEnumerable
    {
        private readonly UltraGridBand band;
        private readonly List<UltraGridColumn> list = new List<UltraGridColumn>();
        internal SortedColumnsCollection(UltraGridBand band) { this.band = band; }

        internal int Count => list.Count;
        internal UltraGridColumn this[int index] => list[index];

        internal int Add(UltraGridColumn column, bool descending)
        {
            return Add(column, descending, false);
        }

        /// <summary>
        /// groupBy is ignored in this stub: the column is only added to the sort, and the rows are
        /// not grouped. In Infragistics, true groups the band's rows by the column.
        /// </summary>
        internal int Add(UltraGridColumn column, bool descending, bool groupBy)
        {
            if (!list.Contains(column)) list.Add(column);
            column.SetSortIndicator(descending ? SortIndicator.Descending : SortIndicator.Ascending, false);
            band.Grid?.ApplySort(band);
            return list.IndexOf(column);
        }

        public int Add(string key, bool descending) => Add(band.Columns[key], descending);

        internal void Remove(UltraGridColumn column)
        {
            list.Remove(column);
            column.SetSortIndicator(SortIndicator.None, false);
            band.Grid?.ApplySort(band);
        }

        public void Clear()
        {
            foreach (UltraGridColumn c in list) c.SetSortIndicator(SortIndicator.None, false);
            list.Clear();
            band.Grid?.ApplySort(band);
        }

        internal int IndexOf(UltraGridColumn column) => list.IndexOf(column);
        public int IndexOf(string key) => list.FindIndex(c => c.Key == key);

        internal void SetOnly(UltraGridColumn column)
        {
            foreach (UltraGridColumn c in list) if (c != column) c.SetSortIndicator(SortIndicator.None, false);
            list.Clear();
            if (column != null && (column.SortIndicator == SortIndicator.Ascending || column.SortIndicator == SortIndicator.Descending)) list.Add(column);
        }

        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>The header of a column.</summary>
    public class ColumnHeader
    {
        private string caption;
        private int visiblePosition = -1;
        internal ColumnHeader(UltraGridColumn column) { Column = column; }

        public UltraGridColumn Column { get; }

        public string Caption
        {
            get => caption ?? Column.BoundCaption ?? Column.Key;
            set { caption = value; Column.Apply(); }
        }

        /// <summary>The position among the shown columns (the grid's display order once the column is shown).</summary>
        public int VisiblePosition
        {
            get
            {
                DataGridViewColumn gc = Column.GridColumn;
                if (gc != null && gc.DataGridView != null && gc.DisplayIndex >= 0) return gc.DisplayIndex;
                return OrderKey;
            }
            set { visiblePosition = value; Column.ApplyPosition(); }
        }

        /// <summary>The position the column is to have (set, or its index).</summary>
        internal int OrderKey => visiblePosition >= 0 ? visiblePosition : Column.Index;

        internal void KeepPosition(int position) { visiblePosition = position; }

        internal bool HasVisiblePosition => visiblePosition >= 0;

        public Appearance Appearance { get; set; } = new Appearance();
        internal string ToolTipText { get; set; }

        /// <summary>The element of this header on the grid, or null when it is not shown.</summary>
        public UIElement GetUIElement()
        {
            return Column.Band?.Grid?.GetHeaderElement(Column);
        }
    }

    /// <summary>
    /// A column of a band: its settings, applied to the grid's DataGridViewColumn once the data is bound.
    /// </summary>
    public class UltraGridColumn : KeyedSubObjectBase
    {
        private bool hidden;
        private int width;
        private string format;
        private Activation cellActivation;
        private SortIndicator sortIndicator;
        private int maxLength;
        private Type dataType;

        public UltraGridColumn(string key) : base(key)
        {
            Header = new ColumnHeader(this);
        }

        /// <summary>The designer's form of an unbound column (key, position).</summary>
        public UltraGridColumn(string key, int index) : this(key) { IsBound = false; }

        /// <summary>The designer's form: key, index, value list, sort position, sort indicator, descending flag.</summary>
        public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden) : this(key)
        {
            // In this stub, index, sortIndex and hidden are ignored, so the column is not hidden
            // and takes no place in the band's sort order. The sort indicator is only kept in
            // sortIndicator0 until the column is adopted. Infragistics' designer constructor sets
            // the column from these arguments.
            ValueList = valueList;
            sortIndicator0 = sortIndicator;
        }

        internal SortIndicator sortIndicator0;

        /// <summary>The column's layout info (its Column is the column itself).</summary>
        public RowLayoutColumnInfo RowLayoutColumnInfo => new RowLayoutColumnInfo(this);

        /// <summary>The comparer of two cells of this column used when the rows are sorted by it.</summary>
        public System.Collections.IComparer SortComparer { get; set; }

        /// <summary>The editor of the column's cells.</summary>
        public EmbeddableEditorBase Editor { get; set; }

        /// <summary>The width that fits the header and the cells' text.</summary>
        public int CalculateAutoResizeWidth(PerformAutoSizeType type, bool includeHeader)
        {
            DataGridViewColumn gc = GridColumn;
            if (gc?.DataGridView == null) return Width;
            DataGridView g = gc.DataGridView;
            int w = 0;
            using (Graphics gr = g.CreateGraphics())
            {
                Font hf = g.ColumnHeadersDefaultCellStyle.Font ?? g.Font;
                if (includeHeader) w = (int)Math.Ceiling(gr.MeasureString(Header.Caption ?? "", hf).Width) + 16;
                Font cf = gc.DefaultCellStyle.Font ?? g.DefaultCellStyle.Font ?? g.Font;
                int first = 0, last = g.Rows.Count - 1;
                if (type == PerformAutoSizeType.VisibleRows && g.FirstDisplayedScrollingRowIndex >= 0)
                {
                    first = g.FirstDisplayedScrollingRowIndex;
                    last = Math.Min(last, first + g.DisplayedRowCount(true));
                }
                for (int i = first; i <= last && i >= 0; i++)
                {
                    object f = g.Rows[i].Cells[gc.Index].FormattedValue;
                    int cw = (int)Math.Ceiling(gr.MeasureString(f?.ToString() ?? "", cf).Width) + 8;
                    if (cw > w) w = cw;
                }
            }
            return Math.Max(w, 20);
        }

        internal UltraGridBand Band { get; set; }
        public ColumnHeader Header { get; }
        internal bool IsBound { get; set; } = true;
        /// <summary>The Caption of the DataColumn that the column shows, when its data source is a DataTable.</summary>
        internal string BoundCaption { get; set; }
        internal DataGridViewColumn GridColumn { get; set; }

        internal int Index => Band != null ? Band.Columns.IndexOf(this) : -1;

        public bool Hidden { get => hidden; set { hidden = value; Apply(); } }
        public DefaultableBoolean HiddenWhenGroupBy { get; set; }
        public int Width
        {
            get => GridColumn != null ? GridColumn.Width : width;
            set { width = value; Apply(); }
        }
        public string Format { get => format; set { format = value; Apply(); } }
        public Activation CellActivation { get => cellActivation; set { cellActivation = value; Apply(); } }
        public Appearance CellAppearance { get; set; } = new Appearance();
        public DefaultableBoolean CellMultiLine { get; set; }
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public Nullable Nullable { get; set; }
        public string NullText { get; set; }
        public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
        public object DefaultCellValue { get; set; }
        internal object ValueList { get; set; }
        public object EditorComponent { get; set; }
        public bool IsReadOnly => cellActivation != Activation.AllowEdit || (GridColumn != null && GridColumn.ReadOnly);

        public int MaxLength
        {
            get => maxLength;
            set { maxLength = value; Apply(); }
        }

        public Type DataType
        {
            get => dataType ?? GridColumn?.ValueType ?? typeof(string);
            set => dataType = value;
        }

        public SortIndicator SortIndicator
        {
            get => sortIndicator;
            set => SetSortIndicator(value, true);
        }

        internal void SetSortIndicator(SortIndicator value, bool apply)
        {
            sortIndicator = value;
            if (apply && Band != null)
            {
                if (value == SortIndicator.Ascending || value == SortIndicator.Descending)
                {
                    if (Band.SortedColumns.IndexOf(this) < 0) Band.SortedColumns.Add(this, value == SortIndicator.Descending);
                    else Band.Grid?.ApplySort(Band);
                }
                else if (Band.SortedColumns.IndexOf(this) >= 0) Band.SortedColumns.Remove(this);
            }
        }

        internal void CopySettings(UltraGridColumn c)
        {
            hidden = c.hidden; width = c.width; format = c.format; cellActivation = c.cellActivation; maxLength = c.maxLength;
            if (c.Header.HasVisiblePosition) Header.VisiblePosition = c.Header.OrderKey;
            if (c.Header.Caption != c.Key) Header.Caption = c.Header.Caption;
            Header.Appearance = c.Header.Appearance;
            CellAppearance = c.CellAppearance;
            CellMultiLine = c.CellMultiLine;
            AutoSizeMode = c.AutoSizeMode;
            HiddenWhenGroupBy = c.HiddenWhenGroupBy;
            DefaultCellValue = c.DefaultCellValue;
            EditorComponent = c.EditorComponent;
            if (c.dataType != null) dataType = c.dataType;
            if (c.ValueList != null) ValueList = c.ValueList;
            ExcludeFromColumnChooser = c.ExcludeFromColumnChooser;
            if (c.sortIndicator0 == SortIndicator.Ascending || c.sortIndicator0 == SortIndicator.Descending) SortIndicator = c.sortIndicator0;
            Apply();
        }

        /// <summary>Applies the settings to the DataGridViewColumn that shows this column.</summary>
        internal void Apply()
        {
            DataGridViewColumn gc = GridColumn;
            if (gc == null || gc.DataGridView == null) return;
            gc.HeaderText = Header.Caption;
            gc.Visible = !hidden;
            if (width > 0) gc.Width = width;
            if (format != null) gc.DefaultCellStyle.Format = format;
            bool readOnlyGrid = Band?.Grid != null && Band.Grid.IsLayoutReadOnly;
            bool readOnlySource = Band?.Grid?.DataSource is UltraWinDataSource.UltraDataSource uds && uds.Band.Columns.Exists(Key)
                && uds.Band.Columns[Key].ReadOnly == DefaultableBoolean.True;
            gc.ReadOnly = readOnlyGrid || readOnlySource || cellActivation != Activation.AllowEdit;
            if (gc is DataGridViewTextBoxColumn tb && maxLength > 0) tb.MaxInputLength = maxLength;
            if (CellMultiLine == DefaultableBoolean.True) gc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            CellAppearance?.ApplyTo(gc.DefaultCellStyle, gc.DataGridView.Font);
            if (Header.Appearance != null) Header.Appearance.ApplyTo(gc.HeaderCell.Style, gc.DataGridView.Font);
            if (!string.IsNullOrEmpty(Header.ToolTipText)) gc.ToolTipText = Header.ToolTipText;
        }

        internal void ApplyPosition()
        {
            Band?.Grid?.ApplyColumnOrder(Band);
        }

        public override string ToString() => Key;
    }
}
