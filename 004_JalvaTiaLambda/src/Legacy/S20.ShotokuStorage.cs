/*
 * Loads one data folder of the older file format into a DataManager, and lists such folders with
 * summary fields. Load takes header values from STKINF.DAT and passes STKMAIN1.DAT to
 * DataClassReader. It then reads a fixed run of flags and integers from STKSCHO1.DAT, copies the
 * folder into a Temp directory, runs Convert.exe on that copy and loads the CSV files it produces
 * into dataManager_.OldT as DataTables. GetMetaList finds folders whose last character is
 * Extension and builds one dictionary per readable folder from its STKINF.DAT.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Diagnostics;
using System.Collections.Generic;
using Microsoft.VisualBasic.FileIO;
using JalvaTia.VelsaLia;


namespace JalvaTia.Lambda.Legacy
{


	public class ShotokuStorage : IStorage
    {
		/// <summary>
		/// 旧形式拡張子
		/// </summary>
		public char Extension
		{
			get
			{
				return extension;
			}
			set
			{
				
				this.extension = value;
			}
		}

		#region Loadメソッド
		/// <summary>
		/// Each step writes straight into dataManager_, so an exception part-way leaves the values
		/// set by earlier steps in place.
		/// </summary>
		public void Load(DataManager dataManager_, string path_)
		{
			BinaryReader sr;

			String[] kessanItems = { "KessanNogyo", "KessanIppan", "KessanFudosan" };
			String[] keisanItems = { "KeisanSTK", "KeisanIRY", "KeisanZAI", "KeisanHKN", "KeisanNUL1", "KeisanNUL2", "KeisanJTK", "KeisanKAB", "KeisanJOT1", "KeisanJOT2", "KeisanJOT3" };
			String[] typeItems = { "KeisanTypeSTK", "KeisanTypeIRY", "KeisanTypeHKN", "KeisanTypeTAN", "KeisanTypeTCH", "KeisanTypeJTK", "KeisanTypeKAB", "KeisanTypeJOT1", "KeisanTypeJOT2", "KeisanTypeJOT3" };

			// INFファイルを読む
			try
			{
				// Only keys "0001" and "1001" are used, and the text between the first and second
				// '=' is stored, so "0001=ABC=D" stores "ABC". A missing file becomes a
				// LambdaException and other errors pass up unchanged.
				foreach (var s in File.ReadAllLines(path_ + @"\STKINF.DAT", Encoding.GetEncoding("Shift_JIS")))
				{
					switch (s.Split('=')[0])
					{
						case "0001":
							dataManager_[1000001].S = s.Split('=')[1];	//会社名
							break;
						case "1001":
							dataManager_[1001001].S = s.Split('=')[1];	//PCCode
							break;
					}
				}
			}
			catch (FileNotFoundException e_)
			{
				throw new LambdaException(e_.Message, e_);
			}
			catch(Exception)
			{
				throw;
			}

			// DataClassの初期値セット
			try
			{
				// Reading of STKMAIN1.DAT is handed to DataClassReader starting at byte offset 36,
				// and its exceptions pass up unwrapped.
				DataClassReader.Read(dataManager_, path_ + @"\STKMAIN1.DAT", 36L);
			}
			catch
			{
				throw;
			}
			// 計算条件ファイルを開く
			try
			{
				sr = new BinaryReader(File.Open(path_ + @"\STKSCHO1.DAT", FileMode.Open, FileAccess.Read));
			}
			catch (FileNotFoundException e_)
			{
				throw new LambdaException(e_.Message, e_);
			}

			Encoding encoding = Encoding.GetEncoding("Shift_JIS");
			// The layout read from here is one skipped byte, 3 flags for kessanItems, 11 flags for
			// keisanItems, then 10 four-byte integers for typeItems, so a complete block ends at
			// 36 + 1 + 3 + 11 + 40 = 91 bytes.
			sr.BaseStream.Position = 36L;

			try
			{
				// ReadBoolean consumes one byte and treats any nonzero byte as true. If the file
				// ends early, the EndOfStreamException is swallowed, so names already reached hold
				// new values and the rest keep what they held before.
				sr.ReadBoolean();	//ダミー
				foreach(string items in kessanItems)
				{
					dataManager_[items].B = sr.ReadBoolean();
				}
				foreach(string items in keisanItems)
				{
					dataManager_[items].B = sr.ReadBoolean();
				}
				foreach(string items in typeItems)
				{
					dataManager_[items].I = sr.ReadInt32();
				}
			}
			catch(EndOfStreamException)
			{
				//何もしない
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				sr.Close();
			}

			dataManager_[LambdaMainProperty.NameField].S = dataManager_["1000001"].S;


			//以下DB3→CSV変換―――――――――――――――――――――――――――――――――――――――――――――

			// 一時ファイルフォルダ・セット
			String temppath = Path.Combine("", "Temp");

			// Path.Combine with an empty first part yields just "Temp", so the folder is relative
			// to the current working directory. A leftover folder is cleared before the copy, and
			// if that delete fails it is ignored and the copy overwrites same-named files.
			DeleteDirectory(temppath);
			CopyDirectory(path_, temppath);

			// コンバートプロセス実行
			try
			{
				// Load blocks until Convert.exe exits, and any failure to start it is reported as
				// DBError:1.
				Process p = new Process();
				p.StartInfo.UseShellExecute = true;
				p.StartInfo.FileName = "Convert.exe";
				p.StartInfo.Arguments = "\"" + temppath + "\"";
				p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
				p.Start();
				p.WaitForExit();
			}
			catch
			{
				throw new LambdaException("DBError:1");		//コンバートプロセスが変?
			}
			// The converter's result is judged only by the log files it leaves in Temp, and they
			// are checked in this order so the first one found decides the code. These throws sit
			// outside the try/finally below, so Temp stays on disk until the next Load clears it.
			if (File.Exists(Path.Combine(temppath, "BDE.log")))
			{
				throw new LambdaException("DBError:3");		//起動エラー。ファイル指定がNG。
			}
			if (File.Exists(Path.Combine(temppath, "DBInit.log")))
			{
				throw new LambdaException("DBError:2");		//コンバートプロセスがオブジェクトを作成できなかった
			}
			if (File.Exists(Path.Combine(temppath, "Convert.log")))
			{
				throw new LambdaException("DBError:1");		//Convertプロセスでなんかあった。
			}

			//―――――――――――――――――――――――――――――――――――――――――――――
			//テーブルの読み込み→DataTableを作り開く
			try
			{
				// An InvalidOperationException from any table ends the loop silently, keeping the
				// tables already added and skipping the rest.
				foreach (string table in new string[] { "STKDB03", "STKDB02", "STKDB04"	//住,株,養
													,   "STKDB05", "STKDB06", "STKDB07"	//林,事,不
													,   "STKDB12", "STKDB13", "STKDB14", "STKDB15" })
				{
					string tablePath = Path.Combine(temppath, table + ".CSV");
					if (File.Exists(tablePath))
					{
						TextFieldParser parser = new TextFieldParser(tablePath, Encoding.GetEncoding("Shift_JIS"));
						using (parser)
						{
							parser.TextFieldType = FieldType.Delimited;
							parser.SetDelimiters(",");
							parser.TrimWhiteSpace = false;

							DataTable dt = new DataTable(table);

							// The header line sets the column types: COUNTER and VIEWIDX are
							// decimal, any other name containing "OW" (case-sensitive) is bool,
							// and the rest are string, so "FLOW" becomes bool and "NAME" becomes
							// string. An empty CSV yields a null header, which fails here and
							// becomes a LambdaException.
							foreach (string fieldString in parser.ReadFields())
							{
								if(fieldString== "COUNTER" || fieldString=="VIEWIDX")
								{ dt.Columns.Add(fieldString, typeof(decimal)); }
								else if (fieldString.IndexOf("OW") == -1)
								{ dt.Columns.Add(fieldString, typeof(string)); }
								else
								{ dt.Columns.Add(fieldString, typeof(bool)); }
							}
							while (!parser.EndOfData)
							{
								String[] buff = parser.ReadFields();
								DataRow row = dt.NewRow();
								row.BeginEdit();
								for (int i = 0; i < buff.Length; i++)
								{
									if (row.Table.Columns[i].DataType == typeof(decimal)) { row[i] = System.Decimal.Parse(buff[i]); }
									// Boolean.Parse accepts only "True" or "False" in any letter
									// case. Other text throws FormatException, which is wrapped in
									// LambdaException.
									if (row.Table.Columns[i].DataType == typeof(bool)) { row[i] = System.Boolean.Parse(buff[i]); }
									else { row[i] = buff[i]; }
								}
								row.EndEdit();
								dt.Rows.Add(row);
							}
							// A table is added only if its CSV exists. A parse error stops the
							// loop and is reported to the caller.
							dataManager_.OldT.Tables.Add(dt);
						}
					}
				}
			}
			catch (ArgumentNullException e_)
			{
				throw new LambdaException(e_.Message, e_);
			}
			catch (InvalidOperationException)
			{
				//テキストフィールドが解析不能だった
				//操作は継続して良し
				//ログの残しようも無い
			}
			catch (Exception e_)
			{
				//そのほかのエラーが出た時
				throw new LambdaException(e_.Message, e_);
			}
			finally
			{
				// This runs on both success and failure of the table step, and a failed delete is
				// ignored.
				DeleteDirectory(temppath);	//一時ディレクトリ ごと、削除
			}
		}
		#endregion

		private char extension = 'T';

		#region Fileメソッド

		private void DeleteFile(string path_)
		{
			try
			{
				File.Delete(path_);
			}
			catch { }
		}

		private void DeleteDirectory(string path_)
		{
			try
			{
				Directory.Delete(path_,true);
			}
			catch { }
		}

        private void CopyDirectory(string sourceDirName, string destDirName)
        {
            // コピー先のディレクトリがなければ作成する
            if (Directory.Exists(destDirName) == false)
            {
                Directory.CreateDirectory(destDirName);
            }

            // ディレクトリ以下のファイルをコピーする
            foreach (string file in Directory.GetFiles(sourceDirName))
            {
                File.Copy(file, Path.Combine(destDirName, Path.GetFileName(file)), true);
            }
            // ディレクトリ以下のディレクトリを再帰的に実行する
            foreach (string dir in Directory.GetDirectories(sourceDirName))
            {
                CopyDirectory(dir, Path.Combine(destDirName, Path.GetFileName(dir)));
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

		public Dictionary<string, string>[] GetMetaList(string dataDir_)
		{
			String[] subDirList;	// 個人別のデータディレクトリを入れる変数
			Dictionary<string, string>[] dataFileMetaDataHash;	// ここにMetaDataを入れる

			// 検索
			try
			{
				// This matches top-level folders named "P", seven more characters and the
				// Extension character, for example "P1234567T" while Extension is 'T'.
				subDirList = Directory.GetDirectories(dataDir_, "P???????" + this.Extension, System.IO.SearchOption.TopDirectoryOnly);
			}
			catch (DirectoryNotFoundException e_)
			{
				throw new LambdaException(e_.Message, e_);
			}

			//個人を捜して入れる
			dataFileMetaDataHash = new Dictionary<string, string>[subDirList.Length];
			// The index counts only folders that succeed. On a failure the array shrinks by one
			// and the index stays put, so the next folder overwrites the failed slot. With three
			// folders and the second failing, the result has length 2 and holds the first and
			// third.
			Int32 subDirListIndex = 0;

			foreach (string subDir in subDirList)
			{
				dataFileMetaDataHash[subDirListIndex] = new Dictionary<string, string>();
				try
				{
					foreach (string setting in File.ReadAllLines(subDir + "\\STKINF.DAT", Encoding.GetEncoding("Shift_JIS")))
					{
						// A line without '=' throws here and drops the whole folder. A key that
						// appears twice makes Add throw and drops the folder too.
						string key = setting.Split('=')[0].Trim();
						string val = setting.Split('=')[1].Trim();

						switch (key)
						{
							case "1001":
								dataFileMetaDataHash[subDirListIndex].Add("X_Number", val);
								break;
							case "0001":
								dataFileMetaDataHash[subDirListIndex].Add(LambdaMainProperty.NameField, val);
								break;
							case "0005":
								dataFileMetaDataHash[subDirListIndex].Add("X_SHINKOKUKBNkubunCD", (val == "修正" ? 3.ToString() : 1.ToString()));
								break;
							case "1003":
								try
								{
									// For example, "平成 27年 3月 15日" becomes "27-3-15", which gives
									// yy "27", mm "3" and dd "15". With fewer than three parts,
									// the keys added before the failing index remain and the error
									// is ignored.
									String date = val;
									date = date.Replace(" ", "");
									date = date.Replace("平成", "");
									date = date.Replace("日", "");
									date = date.Replace("年", "-");
									date = date.Replace("月", "-");
									dataFileMetaDataHash[subDirListIndex].Add("X_TEISYUTSUDAYyy", date.Split('-')[0]);
									dataFileMetaDataHash[subDirListIndex].Add("X_TEISYUTSUDAYmm", date.Split('-')[1]);
									dataFileMetaDataHash[subDirListIndex].Add("X_TEISYUTSUDAYdd", date.Split('-')[2]);
								}
								catch (Exception) {	}
								break;
							case "0034":
								#region 0034

								try
								{
									String tokureicode = val;
									// Input "一般・白色" gives "1" and "1". Without "・", only the first
									// key is added before the index error is swallowed.
									switch (tokureicode.Split(new string[] { "・" }, StringSplitOptions.None)[0])
									{
										case "一般":
											dataFileMetaDataHash[subDirListIndex].Add("X_KKIHON_T_1_22_1", "1");
											break;
										case "分離":
											dataFileMetaDataHash[subDirListIndex].Add("X_KKIHON_T_1_22_1", "2");
											break;
										case "損失":
											dataFileMetaDataHash[subDirListIndex].Add("X_KKIHON_T_1_22_1", "3");
											break;
										default:
											dataFileMetaDataHash[subDirListIndex].Add("X_KKIHON_T_1_22_1", "0");
											break;
									}

									switch (tokureicode.Split(new string[] { "・" }, StringSplitOptions.None)[1])
									{
										case "青色":
											dataFileMetaDataHash[subDirListIndex].Add("X_KKIHON_T_1_23_1", "0");
											break;
										case "白色":
											dataFileMetaDataHash[subDirListIndex].Add("X_KKIHON_T_1_23_1", "1");
											break;
										default:
											dataFileMetaDataHash[subDirListIndex].Add("X_KKIHON_T_1_23_1", "0");
											break;
									}
								}
								catch (Exception) { }
								#endregion
								break;
						}
					}
					// These keys are added only after every line parsed. FileName and FullPathName
					// both hold the full folder path.
					dataFileMetaDataHash[subDirListIndex].Add("X_JUNBI", (Extension == 'P' ? "準備" : ""));
					dataFileMetaDataHash[subDirListIndex].Add("FileName", subDir);
					dataFileMetaDataHash[subDirListIndex].Add("FullPathName",subDir);
                    dataFileMetaDataHash[subDirListIndex].Add("X_Ban", "19");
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
