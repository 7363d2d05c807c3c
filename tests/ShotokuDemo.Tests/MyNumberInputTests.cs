/*
 * Drives the running application through AppHarness: EnterNumbers saves a family member, opens the
 * number input form, types numbers and delete dates, and toggles the filter. It writes one console
 * line per observation, and the test asserts on those lines. Actions on the forms are queued with
 * BeginInvoke, and the yields that follow let them run before results are read. Messages waits for
 * one message box, logs its ID and closes it, so it is called once for each message the preceding
 * action is expected to raise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.Lambda;
using JalvaTia.Lambda.MyNumberInput;
using JalvaTia.Shotoku35;
using JalvaTia.VelsaLia;
using Xunit;

namespace ShotokuDemo.Tests
{
	/// <summary>
	/// マイナンバー入力（メニュー マイナンバー > MNUMIN）：見本を開き、納税者と家族の行に番号を入れる（区切りの - は除かれる）。
	/// 検査用数字の誤りは断られ（M135）、体験版では保存できない（M95）。存在しない削除予定日は消される（M158）。
	/// 「マイナンバーが未入力のデータのみ表示」は番号のある行を（今の行でも）隠す。
	/// </summary>
	public class MyNumberInputTests
	{
		[Fact]
		public void InputListsTaxpayerAndFamilyChecksTheDigitAndTheTrialDoesNotSave()
		{
			// The argument names the step method as Class.Method; the returned lines are what that
			// method wrote with Console.WriteLine.
			string[] lines = AppHarness.Run("MyNumberInputTests.EnterNumbers");
			Assert.Contains("row 見本　太郎 本人", lines);
			Assert.Contains("row 見本　花子 妻", lines);
			// The dashes typed in 1234-5678-9018 are gone, and Bikou is empty for the accepted
			// number.
			Assert.Contains("number 123456789018/", lines);
			// 誤った番号は取り込まれず（入力中のまま）、エラー情報が付く
			Assert.Contains("number /番号誤り", lines);
			Assert.Contains("message M135", lines);
			Assert.Contains("message M95", lines);
			Assert.Contains("message M158", lines);
			// Printed by the 2030/02/30 entry: ExitEditMode returns False because M158 clears the
			// text and the cell stays in edit mode.
			Assert.Contains("exit False ''", lines);
			// Row 0 has a number, so its valid date is kept; row 1 had its number cleared, so its
			// date is not.
			Assert.Contains("deleteday 見本　太郎 2030/02/28", lines);
			Assert.Contains("deleteday 見本　花子 none", lines);
			// Row 0 is hidden although it was the active row when the filter was checked;
			// unchecking shows both rows again.
			Assert.Contains("filtered 見本　太郎 True", lines);
			Assert.Contains("filtered 見本　花子 False", lines);
			Assert.Contains("unfiltered False False", lines);
		}

		/// <summary>
		/// Yields steps: Func&lt;bool&gt; steps are conditions on the application's state and null
		/// steps give queued UI calls a turn.
		/// </summary>
		public static IEnumerable<object> EnterNumbers(FormMain form)
		{
			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
			// 基本情報の家族に一人入れ、保存してから（マイナンバー入力の前に保存を求められるため）入力を開く
			FormMDIBase kihon = (FormMDIBase)form.ActiveMdiChild;
			// The second family line gets a name and a relation, so the number form lists two
			// rows.
			kihon.D["KKIHON_T_2_1_2"].SC = "見本　花子";
			kihon.D["KKIHON_T_2_2_2"].SC = "妻";
			yield return AppHarness.Click(form, "保存");
			// The save raises M13, which Answer handles before the number form is opened.
			foreach (object step in AppHarness.Answer("M13")) yield return step;
			// メニューの項目を選んだ時と同じ処理（開いた見本ではメニューの表が空で、項目がまだ出ないため）
			form.BeginInvoke((Action)(() => form.TyouhyouShow("MNUMIN_MYNUM", "MNUMIN")));
			FormMynumberShotoku input = null;
			// The lambda assigns input as a side effect, so once the condition holds the visible
			// form is available to the code below.
			yield return (Func<bool>)(() => (input = Application.OpenForms.OfType<FormMynumberShotoku>().FirstOrDefault(f => f.Visible)) != null);
			// The search is recursive (true) because the grid sits inside nested containers.
			MynumberGrid grid = (MynumberGrid)input.Controls.Find("mynumberGrid1", true)[0];
			foreach (UltraGridRow row in grid.Rows) Console.WriteLine("row " + row.Cells["shimei"].Text + " " + row.Cells["zokugara"].Text);
			// 番号を打ち込んで入力を終える（一人目は正しい番号、二人目は検査用数字の誤り）
			foreach (string number in new[] { "1234-5678-9018", "123456789010" })
			{
				// The row is picked from the text length: 1234-5678-9018 has 14 characters and
				// goes to row 0, while 123456789010 has 12 and goes to row 1.
				int index = number.Length > 12 ? 0 : 1;
				input.BeginInvoke((Action)(() =>
				{
					grid.Rows[index].Cells["Number"].Activate();
					grid.PerformAction(UltraGridAction.EnterEditMode);
					grid.EditingControl.Text = number;
					grid.PerformAction(UltraGridAction.ExitEditMode);
				}));
				// One turn per number lets each queued edit finish before the next is queued.
				yield return null;
			}
			// Expects M135 for the second number's wrong check digit.
			foreach (object step in Messages()) yield return step;
			// Clicking save in the trial version raises M95, which the next Messages call logs.
			input.BeginInvoke((Action)((Button)input.Controls.Find("buttonSave", true)[0]).PerformClick);
			foreach (object step in Messages()) yield return step;
			// Reads the underlying data rows rather than the grid cells, so the stored number and
			// its Bikou error text are shown.
			foreach (string number in grid.Uds.Rows.Select(r => r["Number"] + "/" + r["Bikou"])) Console.WriteLine("number " + number);
			// 削除予定日：入力のまま BeforeExitEditMode が見る。番号のある行の存在しない日付は M158 で消されて入力中に残り、
			// 番号のない行の日付は残らない（二人目の誤った番号は消して抜ける）
			Action<int, string, string> type = (index, column, text) => input.BeginInvoke((Action)(() =>
			{
				grid.Rows[index].Cells[column].Activate();
				grid.PerformAction(UltraGridAction.EnterEditMode);
				grid.EditingControl.Text = text;
				Console.WriteLine("exit " + grid.PerformAction(UltraGridAction.ExitEditMode) + " '" + grid.ActiveCell.Text + "'");
			}));
			// The wrong number is cleared first so that row 1 ends up with no number for the date
			// checks below.
			type(1, "Number", "");
			yield return null;
			// February 30 does not exist, so M158 is raised and the following Messages call closes
			// it.
			type(0, "DeleteDay", "2030/02/30");
			foreach (object step in Messages()) yield return step;
			type(0, "DeleteDay", "2030/02/28");
			yield return null;
			type(1, "DeleteDay", "2030/02/28");
			yield return null;
			// The pattern test prints none when the cell holds anything other than a DateTime,
			// such as an empty value.
			foreach (UltraGridRow row in grid.Rows) Console.WriteLine("deleteday " + row.Cells["shimei"].Text + " " + (row.Cells["DeleteDay"].Value is DateTime d ? d.ToString("yyyy/MM/dd") : "none"));
			// 未入力のみ表示：番号のある今の行も隠れ、外すと戻る
			CheckBox filter = (CheckBox)input.Controls.Find("checkBoxInput", true)[0];
			// Checking, reading and unchecking run in one UI call, so the hidden states are read
			// straight after each change.
			input.BeginInvoke((Action)(() =>
			{
				grid.Rows[0].Cells["Number"].Activate();
				filter.Checked = true;
				foreach (UltraGridRow row in grid.Rows) Console.WriteLine("filtered " + row.Cells["shimei"].Text + " " + row.Hidden);
				filter.Checked = false;
				Console.WriteLine("unfiltered " + string.Join(" ", grid.Rows.Select(r => r.Hidden)));
			}));
			yield return null;
			input.BeginInvoke((Action)input.Close);
			// Waiting until the form is hidden keeps the step list from ending while the form is
			// still closing.
			yield return (Func<bool>)(() => !input.Visible);
		}

		/// <summary>出ているメッセージの ID を書き出して閉じる</summary>
		private static IEnumerable<object> Messages()
		{
			MessageBase message = null;
			// Only the first visible message is taken; the caller expects exactly one message at
			// this point.
			yield return (Func<bool>)(() => (message = Application.OpenForms.OfType<MessageBase>().FirstOrDefault(f => f.Visible)) != null);
			Console.WriteLine("message " + message.ID);
			message.BeginInvoke((Action)message.Close);
			yield return (Func<bool>)(() => !message.Visible);
		}
	}
}
