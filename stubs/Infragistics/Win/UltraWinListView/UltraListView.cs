// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.UltraWinListView), written from the
// project's own calls. The list view is a ListView: MainColumn and SubItemColumns are its columns, each
// UltraListViewItem a ListViewItem (its value's text, then its sub-items' values), Groups its groups.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    /// <summary>
    /// Each item, column and group wrapper holds a native ListViewItem, ColumnHeader or
    /// ListViewGroup, and its collection calls back into the owning UltraListView, which rewrites
    /// those native objects through UpdateItem and RebuildColumns. The native label editor is
    /// turned into the entering, exiting and exited edit-mode events. EndEdit reaches the control
    /// only through the CancelNextEdit flag and a focus change. SelectedItems is read afresh from
    /// the native selection on each access. EndInit copies ItemSettings and ViewSettingsDetails
    /// onto the ListView and rebuilds the columns, so settings changed after EndInit are not
    /// applied.
    /// </summary>
    public enum UltraListViewStyle { Details, List, Icons, Tiles }
    public enum Sorting { None, Ascending, Descending }
    public enum SelectionType { Default, Single }
    public enum ColumnAutoSizeMode { Header, VisibleItems, VisibleRows = VisibleItems }

    public delegate void ItemSelectionChangedEventHandler(object sender, ItemSelectionChangedEventArgs e);
    public delegate void ItemActivatedEventHandler(object sender, ItemActivatedEventArgs e);
    public delegate void ItemEnteringEditModeEventHandler(object sender, ItemEnteringEditModeEventArgs e);
    public delegate void ItemExitingEditModeEventHandler(object sender, ItemExitingEditModeEventArgs e);
    public delegate void ItemExitedEditModeEventHandler(object sender, ItemExitedEditModeEventArgs e);
    public delegate void ColumnResizedEventHandler(object sender, ColumnResizedEventArgs e);

    public class ItemSelectionChangedEventArgs : EventArgs
    {
        public ItemSelectionChangedEventArgs(UltraListViewSelectedItemsCollection selectedItems) { SelectedItems = selectedItems; }
        public UltraListViewSelectedItemsCollection SelectedItems { get; }
    }

    public class ItemActivatedEventArgs : EventArgs
    {
        public ItemActivatedEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; }
    }

    public class ItemEnteringEditModeEventArgs : CancelEventArgs
    {
        public ItemEnteringEditModeEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; }
    }

    public class ItemExitingEditModeEventArgs : CancelEventArgs
    {
        public ItemExitingEditModeEventArgs(UltraListViewItem item, object editValue) { Item = item; EditValue = editValue; Editor = new EmbeddableEditorBase(editValue ?? ""); }
        public EmbeddableEditorBase Editor { get; }
        public UltraListViewItem Item { get; }
        internal object EditValue { get; set; }
        internal bool ApplyChanges { get; set; } = true;
    }

    public class ItemExitedEditModeEventArgs : EventArgs
    {
        public ItemExitedEditModeEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; }
    }

    public class ColumnResizedEventArgs : CancelEventArgs
    {
        public ColumnResizedEventArgs(UltraListViewColumnBase column) { Column = column; }
        public UltraListViewColumnBase Column { get; }
    }

    /// <summary>Base of the columns.</summary>
    public abstract class UltraListViewColumnBase : Infragistics.Shared.KeyedSubObjectBase
    {
        private string text;
        private int width = 100;
        internal UltraListView Owner;
        internal ColumnHeader Header;

        protected UltraListViewColumnBase() { }
        protected UltraListViewColumnBase(string key) : base(key) { }

        public string Text { get => text ?? Key ?? ""; set { text = value; if (Header != null) Header.Text = Text; } }

        public int Width
        {
            get => Header != null ? Header.Width : width;
            set { width = value; if (Header != null) Header.Width = value; }
        }

        public int VisiblePositionInDetailsView { get; set; } = -1;
        public Sorting Sorting { get; set; }

        /// <summary>Sizes the column to its header and items.</summary>
        public void PerformAutoResize(ColumnAutoSizeMode mode)
        {
            if (Header == null) return;
            Header.Width = mode == ColumnAutoSizeMode.Header ? -2 : -1;
            width = Header.Width;
        }

        public override string ToString() => Text;
    }

    public class UltraListViewMainColumn : UltraListViewColumnBase
    {
        public UltraListViewMainColumn() { }
    }

    public class UltraListViewSubItemColumn : UltraListViewColumnBase
    {
        public UltraListViewSubItemColumn(string key) : base(key) { }
    }

    /// <summary>A value shown in a sub-item column.</summary>
    public class UltraListViewSubItem
    {
        public UltraListViewSubItem() { }
        public object Value { get; set; }
        internal string Text => Value?.ToString() ?? "";
        public override string ToString() => Text;
    }

    /// <summary>Margins of a group header (kept).</summary>
    public class Margins
    {
        public int Top { get; set; }
    }

    public class UltraListViewGroup : Infragistics.Shared.KeyedSubObjectBase
    {
        private string text;
        internal ListViewGroup Group;

        public UltraListViewGroup() { }

        public string Text { get => text ?? Key ?? ""; set { text = value; if (Group != null) Group.Header = Text; } }
        public Margins HeaderMargins { get; } = new Margins();
    }

    /// <summary>An item: a value (shown in the main column) and the values of the sub-item columns.</summary>
    public class UltraListViewItem : Infragistics.Shared.KeyedSubObjectBase
    {
        private object value;
        private UltraListViewGroup group;
        internal UltraListView Owner;
        internal ListViewItem Item;

        public UltraListViewItem() { }
        public UltraListViewItem(object value) : this(value, null) { }
        /// <summary>An item with the key (its value is set afterwards).</summary>
        public UltraListViewItem(string key) : this(null, null) { Key = key; }

        public UltraListViewItem(object value, UltraListViewSubItem[] subItems)
        {
            this.value = value;
            SubItems = new List<UltraListViewSubItem>(subItems ?? new UltraListViewSubItem[0]);
        }

        internal List<UltraListViewSubItem> SubItems { get; } = new List<UltraListViewSubItem>();

        public object Value { get => value; set { this.value = value; Owner?.UpdateItem(this); } }

        /// <summary>The text shown for the value (a column object shows its Text).</summary>
        public string Text => value is UltraListViewColumnBase c ? c.Text : value?.ToString() ?? "";

        /// <summary>
        /// In this stub the item's Appearance is only stored and nothing reads it, whereas
        /// Infragistics paints the item with it.
        /// </summary>
        public Appearance Appearance { get; set; } = new Appearance();

        public UltraListViewGroup Group
        {
            get => group;
            set { group = value; Owner?.UpdateItem(this); }
        }

        public int Index => Owner != null ? Owner.Items.IndexOf(this) : -1;
        public bool IsActive => Owner != null && Item != null && Item.Focused;

        public void Activate()
        {
            if (Item == null) return;
            Item.Focused = true;
            Item.Selected = true;
            Owner.SetActive(this);
        }

        /// <summary>Whether the item's text is being edited.</summary>
        public bool IsInEditMode => Owner != null && Owner.EditingItem == this;

        /// <summary>Starts editing the item's text.</summary>
        public void BeginEdit()
        {
            if (Owner == null || Item == null) return;
            Owner.LabelEdit = true;
            Item.BeginEdit();
        }

        /// <summary>Ends editing (the list view applies or drops the edit when its label editor closes).</summary>
        public void EndEdit(bool cancel)
        {
            if (Owner == null || !IsInEditMode) return;
            Owner.CancelNextEdit = cancel;
            Owner.Focus();
        }

        public override string ToString() => Text;
    }

    public class UltraListViewItemsCollection : IEnumerable<UltraListViewItem>, IEnumerable
    {
        private readonly UltraListView owner;
        private readonly List<UltraListViewItem> list = new List<UltraListViewItem>();
        internal UltraListViewItemsCollection(UltraListView owner) { this.owner = owner; }

        public int Count => list.Count;
        public UltraListViewItem this[int index] => list[index];
        public UltraListViewItem this[string key] => list.Find(i => i.Key == key) ?? throw new ArgumentException("Key not found: " + key, nameof(key));

        public UltraListViewItem Add(UltraListViewItem item)
        {
            list.Add(item);
            owner.AddItem(item);
            return item;
        }

        internal void Remove(UltraListViewItem item)
        {
            if (list.Remove(item)) owner.RemoveItem(item);
        }

        public void Clear()
        {
            foreach (UltraListViewItem i in list) i.Owner = null;
            list.Clear();
            owner.ClearItems();
        }

        internal int IndexOf(UltraListViewItem item) => list.IndexOf(item);
        public int IndexOf(string key) => list.FindIndex(i => i.Key == key);
        public void RemoveAt(int index) => Remove(list[index]);
        internal UltraListViewItem Of(ListViewItem lvi) => list.Find(i => i.Item == lvi);
        public IEnumerator<UltraListViewItem> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraListViewSubItemColumnsCollection : Infragistics.Shared.KeyedSubObjectsCollectionBase<UltraListViewSubItemColumn>
    {
        private readonly UltraListView owner;
        internal UltraListViewSubItemColumnsCollection(UltraListView owner) { this.owner = owner; }

        public void AddRange(UltraListViewSubItemColumn[] columns)
        {
            List.AddRange(columns);
            owner.RebuildColumns();
        }
    }

    public class UltraListViewGroupsCollection : Infragistics.Shared.KeyedSubObjectsCollectionBase<UltraListViewGroup>
    {
        private readonly UltraListView owner;
        internal UltraListViewGroupsCollection(UltraListView owner) { this.owner = owner; }

        public void AddRange(UltraListViewGroup[] groups)
        {
            foreach (UltraListViewGroup g in groups)
            {
                List.Add(g);
                g.Group = new ListViewGroup(g.Key, g.Text);
                owner.AddGroup(g.Group);
            }
        }
    }

    public class UltraListViewSelectedItemsCollection : IEnumerable<UltraListViewItem>, IEnumerable
    {
        private readonly UltraListView owner;
        internal UltraListViewSelectedItemsCollection(UltraListView owner) { this.owner = owner; }

        private List<UltraListViewItem> All()
        {
            var l = new List<UltraListViewItem>();
            foreach (UltraListViewItem i in owner.Items) if (i.Item != null && i.Item.Selected) l.Add(i);
            return l;
        }

        public int Count => All().Count;
        public UltraListViewItem this[int index] => All()[index];
        public void Add(UltraListViewItem item) { if (item.Item != null) item.Item.Selected = true; }
        public void Clear() { foreach (UltraListViewItem i in All()) i.Item.Selected = false; }
        public IEnumerator<UltraListViewItem> GetEnumerator() => All().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ItemSettings
    {
        public DefaultableBoolean AllowEdit { get; set; }
        public bool HideSelection { get; set; } = true;
        public bool HotTracking { get; set; }
        /// <summary>
        /// HotTrackingAppearance, ActiveAppearance and SelectedAppearance are stored but never read
        /// in this stub, whereas Infragistics draws items with them.
        /// </summary>
        public Appearance HotTrackingAppearance { get; set; }
        public Appearance ActiveAppearance { get; set; } = new Appearance();
        public Appearance SelectedAppearance { get; set; } = new Appearance();
        public SelectionType SelectionType { get; set; }
    }

    public class ViewSettingsDetails
    {
        public bool FullRowSelect { get; set; }
    }

    public class ViewSettingsList
    {
        public Size ImageSize { get; set; }
        public bool MultiColumn { get; set; } = true;
    }

    /// <summary>The list view control, on the Windows Forms ListView.</summary>
    public class UltraListView : ListView, ISupportInitialize
    {
        private UltraListViewStyle view;
        private bool updating;
        private readonly AppearanceHolder appearance;
        private Font baseFont;

        public UltraListView()
        {
            Items = new UltraListViewItemsCollection(this);
            SubItemColumns = new UltraListViewSubItemColumnsCollection(this);
            Groups = new UltraListViewGroupsCollection(this);
            SelectedItems = new UltraListViewSelectedItemsCollection(this);
            MainColumn = new UltraListViewMainColumn();
            base.View = System.Windows.Forms.View.Details;
            base.HideSelection = false;
            appearance = new AppearanceHolder(() => { if (appearance.HasAppearance) AppearanceApplier.Apply(this, appearance.Value, ref baseFont); });
            RebuildColumns();
        }

        public new UltraListViewItemsCollection Items { get; }
        public UltraListViewSubItemColumnsCollection SubItemColumns { get; }
        public UltraListViewMainColumn MainColumn { get; }
        public new UltraListViewGroupsCollection Groups { get; }
        public new UltraListViewSelectedItemsCollection SelectedItems { get; }
        public ItemSettings ItemSettings { get; } = new ItemSettings();
        public ViewSettingsDetails ViewSettingsDetails { get; } = new ViewSettingsDetails();
        public ViewSettingsList ViewSettingsList { get; } = new ViewSettingsList();
        public Appearance Appearance { get => appearance.Value; set => appearance.Value = value; }

        public new UIElementBorderStyle BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None
                    : value == UIElementBorderStyle.Inset ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
        private UIElementBorderStyle borderStyle;

        public new UltraListViewStyle View
        {
            get => view;
            set
            {
                view = value;
                base.View = value == UltraListViewStyle.Details ? System.Windows.Forms.View.Details
                    : value == UltraListViewStyle.List ? System.Windows.Forms.View.List
                    : value == UltraListViewStyle.Tiles ? System.Windows.Forms.View.Tile
                    : value == UltraListViewStyle.Icons ? System.Windows.Forms.View.SmallIcon : System.Windows.Forms.View.LargeIcon;
            }
        }

        internal UltraListViewItem EditingItem;
        internal bool CancelNextEdit;

        /// <summary>The item that has the focus; setting it focuses and selects it.</summary>
        public UltraListViewItem ActiveItem
        {
            get => activeItem != null && activeItem.Owner == this ? activeItem : FocusedItem != null ? Items.Of(FocusedItem) : null;
            set => value?.Activate();
        }

        public new event ItemSelectionChangedEventHandler ItemSelectionChanged;
        public event ItemActivatedEventHandler ItemActivated;
        public event ItemEnteringEditModeEventHandler ItemEnteringEditMode;
        public event ItemExitingEditModeEventHandler ItemExitingEditMode;
        public event ItemExitedEditModeEventHandler ItemExitedEditMode;
        public event ColumnResizedEventHandler ColumnResized;

        internal void RebuildColumns()
        {
            Columns.Clear();
            MainColumn.Owner = this;
            MainColumn.Header = Columns.Add(MainColumn.Text, MainColumn.Width);
            foreach (UltraListViewSubItemColumn c in SubItemColumns)
            {
                int w = c.Width;
                c.Owner = this;
                c.Header = Columns.Add(c.Text, w);
            }
            foreach (UltraListViewItem i in Items) UpdateItem(i);
        }

        internal void AddItem(UltraListViewItem item)
        {
            item.Owner = this;
            item.Item = new ListViewItem();
            UpdateItem(item);
            base.Items.Add(item.Item);
            ApplySort();
        }

        internal void RemoveItem(UltraListViewItem item)
        {
            if (item.Item != null) base.Items.Remove(item.Item);
            item.Owner = null;
        }

        internal void ClearItems() { base.Items.Clear(); }
        internal void AddGroup(ListViewGroup g) { base.Groups.Add(g); }

        internal void UpdateItem(UltraListViewItem item)
        {
            ListViewItem lvi = item.Item;
            if (lvi == null) return;
            lvi.SubItems.Clear();
            lvi.Text = item.Text;
            lvi.Name = item.Key ?? "";
            for (int i = 0; i < SubItemColumns.Count; i++)
                lvi.SubItems.Add(i < item.SubItems.Count ? item.SubItems[i].Text : "");
            lvi.Group = item.Group?.Group;
        }

        /// <summary>Sorts the items by the main column's Sorting (or the first sorted sub-item column).</summary>
        private void ApplySort()
        {
            // Only the main column's Sorting is read, and only when an item is added, so the
            // ListView sorts by item text. A sub-item column's Sorting has no effect in this stub,
            // whereas in Infragistics a column's Sorting orders the items by that column.
            Sorting s = MainColumn.Sorting;
            base.Sorting = s == UltraWinListView.Sorting.Ascending ? SortOrder.Ascending : s == UltraWinListView.Sorting.Descending ? SortOrder.Descending : SortOrder.None;
        }

        public new void BeginUpdate() { updating = true; base.BeginUpdate(); }
        public new void EndUpdate() { updating = false; base.EndUpdate(); }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!updating) ItemSelectionChanged?.Invoke(this, new ItemSelectionChangedEventArgs(SelectedItems));
            if (!updating && FocusedItem != null) SetActive(Items.Of(FocusedItem));
        }

        private UltraListViewItem activeItem;

        /// <summary>An item that becomes the active one, by Activate or by the user's click, raises ItemActivated.</summary>
        internal void SetActive(UltraListViewItem item)
        {
            if (item == null || item == activeItem) return;
            activeItem = item;
            ItemActivated?.Invoke(this, new ItemActivatedEventArgs(item));
        }

        protected override void OnItemActivate(EventArgs e)
        {
            base.OnItemActivate(e);
            if (FocusedItem != null) ItemActivated?.Invoke(this, new ItemActivatedEventArgs(Items.Of(FocusedItem)));
        }

        protected override void OnBeforeLabelEdit(LabelEditEventArgs e)
        {
            base.OnBeforeLabelEdit(e);
            UltraListViewItem item = e.Item >= 0 && e.Item < base.Items.Count ? Items.Of(base.Items[e.Item]) : null;
            if (item == null) return;
            var args = new ItemEnteringEditModeEventArgs(item);
            ItemEnteringEditMode?.Invoke(this, args);
            e.CancelEdit = args.Cancel;
            EditingItem = e.CancelEdit ? null : item;
        }

        protected override void OnAfterLabelEdit(LabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            UltraListViewItem item = e.Item >= 0 && e.Item < base.Items.Count ? Items.Of(base.Items[e.Item]) : null;
            EditingItem = null;
            if (item == null) return;
            var args = new ItemExitingEditModeEventArgs(item, e.Label ?? item.Text);
            if (CancelNextEdit) { args.ApplyChanges = false; CancelNextEdit = false; }
            ItemExitingEditMode?.Invoke(this, args);
            if (args.Cancel || !args.ApplyChanges || e.Label == null) e.CancelEdit = true;
            else item.Value = args.EditValue;
            ItemExitedEditMode?.Invoke(this, new ItemExitedEditModeEventArgs(item));
        }

        protected override void OnColumnWidthChanged(ColumnWidthChangedEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            UltraListViewColumnBase c = e.ColumnIndex == 0 ? (UltraListViewColumnBase)MainColumn
                : e.ColumnIndex - 1 < SubItemColumns.Count ? SubItemColumns[e.ColumnIndex - 1] : null;
            if (c != null) ColumnResized?.Invoke(this, new ColumnResizedEventArgs(c));
        }

        public void BeginInit() { }

        public void EndInit()
        {
            LabelEdit = ItemSettings.AllowEdit == DefaultableBoolean.True;
            FullRowSelect = ViewSettingsDetails.FullRowSelect;
            MultiSelect = ItemSettings.SelectionType != SelectionType.Single;
            HideSelection = ItemSettings.HideSelection;
            // Hot tracking is always turned off here, so ItemSettings.HotTracking is ignored,
            // whereas in Infragistics setting it to true highlights the item under the mouse.
            HotTracking = false;
            ShowGroups = Groups.Count > 0;
            RebuildColumns();
        }
    }
}
