/*
 * Saves and loads the encrypted number file. The file has a root element with a version attribute,
 * an IT element holding each item as plain text, and a DB element holding the DataSet's XML,
 * schema included, encrypted with a data key. Write makes a new key on every save and stores it,
 * encrypted with the password, together with the password hash as items before the items are
 * written. Read loads the items, checks the password against the stored hash, then decrypts the
 * key and the DB content; ReadIT stops after the items. Both reads go through LoadDocument, which
 * reuses the handle in CipherDataManager.DataFile when it points at the same path.
 */
#region using
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;
using JalvaTia.VelsaLia;
#endregion

namespace JalvaTia.MahoujinCipher
{
    /// <summary>
    /// マイナンバーデータファイルの読み書き
    /// </summary>
    /// <remarks>
    /// IT要素に項目(X_～)を平文で、DB要素にデータセット(マイナンバー)をデータキーで暗号化して保存する。
    /// データキーはパスワードで暗号化して X_EncryptedKey に、パスワードのハッシュ値は X_HashValue に置く。
    /// </remarks>
    public class CipherXMLRW
    {
        private const string ROOT = "MahoujinCipher";
        private const string IT = "IT";
        private const string DB = "DB";

        /// <summary>
        /// データを書き込む
        /// </summary>
        public void Write(CipherDataManager cdm_, string filePath_)
        {
            string password = cdm_.GetPassword();

            // 保存の度に新しいデータキーを作り、今のパスワードで暗号化して置く
            byte[] key = CipherUtility.GenerateEncryptKey();
            // The key and hash must be stored before the items are enumerated below; otherwise the
            // file would keep the previous save's key, which cannot decrypt this DB content.
            cdm_["X_EncryptedKey"].S = CipherUtility.EncryptKey(key, password);
            cdm_["X_HashValue"].S = CipherUtility.GeneratePasswordHash(password);

            string dbXml;
            using (StringWriter sw = new StringWriter())
            {
                // WriteSchema keeps the table definitions inside the encrypted text, so a Read
                // into an empty DataSet can rebuild the tables.
                cdm_.T.WriteXml(sw, XmlWriteMode.WriteSchema);
                dbXml = sw.ToString();
            }

            // FileMode.Create truncates an existing file, FileShare.Read still lets others read
            // it, and UTF8Encoding(false) writes no byte order mark.
            using (FileStream fs = new FileStream(filePath_, FileMode.Create, FileAccess.Write, FileShare.Read))
            using (XmlTextWriter writer = new XmlTextWriter(fs, new UTF8Encoding(false)))
            {
                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument();
                writer.WriteStartElement(ROOT);
                writer.WriteAttributeString("version", cdm_.Version);

                writer.WriteStartElement(IT);
                // EncodeLocalName turns item names that are not valid XML names into legal element
                // names; ReadItems reverses this with DecodeName.
                cdm_.EnumDataItemProc((name_, item_) => writer.WriteElementString(XmlConvert.EncodeLocalName(name_), item_.S));
                writer.WriteEndElement();

                writer.WriteElementString(DB, CipherUtility.EncryptData(dbXml, key));

                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
        }

        /// <summary>
        /// 項目とマイナンバーを読み込む。パスワードが違う場合は LambdaException
        /// </summary>
        public void Read(CipherDataManager cdm_, string filePath_)
        {
            XmlDocument doc = LoadDocument(cdm_, filePath_);
            ReadItems(cdm_, doc);

            string password = cdm_.GetPassword();
            string hash = cdm_["X_HashValue"].S;
            // An empty stored hash skips the password check entirely.
            if (hash != "" && !CipherUtility.IsMatchPassword(password, hash))
            {
                throw new LambdaException("パスワードが違います");
            }

            XmlNode db = doc.DocumentElement.SelectSingleNode(DB);
            // A missing or empty DB element leaves the DataSet as it is, and AcceptChanges is not
            // called.
            if (db == null || db.InnerText == "")
            {
                return;
            }

            byte[] key = CipherUtility.DecryptKey(cdm_["X_EncryptedKey"].S, password);
            string dbXml = CipherUtility.DecryptDataString(db.InnerText, key);
            using (StringReader sr = new StringReader(dbXml))
            {
                // スキーマが既に読み込まれている場合はデータだけを読む
                cdm_.T.ReadXml(sr, cdm_.T.Tables.Count > 0 ? XmlReadMode.IgnoreSchema : XmlReadMode.ReadSchema);
            }
            // Marks the loaded rows as unchanged, so change tracking starts from the file content.
            cdm_.T.AcceptChanges();
        }

        /// <summary>
        /// 項目(IT要素)だけを読み込む。パスワードは不要
        /// </summary>
        public void ReadIT(CipherDataManager cdm_, string filePath_)
        {
            ReadItems(cdm_, LoadDocument(cdm_, filePath_));
        }

        private static void ReadItems(CipherDataManager cdm_, XmlDocument doc_)
        {
            // Only an IT element directly under the root is read; without one, every item keeps
            // its current value.
            XmlNode it = doc_.DocumentElement.SelectSingleNode(IT);
            if (it == null)
            {
                return;
            }
            foreach (XmlNode node in it.ChildNodes)
            {
                // Text, whitespace and comment nodes are skipped; items absent from the file keep
                // their previous values.
                if (node.NodeType == XmlNodeType.Element)
                {
                    cdm_[XmlConvert.DecodeName(node.Name)].S = node.InnerText;
                }
            }
        }

        /// <summary>
        /// ロック中のファイルはそのハンドルから、それ以外は共有読み取りで開いて読む
        /// </summary>
        private static XmlDocument LoadDocument(CipherDataManager cdm_, string filePath_)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            FileStream locked = cdm_.DataFile;
            // Both paths are made full and compared ignoring case, so a relative and an absolute
            // spelling of the same file match.
            if (locked != null && string.Equals(Path.GetFullPath(locked.Name), Path.GetFullPath(filePath_), StringComparison.OrdinalIgnoreCase))
            {
                // The handle is rewound first so the whole file is read whatever its current
                // position.
                locked.Seek(0, SeekOrigin.Begin);
                MemoryStream ms = new MemoryStream();
                locked.CopyTo(ms);
                ms.Position = 0;
                doc.Load(ms);
            }
            else
            {
                // FileShare.ReadWrite lets the file open even while another handle holds it open
                // for writing.
                using (FileStream fs = new FileStream(filePath_, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    doc.Load(fs);
                }
            }
            return doc;
        }
    }
}
