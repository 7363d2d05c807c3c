/*
 * Loads one data folder into a DataManager through SozokuDataReader, and lists candidate folders
 * with summary fields. Load passes each named .DAT file, with a start offset of 8, to
 * SozokuDataReader.Read, then runs the list and Zeirishi readers, and last copies one loaded value
 * into the name field. GetMetaList finds folders matching a fixed name pattern and builds one
 * dictionary per folder from its SOZOK.txt.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.Legacy
{
	

	public class SozokuStorage : IStorage
    {
		#region Loadメソッド
		/// <summary>
		/// データファイルを読む
		/// </summary>
		public void Load(DataManager dataManager_, string path_)
		{
			try
			{
				// Files are read one at a time in this order. A missing file, or a LambdaException
				// from one file, is ignored and the loop moves on, while any other exception stops
				// Load.
				foreach (string s in new String[] { 
					"SKIHON", "HK0100", "HK0200", "HK0300", "HK0400"
				,   "HK0600", "HK0710", "HK0800", "HK0900", "HK1000"
				,   "HK1100", "ZAISAN", "ZAIDAM", "ZAIKYO", "ZAIGOU"
				,   "KYOIKA", "ZAIMOT", "SK0200", "SK0300", "SK0400"
				,   "SK0500", "SK0600", "SK0701", "SK0800", "SK0900"
				,   "SK1000", "SK2300", "SK2400", "SK2500", "SK2600"
				,   "SK2700", "SK3000", "SK3100", "SK2800", "SK1100"
				,   "SK1200", "SK1300", "SK1301", "SK2100", "SK1400"
				,   "SK2900", "SK2200", "SK2000", "SK1500", "SK1600"
				,   "SK1700", "SK1800", "OT0100", "OT0200", "OT0300"
				,   "OT0400", "SM0100", "SM0200", "SM0300", "SM0400"
				,   "TS0100", "TS0200", "TS0300", "TS0400", "TS0500"
				,   "TS0600", "TS0700", "TS0800", "SK0201", "SK0401"
				,   "SK1001", "SK2401", "SK2801", "SK3001", "DLG002"
				,   "DLG004", "DLG005", "DLG003", "DLG007", "DLG008"
				})
				{
					try
					{
						SozokuDataReader.Read(dataManager_, path_ + "\\" + s + ".DAT", 8L);
					}
					catch (FileNotFoundException)
					{
						//古いデータに次のステップの項目が無いのは問題ない
					}
					catch (LambdaException)
					{
						//他形式に切り替わったのを察知した
					}
					catch(Exception)
					{
						throw;
					}
				}
				// These run only after every per-file read has returned or been skipped. The name
				// field is set last, from the SKIHON_00008 entry as it stands at that point.
				SozokuDataReader.ListDataRead(dataManager_,path_);
				SozokuDataReader.ZeirishiDataRead(dataManager_,path_);
				dataManager_[LambdaMainProperty.NameField].SS = dataManager_["SKIHON_00008"].S;
			}
			catch(Exception e_)
			{
				throw e_;
			}
		}
		#endregion

		#region Saveメソッド
		public void Save(DataManager dataManager_, string tempFileName_)
		{
			throw new LambdaException("The method or operation is not implemented.");
		}
		#endregion

		#region GetMetaListメソッド

		/// <summary>
		/// A folder that fails shrinks the array by one, and the next folder reuses its slot, so
		/// the result holds only the folders that were fully read and may be empty.
		/// </summary>
		public Dictionary<string, string>[] GetMetaList(string dataDir_)
		{
			String[] subDirList;	// 個人別のデータディレクトリを入れる変数
			Dictionary<string, string>[] dataFileMetaDataHash;	// ここにMetaDataを入れる

			// 検索
			try
			{
				// This matches top-level folders shaped like "U0000100S": "U", four characters,
				// "1", two characters, then "S".
				subDirList = Directory.GetDirectories(dataDir_, "U????1??S", SearchOption.TopDirectoryOnly);
			}
			catch (DirectoryNotFoundException e_)
			{
				throw new LambdaException(e_.Message, e_);
			}

			//個人を捜して入れる
			dataFileMetaDataHash = new Dictionary<string, string>[subDirList.Length];
			Int32 subDirListIndex = 0;

			foreach (string subDir in subDirList)
			{
				dataFileMetaDataHash[subDirListIndex] = new Dictionary<string, string>();
				try
				{
					String nenbun = "";

					foreach (string setting in File.ReadAllLines(subDir + "\\SOZOK.txt", Encoding.GetEncoding("Shift_JIS")))
					{
						// Only the first two ':'-separated parts are used, so a value containing
						// ':' is cut at that point. A line without ':' throws and drops the
						// folder, and so does a repeated key.
						string key = setting.Split(':')[0].Trim();
						string val = setting.Split(':')[1].Trim();

						switch (key)
						{
							case "データ作成バージョン(年度)":
								dataFileMetaDataHash[subDirListIndex].Add("", val);
								break;
							case "個人No.":
								dataFileMetaDataHash[subDirListIndex].Add("X_Number", val);
								break;
							case "個人名":
								dataFileMetaDataHash[subDirListIndex].Add("X_HISOZOKUNINNM", val);
								dataFileMetaDataHash[subDirListIndex].Add("X_DATANM", val);
								break;
							case "確定・修正区分":
								dataFileMetaDataHash[subDirListIndex].Add("X_SHINKOKUKBNkubunCD", LambdaMainProperty.ShinkokuKubunNo(val).ToString());
								break;
							case "相続の年月日":
								#region 非ダンプデータの日付を検知する処理
								// For example, "平成27/3/15" gives X_NENBUN and yy "27", mm "3" and
								// dd "15". Errors here are not caught locally, so a date with
								// fewer than three parts drops the whole folder.
								nenbun = val;
								nenbun = nenbun.Replace(" ", "");
								dataFileMetaDataHash[subDirListIndex].Add("X_NENBUN", nenbun.Split('/')[0].Replace("平成", String.Empty));
								dataFileMetaDataHash[subDirListIndex].Add("X_SOZOKUDAYyy", nenbun.Split('/')[0].Replace("平成", String.Empty));
								dataFileMetaDataHash[subDirListIndex].Add("X_SOZOKUDAYmm", nenbun.Split('/')[1]);
								dataFileMetaDataHash[subDirListIndex].Add("X_SOZOKUDAYdd", nenbun.Split('/')[2]);
								#endregion
								break;
						}
					}
					// These keys are reached only when the whole file was read without error.
					dataFileMetaDataHash[subDirListIndex].Add("FileName", subDir);
					dataFileMetaDataHash[subDirListIndex].Add("FullPathName",subDir);
                    dataFileMetaDataHash[subDirListIndex].Add("X_Ban", "24");//フォルダ「U」
					subDirListIndex++;
				}
				catch (FileNotFoundException)
				{
					Array.Resize(ref dataFileMetaDataHash, dataFileMetaDataHash.Length-1);
				}
				catch (Exception)
				{
					Array.Resize(ref dataFileMetaDataHash, dataFileMetaDataHash.Length-1);
				}
			}
			
			return dataFileMetaDataHash;
		}
		#endregion

		#region 未実装メソッド
        public void AutoSave(DataManager dataManager_)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public String RecoveryData(DataManager dataManager_)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public void CloseProcess(DataManager dataManager_)
		{
			throw new Exception("The method or operation is not implemented.");
		}

        public void MyNumberBeforeSave(DataManager dataManager_)
		{
			throw new Exception("The method or operation is not implemented.");
		}
        public string MyNumberBeforeData(DataManager dataManager_)
        {
            throw new Exception("The method or operation is not implemented.");
        }
		#endregion
    }
}
