/*
 * Prints two DrawClass layouts onto a single sheet: the first at the origin and the second 210.82
 * mm below it. OnBeginPrint resets the abort flag, opens a new progress dialog and gives the first
 * two list entries a blank-paper config and the current print action. OnPrintPage draws both
 * entries in millimetre units, and pumps messages so a cancel click in the dialog can stop the
 * second draw. OnEndPrint turns a cancel into e.Cancel and closes the dialog. DrawClassList must
 * hold at least two DrawClass items before printing starts.
 */
using System.Collections;
using System.Drawing.Printing;
using System.Windows.Forms;

using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35 {
	/// <summary>
	/// A4のものをA3に印刷するためのクラス
	/// </summary>
	internal class A3Document : System.Drawing.Printing.PrintDocument {
		/// <summary>
		/// Replaced by a new dialog at the start of each print job, so later reads of IsCancel
		/// refer to the current job.
		/// </summary>
		public HandPrintingDialog PrintingDlg = new HandPrintingDialog();
		/// <summary>
		/// Set in OnPrintPage when the dialog reports a cancel, and read by OnEndPrint.
		/// </summary>
		private bool isAbort;
		private ArrayList _drawClasslist;

		public bool IsAbort {
			get { return isAbort; }
			set { isAbort = value;}
		}

		/// <summary>
		/// Filled by callers; the print handlers cast items 0 and 1 to DrawClass, so fewer than two
		/// items or other types make printing throw.
		/// </summary>
		public ArrayList DrawClassList {
			get { return _drawClasslist; }
		}
		/// <summary>
		/// プリンタの設定。文書の既定のページ設定（用紙）はそのプリンタの既定のページ設定（.NET と同じ。Mono の
		/// PrintDocument は最初のプリンタのページ設定の写しのままにする）。
		/// </summary>
		public new PrinterSettings PrinterSettings {
			get { return base.PrinterSettings; }
			set {
				base.PrinterSettings = value;
				// Keeps the document's default page settings tied to the newly assigned printer.
				DefaultPageSettings = base.PrinterSettings.DefaultPageSettings;
			}
		}
		//--------------------------------------------
		// コンストラクタ
		//--------------------------------------------
		public A3Document()
			: base() {
			// StandardPrintController shows no status window of its own; progress comes from
			// PrintingDlg instead.
			this.PrintController = new StandardPrintController();
			_drawClasslist = new ArrayList();
		}
		//----------------------------------------------------
		// ダイアログ等の破棄
		//----------------------------------------------------
		public void Dispose() {
			PrintingDlg.Close();
		}
		//----------------------------------------------------
		// 印刷開始イベント
		//----------------------------------------------------
		protected override void OnBeginPrint(PrintEventArgs e) {
			base.OnBeginPrint(e);
			this.IsAbort = false;
			// A fresh dialog per job keeps an earlier cancel from carrying over.
			PrintingDlg = new HandPrintingDialog();
			// Mono's PrintEventArgs says PrintToFile for a print and a preview alike: the controller tells.
			PrintAction printAction = PrintController.IsPreview ? PrintAction.PrintToPreview : PrintAction.PrintToPrinter;
			PrintingDlg.PrintAction = printAction;

			PrintingDlg.StartValue = 0;
			// The range 0 to 2 matches the two layouts drawn per sheet.
			PrintingDlg.EndValue = 2;

			PrintingDlg.Caption = ((DrawClass)this.DrawClassList[0]).DocumentName;
			PrintingDlg.Show();

			for (int i = 0; i < 2; i++) {
				((DrawClass)this.DrawClassList[i]).Config = new PrinterConfig(PrintMode.白紙);

				// Only the second layout takes PrinterAdjust2 as its adjustment; the first keeps
				// the default PrinterAdjust.
				if (i > 0) {
					((DrawClass)this.DrawClassList[i]).Config.PrinterAdjust
						= ((DrawClass)this.DrawClassList[i]).Config.PrinterAdjust2;
				}
				((DrawClass)this.DrawClassList[i]).PrintAction = printAction;
				((DrawClass)this.DrawClassList[i]).TargetFlags = (short)0;
			}
		}
		//--------------------------------------------
		// 1頁ごとの印刷
		//--------------------------------------------
		protected override void OnPrintPage(PrintPageEventArgs e) {
			// Millimetre units make the Margin offsets below millimetres, so the second layout
			// starts 210.82 mm down the page.
			e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Millimeter;

			((DrawClass)this.DrawClassList[0]).Margin = new System.Drawing.PointF(0, 0);
			((DrawClass)this.DrawClassList[0]).Draw(e.Graphics, 8);
			// Lets the progress dialog handle a cancel click before the second layout is drawn.
			Application.DoEvents();

			if (!this.PrintingDlg.IsCancel) {
				((DrawClass)this.DrawClassList[1]).Margin = new System.Drawing.PointF(0, 210.82F);
				((DrawClass)this.DrawClassList[1]).Draw(e.Graphics, 8);
				Application.DoEvents();
			}

			// Each job prints exactly one sheet.
			e.HasMorePages = false;
			if (this.PrintingDlg.IsCancel == true) {
				this.IsAbort = true;
			}
		}
		//----------------------------------------------------
		// 印刷終了イベント
		//----------------------------------------------------
		protected override void OnEndPrint(PrintEventArgs e) {
			if (this.IsAbort == true) {
				// A cancelled job is reported to the print system as cancelled.
				e.Cancel = true;
			}
			this.PrintingDlg.Close();

			base.OnEndPrint(e);
		}
	}
}
