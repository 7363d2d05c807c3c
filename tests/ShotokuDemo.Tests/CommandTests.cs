/*
 * Drives commands on an open return in a separate mono process: each fact passes AppHarness.Run
 * the name of a scene in this class, plus " DEBUGCHU" when the debug menu is needed, and asserts
 * on the console lines the scene prints. Each scene is an iterator that yields steps to the
 * harness: null, a Func<bool> condition, the result of AppHarness.Click, or the steps of helpers
 * such as OpenSample, Press and AppHarness.Answer. Between steps a scene reads and changes forms
 * and DataManager values directly. Most scenes start from OpenSample, so the basic-information
 * window is active and Data can cast it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.Shotoku35;
using Xunit;

namespace ShotokuDemo.Tests
{
	/// <summary>
	/// 開いた申告データに対するコマンド（データ情報ツールバー、メモ、印字設定、帳票メニューの設定、再計算、ウィンドウ、
	/// 検索、非圧縮・繰越変換モード、デバッグのツール、体験版で使えないデータ連動）：見本を開いて FormMain の
	/// メニューから選び、開いた画面を操作して見たものを書き出す（AppHarness、別の mono プロセス）。
	/// デバッグのメニューは DEBUGCHU を付けて起動した時だけ出る。
	/// </summary>
	public class CommandTests
	{
		/// <summary>
		/// The leading space keeps the flag apart from the scene name in the argument string.
		/// </summary>
		private const string Debug = " DEBUGCHU";

		[Fact]
		public void DataBarShowsTheReturnAndFollowsItsChanges()
		{
			string[] lines = AppHarness.Run("CommandTests.DataInfo");
			Assert.Contains("bar 個人No.：1 氏名：見本　太郎 申告区分：確定 申告の種類：一般 青色･白色区分：青色", lines);
			Assert.Contains("白色 bar 青色･白色区分：白色 menu 収支内訳書 True 青色決算書 False", lines);
			Assert.Contains("分離 bar 申告の種類：分離", lines);
		}

		[Fact]
		public void MemoKeepsItsTextThroughSave()
		{
			Assert.Contains("memo reopened 還付金は口座へ", AppHarness.Run("CommandTests.Memo"));
		}

		[Fact]
		public void PrintSettingsOfTheBasicFormOpenForAJunkakuReturnAndAreKept()
		{
			string[] lines = AppHarness.Run("CommandTests.PrintSettings");
			// The check is set false and then true. The first dialog therefore shows True and
			// stores 0, and the second shows the kept False and stores 1.
			Assert.Equal(new[] { "印字設定 False", "dialog 基本情報 氏名 True", "kept 0", "dialog 基本情報 氏名 False", "kept 1" },
				lines.Where(l => l.StartsWith("印字設定") || l.StartsWith("dialog") || l.StartsWith("kept")).ToArray());
		}

		[Fact]
		public void FormMenuSettingsAddAFormToTheMenuAndTree()
		{
			string[] lines = AppHarness.Run("CommandTests.MenuEdit");
			Assert.Contains("before menu False tree False", lines);
			Assert.Contains("after menu True tree True", lines);
		}

		/// <summary>
		/// 入力時の集計（リアルタイム計算）を止めると入力が計算されず再計算のツールバーが出て、「再計算」で全体が計算される
		/// </summary>
		[Fact]
		public void RecalcComputesWhatWasDeferred()
		{
			string[] lines = AppHarness.Run("CommandTests.Recalc");
			Assert.Contains("deferred 5000000 toolbar True", lines);
			// The scene writes 7500000 straight into the table. The total keeps its old 5000000
			// until the recalculation button runs.
			Assert.Contains("recalculated 7500000 toolbar False", lines);
		}

		/// <summary>
		/// タブ表示の切り替え、「閉じる」、「すべて閉じる」（複数の時だけ M70 を聞く）。データは開いたまま
		/// </summary>
		[Fact]
		public void WindowCommandsSwitchTabsAndCloseChildren()
		{
			string[] lines = AppHarness.Run("CommandTests.Windows");
			Assert.Contains("tabbed False Normal children 2", lines);
			Assert.Contains("tabbed True Maximized children 2", lines);
			Assert.Contains("closed one, left Table_KKIHON", lines);
			Assert.Contains("all closed after M70, data open True", lines);
		}

		/// <summary>
		/// 開くのフィルタ（FormSearch）：氏名を含む条件の新しい設定で、見本は見つかり、違う名前では何も出ない
		/// </summary>
		[Fact]
		public void SearchFindsTheSampleByNameOnly()
		{
			string[] lines = AppHarness.Run("CommandTests.Search");
			Assert.Contains("search 見本 1", lines);
			Assert.Contains("search 存在しない名前 0", lines);
		}

		[Fact]
		public void UncompressedSaveWritesPlainXmlThatOpensAgain()
		{
			string[] lines = AppHarness.Run("CommandTests.SaveModes" + Debug);
			Assert.Contains("henkan True compress False", lines);
			Assert.Contains("plain True True", lines);
			Assert.Contains("reopened 4321", lines);
		}

		[Fact]
		public void DebugToolsOpenOnTheReturnsData()
		{
			string[] lines = AppHarness.Run("CommandTests.DebugTools" + Debug);
			Assert.Contains(lines, l => l.StartsWith("ログ "));
			Assert.Contains(lines, l => l.StartsWith("データウォッチャー ") && l.EndsWith(" with 見本　太郎") && !l.Contains(" 0 with"));
			Assert.Contains("RowDataMonitor 1 with KKIHON_T_1_5_1", lines);
			Assert.Contains("ＤＢデータ作成 True", lines);
			Assert.Contains("MessageTest メッセージの確認", lines);
		}

		/// <summary>
		/// 明細が１ページ（横明細は 100 件）を超えると、ページ変更ツールバーの「次の1000件」「前の1000件」でページが替わる
		/// （農業所得用三頁の明細に、デバッグの「ＤＢデータ作成」で 150 行を足す）
		/// </summary>
		[Fact]
		public void PageButtonsTurnTheDetailPagesOfALongList()
		{
			string[] lines = AppHarness.Run("CommandTests.Paging" + Debug);
			Assert.Contains("opened 1 / 2 rows 100 prev False next True", lines);
			Assert.Contains("records shown True", lines);
			Assert.Contains("DBNext 2 / 2 rows 50 prev True next False", lines);
			Assert.Contains("DBPrev 1 / 2 rows 100 prev False next True", lines);
		}

		/// <summary>
		/// 体験版：減価償却データ連動と会計ソフトからの読込は M95 を出し、会計データ連動は連携モジュールがないので出ない
		/// </summary>
		[Fact]
		public void TrialRefusesTheDataLinks()
		{
			string[] lines = AppHarness.Run("CommandTests.TrialLinks" + Debug);
			Assert.Contains("減価償却データ連動 M95", lines);
			Assert.Contains("魔法陣会計からデータ読込 M95", lines);
			Assert.Contains("会計データ連動 shown False", lines);
		}

		/// <summary>
		/// 選択リストのセル（申告地）にいる間だけ「項目の編集」が使え、リストの編集画面で足して上へ移した項目がセルのリストに出て、セルの値（住所地で申告）は表示も中身もそのまま。
		/// 市区町村（電子申告マスタのリスト）で追加して OK としても値（13101：千代田区）はそのまま
		/// </summary>
		[Fact]
		public void ListEditorAddsAnItemToTheCellsList()
		{
			// 利用者のリスト（プログラムのフォルダの List2.dat）は前の実行で足した項目を持つので、消して List.dat から始める
			string[] lines = AppHarness.Run("CommandTests.ListEdit", setup: info => File.Delete(Path.Combine(info.WorkingDirectory, "List2.dat")));
			Assert.Contains("項目の編集 on a text cell False", lines);
			Assert.Contains("editor 住所地で申告", lines);
			Assert.Contains("combo has 事業所等で申告 1 shows 住所地で申告", lines);
			Assert.Contains("value after leaving the cell 住所地で申告", lines);
			Assert.Contains("city after the list editor 13101：千代田区", lines);
		}

		/// <summary>
		/// 寄附金控除の「一括取込」：年分・区分の合う控除証明書の XML を選んで実行すると、特定寄附金の明細に名称・金額が入る
		/// </summary>
		[Fact]
		public void KifukinXmlImportFillsTheDonationLines()
		{
			string[] lines = AppHarness.Run("CommandTests.KifukinImport");
			Assert.Contains("list 1 [] 見本市 30,000", lines);
			Assert.Contains("imported 見本市 30000 1", lines);
			Assert.Contains("second 見本町 12000 on line 2 of the 9 shown", lines);
			Assert.Contains(lines, l => l.StartsWith("preview PrintPreviewDialog "));
		}

		#region 場面（別プロセス）

		/// <summary>
		/// Returns a condition for waiting. Get takes the first visible form of T, so call it only
		/// after that condition has held.
		/// </summary>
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
		/// Waiting until the active child is Table_KKIHON lets the caller cast ActiveMdiChild to it
		/// safely.
		/// </summary>
		private static IEnumerable<object> OpenSample(FormMain form)
		{
			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
		}

		private static DataManager Data(FormMain form)
		{
			// Valid only while the active MDI child derives from FormMDIBase; otherwise the cast
			// throws.
			return ((FormMDIBase)form.ActiveMdiChild).D;
		}

		/// <summary>
		/// 帳票メニュー（メニューバーのツール）と帳票ツリーにキーの項目があるか
		/// </summary>
		private static string Listed(FormMain form, string key)
		{
			return "menu " + form.Toolbars.Tools.Exists(key) + " tree " + (form.TreeTyohyo.GetNodeByKey(key) != null);
		}

		/// <summary>
		/// ダイアログのボタン（名前）を押して、ダイアログを開いた処理が終わる（ダイアログが破棄される）のを待つ
		/// </summary>
		private static IEnumerable<object> Press(Form dialog, string button)
		{
			Button b = AppHarness.Find<Button>(dialog, x => x.Name == button || x.Text == button);
			// The click is queued rather than run now, so this step returns to the harness first.
			// Waiting for IsDisposed covers the whole handling started by the click.
			dialog.BeginInvoke((Action)(() => b.PerformClick()));
			yield return (Func<bool>)(() => dialog.IsDisposed);
		}

		/// <summary>
		/// マウスのボタンの押し（WM_LBUTTONDOWN）・離し（WM_LBUTTONUP）を、位置 at（control の座標）でコントロールに渡す
		/// </summary>
		private static void Mouse(Control control, int msg, System.Drawing.Point at)
		{
			// The lParam packs y into the high 16 bits and x into the low bits, so (40, 10)
			// becomes 10 << 16 | 40 = 655400. The wParam is 1 on button-down to mark the left
			// button as held, and 0 on button-up.
			AppHarness.Send(control, msg, (IntPtr)(msg == 0x201 ? 1 : 0), (IntPtr)((at.Y << 16) | at.X));
		}

		/// <summary>
		/// データを開く画面のツールバーで、見出しが text で始まるボタンを押す
		/// </summary>
		private static void PressTool(Form dialog, string text)
		{
			// First finds the strip that holds a matching item, then takes the first matching item
			// from that strip.
			ToolStripItem item = AppHarness.Find<ToolStrip>(dialog, t => t.Items.Cast<ToolStripItem>().Any(i => i.Text.StartsWith(text)))
				.Items.Cast<ToolStripItem>().First(i => i.Text.StartsWith(text));
			dialog.BeginInvoke((Action)(() => item.PerformClick()));
		}

		public static IEnumerable<object> DataInfo(FormMain form)
		{
			foreach (object step in OpenSample(form)) yield return step;
			Console.WriteLine("bar " + string.Join(" ", new[] { "法人No", "法人名", "区分", "申告の種類", "青白区分" }.Select(k => Caption(form, k))));
			// 基本情報の青色・白色の選択は、値を入れた後に入力画面の CalculatedCell を起こす（ラジオボタンの入力と同じ）
			Table_KKIHON kihon = (Table_KKIHON)form.ActiveMdiChild;
			kihon.D["X_KKIHON_T_1_23_1"].SC = "1";
			kihon.FormMDIBase_CalculatedCell("X_KKIHON_T_1_23_1");
			yield return null;
			// After white is chosen, the menu should hold the 収支内訳書 tool and no longer hold 青色決算書.
			Console.WriteLine("白色 bar " + Caption(form, "青白区分") + " menu 収支内訳書 " + form.Toolbars.Tools.Exists("収支内訳書") + " 青色決算書 " + form.Toolbars.Tools.Exists("青色決算書"));
			kihon.D["X_KKIHON_T_1_22_1"].SC = "2";
			kihon.FormMDIBase_CalculatedCell("X_KKIHON_T_1_22_1");
			yield return null;
			Console.WriteLine("分離 bar " + Caption(form, "申告の種類"));
		}

		public static IEnumerable<object> Memo(FormMain form)
		{
			foreach (object step in OpenSample(form)) yield return step;
			yield return AppHarness.Click(form, "メモ");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_MEMO);
			TextBox memo = AppHarness.Find<TextBox>(form.ActiveMdiChild, t => true);
			memo.Focus();
			memo.Text = "還付金は口座へ";
			// 基本情報に戻るとメモの欄からフォーカスが離れて、メモがデータに入る
			form.MdiChildren.OfType<Table_KKIHON>().First().Activate();
			yield return null;
			foreach (object step in AppHarness.SaveAndReopen(form)) yield return step;
			yield return AppHarness.Click(form, "メモ");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_MEMO);
			yield return null;
			Console.WriteLine("memo reopened " + AppHarness.Find<TextBox>(form.ActiveMdiChild, t => true).Text);
		}

		public static IEnumerable<object> PrintSettings(FormMain form)
		{
			foreach (object step in OpenSample(form)) yield return step;
			DataManager D = Data(form);
			// Read before the filing type is changed; the fact expects False here.
			Console.WriteLine("印字設定 " + form.Toolbars.Tools["印字設定"].SharedProps.Enabled);
			// 基本情報の印字設定は準確定申告の時だけ：申告区分を準確にして、メモから基本情報に戻る（メニューの状態が替わる）
			D["KKIHON_T_1_21_1"].SC = "準確";
			yield return AppHarness.Click(form, "メモ");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_MEMO);
			form.MdiChildren.OfType<Table_KKIHON>().First().Activate();
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
			foreach (bool check in new[] { false, true })
			{
				yield return AppHarness.Click(form, "印字設定");
				yield return Shown<Dialog_KIHON>();
				Dialog_KIHON dialog = Get<Dialog_KIHON>();
				CheckBox shimei = AppHarness.Find<CheckBox>(dialog, c => c.Name == "checkShimei_Junkaku");
				Console.WriteLine("dialog " + dialog.Text + " 氏名 " + shimei.Checked);
				shimei.Checked = check;
				foreach (object step in Press(dialog, "buttonOK")) yield return step;
				// The stored value follows the check: 0 after an unchecked OK and 1 after a
				// checked one.
				Console.WriteLine("kept " + D["KOF001_T_1_1_2"].S);
			}
		}

		public static IEnumerable<object> MenuEdit(FormMain form)
		{
			foreach (object step in OpenSample(form)) yield return step;
			Console.WriteLine("before " + Listed(form, "KOB010_KEISAN"));
			yield return AppHarness.Click(form, "帳票メニューの設定");
			yield return Shown<FormMenuEdit>();
			FormMenuEdit f = Get<FormMenuEdit>();
			// 計算書・明細書のタブで、表示しない帳票の一覧から KOB010（変動所得・臨時所得の平均課税の計算書）を選び「追加 →」
			MenuEditPanel keisan = AppHarness.Find<MenuEditPanel>(f, p => p.Name == "menuEditPanelKEISAN");
			// Walks up through every enclosing tab page and selects it, so nested tabs all bring
			// the panel into view.
			for (Control c = keisan; c != null; c = c.Parent)
			{
				if (c is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
			}
			yield return null;
			// The hidden-forms list is found by the item it contains, not by its name.
			ListBox hidden = keisan.Controls.OfType<ListBox>().First(l => l.Items.Cast<object>().Any(i => i.ToString() == "変動所得・臨時所得の平均課税の計算書"));
			hidden.SelectedItem = hidden.Items.Cast<object>().First(i => i.ToString() == "変動所得・臨時所得の平均課税の計算書");
			keisan.Controls.OfType<Button>().First(b => b.Text.Contains("追加")).PerformClick();
			foreach (object step in Press(f, "buttonOK")) yield return step;
			yield return null;
			Console.WriteLine("after " + Listed(form, "KOB010_KEISAN"));
		}

		public static IEnumerable<object> Recalc(FormMain form)
		{
			foreach (object step in OpenSample(form)) yield return step;
			DataManager D = Data(form);
			yield return AppHarness.Click(form, "設定");
			yield return Shown<FormOptionSetting>();
			FormOptionSetting options = Get<FormOptionSetting>();
			CheckBox realTime = null;
			// Assigning inside the condition keeps polling until the checkbox exists and is
			// checked, so realTime is never null afterwards.
			yield return (Func<bool>)(() => (realTime = AppHarness.Find<CheckBox>(options, c => c.Name == "ultraCheckRealTimeCalc")) != null && realTime.Checked);
			realTime.Checked = false;
			foreach (object step in Press(options, "buttonOK")) yield return step;
			// 給与の収入金額を変える：集計（KOB060 の合計）は再計算まで前のまま
			D.T.Tables["KOB0601"].Rows[0]["C7"] = 7500000m;
			yield return null;
			Console.WriteLine("deferred " + D["KOB060_T_1_1_1"].S + " toolbar " + form.Toolbars.Toolbars["再計算ツールバー"].Visible);
			// Takes the first item of the recalculation toolbar as its button.
			ToolStripItem recalc = AppHarness.Find<ToolStrip>(form, t => t.Text == "再計算ツールバー").Items.Cast<ToolStripItem>().First();
			recalc.PerformClick();
			yield return null;
			Console.WriteLine("recalculated " + D["KOB060_T_1_1_1"].S + " toolbar " + form.Toolbars.Toolbars["再計算ツールバー"].Visible);
		}

		public static IEnumerable<object> Windows(FormMain form)
		{
			foreach (object step in OpenSample(form)) yield return step;
			yield return AppHarness.Click(form, "メモ");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_MEMO);
			foreach (bool tabbed in new[] { false, true })
			{
				yield return AppHarness.Click(form, "タブ表示");
				// Waits until the tabbed MDI manager matches this pass; the fact expects Normal
				// windows when untabbed and Maximized when tabbed.
				yield return (Func<bool>)(() => form.ultraTabbedMdiManager1.Enabled == tabbed);
				yield return null;
				Console.WriteLine("tabbed " + tabbed + " " + form.ActiveMdiChild.WindowState + " children " + form.MdiChildren.Length);
			}
			yield return AppHarness.Click(form, "閉じる");
			// Closing the memo leaves only the basic-information window.
			yield return (Func<bool>)(() => form.MdiChildren.Length == 1);
			Console.WriteLine("closed one, left " + form.ActiveMdiChild.GetType().Name);
			yield return AppHarness.Click(form, "メモ");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_MEMO);
			yield return AppHarness.Click(form, "すべて閉じる");
			// With two windows open, closing all asks M70, and the harness answers it.
			foreach (object step in AppHarness.Answer("M70")) yield return step;
			yield return (Func<bool>)(() => form.MdiChildren.Length == 0);
			yield return null;
			// An enabled close-data tool shows that the data itself is still open.
			Console.WriteLine("all closed after M70, data open " + form.Toolbars.Tools["データを閉じる"].SharedProps.Enabled);
		}

		public static IEnumerable<object> Search(FormMain form)
		{
			// Each name starts from a fresh open dialog, which is cancelled and hidden before the
			// next name.
			foreach (string name in new[] { "見本", "存在しない名前" })
			{
				yield return AppHarness.Click(form, "開く");
				yield return Shown<FormOpen>();
				FormOpen open = Get<FormOpen>();
				PressTool(open, "フィルタ");
				yield return Shown<FormSearch>();
				FormSearch f = Get<FormSearch>();
				yield return null;
				// 「設定の追加」で新しい設定を作り、氏名が name を含む条件にして OK
				AppHarness.Find<Button>(f, b => b.Name == "buttonFilterAdd").PerformClick();
				yield return null;
				AppHarness.Find<CheckBox>(f, c => c.Name == "checkGroupHojinName").Checked = true;
				AppHarness.Find<ComboBox>(f, c => c.Name == "comboHojinName").SelectedItem = "次の値を含む";
				AppHarness.Find<TextBox>(f, c => c.Name == "textHojinName").Text = name;
				foreach (object step in Press(f, "buttonOK")) yield return step;
				yield return null;
				// Expected to be 1 rows for the sample's name and 0 for the unknown name.
				Console.WriteLine("search " + name + " " + AppHarness.Find<DataGridView>(open, g => true).Rows.Count);
				PressTool(open, "キャンセル");
				yield return (Func<bool>)(() => !open.Visible);
			}
		}

		public static IEnumerable<object> SaveModes(FormMain form)
		{
			foreach (object step in OpenSample(form)) yield return step;
			DataManager D = Data(form);
			yield return AppHarness.Click(form, "繰越変換モード");
			yield return AppHarness.Click(form, "非圧縮");
			yield return null;
			Console.WriteLine("henkan " + D.IsHenkanMode + " compress " + D.IsCompress);
			D["KKIHON_T_1_7_3"].SC = "4321";
			yield return AppHarness.Click(form, "保存");
			// Saving raises M13, which must be answered before the file is read.
			foreach (object step in AppHarness.Answer("M13")) yield return step;
			string text = File.ReadAllText(D.FilePath);
			// Checks that the file holds the uncompressed Data element and the new value as plain
			// element text.
			Console.WriteLine("plain " + text.Contains("<Data compress=\"False\">") + " " + text.Contains(">4321</KKIHON_T_1_7_3>"));
			yield return AppHarness.Click(form, "データを閉じる");
			foreach (object step in AppHarness.Answer("M120")) yield return step;
			// Reopening must read the uncompressed file back; the fact expects 4321.
			foreach (object step in OpenSample(form)) yield return step;
			Console.WriteLine("reopened " + Data(form)["KKIHON_T_1_7_3"].S);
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
			// The close is queued, and the step then waits until the form is hidden.
			f.BeginInvoke((Action)(() => f.Close()));
			yield return (Func<bool>)(() => !f.Visible);
		}

		private static string Grid(Form f, string column, string match)
		{
			DataGridView grid = AppHarness.Find<DataGridView>(f, g => true);
			// Counts the rows whose cell text equals match, treating a null cell as empty, and
			// returns, for example, "1 with KKIHON_T_1_5_1".
			return grid.Rows.Cast<DataGridViewRow>().Count(r => (r.Cells[column].Value ?? "").ToString() == match) + " with " + match;
		}

		public static IEnumerable<object> DebugTools(FormMain form)
		{
			foreach (object step in OpenSample(form)) yield return step;
			// The facts accept any log row count, need a nonzero watcher count, exactly one
			// RowDataMonitor row, KOB0601 in the data-creation list and the message tester's
			// title.
			foreach (object step in DebugTool<FormDebugLog>(form, "ログ", f => AppHarness.Find<DataGridView>(f, g => true).Rows.Count + " rows")) yield return step;
			foreach (object step in DebugTool<FormDebugDataWatcher>(form, "データウォッチャー", f => Grid(f, "値", "見本　太郎"))) yield return step;
			foreach (object step in DebugTool<RowDebugForm>(form, "RowDataMonitor", f => Grid(f, "項目", "KKIHON_T_1_5_1"))) yield return step;
			foreach (object step in DebugTool<DebugDataCreateForm>(form, "ＤＢデータ作成", f => AppHarness.Find<ComboBox>(f, c => true).Items.Contains("KOB0601").ToString())) yield return step;
			foreach (object step in DebugTool<MessageTester>(form, "MessageTest", f => f.Text)) yield return step;
		}

		private static string Page(FormMain form, string step)
		{
			// Prints the page caption, the row count of the current page and whether the previous
			// and next tools are enabled.
			return step + " " + Caption(form, "DBPageNo") + " rows " + ((Rows)((FormMDIBase)form.ActiveMdiChild).Row).DataRows.Length
				+ " prev " + form.Toolbars.Tools["DBPrev"].SharedProps.Enabled + " next " + form.Toolbars.Tools["DBNext"].SharedProps.Enabled;
		}

		public static IEnumerable<object> Paging(FormMain form)
		{
			foreach (object step in OpenSample(form)) yield return step;
			yield return AppHarness.Click(form, "ＤＢデータ作成");
			yield return Shown<DebugDataCreateForm>();
			DebugDataCreateForm create = Get<DebugDataCreateForm>();
			AppHarness.Find<ComboBox>(create, c => true).SelectedItem = "KOA2431";
			// 150 rows with a 100-row page give two pages: 100 rows on page 1 and 50 on page 2.
			AppHarness.Find<NumericUpDown>(create, c => true).Value = 150;
			Button make = AppHarness.Find<Button>(create, b => b.Text == "作成");
			create.BeginInvoke((Action)(() => make.PerformClick()));
			Form done = null;
			// The completion message is taken to be another visible form with the creation form's
			// title; its AcceptButton is then pressed.
			yield return (Func<bool>)(() => (done = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != create && f.Visible && f.Text == create.Text)) != null);
			done.BeginInvoke((Action)(() => ((Button)done.AcceptButton).PerformClick()));
			yield return (Func<bool>)(() => !done.Visible);
			create.BeginInvoke((Action)(() => create.Close()));
			yield return (Func<bool>)(() => !create.Visible);
			yield return ViewsKessanTests.Page(form, "農業所得用", "三頁");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KOA243);
			yield return null;
			Console.WriteLine(Page(form, "opened"));
			// 横明細のヘッダーは左、フッターは右に付き、その間に明細（1 件 80 ピクセルの列）が見える
			Console.WriteLine("records shown " + (((FormMDIBase)form.ActiveMdiChild).Row.Parent.Width / 80 >= 4));
			ToolStrip bar = AppHarness.Find<ToolStrip>(form, t => t.Text == "ページ変更ツールバー");
			foreach (string key in new[] { "DBNext", "DBPrev" })
			{
				// Looks up the toolbar button by the caption its tool key currently has.
				bar.Items.Cast<ToolStripItem>().First(i => i.Text == Caption(form, key)).PerformClick();
				yield return null;
				Console.WriteLine(Page(form, key));
			}
		}

		public static IEnumerable<object> TrialLinks(FormMain form)
		{
			foreach (object step in OpenSample(form)) yield return step;
			foreach (string key in new[] { "減価償却データ連動", "魔法陣会計からデータ読込" })
			{
				yield return AppHarness.Click(form, key);
				Form message = null;
				// Polls until a visible form whose title contains the message-ID label appears.
				yield return (Func<bool>)(() => (message = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text.Contains("メッセージID"))) != null);
				// Takes the text after the full-width colon and trims the closing full-width
				// bracket, so a title ending "：M95）" gives "M95".
				Console.WriteLine(key + " " + message.Text.Substring(message.Text.IndexOf("：") + 1).TrimEnd('）'));
				foreach (object step in AppHarness.Answer("メッセージID")) yield return step;
			}
			// The accounting-link tool must stay hidden in the trial.
			Console.WriteLine("会計データ連動 shown " + form.Toolbars.Tools["会計データ連動"].SharedProps.Visible);
		}

		public static IEnumerable<object> ListEdit(FormMain form)
		{
			foreach (object step in OpenSample(form)) yield return step;
			FormMDIBase kihon = (FormMDIBase)form.ActiveMdiChild;
			// Starts on a text cell, where the edit-items tool must be disabled.
			kihon.MoveFieldNo("KKIHON_T_1_5_1");
			yield return null;
			Console.WriteLine("項目の編集 on a text cell " + form.Toolbars.Tools["項目の編集"].SharedProps.Enabled);
			kihon.MoveFieldNo("KKIHON_T_1_2_2");
			yield return AppHarness.Click(form, "項目の編集");
			yield return Shown<FormListEdit>();
			FormListEdit f = Get<FormListEdit>();
			ListBox items = AppHarness.Find<ListBox>(f, l => true);
			// Empty entries are dropped before the list is printed.
			Console.WriteLine("editor " + string.Join(",", items.Items.Cast<string>().Where(i => i != "")));
			AppHarness.Find<TextBox>(f, t => true).Text = "事業所等で申告";
			AppHarness.Find<Button>(f, b => b.Text == "追加").PerformClick();
			// 足した項目を今の値（住所地で申告）の上へ
			AppHarness.Find<Button>(f, b => b.Text == "上へ").PerformClick();
			foreach (object step in Press(f, "buttonOK")) yield return step;
			yield return null;
			// After OK, the fact expects the new item at index 1 and the combo still showing the
			// old value.
			laComboBox combo = AppHarness.Find<laComboBox>(kihon, c => c.Visible && c.Cell != null && c.Cell.FieldName == "KKIHON_T_1_2_2");
			Console.WriteLine("combo has 事業所等で申告 " + combo.Items.IndexOf("事業所等で申告") + " shows " + combo.Text);
			kihon.MoveFieldNo("KKIHON_T_1_5_1");
			yield return null;
			Console.WriteLine("value after leaving the cell " + kihon.D["KKIHON_T_1_2_2"].S);
			// 電子申告マスタの市区町村のリストでも、追加して OK とした後もセルの値はそのまま
			kihon.D["KKIHON_T_1_5_2"].SS = "東京都";
			kihon.D["KKIHON_T_1_5_3"].SS = "13101：千代田区";
			kihon.MoveFieldNo("KKIHON_T_1_5_3");
			yield return AppHarness.Click(form, "項目の編集");
			yield return Shown<FormListEdit>();
			f = Get<FormListEdit>();
			AppHarness.Find<TextBox>(f, t => true).Text = "見本区";
			AppHarness.Find<Button>(f, b => b.Text == "追加").PerformClick();
			foreach (object step in Press(f, "buttonOK")) yield return step;
			yield return null;
			Console.WriteLine("city after the list editor " + kihon.D["KKIHON_T_1_5_3"].S);
		}

		public static IEnumerable<object> KifukinImport(FormMain form)
		{
			foreach (object step in OpenSample(form)) yield return step;
			// 控除証明書（id・名称・年間寄附額）の XML を書いて、そのパスを返す
			Func<string, string, int, string> certificate = (id, name, amount) =>
			{
				string file = Path.Combine(Path.GetTempPath(), "kifukin-" + Guid.NewGuid().ToString("N") + ".xml");
				File.WriteAllText(file, "<DATA xmlns=\"http://xml.e-tax.nta.go.jp/XSD/kyotsu\" xmlns:gen=\"http://xml.e-tax.nta.go.jp/XSD/general\">"
					+ "<TEG830 id=\"" + id + "\"><WMA00000><gen:yy>" + Data(form)["KKIHON_T_1_99_2"].S + "</gen:yy></WMA00000><WMB00000><kubun_CD>2</kubun_CD></WMB00000>"
					+ "<WMF00000>" + amount + "</WMF00000><WMJ00000>" + name + "</WMJ00000></TEG830><Signature xmlns=\"http://www.w3.org/2000/09/xmldsig#\" /></DATA>");
				return file;
			};
			// メニューバーの「(2)申告書」を開いて KOA024 を選ぶ
			((ToolStripDropDownItem)form.MainMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "(&2)申告書")).ShowDropDown();
			yield return null;
			yield return AppHarness.Click(form, "KOA024_SINKOKU");
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KOA024);
			Button import = AppHarness.Find<Button>(form.ActiveMdiChild, b => b.Text == "一括取込");
			// 寄附金のタブ（ボタンのある特定寄附金のタブ）を開く
			for (Control c = import; c != null; c = c.Parent)
			{
				if (c is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
			}
			yield return null;
			// 一度目の取込、再計算のあとの二度目の取込
			foreach (string file in new[] { certificate("KF001", "見本市", 30000), certificate("KF002", "見本町", 12000) })
			{
				// The import button is queued so the iterator can go on and wait for the import
				// form.
				form.BeginInvoke((Action)(() => import.PerformClick()));
				yield return Shown<FormKifukinXMLImport>();
				FormKifukinXMLImport f = Get<FormKifukinXMLImport>();
				// Sets the file list directly in place of a file dialog.
				f.FilePath = new[] { file };
				Button next = AppHarness.Find<Button>(f, b => b.Name == "buttonNext");
				next.PerformClick();
				yield return (Func<bool>)(() => f.PageNo == 1);
				DataGridViewRow row = AppHarness.Find<DataGridView>(f, g => g.Visible).Rows[0];
				// The fact expects one item, an empty error cell, and the amount shown as 30,000.
				Console.WriteLine("list " + f.ImportItemList.Count + " [" + row.Cells["ErrInfo"].Value + "] " + row.Cells["Name"].Value + " " + row.Cells["Kifugak"].Value);
				// The second Next moves the import to page 2, and Cancel then closes the form.
				f.BeginInvoke((Action)(() => next.PerformClick()));
				yield return (Func<bool>)(() => f.PageNo == 2);
				foreach (object step in Press(f, "buttonCancel")) yield return step;
			}
			// line is the first named row in VIEWIDX order, and second is the 見本町 row.
			DataRow line = Data(form).T.Tables["KOA0241"].Select("C5 <> ''", "VIEWIDX")[0];
			DataRow second = Data(form).T.Tables["KOA0241"].Select("C5 = '見本町'")[0];
			// Counts the certificate rows whose C3 equals the line's C13; the fact expects 1.
			Console.WriteLine("imported " + line["C5"] + " " + line["C7"] + " " + Data(form).T.Tables["TEG8301"].Select("C3 = '" + line["C13"] + "'").Length);
			// その行の「表示」を一度クリックすると、証明書の確認用（KOP006）のプレビューが開く。押しは明細（Rows）が受けて
			// その行のボタンにキャプチャと押しを渡し、離しはキャプチャしたボタンに届く。Mono は押しを処理する前に来ていた
			// 離しを、明細の座標のまま渡す（ポインタはボタンの上）
			Table_KOA024 kifukin = (Table_KOA024)form.ActiveMdiChild;
			// The row's position in VIEWIDX order is what MoveFieldNo takes to reach that row.
			int index = Array.IndexOf(Data(form).T.Tables["KOA0241"].Select("", "VIEWIDX"), line);
			kifukin.MoveFieldNo("KOA024_D_1_C12", index);
			yield return null;
			laButton show = AppHarness.Find<laButton>(kifukin, b => b.Text == "表示");
			Rows rows = (Rows)show.Parent;
			Console.WriteLine("second " + second["C5"] + " " + second["C7"] + " on line " + (Array.IndexOf(rows.DataRows, second) + 1) + " of the " + rows.DesignRowCount + " shown");
			// The button's parent is the Rows control, so this centre point is in Rows
			// coordinates.
			System.Drawing.Point at = new System.Drawing.Point(show.Left + show.Width / 2, show.Top + show.Height / 2);
			kifukin.MoveFieldNo("KOA024_D_1_C5", index);
			yield return null;
			// Puts the pointer over the button in screen coordinates before the messages are sent.
			Cursor.Position = rows.PointToScreen(at);
			kifukin.BeginInvoke((Action)(() =>
			{
				// Both messages are sent in one queued call: the press goes to the Rows control
				// and the release goes to the button, with the same point.
				Mouse(rows, 0x201, at);
				Mouse(show, 0x202, at);
			}));
			// The condition also accepts an error form, so a failure shows its type and title
			// instead of hanging the wait; the fact still needs PrintPreviewDialog.
			Func<Form> preview = () => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && (f is JalvaTia.Shotoku35.PrintPreviewDialog || f.Text.Contains("エラー")));
			yield return (Func<bool>)(() => preview() != null);
			Console.WriteLine("preview " + preview().GetType().Name + " " + preview().Text);
		}

		#endregion
	}
}
