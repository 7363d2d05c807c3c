// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.UltraWinGrid rows, cells, selection),
// written from the project's own calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>A row of the grid, on a DataGridViewRow.</summary>
    public class UltraGridRow
    {
        private CellsCollection cells;

        internal UltraGridRow(UltraGridBase grid, DataGridViewRow row)
        {
            Grid = grid;
            GridRow = row;
        }

        internal UltraGridBase Grid { get; }
        internal DataGridViewRow GridRow { get; }

        /// <summary>
        /// This stub always gives band 0, while Infragistics gives the band the row belongs to,
        /// which is a child band for child rows.
        /// </summary>
        internal UltraGridBand Band => Grid.DisplayLayout.Bands.First;
        public CellsCollection Cells => cells ?? (cells = new CellsCollection(this));
        public int Index => GridRow.Index;
        public int VisibleIndex
        {
            get
            {
                int n = 0;
                foreach (DataGridViewRow r in Grid.GridRows)
                {
                    if (r == GridRow) return n;
                    if (r.Visible) n++;
                }
                return -1;
            }
        }

        /// <summary>The position of the row's object in the data source's list.</summary>
        public int ListIndex
        {
            get
            {
                object o = GridRow.DataBoundItem;
                if (o is DataRowView drv && drv.DataView != null)
                {
                    DataTable t = drv.Row.Table;
                    return t.Rows.IndexOf(drv.Row);
                }
                return GridRow.Index;
            }
        }

        /// <summary>The data source's object of this row (a DataRowView for a DataTable, the UltraDataRow for an UltraDataSource).</summary>
        public object ListObject => Grid.DataSource is UltraDataSource uds && GridRow.DataBoundItem is DataRowView v
            ? uds.Rows.Wrap(v.Row) : GridRow.DataBoundItem;

        public bool Selected { get => GridRow.Selected; set => GridRow.Selected = value; }
        /// <summary>Whether this is the active row; setting true activates it.</summary>
        public bool Activated
        {
            get => Grid.CurrentRowInternal == GridRow;
            set { if (value) Activate(); }
        }
        public bool Hidden
        {
            get => !GridRow.Visible;
            set
            {
                if (!value) GridRow.Visible = true;
                else if (!GridRow.IsNewRow && GridRow.Visible) Grid.HideRow(GridRow);
            }
        }

        /// <summary>Makes this the active row (its first visible cell becomes the current cell).</summary>
        public bool Activate()
        {
            return Grid.ActivateRow(GridRow);
        }

        public object GetCellValue(UltraGridColumn column) => Cells[column].Value;
        public object GetCellValue(string key) => Cells[key].Value;

        public override bool Equals(object obj) => obj is UltraGridRow r && r.GridRow == GridRow;
        public override int GetHashCode() => GridRow.GetHashCode();
    }

    /// <summary>The rows of the grid (band 0).</summary>
    public class RowsCollection : IEnumerable<UltraGridRow>, IEnumerable
    {
        private readonly UltraGridBase grid;
        internal RowsCollection(UltraGridBase grid) { this.grid = grid; }

        public int Count
        {
            get
            {
                int n = grid.GridRows.Count;
                if (n > 0 && grid.GridRows[n - 1].IsNewRow) n--;
                return n;
            }
        }

        public UltraGridRow this[int index]
        {
            get
            {
                if (index < 0 || index >= Count) throw new ArgumentOutOfRangeException(nameof(index));
                return grid.RowOf(grid.GridRows[index]);
            }
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            int n = Count;
            for (int i = 0; i < n && i < grid.GridRows.Count; i++) yield return grid.RowOf(grid.GridRows[i]);
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A cell of the grid, on a DataGridViewCell.</summary>
    public class UltraGridCell
    {

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column, DataGridViewCell cell)
        {
            Row = row;
            Column = column;
            GridCell = cell;
        }

        internal DataGridViewCell GridCell { get; }
        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        private UltraGridBase Grid => Row.Grid;

        /// <summary>The value of the cell: the data source's value, or DBNull when it holds none.</summary>
        public object Value
        {
            get
            {
                // While the cell is edited, this stub returns the editor's text parsed to the
                // cell's type. In Infragistics, Value keeps the committed value until the edit
                // ends, and only Text shows what is in the editor.
                if (IsInEditMode && Grid.EditingControl != null)
                {
                    object parsed = Grid.ParseEditText(GridCell, Grid.EditingControl.Text, out bool ok);
                    if (ok) return parsed;
                }
                // An unbound cell of a value type that holds nothing has its type's default (false, 0)
                if (GridCell.Value == null && Column != null && !Column.IsBound && Column.DataType.IsValueType) return Activator.CreateInstance(Column.DataType);
                return GridCell.Value ?? DBNull.Value;
            }
            set
            {
                object v = value ?? DBNull.Value;
                // While the cell is edited, its editor takes the value and the editing goes on; the cell
                // takes it when the editing ends.
                if (IsInEditMode && Grid.EditingControl != null)
                {
                    string text = v is DBNull ? "" : v.ToString();
                    if (Grid.EditingControl.Text != text)
                    {
                        Grid.EditingControl.Text = text;
                        if (Box != null) Box.SelectionStart = text.Length;
                    }
                    return;
                }
                GridCell.Value = v;
            }
        }

        /// <summary>The text shown in the cell (the editor's text while editing).</summary>
        public string Text
        {
            get
            {
                if (IsInEditMode && Grid.EditingControl != null) return Grid.EditingControl.Text;
                object f = GridCell.FormattedValue;
                return f?.ToString() ?? "";
            }
        }
        internal bool IsInEditMode => Grid.IsCurrentCellInEditMode && Grid.CurrentCell == GridCell;

        public Activation Activation
        {
            // Only the cell's ReadOnly flag is kept here, so any value other than AllowEdit makes
            // the cell read-only and reads back as NoEdit. Infragistics keeps Disabled and
            // ActivateOnly as distinct states.
            get => GridCell.ReadOnly ? Activation.NoEdit : Activation.AllowEdit;
            set => GridCell.ReadOnly = value != Activation.AllowEdit;
        }

        public EmbeddableEditorBase EditorResolved => new EmbeddableEditorBase(() => IsInEditMode ? Grid.EditingControl : null);

        private TextBoxBase Box => IsInEditMode ? Grid.EditingControl as TextBoxBase : null;

        public string SelText
        {
            get => Box?.SelectedText ?? "";
            set { if (Box != null) Box.SelectedText = value; }
        }

        public int SelStart
        {
            get => Box?.SelectionStart ?? 0;
            set { if (Box != null) Box.SelectionStart = value; }
        }

        public int SelLength
        {
            get => Box?.SelectionLength ?? 0;
            set { if (Box != null) Box.SelectionLength = value; }
        }

        public void SelectAll() { Box?.SelectAll(); }

        /// <summary>Makes this the active cell.</summary>
        public bool Activate()
        {
            return Grid.ActivateCell(GridCell);
        }

        public override bool Equals(object obj) => obj is UltraGridCell c && c.GridCell == GridCell;
        public override int GetHashCode() => GridCell.GetHashCode();
    }

    /// <summary>The cells of a row, found by column Key, column or index.</summary>
    public class CellsCollection : IEnumerable<UltraGridCell>, IEnumerable
    {
        private readonly UltraGridRow row;
        internal CellsCollection(UltraGridRow row) { this.row = row; }

        public UltraGridCell this[string key]
        {
            get
            {
                ColumnsCollection cols = row.Band.Columns;
                if (!cols.Exists(key)) throw new ArgumentException("Key not found: " + key, nameof(key));
                return this[cols[key]];
            }
        }

        internal UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                DataGridViewColumn gc = column.GridColumn;
                if (gc == null || gc.DataGridView == null)
                    throw new InvalidOperationException("The column " + column.Key + " is not shown in the grid.");
                return new UltraGridCell(row, column, row.GridRow.Cells[gc.Index]);
            }
        }

        public bool Exists(string key) => row.Band.Columns.Exists(key);

        public IEnumerator<UltraGridCell> GetEnumerator()
        {
            foreach (UltraGridColumn c in row.Band.Columns)
                if (c.GridColumn != null && c.GridColumn.DataGridView != null) yield return this[c];
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The selected rows, in grid order.</summary>
    public class SelectedRowsCollection : IEnumerable<UltraGridRow>, IEnumerable
    {
        private readonly UltraGridBase grid;
        internal SelectedRowsCollection(UltraGridBase grid) { this.grid = grid; }

        private List<UltraGridRow> Rows()
        {
            var l = new List<UltraGridRow>();
            foreach (DataGridViewRow r in grid.GridRows)
                if (r.Selected && !r.IsNewRow) l.Add(grid.RowOf(r));
            return l;
        }

        public int Count => Rows().Count;
        public UltraGridRow this[int index] => Rows()[index];
        public void Clear() { foreach (UltraGridRow r in Rows()) r.Selected = false; }
        public IEnumerator<UltraGridRow> GetEnumerator() => Rows().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The selected cells.</summary>
    public class SelectedCellsCollection : IEnumerable<UltraGridCell>, IEnumerable
    {
        private readonly UltraGridBase grid;
        internal SelectedCellsCollection(UltraGridBase grid) { this.grid = grid; }

        private List<UltraGridCell> Cells()
        {
            var l = new List<UltraGridCell>();
            foreach (DataGridViewCell c in grid.SelectedCells)
            {
                UltraGridCell cell = grid.CellOf(c);
                if (cell != null) l.Add(cell);
            }
            return l;
        }
        public IEnumerator<UltraGridCell> GetEnumerator() => Cells().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>What is selected in a grid.</summary>
    public class Selected
    {
        internal Selected(UltraGridBase grid)
        {
            Rows = new SelectedRowsCollection(grid);
            Cells = new SelectedCellsCollection(grid);
        }

        public SelectedRowsCollection Rows { get; }
        internal SelectedCellsCollection Cells { get; }
    }

    /// <summary>The element of a grid.</summary>
    public class UltraGridUIElement : UIElement
    {
        public UltraGridUIElement(Control grid, Rectangle rect) : base(null, rect) { Control = grid; }
    }

    /// <summary>The element of a column header.</summary>
    public class HeaderUIElement : UIElement
    {
        public HeaderUIElement(UIElement parent, Rectangle rect) : base(parent, rect) { }
    }

    /// <summary>The sort mark of a column header.</summary>
    public class SortIndicatorUIElement : UIElement
    {
        internal SortIndicatorUIElement(UIElement parent, Rectangle rect) : base(parent, rect) { }
    }

    /// <summary>The element of a row.</summary>
    public class RowUIElement : UIElement
    {
        public RowUIElement(UIElement parent, Rectangle rect) : base(parent, rect) { }
    }

    /// <summary>The element of a cell.</summary>
    public class CellUIElement : UIElement
    {
        public CellUIElement(UIElement parent, Rectangle rect) : base(parent, rect) { }
    }
}
