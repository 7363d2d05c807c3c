// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.UltraWinDock), written from the project's
// own calls. The form's designer code places the docking areas (WindowDockingArea) and the windows in them
// (DockableWindow) as panels; the manager keeps the panes, shows or hides a pane's window and its area when the
// pane is closed or opened, gives each window a caption, and saves the panes' state as XML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { Unknown, DockedLeft, DockedRight, DockedTop, DockedBottom, Floating }
    public enum DockedState { Docked, Floating }
    public enum ChildPaneStyle { TabGroup }
    public enum WindowStyle { Standard, VisualStudio2008, Office2007 }
    public enum CaptionStyle { Standard, VisualStudio2005, Office2007 }
    public enum PaneDoubleClickAction { None }

    public delegate void PaneEventHandler(object sender, PaneEventArgs e);
    public delegate void PanesEventHandler(object sender, PanesEventArgs e);
    public delegate void PaneDisplayedEventHandler(object sender, PaneDisplayedEventArgs e);
    public delegate void PaneButtonEventHandler(object sender, PaneButtonEventArgs e);

    public class PaneEventArgs : EventArgs
    {
        public PaneEventArgs(DockablePaneBase pane) { Pane = pane; }
        public DockablePaneBase Pane { get; }
    }

    public class PanesEventArgs : EventArgs
    {
        public PanesEventArgs(DockablePaneBase[] panes) { Panes = panes; }
        public DockablePaneBase[] Panes { get; }
    }

    public class PaneDisplayedEventArgs : EventArgs
    {
        public PaneDisplayedEventArgs(DockableControlPane pane) { Pane = pane; }
        public DockableControlPane Pane { get; }
    }

    public class PaneButtonEventArgs : EventArgs
    {
        public PaneButtonEventArgs(DockablePaneBase pane) { Pane = pane; }
        public DockablePaneBase Pane { get; }
    }

    /// <summary>What a pane allows (kept; AllowClose shows the close button of its caption).</summary>
    public class PaneSettings
    {
        public DefaultableBoolean AllowClose { get; set; }
        public DefaultableBoolean AllowDockAsTab { get; set; }
        public DefaultableBoolean AllowDockBottom { get; set; }
        public DefaultableBoolean AllowDockTop { get; set; }
        public DefaultableBoolean AllowFloating { get; set; }
        public DefaultableBoolean AllowMaximize { get; set; }
        public DefaultableBoolean AllowMinimize { get; set; }
        public PaneDoubleClickAction DoubleClickAction { get; set; }
        public bool ForceSerialization { get; set; }
    }

    public class GroupSettings : PaneSettings { }

    public class NavigatorSettings
    {
        public Appearance ItemDescriptionAreaAppearance { get; set; }
        public Appearance SelectedItemAppearance { get; set; }
        public string MdiListCaption { get; set; }
    }

    /// <summary>Base of the panes.</summary>
    public abstract class DockablePaneBase : Infragistics.Shared.KeyedSubObjectBase
    {
        private bool closed;
        private Size size, minimumSize, maximumSize;

        protected DockablePaneBase(Guid id) { Id = id; }

        internal Guid Id { get; }
        public string Text { get; set; }
        public string TextTab { get; set; }
        public PaneSettings Settings { get; } = new PaneSettings();
        public Point FloatingLocation { get; set; }
        public Guid DockedBefore { get; set; }
        internal UltraDockManager Manager { get; set; }
        public DockedState DockedState { get; internal set; }
        public DockAreaPane DockAreaPane { get; internal set; }

        /// <summary>The panel that shows the pane (its docking area or its window).</summary>
        internal abstract Control View { get; }

        public virtual DockedLocation DockedLocation => DockAreaPane?.DockedLocation ?? DockedLocation.Unknown;

        public Size Size
        {
            get => View != null ? View.Size : size;
            set { size = value; if (View != null) View.Size = value; }
        }

        public Size MinimumSize
        {
            get => minimumSize;
            set { minimumSize = value; if (View != null) View.MinimumSize = value; }
        }

        public Size MaximumSize
        {
            get => maximumSize;
            set { maximumSize = value; if (View != null) View.MaximumSize = value; }
        }

        /// <summary>Whether the pane is hidden; setting it hides or shows the pane's panel.</summary>
        public virtual bool Closed
        {
            get => closed;
            set
            {
                if (closed == value) return;
                closed = value;
                Manager?.PaneClosedChanged(this);
            }
        }

        internal void SetClosedSilently(bool value) { closed = value; }

        public bool IsVisible => !Closed && (DockAreaPane == null || DockAreaPane == this || !DockAreaPane.Closed);

        /// <summary>Whether the pane is pinned (docked open); the stand-in keeps panes pinned.</summary>
        public bool Pinned => DockedState == DockedState.Docked;

        /// <summary>The size the pane has on the form now.</summary>
        public Size ActualSize => View != null && View.Visible ? View.Size : Size.Empty;

        /// <summary>Docks a floating or unpinned pane back into its area.</summary>
        public void Pin()
        {
            DockedState = DockedState.Docked;
            Manager?.PaneDockChanged(this);
        }
    }

    /// <summary>A pane that shows one control.</summary>
    public class DockableControlPane : DockablePaneBase
    {
        private Control control;

        /// <summary>
        /// This stub ignores the floating parent id, floating index and docked index and keeps only
        /// the docked parent id, while Infragistics uses them to place the pane in its floating and
        /// docked groups when the designer's layout is built.
        /// </summary>
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) : base(id)
        {
            DockedParentId = dockedParentId;
        }

        internal Guid DockedParentId { get; }
        public Size FlyoutSize { get; set; }
        public Rectangle OriginalControlBounds { get; set; }

        public Control Control
        {
            get => control;
            set { control = value; Manager?.Attach(this); }
        }

        internal override Control View => control?.Parent is DockableWindow w ? (Control)w : control;
    }

    /// <summary>A pane that holds other panes.</summary>
    public abstract class DockableGroupPane : DockablePaneBase
    {
        protected DockableGroupPane(Guid id) : base(id) { }
        public DockablePanesCollection Panes { get; protected set; }
        public ChildPaneStyle ChildPaneStyle { get; set; }
    }

    /// <summary>An area docked on one side of the form, holding panes.</summary>
    public class DockAreaPane : DockableGroupPane
    {
        public DockAreaPane(DockedLocation location, Guid id) : base(id) { dockedLocation = location; Panes = new DockablePanesCollection(this); ((DockablePaneBase)this).DockAreaPane = this; }

        private readonly DockedLocation dockedLocation;
        public override DockedLocation DockedLocation => DockedState == DockedState.Floating ? DockedLocation.Floating : dockedLocation;
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();

        /// <summary>The docking area panel that holds the panes' windows.</summary>
        internal WindowDockingArea Area
        {
            get
            {
                foreach (DockablePaneBase p in Panes)
                    if (p is DockableControlPane c && c.Control?.Parent is DockableWindow w && w.Parent is WindowDockingArea a) return a;
                return null;
            }
        }

        internal override Control View => Area;
    }

    /// <summary>The panes of an area.</summary>
    public class DockablePanesCollection : IEnumerable<DockablePaneBase>, IEnumerable
    {
        private readonly DockAreaPane owner;
        private readonly List<DockablePaneBase> list = new List<DockablePaneBase>();
        internal DockablePanesCollection(DockAreaPane owner) { this.owner = owner; }

        public int Count => list.Count;
        public DockablePaneBase this[int index] => list[index];

        internal void Add(DockablePaneBase pane) { pane.DockAreaPane = owner; list.Add(pane); owner.Manager?.Attach(pane); }
        public void AddRange(DockablePaneBase[] panes) { foreach (DockablePaneBase p in panes) Add(p); }
        public int IndexOf(string key) => list.FindIndex(p => p.Key == key);
        public IEnumerator<DockablePaneBase> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The areas of a manager.</summary>
    public class DockAreasCollection : IEnumerable<DockAreaPane>, IEnumerable
    {
        private readonly UltraDockManager manager;
        private readonly List<DockAreaPane> list = new List<DockAreaPane>();
        internal DockAreasCollection(UltraDockManager manager) { this.manager = manager; }

        internal int Count => list.Count;
        public DockAreaPane this[int index] => list[index];

        internal void Add(DockAreaPane area) { list.Add(area); manager.Attach(area); }
        public void AddRange(DockAreaPane[] areas) { foreach (DockAreaPane a in areas) Add(a); }
        public IEnumerator<DockAreaPane> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The control panes of a manager, by key.</summary>
    public class DockableControlPanesCollection : IEnumerable<DockableControlPane>, IEnumerable
    {
        private readonly UltraDockManager manager;
        internal DockableControlPanesCollection(UltraDockManager manager) { this.manager = manager; }

        private List<DockableControlPane> All()
        {
            var l = new List<DockableControlPane>();
            foreach (DockAreaPane a in manager.DockAreas)
                foreach (DockablePaneBase p in a.Panes)
                    if (p is DockableControlPane c) l.Add(c);
            return l;
        }
        public DockableControlPane this[string key] => All().Find(p => p.Key == key) ?? throw new ArgumentException("Key not found: " + key, nameof(key));
        public bool Exists(string key) => All().Exists(p => p.Key == key);
        public IEnumerator<DockableControlPane> GetEnumerator() => All().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A docking area on the form (a panel docked on one side).</summary>
    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>The window of a pane inside a docking area (a panel with a caption).</summary>
    public class DockableWindow : Panel
    {
        private Panel caption;
        private Label captionLabel;
        private Button closeButton;

        public UltraDockManager Owner { get; set; }

        internal void SetCaption(DockableControlPane pane)
        {
            if (caption == null)
            {
                caption = new Panel { Dock = DockStyle.Top, Height = Font.Height + 8, BackColor = SystemColors.ActiveCaption };
                captionLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, ForeColor = SystemColors.ActiveCaptionText, AutoSize = false };
                closeButton = new Button { Dock = DockStyle.Right, Width = caption.Height, Text = "×", FlatStyle = FlatStyle.Flat, TabStop = false };
                closeButton.FlatAppearance.BorderSize = 0;
                closeButton.Click += (s, e) => Owner?.CloseFromButton(pane);
                caption.Controls.Add(captionLabel);
                caption.Controls.Add(closeButton);
                Controls.Add(caption);
                caption.SendToBack();
            }
            captionLabel.Text = pane.Text ?? "";
            closeButton.Visible = pane.Settings.AllowClose != DefaultableBoolean.False && (Owner?.ShowCloseButton ?? true);
        }
    }

    /// <summary>The strip of the tabs of unpinned panes (the stand-in keeps panes pinned, so it stays empty).</summary>
    public class UnpinnedTabArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>The fly-out of unpinned panes (kept hidden).</summary>
    public class AutoHideControl : Panel
    {
        public AutoHideControl() { Visible = false; }
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>The panes docked on the sides of the host form.</summary>
    public class UltraDockManager : Component, ISupportInitialize
    {
        private bool initializing;

        public UltraDockManager()
        {
            DockAreas = new DockAreasCollection(this);
            ControlPanes = new DockableControlPanesCollection(this);
        }

        public UltraDockManager(IContainer container) : this() { container?.Add(this); }

        public DockAreasCollection DockAreas { get; }
        public DockableControlPanesCollection ControlPanes { get; }
        public Control HostControl { get; set; }
        public CaptionStyle CaptionStyle { get; set; }
        public WindowStyle WindowStyle { get; set; }
        public UltraWinTabs.TabStyle UnpinnedTabStyle { get; set; }
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
        public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
        public NavigatorSettings NavigatorSettings { get; } = new NavigatorSettings();
        public SaveSettingsFormat SaveSettingsFormat { get; set; }
        public string SettingsKey { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowToolTips { get; set; } = true;
        public bool ShowDisabledButtons { get; set; }
        public bool UseDefaultContextMenus { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool Visible { get; set; } = true;

        public event PaneEventHandler AfterToggleDockState;
        public event PaneEventHandler AfterDockChange;
        public event PaneButtonEventHandler AfterPaneButtonClick;
        public event PanesEventHandler AfterSplitterDrag;
        public event PaneDisplayedEventHandler PaneDisplayed;

        internal void Attach(DockablePaneBase pane)
        {
            pane.Manager = this;
            if (pane is DockAreaPane area) foreach (DockablePaneBase p in area.Panes) Attach(p);
            if (!initializing) Apply(pane);
        }

        private void Apply(DockablePaneBase pane)
        {
            if (pane is DockableControlPane c && c.Control?.Parent is DockableWindow w)
            {
                // The pane's control fills its window below the caption.
                c.Control.Dock = DockStyle.Fill;
                w.Owner = this;
                w.SetCaption(c);
                w.Visible = !c.Closed;
            }
            if (pane is DockAreaPane area)
            {
                foreach (DockablePaneBase p in area.Panes) Apply(p);
                AddSplitter(area);
                UpdateArea(area);
            }
        }

        private readonly Dictionary<WindowDockingArea, Splitter> splitters = new Dictionary<WindowDockingArea, Splitter>();

        /// <summary>
        /// A splitter beside a docked area lets the user size it, as the pane's edge does; moving it raises
        /// AfterSplitterDrag with the area.
        /// </summary>
        private void AddSplitter(DockAreaPane areaPane)
        {
            WindowDockingArea a = areaPane.Area;
            if (a == null || a.Parent == null || splitters.ContainsKey(a)) return;
            if (a.Dock != DockStyle.Left && a.Dock != DockStyle.Right && a.Dock != DockStyle.Top && a.Dock != DockStyle.Bottom) return;
            var splitter = new Splitter { Dock = a.Dock, MinSize = 20, Visible = a.Visible };
            Control host = a.Parent;
            host.Controls.Add(splitter);
            // Placed just before the area in the z-order, the splitter docks right inside it.
            host.Controls.SetChildIndex(splitter, host.Controls.GetChildIndex(a));
            splitter.SplitterMoved += (s, e) => AfterSplitterDrag?.Invoke(this, new PanesEventArgs(new DockablePaneBase[] { areaPane }));
            a.VisibleChanged += (s, e) => splitter.Visible = a.Visible;
            splitters[a] = splitter;
        }

        /// <summary>An area shows when it is open and one of its panes is open.</summary>
        private static void UpdateArea(DockAreaPane area)
        {
            WindowDockingArea a = area.Area;
            if (a == null) return;
            bool any = false;
            foreach (DockablePaneBase p in area.Panes) if (!p.Closed) any = true;
            a.Visible = !area.Closed && any;
        }

        internal void PaneClosedChanged(DockablePaneBase pane)
        {
            if (initializing) return;
            if (pane is DockAreaPane area) UpdateArea(area);
            else
            {
                Apply(pane);
                if (pane.DockAreaPane != null) UpdateArea(pane.DockAreaPane);
                if (!pane.Closed && pane is DockableControlPane c) PaneDisplayed?.Invoke(this, new PaneDisplayedEventArgs(c));
            }
        }

        /// <summary>A pane was docked again: shown as after a close change, then AfterDockChange (closing or opening alone raises no dock change).</summary>
        internal void PaneDockChanged(DockablePaneBase pane)
        {
            PaneClosedChanged(pane);
            if (!initializing) AfterDockChange?.Invoke(this, new PaneEventArgs(pane));
        }

        internal void CloseFromButton(DockableControlPane pane)
        {
            pane.Closed = true;
            AfterPaneButtonClick?.Invoke(this, new PaneButtonEventArgs(pane));
        }

        /// <summary>Opens every pane.</summary>
        public void ShowAll()
        {
            foreach (DockAreaPane a in DockAreas)
            {
                a.SetClosedSilently(false);
                foreach (DockablePaneBase p in a.Panes) p.SetClosedSilently(false);
                Apply(a);
            }
        }

        /// <summary>Closes every pane.</summary>
        public void HideAll()
        {
            foreach (DockAreaPane a in DockAreas)
            {
                foreach (DockablePaneBase p in a.Panes) p.SetClosedSilently(true);
                Apply(a);
            }
        }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            foreach (DockAreaPane a in DockAreas) Apply(a);
        }

        public void SuspendLayout() { HostControl?.SuspendLayout(); }
        public void ResumeLayout() { HostControl?.ResumeLayout(); }

        /// <summary>Keeps the designer's layout (nothing saved to load).</summary>
        public void LoadComponentSettings() { }

        /// <summary>Writes each pane's closed state and size.</summary>
        public void SaveAsXML(string fileName)
        {
            using (var fs = File.Create(fileName)) SaveAsXML(fs);
        }

        /// <summary>
        /// The stream overload is internal in this stub, while Infragistics exposes SaveAsXML with
        /// a Stream as a public method.
        /// </summary>
        internal void SaveAsXML(Stream stream)
        {
            var doc = new XmlDocument();
            XmlElement root = doc.CreateElement("DockManager");
            doc.AppendChild(root);
            int i = 0;
            foreach (DockAreaPane a in DockAreas)
            {
                XmlElement ae = doc.CreateElement("Area");
                ae.SetAttribute("Index", (i++).ToString());
                ae.SetAttribute("Closed", a.Closed ? "true" : "false");
                ae.SetAttribute("Width", a.Size.Width.ToString());
                ae.SetAttribute("Height", a.Size.Height.ToString());
                root.AppendChild(ae);
                foreach (DockablePaneBase p in a.Panes)
                {
                    XmlElement pe = doc.CreateElement("Pane");
                    pe.SetAttribute("Key", p.Key ?? "");
                    pe.SetAttribute("Closed", p.Closed ? "true" : "false");
                    ae.AppendChild(pe);
                }
            }
            doc.Save(stream);
        }

        /// <summary>Reads what SaveAsXML wrote and applies it.</summary>
        public void LoadFromXML(string fileName)
        {
            using (var fs = File.OpenRead(fileName)) LoadFromXML(fs);
        }

        /// <summary>
        /// The stream overload is internal in this stub, while Infragistics exposes LoadFromXML
        /// with a Stream as a public method.
        /// </summary>
        internal void LoadFromXML(Stream stream)
        {
            var doc = new XmlDocument();
            doc.Load(stream);
            if (doc.DocumentElement == null || doc.DocumentElement.Name != "DockManager") throw new XmlException("Not a dock settings file.");
            foreach (XmlElement ae in doc.DocumentElement.GetElementsByTagName("Area"))
            {
                if (!int.TryParse(ae.GetAttribute("Index"), out int i) || i < 0 || i >= DockAreas.Count) continue;
                DockAreaPane a = DockAreas[i];
                a.SetClosedSilently(ae.GetAttribute("Closed") == "true");
                if (int.TryParse(ae.GetAttribute("Width"), out int w) && int.TryParse(ae.GetAttribute("Height"), out int h) && w > 0 && h > 0)
                    a.Size = new Size(w, h);
                foreach (XmlElement pe in ae.GetElementsByTagName("Pane"))
                {
                    int pi = a.Panes.IndexOf(pe.GetAttribute("Key"));
                    if (pi >= 0) a.Panes[pi].SetClosedSilently(pe.GetAttribute("Closed") == "true");
                }
                Apply(a);
            }
        }
    }
}
