/*
 * Scripts the settlement and income-statement screens on the blue-return sample. It types into
 * pages and checks the calculated fields on other pages, edits per-person lines and depreciation
 * detail lines, and saves and reopens. White then switches the basic info to white and rebuilds
 * the menu the same way the basic-info form would. It opens statements, the doctor and
 * foreign-building schedules from buttons, overwrites a copied field, and opens a page with a
 * single click in the form tree. Menu reads the menu headings and their pages, and Page picks a
 * page. TypeKeys sends real window messages so that Esc handling in the editor can be checked.
 */
using System;
using System.Collections.Generic;
using System.Data;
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
	/// 決算書・収支内訳書の入力画面：見本（青色）を開き、メニューバーの「(3)決算書・収支内訳書」から頁を開いて入力すると、
	/// その画面と他の画面の計算欄が変わり、明細と人ごとの行を編集でき、保存して開き直しても残る。白色にすると同じ
	/// メニューに収支内訳書が出て、明細は決算書と共通、医師付表はボタンから開き、計算欄は上書き（F9）できる。
	/// </summary>
	public class ViewsKessanTests
	{
		[Fact]
		public void BlueReturnPagesTakeInputEditLinesAndKeepThem()
		{
			string[] lines = AppHarness.Run("ViewsKessanTests.Blue");
			Assert.Contains("menu 一般用:一頁,二頁,三頁,四頁 農業所得用:一頁,二頁,三頁,四頁 不動産所得用:一頁,二頁,三頁,四頁 一般用(雑業務):一頁,二頁 医師付表:", lines);
			// The January sales and the yearly total from the sample.
			Assert.Contains("opened 一般用(二頁) 300000 550000", lines);
			Assert.Contains("page1 income 299500 depreciation 250500", lines);
			// The depreciation inclusion combo shows 含める and lists both choices.
			Assert.Contains("page3 含める list 含める/含めない", lines);
			Assert.Contains("escaped 50", lines);
			Assert.Contains("escaped amount 2,000,000", lines);
			Assert.Contains("typed 400000 total 650000 page1 650000", lines);
			Assert.Contains("person line 2 見本　花子 line 1 ", lines);
			Assert.Contains("detail ,車両運搬具,", lines);
			Assert.Contains("reopened 400000 見本　花子", lines);
		}

		[Fact]
		public void WhiteReturnShowsIncomeStatementWithSharedDetailAndDoctorSchedule()
		{
			string[] lines = AppHarness.Run("ViewsKessanTests.White");
			Assert.Contains("menu 一般用(営業等):一頁,二頁 一般用(雑業務):一頁,二頁 農業所得用:一頁,二頁 不動産所得用:一頁,二頁", lines);
			Assert.Contains("opened 一般用(営業等)(二頁) 250500", lines);
			Assert.Contains("schedule 一般用(営業等)(医師付表)", lines);
			Assert.Contains("overwritten 見本市見本町二丁目 上書入力", lines);
			Assert.Contains("white total 12", lines);
			Assert.Contains("schedule 不動産所得用(国外中古建物)", lines);
			Assert.Contains("tree click 一般用(雑業務)(一頁)", lines);
		}

		public static IEnumerable<object> Blue(FormMain form)
		{
			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
			Console.WriteLine("menu " + Menu(form));
			yield return Page(form, "一般用", "二頁");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KOA212);
			FormMDIBase mdi = (FormMDIBase)form.ActiveMdiChild;
			DataManager D = mdi.D;
			// Prints January (300000) and the yearly total (550000) before any typing.
			Console.WriteLine("opened " + mdi.Text + " " + D["KOA212_T_1_1_1"].S + " " + D["KOA212_T_1_1_15"].S);
			// 三頁の車両の償却費は「含める」（既定）で一頁の減価償却費に入り、所得はその後の額
			Console.WriteLine("page1 income " + D["KOA211_T_2_5_12"].S + " depreciation " + D["KOA211_T_2_3_2"].S);

			// 月別売上の１月を打ち直すと、合計と一頁の売上（KOA211）が変わる
			AppHarness.Type(mdi, "KOA212_T_1_1_1", "400000");
			yield return (Func<bool>)(() => D["KOA212_T_1_1_15"].C == 650000);
			Console.WriteLine("typed " + D["KOA212_T_1_1_1"].C + " total " + D["KOA212_T_1_1_15"].S + " page1 " + D["KOA211_T_2_1_2"].S);

			// 人ごとの行（ShotokuUtility の行定義）：１行目に入れて行の挿入をすると２行目に下がる
			AppHarness.Type(mdi, "KOA212_T_4_1_1", "見本　花子");
			yield return null;
			mdi.MoveFieldNo("KOA212_T_4_1_1");
			yield return AppHarness.Click(form, "行の挿入");
			yield return (Func<bool>)(() => D["KOA212_T_4_1_2"].S != "");
			Console.WriteLine("person line 2 " + D["KOA212_T_4_1_2"].S + " line 1 " + D["KOA212_T_4_1_1"].S);

			// 三頁の減価償却の明細（車両運搬具の１行）：コピーして下へ移動し、その前に挿入した行に貼り付け、
			// 上へ移動して先頭の行を削除すると、空き・車両運搬具・空きの順になる
			yield return Page(form, "一般用", "三頁");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KOA213);
			FormMDIBase page3 = (FormMDIBase)form.ActiveMdiChild;
			page3.MoveFieldNo("KOA213_T_1_3_5");
			// The editor of this field is a ComboBox. Its text and items are printed.
			ComboBox include = (ComboBox)page3.Row.Editor;
			Console.WriteLine("page3 " + include.Text + " list " + string.Join("/", include.Items.Cast<object>()));
			// 事業専用割合（100）に 50 と打って確定し、また 80 と打ち替えて Esc を押すと打つ前の 50 に戻る（前の打ち込みまで戻さない）。
			// 取得価額を打ち替えて Esc を押しても、桁区切りを付け直した値のまま（Windows と同じく Text を入れた所で履歴が新しくなる）
			page3.MoveFieldNo("KOA213_D_1_C21", 0);
			// The 50 is committed by leaving the cell. It becomes the value that the later Esc
			// returns to.
			TypeKeys(page3, "50");
			page3.Row.ExecuteLeaveCellEx();
			page3.MoveFieldNo("KOA213_D_1_C21", 0);
			TypeKeys(page3, "80\x1b");
			Console.WriteLine("escaped " + ((Control)page3.Row.Editor).Text);
			page3.MoveFieldNo("KOA213_D_1_C7", 0);
			// The expected output is "2,000,000": after Esc the editor keeps the reformatted
			// amount, not the raw digits.
			TypeKeys(page3, "2000000\x1b");
			Console.WriteLine("escaped amount " + ((Control)page3.Row.Editor).Text);
			page3.MoveFieldNo("KOA213_D_1_C7", 0);
			// Each tool runs on the current detail line, with one pump step after it. The expected
			// result is ",車両運搬具,".
			foreach (string tool in new[] { "行のコピー", "下へ移動", "行の挿入", "行の貼付け", "上へ移動", "行の削除" })
			{
				yield return AppHarness.Click(form, tool);
				yield return null;
			}
			Console.WriteLine("detail " + string.Join(",", D.T.Tables["KOA2131"].Select("", "VIEWIDX").Take(3).Select(r => r["C1"])));

			foreach (object step in AppHarness.SaveAndReopen(form)) yield return step;
			// The reopened window has its own DataManager, so D is taken again before the saved
			// values are read.
			D = ((FormMDIBase)form.ActiveMdiChild).D;
			Console.WriteLine("reopened " + D["KOA212_T_1_1_1"].C + " " + D["KOA212_T_4_1_2"].S);
		}

		public static IEnumerable<object> White(FormMain form)
		{
			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
			// 基本情報で白色を選んだ時（Table_KKIHON）と同じく、決算書のメニューを作り直す
			((FormMDIBase)form.ActiveMdiChild).D["X_KKIHON_T_1_23_1"].SC = "1";
			form.KessanChange(true);
			yield return null;
			Console.WriteLine("menu " + Menu(form));
			yield return Page(form, "一般用(営業等)", "二頁");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KOA112);
			FormMDIBase mdi = (FormMDIBase)form.ActiveMdiChild;
			Console.WriteLine("opened " + mdi.Text + " " + mdi.D["KOA112_T_3_1_1"].S);
			yield return Page(form, "一般用(営業等)", "一頁");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KOA111);
			// The button is pressed directly, and the next condition waits for the doctor schedule
			// to become the active child.
			AppHarness.Find<laButton>(form.ActiveMdiChild, b => b.Name == "laButton1").PerformClick();
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KOA140);
			Console.WriteLine("schedule " + form.ActiveMdiChild.Text);

			// 一頁の住所は基本情報から写す計算（上書計算）：上書き（F9）で打ち込んだ値は再計算でも残る
			form.ActiveMdiChild.Close();
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KOA111);
			mdi = (FormMDIBase)form.ActiveMdiChild;
			mdi.MoveFieldNo("KOA111_T_1_1_1");
			yield return AppHarness.Click(form, "上書き");
			yield return (Func<bool>)(() => mdi.D["KOA111_T_1_1_1"].A == FieldAttribute.上書入力);
			AppHarness.Type(mdi, "KOA111_T_1_1_1", "見本市見本町二丁目");
			// Runs the full recalculation. The typed address must still be there with the 上書入力
			// attribute.
			CalculateMain.AllExecute(mdi.D, EventArgs.Empty);
			Console.WriteLine("overwritten " + mdi.D["KOA111_T_1_1_1"].S + " " + mdi.D["KOA111_T_1_1_1"].A);

			// 白色の計算：一頁の内訳に入れると計の欄が変わる
			AppHarness.Type(mdi, "KOA111_T_3_3_1", "12");
			// Typing 12 into one breakdown field should make the total field 12.
			yield return (Func<bool>)(() => mdi.D["KOA111_T_3_3_5"].C == 12);
			Console.WriteLine("white total " + mdi.D["KOA111_T_3_3_5"].C);

			// 不動産所得用の二頁の付表入力ボタンは国外中古建物を開く
			yield return Page(form, "不動産所得用", "二頁");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KOA132);
			AppHarness.Find<laButton>(form.ActiveMdiChild, b => b.Name == "laButton1").PerformClick();
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KOA270);
			Console.WriteLine("schedule " + form.ActiveMdiChild.Text);

			// 帳票メニューのツリーで、選ばれていない頁の名前を１回クリックすると開く（Windows Forms と同じく、
			// ボタンを押してからクリック、離すのはその後）
			UltraTreeNode node = form.TreeTyohyo.GetNodeByKey("KOA151_SYUSHI");
			node.EnsureVisible();
			// Points 2 pixels inside the node's bounds, so the click lands on the node.
			MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, node.Bounds.X + 2, node.Bounds.Y + 2, 0);
			foreach (string on in new[] { "OnMouseDown", "OnMouseClick", "OnMouseUp" })
			{
				// Calls the protected mouse handlers of the tree in the order down, click, up.
				typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form.TreeTyohyo, new object[] { click });
			}
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KOA151);
			Console.WriteLine("tree click " + form.ActiveMdiChild.Text);
		}

		/// <summary>
		/// 「(3)決算書・収支内訳書」の見出しとその頁（開いた時に並ぶ名前）
		/// </summary>
		private static string Menu(FormMain form)
		{
			// Every available item is treated as a heading and opened, so each one is printed as
			// name:pages.
			ToolStripDropDownItem top = Open(form.MainMenuStrip.Items, "(&3)決算書・収支内訳書");
			string menu = string.Join(" ", top.DropDownItems.Cast<ToolStripItem>().Where(i => i.Available).Select(i =>
				i.Text + ":" + string.Join(",", Open(top.DropDownItems, i.Text).DropDownItems.Cast<ToolStripItem>().Where(p => p.Available).Select(p => p.Text))));
			top.HideDropDown();
			return menu;
		}

		/// <summary>
		/// 利用者が「(3)決算書・収支内訳書」→見出し→頁と選ぶ
		/// </summary>
		internal static Func<bool> Page(FormMain form, string heading, string page)
		{
			// Always returns true, so the step is offered once. First throws if the heading or
			// page is missing.
			return () =>
			{
				ToolStripDropDownItem top = Open(form.MainMenuStrip.Items, "(&3)決算書・収支内訳書");
				ToolStripItem item = Open(top.DropDownItems, heading).DropDownItems.Cast<ToolStripItem>().First(i => i.Text == page);
				top.HideDropDown();
				form.BeginInvoke((Action)(() => item.PerformClick()));
				return true;
			};
		}

		/// <summary>
		/// 入力中のセルに利用者が打つようにキーを送る（文字は WM_CHAR、\x1b は Esc の WM_KEYDOWN）
		/// </summary>
		private static void TypeKeys(FormMDIBase mdi, string keys)
		{
			Control editor = (Control)mdi.Row.Editor;
			foreach (char k in keys)
			{
				// 0x102 is WM_CHAR and 0x100 is WM_KEYDOWN. Esc's character code 0x1B is also its
				// virtual-key code, so the same value serves as wParam.
				AppHarness.Send(editor, k == '\x1b' ? 0x100 : 0x102, (IntPtr)k, IntPtr.Zero);
			}
		}

		/// <summary>
		/// Finds a drop-down item by exact text and opens it before its items are read.
		/// </summary>
		private static ToolStripDropDownItem Open(ToolStripItemCollection items, string text)
		{
			ToolStripDropDownItem item = items.OfType<ToolStripDropDownItem>().First(i => i.Text == text);
			item.ShowDropDown();
			return item;
		}

	}
}
