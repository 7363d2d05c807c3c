// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.UltraWinStatusBar), written from the
// project's own calls. The status bar is a StatusStrip; each panel a ToolStripStatusLabel (a Spring panel fills
// the rest; an MdiWindowsCount panel shows the number of open child windows).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum ViewStyle { Microsoft }
    public enum PanelStyle { Text, MdiWindowsCount }
    public enum PanelSizingMode { Fixed, Automatic, Adjustable, Spring, Adjust = Adjustable }

    /// <summary>A panel of the status bar.</summary>
    public class UltraStatusPanel : Infragistics.Shared.KeyedSubObjectBase
    {
        private PanelSizingMode sizingMode;
        private int width = 100;
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };

        public UltraStatusPanel() { Label.Width = width; }
        public PanelStyle Style { get; set; }
        public UIElementBorderStyle BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                Label.BorderSides = value == UIElementBorderStyle.None ? ToolStripStatusLabelBorderSides.None : ToolStripStatusLabelBorderSides.All;
                Label.BorderStyle = value == UIElementBorderStyle.Inset ? Border3DStyle.SunkenOuter : Border3DStyle.RaisedInner;
            }
        }
        private UIElementBorderStyle borderStyle;

        public PanelSizingMode SizingMode
        {
            get => sizingMode;
            set { sizingMode = value; Label.Spring = value == PanelSizingMode.Spring; Label.AutoSize = value == PanelSizingMode.Automatic; }
        }

        public int Width
        {
            get => Label.Owner != null ? Label.Width : width;
            set { width = value; if (!Label.Spring) Label.Width = value; }
        }
    }

    public class StatusPanelsCollection : Infragistics.Shared.KeyedSubObjectsCollectionBase<UltraStatusPanel>
    {
        private readonly UltraStatusBar owner;
        internal StatusPanelsCollection(UltraStatusBar owner) { this.owner = owner; }

        public void AddRange(UltraStatusPanel[] panels)
        {
            foreach (UltraStatusPanel p in panels)
            {
                List.Add(p);
                owner.Items.Add(p.Label);
            }
            owner.UpdateCounts();
        }
    }

    /// <summary>The status bar, on the Windows Forms StatusStrip.</summary>
    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        private Form mdiForm;
        private int updateDepth;

        public UltraStatusBar()
        {
            Panels = new StatusPanelsCollection(this);
            SizingGrip = true;
        }

        public StatusPanelsCollection Panels { get; }
        /// <summary>
        /// ViewStyle, BorderStylePanel, ButtonStyle, UseOsThemes and WrapText are only stored in
        /// this stub and change nothing on screen, whereas the library's status bar draws its
        /// panels with them.
        /// </summary>
        public ViewStyle ViewStyle { get; set; }
        public UIElementBorderStyle BorderStylePanel { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool WrapText { get; set; }

        public void BeginUpdate() { updateDepth++; SuspendLayout(); }

        public void EndUpdate()
        {
            if (updateDepth > 0) updateDepth--;
            ResumeLayout(true);
        }

        /// <summary>Shows the number of MDI child windows in the MdiWindowsCount panels.</summary>
        internal void UpdateCounts()
        {
            Form f = FindForm();
            int n = f != null && f.IsMdiContainer ? f.MdiChildren.Length : 0;
            foreach (UltraStatusPanel p in Panels)
                if (p.Style == PanelStyle.MdiWindowsCount) p.Label.Text = n.ToString();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            Form f = FindForm();
            if (f == mdiForm) return;
            if (mdiForm != null) { mdiForm.MdiChildActivate -= OnMdiChildActivate; mdiForm.ControlAdded -= OnFormControlAdded; }
            mdiForm = f;
            if (mdiForm != null) { mdiForm.MdiChildActivate += OnMdiChildActivate; mdiForm.ControlAdded += OnFormControlAdded; }
            UpdateCounts();
        }

        private void OnMdiChildActivate(object sender, EventArgs e) { UpdateCounts(); }

        // A closed child leaves the MdiClient (and MdiChildren) after its last MdiChildActivate: count again then.
        private void OnFormControlAdded(object sender, ControlEventArgs e)
        {
            if (e.Control is MdiClient) e.Control.ControlRemoved += (s, a) => UpdateCounts();
        }

        public void BeginInit() { }
        public void EndInit() { UpdateCounts(); }
    }
}
