using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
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
	}
}
