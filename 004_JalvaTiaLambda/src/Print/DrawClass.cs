/*
 * Turns form layout lines into drawing on a GDI+ Graphics. Draw parses each line of DrawItems into
 * the shared drawItem record and repeats the lines between LOOP開始 and LOOP終了. It filters items by
 * target bits, page and condition flags, fills their text through OnDataManager and the hook
 * delegates, then hands the record to DrawProc. DrawProc applies the printer calibration offsets
 * and scales and dispatches to the text and shape helpers. Every stage reads and rewrites that one
 * record, so the order of data fetch, conditions, hooks and then DrawProc matters. Layouts and
 * form metadata come from DLL string resources, a text file or a list box.
 */
namespace JalvaTia.Lambda.Print {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Printing;
	using System.Drawing.Text;
	using System.Data;
	using System.Collections.Specialized;
	using System.IO;
	using System.Runtime.InteropServices;
	using System.Text;
    using System.Text.RegularExpressions;
	using System.Windows.Forms;
    using System.Diagnostics;
	using System.Xml;
	using Microsoft.VisualBasic;

	using JalvaTia.VelsaLia;
	using JalvaTia.MahoujinCipher;

	/// <summary>
	/// LAMBDA帳票をプリンタで印刷するクラスです。
	/// </summary>
	public class DrawClass {
		#region メンバ変数定義
		public DrawClass.onWriteMyNumberLog ExecWriteMyNumberLog;
		// 印字定義ベクタ
		private StringCollection	drawItems = null;
		// データストア
		private DataManager dataManager = null;
		//アグリゲートデータストア
		private DataSet datasetManager = null;
		/// <summary>
		/// Row sets read by record number: GetDataManager picks the set named by FieldName.要素１
		/// (one-based), GetDataSet always reads set 0, and the zero-value check in OnDataManager
		/// makes the same choice.
		/// </summary>
		private DataRow[][] dataRows = null;
		/// <summary>
		/// Form identifier: the resource name of the layout, the ID matched in the form info, and
		/// compared with "CFMLST" where マイナンバー items are handled.
		/// </summary>
		private string id = String.Empty;
		/// <summary>
		/// Set in Draw to the tag name of each LOOP開始 item as it is met.
		/// </summary>
		private string tableName = String.Empty;
		// 印字レコードデータ
		private OutRecClass drawItem = new OutRecClass();
		// 給紙方式設定
		private PaperKind paperKind = PaperKind.A4;
		// 帳票設定情報XML．Document Name
		private string documentName = String.Empty;
		/// <summary>
		/// Copy of DocumentName taken when LoadFormInfo finds the form.
		/// </summary>
		private string documentNameforLog = String.Empty;
		//帳票設定のBunrui
		private string bunrui = string.Empty;
		//出力先設定
		private TargetClass target = new TargetClass(1);
		/// <summary>
		/// When true, ConfigX/ConfigY and ConfigWidth/ConfigHeight swap the axes of
		/// Config.PrinterAdjust, and ADJUSTREGVALUE swaps its width and height.
		/// </summary>
		private bool isLandscape = false;
		//色設定
		private bool isColor = true;
		private bool isColorForm = false;
		/// <summary>
		/// Printer calibration and header/footer settings. offsetX, offsetY, scaleW and scaleH read
		/// it whenever IsAdjust is false, so it must be set before Draw in that mode.
		/// </summary>
		private PrinterConfig config = null;
		private Rectangle paperRect;
		/// <summary>
		/// Printable area, multiplied by 0.254 (the millimetres in a hundredth of an inch) wherever
		/// it is turned into drawing coordinates.
		/// </summary>
		private Rectangle printableRect;
		/// <summary>
		/// PrintToPrinter makes offsetX/offsetY subtract the printable area's origin and stops
		/// DrawPrintableRect from drawing its dotted frame.
		/// </summary>
		protected PrintAction printAction;
		/// <summary>
		/// Bit value 8 makes Margin return an empty point, so pMargin is then ignored.
		/// </summary>
		private int targetFlags = 0;
		/// <summary>
		/// The target mask of the latest Draw call.
		/// </summary>
		private int targetNo = 0;
		/// <summary>
		/// When true, offsetX/offsetY are 0 and scaleW/scaleH are 1, so items land at their raw
		/// millimetre positions; DrawHeaderFooterProc and DrawAdjust switch it on while they draw.
		/// </summary>
		private bool isAdjust = false;
		/// <summary>
		/// When true, Draw hides every item flagged 税務署印字項目.
		/// </summary>
		private bool isZeimu = false;

		//個人番号のLOG書くのは一回のみ
		private bool myNumberWrite = false;

		//デバッグ機能
		private bool debugFormOnly		= false;
		/// <summary>
		/// The debug flags below change items inside DrawProc; DebugFieldNumber takes precedence,
		/// and the three condition views are applied only when it is off.
		/// </summary>
		private bool debugFieldNumber	= false;
		private bool debugJyoken		= false;
		private bool debugZero			= false;
		private bool debugZeimu		    = false;
		/// <summary>
		/// When true, Draw skips data lookup and all page and condition filters, and
		/// ReplaceTestString masks the layout text instead.
		/// </summary>
		private bool isTest				= false;
		/// <summary>
		/// Extra offset added to offsetX/offsetY through Margin, which hides it when TargetFlags
		/// has bit value 8.
		/// </summary>
		private PointF pMargin = new PointF(0.0f, 0.0f);
		// 現在の頁
		private int curPageNo = 1;
		// 印刷対象頁数
		private int maxPageNo = 1;

		#region DLL関数
		// モジュールのロード(DLLを取り込む)
		[DllImport("kernel32.dll")]
		private static extern IntPtr LoadLibrary(string lpFileName);
		/// <summary>
		/// Called by LoadLibrary with flags 2, so the module is mapped only for reading its
		/// resources.
		/// </summary>
		[DllImport("kernel32.dll")]
		private static extern IntPtr LoadLibraryEx(string lpFileName, IntPtr hFile, uint dwFlags);
		// モジュールのアンロード(DLLを解放する)
		[DllImport("kernel32.dll", SetLastError = true)]
		private static extern bool FreeLibrary(IntPtr hModule);
		// リソースのロード
		[DllImport("kernel32.dll", SetLastError = true)]
		private static extern IntPtr LoadResource(
			 IntPtr hModule     // モジュールのハンドル
			,IntPtr hResInfo);  // リソースの情報ブロック
		// リソースのサーチ
		[DllImport("kernel32.dll", SetLastError = true)]
		private static extern IntPtr FindResource(
			 IntPtr hModule    // モジュールのハンドル
			,string lpName     // リソース名
			,string lpType);    // リソースタイプ
		// リソースをポインタに変換
		[DllImport("kernel32.dll")]
		private static extern IntPtr LockResource(
			 IntPtr hResData);  // リソースのハンドル
		// リソースのサイズを返します
		[DllImport("kernel32.dll", SetLastError = true)]
		private static extern uint SizeofResource(
			 IntPtr hModule    // モジュールのハンドル
			,IntPtr hResInfo);  // リソースの情報ブロック
		#endregion
		#endregion

		public int RepeatCount { get; set; }

		#region プロパティ
		/// <summary>
		/// DataManagerにデータがあるかどうか
		/// </summary>
		private bool isDataManager {
			// True only when a DataManager is set and holds at least one item.
			get { return (DataManager != null && DataManager.ItemCount > 0); }
		}
		private bool isDataSetManager {
			// Reads Tables[0], so it needs a DataSet with at least one table.
			get { return (datasetManager != null && datasetManager.Tables[0].Rows.Count > 0); }
		}
		public string TableName {
			get { return tableName; }
			set { tableName = value; }
		}

		private float offsetX {
			get {
				// Shift added to every X: page location plus the per-printer adjustment plus
				// Margin, or 0 in adjust mode. For example, PageLocation.X 2, adjustment 1 and no
				// margin give 3.
				float offsetX_ = (IsAdjust ? 0 : Config.PageLocation.X + ConfigX + Margin.X);
				if (printAction == PrintAction.PrintToPrinter) {
					// On a real printer the printable area's left edge, scaled by 0.254, is taken
					// off; with PrintableRect.Left 20 the 3 above becomes 3 − 5.08 = −2.08.
					offsetX_ += (float)(-(this.PrintableRect.Left * 0.254f));
				}
				return offsetX_;
			}
		}
		private float offsetY {
			get {
				// Same rule as offsetX, built from the Y part of each source.
				float offsetY_ = (IsAdjust ? 0 : Config.PageLocation.Y + ConfigY + Margin.Y);
				if (printAction == PrintAction.PrintToPrinter) {
					offsetY_ += (float)(-(this.PrintableRect.Top * 0.254f));
				}
				return offsetY_;
			}
		}
		private float scaleW {
			// Horizontal scale: the reference width divided by the reference width less the
			// measured adjustment, times PageScale percent. Portrait with ConfigWidth 2 and
			// PageScale 100 gives 188 / 186 ≈ 1.0108, so a 100 mm span is drawn about 101.08 mm
			// wide.
			get { return (IsAdjust ? 1 : ADJUSTREGVALUE.Width / (ADJUSTREGVALUE.Width - ConfigWidth) * ((float)Config.PageScale / 100)); }
		}
		private float scaleH {
			// Vertical counterpart of scaleW, built from the reference height and ConfigHeight;
			// portrait uses 274.
			get { return (IsAdjust ? 1 : ADJUSTREGVALUE.Height / (ADJUSTREGVALUE.Height - ConfigHeight) * ((float)Config.PageScale / 100)); }
		}
		private float ConfigX {
			// In landscape the X adjustment comes from PrinterAdjust.Y, and ConfigY takes
			// PrinterAdjust.X, so the two axes are swapped.
			get { return (IsLandscape ? Config.PrinterAdjust.Y : Config.PrinterAdjust.X); }
		}
		private float ConfigY {
			get { return (IsLandscape ? Config.PrinterAdjust.X : Config.PrinterAdjust.Y); }
		}
		private float ConfigWidth {
			// Width and height adjustments are swapped the same way for landscape.
			get { return (IsLandscape ? Config.PrinterAdjust.Height : Config.PrinterAdjust.Width); }
		}
		private float ConfigHeight {
			get { return (IsLandscape ? Config.PrinterAdjust.Width : Config.PrinterAdjust.Height); }
		}

		public string ID {
			get { return id; }
			set { id = value; }
		}
		/// <summary>
		/// ＤＡＴＡ
		/// </summary>
		public DataManager DataManager {
			get { return dataManager; }
			set { dataManager = value; }
		}
		public DataSet DataSetManager {
			get { return datasetManager; }
			set { datasetManager = value; }
		}
		public DataRow[][] DataRows {
			get { return dataRows; }
			set { dataRows = value; }
		}
		public PrinterConfig Config {
			get { return config; }
			set { config = value; }
		}
		public Rectangle PaperRect {
			get { return paperRect; }
			set { paperRect = value; }
		}
		public Rectangle PrintableRect {
			get { return printableRect; }
			set { printableRect = value; }
		}
		//印刷位置調整に使われる基準値です
		public RectangleF ADJUSTREGVALUE {
			get {
				// Every paper kind returns the same rectangle; only orientation matters, swapping
				// 188 and 274 between width and height. DrawAdjust adds the user's measurements to
				// it, and scaleW/scaleH divide by its size.
				switch (PaperKind) {
					case PaperKind.A3:
						return (IsLandscape ? new RectangleF(		7, 7, 274, 188) : new RectangleF(		7, 7, 188, 274));
					case PaperKind.A5:
						return (IsLandscape ? new RectangleF(		7, 7, 274, 188) : new RectangleF(		7, 7, 188, 274));
					default:
						return (IsLandscape ? new RectangleF(		7, 7, 274, 188) : new RectangleF(		7, 7, 188, 274));
				}
			}
		}
		public PointF Margin {
			// Bit value 8 in TargetFlags returns a zero point instead of pMargin.
			get { return ((TargetFlags & 8)!=0?new PointF():pMargin); }
			set { pMargin = value; }
		}
		public int TargetFlags {
			get { return targetFlags; }
			set { targetFlags = value; }
		}
		public int TargetNo {
			get { return targetNo; }
			set { targetNo = value; }
		}
		public string CSV {
			// Getting serializes the current drawItem back to a layout line; setting parses a line
			// into a new record.
			get { return drawItem.ToString(); }
			set { drawItem = new OutRecClass(value); }
		}
		/// <summary>
		/// 現在の頁
		/// </summary>
		public int CurPageNo {
			get { return curPageNo; }
			set { curPageNo = value; }
		}
		/// <summary>
		/// 印刷対象頁数
		/// </summary>
		public int MaxPageNo {
			get { return maxPageNo; }
			set { maxPageNo = value; }
		}
		/// <summary>
		/// デバイス出力／出力のキャンセル
		/// </summary>
		public virtual PrintAction PrintAction {
			get { return printAction; }
			set { printAction = value; }
		}
		/// <summary>
		/// 帳票情報データ
		/// </summary>
		public StringCollection DrawItems {
			get { return drawItems; }
			set { drawItems = value; }
		}
		/// <summary>
		/// 出力時のDocument NameをXMLからロードしておく
		/// </summary>
		public string DocumentName {
			get { return documentName; }
			set { documentName = value; }
		}
		/// <summary>
		/// ログ出力時のドキュメント名
		/// </summary>
		public string DocumentNameForLog {
			get { return this.documentNameforLog; }
			set { this.documentNameforLog = value; }
		}
		/// <summary>
		/// 帳票設定のBunrui
		/// </summary>
		public string Bunrui {
			get { return this.bunrui; }
			set { this.bunrui = value; }
		}
		/// <summary>
		/// 印刷に使われている用紙サイズ
		/// </summary>
		public PaperKind PaperKind {
			get { return paperKind; }
			set { paperKind = value; }
		}
		/// <summary>
		/// 横向きか
		/// </summary>
		public bool IsLandscape {
			get { return isLandscape; }
			set { isLandscape = value; }
		}
		/// <summary>
		/// 出力先フラグ
		/// </summary>
		public TargetClass Target {
			get { return target; }
			set { target = value; }
		}
		/// <summary>
		/// 税務署用
		/// </summary>
		public bool IsZeimu {
			get { return isZeimu; }
			set { isZeimu = value; }
		}
		/// <summary>
		/// 用紙文字
		/// </summary>
		public bool IsColorForm {
			get { return isColorForm; }
			set { isColorForm = value; }
		}
		/// <summary>
		/// 調整印刷か
		/// </summary>
		public bool IsAdjust {
			get { return isAdjust; }
			set { isAdjust = value; }
		}

		public bool IsTest {
			get { return isTest; }
			set { isTest = value; }
		}
		/// <summary>
		/// 色付けするか
		/// </summary>
		public bool IsColor {
			get { return isColor; }
			set { isColor = value; }
		}
		/// <summary>
		/// デバッグ機能：枠のみ
		/// </summary>
		public bool DebugFormOnly {
			get { return debugFormOnly; }
			set { debugFormOnly = value; }
		}
		/// <summary>
		/// デバッグ機能：フィールド名表示
		/// </summary>
		public bool DebugFieldNumber {
			get { return debugFieldNumber; }
			set { debugFieldNumber = value; }
		}
		/// <summary>
		/// デバッグ機能：ゼロ印刷、条件付き
		/// </summary>
		public bool DebugJyoken {
			get { return debugJyoken; }
			set { debugJyoken = value; }
		}
		/// <summary>
		/// デバッグ機能：ゼロ印刷
		/// </summary>
		public bool DebugZero {
			get { return debugZero; }
			set { debugZero = value; }
		}
		/// <summary>
		/// デバッグ機能：税務署印字項目
		/// </summary>
		public bool DebugZeimu {
			get { return debugZeimu; }
			set { debugZeimu = value; }
		}
		public bool IsMyNumberWrite {
			get {return myNumberWrite; }
			set { myNumberWrite = value;}
		}
		#region インナークラス型定義
		public delegate void onWriteMyNumberLog();

