/*
 * Loads one folder of legacy files into a DataManager and builds a list of such folders for
 * selection. Load works in a fixed order: it reads key=value text from HOTEIWIN.BDT, then
 * HOTEI001.DAT through DataClassReader, then numeric and string records from the binary
 * HOTEI002.DAT. It then restores, merges and deletes fields and builds an OLD_NIPPAN1 table. Last,
 * it copies the folder into a temp directory, runs Convert.exe on the copy and parses the CSV
 * result into tables added to OldT. GetMetaList reads only HOTEIWIN.BDT in each matching subfolder
 * and returns one dictionary per folder.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.IO;
using System.Diagnostics;
using Microsoft.VisualBasic.FileIO;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.Legacy
{
    /// <summary>
    /// 予定納税暗号解除用
    /// </summary>
    public class HoteiStorage : IStorage
    {
        #region メンバ

        /// <summary>
        /// 渡されたパスのファイルを読み込む
        /// </summary>
        /// <param name="dataManager_"></param>
        /// <param name="path_"></param>
        public void Load(DataManager dataManager_, string path_)
        {
            // ---- 予定納税 入力画面 ----
            try
            {
                // Each line is split on '=' and only four keys are used; other lines are ignored.
                // For a matched key, only the text between the first and second '=' is kept, and a
                // matched line with no '=' throws when index 1 is read.
                foreach (var line in File.ReadAllLines(path_ + @"\HOTEIWIN.BDT", Encoding.GetEncoding("Shift_JIS")))
                {
                    DataItem data;
                    switch (line.Split('=')[0])
                    {
                        // N0001, N0002 and N0004 are also stored in KKIHON_T_*_TEMP fields. The
                        // code after the binary load copies these back into OLD_101, OLD_301 and
                        // OLD_2301, so the text-file values replace anything HOTEI002.DAT wrote to
                        // those fields.
                        case "N0001":
                            data = dataManager_["OLD_101"];
                            data.S = line.Split('=')[1];
                            dataManager_["KKIHON_T_2_0_TEMP"].SS = data.S;
                            break;
                        case "N0012":
                            data = dataManager_["OLD_201"];
                            data.S = line.Split('=')[1];
                            break;
                        case "N0002":
                            data = dataManager_["OLD_301"];
                            data.S = line.Split('=')[1];
                            dataManager_["KKIHON_T_3_0_TEMP"].SS = data.S;
                            break;
                        case "N0004":
                            data = dataManager_["KKIHON_T_1_0_TEMP"];
                            data.S = line.Split('=')[1];
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (FileNotFoundException ex)
            {
                // A missing text file is rewrapped as a LambdaException that keeps the original
                // message. Every other exception is rethrown as it is.
                throw new LambdaException(ex.Message, ex);
            }
            catch (Exception) { throw; }

            // ---- 予定納税(HOTEI001.DAT) ----
            try
            {
                // HOTEI001.DAT is read before HOTEI002.DAT, so records in the binary file are
                // applied after it and can overwrite the same fields.
                DataClassReader.Read(dataManager_, path_ + @"\HOTEI001.DAT", 36);
            }
            catch { throw; }

            BinaryReader reader;
            try
            {
                // The reader is not in a using block; the finally block of the next try closes it.
                // Open failures other than a missing file, such as a missing directory, propagate
                // unchanged.
                reader = new BinaryReader(File.Open(path_ + @"\HOTEI002.DAT", FileMode.Open, FileAccess.Read));
            }
            catch (FileNotFoundException ex)
            {
                throw new LambdaException(ex.Message, ex);
            }

            var encoding = Encoding.GetEncoding("Shift_JIS");

            // The first 36 bytes are skipped as a header. The layout after it is an Int32 count of
            // numeric records, then an Int32 count of string records followed by those records.
            reader.BaseStream.Position = 36;
            try
            {
                // Each numeric record holds an Int32 id appended to "OLD_", a Boolean flag (true
                // gives 上書入力, false gives 未指定) and an Int64 value.
                var digit = reader.ReadInt32();
                // 数値
                for (int i = 0; i < digit; i++)
                {
                    var item = dataManager_["OLD_" + reader.ReadInt32()];
                    var attr = reader.ReadBoolean() ? FieldAttribute.上書入力 : FieldAttribute.未指定;

                    // The Int64 is read as a fixed-point value with four decimal places. It is
                    // rebuilt as a decimal from its low and middle 32-bit halves, a sign flag and
                    // scale 4. Example: -123456 gives abs 123456, low 123456, middle 0, minus
                    // true, which is -12.3456. Math.Abs throws OverflowException for
                    // Int64.MinValue.
                    var num = reader.ReadInt64();
                    bool minus = num < 0;
                    byte[] intBytes = BitConverter.GetBytes(Math.Abs(num));
                    item.C = new decimal(BitConverter.ToInt32(intBytes, 0),
                                        BitConverter.ToInt32(intBytes, 4),
                                        0, minus, 4);
                    // SS is set from D after C is assigned, and the attribute is applied last.
                    item.SS = item.D.ToString();
                    item.A = attr;
                }

                // 文字列
                digit = reader.ReadInt32();
                for (int i = 0; i < digit; i++)
                {
                    // Each string record holds an Int32 id, a Boolean flag and an Int32 byte
                    // length followed by that many Shift_JIS bytes. When the length is 0, no bytes
                    // are read and SS is not changed, so the next record starts right after the
                    // length.
                    var item = dataManager_["OLD_" + reader.ReadInt32()];
                    item.A = reader.ReadBoolean() ? FieldAttribute.上書入力 : FieldAttribute.未指定;
                    var length = reader.ReadInt32();
                    if (length != 0)
                    {
                        item.SS = encoding.GetString(reader.ReadBytes(length));
                    }
                }
            }
            catch (EndOfStreamException ex)
            {
                // A file that ends before all the counted records are read surfaces as a
                // LambdaException. Any other failure is rethrown, and the reader is closed in
                // every case.
                throw new LambdaException(ex.Message, ex);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                reader.Close();
            }

            dataManager_["OLD_101"].SS = dataManager_["KKIHON_T_2_0_TEMP"].S;    // 住所
            dataManager_["OLD_301"].SS = dataManager_["KKIHON_T_3_0_TEMP"].S;    // 屋号
            dataManager_[LambdaMainProperty.NameField].SS = dataManager_["OLD_301"].S;           // 屋号
            dataManager_["OLD_2301"].SS = dataManager_["KKIHON_T_1_0_TEMP"].S;   // 氏名
            // Each of the five 0701–0705 fields gets the 0706–0710 field of the same page appended
            // as text. Example: "ABC" and "12" give "ABC12".
            dataManager_["OLD_620701"].SS = dataManager_["OLD_620701"].S + dataManager_["OLD_620706"].S; // 1ページ目 原付以外
            dataManager_["OLD_620702"].SS = dataManager_["OLD_620702"].S + dataManager_["OLD_620707"].S; // 2ページ目 原付以外
            dataManager_["OLD_620703"].SS = dataManager_["OLD_620703"].S + dataManager_["OLD_620708"].S; // 3ページ目 原付以外
            dataManager_["OLD_620704"].SS = dataManager_["OLD_620704"].S + dataManager_["OLD_620709"].S; // 4ページ目 原付以外
            dataManager_["OLD_620705"].SS = dataManager_["OLD_620705"].S + dataManager_["OLD_620710"].S; // 5ページ目 原付以外

            // A page field whose merged text is empty is removed entirely instead of being kept
            // empty.
            if (dataManager_["OLD_620701"].S == "") { dataManager_.DeleteField("OLD_620701"); }
            if (dataManager_["OLD_620702"].S == "") { dataManager_.DeleteField("OLD_620702"); }
            if (dataManager_["OLD_620703"].S == "") { dataManager_.DeleteField("OLD_620703"); }
            if (dataManager_["OLD_620704"].S == "") { dataManager_.DeleteField("OLD_620704"); }
            if (dataManager_["OLD_620705"].S == "") { dataManager_.DeleteField("OLD_620705"); }

            // The 0706–0710 fields are always deleted once their text has been merged into
            // 0701–0705.
            dataManager_.DeleteField("OLD_620706");
            dataManager_.DeleteField("OLD_620707");
            dataManager_.DeleteField("OLD_620708");
            dataManager_.DeleteField("OLD_620709");
            dataManager_.DeleteField("OLD_620710");

            // 申告書
            DataTable table = dataManager_.T.Tables["NIPPAN1"].Copy();
            // The copy of NIPPAN1 keeps its columns but drops its rows, so the twelve rows built
            // below are the only content of OLD_NIPPAN1.
            table.TableName = "OLD_NIPPAN1";
            table.Rows.Clear();

            // One row is built per month index 1–12. Any exception while building or adding a row
            // is swallowed, and the loop goes on to the next index.
            for (int i = 1; i <= 12; i++)
            {
                try
                {
                    DataRow row = table.NewRow();
                    // The prefix is OLD_ followed by 30 + i: i = 1 gives OLD_31 and i = 12 gives
                    // OLD_42. Field ids below append a four-digit suffix, so OLD_31 with "0101"
                    // becomes OLD_310101.
                    var oldID = string.Format("OLD_{0}", 30 + i);

                    row.BeginEdit();

                    row["VIEWIDX"] = i;
                    // Each A_Cxx flag is byte 3 when the source field's attribute is 上書入力 and byte
                    // 4 otherwise. The exceptions are A_C35 and A_C36, which test for a nonzero C,
                    // and A_C54–A_C56, which take the attribute's raw byte value.
                    row["A_C14"] = dataManager_[oldID + "0101"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                    row["A_C15"] = dataManager_[oldID + "0102"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                    row["A_C16"] = dataManager_[oldID + "0103"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                    row["A_C24"] = dataManager_[oldID + "0201"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                    row["A_C25"] = dataManager_[oldID + "0202"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                    row["A_C26"] = dataManager_[oldID + "0203"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                    row["A_C35"] = dataManager_[oldID + "0302"].C != 0 ? (byte)3 : (byte)4;
                    row["A_C36"] = dataManager_[oldID + "0303"].C != 0 ? (byte)3 : (byte)4;
                    row["A_C44"] = dataManager_[oldID + "0401"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                    row["A_C45"] = dataManager_[oldID + "0402"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                    row["A_C46"] = dataManager_[oldID + "0403"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                    row["A_C54"] = (byte)dataManager_[oldID + "0501"].A;
                    row["A_C55"] = (byte)dataManager_[oldID + "0502"].A;
                    row["A_C56"] = (byte)dataManager_[oldID + "0503"].A;
                    row["A_C64"] = dataManager_[oldID + "0601"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                    row["A_C65"] = dataManager_[oldID + "0602"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                    row["A_C66"] = dataManager_[oldID + "0603"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                    row["A_C70"] = dataManager_[oldID + "0703"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;
                    row["A_C71"] = dataManager_[oldID + "0803"].A == FieldAttribute.上書入力 ? (byte)3 : (byte)4;

                    row["C14"] = dataManager_[oldID + "0101"].I;
                    row["C15"] = dataManager_[oldID + "0102"].C;
                    row["C16"] = dataManager_[oldID + "0103"].C;
                    row["C24"] = dataManager_[oldID + "0201"].I;
                    row["C25"] = dataManager_[oldID + "0202"].C;
                    row["C26"] = dataManager_[oldID + "0203"].C;
                    row["C34"] = dataManager_[oldID + "0301"].I;
                    row["C35"] = dataManager_[oldID + "0302"].C;
                    row["C36"] = dataManager_[oldID + "0303"].C;
                    row["C44"] = dataManager_[oldID + "0401"].I;
                    row["C45"] = dataManager_[oldID + "0402"].C;
                    row["C46"] = dataManager_[oldID + "0403"].C;
                    row["C54"] = dataManager_[oldID + "0501"].I;
                    row["C55"] = dataManager_[oldID + "0502"].C;
                    row["C56"] = dataManager_[oldID + "0503"].C;
                    row["C64"] = dataManager_[oldID + "0601"].I;
                    row["C65"] = dataManager_[oldID + "0602"].C;
                    row["C66"] = dataManager_[oldID + "0603"].C;
                    row["C70"] = dataManager_[oldID + "0703"].C;
                    // C71 is stored with its sign reversed. Example: a source C of 1500 is written
                    // as -1500.
                    row["C71"] = dataManager_[oldID + "0803"].C * -1;
                    row["C72"] = dataManager_[oldID + "0903"].C;

                    row.EndEdit();

                    table.Rows.Add(row);
                    dataManager_.OldT.Tables.Add(table);
                }
                catch
                {
                }
            }

            // --- dataManagerに設定 ---

            // コンバーターに渡すファイル
            const string tempDir = @"temp\";     // 作業用テンポラリディレクトリ
            // The scratch copy goes to temp\<last segment of path_>, relative to the current
            // working directory, and the converter reads and writes inside it.
            string tempSrcDir = Path.Combine(tempDir, Path.GetFileName(path_));
            string convFile = Path.Combine(tempSrcDir, "Convert.dat");     // 変換後ファイル
            string errFile = Path.Combine(tempSrcDir, "Err.dat");        // エラーファイル

            // テンポラリーの作成
            DeleteDirectory(tempDir);
            CopyDirectory(path_, tempSrcDir);   // データファイルをテンポラリーにコピー

            // コンバーターにわたすファイルの削除
            DeleteFile(Path.Combine(tempSrcDir, "PDOXUSRS.NET"));
            DeleteFile(Path.Combine(tempSrcDir, "PARADOX.LCK"));
            DeleteFile(Path.Combine(tempSrcDir, "PDOXUSRS.LCK"));

            // コンバーターの実行
            try
            {
                // The converter receives the quoted scratch directory and runs hidden, and Load
                // blocks until it exits. Its exit code is not read; the outcome is judged only by
                // which result file exists afterward.
                Process process = new Process
                {
                    StartInfo =
                    {
                        UseShellExecute = true,
                        FileName = "Convert.exe",
                        Arguments = "\"" + tempSrcDir + "\"",
                        WindowStyle = ProcessWindowStyle.Hidden
                    }
                };
                process.Start();
                process.WaitForExit();
            }
            catch
            {
                // Any failure to start or wait on the converter becomes DBError:1.
                throw new LambdaException("DBError:1");
            }

            // 変換結果の取得
            try
            {
                // Convert.dat is Shift_JIS CSV made of blocks. A line with a single field names a
                // new table, the next line lists its column names, and the lines after that are
                // data rows until the next single-field line.
                if (File.Exists(convFile))
                {
                    using (TextFieldParser tfParser = new TextFieldParser(convFile, Encoding.GetEncoding("Shift_JIS")))
                    {
                        tfParser.TextFieldType = FieldType.Delimited;
                        tfParser.SetDelimiters(",");
                        tfParser.TrimWhiteSpace = false;

                        DataTable oldT = new DataTable();
                        bool first = false;

                        while (!tfParser.EndOfData)
                        {
                            string[] item = tfParser.ReadFields();
                            if (item.Length == 1)
                            {
                                // The initial table has no name, so nothing is added before the
                                // first block. Each finished table is added to OldT when the next
                                // block begins.
                                if (!string.IsNullOrEmpty(oldT.TableName))
                                {
                                    dataManager_.OldT.Tables.Add(oldT);
                                }
                                oldT = new DataTable(item[0].ToString());
                                first = true;
                                continue;
                            }

                            // Column types come from CheckIntData: listed names become int columns
                            // and every other name becomes a string column.
                            if (first)
                            {
                                foreach (var name in item)
                                {
                                    // 設定するカラムの型のタイプ
                                    if (CheckIntData(name))
                                    {
                                        oldT.Columns.Add(name, typeof(int));
                                    }
                                    else
                                    {
                                        oldT.Columns.Add(name, typeof(string));
                                    }
                                }
                                first = false;
                            }
                            else
                            {
                                DataRow oldRow = oldT.NewRow();

                                oldRow.BeginEdit();
                                for (int i = 0; i < item.Length; i++)
                                {
                                    // Fields are matched to columns by position. In int columns,
                                    // text that does not parse is stored as 0. Example: "" or
                                    // "abc" becomes 0 and "12" becomes 12.
                                    if (oldRow.Table.Columns[i].DataType == typeof(int))
                                    {
                                        try
                                        {
                                            oldRow[i] = int.Parse(item[i]);
                                        }
                                        catch
                                        {
                                            oldRow[i] = 0;
                                        }
                                    }
                                    else
                                    {
                                        oldRow[i] = item[i];
                                    }
                                }
                                oldRow.EndEdit();
                                oldT.Rows.Add(oldRow);
                            }
                        }

                        try
                        {
                            // The last table has no following block to trigger its add, so it is
                            // added here. Any failure doing so, such as a duplicate table name in
                            // OldT, is swallowed and Load still returns successfully.
                            if (!string.IsNullOrEmpty(oldT.TableName))
                            {
                                dataManager_.OldT.Tables.Add(oldT);
                            }
                            return;
                        }
                        catch { return; }
                    }
                }

                // Err.dat is read only when Convert.dat is missing. Every case throws, so only the
                // first line decides the result: "2" gives DBError:2, "3" gives DBError:3 and
                // anything else gives DBError:1. An empty Err.dat ends Load normally with no
                // converter tables.
                if (File.Exists(errFile))
                {
                    StreamReader sr = new StreamReader(errFile, Encoding.GetEncoding("Shift_JIS"));
                    try
                    {
                        string line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            switch (line)
                            {
                                case "2":
                                    throw new LambdaException("DBError:2");
                                case "3":
                                    throw new LambdaException("DBError:3");
                                default:
                                    throw new LambdaException("DBError:1");
                            }
                        }
                        return;
                    }
                    finally
                    {
                        sr.Close();
                    }
                }

                // 取得できない
                throw new LambdaException("DBError:1");
            }
            finally
            {
                // The temp tree is removed on every exit from this block, whether Load succeeds,
                // returns early or throws.
                DeleteDirectory(tempDir);
            }
        }

        /// <summary>
        /// 渡されたフィールドを調べて、数値型かどうかを返す
        /// </summary>
        /// <param name="fieldNo_"></param>
        /// <returns></returns>
        private bool CheckIntData(string fieldNo_)
        {
            try
            {
                // Returns true only for the listed column names, which makes those columns int;
                // every other name gives a string column.
                switch (fieldNo_)
                {
                    case "LISTIDX":
                    case "C30110":
                    case "SORTIDX":
                    case "COUNTER":
                    case "FLAG":
                    case "C4703":
                    case "VIEWIDX":
                    case "C30101":
                    case "C80000":
                        return true;
                    default:
                        return false;
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// ファイルの削除
        /// </summary>
        /// <param name="path_"></param>
        private void DeleteFile(string path_)
        {
            try
            {
                // Errors from the delete are swallowed, so a file that is locked or cannot be
                // removed stays in the scratch copy.
                File.Delete(path_);
            }
            catch
            {
            }
        }

        /// <summary>
        /// ディレクトリを削除
        /// </summary>
        /// <param name="path_">削除対象のパス</param>
        private void DeleteDirectory(string path_)
        {
            try
            {
                // Read-only attributes are cleared across the whole tree first, because the
                // recursive delete fails on read-only entries. Any failure, such as a missing or
                // in-use directory, is swallowed and may leave the tree behind.
                DirectoryInfo di = new DirectoryInfo(path_);

                // 読み取り専用を削除する
                RemoveReadonlyAttribute(di);

                // ディレクトリを根こそぎ削除
                di.Delete(true);
            }
            catch
            {
                // 対象ディレクトリなし
                // 対象は使用中
            }
        }

        /// <summary>
        /// ディレクトリの, ファイルの読み取り専用属性を解除する
        /// </summary>
        /// <param name="dirInfo_"></param>
        /// <returns></returns>
        public static void RemoveReadonlyAttribute(
            DirectoryInfo dirInfo_)
        {
            //ディレクトリの属性を調べる
            if ((dirInfo_.Attributes & FileAttributes.ReadOnly)
                == FileAttributes.ReadOnly)
            {
                //ファイルの属性からReadOnlyを削除する
                dirInfo_.Attributes = FileAttributes.Normal;
            }

            //ディレクトリ内のファイルを調べる
            foreach (FileInfo fi in dirInfo_.GetFiles())
            {
                //ファイルの属性を調べる
                if ((fi.Attributes & FileAttributes.ReadOnly)
                    == FileAttributes.ReadOnly)
                {
                    //ファイルの属性からReadOnlyを削除
                    fi.Attributes = FileAttributes.Normal;
                }
            }

            //サブディレクトリのReadOnlyを削除する
            foreach (DirectoryInfo subdir in dirInfo_.GetDirectories())
            {
                // Recursion covers every level of subdirectories. Each read-only entry is set to
                // Normal, which also drops its other attributes, not only ReadOnly.
                RemoveReadonlyAttribute(subdir);
            }
        }

        /// <summary>
        /// 指定したフォルダの下にフォルダを作成し、
        /// そのフォルダに、ファイルをコピーする
        /// </summary>
        /// <param name="sourceDirName_">ソースフォルダ</param>
        /// <param name="destDirName_">デストフォルダ</param>
        private void CopyDirectory(string sourceDirName_, string destDirName_)
        {
            //コピー先のディレクトリがなければ作成する
            if (!Directory.Exists(destDirName_))
            {
                // The destination is created when it is missing and existing files are
                // overwritten, so copying onto a leftover tree does not fail.
                Directory.CreateDirectory(destDirName_);
            }

            // A trailing separator is added so plain concatenation with a file name forms a valid
            // path.
            if (destDirName_[destDirName_.Length - 1]
                != Path.DirectorySeparatorChar)
            {
                destDirName_ = destDirName_ + Path.DirectorySeparatorChar;
            }

            foreach (string fileName in Directory.GetFiles(sourceDirName_))
            {
                File.Copy(fileName, destDirName_ + Path.GetFileName(fileName), true);
            }

            foreach (string folderName in Directory.GetDirectories(sourceDirName_))
            {
                // Subfolders are copied depth-first under the same name in the destination.
                CopyDirectory(folderName, destDirName_ + Path.GetFileName(folderName));
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="dataManager_"></param>
        /// <param name="tempFileName_">保存後、名前を付けかえるためのファイル名</param>
        public void Save(DataManager dataManager_, string tempFileName_)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 渡されたパスにある一覧の情報群を返す
        /// </summary>
        /// <param name="dataDir_"></param>
        public Dictionary<string, string>[] GetMetaList(string dataDir_)
        {
            string[] dirs;

            try
            {
                // dataDir_以下にあるファイルを探索
                dirs = Directory.GetDirectories(dataDir_, "Q???????N", System.IO.SearchOption.TopDirectoryOnly);
            }
            catch (DirectoryNotFoundException ex)
            {
                throw new LambdaException(ex.Message, ex);
            }

            // The array starts with one slot per folder and shrinks by one for each folder that
            // fails. Because i advances only on success, the valid entries stay packed at the
            // front. Example: with three folders where the second fails, the result has two
            // entries, the first and third.
            Dictionary<string, string>[] result = new Dictionary<string, string>[dirs.Length];

            int i = 0;
            foreach (string dir in dirs)
            {
                result[i] = new Dictionary<string, string>();

                try
                {
                    // N0001 maps to X_Number, N0002 maps to NameField and N0004 maps to X_NENBUN.
                    // Dictionary.Add throws if a key appears twice, and that drops the whole
                    // folder through the catch below.
                    foreach (var line in File.ReadAllLines(dir + @"\HOTEIWIN.BDT", Encoding.GetEncoding("Shift_JIS")))
                    {
                        switch (line.Split('=')[0])
                        {
                            case "N0001":
                                result[i].Add("X_Number", line.Split('=')[1]); //整理番号
                                break;
                            case "N0002":
                                result[i].Add(LambdaMainProperty.NameField, line.Split('=')[1]);// 氏名
                                break;
                            case "N0004":
                                result[i].Add("X_NENBUN", line.Split('=')[1]); // 通期
                                break;
                            default:
                                break;
                        }
                    }

                    // FileName and FullPathName both hold the full directory path that was found.
                    result[i].Add("FileName", dir);
                    result[i].Add("FullPathName", dir);
                    result[i].Add("X_Ban", "20"); // 版　一覧の並び順に利用
                    i++;
                }
                catch (FileNotFoundException)
                {
                    // MDを対応前に戻して、
                    // 予定納税のMFデータを開こうとした場合、
                    // 少ないデータでは一覧を表示できない
                    Array.Resize<Dictionary<string, string>>(ref result, result.Length - 1);
                }
                catch (Exception)
                {
                    // On any other failure the partly filled dictionary is dropped as well; its
                    // slot is reused by the next folder or removed by the shrink.
                    Array.Resize<Dictionary<string, string>>(ref result, result.Length - 1);
                }
            }
            return result;
        }

        /// <summary>
        /// 自動保存
        /// </summary>
        /// <param name="dataManager_"></param>
        public void AutoSave(DataManager dataManager_)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// ファイルが復旧できたかどうかを調べて返す
        /// </summary>
        public string RecoveryData(DataManager dataManager_)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 閉じる前に、名前を付けて保存ダイアログ等が開いてる場合は、閉じる
        /// </summary>
        /// <param name="dataManager_"></param>
        public void CloseProcess(DataManager dataManager_)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// マイナンバー制度前に戻す
        /// </summary>
        /// <param name="dataManager_"></param>
        public void MyNumberBeforeSave(DataManager dataManager_)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// マイナンバー制度前に戻す
        /// </summary>
        public string MyNumberBeforeData(DataManager dataManager_)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion
    }
}
