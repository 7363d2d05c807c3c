// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win enums), written from the project's own calls.
using System;

namespace Infragistics.Win
{
    /// <summary>A boolean setting that can be left to its default.</summary>
    public enum DefaultableBoolean { Default = 0, True = 1, False = 2 }

    public enum GradientStyle
    {
        Default, Vertical, Horizontal, BackwardDiagonal, DiagonalForward, VerticalBump, RightAngleDiagonal,
        VerticalSolid, HorizontalReflex, VerticalReflex, GlassTop20, GlassTop37, GlassTop50, GlassBottom37,
        VerticalWithGlassTop50, VerticalWithGlassBottom50, ExcelGlass
    }

    public enum GradientAlignment { Element }

    public enum HAlign { Default, Left, Center, Right }

    public enum VAlign { Default, Top, Middle, Bottom }

    public enum UIElementBorderStyle
    {
        Default, None, Solid, Dotted, Inset, Raised, RaisedThick, Rounded4, RoundedSolid
    }

    public enum UIElementButtonStyle
    {
        PopupSoftBorderless, Borderless, FlatBorderless, FlatNoBorders, Office2007, Office2007RibbonButton,
        WindowsVista, WindowsVistaButton
    }

    public enum TextTrimming { Word, EllipsisCharacter }

    public enum TextRenderingMode { GDIPlus }

    public enum TextPlacement { BelowImage }

    public enum ImageBackgroundStyle { Default, Centered, Stretched, Tiled }

    public enum Alpha { Opaque, Transparent }

    public enum HeaderStyle { WindowsXPCommand }

    public enum ToolTipImage { Default }

    public enum SaveSettingsFormat { Xml }

    public enum EmbeddableElementDisplayStyle { Office2007 }

    public enum DropDownStyle { Default, DropDownList }

    public enum ButtonDisplayStyle { Always }

    /// <summary>The phases of drawing an element that a draw filter can take over.</summary>
    [Flags]
    public enum DrawPhase { None = 0, BeforeDrawChildElements = 8 }

    /// <summary>Kinds of the cached drawing objects.</summary>
    public class DrawCache
    {
        public enum PenType { BorderLightControl }
    }
}