		public delegate void InjiColor(ref OutRecClass drowitem_);
		/// <summary>
		/// Called by DrawProc after the monochrome conversion, so the colour it leaves is the one
		/// finally used.
		/// </summary>
		public InjiColor onInjiColor = null;
		#region 印字データ前処理
		public delegate void ProcessData(ref OutRecClass outrec_);
		/// <summary>
		/// Called by Draw after data lookup and the page and condition filters (or after test
		/// masking), just before OnEditData.
		/// </summary>
		public ProcessData onProcessData = null;
		public delegate int DataRowNo();
		/// <summary>
		/// Supplies the starting record counter for Draw. Items read record counter − 1, so 0 and 1
		/// both mean the first record.
		/// </summary>
		public DataRowNo onDataRowNo = null;
		#endregion
		#region 印字判定イベントの定義
		// ゼロ印刷イベントの定義
		public delegate bool JyokenZero(FieldNameClass fieldname_, DataManager dm_, int recno_);
		/// <summary>
		/// Asked in OnDataManager whether a zero value of a conditional item should still print.
		/// </summary>
		public JyokenZero onJyokenZero = null;
		// 条件判定イベントの定義
		public delegate void judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_);
		/// <summary>
		/// Called by Draw for items with 条件あり that are still printable; it may clear IsPrint or
		/// change the record.
		/// </summary>
		public judgeJyoken onJudgeJyoken = null;
		#endregion
		public delegate string InvokeGetMynumber(ref OutRecClass outrec_, string id_, CipherDataManager cipherD_);

		/// <summary>
		/// Produces the printed value of マイナンバー items in OnDataManager. Whether it is set also
		/// decides if the number is printed at all and whether the print-log flag is checked.
		/// </summary>
		public InvokeGetMynumber onGetMynumber = null;
		#endregion
		#endregion

		#region メソッド
		#region コンストラクタ
		public DrawClass() {
			// Every other constructor chains here, so DrawItems exists before lines are added.
			DrawItems = new StringCollection();
		}
		public DrawClass(string id_, string printdll_)
			: this() {
			ID = id_;
			// Layout lines come from the "FORM" resource named by the id in the DLL, then the form
			// metadata from its "FORMINFO" resource; either step throws when the DLL or the
			// resource is missing.
			DrawItems.AddRange(LoadDrawItems(id_, printdll_, "FORM"));
			LoadFormInfo(id_, printdll_, "XML");
		}
		public DrawClass(string id_, string printdll_, DataManager dm_)
			: this(id_, printdll_) {
			// The data source is set only after the layout and metadata have loaded.
			this.DataManager = dm_;
		}
		public DrawClass(string id_, string printdll_, DataSet ds_)
			: this(id_, printdll_) {
			datasetManager = ds_;
		}
		public DrawClass(string filename_) : this() {
			// A missing file gives an empty layout rather than an error.
			DrawItems.AddRange(LoadDrawItems(filename_));
		}
		public DrawClass(ListBox.ObjectCollection items_) : this() {
			for (int i = 0; i < items_.Count; i++) {
				// Each list entry's text becomes one layout line.
				DrawItems.Add(items_[i].ToString());
			}
		}
		#endregion

