/*
 * Copies one group of printer settings, chosen by a print mode, out of the shared ConfigManager's
 * Setting object into editable properties, then writes the same group back and persists it. The
 * constructor fixes the mode and loads that mode's values, callers change the properties, and Save
 * stores them under the same mode's keys before calling cm.Save(). The two switch statements must
 * stay in step, or a mode would load from one key and save to another. The OCR font name and minus
 * sign are loaded and saved outside the switch, so every mode shares them.
 */
using System.Drawing;
using System.Drawing.Printing;

namespace JalvaTia.Lambda.Print
{
	/// <summary>
	/// プリンター設定
	/// </summary>
	public class PrinterConfig
	{
		/// <summary>
		/// Assigned only in the constructor and has no setter, so an instance always saves to the
		/// same group it loaded from.
		/// </summary>
		private PrintMode pmPrintMode;

		public decimal PageScale{ get{ return pageScale; } set{ pageScale = value; }}
		/// <summary>
		/// The decimal constructor takes (lo, mid, hi, isNegative, scale), so this is 1000 × 10^-1
		/// = 100.0; every branch of the constructor's switch, including default, overwrites it.
		/// </summary>
		private decimal pageScale = new decimal(1000, 0, 0, false, 1);
		public PointF PageLocation{ get{ return pageLocation; } set{ pageLocation = value; }}
		/// <summary>
		/// Starts as PointF.Empty, but every branch of the constructor's switch assigns it.
		/// </summary>
		private PointF pageLocation;

		/// <summary>
		/// The header and footer fields are loaded and saved only in the 遺産分割, 白紙_A5, 白紙_B4 and
		/// 白紙/default branches; in the other modes they keep false, StringAlignment.Near (the
		/// enum's zero value) and "", and Save does not write them.
		/// </summary>
		public bool IsHeader{ get{ return isHeader; } set{ isHeader = value; }}
		private bool isHeader;
		public StringAlignment HeaderAlign{ get{ return headerAlign; } set{ headerAlign = value; }}
		private StringAlignment headerAlign;
		public string HeaderText{ get{ return headerText; } set{ headerText = value; }}
		private string headerText = "";

		public bool IsFooter{ get{ return isFooter; } set{ isFooter = value; }}
		private bool isFooter;
		public StringAlignment FooterAlign{ get{ return footerAlign; } set{ footerAlign = value; }}
		private StringAlignment footerAlign;
		public string FooterText{ get{ return footerText; } set{ footerText = value; }}
		private string footerText = "";

		public string PrinterName{ get{ return printerName; } set{ printerName = value; }}
		public string PaperFeed{ get{ return paperFeed; } set{ paperFeed = value; }}
		public string PaperSize{ get{ return paperSize; } set{ paperSize = value; }}
		public string Orientation{ get{ return orientation; } set{ orientation = value; }}
		public RectangleF PrinterAdjust{ get{ return printerAdjsut; }
										 set{ printerAdjsut = value; }}
		/// <summary>
		/// The printer name, feed, size and orientation are held as plain strings, and every branch
		/// assigns and saves all four.
		/// </summary>
		private string printerName = "";
		private string paperFeed = "";
		private string paperSize = "";
		private string orientation = "";
		private RectangleF printerAdjsut;
		//A3白紙用
		public bool IsColorPrinter{ get{ return isColorPrinter; } set{ isColorPrinter = value; }}
		/// <summary>
		/// Neither the constructor nor Save reads or writes this flag, so a value set here lasts
		/// only as long as this instance.
		/// </summary>
		private bool isColorPrinter;
		//A3白紙用
		public RectangleF PrinterAdjust2{ get{ return printerAdjust2; } set{ printerAdjust2 = value; }}
		/// <summary>
		/// Only the OCR_A3 branch loads and saves it; in other modes it stays RectangleF.Empty and
		/// is not persisted.
		/// </summary>
		private RectangleF printerAdjust2;
		
