/*
 * Keeps one data file's contents in memory in two parts. Named text items live in a sorted
 * dictionary reached through the indexer, and tables live in a DataSet (T) whose schema comes from
 * an embedded .xsd chosen by product type. GetFileExtension and GetProductType tie each product
 * type to a file extension in both directions. New and Open first clear all state, record the path
 * in the shared MynumberConfigManager settings and load the schema; Open then reads the file while
 * Lock holds it open, and if a write-mode open fails, the fallback is a read-only stream that
 * marks the manager read-only. Save writes a .mtemp file, re-reads it in a second manager to check
 * that required fields and tables are present, and then copies it over the real file.
 */
#region using
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;
using JalvaTia.VelsaLia;
#endregion

namespace JalvaTia.MahoujinCipher
{



    public class CipherDataManager
    {

        #region データ取扱いに関する事項

        /// <summary>
        /// Holds the password only in the form returned by CipherUtility.EncryptData with _tempKey;
        /// an empty string means no password is set.
        /// </summary>
        private string password = "";                                                                                   // 共通の暗号化キー

        private string filePath = "";                                                                                   // ファイルパス 

        private string fileVersion = "";                                                                                // マイナンバーデータファイルのバージョン情報を格納すための変数

        private MynumberConfigManager mynumberCfgMan = null;                                                            // MynumberConfigManagerのインスタンスを取得する変数

        /// <summary>
        /// Made once per instance in the constructor and used both to store and to recover the
        /// password, so a stored value is only read back through the same instance.
        /// </summary>
        private readonly byte[] _tempKey;                                                                               // パスワードの一時保管用

        private ProductType product = ProductType.ptNone;                                                                 // データの種類

        /// <summary>
        /// Raw dirty flag. Modified reports it only while the manager is not read-only.
        /// </summary>
        private bool modified = false;                                                                                  // ダーティフラグ

        /// <summary>
        /// Invoked by the Modified setter after every assignment, even when the value does not
        /// change.
        /// </summary>
        public InvokeChangeSaveState ChangeSaveState = null;                                                            // Saveボタン初期化用のデリゲート

        /// <summary>
        /// Items keyed by field name, so EnumDataItemProc visits them in sorted key order.
        /// </summary>
        private SortedDictionary<string, CipherDataItem> hash = new SortedDictionary<string, CipherDataItem>();         // データ用ツリー

        private DataSet dataSet = new DataSet();                                                                        // データベース

        public void SetPassword(string password_)
        {
            // Empty input stays empty instead of being passed to EncryptData, which lets
            // GetPassword return "" without a decrypt step.
            this.password = (password_ == "") ? "" : CipherUtility.EncryptData(password_, _tempKey);
        }

        public string GetPassword()
        {
            if (this.password == "") return "";

            return CipherUtility.DecryptDataString(this.password, _tempKey);
        }


        public ProductType Procuct
        {
            get { return this.product; }
            set { this.product = value; }
        }

        public bool IsKanriTool
        {
            get;
            set;
        }

        /// <summary>
        /// 指定された製品の拡張子を返します。
        /// </summary>
        public string GetFileExtension(ProductType product_)
        {
            // Each known product maps to one extension. ptNone and any other value fall through to
            // an empty string, so MakeFileName then builds a name with no extension.
            // GetAllFileExtensions and GetProductType list the same extensions and must change
            // together with this switch.
            switch (product_)
            {
                case ProductType.ptGenka :
                    return ".mgenka";

                case ProductType.ptHojin :
                    return ".mhojin";

                case ProductType.ptHotei :
                    return ".mhotei";

                case ProductType.ptShohi :
                    return ".mshohi";

                case ProductType.ptShotoku :
                    return ".mshotok";

                case ProductType.ptSozok :
                    return ".msozok";

                case ProductType.ptUchi :
                    return ".muchi";

            }

            return "";
        }

        public static string[] GetAllFileExtensions()
        {
            return new string[] { ".mgenka", ".mhojin", ".mhotei", ".mshohi", ".mshotok", ".msozok", ".muchi" };
        }



