using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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
	/// マイナンバー入力（メニュー MNUMIN）：納税者と家族の行に番号を入れる（区切りの - は除かれる）。検査用数字の誤りは断られ、
	/// 体験版では保存できない（M95）。画面はタイマーで操作する。
	/// </summary>
	public class MyNumberInputTests
	{
		[Fact]
		public void InputListsTaxpayerAndFamilyChecksTheDigitAndTheTrialDoesNotSave()
		{
			List<string> messages = new List<string>();
			List<string> rows = new List<string>();
			string[] numbers = null;
			using (FormMain form = new FormMain())
			{
				DataManager D = (DataManager)typeof(FormMainBase).GetField("_dataManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
				form.configManager = ConfigManager.GetInstance();
				// 起動時 (FormMain_Load) と同じく、帳票メニューの表をデータに入れる
				MainMenuDataSet menu = new MainMenuDataSet();
				menu.ReadXml(typeof(FormMain).Assembly.GetManifestResourceStream("JalvaTia.Shotoku35.MenuData.xml"));
				D.T.Tables.Add(menu.Tables["MainMenu"].Copy());
				D["X_NOZEISHANM"].SS = "見本　太郎";
				D["KKIHON_T_2_1_2"].SS = "見本　花子";
				D["KKIHON_T_2_2_2"].SS = "妻";
				// 開いたデータでは画面が DataChange を受ける。ここでは画面が無いので、項目の変更を知らせない
				D.InvokeEvent = false;
				D.Modified = false;
				int step = 0, ticks = 0;
				Timer timer = new Timer { Interval = 100 };
				timer.Tick += (s, e) =>
				{
					MessageBase message = Application.OpenForms.OfType<MessageBase>().FirstOrDefault();
					if (message != null)
					{
						messages.Add(message.ID);
						message.BeginInvoke((Action)message.Close);
						return;
					}
					FormMynumberShotoku input = Application.OpenForms.OfType<FormMynumberShotoku>().FirstOrDefault();
					if (input == null || !input.Visible) return;
					MynumberGrid grid = (MynumberGrid)input.Controls.Find("mynumberGrid1", true)[0];
					if (++ticks > 300 || step == 4)
					{
						numbers = grid.Uds.Rows.Select(r => r["Number"] + "/" + r["Bikou"]).ToArray();
						input.BeginInvoke((Action)input.Close);
						return;
					}
					// 番号を打ち込んで Enter（一人目は正しい番号、二人目は検査用数字の誤り）、最後に保存
					if (step == 0) rows.AddRange(grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells["shimei"].Text + " " + r.Cells["zokugara"].Text));
					int row = step++;
					// メッセージが出ても次の Tick が来るように、操作は後から行う
					if (row < 2) input.BeginInvoke((Action)(() =>
					{
						grid.Rows[row].Cells["Number"].Activate();
						grid.PerformAction(UltraGridAction.EnterEditMode);
						grid.EditingControl.Text = row == 0 ? "1234-5678-9018" : "123456789010";
						grid.PerformAction(UltraGridAction.ExitEditMode);
					}));
					else if (row == 3) input.BeginInvoke((Action)((Button)input.Controls.Find("buttonSave", true)[0]).PerformClick);
				};
				timer.Start();
				form.TyouhyouShow("MNUMIN_MYNUM", "マイナンバー入力");
				timer.Dispose();
			}
			Assert.Equal(new[] { "見本　太郎 本人", "見本　花子 妻" }, rows);
			// 誤った番号は取り込まれず（入力中のまま）、エラー情報が付く
			Assert.Equal(new[] { "123456789018/", "/番号誤り" }, numbers);
			Assert.Equal(new[] { "M135", "M95" }, messages);
		}
	}
}
