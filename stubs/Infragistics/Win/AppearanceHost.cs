// Stand-in for the Infragistics Windows Forms controls (appearance plumbing), written from the project's own calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>
    /// Keeps one appearance of a control and calls the control back whenever it is replaced or one of its
    /// values changes, so that the control shows the current values.
    /// </summary>
    public sealed class AppearanceHolder
    {
        private Appearance appearance;
        private readonly Action apply;

        public AppearanceHolder(Action apply) { this.apply = apply; }

        internal bool HasAppearance => appearance != null;

        internal Appearance Value
        {
            get
            {
                if (appearance == null) Set(new Appearance(), false);
                return appearance;
            }
            set { Set(value, true); }
        }

        private void Set(Appearance value, bool notify)
        {
            if (appearance != null) appearance.Changed -= OnChanged;
            appearance = value;
            if (appearance != null) appearance.Changed += OnChanged;
            if (notify) apply?.Invoke();
        }

        private void OnChanged(object sender, EventArgs e) { apply?.Invoke(); }
    }

    /// <summary>Applies an appearance to a control, keeping the control's own font as the base of the font settings.</summary>
    internal static class AppearanceApplier
    {
        internal static void Apply(Control control, Appearance a, ref Font baseFont)
        {
            if (a == null) return;
            if (a.HasFontData && baseFont == null) baseFont = control.Font;
            a.ApplyTo(control, baseFont);
        }
    }
}