		/// <summary>
		/// 印刷処理
		/// </summary>
		/// <param name="canvas_">Graphics</param>
		/// <param name="target_">印刷対象</param>
		/// <returns></returns>
		public bool Draw(Graphics canvas_, int target_) {
			// Loop state: index_repeat_start is the LOOP開始 line to jump back to, repeat the passes
			// left, step the running 要素３ increase, and repeatsize the running offset added to
			// positions.
			int index_repeat_start = -1, repeat = 0, step = 0;
			bool isexistdataset = false;
			SizeF repeatsize = SizeF.Empty;
			int datasetIndex = 0;
			TargetNo = target_;
            Application.UseWaitCursor = false;

			try {
                if (onDataRowNo != null) {
                    // The hook's value is the starting record counter; without it the counter
                    // starts at 0.
                    datasetIndex = onDataRowNo();
                }
				// The index is advanced inside each case, because LOOP終了 may jump back instead of
				// moving on.
				for (int i = 0; i < drawItems.Count; ) {
					// Each pass rebuilds the record from its layout line, so offsets added inside
					// a loop never pile up on the stored text.
					drawItem = new OutRecClass(drawItems[i]);
					// Loop markers are tested too, but only the drawing branch looks at IsPrint.
					if ((drawItem.Target.Target & target_) == 0) {
						drawItem.IsPrint = false;
					}
					switch (drawItem.Code) {
						case DrawCode.LOOP開始:
							TableName = drawItem.FieldName.タグ名;
							// A LOOP開始 met while repeat is zero starts a loop. Met while passes
							// remain (through the jump back, or any other LOOP開始), it begins the
							// next pass.
							if (repeat.Equals(0)) {
								index_repeat_start = i;
								repeat = drawItem.Repeat;
								step = 0;
								repeatsize = SizeF.Empty;
								// 要素１ is a number of records to skip; text that does not parse
								// counts as 0.
								int.TryParse(drawItem.FieldName.要素１, out int skip_);
								isexistdataset = !drawItem.FieldName.タグ名.Equals(string.Empty);
								if (isexistdataset) {
									// A loop with a tag name reads consecutive records, starting
									// after the rows of earlier pages. With the hook returning 1,
									// Repeat 10, skip 0 and page 3, the counter becomes 21, so the
									// first pass reads record 20 and each later pass reads the
									// next one.
									datasetIndex += skip_ + (CurPageNo - 1) * drawItem.Repeat;
								}
                            } else {
								// Later passes add this record's Rotate to step and its Size to
								// repeatsize; with Size (0, 6) the third pass draws 12 mm below
								// the first.
								step += drawItem.Rotate;
								repeatsize += drawItem.Size;
								if (isexistdataset) {
									datasetIndex += 1;
								}
							}
							++i;
							break;
						case DrawCode.LOOP終了:
							// Jump back while passes remain; on the last pass, continue past the
							// marker.
							if (--repeat > 0) {
								i = index_repeat_start;
							} else {
								if (isexistdataset) {
									// The counter is reset to 0, not to the hook's starting value,
									// for any loop that follows.
									datasetIndex = 0;
								}
								++i;
							}
							break;
						default:
							//ループ処理の対象
							if (repeat > 0) {
								// Triangles carry their position in Pos, so each vertex is shifted
								// by the loop offset.
								if (drawItem.Code == DrawCode.三角形) {
									for (int pCount_ = 0; pCount_ < drawItem.Pos.Length; pCount_++) {
										drawItem.Pos[pCount_].X += repeatsize.Width;
										drawItem.Pos[pCount_].Y += repeatsize.Height;
									}
								} else {
									// For 非データベース fields a positive numeric 要素３ grows by step, so
									// with step 2 a value of "5" becomes "7".
									if (drawItem.FieldName._データ種類 == DataKind.非データベース) {
										int.TryParse(drawItem.FieldName.要素３, out int datasetStep_);
										if (datasetStep_ > 0) {
											drawItem.FieldName.要素３ = string.Format("{0}", datasetStep_ + step);
										}
									}
									// Other items move their Range by the accumulated offset.
									drawItem.Range = new RectangleF(drawItem.Range.X + repeatsize.Width, drawItem.Range.Y + repeatsize.Height, drawItem.Range.Width, drawItem.Range.Height);
								}
							}
							// Checked again here for items reached through a loop.
							if ((drawItem.Target.Target & target_) == 0) {
								drawItem.IsPrint = false;
							}
							#region 出力判定
							//出力対象の場合
							if (drawItem.IsPrint) {
								try {
									if (IsTest) {
										ReplaceTestString(ref drawItem);
									} else {
										// Only items with a field name and not flagged 実体なし fetch
										// data; others keep their layout text.
										if (drawItem.FieldName.ToString() != string.Empty && !drawItem.Jyoken.実体なし) {
											// The counter is one ahead of the record index, so it
											// is reduced by one and never goes below record 0.
											OnDataManager(ref drawItem, datasetIndex > 0 ? datasetIndex - 1 : 0);
										}
										// 印刷条件が「あり」なら
										if (drawItem.Jyoken.条件あり && drawItem.IsPrint) {
											if (onJudgeJyoken != null) {
												// The hook sees the same record index as the data
												// lookup.
												onJudgeJyoken(ref drawItem, this.DataManager, datasetIndex > 0 ? datasetIndex - 1 : 0);
											}
										}
										// Page filters: first-page-only items print on page 1,
										// last-page-only items on page MaxPageNo.
										if (drawItem.Jyoken.最初頁のみ && CurPageNo != 1) {
											drawItem.IsPrint = false;
										}
										if (drawItem.Jyoken.最終頁のみ && CurPageNo != MaxPageNo) {
											drawItem.IsPrint = false;
										}
										// Items flagged 税務署印字項目 are hidden while IsZeimu is on.
										if (drawItem.Jyoken.税務署印字項目 && IsZeimu) {
											drawItem.IsPrint = false;
										}
										//テスト印刷用の項目は消す
										if (drawItem.Jyoken.個別判定要素.IndexOf("テスト印刷") != -1) {
											drawItem.IsPrint = false;
										}
									}
									onProcessData?.Invoke(ref drawItem);
									// OnEditData is the overridable last edit before drawing.
									OnEditData(ref drawItem);

									// The log flag is set at most once; after myNumberWrite turns
									// true, no later item is checked. This path reads
									// DataManager.Product, so a マイナンバー item needs a DataManager.
									if (drawItem.Code == DrawCode.マイナンバー && !myNumberWrite) {
										switch (DataManager.Product) {
											case ProductType.RT4:
											case ProductType.RT5:
												// RT4 and RT5 also accept the form "CFMLST" without
												// the hook or the NUMBER1 table.
												if (ID == "CFMLST" || (this.onGetMynumber != null && this.DataManager.CipherD != null && this.DataManager.CipherD.T.Tables["NUMBER1"] != null)) {
													myNumberWrite = onMyNumberPrintLogFlgSet(ref drawItem, datasetIndex > 0 ? datasetIndex - 1 : 0);
												}
												break;
											default:
												if (this.onGetMynumber != null && this.DataManager.CipherD != null && this.DataManager.CipherD.T.Tables["NUMBER1"] != null) {
													myNumberWrite = onMyNumberPrintLogFlgSet(ref drawItem, datasetIndex > 0 ? datasetIndex - 1 : 0);
												}
												break;
										}
									}
									// Black asks DrawProc to keep the item's colour, subject only
									// to its monochrome rule.
									DrawProc(canvas_, Color.Black);
								}
								//エラー出力のみ印刷しない
								catch {
									drawItem.IsPrint = false;
								}
							}
							++i;
							#endregion

							break;
					}
				}
				//残りを
                if (target_ != 8)
                {
                    // Header and footer are drawn for every target except exactly 8.
                    DrawHeaderFooterProc(canvas_);
                }

				// The sample watermark and, off the printer, the printable frame are drawn last,
				// over the form.
				DrawPrintableRect(canvas_);
			} catch (Exception ex) {
				LambdaException le = new LambdaException("描画《Draw》エラー", ex);
				MessageManager.SimpleMessageShow(le.Message, le.Message, le.GetExceptionDetailString(), "DrawClass-Draw", MessageIconType.Error);
				// After the message, the original exception is rethrown to the caller.
				throw;
			}
			return true;
		}
		/// <summary>
		/// 描画
		/// </summary>
		/// <param name="canvas_">グラフィックオブジェクト</param>
		/// <param name="color_">色</param>
		/// <returns>成功/失敗</returns>
		public bool DrawProc(Graphics canvas_, Color color_) {
			bool result_ = true;

			//デバッグ # 枠のみ印刷
			if (DebugFormOnly) {
				// Form-only debug keeps items without a field name (frames and fixed text) and
				// hides data items.
				drawItem.IsPrint = (drawItem.FieldName.ToString() == string.Empty);
			}

			//デバッグ # フィールドNo表示
			if (DebugFieldNumber) {
				DEBUG_FieldName_View(ref drawItem);
			}
			//ゼロ印刷条件赤く
			else if (DebugZero || DebugJyoken || DebugZeimu) {
				DEBUG_Jyoken_View(ref drawItem, this.DebugZero, this.DebugJyoken, this.DebugZeimu);
			}

			//印刷対象の場合
			if (drawItem.IsPrint) {
				try {
					// Anti-aliasing is set on the caller's Graphics and stays set after this call.
					canvas_.SmoothingMode=SmoothingMode.AntiAlias;
					canvas_.TextRenderingHint = TextRenderingHint.AntiAlias;
					int		repeat_ = drawItem.Repeat;
					// Step between repeated copies, already scaled; zero when Repeat is 1 or less.
					SizeF step_ = GetMoveValue(drawItem.Code, drawItem.IsMoveV, drawItem.Range, drawItem.Size, repeat_);
					// Layout position in millimetres mapped through the calibration: offset plus
					// coordinate times scale.
					RectangleF	range_ = new RectangleF(offsetX + drawItem.Range.X * scaleW, offsetY + drawItem.Range.Y * scaleH, drawItem.Range.Width * scaleW, drawItem.Range.Height * scaleH);
					// Lines with Repeat above 1 split the span into Repeat gaps. Range width 100,
					// Size width 0, Repeat 4 and a horizontal move give steps of 25: IsEdge draws
					// 5 lines at 0, 25, 50, 75 and 100; otherwise 3 lines are drawn at 25, 50 and
					// 75.
					if (drawItem.Code == DrawCode.直線 && repeat_ > 1) {
						if (drawItem.IsEdge) {
							repeat_ += 1;
						} else {
							repeat_ -= 1;
							range_.X += step_.Width;
							range_.Y += step_.Height;
						}
					}
					// Size and the triangle points are scaled in place on drawItem. Callers that
					// draw the same record again (header/footer, DrawAdjust) do so in adjust mode,
					// where the scale is 1 and the offset 0.
					drawItem.Size = new SizeF(drawItem.Size.Width * scaleW, drawItem.Size.Height * scaleH);
					//三角を調整する為
					for (int count_=0; count_ < 3; count_++) {
						drawItem.Pos[count_].X = offsetX + (drawItem.Pos[count_].X * scaleW);
						drawItem.Pos[count_].Y = offsetY + (drawItem.Pos[count_].Y * scaleH);
					}

					//指定色を使用します
					if (color_ != Color.Black) {
						drawItem.Color = color_;
					} else {
						//黒以外
						if (!IsColor && !DebugJyoken && !DebugZero && !DebugFieldNumber && !DebugZeimu) {
							//白はそのままにしておいてあげないと一般のＣＳＶを印刷した時に固まる
							if (drawItem.Color.ToArgb() != Color.White.ToArgb()) {
								// In monochrome, any colour whose red, green and blue differ turns
								// black with the same alpha, while greys pass through: (255, 0, 0)
								// becomes black and (128, 128, 128) stays.
								if (drawItem.Color.R != drawItem.Color.G || drawItem.Color.G != drawItem.Color.B || drawItem.Color.B != drawItem.Color.R) {
									drawItem.Color = Color.FromArgb(drawItem.Color.A, 0, 0, 0);
								}
							}
						}
					}
					//ここでユーザ定義の色上書き
					onInjiColor?.Invoke(ref drawItem);

					#region 描画
					// One pen per item, disposed after all its copies are drawn.
					using (Pen pen = new Pen(drawItem.Color, drawItem.Pen.太さ)) {
						pen.DashStyle = drawItem.Pen.線種;

						// Each copy is drawn, then range_ moves on by one step.
						for (int r_ = 0; r_ < repeat_; r_++) {
							switch (drawItem.Code) {
								case DrawCode.文字列:
								case DrawCode.金額:
								case DrawCode.数値:
								case DrawCode.マイナンバー:
									range_= new RectangleF(offsetX + drawItem.Range.X * scaleW, offsetY + drawItem.Range.Y * scaleH, drawItem.Range.Width * scaleW, drawItem.Range.Height * scaleH);
									if (drawItem.IsVert) {
										if (drawItem.Position.LineAlignment != StringAlignment.Far) {
											// Vertical text not aligned to the far edge is raised
											// by 0.2 × 0.254 × font height × stretch.
											range_.Y -= drawItem.Font.Height * 0.254f * 0.2f * drawItem.Stretch;
										}
										// The flag that picks the justified helper spaces
										// characters along the line; the other flag is passed on
										// to spread the lines or columns over the range.
										if (drawItem.IsJustify[1]) {
											DrawTextJustifyVert(canvas_, drawItem.Code, drawItem.Color, range_, drawItem.Font,
																drawItem.Stretch, drawItem.Rotate, drawItem.Position,
																drawItem.IsJustify[0], drawItem.Text, drawItem.IsMinus, drawItem.IsOCRFont);
										} else {
											DrawTextVert(canvas_, drawItem.Color,range_, drawItem.Font,
														 drawItem.Stretch, drawItem.Rotate, drawItem.Position,
														 drawItem.IsJustify[0],drawItem.Text, drawItem.IsMinus, drawItem.IsOCRFont);
										}
									} else {
										if (drawItem.IsJustify[0]) {
											DrawTextJustify(canvas_,drawItem.Code,drawItem.Color, range_, drawItem.Font, 
															drawItem.Stretch, drawItem.Rotate, drawItem.Position,
															drawItem.IsJustify[1], drawItem.Text, drawItem.IsMinus, drawItem.IsOCRFont);
										} else {
											//Ｘの移動がないやつはＷｉｄｔｈを設定し一字毎に確認する
											if (!string.IsNullOrEmpty(drawItem.FieldName.タグ名)) {
												//見本などはＷｉｄｔｈで調整している
												if (drawItem.Range.Width != 0) {
													//一字毎に出力するのみの場合
													if (drawItem.Position.Alignment.Equals(StringAlignment.Near) && drawItem.Text.Length == 1 && !drawItem.Text[0].Contains("\n")) {
														//指定範囲（幅）に文字列が納まるかどうか
														if (GetTextSize(canvas_, drawItem.Range, drawItem.Text[0],
															drawItem.Font, drawItem.Position).Width > drawItem.Range.Width) {
															// Single-line, near-aligned text with a tag name
															// that is wider than its Range is wrapped.
															// Characters are added one by one, and at the first
															// that overflows, the part before it ends a line. If
															// "ABCD" overflows but "ABC" and "DE" fit, "ABCDE"
															// becomes "ABC", a break, then "DE".
															string corr_ = string.Empty;
															string chk_ = string.Empty;
															for (int i = 0; i < drawItem.Text[0].Length; i++) {
																chk_ += drawItem.Text[0].Substring(i, 1);
																if (GetTextSize(canvas_, drawItem.Range, chk_,
																	drawItem.Font, drawItem.Position).Width > drawItem.Range.Width) {
																	corr_ += chk_.Substring(0, chk_.Length - 1);
																	corr_ += "\r\n";
																	chk_ = chk_.Substring(chk_.Length - 1);
																}
															}
															drawItem.Text[0] = corr_ + chk_;
														}
														// Zero width makes DrawText place the text from a
														// point, so the inserted breaks decide the lines.
														range_.Width = 0;
													}
												}
											}
											DrawText(canvas_, drawItem.Color, range_, 
															drawItem.Font, drawItem.Stretch, drawItem.Rotate,
															drawItem.Position, drawItem.IsJustify[1],
															drawItem.Text, drawItem.IsMinus, drawItem.IsOCRFont, drawItem.Jyoken.丸括弧);
										}
									}
								break;
								case DrawCode.直線:
									// Lines run from range_'s corner by the scaled Size, which may
									// be negative.
									DrawLine(canvas_, pen,range_.Location, drawItem.Size);
								break;
								case DrawCode.円:
									// Filled shapes use the pen's brush, so fill and outline share
									// one colour.
									DrawCircle(canvas_, pen,range_.Location, drawItem.Size, drawItem.IsBrush);
									break;
								case DrawCode.弧:
									// Angle.X is the start angle and Angle.Y the sweep.
									DrawArc(canvas_, pen,range_.Location, drawItem.Size,drawItem.Angle.Location);
								break;
								case DrawCode.矩形:
									// An all-zero Angle means square corners; otherwise its four
									// values are the corner radii for DrawRoundRect.
									if (drawItem.Angle.X == 0 && drawItem.Angle.Y == 0 && drawItem.Angle.Width == 0 && drawItem.Angle.Height == 0) {
										DrawRect(canvas_, pen, range_.Location, drawItem.Size, drawItem.IsBrush);
									} else {
										DrawRoundRect(canvas_, pen, range_.Location, drawItem.Size, drawItem.Angle, drawItem.IsBrush);
									}
								break;
								case DrawCode.三角形:
									// Triangles ignore range_ and use the vertices mapped above.
									DrawTriangle(canvas_, pen, drawItem.Pos, drawItem.IsBrush);
								break;
							}
							range_.X += step_.Width;
							range_.Y += step_.Height;
						}
					}
					#endregion

				} catch (Exception ex) {
					LambdaException le = new LambdaException("描画《DrawProc》エラー", ex);
					MessageManager.SimpleMessageShow(le.Message, le.Message, le.GetExceptionDetailString(), "DrawClass-DrawProc", MessageIconType.Error);
					// Failures are shown and reported as false; they are not rethrown.
					result_ = false;
				}
			}
			return result_;
		}
		/// <summary>
		/// 移動量を取得
		/// </summary>
		/// <param name="code_">描画コード</param>
		/// <param name="isvert_">移動方向</param>
		/// <param name="range_">中心位置</param>
		/// <param name="size_">サイズ</param>
		/// <param name="repeat_">繰り返し回数</param>
		/// <returns></returns>
		private SizeF GetMoveValue(DrawCode code_, bool isvert_, RectangleF range_, SizeF size_, int repeat_) {
			// With Repeat n above 1, the free span (range − size) is split into n − 1 gaps (n gaps
			// for lines) and scaled. Vertical text with height 20, size 4 and Repeat 3 moves (20 −
			// 4) / 2 = 8 per copy before scaling.
			if (repeat_ > 1) {
				if (code_ == DrawCode.直線) {
					repeat_ += 1;
				}
				if (isvert_) {
					return new SizeF(0, (range_.Height - size_.Height) / (repeat_ - 1) * scaleH);
				} else {
					return new SizeF((range_.Width - size_.Width) / (repeat_ - 1) * scaleW, 0);
				}
			} else {
				return new SizeF(0, 0);
			}
		}
		/// <summary>
		/// 文字を描画
		/// </summary>
		/// <param name="canvas_">グラフィックオブジェクト</param>
		/// <param name="color_">文字の色</param>
		/// <param name="range_">出力位置</param>
		/// <param name="font_">印字フォント</param>
		/// <param name="stretch_">縦横比</param>
		/// <param name="rotate_">回転角度</param>
		/// <param name="format_">印字位置オプション</param>
		/// <param name="isjustify_">空き調整</param>
		/// <param name="text_">印字データ文字列配列</param>
		private void DrawText(Graphics canvas_, Color color_, RectangleF range_, Font font_, float stretch_, float rotate_, StringFormat format_, bool isjustify_, string[] text_, bool isminus_, bool isocrb_,bool iskakko_) {
			// A new millimetre font, scaled by scaleW and switched to the OCR font when asked, is
			// used here and disposed at the end; the caller's font is left alone.
			font_ = new Font((isocrb_ ? Config.OcrFontName : font_.Name), font_.Size * scaleW, font_.Style, GraphicsUnit.Millimeter);
			try {
				// Line pitch is the font size times the vertical stretch.
				float textHeights = font_.Size * stretch_;
				//小塚は行ごと
				if (font_.Name.IndexOf("小塚") >= 0) {
					// Fonts whose name contains 小塚 are placed line by line, and margin_ is the
					// height left over. Height 30, size 5, stretch 1 and three lines leave 15: Far
					// text moves down 15, Center text down 7.5, and with justify the pitch becomes
					// 5 + 7.5 = 12.5.
					float margin_ = range_.Height - (textHeights * text_.Length);

					range_.Y += (format_.LineAlignment == StringAlignment.Far ? margin_ : 0);
					range_.Y += (format_.LineAlignment == StringAlignment.Center ? margin_ / 2 : 0);
					if (isjustify_) {
						textHeights += margin_ / (text_.Length - 1);
					}
					// Each line is then drawn from a point with near alignment at its computed Y.
					range_.Height = 0;
					format_.LineAlignment = StringAlignment.Near;
					if (text_.Length == 1 && text_[0].Contains("\n")) {
						// A single string with breaks is split so each line gets its own Y.
						text_ = text_[0].Replace("\r", "").Split('\n');
					}
				} else {
					// Other fonts spread justified lines over a non-zero height the same way;
					// otherwise the lines are joined with breaks and drawn as one string.
					if (isjustify_ && range_.Height > 0) {
						textHeights += (range_.Height - (textHeights * text_.Length)) / (text_.Length - 1);
						format_.LineAlignment = StringAlignment.Near;
						range_.Height = 0;
					} else {
						string corr_ = text_[0];
						for (int i = 1; i < text_.Length; i++) {
							corr_ += "\n" + text_[i];
						}
						text_ = new string[1];
						text_[0] = corr_;
					}
				}
				switch (format_.Alignment) {
					case StringAlignment.Center:
						break;
					case StringAlignment.Far:
						// Far alignment moves the anchor to the right edge plus 0.2 of the font
						// size and draws from that point, so the text ends there; Near moves 0.2
						// to the left.
						range_.X += range_.Width + font_.Size * 0.2f;
						range_.Width = 0;
						break;
					case StringAlignment.Near:
						range_.X -= font_.Size * 0.2f;
						break;
					default:
						break;
				}
				switch (format_.LineAlignment) {
					case StringAlignment.Center:
					case StringAlignment.Far:
						// Center and Far vertical alignments drop the text by 0.1 of the font
						// size.
						range_.Y += font_.Size * 0.1f;
						break;
					default:
						break;
				}
				//行毎に処理する
				for (int textcount_ = 0; textcount_ < text_.Length; textcount_++) {
					// With brackets, a negative value only gets ")" here; its "(" is drawn after
					// the minus sign, to the left of it.
					if (iskakko_) {
						if (isminus_) {
							text_[textcount_] += ")";
						}else{
							text_[textcount_] = "(" + text_[textcount_] + ")";
						}
					}
					DrawString(canvas_, text_[textcount_], font_, color_, range_, format_, stretch_, rotate_);
					// For negatives the sign is drawn left of the text. The text's measured width
					// is taken off the range's width (half of it for centred text, which is
					// switched to Far), or, when there is no width, off X.
					if (isminus_) {
						 float minusPos_ = 1;
						 if (format_.Alignment.Equals(StringAlignment.Center)) {
							 minusPos_ = 2;
							 format_.Alignment = StringAlignment.Far;
						 }
						CharacterRange[] characterRange_ = { new CharacterRange(0, text_[textcount_].Length) };
						format_.SetMeasurableCharacterRanges(characterRange_);
						Region[] stringRegions;
						// 指定した幅内にあれば右端
						if (range_.Width > 0) {
							stringRegions = canvas_.MeasureCharacterRanges(text_[textcount_], font_, range_, format_);
							if (stringRegions.Length > 0) {
								range_.Width -= stringRegions[0].GetBounds(canvas_).Width / minusPos_;
							}
						// 指定した幅外にあれば左端
						} else {
							// Without a width, a rectangle of length + 1 font sizes gives
							// MeasureCharacterRanges room to measure the whole line.
							RectangleF WrkRect_ = new RectangleF(range_.X, range_.Y, (text_[textcount_].Length + 1) * font_.Size, font_.Size);
							stringRegions = canvas_.MeasureCharacterRanges(text_[textcount_], font_, WrkRect_, format_);
							if (stringRegions.Length > 0) {
								range_.X -= stringRegions[0].GetBounds(canvas_).Width / minusPos_;
							}
						}
						if(stringRegions.Length>0)
							DrawStringMinus(canvas_, font_, color_, range_, stretch_,format_, isocrb_);
						if (iskakko_) {
							// The "(" goes half a font size further left than the sign.
							range_.X -= font_.Size / 2;
							DrawString(canvas_, "(", font_, color_, range_, format_, stretch_, rotate_);
						}
					}
					range_.Y += textHeights;
				}
			} finally {
				font_.Dispose();
			}
		}
		/// <summary>
		/// 文字を縦に描画
		/// </summary>
		/// <param name="canvas_">グラフィックオブジェクト</param>
		/// <param name="color_">色</param>
		/// <param name="range_">位置情報</param>
		/// <param name="font_">印字文字種</param>
		/// <param name="stretch_">文字ピッチ調整</param>
		/// <param name="rotate_">回転角度</param>
		/// <param name="format_">印字位置　縦横</param>
		/// <param name="isjustify_">空き調整フラグ</param>
		/// <param name="text_">印字データ</param>
		private void DrawTextVert(Graphics canvas_, Color color_, RectangleF range_, Font font_, float stretch_, float rotate_, StringFormat format_, bool isjustify_, string[] text_, bool isminus_, bool isocrb_) {
			// Font handling as in DrawText: a scaled millimetre copy, disposed at the end.
			font_ = new Font((isocrb_ ? Config.OcrFontName : font_.Name), font_.Size * scaleW, font_.Style, GraphicsUnit.Millimeter);
			try {
				float widths_ = font_.Size;
				int index_;
				if (isjustify_ && range_.Width > 0) {
					// Justified columns: pitch = size + (width − size × columns) / (columns − 1),
					// so width 40, size 5 and 3 columns give 17.5.
					widths_ += (range_.Width - (widths_ * text_.Length)) / (text_.Length - 1);
					format_.Alignment = StringAlignment.Near;
					range_.Width = 0;
				} else {
					string corr_ = text_[0];
					for (index_ = 1; index_ < text_.Length; index_++) {
						corr_ += "\n" + text_[index_];
					}
					text_ = new string[1];
					text_[0] = corr_;

				}
				//解像度に応じて少し下げる
				if (DataManager != null && DataManager.Product == ProductType.RT4) {
					float resolution_ = 0.0f;
					try {
						resolution_ = Graphics.FromHwnd(Process.GetCurrentProcess().MainWindowHandle).DpiX / 96.0f;
						resolution_ = (resolution_ - 1.0f) / 2.0f;
					} catch {
						resolution_ = 0.0f;
					}
					range_.Y += resolution_;
				}
				for (index_ = 0; index_ < text_.Length; index_++) {
					DrawString(canvas_, text_[index_], font_, color_, range_, format_, stretch_, rotate_);
					// Columns advance rightwards by the pitch.
					range_.X += widths_;
				}
			} finally {
				font_.Dispose();
			}
		}
		/// <summary>
		/// 文字を横に等間隔で描画
		/// </summary>
		/// <param name="canvas_">グラフィックオブジェクト</param>
		/// <param name="code_">印字処理タイプ</param>
		/// <param name="color_">文字の色</param>
		/// <param name="range_">出力位置</param>
		/// <param name="font_">印字フォント</param>
		/// <param name="stretch_">縦横比</param>
		/// <param name="rotate_">回転角度</param>
		/// <param name="format_">印字位置オプション</param>
		/// <param name="isjustify_">空き調整</param>
		/// <param name="text_">印字データ文字列配列</param>
		private void DrawTextJustify(Graphics canvas_, DrawCode code_, Color color_, RectangleF range_, Font font_, float stretch_, float rotate_, StringFormat format_, bool isjustify_, string[] text_, bool isminus_, bool isocrb_) {
			string fontname_;
			// Empty text returns before any font is created.
			if (text_.Length == 0) {
				return;
			}
			fontname_ = (isocrb_ ? Config.OcrFontName : font_.Name);

			//拡大縮小に合わせたサイズにする
			font_ = new Font(fontname_, font_.Size * scaleW, font_.Style, GraphicsUnit.Millimeter);

			try {
				//行毎のサイズ指定がなかったとき
				float textHeights_ = font_.Size * stretch_;
				//サイズ指定がある場合は縦「詰め」
				if (isjustify_) {
					if (range_.Height > 0) {
						// Justified lines: pitch = (height − pitch × lines) / (lines − 1) + pitch.
						textHeights_ = ((range_.Height - (textHeights_ * text_.Length)) / (text_.Length - 1)) + textHeights_;
					}
				//上下寄せ
				} else {
					// Otherwise the block of lines (pitch × count) is placed: centred in, or
					// around, Y for Center; ending at the bottom of the height, or at Y, for Far.
					float addsize_=(textHeights_ * text_.Length);
					//寄せる
					switch (format_.LineAlignment) {
						case StringAlignment.Near:
							break;
						case StringAlignment.Center:
							if (range_.Height > 0) {
								range_.Y += (range_.Height - addsize_) / 2;
								range_.Height = 0;
							} else {
								range_.Y -= addsize_ / 2;
							}
							if (font_.Name.Equals("OCRB") || font_.Name.Equals("OCR-B 申告書【＋,－】")) {
								// Two OCR font names get a further drop of 0.127 of the size when
								// centred.
								range_.Y += font_.Size * 0.127f;
							}
							break;
						case StringAlignment.Far:
							range_.Y = (range_.Height > 0 ? range_.Y + (range_.Height - addsize_) : range_.Y - addsize_);
							break;
						default:
							break;
					}
				}
				//フォントに応じて調整
				if (isocrb_) {
					// Per-font corrections, applied only when OCR was requested.
					switch (fontname_) {
						case "OCR-B 申告書【＋,－】":
							range_.X -= font_.Size * 0.26f;
							range_.Width += font_.Size * 0.36f;
							range_.Height += font_.Size * 0.26f;
							break;
						case "ＭＳ ゴシック":
							range_.X += font_.Size * 0.09f;
							range_.Width -= font_.Size * 0.09f;
							break;
						default:
							break;
					}
				}
				// Y is final now, so every line is drawn from its top with Near.
				range_.X -= font_.Size * 0.1f;
				format_.LineAlignment = StringAlignment.Near;

				
				// Matches a single digit, point or minus; runs of these are kept together as one
				// unit.
				Regex rgxA_ = new Regex(@"^[0-9.-]+$");
				//行の処理
				for (int row = 0; row < text_.Length; row++) {
					int spacecount_ = 0;
					if (!isocrb_) {
						//２文字目以降の全角を数える
						if (Utility.IsExistZenkaku(text_[row])) {
							for (int pos_ = 1; pos_ < text_[row].Length; pos_++) {
								//文字によって位置調整不要の場合もある
                                if (rgxA_.IsMatch(String.Format("{0}", text_[row][pos_])))
                                {
									//次に文字列がつづき数字が続かないならスペースにしてしまわないこと
                                    if (pos_ + 1 < text_[row].Length && (!rgxA_.IsMatch(text_[row].Substring(pos_ + 1, 1))))
                                    {
                                        // A digit, point or minus adds a spacing slot only when
                                        // the next character is not one, so a whole number counts
                                        // as one slot.
                                        spacecount_++;
                                    }
                                } else {
                                    if (row < text_[row].Length-1) {
                                        spacecount_++;
                                    }
                                }
							}
						}
					}
					//マイナンバーは全角が数字
					string targetValue_=(isocrb_ && (code_ == DrawCode.文字列 || code_ == DrawCode.マイナンバー)?Regex.Replace(text_[row], "[０-９]", m => ((char)(48 + (m.Value[0] - 65296))).ToString()):text_[row]);
					// workRange_ starts 0.1 of the font size left of range_ and is one font size
					// tall. For OCR 文字列 and マイナンバー items, fullwidth digits have already been
					// turned into ASCII ones ('７' into '7') before measuring.
					RectangleF workRange_ = new RectangleF(range_.X - font_.Size * 0.1f, range_.Y, range_.Width, font_.Size);
					float addsizeWidth_= GetTextSize(canvas_, workRange_, targetValue_, font_, format_).Width;
					// The spare width is shared over the slots, or over length − 1 gaps when there
					// are none; width 60, text measured at 40 and five characters without slots
					// give 5 per gap.
					addsizeWidth_ = (spacecount_ > 0 ? (range_.Width - addsizeWidth_) / spacecount_ : (range_.Width - addsizeWidth_) / (targetValue_.Length - 1));
					if (targetValue_.Length > 0) {
						string workText_ = string.Empty;
						for (int pos_ = 0; pos_ < targetValue_.Length; pos_++) {
							// Characters collect in workText_ and are drawn when there are no
							// slots, when the character is not numeric, when the next one is not
							// numeric, or at the end, so a digit run is drawn in one piece.
							workText_ += targetValue_.Substring(pos_, 1);
							//入力対象が数字で、次の桁も数字になった場合は、スペースを表示しないようにする（出力処理を通過させない）
							if (spacecount_ <= 0 ||
								!rgxA_.IsMatch(targetValue_.Substring(pos_, 1)) ||
								((pos_ < targetValue_.Length - 1 && !rgxA_.IsMatch(targetValue_.Substring(pos_ + 1, 1))) || pos_ == (targetValue_.Length - 1))) {
								//マイナス印刷は'-'ではなく「－」が印字される
								if (isminus_ && workText_ == "-") {
									DrawStringMinus(canvas_, font_, color_, new RectangleF(workRange_.X, workRange_.Y, 0, 0), stretch_, format_ , isocrb_);
								}else{
									DrawString(canvas_, workText_, font_, color_, new RectangleF(workRange_.X, workRange_.Y, 0, 0), format_, stretch_, rotate_);
								}
								// '\u3000'はＶＡＬに指定されていることがある
								// 「＠」で代用して面積を求める
                                if (workText_ == "　")
                                {
                                    workText_ = "＠";
                                }
                                else
                                {
                                    //半角のスペースはカッコに置き換えて面積を求める
                                    workText_ = workText_ == " " ? "(" : workText_;
                                }
								// Measurement uses the substituted text, while drawing used the
								// real one.
								CharacterRange[] characterRange_ = {new CharacterRange(0, workText_.Length)};
								format_.SetMeasurableCharacterRanges(characterRange_);
								Region[] stringRegions = canvas_.MeasureCharacterRanges(workText_, font_, new RectangleF(workRange_.X, workRange_.Y, range_.Width, font_.Size), format_);
								//１文字だけで１ｆｏｎｔ以上あったら置く場所調整（次の文字はfont分後ろにする）
								if (stringRegions[0].GetBounds(canvas_).Width > font_.Size && workText_.Length == 1) {
									// A single character wider than the font size advances only
									// one font size, plus the gap.
									workRange_.X += (font_.Size + addsizeWidth_);
								}else{
									workRange_.X += (stringRegions[0].GetBounds(canvas_).Width + addsizeWidth_);
								}
								workText_ = string.Empty;
							}
						}
					}
					range_.Y += textHeights_;
				}
			} finally {
				font_.Dispose();
			}
		}
		/// <summary>
		/// 文字を縦に等間隔で描画
		/// </summary>
		/// <param name="code_">処理タイプ</param>
		/// <param name="canvas_">グラフィックオブジェクト</param>
		/// <param name="color_">文字の色</param>
		/// <param name="range_">出力位置</param>
		/// <param name="font_">印字フォント</param>
		/// <param name="stretch_">縦横比</param>
		/// <param name="rotate_">回転角度</param>
		/// <param name="format_">印字位置オプション</param>
		/// <param name="isjustify_">空き調整</param>
		/// <param name="text_">印字データ文字列配列</param>
		private void DrawTextJustifyVert(Graphics canvas_, DrawCode code_, Color color_, RectangleF range_, Font font_, float stretch_, float rotate_, StringFormat format_, bool isjustify_, string[] text_, bool isminus_, bool isocrb_) {
            if (text_.Length == 0) {
                return;
            }
            font_ = new Font((isocrb_ ? Config.OcrFontName : font_.Name), font_.Size * scaleW, font_.Style, GraphicsUnit.Millimeter);
            try {
                float widths_ = font_.Size;
                // Columns are spread only with justify, a width and more than one line.
                if (isjustify_ && range_.Width > 0 && text_.Length > 1) {
                    widths_ = ((range_.Width - (font_.Size * text_.Length)) / (text_.Length - 1)) + widths_;
                } else {
                   //１行分まで調整する     
                    float addsize_ = (font_.Size * text_.Length);
                    // Without spreading, the block of columns (size × count) is placed
                    // horizontally: Near moves 0.2 size left, Center centres in or around X (then
                    // 0.1 size left), and Far ends at the right edge or at X.
                    switch (format_.Alignment) {
                        case StringAlignment.Near:
                            range_.X -= font_.Size * 0.2f;
                            break;
                        case StringAlignment.Center:
                            range_.X = (range_.Width > 0 ? range_.X + (range_.Width - addsize_) / 2 : range_.X - addsize_ / 2);
                            range_.X -= font_.Size * 0.1f;
                            break;
                        case StringAlignment.Far:
                            range_.X = (range_.Width > 0) ? range_.X + (range_.Width - addsize_) : range_.X - addsize_;
                            break;
                        default:
                            break;
                    }
                }
                // Characters are placed by point, anchored at their bottom, or at their middle for
                // 小塚 fonts.
                format_.Alignment = StringAlignment.Near;
                format_.LineAlignment = StringAlignment.Far;
                //少し右にして調整
                if (font_.Name.IndexOf("小塚") >= 0) {
                    format_.LineAlignment = StringAlignment.Center;
                }
                Regex rgxA_ = new Regex(@"^[0-9.-]+$");
                
                //解像度取得
                float resolution_ = 0.0f;
                try {
                    // DPI correction as in DrawTextVert, applied here for every product.
                    resolution_ = Graphics.FromHwnd(Process.GetCurrentProcess().MainWindowHandle).DpiX / 96;
                    resolution_ = (resolution_ - 1) / 2;
                } catch {
                    resolution_ = 0.0f;
                }
                //行の処理
                for (int row = 0; row < text_.Length; row++) {
                    //全角数字はスペース対象としない
                    if (text_[row].Length > 0) {
                        int spacecount_ = 0;
                        // Spacing slots are counted only for 文字列 and マイナンバー items.
                        if (code_ == DrawCode.文字列 || code_ == DrawCode.マイナンバー) {
                            //２文字目以降の全角を数える
                            for (int pos_ = 1; pos_ < text_[row].Length; pos_++) {
                                //文字によって位置調整不要の場合もある
                                if (rgxA_.IsMatch(String.Format("{0}", text_[row][pos_]))) {
                                    //次に文字列がつづき数字が続かないならスペースにしてしまわないこと

                                    if (pos_ + 1 < text_[row].Length && (!rgxA_.IsMatch(text_[row].Substring(pos_ + 1, 1)))) {
                                        spacecount_++;
                                    }
                                } else {
                                    if (row < text_[row].Length - 1) {
                                        spacecount_++;
                                    }
                                }
                            }
                        }
                        RectangleF workRange_ = new RectangleF(range_.X - font_.Size * 0.2f, range_.Y, range_.Width, font_.Size * stretch_);
                        float addsizeHeight_ = 0.0f;
                        if (spacecount_ > 0) {
                            // Vertical gap is the range height minus the last character's width,
                            // shared across the gaps, or across length-1 when there are none.
                            addsizeHeight_ = (range_.Height - canvas_.MeasureString(text_[row].Substring(text_[row].Length - 1, 1), font_, range_.Location, format_).Width * stretch_) / (spacecount_);
                        } else {
                            addsizeHeight_ = (range_.Height - canvas_.MeasureString(text_[row].Substring(text_[row].Length - 1, 1), font_, range_.Location, format_).Width * stretch_) / (text_[row].Length - 1);
                        }
                        string workText_ = string.Empty;
                        // The first character sits 1.34 × size × stretch below the top, plus the
                        // DPI correction.
                        workRange_ = new RectangleF(range_.X, range_.Y + (font_.Size * stretch_) * 1.34f + resolution_, range_.Width, range_.Height);
                        for (int pos_ = 0; pos_ < text_[row].Length; pos_++) {
                            // Characters collect and are flushed by the same rule as the
                            // horizontal helper, and each flush moves down by the gap.
                            workText_ += text_[row].Substring(pos_, 1);
                            //入力対象が数字で、次の桁も数字になった場合は、スペースを表示しないようにする（出力処理を通過させない）
                            if (spacecount_ <= 0 ||
                                !rgxA_.IsMatch(text_[row].Substring(pos_, 1)) ||
                                (pos_ < text_[row].Length - 1 && !rgxA_.IsMatch(text_[row].Substring(pos_ + 1, 1)))) {

                                DrawString(canvas_, workText_, font_, color_, new RectangleF(workRange_.X, workRange_.Y, 0, 0), format_, stretch_, rotate_);
                                workRange_.Y += addsizeHeight_;
                                workText_ = string.Empty;
                            }
                        }
                        if (workText_.Length > 0) {
                            canvas_.DrawString(workText_, TextFont(canvas_, font_), new SolidBrush(color_), TextRange(canvas_, range_).Location, format_);
                        }
                    }
                    range_.X += widths_;
                }
            } finally {
                font_.Dispose();
            }
        }

