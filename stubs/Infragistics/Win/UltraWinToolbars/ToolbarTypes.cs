// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.UltraWinToolbars enums, events, props),
// written from the project's own calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// These enums hold only the values listed, while Infragistics defines more members for several
    /// of them, such as further toolbar styles and customization options.
    /// </summary>
    public enum DockedPosition { Top, Bottom, Left, Right, Floating }
    public enum ToolDisplayStyle
    {
        ImageOnlyOnToolbars, ImageAndText, TextOnlyAlways, TextOnlyInMenus, ImageOnlyOnMenus, ImageAndTextOnSelect
    }
    public enum StateButtonMenuDisplayStyle { DisplayToolImage, ToggleEntireContent }
    public enum MdiWindowListCommandDisplayStyle { Hide }
    public enum ToolbarStyle { Office2007, Office2010 }
    [Flags]
    public enum RuntimeCustomizationOptions { None = 0 }
    public enum MenuAnimationStyle { Slide }
    public enum DropDownArrowStyle { Standard }
    public enum ToolTipDisplayStyle { Standard, BalloonTip }

    /// <summary>An item of a list tool.</summary>
    public class ListToolItem : Infragistics.Shared.KeyedSubObjectBase
    {
        private ListToolItem() { }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
    public delegate void ToolEventHandler(object sender, ToolEventArgs e);
    public delegate void CancelableToolEventHandler(object sender, CancelableToolEventArgs e);
    public delegate void BeforeToolDropdownEventHandler(object sender, BeforeToolDropdownEventArgs e);

    public class ToolEventArgs : EventArgs
    {
        public ToolEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public class ToolClickEventArgs : ToolEventArgs
    {
        public ToolClickEventArgs(ToolBase tool, ListToolItem listToolItem) : base(tool) { ListToolItem = listToolItem; }
        /// <summary>
        /// This is internal in this stub, so code outside it cannot read the clicked list item,
        /// whereas Infragistics exposes it publicly.
        /// </summary>
        internal ListToolItem ListToolItem { get; }
    }

    public class CancelableToolEventArgs : CancelEventArgs
    {
        public CancelableToolEventArgs(ToolBase tool) { Tool = tool; }
        /// <summary>
        /// Tool is internal here, unlike Infragistics, where handlers of cancelable tool events can
        /// read it.
        /// </summary>
        internal ToolBase Tool { get; }
    }

    public class BeforeToolDropdownEventArgs : CancelEventArgs
    {
        public BeforeToolDropdownEventArgs(ToolBase tool, ToolBase parentTool) { Tool = tool; ParentTool = parentTool; }
        public ToolBase Tool { get; }
        /// <summary>
        /// ParentTool is internal in this stub, while Infragistics makes it public.
        /// </summary>
        internal ToolBase ParentTool { get; }
    }

    /// <summary>The small and large appearances of a tool.</summary>
    public class AppearancesHolder
    {
        private readonly Action changed;
        private Appearance appearance;
        internal AppearancesHolder(Action changed) { this.changed = changed; }

        public Appearance Appearance
        {
            get
            {
                if (appearance == null) Appearance = new Appearance();
                return appearance;
            }
            set
            {
                if (appearance != null) appearance.Changed -= OnChanged;
                appearance = value;
                if (appearance != null) appearance.Changed += OnChanged;
                changed?.Invoke();
            }
        }

        internal bool HasAppearance => appearance != null;
        private void OnChanged(object sender, EventArgs e) { changed?.Invoke(); }
    }

    /// <summary>Base of the tool property sets.</summary>
    public abstract class ToolPropsBase
    {
        public abstract string Caption { get; set; }
        public abstract bool Enabled { get; set; }
        public abstract bool Visible { get; set; }
    }

    /// <summary>
    /// The properties that all instances of a tool (in menus and tool bars) share. Changing one updates every
    /// menu item or button that shows the tool.
    /// </summary>
    public class SharedProps : ToolPropsBase
    {
        private string caption, toolTipText, category;
        private bool enabled = true, visible = true;
        private Shortcut shortcut;
        private ToolDisplayStyle displayStyle;
        private int width;
        internal ToolBase Owner;

        internal SharedProps(ToolBase owner)
        {
            Owner = owner;
            AppearancesSmall = new AppearancesHolder(Changed);
            AppearancesLarge = new AppearancesHolder(Changed);
        }

        private void Changed() { Owner?.OnSharedPropsChanged(); }

        public override string Caption { get => caption ?? ""; set { caption = value; Changed(); } }
        public string ToolTipText { get => toolTipText; set { toolTipText = value; Changed(); } }
        public string Category { get => category; set => category = value; }
        public override bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public override bool Visible { get => visible; set { visible = value; Changed(); } }
        public Shortcut Shortcut { get => shortcut; set { shortcut = value; Changed(); } }
        public ToolDisplayStyle DisplayStyle { get => displayStyle; set { displayStyle = value; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public AppearancesHolder AppearancesSmall { get; }
        public AppearancesHolder AppearancesLarge { get; }
    }

    /// <summary>The properties of one instance of a tool (in one menu or tool bar).</summary>
    public class InstanceProps
    {
        private bool isFirstInGroup;
        private bool visible = true;
        private readonly ToolBase owner;
        internal InstanceProps(ToolBase owner) { this.owner = owner; }

        public bool IsFirstInGroup { get => isFirstInGroup; set { isFirstInGroup = value; owner.OnInstancePropsChanged(); } }
        /// <summary>
        /// Caption and Visible are internal here, while Infragistics lets callers set an instance's
        /// own caption and visibility publicly.
        /// </summary>
        internal string Caption { get; set; }
        internal bool Visible { get => visible; set { visible = value; owner.OnInstancePropsChanged(); } }
        public int Width { get; set; }
    }

    /// <summary>The settings of a tool bar (and the defaults of the manager's tool bars).</summary>
    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
        public DefaultableBoolean AllowDockBottom { get; set; }
        public DefaultableBoolean AllowDockLeft { get; set; }
        public DefaultableBoolean AllowDockRight { get; set; }
        public DefaultableBoolean AllowDockTop { get; set; }
        public DefaultableBoolean AllowFloating { get; set; }
        public DefaultableBoolean AllowHiding { get; set; }
        public DefaultableBoolean ShowToolTips { get; set; }
        public DefaultableBoolean UseLargeImages { get; set; }
        public DefaultableBoolean FillEntireRow { get; set; }
        public ToolDisplayStyle ToolDisplayStyle { get; set; }
        public int ToolSpacing { get; set; } = -1;
        public Appearance Appearance { get; set; }
        public TextPlacement CaptionPlacement { get; set; }
    }

    /// <summary>The settings of menus.</summary>
    public class MenuSettings : ToolbarSettings
    {
        public bool ForceSerialization { get; set; }
    }

    /// <summary>The settings of one popup menu.</summary>
    public class PopupMenuSettings
    {
        public DefaultableBoolean ShowToolTips { get; set; }
        public DefaultableBoolean UseLargeImages { get; set; }
    }
}
