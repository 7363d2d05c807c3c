/*
 * Prints a list of DrawClass forms as one print job. A single page number runs across all the
 * forms, and each page can come out as several sheets, one for each Targets bit. OnBeginPrint
 * works out the page range, opens the progress dialog, gives every form its paper rectangles and
 * starting page, and chooses the form the range starts in. Each OnPrintPage call draws one sheet
 * and then moves the pending bits, the page number and the form index forward. OnEndPrint groups
 * the recorded sheets by form ID, writes the MyNumber logs and closes the dialog. The shared state
 * is drawClassIndex, the static targetflags, CurrentPageNo, PageCount and DrawMyNumberDictionary.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Resources;
using JalvaTia.VelsaLia;
using JalvaTia.MahoujinLog;
using JalvaTia.FendevioLog;

namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// 帳票印刷を行うために使用する文書のコンポーネント。
    /// </summary>
    [ToolboxBitmap(@"HandDocument.bmp")]
    public class HandDocument : PrintDocument
    {
        /// <summary>
        /// 印刷したページごとのマイナンバー出力情報を保持する。
        /// </summary>
        protected Dictionary<int, DrawMyNumberCls> DrawMyNumberDictionary;
        #region プロパティ
        ///<summary>印刷部数を設定します。</summary>
        public int RepeatCount { get; set; }
        /// <summary>現在の印刷ページ番号を取得する。</summary>
        public int CurrentPageNo
        {
            get { return currentPageNo; }
            set { currentPageNo = value; }
        }
        /// <summary>用紙の領域の大きさを取得・設定します。</summary>
        public Rectangle PaperRect
        {
            get { return paperRect; }
            set { paperRect = value; }
        }
        /// <summary>印刷出来る領域の大きさを取得・設定する。</summary>
        public Rectangle PrintableRect
        {
            get { return printableRect; }
            set { printableRect = value; }
        }
        /// <summary>描画オブジェクトコレクションを取得する。</summary>
        public ArrayList DrawClassList
        {
            get { return _drawClasslist; }
        }
        /// <summary>現在描画している帳票のDrawClassを取得する。</summary>
        private DrawClass CurrentDrawClass
        {
            get
            {
                // Reads the entry at drawClassIndex, so callers rely on OnBeginPrint and
                // OnPrintPage keeping that index below DrawClassList.Count; ArrayList throws
                // ArgumentOutOfRangeException otherwise.
                return (DrawClass)_drawClasslist[drawClassIndex];
            }
        }
        /// <summary>見本を印刷するかどうかを取得、設定する。</summary>
        public bool IsMihon
        {
            get { return isMihon; }
            set { isMihon = value; }
        }
        /// <summary>帳票の印刷モードを取得・設定する。</summary>
        public PrintMode PrintMode
        {
            get { return pmPrintMode; }
            set { pmPrintMode = value; }
        }
        /// <summary>最大印刷ページ数を取得する。</summary>
        public int MaxPageNo
        {
            get
            {
                // Only the first form's IsTest is checked; when it is set the job is one page.
                // Otherwise the form page counts are added, so forms of 3 and 2 pages give 5. An
                // empty list throws here.
                if (((DrawClass)DrawClassList[0]).IsTest)
                {
                    return 1;
                }
                else
                {
                    int ret = 0;
                    foreach (DrawClass cp in DrawClassList)
                    {
                        ret += cp.MaxPageNo;
                    }
                    return ret;
                }
            }
        }
        /// <summary>印刷終了ページ番号を取得・設定する。</summary>
        public int EndPageNo
        {
            get { return endPageNo; }
            set { endPageNo = value; }
        }
        /// <summary>
        /// プリンタの設定を取得・設定する。文書の既定のページ設定（用紙・向き、印刷範囲の設定先）はそのプリンタの既定の
        /// ページ設定になる（.NET と同じ。Mono の PrintDocument は最初のプリンタのページ設定の写しのままにする）。
        /// </summary>
        public new PrinterSettings PrinterSettings
        {
            get { return base.PrinterSettings; }
            set
            {
                base.PrinterSettings = value;
                // Runs after the base assignment because it reads the settings that were just
                // stored.
                DefaultPageSettings = base.PrinterSettings.DefaultPageSettings;
            }
        }
        /// <summary>中止を取得・設定する。</summary>
        public bool IsAbort
        {
            get { return isAbort; }
            set { isAbort = value; }
        }
        #endregion
        #region private変数
        /// <summary>
        /// Cleared at each OnBeginPrint; LogWrite adds an ID after logging it and skips IDs already
        /// in the list, so each ID is logged once per job.
        /// </summary>
        private List<string> LogWrittenIDs = new List<string>();    // ログに書かれたIDのリスト
        private int currentPageNo;
        private Rectangle printableRect;
        private Rectangle paperRect;
        private ArrayList _drawClasslist;
        /// <summary>
        /// Passed to every form as a new PrinterConfig in OnBeginPrint.
        /// </summary>
        private PrintMode pmPrintMode = PrintMode.白紙;
        private bool isMihon;
        private int endPageNo;
        private bool isAbort;
        /// <summary>
        /// Counts the sheets drawn in this job and serves as the DrawMyNumberDictionary key, so the
        /// keys run 0, 1, 2 with no gaps; WriteMyNumberLog relies on that to walk them.
        /// </summary>
        private int PageCount;      //印刷したページ数
        #endregion
        #region protected変数
        /// <summary>
        /// Index in DrawClassList of the form now printing; OnBeginPrint sets it from the start
        /// page, and OnPrintPage moves it forward.
        /// </summary>
        protected int drawClassIndex;
        /// <summary>
        /// Targets bits still to print for the current page. Each sheet clears one bit, and the
        /// page ends when the value reaches 0. Because it is static, every HandDocument instance
        /// shares it.
        /// </summary>
        protected static int targetflags;
        #endregion

        #region 公開イベント
        /// <summary>
        /// 印刷ページが終わったことを通知するイベント。
        /// </summary>
        public event EventHandler MorePage;
        #endregion

        #region 公開変数
        /// <summary>印刷状態ダイアログを取得する。</summary>
        public HandPrintingDialog PrintingDlg = new HandPrintingDialog();
        #endregion

        #region コンストラクタ
        /// <summary>
        /// HandDocumentを作成、初期化する。
        /// HandDocumentの新しいインスタンスを初期化する。PrintControllerをStandardPrintControllerで初期化する。
        /// </summary>
        public HandDocument()
        {
            // StandardPrintController shows no framework status window, so progress and cancel go
            // through HandPrintingDialog.
            PrintController = new StandardPrintController();
            _drawClasslist = new ArrayList();
            drawClassIndex = 0;

            if (FendevioLogControl.IsFendevioLogControl != null && FendevioLogControl.IsFendevioLogControl.IsLogWrite)
            {
                //上下限オブジェクトを取得するためここに記述
                FendevioLogControl.IsFendevioLogControl.BeforeWriteLog(false);
            }
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Closes the progress dialog held in PrintingDlg.
        /// </summary>
        public void Dispose()
        {
            PrintingDlg.Close();
        }
        #endregion
        #region 作られてからのメソッド
        /// <summary>
        /// 印刷開始時の処理を行う。継承先のクラスでオーバーライドして使用する。
        /// </summary>
        /// <param name="e">印刷イベント引数</param>
        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);

            // A fresh dictionary per job matters because Dictionary.Add throws on a duplicate key,
            // and PageCount restarts at 0 below.
            DrawMyNumberDictionary = new Dictionary<int, DrawMyNumberCls>();
            LogWrittenIDs.Clear();

            IsAbort = false;
            // CurrentPageNo is 1-based and counts across all forms; a printer page range can move
            // it below.
            CurrentPageNo = 1;
            // Mono's PrintEventArgs says PrintToFile both when printing and when previewing, so the
            // action comes from the controller, as .NET's own PrintEventArgs does.
            PrintAction printAction = PrintController.IsPreview ? PrintAction.PrintToPreview : PrintAction.PrintToPrinter;
            // Preview always covers every page; only real printing applies
            // PrinterSettings.PrintRange, and AllPages or Selection keep 1 through MaxPageNo.
            EndPageNo = MaxPageNo;
            if (printAction == PrintAction.PrintToPrinter)
            {
                // With SomePages, FromPage 4 and ToPage 6 print pages 4 to 6. CurrentPage prints
                // only FromPage, using it as both ends.
                switch (PrinterSettings.PrintRange)
                {
                    case PrintRange.SomePages:
                        CurrentPageNo = PrinterSettings.FromPage;
                        EndPageNo = PrinterSettings.ToPage;
                        break;
                    case PrintRange.CurrentPage:
                        CurrentPageNo = PrinterSettings.FromPage;
                        EndPageNo = PrinterSettings.FromPage;
                        break;
                }
            }
            PrintingDlg = new HandPrintingDialog();
            PrintingDlg.PrintAction = printAction;
            PrintingDlg.StartValue = 0;
            // The dialog counts pages rather than sheets: pages 4 to 6 give 3. Value goes up once
            // per page, when targetflags reaches 0 in OnPrintPage.
            PrintingDlg.EndValue = EndPageNo - CurrentPageNo + 1;
            PrintingDlg.Caption = DocumentName;
            PrintingDlg.Show();
            PageCount = 0;

            drawClassIndex = 0;
            // before and after hold each form's cumulative page span. With forms of 3 and 2 pages
            // and a start page of 4, the first span is 0 to 3 and is skipped. The second span is 3
            // to 5, where 3 < 4 <= 5 gives CurPageNo 1 and drawClassIndex 1. If no span holds the
            // start page, drawClassIndex stays 0.
            int before = 0, after = 0, i = 0;
            foreach (DrawClass cp in DrawClassList)
            {
                cp.PrintAction = printAction;
                cp.Config = new PrinterConfig(pmPrintMode);
                // Landscape forms get the document rectangles with width and height swapped and
                // the origin kept.
                if (cp.IsLandscape)
                {
                    cp.PaperRect = new Rectangle(PaperRect.X, PaperRect.Y, PaperRect.Height, PaperRect.Width);
                    cp.PrintableRect = new Rectangle(PrintableRect.X, PrintableRect.Y, PrintableRect.Height, PrintableRect.Width);
                }
                else
                {
                    cp.PaperRect = PaperRect;
                    cp.PrintableRect = PrintableRect;
                }
                before = after;
                after += cp.MaxPageNo;
                if (before < CurrentPageNo && CurrentPageNo <= after)
                {
                    cp.CurPageNo = CurrentPageNo - before;
                    drawClassIndex = i;
                }
                else
                {
                    cp.CurPageNo = 1;
                }
                i++;
            }

            // Loads the starting form's Targets bits; OnPrintPage uses them up one sheet at a
            // time.
            targetflags = CurrentDrawClass.TargetFlags;
        }
        /// <summary>
        /// 印刷実行時の処理を行う。継承先のクラスでオーバーライドして使用する。
        /// </summary>
        /// <param name="e">印刷イベント引数</param>
        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            try
            {
                if (PrintingDlg != null)
                {
                    // The caption follows the form being printed, replacing the DocumentName set
                    // in OnBeginPrint.
                    PrintingDlg.Caption = CurrentDrawClass.DocumentName;
                }
                // Forms draw in millimetres.
                e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                // Enum.GetValues returns the values ordered by their numeric value, so lower bits
                // are tried first.
                foreach (int target in Enum.GetValues(typeof(Targets)))
                {
                    // Each call draws at most one sheet, for the first bit that is both pending
                    // and requested by the form. With pending A|B and a form that requests only B,
                    // A is cleared without drawing, and then B is drawn, cleared and ends the
                    // loop.
                    if ((targetflags & target) != 0)
                    {
                        if ((CurrentDrawClass.Target.Target & target) != 0)
                        {
                            // Color is used only on the 提出 sheet of a form that has IsColorForm
                            // set.
                            CurrentDrawClass.IsColor = CurrentDrawClass.IsColorForm && target.Equals((int)Targets.提出);

                            // Reset before Draw so the value recorded below reflects only this
                            // sheet.
                            CurrentDrawClass.IsMyNumberWrite = false;

                            //連続印刷チェック
                            if (CurrentDrawClass.DataManager != null &&
                                CurrentDrawClass.DataManager.Product == JalvaTia.VelsaLia.ProductType.会社標準)
                            {
                                // The document's RepeatCount is handed on only to forms whose
                                // DataManager product is 会社標準.
                                CurrentDrawClass.RepeatCount = RepeatCount;
                            }

                            CurrentDrawClass.Draw(e.Graphics, target);
                            // One record per sheet, keyed by its index in the job, holding the
                            // form ID, the log name, the action and whether a MyNumber was drawn;
                            // WriteMyNumberLog reads these records back in order.
                            DrawMyNumberDictionary.Add(PageCount, new DrawMyNumberCls(CurrentDrawClass.ID, CurrentDrawClass.DocumentNameForLog, CurrentDrawClass.PrintAction, CurrentDrawClass.IsMyNumberWrite));
                            PageCount++;
                            // Lets the dialog repaint and take a cancel click during the print
                            // loop.
                            Application.DoEvents();

                            // Cancel only raises IsAbort; OnQueryPageSettings stops the job before
                            // the next page.
                            if (PrintingDlg.IsCancel)
                            {
                                IsAbort = true;
                            }
                        }
                        // The bit is cleared even when the current form does not request that copy
                        // type, so a skipped type takes no page and the loop moves on to the
                        // next type in the same call.
                        targetflags &= ~target;
                        if ((CurrentDrawClass.Target.Target & target) != 0)
                        {
                            // Stopping after a requested bit keeps it to one sheet per call; bits
                            // not yet reached stay set for later calls.
                            break;
                        }
                    }
                }
                // Copy types that the current form does not request are dropped, so no blank
                // sheet follows for them.
                targetflags &= CurrentDrawClass.Target.Target;
                // Bits left mean another sheet of the same page. Otherwise the form's OnMorePage()
                // decides whether it has another page, and after that the next form is tried. The
                // increment of drawClassIndex here takes effect even when it runs past the list.
                if (!targetflags.Equals(0))
                {
                    e.HasMorePages = true;
                }
                else if (CurrentDrawClass.OnMorePage())
                {
                    e.HasMorePages = true;
                }
                else if (++drawClassIndex < DrawClassList.Count)
                {
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = false;
                }
            }
            catch
            {
                // The rethrow lets the exception pass on; the finally block still runs first.
                throw;
            }
            finally
            {
                // Page bookkeeping happens only after the last sheet of a page, once every bit is
                // used up.
                if (targetflags.Equals(0))
                {
                    if (PrintingDlg != null)
                    {
                        PrintingDlg.Value++;
                    }
                    if (e.HasMorePages)
                    {
                        // Steps to the next page and stops once it passes EndPageNo, so with
                        // EndPageNo 5 a move from page 5 to 6 ends the job even if forms remain. A
                        // form whose flags overlap its requested targets reloads targetflags.
                        // Otherwise the form index moves on and the loop tries the next page
                        // number, ending when the list runs out.
                        do
                        {
                            if (++CurrentPageNo > EndPageNo)
                            {
                                e.HasMorePages = false;
                            }
                            else if ((CurrentDrawClass.TargetFlags & CurrentDrawClass.Target.Target) != 0)
                            {
                                targetflags = CurrentDrawClass.TargetFlags;
                            }
                            else if (++drawClassIndex >= DrawClassList.Count)
                            {
                                e.HasMorePages = false;
                            }
                        } while (e.HasMorePages && targetflags == 0);
                    }
                }
            }
        }
        /// <summary>
        /// マイナンバー内のログ書きこみ
        /// </summary>
        public virtual void WriteMyNumberLog()
        {
            // Walks the sheet records from key 0 until a key is missing and groups runs of equal
            // ID. IDs A, A, B give LogWrite(0,1) inside the loop and LogWrite(2,2) from finally.
            // Errors are swallowed, and the last run is still written.
            int startIndex = 0;   // IDが異なるまでの開始
            int Startpage = 0;    // 開始のページNo
            int EndPage = 0;      // 最終のページNo
            string prevID = string.Empty;  // 前回のID
            try
            {
                DrawMyNumberCls reset;
                while (DrawMyNumberDictionary.TryGetValue(startIndex, out reset))
                {
                    if (prevID == string.Empty)
                    {
                        prevID = reset.ID;
                    }
                    else if (prevID != reset.ID)
                    {
                        //ログ書き込み呼び出し
                        LogWrite(Startpage, EndPage);

                        //ページ番号振り直し
                        Startpage = startIndex;
                        EndPage = startIndex;
                        //前回のIDを次回判定できるように更新
                        prevID = reset.ID;
                    }
                    else if (prevID == reset.ID)
                    {
                        EndPage = startIndex;
                    }
                    startIndex++;
                }
            }
            catch{}  // 何も動作しないので何も書かない
            finally
            {
                //ログ書き込み呼び出し
                LogWrite(Startpage,EndPage);
            }
        }

        /// <summary>
        /// Scans sheets Start_ to End_ for the first sheet that drew a MyNumber, finds the form
        /// with that ID and writes at most one log for it, then stops. Errors are swallowed.
        /// </summary>
        private void LogWrite(int Start_, int End_)
        {
            try
            {
                DrawMyNumberCls DrawMN = null;
                for (int startpage = Start_; startpage <= End_; startpage++)
                {
                    if (!DrawMyNumberDictionary.TryGetValue(startpage, out DrawMN))
                    {
                        continue;
                    }
                    if (!DrawMN.MyNumberWrite)
                    {
                        continue;
                    }

                    DrawClass Draw = null;
                    for (int x = 0; x < DrawClassList.Count; x++)
                    {
                        Draw = DrawClassList[x] as DrawClass;
                        if (Draw.ID == DrawMN.ID)
                        {
                            break;
                        }
                    }

                    // Because a run holds one ID, a break is enough here: the remaining sheets
                    // would hit the same check.
                    if (LogWrittenIDs.Contains(DrawMN.ID))
                    {
                        break; // 既に書いたIDで上書きしない
                    }
                    if (!Draw.CheckWriteMynumberLog(DrawMN.ID, LogWrittenIDs))
                    {
                        break;
                    }

                    // 詳細を作成
                    string[] pieceData = Utility.MyNumberLogDetailCommon(Draw.DataManager, DrawMN.DocumentName);
                    // ログ書きこみ
                    if (FendevioLogControl.IsFendevioLogControl != null)
                    {
                        // The log type follows the action recorded for the sheet: preview sheets
                        // log as Preview, and anything else as PrintMyNumber. The entry is keyed
                        // by the DataManager's X_DataID value.
                        FendevioLogControl.IsFendevioLogControl.ExecWriteMLog_Print((DrawMN.Action == PrintAction.PrintToPreview) ? FendevioMyNumberLogType.Preview : FendevioMyNumberLogType.PrintMyNumber, Draw.DataManager["X_DataID"].S, pieceData);
                    }
                    LogWrittenIDs.Add(DrawMN.ID);

                    break;
                }
            }
            catch { }
        }
        /// <summary>
        /// 印刷終了時の処理を行う。継承先のクラスでオーバーライドして使用する。
        /// </summary>
        /// <param name="e">印刷イベント引数</param>
        protected override void OnEndPrint(PrintEventArgs e)
        {
            //マイナンバーログ書き込み
            WriteMyNumberLog();
            //印刷状態ダイアログを閉じる
            PrintingDlg.Close();
            // EndPrint is raised last, after the logs are written and the dialog is closed.
            base.OnEndPrint(e);
        }
        /// <summary>
        /// 次ページがあるかを判定する処理。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool OnMorePage(object sender, EventArgs e)
        {
            MorePage(sender, e);
            // A form on page 2 of 3 gives true, and on page 3 of 3 gives false.
            return CurrentDrawClass.CurPageNo < CurrentDrawClass.MaxPageNo;
        }
        /// <summary>
        /// 印刷ページ設定
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e)
        {
            // Cancelling QueryPageSettings ends the job before the next page, which is how a
            // cancel in the dialog takes effect.
            if (IsAbort)
            {
                e.Cancel = true;
                return;
            }
            base.OnQueryPageSettings(e);
            // Orientation is set for each page from the current form, so portrait and landscape
            // forms can share one job.
            if (!e.PageSettings.Landscape.Equals(CurrentDrawClass.IsLandscape))
            {
                e.PageSettings.Landscape = CurrentDrawClass.IsLandscape;
            }
        }
        /// <summary>
        /// 印刷物のサイズを用紙のサイズに変換して返す処理。
        /// </summary>
        /// <param name="isLandscape_"></param>
        /// <returns></returns>
        private Rectangle GetPaperRect(bool isLandscape_)
        {
            // Changes DefaultPageSettings to this orientation and to the first printer paper size
            // matching the form's PaperKind; with no match the size stays as it was. The result is
            // in PaperSize units with the sides swapped for landscape, so A4 at 827 by 1169
            // becomes 1169 by 827.
            if (!this.DefaultPageSettings.Landscape.Equals(isLandscape_))
            {
                DefaultPageSettings.Landscape = isLandscape_;
            }
            if (!this.DefaultPageSettings.PaperSize.Kind.Equals(CurrentDrawClass.PaperKind))
            {
                foreach (PaperSize ps in PrinterSettings.PaperSizes)
                {
                    if (ps.Kind.Equals(CurrentDrawClass.PaperKind))
                    {
                        DefaultPageSettings.PaperSize = ps;
                        break;
                    }
                }
            }
            if (!isLandscape_)
            {
                return new Rectangle(0, 0, DefaultPageSettings.PaperSize.Width, DefaultPageSettings.PaperSize.Height);
            }
            else
            {
                return new Rectangle(0, 0, DefaultPageSettings.PaperSize.Height, DefaultPageSettings.PaperSize.Width);
            }
        }
        /// <summary>
        ///  指定した向きで印刷できる領域を返す。
        /// </summary>
        /// <param name="paperRect_"></param>
        /// <param name="isLandscape_"></param>
        /// <returns></returns>
        private Rectangle GetPrintableRect(Rectangle paperRect_, bool isLandscape_)
        {
            // Built from DefaultPageSettings.PrintableArea with each float value truncated to int.
            return new Rectangle((int)this.DefaultPageSettings.PrintableArea.X, (int)this.DefaultPageSettings.PrintableArea.Y, (int)this.DefaultPageSettings.PrintableArea.Width, (int)DefaultPageSettings.PrintableArea.Height);
        }
        /// <summary>
        /// ページの印刷可能範囲を取得する
        /// </summary>
        /// <param name="pagebounds_">ページ範囲</param>
        /// <returns></returns>
        private static Rectangle MarginBounds(PrinterSettings ps_, Rectangle pagebounds_, bool isLandscape)
        {
            // A null or empty printer name throws before any device query.
            if (ps_.PrinterName == null || ps_.PrinterName == "")
                throw new ArgumentNullException("PrinterName");

            using (GetDeviceCapsWrapper gdcPrint = new GetDeviceCapsWrapper())
            {
                // These values of 100 stay in place when Init fails.
                int iOffsetX = 100, iOffsetY = 100;
                int iMarginLeft = 100, iMarginBottom = 100;
                if (gdcPrint.Init(ps_.PrinterName))
                {
                    int iLogPixelsX = gdcPrint.GetData(GetDeviceCapsWrapper.CommandIndex.LOGPIXELSX);
                    int iLogPixelsY = gdcPrint.GetData(GetDeviceCapsWrapper.CommandIndex.LOGPIXELSY);
                    // Device pixels divided by DPI, times 100. An offset of 120 at 600 DPI gives
                    // 20.
                    iOffsetX = (int)((float)gdcPrint.GetData(GetDeviceCapsWrapper.CommandIndex.PHYSICALOFFSETX) / iLogPixelsX * 100d);
                    iOffsetY = (int)((float)gdcPrint.GetData(GetDeviceCapsWrapper.CommandIndex.PHYSICALOFFSETY) / iLogPixelsY * 100d);
                    int iPhysicalWidth = (int)((float)gdcPrint.GetData(GetDeviceCapsWrapper.CommandIndex.PHYSICALWIDTH) / iLogPixelsX * 100d);
                    int iPhysicalHeight = (int)((float)gdcPrint.GetData(GetDeviceCapsWrapper.CommandIndex.PHYSICALHEIGHT) / iLogPixelsY * 100d);
                    int iHorzRes = (int)((float)gdcPrint.GetData(GetDeviceCapsWrapper.CommandIndex.HORZRES) / iLogPixelsX * 100d);
                    int iVertRes = (int)((float)gdcPrint.GetData(GetDeviceCapsWrapper.CommandIndex.VERTRES) / iLogPixelsY * 100d);
                    // Despite its name, this is the physical width minus the printable width minus
                    // the left offset, which is the strip on the far side: 850 - 810 - 20 = 20.
                    iMarginLeft = iPhysicalWidth - iHorzRes - iOffsetX;
                    iMarginBottom = iPhysicalHeight - iVertRes - iOffsetY;
                }
                // In landscape the axes swap: the Y offset becomes the left edge, and the bottom
                // strip is trimmed from the width.
                if (isLandscape)
                {
                    return new Rectangle(iOffsetY,
                        iOffsetX,
                        pagebounds_.Width - iOffsetY - iMarginBottom,
                        pagebounds_.Height - iOffsetX - iMarginLeft);
                }
                else
                {
                    return new Rectangle(iOffsetX,
                        iOffsetY,
                        pagebounds_.Width - iOffsetX - iMarginLeft,
                        pagebounds_.Height - iOffsetY - iMarginBottom);
                }
            }
        }
        #endregion

        /// <summary>
        /// One drawn sheet's entry in DrawMyNumberDictionary, read back by WriteMyNumberLog and
        /// LogWrite.
        /// </summary>
        public class DrawMyNumberCls
        {
            public string ID;       //ID
            public string DocumentName;
            public PrintAction Action;
            public bool MyNumberWrite;
            public DrawMyNumberCls(string ID_, string DocumentName_, PrintAction PrintAction_, bool MyNumberWrite_)
            {
                ID = ID_;
                DocumentName = DocumentName_;
                Action = PrintAction_;
                MyNumberWrite = MyNumberWrite_;
            }
        } 
    }
}
