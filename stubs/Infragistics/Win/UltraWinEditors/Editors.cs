// Stand-in for the Infragistics Windows Forms controls (Infragistics.Win.UltraWinEditors and UltraWinMaskedEdit),
// written from the project's own calls. The text editor is a TextBox, the numeric editor a NumericUpDown whose
// Value is the number (int or double, by NumericType), the combo editor a ComboBox, the check editor a CheckBox.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { IncludeBoth }
}

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double }

    /// <summary>A text box, on the Windows Forms TextBox.</summary>
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A numeric editor, on the Windows Forms NumericUpDown. Value is an int (NumericType Integer) or a double
    /// (Double); MaskInput ("nnnn", "{double:-3.1}") gives the number of decimals; MinValue and MaxValue the range.
    /// </summary>
    public class UltraNumericEditor : NumericUpDown, ISupportInitialize
    {
        private NumericType numericType;
        private string maskInput;
        private object minValue, maxValue;

        public UltraNumericEditor()
        {
            Minimum = -999999999999m;
            Maximum = 999999999999m;
        }

        public NumericType NumericType
        {
            get => numericType;
            set { numericType = value; ApplyMask(); }
        }

        /// <summary>The input mask: "n" digits, or "{double:-I.F}" / "{LOC}-nnn.nn" with F decimals.</summary>
        public string MaskInput
        {
            get => maskInput;
            set { maskInput = value; ApplyMask(); }
        }

        private void ApplyMask()
        {
            int decimals = 0;
            if (!string.IsNullOrEmpty(maskInput))
            {
                Match m = Regex.Match(maskInput, @"\{double:-?\d+\.(\d+)\}");
                if (m.Success) decimals = int.Parse(m.Groups[1].Value);
                else
                {
                    int dot = maskInput.LastIndexOf('.');
                    if (dot >= 0) decimals = maskInput.Length - dot - 1;
                }
            }
            if (numericType == NumericType.Integer) decimals = 0;
            DecimalPlaces = Math.Max(0, Math.Min(decimals, 10));
            Increment = DecimalPlaces > 0 ? (decimal)Math.Pow(10, -DecimalPlaces) : 1;
        }

        public object MinValue
        {
            get => minValue;
            set { minValue = value; if (TryDecimal(value, out decimal d)) { if (Value0 < d) base.Value = d; Minimum = d; } }
        }

        public object MaxValue
        {
            get => maxValue;
            set { maxValue = value; if (TryDecimal(value, out decimal d)) { if (Value0 > d) base.Value = d; Maximum = d; } }
        }

        private decimal Value0 => base.Value;

        /// <summary>The number shown (int or double by NumericType); set it with a number or its text.</summary>
        public new object Value
        {
            get
            {
                decimal v = base.Value;
                switch (numericType)
                {
                    case NumericType.Double: return (double)v;
                    default: return (int)Math.Round(v);
                }
            }
            set
            {
                if (!TryDecimal(value, out decimal d))
                {
                    if (!TryDecimal(NullText, out d)) d = Math.Max(Minimum, Math.Min(Maximum, 0));
                }
                base.Value = Math.Max(Minimum, Math.Min(Maximum, d));
            }
        }

        private static bool TryDecimal(object value, out decimal d)
        {
            d = 0;
            if (value == null || value is DBNull) return false;
            if (value is string s) return decimal.TryParse(s.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out d);
            try { d = Convert.ToDecimal(value, CultureInfo.InvariantCulture); return true; }
            catch (Exception) { return false; }
        }

        public string FormatString { get; set; }
        public string NullText { get; set; }
        public bool AlwaysInEditMode { get; set; }
        public char PromptChar { get; set; } = '_';
        public UltraWinMaskedEdit.MaskMode MaskClipMode { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public bool UseAppStyling { get; set; } = true;

        /// <summary>Kept, not handed to the NumericUpDown: under Mono it shows no number right to left.</summary>
        public override RightToLeft RightToLeft { get; set; }

        /// <summary>Selects the whole text.</summary>
        public void SelectAll() { Select(0, Text.Length); }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A check box, on the Windows Forms CheckBox.</summary>
    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A combo box, on the Windows Forms ComboBox. ReadOnly keeps the user from changing the choice.</summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        private DropDownStyle dropDownStyle;
        private bool readOnly;
        private int lastIndex = -1;

        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        public new DropDownStyle DropDownStyle
        {
            get => dropDownStyle;
            set
            {
                dropDownStyle = value;
                base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        public bool ReadOnly
        {
            get => readOnly;
            set { readOnly = value; lastIndex = SelectedIndex; }
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (readOnly) BeginInvoke((Action)(() => DroppedDown = false));
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (readOnly) e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (readOnly && SelectedIndex != lastIndex && Focused)
            {
                SelectedIndex = lastIndex;
                return;
            }
            lastIndex = SelectedIndex;
            base.OnSelectedIndexChanged(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
