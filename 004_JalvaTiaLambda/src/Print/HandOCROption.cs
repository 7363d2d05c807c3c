/*
 * Shows and edits, for one print mode, the font printed on OCR forms and the symbol used for
 * negative numbers. Setting PrintMode loads both values from a PrinterConfig built for that mode,
 * and Save writes them back to a fresh PrinterConfig for the same mode. The loading flag silences
 * the text-change handlers while stored values are copied in, so IsChange becomes true only for
 * edits made after the last load or save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// 印刷画面「オプション」：OCR 用紙に印字するフォントと負の数の記号。印刷モードごとの PrinterConfig に保存します。
    /// </summary>
    public class HandOCROption : UserControl
    {
        private PrintMode printMode = PrintMode.OCR;
        private bool isChange = false;
        /// <summary>
        /// Raised only while PrintMode copies stored values into the combo boxes, so those
        /// programmatic text changes are not counted as user edits.
        /// </summary>
        private bool loading = false;
        private ComboBox comboFont;
        private ComboBox comboMinus;

        public HandOCROption()
        {
            this.comboFont = new ComboBox();
            this.comboFont.Location = new Point(140, 16);
            this.comboFont.Size = new Size(260, 24);
            // Lists every installed font family name; the combo keeps the default editable style,
            // so a stored name that is not in this list can still be shown as text.
            foreach (FontFamily family in FontFamily.Families)
            {
                this.comboFont.Items.Add(family.Name);
            }
            this.comboFont.TextChanged += delegate { if (!loading) isChange = true; };
            this.comboMinus = new ComboBox();
            this.comboMinus.Location = new Point(140, 52);
            this.comboMinus.Size = new Size(80, 24);
            this.comboMinus.Items.AddRange(new object[] { "△", "▲", "－" });
            this.comboMinus.TextChanged += delegate { if (!loading) isChange = true; };
            Label labelFont = new Label();
            labelFont.Text = "OCRフォント";
            labelFont.Location = new Point(12, 18);
            labelFont.AutoSize = true;
            Label labelMinus = new Label();
            labelMinus.Text = "負の数の記号";
            labelMinus.Location = new Point(12, 54);
            labelMinus.AutoSize = true;
            this.Controls.AddRange(new Control[] { labelFont, comboFont, labelMinus, comboMinus });
        }

        /// <summary>印刷モード（設定すると、そのモードの保存値を表示します）</summary>
        public PrintMode PrintMode
        {
            get { return printMode; }
            set
            {
                printMode = value;
                // In the designer only the mode is stored and no configuration is read.
                if (this.DesignMode)
                {
                    return;
                }
                PrinterConfig config = new PrinterConfig(value);
                loading = true;
                try
                {
                    this.OcrFontName = config.OcrFontName;
                    this.OcrMinusSign = config.OcrMinusSign;
                }
                finally
                {
                    loading = false;
                }
                // Reset after loading so switching modes discards any unsaved-edit flag left from
                // the previous mode.
                isChange = false;
            }
        }

        public string OcrFontName
        {
            get { return comboFont.Text; }
            set { comboFont.Text = value; }
        }

        public string OcrMinusSign
        {
            get { return comboMinus.Text; }
            set { comboMinus.Text = value; }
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
            // A new config for the current mode is read, only the two OCR values are overwritten
            // before saving, and clearing isChange marks the shown values as stored.
            PrinterConfig config = new PrinterConfig(this.printMode);
            config.OcrFontName = this.OcrFontName;
            config.OcrMinusSign = this.OcrMinusSign;
            config.Save();
            isChange = false;
        }
    }
}
