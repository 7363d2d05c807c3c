// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.Misc: button, label, group boxes, panel,
// popup container), written from the project's own calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxViewStyle { Default, Office2007 }

    public enum GroupBoxBorderStyle
    {
        Default, None, Rectangular, RectangularRaised, RectangleRounded, Rounded2, Rounded4, RoundedSolid,
        HeaderSolid
    }

    public enum GroupBoxHeaderPosition { Default, TopOnBorder }

    public enum GroupBoxExpansionIndicator { CollapseButtonOnLeft }

    public enum GroupBoxCaptionAlignment { Default }

    /// <summary>The padding of a group box's content area; each side is applied to the control's Padding.</summary>
    public class GroupBoxContentPadding
    {
        private readonly Control owner;
        internal GroupBoxContentPadding(Control owner) { this.owner = owner; }
        public int Left { get => owner.Padding.Left; set => owner.Padding = new Padding(value, owner.Padding.Top, owner.Padding.Right, owner.Padding.Bottom); }
        public int Top { get => owner.Padding.Top; set => owner.Padding = new Padding(owner.Padding.Left, value, owner.Padding.Right, owner.Padding.Bottom); }
        public int Right { get => owner.Padding.Right; set => owner.Padding = new Padding(owner.Padding.Left, owner.Padding.Top, value, owner.Padding.Bottom); }
        public int Bottom { get => owner.Padding.Bottom; set => owner.Padding = new Padding(owner.Padding.Left, owner.Padding.Top, owner.Padding.Right, value); }
    }

    /// <summary>A button, on the Windows Forms Button. Its appearance gives colors, font, image and alignment.</summary>
    public class UltraButton : Button, ISupportInitialize
    {
        private readonly AppearanceHolder appearance, hotTrackAppearance;
        private Font baseFont;
        private ImageList imageList;

        public UltraButton()
        {
            appearance = new AppearanceHolder(ApplyAppearance);
            hotTrackAppearance = new AppearanceHolder(null);
        }

        public Appearance Appearance { get => appearance.Value; set => appearance.Value = value; }
        /// <summary>
        /// HotTrackAppearance is kept, but its holder has no callback, so in this stub it is never
        /// shown when the mouse is over the button, unlike Infragistics, which applies it while hot
        /// tracking.
        /// </summary>
        public Appearance HotTrackAppearance { get => hotTrackAppearance.Value; set => hotTrackAppearance.Value = value; }
        /// <summary>
        /// ButtonStyle, ShapeImage, UseFlatMode and UseHotTracking are only stored in this stub and
        /// change nothing drawn, unlike Infragistics, where they set the button's look and hover
        /// behavior.
        /// </summary>
        public UIElementButtonStyle ButtonStyle { get; set; }
        public Image ShapeImage { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseHotTracking { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public Size ImageSize { get; set; } = new Size(16, 16);
        public bool ShowFocusRect { get; set; } = true;
        public bool ShowOutline { get; set; } = true;
        public bool WrapText { get; set; } = true;

        /// <summary>The space around the text and image (horizontal, vertical).</summary>
        public new Size Padding
        {
            get => new Size(base.Padding.Left, base.Padding.Top);
            set => base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height);
        }

        /// <summary>The image list that the appearance's Image key or index names.</summary>
        public new object ImageList
        {
            get => imageList;
            set { imageList = value as ImageList; ApplyAppearance(); }
        }

        private void ApplyAppearance()
        {
            if (!appearance.HasAppearance) return;
            Appearance a = appearance.Value;
            AppearanceApplier.Apply(this, a, ref baseFont);
            Image img = a.GetImage(imageList);
            if (img != null)
            {
                Size size = ImageSize.Width > 0 && ImageSize.Height > 0 ? ImageSize : img.Size;
                base.Image = size == img.Size ? img : new Bitmap(img, size);
                ImageAlign = a.GetImageAlign(ContentAlignment.MiddleLeft);
                // A centred image at the top or bottom stands above or below the text, otherwise before it.
                TextImageRelation = a.ImageHAlign != HAlign.Center ? TextImageRelation.ImageBeforeText
                    : a.ImageVAlign == VAlign.Top ? TextImageRelation.ImageAboveText
                    : a.ImageVAlign == VAlign.Bottom ? TextImageRelation.TextAboveImage : TextImageRelation.ImageBeforeText;
            }
            TextAlign = a.GetTextAlign(ContentAlignment.MiddleCenter);
        }

        public void BeginInit() { }
        public void EndInit() { ApplyAppearance(); }
    }

    /// <summary>A label, on the Windows Forms Label. Its appearance gives colors, font, image and alignment.</summary>
    public class UltraLabel : Label, ISupportInitialize
    {
        private readonly AppearanceHolder appearance;
        private Font baseFont;

        public UltraLabel()
        {
            appearance = new AppearanceHolder(ApplyAppearance);
            AutoSize = false;
        }

        public Appearance Appearance { get => appearance.Value; set => appearance.Value = value; }
        public Color BackColorInternal { get => BackColor; set => BackColor = value; }
        public UIElementBorderStyle BorderStyleOuter
        {
            get => borderStyleOuter;
            set
            {
                borderStyleOuter = value;
                // Raised, rounded and dotted styles fall back to a single-line Windows Forms
                // border in this stub, unlike Infragistics, which draws each of those styles.
                BorderStyle = value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default ? BorderStyle.None
                    : value == UIElementBorderStyle.Inset ? BorderStyle.Fixed3D : BorderStyle.FixedSingle;
            }
        }
        private UIElementBorderStyle borderStyleOuter;
        public TextRenderingMode TextRenderingMode { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool WrapText { get; set; } = true;

        /// <summary>The space around the text (horizontal, vertical).</summary>
        public new Size Padding
        {
            get => new Size(base.Padding.Left, base.Padding.Top);
            set => base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height);
        }

        private void ApplyAppearance()
        {
            if (!appearance.HasAppearance) return;
            Appearance a = appearance.Value;
            AppearanceApplier.Apply(this, a, ref baseFont);
            Image img = a.GetImage(ImageList);
            if (img != null)
            {
                Image = img;
                ImageAlign = a.GetImageAlign(ContentAlignment.MiddleLeft);
            }
            TextAlign = a.GetTextAlign(ContentAlignment.TopLeft);
        }

        public void BeginInit() { }
        public void EndInit() { ApplyAppearance(); }
    }

    /// <summary>A group box, on the Windows Forms GroupBox.</summary>
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        private readonly AppearanceHolder appearance, contentAreaAppearance, headerAppearance;
        private Font baseFont;

        public UltraGroupBox()
        {
            appearance = new AppearanceHolder(ApplyAppearance);
            contentAreaAppearance = new AppearanceHolder(ApplyAppearance);
            headerAppearance = new AppearanceHolder(ApplyAppearance);
            ContentPadding = new GroupBoxContentPadding(this);
        }

        public Appearance Appearance { get => appearance.Value; set => appearance.Value = value; }
        public Appearance ContentAreaAppearance { get => contentAreaAppearance.Value; set => contentAreaAppearance.Value = value; }
        public Appearance HeaderAppearance { get => headerAppearance.Value; set => headerAppearance.Value = value; }
        /// <summary>
        /// BorderStyle, HeaderBorderStyle, HeaderPosition and ViewStyle are only stored in this
        /// stub and change nothing drawn, unlike Infragistics, where they set the group box's
        /// border and header.
        /// </summary>
        public GroupBoxBorderStyle BorderStyle { get; set; }
        public UIElementBorderStyle HeaderBorderStyle { get; set; }
        public GroupBoxHeaderPosition HeaderPosition { get; set; }
        public GroupBoxViewStyle ViewStyle { get; set; }
        public GroupBoxCaptionAlignment CaptionAlignment { get; set; }
        public GroupBoxContentPadding ContentPadding { get; }
        public Color BackColorInternal { get => BackColor; set => BackColor = value; }
        public bool UseAppStyling { get; set; } = true;
        /// <summary>
        /// The creation filter is stored but never called in this stub, unlike Infragistics, which
        /// asks it before creating the group box's child elements.
        /// </summary>
        public IUIElementCreationFilter CreationFilter { get; set; }

        private void ApplyAppearance()
        {
            if (appearance.HasAppearance) AppearanceApplier.Apply(this, appearance.Value, ref baseFont);
            if (contentAreaAppearance.HasAppearance && !contentAreaAppearance.Value.BackColor.IsEmpty) BackColor = contentAreaAppearance.Value.BackColor;
            if (headerAppearance.HasAppearance && !headerAppearance.Value.ForeColor.IsEmpty) ForeColor = headerAppearance.Value.ForeColor;
        }

        public void BeginInit() { }
        public void EndInit() { ApplyAppearance(); }
    }

    /// <summary>
    /// A group box whose content can be collapsed to its header by clicking the header, on the Windows Forms
    /// GroupBox. ExpandedSize is its size when expanded.
    /// </summary>
    public class UltraExpandableGroupBox : UltraGroupBox
    {
        private bool expanded = true;
        private Size expandedSize;

        public UltraExpandableGroupBox() { }

        public Size ExpandedSize
        {
            get => expandedSize.IsEmpty ? Size : expandedSize;
            set { expandedSize = value; if (expanded) Size = value; }
        }

        /// <summary>
        /// ExpansionIndicator is only stored in this stub and no collapse button is drawn; a click
        /// in the header strip toggles the box instead, while Infragistics shows an indicator
        /// button.
        /// </summary>
        public GroupBoxExpansionIndicator ExpansionIndicator { get; set; }

        internal bool Expanded
        {
            get => expanded;
            set
            {
                if (expanded == value) return;
                if (!value) expandedSize = Size;
                expanded = value;
                foreach (Control c in Controls) c.Visible = value;
                Size = value ? expandedSize : new Size(Width, Font.Height + Padding.Vertical + 8);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y <= Font.Height + 4) Expanded = !Expanded;
        }
    }

    /// <summary>The panel that holds the content of an expandable group box.</summary>
    public class UltraExpandableGroupBoxPanel : Panel
    {
    }

    /// <summary>A panel, on the Windows Forms Panel; child controls go into its ClientArea.</summary>
    public class UltraPanel : Panel, ISupportInitialize
    {
        public UltraPanel()
        {
            ClientArea = new Panel { Dock = DockStyle.Fill };
            Controls.Add(ClientArea);
        }

        public Panel ClientArea { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Shows a control in a drop-down window (a ToolStripDropDown hosting it).</summary>
    public class UltraPopupControlContainer : Component
    {
        private ToolStripDropDown dropDown;
        private Control popupControl;

        public UltraPopupControlContainer(IContainer container) { container?.Add(this); }

        public Control PopupControl
        {
            get => popupControl;
            set
            {
                if (popupControl == value) return;
                Close();
                popupControl = value;
                dropDown?.Dispose();
                dropDown = null;
            }
        }

        public Size PreferredDropDownSize { get; set; }

        public bool IsDisplayed => dropDown != null && dropDown.Visible;

        private ToolStripDropDown EnsureDropDown()
        {
            if (dropDown != null || popupControl == null) return dropDown;
            if (!PreferredDropDownSize.IsEmpty && PreferredDropDownSize.Width > 0 && PreferredDropDownSize.Height > 0)
                popupControl.Size = PreferredDropDownSize;
            var host = new ToolStripControlHost(popupControl) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = popupControl.Size };
            dropDown = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
            dropDown.Items.Add(host);
            return dropDown;
        }

        /// <summary>Shows the popup at the screen point.</summary>
        public void Show(Point screenPoint)
        {
            EnsureDropDown()?.Show(screenPoint);
        }

        /// <summary>Shows the popup at the point in the owner's client coordinates.</summary>
        public void Show(Control owner, Point location)
        {
            if (owner == null) { Show(location); return; }
            EnsureDropDown()?.Show(owner, location);
        }

        public void Close()
        {
            if (dropDown != null && dropDown.Visible) dropDown.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { dropDown?.Dispose(); dropDown = null; }
            base.Dispose(disposing);
        }
    }
}
