/*
 * Shows a print dialog for a copy of a document's draw list, lets the user pick which copies and
 * which pages to print, and sends the result to the printer. The Load handler reads the first draw
 * class, so Document must be set before the form loads and must hold at least one entry. When
 * printing, the checked boxes become a bit mask that is stored on each draw class. The requested
 * page range is then narrowed to the pages of draw classes that carry a selected copy. The return
 * code is -2 when no copy is checked, -1 on abort and 0 otherwise.
 */
using System;
using System.Windows.Forms;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda.Print;
using JalvaTia.Lambda;
using System.Drawing;
using Infragistics.Win.Misc;

namespace JalvaTia.Shotoku35 {
	public class PrintKobetsuDialog : HandPrintDialogBase {
		//************************************************************************
		// public プロパティ
		//************************************************************************
		/// <summary> カレントページの帳票番号を指定 </summary>
		public int CurrentPageNo {
			get { return this.currentPageNo; }
			set { this.currentPageNo = value; }
		}
		private int currentPageNo;
		public HandDocument Document {
			get { return this.printDocument; }
			set {
				//印刷ドキュメントをコピー
				this.printDocument = new HandDocument();
				foreach( DrawClass dr in value.DrawClassList ) {
					this.printDocument.DrawClassList.Add( dr );
				}
				this.printDocument.DocumentName = value.DocumentName;
			}
		}
		private HandDocument printDocument;
		public string ID {
			get { return this.id; }
			set { this.id = value; }
		}
		private string id;
		//印刷対象フラグ
		private int Target {
			get {
				// 提出用 is bit 1, 入力用 bit 2 and 控用 bit 4, so checking the first and last gives 5; 0
				// means nothing is selected and OnPrintOut prints nothing.
				return ( this.checkBoxTeishutsu.Checked ? 1 : 0 ) | ( this.checkBoxNyuryoku.Checked ? 2 : 0 ) | ( this.checkBoxHikae.Checked ? 4 : 0 );
			}
		}

        public PrintKobetsuDialog()
		{
			this.InitializeComponent();
			this.PrintMode = PrintMode.白紙;
            CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.comboBoxPrinters, ConfigManager.GetInstance().Setting.IsTooltipShow);
		}

		//フォームの設定を読み込む前に機能を追加するためのメソッド
		protected override void BeforeLoadFormSetting() {
			base.BeforeLoadFormSetting();
			Utility.FormMinimumSizeChange( this, new Size( 780, 470 ) );
			Utility.FormSizeChange( this, new Size( 780, 473 ) );
		}
		//******************************************************
		// 各コントロールのイベント
		//******************************************************
		/// <summary>
		/// DIALOGフォーム　LOAD
		/// </summary>
		private void PrintKobetsuDialog_Load( System.Object sender, System.EventArgs e ) {
			//タイトルバーのテキストを設定
			this.Text = string.Format( "印刷《{0}》", this.Document.DocumentName );
			//印刷対象フラグ
			DrawClass dr = (DrawClass)this.Document.DrawClassList[ 0 ];
			// Enabled and Checked come from the same flag, so a copy the first draw class does not
			// offer stays unchecked and cannot be turned on.
			this.checkBoxTeishutsu.Enabled = this.checkBoxTeishutsu.Checked = dr.Target.提出用;
			this.checkBoxNyuryoku.Enabled = this.checkBoxNyuryoku.Checked = dr.Target.入力用;
			this.checkBoxNyuryoku.Visible = dr.Target.入力用;
			this.checkBoxHikae.Enabled = this.checkBoxHikae.Checked = dr.Target.控用;
			//最大ページ数で範囲指定を有効にするか無効にするか注意
			this.editorMaxNo.Value = this.Document.MaxPageNo;
			// With a single page the whole range group is disabled, leaving the designer default
			// of current page selected.
			this.groupBoxRange.Enabled = ( this.Document.MaxPageNo > 1 );

			//各帳票による出力ページ設定
			switch( this.ID ) {
				//データリスト・ログリスト
				case "DATLST":
				case "LOGLST":
					//帳票ページ設定なしのタブを非表示
					this.tabPrint.Tabs[ 2 ].Visible = false;
					this.tabPrint.Tabs[ 3 ].Visible = false;
					break;
				default:
					//OCR記載台のタブを非表示
					this.tabPrint.Tabs[ 3 ].Visible = dr.Target.OCR;
					break;
			}
			// Centres the current-page button vertically between the other two; with All at y 38
			// and Range at y 129 it lands at 38 + 91 / 2 = 83.
			this.radioButtonPage.Location = new System.Drawing.Point( this.radioButtonPage.Location.X, this.radioButtonAll.Location.Y + ( this.radioButtonRange.Location.Y - this.radioButtonAll.Location.Y ) / 2 );
		}

