// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.Appearance), written from the project's own calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>
    /// Font settings of an appearance, applied on the control's own font.
    /// </summary>
    [Serializable]
    public class FontData
    {
        private DefaultableBoolean bold, underline;
        private float sizeInPoints;
        internal Appearance Owner;

        public DefaultableBoolean Bold { get => bold; set { bold = value; Changed(); } }
        internal DefaultableBoolean Underline { get => underline; set { underline = value; Changed(); } }
        public float SizeInPoints { get => sizeInPoints; set { sizeInPoints = value; Changed(); } }

        public string BoldAsString { get => bold.ToString(); set => Bold = Parse(value); }
        public string UnderlineAsString { get => underline.ToString(); set => Underline = Parse(value); }

        private static DefaultableBoolean Parse(string s)
        {
            return Enum.TryParse(s, true, out DefaultableBoolean b) ? b : DefaultableBoolean.Default;
        }

        private void Changed() { Owner?.OnChanged(); }

        /// <summary>True when nothing is set.</summary>
        internal bool IsDefault => bold == 0 && underline == 0 && sizeInPoints <= 0;

        /// <summary>The font that results from these settings on the given base font.</summary>
        internal Font CreateFont(Font baseFont)
        {
            if (baseFont == null) baseFont = Control.DefaultFont;
            if (IsDefault) return baseFont;
            FontStyle style = baseFont.Style;
            style = Apply(style, FontStyle.Bold, bold);
            style = Apply(style, FontStyle.Underline, underline);
            float size = sizeInPoints > 0 ? sizeInPoints : baseFont.SizeInPoints;
            try { return new Font(baseFont.FontFamily, size, style, GraphicsUnit.Point); }
            catch (ArgumentException) { return baseFont; }
        }

        private static FontStyle Apply(FontStyle s, FontStyle flag, DefaultableBoolean b)
        {
            if (b == DefaultableBoolean.True) return s | flag;
            if (b == DefaultableBoolean.False) return s & ~flag;
            return s;
        }
    }

    /// <summary>
    /// Colors, font, alignment and image of an element. A control that holds one applies the values that
    /// Windows Forms can show (BackColor, ForeColor, font, image, text alignment) and keeps the others.
    /// </summary>
    [Serializable]
    public class Appearance
    {
        private Color backColor = Color.Empty, backColor2 = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty;
        private object image;
        private Image imageBackground;
        private HAlign textHAlign, imageHAlign;
        private VAlign textVAlign, imageVAlign;
        private GradientStyle backGradientStyle;
        private FontData fontData;

        public Appearance() { }

        /// <summary>Raised when a value changes, so that the control showing it updates.</summary>
        [field: NonSerialized]
        internal event EventHandler Changed;

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public Color BackColor { get => backColor; set { backColor = value; OnChanged(); } }
        public Color BackColor2 { get => backColor2; set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; OnChanged(); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; OnChanged(); } }
        public Color BorderColor3DBase { get; set; }
        public GradientStyle BackGradientStyle { get => backGradientStyle; set { backGradientStyle = value; OnChanged(); } }
        public GradientAlignment BackGradientAlignment { get; set; }
        public short AlphaLevel { get; set; }
        public Alpha ThemedElementAlpha { get; set; }
        public TextTrimming TextTrimming { get; set; }

        /// <summary>An Image, or the key or index of an image in the owner's image list.</summary>
        public object Image { get => image; set { image = value; OnChanged(); } }
        public Image ImageBackground { get => imageBackground; set { imageBackground = value; OnChanged(); } }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public HAlign ImageHAlign { get => imageHAlign; set { imageHAlign = value; OnChanged(); } }
        public VAlign ImageVAlign { get => imageVAlign; set { imageVAlign = value; OnChanged(); } }
        public HAlign TextHAlign { get => textHAlign; set { textHAlign = value; OnChanged(); } }
        public VAlign TextVAlign { get => textVAlign; set { textVAlign = value; OnChanged(); } }
        public string TextHAlignAsString { get => textHAlign.ToString(); set => TextHAlign = Enum.TryParse(value, true, out HAlign h) ? h : HAlign.Default; }
        public string TextVAlignAsString { get => textVAlign.ToString(); set => TextVAlign = Enum.TryParse(value, true, out VAlign v) ? v : VAlign.Default; }

        /// <summary>The same as TextHAlign (the designer writes both names).</summary>
        public HAlign TextHAlignAs { get => TextHAlign; set => TextHAlign = value; }
        public VAlign TextVAlignAs { get => TextVAlign; set => TextVAlign = value; }

        public FontData FontData
        {
            get
            {
                if (fontData == null) fontData = new FontData { Owner = this };
                return fontData;
            }
        }

        /// <summary>True when the font settings change anything.</summary>
        internal bool HasFontData => fontData != null && !fontData.IsDefault;

        /// <summary>The image itself: the Image, or the entry of the given list named by key or index.</summary>
        internal Image GetImage(ImageList list)
        {
            if (image is Image img) return img;
            if (list == null) return null;
            if (image is string key && list.Images.ContainsKey(key)) return list.Images[key];
            if (image is int index && index >= 0 && index < list.Images.Count) return list.Images[index];
            return null;
        }

        /// <summary>The content alignment of the text alignment values, or the fallback when both are left to default.</summary>
        internal ContentAlignment GetTextAlign(ContentAlignment fallback)
        {
            return ToContentAlignment(textHAlign, textVAlign, fallback);
        }

        internal ContentAlignment GetImageAlign(ContentAlignment fallback)
        {
            return ToContentAlignment(imageHAlign, imageVAlign, fallback);
        }

        internal static ContentAlignment ToContentAlignment(HAlign h, VAlign v, ContentAlignment fallback)
        {
            if (h == HAlign.Default && v == VAlign.Default) return fallback;
            int col = h == HAlign.Default ? ColumnOf(fallback) : (h == HAlign.Left ? 0 : h == HAlign.Center ? 1 : 2);
            int row = v == VAlign.Default ? RowOf(fallback) : (v == VAlign.Top ? 0 : v == VAlign.Middle ? 1 : 2);
            return (ContentAlignment)(1 << (row * 4 + col));
        }

        private static int ColumnOf(ContentAlignment a)
        {
            int bit = 0; int n = (int)a;
            while (n > 1) { n >>= 1; bit++; }
            return bit % 4;
        }

        private static int RowOf(ContentAlignment a)
        {
            int bit = 0; int n = (int)a;
            while (n > 1) { n >>= 1; bit++; }
            return bit / 4;
        }

        /// <summary>
        /// Applies the values that a Windows Forms control shows: colors, font and (through the caller) image
        /// and alignment.
        /// </summary>
        internal void ApplyTo(Control control, Font baseFont)
        {
            if (control == null) return;
            if (!backColor.IsEmpty)
            {
                // Some controls take no transparent back color; they keep theirs.
                try { control.BackColor = backColor; } catch (ArgumentException) { }
            }
            if (!foreColor.IsEmpty) control.ForeColor = foreColor;
            if (HasFontData) control.Font = fontData.CreateFont(baseFont ?? control.Font);
            if (imageBackground != null)
            {
                control.BackgroundImage = imageBackground;
                control.BackgroundImageLayout = ImageBackgroundStyle == ImageBackgroundStyle.Stretched ? ImageLayout.Stretch
                    : ImageBackgroundStyle == ImageBackgroundStyle.Tiled ? ImageLayout.Tile
                    : ImageBackgroundStyle == ImageBackgroundStyle.Centered ? ImageLayout.Center : ImageLayout.Stretch;
            }
        }

        /// <summary>Applies the values to a DataGridView cell style.</summary>
        internal void ApplyTo(DataGridViewCellStyle style, Font baseFont)
        {
            if (style == null) return;
            // A grid takes no transparent cell colors.
            if (!backColor.IsEmpty && backColor.A == 255) style.BackColor = backColor;
            if (!foreColor.IsEmpty) style.ForeColor = foreColor;
            if (HasFontData) style.Font = fontData.CreateFont(style.Font ?? baseFont);
            if (textHAlign != HAlign.Default || textVAlign != VAlign.Default)
            {
                DataGridViewContentAlignment a = (DataGridViewContentAlignment)(int)ToContentAlignment(textHAlign, textVAlign, ContentAlignment.MiddleLeft);
                style.Alignment = a;
            }
        }
    }
}