        public string FilePath
        {
            get { return this.filePath; }
            set { this.filePath = value; }
        }

        public bool Modified
        {
            // Returns false while read-only even if the flag is set, so a read-only file never
            // reports unsaved changes.
            get { return (this.modified && (false == this.isReadOnly)); }
            set
            {
                this.modified = value;
                if (this.ChangeSaveState != null)
                {
                    this.ChangeSaveState();
                }
            }
        }

        public string Version
        {
            get
            {
                // ptSozok gives "1.1", or the version read from the file when IsKanriTool is set
                // and fileVersion is not empty. Every other product gives "1.0". Save stamps this
                // value into the X_Version item.
                switch (this.product)
                {
                    case ProductType.ptSozok:
                        // 管理ツールの場合ファイルに記載されたバージョン情報を使用する
                        if (this.IsKanriTool && ( this.fileVersion != string.Empty ))
                        {
                            return fileVersion;
                        }
                        return "1.1";

                    default:
                        return "1.0";
                }
            }
        }

        public string FileVersion
        {
            get { return this.fileVersion; }
            set { this.fileVersion = value; }
        }

        /// <summary>
        /// マイナンバーデータファイルのバージョンを取得し、形式が新しい形式かどうかを判定する
        /// </summary>
        /// <param name="fileName_">ファイル名</param>
        /// <returns></returns>
        public bool IsNewVersion(string fileName_)
        {
            // Starts as true, so a file whose IT element has no X_Version child counts as newer
            // than the application.
            bool ret = true;

            try
            {
                using (FileStream fs = new FileStream(fileName_, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (XmlReader reader = new XmlTextReader(fs))
                {
                    // Sets this.product from the extension as a side effect. This must happen
                    // before the comparison, because Version depends on the product.
                    this.product = GetProductType(fileName_);

                    reader.MoveToContent();

                    // IT要素まで移動
                    reader.ReadToFollowing("IT");

                    // IT配下のXMLを取得
                    string xmlIt = reader.ReadOuterXml();

                    XmlDocument xdoc = new XmlDocument();

                    // Only the first IT element is loaded, as its own document, and its direct
                    // children are scanned in order.
                    xdoc.LoadXml(xmlIt);

                    // 最初の子要素取得
                    XmlNode xnode = xdoc.DocumentElement.FirstChild;

                    // If IT has no children, xnode is null on the first pass and the Name access
                    // throws; the catch below wraps that exception.
                    do
                    {

                        // ノードの名前
                        // = "X_Version" なら
                        if (xnode.Name == "X_Version" && xnode.HasChildNodes == true)
                        {
                            // 判定はDoubleにして行う
                            double ver_data = double.Parse(this.Version);
                            // Example: with product ptSozok the application version is 1.1, so a
                            // file value of "1.2" keeps ret true, while "1.0" or "1.1" sets it to
                            // false. Both values are parsed with the current culture.
                            double ver_file = double.Parse(xnode.FirstChild.Value);

                            // アプリケーションのバージョンがファイルのバージョン以上の場合
                            if (ver_data >= ver_file)
                            {
                                // 読み取りモード
                                ret = false;
                            }

                            // Stops at the first X_Version element; any later one is ignored.
                            break;
                        }

                        xnode = xnode.NextSibling;
                    } while (xnode != null);


                }
            }
            catch (Exception e)
            {
                // Any failure, such as a missing file, bad XML or an unparsable version, reaches
                // the caller as a LambdaException that wraps the original error.
                throw new LambdaException("マイナンバーデータバージョン読み込み処理でエラー", e);
            }

            return ret;
        }

        public CipherDataItem this[object fieldName_]
        {
            get
            {
                // The key is the argument's ToString, so an enum value and a string with the same
                // text reach the same item. A null argument throws.
                string trueName = fieldName_.ToString();
                CipherDataItem res;

                // Reading an unknown name creates and stores an empty item, so a plain lookup
                // raises ItemCount. DeleteField is the way to drop an item.
                if (!(this.hash.TryGetValue(trueName, out res)))
                {
                    res = new CipherDataItem(this, trueName);
                    this.hash.Add(trueName, res);
                }
                return res;
            }
        }

        public DataSet T
        {
            get { return this.dataSet; }
            set { this.dataSet = value; }
        }

        public int ItemCount
        {
            get { return this.hash.Count; }
        }

        #endregion データ取扱いに関する事項


        #region ファイル制御

        public CipherDataManager()
        {
            this.mynumberCfgMan = MynumberConfigManager.GetInstance();
            // Must run before any SetPassword call, because that method needs this key.
            this._tempKey = CipherUtility.GenerateEncryptKey();

            // Fields that CheckTempFile requires to be non-empty in a saved file, unless X_Cloud
            // is non-zero.
            this.checkSaveFileTreeList = new List<string>();
            this.checkSaveFileTreeList.Add("X_NOZEISHANM");
            this.checkSaveFileTreeList.Add("X_DataID");
            this.checkSaveFileTreeList.Add("X_FileName");
            this.checkSaveFileTreeList.Add("X_HashValue");
            this.checkSaveFileTreeList.Add("X_EncryptedKey");

            // Tables that the DataSet read back from a saved file must contain.
            this.checkSaveFileDBList = new List<string>();
            this.checkSaveFileDBList.Add(("NUMBER1"));

        }

        private List<string> checkSaveFileTreeList = null;
        private List<string> checkSaveFileDBList = null;


        #region ロック解除

        // 読み込み時のデータのロック状態
        private FileStream dataFileStream = null;

        /// <summary>
        /// Set by Lock when the write-mode open fails with a sharing violation. ReadOnlyCheck
        /// reports this as the file being open by another user.
        /// </summary>
        private bool isInUse = false;

        private bool isReadOnly = false;

        /// <summary>
        /// Set by Lock when it falls back to a read-only stream. Load and LoadIT copy it into
        /// IsReadOnly only after the read succeeds, then reset it.
        /// </summary>
        private bool isReadOnlyTemp = false;

        private Win32ErrorCode readOnlyErrorMode = Win32ErrorCode.ERROR_SUCCESS;

        public FileStream DataFile
        {
            get { return this.dataFileStream; }
            set { this.dataFileStream = value; }
        }

        public void Lock(string filePath_, bool createNew_)
        {
            // Only one stream can be held at a time, so callers must call UnLock before locking
            // another path.
            if (this.dataFileStream != null) throw new Exception("既にロックされているファイルがあります");

            // A path that is a directory is skipped, and no stream is opened for it.
            if (System.IO.Directory.Exists(filePath_) == false)
            {
                try
                {
                    // The write-mode open shares only Read, so other processes can read the file
                    // but cannot open it for writing while it is held.
                    this.dataFileStream = new FileStream(filePath_, createNew_ ? FileMode.Create : FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                }
                catch (Exception e)
                {
                    LambdaException le = new LambdaException("", e);
                    // The Win32 code is kept so that ReadOnlyCheck can later explain why the file
                    // is read-only.
                    this.readOnlyErrorMode = le.GetWin32ErrorCode();

                    // 他のユーザーが開いている
                    if ( this.readOnlyErrorMode == Win32ErrorCode.ERROR_SHARING_VIOLATION )
                    {
                        this.IsInUse = true;
                    }

                    //新規作成なら
                    if (createNew_ == true)
                    {
                        // When creating a file, a failure is passed on unchanged because there is
                        // no existing file to fall back to.
                        throw;
                    }
                    else
                    {
                        //読み取り専用
                        this.isReadOnlyTemp = true;
                        // An existing file is opened for reading and shares ReadWrite, so another
                        // writer may still hold it. If this open also fails, its exception reaches
                        // the caller.
                        this.dataFileStream = new FileStream(filePath_, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    }

                }
            }
        }

        public void UnLock()
        {
            if (this.dataFileStream != null)
            {
                this.dataFileStream.Close();
                this.dataFileStream = null;
            }
        }

        public bool IsDataAlive
        {
            get
            {
                // filePath is set by New, Open and LoadIT and is cleared by ClearExceptPassword,
                // so this shows whether a data file is currently associated with the manager.
                return this.filePath != "";
            }
        }

        #endregion ロック解除


        public bool IsInUse
        {
            get { return this.isInUse; }
            set { this.isInUse = value; }
        }

        public bool IsReadOnly
        {
            get { return this.isReadOnly; }
            set { this.isReadOnly = value; }
        }

        public Win32ErrorCode ReadOnlyErrorMode
        {
            get { return readOnlyErrorMode; }
            set { this.readOnlyErrorMode = value; }
        }


        /// <summary>
        /// 初期化
        /// </summary>
        public void Clear()
        {
            try
            {
                ClearExceptPassword();
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs in finally, so the password and dirty flag are wiped even if clearing
                // threw. modified is set directly, so ChangeSaveState is not invoked.
                this.password = "";
                this.modified = false;
            }
        }

        private void ClearExceptPassword()
        {
            try
            {
                // Releases the held file stream before the in-memory data is dropped.
                this.UnLock();

                hash.Clear();
                this.dataSet.Clear();            //Clearの後DeclareSchemaを再度呼ぶこと！！
                // 読込モードが「読み取り専用」のままだと「開く」が出来ないので初期化を追加する
                this.dataSet.AcceptChanges();
                // The replacement DataSet has no schema, so New and Open call SetXMLSchema
                // afterwards.
                this.dataSet = null;            
                this.dataSet = new DataSet();   //Dataset初期化

                this.product = ProductType.ptNone;
                this.filePath = "";

                this.fileVersion = "";

                this.IsReadOnly = false;
                this.IsInUse = false;
                this.ReadOnlyErrorMode = Win32ErrorCode.ERROR_SUCCESS;
                this.isReadOnlyTemp = false;

                // Clears the recorded open path in the shared settings and saves them at once.
                mynumberCfgMan.Setting.OpenFilePath = "";
                mynumberCfgMan.Save(true);
            }
            catch
            {
                throw;
            }
        }

        public void SetXMLSchema()
        {
            //DataSetのXMLスキーマファイル(*.xsd)を読み込む
            string typeString = System.Enum.GetName(typeof(ProductType), this.product).Remove(0, 2);    // 先頭の2文字を除く
            // The enum name loses its first two characters, so ptSozok becomes "Sozok" and the
            // resource name becomes "JalvaTia.MahoujinCipher.DB.SozokDB.xsd". The product must be
            // set first; if no resource has the built name, GetManifestResourceStream returns null
            // and the StreamReader constructor throws.
            string name = string.Format("JalvaTia.MahoujinCipher.DB.{0}DB.xsd", typeString);
            System.IO.StreamReader reader = new System.IO.StreamReader(
                System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(name), 
                                                                System.Text.Encoding.GetEncoding("UTF-8"));
            // Adds the schema to whatever DataSet T holds at that moment.
            this.T.ReadXmlSchema(reader);    
        }

        public ProductType GetProductType(string filePath_)
        {
            // The switch compares exact strings, so an upper-case extension such as ".MSOZOK"
            // gives ptNone.
            switch (System.IO.Path.GetExtension(filePath_))
            {
                case ".mgenka" :
                    return ProductType.ptGenka;

                case ".mhojin" :
                    return ProductType.ptHojin;

                case ".mhotei" :
                    return ProductType.ptHotei;

                case ".mshohi" :
                    return ProductType.ptShohi;

                case ".mshotok" :
                    return ProductType.ptShotoku;

                case ".msozok" :
                    return ProductType.ptSozok;

                case ".muchi" :
                    return ProductType.ptUchi;

            }
            return ProductType.ptNone;
        }

        private string MakeFileName(ProductType product_, string dataID_)
        {
            // Example: a dataID of "123" with ptHojin gives "123.mhojin" inside the configured
            // DataDirectory.
            return Path.Combine(this.mynumberCfgMan.Setting.DataDirectory, string.Format("{0}{1}", dataID_, GetFileExtension(product_)));
        }


        /// <summary>
        /// Prepares an empty data set in memory only. No file is written or locked until Save runs.
        /// </summary>
        public void New(ProductType product_, string dataID_)
        {
            try
            {
                this.ClearExceptPassword();

                this.product = product_;
                this.filePath = MakeFileName(product_, dataID_);

                // Taken after the product is set; for ptSozok this gives "1.1", because
                // ClearExceptPassword has just emptied fileVersion.
                this.fileVersion = this.Version;

                //データファイルは開いた状態にしておく！！
                mynumberCfgMan.Setting.OpenFilePath = this.filePath;
                mynumberCfgMan.Save(true);

                //保存先情報を入れておく
                this["X_DataID"].S = dataID_;
                // X_DataID and X_FileName are seeded here because CheckTempFile requires them to
                // be non-empty when the data is saved.
                this["X_FileName"].S = filePath;

                //xmlスキーマを登録する
                this.SetXMLSchema();

            }
            catch (LambdaException le)
            {
                // Any failure clears everything, including the password, so the manager is left
                // empty.
                this.Clear();
                throw le;
            }
            catch (Exception e)
            {
                this.Clear();
                throw new LambdaException("Data Create Error", e);
            }
        }


        public void Open(string path_, string password_)
        {
            try
            {
                // Clear removes the previous password before the new one is set below.
                this.Clear();

                // 空白のFilePathなら、開く対象となったファイルを保存しておく
                mynumberCfgMan.Setting.OpenFilePath = path_;
                mynumberCfgMan.Save(true);

                // パスワードをセットしてキーを初期化
                this.SetPassword(password_);

                // バージョン情報取得処理
                this.filePath = path_;
                // The product must be known before SetXMLSchema picks its resource and before Load
                // reads the tables.
                this.product = this.GetProductType(this.filePath);

                this.SetXMLSchema();

                // On success the file stays locked after Load returns, until UnLock or Clear
                // releases it.
                this.Load();
            }
            catch (System.Threading.ThreadAbortException te)
            {
                // ThreadAbortException is cleared and rethrown as it is, so it is not wrapped like
                // other errors.
                this.Clear();
                throw te;
            }
            catch (LambdaException le)
            {
                this.Clear();
                throw le;
            }
            catch (Exception e)
            {
                this.Clear();
                throw new LambdaException("Data Open Error", e);
            }
        }

        public void Load()
        {
            try
            {
                // Throws only when the path is neither a file nor a directory. For a directory
                // path, Lock opens nothing.
                if (!Directory.Exists(this.filePath) && !File.Exists(this.filePath))
                {
                    throw new LambdaException("ファイルが存在しません", null);
                }

                // アクセスされた日時を更新
                FileInfo fi = new FileInfo(this.filePath);
                try
                {
                    // The access-time update is best effort, and any error from it is ignored.
                    fi.LastAccessTime = DateTime.Now;
                }
                catch (Exception)
                {
                }

                // May leave a read-only stream and set isReadOnlyTemp, which is applied just below
                // once the read has succeeded.
                this.Lock(this.filePath, false);

                CipherXMLRW xmlRW = new CipherXMLRW();
                xmlRW.Read(this, this.filePath);

                this.IsReadOnly = this.isReadOnlyTemp;
                this.isReadOnlyTemp = false;


            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 読み込み要求に応じて締結書データを読み込む
        /// </summary>
        public void LoadIT(string filePath_)
        {
            // filePath is assigned before the checks, so it stays changed even if loading fails.
            this.filePath = filePath_;

            try
            {

                if (!Directory.Exists(this.filePath) && !File.Exists(this.filePath))
                {
                    throw new LambdaException("ファイルが存在しません", null);
                }

                this.UnLock();
                // The lock is held only while ReadIT runs, and the finally block releases it
                // whatever the outcome.
                this.Lock(this.filePath, false);

                CipherXMLRW xmlRW = new CipherXMLRW();
                xmlRW.ReadIT(this, this.filePath);

                this.IsReadOnly = this.isReadOnlyTemp;
                this.isReadOnlyTemp = false;

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                this.UnLock();
            }

        }

        /// <summary>
        /// Removes the item completely; a later lookup through the indexer creates a fresh empty
        /// one.
        /// </summary>
        public void DeleteField(string fieldName_)
        {
            if (this.hash.ContainsKey(fieldName_))
            {
                this.hash.Remove(fieldName_);
            }
        }
        /// <summary>
        /// Keeps the item but empties its value through S, so nothing changes while the manager is
        /// read-only.
        /// </summary>
        public void DeleteValue(string fieldName_)
        {
            CipherDataItem td;
            if (this.hash.TryGetValue(fieldName_, out td))
            {
                td.S = string.Empty;
            }
        }

        /// <summary>
        /// 相続書版読み取り専用判定
        /// </summary>
        /// <param name="filePath_">ファイルパス</param>
        /// <param name="isReadOnlyDataMananger_">読み取り専用フラグ</param>
        /// <returns>読み取り専用理由</returns>
        public string ReadOnlyCheck_Sozok(string filePath_, bool isReadOnlyDataMananger_)
        {
            // Probes the file now with a write-mode open instead of using the state recorded by
            // Lock. It can set IsReadOnly to true for each reason found, but it never sets it back
            // to false.
            string reason = String.Empty;
            Win32ErrorCode rOnlyErr = Win32ErrorCode.ERROR_SUCCESS;

            try
            {

                if (!Directory.Exists(filePath_))
                {
                    try
                    {

                        // The stream is closed at once; the open is only a test of whether write
                        // access is possible.
                        using (FileStream fs = new FileStream(filePath_, FileMode.Open, FileAccess.ReadWrite, FileShare.Read))
                        {
                            fs.Close();
                            fs.Dispose();
                        }
                    }
                    catch (Exception e)
                    {
                        LambdaException le = new LambdaException("", e);
                        rOnlyErr = le.GetWin32ErrorCode();
                    }
                    
                }

                // ファイルの属性が読み取り専用である
                if ((File.GetAttributes(filePath_) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    // Because the access-denied reason is in an else branch, it is reported only
                    // when the read-only attribute is not set.
                    this.IsReadOnly = true;
                    reason += "・属性が読み取り専用である" + Environment.NewLine;
                }
                else if (rOnlyErr == Win32ErrorCode.ERROR_ACCESS_DENIED)
                {
                    this.IsReadOnly = true;
                    reason += "・ファイルまたはフォルダに書き込み権限がない" + Environment.NewLine;
                }

                // 他のユーザーが開いている
                if (rOnlyErr == Win32ErrorCode.ERROR_SHARING_VIOLATION )
                {
                    this.IsReadOnly = true;
                    reason += "・他のユーザーが開いている" + Environment.NewLine
                            + "・他の魔法陣ソフトで開いている" + Environment.NewLine;
                }

                // 魔法陣データが「読み取り専用」である
                if (isReadOnlyDataMananger_)
                {
                    this.IsReadOnly = true;
                    reason += "・魔法陣データが「読み取り専用」である" + Environment.NewLine;
                }
            }
            catch
            {
            }

            return reason;
        }

        /// <summary>
        /// 魔法陣データ所管 表示判定
        /// </summary>
        public string ReadOnlyCheck(bool isReadOnlyDataMananger_)
        {
            string reason = "";

            // Relies on ReadOnlyErrorMode and IsInUse as recorded by the last Lock. With no
            // FilePath, only the caller's flag is checked.
            if (this.FilePath != "")
            {
                // ファイルの属性が読み取り専用である
                if ((File.GetAttributes(this.FilePath) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    this.IsReadOnly = true;
                    reason += "・属性が読み取り専用である" + Environment.NewLine;
                }
                else if (this.ReadOnlyErrorMode == Win32ErrorCode.ERROR_ACCESS_DENIED)
                {
                    this.IsReadOnly = true;
                    reason += "・ファイルまたはフォルダに書き込み権限がない" + Environment.NewLine;
                }

                // 他のユーザーが開いている
                if (this.IsInUse)
                {
                    this.IsReadOnly = true;
                    reason = reason + "・他のユーザーが開いている" + Environment.NewLine
                            + "・他の魔法陣ソフトで開いている" + Environment.NewLine;
                }
            }

            // 魔法陣データが「読み取り専用」である
            if (isReadOnlyDataMananger_)
            {
                this.IsReadOnly = true;
                reason = reason + "・魔法陣データが「読み取り専用」である" + Environment.NewLine;
            }

            return reason;
        }

        public bool Save()
        {
            LambdaException le = null;
            // The temporary path is the data path with a .mtemp extension, in the same folder as
            // the data file.
            string tempFile = this.TemporaryFileName();
            

            try
            {
                // Stamps the version before writing; while the manager is read-only, the S setter
                // drops this assignment.
                this["X_Version"].S = this.Version;

                // Marks all DataSet rows as unchanged before the write.
                this.dataSet.AcceptChanges();                   // 変更を適用し、新しい状態のみが保持される

                CipherXMLRW xmlRW = new CipherXMLRW();
                xmlRW.Write(this, tempFile); // 一時ファイルに保存

                // The real file is released and the temporary file is locked, and CheckTempFile
                // then hands this stream to its checking manager.
                this.UnLock();

                this.Lock(tempFile, false);

                //一時ファイルからコピーしてきたデータから読み込み、チェックを行う
                this.CheckTempFile(tempFile, this.GetPassword(), this.product);


            }
            catch (LambdaException e)
            {
                // A LambdaException with an empty message is unwrapped to its inner exception.
                // Every error becomes one user-facing message, which is thrown only after the
                // temporary file is cleaned up.
                if (e.Message == "")
                {
                    le = new LambdaException( CipherDataManager.ERROR_MESSAGE, e.InnerException);
                }
                else
                {
                    le = new LambdaException(CipherDataManager.ERROR_MESSAGE, e);
                }
            }
            catch (Exception e)
            {
                le = new LambdaException(CipherDataManager.ERROR_MESSAGE, e);
            }

            //一時ファイルへの書き込み終了後、UAC等の外部要因によりファイルがなくなると、データが保持できなくなるので、このタイミングで元データにコピーする
            if (le == null)
            {
                try
                {
                    this.UnLock();
                    // The real file is overwritten only after the temporary copy has passed the
                    // check.
                    File.Copy(tempFile, this.filePath, true);
                }
                catch (Exception e)
                {
                    le = new LambdaException("保存エラー(CipherDataManager.Save)", e);
                }
                finally
                {
                    try
                    {
                        // If the copy step left no stream held, the real file is locked again so
                        // it stays protected after saving.
                        if (this.dataFileStream == null)
                        {
                            // 読み取りモードで再ロック
                            this.Lock(this.filePath, false);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // Runs after both success and failure, and errors are thrown only after this cleanup.
            this.TemporaryFileDelete();

            if (le != null)
            {
                throw le;
            }
            
            return true;
        }

        private string TemporaryFileName()
        {
            // Example: "123.msozok" becomes "123.mtemp" in the same folder.
            return Path.ChangeExtension(this.FilePath, ".mtemp");
        }

        /// <summary>
        /// 保存の際に、書き込みが終わった後のファイルに対して、元ファイルと同じpasswordでReadを行い、必要なNodeがきちんと存在するかをチェックする
        /// 存在しないNodeがある場合には保存を失敗させる
        /// </summary>
        /// <param name="tempFileName_"></param>
        /// <param name="password_"></param>
        private void CheckTempFile(string tempFileName_, string password_, ProductType pType_)
        {
            // どちらのリストにもなかったら、調べても無駄なので早期脱却
            if (this.checkSaveFileDBList == null && this.checkSaveFileTreeList == null)
            {
                return;
            }

            // A separate manager reads the temporary file so that this instance's items and tables
            // are not touched. Its constructor makes its own key, which is why the plain-text
            // password is set again.
            CipherDataManager cdm = new CipherDataManager();
            cdm.SetPassword(password_);                                 //一時保管
            cdm.product = pType_;

            try
            {
                cdm.DataFile = this.DataFile;

                // 一時ファイルから読み込み
                CipherXMLRW rw = new CipherXMLRW();
                // The read must use the same password and product as the data that was written, or
                // the required items will not be found.
                rw.Read(cdm, tempFileName_);

                // テーブル要素
                if (this.checkSaveFileDBList != null)
                {
                    // Fails on the first required table that is missing, and the exception names
                    // that table.
                    foreach (string s in this.checkSaveFileDBList)
                    {
                        if (!(cdm.T.Tables.Contains(s)))
                        {
                            throw new Exception("保存エラー(CheckTempFile) 必要な要素が足りません。DB = " + s);
                        }
                    }
                }

                // ツリー要素
                if (this.checkSaveFileTreeList != null && cdm["X_Cloud"].I == 0)
                {
                    // Skipped when X_Cloud reads as a non-zero number. Looking up a missing field
                    // creates an empty item only in the throwaway manager.
                    foreach (string s in this.checkSaveFileTreeList)
                    {
                        if (cdm[s].S == "")
                        {
                            throw new Exception("保存エラー(CheckTempFile) 必要な要素が足りません。Field = " + s);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                cdm = null;
            }
        }

        public void TemporaryFileDelete()
        {
            try
            {
                string tempFile = this.TemporaryFileName();
                if (File.Exists(tempFile))
                {
                    // 読み込み専用でロックして共有モードをReadにしている
                    // この状態でFile_Deleteすると例外が発生するため、
                    // Fileのハンドラが残っている場合は、UnLockしてからDelete実行
                    if (Path.GetExtension (this.dataFileStream.Name) == ".mtemp")
                    {
                        // The temporary file is still locked with read-only sharing, so it must be
                        // released before it can be deleted.
                        this.UnLock();
                    }
                    File.Delete(tempFile);
                }

                // Afterwards the real file is locked again if nothing is held. Any error in this
                // method is swallowed.
                if (this.dataFileStream == null)
                {
                    // 読み取りモードで再ロック
                    this.Lock(this.filePath, false);
                }

            }
            catch(Exception)
            {

            }
        }

        /// <summary>
        /// A single message for every save failure, telling the user to save again and then to
        /// check the destination folder.
        /// </summary>
        private static readonly string ERROR_MESSAGE = "保存エラー(CipherDataManager.Save)" + Environment.NewLine
            + "再度「保存」を行ってください。それでもエラーが発生する場合は、保存先フォルダが正しいか確認してください。";

        #endregion ファイル制御


        #region 内部調整用

        /// <summary>
        /// コールバック用メソッド定義（キーとTreeItemをペアで取得するコールバック）
        /// Enum以外のフィールドの要素の値を取得する用
        /// </summary>
        public delegate void DataItemCallBackProc(string key_, CipherDataItem treeItem_);

        /// <summary>
        /// 保存状態変更通知用のデリゲート
        /// </summary>
        public delegate void InvokeChangeSaveState();

        /// <summary>
        /// Visits items in key order. The callback must not look up a new name through the indexer,
        /// because adding to the dictionary during enumeration throws InvalidOperationException.
        /// </summary>
        public void EnumDataItemProc(DataItemCallBackProc callback_)
        {
            foreach (KeyValuePair<string, CipherDataItem> pair in this.hash)
            {
                callback_(pair.Key, pair.Value);
            }
        }

        #endregion 内部調整用

    }
}