		/// <summary>
		/// ページの範囲のイベント
		/// </summary>
		private void radioButtonRange_CheckedChanged( object sender, System.EventArgs e ) {
			UltraLabel l1 = this.labelStart;
			UltraLabel l2 = this.labelEnd;
			// CheckedChanged fires on both check and uncheck, so the editors and labels are
			// enabled exactly while page range is selected.
			this.editorMinNo.Enabled = this.editorMaxNo.Enabled = l2.Enabled = l1.Enabled = ( (RadioButton)sender ).Checked;
		}

		//プリンタ設定の変更が反映されたタイルプロパティを使うために継承メソッドをオーバーライド
		protected override int OnPrintOut() {
			int result = -2;
			if( this.Target.Equals( 0 ) == false ) {
				try {
					foreach( DrawClass dr in this.Document.DrawClassList ) {
						// Keeps only the selected bits this draw class supports, e.g. selection 5
						// against support 3 gives 1.
						dr.TargetFlags = this.Target & dr.Target.Target;
					}

					// The page range below is written onto these settings, so they have to be
					// assigned first.
					this.Document.PrinterSettings = this.Printer.PrinterSettings;
					this.Document.PrintableRect = this.Printer.PrintableRect;
					if( this.radioButtonPage.Checked ) {
						// The current page as a range of that one page: Mono's PrinterSettings refuses PrintRange.CurrentPage.
						this.Document.DefaultPageSettings.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.SomePages;
						this.Document.PrinterSettings.FromPage = this.CurrentPageNo;
						this.Document.PrinterSettings.ToPage = this.CurrentPageNo;
					} else if( this.radioButtonRange.Checked ) {
						//コントロールから抜ける時のチェックを行う
						this.editorMinNo_Leave( this.editorMinNo, null );
						this.editorMaxNo_Leave( this.editorMaxNo, null );
						//0~9999までの指定なので最小ページ数が0の場合は1にする
						int minVal;
						if( Int32.TryParse( this.editorMinNo.Text, out minVal ) && minVal == 0 ) {
							this.editorMinNo.Value = 1;
						}
						//最大ページ数が0の場合も最小ページと同じ値をセット
						if( Int32.TryParse( this.editorMaxNo.Text, out minVal ) && minVal == 0 ) {
							this.editorMaxNo.Value = this.editorMinNo.Value;
						}
						this.Document.PrinterSettings.FromPage = Convert.ToInt32( this.editorMinNo.Value );
						this.Document.PrinterSettings.ToPage = Convert.ToInt32( this.editorMaxNo.Value );
						this.Document.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.SomePages;
					} else {
						this.Document.DefaultPageSettings.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.AllPages;
						this.Document.PrinterSettings.FromPage = 1;
						this.Document.PrinterSettings.ToPage = this.Document.MaxPageNo;
					}
					//総ページ数と印刷ページ数との比較を行ってページ数を調整する
					if( this.Document.DefaultPageSettings.PrinterSettings.PrintRange != System.Drawing.Printing.PrintRange.AllPages ) {
						int fromPageNo = 0;
						int toPageNo = 0;
						int pageCnt = 1;
						// pageCnt is the first page of the current draw class in the combined
						// numbering. A class counts when it overlaps the requested range and
						// carries a selected copy. With three 2-page classes (pages 1–2, 3–4,
						// 5–6), a request of 2–5 and the middle class unselected, the first class
						// gives from 2 and to 2. The third class raises to to 6, and ToPage stays
						// 5.
						foreach( DrawClass dr in this.Document.DrawClassList ) {
							//指定ページの範囲内である
							if( pageCnt <= this.Document.PrinterSettings.ToPage && ( pageCnt + dr.MaxPageNo ) > this.Document.PrinterSettings.FromPage &&
								( dr.TargetFlags & dr.Target.Target ) != 0 ) {
								// The first matching class fixes the start, clamped up to the
								// requested FromPage.
								if( fromPageNo == 0 ) {
									fromPageNo = pageCnt > this.Document.PrinterSettings.FromPage ? pageCnt : this.Document.PrinterSettings.FromPage;
								}
								// Each later matching class extends the end to its last page until
								// the requested end is reached.
								if( toPageNo < this.Document.PrinterSettings.ToPage ) {
									toPageNo = pageCnt + dr.MaxPageNo - 1;
								}
							}
							pageCnt += dr.MaxPageNo;
						}
						// If no class matched, FromPage becomes 0 and printing is skipped below.
						this.Document.PrinterSettings.FromPage = fromPageNo;
						// ToPage is only lowered here, never raised past the request.
						if( toPageNo < this.Document.PrinterSettings.ToPage ) {
							this.Document.PrinterSettings.ToPage = toPageNo;
						}
					}
					if( this.Document.PrinterSettings.FromPage != 0 && this.Document.PrinterSettings.ToPage != 0 ) {
						this.Document.Print();
					}
					// An empty range also reports 0, since nothing was printed and nothing was
					// aborted.
					result = this.Document.IsAbort ? -1 : 0;
				} finally {
					// The document is disposed whether printing ran, was skipped or threw.
					this.Document.Dispose();
				}
			}
			return result;
		}

