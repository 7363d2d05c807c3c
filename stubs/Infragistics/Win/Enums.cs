// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win enums), written from the project's own calls.
using System;

namespace Infragistics.Win
{
    /// <summary>A boolean setting that can be left to its default.</summary>
    public enum DefaultableBoolean { Default = 0, True = 1, False = 2 }

    public enum GradientStyle
    {
        Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, DiagonalForward, Elliptical, Rectangular,
        Circular, VerticalBump, HorizontalBump, RightAngleDiagonal, VerticalSolid, HorizontalReflex, VerticalReflex,
        GlassTop20, GlassTop37, GlassTop50, GlassBottom20, GlassBottom37, GlassBottom50,
        VerticalWithGlassTop50, VerticalWithGlassBottom50, ExcelGlass
    }

    public enum GradientAlignment { Default, Element, Client, Form, Container }

    public enum HAlign { Default, Left, Center, Right }

    public enum VAlign { Default, Top, Middle, Bottom }

    public enum UIElementBorderStyle { Default, None, Solid, Dotted, Dashed, Inset, InsetSoft, Raised, RaisedSoft, RaisedThick, Etched, Rounded1, Rounded4, RoundedSolid, TwoColor, WindowsVista }

    public enum UIElementButtonStyle
    {
        Default, Flat, Button, Button3D, PopupBorderless, PopupSoftBorderless, Borderless, FlatBorderless, FlatNoBorders,
        Office2003ToolbarButton, Office2007, Office2007RibbonButton, WindowsVista, WindowsVistaButton
    }

    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }

    public enum TextRenderingMode { Default, GDI, GDIPlus }

    public enum TextPlacement { Default, LeftOfImage, RightOfImage, AboveImage, BelowImage }

    public enum ImageBackgroundStyle { Default, Centered, Stretched, Tiled }

    public enum Alpha { Default, UseAlphaLevel, Opaque, Transparent }

    public enum HeaderStyle { Default, Standard, XPThemed, WindowsXPCommand, WindowsVista }

    public enum ToolTipImage { Default, None, Error, Info, Warning }

    public enum SaveSettingsFormat { Binary, Xml }

    public enum EmbeddableElementDisplayStyle { Default, Standard, Office2007, WindowsVista }

    public enum DropDownStyle { Default, DropDown, DropDownList }

    public enum ButtonDisplayStyle { Always, OnMouseEnter, OnMouseHover, OnFocus, Never }

    /// <summary>The phases of drawing an element that a draw filter can take over.</summary>
    [Flags]
    public enum DrawPhase
    {
        None = 0,
        BeforeDrawElement = 1,
        BeforeDrawBackColor = 2,
        AfterDrawBackColor = 4,
        BeforeDrawChildElements = 8,
        AfterDrawChildElements = 16,
        AfterDrawElement = 32
    }

    /// <summary>Kinds of the cached drawing objects.</summary>
    public class DrawCache
    {
        public enum PenType { Default, BorderLightControl, BorderDarkControl, BorderControl }
    }
}