		/// <summary>
		/// 文字を印刷した場合のサイズを返します
		/// </summary>
		/// <param name="canvas_"></param>
		/// <param name="range_"></param>
		/// <param name="text_"></param>
		/// <param name="font_"></param>
		/// <param name="format_"></param>
		/// <returns></returns>
		private SizeF GetTextSize(Graphics canvas_, RectangleF range_, string text_, Font font_, StringFormat format_) {
			// Width is the sum of each character's measured width, each capped at the font size,
			// and height adds each character's height the same way. Three characters measuring 3
			// with font size 4 give 9; one measuring 5 counts as 4.
			SizeF ansSize = new SizeF();
			RectangleF WrkRect_ = new RectangleF(range_.X, range_.Y, range_.Width, font_.Height);
			for (int pos_ = 0; pos_ < text_.Length; pos_++) {
				// 文字を切り出します
				string rangeText_ = text_.Substring(pos_, 1);
				// '\u3000'はＶＡＬに指定されていることがあります。
				// 「＠」を代わりに使うことで対応します
                if (rangeText_ == "　")
                {
                    rangeText_ = "＠";
                }
                else
                {
                    rangeText_ = rangeText_ == " " ? "(" : rangeText_;
                }
				CharacterRange[] characterRange_ = { new CharacterRange(0, rangeText_.Length) };
				format_.SetMeasurableCharacterRanges(characterRange_);
				Region[] stringRegions = canvas_.MeasureCharacterRanges(rangeText_, font_, WrkRect_, format_);
				ansSize.Width += stringRegions[0].GetBounds(canvas_).Width > font_.Size ? font_.Size : stringRegions[0].GetBounds(canvas_).Width;
				ansSize.Height += stringRegions[0].GetBounds(canvas_).Height > font_.Size ? font_.Size : stringRegions[0].GetBounds(canvas_).Height;
				WrkRect_.X += range_.X + ansSize.Width;
			}
			return ansSize;
		}
		private void DrawString(Graphics canvas_, string text_, Font font_, Color color_, RectangleF range_, StringFormat format_, float stretch_, float rotate_) {
			// Y (and a set height) are divided by stretch because the stretch is applied
			// afterwards as a Y scale. Under an identity transform, Y 50 with stretch 2 becomes 25
			// and is scaled back to 50.
			range_.Y /= stretch_;
			if (range_.Height > 0) {
				range_.Height /= stretch_;
			}
			range_ = TextRange(canvas_, range_);
			font_ = TextFont(canvas_, font_);
			// A copy of the format, so the changes below leave the caller's object as it was.
			StringFormat sf = new StringFormat(format_);
			try {
				// Only a format whose flags are exactly DirectionVertical swaps its two
				// alignments.
				if (sf.FormatFlags == StringFormatFlags.DirectionVertical) {
					sf.Alignment = format_.LineAlignment;//水平
					sf.LineAlignment = format_.Alignment;//垂直

				}
				if (IsDeviceText(canvas_)) {
					sf.FormatFlags |= StringFormatFlags.NoClip;
				}

				if (stretch_ != 1) {
					//縦に伸ばして出力する
					Matrix defaultTransform_ = canvas_.Transform;
					// The transform is saved, the stretch appended, and the saved transform
					// restored after drawing.
					canvas_.ScaleTransform(1, (float)stretch_, MatrixOrder.Append);
					if (rotate_ != 0) {
						// Rotated text is drawn at the origin after rotating and moving the canvas
						// to the anchor, without the format.
						canvas_.RotateTransform(rotate_, MatrixOrder.Append);
						canvas_.TranslateTransform(range_.X, range_.Y, MatrixOrder.Append);
						canvas_.DrawString(text_, font_, new SolidBrush(color_), 0, 0);
					} else {
						canvas_.DrawString(text_, font_, new SolidBrush(color_), range_, sf);
					}
					canvas_.Transform = defaultTransform_;
				} else {
					if (rotate_ != 0) {
						Matrix defaultTransform_ = canvas_.Transform;
						// The saved transform's X and Y scale factors convert the anchor for the
						// translation.
						float resolusionX_ = defaultTransform_.Elements[0];
						float resolusionY_ = defaultTransform_.Elements[3];
						canvas_.Transform.Reset();
						canvas_.RotateTransform(rotate_, MatrixOrder.Append);
						canvas_.TranslateTransform(range_.X * resolusionX_, range_.Y * resolusionY_, MatrixOrder.Append);
						canvas_.DrawString(text_, font_, new SolidBrush(color_), 0, 0);
						canvas_.Transform = defaultTransform_;
					} else {
						// With a size, text is laid out in the rectangle; without one, it is drawn
						// from its top-left point.
						if (range_.Width > 0 || range_.Height > 0) {
							//範囲指定がある文字を書き込む
							canvas_.DrawString(text_, font_, new SolidBrush(color_), range_, sf);
						} else {
							canvas_.DrawString(text_, font_, new SolidBrush(color_), range_.Location, sf);
						}
					}
				}
			} finally {
				sf.Dispose();
			}
		}
		/// <summary>
		/// libgdiplus (Mono) places text in device units whatever the page unit, while shapes follow
		/// the page unit; there the text rectangle is given in device units, so that text lands where
		/// the page unit (millimetres) puts it. The device unit is the pixel of the preview's page
		/// image, and the point (1/72 inch) of the printer's page, whatever resolution it reports
		/// (Mono's printer page has no visible bounds).
		/// </summary>
		private static RectangleF TextRange(Graphics canvas_, RectangleF range_) {
			if (!IsDeviceText(canvas_)) {
				return range_;
			}
			bool printer_ = canvas_.VisibleClipBounds.IsEmpty;
			// Printer: 72 / 25.4 ≈ 2.83 points per millimetre at PageScale 1, so 10 mm becomes
			// 28.3; a 96 DPI preview gives 3.78 pixels per millimetre.
			float x_ = (printer_ ? 72f : canvas_.DpiX) / 25.4f * canvas_.PageScale;
			float y_ = (printer_ ? 72f : canvas_.DpiY) / 25.4f * canvas_.PageScale;
			return new RectangleF(range_.X * x_, range_.Y * y_, range_.Width * x_, range_.Height * y_);
		}
		/// <summary>
		/// A copy of the format; under libgdiplus without clipping, which it would take in the page
		/// unit while the text is placed in device pixels.
		/// </summary>
		private static StringFormat TextFormat(Graphics canvas_, StringFormat format_) {
			StringFormat sf_ = new StringFormat(format_);
			if (IsDeviceText(canvas_)) {
				sf_.FormatFlags |= StringFormatFlags.NoClip;
			}
			return sf_;
		}
		/// <summary>
		/// libgdiplus (Mono) sizes a font in device units at the display's resolution (that of an
		/// image's Graphics); the printer's device unit is the point, so there the font is scaled to it.
		/// </summary>
		private static Font TextFont(Graphics canvas_, Font font_) {
			if (!IsDeviceText(canvas_) || !canvas_.VisibleClipBounds.IsEmpty) {
				return font_;
			}
			using (Bitmap image_ = new Bitmap(1, 1))
			using (Graphics display_ = Graphics.FromImage(image_)) {
				// On a 96 DPI display, a size-10 font becomes 10 × 72 / 96 = 7.5.
				return new Font(font_.Name, font_.Size * 72f / display_.DpiX, font_.Style, font_.Unit);
			}
		}
		private static bool IsDeviceText(Graphics canvas_) {
			return isLibgdiplus && canvas_.PageUnit == GraphicsUnit.Millimeter;
		}
		/// <summary>
		/// Evaluated once; the Mono.Runtime type exists only under Mono.
		/// </summary>
		private static readonly bool isLibgdiplus = Type.GetType("Mono.Runtime") != null;
		private void DrawStringMinus(Graphics canvas_, Font font_, Color color_, RectangleF range_, float stretch_, StringFormat format_, bool isOCRB_) {
			// The minus sign is drawn under a Y stretch prepended to the canvas transform, which
			// is restored at the end.
			Matrix defaultTransform_ = canvas_.Transform;
			canvas_.ScaleTransform(1, stretch_);
			range_.Y /= stretch_;
			range_.Width = 0;
			string mString_;
			if (isOCRB_) {
				// OCR text uses the configured minus sign: 1.2 times larger for one OCR font and
				// 0.9 times for the others, nudged vertically by a tenth of the new size and a
				// sixth of it to the left.
				mString_ = Config.OcrMinusSign;
				switch (font_.Name) {
					case "OCR-B 申告書【＋,－】":
						font_ = new Font(font_.Name, font_.Size * 1.2f, font_.Style, GraphicsUnit.Millimeter);
						range_.Y -= font_.Size / 10;
						break;
					case "OCRB":
					case "ＭＳ ゴシック":
					default:
						font_ = new Font(font_.Name, font_.Size * 0.9f, font_.Style, GraphicsUnit.Millimeter);
						range_.Y += font_.Size / 10;
						break;
				}
				range_.X -= font_.Size / 6;
			} else {
				// Other text uses "△" squeezed to half width; X is doubled before the 0.5 X scale,
				// so 30 becomes 60 and lands back at 30.
				mString_ = "△";
				range_.X *= 2;
				if (range_.Height > 0) {
					range_.Height /= stretch_;
				}
				canvas_.ScaleTransform(0.5f, 1);
			}
				
			canvas_.DrawString(mString_, TextFont(canvas_, font_), new SolidBrush(color_), TextRange(canvas_, range_), TextFormat(canvas_, format_));
			canvas_.Transform = defaultTransform_;
		}
		private void DrawLine(Graphics g, Pen pen_, PointF location_, SizeF size_) {
			// Size is the offset to the end point and may be negative, as DrawAdjust uses for
			// arrowheads.
			g.DrawLine(pen_, location_.X, location_.Y, location_.X + size_.Width, location_.Y + size_.Height);
		}
		private void DrawRect(Graphics g, Pen pen_, PointF location_, SizeF size_, bool fill_) {
			if (fill_) {
				g.FillRectangle(pen_.Brush, location_.X, location_.Y, size_.Width, size_.Height);
			} else {
				g.DrawRectangle(pen_, location_.X, location_.Y, size_.Width, size_.Height);
			}
		}
		private void DrawRoundRect(Graphics canvas_,Pen pen,PointF rect, SizeF size_,RectangleF radius_, bool fill_) {
			using (GraphicsPath gp = new GraphicsPath()) {
				// Radii are scaled like positions: X is the top-left corner, Y bottom-left, Width
				// bottom-right and Height top-right. The path goes down the left side, along the
				// bottom, up the right side and back along the top.
				radius_ = new RectangleF(radius_.X * scaleW, radius_.Y * scaleH, radius_.Width * scaleW, radius_.Height * scaleH);
				RectangleF gpRect_ = new RectangleF();
				gp.StartFigure();
				// When the height cannot hold both radii of one side, a capsule is drawn instead,
				// with semicircles as tall as the shape on each side that has a non-zero radius (X
				// left, Height right). Size 40 × 6 with radii 4 gives 6 < 8, so 6 mm semicircles
				// are joined by 34 mm edges.
				if (size_.Height < radius_.X + radius_.Y || size_.Height < radius_.Width + radius_.Height) {
					//左上
					if (radius_.X != 0) {
						gpRect_.X = rect.X;
						gpRect_.Y = rect.Y;
						gpRect_.Width = size_.Height;
						gp.AddArc(gpRect_.X, gpRect_.Y, gpRect_.Width, gpRect_.Width, 270, -180);
					}
					gpRect_.X = rect.X + size_.Height / 2;
					gpRect_.Y = rect.Y + size_.Height;
					gpRect_.Width = size_.Width - size_.Height;
					gpRect_.Height = 0;
					gp.AddLine(gpRect_.X, gpRect_.Y, gpRect_.Right, gpRect_.Bottom);
					//右上
					if (radius_.Height != 0) {
						gpRect_.X = rect.X + size_.Width - size_.Height;
						gpRect_.Y = rect.Y;
						gpRect_.Width = size_.Height;
						gp.AddArc(gpRect_.X, gpRect_.Y, gpRect_.Width, gpRect_.Width, 90, -180);
					}
					gpRect_.Y = rect.Y;
					gpRect_.X = rect.X + size_.Width - size_.Height / 2;
					gpRect_.Width = -(size_.Width - size_.Height);
					gpRect_.Height = 0;
					gp.AddLine(gpRect_.X, gpRect_.Y, gpRect_.Right, gpRect_.Bottom);
					gp.CloseFigure();
				} else {
					//左上
					if (radius_.X != 0) {
						gpRect_.X = rect.X;
						gpRect_.Y = rect.Y;
						gpRect_.Width = radius_.X * 2;
						gpRect_.Height = radius_.X * 2;
						gp.AddArc(gpRect_.X, gpRect_.Y, gpRect_.Width, gpRect_.Height, 270, -90);
					}
					gpRect_.X = rect.X;
					gpRect_.Y = rect.Y + radius_.X;
					gpRect_.Width = 0;
					gpRect_.Height = size_.Height - (radius_.X + radius_.Y);
					gp.AddLine(gpRect_.X, gpRect_.Y, gpRect_.Right, gpRect_.Bottom);
					//左下
					if (radius_.Y != 0) {
						gpRect_.Y = rect.Y + size_.Height - radius_.Y * 2;
						gpRect_.Width = radius_.Y * 2;
						gpRect_.Height = radius_.Y * 2;
						gp.AddArc(gpRect_.X, gpRect_.Y, gpRect_.Width, gpRect_.Height, 180, -90);
					}
					gpRect_.X = rect.X + radius_.Y;
					gpRect_.Y = rect.Y + size_.Height;
					gpRect_.Width = size_.Width - (radius_.Y + radius_.Width);
					gpRect_.Height = 0;
					gp.AddLine(gpRect_.X, gpRect_.Y, gpRect_.Right, gpRect_.Bottom);
					//右下
					if (radius_.Width != 0) {
						gpRect_.X = rect.X + size_.Width - radius_.Width * 2;
						gpRect_.Y = rect.Y + size_.Height - radius_.Width * 2;
						gpRect_.Width = radius_.Width * 2;
						gpRect_.Height = radius_.Width * 2;
						gp.AddArc(gpRect_.X, gpRect_.Y, gpRect_.Width, gpRect_.Height, 90, -90);
					}
					gpRect_.X = rect.X + size_.Width;
					gpRect_.Y = rect.Y + size_.Height - radius_.Width;
					gpRect_.Width = 0;
					gpRect_.Height = -(size_.Height - (radius_.Width + radius_.Height));
					gp.AddLine(gpRect_.X, gpRect_.Y, gpRect_.Right, gpRect_.Bottom);
					//右上
					if (radius_.Height != 0) {
						gpRect_.X = rect.X + size_.Width - radius_.Height * 2;
						gpRect_.Y = rect.Y;
						gpRect_.Width = radius_.Height * 2;
						gpRect_.Height = radius_.Height * 2;
						gp.AddArc(gpRect_.X, gpRect_.Y, gpRect_.Width, gpRect_.Height, 0, -90);
					}
					gpRect_.Y = rect.Y;
					gpRect_.X = rect.X + size_.Width - radius_.Height;
					gpRect_.Width = -(size_.Width - (radius_.Height + radius_.X));
					gpRect_.Height = 0;
					gp.AddLine(gpRect_.X, gpRect_.Y, gpRect_.Right, gpRect_.Bottom);
					gp.CloseFigure();
				}
				// Clipped mitre joins keep sharp corners from sticking out.
				pen.LineJoin = LineJoin.MiterClipped;
				if (fill_) {
					canvas_.FillPath(pen.Brush, gp);
				} else {
					canvas_.DrawPath(pen, gp);
				}
			}
		}
		private void DrawCircle(Graphics g, Pen pen_, PointF location_, SizeF size_, bool fill_) {
			if (fill_) {
				g.FillEllipse(pen_.Brush, location_.X, location_.Y, size_.Width, size_.Height);
			} else {
				g.DrawEllipse(pen_, location_.X, location_.Y, size_.Width, size_.Height);
			}
		}
		private void DrawArc(Graphics g, Pen pen_, PointF location_, SizeF size_, PointF angle_) {
			g.DrawArc(pen_, location_.X, location_.Y, size_.Width, size_.Height, angle_.X, angle_.Y);
		}
		private void DrawTriangle(Graphics g, Pen pen_, PointF[] vertex_, bool fill_) {
			if (fill_) {
				g.FillPolygon(pen_.Brush, vertex_);
			} else {
				g.DrawPolygon(pen_, vertex_);
			}
		}
		/// <summary>
		/// 付帯情報ログ用クラスを継承しデータをチェックしましょう
		/// </summary>
		public virtual bool onMyNumberPrintLogFlgSet(ref OutRecClass outrec_, int recno_) {
			// Reads the shared drawItem, which Draw passes in as outrec_. The flag is set only
			// when the item prints and its first line is non-blank with no half- or fullwidth
			// asterisk; ECM also needs field K01000_T_1_1_28 to equal 1. Any exception falls back
			// to IsPrint.
			try {
				if (DataManager.Product == ProductType.ECM) {
					return drawItem.IsPrint && drawItem.Text[0].Trim() != string.Empty &&
						drawItem.Text[0].Trim().IndexOf("*") < 0 && drawItem.Text[0].Trim().IndexOf("＊") < 0 &&
						this.DataManager["K01000_T_1_1_28"].I == 1;
				} else {
					return drawItem.IsPrint && drawItem.Text[0].Trim() != string.Empty &&
						drawItem.Text[0].Trim().IndexOf("*") < 0 && drawItem.Text[0].Trim().IndexOf("＊") < 0;
				}
			} catch {	}
			return drawItem.IsPrint;
		}
		/// <summary>
		/// Always true here; overrides decide.
		/// </summary>
		public virtual bool CheckWriteMynumberLog(string id_, List<string> logWrittenIDs_) {
			return true;
		}