		private void buttonHelp_Click_1( object sender, EventArgs e ) {

		}
		//ショートカットキーの登録
		private void PrintKobetsuDialog_KeyDown( object sender, KeyEventArgs e ) {
			//ヘルプ機能
			if( e.KeyCode == Keys.F1 ) {
				this.buttonHelp_Click_1( sender, null );
			}
		}

		/// <summary>
		/// 印刷指定のコントロールからフォーカスが離れる場合の最小値のチェック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void editorMinNo_Leave( object sender, System.EventArgs e ) {
			// A start above the end is pulled down to the end.
			if( Convert.ToInt32( this.editorMinNo.Value ) > Convert.ToInt32( this.editorMaxNo.Value ) ) {
				this.editorMinNo.Value = this.editorMaxNo.Value;
			}
		}
		//印刷指定のコントロールからフォーカスが離れる場合の最大値をチェック
		private void editorMaxNo_Leave( object sender, System.EventArgs e ) {
			// The end is first kept at or above the start, and otherwise capped at the document's
			// last page.
			if( Convert.ToInt32( this.editorMinNo.Value ) > Convert.ToInt32( this.editorMaxNo.Value ) ) {
				this.editorMaxNo.Value = this.editorMinNo.Value;
			} else if( Convert.ToInt32( this.editorMaxNo.Value ) > this.Document.MaxPageNo ) {
				this.editorMaxNo.Value = this.Document.MaxPageNo;
			}
		}

		private void Control_KeyDown( object sender, KeyEventArgs e ) {
			if( e.KeyCode == Keys.Enter ) {
				// Enter moves focus forward and Shift+Enter moves it back; marking the event
				// handled stops any further handling of the key.
				bool forward = ( e.Modifiers != Keys.Shift );
				this.SelectNextControl( this.ActiveControl, forward, true, true, true );
				e.Handled = true;
			}
		}

		/// <summary>Clean up any resources being used.</summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code

		/// <summary>Required method for Designer support – do not modify the contents of this method with the code editor.</summary>
		private void InitializeComponent() {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo buttonAllSelect_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo buttonHelp_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo buttonHikaeSelect_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある控用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "控用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo buttonTeishutsuSelect_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある提出用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "提出用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo comboBoxPrinters_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("使用するプリンタを選択してください", Infragistics.Win.ToolTipImage.Default, "使用するプリンタ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo buttonAdjust_ToolTip = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", Infragistics.Win.ToolTipImage.Default, "印字位置調整", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.groupBoxTarget = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkBoxNyuryoku = new System.Windows.Forms.CheckBox();
            this.checkBoxHikae = new System.Windows.Forms.CheckBox();
            this.checkBoxTeishutsu = new System.Windows.Forms.CheckBox();
            this.groupBoxRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.radioButtonPage = new System.Windows.Forms.RadioButton();
            this.editorMaxNo = new JalvaTia.Lambda.Print.HandNumericEditor();
            this.editorMinNo = new JalvaTia.Lambda.Print.HandNumericEditor();
            this.labelStart = new Infragistics.Win.Misc.UltraLabel();
            this.labelEnd = new Infragistics.Win.Misc.UltraLabel();
            this.radioButtonRange = new System.Windows.Forms.RadioButton();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.panelPrinter.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).BeginInit();
            this.groupBoxTarget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRange)).BeginInit();
            this.groupBoxRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editorMaxNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorMinNo)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPrint
            // 
            this.tabPrint.Size = new System.Drawing.Size(764, 384);
            this.tabPrint.TabIndex = 0;
            this.tabPrint.TabPageMargins.ForceSerialization = true;
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Size = new System.Drawing.Size(622, 382);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBoxRange);
            this.panel3.Controls.Add(this.groupBoxTarget);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Size = new System.Drawing.Size(618, 175);
            this.panel3.TabIndex = 2;
            // 
            // buttonAllSelect
            // 
            buttonAllSelect_ToolTip.ToolTipText = "入力のある全ての帳票を選択します";
            buttonAllSelect_ToolTip.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip( this.buttonAllSelect, buttonAllSelect_ToolTip );
            // 
            // buttonHelp
            // 
            buttonHelp_ToolTip.ToolTipText = "ヘルプを表示します";
            buttonHelp_ToolTip.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip( this.buttonHelp, buttonHelp_ToolTip );
            this.buttonHelp.Visible = false;
            this.buttonHelp.Click += new System.EventHandler( this.buttonHelp_Click_1 );
            // 
            // HeaderFooter
            // 
            this.HeaderFooter.Size = new System.Drawing.Size(622, 382);
            // 
            // buttonHikaeSelect
            // 
            buttonHikaeSelect_ToolTip.Enabled = Infragistics.Win.DefaultableBoolean.True;
            buttonHikaeSelect_ToolTip.ToolTipText = "入力のある控用の帳票を選択します";
            buttonHikaeSelect_ToolTip.ToolTipTitle = "控用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip( this.buttonHikaeSelect, buttonHikaeSelect_ToolTip );
            // 
            // buttonTeishutsuSelect
            // 
            buttonTeishutsuSelect_ToolTip.Enabled = Infragistics.Win.DefaultableBoolean.True;
            buttonTeishutsuSelect_ToolTip.ToolTipText = "入力のある提出用の帳票を選択します";
            buttonTeishutsuSelect_ToolTip.ToolTipTitle = "提出用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip( this.buttonTeishutsuSelect, buttonTeishutsuSelect_ToolTip );
            // 
            // comboBoxPrinters
            // 
            this.comboBoxPrinters.Size = new System.Drawing.Size(332, 28);
            comboBoxPrinters_ToolTip.Enabled = Infragistics.Win.DefaultableBoolean.True;
            comboBoxPrinters_ToolTip.ToolTipText = "使用するプリンタを選択してください";
            comboBoxPrinters_ToolTip.ToolTipTitle = "使用するプリンタ";
            this.ultraToolTipManagerBase.SetUltraToolTip( this.comboBoxPrinters, comboBoxPrinters_ToolTip );
            // 
            // buttonAdjust
            // 
            buttonAdjust_ToolTip.Enabled = Infragistics.Win.DefaultableBoolean.True;
            buttonAdjust_ToolTip.ToolTipText = "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください";
            buttonAdjust_ToolTip.ToolTipTitle = "印字位置調整";
            this.ultraToolTipManagerBase.SetUltraToolTip( this.buttonAdjust, buttonAdjust_ToolTip );
            // 
            // groupBoxTarget
            // 
            this.groupBoxTarget.Controls.Add(this.checkBoxNyuryoku);
            this.groupBoxTarget.Controls.Add(this.checkBoxHikae);
            this.groupBoxTarget.Controls.Add(this.checkBoxTeishutsu);
            this.groupBoxTarget.Dock = System.Windows.Forms.DockStyle.Right;
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
            this.groupBoxTarget.HeaderAppearance = appearance3;
            this.groupBoxTarget.Location = new System.Drawing.Point(494, 0);
            this.groupBoxTarget.Name = "groupBoxTarget";
            this.groupBoxTarget.Size = new System.Drawing.Size(124, 175);
            this.groupBoxTarget.TabIndex = 1;
            this.groupBoxTarget.Text = "印刷対象";
            this.groupBoxTarget.UseAppStyling = false;
            // 
            // checkBoxNyuryoku
            // 
            this.checkBoxNyuryoku.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxNyuryoku.Location = new System.Drawing.Point(17, 86);
            this.checkBoxNyuryoku.Name = "checkBoxNyuryoku";
            this.checkBoxNyuryoku.Size = new System.Drawing.Size(90, 20);
            this.checkBoxNyuryoku.TabIndex = 1;
            this.checkBoxNyuryoku.Text = "住民税用";
            this.checkBoxNyuryoku.Visible = false;
            this.checkBoxNyuryoku.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // checkBoxHikae
            // 
            this.checkBoxHikae.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            this.checkBoxHikae.Enabled = false;
            this.checkBoxHikae.Location = new System.Drawing.Point(17, 129);
            this.checkBoxHikae.Name = "checkBoxHikae";
            this.checkBoxHikae.Size = new System.Drawing.Size(90, 20);
            this.checkBoxHikae.TabIndex = 2;
            this.checkBoxHikae.Text = "控　用";
            this.checkBoxHikae.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // checkBoxTeishutsu
            // 
            this.checkBoxTeishutsu.Location = new System.Drawing.Point(17, 40);
            this.checkBoxTeishutsu.Name = "checkBoxTeishutsu";
            this.checkBoxTeishutsu.Size = new System.Drawing.Size(90, 20);
            this.checkBoxTeishutsu.TabIndex = 0;
            this.checkBoxTeishutsu.Text = "提出用";
            this.checkBoxTeishutsu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // groupBoxRange
            // 
            this.groupBoxRange.Controls.Add(this.radioButtonPage);
            this.groupBoxRange.Controls.Add(this.editorMaxNo);
            this.groupBoxRange.Controls.Add(this.editorMinNo);
            this.groupBoxRange.Controls.Add(this.labelStart);
            this.groupBoxRange.Controls.Add(this.labelEnd);
            this.groupBoxRange.Controls.Add(this.radioButtonRange);
            this.groupBoxRange.Controls.Add(this.radioButtonAll);
            this.groupBoxRange.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
            this.groupBoxRange.HeaderAppearance = appearance4;
            this.groupBoxRange.Location = new System.Drawing.Point(0, 0);
            this.groupBoxRange.Name = "groupBoxRange";
            this.groupBoxRange.Size = new System.Drawing.Size(494, 175);
            this.groupBoxRange.TabIndex = 0;
            this.groupBoxRange.Text = "印刷範囲";
            this.groupBoxRange.UseAppStyling = false;
            // 
            // radioButtonPage
            // 
            this.radioButtonPage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonPage.Checked = true;
            this.radioButtonPage.AutoSize = true;
            this.radioButtonPage.Location = new System.Drawing.Point(10, 85);
            this.radioButtonPage.Margin = new System.Windows.Forms.Padding( 4 );
            this.radioButtonPage.Name = "radioButtonPage";
            this.radioButtonPage.Size = new System.Drawing.Size(126, 24);
            this.radioButtonPage.TabIndex = 1;
            this.radioButtonPage.TabStop = true;
            this.radioButtonPage.Text = "現在のページ(&U)";
            this.radioButtonPage.UseVisualStyleBackColor = true;
            this.radioButtonPage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // editorMaxNo
            // 
            this.editorMaxNo.AlwaysInEditMode = true;
            this.editorMaxNo.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            this.editorMaxNo.Enabled = false;
            this.editorMaxNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.editorMaxNo.Location = new System.Drawing.Point(344, 125);
            this.editorMaxNo.MaskInput = "nnnn";
            this.editorMaxNo.MaxValue = 9999;
            this.editorMaxNo.MinValue = 1;
            this.editorMaxNo.Name = "editorMaxNo";
            this.editorMaxNo.PromptChar = ' ';
            this.editorMaxNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.editorMaxNo.Size = new System.Drawing.Size(48, 29);
            this.editorMaxNo.TabIndex = 6;
            this.editorMaxNo.UseAppStyling = false;
            this.editorMaxNo.Value = 1;
            this.editorMaxNo.Leave += new System.EventHandler(this.editorMaxNo_Leave);
            // 
            // editorMinNo
            // 
            this.editorMinNo.AlwaysInEditMode = true;
            this.editorMinNo.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            this.editorMinNo.Enabled = false;
            this.editorMinNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.editorMinNo.Location = new System.Drawing.Point(224, 126);
            this.editorMinNo.MaskInput = "nnnn";
            this.editorMinNo.MaxValue = 9999;
            this.editorMinNo.MinValue = 1;
            this.editorMinNo.Name = "editorMinNo";
            this.editorMinNo.PromptChar = ' ';
            this.editorMinNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.editorMinNo.Size = new System.Drawing.Size(48, 29);
            this.editorMinNo.TabIndex = 4;
            this.editorMinNo.UseAppStyling = false;
            this.editorMinNo.Value = 1;
            this.editorMinNo.Leave += new System.EventHandler(this.editorMinNo_Leave);
            // 
            // labelStart
            // 
            this.labelStart.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            this.labelStart.AutoSize = true;
            this.labelStart.Enabled = false;
            this.labelStart.Location = new System.Drawing.Point(174, 131);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(45, 22);
            this.labelStart.TabIndex = 3;
            this.labelStart.Text = "開始：";
            // 
            // labelEnd
            // 
            this.labelEnd.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            this.labelEnd.AutoSize = true;
            this.labelEnd.Enabled = false;
            this.labelEnd.Location = new System.Drawing.Point(272, 131);
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.Size = new System.Drawing.Size(63, 22);
            this.labelEnd.TabIndex = 5;
            this.labelEnd.Text = "～ 終了：";
            // 
            // radioButtonRange
            // 
            this.radioButtonRange.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            this.radioButtonRange.AutoSize = true;
            this.radioButtonRange.Location = new System.Drawing.Point(10, 129);
            this.radioButtonRange.Margin = new System.Windows.Forms.Padding( 4 );
            this.radioButtonRange.Name = "radioButtonRange";
            this.radioButtonRange.Size = new System.Drawing.Size(113, 24);
            this.radioButtonRange.TabIndex = 2;
            this.radioButtonRange.Text = "ページ指定(&G)";
            this.radioButtonRange.UseVisualStyleBackColor = true;
            this.radioButtonRange.CheckedChanged += new System.EventHandler(this.radioButtonRange_CheckedChanged);
            this.radioButtonRange.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Location = new System.Drawing.Point(10, 38);
            this.radioButtonAll.Margin = new System.Windows.Forms.Padding( 4 );
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(139, 24);
            this.radioButtonAll.TabIndex = 0;
            this.radioButtonAll.Text = "すべてのページ(&A)";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            this.radioButtonAll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // PrintKobetsuDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(764, 434);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MinimumSize = new System.Drawing.Size( 780, 470 );
            this.Name = "PrintKobetsuDialog";
            this.Text = "個別印刷";
            this.Load += new System.EventHandler(this.PrintKobetsuDialog_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintKobetsuDialog_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.panelPrinter.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).EndInit();
            this.groupBoxTarget.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRange)).EndInit();
            this.groupBoxRange.ResumeLayout(false);
            this.groupBoxRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editorMaxNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorMinNo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraGroupBox groupBoxRange;
		private Infragistics.Win.Misc.UltraLabel labelStart;
		private Infragistics.Win.Misc.UltraLabel labelEnd;
		private System.Windows.Forms.RadioButton radioButtonRange;
		private System.Windows.Forms.RadioButton radioButtonAll;
		private Infragistics.Win.Misc.UltraGroupBox groupBoxTarget;
		private System.Windows.Forms.CheckBox checkBoxHikae;
		private System.Windows.Forms.CheckBox checkBoxTeishutsu;
		private System.Windows.Forms.CheckBox checkBoxNyuryoku;
		private JalvaTia.Lambda.Print.HandNumericEditor editorMaxNo;
		private JalvaTia.Lambda.Print.HandNumericEditor editorMinNo;
		private System.Windows.Forms.RadioButton radioButtonPage;
	}
}
