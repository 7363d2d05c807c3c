using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using JalvaTia.Lambda;
using JalvaTia.Shotoku35;
using Xunit;

namespace ShotokuDemo.Tests
{
	public class CommandTests
	{
		private static Func<bool> Shown<T>() where T : Form
		{
			return () => Application.OpenForms.OfType<T>().Any(f => f.Visible);
		}

		private static T Get<T>() where T : Form
		{
			return Application.OpenForms.OfType<T>().First(f => f.Visible);
		}

		private static string Caption(FormMain form, string key)
		{
			return form.Toolbars.Tools[key].SharedProps.Caption;
		}

		/// <summary>
		/// ダイアログのツールバーで見出しが text で始まるボタンを押す
		/// </summary>
		private static void PressTool(Form dialog, string text)
		{
			ToolStripItem item = AppHarness.Find<ToolStrip>(dialog, t => t.Items.Cast<ToolStripItem>().Any(i => i.Text.StartsWith(text)))
				.Items.Cast<ToolStripItem>().First(i => i.Text.StartsWith(text));
			dialog.BeginInvoke((Action)(() => item.PerformClick()));
		}

		public static IEnumerable<object> Explore(FormMain form)
		{
			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
			Console.WriteLine("formtools " + string.Join(" ", form.Toolbars.Tools.Cast<ToolBase>().Where(t => t.Key.Contains("_")).Select(t => t.Key)));
			DataTable mm = ((FormMDIBase)form.ActiveMdiChild).D.T.Tables["MainMenu"];
			Console.WriteLine("mainmenu rows " + mm?.Rows.Count + " cols " + string.Join(",", mm?.Columns.Cast<DataColumn>().Select(c => c.ColumnName + ":" + c.DataType.Name)));
			foreach (DataRow r in mm.Select("KUBUN = 'KEISAN'")) Console.WriteLine("row " + string.Join("|", r.ItemArray));
		}

		static void Dump(ToolStripItemCollection items, string indent)
		{
			foreach (ToolStripItem i in items)
			{
				Console.WriteLine(indent + i.Text + " en=" + i.Enabled + " vis=" + i.Available);
				if (i is ToolStripDropDownItem d) Dump(d.DropDownItems, indent + "  ");
			}
		}

