// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.UltraWinGrid enums and event types),
// written from the project's own calls.
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
    public enum SelectType { Default, None, Single, Extended }
    public enum CellClickAction { Default, RowSelect, CellSelect, EditAndSelectText }
    public enum Activation { AllowEdit, NoEdit, Disabled }
    public enum AllowAddNew { Default, Yes, No, FixedAddRowOnBottom, TemplateOnBottom }
    /// <summary>
    /// Only SingleBand is defined in this stub, while the Infragistics ViewStyle also has
    /// MultiBand.
    /// </summary>
    public enum ViewStyle { SingleBand }
    public enum ViewStyleBand { Vertical, OutlookGroupBy }
    public enum ScrollStyle { Immediate }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum TabNavigation { NextControl }
    public enum SupportDataErrorInfo { None }
    public enum SortIndicator { None, Ascending, Descending }
    public enum HeaderClickAction { Default, Select, SortMulti, ExternalSortSingle, ExternalSortMulti }
    public enum ColumnAutoSizeMode { VisibleRows, AllRowsInBand }
    public enum RowFilterAction { HideFilteredOutRows, DisableFilteredOutRows, AppearancesOnly }
    public enum FilterOperatorLocation { WithOperand }
    [Flags]
    public enum FilterOperatorDropDownItems { None = 0, Default = 1, Clear = 2 }
    public enum FilterOperandStyle { None, Combo, DropDownList }
    public enum FilterClearButtonLocation { Row, RowAlways }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum AllowColSwapping { NotAllowed, WithinBand }
    public enum AllowColMoving { Default, NotAllowed, WithinBand }
    public enum Nullable { Nothing, Disallow }
    public enum RowSizing { Fixed }
    public enum UltraGridAction
    {
        NextCellByTab, PrevCellByTab, AboveCell, BelowCell, EnterEditMode, ExitEditMode
    }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
    public delegate void BeforeExitEditModeEventHandler(object sender, BeforeExitEditModeEventArgs e);
    public delegate void CellDataErrorEventHandler(object sender, CellDataErrorEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        /// <summary>
        /// Layout is internal in this stub, while Infragistics handlers read e.Layout as a public
        /// property.
        /// </summary>
        internal UltraGridLayout Layout { get; }
    }

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        /// <summary>
        /// Cell is internal in this stub, while Infragistics handlers read e.Cell as a public
        /// property.
        /// </summary>
        internal UltraGridCell Cell { get; }
    }

    public class CancelableCellEventArgs : CancelEventArgs
    {
        public CancelableCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    public class AfterSelectChangeEventArgs : EventArgs
    {
        public AfterSelectChangeEventArgs(Type type) { Type = type; }
        internal Type Type { get; }
    }

    public class BeforeExitEditModeEventArgs : CancelEventArgs
    {
        public BeforeExitEditModeEventArgs(bool forceExit, bool cancellingEditOperation) { ForceExit = forceExit; CancellingEditOperation = cancellingEditOperation; }
        internal bool ForceExit { get; }
        internal bool CancellingEditOperation { get; }
    }

    public class CellDataErrorEventArgs : EventArgs
    {
        public CellDataErrorEventArgs(bool forceExit) { ForceExit = forceExit; }
        internal bool ForceExit { get; }
        internal bool RestoreOriginalValue { get; set; } = true;
        internal bool StayInEditMode { get; set; } = true;
    }

    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }
}
