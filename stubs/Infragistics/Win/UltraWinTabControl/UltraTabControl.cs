// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.UltraWinTabControl and UltraWinTabs),
// written from the project's own calls. The tab control is a TabControl: each UltraTab shows its
// UltraTabPageControl (a TabPage) in the order of Tabs; hidden tabs take their page out.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { VisualStudio, VisualStudio2008, Office2007, Office2007Ribbon, List }
    public enum TabOrientation { Default, BottomLeft, BottomRight, LeftTop, LeftBottom, RightTop, RightBottom }
    public enum TextOrientation { Horizontal }
    public enum TabCloseButtonLocation { Tab, TabArea }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public enum ViewStyle { VisualStudio2005, Office2007 }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab tab, UltraTab previousSelectedTab) { Tab = tab; PreviousSelectedTab = previousSelectedTab; }
        /// <summary>
        /// Tab is internal in this stub, so outside code reads only PreviousSelectedTab from these
        /// arguments, unlike the library, where the newly selected tab is public too.
        /// </summary>
        internal UltraTab Tab { get; }
        public UltraTab PreviousSelectedTab { get; }
    }

    /// <summary>Margins of the tab pages (kept).</summary>
    public class TabPageMargins
    {
        public bool ForceSerialization { get; set; }
    }

    /// <summary>A tab and the page it shows.</summary>
    public class UltraTab : Infragistics.Shared.KeyedSubObjectBase
    {
        private string text;
        private UltraTabPageControl tabPage;
        private bool visible = true, enabled = true;

        public UltraTab() { }
        public UltraTab(bool designer) { }

        internal UltraTabControl Control { get; set; }

        public string Text
        {
            get => text ?? "";
            set { text = value; if (tabPage != null) tabPage.Text = value ?? ""; }
        }

        public UltraTabPageControl TabPage
        {
            get => tabPage;
            set
            {
                tabPage = value;
                if (value != null)
                {
                    value.Tab = this;
                    if (text != null) value.Text = text;
                }
            }
        }

        public int Index => Control != null ? Control.Tabs.IndexOf(this) : -1;

        public bool Visible
        {
            get => visible;
            set { visible = value; Control?.SyncPages(); }
        }

        public bool Enabled
        {
            get => enabled;
            set { enabled = value; if (tabPage != null) tabPage.Enabled = value; }
        }

        /// <summary>Whether this is the selected tab; setting true selects it.</summary>
        public bool Selected
        {
            get => Control != null && Control.SelectedTab == this;
            set { if (value && Control != null) Control.SelectedTab = this; }
        }

        public bool Active
        {
            get => Selected;
            set => Selected = value;
        }
        public Appearance ActiveAppearance { get; set; } = new Appearance();
    }

    /// <summary>The tabs of a tab control.</summary>
    public class UltraTabsCollection : Infragistics.Shared.KeyedSubObjectsCollectionBase<UltraTab>
    {
        private readonly UltraTabControl control;
        internal UltraTabsCollection(UltraTabControl control) { this.control = control; }

        public void AddRange(UltraTab[] tabs)
        {
            foreach (UltraTab t in tabs) Insert(t);
            control.SyncPages();
        }

        private void Insert(UltraTab t)
        {
            t.Control = control;
            List.Add(t);
        }
    }

    /// <summary>The page (TabPage) of a tab.</summary>
    public class UltraTabPageControl : TabPage
    {
        public UltraTabPageControl() { UseVisualStyleBackColor = true; }
        public UltraTab Tab { get; internal set; }
    }

    /// <summary>The controls that every page shows (kept as a panel; the stand-in adds it to no page).</summary>
    public class UltraTabSharedControlsPage : Panel
    {
    }

    /// <summary>The tab control, on the Windows Forms TabControl.</summary>
    public class UltraTabControl : TabControl, ISupportInitialize
    {
        private UltraTab previous;
        private bool syncing;
        private bool initializing;

        public UltraTabControl()
        {
            Tabs = new UltraTabsCollection(this);
        }

        public UltraTabsCollection Tabs { get; }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        public TabPageMargins TabPageMargins { get; } = new TabPageMargins();
        public Size TabPadding { get => new Size(Padding.X, Padding.Y); set => Padding = new Point(value.Width, value.Height); }
        /// <summary>
        /// ViewStyle is only stored in this stub and changes nothing on screen, while the library's
        /// control draws its tabs in the chosen style.
        /// </summary>
        public ViewStyle ViewStyle { get; set; }
        public UltraWinTabs.TabOrientation TabOrientation
        {
            get => tabOrientation;
            set
            {
                tabOrientation = value;
                switch (value)
                {
                    case UltraWinTabs.TabOrientation.BottomLeft:
                    case UltraWinTabs.TabOrientation.BottomRight: Alignment = TabAlignment.Bottom; break;
                    case UltraWinTabs.TabOrientation.LeftTop:
                    case UltraWinTabs.TabOrientation.LeftBottom: Alignment = TabAlignment.Left; break;
                    case UltraWinTabs.TabOrientation.RightTop:
                    case UltraWinTabs.TabOrientation.RightBottom: Alignment = TabAlignment.Right; break;
                    default: Alignment = TabAlignment.Top; break;
                }
            }
        }
        private UltraWinTabs.TabOrientation tabOrientation;
        /// <summary>
        /// TextOrientation, SelectedTabAppearance, TabHeaderAreaAppearance and UseAppStyling are
        /// only stored in this stub, while the library's control applies them when it draws the
        /// tabs and the header area.
        /// </summary>
        public UltraWinTabs.TextOrientation TextOrientation { get; set; }
        public Appearance SelectedTabAppearance { get; set; } = new Appearance();
        public Appearance TabHeaderAreaAppearance { get; set; } = new Appearance();
        public bool UseAppStyling { get; set; } = true;

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        /// <summary>The selected tab, or null.</summary>
        public new UltraTab SelectedTab
        {
            get => TabOf(base.SelectedTab);
            set
            {
                if (value?.TabPage == null) return;
                if (!value.Visible) return;
                base.SelectedTab = value.TabPage;
            }
        }

        private UltraTab TabOf(TabPage page)
        {
            if (page == null) return null;
            foreach (UltraTab t in Tabs) if (t.TabPage == page) return t;
            return (page as UltraTabPageControl)?.Tab;
        }

        /// <summary>Shows the pages of the visible tabs, in the order of Tabs.</summary>
        internal void SyncPages()
        {
            if (initializing) return;
            syncing = true;
            try
            {
                UltraTab selected = SelectedTab;
                var wanted = new List<TabPage>();
                foreach (UltraTab t in Tabs)
                {
                    if (t.TabPage == null) continue;
                    t.TabPage.Text = t.Text;
                    if (t.Visible) wanted.Add(t.TabPage);
                }
                bool same = wanted.Count == TabPages.Count;
                for (int i = 0; same && i < wanted.Count; i++) same = TabPages[i] == wanted[i];
                if (!same)
                {
                    SuspendLayout();
                    var others = new List<TabPage>();
                    foreach (TabPage p in TabPages) if (!(p is UltraTabPageControl up && up.Tab != null)) others.Add(p);
                    TabPages.Clear();
                    foreach (TabPage p in wanted) TabPages.Add(p);
                    foreach (TabPage p in others) if (!wanted.Contains(p)) TabPages.Add(p);
                    ResumeLayout(true);
                    if (selected != null && selected.Visible && selected.TabPage != null) base.SelectedTab = selected.TabPage;
                }
            }
            finally { syncing = false; }
            RaiseIfChanged();
        }

        private void RaiseIfChanged()
        {
            UltraTab now = SelectedTab;
            if (now == previous) return;
            UltraTab old = previous;
            previous = now;
            SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(now, old));
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (syncing || e.Cancel) return;
            UltraTab t = TabOf(e.TabPage);
            if (t == null) return;
            if (!t.Enabled) e.Cancel = true;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!syncing) RaiseIfChanged();
        }

        /// <summary>Keeps the shared controls page out of the tab pages (a TabControl holds only pages).</summary>
        protected override Control.ControlCollection CreateControlsInstance() => new UltraTabControlControls(this);

        private sealed class UltraTabControlControls : TabControl.ControlCollection
        {
            private readonly UltraTabControl owner;
            public UltraTabControlControls(UltraTabControl owner) : base(owner) { this.owner = owner; }

            public override void Add(Control value)
            {
                if (value is UltraTabSharedControlsPage shared)
                {
                    owner.SharedControlsPage = shared;
                    return;
                }
                base.Add(value);
            }
        }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            SyncPages();
        }
    }
}
