/*
 * Unit tests for three checks: the subtotal and grand-total rows that UchiwakeTempData builds from
 * a hand-made DataTable, the batch schema check run against the schema file found on disk, and the
 * usable-character check over CheckData values. The schema test builds a MahoujinTree with one
 * child node so each error can be matched to that node's caption. It receives errors only through
 * the AfterExecute callback, and expects the callback to have run by the time Execute returns.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using JalvaTia.DalreVik;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.SchemaCheck;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace ShotokuDemo.Tests
{
	public class DalreVikSchemaCheckTests
	{
		/// <summary>内訳書の小計：小計項目が変わるところで、それまでの明細の金額を合計した小計行が入る</summary>
		[Fact]
		public void UchiwakeSubTotalAddsUpTheRowsOfEachGroup()
		{
			DataManager dm = new DataManager();
			DataTable t = new DataTable("UYOKIN1");
			t.Columns.Add("VIEWIDX", typeof(int));
			t.Columns.Add("C1", typeof(int));
			t.Columns.Add("C4", typeof(string));
			t.Columns.Add("C8", typeof(decimal));
			t.Rows.Add(1, 1, "Ａ銀行", 100m);
			t.Rows.Add(2, 1, "Ａ銀行", 200m);
			t.Rows.Add(3, 1, "Ｂ銀行", 50m);
			dm.T.Tables.Add(t);
			dm["UYOKIN_T_0_ItemName1"].SS = "金融機関名";
			dm["UYOKIN_T_0_FieldName1"].SS = "UYOKIN_D_1_C4";
			// These settings make C4 the break item, so the test expects a subtotal wherever C4
			// changes between consecutive rows, here after the second row.
			dm["UYOKIN_T_0_IsSubTotal1"].SS = "1";

			DataTable result = new UchiwakeTempData("UYOKIN", dm).DataTable;

			// Rows with C1 = -1 are read as subtotals: ordered by VIEWIDX, the first group gives
			// 100 + 200 = 300 and the second gives 50.
			decimal[] subTotals = result.Select("C1 = -1", "VIEWIDX").Select(r => (decimal)r["C8"]).ToArray();
			Assert.Equal(new decimal[] { 300m, 50m }, subTotals);
			// 最終行の総計はすべての明細の合計（小計行は数えない）
			Assert.Equal(350m, (decimal)result.Select("C1 = -20")[0]["C8"]);
		}

		/// <summary>一括チェック：ルールを破る項目だけがエラーになる（出荷するチェックルールファイルで）</summary>
		[Fact]
		public void SchemaCheckReportsOnlyTheFieldThatBreaksItsRule()
		{
			SchemaClass sc = SchemaUtility.ReadSchemaFile(FindShippedFile("SchemaShotoku体験V10.xml"));
			DataManager dm = new DataManager();
			dm["X_KokuzeiCheck"].SS = "1";
			dm["X_NOZEISHANM"].SS = "山田太郎";   // 氏名（郵便番号 KKIHON_T_1_4_1 は空でよい）
			dm["KKIHON_T_1_5_1"].SS = "東京都千代田区";
			dm["KKIHON_T_1_5_3"].SS = "千代田区";
			dm["KKIHON_T_1_9_1"].SS = "東京都千代田区";
			dm["KKIHON_T_1_9_3"].SS = "";   // 必須項目が空

			MahoujinTree tree = new MahoujinTree();
			UltraTreeNode root = tree.Nodes.Add("KIHON", "基本");
			root.Nodes.Add("KKIHON_KIHON", "基本情報");

			SchemaErrorClass[] errors = null;
			SchemaIkkatsuCheck check = new SchemaIkkatsuCheck(sc, dm, tree);
			// The callback is the only way the test sees the list, so errors stays null if it
			// never runs, and the NotNull check catches that.
			check.AfterExecute = (reCalc, list) => errors = list;
			check.Execute();

			Assert.NotNull(errors);
			SchemaErrorClass error = Assert.Single(errors);
			Assert.Equal("KKIHON_T_1_9_3", error.FieldNo);
			Assert.Equal("基本情報", error.TyohyoMei);
			Assert.Equal(new[] { "この項目は必ず入力してください。" }, error.Errors);

			// 氏名が空なら、氏名の欄（X_NOZEISHANM）が「氏名」として挙がる
			dm["X_NOZEISHANM"].SS = "";
			// For the second pass the missing required field is filled and the name is cleared, so
			// exactly one error is again expected, now for the name field.
			dm["KKIHON_T_1_9_3"].SS = "千代田区";
			check = new SchemaIkkatsuCheck(sc, dm, tree);
			check.AfterExecute = (reCalc, list) => errors = list;
			check.Execute();
			error = Assert.Single(errors);
			Assert.Equal("X_NOZEISHANM", error.FieldNo);
			Assert.Equal("氏名", error.Mei);
		}

		/// <summary>利用可能文字：入力項目の使えない文字を一度ずつ挙げ、入力項目でない値は見ない</summary>
		[Fact]
		public void UsableCharacterCheckListsEachBadCharacterOfInputFieldsOnce()
		{
			CheckData[] data = new CheckData[] {
				new CheckData("山田☃太郎☃", FieldAttribute.入力),
				new CheckData("♪", FieldAttribute.計算),
			};
			Assert.Equal("電子申告では「☃」は利用できません。", SchemaUtility.CheckRiyoKanoMoji(data, STargets.国税, false));
			Assert.Equal("", SchemaUtility.CheckRiyoKanoMoji(new CheckData[] { new CheckData("ﾔﾏﾀﾞ 1-2", FieldAttribute.入力) }, STargets.国税, false));
		}

		private static string FindShippedFile(string name_)
		{
			// 出力フォルダにコピーされていればそれを、なければ作業ツリーの 007_JalvaTiaSchemaCheck/data を使う
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			if (File.Exists(Path.Combine(dir, name_))) return Path.Combine(dir, name_);
			// Walks up from the output folder to the file-system root, so the data folder is found
			// from any depth of build output; no match at any level ends in FileNotFoundException.
			for (DirectoryInfo d = new DirectoryInfo(dir); d != null; d = d.Parent)
			{
				string p = Path.Combine(d.FullName, "007_JalvaTiaSchemaCheck", "data", name_);
				if (File.Exists(p)) return p;
			}
			throw new FileNotFoundException(name_);
		}
	}
}
