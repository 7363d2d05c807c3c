/*
 * Tests sign-in to a number file and changing its password. The constructor gives the form a new
 * data ID and writes a number file for that ID under the configured data directory, encrypted with
 * a known password. Drive starts a timer that fills each password dialog that opens from a list of
 * inputs and records and closes each message box. The test calls SignInCloud and then the
 * non-public ChangePassword while a Drive timer is running. Dispose clears the cipher data, resets
 * the open file path in the number config and deletes the file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.MahoujinCipher;
using JalvaTia.MahoujinCipher.Controls;
using JalvaTia.Shotoku35;
using JalvaTia.VelsaLia;
using Xunit;

namespace ShotokuDemo.Tests
{
	/// <summary>
	/// マイナンバーのサインイン（メニュー MPASSI）とパスワード変更（MPASSC）：データIDのマイナンバーファイルを
	/// マイナンバーのデータフォルダに置き、FormMain の SignInCloud / ChangePassword で開いたパスワード画面をタイマーで操作する。
	/// </summary>
	public class MyNumberSignInTests : IDisposable
	{
		private readonly FormMain form = new FormMain();
		/// <summary>
		/// Taken from FormMainBase's private _dataManager so the test sees the same data manager
		/// the form uses for sign-in.
		/// </summary>
		private readonly DataManager D;
		private readonly string path;
		private readonly List<string> messages = new List<string>();

		public MyNumberSignInTests()
		{
			D = (DataManager)typeof(FormMainBase).GetField("_dataManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
			form.configManager = ConfigManager.GetInstance();
			// A fresh GUID per test run keeps the number file name from colliding with files left
			// by other runs.
			D["X_DataID"].SS = Guid.NewGuid().ToString();
			MynumberConfigManager config = MynumberConfigManager.GetInstance();
			config.Load();
			Directory.CreateDirectory(config.Setting.DataDirectory);
			// The file name is the data ID plus the extension the cipher manager gives for the
			// product.
			path = Path.Combine(config.Setting.DataDirectory, D["X_DataID"].S + D.CipherD.GetFileExtension(D.Product));

			// 見本のマイナンバーファイル：納税者の番号をパスワード pass1234 で暗号化して保存
			CipherDataManager cdm = new CipherDataManager();
			// The file is built with the same product and data ID as the form's data.
			cdm.New(D.Product, D["X_DataID"].S);
			cdm.FilePath = path;
			cdm.SetPassword("pass1234");
			cdm["X_NOZEISHANM"].S = "見本　太郎";
			DataRow row = cdm.T.Tables["NUMBER1"].NewRow();
			row["mynumber_id"] = "K1";
			row["mynumber"] = "123456789018";
			cdm.T.Tables["NUMBER1"].Rows.Add(row);
			// Save writes the encrypted file and UnLock releases it, so the sign-in can open it
			// afterwards.
			cdm.Save();
			cdm.UnLock();
		}

		public void Dispose()
		{
			D.CipherD.Clear();
			form.Dispose();
			// The open file path is reset and saved so later runs do not start with this test's
			// file recorded in the config.
			MynumberConfigManager.GetInstance().Setting.OpenFilePath = "";
			MynumberConfigManager.GetInstance().Save(true);
			File.Delete(path);
		}

		/// <summary>
		/// 開いたパスワード画面の入力欄に順に入れて OK を押す。出たメッセージの ID を集めて閉じる。60 秒で打ち切る。
		/// </summary>
		private Timer Drive(params string[] inputs_)
		{
			// ticks counts 100 ms ticks, so 600 ticks is the 60-second limit; next is the index of
			// the next input to type.
			int ticks = 0, next = 0;
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				// A message box is looked up before a password dialog, so a message shown over the
				// dialog is handled first.
				Form open = (Form)Application.OpenForms.OfType<MessageBase>().FirstOrDefault() ?? Application.OpenForms.OfType<FormDialogPasswordBase>().FirstOrDefault();
				// On timeout or when a message box is open, that form is closed and nothing is
				// typed on this tick.
				if (++ticks > 600 || open is MessageBase)
				{
					if (open is MessageBase message) messages.Add(message.ID);
					open?.BeginInvoke((Action)open.Close);
					return;
				}
				// Nothing is typed until a visible password dialog is open, and no more once every
				// input has been used.
				if (open == null || !open.Visible || next >= inputs_.Length) return;
				// Every password box in the dialog gets the same text, so a dialog that asks for a
				// password twice receives matching entries.
				foreach (PasswordTextBox box in Boxes(open)) box.Text = inputs_[next];
				next++;
				// Only direct children are searched (false), so buttonOK must sit directly on the
				// dialog.
				Button ok = (Button)open.Controls.Find("buttonOK", false)[0];
				open.BeginInvoke((Action)ok.PerformClick);
			};
			timer.Start();
			// The caller disposes the timer with using, which stops the ticks once the driven call
			// returns.
			return timer;
		}

		private static IEnumerable<PasswordTextBox> Boxes(Control parent_)
		{
			// Recursive: a control that is not a PasswordTextBox contributes the password boxes
			// found among its own children.
			return parent_.Controls.Cast<Control>().SelectMany(c => c is PasswordTextBox box ? new[] { box } : Boxes(c));
		}

		[Fact]
		public void SignInOpensTheFileOnlyWithItsPasswordAndChangeReKeysIt()
		{
			// The first input is wrong and the second is the password used in the constructor, so
			// exactly one refusal is expected.
			using (Drive("pass1235", "pass1234"))
			{
				// 誤ったパスワードは断られ（P04）、正しいパスワードで番号が読み込まれる
				Assert.True(form.SignInCloud(ForgetPasswordType.NONE));
			}
			Assert.Equal(new[] { "P04" }, messages);
			// Sign-in keeps the password that opened the file.
			Assert.Equal("pass1234", D.CipherD.GetPassword());
			Assert.Equal("123456789018", D.CipherD.T.Tables["NUMBER1"].Rows[0]["mynumber"]);

			messages.Clear();
			// "abc" is refused as too short, and "newpass99" is accepted.
			using (Drive("abc", "newpass99"))
			{
				// 短すぎるパスワードは断られ（P02）、新しいパスワードで暗号化し直して保存する（P07）
				typeof(FormMainBase).GetMethod("ChangePassword", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
			}
			Assert.Equal(new[] { "P02", "P07" }, messages);
			// Released so that a new manager can open the file that was saved under the new
			// password.
			D.CipherD.UnLock();
			CipherDataManager reopened = new CipherDataManager();
			// Opening with the old password now throws, which shows the file was encrypted again
			// with the new one.
			Assert.Throws<LambdaException>(() => reopened.Open(path, "pass1234"));
			reopened.Open(path, "newpass99");
			reopened.UnLock();
			Assert.Equal("123456789018", reopened.T.Tables["NUMBER1"].Rows[0]["mynumber"]);
		}
	}
}
