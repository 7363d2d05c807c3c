/*
 * Round-trips a password-encrypted My Number data file through CipherDataManager, and checks that
 * My Number log entries written by FendevioMyNumberLog reach an encrypted .mlog XML file that a
 * backup then copies. xUnit builds a new instance for each fact, so each test gets its own temp
 * folder, created in the constructor and deleted in Dispose. Dispose also blanks OpenFilePath in
 * the My Number settings and saves them, because opening a file records it there. Both cipher
 * facts first call SaveMyNumberFile and then work on the file it returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using JalvaTia.FendevioLog;
using JalvaTia.MahoujinLog;
using JalvaTia.MahoujinCipher;
using JalvaTia.VelsaLia;
using Xunit;

namespace ShotokuDemo.Tests
{
	public class CipherAndLogTests : IDisposable
	{
		/// <summary>
		/// The Guid in "N" form makes the folder name unique, so tests running at the same time
		/// never share a folder.
		/// </summary>
		private readonly string dir = Path.Combine(Path.GetTempPath(), "CipherAndLogTests_" + Guid.NewGuid().ToString("N"));

		public CipherAndLogTests()
		{
			Directory.CreateDirectory(dir);
		}

		public void Dispose()
		{
			// Open remembers the file in the My Number settings; the program clears it on exit.
			MynumberConfigManager.GetInstance().Setting.OpenFilePath = "";
			MynumberConfigManager.GetInstance().Save(true);
			// Any failure to delete is swallowed, so a file still held open leaves the folder
			// behind rather than failing the test.
			try { Directory.Delete(dir, true); } catch { }
		}

		/// <summary>
		/// Writes one NUMBER1 row and three header fields under the given password, then returns
		/// the path. The file name is fixed, so a second call in the same folder overwrites the
		/// first file.
		/// </summary>
		private string SaveMyNumberFile(string password_)
		{
			string path = Path.Combine(dir, "D1.mshotok");
			CipherDataManager cdm = new CipherDataManager();
			cdm.FilePath = path;
			cdm.Procuct = ProductType.ptShotoku;
			cdm.SetXMLSchema();
			cdm.SetPassword(password_);
			cdm["X_NOZEISHANM"].S = "山田太郎";
			cdm["X_DataID"].S = "D1";
			cdm["X_FileName"].S = path;
			DataRow row = cdm.T.Tables["NUMBER1"].NewRow();
			row["mynumber_id"] = "1";
			row["mynumber"] = "123456789018";
			cdm.T.Tables["NUMBER1"].Rows.Add(row);
			cdm.Save();
			cdm.UnLock();
			return path;
		}

		[Fact]
		public void MyNumberFileSavedUnderPasswordOpensBackAndHidesTheNumber()
		{
			string path = SaveMyNumberFile("pass1234");
			// The number must not appear in the raw file text, which shows that it is not stored
			// as plain text.
			Assert.DoesNotContain("123456789018", File.ReadAllText(path));

			CipherDataManager cdm = new CipherDataManager();
			cdm.Open(path, "pass1234");
			cdm.UnLock();
			Assert.Equal("123456789018", cdm.T.Tables["NUMBER1"].Rows[0]["mynumber"]);
			Assert.Equal("山田太郎", cdm["X_NOZEISHANM"].S);
		}

		[Fact]
		public void MyNumberFileIsRefusedUnderAWrongPassword()
		{
			string path = SaveMyNumberFile("pass1234");

			CipherDataManager cdm = new CipherDataManager();
			// The password differs only in its last character; Open must throw rather than return
			// the data.
			Assert.Throws<LambdaException>(() => cdm.Open(path, "pass1235"));
		}

		/// <summary>
		/// The timestamp is fixed so that the decrypted log field can be compared as an exact
		/// string.
		/// </summary>
		private static CsvLogMyNumberObjctClass Entry(FendevioMyNumberLogType type_, string dataID_, params string[] details_)
		{
			CsvLogMyNumberObjctClass entry = new CsvLogMyNumberObjctClass();
			entry.FendevioMyNumberLogType = (int)type_;
			entry.DataID = dataID_;
			entry.ExecDateTime = new DateTime(2026, 1, 2, 3, 4, 5);
			entry.Datails = details_;
			return entry;
		}

		[Fact]
		public void LogEntriesWrittenAreReadBackWithTheirFields()
		{
			FendevioMyNumberLog log = new FendevioMyNumberLog(false, 3, "");
			log.IsMyNumberFolderPath = dir;
			log.WriteMyNumberLog(new List<CsvLogMyNumberObjctClass>() { Entry(FendevioMyNumberLogType.Password_Change, "D1", "山田太郎", "成功") });
			log.WriteMyNumberLog(new List<CsvLogMyNumberObjctClass>() { Entry(FendevioMyNumberLogType.PrintMyNumber, "D2", "源泉徴収票") });

			// A second log on the same folder takes the key stored in the file.
			FendevioMyNumberLog reader = new FendevioMyNumberLog(false, 3, "");
			reader.IsMyNumberFolderPath = dir;
			// Reads the private key by reflection so the test can decrypt the stored values
			// itself.
			byte[] key = (byte[])typeof(FendevioMyNumberLog).GetField("fendevioMyNumberKey", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(reader);

			// Single fails unless both writes went into one .mlog file somewhere under the folder.
			string file = Directory.GetFiles(dir, "*.mlog", SearchOption.AllDirectories).Single();
			// Matching on LocalName ignores any XML namespace on the elements.
			XElement[] logs = XDocument.Load(file).Descendants().Where(e => e.Name.LocalName == "Log").ToArray();
			Assert.Equal(new[] { "D1", "D2" }, logs.Select(l => l.Elements().First(e => e.Name.LocalName == "dataid").Value));

			// The decrypted value is tab-separated: type number, timestamp with milliseconds, the
			// 3 given to the constructor, an unchecked fourth field, then each detail in double
			// quotes.
			string[] fields = CipherUtility.DecryptDataString(logs[0].Elements().First(e => e.Name.LocalName == "value").Value, key).Split('\t');
			Assert.Equal(((int)FendevioMyNumberLogType.Password_Change).ToString(), fields[0]);
			Assert.Equal("2026/01/02 03:04:05.000", fields[1]);
			Assert.Equal("3", fields[2]);
			Assert.Equal(new[] { "\"山田太郎\"", "\"成功\"" }, fields.Skip(4));
		}

		[Fact]
		public void BackupOfOnePcAndUserCopiesThatUsersLog()
		{
			string logs = Path.Combine(dir, "logs");
			string back = Path.Combine(dir, "back");
			Directory.CreateDirectory(logs);
			Directory.CreateDirectory(back);
			FendevioMyNumberLog log = new FendevioMyNumberLog(false, 3, "");
			log.IsMyNumberFolderPath = logs;
			log.WriteMyNumberLog(new List<CsvLogMyNumberObjctClass>() { Entry(FendevioMyNumberLogType.Preview, "D1") });

			// Backup must report success, and the folder it made must hold exactly the one .mlog
			// written for this machine and user.
			MahoujinMyNumberBackupRestore backup = new MahoujinMyNumberBackupRestore(logs, false);
			Assert.True(backup.Backup(back, Environment.MachineName, Environment.UserName));
			Assert.Single(Directory.GetFiles(backup.GetMakeFolderPath, "*.mlog", SearchOption.AllDirectories));
		}
	}
}
