/*
 * Runs a local Python server script with two registered members and drives FormMain.MyNumberLink
 * against it through sign-in, upload and download. The server's standard output feeds one queue:
 * the constructor takes the first line to learn the URL, and the sign-in driver later takes each
 * further line as a mail whose last word is the verification key. Each test points the shared
 * ConfigManager settings at that URL, starts a timer that fills the sign-in dialog and closes
 * message boxes while recording their IDs, then calls MyNumberLink. Dispose resets those settings
 * and kills the server.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.MyNumberAPI;
using JalvaTia.Shotoku35;
using JalvaTia.VelsaLia;
using Xunit;

namespace ShotokuDemo.Tests
{
	/// <summary>
	/// マイナンバーのクラウド連携：会員サイトの代役 (stubs/MyNumberCloud/server.py) をこのマシンで起動し、
	/// プログラムの設定（デバッグモードとクラウドの URL）で向けて、FormMain.MyNumberLink でサインイン・アップロード・ダウンロードする。
	/// サインイン画面は開いたものをタイマーで操作する。
	/// </summary>
	public class MyNumberCloudTests : IDisposable
	{
		private readonly string dir = Path.Combine(Path.GetTempPath(), "MyNumberCloudTests_" + Guid.NewGuid().ToString("N"));
		private readonly Process server;
		/// <summary>
		/// Lines are taken in arrival order, so a line taken by the constructor is never seen by
		/// the verification step, and the reverse.
		/// </summary>
		private readonly BlockingCollection<string> output = new BlockingCollection<string>();
		private readonly string url;

		public MyNumberCloudTests()
		{
			Directory.CreateDirectory(dir);
			string store = Path.Combine(dir, "store.json");
			// Each adduser run is awaited so both accounts are in the store before serve reads it.
			Python("adduser taro pass1234 --data \"" + store + "\"").WaitForExit();
			Python("adduser hanako pass5678 --data \"" + store + "\"").WaitForExit();
			server = Python("serve --port 0 --data \"" + store + "\"");
			// The handler is attached before BeginOutputReadLine so no line is lost; a null Data
			// marks the end of the stream.
			server.OutputDataReceived += (s, e) => { if (e.Data != null) output.Add(e.Data); };
			server.BeginOutputReadLine();
			Assert.True(output.TryTake(out string first, 20000), "the stand-in server did not start");
			url = Regex.Match(first, @"http://\S+/").Value;
		}

		public void Dispose()
		{
			// ConfigManager is one instance for the whole process, so debug mode and the URL would
			// otherwise carry into later tests.
			ConfigManager.GetInstance().Setting.IsDebugMode = false;
			ConfigManager.GetInstance().Setting.CloudURL = "";
			try { server.Kill(); } catch { }
			server.Dispose();
			try { Directory.Delete(dir, true); } catch { }
		}

		private Process Python(string arguments_)
		{
			// Walks up from the test assembly's folder until a folder containing
			// stubs/MyNumberCloud/server.py is found.
			string root = Path.GetDirectoryName(new Uri(typeof(MyNumberCloudTests).Assembly.CodeBase).LocalPath);
			while (!File.Exists(Path.Combine(root, "stubs", "MyNumberCloud", "server.py"))) root = Path.GetDirectoryName(root);
			ProcessStartInfo info = new ProcessStartInfo("python3", "\"" + Path.Combine(root, "stubs", "MyNumberCloud", "server.py") + "\" " + arguments_)
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
			};
			Process process = Process.Start(info);
			// Standard error is read asynchronously so its pipe cannot fill up and block the
			// process; its lines are discarded.
			process.BeginErrorReadLine();
			return process;
		}

		/// <summary>
		/// FormMain を作り、設定をこのマシンの代役に向ける（Program と同じく DEBUGCHU 起動時の CloudURL を使う）
		/// </summary>
		private FormMain NewForm(out DataManager D)
		{
			FormMain form = new FormMain();
			D = (DataManager)typeof(FormMainBase).GetField("_dataManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
			form.configManager = ConfigManager.GetInstance();
			form.configManager.Setting.IsDebugMode = true;
			form.configManager.Setting.CloudURL = url;
			// Both forms in a test use data ID "D1", so a second member signing in meets the data
			// the first one uploaded.
			D["X_DataID"].SS = "D1";
			return form;
		}

		/// <summary>
		/// サインイン画面に ID とパスワード（順に passwords_、最後のものを繰り返す）、二段階認証の開始、メールで届いた認証キーを入れる。
		/// 出たメッセージの ID を集めて閉じる。60 秒で打ち切る（開いている画面を閉じる）。
		/// </summary>
		private Timer DriveSignIn(string userID_, List<string> messages_, params string[] passwords_)
		{
			int tries = 0, ticks = 0;
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				// At 100 ms a tick, 600 ticks is 60 seconds; leftover windows are closed through
				// BeginInvoke.
				if (++ticks > 600)
				{
					foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !(f is FormMain)).ToArray()) f.BeginInvoke((Action)f.Close);
					return;
				}
				// A message box is handled before the dialog, and each tick does one action only.
				MessageBase message = Application.OpenForms.OfType<MessageBase>().FirstOrDefault();
				if (message != null)
				{
					messages_.Add(message.ID);
					message.BeginInvoke((Action)message.Close);
					return;
				}
				DialogLogin_new dialog = Application.OpenForms.OfType<DialogLogin_new>().FirstOrDefault();
				Control page = dialog?.Controls.Find("panel1", false).Single().Controls.Cast<Control>().FirstOrDefault();
				if (page == null || !dialog.Visible) return;
				if (page is UserControlLogin)
				{
					page.Controls.Find("textBoxID", false)[0].Text = userID_;
					// With "wrong", "pass1234": try 0 gets "wrong", try 1 and every later try get
					// "pass1234".
					page.Controls.Find("textBoxPassword", false)[0].Text = passwords_[Math.Min(tries++, passwords_.Length - 1)];
				}
				else if (page is UserControlVerify)
				{
					// If no mail arrives within 10 seconds, nothing is clicked and the next tick
					// tries again.
					if (!output.TryTake(out string mail, 10000)) return;
					page.Controls.Find("textBoxKey", false)[0].Text = mail.Split(' ').Last();
				}
				Button ok = (Button)dialog.Controls.Find("buttonOK", true)[0];
				// The click is queued so it runs after this tick handler returns, not inside it.
				dialog.BeginInvoke((Action)ok.PerformClick);
			};
			timer.Start();
			return timer;
		}

		[Fact]
		public void SignInUploadAndDownloadBringTheCloudNumberBack()
		{
			List<string> messages = new List<string>();
			using (FormMain form = NewForm(out DataManager D))
			using (DriveSignIn("taro", messages, "wrong", "pass1234"))
			{
				// 誤ったパスワードはプログラムのメッセージ（A01）で断られ、正しいパスワードと二段階認証で通る
				Assert.True(form.MyNumberLink(modeType.login));
				// The wrong password yields exactly one A01, and the retry with the right password
				// signs in.
				Assert.Equal(new[] { "A01" }, messages);
				Assert.True(D.LinkD.IsLogin);
				Assert.Equal("C00001", D["CloudCustomerID"].S);

				D.LinkD.mynumberT.mynumber.Rows.Add("K1", "", "123456789018", "", "山田太郎");
				Assert.True(form.MyNumberLink(modeType.upload));
				// After upload the local key "K1" maps to an entry whose first element is the
				// cloud ID.
				string cloudID = D.myHash["K1"][0];
				Assert.NotEqual("", cloudID);

				// 手元の番号を変えても、ダウンロードでクラウドの番号が戻る
				D.LinkD.mynumberT.mynumber.Clear();
				D.LinkD.mynumberT.mynumber.Rows.Add("K1", cloudID, "999999999999", "", "山田太郎");
				D.myHash.Clear();
				Assert.True(form.MyNumberLink(modeType.download));
				Assert.Equal(new[] { "123456789018", "", "山田太郎" }, D.myHash[cloudID]);
				Assert.Equal(new[] { "A01" }, messages);
			}
		}

		/// <summary>
		/// サインイン済みのまま、まだサインイン画面を出していないときに会員サイトに断られると、自動サインインの失敗（A02）を出してサインアウトする。
		/// </summary>
		[Fact]
		public void RefusedAutoSignInBeforeAnyDialogShowsItsMessage()
		{
			List<string> messages = new List<string>();
			using (FormMain form = NewForm(out DataManager D))
			using (DriveSignIn("taro", messages, "wrong"))
			{
				// Stored credentials with IsLogin already true let the login run without the
				// dialog being shown first.
				D.LinkD.UserID = "taro";
				D.LinkD.Password = "wrong";
				D.LinkD.IsLogin = true;
				Assert.False(form.MyNumberLink(modeType.login));
				Assert.Equal(new[] { "A02" }, messages);
				Assert.False(D.LinkD.IsLogin);
			}
		}

		/// <summary>
		/// 他の会員が登録したデータには、サインインできてもアクセスできない（M196）。データが無ければダウンロードは M216。
		/// </summary>
		[Fact]
		public void DataOfAnotherMemberIsRefusedAndMissingDataIsReported()
		{
			List<string> messages = new List<string>();
			using (FormMain form = NewForm(out DataManager D))
			using (DriveSignIn("taro", messages, "pass1234"))
			{
				Assert.True(form.MyNumberLink(modeType.login));
				// Nothing has been uploaded for "D1" yet, so download reports M216.
				Assert.False(form.MyNumberLink(modeType.download));
				Assert.Equal(new[] { "M216" }, messages);
				Assert.True(form.MyNumberLink(modeType.login));
				Assert.True(form.MyNumberLink(modeType.upload));
			}
			messages.Clear();
			using (FormMain form = NewForm(out DataManager D))
			using (DriveSignIn("hanako", messages, "pass5678"))
			{
				Assert.False(form.MyNumberLink(modeType.login));
				Assert.Equal(new[] { "M196" }, messages);
				Assert.False(D.LinkD.IsLogin);
			}
		}
	}
}
