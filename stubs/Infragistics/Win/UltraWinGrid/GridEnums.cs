// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.UltraWinGrid enums and event types),
// written from the project's own calls.
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum AllowAddNew { Default, Yes, No, FixedAddRowOnTop, FixedAddRowOnBottom, TemplateOnTop, TemplateOnBottom, TemplateOnTopWithTabRepeat }
    public enum ViewStyle { MultiBand, SingleBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
    public enum ScrollStyle { Deferred, Immediate }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum TabNavigation { NextCell, NextControl, NextControlOnLastCell }
    public enum SupportDataErrorInfo { Default, None, RowsOnly, CellsOnly, RowsAndCells }
    public enum SortIndicator { Default, None, Ascending, Descending, Disabled }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
    public enum ColumnAutoSizeMode { Default, None, VisibleRows, SiblingRowsOnly, AllRowsInBand }
    public enum RowFilterAction { Default, HideFilteredOutRows, DisableFilteredOutRows, AppearancesOnly }
    public enum FilterOperatorLocation { Default, WithOperand, AboveOperand, Hidden }
    [Flags]
    public enum FilterOperatorDropDownItems { None = 0, Default = 1, Clear = 2, Equals = 4, NotEquals = 8, All = 0xFFFF }
    public enum FilterOperandStyle { Default, None, Edit, Combo, DropDownList, UseColumnEditor }
    public enum FilterClearButtonLocation { Default, Hidden, Row, Cell, RowAndCell, RowAlways }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum AllowColSwapping { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }
    public enum Nullable { Automatic, Null, EmptyString, Nothing, Disallow }
    public enum RowSizing { Default, Fixed, Free, Sychronized, AutoFixed, AutoFree }
    public enum ColumnStyle { Default, Edit, EditButton, CheckBox, DropDown, DropDownList, DropDownValidate, Button, DropDownCalendar, Date, Integer, Double, Currency, FormattedText }
    public enum UltraGridAction
    {
        FirstRowInGrid, LastRowInGrid, NextRow, PrevRow, NextCell, PrevCell, NextCellByTab, PrevCellByTab,
        AboveCell, BelowCell, EnterEditMode, ExitEditMode, EnterEditModeAndDropdown, CommitRow, UndoCell, UndoRow,
        DeleteRows, ToggleCellSel, ToggleRowSel, ActivateCell, FirstCellInRow, LastCellInRow
    }
    public enum PropertyCategories { All = 0xFFFF, Bands = 1, ColumnFilters = 2, SortedColumns = 4, Groups = 8 }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);
    public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
    public delegate void BeforeSelectChangeEventHandler(object sender, BeforeSelectChangeEventArgs e);
    public delegate void BeforeExitEditModeEventHandler(object sender, BeforeExitEditModeEventArgs e);
    public delegate void CellDataErrorEventHandler(object sender, CellDataErrorEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
    public delegate void RowEventHandler(object sender, RowEventArgs e);
    public delegate void CancelableRowEventHandler(object sender, CancelableRowEventArgs e);
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);
    public delegate void BeforeSortChangeEventHandler(object sender, BeforeSortChangeEventArgs e);
    public delegate void BandEventHandler(object sender, BandEventArgs e);

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; }
    }

    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row, bool reInitialize) { Row = row; ReInitialize = reInitialize; }
        public UltraGridRow Row { get; }
        public bool ReInitialize { get; }
    }

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    public class CancelableCellEventArgs : CancelEventArgs
    {
        public CancelableCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    public class BeforeCellUpdateEventArgs : CancelEventArgs
    {
        public BeforeCellUpdateEventArgs(UltraGridCell cell, object newValue) { Cell = cell; NewValue = newValue; }
        public UltraGridCell Cell { get; }
        public object NewValue { get; }
    }

    public class AfterSelectChangeEventArgs : EventArgs
    {
        public AfterSelectChangeEventArgs(Type type) { Type = type; }
        public Type Type { get; }
    }

    public class BeforeSelectChangeEventArgs : CancelEventArgs
    {
        public BeforeSelectChangeEventArgs(Type type, Selected newSelections) { Type = type; NewSelections = newSelections; }
        public Type Type { get; }
        public Selected NewSelections { get; }
    }

    public class BeforeExitEditModeEventArgs : CancelEventArgs
    {
        public BeforeExitEditModeEventArgs(bool forceExit, bool cancellingEditOperation) { ForceExit = forceExit; CancellingEditOperation = cancellingEditOperation; }
        public bool ForceExit { get; }
        public bool CancellingEditOperation { get; }
    }

    public class CellDataErrorEventArgs : EventArgs
    {
        public CellDataErrorEventArgs(bool forceExit) { ForceExit = forceExit; }
        public bool ForceExit { get; }
        public bool RaiseErrorEvent { get; set; } = true;
        public bool RestoreOriginalValue { get; set; } = true;
        public bool StayInEditMode { get; set; } = true;
    }

    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public class DoubleClickCellEventArgs : EventArgs
    {
        public DoubleClickCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    public class ClickCellEventArgs : EventArgs
    {
        public ClickCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public class CancelableRowEventArgs : CancelEventArgs
    {
        public CancelableRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        public BeforeRowsDeletedEventArgs(UltraGridRow[] rows, bool displayPromptMsg) { Rows = rows; DisplayPromptMsg = displayPromptMsg; }
        public UltraGridRow[] Rows { get; }
        public bool DisplayPromptMsg { get; set; }
    }

    public class BeforeSortChangeEventArgs : CancelEventArgs
    {
        public BeforeSortChangeEventArgs(UltraGridBand band, UltraGridColumn column) { Band = band; Column = column; }
        public UltraGridBand Band { get; }
        public UltraGridColumn Column { get; }
    }

    public class BandEventArgs : EventArgs
    {
        public BandEventArgs(UltraGridBand band) { Band = band; }
        public UltraGridBand Band { get; }
    }
}
