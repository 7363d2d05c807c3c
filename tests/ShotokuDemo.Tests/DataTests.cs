/*
 * End-to-end tests that start the application through AppHarness.Run with the "Class.Method" name
 * of one of the step methods below, then assert on the console lines that method prints. Each step
 * method is an iterator over the main form. It yields the steps of AppHarness helpers, Func<bool>
 * conditions for the harness to wait on, and click actions, and it writes what it observes with
 * Console.WriteLine. Where Run gets a second argument, that delegate receives the work folder and
 * places extra files there before the application starts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Shotoku35;
using Xunit;

namespace ShotokuDemo.Tests
{
	/// <summary>
	/// データ：作業フォルダの見本を「開く」で開くと基本情報が出て帳票メニューが使え、「保存」した変更は開き直しても残り、
	/// 「データを閉じる」で閉じる。
	/// </summary>
	public class DataTests
	{
		[Fact]
		public void SampleOpensSavesReopensAndCloses()
		{
			// Each Contains matches one line written by OpenSaveReopenClose; the phone number line
			// shows that the saved edit survived closing and reopening.
			string[] lines = AppHarness.Run("DataTests.OpenSaveReopenClose");
			Assert.Contains("kihon 見本　太郎 確定", lines);
			Assert.Contains("menu 申告書 True", lines);
			Assert.Contains("reopened 03-1234-5678", lines);
			Assert.Contains("closed 0 bar 個人No. 氏名 提出日", lines);
		}

		/// <summary>
		/// 申告データでないファイルを開くとプログラムのメッセージが出て何も開かず、見本を開いた後は最近開いたデータに出て、
		/// 変更して「終了」すると保存するかを聞く
		/// </summary>
		[Fact]
		public void NotAReturnIsRefusedRecentListShowsSampleAndExitAsksToSave()
		{
			// The file begins like a data file, but its tree element holds plain text and the XML
			// is never closed, and the test expects the open to be refused.
			string[] lines = AppHarness.Run("DataTests.BadFileRecentExit",
				work => File.WriteAllText(Path.Combine(work, "壊れた.shotok"), "<Fendevio edition=\"2023\" version=\"1.0\"><IT><X_Ban>体験</X_Ban><X_Version>1.0</X_Version><X_NOZEISHANM>壊れた</X_NOZEISHANM></IT><Data compress=\"True\"><Tree>これは申告データではない</Tree>"));
			Assert.Contains(lines, l => l.StartsWith("refused "));
			Assert.Contains("after refusal children 0", lines);
			Assert.Contains("recent 見本", lines);
			Assert.Contains(lines, l => l.StartsWith("asked "));
		}

		/// <summary>
		/// 「開く」の一覧でデータを選ぶと、右のプロパティにそのデータ（ファイル名・ステータス・メモ）が出て、申告区分の列は名前で出る
		/// </summary>
		[Fact]
		public void OpenDialogShowsTheChosenReturn()
		{
			// 見本は起動のたびに置き直されるので、メモのあるデータは別の名前で置く
			string[] lines = AppHarness.Run("DataTests.OpenDialogProperties", work => File.WriteAllText(Path.Combine(work, "メモ付.shotok"),
				File.ReadAllText(Path.Combine(work, "見本.shotok")).Replace("見本　太郎", "見本　花子").Replace("<X_STATUS>", "<X_MEMO>控えは郵送</X_MEMO><X_STATUS>")));
			// The division column is expected to show a name rather than a code; the other three
			// lines come from the property pane's list.
			Assert.Contains("申告区分 確定", lines);
			Assert.Contains("ファイル名 メモ付.shotok", lines);
			Assert.Contains("ステータス 編集可", lines);
			Assert.Contains("メモ 控えは郵送", lines);
		}

		public static IEnumerable<object> OpenDialogProperties(FormMain form)
		{
			// Choose is given the name written into the copied file, so the selected row is the
			// copy with the memo, not the sample.
			foreach (object step in AppHarness.Choose(form, "見本　花子")) yield return step;
			FormOpen open = Application.OpenForms.OfType<FormOpen>().First(f => f.Visible);
			// The predicate accepts any grid, so this takes the first DataGridView that Find
			// reaches in the dialog.
			DataGridView grid = AppHarness.Find<DataGridView>(open, g => true);
			DataGridViewColumn kubun = grid.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "申告区分");
			// FormattedValue is read rather than Value, so the line carries the text the column
			// shows.
			Console.WriteLine("申告区分 " + grid.SelectedRows[0].Cells[kubun.Index].FormattedValue);
			ListView pane = AppHarness.Find<ListView>(AppHarness.Find<UserControlDataProperty>(open, p => true), l => true);
			foreach (ListViewItem item in pane.Items)
			{
				Console.WriteLine(item.Text + " " + item.SubItems[1].Text);
			}
			// 開いたままのダイアログを終了時のファイナライザに残さない（Mono はそこで破棄済みのフォントに触れて落ちることがある）
			open.Close();
			yield return null;
		}

		public static IEnumerable<object> BadFileRecentExit(FormMain form)
		{
			foreach (object step in AppHarness.Open(form, "壊れた")) yield return step;
			Form message = null;
			// The lambda assigns message as a side effect, so once the condition is true, message
			// holds the visible form whose title contains the message-ID label.
			yield return (Func<bool>)(() => (message = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text.Contains("メッセージID"))) != null);
			Console.WriteLine("refused " + message.Text);
			foreach (object step in AppHarness.Answer("メッセージID")) yield return step;
			yield return null;
			// Zero MDI children shows that the refused file left nothing open.
			Console.WriteLine("after refusal children " + form.MdiChildren.Length);
			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
			// ファイル > 最近開いたデータ (とオープニングページの一覧) は、開いたデータの記録から作られる
			foreach (string path in ConfigManager.GetInstance().Setting.OpenFileLog)
			{
				Console.WriteLine("recent " + Path.GetFileNameWithoutExtension(path));
			}
			((FormMDIBase)form.ActiveMdiChild).D["KKIHON_T_1_7_3"].SC = "9999";
			yield return AppHarness.Click(form, "終了");
			Form ask = null;
			yield return (Func<bool>)(() => (ask = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text.Contains("メッセージID"))) != null);
			Console.WriteLine("asked " + ask.Text);
		}

		public static IEnumerable<object> OpenSaveReopenClose(FormMain form)
		{
			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
			DataManager D = ((FormMDIBase)form.ActiveMdiChild).D;
			Console.WriteLine("kihon " + D["X_NOZEISHANM"].S + " " + D["KKIHON_T_1_21_1"].S);
			Console.WriteLine("menu 申告書 " + form.Toolbars.Tools["申告書"].SharedProps.Enabled);

			// These two parts get new values that are read back after reopening; the first part
			// keeps the sample's value, so the expected result is 03-1234-5678.
			D["KKIHON_T_1_7_2"].SC = "1234";
			D["KKIHON_T_1_7_3"].SC = "5678";
			yield return AppHarness.Click(form, "保存");
			// Saving shows M13 and closing shows M120, and each must be answered before the
			// following step can go on.
			foreach (object step in AppHarness.Answer("M13")) yield return step;
			Console.WriteLine("saved " + !D.Modified);
			yield return AppHarness.Click(form, "データを閉じる");
			foreach (object step in AppHarness.Answer("M120")) yield return step;
			yield return (Func<bool>)(() => form.MdiChildren.Length == 0);

			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
			D = ((FormMDIBase)form.ActiveMdiChild).D;
			Console.WriteLine("reopened " + D["KKIHON_T_1_7_1"].S + "-" + D["KKIHON_T_1_7_2"].S + "-" + D["KKIHON_T_1_7_3"].S);
			yield return AppHarness.Click(form, "データを閉じる");
			foreach (object step in AppHarness.Answer("M120")) yield return step;
			yield return (Func<bool>)(() => form.MdiChildren.Length == 0);
			// データ情報ツールバーは閉じたデータの値を残さず、見出しだけになる
			Console.WriteLine("closed " + form.MdiChildren.Length + " bar " + string.Join(" ", new[] { "法人No", "法人名", "事業年度" }.Select(k => form.Toolbars.Tools[k].SharedProps.Caption)));
		}
	}
}
