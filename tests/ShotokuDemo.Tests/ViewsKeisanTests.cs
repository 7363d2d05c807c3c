/*
 * Scripts the calculation and statement (計算書・明細書) screens. Forms are added to the menu through the
 * menu-settings dialog and then opened from the menu bar. EveryForm opens each form once and
 * counts those that show sample values. The other two scenarios type values, overwrite calculated
 * fields, edit detail lines, add pages, and save and reopen. SelectForms opens the sample and runs
 * MenuSettings, after which MenuItem picks a form by its menu text. Each scenario is an iterator
 * of harness steps, Func<bool> conditions and nulls. The DataManager of the first form opened is
 * read for the later forms too.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.Shotoku35;
using Xunit;

namespace ShotokuDemo.Tests
{
	/// <summary>
	/// 計算書・明細書の入力画面：見本を開き、帳票メニューの設定で帳票を選ぶと「(4)計算書・明細書」に名前と見出し（その下の頁）で
	/// 並び、メニューバーから開いた画面が見本の値を見せ、打ち込んだ値でその画面と他の画面の計算欄が変わり、明細の行と
	/// 行単位の欄（KOB073）を編集でき、頁ごとの帳票（KOC020）は頁を足して切り替えられ、保存して開き直しても残る。
	/// </summary>
	public class ViewsKeisanTests
	{
		[Fact]
		public void EveryFormOpensFromTheMenuBar()
		{
			string[] lines = AppHarness.Run("ViewsKeisanTests.EveryForm");
			// Expects 45 forms opened, an empty failure list (hence the double space), and 19
			// forms showing sample values.
			Assert.Contains("opened 45 failed  with values 19", lines);
		}

		[Fact]
		public void IncomeBreakdownTakesInputEditsLinesAndKeepsThem()
		{
			string[] lines = AppHarness.Run("ViewsKeisanTests.IncomeBreakdown");
			// Headings are printed as name:pages with the pages joined by commas, and plain forms
			// by name only, as Menu builds them.
			Assert.Contains("menu 所得の内訳書 給与所得者の特定支出に関する明細書:給与所得者の特定支出に関する明細書（一頁）,給与所得者の特定支出に関する明細書（二頁）,給与所得者の特定支出に関する明細書（三頁） 譲渡所得の内訳書（総合譲渡用）", lines);
			// The first detail line's kind and the two totals from the sample.
			Assert.Contains("opened 所得の内訳書 給与 5000000 98000", lines);
			Assert.Contains("typed 120000 total 120000", lines);
			Assert.Contains("lines 給与,給与,", lines);
			Assert.Contains("moved ,給与,給与", lines);
			// Two lines of 120000 each make the reopened total 240000.
			Assert.Contains("reopened 240000 給与,給与", lines);
		}

		[Fact]
		public void OverwriteSpecificExpenseLinesAndTransferPages()
		{
			string[] lines = AppHarness.Run("ViewsKeisanTests.LinesAndPages");
			Assert.Contains("KOB010 1000 overwritten 400 400 kept 400", lines);
			Assert.Contains("pasted 2000", lines);
			Assert.Contains("KOB200 10000 2400", lines);
			Assert.Contains("KOB073 700 line 2 1000 300 700 line 1 0", lines);
			Assert.Contains("bar Maximized True", lines);
			Assert.Contains("pages 2 土地B page 1 土地A", lines);
			Assert.Contains("短期 3000000 3000000 第一表 3000000", lines);
		}

		public static IEnumerable<object> IncomeBreakdown(FormMain form)
		{
			// Adds the two statements, so the menu check and the later steps can reach their
			// entries.
			foreach (object step in SelectForms(form, "給与所得者の特定支出に関する明細書", "譲渡所得の内訳書（総合譲渡用）")) yield return step;
			Console.WriteLine("menu " + Menu(form));

			yield return MenuItem(form, "所得の内訳書");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KOB060);
			FormMDIBase mdi = (FormMDIBase)form.ActiveMdiChild;
			DataManager D = mdi.D;
			// The detail line shown first is the row with the lowest VIEWIDX, not the first row in
			// storage order.
			DataRow first = D.T.Tables["KOB0601"].Select("", "VIEWIDX")[0];
			Console.WriteLine("opened " + mdi.Text + " " + first["C1"] + " " + D["KOB060_T_1_1_1"].C + " " + D["KOB060_T_1_1_3"].C);

			// 源泉徴収税額（C9）を打ち直すと、合計（KOB060）と第二表の所得の内訳（KOA025）が変わる
			mdi.MoveFieldNo("KOB060_D_1_C9", 0);
			((Control)mdi.Row.Editor).Text = "120000";
			mdi.Row.ExecuteLeaveCellEx();
			// Waits for the total T_1_1_3 to become the typed 120000. KOA025_T_1_4_1 is printed
			// next to it to show the change on the second schedule.
			yield return (Func<bool>)(() => D["KOB060_T_1_1_3"].C == 120000);
			Console.WriteLine("typed " + D["KOB060_T_1_1_3"].C + " total " + D["KOA025_T_1_4_1"].C);

			// 先頭の行をコピーして前に挿入した行に貼り付け、下へ移動、空いた先頭の行を削除して前に戻す
			mdi.MoveFieldNo("KOB060_D_1_C1", 0);
			// With the first line copied, an insert puts an empty line above it and the paste
			// fills that line. The first three kinds then read "給与,給与," with an empty third line.
			foreach (string tool in new[] { "行のコピー", "行の挿入", "行の貼付け" })
			{
				yield return AppHarness.Click(form, tool);
				yield return null;
			}
			Console.WriteLine("lines " + Lines(D));
			mdi.MoveFieldNo("KOB060_D_1_C1", 1);
			yield return AppHarness.Click(form, "行の挿入");
			yield return null;
			// The new empty line is at index 1 after the insert. Moving it up gives ",給与,給与".
			mdi.MoveFieldNo("KOB060_D_1_C1", 1);
			yield return AppHarness.Click(form, "上へ移動");
			yield return null;
			Console.WriteLine("moved " + Lines(D));
			// Deletes the empty first line, leaving the two copies of 給与 at the top.
			mdi.MoveFieldNo("KOB060_D_1_C1", 0);
			yield return AppHarness.Click(form, "行の削除");
			yield return null;

			foreach (object step in AppHarness.SaveAndReopen(form)) yield return step;
			D = ((FormMDIBase)form.ActiveMdiChild).D;
			// TrimEnd removes the comma left by an empty third line.
			Console.WriteLine("reopened " + D["KOB060_T_1_1_3"].C + " " + Lines(D).TrimEnd(','));
		}

		public static IEnumerable<object> LinesAndPages(FormMain form)
		{
			// The four forms used below are added first so that MenuItem can find their entries.
			foreach (object step in SelectForms(form, "変動所得・臨時所得の平均課税の計算書", "給与所得者の特定支出に関する明細書", "譲渡所得の内訳書（総合譲渡用）", "政党等寄附金特別控除額の計算明細書")) yield return step;

			// 平均課税の計算書：計算欄（DataFieldInputCheck で守られた差引）を上書き（F9）で打ち直すと、元の欄を変えても残る
			yield return MenuItem(form, "変動所得・臨時所得の平均課税の計算書");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KOB010);
			FormMDIBase kob010 = (FormMDIBase)form.ActiveMdiChild;
			DataManager D = kob010.D;
			AppHarness.Type(kob010, "KOB010_T_1_2_1", "1000");
			yield return (Func<bool>)(() => D["KOB010_T_1_5_3"].C == 1000);
			// The calculated text before the overwrite. The fact expects 1000, the typed amount.
			string computed = D["KOB010_T_1_5_1"].S;
			kob010.MoveFieldNo("KOB010_T_1_5_1");
			yield return AppHarness.Click(form, "上書き");
			yield return (Func<bool>)(() => D["KOB010_T_1_5_1"].A == FieldAttribute.上書入力);
			((Control)kob010.Row.Editor).Text = "400";
			kob010.Row.ExecuteLeaveCellEx();
			yield return (Func<bool>)(() => D["KOB010_T_1_5_3"].C == 400);
			// Retyping the source as 2000 recalculates, but the overwritten field keeps 400, so
			// the printed line reads "overwritten 400 400 kept 400".
			AppHarness.Type(kob010, "KOB010_T_1_2_1", "2000");
			yield return null;
			Console.WriteLine("KOB010 " + computed + " overwritten " + D["KOB010_T_1_5_1"].C + " " + D["KOB010_T_1_5_3"].C + " kept " + D["KOB010_T_1_5_1"].C);

			// コピー・貼り付け（編集メニュー）：打った欄の値を選んでコピーし、別の欄に貼り付ける
			kob010.MoveFieldNo("KOB010_T_1_2_1");
			((TextBoxBase)kob010.Row.Editor).SelectAll();
			yield return AppHarness.Click(form, "コピー");
			yield return null;
			kob010.MoveFieldNo("KOB010_T_1_3_1");
			yield return AppHarness.Click(form, "貼り付け");
			yield return null;
			// Leaving the cell commits the pasted 2000 into T_1_3_1.
			kob010.Row.ExecuteLeaveCellEx();
			Console.WriteLine("pasted " + D["KOB010_T_1_3_1"].C);

			// 政党等寄附金：明細の寄附金の額（C7）を打つと、合計と控除額（KOB200 の計算）が出る
			yield return MenuItem(form, "政党等寄附金特別控除額の計算明細書");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KOB200);
			FormMDIBase kob200 = (FormMDIBase)form.ActiveMdiChild;
			kob200.MoveFieldNo("KOB200_D_1_C7", 0);
			((Control)kob200.Row.Editor).Text = "10000";
			kob200.Row.ExecuteLeaveCellEx();
			yield return (Func<bool>)(() => D["KOB200_T_3_1_7"].C != 0);
			// For a 10000 donation the fact expects the total 10000 and a deduction of 2400.
			Console.WriteLine("KOB200 " + D["KOB200_T_2_1_1"].C + " " + D["KOB200_T_3_1_7"].C);

			// KOB073 は KOB072 の明細の行：金額を打つと差引（KOB072 の計算）が出て、行の挿入で下の行に下がる
			yield return MenuItem(form, "給与所得者の特定支出に関する明細書", "給与所得者の特定支出に関する明細書（三頁）");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KOB073);
			FormMDIBase mdi = (FormMDIBase)form.ActiveMdiChild;
			AppHarness.Type(mdi, "KOB072_T_2_7_1", "1000");
			AppHarness.Type(mdi, "KOB072_T_2_8_1", "300");
			// 1000 minus 300 gives the difference 700.
			yield return (Func<bool>)(() => D["KOB072_T_2_9_1"].C == 700);
			mdi.MoveFieldNo("KOB072_T_2_7_1");
			yield return AppHarness.Click(form, "行の挿入");
			yield return (Func<bool>)(() => D["KOB072_T_2_7_2"].C == 1000);
			Console.WriteLine("KOB073 700 line 2 " + D["KOB072_T_2_7_2"].C + " " + D["KOB072_T_2_8_2"].C + " " + D["KOB072_T_2_9_2"].C + " line 1 " + D["KOB072_T_2_7_1"].C);

			// KOC020 は表（KOC0201）の一行が一頁：頁を足して打ち、一覧で前の頁を選ぶと前の値に戻る
			yield return MenuItem(form, "譲渡所得の内訳書（総合譲渡用）");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KOC020);
			Table_KOC020 koc020 = (Table_KOC020)form.ActiveMdiChild;
			// The first detail row list holds the page's name column C1001.
			koc020.MoveFieldNo(koc020.rowList1, "KOC020_D_1_C1001", true);
			((Control)koc020.Row.Editor).Text = "土地A";
			koc020.Row.ExecuteLeaveCellEx();
			yield return null;
			// 欄に入った後も、新規の並ぶバーは最大化（タブ表示）した画面の中に見える
			Control bar = koc020.ToolBarDataSelect;
			// Maps the bar's rectangle to the form's client coordinates and checks that the client
			// area contains it. The window is expected to be Maximized.
			Console.WriteLine("bar " + koc020.WindowState + " " + koc020.ClientRectangle.Contains(koc020.RectangleToClient(bar.RectangleToScreen(bar.ClientRectangle))));
			// Calls the new-page handler directly. The next condition waits until the second page
			// (ViewIndex 2) is shown.
			koc020.ToolBarDataSelect.buttonNew_Click(null, EventArgs.Empty);
			yield return (Func<bool>)(() => koc020.ViewIndex == 2);
			koc020.MoveFieldNo(koc020.rowList1, "KOC020_D_1_C1001", true);
			((Control)koc020.Row.Editor).Text = "土地B";
			koc020.Row.ExecuteLeaveCellEx();
			yield return null;
			// Keeps page 2's name before switching, because the same DataRows then show page 1.
			string second = (string)koc020.rowList1.meisai.DataRows[0]["C1001"];
			// Setting the current cell to the first visible cell of grid row 0 selects page 1,
			// which should show 土地A again. The table holds 2 rows, one per page.
			koc020.dataGridView1.CurrentCell = koc020.dataGridView1.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
			yield return (Func<bool>)(() => koc020.ViewIndex == 1);
			Console.WriteLine("pages " + D.T.Tables["KOC0201"].Rows.Count + " " + second + " page " + koc020.ViewIndex + " " + koc020.rowList1.meisai.DataRows[0]["C1001"]);

			// 収入の一行目に打った額は、短期の印を付けると短期の行の収入金額・差引金額と第一表の総合譲渡（短期）になる
			koc020.MoveFieldNo(koc020.rowList1, "KOC020_D_1_C1056", true);
			((Control)koc020.Row.Editor).Text = "3000000";
			koc020.Row.ExecuteLeaveCellEx();
			// The short-term mark is column C98 in the second row list.
			koc020.MoveFieldNo(koc020.rowList2, "KOC020_D_2_C98", true);
			((laCheckBox)koc020.Row.Editor).Checked = true;
			DataRow shortTerm = koc020.rowList2.meisai.DataRows[0];
			// Waits on the short-term line. The fact expects C120, C160 and KOA021_T_2_1_9 all to
			// be 3000000.
			yield return (Func<bool>)(() => (decimal)shortTerm["C120"] != 0);
			Console.WriteLine("短期 " + shortTerm["C120"] + " " + shortTerm["C160"] + " 第一表 " + D["KOA021_T_2_1_9"].C);
		}

		/// <summary>
		/// 計算書・明細書の帳票をすべて帳票メニューの設定で選び（対になる帳票は何度かに分けて）、メニューバーから開く
		/// </summary>
		public static IEnumerable<object> EveryForm(FormMain form)
		{
			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
			DataManager D = ((FormMDIBase)form.ActiveMdiChild).D;
			List<string> opened = new List<string>(), failed = new List<string>();
			int withValues = 0;
			// At most three rounds, stopping early once all 45 forms have opened. Paired forms
			// that were dropped in one round are added again in the next.
			for (int round = 0; round < 3 && opened.Count < 45; round++)
			{
				// まだ開いていない帳票（見出しならその頁）だけを加える
				string[] hidden = D.T.Tables["MainMenu"].Select("KUBUN = 'KEISAN' AND LEVEL = 1 AND VISIBLE = false")
					.Where(r => !opened.Contains((string)r["ID"]) && D.T.Tables["MainMenu"].Select("PARENT_ID = '" + r["ID"] + "'").All(c => !opened.Contains((string)c["ID"])))
					.Select(r => (string)r["MEI"]).ToArray();
				foreach (object step in MenuSettings(form, hidden)) yield return step;
				// Visible KEISAN entries sorted by LEVEL, then SORT. Headings are skipped (any
				// entry with child rows), and pages are reached through their parent's heading.
				foreach (DataRow row in D.T.Tables["MainMenu"].Select("KUBUN = 'KEISAN' AND VISIBLE = true", "LEVEL, SORT"))
				{
					string id = (string)row["ID"];
					DataRow[] parent = D.T.Tables["MainMenu"].Select("KUBUN = 'KEISAN' AND ID = '" + row["PARENT_ID"] + "'");
					if (opened.Contains(id) || D.T.Tables["MainMenu"].Select("KUBUN = 'KEISAN' AND PARENT_ID = '" + id + "'").Length > 0) continue;
					yield return parent.Length == 0 ? MenuItem(form, (string)row["MEI"]) : MenuItem(form, (string)parent[0]["MEI"], (string)row["MEI"]);
					DateTime start = DateTime.Now;
					// Stops waiting once the active child is named ID plus _KEISAN, or after 20
					// seconds. The check below records a timeout as a failure.
					yield return (Func<bool>)(() => form.ActiveMdiChild?.Name == id + "_KEISAN" || (DateTime.Now - start).TotalSeconds > 20);
					FormMDIBase mdi = form.ActiveMdiChild as FormMDIBase;
					if (mdi?.Name != id + "_KEISAN") { failed.Add(id); continue; }
					opened.Add(id);
					// 見本の値（基本情報から写る名前・住所、所得の内訳の給与、計算した額）を見せる欄がある
					if (mdi.RowList.Cast<Row>().Any(r => r.Cells.Cast<Cell>().Any(c => c.FieldName != "" && (r is Rows
						? ((Rows)r).DataRows != null && ((Rows)r).DataRows.Any(dr => dr.Table.Columns.Contains(Utility.GetColumnName(c.FieldName)) && !new[] { "", "0" }.Contains(dr[Utility.GetColumnName(c.FieldName)].ToString()))
						: !new[] { "", "0" }.Contains(D[c.FieldName].S)))))
					{
						withValues++;
					}
					// Closes each form before the next is opened, so ActiveMdiChild in the wait
					// above refers to the new one.
					mdi.Close();
					yield return null;
				}
			}
			// Prints the counts and the IDs of failed forms that the fact's exact line checks.
			Console.WriteLine("opened " + opened.Count + " failed " + string.Join(",", failed) + " with values " + withValues);
		}

		/// <summary>
		/// 帳票メニューの設定で、計算書・明細書に帳票（見出しならその頁とともに）を加える
		/// </summary>
		private static IEnumerable<object> SelectForms(FormMain form, params string[] names)
		{
			// Opens the sample and waits for the basic-info form before the settings dialog is
			// used.
			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
			foreach (object step in MenuSettings(form, names)) yield return step;
		}

		private static IEnumerable<object> MenuSettings(FormMain form, string[] names)
		{
			// 帳票メニューの「メニュー設定」ボタン
			Control menuSet = AppHarness.Find<Control>(form, c => c.Name == "ultraButtonMenuSet");
			// The click is queued, so this iterator can go on to wait for the dialog to appear.
			form.BeginInvoke((Action)(() => ((Button)menuSet).PerformClick()));
			FormMenuEdit edit = null;
			yield return (Func<bool>)(() => (edit = Application.OpenForms.OfType<FormMenuEdit>().FirstOrDefault()) != null && edit.Visible);
			// 計算書・明細書の頁：表示しない帳票の一覧から選んで「追加 →」（見出しはその下の頁も加わる）
			MenuEditPanel panel = AppHarness.Find<MenuEditPanel>(edit, p => p.Name == "menuEditPanelKEISAN");
			((TabControl)panel.Parent.Parent).SelectedTab = (TabPage)panel.Parent;
			yield return null;
			// The first ListBox in the panel is taken as the list of hidden forms.
			ListBox hidden = AppHarness.Find<ListBox>(panel, l => true);
			Button add = AppHarness.Find<Button>(panel, b => b.Text.StartsWith("追加"));
			foreach (string name in names)
			{
				// 対になる帳票（KOC080 と KOC110 など）は、片方を加えるともう片方が外れて一覧に戻る
				object item = hidden.Items.Cast<object>().FirstOrDefault(i => i.ToString() == name);
				// A name not in the list at this moment is skipped. This includes a paired form
				// that came back to the list and one already shown.
				if (item == null) continue;
				hidden.SelectedItem = item;
				add.PerformClick();
			}
			Button ok = AppHarness.Find<Button>(edit, b => b.Name == "buttonOK");
			// OK is queued on the dialog's thread. The wait then holds until the dialog is hidden,
			// and one more step lets the menu rebuild.
			edit.BeginInvoke((Action)(() => ok.PerformClick()));
			yield return (Func<bool>)(() => !edit.Visible);
			yield return null;
		}

		/// <summary>
		/// 「(4)計算書・明細書」に並ぶ名前（見出しはその下の頁とともに）
		/// </summary>
		private static string Menu(FormMain form)
		{
			// Only items whose Available is true are listed. Each heading is opened to read its
			// pages.
			ToolStripDropDownItem top = Open(form.MainMenuStrip.Items, "(&4)計算書・明細書");
			string menu = string.Join(" ", top.DropDownItems.Cast<ToolStripItem>().Where(i => i.Available).Select(i =>
				((ToolStripDropDownItem)i).HasDropDownItems ? i.Text + ":" + string.Join(",", Open(top.DropDownItems, i.Text).DropDownItems
					.Cast<ToolStripItem>().Where(p => p.Available).Select(p => p.Text)) : i.Text));
			top.HideDropDown();
			return menu;
		}

		/// <summary>
		/// 利用者が「(4)計算書・明細書」→（見出し→）帳票と選ぶ
		/// </summary>
		private static Func<bool> MenuItem(FormMain form, string name, string page = null)
		{
			// Always returns true, so each pick is made once. First throws if the name or page is
			// not in the menu.
			return () =>
			{
				ToolStripDropDownItem top = Open(form.MainMenuStrip.Items, "(&4)計算書・明細書");
				ToolStripItem item = page == null ? top.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == name)
					: Open(top.DropDownItems, name).DropDownItems.Cast<ToolStripItem>().First(i => i.Text == page);
				top.HideDropDown();
				form.BeginInvoke((Action)(() => item.PerformClick()));
				return true;
			};
		}

		/// <summary>
		/// Finds a drop-down item by exact text and opens it, so its sub-items can be read or
		/// clicked.
		/// </summary>
		private static ToolStripDropDownItem Open(ToolStripItemCollection items, string text)
		{
			ToolStripDropDownItem item = items.OfType<ToolStripDropDownItem>().First(i => i.Text == text);
			item.ShowDropDown();
			return item;
		}


		/// <summary>
		/// 所得の内訳書の先頭三行の種目（C1）
		/// </summary>
		private static string Lines(DataManager D)
		{
			// The kinds (C1) of the first three lines in VIEWIDX order, joined with commas. An
			// empty line prints as an empty string.
			return string.Join(",", D.T.Tables["KOB0601"].Select("", "VIEWIDX").Take(3).Select(r => r["C1"]));
		}
	}
}
