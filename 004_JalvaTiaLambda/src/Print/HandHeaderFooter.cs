/*
 * Edits the header and footer settings of one print mode, each with a check box, text and an
 * alignment. Setting PrintMode loads that mode's values from a PrinterConfig into the controls.
 * Save writes them back into a new PrinterConfig and saves it. Every control change in between
 * marks IsChange, while the loading flag keeps the load step itself from counting as a change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// 印刷画面「ヘッダー・フッター」：各ページの上・下に印字する文字と配置。印刷モードごとの PrinterConfig に保存します。
    /// </summary>
    public class HandHeaderFooter : UserControl
    {
        private PrintMode printMode = PrintMode.白紙;
        private bool isChange = false;
        private bool loading = false;
        private bool isZeirishi = true;
        private CheckBox checkHeader;
        private TextBox textHeader;
        private ComboBox comboHeaderAlign;
        private CheckBox checkFooter;
        private TextBox textFooter;
        private ComboBox comboFooterAlign;
        private Button buttonZeirishi;

        /// <summary>
        /// The index order matches the combo items 左, 中央, 右, so a combo's SelectedIndex maps
        /// straight to an alignment: 0 Near, 1 Center, 2 Far.
        /// </summary>
        private static readonly StringAlignment[] ALIGNS = new StringAlignment[] { StringAlignment.Near, StringAlignment.Center, StringAlignment.Far };

        public HandHeaderFooter()
        {
            this.checkHeader = NewCheck("ヘッダーを印字する", new Point(12, 12));
            this.textHeader = NewText(new Point(32, 40));
            this.comboHeaderAlign = NewAlign(new Point(440, 40));
            this.checkFooter = NewCheck("フッターを印字する", new Point(12, 84));
            this.textFooter = NewText(new Point(32, 112));
            this.comboFooterAlign = NewAlign(new Point(440, 112));
            this.buttonZeirishi = new Button();
            this.buttonZeirishi.Text = "税理士名を挿入";
            this.buttonZeirishi.Location = new Point(32, 152);
            this.buttonZeirishi.Size = new Size(140, 26);
            this.buttonZeirishi.Click += new EventHandler(this.buttonZeirishi_Click);
            this.Controls.AddRange(new Control[] { checkHeader, textHeader, comboHeaderAlign, checkFooter, textFooter, comboFooterAlign, buttonZeirishi });
        }

        private CheckBox NewCheck(string text_, Point location_)
        {
            CheckBox c = new CheckBox();
            c.Text = text_;
            c.Location = location_;
            c.AutoSize = true;
            c.CheckedChanged += delegate { Changed(); };
            return c;
        }

        private TextBox NewText(Point location_)
        {
            TextBox t = new TextBox();
            t.Location = location_;
            t.Size = new Size(400, 24);
            t.TextChanged += delegate { Changed(); };
            return t;
        }

        private ComboBox NewAlign(Point location_)
        {
            ComboBox c = new ComboBox();
            c.DropDownStyle = ComboBoxStyle.DropDownList;
            c.Items.AddRange(new object[] { "左", "中央", "右" });
            // Set before the change handler is attached, so the default right alignment does not
            // raise Changed.
            c.SelectedIndex = 2;
            c.Location = location_;
            c.Size = new Size(80, 24);
            c.SelectedIndexChanged += delegate { Changed(); };
            return c;
        }

        private void Changed()
        {
            if (!loading)
            {
                isChange = true;
            }
            // Enabling runs even during loading, so a section's text and alignment are usable only
            // while its check box is ticked.
            this.textHeader.Enabled = this.comboHeaderAlign.Enabled = this.checkHeader.Checked;
            this.textFooter.Enabled = this.comboFooterAlign.Enabled = this.checkFooter.Checked;
        }

        /// <summary>印刷モード（設定すると、そのモードの保存値を表示します）</summary>
        public PrintMode PrintMode
        {
            get { return printMode; }
            set
            {
                printMode = value;
                // In the designer no config is read; only the field is stored.
                if (this.DesignMode)
                {
                    return;
                }
                PrinterConfig config = new PrinterConfig(value);
                loading = true;
                // finally clears loading even if a setter throws, so later user edits are still
                // tracked.
                try
                {
                    this.IsHeader = config.IsHeader;
                    this.HeaderText = config.HeaderText;
                    this.HeaderAlign = config.HeaderAlign;
                    this.IsFooter = config.IsFooter;
                    this.FooterText = config.FooterText;
                    this.FooterAlign = config.FooterAlign;
                }
                finally
                {
                    loading = false;
                }
                // Any change flag left over from an earlier mode is discarded, so switching modes
                // drops an unsaved mark.
                isChange = false;
            }
        }

        public bool IsHeader
        {
            get { return checkHeader.Checked; }
            set { checkHeader.Checked = value; }
        }

        public string HeaderText
        {
            get { return textHeader.Text; }
            set { textHeader.Text = value; }
        }

        public StringAlignment HeaderAlign
        {
            get { return ALIGNS[comboHeaderAlign.SelectedIndex]; }
            // Example: StringAlignment.Center has index 1 in ALIGNS and selects 中央.
            set { comboHeaderAlign.SelectedIndex = Array.IndexOf(ALIGNS, value); }
        }

        public bool IsFooter
        {
            get { return checkFooter.Checked; }
            set { checkFooter.Checked = value; }
        }

        public string FooterText
        {
            get { return textFooter.Text; }
            set { textFooter.Text = value; }
        }

        public StringAlignment FooterAlign
        {
            get { return ALIGNS[comboFooterAlign.SelectedIndex]; }
            set { comboFooterAlign.SelectedIndex = Array.IndexOf(ALIGNS, value); }
        }

        /// <summary>税理士名を挿入できるか</summary>
        public bool IsZeirishi
        {
            get { return isZeirishi; }
            set
            {
                isZeirishi = value;
                // Only the button's visibility follows this flag.
                this.buttonZeirishi.Visible = value;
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
            // Values go to the mode last given to PrintMode, or to 白紙 if PrintMode was never set.
            PrinterConfig config = new PrinterConfig(this.printMode);
            config.IsHeader = this.IsHeader;
            config.HeaderText = this.HeaderText;
            config.HeaderAlign = this.HeaderAlign;
            config.IsFooter = this.IsFooter;
            config.FooterText = this.FooterText;
            config.FooterAlign = this.FooterAlign;
            config.Save();
            isChange = false;
        }

        private void buttonZeirishi_Click(object sender, EventArgs e)
        {
            // The name goes into the footer only when the footer is ticked and the header is not;
            // in every other case, including neither ticked, it goes into the header.
            TextBox target = this.checkFooter.Checked && !this.checkHeader.Checked ? this.textFooter : this.textHeader;
            // SelectedText replaces the current selection, or inserts at the caret when nothing is
            // selected.
            target.SelectedText = ConfigManager.GetInstance().Setting.ZeirishiName;
        }
    }
}
