/*
 * Runs the basic-information and return forms of the demo program in scripted scenarios and checks
 * what those scenarios print. Each xUnit test passes a scenario name to AppHarness.Run and asserts
 * on the console lines that the scenario writes. The public static scenario methods take the main
 * form and yield steps to the harness: null, conditions as Func<bool>, and whatever
 * AppHarness.Click returns. Show, Enter, AllNodes and Listed are the shared helpers the scenarios
 * use to open a form, type into a cell and find menu entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.Shotoku35;
using Xunit;

namespace ShotokuDemo.Tests
{
	/// <summary>
	/// 基本情報・申告書の入力帳票：帳票メニュー（メニューバー・帳票メニューのツリー）から開くと見本の値を表示し、
	/// 入力した値は計算と保存に届き、扶養親族・事業専従者の行は行の編集で動く。
	/// </summary>
	public class ViewsKihonTests
	{
		/// <summary>
		/// Form keys the scenarios open; KOB670_SINKOKU and TEZ310_SINKOKU are always opened by
		/// direct call in OpenEach rather than through the menus.
		/// </summary>
		private static readonly string[] Keys = {
			"KKIHON_KIHON", "KZKIHO_KIHON", "KZDAIS_KIHON", "KZDAIZ_KIHON", "KZTMP1_KIHON", "KZTMZ1_KIHON",
			"KZTMP2_KIHON", "KZTMZ2_KIHON", "KZDAIA_KIHON", "KZDAZA_KIHON", "KZKSA1_KIHON", "KZKZA1_KIHON", "KZKSA2_KIHON",
			"KZKZA2_KIHON", "KOA021_SINKOKU", "KOA022_SINKOKU", "KOA023_SINKOKU", "KOA080_SINKOKU", "KOA024_SINKOKU",
			"KOA025_SINKOKU", "KOA026_SINKOKU", "KOA027_SINKOKU", "KOA028_SINKOKU", "KOA128_SINKOKU", "KOB670_SINKOKU",
			"TEZ310_SINKOKU" };

		[Fact]
		public void EveryFormOpensFromTheFormMenuAndShowsTheSample()
		{
			// The extra " DEBUGCHU" launch argument is tied to the フィールド番号表示 menu that OpenEach
			// clicks, which its own comment describes as a debug-start menu.
			string[] lines = AppHarness.Run("ViewsKihonTests.OpenEach", null, info => info.Arguments += " DEBUGCHU");
			// A "THREAD " line comes only from the Application.ThreadException handler that
			// OpenEach attaches, so this checks that no unhandled UI-thread exception was
			// reported.
			Assert.DoesNotContain(lines, l => l.StartsWith("THREAD "));
			foreach (string key in Keys)
			{
				// Each key must print "open <key> <cell count>"; the trailing space stops one key
				// from matching the prefix of a longer one.
				Assert.Contains(lines, l => l.StartsWith("open " + key + " "));
			}
			Assert.Contains("heading KZJOHO_KIHON opens nothing", lines);
			Assert.Contains("TEZ310 lines shown True", lines);
			// The stored value of the 青色/白色 field is 0, and the checked radio button is at index
			// 0.
			Assert.Contains("KKIHON_KIHON 見本　太郎 radio 0 checked 0", lines);
			Assert.Contains("KOA025_SINKOKU 5000000", lines);
			// Clicking button index 1, whose text is 白色, stores 1 in the field.
			Assert.Contains("clicked 白色 1", lines);
			// The day field's value was copied into the month cell, so both fields now read 15.
			Assert.Contains("pasted 15 15", lines);
			// Both parts are True: IsDebugFieldNo is set, and the first row's rendering changed
			// after the menu click.
			Assert.Contains("field numbers True True", lines);
		}

		[Fact]
		public void TheSampleListsTheOtherFormsAndAJunkakuReturnListsItsAttachedSheet()
		{
			string[] lines = AppHarness.Run("ViewsKihonTests.ReturnKinds");
			// Lists only the keys under the その他帳票 tree node that Listed reports as shown in both
			// the toolbar and the tree.
			Assert.Contains("その他帳票 HSZ900_SONOTA HSZ901_SONOTA HSZ910_SONOTA HSZ911_SONOTA KOF010_SONOTA KOF020_SONOTA KOF030_SONOTA", lines);
			Assert.Contains("確定 TEZ310_SINKOKU False", lines);
			Assert.Contains("準確 TEZ310_SINKOKU True", lines);
		}

		[Fact]
		public void TypedAmountsReachTheTotalsStayOverwrittenWithF9AndSurviveSaveAndReopen()
		{
			string[] lines = AppHarness.Run("ViewsKihonTests.TypeSaveReopen");
			// Typing 700000 over 650000 adds 50000, and the total rises by the same amount, from
			// 1130000 to 1180000.
			Assert.Contains("before 650000 total 1130000", lines);
			Assert.Contains("after 700000 total 1180000", lines);
			// The overwritten figure 12345 and its 上書入力 attribute are still there after a direct
			// recalculation.
			Assert.Contains("overwritten 12345 上書入力", lines);
			Assert.Contains("reopened 700000", lines);
		}

		[Fact]
		public void CityComboListsThePrefecturesCitiesAndTheChoiceSurvivesSaveAndReopen()
		{
			string[] lines = AppHarness.Run("ViewsKihonTests.ChooseCity");
			// 62 cities are offered for 東京都, and 13101：千代田区 is among them.
			Assert.Contains("cities 62 True", lines);
			Assert.Contains("chosen 13101：千代田区 code 13101", lines);
			Assert.Contains("reopened 13101：千代田区", lines);
		}

		[Fact]
		public void DependantAndFamilyEmployeeLinesMoveInsertCopyAndDelete()
		{
			string[] lines = AppHarness.Run("ViewsKihonTests.EditRows");
			// Fields 3 to 6 in order: starting from 一郎/二郎//, moving row 3 down gives 二郎/一郎//. The
			// cursor is then returned to row 3 and the 二郎 row is copied. Inserting a row gives
			// /二郎/一郎/, pasting gives 二郎/二郎/一郎/, and deleting row 3 gives 二郎/一郎//. Moving row 4 up
			// gives 一郎/二郎//.
			Assert.Contains("KKIHON 下へ移動 二郎/一郎//", lines);
			Assert.Contains("KKIHON 行の挿入 /二郎/一郎/", lines);
			Assert.Contains("KKIHON 行の貼付け 二郎/二郎/一郎/", lines);
			Assert.Contains("KKIHON 行の削除 二郎/一郎//", lines);
			Assert.Contains("KKIHON 上へ移動 一郎/二郎//", lines);
			Assert.Contains("KOA025 下へ移動 /専従　花子/", lines);
		}

		[Fact]
		public void DimmedDeductionLineShowsItsFigureAndTakesNoTyping()
		{
			string[] lines = AppHarness.Run("ViewsKihonTests.DimmedLine");
			Assert.Contains("dimmed 淡色化 8000 drawn True", lines);
			Assert.Contains("entered KOA024_T_10_1_7 False", lines);
		}

		/// <summary>
		/// メニューバーにある帳票はそこから、ない帳票は帳票メニューのツリーから開く
		/// </summary>
		private static IEnumerable<object> Show(FormMain form, string key)
		{
			// Waits until the form-menu tree contains a node for the key.
			yield return (Func<bool>)(() => AllNodes(form.TreeTyohyo.Nodes).Any(n => n.Key == key));
			// Forms that have a visible toolbar tool are opened through the menu strip; the rest
			// are opened through the tree.
			if (form.Toolbars.Tools[key].SharedProps.Visible)
			{
				// メニューバーの「(1)基本情報」「(2)申告書」を開いて、帳票の名前（見出しの下のものはその子メニューで）を選ぶ
				ToolStripDropDownItem menu = (ToolStripDropDownItem)form.MainMenuStrip.Items.Cast<ToolStripItem>()
					.First(i => i.Text == (key.EndsWith("_KIHON") ? "(&1)基本情報" : "(&2)申告書"));
				menu.ShowDropDown();
				// Gives the harness a turn after opening the drop-down and before its items are
				// searched.
				yield return null;
				string caption = form.Toolbars.Tools[key].SharedProps.Caption;
				// Searches the top-level items and their direct submenu items only. First throws
				// if no available item has the tool's caption.
				ToolStripItem item = menu.DropDownItems.OfType<ToolStripDropDownItem>()
					.SelectMany(i => new ToolStripItem[] { i }.Concat(i.DropDownItems.Cast<ToolStripItem>())).First(i => i.Text == caption && i.Available);
				// The click is queued with BeginInvoke, so it runs from the form's message loop
				// after this step is yielded, not inside the iterator.
				form.BeginInvoke((Action)(() => item.PerformClick()));
			}
			else
			{
				UltraTreeNode node = AllNodes(form.TreeTyohyo.Nodes).First(n => n.Key == key);
				node.Selected = true;
				form.TreeTyohyo.ActiveNode = node;
				// OnKeyDown is protected, so it is called through reflection to make the tree
				// handle Enter on the active node as if a key had been pressed.
				typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(form.TreeTyohyo, new object[] { new KeyEventArgs(System.Windows.Forms.Keys.Enter) });
			}
			// The form counts as opened once the active MDI child's Name equals the key.
			yield return (Func<bool>)(() => form.ActiveMdiChild != null && form.ActiveMdiChild.Name == key);
		}

		/// <summary>
		/// Walks the tree depth first and yields each parent before its descendants, at any depth.
		/// </summary>
		private static IEnumerable<UltraTreeNode> AllNodes(TreeNodesCollection nodes)
		{
			foreach (UltraTreeNode n in nodes)
			{
				yield return n;
				foreach (UltraTreeNode c in AllNodes(n.Nodes)) yield return c;
			}
		}

		/// <summary>
		/// セルに利用者が打つように、入力コントロールに文字を入れてセルを抜ける
		/// </summary>
		private static void Enter(FormMDIBase mdi, string field, string text)
		{
			mdi.MoveFieldNo(field);
			// The cast throws if the row's current editor is not an IInputCompo; LeaveCell is what
			// commits the typed text.
			IInputCompo editor = (IInputCompo)mdi.Row.Editor;
			((Control)editor).Text = text;
			editor.LeaveCell();
		}

		private static string Snapshot(Control c)
		{
			// The Bitmap constructor throws for a zero width or height. The base64 PNG is only
			// ever compared for equality.
			using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(c.Width, c.Height))
			using (System.IO.MemoryStream m = new System.IO.MemoryStream())
			{
				c.DrawToBitmap(b, new System.Drawing.Rectangle(0, 0, c.Width, c.Height));
				b.Save(m, System.Drawing.Imaging.ImageFormat.Png);
				return Convert.ToBase64String(m.ToArray());
			}
		}

		public static IEnumerable<object> OpenEach(FormMain form)
		{
			// The handler is never removed, so it stays attached for the rest of the run.
			Application.ThreadException += (s, e) => Console.WriteLine("THREAD " + e.Exception);
			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
			List<string> opened = new List<string>();
			// 申告区分（基本情報のラジオボタン）ごとに、申告書のメニューに出る帳票を開く
			foreach (int kind in new[] { 1, 2, 3, 4 })
			{
				// Kind 1 is not clicked, so the first pass opens forms under the sample's own
				// setting; kinds 2 to 4 click the radio button at that index and wait until the
				// field holds the kind.
				if (kind != 1)
				{
					foreach (object step in Show(form, "KKIHON_KIHON")) yield return step;
					laRadioGroup sinkoku = AppHarness.Find<laRadioGroup>(form.ActiveMdiChild, g => g.Cell != null && g.Cell.FieldName == "X_KKIHON_T_1_22_1");
					sinkoku.RadioButton[kind].PerformClick();
					yield return (Func<bool>)(() => ((FormMDIBase)form.ActiveMdiChild).D["X_KKIHON_T_1_22_1"].I == kind);
				}
				// The opened list keeps a form that appears under several kinds from being opened
				// again.
				foreach (string key in Keys.Where(k => k != "KOB670_SINKOKU" && k != "TEZ310_SINKOKU" && !opened.Contains(k)))
				{
					// Skips keys that are shown in neither the toolbar nor the tree; First throws
					// if the tree has no node for the key.
					if (!form.Toolbars.Tools[key].SharedProps.Visible && !AllNodes(form.TreeTyohyo.Nodes).First(n => n.Key == key).Visible) continue;
					foreach (object step in Show(form, key)) yield return step;
					FormMDIBase mdi = (FormMDIBase)form.ActiveMdiChild;
					Console.WriteLine("open " + key + " " + mdi.RowList.Cast<Row>().Sum(r => r.Cells.Count));
					opened.Add(key);
				}
			}
			// 電子申告の添付書面等のうち配偶者・代理人の分（KZJOHO の下）・年金等の受給者（KOB670）・付表（TEZ310）は、見本の申告では
			// メニューに出ない：メニューと同じ呼び出しで開く
			foreach (string key in Keys.Where(k => !opened.Contains(k)))
			{
				form.TyouhyouShow(key, key);
				yield return (Func<bool>)(() => form.ActiveMdiChild != null && form.ActiveMdiChild.Name == key);
				Console.WriteLine("open " + key + " " + ((FormMDIBase)form.ActiveMdiChild).RowList.Cast<Row>().Sum(r => r.Cells.Count));
			}
			// 付表の相続人の明細は、ヘッダーとフッターの下に見える
			RowList heirs = AppHarness.Find<RowList>(form.ActiveMdiChild, r => true);
			Console.WriteLine("TEZ310 lines shown " + (heirs.HeaderHeight + heirs.FooterHeight < heirs.Height));
			// 見出し（KZJOHO）は帳票を開かない
			int children = form.MdiChildren.Length;
			form.TyouhyouShow("KZJOHO_KIHON", "KZJOHO");
			Console.WriteLine("heading KZJOHO_KIHON " + (form.MdiChildren.Length == children ? "opens nothing" : "opened a form"));

			foreach (object step in Show(form, "KKIHON_KIHON")) yield return step;
			Table_KKIHON kihon = (Table_KKIHON)form.ActiveMdiChild;
			Console.WriteLine("kind " + kihon.D["X_KKIHON_T_1_22_1"].S);
			laRadioGroup aoshiro = AppHarness.Find<laRadioGroup>(kihon, g => g.Cell != null && g.Cell.FieldName == "X_KKIHON_T_1_23_1");
			Console.WriteLine("KKIHON_KIHON " + kihon.D["X_NOZEISHANM"].S + " radio " + kihon.D["X_KKIHON_T_1_23_1"].S
				+ " checked " + aoshiro.RadioButton.IndexOf(aoshiro.RadioButton.First(b => b.Checked)));
			aoshiro.RadioButton[1].PerformClick();
			yield return null;
			Console.WriteLine("clicked " + aoshiro.RadioButton[1].Text + " " + kihon.D["X_KKIHON_T_1_23_1"].S);

			// 編集メニューのコピー・貼り付け：提出日の日を月のセルへ
			kihon.MoveFieldNo("X_TEISYUTSUDAYdd");
			((TextBox)kihon.Row.Editor).SelectAll();
			// The step returned by Click is yielded so that the harness carries out the menu
			// click.
			yield return AppHarness.Click(form, "コピー");
			yield return null;
			kihon.MoveFieldNo("X_TEISYUTSUDAYmm");
			((TextBox)kihon.Row.Editor).SelectAll();
			yield return AppHarness.Click(form, "貼り付け");
			yield return null;
			((IInputCompo)kihon.Row.Editor).LeaveCell();
			Console.WriteLine("pasted " + kihon.D["X_TEISYUTSUDAYdd"].S + " " + kihon.D["X_TEISYUTSUDAYmm"].S);

			// フィールド番号表示（デバッグで起動した時のデバッグメニュー）：セルに値の代わりに項目名を描く
			Row row1 = kihon.RowList.Cast<Row>().First();
			string before = Snapshot(row1);
			yield return AppHarness.Click(form, "フィールド番号表示");
			yield return null;
			// A changed snapshot shows that the first row redrew after the menu click.
			Console.WriteLine("field numbers " + kihon.IsDebugFieldNo + " " + (Snapshot(row1) != before));

			foreach (object step in Show(form, "KOA025_SINKOKU")) yield return step;
			Console.WriteLine("KOA025_SINKOKU " + ((FormMDIBase)form.ActiveMdiChild).D["KOA025_T_1_3_1"].S);
		}

		/// <summary>
		/// 帳票メニュー（ツリーとメニューバー）に出ている key
		/// </summary>
		private static bool Listed(FormMain form, string key)
		{
			// Both the toolbar tool and the tree node must be visible, unlike the skip test in
			// OpenEach, where either one is enough. First throws if the key has no node.
			return form.Toolbars.Tools[key].SharedProps.Visible && AllNodes(form.TreeTyohyo.Nodes).First(n => n.Key == key).Visible;
		}

		public static IEnumerable<object> ReturnKinds(FormMain form)
		{
			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
			Table_KKIHON kihon = (Table_KKIHON)form.ActiveMdiChild;
			// 見本（申告区分 確定）：その他帳票はメニューに並び、準確定申告書の付表（TEZ310）は並ばない
			Console.WriteLine("その他帳票 " + string.Join(" ", AllNodes(form.TreeTyohyo.Nodes["その他帳票"].Nodes).Select(n => n.Key).Where(k => Listed(form, k))));
			Console.WriteLine("確定 TEZ310_SINKOKU " + Listed(form, "TEZ310_SINKOKU"));
			// 基本情報の申告区分を準確にすると、申告書のメニューに付表が並ぶ
			kihon.MoveFieldNo("KKIHON_T_1_21_1");
			// Gives the harness a turn so the combo editor exists before it is cast.
			yield return null;
			laComboBox kubun = (laComboBox)kihon.Row.Editor;
			// If 準確 were missing, IndexOf would return -1 and the selection would be cleared.
			kubun.SelectedIndex = kubun.Items.IndexOf("準確");
			kubun.LeaveCell();
			// Waits until leaving the cell has stored the 準確 code, then yields once more before
			// the menu is checked again.
			yield return (Func<bool>)(() => kihon.D["X_SHINKOKUKBNkubunCD"].I == (int)ShinkokuKubunCD.準確);
			yield return null;
			Console.WriteLine("準確 TEZ310_SINKOKU " + Listed(form, "TEZ310_SINKOKU"));
		}

		public static IEnumerable<object> TypeSaveReopen(FormMain form)
		{
			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
			foreach (object step in Show(form, "KOA024_SINKOKU")) yield return step;
			FormMDIBase mdi = (FormMDIBase)form.ActiveMdiChild;
			// D comes from the KOA024 form and is also used to read the KOA025 fields below.
			DataManager D = mdi.D;
			Console.WriteLine("before " + D["KOA024_T_3_2_1"].C + " total " + D["KOA024_T_10_1_16"].C);
			Enter(mdi, "KOA024_T_3_2_1", "700000");
			// The typed amount is read back through the T_10_1_3 cell, and the step waits until
			// that cell shows 700000.
			yield return (Func<bool>)(() => D["KOA024_T_10_1_3"].C == 700000m);
			Console.WriteLine("after " + D["KOA024_T_10_1_3"].C + " total " + D["KOA024_T_10_1_16"].C);

			// 上書き（F9）：計算のセルを上書入力にして入れた値は、再計算でも残る
			foreach (object step in Show(form, "KOA025_SINKOKU")) yield return step;
			FormMDIBase koa025 = (FormMDIBase)form.ActiveMdiChild;
			koa025.MoveFieldNo("KOA025_T_6_1_3");
			yield return AppHarness.Click(form, "上書き");
			yield return (Func<bool>)(() => D["KOA025_T_6_1_3"].A == FieldAttribute.上書入力);
			Enter(koa025, "KOA025_T_6_1_3", "12345");
			// Recalculates directly so that an overwritten cell can be checked for having kept its
			// value.
			CalcCommon.CalculateKIHONStart(D);
			Console.WriteLine("overwritten " + D["KOA025_T_6_1_3"].C + " " + D["KOA025_T_6_1_3"].A);
			foreach (object step in AppHarness.SaveAndReopen(form)) yield return step;
			// Reads the amount through whichever form is active after the reopen.
			Console.WriteLine("reopened " + ((FormMDIBase)form.ActiveMdiChild).D["KOA024_T_3_2_1"].C);
		}

		public static IEnumerable<object> ChooseCity(FormMain form)
		{
			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
			Table_KKIHON kihon = (Table_KKIHON)form.ActiveMdiChild;
			DataManager D = kihon.D;
			// 都道府県を入れると、市区町村の欄に電子申告マスタのその都道府県の市区町村が並ぶ
			Enter(kihon, "KKIHON_T_1_5_2", "東京都");
			// The yields after the prefecture is entered and after moving to the city field let
			// the combo fill before its items are counted.
			yield return null;
			kihon.MoveFieldNo("KKIHON_T_1_5_3");
			yield return null;
			laComboBox city = (laComboBox)kihon.Row.Editor;
			Console.WriteLine("cities " + city.Items.Count + " " + city.Items.Contains("13101：千代田区"));
			city.SelectedIndex = city.Items.IndexOf("13101：千代田区");
			city.LeaveCell();
			// Waits until leaving the city cell has filled the separate code field.
			yield return (Func<bool>)(() => D["KKIHON_T_1_5_4"].S != "");
			Console.WriteLine("chosen " + D["KKIHON_T_1_5_3"].S + " code " + D["KKIHON_T_1_5_4"].S);
			foreach (object step in AppHarness.SaveAndReopen(form)) yield return step;
			Console.WriteLine("reopened " + ((FormMDIBase)form.ActiveMdiChild).D["KKIHON_T_1_5_3"].S);
		}

		public static IEnumerable<object> EditRows(FormMain form)
		{
			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
			Table_KKIHON kihon = (Table_KKIHON)form.ActiveMdiChild;
			DataManager D = kihon.D;
			// Switches to the second tab before the KKIHON_T_2_1_* lines are typed.
			kihon.tabControl1.SelectedIndex = 1;
			yield return null;
			Enter(kihon, "KKIHON_T_2_1_3", "一郎");
			Enter(kihon, "KKIHON_T_2_1_4", "二郎");
			kihon.MoveFieldNo("KKIHON_T_2_1_3");
			yield return null;
			// 下へ移動で一郎が４行目へ、コピーした二郎の行を挿入した空の行に貼り付けて削除、４行目の一郎を上へ移動
			foreach (string tool in new[] { "下へ移動", "行のコピー", "行の挿入", "行の貼付け", "行の削除", "上へ移動" })
			{
				yield return AppHarness.Click(form, tool);
				// Five turns are given after each tool so the row edit has settled before fields 3
				// to 6 are printed.
				for (int i = 0; i < 5; i++) yield return null;
				Console.WriteLine("KKIHON " + tool + " " + string.Join("/", Enumerable.Range(3, 4).Select(l => D["KKIHON_T_2_1_" + l].S)));
				// Moving down leaves the cursor with the moved row, so it is put back on row 3
				// (now 二郎) to copy it. After the delete it is put on row 4 (一郎) so that moving up
				// gives 一郎/二郎.
				if (tool == "下へ移動") kihon.MoveFieldNo("KKIHON_T_2_1_3");
				if (tool == "行の削除") kihon.MoveFieldNo("KKIHON_T_2_1_4");
			}

			foreach (object step in Show(form, "KOA025_SINKOKU")) yield return step;
			FormMDIBase koa025 = (FormMDIBase)form.ActiveMdiChild;
			Enter(koa025, "KOA025_T_3_1_1", "専従　花子");
			koa025.MoveFieldNo("KOA025_T_3_1_1");
			yield return AppHarness.Click(form, "下へ移動");
			for (int i = 0; i < 5; i++) yield return null;
			// The KOA025 lines are read through the KOA024-independent D taken from the KKIHON
			// form.
			Console.WriteLine("KOA025 下へ移動 " + string.Join("/", Enumerable.Range(1, 3).Select(l => D["KOA025_T_3_1_" + l].S)));
		}

		/// <summary>
		/// 第二表の寄附金に見本市 10,000 を入れると、確定申告で淡色化の寄附金控除の欄に 8,000 が
		/// 計算色の上の GrayText で描かれ（同じ欄に同じ色で描いた 8,000 と同じ画素）、その欄には入れない
		/// </summary>
		public static IEnumerable<object> DimmedLine(FormMain form)
		{
			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
			foreach (object step in Show(form, "KOA024_SINKOKU")) yield return step;
			FormMDIBase mdi = (FormMDIBase)form.ActiveMdiChild;
			DataManager D = mdi.D;
			AppHarness.Type(mdi, "KOA024_D_1_C5", "見本市");
			AppHarness.Type(mdi, "KOA024_D_1_C7", "10000");
			yield return (Func<bool>)(() => D["KOA024_T_10_1_7"].C == 8000m);
			// Finds the first row that holds the deduction cell.
			Row row = mdi.RowList.Cast<Row>().First(r => r.GetCell("KOA024_T_10_1_7") != null);
			Cell cell = row.GetCell("KOA024_T_10_1_7");
			ControlsManager cm = ControlsManager.GetInstance();
			// Cell layout coordinates are scaled by the ControlsManager adjustment factors and
			// rounded to a pixel rectangle within the row.
			System.Drawing.Rectangle rect = System.Drawing.Rectangle.Round(new System.Drawing.RectangleF(cell.Location.X * cm.AdjustmentWidth,
				cell.Location.Y * cm.AdjustmentHeight, cell.Size.Width * cm.AdjustmentWidth, cell.Size.Height * cm.AdjustmentHeight));
			// drawn is the row as it is painted, and expected is painted by hand in the same
			// region.
			using (System.Drawing.Bitmap drawn = new System.Drawing.Bitmap(row.Width, row.Height))
			using (System.Drawing.Bitmap expected = new System.Drawing.Bitmap(row.Width, row.Height))
			{
				row.DrawToBitmap(drawn, new System.Drawing.Rectangle(0, 0, row.Width, row.Height));
				using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(expected))
				using (System.Drawing.Brush back = new System.Drawing.SolidBrush(Row.LaColor[(int)row.CalcColor]))
				using (System.Drawing.Brush gray = new System.Drawing.SolidBrush(Row.LaColor[(int)LaColorIndex.GrayText]))
				using (System.Drawing.StringFormat sf = (System.Drawing.StringFormat)typeof(Row).GetMethod("CreateStringFormat", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { cell.Alignment }))
				{
					// The fill starts one pixel in, which leaves the cell's left and top edge out
					// of the expected image.
					g.FillRectangle(back, rect.X + 1, rect.Y + 1, rect.Width - 1, rect.Height - 1);
					sf.FormatFlags |= System.Drawing.StringFormatFlags.NoWrap;
					g.DrawString("8,000", row.Font, gray, rect, sf);
				}
				bool same = true;
				// Only pixels inside that inset area are compared. For example, a rectangle at X
				// 10 and width 50 checks x from 11 to 59, and same stays true only if every pixel
				// matches.
				for (int x = rect.X + 1; x < rect.Right; x++)
					for (int y = rect.Y + 1; y < rect.Bottom; y++)
						same &= drawn.GetPixel(x, y) == expected.GetPixel(x, y);
				Console.WriteLine("dimmed " + D["KOA024_T_10_1_7"].A + " " + D["KOA024_T_10_1_7"].C + " drawn " + same);
			}
			// A dimmed cell should refuse the cursor, so the active field number is expected to
			// differ afterwards.
			mdi.MoveFieldNo("KOA024_T_10_1_7");
			yield return null;
			Console.WriteLine("entered KOA024_T_10_1_7 " + (mdi.GetActiveFldNo() == "KOA024_T_10_1_7"));
		}
	}
}