		//OCR用
		public string OcrFontName{ get{ return ocrFontName; } set{ ocrFontName = value; }}
		/// <summary>
		/// The constructor replaces this with cm.Setting.OcrFontName in every mode, so the
		/// initializer shows only before construction finishes.
		/// </summary>
		private string ocrFontName = "OCR-B 申告書【＋,－】";

		public string OcrMinusSign{ get{ return ocrMinusSign; } set{ ocrMinusSign = value; }}
		/// <summary>
		/// Overwritten by cm.Setting.OcrMinusSign in the constructor, just as the font name is.
		/// </summary>
		private string ocrMinusSign = "△";

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="pm_"></param>
		public PrinterConfig(PrintMode pm_)
		{
			pmPrintMode = pm_;

			// Values are copied out of Setting, so later edits to this object do not reach Setting
			// until Save is called.
			ConfigManager cm = ConfigManager.GetInstance();
			switch(pmPrintMode){
				case PrintMode.OCR:
					// OCR and OCR_A4H both read PrinterNameOcr, while each has its own feed,
					// orientation, size, adjustment, scale and location keys.
					this.PrinterName = cm.Setting.PrinterNameOcr;
					this.PaperFeed = cm.Setting.OcrPaperFeed;
					this.Orientation = cm.Setting.OcrOrientation;
					this.PaperSize = cm.Setting.OcrPaperSize;
					this.PrinterAdjust = cm.Setting.PrinterAdjustOcr;
					this.PageScale = cm.Setting.PageScaleOcr;
					this.PageLocation = cm.Setting.PageLocationOcr;
					break;
				case PrintMode.OCR_A4H:
					this.PrinterName = cm.Setting.PrinterNameOcr;
					this.PaperFeed = cm.Setting.OcrA4HPaperFeed;
					this.Orientation = cm.Setting.OcrA4HOrientation;
					this.PaperSize = cm.Setting.OcrA4HPaperSize;
					this.PrinterAdjust = cm.Setting.PrinterAdjustOcrA4H;
					this.PageScale = cm.Setting.PageScaleOcrA4H;
					this.PageLocation = cm.Setting.PageLocationOcrA4H;
					break;
				// This is the one mode that loads a second adjustment rectangle into
				// PrinterAdjust2.
				case PrintMode.OCR_A3:
					this.PrinterName = cm.Setting.PrinterNameOcrA3;
					this.PaperFeed = cm.Setting.OcrA3PaperFeed;
					this.Orientation = cm.Setting.OcrA3Orientation;
					this.PaperSize = cm.Setting.OcrA3PaperSize;
					this.PrinterAdjust = cm.Setting.PrinterAdjustOcrA3;
					this.PrinterAdjust2 = cm.Setting.PrinterAdjustOcrA3_2;
					this.PageScale = cm.Setting.PageScaleOcrA3;
					this.PageLocation = cm.Setting.PageLocationOcrA3;
					break;
				case PrintMode.OCR贈与:
					this.PrinterName = cm.Setting.PrinterNameOcr贈与;
					this.PaperFeed = cm.Setting.OcrPaperFeed贈与;
					this.Orientation = cm.Setting.OcrOrientation贈与;
					this.PaperSize = cm.Setting.OcrPaperSize贈与;
					this.PrinterAdjust = cm.Setting.PrinterAdjustOcr贈与;
					this.PageScale = cm.Setting.PageScaleOcr贈与;
					this.PageLocation = cm.Setting.PageLocationOcr贈与;
					break;
				// The feed, orientation and size keys for this mode carry an Ocr prefix, but they
				// are separate 遺産 keys and do not share values with the OCR mode.
				case PrintMode.遺産分割:
					this.PrinterName = cm.Setting.PrinterName遺産;
					this.PaperFeed = cm.Setting.OcrPaperFeed遺産;
					this.Orientation = cm.Setting.OcrOrientation遺産;
					this.PaperSize = cm.Setting.OcrPaperSize遺産;
					this.PrinterAdjust = cm.Setting.PrinterAdjust遺産;
					this.PageScale = cm.Setting.PageScale遺産;
					this.PageLocation = cm.Setting.PageLocation遺産;

					this.IsHeader = cm.Setting.IsHeader遺産;
					this.HeaderAlign = cm.Setting.HeaderAlign遺産;
					this.HeaderText = cm.Setting.HeaderText遺産;
					this.IsFooter = cm.Setting.IsFooter遺産;
					this.FooterAlign = cm.Setting.FooterAlign遺産;
					this.FooterText = cm.Setting.FooterText遺産;
					break;

				case PrintMode.あて名:
					this.PrinterName = cm.Setting.PrinterNameAddress;
					this.PaperFeed = cm.Setting.AddressPaperFeed;
					this.Orientation = cm.Setting.AddressOrientation;
					this.PaperSize = cm.Setting.AddressPaperSize;
					// The address mode starts from the stored value. Save writes whatever
					// PrinterAdjust holds at that time to
					// PrinterAdjustAddr.
					this.PrinterAdjust = cm.Setting.PrinterAdjustAddr;
					this.PageScale = cm.Setting.PageScaleAddr;
					this.PageLocation = cm.Setting.PageLocationAddr;
					break;

				// Each white-paper size (A5, B4 and the plain default) has its own full group,
				// including header and footer.
				case PrintMode.白紙_A5:
					this.PrinterName = cm.Setting.PrinterNameWhiteA5;
					this.PaperFeed = cm.Setting.PaperFeedA5;
					this.Orientation = cm.Setting.WhiteOrientationA5;
					this.PaperSize = cm.Setting.WhitePaperSizeA5;
					this.PrinterAdjust = cm.Setting.PrinterAdjustWhiteA5;
					this.PageScale = cm.Setting.PageScaleA5;
					this.PageLocation = cm.Setting.PageLocationA5;

					this.IsHeader = cm.Setting.IsHeaderA5;
					this.HeaderAlign = cm.Setting.HeaderAlignA5;
					this.HeaderText = cm.Setting.HeaderTextA5;
					this.IsFooter = cm.Setting.IsFooterA5;
					this.FooterAlign = cm.Setting.FooterAlignA5;
					this.FooterText = cm.Setting.FooterTextA5;
					break;

				case PrintMode.白紙_B4:
					this.PrinterName = cm.Setting.PrinterNameWhiteB4;
					this.PaperFeed = cm.Setting.PaperFeedB4;
					this.Orientation = cm.Setting.WhiteOrientationB4;
					this.PaperSize = cm.Setting.WhitePaperSizeB4;
					this.PrinterAdjust = cm.Setting.PrinterAdjustWhiteB4;
					this.PageScale = cm.Setting.PageScaleB4;
					this.PageLocation = cm.Setting.PageLocationB4;

					this.IsHeader = cm.Setting.IsHeaderB4;
					this.HeaderAlign = cm.Setting.HeaderAlignB4;
					this.HeaderText = cm.Setting.HeaderTextB4;
					this.IsFooter = cm.Setting.IsFooterB4;
					this.FooterAlign = cm.Setting.FooterAlignB4;
					this.FooterText = cm.Setting.FooterTextB4;
					break;

				// Any PrintMode value not listed above falls into this branch and shares the plain
				// white-paper settings; Save's default branch writes back to the same keys.
				case PrintMode.白紙:
				default:
					this.PrinterName = cm.Setting.PrinterNameWhite;
					this.PaperFeed = cm.Setting.PaperFeed;
					this.Orientation = cm.Setting.WhiteOrientation;
					this.PaperSize = cm.Setting.WhitePaperSize;
					this.PrinterAdjust = cm.Setting.PrinterAdjustWhite;
					this.PageScale = cm.Setting.PageScale;
					this.PageLocation = cm.Setting.PageLocation;

					this.IsHeader = cm.Setting.IsHeader;
					this.HeaderAlign = cm.Setting.HeaderAlign;
					this.HeaderText = cm.Setting.HeaderText;
					this.IsFooter = cm.Setting.IsFooter;
					this.FooterAlign = cm.Setting.FooterAlign;
					this.FooterText = cm.Setting.FooterText;
					break;
			}
			// These run after the switch in every mode, so these two values are global rather than
			// per mode.
			this.OcrFontName = cm.Setting.OcrFontName;
			this.OcrMinusSign = cm.Setting.OcrMinusSign;
		}

