/*
 * Finds, refreshes and loads the XML schema-check definitions for a product and program version,
 * and offers static checks on entered field values that return a Japanese message or an empty
 * string. GetSchemaCheckClass takes a product key built from LambdaMainProperty.ProductNameAlpha
 * and the data's Ban, then refreshes the map file in the common directory from the copy next to
 * the running assembly. It picks the ProgramVersion entry whose Version string matches, and
 * refreshes and reads the schema file that entry names the same way. GetSchemaFileVersion reads
 * the same two files without refreshing them, to report their names and versions. The Check*
 * methods take the CheckData values of one field or field group, skip fields whose attribute
 * excludes them, and report required-input, format, length or character errors.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Xml.Serialization;
using System.IO;
using JalvaTia.Lambda.Controls;
using Infragistics.Win.UltraWinTree;
using System.Windows.Forms;
using System.Reflection;
using System.Text.RegularExpressions;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.SchemaCheck
{
    /// <summary>
    /// All members are static and no mutable fields exist, so calls can come in any order; the only
    /// shared state is the map and schema files on disk in the common directory, which the refresh
    /// methods may overwrite.
    /// </summary>
    public class SchemaUtility
    {
        public const string TyohyoMeiSeparator = " - ";

        /// <summary>
        /// Deserializes a SchemaClass from the given path, opening it read-only. A missing file, a
        /// locked file or malformed XML is wrapped in a LambdaException that keeps the original
        /// exception as its inner exception, so callers see one exception type.
        /// </summary>
        public static SchemaClass ReadSchemaFile(string fileName_)
        {
            try
            {
                // Passing these types to the XmlSerializer constructor makes them known to the
                // serializer along with SchemaClass, so elements of these types inside the file
                // can be read back.
                List<Type> extraTypes = new List<Type>();
                extraTypes.Add(typeof(TyohyoClass));
                extraTypes.Add(typeof(Detail));
                extraTypes.Add(typeof(MojiSizeClass));
                extraTypes.Add(typeof(SizeClass));
                extraTypes.Add(typeof(TabPageSetting));

                XmlSerializer deserializer = new XmlSerializer(typeof(SchemaClass), extraTypes.ToArray());
                using (FileStream stream = new FileStream(fileName_, FileMode.Open, FileAccess.Read))
                {
                    return (SchemaClass)deserializer.Deserialize(stream);
                }
            }
            catch (Exception ex)
            {
                // Any failure in opening or deserializing lands here, and the cause is kept as the
                // inner exception.
                throw new LambdaException("電子申告データエラーチェック情報ファイルの読込エラー", ex);
            }
        }

        /// <summary>
        /// FileMode.Create truncates an existing file or creates a new one. Unlike the readers, IO
        /// and serialization errors are not wrapped and reach the caller unchanged. ProgramVersion
        /// is registered here just as ReadSchemaMapFile registers it, so a written file can be read
        /// back.
        /// </summary>
        public static void WriteSchemaMapFile(string fileName_, SchemaCheckMapFileClass mapFileClass_)
        {
            List<Type> extratypes = new List<Type>();
            extratypes.Add(typeof(ProgramVersion));

            XmlSerializer serializer = new XmlSerializer(typeof(SchemaCheckMapFileClass), extratypes.ToArray());
            using (FileStream stream = new FileStream(fileName_, FileMode.Create))
            {
                serializer.Serialize(stream, mapFileClass_);
            }
        }

        #region 電子申告データエラーチェック管理ファイルサンプル作成
        /// <summary>
        /// Builds a version "1.0" map holding two ProgramVersion entries and writes it wherever the
        /// user picks in a save dialog. Nothing is written if the dialog returns anything but OK.
        /// SaveFileDialog is a WinForms component, so this must run on a UI thread.
        /// </summary>
        public static void MakeSchemaMapFileSample()
        {
            SchemaCheckMapFileClass MapFileSample = new SchemaCheckMapFileClass();

            //ver1.0用サンプル

            MapFileSample.Version = "1.0";

           // Each ProgramVersion pairs a program Version string, compared exactly against
           // DataManager.Version by GetSchemaCheckClass, with the schema file name that is looked
           // up in the common directory.
           ProgramVersion prgps = new ProgramVersion();
            prgps.SchemaFileName = "SchemaHotei25V10.xml"; ;
            prgps.Version = "0.0001";
            MapFileSample.ProgramVersions.Add(prgps);

            // A fresh instance is assigned before the second entry is filled, so the entry already
            // added to the list is not changed.
            prgps = new ProgramVersion();
                       prgps.SchemaFileName = "SchemaHotei25V11.xml"; ;
           prgps.Version = "1.1";
            MapFileSample.ProgramVersions.Add(prgps);


            SaveFileDialog Save = new SaveFileDialog();
            if (Save.ShowDialog() == DialogResult.OK)
            {
                SchemaUtility.WriteSchemaMapFile(Save.FileName, MapFileSample);
            }


        }
        #endregion


        /// <summary>
        /// Private counterpart of ReadSchemaFile for the map file, with the same read-only open and
        /// the same wrapping of any failure in LambdaException.
        /// </summary>
        private static SchemaCheckMapFileClass ReadSchemaMapFile(string fileName_)
        {
            try
            {
                List<Type> extraTypes = new List<Type>();
                extraTypes.Add(typeof(ProgramVersion));

                XmlSerializer deserializer = new XmlSerializer(typeof(SchemaCheckMapFileClass), extraTypes.ToArray());
                using (FileStream stream = new FileStream(fileName_, FileMode.Open, FileAccess.Read))
                {
                    return (SchemaCheckMapFileClass)deserializer.Deserialize(stream);
                }
            }
            catch (Exception ex)
            {
                throw new LambdaException("電子申告データエラーチェック管理ファイルの読込エラー", ex);
            }
        }

        /// <summary>
        /// Map file names are derived from the product key alone. For example, a key "ABC1" gives
        /// CommonDirectory joined with "SchemaMapABC1.xml".
        /// </summary>
        private static string GetSchemaMapFileName(string productName_)
        {
            return Path.Combine(MahoujinCommonConfigManager.GetInstance().CommonDirectory, "SchemaMap" + productName_ + ".xml");
        }

        /// <summary>
        /// Refreshes the product's map file, then returns the schema of the first ProgramVersion
        /// whose Version equals d_.Version by exact string comparison, so "1.1" and "1.10" do not
        /// match each other. It returns null when no entry matches. Errors from the refresh or the
        /// schema read reach the caller as LambdaException.
        /// </summary>
        public static SchemaClass GetSchemaCheckClass(DataManager d_)
        {

            try
            {
                // The key is ProductNameAlpha followed by d_.Ban, the same key
                // GetSchemaFileVersion uses, so both read the same map file.
                SchemaCheckMapFileClass mapClass = SchemaCheckMapFileUpload(LambdaMainProperty.ProductNameAlpha + d_.Ban);
                foreach (ProgramVersion Verli in mapClass.ProgramVersions)
                {
                    if (Verli.Version == d_.Version)
                    {
                        // Returning inside the loop means only the first matching entry is used,
                        // and later duplicates of the same version are ignored.
                        return SchemaCheckFileUpload(Verli.SchemaFileName);
                    }
                }
            }
            catch (Exception)
            {

                // A bare throw rethrows with the original stack trace intact, so this catch
                // neither changes nor hides the error.
                throw;
            }

            // Reached only when no entry matches the version, so callers must handle a null
            // schema.
            return null;
        }




        /// <summary>
        /// Same as the other overload, except that the entry is chosen by the Version_ argument
        /// instead of d_.Version. d_ still supplies Ban for the map file name.
        /// </summary>
        public static SchemaClass GetSchemaCheckClass(DataManager d_, string Version_)
        {

            try
            {
                SchemaCheckMapFileClass mapClass = SchemaCheckMapFileUpload(LambdaMainProperty.ProductNameAlpha + d_.Ban);
                foreach (ProgramVersion Verli in mapClass.ProgramVersions)
                {
                    if (Verli.Version == Version_)
                    {
                        return SchemaCheckFileUpload(Verli.SchemaFileName);
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
           

            return null;
        }

        //ファイルのバージョンをチェックし、プログラムフォルダの方が新しければコモンディレクトリにコピー
        private static SchemaCheckMapFileClass SchemaCheckMapFileUpload(string productName_)
        {          
            // The old_* names refer to the file in the common directory, which is the one
            // returned. The new_* names refer to the same-named file in the folder of the
            // executing assembly.
            SchemaCheckMapFileClass old_SchemaCheckMapFile = null;
            SchemaCheckMapFileClass new_SchemaCheckMapFile = null;
            Double old_Version = 0;
            Double new_Version = 0;

            string schemaCheckMapFileName = "";

            try
            {

                schemaCheckMapFileName = GetSchemaMapFileName(productName_);
                // Only the file name of the common-directory path is kept, so the program-folder
                // candidate is that name inside the assembly's directory.
                string fullPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                fullPath = Path.Combine(fullPath, Path.GetFileName(schemaCheckMapFileName));


                // Despite the names, origFile points at the common-directory path and commonFile
                // at the program-folder path. The copy steps below go from commonFile to
                // origFile's location.
                FileInfo origFile = new FileInfo(schemaCheckMapFileName);
                FileInfo commonFile = new FileInfo(fullPath);


                // This exception is caught by the outer catch and wrapped again, so callers
                // receive a LambdaException whose inner exception carries this message.
                if (!origFile.Exists && !commonFile.Exists)
                {
                    throw new LambdaException("電子申告データエラーチェック管理ファイル(" + Path.GetFileName(schemaCheckMapFileName) + ")が存在しません");
                }

                // Failures here are swallowed. If the file deserializes but its Version fails to
                // convert, new_SchemaCheckMapFile stays non-null while new_Version stays 0.
                try
                {
                    if (commonFile.Exists)
                    {
                        new_SchemaCheckMapFile = ReadSchemaMapFile(fullPath);
                        new_Version = Convert.ToDouble(new_SchemaCheckMapFile.Version);
                    }
                }
                catch
                {

                }
                try
                {
                    if (origFile.Exists)
                    {
                        old_SchemaCheckMapFile = ReadSchemaMapFile(schemaCheckMapFileName);
                        // The stored version is set to Double.MinValue instead of being parsed. As
                        // a result, the comparison below is true for any ordinary new_Version,
                        // including 0, so a readable program-folder map always replaces the
                        // common-directory one.
                        old_Version = Double.MinValue;
                    }
                }
                catch (Exception)
                {
                    // A failed read of the common-directory file is tolerated when the
                    // program-folder file loaded. Otherwise the error is rethrown and then wrapped
                    // by the outer catch.
                    if (new_SchemaCheckMapFile == null && old_SchemaCheckMapFile == null)
                    {
                        throw;
                    }

                }

                // With only the program-folder copy loaded, it is copied over. With both loaded,
                // it is copied when the common file is under 100 bytes or has a lower version.
                // With only the common copy loaded, nothing changes. If neither loaded and the
                // common file does not exist, the else branch reads origFile.Length, which throws
                // FileNotFoundException, and the outer catch wraps it.
                if (old_SchemaCheckMapFile == null || new_SchemaCheckMapFile != null)
                {
                    if (old_SchemaCheckMapFile == null && new_SchemaCheckMapFile != null)
                    {
                        // The copy overwrites the target, and the result is re-read from the
                        // common location so the returned object matches what is now on disk.
                        commonFile.CopyTo(schemaCheckMapFileName, true);
                        old_SchemaCheckMapFile = ReadSchemaMapFile(schemaCheckMapFileName);

                    }
                    else
                    {
                        // A common-directory file shorter than 100 bytes is replaced whatever the
                        // version comparison says.
                        if ((origFile.Length < 100) || (old_Version < new_Version))                        
                        {
                            commonFile.CopyTo(schemaCheckMapFileName, true);
                            old_SchemaCheckMapFile = ReadSchemaMapFile(schemaCheckMapFileName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the not-found and rethrow cases above, is reported with
                // the full common-directory path.
                throw new LambdaException("電子申告データエラーチェック管理ファイル読込時エラー(" + schemaCheckMapFileName + ")", ex);
            }

            return old_SchemaCheckMapFile;
        }

        //ファイルのバージョンをチェックし、プログラムフォルダの方が新しければコモンディレクトリにコピー
        private static SchemaClass SchemaCheckFileUpload(string fileName_)
        {
            SchemaClass old_Schema = null;
            SchemaClass new_Schema = null;
            Double old_Version = 0;
            Double new_Version = 0;

            string schemaCheckFileName = "";

            try
            {

                // The map entry's file name is resolved against CommonDirectory, and only its
                // file-name part is used to find the program-folder candidate.
                schemaCheckFileName = Path.Combine(MahoujinCommonConfigManager.GetInstance().CommonDirectory, fileName_);
                string fullPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                fullPath = Path.Combine(fullPath, Path.GetFileName(schemaCheckFileName));


                FileInfo origFile = new FileInfo(schemaCheckFileName);
                FileInfo commonFile = new FileInfo(fullPath);

                if (!origFile.Exists && !commonFile.Exists)
                {
                    throw new LambdaException("電子申告データエラーチェック情報ファイル(" + Path.GetFileName(schemaCheckFileName) + ")が存在しません");
                }

                try
                {
                    if (commonFile.Exists)
                    {
                        // As with the map, a read or conversion failure of the program-folder copy
                        // is swallowed. A schema that reads but whose Version does not convert
                        // stays non-null with new_Version 0.
                        new_Schema = ReadSchemaFile(fullPath);
                        new_Version = Convert.ToDouble(new_Schema.Version);
                    }
                }
                catch
                {

                }
                try
                {
                    if (origFile.Exists)
                    {
                        old_Schema = ReadSchemaFile(schemaCheckFileName);
                        // If the Version conversion fails after a successful read, old_Schema
                        // stays non-null with old_Version 0. In that case any positive
                        // program-folder version triggers a copy below.
                        old_Version = Convert.ToDouble(old_Schema.Version);
                    }
                }
                catch (Exception)
                {
                    if (new_Schema == null && old_Schema == null)
                    {
                        throw;
                    }

                }

                // The decision rules match those of the map refresh: copy when only the
                // program-folder schema loaded, or when both loaded and the common file is small
                // or older.
                if (old_Schema == null || new_Schema != null)
                {
                    if (old_Schema == null && new_Schema != null)
                    {
                        commonFile.CopyTo(schemaCheckFileName, true);
                        old_Schema = ReadSchemaFile(schemaCheckFileName);

                    }
                    else
                    {
                        if ((origFile.Length < 100) || (old_Version < new_Version))
                        {
                            commonFile.CopyTo(schemaCheckFileName, true);
                            old_Schema = ReadSchemaFile(schemaCheckFileName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new LambdaException("電子申告データエラーチェック情報ファイル読込時エラー(" + schemaCheckFileName + ")", ex);
            }

            // The schema returned is always read from the common-directory location, whether or
            // not a copy just happened.
            return old_Schema;
        }

        /// <summary>
        /// Builds "mapName,mapVersion,schemaName,schemaVersion" from the files already in the
        /// common directory, without the program-folder refresh. Each part keeps its placeholder (a
        /// Japanese label for the names, "error" for the versions) when it cannot be determined,
        /// and any exception is swallowed. For example, a readable map of version "2.0" with no
        /// matching entry gives "&lt;map file name&gt;,2.0,&lt;schema label&gt;,error".
        /// </summary>
        public static string GetSchemaFileVersion(DataManager d_)
        {
            string mapFileName = "電子申告データエラーチェック管理ファイル";
            string mapVersion = "error";
            string schemaFileName = "電子申告データエラーチェック情報ファイル";
            string schemaVersion = "error";
            try
            {
                string schemaMapFileName = GetSchemaMapFileName(LambdaMainProperty.ProductNameAlpha + d_.Ban);
                mapFileName = Path.GetFileName(schemaMapFileName);
                if (System.IO.File.Exists(schemaMapFileName))
                {
                    SchemaCheckMapFileClass tmpMapClass = null;
                    try
                    {
                        tmpMapClass = ReadSchemaMapFile(schemaMapFileName);
                    }
                    catch (Exception)
                    {

                    }
                    if (tmpMapClass != null)
                    {
                        mapVersion = tmpMapClass.Version;
                        // The loop does not stop at a match, so when several entries share the
                        // version, the last one's name and version end up in the result.
                        foreach (ProgramVersion mPV in tmpMapClass.ProgramVersions)
                        {
                            if (mPV.Version == d_.Version)
                            {
                                schemaFileName = mPV.SchemaFileName;
                                schemaMapFileName = Path.Combine(Path.GetDirectoryName(schemaMapFileName), schemaFileName);

                                if (File.Exists(schemaMapFileName))
                                {
                                    schemaVersion = ReadSchemaFile(schemaMapFileName).Version;
                                    // A schema whose Version is exactly "0.0" makes the method
                                    // return an empty string instead of the comma-joined report.
                                    if (schemaVersion == "0.0") return "";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            return mapFileName + "," + mapVersion + "," + schemaFileName + "," + schemaVersion;
        }

        /// <summary>
        /// Same report as the other overload, but the entry is matched against Version_ instead of
        /// d_.Version.
        /// </summary>
        public static string GetSchemaFileVersion(DataManager d_, string Version_)
        {
            string mapFileName = "電子申告データエラーチェック管理ファイル";
            string mapVersion = "error";
            string schemaFileName = "電子申告データエラーチェック情報ファイル";
            string schemaVersion = "error";
            try
            {
                string schemaMapFileName = GetSchemaMapFileName(LambdaMainProperty.ProductNameAlpha + d_.Ban);
                mapFileName = Path.GetFileName(schemaMapFileName);
                if (System.IO.File.Exists(schemaMapFileName))
                {
                    SchemaCheckMapFileClass tmpMapClass = null;
                    try
                    {
                        tmpMapClass = ReadSchemaMapFile(schemaMapFileName);
                    }
                    catch (Exception)
                    {

                    }
                    if (tmpMapClass != null)
                    {
                        mapVersion = tmpMapClass.Version;
                        foreach (ProgramVersion mPV in tmpMapClass.ProgramVersions)
                        {
                            if (mPV.Version == Version_)
                            {
                                schemaFileName = mPV.SchemaFileName;
                                schemaMapFileName = Path.Combine(Path.GetDirectoryName(schemaMapFileName), schemaFileName);

                                if (File.Exists(schemaMapFileName))
                                {
                                    schemaVersion = ReadSchemaFile(schemaMapFileName).Version;
                                    if (schemaVersion == "0.0") return "";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            return mapFileName + "," + mapVersion + "," + schemaFileName + "," + schemaVersion;
        }

        /// <summary>
        /// Maps the two flags to one target value: both true gives 両方, exactly one gives 国税 or 地方税,
        /// and neither gives なし.
        /// </summary>
        public static STargets GetSTargets(bool isKokuzei_, bool isTihozei_)
        {
            if (isKokuzei_ && isTihozei_)
            {
                return STargets.両方;
            }
            else if (isKokuzei_)
            {
                return STargets.国税;
            }
            else if (isTihozei_)
            {
                return STargets.地方税;
            }
            else
            {
                return STargets.なし;
            }
        }

        /// <summary>
        /// Returns the required-input message as soon as any field with attribute 上書入力, 入力 or 上書計算
        /// is empty, or is "0" when isNum_ is set. Fields with other attributes are ignored, and an
        /// empty array returns "".
        /// </summary>
        public static string CheckRequired(CheckData[] data_, bool isNum_)
        {
            bool isRequiredError = false;
            for (int i = 0; i < data_.Length; i++)
            {
                if (data_[i].A == FieldAttribute.計算) continue;//読み取り専用属性は未入力チェックしない。

                if (data_[i].A == FieldAttribute.上書入力 ||
                    data_[i].A == FieldAttribute.入力 ||
                    data_[i].A == FieldAttribute.上書計算)
                {
                    if ((data_[i].Value == "") ||
                        (isNum_ && data_[i].Value == "0"))
                    {
                        isRequiredError = true;
                        break;
                    }
                }
            }
            if (isRequiredError) return "この項目は必ず入力してください。";
            return "";
        }

        /// <summary>
        /// Treats positions 0 to 3 as era, year, month and day, so the order of data_ matters. A
        /// date left fully blank passes, while a partly filled one reports missing parts. The day
        /// is checked only against 1–31, whatever the month or year.
        /// </summary>
        public static string CheckDate(CheckData[] data_)
        {
            bool isRecordEmptyError = false;
            bool isFieldEmptyError = false;
            bool isRecordInputed = false;
            bool isBadDateError = false;
            for (int i = 0; i < data_.Length; i++)
            {
                if (data_[i].A == FieldAttribute.計算) continue;//読み取り専用属性はチェックしない。

                // Empty or null counts as 0. A non-numeric value makes Convert.ToInt32 throw
                // FormatException, which this method does not catch.
                int tmpVal = (string.IsNullOrEmpty(data_[i].Value)) ? 0 : Convert.ToInt32(data_[i].Value);
                if (data_[i].A == FieldAttribute.上書入力 ||
                    data_[i].A == FieldAttribute.入力)
                {
                    if (tmpVal == 0)
                    {
                        isFieldEmptyError = true;
                    }
                    else
                    {
                        isRecordInputed = true;

                        switch (i)
                        {
                            case 0://元号
                                // Zero is already handled as empty, so only negative era values
                                // reach this error.
                                if (tmpVal < 1)
                                {
                                    isBadDateError = true;
                                }
                                break;
                            case 1://年
                                if ((1 > tmpVal) || (tmpVal > 99))
                                {
                                    isBadDateError = true;
                                }
                                break;
                            case 2://月
                                if ((1 > tmpVal) || (tmpVal > 12))
                                {
                                    isBadDateError = true;
                                }
                                break;
                            case 3://日
                                if ((1 > tmpVal) || (tmpVal > 31))
                                {
                                    isBadDateError = true;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
                else
                {
                    // A non-zero value in a field with another attribute (not 計算) counts as data
                    // being present, so empty editable fields beside it are reported.
                    if (tmpVal != 0)
                    {
                        isRecordEmptyError = true;
                    }
                }
            }
            // Missing input takes priority over range errors. For example, era 5, year 6, month
            // empty, day 40 reports missing input, not the bad day.
            if ((isRecordEmptyError || isRecordInputed) && isFieldEmptyError)
            {
                return "未入力の箇所があります。";
            }
            else if (isBadDateError)
            {
                return "不正な日付が入力されています。";
            }
            return "";
        }

        /// <summary>
        /// Uses the same all-or-nothing group rule as CheckDate, then checks that each entered
        /// value contains only ASCII digits. Length is not checked, and "123-4567" fails because of
        /// the hyphen.
        /// </summary>
        public static string CheckZipCode(CheckData[] data_)
        {
            bool isRecordEmptyError = false;
            bool isFieldEmptyError = false;
            bool isRecordInputed = false;
            bool isZipError = false;
            for (int i = 0; i < data_.Length; i++)
            {
                if (data_[i].A == FieldAttribute.計算) continue;//読み取り専用属性はチェックしない。                

                if (data_[i].A == FieldAttribute.上書入力 ||
                    data_[i].A == FieldAttribute.入力)
                {
                    if (data_[i].Value == "")
                    {
                        isFieldEmptyError = true;
                    }
                    else
                    {
                        isRecordInputed = true;
                        if (Regex.IsMatch(data_[i].Value, "[^0-9]+"))
                        {
                            isZipError = true;
                        }
                    }
                }
                else
                {
                    if (data_[i].Value != "")
                    {
                        isRecordEmptyError = true;
                    }
                }
            }
            if ((isRecordEmptyError || isRecordInputed) && isFieldEmptyError)
            {
                return "未入力の箇所があります。";
            }
            else if (isZipError)
            {
                return "郵便番号が正しく入力されていません。";
            }
            return "";
        }
        
        /// <summary>
        /// Uses the same group rule, with half-width and full-width spaces removed before testing,
        /// so a value of only spaces counts as empty. "03 1234" passes as "031234", while "03-1234"
        /// fails the digits-only pattern.
        /// </summary>
        public static string CheckTelNum(CheckData[] data_)
        {
            bool isRecordEmptyError = false;
            bool isFieldEmptyError = false;
            bool isRecordInputed = false;
            bool isTelNumError = false;
            for (int i = 0; i < data_.Length; i++)
            {
                if (data_[i].A == FieldAttribute.計算) continue;//読み取り専用属性はチェックしない。                
                string _cTel = data_[i].Value.Replace(" ", "");//半角スペースを取り除く
                _cTel = _cTel.Replace("　", "");               //全角スペースを取り除く
                if (data_[i].A == FieldAttribute.上書入力 ||
                    data_[i].A == FieldAttribute.入力)
                {
                    if (_cTel == "")
                    {
                        isFieldEmptyError = true;
                    }
                    else
                    {
                        isRecordInputed = true;
                        if (!Regex.IsMatch(_cTel, "^[0-9]+$"))
                        {
                            isTelNumError = true;
                        }
                    }
                }
                else
                {
                    if (_cTel != "")
                    {
                        isRecordEmptyError = true;
                    }
                }
            }
            if ((isRecordEmptyError || isRecordInputed) && isFieldEmptyError)
            {
                return "未入力の箇所があります。";
            }
            else if (isTelNumError)
            {
                return "電話番号が正しく入力されていません。";
            }
            return "";
        }

        /// <summary>
        /// Checks only that the editable fields of the group are either all empty or all filled,
        /// using the same rule as the date check. Empty fields with other attributes are not
        /// counted as missing.
        /// </summary>
        public static string CheckGroup(CheckData[] data_)
        {
            bool isRecordEmptyError = false;
            bool isFieldEmptyError = false;
            bool isRecordInputed = false;
            for (int i = 0; i < data_.Length; i++)
            {
                if (data_[i].A == FieldAttribute.計算) continue;//読み取り専用属性は未入力チェックしない。

                if (data_[i].A == FieldAttribute.上書入力 ||
                    data_[i].A == FieldAttribute.入力)
                {
                    if (data_[i].Value == "")
                    {
                        isFieldEmptyError = true;
                    }
                    else
                    {
                        isRecordInputed = true;
                    }
                }
                else
                {
                    if (data_[i].Value != "")
                    {
                        isRecordEmptyError = true;
                    }
                }
            }
            if ((isRecordEmptyError || isRecordInputed) && isFieldEmptyError)
            {
                return "未入力の箇所があります。";
            }
            return "";
        }

        /// <summary>
        /// Unlike CheckGroup, an empty field with a non-editable attribute also counts as missing.
        /// For example, an editable field "A" next to an empty non-editable field gives the message
        /// here, while CheckGroup returns "".
        /// </summary>
        public static string CheckGroup1(CheckData[] data_)
        {
            bool isRecordEmptyError = false;
            bool isFieldEmptyError = false;
            bool isRecordInputed = false;
            bool isEmpFieldInputed = false;
            for (int i = 0; i < data_.Length; i++)
            {
                if (data_[i].A == FieldAttribute.計算) continue;//読み取り専用属性は未入力チェックしない。

                if (data_[i].A == FieldAttribute.上書入力 ||
                    data_[i].A == FieldAttribute.入力)
                {
                    if (data_[i].Value != "")
                    {
                        isRecordInputed = true;
                    }
                    else
                    {
                        isEmpFieldInputed = true;
                    }
                }
                else
                {
                    if (data_[i].Value != "")
                    {
                        isRecordEmptyError = true;
                    }
                    else
                    {
                        isFieldEmptyError = true;
                    }
                }
            }
            if ((isRecordEmptyError || isRecordInputed) && (isFieldEmptyError || isEmpFieldInputed))
            {
                return "未入力の箇所があります。";
            }
            return "";
        }

        /// <summary>
        /// Only 上書入力 and 入力 fields, or any field when isHide_ is set, are measured; 上書計算 is not.
        /// For example, a converted length of 12 against sizeN_ 10 with target 国税 gives 2 and a
        /// message quoting 「2」.
        /// </summary>
        public static string CheckMojiSize(CheckData data_, int sizeN_, int sizeL_, STargets target_, bool isHide_)
        {
            int overSize = 0;
            if (data_.A == FieldAttribute.上書入力 ||
                data_.A == FieldAttribute.入力 ||
                isHide_)
            {
                overSize = Math.Max(overSize, GetOverMojiSize(data_.Value, sizeN_, sizeL_, target_));
            }

            if (overSize > 0)
            {
                return "文字数または桁数が、「" + overSize.ToString() + "」オーバーしています。";
            }
            return "";
        }
        

        /// <summary>
        /// 相続専用の桁数文字数計算
        /// </summary>
        /// <returns></returns>
        public static string CheckMojiSize_Sozok(CheckData data_, int sizeN_, int sizeL_, STargets target_, bool isHide_, ref int OverSize_,int Minus_ = 0)
        {
            // Besides the editable attributes, 上書計算 is also measured here. OverSize_ keeps the
            // largest excess across calls, so once an earlier call has made it positive, later
            // calls return the message even if their own field fits. The caller must reset it to 0
            // between independent checks.
            if (data_.A == FieldAttribute.上書入力 ||
                data_.A == FieldAttribute.入力 ||
                data_.A == FieldAttribute.上書計算 ||
                data_.A == FieldAttribute.入力 ||
                data_.A == FieldAttribute.入力 ||
                data_.A == FieldAttribute.入力 ||
                isHide_)
            {
                // 箇所数が多いと、引数がめんどくさいので関数を呼び出している
                OverSize_ = Math.Max(OverSize_, Minus_ == 0 ? GetOverMojiSize(data_.Value, sizeN_, sizeL_, target_) : GetOverMojiSize(data_.Value, sizeN_, sizeL_, target_, Minus_));
            }

            if (OverSize_ > 0)
            {
                return "文字数の上限を" + OverSize_.ToString() + "文字超えています。電子申告に読込は可能ですが、超過部分は後ろから自動的に削除されます。";
            }
            return "";
        }
        /// <summary>
        /// Measures the length after eLTAXRiyoKanoMoji.MojiConvAthenaCommon conversion, per target
        /// flag present in target_, skipping any limit of 0 or less. It returns the largest excess,
        /// never below 0, and 0 for null or empty input. For example, length 15 with sizeN_ 10 and
        /// sizeL_ 12 under both flags gives max(5, 3) = 5.
        /// </summary>
        public static int GetOverMojiSize(string str_, int sizeN_, int sizeL_, STargets target_)
        {
            int overSize = 0;
            string convStr = "";
            if (!string.IsNullOrEmpty(str_))
            { 
                convStr = eLTAXRiyoKanoMoji.MojiConvAthenaCommon(str_);
                if ((target_ & STargets.国税) == STargets.国税 && sizeN_ > 0)
                {
                    overSize = Math.Max(overSize, convStr.Length - sizeN_);
                }
                if ((target_ & STargets.地方税) == STargets.地方税 && sizeL_ > 0)
                {
                    overSize = Math.Max(overSize, convStr.Length - sizeL_);
                }
            }
            return overSize;
        }

        //注）目的がいろいろあり、上限値から単純にマイナスして適正文字数を出しているだけのようだ
        public static int GetOverMojiSize(string str_, int sizeN_, int sizeL_, STargets target_, int Minus_)
        {
            // Minus_ is subtracted only on the national (国税) side. For example, length 15, Minus_
            // 3 and sizeN_ 10 give 2, while the local (地方税) limit is still measured on the full
            // length.
            int overSize = 0;
            string convStr = "";
            if (!string.IsNullOrEmpty(str_))
            {
                convStr = eLTAXRiyoKanoMoji.MojiConvAthenaCommon(str_);
                if ((target_ & STargets.国税) == STargets.国税 && sizeN_ > 0)
                {
                    overSize = Math.Max(overSize, convStr.Length - Minus_ - sizeN_);
                }
                if ((target_ & STargets.地方税) == STargets.地方税 && sizeL_ > 0)
                {
                    overSize = Math.Max(overSize, convStr.Length - sizeL_);
                }
            }
            return overSize;
        }

        /// <summary>
        /// Finds characters outside the allowed set in every checked field, then reports each
        /// distinct one once, in order of first appearance. It returns "" when every character is
        /// allowed. Only 上書入力 and 入力 fields are checked, or all fields when isHide_ is set.
        /// </summary>
        public static string CheckRiyoKanoMoji(CheckData[] data_, STargets target_, bool isHide_)
        {
            string message = "";

            // Allowed are tab, LF, CR, printable Basic Latin, Latin-1 Supplement except control
            // characters and U+0085, and the listed Unicode blocks. Character-class subtraction
            // removes the Cc controls. The trailing * lets the pattern match empty text at
            // positions holding a disallowed character, so a character from an unlisted block such
            // as Thai is never consumed.
            string delString = @"(\u0009|\u000A|\u000D|[\p{IsBasicLatin}-[\p{Cc}]]|" +
                                    @"\p{IsHiragana}|\p{IsKatakana}|\p{IsCJKUnifiedIdeographs}|\p{IsCJKCompatibilityIdeographs}|" +
                                    @"\p{IsCJKSymbolsandPunctuation}|\p{IsHalfwidthandFullwidthForms}|" +
                                    @"[\p{IsLatin-1Supplement}-[\p{Cc}\u0085]]|" +
                                    @"\p{IsGreek}|\p{IsCyrillic}|\p{IsGeneralPunctuation}|\p{IsArrows}|\p{IsMathematicalOperators}|\p{IsBoxDrawing}|\p{IsGeometricShapes}|" +
                                    @"\p{IsNumberForms}|\p{IsEnclosedAlphanumerics}|\p{IsEnclosedCJKLettersandMonths}|\p{IsCJKCompatibility})*";
            string badString = "";
            foreach (CheckData cd in data_)
            {
                if (cd.A == FieldAttribute.上書入力 ||
                    cd.A == FieldAttribute.入力 ||
                    isHide_)
                {
                    Match m = Regex.Match(cd.Value, delString);
                    string tmpValue = cd.Value;
                    while (m.Success)
                    {
                        // Empty matches occur wherever a disallowed character stands; they are
                        // skipped, and NextMatch moves past them.
                        if (m.Value != "")
                        {
                            for (int i = 0; i < m.Value.Length; i++)
                            {
                                // Replace removes every occurrence of each allowed character in
                                // the whole value, not just at the match position. After the loop,
                                // only disallowed characters remain, in their original order.
                                tmpValue = tmpValue.Replace(m.Value.Substring(i, 1), "");
                            }
                        }
                        m = m.NextMatch();
                    }
                    // Leftovers from all checked fields are joined, so one message covers the
                    // whole group.
                    badString += tmpValue;
                }
            }

            if (badString.Length > 0)
            {
                // The leftover string is split into single-character units by
                // Utility.GetUnicodeStringList, and duplicates are dropped by keeping the first
                // occurrence.
                List<string> sList = Utility.GetUnicodeStringList(badString);
                List<string> sList2 = new List<string>();

                foreach (string s in sList)
                {
                    if (!sList2.Contains(s))
                    {
                        sList2.Add(s);
                    }
                }
                string str = "";
                for (int i = 0; i < sList2.Count; i++)
                {
                    if (str != "")
                    {
                        // Items are joined with an ideographic space, an ideographic comma and a
                        // space, matching the Japanese message text.
                        str += "　、 ";
                    }
                    str += sList2[i];
                }
                message = "電子申告では「" + str + "」は利用できません。";
            }
            return message;
        }

        /// <summary>
        /// Same character check as CheckRiyoKanoMoji, but it checks 上書入力, 入力 and 上書計算 fields and
        /// does not use isHide_, so fields with other attributes are never checked, even when
        /// hidden.
        /// </summary>
        public static string CheckRiyoKanoMoji_Sozok(CheckData[] data_, STargets target_, bool isHide_)
        {
            string message = "";

            string delString = @"(\u0009|\u000A|\u000D|[\p{IsBasicLatin}-[\p{Cc}]]|" +
                                    @"\p{IsHiragana}|\p{IsKatakana}|\p{IsCJKUnifiedIdeographs}|\p{IsCJKCompatibilityIdeographs}|" +
                                    @"\p{IsCJKSymbolsandPunctuation}|\p{IsHalfwidthandFullwidthForms}|" +
                                    @"[\p{IsLatin-1Supplement}-[\p{Cc}\u0085]]|" +
                                    @"\p{IsGreek}|\p{IsCyrillic}|\p{IsGeneralPunctuation}|\p{IsArrows}|\p{IsMathematicalOperators}|\p{IsBoxDrawing}|\p{IsGeometricShapes}|" +
                                    @"\p{IsNumberForms}|\p{IsEnclosedAlphanumerics}|\p{IsEnclosedCJKLettersandMonths}|\p{IsCJKCompatibility})*";
            string badString = "";
            foreach (CheckData cd in data_)
            {
                if (cd.A == FieldAttribute.上書入力 ||
                    cd.A == FieldAttribute.入力 ||
                    cd.A == FieldAttribute.上書計算 ||
                    cd.A == FieldAttribute.入力 ||
                    cd.A == FieldAttribute.入力 ||
                    cd.A == FieldAttribute.入力)
                {
                    Match m = Regex.Match(cd.Value, delString);
                    string tmpValue = cd.Value;
                    while (m.Success)
                    {
                        if (m.Value != "")
                        {
                            for (int i = 0; i < m.Value.Length; i++)
                            {
                                tmpValue = tmpValue.Replace(m.Value.Substring(i, 1), "");
                            }
                        }
                        m = m.NextMatch();
                    }
                    badString += tmpValue;
                }
            }

            if (badString.Length > 0)
            {
                List<string> sList = Utility.GetUnicodeStringList(badString);
                List<string> sList2 = new List<string>();

                foreach (string s in sList)
                {
                    if (!sList2.Contains(s))
                    {
                        sList2.Add(s);
                    }
                }
                string str = "";
                for (int i = 0; i < sList2.Count; i++)
                {
                    if (str != "")
                    {
                        str += "　、 ";
                    }
                    str += sList2[i];
                }
                message = "電子申告では「" + str + "」は利用できません。";
            }
            return message;
        }

        /// <summary>
        /// 制御コードの除去を行います。
        /// </summary>
        /// <param name="value_">制御コードの除去を行う値</param>
        /// <returns></returns>
        public static string TrimControlCode(string value_)
        {
            // 制御コードは文字列内では扱うことができないので一旦StringBuilderで構築する
            List<string> uniCodeList = Utility.GetUnicodeStringList(value_);
            // The character class subtracts LF, CR and U+0085 from Cc, so line breaks survive
            // while tab and every other control character are dropped. For example, "A\tB\r\n"
            // becomes "AB\r\n".
            StringBuilder stringBuilder = new StringBuilder();
            // 制御コードの識別に使用するRegex
            Regex reg = new Regex(@"[\p{Cc}-[\u000A|\u000D|\u0085]]");

            foreach (string str in uniCodeList)
            {
                // Regexで制御コードと判定できない文字のみ、文字列として取り扱う
                if (!reg.IsMatch(str))
                    stringBuilder.Append(str);
            }

            return stringBuilder.ToString();
        }
        /// <summary>
        /// 改行コードの除去を行います。
        /// </summary>
        /// <param name="value_"></param>
        /// <param name="isDel_"></param>
        /// <returns></returns>
        public static string TrimCRLF(string value_, bool isDel_)
        {
            // Removes every CR and LF independently, so "a\r\nb", "a\nb" and "a\rb" all become
            // "ab". When isDel_ is false, the input is returned unchanged.
            if (!isDel_) return value_;
            return value_.Replace("\r","").Replace("\n","");
        }

        /// <summary>
        /// True as soon as any of the listed X_ZEIRISHI* items in the DataManager has a non-empty S
        /// value. All keys are read by fixed name, and false means every one of them is empty.
        /// </summary>
        public static bool IsExistKZKIHOData(DataManager D_)
        {
            return
                (D_["X_ZEIRISHIADR"].S != "" ||
                D_["X_ZEIRISHIJIMUSYONM"].S != "" ||
                D_["X_ZEIRISHIKATAGAKI"].S != "" ||
                D_["X_ZEIRISHINM"].S != "" ||
                D_["X_ZEIRISHITELtel1"].S != "" ||
                D_["X_ZEIRISHITELtel2"].S != "" ||
                D_["X_ZEIRISHITELtel3"].S != "" ||
                D_["X_ZEIRISHISYOZOKU"].S != "" ||
                D_["X_ZEIRISHISHIBU"].S != "" ||
                D_["X_ZEIRISHINumber"].S != "" ||
                D_["X_ZEIRISHIHOJINNumber"].S != "");

        }

        /// <summary>
        /// Returns the attribute of the form's cell for fieldNo_ only when the cell exists and has
        /// a non-empty FieldName. A missing cell, an empty name or any exception from GetCell falls
        /// back to 上書計算.
        /// </summary>
        public static FieldAttribute GetDefaultFieldAttr(DataManager D_, FormMDIBase _form, string fieldNo_)
        {
            try
            {
                Cell cell = _form.GetCell(fieldNo_);
                if (cell != null && cell.FieldName != "")
                {
                    return cell.Attribute;
                }
            }
            catch
            {
            }
            return FieldAttribute.上書計算;
        }

        public static string CheckMailAddress_eLTAX(CheckData[] data_)
        {
            // The patterns are used case-insensitively and unanchored. Pattern 0 needs allowed
            // characters, "@" and at least four allowed characters. Pattern 1 needs a dot
            // somewhere after an "@". Pattern 2 finds any character outside letters, digits and
            // "@._-". Pattern 3 finds a second "@". A value is accepted only when 0 and 1 match
            // and neither 2 nor 3 does.
            string[] regStr = new string[] { @"[A-Z0-9._-]+@[A-Z0-9._-]{4,}", @"[A-Z0-9._-]+@[A-Z0-9._-]*\.+[A-Z0-9._-]*", @"[^A-Z0-9@._-]", @"[A-Z0-9._-]*@+[A-Z0-9._-]*@" };
            string message = "";
                        
            // Field attributes are not consulted, and every value must pass, including empty ones,
            // since "" fails pattern 0. The first failing value returns the message at once, and
            // an empty array returns "".
            for (int i = 0; i < data_.Length; i++)
            {
                if (Regex.IsMatch(data_[i].Value, regStr[0], RegexOptions.IgnoreCase) && Regex.IsMatch(data_[i].Value, regStr[1], RegexOptions.IgnoreCase))
                {
                    if (Regex.IsMatch(data_[i].Value, regStr[2], RegexOptions.IgnoreCase) || Regex.IsMatch(data_[i].Value, regStr[3], RegexOptions.IgnoreCase))
                    {
                        return message = "メールアドレスに誤りがあります。正しい形式で入力してください。";

                    }
                }
                else
                {
                    return message = "メールアドレスに誤りがあります。正しい形式で入力してください。";
                }
            }
            

            return message;
        }
        public static string CheckMailAddress_eLTAX(string data_)
        {
            string[] regStr = new string[] { @"[A-Z0-9._-]+@[A-Z0-9._-]{4,}", @"[A-Z0-9._-]+@[A-Z0-9._-]*\.+[A-Z0-9._-]*", @"[^A-Z0-9@._-]", @"[A-Z0-9._-]*@+[A-Z0-9._-]*@" };           
            string message = "";

            if (Regex.IsMatch(data_, regStr[0], RegexOptions.IgnoreCase) && Regex.IsMatch(data_, regStr[1], RegexOptions.IgnoreCase))
            {
                if (Regex.IsMatch(data_, regStr[2], RegexOptions.IgnoreCase) || Regex.IsMatch(data_, regStr[3], RegexOptions.IgnoreCase))
                {
                    return message = "メールアドレスに誤りがあります。正しい形式で入力してください。";

                }
            }
            else
            {
                return message = "メールアドレスに誤りがあります。正しい形式で入力してください。";
            }

            return message;
        }
    }
}
