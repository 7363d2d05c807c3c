/*
 * Loads one data folder into a DataManager and lists the folders that can be loaded. Load first
 * reads the binary UCHIWIN.DAT into "UCHI_" data items. It then copies the folder under a "temp"
 * folder in the working directory, runs Convert.exe on the copy and reads either its table dump
 * (Convert.dat) into dataManager_.OldT or its error code (Err.dat). Last, it fills UCHI_1 from
 * UCHIWIN.BDT when it is missing and may show two detail messages. GetMetaList reads fixed header
 * offsets of each folder's UCHIWIN.BDT, and every other interface member throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using JalvaTia.VelsaLia;
using System.Data;


namespace JalvaTia.Lambda.Legacy
{
    public class UchiwakeStorage : IStorage
    {   
        public void Load(DataManager dataManager_, string path_)
        {
            BinaryReader br;
            try
            {
                // The file name is joined with a literal backslash, not Path.Combine. Only a
                // missing file is wrapped in LambdaException; other open errors, such as a missing
                // directory, propagate unchanged.
                br = new BinaryReader(File.Open(path_ + @"\UCHIWIN.DAT", FileMode.Open, FileAccess.Read));
            }
            catch (FileNotFoundException e)
            {
                throw new LambdaException(e.Message, e);
            }
            
            try
            {
                Encoding enc = Encoding.GetEncoding("Shift_JIS");
                DataItem di;
                                // The first section is a record count followed by that many
                                // numeric records: an Int32 item number, a Boolean attribute flag
                                // and an Int64 amount.
                                int znt = br.ReadInt32();
                FieldAttribute fa;
                bool minus;
                byte[] m;
                int to;
                for (int i = 0; i < znt; i++)
                {
                    // The record number selects the item by name, so 1612 reads into "UCHI_1612".
                    di = dataManager_["UCHI_" + br.ReadInt32()];
                    fa = br.ReadBoolean() ? FieldAttribute.上書入力 : FieldAttribute.未指定;
                    Int64 wi = br.ReadInt64();
                    minus = wi < 0;
                    m = BitConverter.GetBytes(Math.Abs(wi));
                    // The Int64 is split into its low and high 32-bit halves and rebuilt as a
                    // decimal with scale 4. For example, -12345 gives minus = true and lo = 12345,
                    // mid = 0, so C = -1.2345.
                    di.C = new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), 0, minus, 4);
                    di.SS = di.D.ToString();
                    if (di.FieldName == "UCHI_1612")
                    {
                        // UCHI_1612 keeps its numeric value in C, but its display string is
                        // blanked after SS was set from D.
                        di.SS = string.Empty;
                    }
                    di.A = fa;
                }

                // The second section has the same count-then-records layout for text items: an
                // Int32 item number, a Boolean flag, an Int32 byte length and that many Shift_JIS
                // bytes.
                znt = br.ReadInt32();
                for (int i = 0; i < znt; i++)
                {
                    di = dataManager_["UCHI_" + br.ReadInt32()];
                    di.A = br.ReadBoolean() ? FieldAttribute.上書入力 : FieldAttribute.未指定;
                    to = br.ReadInt32();
                    // A zero length leaves the item's SS unchanged, while the attribute is still
                    // set.
                    if (to !=0)
                    {
                        di.SS = enc.GetString(br.ReadBytes(to));
                     }
                }
            }
            catch (EndOfStreamException e)
            {
                // A file cut short in either section surfaces as LambdaException. The reader is
                // closed in every case.
                throw new LambdaException(e.Message, e);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                br.Close(); 
            }

            //市民税・府民税に表示するように提出先
            dataManager_[LambdaMainProperty.NameField].S = dataManager_["UCHI_3"].S;

            //データ変換(UCHIWIN.DB使用:後にFox変換に変更)
            string temp = Path.Combine("", "temp");
            // The copy goes to temp\<last segment of path_>, relative to the current working
            // directory, so Convert.exe never touches the source folder.
            string tempTemp =  Path.Combine(temp, Path.GetFileName(path_));
            string csvFile = Path.Combine(tempTemp, "Convert.dat");
            string csvFile2 = Path.Combine(tempTemp, "Err.dat");
            // Clears anything left in temp from an earlier load before copying.
            DeleteDirectory(temp);
            CopyDirectory(path_, tempTemp);
            // These are Paradox lock and network-control files. Deleting them from the copy means
            // the converter does not open it with locks carried over from the source folder.
            DeleteFile(Path.Combine(tempTemp, "PDOXUSRS.NET"));
            DeleteFile(Path.Combine(tempTemp, "PARADOX.LCK"));
            DeleteFile(Path.Combine(tempTemp, "PDOXUSRS.LCK"));
            try
            {
                Process p = new Process();
                p.StartInfo.UseShellExecute = true;
                p.StartInfo.FileName = "Convert.exe";
                // The folder is quoted so a path with spaces reaches Convert.exe as one argument.
                p.StartInfo.Arguments = "\"" + tempTemp + "\"";
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.Start();
                // The exit code is not read. The result is judged only by which output file exists
                // afterwards.
                p.WaitForExit();
            }
            catch
            {
                // Any failure to start the converter, such as Convert.exe not being found, becomes
                // DBError:1.
                throw new LambdaException("DBError:1");
            }

            try
            {
                // Convert.dat takes precedence. Err.dat is consulted only when Convert.dat is
                // absent, and neither existing is DBError:1.
                if (File.Exists(csvFile))
                {
                    DataTable dt = new DataTable();
                    using (var csvR = new TextFieldParser(csvFile, Encoding.GetEncoding("Shift_JIS")))
                    {
                        csvR.TextFieldType = FieldType.Delimited;
                        csvR.SetDelimiters(new string[] { "," });
                        csvR.TrimWhiteSpace = false;
                        string[] data;
                        dt = new DataTable();
                        bool flg = false;
                        while (!csvR.EndOfData)
                        {
                            data = csvR.ReadFields();
                            // In Convert.dat, a line with one field starts a new table, the next
                            // line lists its column names, and the following lines are rows. For
                            // example, "T1", then "COUNTER,NAME", then "1,abc" yields table T1
                            // with COUNTER = 1m and NAME = "abc".
                            if (data.Length == 1)
                            {
                                // The previous table is stored only once it has a name, which
                                // skips the unnamed placeholder created before the first table
                                // line.
                                if (!string.IsNullOrEmpty(dt.TableName))
                                {
                                    dataManager_.OldT.Tables.Add(dt);
                                }
                                dt = new DataTable(data[0].ToString());
                                flg = true;
                            }
                            else if (flg)
                            {
                                foreach (string item in data)
                                {
                                    if (item == "COUNTER" || item == "VIEWIDX")
                                    {
                                        // Only COUNTER and VIEWIDX are typed decimal, and their
                                        // cells are parsed with decimal.Parse. Every other column
                                        // is kept as text.
                                        dt.Columns.Add(item, typeof(decimal));
                                    }
                                    else
                                    {
                                        dt.Columns.Add(item, typeof(string));
                                    }
                                }
                                flg = false;
                            }
                            else
                            {
                                DataRow dr = dt.NewRow();
                                dr.BeginEdit();
                                // Fields fill the columns by position. A row with fewer fields
                                // leaves its trailing columns as DBNull.
                                for (int i = 0; i < data.Length; i++)
                                {
                                    if (dr.Table.Columns[i].DataType == typeof(decimal))
                                    {
                                        dr[i] = decimal.Parse(data[i]);
                                    }
                                    else
                                    {
                                        dr[i] = data[i];
                                    }
                                }
                                dr.EndEdit();
                                dt.Rows.Add(dr);
                            }
                        }

                        try
                        {
                            // The last table has no following table-name line, so it is added
                            // here. Unlike the add inside the loop, an error at this point is
                            // ignored.
                            if (!string.IsNullOrEmpty(dt.TableName))
                            {
                                dataManager_.OldT.Tables.Add(dt);
                            }
                        }
                        catch 
                        {
                            
                        }
                    }
                }
                else if (File.Exists(csvFile2))
                {
                    using (StreamReader sr = new StreamReader(csvFile2, Encoding.GetEncoding("Shift_JIS")))
                    {
                        try
                        {
                            string s;
                            while ((s = sr.ReadLine()) != null)
                            {
                                // Only the first line of Err.dat matters, since every case throws:
                                // "2" and "3" map to their own codes and anything else to
                                // DBError:1. An empty Err.dat throws nothing and loading
                                // continues.
                                switch (s)
                                {
                                    case "2":
                                        throw new LambdaException("DBError:2");
                                        
                                    case "3":
                                        throw new LambdaException("DBError:3");

                                    default:
                                        throw new LambdaException("DBError:1");
                                        
                                }
                            }
                        }
                        finally
                        {
                            sr.Close();
                        }   
                    }
                }
                else
                {
                    throw new LambdaException("DBError:1");

                }
            }
            finally
            {
                // The temp copy is removed whether conversion succeeded or threw.
                DeleteDirectory(temp);
            }


            if (dataManager_["UCHI_1"].S == "0000" || string.IsNullOrEmpty(dataManager_["UCHI_1"].S))
            {
                // A corporate number of "0000" or empty is replaced by four bytes read from
                // UCHIWIN.BDT, or by an empty string if that read fails.
                dataManager_["UCHI_1"].SS = GetHojinNo(path_);
            }

            //所属事務所番号確認
            if (dataManager_.ProgressDialog2.Text == "データの変換" && dataManager_["UCHI_19"].S == "rdo12")
            {
                // The six values are strings, so the d2 format is not applied and they are
                // inserted as they stand. For example, "05","04","01","06","03","31" gives
                // "05.04.01 ～ 06.03.31".
                string period = string.Format("{0:d2}.{1:d2}.{2:d2} ～ {3:d2}.{4:d2}.{5:d2}",
                    dataManager_["UCHI_11"].S,
                    dataManager_["UCHI_12"].S,
                    dataManager_["UCHI_13"].S,
                    dataManager_["UCHI_14"].S,
                    dataManager_["UCHI_15"].S,
                    dataManager_["UCHI_16"].S
                );

                // Only "rdo2" selects kind 2. Any other value, including empty, selects kind 1.
                string kubun = LambdaMainProperty.ShinkokuKubunString(dataManager_["UCHI_10"].S == "rdo2" ? Convert.ToString(2) : Convert.ToString(1));

                // Detail display is switched on just for this message and switched off again
                // afterwards.
                dataManager_.MessageManKobetu.IsDetailMessageDisp = true;
                dataManager_.MessageManKobetu.MessageShow("UCHIWAKE012", new string[] {
                        dataManager_["UCHI_1"].S,
                        dataManager_[LambdaMainProperty.NameField].S,
                        period,
                        kubun});
                dataManager_.MessageManKobetu.IsDetailMessageDisp = false;
            }

            // This check is independent of the one above, so one conversion can show both
            // UCHIWAKE012 and UCHIWAKE013.
            if (dataManager_.ProgressDialog2.Text == "データの変換" && dataManager_["UCHI_20"].S != "rdo21")
            {
                string period = string.Format("{0:d2}.{1:d2}.{2:d2} ～ {3:d2}.{4:d2}.{5:d2}",
                 dataManager_["UCHI_11"].S,
                 dataManager_["UCHI_12"].S,
                 dataManager_["UCHI_13"].S,
                 dataManager_["UCHI_14"].S,
                 dataManager_["UCHI_15"].S,
                 dataManager_["UCHI_16"].S
                );

                string kubun = LambdaMainProperty.ShinkokuKubunString(dataManager_["UCHI_10"].S == "rdo2" ? Convert.ToString(2) : Convert.ToString(1));

                dataManager_.MessageManKobetu.IsDetailMessageDisp = true;
                dataManager_.MessageManKobetu.MessageShow("UCHIWAKE013", new string[] {
                        dataManager_["UCHI_1"].S,
                        dataManager_[LambdaMainProperty.NameField].S,
                        period,
                        kubun});
                dataManager_.MessageManKobetu.IsDetailMessageDisp = false;
            }
        }

        private void DeleteFile(string path_)
        {
            try
            {
                // Any error is ignored, so a copy without these lock files loads normally.
                File.Delete(path_);
            }
            catch
            {

            }
        } 

        /// <summary>
        /// ディレクトリ削除
        /// </summary>
        /// <param name="path_"></param>
        private void DeleteDirectory(string path_)
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(path_);
                // Read-only attributes are cleared first, because a recursive delete fails on
                // read-only entries. Any error is ignored, such as temp not existing on the first
                // run.
                RemoveReadonlyAttribute(di);
                di.Delete(true);
            }
            catch
            {

            }
        }

        #region 読み取り禁止解除
        /// <summary>
        /// フォルダにある読み取り専用ファイルからその属性を取り除く
        /// </summary>
        public static void RemoveReadonlyAttribute(DirectoryInfo dirInfo_)
        {
            //ルートディレクトリ
            if ((dirInfo_.Attributes & FileAttributes.ReadOnly)
                == FileAttributes.ReadOnly)
            {
                // The attributes are replaced with Normal, which clears every other attribute flag
                // as well, not only ReadOnly.
                dirInfo_.Attributes = FileAttributes.Normal;
            }

            //ディレクトリ内部のファイル
            foreach (FileInfo fi in dirInfo_.GetFiles())
            {
                if ((fi.Attributes & FileAttributes.ReadOnly)
                    == FileAttributes.ReadOnly)
                {
                    fi.Attributes = FileAttributes.Normal;
                }
            }

            //ディレクトリ内部のディレクトリ
            foreach(DirectoryInfo di in dirInfo_.GetDirectories())
            {
                // Recursion covers the whole tree, so nested folders are cleared before the
                // top-level delete.
                RemoveReadonlyAttribute(di);
            }
        }
        #endregion

        /// <summary>
        /// フォルダコピー
        /// </summary>
        /// <param name="sourceDirName"></param>
        /// <param name="destDirName"></param>
        private void CopyDirectory(string sourceDirName, string destDirName)
        {
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // The trailing separator lets plain concatenation build each child path below.
            if (destDirName[destDirName.Length - 1] != Path.DirectorySeparatorChar)
            {
                destDirName = destDirName + Path.DirectorySeparatorChar;
            }

            string[] files = Directory.GetFiles(sourceDirName);
            foreach (string file in files)
            {
                // Files that already exist in the destination are overwritten.
                File.Copy(file, destDirName + Path.GetFileName(file), true);
            }

            string[] dirs = Directory.GetDirectories(sourceDirName);
            foreach (string dir in dirs)
            {
                // Subfolders are copied depth-first with the same overwrite rule.
                CopyDirectory(dir, destDirName + Path.GetFileName(dir));
            }
        }

        /// <summary>
        /// 法人番号取得
        /// </summary>
        /// <param name="path_"></param>
        /// <returns></returns>
        private string GetHojinNo(string path_)
        {
            BinaryReader br;
            Encoding enc = Encoding.GetEncoding("Shift_JIS");
            string hojinNo = string.Empty;
            try
            {
                // If the file cannot be opened, the empty string is returned instead of an
                // exception.
                br = new BinaryReader(new FileStream(Path.Combine(path_, "UCHIWIN.BDT"), FileMode.Open, FileAccess.Read));
            }
            catch
            {
                return hojinNo;
            }

            try
            {
                // This is the same 4-byte field at offset 42 that GetMetaList reports as X_Number.
                br.BaseStream.Position = 42;
                hojinNo = enc.GetString(br.ReadBytes(4));
                
            }
            catch
            {
            }
            finally
            {
                br.Close();
            }
            return hojinNo;
        }

       
        public void Save(DataManager dataManager_, string tempFileName_)
        {
            // Save throws LambdaException, while the members below throw plain Exception. Only
            // Load and GetMetaList return normally.
            throw new LambdaException("The method or operation is not implemented.");
        }

        public void AutoSave(DataManager dataManager_)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public string RecoveryData(DataManager dataManager_)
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

        /// <summary>
        /// ファイル名一覧
        /// </summary>
        /// <param name="dataDir_">主DIR</param>
        public Dictionary<string, string>[] GetMetaList(string dataDir_)
        {
            BinaryReader br;
            Encoding enc = Encoding.GetEncoding("Shift_JIS");
            string[] dirs;
            int i = 0;

            try
            {
                // Only folders directly under dataDir_ whose names start with O and end with U are
                // considered.
                dirs = Directory.GetDirectories(dataDir_, "O???????U", System.IO.SearchOption.TopDirectoryOnly);
            }
            catch (DirectoryNotFoundException e)
            {
                throw new LambdaException(e.Message, e);
            }

            // The array is sized to every matching folder. A folder whose BDT cannot be opened
            // or read drops one slot from the end, because i only advances on success.
            var metas = new Dictionary<string, string>[dirs.Length];
            foreach (string dir in dirs)
            {
                try
                {
                    // The metadata comes only from UCHIWIN.BDT. UCHIWIN.DAT is not opened here.
                    br = new BinaryReader(new FileStream(Path.Combine(dir, "UCHIWIN.BDT"), FileMode.Open, FileAccess.Read));
                }
                catch (Exception)
                {
                    Array.Resize(ref metas, metas.Length - 1);
                    continue;
                }

                try
                {
                    metas[i] = new Dictionary<string, string>();
                    br.BaseStream.Position = 42;
                    metas[i].Add("X_Number", enc.GetString(br.ReadBytes(4)));
                    // The name is length-prefixed: the byte at offset 46 gives its size. For
                    // example, a 10 there reads bytes 47 to 56.
                    metas[i].Add(LambdaMainProperty.NameField, enc.GetString(br.ReadBytes(br.ReadByte())));
                    br.BaseStream.Position = 92;
                    // The 4-byte text at offset 92 is stored as the number ShinkokuKubunNo
                    // returns, in string form.
                    metas[i].Add("X_SHINKOKUKBNkubunCD", LambdaMainProperty.ShinkokuKubunNo(enc.GetString(br.ReadBytes(4))).ToString());
                    br.BaseStream.Position = 97;
                    string strSeikaloNengappi = enc.GetString(br.ReadBytes(20));
                    // The decoded 20 bytes are cut at fixed character positions. For example,
                    // "05.04.01 ～ 06.03.31" gives the from part 05/04/01 and the to part 06/03/31.
                    metas[i].Add("X_JIGYONENDOFROMyy", strSeikaloNengappi.Substring(0, 2).Trim());
                    metas[i].Add("X_JIGYONENDOFROMmm", strSeikaloNengappi.Substring(3, 2).Trim());
                    metas[i].Add("X_JIGYONENDOFROMdd", strSeikaloNengappi.Substring(6, 2).Trim());
                    metas[i].Add("X_JIGYONENDOTOyy", strSeikaloNengappi.Substring(11, 2).Trim());
                    metas[i].Add("X_JIGYONENDOTOmm", strSeikaloNengappi.Substring(14, 2).Trim());
                    metas[i].Add("X_JIGYONENDOTOdd", strSeikaloNengappi.Substring(17, 2).Trim());
                    // FileName and FullPathName both hold the full folder path.
                    metas[i].Add("FileName", dir);
                    metas[i].Add("FullPathName", dir);
                    metas[i].Add("X_Ban", "三");
                    // The index advances only after every key has been added, so a folder that
                    // fails partway never leaves a counted entry.
                    i++;
                }
                catch (EndOfStreamException)
                {
                    Array.Resize(ref metas, metas.Length - 1);
                    continue;
                }
                catch (Exception)
                {
                    // Other errors also drop one slot, and the partial entry is overwritten by the
                    // next folder or dropped with that slot.
                    Array.Resize(ref metas, metas.Length - 1);
                    continue;
                }
                finally
                {
                    // The reader is closed on success and on both failure paths.
                    br.Close();
                }
            }
            return metas;
        }
    }
}