		#region 印字データ処理部
		/// <summary>
		/// データを編集して印字文字印刷リストを作成する
		/// </summary>
		/// <param name="outrec_">印字配置列</param>
		/// <param name="recno_">レコード番号</param>
		public virtual void OnDataManager(ref OutRecClass outrec_,int recno_) {
			// Returns at once when there is no data source, except for XML items, which read
			// nothing from a source.
			if (outrec_.FieldName._データ種類 != DataKind.XML && DataManager == null && DataSetManager == null) {
				return;
			}
			try {
				String fieldValue = string.Empty;
				switch (outrec_.FieldName._データ種類) {
					case DataKind.基本情報:
						fieldValue = this.DataManager[outrec_.FieldName].S;
						break;
					case DataKind.データベース:
						fieldValue = GetDataManager(outrec_,recno_);
						break;
					case DataKind.非データベース:
						//項目別
						switch (outrec_.Code) {
							case DrawCode.金額:
							case DrawCode.数値:							
								// Amount and number items of 非データベース kind read the value's C form
								// through "{0}"; others read the S form.
								fieldValue =string.Format("{0}", this.DataManager[outrec_.FieldName].C);
								break;
							default:
								fieldValue = this.DataManager[outrec_.FieldName].S;
								break;
						}
						break;
					case DataKind.DataSet:
						fieldValue = GetDataSet(outrec_,recno_);
						break;
					case DataKind.XML:
						fieldValue = GetXMLData(outrec_,recno_);
						break;
				}
				// CRLF becomes LF so lines split on '\n' alone.
				fieldValue = fieldValue.Replace("\r\n", "\n");

				//マイナンバー印刷オプションの編集
				if (outrec_.Code == DrawCode.マイナンバー) {
					// The マイナンバー value is handed to onGetMynumber or blanked, by product. RT4 and
					// RT5 need the NUMBER1 cipher table when X_Cloud is 0 and call the hook
					// regardless otherwise; without a hook they blank it unless the form is
					// CFMLST. ECM calls the hook if set; other products need both the hook and the
					// table.
					ProductType Product=this.DataManager.Product;
					switch (Product) {
						case ProductType.RT4:
						case ProductType.RT5:
							if (onGetMynumber != null) {
								if (this.DataManager["X_Cloud"].I == 0) {
									if (this.DataManager.CipherD != null &&
										this.DataManager.CipherD.T.Tables["NUMBER1"] != null) {
										fieldValue = onGetMynumber(ref outrec_, fieldValue, this.DataManager.CipherD);
									} else {
										fieldValue = string.Empty;
									}
								} else {
									fieldValue = onGetMynumber(ref outrec_, fieldValue, this.DataManager.CipherD);
								}
							} else {
								if (ID != "CFMLST") {
									fieldValue = string.Empty;
								}
							}
							break;
						case ProductType.ECM:
							if (onGetMynumber != null) {
                                fieldValue = onGetMynumber(ref outrec_, fieldValue, this.DataManager.CipherD);
							} else {
								fieldValue = string.Empty;
							}
							break;
						default:
							if (onGetMynumber != null && this.DataManager.CipherD != null && this.DataManager.CipherD.T.Tables["NUMBER1"] != null) {
                                fieldValue = onGetMynumber(ref outrec_, fieldValue, this.DataManager.CipherD);
							} else {
								fieldValue = string.Empty;
							}
							break;
					}
				}
                switch (outrec_.Code)
                {
					case DrawCode.金額:
					case DrawCode.数値:
                        decimal wrkm_;
                        // Text that does not parse counts as 0.
                        if (!decimal.TryParse(fieldValue, out wrkm_))
                        {
                            wrkm_ = 0;
                        }
                        outrec_.IsMinus = wrkm_ < 0;
                        // Below 99, the value is cut to that many decimals through
                        // Utility.RoundDown (given the negated count) and formatted. It loses its
                        // sign unless horizontal justify is on, since IsMinus has the sign drawn
                        // separately.
                        if (outrec_.OutFormat.小数以下桁数 < 99)
                        {
                            wrkm_ = Utility.RoundDown(wrkm_, -outrec_.OutFormat.小数以下桁数);
                            fieldValue = string.Format(outrec_.OutFormat.FormatString, !outrec_.IsJustify[0] ? Math.Abs(wrkm_) : wrkm_);
                            // A truncation unit with d digits removes d − 1 trailing characters,
                            // plus one per three for amounts to cover the separators; unit 1000 on
                            // "1,234,567" removes 3 + 1 = 4, leaving "1,234".
                            if (outrec_.OutFormat.切捨単位 > 1)
                            {
                                int tani_ = outrec_.OutFormat.切捨単位;
                                int tmpint_ = tani_.ToString().Length - 1;
                                if (outrec_.Code.Equals(DrawCode.金額))
                                {
                                    tmpint_ = tmpint_ + (tmpint_ / 3);
                                }
                                fieldValue = (fieldValue.Length > tmpint_ ? fieldValue.Substring(0, fieldValue.Length - tmpint_) : string.Empty);
                            }
                        }
                        else
                        {
                            // From 99 up, the integer from Utility.Integer of the absolute value
                            // is printed with separators, and any text from the decimal point on
                            // is kept as parsed.
                            int precount_ = fieldValue.IndexOf('.');
                            if (precount_ > -1)
                            {
                                Int64 DIPrint = Utility.Integer(Math.Abs(wrkm_));
                                fieldValue = DIPrint.ToString("#,##0") + fieldValue.Substring(precount_);
                            }
                            else
                            {
                                Int64 DIPrint = Utility.Integer(Math.Abs(wrkm_));
                                fieldValue = DIPrint.ToString("#,##0");
                            }
                        }
                        if (outrec_.OutFormat.固定桁数 > 0)
                        {
                            // Fixed width pads on the left, with spaces or, with ゼロ補完, zeros.
                            fieldValue = (!outrec_.OutFormat.ゼロ補完 ? fieldValue.Trim().PadLeft(outrec_.OutFormat.固定桁数) : fieldValue.Trim().PadLeft(outrec_.OutFormat.固定桁数, '0'));
                        }
                        if (wrkm_ == 0)
                        {
                            // Zero values: database and DataSet items print only with ゼロ印刷 and an
                            // existing record, and still go blank when a condition hook rejects
                            // them. Other kinds set IsPrint instead of blanking the text.
                            switch (outrec_.FieldName._データ種類)
                            {
                                case DataKind.データベース:
                                case DataKind.DataSet:
                                    // A DataSet field reads its column (要素１) from the first row set, as in
                                    // GetDataSet; a database field names its row set by number.
                                    if (outrec_.Jyoken.ゼロ印刷 && recno_ < DataRows[outrec_.FieldName._データ種類 == DataKind.DataSet ? 0 : int.Parse(outrec_.FieldName.要素１) - 1].Length)
                                    {
                                        //ゼロ印刷ありの場合には条件判定を後でやらないといけない
                                        if (outrec_.Jyoken.条件あり && onJyokenZero != null && DataRows[outrec_.FieldName._データ種類 == DataKind.DataSet ? 0 : int.Parse(outrec_.FieldName.要素１) - 1].Length > recno_ && !onJyokenZero(outrec_.FieldName, this.DataManager, recno_))
                                        {
                                            fieldValue = string.Empty;
                                        }
                                    }
                                    else
                                    {
                                        //ゼロ印刷しない
                                        fieldValue = string.Empty;
                                    }
                                    break;
                                default:
                                    if (outrec_.Jyoken.ゼロ印刷)
                                    {
                                        outrec_.IsPrint = !outrec_.Jyoken.条件あり || onJyokenZero == null || onJyokenZero(outrec_.FieldName, this.DataManager, recno_);
                                    }
                                    else
                                    {
                                        outrec_.IsPrint = false;
                                    }
                                    break;
                            }
                        }
                        break;

                    case DrawCode.マイナンバー:
                        switch (outrec_.OutFormat.文字列変換)
                        {
                            case FormatClass.ConvertString.ひらがな:
                                fieldValue = Strings.StrConv(fieldValue, VbStrConv.Hiragana);
                                break;
                            case FormatClass.ConvertString.カタカナ:
                                fieldValue = Strings.StrConv(fieldValue, VbStrConv.Katakana);
                                break;
                            case FormatClass.ConvertString.全角:
                                // For マイナンバー, fullwidth conversion pads on the left, and a fixed
                                // width pads left with spaces.
                                fieldValue = Strings.StrConv(fieldValue.Replace("　", "  "), VbStrConv.Wide).PadLeft(outrec_.OutFormat.固定桁数);
                                break;
                            case FormatClass.ConvertString.半角:
                                fieldValue = Strings.StrConv(fieldValue.Replace("　", "  "), VbStrConv.Narrow);
                                break;
                            default:
                                break;
                        }
                        if (outrec_.OutFormat.固定桁数 > 0) {
                            fieldValue = fieldValue.Trim().PadLeft(outrec_.OutFormat.固定桁数, ' ');
                        }
                        break;
                    default:
                        switch (outrec_.OutFormat.文字列変換)
                        {
                            case FormatClass.ConvertString.ひらがな:
                                fieldValue = Strings.StrConv(fieldValue, VbStrConv.Hiragana);
                                break;
                            case FormatClass.ConvertString.カタカナ:
                                fieldValue = Strings.StrConv(fieldValue, VbStrConv.Katakana);
                                break;
                            case FormatClass.ConvertString.全角:
                                // Other items pad converted text on the right; カタカナ濁点別 is padded
                                // here and skips the width step below.
                                fieldValue = Strings.StrConv(fieldValue.Replace("　", "  "), VbStrConv.Wide).PadRight(outrec_.OutFormat.固定桁数);
                                break;
                            case FormatClass.ConvertString.半角:
                                fieldValue = Strings.StrConv(fieldValue.Replace("　", "  "), VbStrConv.Narrow);
                                break;
                            case FormatClass.ConvertString.カタカナ濁点別:
                                fieldValue = KatakanaDakutenChange(fieldValue).PadRight(outrec_.OutFormat.固定桁数, ' ');
                                break;
                            default:
                                break;
                        }
                        if (outrec_.OutFormat.固定桁数 > 0 && outrec_.OutFormat.文字列変換 != FormatClass.ConvertString.カタカナ濁点別) {
							// Justified non-OCR text is padded, then widened to fullwidth.
							if (outrec_.IsJustify[0] && !outrec_.IsOCRFont){
								fieldValue = Strings.StrConv(fieldValue.Replace("　", "  ").PadRight(outrec_.OutFormat.固定桁数), VbStrConv.Wide);
							}else{
								//改行で分けて比較
								String[] fieldValues_ = fieldValue.Split('\n');
								fieldValue = string.Empty;
								for(int count_=0;count_ < fieldValues_.Length;count_++) {
									// Otherwise each line is padded to the width counted in
									// Shift_JIS bytes, so a fullwidth character counts two; width
									// 10 and "あい" (4 bytes) add 6 spaces.
									int shiftJisLength_=outrec_.OutFormat.固定桁数    - Encoding.GetEncoding("Shift_JIS").GetByteCount(fieldValues_[count_]);
									fieldValue += fieldValues_[count_] + (shiftJisLength_ > 0 ? new String(' ', shiftJisLength_):string.Empty);
								}
							}
						}
						break;
				}
				// 選択項目 items print only when the value equals 個別判定要素, and an empty 文字列 or マイナンバー
				// value compares as "0". Their text is left as laid out.
				if (outrec_.Jyoken.選択項目) {
					if (outrec_.Code == DrawCode.文字列 || outrec_.Code == DrawCode.マイナンバー) {
						if (string.IsNullOrEmpty(fieldValue)) {
							fieldValue = "0";
						}
					}
					outrec_.IsPrint = (fieldValue == outrec_.Jyoken.個別判定要素);
				} else {
					//ベースのラインのカウント
					string[] lines = fieldValue.Split(new[] { '\n' });
					// Text gets one entry per line, or the record's earlier count when vertical
					// justify needs more; any extra entries stay null.
					int strcount_ = (lines.Length == 0) ? 1 : lines.Length;
					//縦詰めの場合、行数をX行分領域を確保する
					if (outrec_.IsJustify[1] && strcount_ < outrec_.Text.Length) {
						strcount_ = outrec_.Text.Length;
					}

					outrec_.Text = new string[strcount_];
					for (int k = 0; k < lines.Length; k++) {
						outrec_.Text[k] = lines[k];
					}
				}
                //マイナンバー印刷が「印刷しない」と「＊＊＊」の場合には印字しない方向に上書き
                if (outrec_.Code == DrawCode.マイナンバー && outrec_.IsPrint) {
                    onMyNumberPrintIsPrintSetting(ref outrec_, fieldValue,recno_);
                }
            } catch (Exception ex) {
				LambdaException le = new LambdaException("描画《OnDataManager》エラー", ex);
				// The error is shown, not rethrown; Draw then draws the record as it stands.
				MessageManager.SimpleMessageShow(le.Message, le.Message + Environment.NewLine + outrec_.FieldName, le.GetExceptionDetailString(), "DrawClass-OnDataManager", MessageIconType.Error);
			}
		}
		public string KatakanaDakutenChange(string Instr_) {
            string Outstr_ = string.Empty;
			try {
				//カタカナにしてから半角へ
				String tempString_ = Strings.StrConv(Instr_, VbStrConv.Katakana);
				// Narrow katakana writes voiced marks as separate characters, so "ガ" becomes "ｶﾞ".
				// A failure returns the input unchanged.
				Outstr_ = Strings.StrConv(tempString_, VbStrConv.Narrow);
			} catch {
				return Instr_;
			}
			return Outstr_;
		}
        /// <summary>
        /// 付帯情報ログ用クラスを継承しデータをチェックしましょう
        /// </summary>
        protected virtual void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, String str_,int recno_) {
            try {
				// Uses the dataManager field directly; any failure leaves the record as it is.
				// Macro reads PRINT_T_0_MYNUMBERMASK: 0 prints, 1 hides, and 2 replaces the first
				// line with asterisks. RT14 and RT5 change nothing.
				switch (dataManager.Product) {
                    case ProductType.Macro:
                        switch (this.DataManager["PRINT_T_0_MYNUMBERMASK"].I)
                        {
                            case 0://印刷
                                break;
                            case 1://印刷しない
                                outrec_.IsPrint = false;
                                break;
                            case 2://＊＊＊＊＊＊＊＊＊＊＊＊
                                outrec_.Text[0] = "＊＊＊＊＊＊＊＊＊＊＊＊";
                                break;
                        }
                        break;
                    case ProductType.RT14:
                    case ProductType.RT5:
                        break;
                    default:
                        // Other products apply the mask only to values with 12 or 13 characters
                        // once spaces are removed, and only the value 1 (hide) has an effect.
                        if (str_.Replace(" ", "").Replace("　", "").Length == 12 || str_.Replace(" ", "").Replace("　", "").Length == 13)
                        {//12文字ないし13文字の番号
                            switch (this.DataManager["PRINT_T_0_MYNUMBERMASK"].I)
                            {
                                case 0://印刷
                                    break;
                                case 1://印刷しない
                                    outrec_.IsPrint = false;
                                    break;
                            }
                        }
                        break;
                }
            } catch {
            }
        }
		private string GetDataManager(OutRecClass outrec_,int recno_) {

            string result = String.Empty;

			try {
				//出力先以下の中で出力元からdatasetを取得できる場合
				int dataset_No = int.Parse(outrec_.FieldName.要素１) - 1;
				if (recno_ < DataRows[dataset_No].Length && DataRows[dataset_No][recno_].Table.Columns[outrec_.FieldName.Column] != null) {
                    result = DataRows[dataset_No][recno_][outrec_.FieldName.Column].ToString();
				}
			} catch {
				throw;
			}
            return result;
		}
		private string GetDataSet(OutRecClass outrec_, int recno_) {
			string result_ = String.Empty;
			try {
				// The tag PRINT reads page numbers instead of data; other names give an empty
				// string.
				if (outrec_.FieldName.タグ名.Equals("PRINT")) {
					switch (outrec_.FieldName.要素１) {
						case "CurPageNo":
							result_ = CurPageNo.ToString();
							break;
						case "MaxPageNo":
							result_ = MaxPageNo.ToString();
							break;
						default:
							break;
					}
				} else {
					//出力先以下の中で出力元からdatasetを取得できる場合
					if(recno_ < DataRows[0].Length && DataRows[0][recno_].Table.Columns[outrec_.FieldName.要素１] != null){
                        // Otherwise 要素１ names a column of row set 0.
                        result_ = DataRows[0][recno_][outrec_.FieldName.要素１].ToString();
					}
				}
			} catch {
				throw;
			}
			return result_;
		}
		/// <summary>
		/// アグリゲート
		/// </summary>
		/// <param name="outrec_"></param>
		/// <param name="recno_"></param>
		/// <returns></returns>
		public virtual string GetXMLData(OutRecClass outrec_,int recno_) {
			// Reads no data. It clears the truncation unit, the selection flag and, for katakana
			// conversions, the fixed width on the record, which OnDataManager then formats. It
			// returns the layout's own first line, or empty for null.
			try {
				//切り捨て単位はだめ
				if (outrec_.OutFormat.切捨単位 > 0) {
					outrec_.OutFormat.切捨単位 = 0;
				}
				//条件印字もだめ
				if (outrec_.Jyoken.選択項目) {
					outrec_.Jyoken.選択項目 = false;
				}
				if (outrec_.OutFormat.文字列変換 == FormatClass.ConvertString.カタカナ || outrec_.OutFormat.文字列変換 == FormatClass.ConvertString.カタカナ濁点別) {
					if (outrec_.OutFormat.固定桁数 > 0) {
						//固定桁数もだめ
						outrec_.OutFormat.固定桁数 = 0;
					}
				}
                return (string.IsNullOrEmpty(outrec_.Text[0]) ? string.Empty : outrec_.Text[0]);
			} catch{
				return string.Empty;
			}
		}
		#region <<デバッグ機能追加 変更日：2006.07.05>>
		private void ReplaceTestString(ref OutRecClass drawItem_) {
			// Masks values for test prints: text lines other than "ν" become one '9' per character
			// with an OCR font, or otherwise one '□' per two Shift_JIS bytes, so "ABCD" and "あい"
			// both give "□□".
			if (!string.IsNullOrEmpty(drawItem_.FieldName.ToString())) {
				switch (drawItem_.Code) {
					case DrawCode.文字列:
						for (int count_ = 0; count_ < drawItem_.Text.Length; count_++) {
							if (!drawItem_.Text[count_].Equals("ν")) {
								String wk_str = string.Empty;
								for (int count2_ = (drawItem_.IsOCRFont ? drawItem_.Text[count_].Length : Encoding.GetEncoding("Shift_JIS").GetByteCount(drawItem_.Text[count_]) / 2); count2_ > 0; count2_--) {
									wk_str = wk_str + (drawItem_.IsOCRFont? "9" : "□");
								}
								drawItem_.Text[count_] = wk_str;
							}
						}
						break;
					case DrawCode.金額:
						string wk_ = string.Empty;
						// Amounts keep separators and 9s and turn digits 0–8 into 9, so "1,234"
						// becomes "9,999".
						Regex rgxA_ = new Regex(@"^[0-8]+$");
						for (int count_ = 0; count_ < drawItem_.Text[0].Length; count_++) {
							if (rgxA_.IsMatch(String.Format("{0}", drawItem_.Text[0][count_]))) {
								wk_ = wk_ + "9";
							} else {
								wk_ = wk_ + drawItem_.Text[0][count_].ToString();
							}
						}
						drawItem_.Text[0] = wk_;
						break;
					case DrawCode.数値:
						// Numbers become all 9s of the same length.
						drawItem_.Text[0] = "".PadRight(drawItem_.Text[0].Length, '9');
						break;
					case DrawCode.マイナンバー:
						for (int count_ = 0; count_ < drawItem_.Text.Length; count_++) {
							if (!drawItem_.Text[count_].Equals("ν")) {
								String wk_str = string.Empty;
								for (int count2_ = (drawItem_.IsOCRFont ? drawItem_.Text[count_].Length : Encoding.GetEncoding("Shift_JIS").GetByteCount(drawItem_.Text[count_]) / 2); count2_ > 0; count2_--) {
									wk_str = wk_str + (drawItem_.IsOCRFont ? "9" : "□");
								}
								drawItem_.Text[count_] = wk_str;
							}
						}
						break;
				}
			}
		}
		#endregion
		#endregion
		#region <<ユーザ定義イベント>>
		/// <summary>
		/// ユーザ定義のイベント
		/// </summary>
		/// <param name="outrec_"></param>
		public virtual void OnEditData(ref OutRecClass outrec_) {
		}
		#endregion
		/// <summary>
		/// 次の頁へ進める
		/// </summary>
		/// <returns></returns>
		public virtual bool OnMorePage() {
			// Advances the page and reports whether it is still within MaxPageNo: page 2 of 3
			// moves to 3 and returns true, and the next call moves to 4 and returns false.
			int nextPageNo_ = CurPageNo + 1 ;
			CurPageNo = nextPageNo_;
			return nextPageNo_ <= MaxPageNo;
		}
		public unsafe string LoadLibrary(string id_, string dllPath_, string resType_) {
			// DLLをデータファイルとしてロードします（LOAD_LIBRARY_AS_DATAFILE）
			IntPtr hBtmPresion;
			hBtmPresion = LoadLibraryEx(dllPath_, IntPtr.Zero, 2);
			IntPtr hResInfo = IntPtr.Zero;		// リソースのハンドルを初期化
			IntPtr hData = IntPtr.Zero;				// リソースデータのハンドルを初期化
			string Result_ = string.Empty;
			// Each failing step throws with a message naming the DLL or resource; the module is
			// freed in finally whatever happens.
			try {
				// DLLが見つからない
				if (hBtmPresion.ToInt32() == 0) {
					throw new Exception(string.Format("{0}が見つかりません！", dllPath_));
				}

				// リソースを検出
				hResInfo = FindResource(hBtmPresion, id_, resType_);
				// リソースが見つからない
				if (hResInfo.ToInt32() == 0) {
					throw new Exception(string.Format("{0}:{1} リソースが見つかりません！", id_, resType_));
				}

				// リソースサイズが０
				if (SizeofResource(hBtmPresion, hResInfo) == 0) {
					throw new Exception(string.Format("{0}:{1} リソースは空です。", id_, resType_));
				}

				// リソースを確保
				hData = LockResource(LoadResource(hBtmPresion, hResInfo));
				// リソースを確保出来なかった
				if (hData.ToInt32() == 0) {
					throw new Exception(string.Format("{0}:{1} リソースデータの読込に失敗しました。", id_, resType_));
				}

				// The locked resource is read as an ANSI string.
				Result_ = Marshal.PtrToStringAnsi(hData);
			}  catch (Exception ex) {
				throw new Exception(ex.Message);
			} finally {
				// DLLの参照を開放
				FreeLibrary(hBtmPresion);
			}
			return Result_;
		}
		private string[] LoadDrawItems(string id_, string printdll_, string restype_) {
			// Lines keep any trailing '\r'. Reading stops at the end-marker line, which is matched
			// together with its '\r', so only CRLF resources stop there; otherwise every line is
			// kept.
			string[] resultArray_ = this.LoadLibrary(id_, printdll_, restype_).Split('\n');
			//未使用の行を削除する
			ArrayList list_ = new ArrayList();
			foreach (string item_ in resultArray_) {
				if (item_.Equals("*,----- EOF -----\r")) {
					break;
				}
                list_.Add(item_);
			}

			return (string[])list_.ToArray(typeof(string));
		}
		private void LoadFormInfo(string id_, string printdll_, string restype_) {
			// Form metadata always comes from the resource named FORMINFO, with line breaks
			// removed.
			string AnsStr_ = LoadLibrary("FORMINFO", printdll_, restype_).Replace("\r\n", string.Empty);
			try {
					//LAMBDA2  帳票情報の設定からの取得
					AnsStr_ = AnsStr_.Substring(0, AnsStr_.IndexOf("</帳票情報>") + "</帳票情報>".Length);
					// Anything after the closing 帳票情報 tag has been cut off before parsing; no
					// resolver is set, so external resources are not fetched.
					XmlDocument myDocument = new XmlDocument();
					myDocument.XmlResolver = null;
					myDocument.LoadXml(AnsStr_);

					XmlNodeList xmlnodelist_ = myDocument.DocumentElement.GetElementsByTagName("FORM");
					for (int i = 0; i < xmlnodelist_.Count; i++) {
						// The first FORM whose ID matches supplies the settings, and with no match
						// nothing changes. FormNumber may be empty but Title may not; unknown
						// paper sizes fall back to A4.
						if (xmlnodelist_[i]["ID"].FirstChild.Value.Equals(id_)) {
							DocumentName = (xmlnodelist_[i]["FormNumber"].FirstChild != null ? xmlnodelist_[i]["FormNumber"].FirstChild.Value : string.Empty);
							DocumentName += xmlnodelist_[i]["Title"].FirstChild.Value;
							DocumentNameForLog = DocumentName;
							switch (xmlnodelist_[i]["PaperSize"].FirstChild.Value) {
								case "A3":
									PaperKind = PaperKind.A3;
									break;
								case "A5":
									PaperKind = PaperKind.A5;
									break;
                                case "A6":
                                    PaperKind = PaperKind.A6;
                                    break;
								case "B4":
									PaperKind = PaperKind.B4;
									break;
								case "B5":
									PaperKind = PaperKind.B5;
									break;
								case "A4":
									PaperKind = PaperKind.A4;
									break;
								default:
									PaperKind = PaperKind.A4;
									break;
							}
							// bool.Parse accepts only true/false text; anything else throws, is
							// shown and is rethrown.
							IsLandscape = bool.Parse(xmlnodelist_[i]["Landscape"].FirstChild.Value);
							Target.提出用 = bool.Parse(xmlnodelist_[i]["Teishutsu"].FirstChild.Value);
							Target.入力用 = bool.Parse(xmlnodelist_[i]["Nyuryoku"].FirstChild.Value);
							Target.控用 = bool.Parse(xmlnodelist_[i]["Hikae"].FirstChild.Value);
							Target.OCR = bool.Parse(xmlnodelist_[i]["OCR"].FirstChild.Value);
							// OCR入力 is derived: it is set only when both OCR and 入力用 are set.
							Target.OCR入力 = (Target.OCR && Target.入力用);
							IsColorForm = bool.Parse(xmlnodelist_[i]["Color"].FirstChild.Value);
							return;
						}
					}
			} catch (Exception ex) {
				LambdaException le = new LambdaException("描画《LoadFormInfo》エラー", ex);
				MessageManager.SimpleMessageShow(le.Message, le.Message + Environment.NewLine+"帳票情報が正しく登録されていません", le.GetExceptionDetailString(), "DrawClass-LoadFormInfo", MessageIconType.Error);
				throw;
			}
		}
		private void LoadPrintXML(string id_, string path_) {
            // Streaming variant that reads the .xml beside the given path. An ID element decides
            // whether the following elements belong to the wanted form, and reading stops at the
            // first Use element of that form. A missing file changes nothing.
            string fName = Path.ChangeExtension(path_, ".xml");
			if (File.Exists(fName)) {
				XmlTextReader myReader = new XmlTextReader(fName);
				myReader.XmlResolver = null;
				bool fFind = false;
				while (myReader.Read()) {
					if (myReader.NodeType == XmlNodeType.Element) {
						if (myReader.LocalName.Equals("ID")) {
							fFind = myReader.ReadString().Equals(id_);
						}
						if (myReader.LocalName.Equals("FormNumber")) {
							if (fFind) {
								DocumentName = myReader.ReadString();
							}
						}
						if (myReader.LocalName.Equals("Title")) {
							if (fFind) {
								DocumentName += myReader.ReadString();
							}
						}
						if (myReader.LocalName.Equals("Bunrui")) {
							if (fFind) {
								myReader.ReadString();
							}
						}
						if (myReader.LocalName.Equals("PaperSize")) {
							if (fFind) {
								// Same mapping as LoadFormInfo, but without A6.
								switch (myReader.ReadString()) {
									case "A3":
										PaperKind = PaperKind.A3;
										break;
									case "A5":
										PaperKind = PaperKind.A5;
										break;
									case "B4":
										PaperKind = PaperKind.B4;
										break;
									case "B5":
										PaperKind = PaperKind.B5;
										break;
									case "A4":
									default:
										PaperKind = PaperKind.A4;
										break;
								}
							}
						}
						if (myReader.LocalName.Equals("Landscape")) {
							if (fFind) {
								IsLandscape = bool.Parse(myReader.ReadString());
							}
						}
						if (myReader.LocalName.Equals("Teishutsu")) {
							if (fFind) {
								Target.提出用 = bool.Parse(myReader.ReadString());
							}
						}
						if (myReader.LocalName.Equals("Nyuryoku")) {
							if (fFind) {
								Target.入力用 = bool.Parse(myReader.ReadString());
							}
						}
						if (myReader.LocalName.Equals("Hikae")) {
							if (fFind) {
								Target.控用 = bool.Parse(myReader.ReadString());
							}
						}
						if (myReader.LocalName.Equals("OCR")) {
							if (fFind) {
								Target.OCR = bool.Parse(myReader.ReadString());
							}
						}
						if (myReader.LocalName.Equals("Color")) {
							if (fFind) {
								IsColorForm = bool.Parse(myReader.ReadString());
							}
						}
						if (myReader.LocalName.Equals("Use")) {
							if (fFind) {
								break;
							}
						}
					}
				}
				myReader.Close();
			}
		}

		private string[] LoadDrawItems(string fielname_) {
			ArrayList al = new ArrayList();
			if (File.Exists(fielname_)) {
				// Read with Encoding.Default, one layout line per text line; a missing file gives
				// no lines.
				StreamReader sr = new StreamReader(fielname_, Encoding.Default);
				while (sr.Peek() >= 0) {
					al.Add(sr.ReadLine());
				}
				sr.Close();
			}
			return (string[])al.ToArray(typeof(string));
		}
		#region ヘッダフッタ描画
		private void DrawHeaderFooterProc(Graphics canvas_) {
			// IsAdjust is forced on so header and footer sit at raw millimetre positions in the
			// printable area, and it is restored afterwards.
			bool isadjust = IsAdjust;
			IsAdjust = true;
			try {
				drawItem = new OutRecClass();

				// 255 sets every target bit.
				drawItem.Target.Target = 255;
				drawItem.Code = DrawCode.文字列;
				drawItem.Range = new RectangleF(PrintableRect.X * 0.254f, PrintableRect.Y * 0.254f, PrintableRect.Width * 0.254f, PrintableRect.Height * 0.254f);
				if (DrawHeader(ref drawItem)) {
					drawItem.Position.LineAlignment = StringAlignment.Near;
					// Passing the record's own colour skips the monochrome step, which runs only
					// for black.
					DrawProc(canvas_, drawItem.Color);
				}
				// The footer reuses the same record after the header was drawn.
				if (DrawFooter(ref drawItem)) {
					drawItem.Position.LineAlignment = StringAlignment.Far;
					DrawProc(canvas_, drawItem.Color);
				}
			} finally {
				IsAdjust = isadjust;
			}
		}
		protected virtual bool DrawHeader(ref OutRecClass outrec_) {
			// The text is built even when the header is off; the return value alone decides
			// drawing.
			outrec_.Position.Alignment = Config.HeaderAlign;
			outrec_.Text[0] = DrawHeaderFooter(Config.HeaderText);
			return Config.IsHeader;
		}
		protected virtual bool DrawFooter(ref OutRecClass outrec_) {
			outrec_.Position.Alignment = Config.FooterAlign;
			outrec_.Text[0] = DrawHeaderFooter(Config.FooterText);
			return Config.IsFooter;
		}
		private string DrawHeaderFooter(string text_) {
			// Product-specific placeholders are replaced only when there is a DataManager, and
			// each replacement ends with a space. Date and time are always replaced, the date as
			// unpadded year/month/day.
			if (DataManager != null) {
				switch (DataManager.Product) {
					case ProductType.RT4:
						text_ = text_.Replace("＆[氏名]", DataManager[LambdaMainProperty.NameField].S + " ");
						text_ = text_.Replace("＆[提出日]", this.GetTeishutuDayFormatedString(DataManager));
						break;
					case ProductType.ECM:
						text_ = text_.Replace("＆[事業者名]", DataManager[LambdaMainProperty.NameField].S + " ");
						text_ = text_.Replace("＆[課税期間]", LambdaMainProperty.JigyoNendoFormatedString(DataManager) + " ");
						break;
					case ProductType.RT5:
						text_ = text_.Replace("＆[法人名]", DataManager[LambdaMainProperty.NameField].S + " ");
						text_ = text_.Replace("＆[年分]", this.GetNenbunFormatedString(DataManager));
						break;
					case ProductType.Macro:
						text_ = text_.Replace("＆[事業者名]", DataManager[LambdaMainProperty.NameField].S + " ");
						text_ = text_.Replace("＆[事業年度]", LambdaMainProperty.JigyoNendoFormatedString(DataManager) + " ");
						text_ = text_.Replace("＆[決算区分]", LambdaMainProperty.ShinkokuKubunString(DataManager["X_SHINKOKUKBNkubunCD"].S) + " ");
						break;
					case ProductType.RT14:
						text_ = text_.Replace("＆[データ名]", DataManager["X_DATANM"].S + " ");
						text_ = text_.Replace("＆[相続の年月日]", this.GetTeishutuDayFormatedString(DataManager));
						break;
					default:
						text_ = text_.Replace("＆[法人名]", DataManager[LambdaMainProperty.NameField].S + " ");
						text_ = text_.Replace("＆[事業年度]", LambdaMainProperty.JigyoNendoFormatedString(DataManager) + " ");
						break;
				}
				text_ = text_.Replace("＆[申告区分]", LambdaMainProperty.ShinkokuKubunString(DataManager["X_SHINKOKUKBNkubunCD"].S) + " ");
				text_ = text_.Replace("＆[税理士事務所名]", DataManager["X_ZEIRISHIJIMUSYONM"].S + " ");
			}
			text_ = text_.Replace("＆[日付]", string.Format("{0}/{1}/{2} ", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day));
			text_ = text_.Replace("＆[時刻]", DateTime.Now.ToLocalTime().ToShortTimeString() + " ");
			return text_;
		}
		private string GetTeishutuDayFormatedString(DataManager dm_) {
			// Only RT4 and RT14 build the date; others get an empty string. RT14 reads the era
			// text directly, while RT4 converts its code through Utility.GengoString and uses two
			// fullwidth spaces when that is empty. Year, month and day are two digits each.
			if (dm_.Product != ProductType.RT4 && dm_.Product != ProductType.RT14) {
				return "";
			}
			string id = LambdaMainProperty.GetJigyoNendoFieldName(0);//K00000_T_0_11_10
			string gengoStr;
			if (dm_.Product == ProductType.RT14) {
				gengoStr = dm_[string.Format("{0}era", id)].S;
			} else {
				gengoStr = Utility.GengoString(dm_[string.Format("{0}era", id)].I);
				if (string.IsNullOrEmpty(gengoStr)) {
					gengoStr = "　　";
				}
			}
			return String.Format("{0}{1:d2}年{2:d2}月{3:d2}日 ", gengoStr, dm_[String.Format("{0}yy", id)].I, dm_[String.Format("{0}mm", id)].I, dm_[String.Format("{0}dd", id)].I);
		}
		private string GetNenbunFormatedString(DataManager dm_) {
			// Only RT5 builds the text: the era as in the RT4 case, then the two-digit year with
			// 年分.
			if (dm_.Product != ProductType.RT5) {
				return "";
			}
			string id = LambdaMainProperty.GetJigyoNendoFieldName(0);//K00000_T_0_11_10
			string gengoStr = Utility.GengoString(dm_[string.Format("{0}era", id)].I);
			if (string.IsNullOrEmpty(gengoStr)) {
				gengoStr = "　　";
			}
			return String.Format("{0}{1:d2}年分 ", gengoStr, dm_[id].I);
		}
		#endregion
		/// <summary>
		/// 印刷可能領域表示
		/// </summary>
		/// <param name="canvas_"></param>
		private void DrawPrintableRect(Graphics canvas_) {
			// Starts from a blank record. Off the printer, a dotted frame marks the printable
			// area; then "見本" is drawn with the current calibration, as IsAdjust is not changed
			// here.
			drawItem = new OutRecClass();

			// プリンタ出力以外の場合に印刷可能領域を表示する
			if (printAction != PrintAction.PrintToPrinter) {
				drawItem.Code = DrawCode.矩形;
				drawItem.Target.Target = 255;
				using (Pen p_ = new Pen(drawItem.Color, drawItem.Pen.太さ)) {
					p_.DashStyle = DashStyle.Dot;
					DrawRect(canvas_, p_,
						new PointF(PrintableRect.X * 0.254f, PrintableRect.Y * 0.254f),
						new SizeF(PrintableRect.Width * 0.254f, PrintableRect.Height * 0.254f),
						false);
				}
			}
			// 見本
			drawItem.Code = DrawCode.文字列;
			drawItem.Font = new Font("ＭＳ Ｐゴシック", (float)80, GraphicsUnit.Millimeter);
			// Only RT4 looks up the document name; the listed RT4 forms get the upper half of the
			// printable area.
			switch (this.DataManager != null && this.DataManager.Product == ProductType.RT4 ? DocumentName : "") {
				case "青色決算書一般用一頁二頁":
				case "青色決算書一般用二頁四頁":
				case "青色決算書一般用三頁四頁":
				case "青色決算書一般用四頁四頁":
				case "青色決算書農業所得用一頁二頁":
				case "青色決算書農業所得用二頁四頁":
				case "青色決算書農業所得用三頁四頁":
				case "青色決算書農業所得用四頁四頁":
				case "青色決算書不動産所得用一頁二頁":
				case "青色決算書不動産所得用二頁四頁":
				case "青色決算書不動産所得用三頁四頁":
				case "青色決算書不動産所得用四頁四頁":
				case "テスト印刷・青色決算書一般用一頁二頁":
				case "テスト印刷・青色決算書一般用二頁四頁":
				case "テスト印刷・青色決算書農業所得用一頁二頁":
				case "テスト印刷・青色決算書農業所得用二頁四頁":
				case "テスト印刷・青色決算書不動産所得用一頁二頁":
				case "テスト印刷・青色決算書不動産所得用二頁四頁":
					drawItem.Range = new RectangleF(PrintableRect.X * 0.254f, PrintableRect.Y * 0.254f, PrintableRect.Width * 0.254f, PrintableRect.Height * 0.254f / 2.0f);
					break;
				default:
					// RT5 uses the whole area, with a 50 mm font on A5.
					if (this.DataManager != null && this.DataManager.Product == ProductType.RT5) {
						drawItem.Range = new RectangleF(PrintableRect.X * 0.254f, PrintableRect.Y * 0.254f, PrintableRect.Width * 0.254f, PrintableRect.Height * 0.254f);
						if (this.PaperKind == PaperKind.A5) {
							drawItem.Font = new Font("ＭＳ Ｐゴシック", (float)50, GraphicsUnit.Millimeter);
						}
					} else {
						//Ｂ４の特定帳票は縦書きで配置する
						if (DataManager != null && DataManager.Product == ProductType.RT1 && PaperKind == PaperKind.B4) {
							// RT1 B4 forms NHOJI3 and NHOJI4 get vertical text over the middle
							// three fifths of the height; break leaves the switch, so the
							// full-area range below is skipped.
							if (ID == "NHOJI3" || ID == "NHOJI4") {
								drawItem.IsVert = true;
								drawItem.Position.FormatFlags |= StringFormatFlags.DirectionVertical;
								drawItem.IsJustify[1] = true;
								float step = PrintableRect.Height * 0.254f / 5.0f;
								drawItem.Range = new RectangleF(PrintableRect.X * 0.254f, PrintableRect.Y * 0.254f + step, PrintableRect.Width * 0.254f, step * 3.0f);
								break;
							}
						}
						drawItem.Range = new RectangleF(PrintableRect.X * 0.254f, PrintableRect.Y * 0.254f, PrintableRect.Width * 0.254f, PrintableRect.Height * 0.254f);
					}
					break;
			}
			drawItem.Position.Alignment = drawItem.Position.Alignment | StringAlignment.Center;
			drawItem.Position.LineAlignment = drawItem.Position.LineAlignment | StringAlignment.Center;
			// A translucent colour, passed as the override so monochrome never turns it black.
			drawItem.Color = Color.FromArgb(96, 160, 32, 32);
			drawItem.Text[0] = "見本";
			DrawProc(canvas_, drawItem.Color);
		}
		public void DrawAdjust(Graphics canvas_, RectangleF adjustvalue_) {
			// Calibration sheet drawn in raw millimetres; IsAdjust is reset to false at the end,
			// not to its earlier value.
			IsAdjust = true;
			// The target is the reference rectangle grown by the user's measurements. With zero
			// measurements in portrait, the filled 4 mm squares go to (7, 7), (199, 7) and (7,
			// 285).
			RectangleF adjusttarget_ = new RectangleF(ADJUSTREGVALUE.X + adjustvalue_.X,ADJUSTREGVALUE.Y + adjustvalue_.Y, ADJUSTREGVALUE.Width + adjustvalue_.Width, ADJUSTREGVALUE.Height + adjustvalue_.Height);
			try {
				drawItem = new OutRecClass();
				drawItem.Target.Target = 255;
				drawItem.Code = DrawCode.矩形;
				drawItem.Pen.太さ=0.1f;
				drawItem.Size = new SizeF(4, 4);
				drawItem.IsBrush = true;

				drawItem.Range = new RectangleF(adjusttarget_.X, adjusttarget_.Y, 0, 0);
				DrawProc(canvas_, drawItem.Color);

				drawItem.Range = new RectangleF(adjusttarget_.X + drawItem.Size.Width + adjusttarget_.Width, adjusttarget_.Y, 0, 0);
				DrawProc(canvas_, drawItem.Color);

				drawItem.Range = new RectangleF(adjusttarget_.X, adjusttarget_.Y + drawItem.Size.Height + adjusttarget_.Height, 0, 0);
				DrawProc(canvas_, drawItem.Color);
				drawItem.Pen.太さ=0.1f;

				drawItem.Color = Color.Red;

				// A red line down from the top-left square, labelled A at its end.
				drawItem.Code = DrawCode.直線;
				drawItem.Range = new RectangleF(adjusttarget_.X, adjusttarget_.Y + 4, 0, 0);
				drawItem.Size = new SizeF(0, 30);
				DrawProc(canvas_, drawItem.Color);

				drawItem.Code = DrawCode.文字列;
				drawItem.Range = new RectangleF(adjusttarget_.X - 1.3f, adjusttarget_.Y + 34, 0, 0);
				drawItem.Text[0] = "↑\n Ａ";
				DrawProc(canvas_, drawItem.Color);

				// A line to the right, with a rotated arrow and the label B.
				drawItem.Code = DrawCode.直線;
				drawItem.Range = new RectangleF(adjusttarget_.X + 4, adjusttarget_.Y, 0, 0);
				drawItem.Size = new SizeF(30, 0);
				DrawProc(canvas_, drawItem.Color);

				drawItem.Code = DrawCode.文字列;
				drawItem.Range = new RectangleF(adjusttarget_.X + 33.5f, adjusttarget_.Y + 1.3f, 0, 0);
				drawItem.Rotate = 315;
				drawItem.Text[0] = "↑";
				DrawProc(canvas_, drawItem.Color);

				drawItem.Range = new RectangleF(adjusttarget_.X + 36.5f, adjusttarget_.Y + 0.5f, 0, 0);
				drawItem.Rotate = 0;
				drawItem.Text[0] = "Ｂ";
				DrawProc(canvas_, drawItem.Color);
				drawItem.Pen.太さ=0.2f;
				// Dimension ③ between the top squares: a line of the target width, with arrowheads
				// at both ends made of short lines with negative and positive Size.
				drawItem.Code = DrawCode.直線;
				drawItem.Range = new RectangleF(adjusttarget_.X + 4, adjusttarget_.Y + 4, 0, 0);
				drawItem.Size = new SizeF(adjusttarget_.Width, 0);
				DrawProc(canvas_, drawItem.Color);

				drawItem.Size = new SizeF(3, -1);
				DrawProc(canvas_, drawItem.Color);

				drawItem.Size = new SizeF(3, 1);
				DrawProc(canvas_, drawItem.Color);

				drawItem.Range = new RectangleF(adjusttarget_.X + 4 + adjusttarget_.Width, adjusttarget_.Y + 4, 0, 0);
				drawItem.Size = new SizeF(-3, -1);
				DrawProc(canvas_, drawItem.Color);

				drawItem.Size = new SizeF(-3, 1);
				DrawProc(canvas_, drawItem.Color);

				drawItem.Code = DrawCode.文字列;
				drawItem.Range = new RectangleF(adjusttarget_.X + 4, adjusttarget_.Y + 4, ADJUSTREGVALUE.Width + adjustvalue_.Width, 0);
				drawItem.Text[0] = "↑\n③";
				drawItem.Position.Alignment = StringAlignment.Center;
				DrawProc(canvas_, drawItem.Color);

				// Dimension ④ down the left side, with arrowheads made the same way.
				drawItem.Code = DrawCode.直線;
				drawItem.Range = new RectangleF(adjusttarget_.X + 4, adjusttarget_.Y + 4, 0, 0);
				drawItem.Size = new SizeF(0, adjusttarget_.Height);
				DrawProc(canvas_, drawItem.Color);

				drawItem.Size = new SizeF(0, 30);
				DrawProc(canvas_, drawItem.Color);

				drawItem.Size = new SizeF(-1, 3);
				DrawProc(canvas_, drawItem.Color);

				drawItem.Size = new SizeF(1, 3);
				DrawProc(canvas_, drawItem.Color);

				drawItem.Range = new RectangleF(adjusttarget_.X + 4, adjusttarget_.Y + 4 + adjusttarget_.Height, 0, 0);
				drawItem.Size = new SizeF(-1, -3);
				DrawProc(canvas_, drawItem.Color);

				drawItem.Size = new SizeF(1, -3);
				DrawProc(canvas_, drawItem.Color);

				drawItem.Code = DrawCode.文字列;
				drawItem.Range = new RectangleF(adjusttarget_.X + 4.5f, adjusttarget_.Y + 4, 0, adjusttarget_.Height);
				drawItem.Position.Alignment = StringAlignment.Near;
				drawItem.Text[0] = "←④";
				drawItem.Position.LineAlignment = StringAlignment.Center;
				DrawProc(canvas_, drawItem.Color);

				// Instructions, spread over 60 mm of height by vertical justify.
				drawItem.Range = new RectangleF(adjusttarget_.X + 45, adjusttarget_.Y + 35, 0, 60);
				drawItem.Position.Alignment = StringAlignment.Near;
				drawItem.IsJustify[1] = true;
				drawItem.Text = new string[6];
				drawItem.Text[0] = "<<以下のサイズを測ってください［0.1㎜単位］>>";
				drawItem.Text[1] = "　　　①．用紙の左端から Ａ の線までの長さ = ＿＿＿＿＿＿＿＿＿＿＿＿㎜";
				drawItem.Text[2] = "　　　②．用紙の上端から Ｂ の線までの長さ = ＿＿＿＿＿＿＿＿＿＿＿＿㎜";
				drawItem.Text[3] = "　　　③．左上の■から右上の■の長さ   　　= ＿＿＿＿＿＿＿＿＿＿＿＿㎜";
				drawItem.Text[4] = "　　　④．左上の■から左下の■の長さ 　  　= ＿＿＿＿＿＿＿＿＿＿＿＿㎜";
				drawItem.Text[5] = "<<測定結果を入力してください>>";
				DrawProc(canvas_, drawItem.Color);
			} finally {
				IsAdjust = false;
			}
		}
		#region デバッグ機能追加 変更日：2006.07.05
		private void DEBUG_FieldName_View(ref OutRecClass drawItem_) {
			// Replaces the text with the field name, or with its last characters when the text is
			// at most two long (field "F0012" with two-character text shows "12"), in red at 80%
			// size.
			if (!string.IsNullOrEmpty(drawItem_.FieldName.ToString()) && drawItem_.Text[0] != null) {
				string workText_ = GetFieldNumberString(drawItem_.FieldName.ToString(), drawItem_.Text[0].Length);
				drawItem_.Text = new String[1];
				drawItem_.Text[0] = workText_;
				drawItem_.Font = new Font(drawItem_.Font.Name, drawItem_.Font.Size * 0.8f, FontStyle.Regular, GraphicsUnit.Millimeter);
				drawItem_.Color = Color.Red ;
			}
		}
		private void DEBUG_Zero_View(ref OutRecClass drawItem_, Graphics canvas_) {
			// Box for the zero view: an empty width becomes half a font size per character, an
			// empty height one stretched line; the box is moved back for far alignments, then
			// mapped through the calibration.
			RectangleF printRange_ = new RectangleF(drawItem_.Range.Location, drawItem_.Range.Size);

            if (printRange_.Width == 0)
            {
                printRange_.Width = (drawItem_.Text[0].Length * drawItem_.Font.Size) / 2;
            }
            if (printRange_.Height == 0) {
				printRange_.Height = drawItem_.Font.Size * drawItem_.Stretch;
			}
			if (drawItem_.Position.Alignment == StringAlignment.Far) {
				printRange_.X -= printRange_.Width;
			}

			if (drawItem_.IsJustify[0]) {
				printRange_.X -= 0.5f;
				printRange_.Y -= 0.5f;
			}
			if (drawItem_.Position.LineAlignment == StringAlignment.Far) {
				printRange_.Y -= printRange_.Height;
			}
			printRange_.X = offsetX + (printRange_.X * scaleW);
			printRange_.Y = offsetY + (printRange_.Y * scaleH);
			printRange_.Width *= scaleW;
			printRange_.Height *= scaleH;
			if (drawItem.Jyoken.ゼロ印刷) {
				Color boxcolor_ = drawItem_.Jyoken.条件あり ? Color.LightGreen : Color.Magenta;
				using (Pen p_ = new Pen(Color.FromArgb(180, boxcolor_))) {

					if (drawItem_.Jyoken.条件あり) {
						drawItem_.Text[0] = GetFieldNumberString(drawItem_.FieldName.ToString(), drawItem_.Text[0].Length);
					} else {
						drawItem_.Text[0] = string.Empty;
					}
					//ブラシで塗りつぶす
					DrawRect(canvas_, p_, printRange_.Location, printRange_.Size, true);
				}
			} else {
				drawItem_.Text[0] = string.Empty;
			}
		}

		/// <summary>
		/// 印刷対象条件を表示します
		/// </summary>
		/// <param name="drawItem_"></param>
		private void DEBUG_Jyoken_View(ref OutRecClass drawItem_, bool IsZero_, bool IsJyoken_, bool IsZeimu_) {
			bool isSet_ = false;
			// Later flags win: 税務署 blue over conditional red over the zero colours. Items with a
			// field name print only when a view matched, and show their name as text when the zero
			// or condition view matched.
			if (drawItem_.Jyoken.ゼロ印刷) {
				if (IsZero_) {
					drawItem_.Color = (drawItem_.Jyoken.条件あり ? Color.Red : Color.Green);
					isSet_ = true;
				}
			}
			if (drawItem_.Jyoken.条件あり) {
				if (IsJyoken_) {
					drawItem_.Color = Color.Red;
					isSet_ = true;
				}
			}
			if (drawItem_.Jyoken.税務署印字項目) {
				if (IsZeimu_) {
					drawItem_.Color = Color.Blue;
					isSet_ = true;
				}
			}

			if (!string.IsNullOrEmpty(drawItem_.FieldName.ToString())) {
				if ((IsZero_ || IsJyoken_) && isSet_) {
					string workText_;
					switch (drawItem_.Code) {
						case DrawCode.文字列:
						case DrawCode.金額:
						case DrawCode.数値:
						case DrawCode.マイナンバー:
							workText_ = GetFieldNumberString(drawItem_.FieldName.ToString(), drawItem_.Text[0].Length);
							drawItem_.Text = new String[1];
							drawItem_.Text[0] = workText_;
							drawItem_.Font = new Font(drawItem_.Font.Name, drawItem_.Font.Size * 0.8f, FontStyle.Bold, GraphicsUnit.Millimeter);
							break;
						default:
							break;
					}
				}
				drawItem_.IsPrint = isSet_;
			}
		}
		private string GetFieldNumberString(string FieldName_,int len_){
			// Text longer than two characters shows the whole name; otherwise only the last len_
			// characters.
			return (len_ > 2 ? FieldName_ : FieldName_.Substring(FieldName_.Length - len_));
		}
		#endregion 変更日：2006.07.05
		#endregion
	}
}
