/*
 * Checks the conversion helpers, the menu rule and the carried-over data list by calling each one
 * directly on a fresh DataManager and asserting the fields it leaves behind. The era tests pass an
 * era, a year and a month to the static readers of ConvertMain. The correction tests seed the
 * return kind and two amounts, then run ConvertSyusei.FirstSyusei. The preparation test adds a
 * hand-built MainMenu table that JunbiSakusei reorders. The list test shows a FormConvert and runs
 * its system filter details against one record. Each test builds its own DataManager, so no state
 * passes between tests.
 */
using System.Collections.Generic;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.Shotoku35;
using Xunit;

namespace ShotokuDemo.Tests
{
	/// <summary>
	/// 所得税の変換処理（前年の和暦の読替え、修正申告データの作成、準備データの作成）、メニューの規則、データ一覧の絞り込み
	/// </summary>
	public class ShotokuMainTests
	{
		/// <summary>
		/// 前年分の「平成」の年は令和元年5月1日から「令和」の年に読み替える（源泉徴収簿の明細）
		/// </summary>
		[Theory]
		[InlineData("平", 31, 4, "平", 31)]
		[InlineData("平", 31, 5, "令", 1)]
		[InlineData("平", 33, 1, "令", 3)]
		[InlineData("令", 32, 1, "令", 32)]
		public void HeiseiYearIsReadAsReiwaFromMay2019(string gengo, int nen, int tuki, string expectGengo, int expectNen)
		{
			// All three readers must agree on each case. For example, 平 33 in month 1 becomes 令 3,
			// because Heisei 31 is Reiwa 1 and 33 − 30 = 3. A 令 year such as 32 is left as it is.
			Assert.Equal(expectGengo, ConvertMain.GengoListAri_Gengo(gengo, nen, tuki));
			Assert.Equal(expectNen, ConvertMain.GengoListAri_Nen_Int(gengo, nen, tuki));
			Assert.Equal(expectNen.ToString(), ConvertMain.GengoListAri_Nen_Str(gengo, nen, tuki));
		}

		/// <summary>
		/// 元号の無い明細：0 年は空、平成31年4月までは「平」
		/// </summary>
		[Fact]
		public void YearWithoutEraIsEmptyOnlyForYearZero()
		{
			// Without an era, the year and month alone decide. Year 0 gives the empty era, and
			// year 31 switches at month 5, just as in the 平 31 cases above.
			Assert.Equal("", ConvertMain.GengoListNashi_Gengo(0, 5));
			Assert.Equal("平", ConvertMain.GengoListNashi_Gengo(31, 4));
			Assert.Equal("令", ConvertMain.GengoListNashi_Gengo(31, 5));
			// Year 31 in May is read as Reiwa year 1 and is returned as the string "1".
			Assert.Equal("1", ConvertMain.GengoListNashi_Nen_Str(31, 5));
		}

		/// <summary>
		/// 修正申告データ：申告の種類を区分コードに読み替え、差額を入力可能な欄に入れる
		/// </summary>
		[Theory]
		[InlineData("確定", ShinkokuKubunCD.確定申告書等作成)]
		[InlineData("修正", ShinkokuKubunCD.確定申告書等作成)]
		[InlineData("準確修正", ShinkokuKubunCD.準確申告書等作成)]
		public void CorrectionMapsReturnKindAndSeedsDifference(string kind, ShinkokuKubunCD expect)
		{
			DataManager D = new DataManager();
			// The kind and the two amounts are set as strings through SS, not through the typed
			// setters.
			D["KKIHON_T_1_21_1"].SS = kind;
			D["KOA025_T_6_1_16"].SS = "500000";
			D["KOA025_T_6_1_17"].SS = "120000";

			ConvertSyusei.FirstSyusei(D);

			// 確定 and 修正 map to the same code. The kind field is rewritten to the enum name, so a
			// second run meets a value it does not map, which the next test checks.
			Assert.Equal((int)expect, D["X_SHINKOKUKBNkubunCD"].I);
			Assert.Equal(expect.ToString(), D["KKIHON_T_1_21_1"].S);
			// The expected 380000 is 500000 − 120000. The difference of fields 16 and 17 lands in
			// KOA025_T_6_3_3, and that field is opened for input.
			Assert.Equal("380000", D["KOA025_T_6_3_3"].S);
			Assert.Equal(FieldAttribute.入力, D["KOA025_T_6_3_3"].A);
		}

