/*
 * Drives the running application through scripted steps on the e-filing screens and on screens
 * opened from the debug menu or from buttons, and prints lines that the two facts look for in
 * AppHarness.Run's output. Each scenario is an iterator. It yields nested harness steps,
 * Func<bool> conditions that have to hold before it goes on, and null between actions. Menu
 * choices go through Entry, which turns a toolbar key into its caption and searches the main menu
 * for that text. Detail-line values are read back through Column in VIEWIDX order. Both scenarios
 * keep reading fields through the DataManager of the first active child window, even after other
 * forms open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.SchemaCheck;
using JalvaTia.Shotoku35;
using Xunit;

namespace ShotokuDemo.Tests
{
	/// <summary>
	/// 電子申告・その他帳票の入力画面と、ツール（デバッグメニュー）やボタンから開く画面：見本を開き、メニューバーから
	/// 開いた画面がデータを映し、入力・上書き（F9）・明細の行の編集が計算に届き、保存して開き直しても残る。
	/// </summary>
	public class ViewsDenshiTests
	{
		[Fact]
		public void DenshiFormsTakeInputOverwriteAndDetailLinesAndKeepThem()
		{
			// The run name is the class and method of the Denshi scenario below. Each Contains
			// expects one exact printed line, so any change to a Console.WriteLine in the scenario
			// has to be matched here.
			string[] lines = AppHarness.Run("ViewsDenshiTests.Denshi");
			Assert.Contains("電子申告の基本情報 見本　太郎", lines);
			// The copied deduction shows 650000 and the 上書き tool is disabled on that field. The
			// later lines show the field that allows overwrite.
			Assert.Contains("KOE040 650000 上書き False", lines);
			Assert.Contains("overwrite 上書入力 5000 total 5000 上書き True", lines);
			Assert.Contains("back 上書計算 700 total 700", lines);
			Assert.Contains("detail 3000 total 3000", lines);
			Assert.Contains("inserted 0,3000 total 3000", lines);
			Assert.Contains("fourth 5 2000 total 2000", lines);
			Assert.Contains("check 電子申告データエラーチェック", lines);
			Assert.Contains("reopened 0,3000 2000", lines);
		}

		[Fact]
		public void ToolFormsAndButtonsOpenAndReachTheirTotals()
		{
			// Appends DEBUGCHU to the launched program's arguments. The Tools scenario then picks
			// its first entries from the デバッグ menu.
			string[] lines = AppHarness.Run("ViewsDenshiTests.Tools", null, info => info.Arguments += " DEBUGCHU");
			Assert.Contains("KODE04 第二表(KODE04) True", lines);
			// Format: detail table, chosen kind, typed amount, total table, total. One line is
			// printed for each of the two table pairs in the loop.
			Assert.Contains("HSZ901 土地 1000 HSZ900 1000", lines);
			Assert.Contains("HSZ911 土地 1000 HSZ910 1000", lines);
			Assert.Contains("KOF010 rate 6 city 8", lines);
			Assert.Contains("sub ふるさと納税限度額(概算)", lines);
		}

		public static IEnumerable<object> Denshi(FormMain form)
		{
			// Opens the sample and waits for its basic-info form. Its DataManager is kept as D and
			// read for every form opened later.
			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
			DataManager D = ((FormMDIBase)form.ActiveMdiChild).D;

			yield return Entry(form, "(&5)電子申告", "DKIHON_DENSHI");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_DKIHON);
			Console.WriteLine(form.ActiveMdiChild.Text + " " + D["DKIHON_T_1_1_1"].S);

			// 控除の額は申告書（KOA024）から写り、上書計算の欄は F9 で上書入力にして打ち直すと計が変わり、戻すと計算に戻る
			yield return Entry(form, "(&5)電子申告", "KOE040_DENSHI");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KOE040);
			FormMDIBase mdi = (FormMDIBase)form.ActiveMdiChild;
			mdi.MoveFieldNo("KOE040_T_1_2_1");
			yield return null;
			// Prints the copied amount and whether the 上書き tool is enabled while the cursor is on
			// that field.
			Console.WriteLine("KOE040 " + D["KOE040_T_1_2_1"].C + " 上書き " + form.Toolbars.Tools["上書き"].SharedProps.Enabled);
			mdi.MoveFieldNo("KOE040_T_3_2_1");
			// On T_3_2_1 the click switches the field to 上書入力, and the next condition waits for
			// that attribute.
			yield return AppHarness.Click(form, "上書き");
			yield return (Func<bool>)(() => D["KOE040_T_3_2_1"].A == FieldAttribute.上書入力);
			AppHarness.Type(mdi, "KOE040_T_3_2_1", "5000");
			// After 5000 is typed into the only overwritten line, the total T_3_2_6 also becomes
			// 5000.
			yield return (Func<bool>)(() => D["KOE040_T_3_2_6"].C == 5000);
			Console.WriteLine("overwrite " + D["KOE040_T_3_2_1"].A + " " + D["KOE040_T_3_2_1"].C + " total " + D["KOE040_T_3_2_6"].C + " 上書き " + form.Toolbars.Tools["上書き"].SharedProps.Enabled);
			// F9 で戻した欄は（IsAtrCalc で）その場では計算せず、次の計算で申告書の額に戻る
			yield return AppHarness.Click(form, "上書き");
			yield return (Func<bool>)(() => D["KOE040_T_3_2_1"].A == FieldAttribute.上書計算);
			// Writing 700 to the source field on KOA024 through SC triggers the recalculation. The
			// total is then expected to follow to 700.
			D["KOA024_T_5_2_1"].SC = "700";
			yield return (Func<bool>)(() => D["KOE040_T_3_2_6"].C == 700);
			Console.WriteLine("back " + D["KOE040_T_3_2_1"].A + " " + D["KOE040_T_3_2_1"].C + " total " + D["KOE040_T_3_2_6"].C);

			// 明細に打った金額は小計に入り、行の挿入でその行は下へ下がる
			yield return Entry(form, "(&5)電子申告", "KOE070_DENSHI");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KOE070);
			mdi = (FormMDIBase)form.ActiveMdiChild;
			// Row index 0 is the first detail line. Setting the editor text and calling
			// ExecuteLeaveCellEx commits the value as if the user left the cell.
			mdi.MoveFieldNo("KOE070_D_1_C7", 0);
			((Control)mdi.Row.Editor).Text = "3000";
			mdi.Row.ExecuteLeaveCellEx();
			yield return (Func<bool>)(() => D["KOE070_T_1_1_1"].C == 3000);
			Console.WriteLine("detail " + Column(D, "KOE0701", 1) + " total " + D["KOE070_T_1_1_1"].C);
			yield return AppHarness.Click(form, "行の挿入");
			// The inserted line goes above the current one, so the first two C7 values read
			// "0,3000": the new line prints as 0 and 3000 moves down.
			yield return (Func<bool>)(() => Column(D, "KOE0701", 2) == "0,3000");
			Console.WriteLine("inserted " + Column(D, "KOE0701", 2) + " total " + D["KOE070_T_1_1_1"].C);
			// 四つ目の一覧（KOE0706）も年と金額を受け、その合計になる
			mdi.MoveFieldNo("KOE070_D_6_C2", 0);
			((Control)mdi.Row.Editor).Text = "5";
			// The year (C2 = 5) is committed before the amount is entered on the same first line
			// of KOE0706.
			mdi.Row.ExecuteLeaveCellEx();
			mdi.MoveFieldNo("KOE070_D_6_C7", 0);
			((Control)mdi.Row.Editor).Text = "2000";
			mdi.Row.ExecuteLeaveCellEx();
			yield return (Func<bool>)(() => D["KOE070_T_6_1_1"].C == 2000);
			Console.WriteLine("fourth " + Column(D, "KOE0706", 1, "C2") + " " + Column(D, "KOE0706", 1) + " total " + D["KOE070_T_6_1_1"].C);

			// After the save and reopen, values are read through the reopened window's
			// DataManager, not the earlier D.
			foreach (object step in AppHarness.SaveAndReopen(form)) yield return step;
			Console.WriteLine("reopened " + Column(((FormMDIBase)form.ActiveMdiChild).D, "KOE0701", 2) + " " + Column(((FormMDIBase)form.ActiveMdiChild).D, "KOE0706", 1));

			// 電子申告データエラーチェックは入力画面でなくチェックの画面を開く
			yield return Entry(form, "(&5)電子申告", "DCHECK_DENSHI");
			FormSchemaCheck check = null;
			// The assignment inside the lambda keeps the found dialog for the lines below. It is
			// only non-null once this condition has held.
			yield return (Func<bool>)(() => (check = Application.OpenForms.OfType<FormSchemaCheck>().FirstOrDefault()) != null && check.Visible);
			Console.WriteLine("check " + check.Text);
			// The close is queued on the dialog's own thread, and the next condition waits until
			// it is hidden.
			check.BeginInvoke((Action)(() => check.Close()));
			yield return (Func<bool>)(() => !check.Visible);
		}

		public static IEnumerable<object> Tools(FormMain form)
		{
			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
			DataManager D = ((FormMDIBase)form.ActiveMdiChild).D;

			yield return Entry(form, "デバッグ", "第二表(KODE04)");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KODE04);
			// Prints the window text and whether a cell exists for KODE04_T_1_1_1, showing that
			// the table was built.
			Console.WriteLine("KODE04 " + form.ActiveMdiChild.Text + " " + (((FormMDIBase)form.ActiveMdiChild).GetCell("KODE04_T_1_1_1") != null));

			// 国外財産調書・財産債務調書の明細の種類と価額は合計表（HSZ900・HSZ910）の種類ごとの額になる。利用者と同じく、
			// 行が描かれて（A_ 列に設計の属性が入って）から種類を一覧から選び、開いた価額に打つ
			FormMDIBase mdi;
			// Each entry is the menu caption, the detail table prefix and the total table prefix.
			// The detail data table is the prefix plus 1, for example HSZ9011.
			foreach (string[] f in new[] { new[] { "国外財産調書(HSZ901)", "HSZ901", "HSZ900" }, new[] { "財産債務調書(HSZ911)", "HSZ911", "HSZ910" } })
			{
				yield return Entry(form, "デバッグ", f[0]);
				// Waits for a window whose title equals the menu caption, because both forms are
				// checked only as FormMDIBase.
				yield return (Func<bool>)(() => form.ActiveMdiChild is FormMDIBase m && m.Text == f[0]);
				mdi = (FormMDIBase)form.ActiveMdiChild;
				// The filter must match exactly one row: the first line (VIEWIDX = 1) with a
				// non-zero A_C8.
				yield return (Func<bool>)(() => mdi.Visible && D.T.Tables[f[1] + "1"].Select("VIEWIDX = 1 AND A_C8 <> 0").Length == 1);
				mdi.MoveFieldNo(f[1] + "_D_1_C11", 0);
				ComboBox kind = (ComboBox)mdi.Row.Editor;
				kind.SelectedIndex = kind.Items.IndexOf("土地");
				mdi.Row.ExecuteLeaveCellEx();
				mdi.MoveFieldNo(f[1] + "_D_1_C8", 0);
				((Control)mdi.Row.Editor).Text = "1000";
				mdi.Row.ExecuteLeaveCellEx();
				// The total field of the summary table, for example HSZ900_T_1_1_1, should reach
				// the typed 1000.
				yield return (Func<bool>)(() => D[f[2] + "_T_1_1_1"].C == 1000);
				Console.WriteLine(f[1] + " " + Column(D, f[1] + "1", 1, "C11") + " " + Column(D, f[1] + "1", 1, "C8") + " " + f[2] + " " + D[f[2] + "_T_1_1_1"].C);
			}

			// その他帳票は申告区分が確定（か修正）の時だけメニューに出て計算される（FormMain.SetMenuList、CalculateMain）：見本は確定。
			// 住民税(概算)の「政令指定都市に該当」で税率が変わり、ボタンはふるさと納税限度額の画面を開く
			yield return Entry(form, "(&6)その他帳票", "KOF010_SONOTA");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KOF010);
			mdi = (FormMDIBase)form.ActiveMdiChild;
			((TabControl)AppHarness.Find<TabControl>(mdi, t => true)).SelectedIndex = 2;
			yield return null;
			// Reads the rate before the checkbox changes. The fact expects 6 here and 8 after the
			// box is checked.
			decimal rate = D["KOF010_T_4_2_0"].C;
			laCheckBox city = AppHarness.Find<laCheckBox>(mdi, c => c.Name == "laCheckBox1");
			city.Checked = true;
			yield return (Func<bool>)(() => D["KOF010_T_4_2_0"].C == 8);
			Console.WriteLine("KOF010 rate " + rate + " city " + D["KOF010_T_4_2_0"].C);
			laButton button = AppHarness.Find<laButton>(mdi, b => b.Name == "laButton1");
			// The click is queued through BeginInvoke, so it runs later on the UI thread while the
			// script goes on to wait for the sub-form.
			form.BeginInvoke((Action)(() => button.PerformClick()));
			Table_KOF010_Sub sub = null;
			yield return (Func<bool>)(() => (sub = Application.OpenForms.OfType<Table_KOF010_Sub>().FirstOrDefault()) != null && sub.Visible);
			Console.WriteLine("sub " + sub.Text);
			sub.BeginInvoke((Action)(() => sub.Close()));
			yield return (Func<bool>)(() => !sub.Visible);
		}

		/// <summary>
		/// 利用者がメニューバーの top を開き、その中（見出しの下も）の key のツールを選ぶ
		/// </summary>
		private static Func<bool> Entry(FormMain form, string top, string key)
		{
			// Offered to the harness as a step. It returns false while the item is missing,
			// disabled, or the main form is disabled, and true once the click has been queued.
			return () =>
			{
				// The toolbar key gives the caption that the menu item shows, and the menu is then
				// searched by that text.
				string caption = form.Toolbars.Tools[key].SharedProps.Caption;
				// First throws if no top-level menu has this text.
				ToolStripDropDownItem menu = form.MainMenuStrip.Items.OfType<ToolStripDropDownItem>().First(i => i.Text == top);
				ToolStripItem item = Find(menu, caption);
				// The drop-down is closed before the click is queued, so the item is clicked with
				// its menu shut.
				menu.HideDropDown();
				if (item == null || !item.Enabled || !form.Enabled) return false;
				form.BeginInvoke((Action)(() => item.PerformClick()));
				return true;
			};
		}

		/// <summary>
		/// A depth-first search by exact text. Each drop-down is opened before its items are read,
		/// and the search descends into any item that has sub-items. It returns null when nothing
		/// matches.
		/// </summary>
		private static ToolStripItem Find(ToolStripDropDownItem menu, string caption)
		{
			menu.ShowDropDown();
			foreach (ToolStripItem item in menu.DropDownItems)
			{
				if (item.Text == caption) return item;
				ToolStripItem found = item is ToolStripDropDownItem sub && sub.HasDropDownItems ? Find(sub, caption) : null;
				if (found != null) return found;
			}
			return null;
		}

		/// <summary>
		/// 明細の先頭から count 行の列の値（VIEWIDX 順）
		/// </summary>
		private static string Column(DataManager D, string table, int count, string column = "C7")
		{
			// Sorts all rows by VIEWIDX, takes the first count rows and joins the column's values
			// with commas. A DBNull value prints as empty. Example: C7 values 0 and 3000 give
			// "0,3000".
			return string.Join(",", D.T.Tables[table].Select("", "VIEWIDX").Take(count).Select(r => Convert.ToString(r[column])));
		}

	}
}
