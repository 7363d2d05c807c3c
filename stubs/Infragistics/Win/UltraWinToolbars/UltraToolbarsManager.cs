// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.UltraWinToolbars manager, tool bars and
// dock areas), written from the project's own calls. The manager builds a MenuStrip (the main menu bar) and
// ToolStrips (the tool bars) from its Tools and Toolbars, places them in the form's dock areas and raises
// ToolClick, BeforeToolDropdown and ToolValueChanged with the tool.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>A tool bar (or the main menu bar) and its tools.</summary>
    public class UltraToolbar : Infragistics.Shared.KeyedSubObjectBase
    {
        private bool visible = true;
        private string text;
        private DockedPosition dockedPosition = DockedPosition.Top;

        public UltraToolbar(string key) : base(key)
        {
            Tools = new ToolsCollection(this, null);
        }

        internal UltraToolbarsManager Manager { get; set; }

        /// <summary>The tools of the bar (instances of the manager's root tools).</summary>
        public ToolsCollection Tools { get; }

        /// <summary>The tools that the designer put on the bar.</summary>
        public ToolsCollection NonInheritedTools => Tools;

        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                if (Strip != null) { Strip.Visible = value; Manager?.Relayout(); }
                else Manager?.RequestRebuild();
            }
        }

        public string Text { get => text ?? Key; set { text = value; if (Strip != null) Strip.Text = Text; } }
        public bool IsMainMenuBar { get; set; }
        /// <summary>
        /// Internal here, so code outside this assembly cannot set a tool bar's dock side, while
        /// Infragistics exposes UltraToolbar.DockedPosition publicly.
        /// </summary>
        internal DockedPosition DockedPosition { get => dockedPosition; set { dockedPosition = value; Manager?.RequestRebuild(); } }
        public int DockedRow { get; set; }
        public int DockedColumn { get; set; }
        /// <summary>
        /// FloatingSize and FloatingLocation are only stored: Rebuild docks a floating tool bar at
        /// the top instead of showing it in a floating window at this size and place, as
        /// Infragistics does.
        /// </summary>
        public Size FloatingSize { get; set; }
        public Point FloatingLocation { get; set; }
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
        public bool ShowInToolbarList { get; set; } = true;
        internal ToolStrip Strip { get; set; }
    }

    /// <summary>The tool bars of a manager.</summary>
    public class ToolbarsCollection : Infragistics.Shared.KeyedSubObjectsCollectionBase<UltraToolbar>
    {
        private readonly UltraToolbarsManager manager;
        internal ToolbarsCollection(UltraToolbarsManager manager) { this.manager = manager; }

        public UltraToolbar AddToolbar(string key)
        {
            var t = new UltraToolbar(key);
            Add(t);
            return t;
        }

        internal void Add(UltraToolbar toolbar)
        {
            toolbar.Manager = manager;
            toolbar.Tools.AttachTo(manager);
            List.Add(toolbar);
            manager.RequestRebuild();
        }

        public void AddRange(UltraToolbar[] toolbars)
        {
            foreach (UltraToolbar t in toolbars)
            {
                t.Manager = manager;
                t.Tools.AttachTo(manager);
                List.Add(t);
            }
            manager.RequestRebuild();
        }
    }

    /// <summary>
    /// The area along one side of the form that holds the tool bars docked there. Tool bars with the same
    /// DockedRow share a row.
    /// </summary>
    public class UltraToolbarsDockArea : Panel
    {
        private DockedPosition dockedPosition;
        private UltraToolbarsManager toolbarsManager;

        public UltraToolbarsDockArea()
        {
            AutoSize = false;
        }

        public DockedPosition DockedPosition
        {
            get => dockedPosition;
            set
            {
                dockedPosition = value;
                switch (value)
                {
                    case DockedPosition.Top: Dock = DockStyle.Top; break;
                    case DockedPosition.Bottom: Dock = DockStyle.Bottom; break;
                    case DockedPosition.Left: Dock = DockStyle.Left; break;
                    case DockedPosition.Right: Dock = DockStyle.Right; break;
                }
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get => toolbarsManager;
            set { toolbarsManager = value; value?.RegisterDockArea(this); }
        }

        /// <summary>Places the strips (each with its row) and sizes the area to hold them.</summary>
        internal void Arrange(List<(ToolStrip strip, int row, int column)> strips)
        {
            arranged = strips;
            SuspendLayout();
            Controls.Clear();
            bool horizontal = dockedPosition == DockedPosition.Top || dockedPosition == DockedPosition.Bottom;
            strips.Sort((a, b) => a.row != b.row ? a.row.CompareTo(b.row) : a.column.CompareTo(b.column));
            int offset = 0, lineSize = 0, along = 0, lastRow = int.MinValue;
            foreach (var (strip, row, column) in strips)
            {
                strip.Dock = DockStyle.None;
                // The menu bar spans the area; tool bars take their own width.
                strip.AutoSize = !(strip is MenuStrip && horizontal);
                // The menu bar wraps its items onto further lines when the area is narrower than they are.
                if (strip is MenuStrip && horizontal) strip.LayoutStyle = ToolStripLayoutStyle.Flow;
                if (!horizontal) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                Controls.Add(strip);
                if (strip.Tag is UltraToolbar owner && !owner.Visible) continue;
                Size pref = strip.PreferredSize;
                if (row != lastRow) { offset += lineSize; lineSize = 0; along = 0; lastRow = row; }
                if (horizontal)
                {
                    bool menu = strip is MenuStrip;
                    strip.Location = new Point(along, offset);
                    if (menu) strip.Size = pref = MenuSize(strip, Math.Max(1, Width - along));
                    along += menu ? strip.Width : pref.Width;
                    lineSize = Math.Max(lineSize, pref.Height);
                }
                else
                {
                    strip.Location = new Point(offset, along);
                    along += pref.Height;
                    lineSize = Math.Max(lineSize, pref.Width);
                }
            }
            offset += lineSize;
            if (horizontal) Height = offset; else Width = offset;
            ResumeLayout(true);
        }

        private List<(ToolStrip strip, int row, int column)> arranged;
        private int arrangedWidth = -1;

        /// <summary>The size of the menu bar at the width: as many lines as its items take.</summary>
        private static Size MenuSize(ToolStrip menu, int width)
        {
            int x = menu.Padding.Left, lineTop = 0, line = 0;
            foreach (ToolStripItem item in menu.Items)
            {
                if (!item.Available) continue;
                Size s = item.GetPreferredSize(Size.Empty) + item.Margin.Size;
                if (x + s.Width > width - menu.Padding.Right && x > menu.Padding.Left) { lineTop += line; line = 0; x = menu.Padding.Left; }
                x += s.Width;
                line = Math.Max(line, s.Height);
            }
            return new Size(width, Math.Max(menu.PreferredSize.Height, lineTop + line + menu.Padding.Vertical));
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            if (arranged != null && Width != arrangedWidth && (dockedPosition == DockedPosition.Top || dockedPosition == DockedPosition.Bottom))
            {
                arrangedWidth = Width;
                Arrange(arranged);
            }
        }
    }

    /// <summary>The menu bar and tool bars of a form.</summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly List<UltraToolbarsDockArea> dockAreas = new List<UltraToolbarsDockArea>();
        private readonly Dictionary<string, List<(ToolBase tool, ToolStripItem item, bool inMenu)>> items =
            new Dictionary<string, List<(ToolBase, ToolStripItem, bool)>>();
        private Control dockWithinContainer;
        private bool initializing;
        private int updateDepth;
        private bool rebuildPending;

        public UltraToolbarsManager()
        {
            Tools = new RootToolsCollection(this);
            Toolbars = new ToolbarsCollection(this);
        }

        public UltraToolbarsManager(IContainer container) : this() { container?.Add(this); }

        public RootToolsCollection Tools { get; }
        public ToolbarsCollection Toolbars { get; }
        public ToolbarSettings ToolbarSettings { get; } = new ToolbarSettings();
        public MenuSettings MenuSettings { get; } = new MenuSettings();
        public ImageList ImageListSmall { get; set; }
        public ImageList ImageListLarge { get; set; }
        /// <summary>
        /// Stored only: nothing in this stub reads AlwaysShowMenusExpanded or ShowMenuShadows, so
        /// menus always show every item and use the standard ToolStrip drop-down look, whereas in
        /// Infragistics these settings change how menus are displayed.
        /// </summary>
        public DefaultableBoolean AlwaysShowMenusExpanded { get; set; }
        public DefaultableBoolean ShowMenuShadows { get; set; }
        public bool ShowShortcutsInToolTips { get; set; }
        /// <summary>Whether the tool bars and menus show their tools' tool tips.</summary>
        public bool ShowToolTips
        {
            get => showToolTips;
            set
            {
                showToolTips = value;
                foreach (UltraToolbar tb in Toolbars) if (tb.Strip != null) tb.Strip.ShowItemToolTips = ShowsToolTips(tb.Settings.ShowToolTips);
                foreach (var list in items.Values)
                    foreach (var (tool, item, _) in list)
                        if (tool is PopupMenuTool p && item is ToolStripDropDownItem d) d.DropDown.ShowItemToolTips = ShowsToolTips(p.Settings.ShowToolTips);
            }
        }
        private bool showToolTips = true;

        private bool ShowsToolTips(DefaultableBoolean setting) => showToolTips && ToolbarSettings.ShowToolTips != DefaultableBoolean.False && setting != DefaultableBoolean.False;
        public int ShowFullMenusDelay { get; set; }
        public int DesignerFlags { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        /// <summary>
        /// Stored only: menus open with the standard ToolStrip behavior whatever animation style is
        /// set, unlike Infragistics, which animates menus in the chosen style.
        /// </summary>
        public MenuAnimationStyle MenuAnimationStyle { get; set; }
        public RuntimeCustomizationOptions RuntimeCustomizationOptions { get; set; }
        public SaveSettingsFormat SaveSettingsFormat { get; set; }
        public string SettingsKey { get; set; }
        /// <summary>
        /// Stored only: Rebuild creates plain MenuStrip and ToolStrip controls with the default
        /// renderer, so the visual style set here has no effect, unlike Infragistics, which draws
        /// the tool bars and menus in the chosen style.
        /// </summary>
        public ToolbarStyle Style { get; set; }
        /// <summary>
        /// Stored only: Rebuild and RefreshTool pass ImageListSmall to every item, so
        /// ImageListLarge is never shown, unlike Infragistics, which shows the large images on tool
        /// bars when this is true.
        /// </summary>
        public bool UseLargeImagesOnToolbar { get; set; }
        public ToolTipDisplayStyle ToolTipDisplayStyle { get; set; }

        /// <summary>Whether the tool bars are shown.</summary>
        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                foreach (UltraToolbarsDockArea a in dockAreas) a.Visible = value;
            }
        }
        private bool visible = true;

        private readonly Dictionary<Control, string> contextMenus = new Dictionary<Control, string>();

        /// <summary>Shows the popup menu tool with the key as the control's context menu.</summary>
        public void SetContextMenuUltra(Control control, string popupMenuKey)
        {
            if (control == null) return;
            if (string.IsNullOrEmpty(popupMenuKey)) { contextMenus.Remove(control); control.ContextMenuStrip = null; return; }
            contextMenus[control] = popupMenuKey;
            var menu = new ContextMenuStrip();
            menu.Items.Add(new ToolStripMenuItem());
            menu.Opening += (s, e) =>
            {
                menu.Items.Clear();
                if (!(Tools.Find(popupMenuKey) is PopupMenuTool p)) { e.Cancel = true; return; }
                var args = new BeforeToolDropdownEventArgs(p, null);
                BeforeToolDropdown?.Invoke(this, args);
                if (args.Cancel) { e.Cancel = true; return; }
                FillMenu(menu.Items, p, 0);
                menu.ShowItemToolTips = ShowsToolTips(p.Settings.ShowToolTips);
                e.Cancel = menu.Items.Count == 0;
            };
            control.ContextMenuStrip = menu;
        }

        /// <summary>The form (or container) whose menu bar and tool bars this manager builds.</summary>
        public Control DockWithinContainer
        {
            get => dockWithinContainer;
            set
            {
                dockWithinContainer = value;
                if (value != null && shortcutFilter == null)
                {
                    shortcutFilter = new ShortcutFilter(this);
                    Application.AddMessageFilter(shortcutFilter);
                    // A window that activates closes the open menus (as a return opened from 最近開いたデータ)
                    if (value is Form form) form.MdiChildActivate += (s, e) => { foreach (UltraToolbar tb in Toolbars) CloseDropDowns(tb.Strip); };
                }
                RequestRebuild();
            }
        }

        private ShortcutFilter shortcutFilter;

        /// <summary>
        /// Runs the tool whose SharedProps.Shortcut is the pressed key while the container's form (or one of its
        /// MDI children) is the active form, as a click on the tool does.
        /// </summary>
        private sealed class ShortcutFilter : IMessageFilter
        {
            private const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;
            private readonly UltraToolbarsManager manager;
            public ShortcutFilter(UltraToolbarsManager manager) { this.manager = manager; }

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) return false;
                Keys key = ((Keys)(int)(long)m.WParam & Keys.KeyCode) | Control.ModifierKeys;
                Form target = Control.FromChildHandle(m.HWnd)?.FindForm() ?? Form.ActiveForm;
                return manager.ProcessShortcut(key, target);
            }
        }

        internal bool ProcessShortcut(Keys key, Form target)
        {
            if (key == Keys.None || !(dockWithinContainer?.FindForm() is Form form) || form.IsDisposed) return false;
            if (target != form && (target == null || target.MdiParent != form)) return false;
            foreach (ToolBase t in Tools)
            {
                SharedProps p = t.SharedPropsInternal;
                if (p.Shortcut == Shortcut.None || (Keys)p.Shortcut != key) continue;
                if (!p.Enabled || !p.Visible) return false;
                if (t is StateButtonTool state) state.Checked = !state.Checked;
                else if (!(t is PopupMenuTool) && !(t is LabelTool)) RaiseToolClick(t);
                return true;
            }
            return false;
        }

        public event ToolClickEventHandler ToolClick;
        public event BeforeToolDropdownEventHandler BeforeToolDropdown;
        public event ToolEventHandler ToolValueChanged;
        public event ToolEventHandler AfterToolActivate;
        public event ToolEventHandler AfterToolDeactivate;
        public event CancelableToolEventHandler BeforeToolActivate;

        internal void RegisterDockArea(UltraToolbarsDockArea area)
        {
            if (!dockAreas.Contains(area)) dockAreas.Add(area);
            RequestRebuild();
        }

        #region events
        internal void RaiseToolClick(ToolBase tool)
        {
            if (updateDepth > 0 && initializing) return;
            ToolClick?.Invoke(this, new ToolClickEventArgs(tool, null));
        }

        internal void RaiseToolValueChanged(ToolBase tool)
        {
            ToolValueChanged?.Invoke(this, new ToolEventArgs(tool));
        }
        #endregion

        #region update
        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            Rebuild();
        }

        public void BeginUpdate() { updateDepth++; }

        public void EndUpdate()
        {
            if (updateDepth > 0) updateDepth--;
            if (updateDepth == 0 && rebuildPending) Rebuild();
        }

        internal void RequestRebuild()
        {
            if (initializing || updateDepth > 0 || dockWithinContainer == null) { rebuildPending = true; return; }
            Rebuild();
        }

        /// <summary>Shows the current state of all instances of the tool with the key.</summary>
        internal void RefreshTool(string key)
        {
            if (key == null || !items.TryGetValue(key, out var list)) return;
            foreach (var (tool, item, inMenu) in list) tool.UpdateItem(item, inMenu, ImageListSmall);
            foreach (var (tool, item, inMenu) in list) UpdateSeparator(item);
        }

        internal void RefreshAllStates()
        {
            foreach (var list in items.Values)
                foreach (var (tool, item, inMenu) in list)
                    if (tool is StateButtonTool) tool.UpdateItem(item, inMenu, ImageListSmall);
        }

        internal ToolStripItem FirstItemOf(string key)
        {
            if (key != null && items.TryGetValue(key, out var list))
                foreach (var entry in list) if (entry.item.Owner != null && entry.item.Visible) return entry.item;
            return null;
        }

        internal void RemoveInstances(string key)
        {
            foreach (UltraToolbar tb in Toolbars) RemoveFrom(tb.Tools, key);
            foreach (ToolBase t in Tools) if (t is PopupMenuTool p) RemoveFrom(p.Tools, key);
        }

        private static void RemoveFrom(ToolsCollection tools, string key)
        {
            for (int i = tools.Count - 1; i >= 0; i--) if (tools[i].Key == key) tools.RemoveAt(i);
        }

        private static void CloseDropDowns(ToolStrip strip)
        {
            if (strip != null)
                foreach (ToolStripItem item in strip.Items) if (item is ToolStripDropDownItem d && d.DropDown.Visible) d.HideDropDown();
        }

        internal void ClosePopups(string key)
        {
            if (key != null && items.TryGetValue(key, out var list))
                foreach (var entry in list) if (entry.item is ToolStripDropDownItem d) d.HideDropDown();
        }
        #endregion

        #region building
        private readonly Dictionary<DockedPosition, List<(ToolStrip, int, int)>> lastLayout = new Dictionary<DockedPosition, List<(ToolStrip, int, int)>>();

        /// <summary>Places the built strips again (after a tool bar is shown or hidden).</summary>
        internal void Relayout()
        {
            foreach (var kv in lastLayout)
            {
                UltraToolbarsDockArea area = FindArea(kv.Key);
                area?.Arrange(new List<(ToolStrip, int, int)>(kv.Value));
            }
        }

        /// <summary>Builds the menu bar and the tool bars from Toolbars and Tools, in the dock areas of the container.</summary>
        private void Rebuild()
        {
            rebuildPending = false;
            Control container = dockWithinContainer;
            if (container == null) return;
            items.Clear();
            var perArea = new Dictionary<DockedPosition, List<(ToolStrip, int, int)>>();
            MenuStrip mainMenu = null;
            foreach (UltraToolbar tb in Toolbars)
            {
                ToolStrip old = tb.Strip;
                if (old != null) { old.Parent?.Controls.Remove(old); old.Dispose(); }
                tb.Strip = null;
                ToolStrip strip = tb.IsMainMenuBar ? new MenuStrip() : new ToolStrip();
                strip.Text = tb.Text;
                // Grips are always hidden and nothing here handles dragging, so users cannot move
                // or float a tool bar, unlike Infragistics tool bars, which users can drag by
                // default.
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.ShowItemToolTips = ShowsToolTips(tb.Settings.ShowToolTips);
                strip.ImageList = null;
                if (tb.Settings.Appearance != null && !tb.Settings.Appearance.BackColor.IsEmpty) strip.BackColor = tb.Settings.Appearance.BackColor;
                FillStrip(strip.Items, tb.Tools, tb.IsMainMenuBar, 0);
                strip.Visible = tb.Visible;
                strip.Tag = tb;
                tb.Strip = strip;
                if (tb.IsMainMenuBar) mainMenu = (MenuStrip)strip;
                // A Floating tool bar goes into the top dock area with its DockedRow and
                // DockedColumn, where Infragistics would show it in its own floating window.
                DockedPosition pos = tb.DockedPosition == DockedPosition.Floating ? DockedPosition.Top : tb.DockedPosition;
                if (!perArea.TryGetValue(pos, out var l)) perArea[pos] = l = new List<(ToolStrip, int, int)>();
                l.Add((strip, tb.DockedRow, tb.DockedColumn));
            }
            lastLayout.Clear();
            foreach (var kv in perArea) lastLayout[kv.Key] = new List<(ToolStrip, int, int)>(kv.Value);
            foreach (var kv in perArea)
            {
                UltraToolbarsDockArea area = FindArea(kv.Key);
                if (area == null)
                {
                    area = new UltraToolbarsDockArea { DockedPosition = kv.Key, Name = "_Toolbars_Dock_Area_" + kv.Key };
                    dockAreas.Add(area);
                    container.Controls.Add(area);
                }
                area.Arrange(kv.Value);
            }
            if (mainMenu != null && container is Form form)
            {
                form.MainMenuStrip = mainMenu;
            }
        }

        private UltraToolbarsDockArea FindArea(DockedPosition pos)
        {
            foreach (UltraToolbarsDockArea a in dockAreas)
                if (a.DockedPosition == pos && !a.IsDisposed) return a;
            return null;
        }

        /// <summary>Forgets the items (and their sub-items) that are taken out of a menu.</summary>
        private void Unregister(ToolStripItemCollection list)
        {
            var gone = new HashSet<ToolStripItem>();
            Collect(list, gone);
            foreach (var entries in items.Values) entries.RemoveAll(x => gone.Contains(x.item));
        }

        private static void Collect(ToolStripItemCollection list, HashSet<ToolStripItem> into)
        {
            foreach (ToolStripItem it in list)
            {
                into.Add(it);
                if (it is ToolStripDropDownItem d && d.HasDropDownItems) Collect(d.DropDownItems, into);
            }
        }

        private void Register(ToolBase tool, ToolStripItem item, bool inMenu)
        {
            tool.Item = item;
            if (tool.Key == null) return;
            if (!items.TryGetValue(tool.Key, out var list)) items[tool.Key] = list = new List<(ToolBase, ToolStripItem, bool)>();
            list.Add((tool, item, inMenu));
        }

        /// <summary>Adds the items of the tools (with separators before IsFirstInGroup tools).</summary>
        private void FillStrip(ToolStripItemCollection target, ToolsCollection tools, bool inMenu, int depth)
        {
            if (depth > 16) return;
            foreach (ToolBase tool in tools)
            {
                if (tool.InstanceProps.IsFirstInGroup && target.Count > 0)
                {
                    var sep = new ToolStripSeparator();
                    target.Add(sep);
                    sep.Tag = tool;
                }
                if (tool is MdiWindowListTool)
                {
                    continue;
                }
                ToolStripItem item = tool.CreateItem(inMenu);
                tool.UpdateItem(item, inMenu, ImageListSmall);
                Register(tool, item, inMenu);
                Wire(tool, item, depth);
                target.Add(item);
            }
            foreach (ToolStripItem item in target) UpdateSeparator(item);
        }

        /// <summary>A separator shows only when the tool after it shows.</summary>
        private static void UpdateSeparator(ToolStripItem item)
        {
            ToolStrip owner = item.Owner;
            if (owner == null) return;
            int i = owner.Items.IndexOf(item);
            if (i > 0 && owner.Items[i - 1] is ToolStripSeparator sep && sep.Tag is ToolBase t)
                sep.Visible = t.SharedProps.Visible && t.InstanceProps.Visible;
        }

        private void FillMenu(ToolStripItemCollection target, PopupMenuTool popup, int depth)
        {
            FillStrip(target, popup.Tools, true, depth + 1);
            bool hasMdiList = false;
            foreach (ToolBase t in popup.Tools) if (t is MdiWindowListTool) hasMdiList = true;
            if (hasMdiList) AddMdiWindowList(target);
        }

        /// <summary>The commands that arrange the container's MDI child windows (cascade, tile horizontally, tile
        /// vertically), then the list of the windows; clicking one activates it.</summary>
        private void AddMdiWindowList(ToolStripItemCollection target)
        {
            if (!(dockWithinContainer is Form form) || !form.IsMdiContainer) return;
            if (target.Count > 0) target.Add(new ToolStripSeparator());
            target.Add(new ToolStripMenuItem("重ねて表示(&C)", null, (s, e) => form.LayoutMdi(MdiLayout.Cascade)));
            target.Add(new ToolStripMenuItem("上下に並べて表示(&H)", null, (s, e) => form.LayoutMdi(MdiLayout.TileHorizontal)));
            target.Add(new ToolStripMenuItem("左右に並べて表示(&V)", null, (s, e) => form.LayoutMdi(MdiLayout.TileVertical)));
            Form[] children = form.MdiChildren;
            if (children.Length > 0 && target.Count > 0) target.Add(new ToolStripSeparator());
            for (int i = 0; i < children.Length; i++)
            {
                Form child = children[i];
                var mi = new ToolStripMenuItem((i + 1) + " " + child.Text) { Checked = form.ActiveMdiChild == child };
                mi.Click += (s, e) => { child.Activate(); };
                target.Add(mi);
            }
        }

        private void Wire(ToolBase tool, ToolStripItem item, int depth)
        {
            switch (tool)
            {
                case PopupMenuTool popup:
                    var dd = (ToolStripDropDownItem)item;
                    dd.DropDown.ShowItemToolTips = ShowsToolTips(popup.Settings.ShowToolTips);
                    // The menu is filled now (so that its tools' shortcut keys work) and again each time it
                    // opens, after BeforeToolDropdown, so that it shows the tools as they are then.
                    FillMenu(dd.DropDownItems, popup, depth);
                    if (dd.DropDownItems.Count == 0) dd.DropDownItems.Add(new ToolStripMenuItem { Enabled = false, Visible = false });
                    dd.DropDownOpening += (s, e) =>
                    {
                        var args = new BeforeToolDropdownEventArgs(tool, tool.OwningMenu);
                        BeforeToolDropdown?.Invoke(this, args);
                        Unregister(dd.DropDownItems);
                        dd.DropDownItems.Clear();
                        if (args.Cancel) return;
                        FillMenu(dd.DropDownItems, popup, depth);
                        if (dd.DropDownItems.Count == 0) dd.DropDownItems.Add(new ToolStripMenuItem { Enabled = false, Visible = false });
                    };
                    break;
                case PopupControlContainerTool pcc:
                    var d2 = (ToolStripDropDownItem)item;
                    d2.DropDownItems.Add(new ToolStripMenuItem());
                    d2.DropDownOpening += (s, e) =>
                    {
                        var args = new BeforeToolDropdownEventArgs(tool, tool.OwningMenu);
                        BeforeToolDropdown?.Invoke(this, args);
                        if (args.Cancel) { d2.DropDownItems.Clear(); return; }
                        pcc.FillDropDown(d2);
                    };
                    break;
                case ComboBoxTool combo:
                    var cb = (ToolStripComboBox)item;
                    cb.SelectedIndexChanged += (s, e) =>
                    {
                        if (((ComboBoxTool)combo.Root).Filling) return;
                        combo.SetSelectedIndexFromUser(cb.SelectedIndex);
                    };
                    break;
                case StateButtonTool state:
                    // A click toggles the tool, also in an option set (whose tools may all be up, as by default).
                    item.Click += (s, e) => { state.Checked = !state.Checked; };
                    break;
                case LabelTool _:
                    break;
                default:
                    item.Click += (s, e) => RaiseToolClick(tool);
                    break;
            }
            item.MouseEnter += (s, e) =>
            {
                var before = new CancelableToolEventArgs(tool);
                BeforeToolActivate?.Invoke(this, before);
                if (!before.Cancel) AfterToolActivate?.Invoke(this, new ToolEventArgs(tool));
            };
            item.MouseLeave += (s, e) => AfterToolDeactivate?.Invoke(this, new ToolEventArgs(tool));
        }
        #endregion

        #region sizes, settings
        /// <summary>The height (top/bottom) or width (left/right) of the tool bars docked on that side.</summary>
        public int GetDockHeight(DockedPosition position)
        {
            UltraToolbarsDockArea area = FindArea(position);
            if (area == null) return 0;
            return position == DockedPosition.Left || position == DockedPosition.Right ? area.Width : area.Height;
        }

        /// <summary>Keeps the settings the designer made (nothing saved to load).</summary>
        public void LoadComponentSettings() { RequestRebuild(); }

        /// <summary>
        /// Only each tool bar's key, visibility and dock place, plus each state button's checked
        /// state when saveUserCustomizations is true, are written, under a root element of this
        /// stub's own. Infragistics writes the whole tool and tool bar configuration in its own
        /// layout, so a file from either cannot be loaded by the other.
        /// </summary>
        public void SaveAsXml(string fileName, bool saveUserCustomizations)
        {
            using (var fs = File.Create(fileName)) SaveAsXml(fs, saveUserCustomizations);
        }

        internal void SaveAsXml(Stream stream, bool saveUserCustomizations)
        {
            var doc = new XmlDocument();
            XmlElement root = doc.CreateElement("ToolbarsManager");
            doc.AppendChild(root);
            foreach (UltraToolbar tb in Toolbars)
            {
                XmlElement e = doc.CreateElement("Toolbar");
                e.SetAttribute("Key", tb.Key ?? "");
                e.SetAttribute("Visible", tb.Visible ? "true" : "false");
                e.SetAttribute("DockedPosition", tb.DockedPosition.ToString());
                e.SetAttribute("DockedRow", tb.DockedRow.ToString());
                e.SetAttribute("DockedColumn", tb.DockedColumn.ToString());
                root.AppendChild(e);
            }
            if (saveUserCustomizations)
                foreach (ToolBase t in Tools)
                    if (t is StateButtonTool s)
                    {
                        XmlElement e = doc.CreateElement("StateButton");
                        e.SetAttribute("Key", s.Key ?? "");
                        e.SetAttribute("Checked", s.Checked ? "true" : "false");
                        root.AppendChild(e);
                    }
            doc.Save(stream);
        }

        /// <summary>Reads what SaveAsXml wrote and applies it to the existing tool bars and tools.</summary>
        public void LoadFromXml(string fileName)
        {
            using (var fs = File.OpenRead(fileName)) LoadFromXml(fs);
        }

        internal void LoadFromXml(Stream stream)
        {
            var doc = new XmlDocument();
            doc.Load(stream);
            // A file whose root is not this stub's ToolbarsManager element, such as one saved by
            // Infragistics, throws XmlException here instead of being loaded.
            if (doc.DocumentElement == null || doc.DocumentElement.Name != "ToolbarsManager")
                throw new XmlException("Not a toolbar settings file.");
            BeginUpdate();
            try
            {
                foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("Toolbar"))
                {
                    string key = e.GetAttribute("Key");
                    if (!Toolbars.Exists(key)) continue;
                    UltraToolbar tb = Toolbars[key];
                    tb.Visible = e.GetAttribute("Visible") != "false";
                    if (Enum.TryParse(e.GetAttribute("DockedPosition"), out DockedPosition p)) tb.DockedPosition = p;
                    if (int.TryParse(e.GetAttribute("DockedRow"), out int r)) tb.DockedRow = r;
                    if (int.TryParse(e.GetAttribute("DockedColumn"), out int c)) tb.DockedColumn = c;
                }
                foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("StateButton"))
                {
                    ToolBase t = Tools.Find(e.GetAttribute("Key"));
                    if (t is StateButtonTool s) s.SetCheckedSilently(e.GetAttribute("Checked") == "true");
                }
                rebuildPending = true;
            }
            finally { EndUpdate(); }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && shortcutFilter != null) { Application.RemoveMessageFilter(shortcutFilter); shortcutFilter = null; }
            if (disposing)
                foreach (UltraToolbar tb in Toolbars) { tb.Strip?.Dispose(); tb.Strip = null; }
            base.Dispose(disposing);
        }
    }
}