		/// <summary>
		/// 印刷設定を永続化
		/// </summary>
		public void Save()
		{
			// Save fetches the instance again rather than keeping the one used in the constructor.
			ConfigManager cm = ConfigManager.GetInstance();			
			// The cases here match the constructor's case for case, so each mode writes exactly
			// the keys it read.
			switch(pmPrintMode){
				case PrintMode.OCR:
					cm.Setting.PrinterNameOcr = this.PrinterName;
					cm.Setting.OcrPaperFeed = this.PaperFeed;
					cm.Setting.OcrOrientation = this.Orientation;
					cm.Setting.OcrPaperSize = this.PaperSize;
					cm.Setting.PrinterAdjustOcr = PrinterAdjust;
					cm.Setting.PageScaleOcr = PageScale;
					cm.Setting.PageLocationOcr = PageLocation;
					break;
				case PrintMode.OCR_A4H:
					// Saving in OCR_A4H overwrites PrinterNameOcr, so a printer chosen here also
					// becomes the printer for OCR mode, and the reverse holds too; for example,
					// saving A4H with printer "X" makes a later OCR instance load "X".
					cm.Setting.PrinterNameOcr = this.PrinterName;
					cm.Setting.OcrA4HPaperFeed = this.PaperFeed;
					cm.Setting.OcrA4HOrientation = this.Orientation;
					cm.Setting.OcrA4HPaperSize = this.PaperSize;
					cm.Setting.PrinterAdjustOcrA4H = PrinterAdjust;
					cm.Setting.PageScaleOcrA4H = PageScale;
					cm.Setting.PageLocationOcrA4H = PageLocation;
					break;
				case PrintMode.OCR_A3:
					cm.Setting.PrinterNameOcrA3 = this.PrinterName;
					cm.Setting.OcrA3PaperFeed = this.PaperFeed;
					cm.Setting.OcrA3Orientation = this.Orientation;
					cm.Setting.OcrA3PaperSize = this.PaperSize;
					cm.Setting.PrinterAdjustOcrA3 = PrinterAdjust;
					// Only OCR_A3 persists PrinterAdjust2; in every other mode its value is
					// discarded when Save runs.
					cm.Setting.PrinterAdjustOcrA3_2 = PrinterAdjust2;
					cm.Setting.PageScaleOcrA3 = PageScale;
					cm.Setting.PageLocationOcrA3 = PageLocation;
					break;
				case PrintMode.OCR贈与:
					cm.Setting.PrinterNameOcr贈与 = this.PrinterName;
					cm.Setting.OcrPaperFeed贈与 = this.PaperFeed;
					cm.Setting.OcrOrientation贈与 = this.Orientation;
					cm.Setting.OcrPaperSize贈与 = this.PaperSize;
					cm.Setting.PrinterAdjustOcr贈与 = PrinterAdjust;
					cm.Setting.PageScaleOcr贈与 = PageScale;
					cm.Setting.PageLocationOcr贈与 = PageLocation;
					break;
				case PrintMode.遺産分割:
					cm.Setting.PrinterName遺産 = this.PrinterName;
					cm.Setting.OcrPaperFeed遺産 = this.PaperFeed;
					cm.Setting.OcrOrientation遺産 = this.Orientation;
					cm.Setting.OcrPaperSize遺産 = this.PaperSize;
					cm.Setting.PrinterAdjust遺産 = PrinterAdjust;
					cm.Setting.PageScale遺産 = PageScale;
					cm.Setting.PageLocation遺産 = PageLocation;

					// The header and footer are written only in the modes that loaded them, so
					// values set in other modes are not saved.
					cm.Setting.IsHeader遺産 = this.IsHeader;
					cm.Setting.HeaderAlign遺産 = this.HeaderAlign;
					cm.Setting.HeaderText遺産 = this.HeaderText;
					cm.Setting.IsFooter遺産 = this.IsFooter;
					cm.Setting.FooterAlign遺産 = this.FooterAlign;
					cm.Setting.FooterText遺産 = this.FooterText;
					break;

				case PrintMode.あて名:
					cm.Setting.PrinterNameAddress = this.PrinterName;
					cm.Setting.AddressPaperFeed = this.PaperFeed;
					cm.Setting.AddressOrientation = this.Orientation;
					cm.Setting.AddressPaperSize = this.PaperSize;
					cm.Setting.PrinterAdjustAddr = PrinterAdjust;
					cm.Setting.PageScaleAddr = PageScale;
					cm.Setting.PageLocationAddr = PageLocation;
					break;

				case PrintMode.白紙_A5:
					cm.Setting.PrinterNameWhiteA5 = this.PrinterName;
					cm.Setting.PaperFeedA5 = this.PaperFeed;
					cm.Setting.WhiteOrientationA5 = this.Orientation;
					cm.Setting.WhitePaperSizeA5 = this.PaperSize;
					cm.Setting.PrinterAdjustWhiteA5 = PrinterAdjust;
					cm.Setting.PageScaleA5 = PageScale;
					cm.Setting.PageLocationA5 = PageLocation;
					
					cm.Setting.IsHeaderA5 = this.IsHeader;
					cm.Setting.HeaderAlignA5 = this.HeaderAlign;
					cm.Setting.HeaderTextA5 = this.HeaderText;
					cm.Setting.IsFooterA5 = this.IsFooter;
					cm.Setting.FooterAlignA5 = this.FooterAlign;
					cm.Setting.FooterTextA5 = this.FooterText;
					break;

				case PrintMode.白紙_B4:
					cm.Setting.PrinterNameWhiteB4 = this.PrinterName;
					cm.Setting.PaperFeedB4 = this.PaperFeed;
					cm.Setting.WhiteOrientationB4 = this.Orientation;
					cm.Setting.WhitePaperSizeB4 = this.PaperSize;
					cm.Setting.PrinterAdjustWhiteB4 = PrinterAdjust;
					cm.Setting.PageScaleB4 = PageScale;
					cm.Setting.PageLocationB4 = PageLocation;
					
					cm.Setting.IsHeaderB4 = this.IsHeader;
					cm.Setting.HeaderAlignB4 = this.HeaderAlign;
					cm.Setting.HeaderTextB4 = this.HeaderText;
					cm.Setting.IsFooterB4 = this.IsFooter;
					cm.Setting.FooterAlignB4 = this.FooterAlign;
					cm.Setting.FooterTextB4 = this.FooterText;
					break;

				case PrintMode.白紙:
				// An unlisted mode saves into the plain white-paper keys, matching the
				// constructor's fallback, so those modes share one stored setup.
				default:
					cm.Setting.PrinterNameWhite = this.PrinterName;
					cm.Setting.PaperFeed = this.PaperFeed;
					cm.Setting.WhiteOrientation = this.Orientation;
					cm.Setting.WhitePaperSize = this.PaperSize;
					cm.Setting.PrinterAdjustWhite = PrinterAdjust;
					cm.Setting.PageScale = PageScale;
					cm.Setting.PageLocation = PageLocation;
					
					cm.Setting.IsHeader = this.IsHeader;
					cm.Setting.HeaderAlign = this.HeaderAlign;
					cm.Setting.HeaderText = this.HeaderText;
					cm.Setting.IsFooter = this.IsFooter;
					cm.Setting.FooterAlign = this.FooterAlign;
					cm.Setting.FooterText = this.FooterText;
					break;
			}
			// Written for every mode, so saving in any mode changes the OCR font and minus sign
			// that all other modes load.
			cm.Setting.OcrFontName = this.OcrFontName;
			cm.Setting.OcrMinusSign = this.OcrMinusSign;

			// This runs after all assignments, so Setting is fully updated first; changes made to
			// Setting without this call are held only in memory as far as this method goes.
			cm.Save();
		}
	}
}
