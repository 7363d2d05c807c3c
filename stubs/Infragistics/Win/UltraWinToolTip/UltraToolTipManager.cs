// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.UltraWinToolTip), written from the
// project's own calls. The manager shows each control's tool tip (text and title) through a Windows Forms
// ToolTip; a tip whose Enabled is False is not shown.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>The tool tip of one control.</summary>
    public class UltraToolTipInfo
    {
        private string toolTipText, toolTipTitle;
        private DefaultableBoolean enabled;
        internal UltraToolTipManager Manager;
        internal Control Control;

        public UltraToolTipInfo() { }

        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            this.toolTipText = toolTipText;
            ToolTipImage = toolTipImage;
            this.toolTipTitle = toolTipTitle;
            this.enabled = enabled;
        }

        public string ToolTipText { get => toolTipText; set { toolTipText = value; Changed(); } }
        public string ToolTipTitle { get => toolTipTitle; set { toolTipTitle = value; Changed(); } }
        public DefaultableBoolean Enabled { get => enabled; set { enabled = value; Changed(); } }
        /// <summary>
        /// The image is stored but never drawn in this stub, unlike Infragistics, which shows it
        /// beside the tip text.
        /// </summary>
        internal ToolTipImage ToolTipImage { get; set; }

        private void Changed() { Manager?.Apply(Control); }
    }

    /// <summary>Gives controls tool tips with a title.</summary>
    public class UltraToolTipManager : Component
    {
        private readonly Dictionary<Control, UltraToolTipInfo> tips = new Dictionary<Control, UltraToolTipInfo>();
        private readonly ToolTip toolTip = new ToolTip();
        private bool enabled = true;

        public UltraToolTipManager() { }
        public UltraToolTipManager(IContainer container) : this() { container?.Add(this); }

        public Control ContainingControl { get; set; }
        /// <summary>
        /// Both appearances are kept but never applied to the Windows Forms tool tip here, whereas
        /// Infragistics draws its tips with them.
        /// </summary>
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance ToolTipTitleAppearance { get; set; } = new Appearance();
        public int InitialDelay { get => toolTip.InitialDelay; set => toolTip.InitialDelay = value; }
        public int AutoPopDelay { get => toolTip.AutoPopDelay; set => toolTip.AutoPopDelay = value; }

        public bool Enabled
        {
            get => enabled;
            set { enabled = value; toolTip.Active = value; }
        }

        /// <summary>The control's tool tip (a new, empty one when it has none yet).</summary>
        public UltraToolTipInfo GetUltraToolTip(Control control)
        {
            if (!tips.TryGetValue(control, out UltraToolTipInfo info))
            {
                info = new UltraToolTipInfo { Manager = this, Control = control };
                tips[control] = info;
            }
            return info;
        }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            if (control == null) return;
            if (info == null) { ResetUltraToolTip(control); return; }
            info.Manager = this;
            info.Control = control;
            tips[control] = info;
            Apply(control);
        }

        public void ResetUltraToolTip(Control control)
        {
            if (control == null) return;
            tips.Remove(control);
            toolTip.SetToolTip(control, null);
        }

        internal void Apply(Control control)
        {
            if (control == null || !tips.TryGetValue(control, out UltraToolTipInfo info)) return;
            bool show = info.Enabled != DefaultableBoolean.False && !string.IsNullOrEmpty(info.ToolTipText);
            toolTip.SetToolTip(control, show ? info.ToolTipText : null);
            // One ToolTip serves every control, so the title is shared: the last title applied is
            // shown on all tips, and an empty one leaves the old title in place, while
            // Infragistics gives each control its own.
            if (show && !string.IsNullOrEmpty(info.ToolTipTitle)) toolTip.ToolTipTitle = info.ToolTipTitle;
        }

        public void ShowToolTip(Control control, Point location)
        {
            if (control == null || !tips.TryGetValue(control, out UltraToolTipInfo info) || !enabled) return;
            toolTip.ToolTipTitle = info.ToolTipTitle ?? "";
            toolTip.Show(info.ToolTipText ?? "", control, control.PointToClient(location), toolTip.AutoPopDelay);
        }

        public void HideToolTip()
        {
            foreach (Control c in tips.Keys) toolTip.Hide(c);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
