/*
 * Saves and loads form data as one XML file. Write emits a root element with edition and version
 * attributes, an IT section of item elements, an empty namespaced element, and a Data section
 * holding a Tree element and the DataSet content named DB, the last two optionally GZip-compressed
 * and Base64-encoded; Read walks the same layout back into the two managers. During Write the file
 * writer, the in-memory writer and stream, the compress flag and the current DataType phase live
 * in instance fields, so the callback and the Hash writers pick their target and filter keys from
 * the phase Write last set. When IsCommon is false, Hash keys whose first underscore-separated
 * part is "X" go into IT and the rest into Tree.
 */
using System;
using System.Collections.Generic;
using JalvaTia.VelsaLia;
using System.Xml;
using System.Data;
using JalvaTia.Lambda.ZeirishiTyohyo;
using System.IO;

namespace JalvaTia.Lambda.ZeirishiTyohyo
{
    #region 印刷済み申告書申告XMLデータクラス（XMLRW.cs抜粋）
    /// <summary>
    /// 印刷済み申告書XMLデータクラス
    /// </summary>
    public class ZeirishiTyohyoXMLRW
    {
        #region メンバ変数

        /// <summary>
        /// Name of the wrapper root element for the in-memory documents that get compressed; the
        /// read side skips an element with this name.
        /// </summary>
        private readonly string TEMP_TAG_NAME = "Temp";
        /// <summary>
        /// Written by Write as an empty element in the namespace below; Read does not look for it.
        /// </summary>
        private readonly string ATHENA_ROOTNAME = "Athena";                                     //アテナのルート名
        private readonly string ATHENA_NAMESPACE_URI = "http://www.fendevio.co.jp/XSD/athena";  //アテナのネームスペース
        /// <summary>
        /// Writer for the output file, open only inside Write and used by WriteGZipBase64Data and
        /// the callback to emit into the current element.
        /// </summary>
        private XmlWriter writer = null;                            //d 独自仕様でシート値を書込時に使用
        /// <summary>
        /// Writer onto memoryStream, created by WriteMemoryStream or WriteMemoryStream_TreeSozok
        /// and closed before compression.
        /// </summary>
        private XmlWriter streamWriter = null;                            //d 独自仕様でシート値を書込時に使用
        /// <summary>
        /// Holds uncompressed XML between a WriteMemoryStream* call and WriteGZipBase64Data, which
        /// closes it.
        /// </summary>
        private MemoryStream memoryStream = null;
        /// <summary>
        /// Copied from dataManager_.IsCompress at the start of Write and written as the compress
        /// attribute of Data.
        /// </summary>
        private bool isCompress = false;
        /// <summary>
        /// Current section being written; WriteDataItemCallBackProc and WriteTreeDataZeirishi_Sozok
        /// use it to keep "X" keys in IT and everything else out of it.
        /// </summary>
        private DataType dtType = DataType.dtIT;

        /// <summary>
        /// Added by WriteTreeData when a key starts with a digit, since an XML name cannot, and
        /// stripped again by ReadTreeData.
        /// </summary>
        private static readonly char NUMERAL_TAG_PREFIX = '_';//ランタイムエラー回避のためにプレフィックスを付加する

        /// <summary>
            /// XMLフォーマットに沿ったデータ保持オブジェクトを速度順にセットする
            /// </summary>
            private enum DataType : int {
                /// <summary>
                /// dtIT marks the IT section, dtTree the Tree section and dtDB the DataSet section
                /// of Write; ReadGZipBase64Data takes dtTree or dtDB to choose how to parse
                /// decompressed content.
                /// </summary>
                dtIT = 0,
                dtTree,
                dtDB,
                dtDB2,
            }
        #endregion

        #region パブリックメソッド
        /// <summary>
        /// ファイルからデータを読み込み
        /// （この部分は、印刷コードにより、QaHpから値を読み込んだ時と同等になっています）
        /// </summary>
        /// <param name="path_">印刷済み申告書申告XML帳票データファイルのパス</param>
        #region 設定情報データ
        /// <param name="zDataManager_">帳票のデータマネージャのデータ</param>
        /// <param name="dataManager_">申告データマネージャのデータ</param>
        #endregion

