/*
 * Holds one record's IT values as a string dictionary, plus file metadata, for display and
 * filtering. SetFileInfo captures timestamps, attributes and size from a FileInfo and then
 * rebuilds the dictionary from that metadata and the elements under the first IT element of the
 * file. SetDataManager does the same for the file a DataManager has open and then overwrites keys
 * containing "X_" with the manager's values. Both may prefix the name field with in-use text and
 * finish with Utility.SetEraITItems. ItItem is the lookup that filtering and column formatting
 * rely on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 魔法陣データ
    /// </summary>
    public class MahoujinData
    {
        private Dictionary<string, string> itItems;

        public Dictionary<string, string> ItItems
        {
            get { return itItems; }
            set { itItems = value; }
        }

        public string ItItem(string key_)
        {
            // A missing key gives an empty string, and so does a null dictionary through the
            // caught exception, so callers never receive null.
            string rv = "";
            try
            {
                if (itItems.ContainsKey(key_))
                {
                    rv = this.itItems[key_];
                }
            }
            catch (Exception)
            {
            }
            return rv;
        }

        /// <summary>
        /// プロパティモード（使用者以外の使用中メッセージなどは除外）
        /// </summary>
        public bool PropertyMode
        {
            // Only HeaderRead consults this: when true, it leaves out the in-use prefix on the
            // name field.
            get { return propertyMode; }
            set { propertyMode = value; }
        }

        private bool propertyMode;

        /// <summary>
        /// ヘッダ読み取り
        /// </summary>
        private void HeaderRead()
        {
            try
            {
                // Clearing first makes every call a full rebuild. The metadata keys are added
                // before the XML values, so an XML element sharing one of their names, or a
                // repeated element name, makes Add throw and surfaces as LambdaException.
                itItems.Clear();
                itItems.Add("CreationTime", _creationTime);
                itItems.Add("LastAccessTime", _lastAccessTime);
                itItems.Add("LastWriteTime", _lastWriteTime);
                itItems.Add("Attribute", _attribute);
                itItems.Add("FileSize", _fileSize);
                itItems.Add("FileName", Path.GetFileName(this._fileName));
                itItems.Add("FullPathName", this._fileName);

                string nodeInnerXml = "";
                XmlDocument doc = new XmlDocument();
                XmlNode node;

                bool inUse = Utility.IsInUseFile(this.FileName);

                // ファイルのオープン
                using (FileStream stream =
                    new FileStream(this.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // ヘッダー取得
                    using (XmlReader reader = new XmlTextReader(stream))
                    {
                        // The file is opened read-only with FileShare.ReadWrite, so it can still
                        // be read while another process has it open for writing. Only the first IT
                        // element is loaded into the XmlDocument.
                        reader.MoveToContent();
                        reader.ReadToFollowing("IT");
                        nodeInnerXml = reader.ReadOuterXml();
                        doc.LoadXml(nodeInnerXml);
                        node = doc.DocumentElement.FirstChild;
                        do
                        {
                            // Only elements with content are stored, keyed by element name with
                            // the value of their first child node. Empty elements are left out, so
                            // ItItem returns "" for them.
                            if (node.HasChildNodes)
                            {
                                itItems.Add(node.Name, node.FirstChild.Value);
                            }
                            node = node.NextSibling;
                        } while (node != null);

                        // Makes sure the name field exists before the in-use prefix is prepended
                        // to it.
                        if (!itItems.ContainsKey(LambdaMainProperty.NameField))
                        {
                            itItems.Add(LambdaMainProperty.NameField,"");
                        }

                        if (inUse && !propertyMode)
                            itItems[LambdaMainProperty.NameField] = "【他のユーザーが使用中です】" + itItems[LambdaMainProperty.NameField];
                    }
                }

                Utility.SetEraITItems(this);


            }
            catch (Exception ex)
            {
                // Any failure, such as a missing file or malformed XML, is rethrown with the
                // original exception kept as the inner exception.
                throw new JalvaTia.VelsaLia.LambdaException("魔法陣データヘッダー読み込み処理でエラー"
                    , ex);
            }

        }

        /// <summary>
        /// ファイル情報
        /// </summary>
        /// <param name="fileInfo_"></param>
        public void SetFileInfo(FileInfo fileInfo_)
        {
            try
            {
                // The backing fields must be set before HeaderRead, which copies them into the
                // dictionary.
                CreationTime = fileInfo_.CreationTime.ToString("yyyy/MM/dd HH:mm:ss");
                try
                {
                    LastAccessTime = fileInfo_.LastAccessTime.ToString("yyyy/MM/dd HH:mm:ss");
                }
                catch
                {
                    // A failure reading the access time is replaced with a dash instead of
                    // aborting the whole read.
                    LastAccessTime = "－";
                }
                LastWriteTime = fileInfo_.LastWriteTime.ToString("yyyy/MM/dd HH:mm:ss");
                Attribute = fileInfo_.Attributes.ToString();
                FileSize = Utility.GetSizeString(fileInfo_.Length);
                FileName = fileInfo_.FullName;
                HeaderRead();
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// データマネージャから設定する
        /// </summary>
        /// <param name="dataManager_"></param>
        public void SetDataManager(DataManager dataManager_) {
            

            // A loaded data file means the manager's lock is released while the file is re-read.
            // The finally block restores it with Lock(path, false), even when reading fails.
            bool isLoad = dataManager_.DataFile != null;
            if (isLoad) {
                dataManager_.UnLock();
            }

            try {
                FileInfo fileInfo = new FileInfo(dataManager_.FilePath);
                SetFileInfo(fileInfo);

                // Keys are copied first, so the loop can assign into itItems without enumerating
                // the dictionary it is changing.
                List<string> keyList = new List<string>();

                foreach (string key in this.itItems.Keys) {
                    keyList.Add(key);
                }

                foreach (string key in keyList)
                {
                    //X_で始まるものはデータマネージャの値を使う。
                    //（X_StatusやエラーRを考慮して）X_で始まらないものは元からあるメタ扱いで
                    if (key.Contains("X_")) {
                        // The test is Contains, not StartsWith, so a key with X_ anywhere in it
                        // takes its value from the data manager.
                        itItems[key] = dataManager_[key].S;
                    }
                }

                string headerStr;
                // The prefix marks either a file another user has in use or the file this manager
                // has open. When the name field is missing, it is created holding the prefix
                // followed by two full-width spaces.
                headerStr = Utility.IsInUseFile(dataManager_.FilePath) ? "【他のユーザーが使用中です】" : "【現在開いているデータです】";

                if (itItems.ContainsKey(LambdaMainProperty.NameField)) {
                    itItems[LambdaMainProperty.NameField] = headerStr
                        + itItems[LambdaMainProperty.NameField];
                }else{
                    itItems.Add(LambdaMainProperty.NameField, headerStr + "　　");
                }

                Utility.SetEraITItems(this);
            }
            catch{ 
                throw;
            }finally{
                if (isLoad) {
                    dataManager_.Lock(dataManager_.FilePath, false);
                }
            }


        }


        /// <summary>
        /// ファイル名
        /// </summary>
        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
            }
        }

        private string _fileName;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MahoujinData()
        {
            itItems = new Dictionary<string, string>();
        }

        /// <summary>
        /// 作成日時
        /// </summary>
        public string CreationTime
        {
            get
            {
                return _creationTime;
            }
            set
            {
                _creationTime = value;
            }
        }
        private string _creationTime;

        /// <summary>
        /// 属性
        /// </summary>
        public string Attribute
        {
            get
            {
                return _attribute;
            }
            set
            {
                _attribute= value;
            }
        }
        private string _attribute;

        /// <summary>
        /// 最終アクセス
        /// </summary>
        public string LastAccessTime
        {
            get
            {
                return _lastAccessTime;
            }
            set
            {
                _lastAccessTime = value;
            }
        }
        private string _lastAccessTime;

        /// <summary>
        /// 最終更新日
        /// </summary>
        public string LastWriteTime
        {
            get
            {
                return _lastWriteTime;
            }
            
            set
            {
                _lastWriteTime = value;
            }
        }
        private string _lastWriteTime;

        /// <summary>
        /// ファイルサイズ
        /// </summary>
        public string FileSize
        {
            get
            {
                return _fileSize;
            }
            set
            {
                _fileSize = value;
            }
        }
        private string _fileSize;

    }
}
