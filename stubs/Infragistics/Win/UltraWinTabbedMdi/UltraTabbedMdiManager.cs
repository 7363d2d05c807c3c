// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.UltraWinTabbedMdi), written from the
// project's own calls. The manager shows the MDI child windows of its MdiParent maximized, with a tab for each
// child above them; choosing a tab activates its window.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public enum ViewStyle { Office2007 }

    /// <summary>Settings of the tab groups (kept).</summary>
    public class MdiTabGroupSettings
    {
        public UIElementButtonStyle ButtonStyle { get; set; }
        public UIElementButtonStyle TabButtonStyle { get; set; }
        public UltraWinTabs.TabCloseButtonLocation CloseButtonLocation { get; set; }
        public UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    /// <summary>Settings of the tabs.</summary>
    public class MdiTabSettings
    {
        public Appearance ActiveTabAppearance { get; set; } = new Appearance();
        public Appearance HotTrackTabAppearance { get; set; } = new Appearance();
        public DefaultableBoolean AllowClose { get; set; }
        public DefaultableBoolean DisplayFormIcon { get; set; }
        public DefaultableBoolean HotTrack { get; set; }
    }

    /// <summary>A tab of an MDI child window.</summary>
    public class MdiTab
    {
        internal MdiTab(Form form) { Form = form; }
        internal Form Form { get; }
    }

    /// <summary>A group of tabs (the stand-in has one).</summary>
    public class MdiTabGroup
    {
        internal readonly List<MdiTab> TabList = new List<MdiTab>();
    }

    public class MdiTabGroupsCollection : IEnumerable
    {
        private readonly UltraTabbedMdiManager manager;
        internal MdiTabGroupsCollection(UltraTabbedMdiManager manager) { this.manager = manager; }
        public int Count => manager.HasTabs ? 1 : 0;
        public IEnumerator GetEnumerator() { if (manager.HasTabs) yield return manager.Group; }
    }

    /// <summary>Shows the MDI children of MdiParent as tabs.</summary>
    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form mdiParent;
        private TabStrip strip;
        private bool enabled = true;
        private bool syncing;
        internal readonly MdiTabGroup Group = new MdiTabGroup();

        public UltraTabbedMdiManager() { TabGroups = new MdiTabGroupsCollection(this); }
        public UltraTabbedMdiManager(IContainer container) : this() { container?.Add(this); }

        public MdiTabGroupSettings TabGroupSettings { get; } = new MdiTabGroupSettings();
        public MdiTabSettings TabSettings { get; } = new MdiTabSettings();
        public MdiTabGroupsCollection TabGroups { get; }
        public DefaultableBoolean AllowNestedTabGroups { get; set; }
        public bool AllowHorizontalTabGroups { get; set; } = true;
        public bool AllowVerticalTabGroups { get; set; } = true;
        public bool ShowToolTips { get; set; } = true;
        public string SettingsKey { get; set; }
        public ViewStyle ViewStyle { get; set; }
        internal bool HasTabs => Group.TabList.Count > 0;

        /// <summary>Whether the children are shown as tabs.</summary>
        public bool Enabled
        {
            get => enabled;
            set { enabled = value; Sync(); }
        }

        /// <summary>The MDI container whose children get tabs.</summary>
        public Form MdiParent
        {
            get => mdiParent;
            set
            {
                if (mdiParent == value) return;
                if (mdiParent != null) mdiParent.MdiChildActivate -= OnMdiChildActivate;
                mdiParent = value;
                if (mdiParent != null) mdiParent.MdiChildActivate += OnMdiChildActivate;
            }
        }

        private void EnsureStrip()
        {
            if (strip != null || mdiParent == null) return;
            strip = new TabStrip { Dock = DockStyle.Top, Height = 24, Appearance = TabAppearance.Normal };
            strip.Selected += (s, e) =>
            {
                if (syncing || e.TabPage == null) return;
                if (e.TabPage.Tag is Form f && !f.IsDisposed) f.Activate();
            };
            mdiParent.Controls.Add(strip);
            strip.BringToFront();
        }

        private void OnMdiChildActivate(object sender, EventArgs e) { Sync(); }

        /// <summary>Makes the tabs match the MDI children and selects the active one.</summary>
        private void Sync()
        {
            if (mdiParent == null || mdiParent.IsDisposed) return;
            Form[] children = mdiParent.MdiChildren;
            Group.TabList.Clear();
            foreach (Form f in children) if (!f.IsDisposed && f.Visible) Group.TabList.Add(new MdiTab(f));
            if (!enabled || Group.TabList.Count == 0)
            {
                if (strip != null) strip.Visible = false;
                return;
            }
            EnsureStrip();
            syncing = true;
            try
            {
                strip.Visible = true;
                Form active = mdiParent.ActiveMdiChild;
                // The pages are rebuilt only when the children changed, and a page is selected only
                // when it is not selected yet: both would move the keyboard focus to the strip.
                bool same = strip.TabPages.Count == Group.TabList.Count;
                for (int i = 0; same && i < Group.TabList.Count; i++)
                {
                    same = strip.TabPages[i].Tag == Group.TabList[i].Form && strip.TabPages[i].Text == Group.TabList[i].Form.Text;
                }
                if (!same)
                {
                    strip.TabPages.Clear();
                    foreach (MdiTab t in Group.TabList)
                    {
                        strip.TabPages.Add(new TabPage(t.Form.Text) { Tag = t.Form });
                        t.Form.TextChanged -= ChildTextChanged;
                        t.Form.TextChanged += ChildTextChanged;
                        t.Form.FormClosed -= ChildClosed;
                        t.Form.FormClosed += ChildClosed;
                    }
                }
                foreach (TabPage page in strip.TabPages)
                {
                    if (page.Tag == active && strip.SelectedTab != page) strip.SelectedTab = page;
                }
                if (active != null && active.WindowState != FormWindowState.Maximized) active.WindowState = FormWindowState.Maximized;
            }
            finally { syncing = false; }
        }

        private void ChildTextChanged(object sender, EventArgs e) { Sync(); }

        private void ChildClosed(object sender, FormClosedEventArgs e)
        {
            if (mdiParent != null && !mdiParent.IsDisposed && mdiParent.IsHandleCreated)
                mdiParent.BeginInvoke((Action)Sync);
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The tab strip takes no focus: the keyboard stays with the active child's editor.</summary>
        private sealed class TabStrip : TabControl
        {
            public TabStrip() { SetStyle(ControlStyles.Selectable, false); TabStop = false; }
        }
    }
}
