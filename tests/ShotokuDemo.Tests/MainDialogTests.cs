/*
 * Drives the main window's dialogs in a separate process and asserts on the lines that process
 * prints. Each test calls Run, which passes a job name to AppHarness.Run with HOME set to a fresh
 * temp folder and, if given, a folder put in front of PATH. In the child process RunJob builds
 * FormMain, closes the opening page, queues the job's (ready, act) steps plus a final exit, and
 * advances them from a timer. Tests whose jobs write settings files wrap Run in KeepingFiles,
 * which removes those files first and restores them afterwards. Every job ends with "closed" once
 * the main form is disposed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.Lambda;
using JalvaTia.Shotoku35;
using JalvaTia.VelsaLia;
using Xunit;

namespace ShotokuDemo.Tests
{
	/// <summary>
	/// メイン画面のダイアログ（オプション設定・税理士情報マスター・帳票メニューの設定・バージョン情報・ヘルプの目次）：
	/// StartTests と同じく、このアセンブリを別の mono プロセスで起動し (Main に job を渡す)、データを開かずに
	/// メニューから選び、開いた画面を操作して見たものを書き出す。HOME はテストごとの一時フォルダ。
	/// </summary>
	public class MainDialogTests
	{
		/// <summary>
		/// AppHarness.Run is synchronous, and Task.FromResult only wraps its lines so tests can
		/// share the async KeepingFiles path.
		/// </summary>
		private static Task<string[]> Run(string job, string home, string path = null)
		{
			return Task.FromResult(AppHarness.Run(job, null, info =>
			{
				info.EnvironmentVariables["HOME"] = home;
				// The extra folder goes first in the colon-separated PATH, so a program placed
				// there is found before the system one; the help test relies on this.
				if (path != null) info.EnvironmentVariables["PATH"] = path + ":" + info.EnvironmentVariables["PATH"];
			}));
		}

		private static string NewHome()
		{
			// A new GUID folder on each call gives every test its own HOME, so files written under
			// it never pass between tests.
			string home = Path.Combine(Path.GetTempPath(), "i22-home-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(home);
			return home;
		}

		/// <summary>
		/// 設定ファイル（プログラムのフォルダ、全ユーザー共通フォルダ）を退避し、テストの後に戻す
		/// </summary>
		private static async Task<string[]> KeepingFiles(string[] files, Func<Task<string[]>> run)
		{
			// Keeps each file's bytes, or null where the file did not exist. The finally writes
			// the bytes back or deletes whatever the run created, so the files end as they began
			// even if run throws.
			var kept = files.ToDictionary(f => f, f => File.Exists(f) ? File.ReadAllBytes(f) : null);
			try
			{
				// Deleting first means the job starts without these files.
				foreach (string f in files) File.Delete(f);
				return await run();
			}
			finally
			{
				foreach (var kv in kept)
				{
					if (kv.Value != null) File.WriteAllBytes(kv.Key, kv.Value);
					else File.Delete(kv.Key);
				}
			}
		}

		/// <summary>
		/// CodeBase gives a file URI for the test assembly, and LocalPath turns it into a path
		/// whose folder is used as the program folder.
		/// </summary>
		private static string ProgramFolder => Path.GetDirectoryName(new Uri(typeof(MainDialogTests).Assembly.CodeBase).LocalPath);

		[Fact]
		public async Task OptionsOpenOnceSaveEveryTabAndCloseBackToTheMainWindow()
		{
			// Only the program folder's config file is kept and restored, because the options job
			// saves to it.
			string[] lines = await KeepingFiles(new[] { Path.Combine(ProgramFolder, ConfigManager.CONFIG_FILENAME) },
				() => Run("options", NewHome()));

			// The options lines, in order: the tab captions, the saved value with the file check,
			// the value shown on reopening, and the open-form count after closing (1, the main
			// form).
			Assert.Equal(new[] {
				"options 全般,表示,ログ",
				"options saved GrayText True",
				"options shown GrayText",
				"options closed 1",
			}, lines.Where(l => l.StartsWith("options")).ToArray());
			// The "closed" line is printed only if FormMain was disposed, which shows that the
			// exit step completed.
			Assert.Contains("closed", lines);
		}

		[Fact]
		public async Task TaxAccountantMasterRegistersEditsDeletesExportsAndImports()
		{
			string common = MahoujinCommonConfigManager.GetInstance().CommonDirectory;
			string[] lines = await KeepingFiles(new[] {
					MahoujinCommonConfigManager.GetInstance().ZeirishiFilePath,
					MahoujinCommonConfigManager.GetInstance().NewZeirishiFilePath,
					Path.Combine(ProgramFolder, ConfigManager.CONFIG_FILENAME) },
				() => Run("master", NewHome()));

			// The expected sequence follows Master step by step: M12 for a blank name, a
			// registration, a copy, an edit, M103 on delete, M110 on export, then an import of the
			// renamed entry.
			Assert.Equal(new[] {
				"master rows 0",
				"master message M12",
				"master list 山田太郎",
				"master copy 山田太郎/山田事務所",
				"master list 山田太郎,佐藤次郎 selected 佐藤次郎",
				"master edited 佐藤事務所 03-1234-5678",
				"master message M103",
				"master list 山田太郎 selected 山田太郎",
				"master message M110",
				"master exported True",
				"master import 加藤三郎",
				"master list 山田太郎,加藤三郎 selected 山田太郎",
			}, lines.Where(l => l.StartsWith("master")).ToArray());
			Assert.Contains("closed", lines);
		}

		[Fact]
		public async Task FormMenuSettingsSaveWithoutData()
		{
			string[] lines = await Run("menuedit", NewHome());

			// The menu row is expected to stay in the table with VISIBLE false, with no message
			// form after OK.
			Assert.Equal(new[] { "menuedit KOA211 visible False", "menuedit saved False" },
				lines.Where(l => l.StartsWith("menuedit")).ToArray());
			Assert.Contains("closed", lines);
		}

		[Fact]
		public async Task VersionInfoListsTheModulesAndTheirVersions()
		{
			string[] lines = await Run("version", NewHome());
			// Each module line is expected to carry the product version of the assembly that holds
			// FormMain.
			string version = System.Diagnostics.FileVersionInfo.GetVersionInfo(typeof(FormMain).Assembly.Location).ProductVersion;

			Assert.DoesNotContain(lines, l => l.StartsWith("version message"));
			foreach (string module in new[] { "Lambda2.dll", "DenshiMaster2.dll", "VelsaLia.dll", "DalreVik.dll", "SchemaCheck.dll" })
			{
				Assert.Contains("version " + module + " " + version, lines);
			}
			// Nine version lines in all: the five modules checked above and four others from the
			// list; error-message lines are already ruled out.
			Assert.Equal(9, lines.Count(l => l.StartsWith("version ")));
			Assert.Contains("closed", lines);
		}

		/// <summary>
		/// バージョン情報：製品名の下に製品のバージョンが出る
		/// </summary>
		[Fact]
		public async Task VersionInfoShowsTheProductVersion()
		{
			string[] lines = await Run("versionname", NewHome());

			Assert.Contains("product 魔法陣 所得税 体験版 1.0", lines);
			Assert.Contains("closed", lines);
		}

		/// <summary>
		/// 目次：メニューバーは画面の幅に収まり（ヘルプ(H)に届く）、ヘルプファイルをシェル（ここでは PATH の先頭に置いた
		/// xdg-open の代わり）に渡す
		/// </summary>
		[Fact]
		public async Task HelpContentsOpensTheHelpFileAtItsPage()
		{
			string home = NewHome();
			string bin = Path.Combine(home, "bin");
			Directory.CreateDirectory(bin);
			// A shell script under the opener's name writes its arguments to $HOME/opened instead
			// of opening anything, and the Help job waits for that file.
			File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$@\" > \"$HOME/opened\"\n");
			// The script must be executable before PATH lookup can run it, and WaitForExit makes
			// sure chmod has finished before the application starts.
			System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(bin, "xdg-open") + "\"").WaitForExit();

			string[] lines = await Run("help", home, bin);

			Assert.Contains("help menu fits True", lines);
			string pdf = Path.Combine(ProgramFolder, "ShotokuDemo.pdf");
			// The expected argument is the file URI of the PDF in the program folder, followed by
			// a #page=0 fragment.
			Assert.Contains("help opened " + new Uri(pdf).AbsoluteUri + "#page=0", lines);
			Assert.True(File.Exists(pdf));
		}

		#region 別プロセスの側

		/// <summary>
		/// 別プロセスでの起動：FormMain を Program.Main と同じく作り、オープニングページを閉じてから job の手順を順に
		/// 進める（各手順は条件が揃うのを待ち、動作はメッセージループに回す）。最後に「終了」を選ぶ
		/// </summary>
		internal static int RunJob(string job)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			FormMain form = new FormMain();
			var steps = new List<(Func<bool> ready, Action act)>();
			// The first two steps close the opening page and wait until only the main form is
			// open, so every job starts from the bare main window.
			steps.Add((() => Open<FormOpening>() != null, () => Open<FormOpening>().Close()));
			steps.Add((() => Application.OpenForms.Count == 1, () => { }));
			switch (job)
			{
				case "options": Options(form, steps); break;
				case "master": Master(form, steps); break;
				case "menuedit": MenuEdit(form, steps); break;
				case "version": Version(form, steps); break;
				case "versionname": VersionName(form, steps); break;
				case "help": Help(form, steps); break;
			}
			// Exit is chosen only once the job's dialogs are gone and the main form is the only
			// open form.
			steps.Add((() => Application.OpenForms.Count == 1, () => Tool(form, "終了")));
			// 変更があれば保存の確認（M11）に「保存しない」で答える
			steps.Add((() => Open<MessageBase>() != null, () => Click(Open<MessageBase>(), "M11No")));
			int step = 0, ticks = 0;
			Timer timer = new Timer { Interval = 200 };
			timer.Tick += (s, e) =>
			{
				// 90 秒で打ち切る（何かの画面で止まった時）
				if (++ticks > 450)
				{
					Console.WriteLine("timeout at step " + step + ": " + string.Join(",", Application.OpenForms.Cast<Form>().Select(f => f.Name + ":" + f.Text)));
					Environment.Exit(1);
				}
				// A step runs only when its ready condition holds; otherwise the tick returns and
				// the condition is checked again 200 ms later. Ticks keep counting after the last
				// step, so a job whose window never closes still ends at the limit.
				if (step >= steps.Count || !steps[step].ready()) return;
				// The action is posted with BeginInvoke, so a dialog it shows modally does not
				// block this tick handler. step is advanced before posting, so no action is posted
				// twice.
				form.BeginInvoke(steps[step++].act);
			};
			timer.Start();
			// Returns when the main form closes, normally after the exit step.
			Application.Run(form);
			if (form.IsDisposed) Console.WriteLine("closed");
			return 0;
		}

		/// <summary>
		/// The last visible form of the type in OpenForms order, or null.
		/// </summary>
		private static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);

		/// <summary>
		/// Depth-first search in control order that tests each control before its children and
		/// returns null when nothing matches; with no name, the first control of the type wins.
		/// </summary>
		private static T Find<T>(Control parent, string name = null) where T : Control
		{
			foreach (Control c in parent.Controls)
			{
				if (c is T t && (name == null || c.Name == name)) return t;
				T found = Find<T>(c, name);
				if (found != null) return found;
			}
			return null;
		}

		private static void Click(Control parent, string name) => Find<Button>(parent, name).PerformClick();

		/// <summary>メッセージの ID（タイトルの「（メッセージID：M12）」）</summary>
		private static string MessageId(MessageBase mb) => mb.Text.Substring(mb.Text.LastIndexOf('：') + 1).TrimEnd('）');

		/// <summary>メニューバーでツールの項目を選ぶ</summary>
		private static void Tool(FormMain form, string key)
		{
			// The menu item is matched by the toolbar tool's caption, so the step follows whatever
			// caption the tool carries.
			string caption = form.Toolbars.Tools[key].SharedProps.Caption;
			// All walks nested drop-downs, so items below the top level are found; First throws if
			// no item has that caption.
			All(form.MainMenuStrip.Items).First(i => i.Text == caption).PerformClick();
		}

		private static IEnumerable<ToolStripItem> All(ToolStripItemCollection items)
		{
			foreach (ToolStripItem item in items)
			{
				yield return item;
				// Pre-order: each item is returned before its drop-down items, recursively.
				if (item is ToolStripDropDownItem d)
					foreach (ToolStripItem sub in All(d.DropDownItems)) yield return sub;
			}
		}

		/// <summary>
		/// オプション設定：ページを書き出し、表示のグレーカラーを「濃い」にして OK、もう一度開いてその値を見てキャンセル（Esc のボタン）で閉じる
		/// </summary>
		private static void Options(FormMain form, List<(Func<bool>, Action)> steps)
		{
			steps.Add((() => true, () => Tool(form, "設定")));
			steps.Add((() => Open<FormOptionSetting>() != null, () =>
			{
				FormOptionSetting f = Open<FormOptionSetting>();
				Console.WriteLine("options " + string.Join(",", Find<TabControl>(f).TabPages.Cast<TabPage>().Select(p => p.Text)));
				// The colour is set on the display settings control before OK, so the saved
				// setting and the config file should both show GrayText.
				Find<UCSettingDisp>(f).ColorIndex = JalvaTia.Lambda.Controls.LaColorIndex.GrayText;
				Click(f, "buttonOK");
			}));
			steps.Add((() => Open<FormOptionSetting>() == null, () =>
			{
				// The in-memory setting and the raw file text are printed together, so the test
				// sees the value in memory and on disk.
				string saved = File.ReadAllText(Path.Combine(Application.StartupPath, ConfigManager.CONFIG_FILENAME));
				Console.WriteLine("options saved " + ConfigManager.GetInstance().Setting.ColorIndex + " " + saved.Contains("<ColorIndex>GrayText</ColorIndex>"));
				Tool(form, "設定");
			}));
			steps.Add((() => Open<FormOptionSetting>() != null, () =>
			{
				FormOptionSetting f = Open<FormOptionSetting>();
				Console.WriteLine("options shown " + Find<UCSettingDisp>(f).ColorIndex);
				((Button)f.CancelButton).PerformClick();
			}));
			// The count is expected to be 1, the main form alone.
			steps.Add((() => Open<FormOptionSetting>() == null, () => Console.WriteLine("options closed " + Application.OpenForms.Count)));
		}

		private static string Names(FormZeirishiMaster master)
		{
			UltraGrid grid = Find<UltraGrid>(master, "ultraGridZeirishi");
			// Prints the names joined by commas and, if a row is selected, " selected " with the
			// first selected name; the first list step keeps only the part before the first space.
			string selected = grid.Selected.Rows.Count > 0 ? " selected " + grid.Selected.Rows[0].Cells["Name"].Text : "";
			return string.Join(",", grid.Rows.Select(r => r.Cells["Name"].Text)) + selected;
		}

		/// <summary>
		/// 税理士情報マスター：氏名なしで登録（M12）、登録、コピー登録、変更、削除（M103）、エクスポート（M110）、
		/// 書き出したファイルの氏名を変えてインポート
		/// </summary>
		private static void Master(FormMain form, List<(Func<bool>, Action)> steps)
		{
			FormZeirishiMaster master = null;
			Func<FormZeirishiEdit> edit = () => Open<FormZeirishiEdit>();
			// True when no edit, message or import/export dialog is open, so a step that follows a
			// dialog waits until the dialog has closed.
			Func<bool> idle = () => Open<FormZeirishiEdit>() == null && Open<MessageBase>() == null && Open<FormZeirishiIO>() == null;
			// The export is expected to write this file, and the import later reads the same file
			// after the entry in it has been renamed.
			string exported = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "税理士情報マスター.xml");
			steps.Add((() => true, () => Tool(form, "税理士情報マスター")));
			steps.Add((() => (master = Open<FormZeirishiMaster>()) != null, () =>
			{
				Console.WriteLine("master rows " + Find<UltraGrid>(master, "ultraGridZeirishi").Rows.Count);
				// New is followed by OK with empty fields, and message M12 is expected.
				Click(master, "buttonNew");
			}));
			steps.Add((() => edit() != null, () => Click(edit(), "buttonOK")));
			steps.Add((() => Open<MessageBase>() != null, () =>
			{
				Console.WriteLine("master message " + MessageId(Open<MessageBase>()));
				Open<MessageBase>().Close();
			}));
			// Waits until the message is gone but the edit form is still open, since the refused
			// OK leaves that form up.
			steps.Add((() => Open<MessageBase>() == null && edit() != null, () =>
			{
				Find<TextBox>(edit(), "textName").Text = "山田太郎";
				Find<TextBox>(edit(), "textCorpName").Text = "山田事務所";
				Click(edit(), "buttonOK");
			}));
			steps.Add((idle, () =>
			{
				Console.WriteLine("master list " + Names(master).Split(' ')[0]);
				Click(master, "buttonCopy");
			}));
			steps.Add((() => edit() != null, () =>
			{
				Console.WriteLine("master copy " + Find<TextBox>(edit(), "textName").Text + "/" + Find<TextBox>(edit(), "textCorpName").Text);
				Find<TextBox>(edit(), "textName").Text = "佐藤次郎";
				Click(edit(), "buttonOK");
			}));
			steps.Add((idle, () =>
			{
				Console.WriteLine("master list " + Names(master));
				Click(master, "buttonEdit");
			}));
			steps.Add((() => edit() != null, () =>
			{
				Find<TextBox>(edit(), "textCorpName").Text = "佐藤事務所";
				Find<TextBox>(edit(), "textTel1").Text = "03";
				Find<TextBox>(edit(), "textTel2").Text = "1234";
				Find<TextBox>(edit(), "textTel3").Text = "5678";
				Click(edit(), "buttonOK");
			}));
			steps.Add((idle, () =>
			{
				// The edited row is read from the manager's table rather than the grid, so the
				// line shows the edit reached the stored data; the phone parts are expected joined
				// with hyphens.
				DataRow row = ZeirishiManager.IsZeirishiTableDataTable.Select("Name = '佐藤次郎'")[0];
				Console.WriteLine("master edited " + row["CorpName"] + " " + row["Tel"]);
				// Delete is expected to ask M103; the selected row at this point is the edited
				// one, and that is the row removed.
				Click(master, "buttonDelete");
			}));
			steps.Add((() => Open<MessageBase>() != null, () =>
			{
				Console.WriteLine("master message " + MessageId(Open<MessageBase>()));
				Click(Open<MessageBase>(), "M103Yes");
			}));
			steps.Add((idle, () =>
			{
				Console.WriteLine("master list " + Names(master));
				Click(master, "buttonExport");
			}));
			steps.Add((() => Open<FormZeirishiIO>() != null, () => Click(Open<FormZeirishiIO>(), "buttonOK")));
			steps.Add((() => Open<MessageBase>() != null, () =>
			{
				Console.WriteLine("master message " + MessageId(Open<MessageBase>()));
				Open<MessageBase>().Close();
			}));
			steps.Add((idle, () =>
			{
				Console.WriteLine("master exported " + File.Exists(exported));
				// Renaming the single exported entry makes the import add a second entry instead
				// of matching the existing one.
				File.WriteAllText(exported, File.ReadAllText(exported).Replace("山田太郎", "加藤三郎"));
				Click(master, "buttonImport");
			}));
			steps.Add((() => Open<FormZeirishiIO>() != null, () =>
			{
				Find<Control>(Open<FormZeirishiIO>(), "textImportFile").Text = exported;
				Click(Open<FormZeirishiIO>(), "buttonOK");
			}));
			// While the grid is not found, ?. gives null and the comparison is false, so the step
			// waits for the grid to fill from the file.
			steps.Add((() => Find<UltraGrid>(Open<FormZeirishiIO>(), "ultraGridZeirishi")?.Rows.Count > 0, () =>
			{
				UltraGrid grid = Find<UltraGrid>(Open<FormZeirishiIO>(), "ultraGridZeirishi");
				Console.WriteLine("master import " + string.Join(",", grid.Rows.Select(r => r.Cells["Name"].Text)));
				// Ticks the first row's check cell so that entry is chosen for import.
				grid.Rows[0].Cells["check"].Value = true;
				Click(Open<FormZeirishiIO>(), "buttonOK");
			}));
			// The hidden OK button marks the import as finished, and Cancel then closes the
			// dialog.
			steps.Add((() => Open<FormZeirishiIO>() != null && !Find<Button>(Open<FormZeirishiIO>(), "buttonOK").Visible,
				() => Click(Open<FormZeirishiIO>(), "buttonCancel")));
			steps.Add((idle, () =>
			{
				Console.WriteLine("master list " + Names(master));
				Click(master, "buttonCancel");
			}));
		}

		/// <summary>
		/// 帳票メニューの設定（データなし）：KOA211 を外して OK。メニューの表（MainMenu）に残り、メッセージは出ない
		/// </summary>
		private static void MenuEdit(FormMain form, List<(Func<bool>, Action)> steps)
		{
			// Reads the form's private DataManager field by reflection, because the menu table is
			// checked there after the editor closes.
			DataManager dm = (DataManager)typeof(FormMainBase).GetField("_dataManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
			// データが無い間、メニューバーの項目は使えず、帳票メニューの「メニュー設定」ボタンから開く
			steps.Add((() => true, () => Click(form, "ultraButtonMenuSet")));
			steps.Add((() => Open<FormMenuEdit>() != null, () =>
			{
				FormMenuEdit f = Open<FormMenuEdit>();
				// Changes the editor's own dataset; the next step reads VISIBLE from the main
				// DataManager's MainMenu table to see whether OK carried the change over.
				f.dataSet.Tables["MainMenu"].Select("ID = 'KOA211'")[0]["VISIBLE"] = false;
				Click(f, "buttonOK");
			}));
			steps.Add((() => Open<FormMenuEdit>() == null, () =>
			{
				MessageBase mb = Open<MessageBase>();
				if (mb != null)
				{
					Console.WriteLine("menuedit message " + MessageId(mb));
					mb.Close();
				}
				Console.WriteLine("menuedit KOA211 visible " + dm.T.Tables["MainMenu"].Select("ID = 'KOA211'")[0]["VISIBLE"]);
				// Prints True only if a message appeared; the test expects False.
				Console.WriteLine("menuedit saved " + (mb != null));
			}));
		}

		/// <summary>
		/// バージョン情報：エラーのメッセージが出れば書き出し、一覧のモジュールとバージョンを書き出す
		/// </summary>
		private static void Version(FormMain form, List<(Func<bool>, Action)> steps)
		{
			steps.Add((() => true, () => Tool(form, "バージョン情報")));
			// Ready when either an error message or the version form is open; any message is
			// printed and closed so the next step can reach the version form.
			steps.Add((() => Open<MessageBase>() != null || Open<FormVersionInfo>() != null, () =>
			{
				MessageBase mb = Open<MessageBase>();
				if (mb == null) return;
				Console.WriteLine("version message " + mb.Text);
				mb.Close();
			}));
			steps.Add((() => Open<FormVersionInfo>() != null, () =>
			{
				FormVersionInfo f = Open<FormVersionInfo>();
				foreach (ListViewItem item in ((ListView)Find<Infragistics.Win.UltraWinListView.UltraListView>(f)).Items)
				{
					Console.WriteLine("version " + item.Text + " " + item.SubItems[1].Text);
				}
				f.Close();
			}));
		}

		/// <summary>
		/// バージョン情報：製品名のラベルを書き出して閉じる
		/// </summary>
		private static void VersionName(FormMain form, List<(Func<bool>, Action)> steps)
		{
			steps.Add((() => true, () => Tool(form, "バージョン情報")));
			// 製品名のラベルは表示の後（Shown）で埋まる
			steps.Add((() => Open<FormVersionInfo>() != null && Find<Infragistics.Win.Misc.UltraLabel>(Open<FormVersionInfo>(), "ultraLabelProductName").Text.StartsWith("魔法陣 所得税"), () =>
			{
				FormVersionInfo f = Open<FormVersionInfo>();
				// Line breaks in the label are replaced with spaces, so the name and version print
				// on one line.
				Console.WriteLine("product " + Find<Infragistics.Win.Misc.UltraLabel>(f, "ultraLabelProductName").Text.Replace(Environment.NewLine, " "));
				f.Close();
			}));
		}

		/// <summary>
		/// 目次：メニューバーの項目がすべてバーの中に見え、バーが画面の幅に収まること、目次で開かれたもの
		/// </summary>
		private static void Help(FormMain form, List<(Func<bool>, Action)> steps)
		{
			// The file the opener script writes under HOME, which Run set for this process.
			string opened = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "opened");
			steps.Add((() => true, () =>
			{
				MenuStrip bar = form.MainMenuStrip;
				// fits requires the bar's right edge to be within the parent's client width and
				// every available top-level item to lie inside the bar's client area.
				bool fits = bar.Right <= bar.Parent.ClientSize.Width && bar.Items.Cast<ToolStripItem>()
					.Where(i => i.Available).All(i => i.Bounds.Right <= bar.ClientSize.Width && i.Bounds.Bottom <= bar.ClientSize.Height);
				Console.WriteLine("help menu fits " + fits);
				Tool(form, "目次");
			}));
			// Waits until the script has written the file, then prints the arguments the help
			// command passed to the opener.
			steps.Add((() => File.Exists(opened), () => Console.WriteLine("help opened " + File.ReadAllText(opened).Trim())));
		}

		#endregion
	}
}
