// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win UI elements and filters), written from the project's own calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>
    /// A part of a control (header, row, cell, scroll bar part, ...) with its bounds and the objects it shows.
    /// The stand-in controls build these on demand from their Windows Forms layout (hit tests).
    /// </summary>
    public class UIElement
    {
        private readonly List<UIElement> childElements = new List<UIElement>();
        private readonly Dictionary<Type, object> contexts = new Dictionary<Type, object>();

        public UIElement(UIElement parent, Rectangle rect)
        {
            Parent = parent;
            Rect = rect;
            parent?.childElements.Add(this);
        }

        internal UIElement Parent { get; private set; }
        public Rectangle Rect { get; set; }
        public Control Control { get; set; }

        /// <summary>The element of the whole control.</summary>
        public UIElement ControlElement
        {
            get
            {
                UIElement e = this;
                while (e.Parent != null) e = e.Parent;
                return e;
            }
        }

        /// <summary>Adds an object that this element shows (row, column, cell, ...).</summary>
        internal void AddContext(object context)
        {
            if (context != null) contexts[context.GetType()] = context;
        }

        /// <summary>The object of the given type that this element or one of its parents shows, or null.</summary>
        public object GetContext(Type type)
        {
            for (UIElement e = this; e != null; e = e.Parent)
                foreach (var kv in e.contexts)
                    if (type == null || type.IsAssignableFrom(kv.Key)) return kv.Value;
            return null;
        }

        /// <summary>The innermost element at the point, in control coordinates.</summary>
        public virtual UIElement ElementFromPoint(Point point)
        {
            if (!Rect.Contains(point) && Parent != null) return null;
            foreach (UIElement child in childElements)
            {
                UIElement hit = child.ElementFromPoint(point);
                if (hit != null) return hit;
            }
            return this;
        }

        /// <summary>The element under the mouse while a button is held on the control (the element that captured it), or null.</summary>
        public UIElement ElementWithMouseCapture
        {
            get
            {
                Control c = ControlElement.Control;
                if (c == null || !c.Capture || Control.MouseButtons == MouseButtons.None) return null;
                return ControlElement.ElementFromPoint(c.PointToClient(Control.MousePosition));
            }
        }
    }

    /// <summary>The corner between a vertical and a horizontal scroll bar.</summary>
    public class ScrollbarIntersectionUIElement : UIElement
    {
        public ScrollbarIntersectionUIElement(UIElement parent, Rectangle rect) : base(parent, rect) { }
    }

    /// <summary>What a draw filter gets to draw an element.</summary>
    public struct UIElementDrawParams
    {
        private readonly Dictionary<Color, Pen> pens;

        internal UIElementDrawParams(UIElement element, Graphics graphics)
        {
            Element = element;
            Graphics = graphics;
            AppearanceData = new Appearance();
            pens = new Dictionary<Color, Pen>();
        }

        public UIElement Element { get; }
        public Graphics Graphics { get; }
        internal Appearance AppearanceData { get; }

        /// <summary>A pen of the given color (cached for the drawing pass).</summary>
        public Pen GetPen(DrawCache.PenType penType, Color color)
        {
            if (pens == null) return new Pen(color);
            if (!pens.TryGetValue(color, out Pen pen)) pens[color] = pen = new Pen(color);
            return pen;
        }
    }

    /// <summary>Takes over the drawing of elements in the phases it asks for.</summary>
    public interface IUIElementDrawFilter
    {
        DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
        bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
    }

    /// <summary>Changes the child elements that a control creates.</summary>
    public interface IUIElementCreationFilter
    {
        /// <summary>Called before a control creates the element's children; true skips the standard ones.</summary>
        bool BeforeCreateChildElements(UIElement parent);
    }

    public class UIElementEventArgs : EventArgs
    {
        public UIElementEventArgs(UIElement element) { Element = element; }
        public UIElement Element { get; }
    }

    public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);

    /// <summary>An item of a value list: a data value and the text shown for it.</summary>
    public class ValueListItem : Infragistics.Shared.KeyedSubObjectBase
    {
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        internal object DataValue { get; set; }
        internal string DisplayText { get; set; }
        public override string ToString() => DisplayText ?? DataValue?.ToString() ?? "";
    }

    /// <summary>The items of a value list.</summary>
    public class ValueListItemsCollection : Infragistics.Shared.KeyedSubObjectsCollectionBase<ValueListItem>
    {
        public ValueListItem Add(object dataValue) { return Add(dataValue, dataValue?.ToString()); }

        internal ValueListItem Add(object dataValue, string displayText)
        {
            var item = new ValueListItem(dataValue, displayText);
            List.Add(item);
            return item;
        }

        public void Clear() { List.Clear(); }
    }

    /// <summary>A list of values to choose from (combo tools and combo cells).</summary>
    public class ValueList : Infragistics.Shared.KeyedSubObjectBase
    {
        public ValueList() { }
        public ValueList(int contextID) { }

        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
        public int DropDownListWidth { get; set; }
        public System.Drawing.Size PreferredDropDownSize { get; set; }
    }

    public enum SpinButtonDisplayStyle { None }

    /// <summary>
    /// The editor of a cell or control: gives the text box that is editing (when one is) for the selection.
    /// </summary>
    public class EmbeddableEditorBase
    {
        private readonly Func<Control> editingControl;
        private readonly object fixedValue;
        protected EmbeddableEditorBase() { editingControl = () => null; }
        internal EmbeddableEditorBase(Func<Control> editingControl) { this.editingControl = editingControl ?? (() => null); }
        internal EmbeddableEditorBase(object value) { editingControl = () => null; fixedValue = value; }

        private TextBoxBase Box => editingControl() as TextBoxBase;
        public int TextLength => Box?.TextLength ?? (editingControl()?.Text?.Length ?? 0);
        public int SelectionStart { get => Box?.SelectionStart ?? 0; set { if (Box != null) Box.SelectionStart = value; } }
        public int SelectionLength { get => Box?.SelectionLength ?? 0; set { if (Box != null) Box.SelectionLength = value; } }
        public object Value => editingControl() != null ? editingControl().Text : fixedValue;
    }

    /// <summary>A masked editor for a grid column (its settings are kept; the cell edits its text).</summary>
    public class EditorWithMask : EmbeddableEditorBase
    {
        public EditorWithMask() { }
        public SpinButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
    }
}

namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollMode { Immediate }

    /// <summary>An arrow button of a scroll bar.</summary>
    public class ScrollArrowUIElement : UIElement
    {
        public ScrollArrowUIElement(UIElement parent, Rectangle rect) : base(parent, rect) { }
    }

    /// <summary>The thumb of a scroll bar.</summary>
    public class ScrollThumbUIElement : UIElement
    {
        internal ScrollThumbUIElement(UIElement parent, Rectangle rect) : base(parent, rect) { }
    }

    /// <summary>The track of a scroll bar between the arrows and the thumb.</summary>
    public class ScrollTrackSubAreaUIElement : UIElement
    {
        public ScrollTrackSubAreaUIElement(UIElement parent, Rectangle rect) : base(parent, rect) { }
    }
}

namespace Infragistics.Win.AppStyling
{
    /// <summary>
    /// Application styling. The Windows Forms controls here draw in the system style, so a loaded style
    /// library is read and kept, and changes nothing that is shown.
    /// </summary>
    public static class StyleManager
    {
        /// <summary>The bytes of the last loaded style library.</summary>
        internal static byte[] LoadedStyle { get; private set; }

        public static void Load(System.IO.Stream stream)
        {
            if (stream == null) throw new ArgumentNullException(nameof(stream));
            using (var ms = new System.IO.MemoryStream())
            {
                stream.CopyTo(ms);
                LoadedStyle = ms.ToArray();
            }
        }
    }
}

namespace Infragistics.Win.Printing
{
    public class PreviewSettings
    {
        public int Columns { get; set; } = 1;
        public int Rows { get; set; } = 1;
        public Infragistics.Win.UltraWinScrollBar.ScrollMode ScrollMode { get; set; }
    }

    /// <summary>A print preview control, on the Windows Forms PrintPreviewControl.</summary>
    public class UltraPrintPreviewControl : PrintPreviewControl, System.ComponentModel.ISupportInitialize
    {
        public UltraPrintPreviewControl() { Settings = new PreviewSettings(); }

        public PreviewSettings Settings { get; }

        /// <summary>Renders the document's pages again.</summary>
        public void InvalidatePreview()
        {
            Columns = Math.Max(1, Settings.Columns);
            Rows = Math.Max(1, Settings.Rows);
            InvalidatePreview0();
        }

        private void InvalidatePreview0() { base.InvalidatePreview(); }

        public void BeginInit() { }
        public void EndInit() { Columns = Math.Max(1, Settings.Columns); Rows = Math.Max(1, Settings.Rows); }
    }
}
