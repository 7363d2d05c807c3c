/*
 * Imports a legacy case folder into a DataManager by working on a copy. Load clears a local temp
 * folder and copies the source into it. OldDBLoad then removes three leftover control files and
 * the Taiyo* files from the copy, runs Convert.exe on it and waits. Load parses the resulting
 * Convert.dat into DataTables added to OldT, or turns an Err.dat code into a LambdaException, then
 * reads G0001 from Genkawin.bdt and deletes the temp folder. GetMetaList separately turns the
 * Genka.txt of each Q???????G folder into a dictionary of item values. The save, recovery, close
 * and MyNumber members all throw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using System.Data;
using System.Diagnostics;


namespace JalvaTia.Lambda.Legacy
{
    /// <summary>
    /// 現価認可申請の外部データ処理クラスです。
    /// </summary>
    public class GenkaStorage : IStorage
    {
        // エラー判定用
        private const string ERR1 = "DBError:1";                // 登録されていない区分のデータベース
        /// <summary>
        /// Err.dat code "2" maps to ERR2 and "3" to ERR3. ERR1 covers every other code, a missing
        /// output file and a failed start of Convert.exe.
        /// </summary>
        private const string ERR2 = "DBError:2";                // 当たり判定(上書きの旨を含める)
        private const string ERR3 = "DBError:3";                // WhenNot判定(一つになっていない旨を含める)

        /// <summary>
        /// 旧現価データを読み込みます。
        /// </summary>
        /// <param name="path_">フォルダーパスです。</param>
        public void Load(DataManager dataManager_, string path_)
        {
            // 現価DBを読み込む時に古いdbを削除
            #region 古い現価dbを削除

            string dirName = Path.Combine("", "temp");                                  // 既存コピー先の作成
            // A source ending in Q1234567G is copied to temp\Q1234567G under the current
            // directory. A path_ ending in a separator gives an empty name, so the copy lands
            // directly in temp.
            string genkaDbPath = Path.Combine(dirName, Path.GetFileName(path_));
            string convPath = Path.Combine(genkaDbPath, GenkaStorage.CONVERT_FILENAME);
            string convErrPath = Path.Combine(genkaDbPath, "Err.dat");

            // A temp tree left from an earlier run is removed first, so its files are not picked
            // up.
            DeleteDirectory(dirName);                          // 前回現価データが残っていたら削除

            CopyDirectory(path_, genkaDbPath);

            try
            {
                // Convert.exe works on the copy, leaving the source folder unchanged, and has
                // finished before its output files are checked below.
                OldDBLoad(genkaDbPath);
            }
            catch (Exception ex_)
            {
                throw ex_;
            }

            #endregion

            try
            {
                // Convert.dat is parsed if present. Otherwise Err.dat decides the error, and with
                // neither file ERR1 is thrown.
                if (File.Exists(convPath))
                {
                    // Convert.dat holds blocks: a one-field line names a new table, the next line
                    // lists its columns, and later lines up to the next one-field line are rows.
                    // Any line with exactly one field starts a table, never a row.
                    using (TextFieldParser b = new TextFieldParser(convPath, Encoding.GetEncoding("Shift_JIS")))
                    {
                        b.TextFieldType = FieldType.Delimited;
                        b.SetDelimiters(new string[] { "," });
                        b.TrimWhiteSpace = false;

                        // The initial table has an empty name, so it is never added. Each finished
                        // table is added to OldT when the next title arrives, and the last one
                        // after the loop.
                        DataTable t = new DataTable();
                        bool isCaption = false;

                        while (!b.EndOfData)
                        {
                            string[] csv = b.ReadFields();
                            if (csv.Length == 1)        // タイトル行判定
                            {                           // 新規テーブルを作成
                                if (!string.IsNullOrEmpty(t.TableName))
                                    dataManager_.OldT.Tables.Add(t);

                                t = new DataTable(csv[0].ToString());
                                isCaption = true;
                            }
                            else if (isCaption)         // 直下に続く場合はカラム要素
                            {
                                foreach (string col in csv)
                                {
                                    // Number, CodeNumber and RealNumber become decimal columns,
                                    // except Number in Jigyosha, which is kept as a string.
                                    if (col == "Number" || col == "CodeNumber" || col == "RealNumber")
                                    {
                                        if (t.TableName == "Jigyosha" && col == "Number")
                                            t.Columns.Add(col, typeof(string));
                                        else
                                            t.Columns.Add(col, typeof(decimal));
                                    }
                                    else
                                        t.Columns.Add(col, typeof(string));

                                }
                                isCaption = false;
                            }
                            else                        // 他はレコード
                            {
                                DataRow row = t.NewRow();
                                row.BeginEdit();

                                for (int i = 0; i < csv.Length; i++)
                                {
                                    if (row.Table.Columns[i].DataType == typeof(decimal))
                                    {
                                        try
                                        {
                                            // An empty or unparsable decimal field stores 0
                                            // instead of failing the row: "" and "abc" give 0,
                                            // while "12.5" gives 12.5.
                                            if (csv[i] == "")
                                                row[i] = 0;
                                            else
                                                row[i] = decimal.Parse(csv[i]);
                                        }
                                        catch (Exception)
                                        {
                                            row[i] = 0;
                                        }
                                    }
                                    else
                                        row[i] = csv[i];
                                }
                                row.EndEdit();
                                t.Rows.Add(row);
                            }
                        }

                        try
                        {
                            if (!string.IsNullOrEmpty(t.TableName))
                            {
                                dataManager_.OldT.Tables.Add(t);

                                // The name and number items come from the first Jigyosha row. A
                                // missing table, no rows, a missing column or a failed add of the
                                // last table is swallowed, leaving both items as they were.
                                DataRow row = dataManager_.OldT.Tables["Jigyosha"].Rows[0];
                                dataManager_["X_NOZEISHANM"].SS = row["Name"].ToString();
                                dataManager_["X_Number"].SS = row["Number"].ToString();
                            }
                        }
                        catch
                        { }
                    }
                }
                else if (File.Exists(convErrPath))
                {
                    StreamReader sr = new StreamReader(convErrPath, Encoding.GetEncoding("Shift_JIS"));
                    try
                    {
                        string line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            // Only the first line matters because every branch throws. An empty
                            // Err.dat throws nothing, and Load carries on to Genkawin.bdt.
                            switch (line)
                            {
                                case "2":   // 当たり判定(上書きの旨を含める)
                                    throw new VelsaLia.LambdaException(ERR2);
                                case "3":   // WhenNot判定(一つになっていない旨を含める)
                                    throw new VelsaLia.LambdaException(ERR3);
                                default:
                                    throw new VelsaLia.LambdaException(ERR1);
                            }
                        }
                    }
                    finally
                    {
                        sr.Close();
                    }
                }
                else
                { // Convert.dat がなければエラー
                    throw new VelsaLia.LambdaException(ERR1);
                }
                

                #region 現況のNumber情報を取得する
                
                // Genkawin.bdt is read as key=value lines, and the first G0001 value overrides the
                // number taken from Jigyosha. Without such a line, the earlier value stays. A
                // missing file throws FileNotFoundException, after which the finally still removes
                // temp.
                using (StreamReader h = new StreamReader(Path.Combine(genkaDbPath, "Genkawin.bdt"), Encoding.GetEncoding("Shift_JIS")))
                {
                    string line = "";
                    while ((line = h.ReadLine()) != null)
                    {
                        var items = line.Split('=');
                        if (items.Length >= 2 && items[0] == "G0001")
                        {
                            dataManager_["X_Number"].SS = items[1];
                            break;
                        }
                    }

                }

                #endregion

            }
            finally
            {
                // The temp copy is removed whether the steps above succeed or throw.
                DeleteDirectory(dirName);                           // 終了時は古い現価データを削除
            }
        }

        /// <summary>
        /// 旧データベースを読み込みます。
        /// </summary>
        public static void OldDBLoad(string directoryName_)
        {
            // The three control files and every Taiyo* file are cleared from the copy before
            // Convert.exe runs. Any that cannot be deleted stay, and the run continues.
            DeleteFile(Path.Combine(directoryName_, "PDOXUSRS.NET"));
            DeleteFile(Path.Combine(directoryName_, "PARADOX.LCK"));
            DeleteFile(Path.Combine(directoryName_, "PDOXUSRS.LCK"));

            DirectoryInfo di = new DirectoryInfo(directoryName_);
            foreach (FileInfo taiyoFile_ in di.GetFiles("Taiyo*"))
            {
                try
                {
                    taiyoFile_.Delete();
                }
                catch
                { }
            }

            try
            {
                using (Process p = new Process())
                {
                    // With shell execute, the bare name Convert.exe is resolved by the shell. The
                    // folder is quoted so a path with spaces arrives as one argument.
                    p.StartInfo.UseShellExecute = true;
                    p.StartInfo.FileName = "Convert.exe";
                    p.StartInfo.Arguments = "\"" + directoryName_ + "\"";
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    p.Start();
                    // WaitForExit blocks until the converter ends. Its exit code is not read, so
                    // the outcome is judged only by which output file Load finds.
                    p.WaitForExit();
                }
            }
            catch
            {
                // A failure to start the process, such as Convert.exe not being found, is reported
                // as ERR1.
                throw new VelsaLia.LambdaException(GenkaStorage.ERR1);
            }
        }

        /// <summary>
        /// ファイルを破棄します。
        /// </summary>
        public static void DeleteFile(string path_)
        {
            // Errors are swallowed, so callers cannot tell whether the file was removed.
            try
            {
                File.Delete(path_);
            }
            catch { }
        }

        /// <summary>
        /// 指定フォルダを破棄します。
        /// </summary>
        private void DeleteDirectory(string path_)
        {
            try
            {
                // Read-only attributes are cleared first because a recursive delete can fail on
                // read-only entries. Any error, including a missing folder, is swallowed.
                DirectoryInfo d = new DirectoryInfo(path_);
                RemoveReadonlyAttribute(d);  //読み取り専用属性があればそれを解除
                d.Delete(true);
            }
            catch { }
        }

        /// <summary>
        /// ディレクトの読み取り専用属性を解除します。
        /// </summary>
        /// <param name="dirInfo_"></param>
        public static void RemoveReadonlyAttribute(DirectoryInfo dirInfo_)
        {
            //ディレクトリの属性を見る
            if ((dirInfo_.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
                //読み取り専用属性を削除する
                dirInfo_.Attributes = FileAttributes.Normal;
            }
            //ディレクトリ内のすべてのファイルに対して処理する
            foreach (FileInfo fi in dirInfo_.GetFiles())
            {
                //ファイルの属性を見る
                if ((fi.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    //読み取り専用属性を削除する
                    fi.Attributes = FileAttributes.Normal;
                }
            }
            //ディレクトリ内のディレクトリに対しても、再帰的に呼び出す
            foreach (DirectoryInfo dirSubInfo in dirInfo_.GetDirectories())
            {
                // Setting Normal replaces every attribute, so hidden or system flags are cleared
                // as well. The walk covers the whole tree depth-first.
                RemoveReadonlyAttribute(dirSubInfo);
            }
        }

        /// <summary>
        /// フォルダを再帰的に複製します。
        /// </summary>
        private void CopyDirectory(string sourceDirName, string destDirName)
        {
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // A trailing separator lets file and subfolder names be appended by plain
            // concatenation.
            if (destDirName[destDirName.Length - 1] != Path.DirectorySeparatorChar)
                destDirName = destDirName + Path.DirectorySeparatorChar;
            string[] files = Directory.GetFiles(sourceDirName);
            foreach (string file in files)
            {
                // Existing files are overwritten. Subfolders are copied recursively after the
                // files.
                File.Copy(file, destDirName + Path.GetFileName(file), true);
            }
             
            string[] dirs = Directory.GetDirectories(sourceDirName);
            foreach (string dir in dirs)
            {
                CopyDirectory(dir, destDirName + Path.GetFileName(dir));
            }
        }

        /// <summary>
        /// セーブ処理はしません。
        /// </summary>
        public void Save(DataManager dataManager_, string tempFileName_)
        {
            throw new VelsaLia.LambdaException("The method or operation is not implemented.");
        }


        /// <summary>
        /// Load looks for this file in the copied folder after Convert.exe has run.
        /// </summary>
        public const string CONVERT_FILENAME = "Convert.dat";

        /// <summary>
        /// メタファイルを取得します。
        /// </summary>
        public Dictionary<string, string>[] GetMetaList(string dataDir_)
        {
            string[] dirs;
            try
            {
                // Only direct subfolders matching Q???????G are taken. A missing dataDir_ becomes
                // a LambdaException.
                dirs = Directory.GetDirectories(dataDir_, "Q???????G", System.IO.SearchOption.TopDirectoryOnly);
            }
            catch (DirectoryNotFoundException ex_)
            {
                throw new VelsaLia.LambdaException(ex_.Message, ex_);
            }

            // The array starts with one slot per folder and shrinks by one for each folder that
            // fails. Because i advances only on success, the next folder reuses the failed slot.
            // With three folders and the second failing, the result holds the first and third in
            // order.
            Dictionary<string, string>[] metaList = new Dictionary<string, string>[dirs.Length];

            int i = 0;
            foreach (var rec in dirs)
            {
                metaList[i] = new Dictionary<string, string>();
                try
                {
                    string br = "";
                    // Genka.txt is read as Shift_JIS key: value lines, and unlisted keys are
                    // ignored. A repeated listed key makes Add throw, which drops the folder.
                    foreach (var line in File.ReadAllLines(rec + "\\Genka.txt", Encoding.GetEncoding("Shift_JIS")))
                    {
                        string lKey = line.Split(':')[0].Trim();
                        // A line with no ':' throws there, and the general catch then drops the
                        // case the same way as a folder without Genka.txt.
                        string lValue = line.Split(':')[1].Trim();
                        switch (lKey)
                        {
                            case "データ作成バージョン(年度)":
                                metaList[i].Add("", lValue);
                                break;

                            case "事業者No.":
                                metaList[i].Add("X_Number", lValue);
                                break;

                            case "事業者名":
                                metaList[i].Add("X_NOZEISHANM", lValue);
                                break;

                            case "区分":
                                metaList[i].Add("X_HojinKojin", lValue);
                                break;

                            case "決算区分":
                                // The 決算区分 text is stored as the number
                                // LambdaMainProperty.ShinkokuKubunNo returns for it.
                                metaList[i].Add("X_SHINKOKUKBNkubunCD", LambdaMainProperty.ShinkokuKubunNo(lValue).ToString());
                                break;

                            case "事業年度開始日":
                                br = lValue;
                                br = br.Replace(" ", "");
                                // Spaces are removed and the value split on '/', so "a / b / c"
                                // gives yy a, mm b, dd c. Fewer than three parts throw and drop
                                // the folder.
                                metaList[i].Add("X_JIGYONENDOFROMyy", br.Split('/')[0]);
                                metaList[i].Add("X_JIGYONENDOFROMmm", br.Split('/')[1]);
                                metaList[i].Add("X_JIGYONENDOFROMdd", br.Split('/')[2]);
                                break;

                            case "事業年度終了日":
                                br = lValue;
                                br = br.Replace(" ", "");
                                metaList[i].Add("X_JIGYONENDOTOyy", br.Split('/')[0]);
                                metaList[i].Add("X_JIGYONENDOTOmm", br.Split('/')[1]);
                                metaList[i].Add("X_JIGYONENDOTOdd", br.Split('/')[2]);
                                break;
                        }
                    }
                    // FileName and FullPathName both hold the folder path as returned by
                    // GetDirectories, and X_Ban is a fixed value.
                    metaList[i].Add("FileName", rec);
                    metaList[i].Add("FullPathName", rec);
                    metaList[i].Add("X_Ban", "四");

                    i++;
                }
                catch (FileNotFoundException)
                {
                    Array.Resize(ref metaList, metaList.Length - 1);
                }
                catch (Exception)
                {
                    Array.Resize(ref metaList, metaList.Length - 1);
                }
            }
            return metaList;
        }

        /// <summary>
        /// 自動セーブ処理はしません。
        /// </summary>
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
    }
}
