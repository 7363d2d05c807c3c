// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.UltraWinDataSource), written from the
// project's own calls. The data source keeps its band's columns and rows in a DataTable, and hands the grid
// that table's view (IListSource), so a grid bound to it shows and edits its rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
    /// <summary>A column of the data source's band.</summary>
    public class UltraDataColumn : Infragistics.Shared.KeyedSubObjectBase
    {
        private Type dataType = typeof(string);
        private DefaultableBoolean readOnly;
        private object defaultValue;

        public UltraDataColumn(string key) : base(key) { }

        internal UltraDataBand Band { get; set; }
        internal DataColumn Column => Band != null && Band.Table.Columns.Contains(Key) ? Band.Table.Columns[Key] : null;

        public Type DataType
        {
            get => dataType;
            set
            {
                dataType = value ?? typeof(string);
                DataColumn c = Column;
                if (c != null && c.DataType != dataType && Band.Table.Rows.Count == 0) c.DataType = dataType;
            }
        }

        /// <summary>
        /// ReadOnly is kept but is not passed on to the DataColumn in this stub, unlike
        /// Infragistics, where True makes the column's cells read-only in a bound grid.
        /// </summary>
        public DefaultableBoolean ReadOnly
        {
            get => readOnly;
            set { readOnly = value; }
        }

        internal object DefaultValue
        {
            get => defaultValue;
            set { defaultValue = value; DataColumn c = Column; if (c != null) c.DefaultValue = value ?? DBNull.Value; }
        }
    }

    /// <summary>The columns of a band.</summary>
    public class UltraDataColumnsCollection : Infragistics.Shared.KeyedSubObjectsCollectionBase<UltraDataColumn>
    {
        private readonly UltraDataBand band;
        internal UltraDataColumnsCollection(UltraDataBand band) { this.band = band; }

        internal UltraDataColumn Add(string key) => Add(key, typeof(string));

        public UltraDataColumn Add(string key, Type dataType)
        {
            var c = new UltraDataColumn(key) { DataType = dataType };
            Insert(c);
            return c;
        }

        private void Insert(UltraDataColumn c)
        {
            c.Band = band;
            List.Add(c);
            if (!band.Table.Columns.Contains(c.Key))
            {
                var dc = new DataColumn(c.Key, c.DataType);
                if (c.DefaultValue != null) dc.DefaultValue = c.DefaultValue;
                band.Table.Columns.Add(dc);
            }
            band.Source?.RaiseColumnsChanged();
        }

        /// <summary>Adds designer-made columns (UltraDataColumn objects or keys).</summary>
        public void AddRange(object[] columns)
        {
            foreach (object o in columns)
            {
                if (o is UltraDataColumn c) Insert(c);
                else if (o is string s) Add(s);
            }
        }

        public void Clear()
        {
            List.Clear();
            band.Table.Rows.Clear();
            band.Table.Columns.Clear();
            band.Source?.RaiseColumnsChanged();
        }
    }

    /// <summary>The band of a data source: its columns and its DataTable.</summary>
    public class UltraDataBand : Infragistics.Shared.KeyedSubObjectBase
    {
        internal UltraDataBand(string key) : base(key)
        {
            Table = new DataTable(string.IsNullOrEmpty(key) ? "Band 0" : key);
            Columns = new UltraDataColumnsCollection(this);
        }

        internal DataTable Table { get; }
        internal UltraDataSource Source { get; set; }

        public override string Key
        {
            get => base.Key;
            set { base.Key = value; if (Table != null && !string.IsNullOrEmpty(value)) Table.TableName = value; }
        }

        public UltraDataColumnsCollection Columns { get; }
    }

    /// <summary>A row of the data source.</summary>
    public class UltraDataRow
    {
        internal UltraDataRow(UltraDataSource source, DataRow row)
        {
            Source = source;
            Row = row;
        }

        internal UltraDataSource Source { get; }
        internal DataRow Row { get; }

        public object this[string key]
        {
            get => GetCellValue(key);
            set => SetCellValue(key, value);
        }

        public object GetCellValue(string key) => Row[key];

        public void SetCellValue(string key, object value)
        {
            DataColumn c = Row.Table.Columns[key];
            if (c == null) throw new ArgumentException("No column " + key, nameof(key));
            Row[c] = ConvertFor(c, value);
        }

        private static object ConvertFor(DataColumn c, object value)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            if (c.DataType.IsInstanceOfType(value)) return value;
            if (c.DataType == typeof(string)) return value.ToString();
            if (c.DataType == typeof(object)) return value;
            try
            {
                if (c.DataType.IsEnum) return value is string s ? Enum.Parse(c.DataType, s) : Enum.ToObject(c.DataType, value);
                return Convert.ChangeType(value, c.DataType);
            }
            catch (Exception) { return value; }
        }

        public override bool Equals(object obj) => obj is UltraDataRow r && r.Row == Row;
        public override int GetHashCode() => Row.GetHashCode();
    }

    /// <summary>The rows of a data source.</summary>
    public class UltraDataRowsCollection : IEnumerable<UltraDataRow>, IEnumerable
    {
        private readonly UltraDataSource source;
        private readonly Dictionary<DataRow, UltraDataRow> wrappers = new Dictionary<DataRow, UltraDataRow>();
        internal UltraDataRowsCollection(UltraDataSource source) { this.source = source; }

        private DataTable Table => source.Band.Table;

        internal UltraDataRow Wrap(DataRow r)
        {
            if (!wrappers.TryGetValue(r, out UltraDataRow w)) wrappers[r] = w = new UltraDataRow(source, r);
            return w;
        }

        public int Count => Table.Rows.Count;
        public UltraDataRow this[int index] => Wrap(Table.Rows[index]);

        /// <summary>Adds an empty row (columns take their default values).</summary>
        public UltraDataRow Add()
        {
            DataRow r = Table.NewRow();
            Table.Rows.Add(r);
            return Wrap(r);
        }

        public void Clear()
        {
            wrappers.Clear();
            Table.Rows.Clear();
        }

        public IEnumerator<UltraDataRow> GetEnumerator()
        {
            foreach (DataRow r in Table.Rows) yield return Wrap(r);
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A data source of columns and rows held in memory, usable as a grid's DataSource.</summary>
    public class UltraDataSource : Component, IListSource, ISupportInitialize
    {
        public UltraDataSource()
        {
            Band = new UltraDataBand("Band 0") { Source = this };
            Rows = new UltraDataRowsCollection(this);
        }

        public UltraDataSource(IContainer container) : this() { container?.Add(this); }

        public UltraDataBand Band { get; }
        public UltraDataRowsCollection Rows { get; }
        internal bool ReadOnly { get; set; }
        internal bool AllowAdd { get; set; } = true;
        internal bool AllowDelete { get; set; } = true;

        /// <summary>Raised when the band's columns change, so that a grid bound to this source shows them.</summary>
        internal event EventHandler ColumnsChanged;
        internal void RaiseColumnsChanged() => ColumnsChanged?.Invoke(this, EventArgs.Empty);

        public bool ContainsListCollection => false;

        public IList GetList()
        {
            DataView view = Band.Table.DefaultView;
            view.AllowNew = AllowAdd && !ReadOnly;
            view.AllowDelete = AllowDelete && !ReadOnly;
            view.AllowEdit = !ReadOnly;
            return view;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
