using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;
using Xunit;

namespace ShotokuDemo.Tests
{
	/// <summary>
	/// 印刷：帳票の印刷クラスが印刷データ（ShotokuPrn35.dll の帳票定義）から頁を作り、見本データの値を描く
	/// </summary>
	public class PrintTests
	{
		private static readonly string folder = Path.GetDirectoryName(new Uri(typeof(PrintTests).Assembly.CodeBase).LocalPath);

		private static DataManager Sample()
		{
			string path = Path.Combine(folder, "見本.shotok");
			DataManager dm = new DataManager();
			dm.Lock(path, false);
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
			Type print = typeof(DataManager).Assembly.GetType("JalvaTia.Shotoku35.PrintShotoku", true);
			MethodInfo load = print.GetMethod("Load", BindingFlags.Static | BindingFlags.Public, null, new[] { typeof(string), typeof(DataManager) }, null);
			try
			{
				return (PrintClass)load.Invoke(null, new object[] { id, dm });
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		/// <summary>頁を描き、描いた項目（フィールド名または固定文字）と文字を返す</summary>
		private static Dictionary<string, string> Draw(DrawClass draw)
		{
			Dictionary<string, string> drawn = new Dictionary<string, string>();
			draw.onProcessData = delegate(ref OutRecClass item)
			{
				string key = item.FieldName.ToString() == string.Empty ? item.Text[0] : item.FieldName.ToString();
				if (item.IsPrint && key != null)
				{
					drawn[key] = item.Text[0];
				}
			};
			draw.Config = new PrinterConfig(PrintMode.白紙);
			using (Bitmap page = new Bitmap(827, 1169))
			using (Graphics g = Graphics.FromImage(page))
			{
				g.PageUnit = GraphicsUnit.Millimeter;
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

			DrawClass draw = Assert.IsAssignableFrom<DrawClass>(Assert.Single(print.DrawClasses));
			Assert.Equal("基本情報", print.DocumentName);
			Dictionary<string, string> drawn = Draw(draw);

			Assert.True(drawn.ContainsKey("基本情報"));
			Assert.NotEqual(string.Empty, dm["KKIHON_T_1_5_1"].S);
			Assert.Equal(dm["KKIHON_T_1_5_1"].S, drawn["KKIHON_T_1_5_1"]);
			Assert.Equal("男", drawn["KKIHON_T_1_15_1"]);
		}

		/// <summary>
		/// プリンタへの印刷：申告書第一表を既定のプリンタ（代わりの CUPS の PDF プリンタ）に印刷すると、その出力先に
		/// 1頁の PDF ができ、見本データの金額がその欄（帳票定義で右端 73mm）に帳票定義の大きさ（3.2mm）で印字されている
		/// </summary>
		[Fact]
		public void FirstTablePrintsToThePdfPrinterWithTheSampleValueInItsField()
		{
			DataManager dm = Sample();
			DrawClass draw = (DrawClass)Load("KOA021", dm).DrawClasses[0];
			string value = dm["KOA021_T_2_6_0"].C.ToString("#,0", CultureInfo.InvariantCulture);
			string pdfFolder = PdfFolder();
			string[] before = Directory.Exists(pdfFolder) ? Directory.GetFiles(pdfFolder, "*.pdf") : new string[0];

			PrinterManager printer = new PrinterManager(PrintMode.OCR);
			using (HandDocument document = new HandDocument())
			{
				document.PrinterSettings = printer.PrinterSettings;
				document.PrintableRect = printer.PrintableRect;
				draw.TargetFlags = (int)Targets.提出;
				document.DrawClassList.Add(draw);
				document.Print();
			}

			// 文字ごとの字と右端・大きさ（ポイント）を Ghostscript（PDF プリンタが使う）で読む
			string text = Run("gs", "-q -sDEVICE=txtwrite -dTextFormat=0 -o - \"" + WaitForPdf(pdfFolder, before) + "\"");
			Assert.Single(Regex.Matches(text, "<page>"));
			StringBuilder chars = new StringBuilder();
			List<float[]> places = new List<float[]>();
			float size = 0;
			foreach (string line in text.Split('\n'))
			{
				Match span = Regex.Match(line, "size=\"([0-9.]+)\"");
				Match c = Regex.Match(line, "<char bbox=\"[0-9.]+ [0-9.]+ ([0-9.]+) [0-9.]+\" c=\"(.)\"/>");
				size = span.Success ? float.Parse(span.Groups[1].Value, CultureInfo.InvariantCulture) : size;
				if (c.Success)
				{
					chars.Append(c.Groups[2].Value);
					places.Add(new[] { float.Parse(c.Groups[1].Value, CultureInfo.InvariantCulture) * 25.4f / 72, size * 25.4f / 72 });
				}
			}
			int at = chars.ToString().IndexOf(value);
			Assert.True(at >= 0, value + " not in " + chars);
			float[] last = places[at + value.Length - 1];
			Assert.InRange(last[0], 72f, 75f);
			Assert.InRange(last[1], 3.0f, 3.4f);
		}

		/// <summary>PDF プリンタ（cups-pdf）の出力先：設定 Out の ${HOME} は印刷した利用者の（利用者一覧の）ホーム</summary>
		private static string PdfFolder()
		{
			string output = File.ReadLines("/etc/cups/cups-pdf.conf").Where(l => l.StartsWith("Out ")).Select(l => l.Substring(4).Trim()).DefaultIfEmpty("${HOME}/PDF").Last();
			string home = File.ReadLines("/etc/passwd").Select(l => l.Split(':')).First(f => f[0] == Environment.UserName)[5];
			return output.Replace("${HOME}", home);
		}

		/// <summary>出力先に新しく書き終えられた PDF を待つ（60 秒まで）</summary>
		private static string WaitForPdf(string pdfFolder, string[] before)
		{
			for (int i = 0; i < 120; i++, Thread.Sleep(500))
			{
				foreach (string file in Directory.Exists(pdfFolder) ? Directory.GetFiles(pdfFolder, "*.pdf").Except(before) : new string[0])
				{
					try
					{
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
				string output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				return output;
			}
		}
	}
}