        public void Read(ZeirishiTyohyoDataManager zDataManager_, DataManager dataManager_, string path_) {

            // IgnoreWhitespace drops the tab indentation written by GetXmlWriterSettings, so each
            // Read() in the child loops lands on an element rather than a whitespace node.
            using (XmlReader reader = XmlReader.Create(path_, GetXmlReaderSettings())) {

                try {
                    // ファイルエディション＆バージョン情報の読出
                    #region ファイルエディション＆バージョン情報の読出
                    if (reader.ReadToFollowing("Fendevio")) {
                        // Edition and version are copied only when present, so a file without them
                        // leaves the manager's existing values unchanged.
                        if (reader.GetAttribute("edition") != null) {
                            dataManager_.FileEdition = reader.GetAttribute("edition");
                        }
                        if (reader.GetAttribute("version") != null) {
                            dataManager_.FileVersion = reader.GetAttribute("version");
                        }
                    }
                    #endregion

                    #region ITの読出
                    // An empty IT element has no end tag, so the loop below would never meet "IT"
                    // again and would run on into the following elements; the empty check avoids
                    // entering it.
                    if (reader.ReadToFollowing("IT") && reader.IsEmptyElement == false) {
                        // Moves from the IT start tag onto its first child.
                        reader.Read();
                        // Stops on the IT end tag; ReadTreeData leaves the reader at the end of
                        // each child, so the following Read() reaches either the next sibling or
                        // this end tag.
                        while (!(reader.LocalName.Equals("IT"))) {
                            ReadTreeData(dataManager_, reader);
                            reader.Read();
                        }
                    }
                    #endregion

                    // Everything after this is read as Data content, whichever element follows.
                    if (reader.ReadToFollowing("Data")) {
                        // Write stores bool.ToString(), "True" or "False", so only an exact "True"
                        // turns compression on; a missing attribute gives null and false.
                        bool compress = reader.GetAttribute("compress") == bool.TrueString;

                        while (reader.Read()) {

                            #region データの読出
                            // When IsCommon is true Write leaves Tree empty, so only DB is of
                            // interest; otherwise both Tree and DB carry data.
                            if (reader.NodeType == XmlNodeType.Element && (reader.LocalName.Equals("DB")
                                || (!zDataManager_.IsCommon && reader.LocalName.Equals("Tree")))) {
                                if (compress) {
                                    if (!zDataManager_.IsCommon) {  //扶養情報（Sozok）BOXの場合は帳票のデータも読込む
                                        if (reader.LocalName.Equals("Tree")) {       //扶養情報
                                            // The Base64 text of Tree decompresses to a
                                            // Temp-wrapped list of item elements.
                                            ReadGZipBase64Data(zDataManager_, dataManager_, reader, DataType.dtTree);
                                        }
                                        if (reader.LocalName.Equals("DB")) {         //帳票データ
                                            // The Base64 text of DB decompresses to a Temp-wrapped
                                            // copy of the DataSet's own XML.
                                            ReadGZipBase64Data(zDataManager_, dataManager_, reader, DataType.dtDB);
                                        }

                                    } else {
                                        //仮データの読み書き
                                        ReadGZipBase64Data(zDataManager_, dataManager_, reader, DataType.dtDB);

                                    }

                                } else {
                                    // Uncompressed branch: Tree holds plain item elements and DB
                                    // is the DataSet's own XML with inline schema.
                                    if (!zDataManager_.IsCommon) {  //扶養情報BOXの場合は帳票のデータも読込む
                                        if (reader.LocalName.Equals("Tree")) {       //扶養情報
                                            // As with IT, each child up to the </Tree> end tag is one data item.
                                            if (!reader.IsEmptyElement) {
                                                reader.Read();
                                                while (!(reader.LocalName.Equals("Tree"))) {
                                                    ReadTreeData(dataManager_, reader);
                                                    reader.Read();
                                                }
                                            }
                                        }
                                        if (reader.LocalName.Equals("DB")) {         //帳票データ
                                            // ReadSchema loads the inline schema written by
                                            // WriteXml with WriteSchema, so tables are rebuilt
                                            // without a schema known beforehand.
                                            zDataManager_.T.ReadXml(reader, XmlReadMode.ReadSchema);
                                        }
                                    } else {
                                        //仮データの読み書き
                                        zDataManager_.T.ReadXml(reader, XmlReadMode.ReadSchema);

                                    }
                                }
                            }
                            #endregion

                        }

                    }

                } catch (XmlException ex) {
                    // Only dataManager_ is cleared here; whatever zDataManager_.T has already
                    // loaded stays in it.
                    dataManager_.Clear();
                    // Wraps the parse error with the file URI and the line and column it reports.
                    throw new LambdaException(
                        "XMLRW.Read : XML読込でエラーが発生\r\n" +
                        ex.SourceUri + "：" + ex.LineNumber + "行目、" +
                        ex.LinePosition + "列目", ex);
                } catch {
                    // Any other failure also clears dataManager_ before the exception propagates
                    // unchanged.
                    dataManager_.Clear();
                    throw;
                }

            }
        }
        #endregion

