/*
 * Runs a shared print dialog: the user picks an installed printer, sets the copy count, adjusts
 * print position, and edits page, header/footer and OCR settings on four tabs. Derived dialogs do
 * the real printing in OnPrintOut and supply the test page in OnGetTestDocument. Setting PrintMode
 * builds the PrinterManager, fills the printer list and passes the mode to the three settings
 * panels, so set it before the dialog is shown; the handlers dereference Printer. The private
 * IsChange flag is raised by saved settings, a printer switch, or a confirmed property or
 * adjustment dialog, and on closing it decides between DialogResult OK and Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.Print
{
	/// <summary>內線プリント・ダイアログベースクラス</summary>
	public class HandPrintDialogBase : FormBase
	{
		/// <summary>
		/// Return codes of OnPrintOut, read in buttonPrintOut_Click. Each of the three negative
		/// codes shows its own message. Any value other than PRINT_OK, including one not listed
		/// here, stops the copy loop.
		/// </summary>
		public const int PRINT_ABORT = -1;
		public const int PRINT_NONE = -2;
		public const int PRINT_NONEHANI = -3;
		public const int PRINT_OK = 0;

		#region メンバー変数

		/// <summary>メインフォーム</summary>
		protected FormMainBase formMainBase;

		/// <summary>データマネージャ</summary>
		private DataManager dataManager;

		/// <summary>プリンタ管理</summary>
		private PrinterManager pmPrinter;

		/// <summary>プリントモード</summary>
		private PrintMode pmPrintMode;

		/// <summary>印刷データ作成DLL名</summary>
		private string printDataDll;

		/// <summary>チェックオフの設定</summary>
		private bool isCheckOff = false;

		/// <summary>変更フラグ</summary>
		private bool IsChange = false;
		#endregion

		#region プロパティ

		/// <summary>データマネージャ</summary>
		public DataManager DataManager
		{
			set
			{
				// A null value is stored but leaves the current MessageMan untouched. A non-null
				// one also replaces MessageMan, which every error path in this class uses.
				dataManager = value;
				if (dataManager != null)
				{
					MessageMan = dataManager.MessageMan;
				}
			}
			get
			{
				return dataManager;
			}
		}

		/// <summary>税理士有無</summary>
		public bool IsZeirishi
		{
			set
			{
				// Write-only: the value is not kept here but passed straight to the header/footer
				// panel.
				HeaderFooter.IsZeirishi = value;
			}
		}

		/// <summary>プリントモード</summary>
		public PrintMode PrintMode
		{
			get
			{
				return pmPrintMode;
			}
			set
			{
				// Assigning the mode does more than store it: it recreates the printer manager,
				// fills the printer list and pushes the mode into the panels.
				SetPrintMode(value);
			}
		}

		/// <summary>プリンタ管理</summary>
		public PrinterManager Printer
		{
			get
			{
				return pmPrinter;
			}
			set
			{
				pmPrinter = value;
			}
		}

		/// <summary>メインフォーム</summary>
		public FormMainBase FormMainBase
		{
			get
			{
				return formMainBase;
			}
			set
			{
				formMainBase = value;
			}
		}

		/// <summary>印刷データDLL名</summary>
		protected string PRINTDATADLL
		{
			get
			{
				return printDataDll;
			}
			set
			{
				printDataDll = value;
			}
		}

		/// <summary>チェックオフの設定</summary>
		protected bool IsCheckOff
		{
			get
			{
				return isCheckOff;
			}
			set
			{
				isCheckOff = value;
			}
		}

		#endregion

		/// <summary>
		/// コンストラクター
		/// </summary>
		public HandPrintDialogBase()
		{
			InitializeComponent();
			//全部共通で使用するツールチップ
			SetTooltip(this.buttonAdjust, "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", "印字位置調整");
			SetTooltip(this.comboBoxPrinters, "使用するプリンタを選択してください", "使用するプリンタ");
			SetTooltip(this.buttonProperty, "プリンタの設定を行います", "プリンタプロパティ");
			SetTooltip(this.buttonHelp, "ヘルプを表示します", "ヘルプ");
			SetTooltip(this.buttonAllSelect, "入力のある全ての帳票を選択します", "全選択");
			SetTooltip(this.buttonTeishutsuSelect, "入力のある提出用の帳票を選択します", "提出用選択");
			SetTooltip(this.buttonHikaeSelect, "入力のある控用の帳票を選択します", "控用選択");
			SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
		}

		#region プリントモード設定

		/// <summary>プリントモード設定</summary>
		private void SetPrintMode(PrintMode value_)
		{
			try
			{
				// The form is disabled while printers are enumerated; the finally block re-enables
				// and activates it even on failure, and the catch rethrows so the error reaches
				// whoever set PrintMode.
				this.Enabled = false;
				try
				{
					// The mode is stored first because the lines below read it back through
					// this.PrintMode for the three panels.
					pmPrintMode = value_;
					// プリンタ管理を初期化
					Printer = new PrinterManager(value_);

					// インストールされているプリンタを列挙
					foreach (string printerName in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
					{
						// Items are added in the order InstalledPrinters reports them; the combo
						// box is a DropDownList, so only these names can be chosen.
						this.comboBoxPrinters.Items.Add(printerName);
					}

					// 今使っているプリンタをインストールされているプリンタのリストから検索
					this.comboBoxPrinters.Text = Printer.PrinterName;

					this.labelStatus.Text		= Printer.PrinterStatus;
					this.labelName.Text			= Printer.PrinterDriver;
					this.labelPort.Text			= Printer.PrinterPort;
					// Tag records the index picked by the name match above; only a successful
					// switch in comboBoxPrinters_SelectionChangeCommitted updates it later.
					this.comboBoxPrinters.Tag	= this.comboBoxPrinters.SelectedIndex;

					// 印刷時、印刷レイアウトのPrintModeの初期化
					this.PageSettings.PrintMode			= this.PrintMode;
					// 印刷時、印刷ヘッダーフッタのPrintModeの初期化
					this.HeaderFooter.PrintMode			= this.PrintMode;
					// All three settings panels get the same mode, so each loads and saves
					// settings for that mode.
					this.OCROption.PrintMode			= this.PrintMode;
				}
				finally
				{
					this.Enabled = true;
					this.Activate();
				}
			}
			catch
			{
			    throw;
			}
		}

		#endregion

		#region イベント

		/// <summary>画面のロード</summary>
		private void HandPrintDialogBase_Load(object sender, EventArgs e)
		{
        }

		/// <summary>画面のロード</summary>
		private void HandPrintDialogBase_Shown(object sender, EventArgs e)
		{
			// The dialog always opens on the print tab, which also makes the print button visible
			// through tabPrint_SelectedTabChanged.
			this.tabPrint.SelectedTab   = this.tabPagePrint.Tab;

			// Modes that need no print-position adjustment hide the adjust button and move the
			// status titles up into the freed space.
			switch (this.PrintMode)
			{
				// プリンタで印字位置を調整しない
				case PrintMode.OCR:
				case PrintMode.白紙:
				case PrintMode.遺産分割:
                case PrintMode.あて名:
					this.buttonAdjust.Visible = false;
                    // With the layout values in InitializeComponent (combo Y 8, height 28) the
                    // status title moves to Y 8 + 28 + 20 = 56.
                    this.labelStatusTitle.Location = new Point(labelStatusTitle.Location.X, comboBoxPrinters.Location.Y + comboBoxPrinters.Size.Height + 20);
                    // Puts the type title halfway between the port title and the moved status
                    // title; with port Y 44 and status Y 56 this gives (44 − 56) / 2 + 56 = 50.
                    this.labelNameTitle.Location = new Point(labelNameTitle.Location.X, (labelPortTitle.Location.Y - labelStatusTitle.Location.Y) / 2 + labelStatusTitle.Location.Y);
					break;
				default:
					this.buttonAdjust.Visible = true;
                    break;
            }

			// The form is created with a wait cursor (see InitializeComponent); it is reset only
			// here, once the dialog is on screen.
			this.Cursor = Cursors.Default;
			this.Activate();
            this.buttonPrintOut.Select();
		}

		/// <summary>画面をクローズしようとしたとき</summary>
		private void HandPrintDialogBase_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The printer name is saved first, then the panel settings, then the derived-class
			// settings. SaveConfigValue can raise IsChange, so it must run before the check below.
			// An exception shows M73, and since e.Cancel is left alone the form still closes.
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// プリンタ管理保存
				Printer.Save(comboBoxPrinters.Text);

				SaveConfigValue();

				//共通設定保存　
				SavePrintSettings();

				// This overrides the OK that buttonClose carries, so the caller gets OK only if
				// something was changed and saved.
				if (IsChange)
				{
					this.DialogResult = DialogResult.OK;
				}
				else
				{
					this.DialogResult = DialogResult.Cancel;
				}
			}
			catch
			{
				MessageMan.MessageShow("M73");
			}
		}

		/// <summary>
		/// The button closes the dialog through its DialogResult and as CancelButton; the saving
		/// work is in FormClosing.
		/// </summary>
		private void buttonClose_Click(object sender, EventArgs e)
		{
		}
		#endregion

		#region private、protected メソッド


		/// <summary>個別設定保存</summary>
		protected void SaveConfigValue()
		{
			// Each panel is saved only when its own IsChange is set, and any save raises the
			// dialog flag. The flag is never cleared, so one save during printing or adjustment is
			// enough to end with DialogResult OK.
			if (this.PageSettings.IsChange)
			{
				this.PageSettings.Save();
				IsChange = true;
			}
			if (this.HeaderFooter.IsChange)
			{
				this.HeaderFooter.Save();
				IsChange = true;
			}
			// OCRの設定
			if (this.OCROption.IsChange)
			{
				this.OCROption.Save();
				IsChange = true;
			}
		}

		/// <summary>その他の共通設定保存　　</summary>
		protected virtual void SavePrintSettings()
		{
		}
		
		/// <summary>デフォルトプリンタ設定</summary>
		protected void DefaultPrinter()
		{
			// A new PrinterSettings holds the system default printer's name. That name must match
			// a list entry exactly (ordinal, case-sensitive). If no entry matches, the thrown
			// exception lands in the catch, which sets Abort and closes the dialog.
			try
			{
				//プリンタの列挙
				PrinterSettings p = new PrinterSettings();
				//プリンタ検索
				foreach (object compo in comboBoxPrinters.Items)
				{
					if (((string)compo).Equals(p.PrinterName))
					{
                        // Printer and the status labels are switched, but comboBoxPrinters.Tag
                        // keeps the earlier index.
                        Printer.PrinterName = p.PrinterName;

						this.comboBoxPrinters.Text	= p.PrinterName;
                        this.labelStatus.Text		= Printer.PrinterStatus;
                        this.labelName.Text			= Printer.PrinterDriver;
                        this.labelPort.Text			= Printer.PrinterPort;
					
                        return;
					}
				}
				//見つからなかった場合
				throw new Exception("デフォルトプリンタがありません。");
			}
			catch
			{
				//タイトルバーのバツボタンを押されたのと同じ
				this.DialogResult	= DialogResult.Abort;
				this.Close();
			}
		}
		#endregion

		/// <summary>プリンタ変更</summary>
		private void comboBoxPrinters_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Picking the printer already in use changes nothing. Otherwise an invalid printer, or
			// any exception during the switch, shows M74 and falls back to DefaultPrinter.
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// 選択したプリンタ
				string prnTarget = this.comboBoxPrinters.Items[this.comboBoxPrinters.SelectedIndex].ToString();
				
				// 今使っているプリンタと違うとき
				if (Printer.PrinterName != prnTarget)
				{
					//プリンタが利用可能なとき
					try
					{
						// The paper size, orientation and source are read before PrinterName
						// changes, so they belong to the old printer. They are written back to the
						// new printer's defaults below, so the layout carries over.
						if (Printer.IsValid(prnTarget))
						{
							// 選択したプリンタの印刷設定
							PaperSize ps  	   = Printer.PrinterSettings.DefaultPageSettings.PaperSize;
							bool      landScape= Printer.PrinterSettings.DefaultPageSettings.Landscape;
							PaperSource pSorce = Printer.PrinterSettings.DefaultPageSettings.PaperSource;
							
							Printer.PrinterName = prnTarget;

							this.labelStatus.Text		= Printer.PrinterStatus;
							this.labelName.Text			= Printer.PrinterDriver;
							this.labelPort.Text			= Printer.PrinterPort;
							this.comboBoxPrinters.Tag	= this.comboBoxPrinters.SelectedIndex;

							// The paper size passes through the virtual GetPrinterPaperSize, which
							// returns it unchanged here; derived dialogs can map it to a size the
							// new printer offers.
							Printer.PrinterSettings.DefaultPageSettings.PaperSize	= this.GetPrinterPaperSize(ps, Printer);	//ロールなら０″×０″のはずだが・・・
							Printer.PrinterSettings.DefaultPageSettings.Landscape	= landScape;
							Printer.PrinterSettings.DefaultPageSettings.PaperSource = pSorce;

							this.IsChange = true;
						}
					    else
						{
							throw new Exception("プリンタ無効");
						}
					}
					catch
					{
                        MessageMan.MessageShow("M74");
						//とりあえずデフォルトプリンタ
						DefaultPrinter();
					}
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

        /// <summary> プリンターの用紙サイズ取得 </summary>
        /// <remarks>派生クラスで継承して使用してください。</remarks>
        protected virtual PaperSize GetPrinterPaperSize(PaperSize paperSize_, PrinterManager printer_) { return paperSize_; }

		#region ボタンイベント

		/// <summary>プロパティボタン</summary>
		private void buttonProperty_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// A true result from the property sheet counts as a change. An exception shows M74
				// and switches to the default printer; the return still runs the finally block
				// that restores the cursor.
				if (Printer.ShowProperty(this.Handle, comboBoxPrinters.Text) == true)
				{
					IsChange = true;
				}
				return;
			}
			catch
			{
				
				//該当するプリンタがない場合
				MessageMan.MessageShow("M74");
				//とりあえずデフォルトプリンタ
				DefaultPrinter();
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>印字調整ボタン</summary>
		private void buttonAdjust_Click(object sender, EventArgs e)
		{
			try
			{
				// Settings are saved first so the adjustment dialog works from the current values.
				// Copies is forced to 1 for the test print and is not restored afterwards.
				if (Printer.IsValid(comboBoxPrinters.Text) == true)
				{
					SaveConfigValue();
                    Printer.Copies = 1;
                    // OCR_A3 uses its own adjustment dialog with a plain PrintDocument, captioned
                    // by its DocumentName. The other modes cast the test document to HandDocument
                    // and caption it by the first DrawClass ID.
                    if (this.PrintMode == PrintMode.OCR_A3)
                    {
                        using (HandPrinterAdjustOldA3Dialog openDialog = new HandPrinterAdjustOldA3Dialog())
                        {
                            openDialog.Printer = Printer;
                            openDialog.MessageMan = this.MessageMan;
                            // The base OnGetTestDocument returns null, so without an override the
                            // dereference here throws and the outer catch shows M74.
                            openDialog.Document = this.OnGetTestDocument();
                            openDialog.Caption = GetCaption(openDialog.Document.DocumentName);
                            if (openDialog.ShowDialog() == DialogResult.OK)
                            {
                                IsChange = true;
                            }
                        }
                    }
                    else
                    {
                        using (HandPrinterAdjustOldDialog openDialog = new HandPrinterAdjustOldDialog())
                        {
                            openDialog.Printer = Printer;
                            openDialog.MessageMan = this.MessageMan;
                            openDialog.Document = (HandDocument)this.OnGetTestDocument();
                            // The first DrawClass is flagged as a test only while the dialog is
                            // open. TargetFlags is Top for OCR, OCR_A4H and OCR贈与, and First for
                            // every other mode.
                            openDialog.Caption = GetCaption(((DrawClass)openDialog.Document.DrawClassList[0]).ID);
                            ((DrawClass)openDialog.Document.DrawClassList[0]).IsTest = true;
                            ((DrawClass)openDialog.Document.DrawClassList[0]).TargetFlags = (
                                this.PrintMode == PrintMode.OCR ||
                                this.PrintMode == PrintMode.OCR_A4H ||
                                this.PrintMode == PrintMode.OCR贈与
                                ) ? DrawTargetKind.Top : DrawTargetKind.First;
                            if (openDialog.ShowDialog() == DialogResult.OK)
                            {
                                IsChange = true;
                            }
                            ((DrawClass)openDialog.Document.DrawClassList[0]).IsTest = false;
                        }
                    }
                }
				else
				{
					// An invalid printer shows M74 and falls back to the default printer; no
					// adjustment dialog opens.
					MessageMan.MessageShow("M74");
					//とりあえずデフォルトプリンタ
					DefaultPrinter();
				}
			}
			catch
			{
				MessageMan.MessageShow("M74");
			}
		}

        #region
        /// <summary>
        /// Only the four OCR modes produce a caption; every other mode returns an empty string.
        /// Product KOK and GOP get fixed captions, and any product other than those and KOP gets
        /// 申告書. For KOP, OCR and OCR_A4H map known form IDs and fall back to 計算書. OCR_A3 and OCR贈与
        /// search the ID text instead: KOP under OCR_A3 with a document name containing 不動産 gives
        /// 青色決算書\n不動産用. A null ID reaches IndexOf on that path and throws into the caller's catch.
        /// </summary>
        private string GetCaption(string ID_)
        {
            string caption = string.Empty;
            switch (this.PrintMode)
            {
                case PrintMode.OCR:
                case PrintMode.OCR_A4H:
                case PrintMode.OCR_A3:
                case PrintMode.OCR贈与:
                    // DataManager must be set before any OCR-mode adjustment, since the product is
                    // read from it.
                    ProductType p = this.DataManager.Product;
                    switch (p)
                    {
                        case JalvaTia.VelsaLia.ProductType.KOK: caption = "概況書\n表面"; break;
                        case JalvaTia.VelsaLia.ProductType.GOP: caption = "合計表"; break;
                        case JalvaTia.VelsaLia.ProductType.KOP:
                            switch (PrintMode)
                            {
                                case  PrintMode.OCR :
                                case  PrintMode.OCR_A4H :
                                    switch (ID_)
                                    {
                                        case "KOP011": caption = "申告書\n第一表"; break;
                                        case "KOA211": caption = "青色決算書\n一般用一頁"; break;
                                        case "KOA241": caption = "青色決算書\n農業用一頁"; break;
                                        case "KOA221": caption = "青色決算書\n不動産用一頁"; break;
                                        case "KOA111": case "KOA151": caption = "収支内訳書\n一般用一頁"; break;
                                        case "KOA121": caption = "収支内訳書\n農業用一頁"; break;
                                        case "KOA131": caption = "収支内訳書\n不動産用一頁"; break;
                                        case "HSZ900": case "HSZ910": caption = "合計表"; break;
                                        case "KOB131": caption = "計算書\n一面"; break;
                                      default: caption = "計算書"; break;
                                    }
                                    break;
                                default :
                                    if (ID_.IndexOf("農業") != -1) caption = "青色決算書\n農業用";
                                    else if (ID_.IndexOf("不動産") != -1) caption = "青色決算書\n不動産用";
                                    else caption = "青色決算書\n一般用";
                                    break;
                            }
                            break;
                        default: caption = "申告書"; break;
                    }
                    break;
            }
            return caption;
        }
        #endregion

        /// <summary>印刷実行前の注意メッセージ</summary>
        /// <returns>true: 印刷続行, false：印刷中止</returns>
        protected virtual bool MessageShowCautionPrint()
        {
            // The base always lets printing go ahead; derived dialogs override this to warn the
            // user or cancel.
            return true;
        }

        /// <summary>印刷直前の設定登録用メソッド</summary>
        protected virtual void SaveInjiSettei()
        {
            //派生クラスで必要に応じて継承してつかう
        }

		/// <summary>印刷ボタン</summary>
		protected virtual void buttonPrintOut_Click(object sender, EventArgs e)
		{
			// The derived class's pre-print settings and the caution check come first; cancelling
			// at the caution returns before Copies or Collate are touched. Collate is forced off
			// for the job, and both values are restored after the loop.
			this.Cursor = Cursors.WaitCursor;
			this.Enabled = false; 
			try
			{
				if (Printer.IsValid(comboBoxPrinters.Text) == true)
				{
					this.SaveInjiSettei();

                    // 印刷実行前の注意メッセージ
                    if (!this.MessageShowCautionPrint())
                    {
                        return;
                    }
                    
                    short backCopies = Printer.PrinterSettings.Copies;
					bool backCollate = Printer.PrinterSettings.Collate;
                    int HanbetsuPrintNum = 1;
                    // Checked (the initial state): the printer prints one copy per call and
                    // OnPrintOut runs once per copy, so 3 copies give 3 calls. Unchecked: the
                    // printer is asked for 3 copies and OnPrintOut runs once.
                    if (checkBoxUnit.Checked)
                    {
                        Printer.PrinterSettings.Copies = 1;
                        // The editor limits input to 1–9999, so the Int16 conversion in the other
                        // branch cannot overflow (9999 < 32767).
                        HanbetsuPrintNum = Convert.ToInt32(numericUpDownCopies.Value);
                    }
                    else
                    {
                        Printer.PrinterSettings.Copies = Convert.ToInt16(numericUpDownCopies.Value);
                    }

					Printer.PrinterSettings.Collate = false;
				    this.SaveConfigValue();
                    for (int i = 0; i < HanbetsuPrintNum; i++)
                    {
                        // IsCheckOff is true only on the last pass: 3 copies give false, false,
                        // true; a single pass gives true.
                        IsCheckOff = (((i + 1) == HanbetsuPrintNum) ? true : false);
                        int ret = this.OnPrintOut();
                        switch (ret)
                        {
                            case PRINT_ABORT :
                                MessageMan.MessageShow("M91"); break;
                            case PRINT_NONE :
                                MessageMan.MessageShow("M92"); break;
                            case PRINT_NONEHANI :
                                MessageMan.MessageShow("M125"); break;
                            case PRINT_OK : break; // 正常終了
                        }
                        // An error on any copy stops the remaining copies after its message is
                        // shown.
                        if (ret != PRINT_OK) break; // エラー時は印刷中止
                    }
					Printer.PrinterSettings.Collate = backCollate;
					Printer.PrinterSettings.Copies = backCopies;
				}
				else 
				{
					// An invalid printer shows M75 and falls back to the default printer, which
					// may close the dialog.
					MessageMan.MessageShow("M75");
					//とりあえずデフォルトプリンタ
					DefaultPrinter();
				}
				return;
			}
			catch
			{
				MessageMan.MessageShow("M75");
				return;
			}
			finally
			{
				// Runs on every path, including the early return after the caution check:
				// re-enables the form and moves focus to the close button.
				this.Enabled = true;
				this.Select();
				this.buttonClose.Select();
				this.Cursor = Cursors.Default;
			}
		}

        /// <summary>プリントアウト処理　　派生クラスで継承して使用してください。</summary>
        /// <returns>
        /// [0]正常終了
        /// [-1]中止・エラー終了
        /// [-2]印刷対象なし
        /// </returns>
        protected virtual int OnPrintOut()
        {
            // The base prints nothing and reports PRINT_OK, so without an override the copy loop
            // runs silently.
            return 0;
        }


        /// <summary>印字調整用PrintDocument作成処理　　派生クラスで継承して使用してください。</summary>
        protected virtual PrintDocument OnGetTestDocument()
        {
            // Tells the developer the override is missing; the null return makes
            // buttonAdjust_Click fail into its M74 message.
            System.Windows.Forms.MessageBox.Show("OnGetTestDocument()を実装してください。", "印字調整用ドキュメント作成", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return null;
        }


        /// <summary>
        /// Gives derived classes the same validity check the handlers use, against the name in the
        /// combo box.
        /// </summary>
        protected bool PrinterIsValid()
        {
            if (Printer.IsValid(comboBoxPrinters.Text) == true)
            {
                return true;
            }
            return false;

        }

        private void tabPrint_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // The print button sits in the bottom button bar shared by all tabs, so it is shown
            // only while the print tab is selected.
            this.buttonPrintOut.Visible = (this.tabPrint.SelectedTab == this.tabPagePrint.Tab);
        }

        private void checkBoxUnit_CheckedChanged(object sender, EventArgs e)
        {
            // The old image is disposed before a new one is assigned. copy1, also the image set in
            // InitializeComponent, matches the checked state.
            pictureBoxCopies.Image.Dispose();
            if (checkBoxUnit.Checked)
            {
                this.pictureBoxCopies.Image = global::JalvaTia.Lambda.Properties.Resources.copy1;
            }
            else
            {
                this.pictureBoxCopies.Image = global::JalvaTia.Lambda.Properties.Resources.copy2;
            }

        }

        protected void buttonHelp_Click(object sender, EventArgs e)
        {
        }


        private void numericUpDownCopies_Leave(object sender, EventArgs e)
        {
        }

		#endregion

		#region Windows フォーム デザイナで生成されたコード

		private System.ComponentModel.IContainer components = null;
		protected Infragistics.Win.UltraWinTabControl.UltraTabControl tabPrint;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private Infragistics.Win.Misc.UltraLabel labelPortTitle;
		private Infragistics.Win.Misc.UltraLabel labelNameTitle;
		private Infragistics.Win.Misc.UltraLabel labelStatusTitle;
		private Infragistics.Win.Misc.UltraButton buttonProperty;
		private System.Windows.Forms.PictureBox pictureBoxCopies;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageLayout;
		private HandPageSettings PageSettings;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageOption;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageHeaderFooter;
		protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPagePrint;
		protected Infragistics.Win.Misc.UltraButton buttonPrintOut;
		protected System.Windows.Forms.Panel panel3;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabPrintList;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
		protected Infragistics.Win.Misc.UltraButton buttonClose;
		private HandOCROption OCROption;
		private Infragistics.Win.Misc.UltraGroupBox groupBoxButtons;
		protected Infragistics.Win.Misc.UltraButton buttonAllSelect;
		protected Infragistics.Win.Misc.UltraButton buttonHelp;
		protected Infragistics.Win.Misc.UltraGroupBox groupBoxCopies;
		/// <summary>
		/// Accepts 1 to 9999 through the nnnn mask; empty text shows 1. The value drives both copy
		/// strategies in buttonPrintOut_Click.
		/// </summary>
		private HandNumericEditor numericUpDownCopies;
		/// <summary>
		/// Public so IsZeirishi and derived dialogs can reach the header/footer panel directly.
		/// </summary>
		public HandHeaderFooter HeaderFooter;
		protected Infragistics.Win.Misc.UltraButton buttonHikaeSelect;
		protected Infragistics.Win.Misc.UltraButton buttonTeishutsuSelect;
		protected System.Windows.Forms.Panel panelPrinter;
		private System.Windows.Forms.Panel panelPrinterStatus;
		private System.Windows.Forms.Panel panelPrinterStatusText;
		private System.Windows.Forms.Panel panelPrinterStatusTitle;
		private Infragistics.Win.Misc.UltraLabel labelPort;
		private Infragistics.Win.Misc.UltraLabel labelName;
		private Infragistics.Win.Misc.UltraLabel labelStatus;
		protected System.Windows.Forms.Panel panel2;
		protected System.Windows.Forms.ComboBox comboBoxPrinters;
		protected Infragistics.Win.Misc.UltraButton buttonAdjust;
		/// <summary>
		/// Starts checked, so by default copies are printed one full set at a time.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBoxUnit;

		/// <summary>使用中のリソースをすべてクリーンアップします。</summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the component container only when called from Dispose, then lets the base
			// form release its own resources.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the four tabs (print, page setup, header/footer, option). The non-selected pages
		/// sit at -10000 until chosen. buttonClose is both CancelButton and DialogResult OK, so Esc
		/// and the button both close through FormClosing. The form starts with a wait cursor that
		/// HandPrintDialogBase_Shown resets. Shown and FormClosing are wired here, along with the
		/// combo, button, tab and checkbox handlers.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HandPrintDialogBase));
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			this.tabPagePrint = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.panelPrinterStatus = new System.Windows.Forms.Panel();
			this.panelPrinterStatusText = new System.Windows.Forms.Panel();
			this.labelPort = new Infragistics.Win.Misc.UltraLabel();
			this.labelName = new Infragistics.Win.Misc.UltraLabel();
			this.labelStatus = new Infragistics.Win.Misc.UltraLabel();
			this.panelPrinterStatusTitle = new System.Windows.Forms.Panel();
			this.labelPortTitle = new Infragistics.Win.Misc.UltraLabel();
			this.labelNameTitle = new Infragistics.Win.Misc.UltraLabel();
			this.labelStatusTitle = new Infragistics.Win.Misc.UltraLabel();
			this.panelPrinter = new System.Windows.Forms.Panel();
			this.comboBoxPrinters = new System.Windows.Forms.ComboBox();
			this.buttonProperty = new Infragistics.Win.Misc.UltraButton();
			this.buttonAdjust = new Infragistics.Win.Misc.UltraButton();
			this.groupBoxCopies = new Infragistics.Win.Misc.UltraGroupBox();
			this.numericUpDownCopies = new HandNumericEditor();
			this.pictureBoxCopies = new System.Windows.Forms.PictureBox();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.tabPageLayout = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.PageSettings = new HandPageSettings();
			this.tabPageHeaderFooter = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.HeaderFooter = new HandHeaderFooter();
			this.tabPageOption = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.OCROption = new HandOCROption();
			this.tabPrint = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.buttonPrintOut = new Infragistics.Win.Misc.UltraButton();
			this.buttonClose = new Infragistics.Win.Misc.UltraButton();
			this.tabPrintList = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.groupBoxButtons = new Infragistics.Win.Misc.UltraGroupBox();
			this.buttonHikaeSelect = new Infragistics.Win.Misc.UltraButton();
			this.buttonTeishutsuSelect = new Infragistics.Win.Misc.UltraButton();
			this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
			this.buttonAllSelect = new Infragistics.Win.Misc.UltraButton();
			this.checkBoxUnit = new System.Windows.Forms.CheckBox();
			this.tabPagePrint.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			this.panelPrinterStatus.SuspendLayout();
			this.panelPrinterStatusText.SuspendLayout();
			this.panelPrinterStatusTitle.SuspendLayout();
			this.panelPrinter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
			this.groupBoxCopies.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCopies)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCopies)).BeginInit();
			this.tabPageLayout.SuspendLayout();
			this.tabPageHeaderFooter.SuspendLayout();
			this.tabPageOption.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
			this.tabPrint.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxButtons)).BeginInit();
			this.groupBoxButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPagePrint
			// 
			this.tabPagePrint.Controls.Add(this.panel3);
			this.tabPagePrint.Controls.Add(this.panel2);
			this.tabPagePrint.Location = new System.Drawing.Point(141, 1);
			this.tabPagePrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabPagePrint.Name = "tabPagePrint";
			this.tabPagePrint.Padding = new System.Windows.Forms.Padding(2);
			this.tabPagePrint.Size = new System.Drawing.Size(622, 491);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.Transparent;
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(2, 197);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(618, 292);
			this.panel3.TabIndex = 1;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Transparent;
			this.panel2.Controls.Add(this.ultraGroupBox2);
			this.panel2.Controls.Add(this.groupBoxCopies);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(2, 2);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.panel2.Size = new System.Drawing.Size(618, 195);
			this.panel2.TabIndex = 0;
			// 
			// ultraGroupBox2
			// 
			this.ultraGroupBox2.Controls.Add(this.panelPrinterStatus);
			this.ultraGroupBox2.Controls.Add(this.panelPrinter);
			this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
			this.ultraGroupBox2.HeaderAppearance = appearance1;
			this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.Size = new System.Drawing.Size(465, 191);
			this.ultraGroupBox2.TabIndex = 0;
			this.ultraGroupBox2.Text = "使用するプリンタ";
			this.ultraGroupBox2.UseAppStyling = false;
			// 
			// panelPrinterStatus
			// 
			this.panelPrinterStatus.BackColor = System.Drawing.Color.Transparent;
			this.panelPrinterStatus.Controls.Add(this.panelPrinterStatusText);
			this.panelPrinterStatus.Controls.Add(this.panelPrinterStatusTitle);
			this.panelPrinterStatus.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelPrinterStatus.Location = new System.Drawing.Point(3, 98);
			this.panelPrinterStatus.Name = "panelPrinterStatus";
			this.panelPrinterStatus.Padding = new System.Windows.Forms.Padding(5, 2, 0, 0);
			this.panelPrinterStatus.Size = new System.Drawing.Size(459, 90);
			this.panelPrinterStatus.TabIndex = 7;
			// 
			// panelPrinterStatusText
			// 
			this.panelPrinterStatusText.BackColor = System.Drawing.Color.Transparent;
			this.panelPrinterStatusText.Controls.Add(this.labelPort);
			this.panelPrinterStatusText.Controls.Add(this.labelName);
			this.panelPrinterStatusText.Controls.Add(this.labelStatus);
			this.panelPrinterStatusText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelPrinterStatusText.Location = new System.Drawing.Point(54, 2);
			this.panelPrinterStatusText.Name = "panelPrinterStatusText";
			this.panelPrinterStatusText.Size = new System.Drawing.Size(405, 88);
			this.panelPrinterStatusText.TabIndex = 9;
			// 
			// labelPort
			// 
			appearance2.BackColor = System.Drawing.Color.Transparent;
			this.labelPort.Appearance = appearance2;
			this.labelPort.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelPort.Location = new System.Drawing.Point(0, 44);
			this.labelPort.Name = "labelPort";
			this.labelPort.Size = new System.Drawing.Size(405, 44);
			this.labelPort.TabIndex = 5;
			this.labelPort.Text = "あああああああああああああああああああああああああああああああああああああああああああああああ";
			this.labelPort.UseAppStyling = false;
			// 
			// labelName
			// 
			appearance3.BackColor = System.Drawing.Color.Transparent;
			this.labelName.Appearance = appearance3;
			this.labelName.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelName.Location = new System.Drawing.Point(0, 22);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(405, 22);
			this.labelName.TabIndex = 4;
			this.labelName.Text = "種類\u3000 ：";
			this.labelName.UseAppStyling = false;
			// 
			// labelStatus
			// 
			appearance4.BackColor = System.Drawing.Color.Transparent;
			this.labelStatus.Appearance = appearance4;
			this.labelStatus.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelStatus.Location = new System.Drawing.Point(0, 0);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(405, 22);
			this.labelStatus.TabIndex = 3;
			this.labelStatus.Text = "状態\u3000 ： ";
			this.labelStatus.UseAppStyling = false;
			// 
			// panelPrinterStatusTitle
			// 
			this.panelPrinterStatusTitle.BackColor = System.Drawing.Color.Transparent;
			this.panelPrinterStatusTitle.Controls.Add(this.labelPortTitle);
			this.panelPrinterStatusTitle.Controls.Add(this.labelNameTitle);
			this.panelPrinterStatusTitle.Controls.Add(this.labelStatusTitle);
			this.panelPrinterStatusTitle.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelPrinterStatusTitle.Location = new System.Drawing.Point(5, 2);
			this.panelPrinterStatusTitle.Name = "panelPrinterStatusTitle";
			this.panelPrinterStatusTitle.Size = new System.Drawing.Size(49, 88);
			this.panelPrinterStatusTitle.TabIndex = 8;
			// 
			// labelPortTitle
			// 
			appearance5.BackColor = System.Drawing.Color.Transparent;
			this.labelPortTitle.Appearance = appearance5;
			this.labelPortTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelPortTitle.Location = new System.Drawing.Point(0, 44);
			this.labelPortTitle.Name = "labelPortTitle";
			this.labelPortTitle.Size = new System.Drawing.Size(49, 44);
			this.labelPortTitle.TabIndex = 5;
			this.labelPortTitle.Text = "場所：";
			this.labelPortTitle.UseAppStyling = false;
			// 
			// labelNameTitle
			// 
			appearance6.BackColor = System.Drawing.Color.Transparent;
			this.labelNameTitle.Appearance = appearance6;
			this.labelNameTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelNameTitle.Location = new System.Drawing.Point(0, 22);
			this.labelNameTitle.Name = "labelNameTitle";
			this.labelNameTitle.Size = new System.Drawing.Size(49, 22);
			this.labelNameTitle.TabIndex = 4;
			this.labelNameTitle.Text = "種類：";
			this.labelNameTitle.UseAppStyling = false;
			// 
			// labelStatusTitle
			// 
			appearance7.BackColor = System.Drawing.Color.Transparent;
			this.labelStatusTitle.Appearance = appearance7;
			this.labelStatusTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelStatusTitle.Location = new System.Drawing.Point(0, 0);
			this.labelStatusTitle.Name = "labelStatusTitle";
			this.labelStatusTitle.Size = new System.Drawing.Size(49, 22);
			this.labelStatusTitle.TabIndex = 3;
			this.labelStatusTitle.Text = "状態：";
			this.labelStatusTitle.UseAppStyling = false;
			// 
			// panelPrinter
			// 
			this.panelPrinter.BackColor = System.Drawing.Color.Transparent;
			this.panelPrinter.Controls.Add(this.comboBoxPrinters);
			this.panelPrinter.Controls.Add(this.buttonProperty);
			this.panelPrinter.Controls.Add(this.buttonAdjust);
			this.panelPrinter.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelPrinter.Location = new System.Drawing.Point(3, 24);
			this.panelPrinter.Name = "panelPrinter";
			this.panelPrinter.Size = new System.Drawing.Size(459, 74);
			this.panelPrinter.TabIndex = 6;
			// 
			// comboBoxPrinters
			// 
			this.comboBoxPrinters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPrinters.FormattingEnabled = true;
			this.comboBoxPrinters.Location = new System.Drawing.Point(7, 8);
			this.comboBoxPrinters.Margin = new System.Windows.Forms.Padding(4);
			this.comboBoxPrinters.Name = "comboBoxPrinters";
			this.comboBoxPrinters.Size = new System.Drawing.Size(332, 28);
			this.comboBoxPrinters.TabIndex = 0;
			this.comboBoxPrinters.SelectionChangeCommitted += new System.EventHandler(this.comboBoxPrinters_SelectionChangeCommitted);
			// 
			// buttonProperty
			// 
			this.buttonProperty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonProperty.Location = new System.Drawing.Point(343, 7);
			this.buttonProperty.Margin = new System.Windows.Forms.Padding(0);
			this.buttonProperty.Name = "buttonProperty";
			this.buttonProperty.Size = new System.Drawing.Size(110, 30);
			this.buttonProperty.TabIndex = 1;
			this.buttonProperty.Text = "プロパティ(&R)...";
			this.buttonProperty.Click += new System.EventHandler(this.buttonProperty_Click);
			// 
			// buttonAdjust
			// 
			this.buttonAdjust.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAdjust.Location = new System.Drawing.Point(7, 40);
			this.buttonAdjust.Margin = new System.Windows.Forms.Padding(4);
			this.buttonAdjust.Name = "buttonAdjust";
			this.buttonAdjust.Size = new System.Drawing.Size(331, 30);
			this.buttonAdjust.TabIndex = 2;
			this.buttonAdjust.Text = "プリンタの印字位置を調整する";
			this.buttonAdjust.Click += new System.EventHandler(this.buttonAdjust_Click);
			// 
			// groupBoxCopies
			// 
			this.groupBoxCopies.Controls.Add(this.checkBoxUnit);
			this.groupBoxCopies.Controls.Add(this.numericUpDownCopies);
			this.groupBoxCopies.Controls.Add(this.pictureBoxCopies);
			this.groupBoxCopies.Controls.Add(this.ultraLabel5);
			this.groupBoxCopies.Dock = System.Windows.Forms.DockStyle.Right;
			appearance8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
			this.groupBoxCopies.HeaderAppearance = appearance8;
			this.groupBoxCopies.Location = new System.Drawing.Point(465, 0);
			this.groupBoxCopies.Name = "groupBoxCopies";
			this.groupBoxCopies.Size = new System.Drawing.Size(153, 191);
			this.groupBoxCopies.TabIndex = 1;
			this.groupBoxCopies.Text = "印刷部数";
			this.groupBoxCopies.UseAppStyling = false;
			// 
			// numericUpDownCopies
			// 
			this.numericUpDownCopies.AlwaysInEditMode = true;
			this.numericUpDownCopies.FormatString = "";
			this.numericUpDownCopies.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.numericUpDownCopies.Location = new System.Drawing.Point(75, 30);
			this.numericUpDownCopies.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
			this.numericUpDownCopies.MaskInput = "nnnn";
			this.numericUpDownCopies.MaxValue = 9999;
			this.numericUpDownCopies.MinValue = 1;
			this.numericUpDownCopies.Name = "numericUpDownCopies";
			this.numericUpDownCopies.NullText = "1";
			this.numericUpDownCopies.PromptChar = ' ';
			this.numericUpDownCopies.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.numericUpDownCopies.Size = new System.Drawing.Size(70, 29);
			this.numericUpDownCopies.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.numericUpDownCopies.TabIndex = 1;
			this.numericUpDownCopies.Tag = "";
			this.numericUpDownCopies.UseAppStyling = false;
			this.numericUpDownCopies.Value = "1";
			this.numericUpDownCopies.Leave += new System.EventHandler(this.numericUpDownCopies_Leave);
			// 
			// pictureBoxCopies
			// 
			this.pictureBoxCopies.Image = global::JalvaTia.Lambda.Properties.Resources.copy1;
			this.pictureBoxCopies.Location = new System.Drawing.Point(19, 93);
			this.pictureBoxCopies.Name = "pictureBoxCopies";
			this.pictureBoxCopies.Size = new System.Drawing.Size(126, 69);
			this.pictureBoxCopies.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxCopies.TabIndex = 18;
			this.pictureBoxCopies.TabStop = false;
			// 
			// ultraLabel5
			// 
			appearance9.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel5.Appearance = appearance9;
			this.ultraLabel5.AutoSize = true;
			this.ultraLabel5.Location = new System.Drawing.Point(9, 32);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(32, 22);
			this.ultraLabel5.TabIndex = 0;
			this.ultraLabel5.Text = "部数";
			this.ultraLabel5.UseAppStyling = false;
			// 
			// tabPageLayout
			// 
			this.tabPageLayout.Controls.Add(this.PageSettings);
			this.tabPageLayout.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPageLayout.Name = "tabPageLayout";
			this.tabPageLayout.Size = new System.Drawing.Size(622, 491);
			// 
			// PageSettings
			// 
			this.PageSettings.BackColor = System.Drawing.Color.Transparent;
			this.PageSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PageSettings.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PageSettings.Location = new System.Drawing.Point(0, 0);
			this.PageSettings.Margin = new System.Windows.Forms.Padding(0);
			this.PageSettings.Name = "PageSettings";
			this.PageSettings.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
			this.PageSettings.PageLocation = ((System.Drawing.PointF)(resources.GetObject("PageSettings.PageLocation")));
			this.PageSettings.PageScale = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.PageSettings.PrintMode = JalvaTia.Lambda.Print.PrintMode.白紙;
			this.PageSettings.Size = new System.Drawing.Size(622, 491);
			this.PageSettings.TabIndex = 0;
			// 
			// tabPageHeaderFooter
			// 
			this.tabPageHeaderFooter.Controls.Add(this.HeaderFooter);
			this.tabPageHeaderFooter.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPageHeaderFooter.Name = "tabPageHeaderFooter";
			this.tabPageHeaderFooter.Size = new System.Drawing.Size(622, 491);
			// 
			// HeaderFooter
			// 
			this.HeaderFooter.BackColor = System.Drawing.Color.Transparent;
			this.HeaderFooter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HeaderFooter.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HeaderFooter.FooterAlign = System.Drawing.StringAlignment.Far;
			this.HeaderFooter.FooterText = "";
			this.HeaderFooter.HeaderAlign = System.Drawing.StringAlignment.Far;
			this.HeaderFooter.HeaderText = "";
			this.HeaderFooter.IsFooter = false;
			this.HeaderFooter.IsHeader = false;
			this.HeaderFooter.IsZeirishi = true;
			this.HeaderFooter.Location = new System.Drawing.Point(0, 0);
			this.HeaderFooter.Margin = new System.Windows.Forms.Padding(4);
			this.HeaderFooter.Name = "HeaderFooter";
			this.HeaderFooter.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
			this.HeaderFooter.Size = new System.Drawing.Size(622, 491);
			this.HeaderFooter.TabIndex = 0;
			// 
			// tabPageOption
			// 
			this.tabPageOption.Controls.Add(this.OCROption);
			this.tabPageOption.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPageOption.Name = "tabPageOption";
			this.tabPageOption.Size = new System.Drawing.Size(622, 491);
			// 
			// OCROption
			// 
			this.OCROption.BackColor = System.Drawing.Color.Transparent;
			this.OCROption.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OCROption.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OCROption.Location = new System.Drawing.Point(0, 0);
			this.OCROption.Margin = new System.Windows.Forms.Padding(4);
			this.OCROption.Name = "OCROption";
			this.OCROption.OcrFontName = "OCR-B 申告書【＋,－】";
			this.OCROption.OcrMinusSign = "△";
			this.OCROption.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
			this.OCROption.PrintMode = JalvaTia.Lambda.Print.PrintMode.OCR;
			this.OCROption.Size = new System.Drawing.Size(622, 491);
			this.OCROption.TabIndex = 0;
			// 
			// tabPrint
			// 
			this.tabPrint.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabPrint.Controls.Add(this.tabPagePrint);
			this.tabPrint.Controls.Add(this.tabPageLayout);
			this.tabPrint.Controls.Add(this.tabPageOption);
			this.tabPrint.Controls.Add(this.tabPageHeaderFooter);
			this.tabPrint.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabPrint.Location = new System.Drawing.Point(0, 0);
			this.tabPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabPrint.Name = "tabPrint";
			this.tabPrint.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tabPrint.Size = new System.Drawing.Size(764, 493);
			this.tabPrint.TabIndex = 1;
			this.tabPrint.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
			this.tabPrint.TabPadding = new System.Drawing.Size(5, 1);
			appearance10.BackColor = System.Drawing.Color.Navy;
			appearance10.FontData.BoldAsString = "True";
			appearance10.ForeColor = System.Drawing.Color.White;
			ultraTab1.ActiveAppearance = appearance10;
			ultraTab1.TabPage = this.tabPagePrint;
			ultraTab1.Text = "印刷   ";
			appearance11.BackColor = System.Drawing.Color.Navy;
			appearance11.FontData.BoldAsString = "True";
			appearance11.ForeColor = System.Drawing.Color.White;
			ultraTab2.ActiveAppearance = appearance11;
			ultraTab2.TabPage = this.tabPageLayout;
			ultraTab2.Text = "ページ設定";
			appearance12.BackColor = System.Drawing.Color.Navy;
			appearance12.FontData.BoldAsString = "True";
			appearance12.ForeColor = System.Drawing.Color.White;
			ultraTab3.ActiveAppearance = appearance12;
			ultraTab3.TabPage = this.tabPageHeaderFooter;
			ultraTab3.Text = "ヘッダー／フッター";
			appearance13.BackColor = System.Drawing.Color.Navy;
			appearance13.FontData.BoldAsString = "True";
			appearance13.ForeColor = System.Drawing.Color.White;
			ultraTab4.ActiveAppearance = appearance13;
			ultraTab4.TabPage = this.tabPageOption;
			ultraTab4.Text = "オプション";
			this.tabPrint.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
			this.tabPrint.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
			this.tabPrint.UseAppStyling = false;
			this.tabPrint.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
			this.tabPrint.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabPrint_SelectedTabChanged);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(622, 491);
			// 
			// buttonPrintOut
			// 
			this.buttonPrintOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonPrintOut.Location = new System.Drawing.Point(536, 10);
			this.buttonPrintOut.Margin = new System.Windows.Forms.Padding(5);
			this.buttonPrintOut.Name = "buttonPrintOut";
			this.buttonPrintOut.Size = new System.Drawing.Size(105, 30);
			this.buttonPrintOut.TabIndex = 3;
			this.buttonPrintOut.Text = "印刷(&P)";
			this.buttonPrintOut.Click += new System.EventHandler(this.buttonPrintOut_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonClose.Location = new System.Drawing.Point(651, 10);
			this.buttonClose.Margin = new System.Windows.Forms.Padding(5);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(105, 30);
			this.buttonClose.TabIndex = 4;
			this.buttonClose.Text = "閉じる(&C)";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// tabPrintList
			// 
			this.tabPrintList.Location = new System.Drawing.Point(0, 0);
			this.tabPrintList.Name = "tabPrintList";
			this.tabPrintList.SharedControlsPage = this.ultraTabSharedControlsPage3;
			this.tabPrintList.Size = new System.Drawing.Size(200, 100);
			this.tabPrintList.TabIndex = 0;
			// 
			// ultraTabSharedControlsPage3
			// 
			this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(1, 20);
			this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
			this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(196, 77);
			// 
			// groupBoxButtons
			// 
			this.groupBoxButtons.Controls.Add(this.buttonHikaeSelect);
			this.groupBoxButtons.Controls.Add(this.buttonTeishutsuSelect);
			this.groupBoxButtons.Controls.Add(this.buttonHelp);
			this.groupBoxButtons.Controls.Add(this.buttonAllSelect);
			this.groupBoxButtons.Controls.Add(this.buttonPrintOut);
			this.groupBoxButtons.Controls.Add(this.buttonClose);
			this.groupBoxButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBoxButtons.Location = new System.Drawing.Point(0, 493);
			this.groupBoxButtons.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBoxButtons.Name = "groupBoxButtons";
			this.groupBoxButtons.Size = new System.Drawing.Size(764, 50);
			this.groupBoxButtons.TabIndex = 0;
			this.groupBoxButtons.UseAppStyling = false;
			// 
			// buttonHikaeSelect
			// 
			this.buttonHikaeSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonHikaeSelect.Location = new System.Drawing.Point(191, 10);
			this.buttonHikaeSelect.Margin = new System.Windows.Forms.Padding(5);
			this.buttonHikaeSelect.Name = "buttonHikaeSelect";
			this.buttonHikaeSelect.Size = new System.Drawing.Size(105, 30);
			this.buttonHikaeSelect.TabIndex = 2;
			this.buttonHikaeSelect.Text = "控用選択(&H)";
			this.buttonHikaeSelect.Visible = false;
			// 
			// buttonTeishutsuSelect
			// 
			this.buttonTeishutsuSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonTeishutsuSelect.Location = new System.Drawing.Point(306, 10);
			this.buttonTeishutsuSelect.Margin = new System.Windows.Forms.Padding(5);
			this.buttonTeishutsuSelect.Name = "buttonTeishutsuSelect";
			this.buttonTeishutsuSelect.Size = new System.Drawing.Size(105, 30);
			this.buttonTeishutsuSelect.TabIndex = 1;
			this.buttonTeishutsuSelect.Text = "提出用選択(&T)";
			this.buttonTeishutsuSelect.Visible = false;
			// 
			// buttonHelp
			// 
			appearance14.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.help2;
			this.buttonHelp.Appearance = appearance14;
			this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.PopupSoftBorderless;
			appearance15.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.helpHot;
			this.buttonHelp.HotTrackAppearance = appearance15;
			this.buttonHelp.Location = new System.Drawing.Point(12, 7);
			this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.ShapeImage = global::JalvaTia.Lambda.Properties.Resources.help2;
			this.buttonHelp.Size = new System.Drawing.Size(37, 37);
			this.buttonHelp.TabIndex = 5;
			this.buttonHelp.UseAppStyling = false;
			this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// buttonAllSelect
			// 
			this.buttonAllSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAllSelect.Location = new System.Drawing.Point(421, 10);
			this.buttonAllSelect.Margin = new System.Windows.Forms.Padding(5);
			this.buttonAllSelect.Name = "buttonAllSelect";
			this.buttonAllSelect.Size = new System.Drawing.Size(105, 30);
			this.buttonAllSelect.TabIndex = 0;
			this.buttonAllSelect.Text = "全選択(&A)";
			this.buttonAllSelect.Visible = false;
			// 
			// checkBoxUnit
			// 
			this.checkBoxUnit.AutoSize = true;
			this.checkBoxUnit.Checked = true;
			this.checkBoxUnit.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxUnit.Location = new System.Drawing.Point(12, 66);
			this.checkBoxUnit.Name = "checkBoxUnit";
			this.checkBoxUnit.Size = new System.Drawing.Size(106, 24);
			this.checkBoxUnit.TabIndex = 2;
			this.checkBoxUnit.Text = "部単位で印刷";
			this.checkBoxUnit.UseVisualStyleBackColor = true;
			this.checkBoxUnit.CheckedChanged += new System.EventHandler(this.checkBoxUnit_CheckedChanged);
			// 
			// HandPrintDialogBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(764, 543);
			this.Controls.Add(this.tabPrint);
			this.Controls.Add(this.groupBoxButtons);
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.IsAddProductNameInTitle = true;
			this.MinimumSize = new System.Drawing.Size(620, 420);
			this.Name = "HandPrintDialogBase";
			this.Text = "PrintFormBase";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandPrintDialogBase_FormClosing);
			this.Shown += new System.EventHandler(this.HandPrintDialogBase_Shown);
			this.tabPagePrint.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			this.panelPrinterStatus.ResumeLayout(false);
			this.panelPrinterStatusText.ResumeLayout(false);
			this.panelPrinterStatusTitle.ResumeLayout(false);
			this.panelPrinter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
			this.groupBoxCopies.ResumeLayout(false);
			this.groupBoxCopies.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCopies)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCopies)).EndInit();
			this.tabPageLayout.ResumeLayout(false);
			this.tabPageHeaderFooter.ResumeLayout(false);
			this.tabPageOption.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
			this.tabPrint.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxButtons)).EndInit();
			this.groupBoxButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
