/*
 * Starts the main form in a separate process through AppHarness.Run and checks the lines that
 * process writes. Start is the entry the child process runs. It drives FormMain with a 200 ms
 * Windows Forms timer. The timer closes the opening form when it appears, then waits until the
 * main form is the only open form. It then prints every toolbar tool key, including those in popup
 * menus, and clicks the menu strip item whose text is the caption of tool 終了. The test looks for
 * "opening", a "tool " line for each of four tools, and "closed".
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using JalvaTia.Shotoku35;
using Xunit;

namespace ShotokuDemo.Tests
{
	/// <summary>
	/// 起動：Program.Main と同じく FormMain を作って動かすと、メニューバーのツールがあり、オープニングページが出て、「終了」で閉じる。
	/// 起動はプログラムフォルダ (Application.StartupPath) の設定ファイルを読むので、このテストのフォルダから
	/// このアセンブリ自身を別の mono プロセスとして起動し (Main)、その出力を調べる。
	/// </summary>
	public class StartTests
	{
		[Fact]
		public void MainFormHasMenuToolsShowsOpeningPageAndClosesOnExit()
		{
			string[] lines = AppHarness.Run("");
			Assert.Contains("opening", lines);
			foreach (string tool in new[] { "開く", "保存", "印刷プレビュー", "終了" })
			{
				Assert.Contains("tool " + tool, lines);
			}
			Assert.Contains("closed", lines);
		}

		/// <summary>
		/// 別プロセスでの起動 (AppHarness.Main)：オープニングページを閉じ、メニューバーの項目を書き出してから「終了」を選ぶ
		/// </summary>
		public static int Start()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			FormMain form = new FormMain();
			bool openingShown = false;
			int ticks = 0;
			Timer timer = new Timer { Interval = 200 };
			timer.Tick += (s, e) =>
			{
				// 60 秒で打ち切る（何かのダイアログで止まった時）
				if (++ticks > 300)
				{
					timer.Stop();
					// The forms are copied with ToArray before closing, because each Close changes
					// Application.OpenForms while it is being enumerated.
					foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Close();
					return;
				}
				FormOpening opening = Application.OpenForms.OfType<FormOpening>().FirstOrDefault();
				if (opening != null)
				{
					openingShown = true;
					Console.WriteLine("opening");
					opening.Close();
					return;
				}
				// The toolbar is read only after the opening form has gone and no other form is
				// open. If the opening form never appears, the ticks go on until the 300-tick cap.
				if (!openingShown || Application.OpenForms.Count != 1) return;
				timer.Stop();
				// メニューバー (ツールバー "MainMenu") のツールを、サブメニューの中まで書き出す
				PrintTools(form.Toolbars.Toolbars["MainMenu"].Tools);
				// 「終了」はメニューに出ている項目をクリックする
				List<ToolStripItem> items = new List<ToolStripItem>();
				Collect(form.MainMenuStrip.Items, items);
				string exitCaption = form.Toolbars.Tools["終了"].SharedProps.Caption;
				// First throws if no collected menu item carries the caption of 終了.
				items.First(i => i.Text == exitCaption).PerformClick();
			};
			timer.Start();
			Application.Run(form);
			// Application.Run returns once the main form closes. "closed" is printed only if the
			// form has been disposed by then.
			if (form.IsDisposed) Console.WriteLine("closed");
			return 0;
		}

		private static void PrintTools(ToolsCollection tools)
		{
			foreach (ToolBase tool in tools)
			{
				Console.WriteLine("tool " + tool.Key);
				// Popup menus are walked recursively, so submenu tools are printed right after
				// their parent's key.
				if (tool is PopupMenuTool popup) PrintTools(popup.Tools);
			}
		}

		private static void Collect(ToolStripItemCollection list, List<ToolStripItem> into)
		{
			foreach (ToolStripItem item in list)
			{
				into.Add(item);
				// Depth first: each item is added before its drop-down children.
				if (item is ToolStripDropDownItem dropDown) Collect(dropDown.DropDownItems, into);
			}
		}
	}
}