        #region プライベートメソッド

        #region ファイル
        /// <summary>
        /// 指定されたゲッタタグ名のテキストをCompress解凍させてデータにセットする
        /// </summary>
        /// <param name="reader_">解析結果</param>
        private void ReadGZipBase64Data(ZeirishiTyohyoDataManager zD_, DataManager D_, XmlReader reader_, DataType dataType_) {

            // 読み込みバッファサイズ
            int bufferSize = 1000;
            // 読み込みバッファ
            byte[] buffer = new byte[bufferSize];

            // 読み込みバッファサイズを超えた場合の読み込みバッファ（一時）
            MemoryStream memStream = new MemoryStream();

            // Base64文字列⇒GZip圧縮読み込み⇒テキストの結果を格納するバッファ
            MemoryStream resultStream = new MemoryStream();

            // ReadElementContentAsBase64 decodes up to 1000 bytes per call and returns 0 at the
            // end of the content, so 2500 decoded bytes arrive as 1000, 1000 and 500 before the
            // loop stops; the decoded bytes are then passed to LambdaStorage.GetGUnzipStream and
            // the result read from resultStream.
            try {
                // 実際にバッファから読み込んだサイズ
                int realSize = 0;
                // 指定された要素名のテキスト内容を読み込む
                while ((realSize = reader_.ReadElementContentAsBase64(buffer, 0, bufferSize)) > 0) {
                    // 一時的なバッファに読み込んだBase64形式の圧縮データを蓄える
                    memStream.Write(buffer, 0, realSize);
                }
                // 圧縮データ⇒xmlに戻す
                LambdaStorage.GetGUnzipStream(memStream, ref resultStream);

                // シークを先頭に移動
                resultStream.Position = 0;

                // 解凍後のデータ
                using (XmlReader xreader = XmlReader.Create(resultStream, GetXmlReaderSettings())) {
                    // Parses the decompressed document, whose root is the Temp wrapper written by
                    // WriteMemoryStream or WriteMemoryStream_TreeSozok.
                    while (xreader.Read()) {
                        #region データの読出
                        // For DB content only the DataSet element named DB is handed on; ReadXml
                        // consumes it whole.
                        if (xreader.NodeType == XmlNodeType.Element
                            && !xreader.LocalName.Equals(TEMP_TAG_NAME)      //データ（仮データ格納用）の場合は処理しない
                            && dataType_ == DataType.dtDB
                            && xreader.LocalName.Equals("DB")) {            //DB=帳票
                            // Same ReadSchema load as the uncompressed path, applied to the
                            // decompressed DataSet XML.
                            zD_.T.ReadXml(xreader, XmlReadMode.ReadSchema);
                        }

                        // For Tree content every element other than the Temp wrapper is one item,
                        // matching the flat list WriteTreeDataZeirishi_Sozok writes under Temp.
                        if (xreader.NodeType == XmlNodeType.Element
                            && !xreader.LocalName.Equals(TEMP_TAG_NAME)      //データ（仮データ格納用）の場合は処理しない
                            && dataType_ == DataType.dtTree) {                  //Tree=扶養情報
                            // Items are looked up in D_ by tag name, the same as items in IT.
                            ReadTreeData(D_, xreader);
                        }


                        #endregion
                    }
                }

            } catch (XmlException) {

            } catch (Exception) {
                // Exceptions other than XmlException propagate to Read, which clears dataManager_.
                throw;

            } finally {
                buffer.Initialize();

                // Both memory streams are closed on every path, including after an exception.
                memStream.Close();
                resultStream.Close();
            }
        }
        #endregion
        #region XmlReader設定
        /// <summary>
        /// XmlReaderの設定を返す
        /// </summary>
        /// <returns></returns>
        private XmlReaderSettings GetXmlReaderSettings() {
            return new XmlReaderSettings() {
                IgnoreWhitespace = true
            };	// 空白を除去
        }
        #endregion
        #region ツリーの読出
        /// <summary>
        /// ツリー情報の読出
        /// </summary>
        /// <param name="reader_">解析結果</param>
        private void ReadTreeData(DataManager dataManager_, XmlReader reader_) {
            // The element name is the item key, possibly with the digit-guard prefix in front.
            string tagName = reader_.LocalName;

                // TrimStart removes every leading underscore, so "_1A" becomes "1A" and "__A"
                // becomes "A".
                DataItem item = (tagName.StartsWith(NUMERAL_TAG_PREFIX.ToString()))
                    ? dataManager_[tagName.TrimStart(NUMERAL_TAG_PREFIX)]
                    : dataManager_[tagName];
                    
                #region データアイテムのセット
                // WriteTreeData stores the attribute as a decimal integer such as "3", which
                // Enum.Parse accepts as well as a member name.
                if (reader_.GetAttribute("at") != null) {
                    item.A = (FieldAttribute)Enum.Parse(typeof(FieldAttribute), reader_.GetAttribute("at"));
                }
                // Each attribute is copied only when present, so absent ones keep the item's
                // current value.
                if (reader_.GetAttribute("tag") != null) {
                    item.Tag = reader_.GetAttribute("tag");
                }
                if (reader_.GetAttribute("LName") != null) {
                    item.LName = reader_.GetAttribute("LName");
                }
                // LItems is a plain string round-tripped as written by WriteTreeData.
                if (reader_.GetAttribute("LItems") != null) {
                        item.LItems = reader_.GetAttribute("LItems");

                }
                #endregion

                // ReadString returns the element's text and leaves the reader at the element's
                // end, which the caller's next Read() moves past.
                item.SS = reader_.ReadString();

        }
        #endregion
        #endregion

