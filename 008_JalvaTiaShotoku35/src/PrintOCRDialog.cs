/*
 * Runs one print dialog for several OCR tax forms, with the caption passed to the constructor
 * choosing which form family it serves. The constructor maps that caption to a window title and a
 * PrintMode and keeps it in OcrType, which every later switch reads. The Load handler then
 * rearranges the form radio buttons, the title combo and one of three Inji settings panels for
 * that caption. At print time OnPrintOut picks a document type, GetID picks the form ID from the
 * caption and combo text, and GetPageNo turns the checked radio button into an index. GetDrawClass
 * then walks the loaded PrintClass to the DrawClass at that index among the pages that have an OCR
 * target.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;
using JalvaTia.VelsaLia;
namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// Takes the printer selection, tabs and Printer settings from HandPrintDialogBase and
    /// overrides its hooks for caution checks, saving settings, printing and test documents.
    /// </summary>
    public class PrintOCRDialog : HandPrintDialogBase
    {
        private HandDocument[] Document;
        /// <summary>
        /// Caption passed to the constructor. Every switch here matches its exact text, so a
        /// caption not listed falls to each switch's default branch.
        /// </summary>
        private string OcrType;
        private System.Windows.Forms.RadioButton radioButtonExcept;
        private System.Windows.Forms.RadioButton radioButtonAll;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox groupBoxFormID;
        private Infragistics.Win.Misc.UltraLabel labelTitle;
        private Infragistics.Win.Misc.UltraGroupBox groupBoxTarget;
        private Infragistics.Win.Misc.UltraLabel labelTarget;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.ComboBox comboBoxTitle;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton7;
		private Inji_Kessan inji_Kessan1;
		private Inji_Keisan inji_Keisan1;
        /// <summary>
        /// Set only through the MainForm property. MessageShowCautionPrint skips its whole check
        /// while this is null, and the save methods hand it to the Inji panels before they save.
        /// </summary>
        private FormMain _mainForm;
        private System.Windows.Forms.CheckBox checkBoxNotPrint;
        private Inji_Shinkoku inji_Shinkoku1;
        private System.Windows.Forms.CheckBox checkBoxSeiriranKbn;
        private System.Windows.Forms.RadioButton radioButton9;

        /// <summary>
        /// Sets the window title and PrintMode from Caption_ and stores it in OcrType, which Load,
        /// GetID, GetPageNo and the print methods read afterwards.
        /// </summary>
        public PrintOCRDialog(string Caption_) {
            InitializeComponent();
            // Hides the third tab of the inherited tab control for every caption.
            this.tabPrint.Tabs[2].Visible = false;
            //画面名称の取得
            OcrType = Caption_;
            switch (OcrType) {
            case "A3印刷":
                //印刷物タイトルと
                this.Text = "決算書・収支内訳書印刷（A3印刷）";
                PrintMode = PrintMode.OCR_A3;
                //ここで、A3サイズに自動選択
                
                //A3PSDファイルの有無確認
                string A3psd = System.IO.Path.Combine(Application.StartupPath, "ocrA3.psd");
                // If an ocrA3.psd file with content sits beside the executable, the printer's
                // paper size is left alone. Otherwise the first paper size the printer lists with
                // Kind A3 becomes the default. If it lists none, the default stays unchanged.
                if (System.IO.File.Exists(A3psd) && new System.IO.FileInfo(A3psd).Length > 0) {
                } else {
                    // 既定のサイズをA3にする
                    System.Drawing.Printing.PaperKind kind = System.Drawing.Printing.PaperKind.A3;
                    foreach (System.Drawing.Printing.PaperSize size in Printer.PrinterSettings.PaperSizes) {
                        if (size.Kind == kind) {
                            Printer.PrinterSettings.DefaultPageSettings.PaperSize = size;
                            break;
                        }
                    }
                }
                break;
            case "A4印刷":
                this.Text = "決算書・収支内訳書印刷（A4印刷）";
                PrintMode = PrintMode.OCR_A4H;
                break;
            case "収支内訳書印刷":
                this.Text = "決算書・収支内訳書印刷";
                PrintMode = PrintMode.OCR_A4H;
                break;
            case "申告書印刷":
            case "住宅借入金計算書印刷":
            case "国外財産調書合計表印刷":
            case "財産債務調書合計表印刷":
            // The named captions share this branch with any unknown caption: the window title is
            // the caption itself and the mode is plain OCR.
            default:
                this.Text = Caption_;
                PrintMode = PrintMode.OCR;
                break;
            }
            ShowHelp.stkOcrDlgName = Caption_;
            // Each of these three tooltips follows the configured IsTooltipShow setting as it
            // stands when the dialog is built.
            CommonUtility.SetTooltipEnable(ultraToolTipManagerBase, this.buttonHelp, ConfigManager.GetInstance().Setting.IsTooltipShow);
            CommonUtility.SetTooltipEnable(ultraToolTipManagerBase, this.buttonAdjust, ConfigManager.GetInstance().Setting.IsTooltipShow);
            CommonUtility.SetTooltipEnable(ultraToolTipManagerBase, this.comboBoxPrinters, ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        protected override void BeforeLoadFormSetting() {
            base.BeforeLoadFormSetting();

            // 印刷ダイアログの高さを変える(460にすると印刷設定タブが表示されない)
            Utility.FormMinimumSizeChange(this, new Size(780, 545));
            // The minimum here matches the MinimumSize set in InitializeComponent, so only the
            // starting height grows, to 582.
            Utility.FormSizeChange(this, new Size(780, 582));
        }

        /// <summary>
        /// OCR印刷時、最後に申告書作成を行った日付が空欄または、1月1日から予備申告終了日までのとき警告表示
        /// </summary>
        /// <returns></returns>
        protected override bool MessageShowCautionPrint() {
            // The caution applies only to the two 合計表 captions and to 申告書印刷 with 第一表 or 第二表
            // selected. In every other case the method returns true and printing goes ahead.
            string id = "";
            if (OcrType == "国外財産調書合計表印刷" || OcrType == "財産債務調書合計表印刷" || (OcrType == "申告書印刷" && (radioButton1.Checked || radioButton2.Checked))) {
                // Both form references must be set and the main form's pre-print check must report
                // true. Otherwise control falls through to the final return true.
                if (this.formMainBase != null && this._mainForm != null && formMainBase.MessageShowCautionPrePrint()) {
                    if (OcrType == "申告書印刷") {
                        // For 申告書印刷 the message ID follows the sheet: KOP011 for 第一表 and KOP012
                        // for 第二表. The 合計表 captions reuse their form ID from GetID (HSZ900 or
                        // HSZ910).
                        id = this.radioButton1.Checked ? "KOP011" : "KOP012";
                    } else {
                        id = GetID();
                    }
                    // An empty password from CipherD leads to the prompt. A non-empty one skips
                    // the prompt and only asks the main form whether the masked number prints for
                    // this ID.
                    if (this.DataManager.CipherD.GetPassword() == "") {
                        string button = "";
                        button = formMainBase.MessageShowCautionPrint(id, "", null, null);
                        // The button pressed matters only when X_Cloud is 0. M219Cancel stops the
                        // print by returning false. M219Yes runs sign-in and then the
                        // modify-and-delete step. Any other answer prints.
                        if (this.DataManager["X_Cloud"].I == 0) {
                            if (button == "M219Cancel") {
                                return false;
                            } else if (button == "M219Yes") {
                                _mainForm.PostSignIn();
                                _mainForm.ProcessMynumberModifyAndDelete();
                            }
                        }
                    } else if (_mainForm.GetMynumberMaskIsPrint(id)) {
                        this._mainForm.ProcessMynumberModifyAndDelete();
                        return true;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Rebuilds the selection area for the caption. Each case relabels, moves, shows or hides
        /// the form radio buttons and picks which Inji panel loads from DataManager. For the 決算書
        /// and 収支内訳書 captions it also fills comboBoxTitle from visible level-1 MainMenu rows.
        /// </summary>
        private void PrintOCRDialog_Load(object sender, System.EventArgs e) {
            // SHOTOKU-P770
            this.comboBoxTitle.Items.Clear();
            //ここで申告書であれば
            switch (OcrType) {
                case "申告書印刷":
                    //申告書のオプション印刷設定を読出して設定する
                    // 税務署段階の対象が第一表と第二表の時は項目の設定を出現させない
                    this.labelTarget.Visible = this.labelTitle.Visible = false;
                    this.radioButton1.Text = "第一表";
                    // The three main sheets move onto radioButton5's row. radioButton2 is centred
                    // between radioButton1 and radioButton4: with the designer X values 10 and 448
                    // it lands at (448 - 10) / 2 + 10 = 229. radioButton4 is read here before it
                    // moves.
                    this.radioButton1.Location = new Point(this.radioButton1.Location.X, this.radioButton5.Location.Y);
                    this.radioButton2.Text = "第二表";
                    this.radioButton2.Location = new Point((this.radioButton4.Location.X - this.radioButton1.Location.X) / 2 + this.radioButton1.Location.X, this.radioButton5.Location.Y);
                    this.radioButton3.Text = "第三表";
                    this.radioButton3.Location = new Point(this.radioButton4.Location.X, this.radioButton5.Location.Y);
                    // 第三表 is enabled only when X_KKIHON_T_1_22_1 equals the 分離 kind.
                    this.radioButton3.Enabled = (this.DataManager["X_KKIHON_T_1_22_1"].I == (int)Table_KKIHON.SinkokuKind.分離);
                    this.radioButton4.Text = "第四表（一）";
                    // 第四表（一） and （二） take the first two columns on radioButton7's original row.
                    // The three 付表 buttons then drop one row to radioButton8's row, under the
                    // three main-sheet columns.
                    this.radioButton4.Location = new Point(this.radioButton1.Location.X, this.radioButton7.Location.Y);
                    this.radioButton5.Location = new Point(this.radioButton2.Location.X, this.radioButton7.Location.Y);
                    // 第四表（一）（二） are enabled for either 損失 kind, while the 付表 buttons below are
                    // enabled only for 損失震災. GetPageNo checks the same value again.
                    this.radioButton4.Enabled = this.radioButton5.Enabled = (this.DataManager["X_KKIHON_T_1_22_1"].I == (int)Table_KKIHON.SinkokuKind.損失 || this.DataManager["X_KKIHON_T_1_22_1"].I == (int)Table_KKIHON.SinkokuKind.損失震災);
                    this.radioButton7.Location = new Point(this.radioButton1.Location.X, this.radioButton8.Location.Y);
                    this.radioButton8.Location = new Point(this.radioButton2.Location.X, this.radioButton8.Location.Y);
                    this.radioButton9.Location = new Point(this.radioButton3.Location.X, this.radioButton8.Location.Y);
                    this.radioButton7.Enabled = this.radioButton8.Enabled = this.radioButton9.Enabled = (this.DataManager["X_KKIHON_T_1_22_1"].I == (int)Table_KKIHON.SinkokuKind.損失震災);
                    this.radioButton5.Visible = this.radioButton7.Visible = this.radioButton8.Visible = this.radioButton9.Visible = true;
                    this.comboBoxTitle.Visible = false;
                    this.radioButtonAll.Visible = this.radioButtonExcept.Visible = true;
                    this.checkBoxSeiriranKbn.Visible = true;
                    this.inji_Kessan1.Visible = this.inji_Keisan1.Visible = false;
                    // Only the 申告書 panel is loaded and docked to fill the tab page; the other two
                    // panels are hidden.
                    this.inji_Shinkoku1.LoadSettings(this.DataManager);
                    this.inji_Shinkoku1.Dock = DockStyle.Fill;
                    break;
                case "A3印刷":
                    this.labelTitle.Visible = this.labelTarget.Visible = false;
                    this.radioButton1.Text = "一頁二頁";
                    this.radioButton2.Text = "三頁四頁";
                    // A3 offers just two page pairs, so radioButton2 moves to the second column at
                    // radioButtonExcept's X and radioButton3 and radioButton4 are hidden.
                    this.radioButton2.Location = new Point(this.radioButtonExcept.Location.X, this.radioButton2.Location.Y);
                    this.radioButton3.Visible = this.radioButton4.Visible = false;
                    this.radioButtonAll.Visible = this.radioButtonExcept.Visible = true;
                    this.inji_Shinkoku1.Visible = this.inji_Keisan1.Visible = false;
                    // The flag passed here is true for the 決算書 captions and false for 収支内訳書.
                    // comboBoxTitle_SelectedIndexChanged switches it for the A4 雑業務 entry.
                    this.inji_Kessan1.LoadSettings(this.DataManager, true);
                    this.inji_Kessan1.Dock = DockStyle.Top;
                    // SHOTOKU-P770：雑所得（業務以外）の項目設定削除
                    DataRow[] mRows1 = this.DataManager.T.Tables["MainMenu"].Select("ID<>'KOA150' AND KUBUN='KESSAN' AND VISIBLE='TRUE' AND LEVEL='1'");
                    for (int i = 0; i < mRows1.Length; i++) {
                        DataRow mMenuRow = mRows1[i];
                        this.comboBoxTitle.Items.Add(mMenuRow["MEI"].ToString());
                    }
                    break;
                case "A4印刷":
                    this.labelTitle.Visible = this.labelTarget.Visible = false;
                    this.radioButtonAll.Visible = this.radioButtonExcept.Visible = true;
                    this.inji_Shinkoku1.Visible = this.inji_Keisan1.Visible = false;
                    this.inji_Kessan1.LoadSettings(this.DataManager, true);
                    this.inji_Kessan1.Dock = DockStyle.Top;
                    DataRow[] mRows2 = this.DataManager.T.Tables["MainMenu"].Select("KUBUN='KESSAN' AND VISIBLE='TRUE' AND LEVEL='1'");
                    for (int i = 0; i < mRows2.Length; i++) {
                        DataRow mMenuRow = mRows2[i];
                        this.comboBoxTitle.Items.Add(mMenuRow["MEI"].ToString());
                    }
                    break;
                case "収支内訳書印刷":
                    this.labelTitle.Visible = this.labelTarget.Visible = false;
                    this.radioButton2.Location = new Point(this.radioButtonExcept.Location.X, this.radioButton2.Location.Y);
                    this.radioButton3.Visible = this.radioButton4.Visible = false;
                    this.radioButtonAll.Visible = this.radioButtonExcept.Visible = true;
                    this.inji_Shinkoku1.Visible = this.inji_Keisan1.Visible = false;
                    this.inji_Kessan1.LoadSettings(this.DataManager, false);
                    this.inji_Kessan1.Dock = DockStyle.Top;
                    // The 収支内訳書 list comes from SYUSHI rows instead of KESSAN rows.
                    DataRow[] mRows3 = this.DataManager.T.Tables["MainMenu"].Select("KUBUN='SYUSHI' AND VISIBLE='TRUE' AND LEVEL='1'");
                    for (int i = 0; i < mRows3.Length; i++) {
                        DataRow mMenuRow = mRows3[i];
                        this.comboBoxTitle.Items.Add(mMenuRow["MEI"].ToString());
                    }
                    break;
                // The target radio buttons are relabelled as the two sheets, and GetTargetFlags
                // reads them. No Inji panel's LoadSettings is called for this caption, and the
                // fifth tab of tabPrint is hidden.
                case "住宅借入金計算書印刷":
                    this.labelTitle.Visible = true;
                    this.labelTarget.Visible = false;
                    this.radioButton1.Text = "一面";
                    this.radioButton2.Text = "二面";
                    this.radioButton2.Location = new Point(this.radioButtonExcept.Location.X, this.radioButton1.Location.Y);
                    this.radioButton1.Visible = this.radioButton2.Visible = true;
                    this.radioButton3.Visible = this.radioButton4.Visible = false;
                    this.radioButtonAll.Text = "一枚目（OCR用紙）";
                    this.radioButtonExcept.Text = "二枚目（住民税用）";
                    this.radioButtonAll.Visible = this.radioButtonExcept.Visible = true;
                    this.comboBoxTitle.Visible = false;
                    this.comboBoxTitle.Items.Add(this.Text);
                    this.tabPrint.Tabs[4].Visible = false;
                    break;
                case "国外財産調書合計表印刷":
                case "財産債務調書合計表印刷":
                    // labelTitle names the 合計表 in place of radio buttons. checkBoxNotPrint is
                    // shown here and later feeds IsNenbun in DocumentPrint.
                    this.labelTitle.Text = (OcrType == "国外財産調書合計表印刷") ? "国外財産調書合計表" : "財産債務調書合計表";
                    this.labelTitle.Dock = DockStyle.Fill;
                    this.labelTitle.Visible = true;
                    this.labelTarget.Visible = false;
                    this.radioButton1.Visible = this.radioButton2.Visible = this.radioButton3.Visible = this.radioButton4.Visible = false;
                    this.radioButtonAll.Visible = this.radioButtonExcept.Visible = true;
                    this.checkBoxNotPrint.Visible = true;
                    this.comboBoxTitle.Visible = false;
                    this.inji_Shinkoku1.Visible = this.inji_Kessan1.Visible = false;
                    this.inji_Keisan1.Visible = true;
                    this.inji_Keisan1.LoadSettings(this.DataManager);
                    this.inji_Keisan1.Dock = DockStyle.Top;
                    break;
                default:
                    break;
            }
            // SelectedIndex is set only for a visible, non-empty combo. In A4 mode, moving from -1
            // to 0 raises comboBoxTitle_SelectedIndexChanged, which reloads inji_Kessan1 for the
            // first entry.
            if (comboBoxTitle.Visible && comboBoxTitle.Items.Count != 0) {
                comboBoxTitle.SelectedIndex = 0; // SHOTOKU-P770
            }
        }

        private void PrintOCRDialog_Shown(object sender, System.EventArgs e) {
            this.tabPrint.TabPadding = new Size(20, 1); // SHOTOKU-P770
        }

        /// <summary>
        /// 画面項目をM_INJIに保存します。
        /// </summary>
        protected override void SaveInjiSettei() {
            // The default branch here saves inji_Kessan1, so 住宅借入金計算書印刷 and unknown captions also
            // write its settings, unlike in SavePrintSettings.
            switch (OcrType) {
                case "申告書印刷":
                    inji_Shinkoku1.MainForm = _mainForm;
                    inji_Shinkoku1.SaveSettings(DataManager);
                    break;
                case "国外財産調書合計表印刷":
                case "財産債務調書合計表印刷":
                    inji_Keisan1.MainForm = _mainForm;
                    inji_Keisan1.SaveSettings(DataManager);
                    break;
                default:
                    inji_Kessan1.SaveSettings(DataManager);
                    break;
            }
        }

        /// <summary>
        /// Returns -1 when the document reports IsAbort and 0 otherwise, including when no page is
        /// found. A3 prints two pages on one A3Document; every other caption prints one page on a
        /// HandDocument.
        /// </summary>
        protected override int OnPrintOut() {
            switch (OcrType) {
                case "申告書印刷": return DocumentPrint(PrintMode.OCR);
                case "A3印刷": return DocumentPrintA3();
                case "A4印刷": return DocumentPrint(PrintMode.OCR_A4H);
                case "収支内訳書印刷": return DocumentPrint(PrintMode.OCR_A4H);
                case "住宅借入金計算書印刷": return DocumentPrint(PrintMode.OCR);
                case "国外財産調書合計表印刷": return DocumentPrint(PrintMode.OCR);
                case "財産債務調書合計表印刷": return DocumentPrint(PrintMode.OCR);
                default: return DocumentPrint(PrintMode.OCR_A4H);
            }
        }

        /// <summary>
        /// Prints the single OCR page chosen by GetPageNo. Its margin is zeroed and
        /// radioButtonExcept becomes IsZeimu. IsNenbun is set only when 除く and checkBoxNotPrint are
        /// both chosen, and IsPrintSeiriranKbn when 全部印刷 is chosen or the 区分欄 box is ticked.
        /// </summary>
        private int DocumentPrint(PrintMode pm_) {
            using (HandDocument d = new HandDocument()) {
                d.PrintMode = pm_;
                d.PrinterSettings.PrinterName = Printer.PrinterName;
                d.PrinterSettings = this.Printer.PrinterSettings;
                d.PrintableRect = this.Printer.PrintableRect;
                DrawClass dc = this.GetDrawClass(this.GetPageNo());
                // With no matching OCR page nothing is printed and the method returns 0.
                if (dc != null) {
                    dc.Margin = new PointF(0f, 0f);
                    dc.TargetFlags = GetTargetFlags();
                    dc.IsZeimu = this.radioButtonExcept.Checked;
                    dc.IsTest = false;
                    if (dc is DrawClassNenbun) {
                        (dc as DrawClassNenbun).IsNenbun = this.radioButtonExcept.Checked && this.checkBoxNotPrint.Checked;
                    }
                    if (dc is DrawClassShinkoku) {
                        (dc as DrawClassShinkoku).IsPrintSeiriranKbn = this.radioButtonAll.Checked || this.checkBoxSeiriranKbn.Checked;
                    }
                    d.DrawClassList.Add(dc);
                    d.DocumentName = dc.DocumentName;
                    d.Print();
                    return d.IsAbort ? -1 : 0;
                }
            }
            return 0;
        }

        /// <summary>
        /// GetPageNo returns 0 for 一頁二頁 and 2 for 三頁四頁, so this adds OCR pages 0 and 1, or 2 and 3,
        /// in that order. The document takes the first page's name.
        /// </summary>
        private int DocumentPrintA3() {
            using (A3Document d = new A3Document()) {
                d.PrinterSettings.PrinterName = Printer.PrinterName;
                d.PrinterSettings = this.Printer.PrinterSettings;
                for (int i = 0; i < 2; i++) {
                    DrawClass dc = this.GetDrawClass(this.GetPageNo() + i);
                    dc.IsZeimu = this.radioButtonExcept.Checked;
                    dc.PrintableRect = Printer.PrintableRect;
                    d.DrawClassList.Add(dc);
                }
                d.DocumentName = ((DrawClass)d.DrawClassList[0]).DocumentName;
                d.Print();
                return d.IsAbort ? -1 : 0;
            }
        }

        /// <summary>
        /// Builds a test document without printing it, ignoring the radio selection: indexes 0 and
        /// 1 for A3, index 0 otherwise, each name prefixed with テスト印刷・. Only the A3 pages get
        /// IsTest set here. The document is returned undisposed, so disposing it falls to the
        /// caller.
        /// </summary>
        protected override System.Drawing.Printing.PrintDocument OnGetTestDocument() {
            // Branches on Printer.PrintMode, not on OcrType.
            if (Printer.PrintMode == PrintMode.OCR_A3) {
                A3Document d = new A3Document();
                try {
                    d.PrinterSettings.PrinterName = Printer.PrinterName;
                    d.PrinterSettings = this.Printer.PrinterSettings;

                    for (int i = 0; i < 2; i++) {
                        DrawClass dc = this.GetDrawClass(i);
                        dc.PrintableRect = Printer.PrintableRect;
                        dc.IsTest = true;
                        dc.DocumentName = "テスト印刷・" + dc.DocumentName;
                        d.DrawClassList.Add(dc);
                    }
                    d.DocumentName = ((DrawClass)d.DrawClassList[0]).DocumentName;
                }
                catch (Exception) { throw; }

                return d;
            } else {
                HandDocument d = new HandDocument();
                {
                    try {
                        d.PrintMode = Printer.PrintMode;
                        d.PrinterSettings.PrinterName = Printer.PrinterName;
                        d.PrinterSettings = this.Printer.PrinterSettings;
                        d.PrintableRect = Printer.PrintableRect;
                        DrawClass dc = this.GetDrawClass(0);
                        dc.DocumentName = "テスト印刷・" + dc.DocumentName;
                        d.DocumentName = dc.DocumentName;
                        d.DrawClassList.Add(dc);
                    }
                    catch (Exception) { throw; }
                }

                return d;
            }
        }


        /// <summary>
        /// Loads the PrintClass for GetID afresh on each call and counts only DrawClasses whose
        /// Target.OCR is set. The one whose position in that filtered sequence equals PageNo_ is
        /// returned, or null when there are fewer OCR pages. Example: with OCR flags false, true,
        /// true, index 1 returns the third DrawClass.
        /// </summary>
        private DrawClass GetDrawClass(int PageNo_) {
            PrintClass pc = PrintShotoku.Load(GetID(), DataManager);
            int pageCount = 0;
            foreach (DrawClass dc in pc.DrawClasses) {
                if (dc.Target.OCR) {
                    if (pageCount == PageNo_) {
                        // In A3 mode index 0 gets 二頁 appended to its name and any other index gets
                        // 四頁. The suffix is added to the freshly loaded object on each call.
                        if (this.Printer.PrintMode == PrintMode.OCR_A3) {
                            dc.DocumentName += pageCount == 0 ? "二頁" : "四頁";
                        }
                        return dc;
                    }
                    ++pageCount;
                }
            }

            return null;
        }


		/// <summary>
		/// Maps the caption, and for the 決算書 and 収支内訳書 captions the combo text, to a form ID.
		/// Keywords are tested in the order 農業, 不動産, 雑業務, and text matching none gets the general
		/// ID (KOA210 or KOA110). comboBoxTitle.Text is read at call time, so the current selection
		/// decides the ID.
		/// </summary>
		private string GetID() {
			switch (OcrType) {
				case "申告書印刷": return "KOA021";
				case "A3印刷":
				case "A4印刷":
					if (comboBoxTitle.Text.IndexOf("農業") != -1) {
						return "KOA240";
					} else if (comboBoxTitle.Text.IndexOf("不動産") != -1) {
						return "KOA220";
					} else if (comboBoxTitle.Text.IndexOf("雑業務") != -1) {
                        return "KOA150";
                    } else {
						return "KOA210";
					}
				case "収支内訳書印刷":
					if (comboBoxTitle.Text.IndexOf("農業") != -1){
						return "KOA120";
					} else if (comboBoxTitle.Text.IndexOf("不動産") != -1){
						return "KOA130";
					} else if (comboBoxTitle.Text.IndexOf("雑業務") != -1){
                        return "KOA150";
                    } else{
						return "KOA110";
					}
				case "国外財産調書合計表印刷": return "HSZ900";
				case "財産債務調書合計表印刷": return "HSZ910";
				case "住宅借入金計算書印刷":
				default:
					return "KOB131";
			}
		}

		/// <summary>
		/// ページ番号を返します。
		/// </summary>
		/// <returns></returns>
		private int GetPageNo() {
			// The result is an index among OCR pages for GetDrawClass, not a page label. For
			// 申告書印刷, radioButton3 and radioButton4 both map to 2; Load enables them under
			// different values of X_KKIHON_T_1_22_1. The 付表 buttons count only when that value is
			// 損失震災; otherwise the index stays 0. Captions not listed always get 0.
			int rtn = 0;

			switch (this.OcrType) {
				case "申告書印刷":
					if (this.radioButton2.Checked) rtn = 1;
					else if(this.radioButton3.Checked || this.radioButton4.Checked) rtn = 2;
					else if (this.radioButton5.Checked) rtn = 3;
					else if (this.radioButton7.Checked && this.DataManager["X_KKIHON_T_1_22_1"].I == (int)Table_KKIHON.SinkokuKind.損失震災) rtn = 4;
					else if (this.radioButton8.Checked && this.DataManager["X_KKIHON_T_1_22_1"].I == (int)Table_KKIHON.SinkokuKind.損失震災) rtn = 5;
					else if (this.radioButton9.Checked && this.DataManager["X_KKIHON_T_1_22_1"].I == (int)Table_KKIHON.SinkokuKind.損失震災) rtn = 6;
					break;
				case "A4印刷":
				case "収支内訳書印刷":
					// For A4 and 収支内訳書, radioButton1 to radioButton4 map to indexes 0 to 3.
					if (this.radioButton2.Checked) rtn = 1;
					else if (this.radioButton3.Checked) rtn = 2;
					else if (this.radioButton4.Checked) rtn = 3;
					break;
				// A3 yields only 0 or 2, the first index of each pair that DocumentPrintA3 prints
				// together with the index after it.
				case "A3印刷": rtn = this.radioButton1.Checked ? 0 : 2; break;
                case "住宅借入金計算書印刷": if (this.radioButton2.Checked) rtn = 1; break;
			}

			return rtn;
		}

        /// <summary>
        /// Only 住宅借入金計算書印刷 varies: 一枚目（OCR用紙） gives 提出 and 二枚目（住民税用） gives 入力. Every other caption
        /// gets 提出.
        /// </summary>
        private int GetTargetFlags() {
            switch (OcrType) {
                case "住宅借入金計算書印刷":
                    return this.radioButtonAll.Checked ? (int)Targets.提出 : (int)Targets.入力;
                default:
                    return (int)Targets.提出;
            }
        }

		private void PrintOCRDialog_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			// F1 runs the same handler as the help button, passing null event args, which that
			// handler does not read.
			if (e.KeyCode == Keys.F1) {
				buttonHelp_Click_1(sender, null);
			}
		}

		private void buttonHelp_Click_1(object sender, System.EventArgs e) {
			// Opens the PDF help page for the caption; an unlisted caption opens nothing.
			switch (OcrType) {
				case "申告書印刷": ShowHelp.ShowPDFHelp(112); break;
				case "A3印刷": ShowHelp.ShowPDFHelp(117); break;
				case "A4印刷": ShowHelp.ShowPDFHelp(122); break;
				case "収支内訳書印刷": ShowHelp.ShowPDFHelp(122); break;
				case "住宅借入金計算書印刷": ShowHelp.ShowPDFHelp(126); break;
				case "国外財産調書合計表印刷": ShowHelp.ShowPDFHelp(131); break;
				case "財産債務調書合計表印刷": ShowHelp.ShowPDFHelp(136); break;
			}
		}

        /// <summary>
        /// 印刷設定を保存します
        /// </summary>
        protected override void SavePrintSettings() {
            // 住宅借入金計算書印刷 and unknown captions have no case, so nothing is saved for them here.
            switch (OcrType) {
                case "申告書印刷":
                    inji_Shinkoku1.MainForm = _mainForm;
                    inji_Shinkoku1.SaveSettings(this.DataManager);
                    break;
                case "A3印刷":
                case "A4印刷":
                case "収支内訳書印刷":
                    this.inji_Kessan1.SaveSettings(this.DataManager);
                    break;
                case "国外財産調書合計表印刷":
                case "財産債務調書合計表印刷":
                    inji_Keisan1.MainForm = _mainForm;
                    inji_Keisan1.SaveSettings(DataManager);
                    break;
            }
        }

        /// <summary>
        /// メインフォームをセットする
        /// </summary>
        public FormMain MainForm {
            // Write-only. Set it before printing: the caution check and the Inji panel saves both
            // use this reference.
            set {
                this._mainForm = value;
            }
        }

        /// <summary>
        /// Runs on both check and uncheck. The dependent checkbox is enabled only while 全部印刷 is off
        /// and is cleared on every change, so switching back and forth always resets it.
        /// </summary>
        private void radioButtonAll_CheckedChanged(object sender, System.EventArgs e) {
            switch (OcrType) {
                case "国外財産調書合計表印刷":
                case "財産債務調書合計表印刷":
                    this.checkBoxNotPrint.Enabled = !radioButtonAll.Checked;
                    this.checkBoxNotPrint.Checked = false;
                    break;
                case "申告書印刷":
                    // 整理欄の作成日は印刷する設定でないと整理欄の区分欄はできないようにする
                    this.checkBoxSeiriranKbn.Enabled = !radioButtonAll.Checked;
                    this.checkBoxSeiriranKbn.Checked = false;
                    break;
            }
        }

        // SHOTOKU-P770
        private void comboBoxTitle_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Only A4 reacts. For the 収支内訳書(一般用(雑業務)) entry, pages 三 and 四 are disabled, a checked
            // one falls back to radioButton1, and inji_Kessan1 reloads with false. Any other entry
            // re-enables them and reloads with true.
            if (OcrType == "A4印刷") {
                if (comboBoxTitle.Text == "収支内訳書(一般用(雑業務))") {
                    radioButton3.Enabled = radioButton4.Enabled = false;
                    if (radioButton3.Checked || radioButton4.Checked) {
                        radioButton1.Checked = true;
                    }
                    this.inji_Kessan1.LoadSettings(this.DataManager, false);
                } else {
                    radioButton3.Enabled = radioButton4.Enabled = true;
                    this.inji_Kessan1.LoadSettings(this.DataManager, true);
                }
            }
        }

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer's component container before the base form releases the rest.
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }



        /// <summary>
        /// Designer layout. It adds an 印字設定 tab holding the three Inji panels under a header label,
        /// the 印刷帳票 group with the form radio buttons, title combo and labelTitle, and the 印刷対象
        /// group with the target buttons and two checkboxes. The two checkboxes share one position,
        /// and Load shows at most one of them for any caption.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある控用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "控用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo12 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある提出用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "提出用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("使用するプリンタを選択してください", Infragistics.Win.ToolTipImage.Default, "使用するプリンタ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", Infragistics.Win.ToolTipImage.Default, "印字位置調整", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.inji_Shinkoku1 = new JalvaTia.Shotoku35.Inji_Shinkoku();
            this.inji_Keisan1 = new JalvaTia.Shotoku35.Inji_Keisan();
            this.inji_Kessan1 = new JalvaTia.Shotoku35.Inji_Kessan();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBoxFormID = new Infragistics.Win.Misc.UltraGroupBox();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.comboBoxTitle = new System.Windows.Forms.ComboBox();
            this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
            this.groupBoxTarget = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkBoxSeiriranKbn = new System.Windows.Forms.CheckBox();
            this.checkBoxNotPrint = new System.Windows.Forms.CheckBox();
            this.radioButtonExcept = new System.Windows.Forms.RadioButton();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();
            this.labelTarget = new Infragistics.Win.Misc.UltraLabel();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.panelPrinter.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxFormID)).BeginInit();
            this.groupBoxFormID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).BeginInit();
            this.groupBoxTarget.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPrint
            // 
            this.tabPrint.Controls.Add(this.ultraTabPageControl1);
            this.tabPrint.TabPageMargins.ForceSerialization = true;
            appearance4.BackColor = System.Drawing.Color.Navy;
            appearance4.FontData.BoldAsString = "True";
            appearance4.ForeColor = System.Drawing.Color.White;
            ultraTab2.ActiveAppearance = appearance4;
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "印字設定";
            this.tabPrint.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2});
            this.tabPrint.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            this.tabPrint.Controls.SetChildIndex(this.tabPagePrint, 0);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBoxTarget);
            this.panel3.Controls.Add(this.groupBoxFormID);
            // 
            // buttonAllSelect
            // 
            ultraToolTipInfo9.ToolTipText = "入力のある全ての帳票を選択します";
            ultraToolTipInfo9.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo9);
            // 
            // buttonHelp
            // 
            ultraToolTipInfo11.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo11.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo11);
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click_1);
            // 
            // groupBoxCopies
            // 
            this.groupBoxCopies.Visible = false;
            // 
            // buttonHikaeSelect
            // 
            ultraToolTipInfo1.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo1.ToolTipText = "入力のある控用の帳票を選択します";
            ultraToolTipInfo1.ToolTipTitle = "控用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHikaeSelect, ultraToolTipInfo1);
            // 
            // buttonTeishutsuSelect
            // 
            ultraToolTipInfo12.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo12.ToolTipText = "入力のある提出用の帳票を選択します";
            ultraToolTipInfo12.ToolTipTitle = "提出用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonTeishutsuSelect, ultraToolTipInfo12);
            // 
            // comboBoxPrinters
            // 
            this.comboBoxPrinters.Size = new System.Drawing.Size(332, 28);
            // 
            // buttonAdjust
            // 
            ultraToolTipInfo10.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo10.ToolTipText = "使用するプリンタを選択してください";
            ultraToolTipInfo10.ToolTipTitle = "使用するプリンタ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.comboBoxPrinters, ultraToolTipInfo10);
            ultraToolTipInfo2.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo2.ToolTipText = "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください";
            ultraToolTipInfo2.ToolTipTitle = "印字位置調整";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAdjust, ultraToolTipInfo2);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.inji_Shinkoku1);
            this.ultraTabPageControl1.Controls.Add(this.inji_Keisan1);
            this.ultraTabPageControl1.Controls.Add(this.inji_Kessan1);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(622, 491);
            // 
            // inji_Shinkoku1
            // 
            this.inji_Shinkoku1.AutoScroll = true;
            this.inji_Shinkoku1.BackColor = System.Drawing.Color.Transparent;
            this.inji_Shinkoku1.Dock = System.Windows.Forms.DockStyle.Top;
            this.inji_Shinkoku1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inji_Shinkoku1.Location = new System.Drawing.Point(2, 40);
            this.inji_Shinkoku1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.inji_Shinkoku1.Name = "inji_Shinkoku1";
            this.inji_Shinkoku1.Padding = new System.Windows.Forms.Padding(2);
            this.inji_Shinkoku1.Size = new System.Drawing.Size(618, 449);
            this.inji_Shinkoku1.TabIndex = 8;
            // 
            // inji_Keisan1
            // 
            this.inji_Keisan1.BackColor = System.Drawing.Color.Transparent;
            this.inji_Keisan1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inji_Keisan1.Location = new System.Drawing.Point(2, 66);
            this.inji_Keisan1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.inji_Keisan1.Name = "inji_Keisan1";
            this.inji_Keisan1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.inji_Keisan1.Size = new System.Drawing.Size(616, 418);
            this.inji_Keisan1.TabIndex = 7;
            this.inji_Keisan1.Visible = false;
            // 
            // inji_Kessan1
            // 
            this.inji_Kessan1.BackColor = System.Drawing.Color.Transparent;
            this.inji_Kessan1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.inji_Kessan1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inji_Kessan1.Location = new System.Drawing.Point(2, 111);
            this.inji_Kessan1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.inji_Kessan1.Name = "inji_Kessan1";
            this.inji_Kessan1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.inji_Kessan1.Size = new System.Drawing.Size(618, 378);
            this.inji_Kessan1.TabIndex = 5;
            // 
            // ultraLabel1
            // 
            appearance14.BackColor = System.Drawing.Color.Navy;
            appearance14.BackColor2 = System.Drawing.Color.White;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.FontData.BoldAsString = "True";
            appearance14.ForeColor = System.Drawing.Color.White;
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance14;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(2, 0);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Padding = new System.Drawing.Size(4, 0);
            this.ultraLabel1.Size = new System.Drawing.Size(618, 40);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "印字する項目を選択します";
            this.ultraLabel1.UseAppStyling = false;
            // 
            // groupBoxFormID
            // 
            this.groupBoxFormID.Controls.Add(this.radioButton9);
            this.groupBoxFormID.Controls.Add(this.radioButton8);
            this.groupBoxFormID.Controls.Add(this.radioButton7);
            this.groupBoxFormID.Controls.Add(this.radioButton5);
            this.groupBoxFormID.Controls.Add(this.radioButton4);
            this.groupBoxFormID.Controls.Add(this.radioButton3);
            this.groupBoxFormID.Controls.Add(this.radioButton2);
            this.groupBoxFormID.Controls.Add(this.radioButton1);
            this.groupBoxFormID.Controls.Add(this.comboBoxTitle);
            this.groupBoxFormID.Controls.Add(this.labelTitle);
            this.groupBoxFormID.Dock = System.Windows.Forms.DockStyle.Top;
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
            this.groupBoxFormID.HeaderAppearance = appearance3;
            this.groupBoxFormID.Location = new System.Drawing.Point(0, 0);
            this.groupBoxFormID.Name = "groupBoxFormID";
            this.groupBoxFormID.Size = new System.Drawing.Size(618, 144);
            this.groupBoxFormID.TabIndex = 0;
            this.groupBoxFormID.Text = "印刷帳票";
            this.groupBoxFormID.UseAppStyling = false;
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(341, 106);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(131, 24);
            this.radioButton8.TabIndex = 8;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = "第四表付表（二）";
            this.radioButton8.UseVisualStyleBackColor = true;
            this.radioButton8.Visible = false;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(341, 68);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(131, 24);
            this.radioButton7.TabIndex = 7;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "第四表付表（一）";
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.Visible = false;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(341, 30);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(105, 24);
            this.radioButton5.TabIndex = 6;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "第四表（二）";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.Visible = false;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(448, 98);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(53, 24);
            this.radioButton4.TabIndex = 5;
            this.radioButton4.Text = "四頁";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(302, 98);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(53, 24);
            this.radioButton3.TabIndex = 4;
            this.radioButton3.Text = "三頁";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(156, 98);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(53, 24);
            this.radioButton2.TabIndex = 3;
            this.radioButton2.Text = "二頁";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(10, 98);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(53, 24);
            this.radioButton1.TabIndex = 2;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "一頁";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // comboBoxTitle
            // 
            this.comboBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTitle.FormattingEnabled = true;
            this.comboBoxTitle.Location = new System.Drawing.Point(10, 44);
            this.comboBoxTitle.Name = "comboBoxTitle";
            this.comboBoxTitle.Size = new System.Drawing.Size(491, 28);
            this.comboBoxTitle.TabIndex = 1;
            this.comboBoxTitle.SelectedIndexChanged += new System.EventHandler(this.comboBoxTitle_SelectedIndexChanged);
            // 
            // labelTitle
            // 
            appearance10.TextVAlignAsString = "Middle";
            this.labelTitle.Appearance = appearance10;
            this.labelTitle.Location = new System.Drawing.Point(3, 24);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Padding = new System.Drawing.Size(6, 10);
            this.labelTitle.Size = new System.Drawing.Size(612, 70);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "住宅借入金特別控除額の計算明細書";
            this.labelTitle.UseAppStyling = false;
            // 
            // groupBoxTarget
            // 
            this.groupBoxTarget.Controls.Add(this.checkBoxSeiriranKbn);
            this.groupBoxTarget.Controls.Add(this.checkBoxNotPrint);
            this.groupBoxTarget.Controls.Add(this.radioButtonExcept);
            this.groupBoxTarget.Controls.Add(this.radioButtonAll);
            this.groupBoxTarget.Controls.Add(this.labelTarget);
            this.groupBoxTarget.Dock = System.Windows.Forms.DockStyle.Top;
            appearance6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
            this.groupBoxTarget.HeaderAppearance = appearance6;
            this.groupBoxTarget.Location = new System.Drawing.Point(0, 144);
            this.groupBoxTarget.Name = "groupBoxTarget";
            this.groupBoxTarget.Size = new System.Drawing.Size(618, 105);
            this.groupBoxTarget.TabIndex = 1;
            this.groupBoxTarget.Text = "印刷対象";
            this.groupBoxTarget.UseAppStyling = false;
            // 
            // checkBoxSeiriranKbn
            // 
            this.checkBoxSeiriranKbn.AutoSize = true;
            this.checkBoxSeiriranKbn.Enabled = false;
            this.checkBoxSeiriranKbn.Location = new System.Drawing.Point(264, 74);
            this.checkBoxSeiriranKbn.Name = "checkBoxSeiriranKbn";
            this.checkBoxSeiriranKbn.Size = new System.Drawing.Size(184, 24);
            this.checkBoxSeiriranKbn.TabIndex = 4;
            this.checkBoxSeiriranKbn.Text = "整理欄の区分欄を印刷する";
            this.checkBoxSeiriranKbn.UseVisualStyleBackColor = true;
            this.checkBoxSeiriranKbn.Visible = false;
            // 
            // checkBoxNotPrint
            // 
            this.checkBoxNotPrint.AutoSize = true;
            this.checkBoxNotPrint.Enabled = false;
            this.checkBoxNotPrint.Location = new System.Drawing.Point(264, 74);
            this.checkBoxNotPrint.Name = "checkBoxNotPrint";
            this.checkBoxNotPrint.Size = new System.Drawing.Size(132, 24);
            this.checkBoxNotPrint.TabIndex = 3;
            this.checkBoxNotPrint.Text = "年分も印刷しない";
            this.checkBoxNotPrint.UseVisualStyleBackColor = true;
            this.checkBoxNotPrint.Visible = false;
            // 
            // radioButtonExcept
            // 
            this.radioButtonExcept.AutoSize = true;
            this.radioButtonExcept.Location = new System.Drawing.Point(264, 44);
            this.radioButtonExcept.Name = "radioButtonExcept";
            this.radioButtonExcept.Size = new System.Drawing.Size(157, 24);
            this.radioButtonExcept.TabIndex = 2;
            this.radioButtonExcept.Text = "税務署印字項目を除く";
            this.radioButtonExcept.UseVisualStyleBackColor = true;
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Checked = true;
            this.radioButtonAll.Location = new System.Drawing.Point(10, 44);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(79, 24);
            this.radioButtonAll.TabIndex = 1;
            this.radioButtonAll.TabStop = true;
            this.radioButtonAll.Text = "全部印刷";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            this.radioButtonAll.CheckedChanged += new System.EventHandler(this.radioButtonAll_CheckedChanged);
            // 
            // labelTarget
            // 
            appearance7.TextVAlignAsString = "Middle";
            this.labelTarget.Appearance = appearance7;
            this.labelTarget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTarget.Location = new System.Drawing.Point(3, 24);
            this.labelTarget.Name = "labelTarget";
            this.labelTarget.Padding = new System.Drawing.Size(6, 0);
            this.labelTarget.Size = new System.Drawing.Size(612, 78);
            this.labelTarget.TabIndex = 0;
            this.labelTarget.Text = "一枚目（OCR用紙）";
            this.labelTarget.UseAppStyling = false;
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(474, 68);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(131, 24);
            this.radioButton9.TabIndex = 9;
            this.radioButton9.TabStop = true;
            this.radioButton9.Text = "第四表付表（三）";
            this.radioButton9.UseVisualStyleBackColor = true;
            this.radioButton9.Visible = false;
            // 
            // PrintOCRDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MinimumSize = new System.Drawing.Size(780, 545);
            this.Name = "PrintOCRDialog";
            this.Text = "OCR印刷";
            this.Load += new System.EventHandler(this.PrintOCRDialog_Load);
            this.Shown += new System.EventHandler(this.PrintOCRDialog_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintOCRDialog_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.panelPrinter.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxFormID)).EndInit();
            this.groupBoxFormID.ResumeLayout(false);
            this.groupBoxFormID.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).EndInit();
            this.groupBoxTarget.ResumeLayout(false);
            this.groupBoxTarget.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