		public static IEnumerable<object> Memo(FormMain form)
		{
			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
			yield return AppHarness.Click(form, "メモ");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_MEMO);
			TextBox memo = AppHarness.Find<TextBox>(form.ActiveMdiChild, t => true);
			memo.Focus();
			memo.Text = "還付金は口座へ";
			form.MdiChildren.OfType<Table_KKIHON>().First().Activate();
			yield return null;
			Console.WriteLine("memo field " + ((FormMDIBase)form.ActiveMdiChild).D["X_MEMO"].S);
			yield return AppHarness.Click(form, "保存");
			foreach (object step in AppHarness.Answer("M13")) yield return step;
			yield return AppHarness.Click(form, "データを閉じる");
			foreach (object step in AppHarness.Answer("M120")) yield return step;
			yield return (Func<bool>)(() => form.MdiChildren.Length == 0);
			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
			yield return AppHarness.Click(form, "メモ");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_MEMO);
			yield return null;
			Console.WriteLine("memo reopened " + AppHarness.Find<TextBox>(form.ActiveMdiChild, t => true).Text);
		}

		public static IEnumerable<object> Search(FormMain form)
		{
			foreach (string name in new[] { "見本", "存在しない名前" })
			{
				yield return AppHarness.Click(form, "開く");
				yield return Shown<FormOpen>();
				FormOpen open = Get<FormOpen>();
				PressTool(open, "フィルタ");
				yield return Shown<FormSearch>();
				FormSearch f = Get<FormSearch>();
				yield return null;
				AppHarness.Find<Button>(f, b => b.Name == "buttonFilterAdd").PerformClick();
				yield return null;
				var lv = AppHarness.Find<Infragistics.Win.UltraWinListView.UltraListView>(f, c => true);
				Console.WriteLine("lv items " + lv.Items.Count + " active " + lv.ActiveItem?.Key + " cur " + typeof(FormSearchBase).GetField("currentFilterItem", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance).GetValue(f));
				AppHarness.Find<CheckBox>(f, c => c.Name == "checkGroupHojinName").Checked = true;
				AppHarness.Find<ComboBox>(f, c => c.Name == "comboHojinName").SelectedItem = "次の値を含む";
				AppHarness.Find<TextBox>(f, c => c.Name == "textHojinName").Text = name;
				foreach (object step in AppHarness.Answer("フィルタ設定", "buttonOK")) yield return step;
				yield return null;
				DataGridView grid = AppHarness.Find<DataGridView>(open, g => true);
				var uf = AppHarness.Find<UserControlDataList>(open, g => true).UserFilter;
				Console.WriteLine("filter " + uf.CurrentFilterItem?.Caption + " " + string.Join(",", uf.CurrentFilterItem?.FilterDetails.Select(d => d.ITTagName + d.FilterType + d.CheckString) ?? new string[0]));
				Console.WriteLine("search " + name + " " + grid.Rows.Count);
				PressTool(open, "キャンセル");
				yield return (Func<bool>)(() => !open.Visible);
			}
		}
	
		private static IEnumerable<object> OpenSample(FormMain form)
		{
			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
		}

		/// <summary>
		/// 帳票メニュー（メニューバーのツール）と帳票ツリーにキーの帳票があるか
		/// </summary>
		private static string Listed(FormMain form, string key)
		{
			return "menu " + form.Toolbars.Tools.Exists(key) + " tree " + (form.TreeTyohyo.GetNodeByKey(key) != null);
		}

		private static IEnumerable<ToolStripItem> AllItems(ToolStripItemCollection items)
		{
			foreach (ToolStripItem i in items)
			{
				yield return i;
				if (i is ToolStripDropDownItem d) foreach (ToolStripItem c in AllItems(d.DropDownItems)) yield return c;
			}
		}

		public static IEnumerable<object> Windows(FormMain form)
		{
			foreach (object step in OpenSample(form)) yield return step;
			yield return AppHarness.Click(form, "メモ");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_MEMO);
			Console.WriteLine("tabbed " + form.ultraTabbedMdiManager1.Enabled + " " + form.ActiveMdiChild.WindowState + " tool " + ((StateButtonTool)form.Toolbars.Tools["タブ表示"]).Checked);
			yield return AppHarness.Click(form, "タブ表示");
			yield return (Func<bool>)(() => !form.ultraTabbedMdiManager1.Enabled);
			yield return null;
			Console.WriteLine("tabbed " + form.ultraTabbedMdiManager1.Enabled + " " + form.ActiveMdiChild.WindowState + " children " + form.MdiChildren.Length);
			yield return AppHarness.Click(form, "タブ表示");
			yield return (Func<bool>)(() => form.ultraTabbedMdiManager1.Enabled);
			yield return null;
			Console.WriteLine("tabbed " + form.ultraTabbedMdiManager1.Enabled + " " + form.ActiveMdiChild.WindowState + " children " + form.MdiChildren.Length);
			yield return AppHarness.Click(form, "閉じる");
			yield return (Func<bool>)(() => form.MdiChildren.Length == 1);
			Console.WriteLine("closed one, left " + form.ActiveMdiChild.GetType().Name);
			yield return AppHarness.Click(form, "メモ");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_MEMO);
			yield return AppHarness.Click(form, "すべて閉じる");
			foreach (object step in AppHarness.Answer("M70")) yield return step;
			yield return (Func<bool>)(() => form.MdiChildren.Length == 0);
			yield return null;
			Console.WriteLine("all closed, data open " + form.Toolbars.Tools["データを閉じる"].SharedProps.Enabled + ", forms " + Application.OpenForms.Count);
		}

		public static IEnumerable<object> MenuEdit(FormMain form)
		{
			foreach (object step in OpenSample(form)) yield return step;
			Console.WriteLine("before " + Listed(form, "KOB010_KEISAN") + " enabled " + form.Toolbars.Tools["帳票メニューの設定"].SharedProps.Enabled);
			yield return AppHarness.Click(form, "帳票メニューの設定");
			yield return Shown<FormMenuEdit>();
			FormMenuEdit f = Get<FormMenuEdit>();
			// 計算書・明細書の「表示しない帳票」の一覧で KOB010 を選び「追加 →」
			MenuEditPanel keisan = AppHarness.Find<MenuEditPanel>(f, p => p.Name == "menuEditPanelKEISAN");
			for (Control c = keisan; c != null; c = c.Parent)
			{
				if (c is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
			}
			yield return null;
			ListBox hidden = keisan.Controls.OfType<ListBox>().First(l => l.Items.Cast<object>().Any(i => i.ToString() == "KOB010"));
			hidden.SelectedItem = hidden.Items.Cast<object>().First(i => i.ToString() == "KOB010");
			keisan.Controls.OfType<Button>().First(b => b.Text.Contains("追加")).PerformClick();
			foreach (object step in AppHarness.Answer("帳票メニューの設定", "buttonOK")) yield return step;
			yield return null;
			Console.WriteLine("after " + Listed(form, "KOB010_KEISAN") + " visible " + ((FormMDIBase)form.ActiveMdiChild).D.T.Tables["MainMenu"].Select("ID = 'KOB010'")[0]["VISIBLE"] + " change " + f.IsKEISANChange + " " + f.DialogResult);
		}

		public static IEnumerable<object> DataInfo(FormMain form)
		{
			foreach (object step in OpenSample(form)) yield return step;
			foreach (string key in new[] { "法人No", "法人名", "区分", "申告の種類", "青白区分", "事業年度", "マイナンバー状態" })
			{
				Console.WriteLine("bar " + Caption(form, key));
			}
			Console.WriteLine("青色決算書 " + Listed(form, "青色決算書") + " 収支内訳書 " + Listed(form, "収支内訳書"));
			DataManager D = ((FormMDIBase)form.ActiveMdiChild).D;
			D["X_KKIHON_T_1_23_1"].SC = "1";
			yield return null;
			Console.WriteLine("bar " + Caption(form, "青白区分"));
			Console.WriteLine("青色決算書 " + Listed(form, "青色決算書") + " 収支内訳書 " + Listed(form, "収支内訳書"));
			D["X_KKIHON_T_1_22_1"].SC = "2";
			yield return null;
			Console.WriteLine("bar " + Caption(form, "申告の種類"));
		}
	
		/// <summary>
		/// デバッグメニューのツールを選び、開いた画面 T を待って中身を書き出し、閉じる
		/// </summary>
		private static IEnumerable<object> DebugTool<T>(FormMain form, string key, Func<T, string> show) where T : Form
		{
			yield return AppHarness.Click(form, key);
			yield return Shown<T>();
			T f = Get<T>();
			yield return null;
			Console.WriteLine(key + " " + show(f));
			f.BeginInvoke((Action)(() => f.Close()));
			yield return (Func<bool>)(() => !f.Visible);
		}

		private static string Grid(Form f, string column, string match)
		{
			DataGridView grid = AppHarness.Find<DataGridView>(f, g => true);
			return grid.Rows.Count + " rows, " + grid.Rows.Cast<DataGridViewRow>().Count(r => (r.Cells[column].Value ?? "").ToString().Contains(match)) + " with " + match;
		}

		public static IEnumerable<object> DebugTools(FormMain form)
		{
			Console.WriteLine("debug menu " + form.Toolbars.Tools["デバッグ"].SharedProps.Visible);
			foreach (object step in OpenSample(form)) yield return step;
			foreach (object step in DebugTool<FormDebugLog>(form, "ログ", f => AppHarness.Find<DataGridView>(f, g => true).Rows.Count + " rows")) yield return step;
			foreach (object step in DebugTool<FormDebugDataWatcher>(form, "データウォッチャー", f => Grid(f, "値", "見本　太郎"))) yield return step;
			foreach (object step in DebugTool<RowDebugForm>(form, "RowDataMonitor", f => Grid(f, "項目", "KKIHON_T_1_5_1"))) yield return step;
			foreach (object step in DebugTool<DebugDataCreateForm>(form, "ＤＢデータ作成", f => AppHarness.Find<ComboBox>(f, c => true).Items.Contains("KOB0601").ToString())) yield return step;
			foreach (object step in DebugTool<MessageTester>(form, "MessageTest", f => f.Text)) yield return step;
		}

		public static IEnumerable<object> SaveModes(FormMain form)
		{
			foreach (object step in OpenSample(form)) yield return step;
			DataManager D = ((FormMDIBase)form.ActiveMdiChild).D;
			yield return AppHarness.Click(form, "繰越変換モード");
			yield return AppHarness.Click(form, "非圧縮");
			yield return null;
			Console.WriteLine("henkan " + D.IsHenkanMode + " compress " + D.IsCompress);
			D["KKIHON_T_1_7_3"].SC = "4321";
			yield return AppHarness.Click(form, "保存");
			foreach (object step in AppHarness.Answer("M13")) yield return step;
			string text = File.ReadAllText(D.FilePath);
			Console.WriteLine("plain " + text.Contains("<Data compress=\"False\">") + " " + text.Contains("4321"));
			yield return AppHarness.Click(form, "データを閉じる");
			foreach (object step in AppHarness.Answer("M120")) yield return step;
			foreach (object step in OpenSample(form)) yield return step;
			Console.WriteLine("reopened " + ((FormMDIBase)form.ActiveMdiChild).D["KKIHON_T_1_7_3"].S);
		}
	
		public static IEnumerable<object> PrintSettings(FormMain form)
		{
			foreach (object step in OpenSample(form)) yield return step;
			DataManager D = ((FormMDIBase)form.ActiveMdiChild).D;
			Console.WriteLine("印字設定 " + form.Toolbars.Tools["印字設定"].SharedProps.Enabled);
			D["KKIHON_T_1_21_1"].SC = "準確";
			// メニューの状態は入力画面が替わった時に作り直される：メモを開き、基本情報のタブに戻る
			yield return AppHarness.Click(form, "メモ");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_MEMO);
			form.MdiChildren.OfType<Table_KKIHON>().First().Activate();
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
			foreach (bool check in new[] { true, false })
			{
				yield return AppHarness.Click(form, "印字設定");
				yield return Shown<Dialog_KIHON>();
				Dialog_KIHON dialog = Get<Dialog_KIHON>();
				CheckBox shimei = AppHarness.Find<CheckBox>(dialog, c => c.Name == "checkShimei_Junkaku");
				Console.WriteLine("dialog " + dialog.Text + " 氏名 " + shimei.Checked);
				shimei.Checked = check;
				Button ok = AppHarness.Find<Button>(dialog, b => b.Name == "buttonOK");
				dialog.BeginInvoke((Action)(() => ok.PerformClick()));
				yield return (Func<bool>)(() => !dialog.Visible);
				Console.WriteLine("kept " + D["KOF001_T_1_1_2"].S);
			}
		}
	
		public static IEnumerable<object> TrialLinks(FormMain form)
		{
			foreach (object step in OpenSample(form)) yield return step;
			foreach (string key in new[] { "減価償却データ連動", "魔法陣会計からデータ読込" })
			{
				yield return AppHarness.Click(form, key);
				Form message = null;
				yield return (Func<bool>)(() => (message = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text.Contains("メッセージID"))) != null);
				Console.WriteLine(key + " " + message.Text);
				foreach (object step in AppHarness.Answer("メッセージID")) yield return step;
			}
			Console.WriteLine("会計データ連動 shown " + form.Toolbars.Tools["会計データ連動"].SharedProps.Visible);
		}
	
		public static IEnumerable<object> Recalc(FormMain form)
		{
			foreach (object step in OpenSample(form)) yield return step;
			DataManager D = ((FormMDIBase)form.ActiveMdiChild).D;
			D.T.Tables["KOB0601"].Rows[0]["C7"] = 6000000m;
			yield return null;
			Console.WriteLine("realtime " + D["KOB060_T_1_1_1"].S + " button " + form.Toolbars.Toolbars["再計算ツールバー"].Visible + "/" + form.Toolbars.Tools["再計算"].SharedProps.Visible);
			yield return AppHarness.Click(form, "設定");
			yield return Shown<FormOptionSetting>();
			FormOptionSetting options = Get<FormOptionSetting>();
			AppHarness.Find<CheckBox>(options, c => c.Name == "ultraCheckRealTimeCalc").Checked = false;
			Button ok = AppHarness.Find<Button>(options, b => b.Name == "buttonOK");
			options.BeginInvoke((Action)(() => ok.PerformClick()));
			yield return (Func<bool>)(() => !options.Visible);
			D.T.Tables["KOB0601"].Rows[0]["C7"] = 7000000m;
			yield return null;
			Console.WriteLine("allcalc " + D.AllCalculate + " " + D["KOB060_T_1_1_1"].S);
			D.T.Tables["KOB0601"].Rows[0]["C7"] = 7500000m;
			yield return null;
			ToolStripItem recalc = AppHarness.Find<ToolStrip>(form, t => t.Text == "再計算ツールバー")?.Items.Cast<ToolStripItem>().FirstOrDefault();
			Console.WriteLine("deferred " + D["KOB060_T_1_1_1"].S + " button " + form.Toolbars.Toolbars["再計算ツールバー"].Visible + "/" + form.Toolbars.Tools["再計算"].SharedProps.Visible + " item " + recalc?.Text + " " + recalc?.Available);
			recalc?.PerformClick();
			yield return null;
			Console.WriteLine("recalculated " + D["KOB060_T_1_1_1"].S + " button " + form.Toolbars.Toolbars["再計算ツールバー"].Visible + "/" + form.Toolbars.Tools["再計算"].SharedProps.Visible);
		}
	}
}
