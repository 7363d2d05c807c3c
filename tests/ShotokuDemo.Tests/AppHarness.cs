/*
 * Lets UI tests run the application in a separate mono process and checks the result. Run prepares
 * a throwaway HOME with the sample data and starts this same assembly with the scenario name. It
 * then returns the lines the child process wrote to standard output. In the child, Main picks the
 * scenario and drives its enumerator from a 100 ms UI timer. Each yielded Func<bool> holds back
 * the next step until it returns true. Click, Choose, Open, SaveAndReopen and Answer return such
 * steps, and scenarios splice them in with foreach/yield return.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Shotoku35;
using Xunit;

namespace ShotokuDemo.Tests
{
	/// <summary>
	/// 利用者の操作をなぞるテストの土台：このアセンブリを別の mono プロセスとして起動し (Main)、Program.Main と同じく
	/// FormMain を動かして、オープニングページを閉じた後に「場面」(scenario) の手順を UI スレッドで順に進める。
	/// 作業フォルダは一時フォルダの HOME の下 (~/魔法陣/魔法陣データ) で、見本データ (見本.shotok) をそこに置く。
	/// 場面は public static IEnumerable&lt;object&gt; 名前(FormMain form) で、yield return null は次の刻み、
	/// yield return Func&lt;bool&gt; はそれが真になるまで待つ (120 秒で失敗)。Console に書いた行が親に返る。
	/// </summary>
	public static class AppHarness
	{
		/// <summary>
		/// 場面 (「クラス名.メソッド名」、MainDialogTests の手順名、空なら起動のテスト) を別プロセスで動かし、
		/// 書き出した行を返す（終了コード 0 でなければ失敗）
		/// </summary>
		public static string[] Run(string scenario, Action<string> prepareWorkFolder = null, Action<ProcessStartInfo> setup = null)
		{
			// Mono の GUI は負荷の高い機械でまれに落ちる（libgdiplus の double free など）ので、失敗した場面は一度だけやり直す
			try
			{
				return RunOnce(scenario, prepareWorkFolder, setup);
			}
			catch (Exception first)
			{
				Console.WriteLine("retrying " + scenario + " after: " + first.Message);
				// A second failure is not caught and fails the test; only the first exception's
				// message is written to the console.
				return RunOnce(scenario, prepareWorkFolder, setup);
			}
		}

		private static string[] RunOnce(string scenario, Action<string> prepareWorkFolder, Action<ProcessStartInfo> setup)
		{
			string exe = new Uri(typeof(AppHarness).Assembly.CodeBase).LocalPath;
			// A new GUID-named folder per run keeps runs from sharing a HOME; the finally block
			// below deletes it.
			string home = Path.Combine(Path.GetTempPath(), "shotoku-test-" + Guid.NewGuid().ToString("N"));
			string work = Path.Combine(home, "魔法陣", "魔法陣データ");
			Directory.CreateDirectory(work);
			// The sample is copied before prepareWorkFolder runs, so the callback can edit,
			// replace or add files next to it.
			File.Copy(Path.Combine(Path.GetDirectoryName(exe), "見本.shotok"), Path.Combine(work, "見本.shotok"));
			prepareWorkFolder?.Invoke(work);
			// 設定ファイルはプログラムフォルダにあり作業フォルダを覚えるので、毎回消して既定 (HOME の下) に戻す
			File.Delete(Path.Combine(Path.GetDirectoryName(exe), "Config.setting"));
			// The scenario goes after the quoted exe path as a bare argument. An empty scenario
			// adds none, so the child's Main sees no arguments and runs the start test.
			ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + exe + "\" " + scenario)
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
				WorkingDirectory = Path.GetDirectoryName(exe),
			};
			info.EnvironmentVariables["MONO_IOMAP"] = "all";
			info.EnvironmentVariables["HOME"] = home;
			setup?.Invoke(info);
			try
			{
				using (Process process = Process.Start(info))
				{
					// Both pipes are drained asynchronously before waiting, so a child that fills
					// stdout or stderr cannot stall while the parent sits in WaitForExit.
					Task<string> output = process.StandardOutput.ReadToEndAsync();
					Task<string> errors = process.StandardError.ReadToEndAsync();
					// 900000 ms is a 15-minute limit for the whole child process.
					if (!process.WaitForExit(900000))
					{
						process.Kill();
						Assert.Fail(scenario + " did not end: " + output.Result + errors.Result);
					}
					Assert.True(process.ExitCode == 0, scenario + " failed:\n" + output.Result + errors.Result);
					// Output ending in a newline leaves an empty last element; '\r' is trimmed in
					// case lines end in CRLF.
					return output.Result.Split('\n').Select(l => l.TrimEnd('\r')).ToArray();
				}
			}
			finally
			{
				// Deletion errors are ignored so cleanup cannot hide the test's own result.
				try { Directory.Delete(home, true); } catch { }
			}
		}

		/// <summary>
		/// 別プロセス側：引数なしは起動のテスト (StartTests)、引数があればその場面を動かす
		/// </summary>
		[STAThread]
		public static int Main(string[] args)
		{
			if (args.Length == 0)
			{
				return StartTests.Start();
			}
			if (!args[0].Contains("."))
			{
				return MainDialogTests.RunJob(args[0]);
			}
			// The last dot splits the name; for example, "A.B.C" gives type name "A.B" and method
			// "C". The type is the first in the assembly whose simple Name matches, and the method
			// must be static.
			int dot = args[0].LastIndexOf('.');
			Type type = typeof(AppHarness).Assembly.GetTypes().First(t => t.Name == args[0].Substring(0, dot));
			MethodInfo scenario = type.GetMethod(args[0].Substring(dot + 1), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			FormMain form = new FormMain();
			IEnumerator steps = null;
			Func<bool> waiting = null;
			DateTime waitStart = DateTime.Now;
			int exitCode = 0;
			int stepCount = 0;
			// This is the Windows Forms Timer, so every tick, and therefore every scenario step,
			// runs on the UI thread.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				try
				{
					// Until the opening form appears, ticks do nothing. The tick that closes it
					// builds the enumerator, and the first step runs only on a later tick.
					if (steps == null)
					{
						FormOpening opening = Application.OpenForms.OfType<FormOpening>().FirstOrDefault();
						if (opening == null) return;
						opening.Close();
						steps = ((IEnumerable)scenario.Invoke(null, new object[] { form })).GetEnumerator();
						return;
					}
					if (waiting != null)
					{
						if (!waiting())
						{
							// The 120 seconds are counted from the tick on which this step was
							// yielded.
							if ((DateTime.Now - waitStart).TotalSeconds > 120)
							{
								throw new TimeoutException("waiting at step " + stepCount + " in " + args[0] + "; open: " + string.Join(", ",
									Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " \"" + f.Text + "\"")));
							}
							return;
						}
						waiting = null;
					}
					// The timer is paused while a step runs, so a step that pumps messages cannot
					// trigger a nested tick. The finally block restarts it even when MoveNext
					// throws.
					timer.Stop();
					try
					{
						if (!steps.MoveNext())
						{
							Finish(0);
							return;
						}
						stepCount++;
						// Anything yielded that is not a Func<bool>, null included, simply lets
						// the next step run on the following tick.
						waiting = steps.Current as Func<bool>;
						waitStart = DateTime.Now;
					}
					finally
					{
						timer.Start();
					}
				}
				catch (Exception ex)
				{
					// Exceptions thrown through the reflective scenario call arrive as
					// TargetInvocationException, so the inner one is printed instead.
					Console.WriteLine("FAILED " + (ex is TargetInvocationException ? ex.InnerException : ex));
					exitCode = 1;
					Finish(1);
				}
			};
			timer.Start();
			Application.Run(form);
			return exitCode;
		}

		private static void Finish(int code)
		{
			// Environment.Exit ends the process immediately, so output is flushed first to make
			// sure the parent reads every line.
			Console.Out.Flush();
			Environment.Exit(code);
		}

		/// <summary>
		/// メニューバーの項目 (ツールのキー) が使えるようになるのを待って、利用者がクリックしたように選ぶ
		/// （開いたダイアログで止まらないよう後から実行）：yield return Click(form, "保存")
		/// </summary>
		public static Func<bool> Click(FormMain form, string toolKey)
		{
			return () =>
			{
				// The tool key is mapped to its caption, and the main menu is then searched by
				// that caption, nested drop-downs included. An unknown key or caption throws
				// inside the wait, and the timer's catch reports it as a failure.
				string caption = form.Toolbars.Tools[toolKey].SharedProps.Caption;
				List<ToolStripItem> items = new List<ToolStripItem>();
				Collect(form.MainMenuStrip.Items, items);
				ToolStripItem item = items.First(i => i.Text == caption);
				// 利用者と同じく、ダイアログのモーダルループが終わって主画面が使えるようになってから選ぶ
				if (!item.Enabled || !form.Enabled) return false;
				// Returning true ends the wait at once, while the click itself runs later from the
				// message queue.
				form.BeginInvoke((Action)(() => item.PerformClick()));
				return true;
			};
		}

		/// <summary>
		/// 開いているフォームの中から T を探す
		/// </summary>
		public static T Find<T>(Func<T, bool> match = null) where T : Control
		{
			// OpenForms is copied first so that forms opening or closing during the search do not
			// disturb the loop. Forms are searched in OpenForms order.
			foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
			{
				T found = Find(f, match ?? (c => true));
				if (found != null) return found;
			}
			return null;
		}

		public static T Find<T>(Control root, Func<T, bool> match) where T : Control
		{
			// The root is tested before its children, depth first, so the outermost matching
			// control wins.
			if (root is T && match((T)root)) return (T)root;
			foreach (Control c in root.Controls)
			{
				T found = Find(c, match);
				if (found != null) return found;
			}
			return null;
		}

		/// <summary>
		/// 「開く」で作業フォルダの name のデータを選ぶ（ダイアログは開いたまま）
		/// </summary>
		public static IEnumerable<object> Choose(FormMain form, string name = "見本")
		{
			yield return Click(form, "開く");
			FormOpen open = null;
			// The wait assigns the captured variable, so the later steps can use the dialog it
			// found.
			yield return (Func<bool>)(() => (open = Application.OpenForms.OfType<FormOpen>().FirstOrDefault()) != null && open.Visible);
			DataGridView grid = null;
			yield return (Func<bool>)(() => (grid = Find<DataGridView>(open, g => g.Rows.Count > 0)) != null);
			// The match is a substring test on any cell's text, so the first row containing the
			// name wins; if no row matches, First throws.
			DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => (c.Value ?? "").ToString().Contains(name)));
			// DataGridView does not allow an invisible cell to become the current cell, hence the
			// first visible one.
			grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
			row.Selected = true;
			yield return null;
		}

		/// <summary>
		/// 「開く」で作業フォルダの name のデータを選び、「データを開く」を押す（開いたら基本情報が出るまで待つ）
		/// </summary>
		public static IEnumerable<object> Open(FormMain form, string name = "見本")
		{
			foreach (object step in Choose(form, name)) yield return step;
			// The dialog is looked up again here because Choose's local variable is not visible
			// outside that method.
			FormOpen open = Application.OpenForms.OfType<FormOpen>().First(f => f.Visible);
			// The first ToolStrip in the dialog is used, and its item is matched by the text
			// prefix.
			ToolStripItem openItem = Find<ToolStrip>(open, t => true).Items.Cast<ToolStripItem>().First(i => i.Text.StartsWith("データを開く"));
			open.BeginInvoke((Action)(() => openItem.PerformClick()));
			yield return (Func<bool>)(() => !open.Visible);
		}

		/// <summary>
		/// 「保存」(M13) して「データを閉じる」(M120)、見本を開き直して基本情報が出るまで待つ
		/// </summary>
		public static IEnumerable<object> SaveAndReopen(FormMain form)
		{
			yield return Click(form, "保存");
			foreach (object step in Answer("M13")) yield return step;
			yield return Click(form, "データを閉じる");
			foreach (object step in Answer("M120")) yield return step;
			yield return (Func<bool>)(() => form.MdiChildren.Length == 0);
			foreach (object step in Open(form)) yield return step;
			// Waiting for Table_KKIHON to become the active MDI child confirms the reopened data
			// has shown its first page.
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
		}

		/// <summary>
		/// 題名に text を含むダイアログが出るのを待ち、button で始まる (名前がそれの) ボタン、null なら既定のボタンを押す
		/// </summary>
		public static IEnumerable<object> Answer(string text, string button = null)
		{
			Form dialog = null;
			yield return (Func<bool>)(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text.Contains(text))) != null);
			// When a button name is given, it matches a visible button whose text starts with it
			// or whose Name equals it exactly.
			Button b = button == null ? (Button)dialog.AcceptButton : Find<Button>(dialog, x => x.Visible && (x.Text.StartsWith(button) || x.Name == button));
			dialog.BeginInvoke((Action)(() => b.PerformClick()));
			yield return (Func<bool>)(() => !dialog.Visible);
		}

		/// <summary>
		/// セルに移って打ち込み、確定する（Enter と同じく入力コントロールの値を格納する）
		/// </summary>
		public static void Type(FormMDIBase mdi, string fieldNo, string text)
		{
			// The order matters: first move to the field, then set the editor's text, and only
			// then commit it with the leave-cell step.
			mdi.MoveFieldNo(fieldNo);
			((Control)mdi.Row.Editor).Text = text;
			mdi.Row.ExecuteLeaveCellEx();
		}

		/// <summary>
		/// ウィンドウメッセージ（キー・マウス）を、利用者の操作と同じくコントロールの WndProc に渡す
		/// </summary>
		public static void Send(Control control, int msg, IntPtr wParam, IntPtr lParam)
		{
			// WndProc is protected, so it is reached through reflection. Reading control.Handle
			// creates the window handle if it does not exist yet.
			typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { Message.Create(control.Handle, msg, wParam, lParam) });
		}

		private static void Collect(ToolStripItemCollection list, List<ToolStripItem> into)
		{
			foreach (ToolStripItem item in list)
			{
				into.Add(item);
				// Drop-down children are added right after their parent item, so the list is in
				// depth-first menu order.
				if (item is ToolStripDropDownItem dropDown) Collect(dropDown.DropDownItems, into);
			}
		}
	}
}
