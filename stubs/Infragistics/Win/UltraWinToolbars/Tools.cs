// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.UltraWinToolbars tools), written from the
// project's own calls. A tool is shown as a ToolStripItem: a menu item in menus, a button in tool bars.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// A tool. The manager's Tools hold the root tools; menus and tool bars hold instances with the same Key,
    /// which share the root's SharedProps (and, for popup menus, its Tools).
    /// </summary>
    public abstract class ToolBase : Infragistics.Shared.KeyedSubObjectBase
    {
        private readonly SharedProps sharedPropsInternal;
        private Control control;

        protected ToolBase(string key) : base(key)
        {
            sharedPropsInternal = new SharedProps(this);
            InstanceProps = new InstanceProps(this);
        }

        /// <summary>The manager that this tool belongs to.</summary>
        internal UltraToolbarsManager ToolbarsManager { get; set; }

        /// <summary>The collection that holds this instance (a menu's or tool bar's tools, or the manager's).</summary>
        internal ToolsCollectionBase OwnerCollection { get; set; }

        /// <summary>The root tool of this key in the manager's Tools, or this tool.</summary>
        internal ToolBase Root
        {
            get
            {
                UltraToolbarsManager m = ToolbarsManager ?? OwnerCollection?.Manager;
                if (m == null || Key == null) return this;
                ToolBase r = m.Tools.Find(Key);
                return r ?? this;
            }
        }

        internal bool IsRoot => Root == this;

        /// <summary>The properties that all instances share (the root tool's).</summary>
        public SharedProps SharedProps => Root.sharedPropsInternal;

        /// <summary>This tool object's own shared properties (what the designer sets).</summary>
        public SharedProps SharedPropsInternal => sharedPropsInternal;

        public InstanceProps InstanceProps { get; }

        /// <summary>The position of this instance in its collection.</summary>
        public int Index => OwnerCollection != null ? OwnerCollection.IndexOf(this) : -1;
        internal PopupMenuTool OwningMenu => OwnerCollection?.Popup;

        /// <summary>The control that the tool shows (popup control container tool).</summary>
        public virtual Control Control
        {
            get => Root == this ? control : Root.Control;
            set { if (Root == this) control = value; else Root.Control = value; }
        }

        /// <summary>Screen bounds of the first shown instance of this tool.</summary>
        public Rectangle Bounds
        {
            get
            {
                ToolStripItem item = Item ?? ToolbarsManager?.FirstItemOf(Key);
                if (item == null || item.Owner == null) return Rectangle.Empty;
                Rectangle b = item.Bounds;
                return item.Owner.RectangleToScreen(b);
            }
        }

        /// <summary>The ToolStripItem that shows this instance (set when menus and bars are built).</summary>
        internal ToolStripItem Item { get; set; }

        internal void OnSharedPropsChanged()
        {
            UltraToolbarsManager m = ToolbarsManager ?? OwnerCollection?.Manager;
            m?.RefreshTool(Key);
        }

        internal void OnInstancePropsChanged()
        {
            // Menus are filled when they open; only a tool bar's own items need building again.
            if (OwnerCollection?.Toolbar == null) return;
            UltraToolbarsManager m = ToolbarsManager ?? OwnerCollection?.Manager;
            m?.RequestRebuild();
        }

        /// <summary>A new instance of this tool (same key and kind) for another menu or tool bar.</summary>
        internal virtual ToolBase CreateInstance()
        {
            ToolBase t = (ToolBase)Activator.CreateInstance(GetType(), Key);
            return t;
        }

        /// <summary>Shows the tool's state (caption, enabled, visible, shortcut, image) on its item.</summary>
        internal virtual void UpdateItem(ToolStripItem item, bool inMenu, ImageList images)
        {
            SharedProps p = SharedProps;
            item.Text = InstanceProps.Caption ?? p.Caption;
            item.Enabled = p.Enabled;
            item.Visible = p.Visible && InstanceProps.Visible;
            item.ToolTipText = p.ToolTipText;
            Appearance a = p.AppearancesSmall.HasAppearance ? p.AppearancesSmall.Appearance : null;
            Image img = a?.GetImage(images);
            if (img == null && p.AppearancesLarge.HasAppearance) img = p.AppearancesLarge.Appearance.GetImage(images);
            item.Image = img;
            if (a != null)
            {
                if (!a.ForeColor.IsEmpty) item.ForeColor = a.ForeColor;
                if (!a.BackColor.IsEmpty && !inMenu) item.BackColor = a.BackColor;
            }
            ToolDisplayStyle ds = p.DisplayStyle;
            if (inMenu) item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            else if (ds == ToolDisplayStyle.TextOnlyAlways || ds == ToolDisplayStyle.TextOnlyInMenus || img == null) item.DisplayStyle = ToolStripItemDisplayStyle.Text;
            else if (ds == ToolDisplayStyle.ImageAndText) item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            else item.DisplayStyle = ToolStripItemDisplayStyle.Image;
            if (item is ToolStripMenuItem mi)
            {
                // The manager handles the shortcut keys itself; the menu only shows them.
                mi.ShortcutKeyDisplayString = p.Shortcut == Shortcut.None ? null
                    : new KeysConverter().ConvertToString((Keys)p.Shortcut);
                mi.ShowShortcutKeys = p.Shortcut != Shortcut.None;
            }
            if (p.Width > 0 && !inMenu && (item is ToolStripComboBox || item is ToolStripTextBox)) item.Width = p.Width;
        }

        /// <summary>Creates the item that shows this instance.</summary>
        internal virtual ToolStripItem CreateItem(bool inMenu)
        {
            return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
        }

        public override string ToString() => Key;
    }

    /// <summary>A button (menu command).</summary>
    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    /// <summary>A button that stays pressed (checked) until clicked again.</summary>
    public class StateButtonTool : ToolBase
    {
        private bool isChecked;

        public StateButtonTool(string key, string optionSetKey) : base(key) { OptionSetKey = string.IsNullOrEmpty(optionSetKey) ? null : optionSetKey; }

        public string OptionSetKey { get; set; }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }

        /// <summary>The checked state (shared by all instances). Setting it raises ToolClick as a click does.</summary>
        public bool Checked
        {
            get => ((StateButtonTool)Root).isChecked;
            set
            {
                var root = (StateButtonTool)Root;
                if (root.isChecked == value) return;
                root.isChecked = value;
                UltraToolbarsManager m = ToolbarsManager ?? OwnerCollection?.Manager;
                if (value && root.OptionSetKey != null && m != null)
                    foreach (ToolBase t in m.Tools)
                        if (t != root && t is StateButtonTool s && s.OptionSetKey == root.OptionSetKey) s.isChecked = false;
                m?.RefreshAllStates();
                m?.RaiseToolClick(this);
            }
        }

        internal void SetCheckedSilently(bool value) { ((StateButtonTool)Root).isChecked = value; }

        internal override ToolBase CreateInstance()
        {
            return new StateButtonTool(Key, OptionSetKey) { MenuDisplayStyle = MenuDisplayStyle };
        }

        internal override void UpdateItem(ToolStripItem item, bool inMenu, ImageList images)
        {
            base.UpdateItem(item, inMenu, images);
            if (item is ToolStripMenuItem mi) mi.Checked = Checked;
            else if (item is ToolStripButton b) b.Checked = Checked;
        }
    }

    /// <summary>A text shown in a tool bar or menu.</summary>
    public class LabelTool : ToolBase
    {
        public LabelTool(string key) : base(key) { }

        internal override ToolStripItem CreateItem(bool inMenu)
        {
            return inMenu ? (ToolStripItem)new ToolStripMenuItem { Enabled = false } : new ToolStripLabel();
        }
    }

    /// <summary>A menu that drops down its tools.</summary>
    public class PopupMenuTool : ToolBase
    {
        private readonly ToolsCollection tools;

        public PopupMenuTool(string key) : base(key)
        {
            tools = new ToolsCollection(null, this);
        }

        /// <summary>The tools of the menu (the root menu's).</summary>
        public ToolsCollection Tools => IsRoot ? tools : ((PopupMenuTool)Root).tools;

        public PopupMenuSettings Settings { get; } = new PopupMenuSettings();

        internal override ToolStripItem CreateItem(bool inMenu)
        {
            return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
        }

        /// <summary>Closes the menu if it is open.</summary>
        public void ClosePopup()
        {
            UltraToolbarsManager m = ToolbarsManager ?? OwnerCollection?.Manager;
            if (m != null) m.ClosePopups(Key);
            else if (Item is ToolStripDropDownItem d) d.HideDropDown();
        }
    }

    /// <summary>A combo box in a tool bar; its ValueList holds the items.</summary>
    public class ComboBoxTool : ToolBase
    {
        private ValueList valueList = new ValueList();
        private int selectedIndex = -1;

        public ComboBoxTool(string key) : base(key) { }

        public ValueList ValueList
        {
            get => ((ComboBoxTool)Root).valueList;
            set
            {
                var root = (ComboBoxTool)Root;
                root.valueList = value ?? new ValueList();
                ToolbarsManager?.RefreshTool(Key);
            }
        }

        /// <summary>The index of the chosen item; setting it shows it and raises ToolValueChanged.</summary>
        public int SelectedIndex
        {
            get => ((ComboBoxTool)Root).selectedIndex;
            set
            {
                var root = (ComboBoxTool)Root;
                bool changed = root.selectedIndex != value;
                root.selectedIndex = value;
                UltraToolbarsManager m = ToolbarsManager ?? OwnerCollection?.Manager;
                m?.RefreshTool(Key);
                if (changed) m?.RaiseToolValueChanged(this);
            }
        }

        internal void SetSelectedIndexFromUser(int index)
        {
            var root = (ComboBoxTool)Root;
            if (root.selectedIndex == index) return;
            root.selectedIndex = index;
            (ToolbarsManager ?? OwnerCollection?.Manager)?.RaiseToolValueChanged(this);
        }

        /// <summary>The width the tool is shown with.</summary>
        public int WidthResolved
        {
            get
            {
                if (Item != null) return Item.Width;
                return SharedProps.Width > 0 ? SharedProps.Width : 100;
            }
        }

        internal override ToolStripItem CreateItem(bool inMenu)
        {
            var cb = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            return cb;
        }

        internal override void UpdateItem(ToolStripItem item, bool inMenu, ImageList images)
        {
            base.UpdateItem(item, inMenu, images);
            if (item is ToolStripComboBox cb) Fill(cb);
        }

        /// <summary>True while the combo box is being refilled (its index changes are not the user's).</summary>
        internal bool Filling { get; private set; }

        /// <summary>Shows the value list's items and the selected index in the combo box.</summary>
        internal void Fill(ToolStripComboBox cb)
        {
            var root = (ComboBoxTool)Root;
            root.Filling = true;
            try
            {
                cb.Items.Clear();
                foreach (ValueListItem v in ValueList.ValueListItems) cb.Items.Add(v.DisplayText ?? "");
                if (ValueList.DropDownListWidth > 0) cb.DropDownWidth = ValueList.DropDownListWidth;
                int i = SelectedIndex;
                cb.SelectedIndex = i >= 0 && i < cb.Items.Count ? i : -1;
            }
            finally { root.Filling = false; }
        }

        internal override ToolBase CreateInstance() => new ComboBoxTool(Key);
    }

    /// <summary>A tool that drops down a control (its Control).</summary>
    public class PopupControlContainerTool : ToolBase
    {
        public PopupControlContainerTool(string key) : base(key) { }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }

        /// <summary>The item drops down a plain drop-down, which takes the control's size (a drop-down menu would lay the
        /// control out as one of its menu items, at a menu item's size).</summary>
        internal override ToolStripItem CreateItem(bool inMenu)
        {
            ToolStripDropDownItem item = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            var dropDown = new ToolStripDropDown();
            item.DropDown = dropDown;
            // The holder leaves the drop-down as it closes (a menu that is disposed disposes its items), for a placeholder
            dropDown.Closed += (s, e) =>
            {
                if (holder == null || !dropDown.Items.Contains(holder)) return;
                dropDown.Items.Remove(holder);
                dropDown.Items.Add(new ToolStripMenuItem());
            };
            return item;
        }

        /// <summary>The tool's holder of the control in the drop-down: a box of the control's size, that the control shows
        /// in (and fills when it is docked so). One for the tool: a holder that is let go disposes its control.</summary>
        private ToolStripControlHost holder;

        /// <summary>Puts the control into the item's drop-down (when it opens).</summary>
        internal void FillDropDown(ToolStripDropDownItem item)
        {
            Control c = Control;
            item.DropDownItems.Clear();
            if (c == null) return;
            Size size = c.Size.Width > 0 && c.Size.Height > 0 ? c.Size : new Size(300, 200);
            if (holder == null || holder.IsDisposed) holder = new ToolStripControlHost(new Panel()) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty };
            holder.Size = holder.Control.Size = size;
            if (c.Parent != holder.Control) holder.Control.Controls.Add(c);
            c.Visible = true;
            item.DropDownItems.Add(holder);
        }
    }

    /// <summary>The list of the MDI child windows of the form (in the menu that holds it).</summary>
    public class MdiWindowListTool : ToolBase
    {
        public MdiWindowListTool(string key) : base(key) { }
        public MdiWindowListCommandDisplayStyle DisplayArrangeIconsCommand { get; set; }
        public MdiWindowListCommandDisplayStyle DisplayCloseWindowsCommand { get; set; }
        public MdiWindowListCommandDisplayStyle DisplayMinimizeCommand { get; set; }

        internal override ToolStripItem CreateItem(bool inMenu) => new ToolStripSeparator();
    }

    /// <summary>Base of the tool lists.</summary>
    public abstract class ToolsCollectionBase : IEnumerable<ToolBase>, IEnumerable
    {
        protected readonly List<ToolBase> List = new List<ToolBase>();

        public int Count => List.Count;
        public ToolBase this[int index] => List[index];

        public ToolBase this[string key]
        {
            get
            {
                ToolBase t = Find(key);
                if (t == null) throw new ArgumentException("Key not found: " + key, nameof(key));
                return t;
            }
        }

        internal virtual UltraToolbarsManager Manager => null;
        internal virtual UltraToolbar Toolbar => null;
        internal virtual PopupMenuTool Popup => null;

        internal ToolBase Find(string key)
        {
            foreach (ToolBase t in List) if (string.Equals(t.Key, key, StringComparison.Ordinal)) return t;
            return null;
        }

        public bool Exists(string key) => Find(key) != null;
        public int IndexOf(string key) => List.FindIndex(t => string.Equals(t.Key, key, StringComparison.Ordinal));
        internal int IndexOf(ToolBase tool) => List.IndexOf(tool);

        /// <summary>A tool bar's tools are built again; a menu's are filled when it opens.</summary>
        protected void Changed() { if (Toolbar != null) Manager?.RequestRebuild(); }

        public IEnumerator<ToolBase> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => List.GetEnumerator();
    }

    /// <summary>The tools of a menu or tool bar (instances of the manager's root tools).</summary>
    public class ToolsCollection : ToolsCollectionBase
    {
        private readonly UltraToolbar toolbar;
        private readonly PopupMenuTool popup;

        internal ToolsCollection(UltraToolbar toolbar, PopupMenuTool popup)
        {
            this.toolbar = toolbar;
            this.popup = popup;
        }

        internal override UltraToolbar Toolbar => toolbar;
        internal override PopupMenuTool Popup => popup;
        internal override UltraToolbarsManager Manager => toolbar?.Manager ?? popup?.ToolbarsManager ?? popup?.OwnerCollection?.Manager;

        private ToolBase Adopt(ToolBase tool)
        {
            tool.OwnerCollection = this;
            tool.ToolbarsManager = Manager;
            return tool;
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase t in tools) List.Add(Adopt(t));
            Changed();
        }

        /// <summary>Adds the tool; a tool that is already a root tool of the manager is added as a new instance of it.</summary>
        public void Add(ToolBase tool)
        {
            if (tool.OwnerCollection is RootToolsCollection) tool = tool.CreateInstance();
            List.Add(Adopt(tool));
            Changed();
        }

        /// <summary>Adds an instance of the manager's root tool with the key.</summary>
        public ToolBase AddTool(string key) => InsertTool(List.Count, key);

        /// <summary>Inserts an instance of the manager's root tool with the key at the index.</summary>
        public ToolBase InsertTool(int index, string key)
        {
            UltraToolbarsManager m = Manager;
            ToolBase root = m?.Tools.Find(key);
            if (root == null) throw new ArgumentException("No tool with key " + key, nameof(key));
            ToolBase t = Adopt(root.CreateInstance());
            if (index < 0 || index > List.Count) index = List.Count;
            List.Insert(index, t);
            Changed();
            return t;
        }

        public void Remove(ToolBase tool)
        {
            if (List.Remove(tool)) { tool.OwnerCollection = null; Changed(); }
        }

        internal void RemoveAt(int index) { Remove(List[index]); }

        internal void AttachTo(UltraToolbarsManager m)
        {
            foreach (ToolBase t in List) t.ToolbarsManager = m;
        }
    }

    /// <summary>The manager's root tools.</summary>
    public class RootToolsCollection : ToolsCollectionBase
    {
        private readonly UltraToolbarsManager manager;
        internal RootToolsCollection(UltraToolbarsManager manager) { this.manager = manager; }
        internal override UltraToolbarsManager Manager => manager;

        public void Add(ToolBase tool)
        {
            tool.OwnerCollection = this;
            tool.ToolbarsManager = manager;
            List.Add(tool);
            if (tool is PopupMenuTool p) p.Tools.AttachTo(manager);
            manager.RefreshTool(tool.Key);
        }

        public void AddRange(ToolBase[] tools)
        {
            // root tools are keyed: a key that is already there is refused, as the menu building relies on
            foreach (ToolBase t in tools) if (Exists(t.Key)) throw new ArgumentException("Key already exists: " + t.Key, nameof(tools));
            foreach (ToolBase t in tools)
            {
                t.OwnerCollection = this;
                t.ToolbarsManager = manager;
                List.Add(t);
            }
            foreach (ToolBase t in tools) if (t is PopupMenuTool p) p.Tools.AttachTo(manager);
            foreach (ToolBase t in tools) manager.RefreshTool(t.Key);
        }

        /// <summary>Removes the root tool and its instances in menus and tool bars.</summary>
        public void Remove(ToolBase tool)
        {
            ToolBase root = Find(tool.Key);
            if (root == null) return;
            List.Remove(root);
            manager.RemoveInstances(root.Key);
        }
    }
}