		/// <summary>
		/// 修正申告データ：種類が既に区分名なら何も読み替えない（変換を繰り返しても変わらない）
		/// </summary>
		[Fact]
		public void CorrectionLeavesUnknownKindUnchanged()
		{
			DataManager D = new DataManager();
			D["KKIHON_T_1_21_1"].SS = ShinkokuKubunCD.確定申告書等作成.ToString();
			// Setting the code to 0 first lets the assertion show that FirstSyusei wrote no code
			// for a kind that is already an enum name.
			D["X_SHINKOKUKBNkubunCD"].I = 0;

			ConvertSyusei.FirstSyusei(D);

			Assert.Equal(0, D["X_SHINKOKUKBNkubunCD"].I);
		}

		/// <summary>
		/// 準備データの作成：計算書KOS030に金額があれば、非表示のKOS040をKOS030の直後に表示する
		/// </summary>
		[Theory]
		[InlineData("100", true)]
		[InlineData("0", false)]
		public void PreparationShowsKOS040AfterKOS030OnlyWithAmount(string amount, bool expectVisible)
		{
			DataManager D = new DataManager();
			DataTable menu = new DataTable("MainMenu");
			menu.Columns.Add("ID", typeof(string));
			menu.Columns.Add("KUBUN", typeof(string));
			menu.Columns.Add("MEI", typeof(string));
			menu.Columns.Add("LEVEL", typeof(int));
			menu.Columns.Add("SORT", typeof(int));
			menu.Columns.Add("PARENT_ID", typeof(string));
			menu.Columns.Add("PARENT_KUBUN", typeof(string));
			menu.Columns.Add("VISIBLE", typeof(bool));
			menu.Columns.Add("ENABLED", typeof(bool));
			// KOS040 starts hidden with SORT 9, after KOS030 at SORT 1 and KOS050 at SORT 2.
			menu.Rows.Add("KOS030", "KEISAN", "計算書", 1, 1, "", "", true, true);
			menu.Rows.Add("KOS050", "KEISAN", "明細書", 1, 2, "", "", true, true);
			menu.Rows.Add("KOS040", "KEISAN", "計算書２", 1, 9, "", "", false, true);
			D.T.Tables.Add(menu);
			// The amount on the KOS031 sheet decides whether KOS040 is shown: "100" shows it and
			// "0" leaves it hidden.
			D["KOS031_T_1_13_9"].SS = amount;

			ConvertMain.JunbiSakusei(D);

			Assert.Equal("準備", D["X_JUNBI"].S);
			DataRow kos040 = menu.Select("ID = 'KOS040'")[0];
			Assert.Equal(expectVisible, (bool)kos040["VISIBLE"]);
			// With an amount, KOS040 takes SORT 2 right after KOS030, and KOS050 moves from 2 to
			// 3. With "0", both rows keep their first SORT values.
			Assert.Equal(expectVisible ? 2 : 9, (int)kos040["SORT"]);
			Assert.Equal(expectVisible ? 3 : 2, (int)menu.Select("ID = 'KOS050'")[0]["SORT"]);
		}

		/// <summary>
		/// データの繰越の一覧：準備データのうち、お土産（記載に関する・マイナンバー）経由のものだけを表示する
		/// </summary>
		[Theory]
		[InlineData("準備", ShinkokuKubunCD.記載に関するお土産, true)]
		[InlineData("準備", ShinkokuKubunCD.マイナンバーお土産, true)]
		[InlineData("準備", ShinkokuKubunCD.確定, false)]
		[InlineData("", ShinkokuKubunCD.記載に関するお土産, false)]
		public void CarryOverListShowsOnlyPreparationDataViaOmiyage(string junbi, ShinkokuKubunCD kubun, bool expectShown)
		{
			using (FormConvert form = new FormConvert(ConvertType.繰越))
			{
				DataManager D = new DataManager();
				// The form is given a DataManager with a LambdaStorage for loading, and it is
				// shown before its filter is read.
				D.StorageForLoad = new LambdaStorage();
				form.DataManager = D;
				form.Show();

				MahoujinData data = new MahoujinData();
				data.ItItems = new Dictionary<string, string>();
				data.ItItems["X_JUNBI"] = junbi;
				// The record carries only the two tags that the filter details test. The kind is
				// stored as a string holding the number that ShinkokuKubunNo gives.
				data.ItItems["X_SHINKOKUKBNkubunCD"] = LambdaMainProperty.ShinkokuKubunNo(kubun).ToString();

				// shown starts true and is ANDed with every matching detail, so one failing detail
				// hides the record. Details on other tags are ignored, and only FilterItems[0] is
				// checked.
				bool shown = true;
				foreach (FilterDetail detail in form.userControlDataList1.SystemFilter.FilterItems[0].FilterDetails)
				{
					if (detail.ITTagName == "X_JUNBI" || detail.ITTagName == "X_SHINKOKUKBNkubunCD")
					{
						shown &= detail.Check(data);
					}
				}
				Assert.Equal(expectShown, shown);
				form.Close();
			}
		}
	}
}
