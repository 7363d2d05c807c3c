/*
 * Tests MessageManager dialogs and two era helpers. NewManager builds a manager with two buttons
 * and message M1, whose button list also names an ID that has no button. ShowAndAct starts a 50 ms
 * timer and then makes the blocking show call, so the timer's tick runs while the dialog is up.
 * The tick finds the visible MessageBase and runs act on it, and act must close the dialog for
 * show to return. The calendar and ban tests call static helpers directly, without a window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JalvaTia.VelsaLia;
using Xunit;

namespace ShotokuDemo.Tests
{
	public class VelsaLiaTests
	{
		/// <summary>
		/// A manager as the forms' designers build it: two buttons and one message that lists them.
		/// </summary>
		private static MessageManager NewManager()
		{
			MessageManager man = new MessageManager();
			// "<0>" is filled from the arguments of MessageShow. With "データ", the title becomes
			// データの保存, as the first test expects.
			man.MessageButtons.AddRange(new MessageButton[] {
				new MessageButton { ID = "M1OK", Text = "保存する", Tooltip = "<0>を保存します" },
				new MessageButton { ID = "M1NO", Text = "保存しない", Tooltip = "" },
			});
			MessageSetting ms = new MessageSetting();
			ms.ID = "M1";
			ms.Title = "<0>の保存";
			ms.MessageMain = "<0>を保存しますか？";
			ms.MessageDetail = "";
			// "UNKNOWN" has no MessageButton, and the first test expects only the M1NO and M1OK
			// buttons on the window.
			ms.Button.AddRange(new[] { "M1OK", "UNKNOWN", "M1NO" });
			ms.AcceptButton = "M1OK";
			ms.CancelButton = "M1NO";
			ms.IconType = MessageIconType.Question;
			man.MessageSettings.Add(ms);
			return man;
		}

		private static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				yield return c;
				// Each control is yielded before its children, so buttons nested in panels are
				// found too.
				foreach (Control d in AllControls(c)) yield return d;
			}
		}

		/// <summary>
		/// Runs act on the message window once it is shown, and returns what it saw.
		/// </summary>
		private static string ShowAndAct(Func<string> show, Func<MessageBase, string> act, out string seen)
		{
			string found = null;
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				// The tick returns until a visible MessageBase exists, so any tick that fires
				// before the window appears does nothing.
				MessageBase mb = Application.OpenForms.OfType<MessageBase>().FirstOrDefault(f => f.Visible);
				if (mb == null) return;
				timer.Stop();
				// found is set inside the tick and read only after show returns.
				found = act(mb);
			};
			timer.Start();
			try
			{
				string result = show();
				// seen stays null if no tick found a window before show returned.
				seen = found;
				return result;
			}
			finally
			{
				// The timer is stopped and disposed even if show throws, so no tick reaches a
				// later test.
				timer.Stop();
				timer.Dispose();
			}
		}

		[Fact]
		public void MessageShowsItsButtonsAndReturnsTheKeyOfTheClickedOne()
		{
			MessageManager man = NewManager();
			string seen;
			string result = ShowAndAct(() => man.MessageShow("M1", new[] { "データ" }), mb =>
			{
				// Sorting by Left gives the on-screen order. The expected text puts M1NO left of
				// M1OK, even though the list names M1OK first.
				Button[] buttons = AllControls(mb).OfType<Button>().OrderBy(b => b.Left).ToArray();
				string texts = string.Join("|", buttons.Select(b => b.Name + ":" + b.Text)) + "/" + mb.Text + "/" + mb.MessageMain;
				buttons.First(b => b.Name == "M1NO").PerformClick();
				return texts;
			}, out seen);

			// The window title gets the message ID appended after full-width spaces.
			Assert.Equal("M1NO:保存しない|M1OK:保存する/データの保存　　（メッセージID：M1）/データを保存しますか？", seen);
			Assert.Equal("M1NO", result);
		}

		[Fact]
		public void ClosingTheMessageWithoutAButtonReturnsTheCancelButtonsKey()
		{
			MessageManager man = NewManager();
			string seen;
			// Closing without a button returns the CancelButton key, M1NO.
			string result = ShowAndAct(() => man.MessageShow("M1"), mb => { mb.Close(); return "closed"; }, out seen);

			Assert.Equal("closed", seen);
			Assert.Equal("M1NO", result);
		}

		[Fact]
		public void UnknownMessageIdShowsNothingAndReturnsEmpty()
		{
			// An unknown ID returns "" without opening any window, so no timer is needed.
			Assert.Equal("", NewManager().MessageShow("M999"));
		}
			[Fact]
		public void JapaneseCalendarFormatTurnsHeiseiIntoReiwaOnTheFirstOfMay2019()
		{
			System.Globalization.DateTimeFormatInfo fi = HandJapaneseCalendarFormat.FormatInfo;
			// The era changes between 30 April and 1 May 2019, and the year count restarts at 1.
			Assert.Equal("平成31年4月30日", new DateTime(2019, 4, 30).ToString("ggy年M月d日", fi));
			Assert.Equal("令和1年5月1日", new DateTime(2019, 5, 1).ToString("ggy年M月d日", fi));
			Assert.Equal("令和2年1月1日", new DateTime(2020, 1, 1).ToString("ggy年M月d日", fi));
		}

		[Fact]
		public void BanYearIsNamedInTheEraItFallsIn()
		{
			// For example, "40" gives 令和10 because 40 − 30 = 10. "31" is named 元, "32" gets a
			// full-width ２, and text that is not a number comes back unchanged.
			Assert.Equal("平成30", CommonUtility.GetBanString("30", ProductType.TAIKEN));
			Assert.Equal("令和元", CommonUtility.GetBanString("31", ProductType.TAIKEN));
			Assert.Equal("令和２", CommonUtility.GetBanString("32", ProductType.TAIKEN));
			Assert.Equal("令和10", CommonUtility.GetBanString("40", ProductType.TAIKEN));
			Assert.Equal("abc", CommonUtility.GetBanString("abc", ProductType.TAIKEN));
		}
	}
}