        #region エクスポート
        #region パブリックメソッド
        /// <summary>
        /// ファイルへ出力
        /// </summary>
        /// <param name="path_">出力先ファイルパス</param>
        #region 設定情報データ
        /// <param name="zDataManager_">帳票のデータマネージャのデータ</param>
        /// <param name="dataManager_">申告データマネージャのデータ</param>
        #endregion
        public void Write(ZeirishiTyohyoDataManager zDataManager_, DataManager dataManager_, string path_) {
            
                #region 帳票設定データの出力
                // d 帳票データ内容をXMLで書き込む

                isCompress = dataManager_.IsCompress;
                // Reset so the finally block only closes a writer that this call actually created.
                writer = null;

                // Any exception propagates after the finally block closes the file writer.
                try {
                    // 入力データ用の書込先ファイル
                    writer = XmlWriter.Create(path_, GetXmlWriterSettings());

                    // Writes the XML declaration with standalone="yes".
                    writer.WriteStartDocument(true);

                    // ルート要素
                    writer.WriteStartElement("Fendevio", "http://www.fendevio.co.jp/XSD/fendevio");
                    // Edition and version become the attributes Read copies into FileEdition and
                    // FileVersion.
                    writer.WriteAttributeString("edition", dataManager_.Edition.ToString());
                    writer.WriteAttributeString("version", dataManager_.Version);

                    // 書き込むテーブルデータタイプをあらかじめdtITにしておく
                    dtType = DataType.dtIT;
                    // dtType is dtIT from here until the Tree section, so both the callback and
                    // the Hash writer emit only "X" keys.
                    writer.WriteStartElement("IT");
                        // Each data item goes through WriteDataItemCallBackProc, which filters by
                        // key and writes to the file writer while dtType is dtIT.
                        dataManager_.EnumDataItemProc(WriteDataItemCallBackProc);
                        // With IsCommon every Hash pair goes into IT; otherwise only "X" keys do
                        // and the rest go into Tree below.
                        if (zDataManager_.IsCommon) {
                            // WriteTreeDataZeirishi writes all pairs without filtering or digit
                            // prefixing.
                            WriteTreeDataZeirishi(writer, zDataManager_);
                        } else {
                            // With dtType still dtIT this writes only keys whose first
                            // underscore-separated part is "X".
                            WriteTreeDataZeirishi_Sozok(writer, zDataManager_);
                        }
                    // IT終了
                    writer.WriteEndElement();

                    // アテナ
                    writer.WriteStartElement(ATHENA_ROOTNAME, ATHENA_NAMESPACE_URI);
                    // Closes the namespaced element immediately, so it is always written empty.
                    writer.WriteEndElement();

                    // データ開始
                    writer.WriteStartElement("Data");
                    // Written as "True" or "False", which Read compares against bool.TrueString.
                    writer.WriteAttributeString("compress", isCompress.ToString());

                        //----------------------------------------------
                    //扶養情報を書き込む
                    writer.WriteStartElement("Tree");
                    // Tree is always opened but stays empty when IsCommon is true.
                    if (!zDataManager_.IsCommon) {// 扶養情報BOXの場合は帳票のデータも書込む
                        // Switching to dtTree makes WriteTreeDataZeirishi_Sozok emit only the
                        // non-"X" keys.
                        this.dtType = DataType.dtTree;
                        if (isCompress) { // 圧縮する場合
                            // 扶養情報をメモリ上にGZip圧縮して蓄える
                            WriteMemoryStream_TreeSozok(zDataManager_);
                            // Must follow WriteMemoryStream_TreeSozok, which filled memoryStream;
                            // the Base64 text is written inside the open Tree element.
                            WriteGZipBase64Data();

                        } else { // 圧縮しない場合
                            // Same non-"X" pairs as the compressed path, written directly as child
                            // elements of Tree.
                            WriteTreeDataZeirishi_Sozok(writer, zDataManager_);
                        }
                    }

                    // Closes Tree in both the compressed and uncompressed cases.
                    writer.WriteEndElement();

                    //----------------------------------------------
                    // 帳票のテーブルデータを書き込む
                    if (zDataManager_.T.Tables.Count > 0){
                        // WriteXml names its root element after DataSetName, so the table data
                        // appears as a DB element, the name Read looks for.
                        zDataManager_.T.DataSetName = "DB";
                        // Any later callback with isCompress true would write to streamWriter now
                        // that dtType is no longer dtIT.
                        this.dtType = DataType.dtDB;
                        // With no tables nothing is written here and Data holds only Tree.
                        if (isCompress) { // 圧縮する場合
                            // <DB>
                            writer.WriteStartElement("DB");
                                // 帳票のテーブルデータをメモリ上にGZip圧縮して蓄える
                                WriteMemoryStream(zDataManager_);
                                // Must follow WriteMemoryStream; the Base64 text goes inside the
                                // DB element opened just above.
                                WriteGZipBase64Data();
                            // </DB>
                            writer.WriteEndElement();

                        } else { // 圧縮しない場合
                            // 帳票のテーブルデータを出力する
                            zDataManager_.T.WriteXml(writer, XmlWriteMode.WriteSchema);

                        }
                    }

                    // データ終了
                    writer.WriteEndElement();

                    // ルート終了
                    writer.WriteEndElement();
                    // Closes any elements still open and ends the document before the writer is
                    // closed.
                    writer.WriteEndDocument();

                } catch {
                    // Rethrows unchanged; the finally block still closes the file writer.
                    throw;
                } finally {
                    // Closing flushes the buffered XML to the file.
                    if (writer != null) { writer.Close(); }
                }
                #endregion

        }
        #endregion

