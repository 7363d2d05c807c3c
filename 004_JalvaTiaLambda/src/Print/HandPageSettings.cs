/*
 * Holds a print scale in percent and a horizontal and vertical print offset in millimetres for one
 * print mode. Setting PrintMode reads both values from that mode's PrinterConfig into three
 * spinners, clamping them to the spinner ranges, and Save writes them back. Each spinner's
 * ValueChanged handler sets isChange unless the loading flag is up, so IsChange tracks only edits
 * made after the last load or save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// 印刷画面「レイアウト」：印刷の倍率と位置（mm）。印刷モードごとの PrinterConfig に保存します。
    /// </summary>
    public class HandPageSettings : UserControl
    {
        private PrintMode printMode = PrintMode.白紙;
        private bool isChange = false;
        private bool loading = false;
        private NumericUpDown numericScale;
        private NumericUpDown numericX;
        private NumericUpDown numericY;

        public HandPageSettings()
        {
            // Scale runs 10 to 200 in whole steps; each offset runs -50 to 50 mm in steps of 0.1.
            this.numericScale = NewNumeric(new Point(120, 16), 10, 200, 0);
            this.numericX = NewNumeric(new Point(120, 52), -50, 50, 1);
            this.numericY = NewNumeric(new Point(120, 88), -50, 50, 1);
            this.Controls.Add(NewLabel("倍率（％）", new Point(12, 18)));
            this.Controls.Add(NewLabel("横位置（mm）", new Point(12, 54)));
            this.Controls.Add(NewLabel("縦位置（mm）", new Point(12, 90)));
            this.Controls.Add(this.numericScale);
            this.Controls.Add(this.numericX);
            this.Controls.Add(this.numericY);
            // Starts the scale at 100 percent before any mode has been loaded.
            this.numericScale.Value = 100;
        }

        /// <summary>
        /// Creates one spinner; decimals_ sets both the shown decimal places and the step, 1 for
        /// whole numbers and 0.1 otherwise. Its handler shares this control's loading and isChange
        /// fields.
        /// </summary>
        private NumericUpDown NewNumeric(Point location_, int min_, int max_, int decimals_)
        {
            NumericUpDown n = new NumericUpDown();
            n.Location = location_;
            n.Size = new Size(80, 24);
            n.Minimum = min_;
            n.Maximum = max_;
            n.DecimalPlaces = decimals_;
            n.Increment = decimals_ == 0 ? 1 : 0.1M;
            n.ValueChanged += delegate { if (!loading) isChange = true; };
            return n;
        }

        private static Label NewLabel(string text_, Point location_)
        {
            Label l = new Label();
            l.Text = text_;
            l.Location = location_;
            l.AutoSize = true;
            return l;
        }

        /// <summary>印刷モード（設定すると、そのモードの保存値を表示します）</summary>
        public PrintMode PrintMode
        {
            get { return printMode; }
            set
            {
                printMode = value;
                if (this.DesignMode)
                {
                    return;
                }
                PrinterConfig config = new PrinterConfig(value);
                loading = true;
                try
                {
                    this.PageScale = config.PageScale;
                    this.PageLocation = config.PageLocation;
                }
                finally
                {
                    loading = false;
                }
                isChange = false;
            }
        }

        /// <summary>倍率（％）</summary>
        public decimal PageScale
        {
            get { return numericScale.Value; }
            // Clamps instead of failing, because NumericUpDown.Value rejects values outside
            // Minimum..Maximum: a stored 250 shows as 200 and a stored 5 as 10.
            set { numericScale.Value = Math.Max(numericScale.Minimum, Math.Min(numericScale.Maximum, value)); }
        }

        /// <summary>印刷位置（mm）</summary>
        public PointF PageLocation
        {
            get { return new PointF((float)numericX.Value, (float)numericY.Value); }
            set
            {
                // Each axis is converted to decimal and clamped on its own, so (-60, 12.34)
                // becomes -50 and 12.34, which the one-decimal spinner displays as 12.3.
                numericX.Value = Math.Max(numericX.Minimum, Math.Min(numericX.Maximum, (decimal)value.X));
                numericY.Value = Math.Max(numericY.Minimum, Math.Min(numericY.Maximum, (decimal)value.Y));
            }
        }

        /// <summary>表示後に値が変わったか</summary>
        [Browsable(false)]
        public bool IsChange
        {
            get { return isChange; }
        }

        /// <summary>設定に保存します。</summary>
        public void Save()
        {
            // Only scale and location are overwritten in the mode's config before it is saved.
            PrinterConfig config = new PrinterConfig(this.printMode);
            config.PageScale = this.PageScale;
            config.PageLocation = this.PageLocation;
            config.Save();
            isChange = false;
        }
    }
}
