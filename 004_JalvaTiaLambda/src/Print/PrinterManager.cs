using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// 印刷モードごとのプリンタ。設定（PrinterConfig）に保存したプリンタ・用紙・向き・給紙を読み、
    /// 印刷画面で選んだプリンタを保存します。
    /// </summary>
    public class PrinterManager
    {
        private PrintMode printMode;
        private PrinterSettings printerSettings = new PrinterSettings();

        public PrinterManager(PrintMode printMode_)
        {
            this.printMode = printMode_;
            PrinterConfig config = new PrinterConfig(printMode_);
            if (config.PrinterName != "" && IsValid(config.PrinterName))
            {
                this.printerSettings.PrinterName = config.PrinterName;
                PageSettings page = this.printerSettings.DefaultPageSettings;
                foreach (PaperSize size in this.printerSettings.PaperSizes)
                {
                    if (size.PaperName == config.PaperSize)
                    {
                        page.PaperSize = size;
                        break;
                    }
                }
                foreach (PaperSource source in this.printerSettings.PaperSources)
                {
                    if (source.SourceName == config.PaperFeed)
                    {
                        page.PaperSource = source;
                        break;
                    }
                }
                if (config.Orientation != "")
                {
                    page.Landscape = config.Orientation == "Landscape";
                }
            }
        }

        /// <summary>印刷モード</summary>
        public PrintMode PrintMode
        {
            get { return printMode; }
        }

        /// <summary>プリンタの設定</summary>
        public PrinterSettings PrinterSettings
        {
            get { return printerSettings; }
        }

        /// <summary>プリンタ名</summary>
        public string PrinterName
        {
            get { return printerSettings.PrinterName; }
            set { printerSettings.PrinterName = value; }
        }

        /// <summary>プリンタの状態</summary>
        public string PrinterStatus
        {
            get { return printerSettings.IsValid ? "準備完了" : "使用できません"; }
        }

        /// <summary>プリンタの種類（ドライバ）</summary>
        public string PrinterDriver
        {
            get { return printerSettings.PrinterName; }
        }

        /// <summary>接続先</summary>
        public string PrinterPort
        {
            get { return printerSettings.IsDefaultPrinter ? "既定のプリンタ" : ""; }
        }

        /// <summary>部数</summary>
        public short Copies
        {
            get { return printerSettings.Copies; }
            set { printerSettings.Copies = value; }
        }

        /// <summary>印刷可能範囲（1/100インチ）。プリンタが範囲を返さないとき（Mono）は用紙全体です。</summary>
        public Rectangle PrintableRect
        {
            get
            {
                PageSettings page = printerSettings.DefaultPageSettings;
                if (page.PrintableArea.IsEmpty)
                {
                    return new Rectangle(0, 0, page.PaperSize.Width, page.PaperSize.Height);
                }
                return Rectangle.Truncate(page.PrintableArea);
            }
        }

        /// <summary>
        /// そのプリンタが使えるか
        /// </summary>
        public bool IsValid(string printerName_)
        {
            if (string.IsNullOrEmpty(printerName_))
            {
                return false;
            }
            PrinterSettings ps = new PrinterSettings();
            ps.PrinterName = printerName_;
            return ps.IsValid;
        }

        /// <summary>
        /// プリンタのプロパティを表示します。OK なら true。
        /// </summary>
        public bool ShowProperty(IntPtr owner_, string printerName_)
        {
            if (!IsValid(printerName_))
            {
                throw new ArgumentException("プリンタ無効", "printerName_");
            }
            this.printerSettings.PrinterName = printerName_;
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.PrinterSettings = this.printerSettings;
                dialog.UseEXDialog = true;
                dialog.AllowSomePages = false;
                return dialog.ShowDialog(Control.FromHandle(owner_)) == DialogResult.OK;
            }
        }

        /// <summary>
        /// プリンタと用紙の設定を保存します。
        /// </summary>
        public void Save(string printerName_)
        {
            PrinterConfig config = new PrinterConfig(this.printMode);
            config.PrinterName = printerName_;
            if (IsValid(printerName_))
            {
                PageSettings page = this.printerSettings.DefaultPageSettings;
                config.PaperSize = page.PaperSize.PaperName;
                config.PaperFeed = page.PaperSource.SourceName;
                config.Orientation = page.Landscape ? "Landscape" : "Portrait";
            }
            config.Save();
        }
    }
}