        #region 帳票データの出力
        /// <summary>
        /// 帳票のテーブルデータをメモリ上に蓄える
        /// </summary>
        /// <param name="zDataManager_">帳票データオブジェクト</param>
        private void WriteMemoryStream(ZeirishiTyohyoDataManager zDataManager_) {

            // ローカルメモリ上にすべての帳票情報を出力
            memoryStream = new MemoryStream();
            // A fresh stream and writer replace the fields each call, so WriteGZipBase64Data
            // always compresses the content of the most recent call.
            streamWriter = XmlWriter.Create(memoryStream, GetXmlWriterSettings());

            // The writer is closed in finally, which flushes the XML into memoryStream;
            // XmlWriterSettings.CloseOutput defaults to false, so memoryStream stays open for
            // WriteGZipBase64Data.
            try {
                // データ開始
                streamWriter.WriteStartDocument(true);
                // タグ開始
                streamWriter.WriteStartElement(TEMP_TAG_NAME);
                    // 帳票のテーブルデータを書き込む
                    zDataManager_.T.WriteXml(streamWriter, XmlWriteMode.WriteSchema);
                // タグ終了
                streamWriter.WriteEndElement();
                // データ終了
                streamWriter.WriteEndDocument();

            } catch (InvalidOperationException ex) {
                // An InvalidOperationException from the writer is wrapped; other exceptions pass
                // through unchanged.
                throw new LambdaException(
                    "ZeirishiTyohyoXMLRW.WriteMemoryStream : 出力中のXMLデータが無効", ex);
            } catch {
                // Rethrown unchanged after the finally block closes streamWriter.
                throw;
            } finally {
                // 一時保存ファイルの転送終了
                streamWriter.Close();
            }
        }
        /// <summary>
        /// 扶養情報をメモリ上に蓄える
        /// </summary>
        /// <param name="zDataManager_">帳票データオブジェクト</param>
        private void WriteMemoryStream_TreeSozok(ZeirishiTyohyoDataManager zDataManager_) {

            // ローカルメモリ上にすべての扶養情報を出力
            memoryStream = new MemoryStream();
            // Same stream setup as WriteMemoryStream, but filled with Hash pairs instead of the
            // DataSet.
            streamWriter = XmlWriter.Create(memoryStream, GetXmlWriterSettings());

            // Pairs are written as direct children of the Temp element, the flat list
            // ReadGZipBase64Data expects for dtTree.
            try {
                // データ開始
                streamWriter.WriteStartDocument(true);
                // タグ開始
                streamWriter.WriteStartElement(TEMP_TAG_NAME);
                    // [扶養情報]部分を書込む。
                    WriteTreeDataZeirishi_Sozok(streamWriter, zDataManager_);

                // タグ終了
                streamWriter.WriteEndElement();
                // データ終了
                streamWriter.WriteEndDocument();

            } catch (InvalidOperationException ex) {
                // Wraps a writer-state error the same way WriteMemoryStream does.
                throw new LambdaException(
                    "ZeirishiTyohyoXMLRW.WriteMemoryStream : 出力中のXMLデータが無効", ex);
            } catch {
                // Rethrown unchanged after streamWriter is closed.
                throw;
            } finally {
                // 一時保存ファイルの転送終了
                streamWriter.Close();
            }
        }
        /// <summary>
        /// メモリ上の帳票テーブルデータをGZip圧縮してBase64に変換した文字列書込む
        /// </summary>
        private void WriteGZipBase64Data() {

            // Reads from memoryStream, which a WriteMemoryStream* call must have filled and
            // flushed, and writes to the file writer at its current element.
            try {
                // スタック（memoryStream）から圧縮データを取得
                byte[] gzipBuffer;
                // LambdaStorage.GetGZipBuffer takes memoryStream and returns the bytes that are
                // then written as Base64.
                LambdaStorage.GetGZipBuffer(ref memoryStream, out gzipBuffer);

                // Base64文字列をXMLに書込む
                writer.WriteBase64(gzipBuffer, 0, gzipBuffer.Length);

            } catch {
                // memoryStream is closed whether or not this succeeds.
                throw;
            } finally {
                // 一時保存ファイルの転送終了
                memoryStream.Close();
            }
        }

