/*
 * Tests the print classes by building a fresh sample DataManager, loading a form's print class
 * through the internal PrintShotoku.Load and drawing its pages onto an in-memory A4 bitmap. The
 * draw handler records each item the page prints. Some tests change sample values or run a
 * calculation before drawing, then compare the recorded text with the data. Other tests send pages
 * through HandDocument to the CUPS PDF printer and read the resulting PDF with Ghostscript's
 * txtwrite device or as raw text. The UI tests drive the preview and print dialogs through
 * AppHarness step methods and assert on the lines those methods print.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;
using JalvaTia.Shotoku35;
using Xunit;

namespace ShotokuDemo.Tests
{
	/// <summary>
	/// 印刷：帳票の印刷クラスが印刷データ（ShotokuPrn35.dll の帳票定義）から頁を作り、見本データの値を描く
	/// </summary>
	public class PrintTests
	{
		/// <summary>
		/// The test assembly's folder, taken from its CodeBase URI as a local path; the sample file
		/// is expected to be there.
		/// </summary>
		private static readonly string folder = Path.GetDirectoryName(new Uri(typeof(PrintTests).Assembly.CodeBase).LocalPath);

		/// <summary>
		/// Each call loads a new DataManager, so a test can change values without affecting other
		/// tests.
		/// </summary>
		private static DataManager Sample()
		{
			string path = Path.Combine(folder, "見本.shotok");
			DataManager dm = new DataManager();
			dm.Lock(path, false);
			// The finally block unlocks the file even when the load throws.
			try
			{
				new LambdaStorage().Load(dm, path);
			}
			finally
			{
				dm.UnLock();
			}
			return dm;
		}

		/// <summary>PrintShotoku.Load（内部クラス）で帳票IDの印刷クラスを作る</summary>
		private static PrintClass Load(string id, DataManager dm)
		{
			// Passing true makes GetType throw if the internal class cannot be found, instead of
			// returning null.
			Type print = typeof(DataManager).Assembly.GetType("JalvaTia.Shotoku35.PrintShotoku", true);
			// Selects the public static overload taking a form ID and a DataManager.
			MethodInfo load = print.GetMethod("Load", BindingFlags.Static | BindingFlags.Public, null, new[] { typeof(string), typeof(DataManager) }, null);
			try
			{
				return (PrintClass)load.Invoke(null, new object[] { id, dm });
			}
			catch (TargetInvocationException e)
			{
				// Rethrows the exception thrown inside Load, so a failing test reports it rather
				// than the reflection wrapper.
				throw e.InnerException;
			}
		}

		/// <summary>頁を描き、描いた項目（フィールド名または固定文字）と文字を返す（印刷クラスの判定の後に）</summary>
		private static Dictionary<string, string> Draw(DrawClass draw)
		{
			Dictionary<string, string> drawn = new Dictionary<string, string>();
			draw.onProcessData += delegate(ref OutRecClass item)
			{
				// Items with no field name are keyed by their text, so fixed labels such as a
				// title appear under their own text; an item drawn again under the same key
				// overwrites the earlier text.
				string key = item.FieldName.ToString() == string.Empty ? item.Text[0] : item.FieldName.ToString();
				if (item.IsPrint && key != null)
				{
					drawn[key] = item.Text[0];
				}
			};
			draw.Config = new PrinterConfig(PrintMode.白紙);
			// 827 by 1169 pixels is A4 at 100 dpi (210 mm / 25.4 × 100 ≈ 827, 297 mm / 25.4 × 100
			// ≈ 1169), and drawing is in millimetres.
			using (Bitmap page = new Bitmap(827, 1169))
			using (Graphics g = Graphics.FromImage(page))
			{
				g.PageUnit = GraphicsUnit.Millimeter;
				// x & -x keeps only the lowest set bit, so a page whose target is 6 (binary 110)
				// is drawn for target 2 only.
				Assert.True(draw.Draw(g, draw.Target.Target & -draw.Target.Target));
			}
			return drawn;
		}

		/// <summary>
		/// 基本情報の印刷：帳票定義の題名を描き、見本データの住所をその欄に、性別は印刷クラスの条件で「男」と描く
		/// </summary>
		[Fact]
		public void BasicInformationPrintDrawsItsTitleAndTheSampleReturnsValues()
		{
			DataManager dm = Sample();
			PrintClass print = Load("KKIHON", dm);

			// Assert.Single also checks that the basic information print has exactly one draw
			// class.
			DrawClass draw = Assert.IsAssignableFrom<DrawClass>(Assert.Single(print.DrawClasses));
			Assert.Equal("基本情報", print.DocumentName);
			Dictionary<string, string> drawn = Draw(draw);

			Assert.True(drawn.ContainsKey("基本情報"));
			// Without this check, an empty address would make the equality below pass even if
			// nothing were drawn.
			Assert.NotEqual(string.Empty, dm["KKIHON_T_1_5_1"].S);
			Assert.Equal(dm["KKIHON_T_1_5_1"].S, drawn["KKIHON_T_1_5_1"]);
			Assert.Equal("男", drawn["KKIHON_T_1_15_1"]);
		}

		/// <summary>
		/// 申告書第一表の氏名：印字設定の「氏名」に印があれば（KOF001_T_1_1_2 が 1）見本データの氏名をその欄に描き、なければ描かない
		/// </summary>
		[Fact]
		public void FirstTableNameFollowsItsTick()
		{
			DataManager dm = Sample();
			dm["KOF001_T_1_1_2"].I = 1;
			// A fresh print class is loaded after each tick change, so each draw sees the current
			// setting.
			Assert.Equal(dm["X_NOZEISHANM"].S, Draw((DrawClass)Load("KOA021", dm).DrawClasses[0])["X_NOZEISHANM"]);
			dm["KOF001_T_1_1_2"].I = 0;
			Assert.DoesNotContain(dm["X_NOZEISHANM"].S, Draw((DrawClass)Load("KOA021", dm).DrawClasses[0]).Values);
		}

		/// <summary>
		/// 所得税申告税額等比較表：修正申告と給与の修正後 100,000 を打ち込むと（画面と同じく、打ち込んだ欄の帳票から CalculateMain が計算する）、印刷はその
		/// 修正後と差額（見本の修正前 3,560,000 から 3,460,000）を描き、題名はその帳票の名前
		/// </summary>
		[Fact]
		public void ComparisonTablePrintsTheAmendedAndDifferenceColumns()
		{
			DataManager dm = Sample();
			// Created before the values are set, so entering the two values recalculates the
			// comparison table.
			new CalculateMain(dm);
			dm["KOF030_T_1_2_0"].SC = "修正申告";
			dm["KOF030_T_1_2_6"].SC = "100000";
			PrintClass print = Load("KOF030", dm);
			Dictionary<string, string> drawn = Draw((DrawClass)print.DrawClasses[0]);
			Assert.Equal("所得税申告税額等比較表", print.DocumentName);
			Assert.Equal("100,000", drawn["KOF030_T_1_2_6"]);
			Assert.Equal("3,460,000", drawn["KOF030_T_1_3_6"]);
		}

		/// <summary>
		/// 準確定申告書付表：準確の見本に相続人を1人（妻、相続分 1/2）入れて計算すると、明細の行にその氏名・続柄・相続分と
		/// 納付税額（81,000 の半分）を描き、印字設定の「一緒に申告する相続人」の氏名（KOF001_T_1_1_24）が 0 なら氏名は描かない
		/// </summary>
		[Fact]
		public void JunkakuAppendixDrawsTheHeirAndHidesTheNameByItsTick()
		{
			DataManager dm = Sample();
			dm["KKIHON_T_1_21_1"].S = "準確";
			// With a tax of 81,000 and a share of 1/2, the heir's row should show 81,000 / 2 =
			// 40,500.
			dm["KOA025_T_6_1_16"].C = 81000m;
			dm.CreateInitDBRows("TEZ3101", 1);
			System.Data.DataRow heir = dm.T.Tables["TEZ3101"].Rows[0];
			heir["C6"] = "見本　花子";
			heir["C9"] = "妻";
			// C20 and C21 are the numerator and denominator of the share; the assertion
			// concatenates their drawn texts, so C21 is expected to be drawn with the slash before
			// the 2.
			heir["C20"] = 1;
			heir["C21"] = 2;
			((ICalculate)Activator.CreateInstance(typeof(PrintClass).Assembly.GetType("JalvaTia.Shotoku35.CalculateTEZ310", true), true)).Calculate(dm, EventArgs.Empty);
			// 相続人の行は明細の行ごとに描かれるので、描いた値のある行を読む
			Func<Dictionary<string, string>> draw = () =>
			{
				Dictionary<string, string> drawn = new Dictionary<string, string>();
				DrawClass page = (DrawClass)Load("TEZ310", dm).DrawClasses[0];
				page.onProcessData += delegate(ref OutRecClass item)
				{
					if (item.IsPrint && item.FieldName.ToString().StartsWith("TEZ310_D_") && item.Text[0] != string.Empty) drawn[item.FieldName.ToString()] = item.Text[0];
				};
				Draw(page);
				return drawn;
			};
			dm["KOF001_T_1_1_24"].I = 1;
			Dictionary<string, string> heirs = draw();
			Assert.Equal("見本　花子", heirs["TEZ310_D_1_C6"]);
			Assert.Equal("妻", heirs["TEZ310_D_1_C9"]);
			Assert.Equal("1／2", heirs["TEZ310_D_1_C20"] + heirs["TEZ310_D_1_C21"]);
			Assert.Equal("40,500", heirs["TEZ310_D_1_C23"]);
			dm["KOF001_T_1_1_24"].I = 0;
			Assert.False(draw().ContainsKey("TEZ310_D_1_C6"));
		}

		/// <summary>
		/// 寄附金の受領証等：一つ目と四つ目の一覧の行（令和5年 1,000、4,000 と 500）を VIEWIDX の順にその一覧の行に描き、
		/// 一覧の合計はそれぞれ一度だけ描く
		/// </summary>
		[Fact]
		public void DonationReceiptsDrawTheRowsOfTheirLists()
		{
			DataManager dm = Sample();
			// Four rows are created in the first and the fourth lists, and the rows are then taken
			// in VIEWIDX order so that index 0 is the first row drawn.
			dm.CreateInitDBRows("KOE0701", 4);
			dm.CreateInitDBRows("KOE0706", 4);
			DataRow[] first = dm.T.Tables["KOE0701"].Select("", "VIEWIDX"), fourth = dm.T.Tables["KOE0706"].Select("", "VIEWIDX");
			first[0]["C2"] = fourth[0]["C2"] = fourth[1]["C2"] = 5;
			first[0]["C7"] = 1000m;
			fourth[0]["C7"] = 4000m;
			fourth[1]["C7"] = 500m;
			// Computes the list totals: 1,000 for the first list and 4,000 + 500 = 4,500 for the
			// fourth.
			new CalculateKOE070().Calculate(dm, EventArgs.Empty);
			DrawClass draw = Assert.IsAssignableFrom<DrawClass>(Assert.Single(Load("KOE070", dm).DrawClasses));
			List<string> drawn = new List<string>();
			draw.onProcessData += delegate(ref OutRecClass item)
			{
				if (item.IsPrint && item.FieldName.ToString().StartsWith("KOE070_") && !string.IsNullOrEmpty(item.Text[0]))
				{
					drawn.Add(item.FieldName + " " + item.Text[0]);
				}
			};
			Draw(draw);

			// The fourth list (KOE0706) draws under D_6 and T_6; its C2 appears twice because the
			// field is drawn once for each filled row.
			Assert.Equal(new[] { "KOE070_D_1_C2 5", "KOE070_D_1_C7 1,000", "KOE070_T_1_1_1 1,000",
				"KOE070_D_6_C2 5", "KOE070_D_6_C7 4,000", "KOE070_D_6_C2 5", "KOE070_D_6_C7 500", "KOE070_T_6_1_1 4,500" }, drawn);
		}

		/// <summary>
		/// 白紙印刷の第二表の寄附金明細：第二表の寄附金の明細に行（見本市 10,000）があれば、第二表（KOP012）の印刷クラスが
		/// 寄附金明細（KOP004）の頁を持ち、その行を描く。行がなければ持たない
		/// </summary>
		[Fact]
		public void SecondTableHoldsTheDonationPageWithItsRow()
		{
			DataManager dm = Sample();
			// With no rows in the detail table, the second table's print class has no KOP004 page.
			Assert.DoesNotContain(Load("KOP012", dm).DrawClasses.Cast<DrawClass>(), d => d.ID == "KOP004");
			System.Data.DataRow row = dm.T.Tables["KOA0241"].NewRow();
			row["VIEWIDX"] = 1;
			row["C5"] = "見本市";
			row["C7"] = 10000m;
			dm.T.Tables["KOA0241"].Rows.Add(row);
			DrawClass page = Load("KOP012", dm).DrawClasses.Cast<DrawClass>().Single(d => d.ID == "KOP004");
			// 明細の行ループは同じ項目を行ごとに描くので、描いた順に集める
			List<string> drawn = new List<string>();
			// Every item is recorded, printed or not, because the detail loop draws the same field
			// once for each row.
			page.onProcessData += delegate(ref OutRecClass item) { drawn.Add(item.FieldName + " " + item.Text[0]); };
			Draw(page);
			Assert.Contains("KOA024_D_1_C5 見本市", drawn);
			Assert.Contains("KOA024_D_1_C7 10,000", drawn);
		}

		/// <summary>
		/// 居住用財産の譲渡損失の計算明細書：二桁の令和の年（10）はその年の欄に描く
		/// </summary>
		[Fact]
		public void ResidentialPropertyLossDrawsATwoDigitEraYear()
		{
			DataManager dm = Sample();
			dm["KOC070_T_1_2_14"].S = "10";
			// A two-digit year must reach its field as "10".
			Assert.Equal("10", Draw((DrawClass)Load("KOC160", dm).DrawClasses[0])["KOC070_T_1_2_14"]);
		}

		/// <summary>
		/// プリンタへの印刷：申告書第一表を既定のプリンタ（代わりの CUPS の PDF プリンタ）に印刷すると、その出力先に
		/// 1頁の PDF ができ、見本データの金額がその欄（帳票定義で右端 73mm）に帳票定義の大きさ（3.2mm）で印字されている
		/// </summary>
		[Fact]
		public void FirstTablePrintsToThePdfPrinterWithTheSampleValueInItsField()
		{
			DataManager dm = Sample();
			// The expected text uses thousands separators, and the invariant culture keeps them as
			// commas.
			string value = dm["KOA021_T_2_6_0"].C.ToString("#,0", CultureInfo.InvariantCulture);
			string pdf = PrintToPdf(new PrinterManager(PrintMode.OCR), (DrawClass)Load("KOA021", dm).DrawClasses[0]);

			// 文字ごとの字と右端・大きさ（ポイント）を Ghostscript（PDF プリンタが使う）で読む
			string text = Run("gs", "-q -sDEVICE=txtwrite -dTextFormat=0 -o - \"" + pdf + "\"");
			Assert.Single(Regex.Matches(text, "<page>"));
			StringBuilder chars = new StringBuilder();
			List<float[]> places = new List<float[]>();
			float size = 0;
			foreach (string line in text.Split('\n'))
			{
				Match span = Regex.Match(line, "size=\"([0-9.]+)\"");
				Match c = Regex.Match(line, "<char bbox=\"[0-9.]+ [0-9.]+ ([0-9.]+) [0-9.]+\" c=\"(.)\"/>");
				// The size from the most recent span line applies to the characters that follow
				// it.
				size = span.Success ? float.Parse(span.Groups[1].Value, CultureInfo.InvariantCulture) : size;
				if (c.Success)
				{
					chars.Append(c.Groups[2].Value);
					// The bbox's third number is the right edge; edge and size are converted from
					// points to millimetres by × 25.4 / 72.
					places.Add(new[] { float.Parse(c.Groups[1].Value, CultureInfo.InvariantCulture) * 25.4f / 72, size * 25.4f / 72 });
				}
			}
			int at = chars.ToString().IndexOf(value);
			Assert.True(at >= 0, value + " not in " + chars);
			// The right edge of the value's last character is checked, since the field is
			// right-aligned at 73 mm.
			float[] last = places[at + value.Length - 1];
			Assert.InRange(last[0], 72f, 75f);
			Assert.InRange(last[1], 3.0f, 3.4f);
		}

		/// <summary>
		/// 用紙：印刷画面のようにプリンタの用紙から種類で A3 を選んで（A3印刷）印刷すると、PDF の頁が A3 になる
		/// </summary>
		[Fact]
		public void PaperChosenByItsKindIsThePrintedPage()
		{
			PrinterManager printer = new PrinterManager(PrintMode.OCR_A3);
			// Selecting by PaperKind rather than by name picks A3 whatever the printer calls it.
			printer.PrinterSettings.DefaultPageSettings.PaperSize = printer.PrinterSettings.PaperSizes.Cast<PaperSize>().First(p => p.Kind == PaperKind.A3);
			string pdf = PrintToPdf(printer, (DrawClass)Load("KOA021", Sample()).DrawClasses[0]);
			// A3 is 297 × 420 mm, which is about 841.9 × 1190.6 points, so the MediaBox width and
			// height may round either way.
			Assert.Matches(@"/MediaBox \[0 0 84[12] 119[01]\]", File.ReadAllText(pdf, Encoding.ASCII));
		}

		/// <summary>
		/// 白紙印刷の部数：提出用と控用に印を付けても、提出用だけの基本情報は1頁だけで、控用の白紙の頁はない
		/// </summary>
		[Fact]
		public void CopyTypeTheFormDoesNotTakePrintsNoBlankSheet()
		{
			DrawClass draw = (DrawClass)Load("KKIHON", Sample()).DrawClasses[0];
			// The basic information form takes only the submission copy, so asking for submission
			// and copy below must not add pages.
			Assert.Equal((int)Targets.提出, draw.Target.Target);
			PreviewPrintController preview = new PreviewPrintController();
			using (HandDocument document = new HandDocument())
			{
				PrinterManager printer = new PrinterManager(PrintMode.白紙);
				document.PrinterSettings = printer.PrinterSettings;
				document.PrintableRect = printer.PrintableRect;
				// A preview controller renders pages in memory, so the page count can be read
				// without a printer.
				document.PrintController = preview;
				draw.TargetFlags = (int)(Targets.提出 | Targets.控);
				document.DrawClassList.Add(draw);
				document.Print();
			}
			Assert.Equal(draw.MaxPageNo, preview.GetPreviewPageInfo().Length);
		}

		/// <summary>
		/// 印刷プレビューの「印刷」：数頁ある申告書第一表のプレビューから、個別印刷の画面で「現在のページ」を印刷すると、
		/// プログラムのメッセージなしに PDF プリンタへその1頁だけが（提出用と控用の2枚）書かれ、印刷中の画面は閉じる
		/// </summary>
		[Fact]
		public void PreviewPrintsTheCurrentPageAndClosesItsProgress()
		{
			string pdfFolder = PdfFolder();
			string[] before = Directory.Exists(pdfFolder) ? Directory.GetFiles(pdfFolder, "*.pdf") : new string[0];
			string[] lines = AppHarness.Run("PrintTests.PreviewPrint");
			// Any message shown during the run is logged with a message prefix, so this checks
			// none appeared.
			Assert.DoesNotContain(lines, l => l.StartsWith("message "));
			Assert.Contains("progress 0", lines);
			// More than two pages makes "current page only" distinguishable from printing
			// everything.
			Assert.True(int.Parse(lines.First(l => l.StartsWith("pages ")).Substring(6)) > 2, string.Join("\n", lines));
			// \b keeps /Pages from matching, so only the page objects are counted: one submission
			// and one copy sheet.
			Assert.Equal(2, Regex.Matches(File.ReadAllText(WaitForPdf(pdfFolder, before), Encoding.ASCII), @"/Type\s*/Page\b").Count);
		}

		public static IEnumerable<object> PreviewPrint(FormMain form)
		{
			foreach (object step in AppHarness.Open(form)) yield return step;
			// メニューバーの「(2)申告書」から第一表を開く
			yield return (Func<bool>)(() => form.Toolbars.Tools.Exists("KOA021_SINKOKU"));
			// The menu is found by its text, including the accelerator marker.
			ToolStripDropDownItem menu = (ToolStripDropDownItem)form.MainMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "(&2)申告書");
			menu.ShowDropDown();
			yield return null;
			// The menu item is matched by the toolbar tool's caption.
			ToolStripItem first = menu.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == form.Toolbars.Tools["KOA021_SINKOKU"].SharedProps.Caption);
			form.BeginInvoke((Action)(() => first.PerformClick()));
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KOA021);
			yield return AppHarness.Click(form, "印刷プレビュー");
			JalvaTia.Shotoku35.PrintPreviewDialog preview = null;
			yield return (Func<bool>)(() => (preview = Application.OpenForms.OfType<JalvaTia.Shotoku35.PrintPreviewDialog>().FirstOrDefault(f => f.Visible)) != null);
			ToolStripItem print = AppHarness.Find<ToolStrip>(preview, t => true).Items.Cast<ToolStripItem>().First(i => i.Name == "ButtonPrintOut");
			preview.BeginInvoke((Action)(() => print.PerformClick()));
			PrintKobetsuDialog dialog = null;
			yield return (Func<bool>)(() => (dialog = Application.OpenForms.OfType<PrintKobetsuDialog>().FirstOrDefault(f => f.Visible)) != null);
			Console.WriteLine("pages " + dialog.Document.MaxPageNo);
			bool printed = false;
			// Set when the document finishes printing; the wait below also needs the dialog
			// enabled again.
			dialog.Document.EndPrint += delegate { printed = true; };
			Button printOut = AppHarness.Find<Button>(dialog, b => b.Name == "buttonPrintOut");
			dialog.BeginInvoke((Action)(() => printOut.PerformClick()));
			Func<Form[]> messages = () => Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Text.Contains("メッセージID")).ToArray();
			// Stops waiting either when printing has finished and the dialog is usable again, or
			// as soon as any message window appears.
			yield return (Func<bool>)(() => (printed && dialog.Enabled) || messages().Length > 0);
			foreach (Form message in messages())
			{
				Console.WriteLine("message " + message.Text);
			}
			// 0 means no progress dialog is still visible after printing.
			Console.WriteLine("progress " + Application.OpenForms.OfType<HandPrintingDialog>().Count(f => f.Visible));
		}

		/// <summary>
		/// A3印刷：決算書（一般用）の一頁二頁を A3 の PDF プリンタに印刷すると、二頁（A3 の 210.82mm から）はその題名が
		/// 一頁の最後の項目より下から始まる
		/// </summary>
		[Fact]
		public void A3SheetStartsTheSecondPageBelowTheFirst()
		{
			string pdfFolder = PdfFolder();
			string[] before = Directory.Exists(pdfFolder) ? Directory.GetFiles(pdfFolder, "*.pdf") : new string[0];
			string[] lines = AppHarness.Run("PrintTests.A3Print");
			Assert.DoesNotContain(lines, l => l.StartsWith("message "));
			// 描いた順の文字の基線と大きさ（ポイント、上から）を Ghostscript で読む：大きさ 6mm の題名が各頁の最初の項目
			string text = Run("gs", "-q -sDEVICE=txtwrite -dTextFormat=0 -o - \"" + WaitForPdf(pdfFolder, before) + "\"");
			List<float[]> spans = Regex.Matches(text, "<span bbox=\"[0-9.]+ ([0-9.]+) [0-9.]+ [0-9.]+\" font=\"[^\"]*\" size=\"([0-9.]+)\">").Cast<Match>()
				.Select(m => new[] { float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), float.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) }).ToList();
			// A size above 15 points is a title: 6 mm × 72 / 25.4 ≈ 17 points, while ordinary
			// items are smaller.
			int first = spans.FindIndex(s => s[1] > 15);
			// The second title is the next large span after at least one small span, so several
			// title spans in a row count as one title.
			int second = spans.FindIndex(spans.FindIndex(first, s => s[1] <= 15), s => s[1] > 15);
			Assert.True(second > 0, text);
			// Span positions are baselines measured from the top, so the second title's top is its
			// baseline minus its size, and every earlier span must lie above that.
			Assert.True(spans.Take(second).Max(s => s[0]) < spans[second][0] - spans[second][1],
				spans.Take(second).Max(s => s[0]) + " not above " + (spans[second][0] - spans[second][1]));
		}

		public static IEnumerable<object> A3Print(FormMain form)
		{
			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return AppHarness.Click(form, "A3印刷");
			PrintOCRDialog dialog = null;
			yield return (Func<bool>)(() => (dialog = Application.OpenForms.OfType<PrintOCRDialog>().FirstOrDefault(f => f.Visible)) != null);
			Button printOut = AppHarness.Find<Button>(dialog, b => b.Name == "buttonPrintOut");
			dialog.BeginInvoke((Action)(() => printOut.PerformClick()));
			yield return null;
			// 印刷の間は画面が使えない
			yield return (Func<bool>)(() => dialog.Enabled);
			foreach (Form message in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Text.Contains("メッセージID")))
			{
				Console.WriteLine("message " + message.Text);
			}
		}

		/// <summary>
		/// 印字位置調整：A4印刷の画面の「プリンタの印字位置を調整する」で開く画面は、その調整の欄（用紙の図と調整値）を見せる
		/// </summary>
		[Fact]
		public void PrinterAdjustmentShowsItsFields()
		{
			Assert.Contains("adjust panel1", AppHarness.Run("PrintTests.Adjust"));
		}

		public static IEnumerable<object> Adjust(FormMain form)
		{
			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return AppHarness.Click(form, "A4印刷");
			PrintOCRDialog dialog = null;
			yield return (Func<bool>)(() => (dialog = Application.OpenForms.OfType<PrintOCRDialog>().FirstOrDefault(f => f.Visible)) != null);
			Button adjust = AppHarness.Find<Button>(dialog, b => b.Name == "buttonAdjust");
			dialog.BeginInvoke((Action)(() => adjust.PerformClick()));
			HandPrinterAdjustOldDialog adjustment = null;
			yield return (Func<bool>)(() => (adjustment = Application.OpenForms.OfType<HandPrinterAdjustOldDialog>().FirstOrDefault(f => f.Visible)) != null);
			// The control at the centre of the dialog's client area, skipping invisible ones, must
			// be panel1.
			Console.WriteLine("adjust " + adjustment.GetChildAtPoint(new Point(adjustment.ClientSize.Width / 2, adjustment.ClientSize.Height / 2), GetChildAtPointSkip.Invisible).Name);
		}

		/// <summary>プリンタの設定で帳票の提出用を HandDocument で印刷し、PDF プリンタが書いたファイルを返す</summary>
		private static string PrintToPdf(PrinterManager printer, DrawClass draw)
		{
			string pdfFolder = PdfFolder();
			string[] before = Directory.Exists(pdfFolder) ? Directory.GetFiles(pdfFolder, "*.pdf") : new string[0];
			using (HandDocument document = new HandDocument())
			{
				document.PrinterSettings = printer.PrinterSettings;
				document.PrintableRect = printer.PrintableRect;
				// Only the submission copy is printed, so each call produces one set of pages.
				draw.TargetFlags = (int)Targets.提出;
				document.DrawClassList.Add(draw);
				document.Print();
			}
			return WaitForPdf(pdfFolder, before);
		}

		/// <summary>PDF プリンタ（cups-pdf）の出力先：設定 Out の ${HOME} は印刷した利用者の（利用者一覧の）ホーム</summary>
		private static string PdfFolder()
		{
			// The last Out line of the cups-pdf configuration wins; ${HOME}/PDF is used when there
			// is none.
			string output = File.ReadLines("/etc/cups/cups-pdf.conf").Where(l => l.StartsWith("Out ")).Select(l => l.Substring(4).Trim()).DefaultIfEmpty("${HOME}/PDF").Last();
			// Field 5 of the matching /etc/passwd entry is the user's home directory.
			string home = File.ReadLines("/etc/passwd").Select(l => l.Split(':')).First(f => f[0] == Environment.UserName)[5];
			return output.Replace("${HOME}", home);
		}

		/// <summary>出力先に新しく書き終えられた PDF を待つ（60 秒まで）</summary>
		private static string WaitForPdf(string pdfFolder, string[] before)
		{
			// 120 tries with 500 ms between them gives the 60-second limit.
			for (int i = 0; i < 120; i++, Thread.Sleep(500))
			{
				// Only files that were not present before printing are considered.
				foreach (string file in Directory.Exists(pdfFolder) ? Directory.GetFiles(pdfFolder, "*.pdf").Except(before) : new string[0])
				{
					try
					{
						// A file counts as finished once it ends with %%EOF; an IOException while
						// it is still being written just leads to another try.
						if (File.ReadAllText(file, Encoding.ASCII).TrimEnd().EndsWith("%%EOF"))
						{
							return file;
						}
					}
					catch (IOException)
					{
					}
				}
			}
			throw new TimeoutException("no new PDF in " + pdfFolder);
		}

		private static string Run(string file, string arguments)
		{
			ProcessStartInfo info = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
			using (Process process = Process.Start(info))
			{
				// Standard output is read to the end before WaitForExit, so a full output pipe
				// cannot block the child process.
				string output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				return output;
			}
		}
	}
}
