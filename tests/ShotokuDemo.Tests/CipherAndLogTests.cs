using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using JalvaTia.FendevioLog;
using JalvaTia.MahoujinCipher;
using JalvaTia.VelsaLia;
using Xunit;

namespace ShotokuDemo.Tests
{
	public class CipherAndLogTests : IDisposable
	{
		private readonly string dir = Path.Combine(Path.GetTempPath(), "CipherAndLogTests_" + Guid.NewGuid().ToString("N"));

		public CipherAndLogTests()
		{
			Directory.CreateDirectory(dir);
		}

		public void Dispose()
		{
			try { Directory.Delete(dir, true); } catch { }
		}

		private string SaveMyNumberFile(string password_)
		{
			string path = Path.Combine(dir, "D1.mshotok");
			CipherDataManager cdm = new CipherDataManager();
			cdm.FilePath = path;
			cdm.Procuct = ProductType.ptShotoku;
			cdm.SetPassword(password_);
			cdm["X_NOZEISHANM"].S = "山田太郎";
			cdm["X_DataID"].S = "D1";
			cdm["X_FileName"].S = path;
			DataTable t = cdm.T.Tables.Add("NUMBER1");
			t.Columns.Add("mynumber_id");
			t.Columns.Add("mynumber");
			t.Rows.Add("1", "123456789018");
			cdm.Save();
			cdm.UnLock();
			return path;
		}

		[Fact]
		public void MyNumberFileSavedUnderPasswordLoadsBackAndHidesTheNumber()
		{
			string path = SaveMyNumberFile("pass1234");
			Assert.DoesNotContain("123456789018", File.ReadAllText(path));

			CipherDataManager cdm = new CipherDataManager();
			cdm.FilePath = path;
			cdm.SetPassword("pass1234");
			cdm.Load();
			cdm.UnLock();
			Assert.Equal("123456789018", cdm.T.Tables["NUMBER1"].Rows[0]["mynumber"]);
			Assert.Equal("山田太郎", cdm["X_NOZEISHANM"].S);
		}

		[Fact]
		public void MyNumberFileIsRefusedUnderAWrongPassword()
		{
			string path = SaveMyNumberFile("pass1234");

			CipherDataManager cdm = new CipherDataManager();
			cdm.FilePath = path;
			cdm.SetPassword("pass1235");
			Assert.Throws<LambdaException>(() => cdm.Load());
			cdm.UnLock();
		}

		[Fact]
		public void DataEncryptedUnderAKeyDecryptsBackAndAWrappedKeyComesBackUnderItsPassword()
		{
			foreach (MahoujinCipherType type in new[] { MahoujinCipherType.Rijndael_256_CBC, MahoujinCipherType.DES })
			{
				byte[] key = CipherUtility.GenerateEncryptKey(type);
				string data = CipherUtility.EncryptData("123456789018\t山田", key, type);
				Assert.Equal("123456789018\t山田", CipherUtility.DecryptDataString(data, key));
				Assert.Equal(key, CipherUtility.DecryptKey(CipherUtility.EncryptKey(key, "pw", type), "pw"));
			}
		}

	}
}