        #endregion

        #region 各テーブルごとのロジック

        #region 申告データ
        /// <summary>
        /// 申告データ（背景情報）を書込む
        /// </summary>
        public void WriteDataItemCallBackProc(string key_, DataItem dataItem_) {
            
            // A NullReferenceException anywhere in this block, such as from a null dataItem_, is
            // rethrown as a LambdaException.
            try {
                // An empty key is skipped here, which also keeps WriteTreeData from reading the
                // first character of an empty string.
                if (string.IsNullOrEmpty(key_)) {
                    return;
                }
                // Items with no S, no attribute and no LItems are skipped even when they carry a
                // Tag or LName.
                if (string.IsNullOrEmpty(dataItem_.S) && dataItem_.A == 0
                    && string.IsNullOrEmpty(dataItem_.LItems)) { return; }    
                // dtType=dtITの場合、帳票（X_SH***）共通項目だけを処理する。
                if (dtType == DataType.dtIT && key_.Split('_')[0].ToString() != "X" ) { return; }

                // それ以外の場合、帳票（X_SH***）共通項目は処理しない。
                if (dtType != DataType.dtIT && key_.Split('_')[0].ToString() == "X") { return; }

                // Only outside the IT phase with compression on does output go to streamWriter;
                // otherwise it goes into the open element of the file writer.
                if (isCompress && dtType != DataType.dtIT) { // 圧縮する場合
                    // ローカルメモリ上に出力
                    WriteTreeData(streamWriter, key_, dataItem_);
                } else {
                    // 通常のファイルに出力
                    WriteTreeData(writer, key_, dataItem_);
                }

            } catch (NullReferenceException ex) {
                // Wrapped with a message naming this method and the null-item case.
                throw new LambdaException(
                    "ZeirishiTyohyoXMLRW.WriteDataItemCallBackProc : dataItem_がnull",
                    ex);
            } catch {
                // Any other exception propagates unchanged.
                throw;
            }
        }
        /// <summary>
        /// 背景データ用出力
        /// </summary>
        /// <param name="writer_">出力先のライタ</param>
        /// <param name="field_">出力対象のフィールド</param>
        /// <param name="item_">出力するデータアイテム</param>
        private void WriteTreeData(XmlWriter writer_, string field_, DataItem item_) {
            // An InvalidOperationException from the writer is wrapped; other exceptions propagate.
            try {
                // A key starting with a digit gets the prefix, so "1ABC" becomes element "_1ABC"
                // and ReadTreeData maps it back.
                writer_.WriteStartElement(
                    char.IsDigit(field_, 0)
                        ? NUMERAL_TAG_PREFIX + field_
                        : field_);
                // The attribute is written as its integer value in decimal, and only when
                // non-zero.
                if (item_.A != 0) { writer_.WriteAttributeString("at", ((int)item_.A).ToString("d")); }
                // Empty Tag, LName and LItems are omitted, which ReadTreeData treats as leaving
                // the item's values unchanged.
                if (!string.IsNullOrEmpty(item_.Tag)) { writer_.WriteAttributeString("tag", item_.Tag.ToString()); }
                if (!string.IsNullOrEmpty(item_.LName)) { writer_.WriteAttributeString("LName", item_.LName.ToString()); }
                if (!string.IsNullOrEmpty(item_.LItems)) { writer_.WriteAttributeString("LItems", item_.LItems.ToString()); }
                // WriteString escapes the text, and newlines are entitized by GetXmlWriterSettings
                // so they survive reading.
                writer_.WriteString(item_.S);
                writer_.WriteEndElement();

            } catch (InvalidOperationException ex) {
                // Wrapped with a message naming this method.
                throw new LambdaException(
                    "ZeirishiTyohyoXMLRW.WriteTreeData : 出力中のXMLデータが無効", ex);
            } catch {
                // Other exceptions are rethrown unchanged.
                throw;
            }
        }
        #endregion
        #region 帳票データ
        /// <summary>
        /// 背景データ（帳票）用出力
        /// </summary>
        /// <param name="writer_">出力先のライタ</param>
        /// <param name="zDataManager_">書込対象</param>
        private void WriteTreeDataZeirishi(XmlWriter writer_, ZeirishiTyohyoDataManager zDataManager_) {
            // An InvalidOperationException from the writer is wrapped; other exceptions propagate.
            try {
                // Every pair is written as an element named by its key, with no filtering and no
                // digit prefix.
                foreach (KeyValuePair<string, string> pair in zDataManager_.Hash) {
                    writer_.WriteStartElement(pair.Key);
                    writer_.WriteString(pair.Value);
                    writer_.WriteEndElement();
                }

            } catch (InvalidOperationException ex) {
                // Wrapped with a message naming this method.
                throw new LambdaException(
                    "ZeirishiTyohyoXMLRW.WriteTreeDataZeirishi : 出力中のXMLデータが無効", ex);
            } catch {
                // Other exceptions are rethrown unchanged.
                throw;
            }
        }
        /// <summary>
        /// 背景データ（帳票）用出力
        /// </summary>
        /// <param name="writer_">出力先のライタ</param>
        /// <param name="zDataManager_">書込対象</param>
        private void WriteTreeDataZeirishi_Sozok(XmlWriter writer_, ZeirishiTyohyoDataManager zDataManager_) {
            // An InvalidOperationException from the writer is wrapped; other exceptions propagate.
            try {
                foreach (KeyValuePair<string, string> pair in zDataManager_.Hash) {
                    // An empty key ends the whole loop, so pairs after it in enumeration order are
                    // not written.
                    if (string.IsNullOrEmpty(pair.Key)) { return; }
                    // dtType=dtITの場合、帳票（X_SH***）共通項目だけを処理する。
                    if (dtType == DataType.dtIT && pair.Key.Split('_')[0] != "X" ) { continue; }

                    // それ以外の場合、帳票（X_SH***）共通項目は処理しない。
                    if (dtType != DataType.dtIT && pair.Key.Split('_')[0] == "X" ) { continue; }

                    // For example, in the IT phase "X_SH01" is written and "Fuyo" skipped; in the
                    // Tree phase the reverse.
                    writer_.WriteStartElement(pair.Key);
                    writer_.WriteString(pair.Value);
                    writer_.WriteEndElement();
                }

            } catch (InvalidOperationException ex) {
                // Wrapped as a LambdaException.
                throw new LambdaException(
                    "ZeirishiTyohyoXMLRW.WriteTreeDataZeirishi : 出力中のXMLデータが無効", ex);
            } catch {
                // Other exceptions are rethrown unchanged.
                throw;
            }
        }
        #endregion

        #endregion
        #endregion

        #region XmlWriter設定
        /// <summary>
        /// XmlWriterの設定を返す
        /// </summary>
        /// <returns></returns>
        private XmlWriterSettings GetXmlWriterSettings() {
            // Entitize writes newlines inside text as character references, so they are kept when
            // read back; the tab indentation between elements is dropped by the reader's
            // IgnoreWhitespace.
            return new XmlWriterSettings {
                Indent = true,
                // インデントにタブを使用
                IndentChars = "\t", 
                // カスタム改行コード
                NewLineChars     = "\r\n",
                // 改行文字をエンティティ化して出力
                NewLineHandling  = NewLineHandling.Entitize
            };
        }
            #endregion
    }
    #endregion
}
