/*
 * Loads legacy data files into a DataManager. Read parses one binary table file, using the file
 * name without its extension as the table name. It skips a header, then walks tagged sections,
 * storing numbers, strings and input attributes per field number through the DataManager indexer.
 * For string fields, GetFieldNumber folds a field number onto the key used in the per-table length
 * and kind lookups. ListDataRead fills selection lists from LSTDAT.DAT, and ZeirishiDataRead
 * copies two labelled values from LTARAW.DAT; both text files are read as Shift_JIS.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using JalvaTia.VelsaLia;
using JalvaTia.DBManager;

namespace JalvaTia.Lambda.Legacy
{
    /// <summary>
    /// 相続税データ(SKBDATA.DAT)読み込みクラス
    /// </summary>
    static public partial class SozokuDataReader
    {
        #region メソッド

        #region フィールド番号計算メソッド
        /// <summary>
        /// Folds a field number onto the key used in the per-table length and kind lookups. Most
        /// tables take the number modulo a fixed count; for HK0600, field 12 gives 12 % 5 = 2.
        /// Unlisted tables keep the number as it is.
        /// </summary>
        private static int GetFieldNumber(string tableName_, int fieldNumber_)
        {
            int result = 0;

            switch (tableName_)
            {
                case "SKIHON":
                    // Below 39, and from 702 up, the number is kept. In between it repeats every
                    // 39 starting at 39, so 80 gives (80 - 39) % 39 + 39 = 41.
                    if (fieldNumber_ < 39)
                    {
                        result = fieldNumber_;
                    }
                    else if (fieldNumber_ >= 702)
                    {
                        result = fieldNumber_;
                    }
                    else
                    {
                        result = (fieldNumber_-39) % 39 + 39;
                    }
                    break;
                // 被相続人物件
                case "HK0100":
                    result = fieldNumber_ % 268;
                    break;
                // 被相続人相続開始年月日
                case "HK0200":
                    result = fieldNumber_ % 61;
                    break;
                // 被相続人
                case "HK1000":
                    result = fieldNumber_ % 252;
                    break;
                // 被相続人非上場株式等
                case "HK1100":
                    result = fieldNumber_ % 83;
                    break;
                // 被相続人債務
                case "HK0600":
                    result = fieldNumber_ % 5;
                    break;
                // 被相続人教育奨学
                case "HK0710":
                    result = fieldNumber_ % 70;
                    break;
                // 相続人
                case "SK0201":
                    result = fieldNumber_ % 300;
                    break;
                // 相続人相続放棄
                case "SK0401":
                    result = fieldNumber_ % 41;
                    break;
                // 相続人非上場株式等
                case "SK1001":
                    // Below 300 the number is taken modulo 15. From 300 up it repeats every 23
                    // starting at 300, so 330 gives (330 - 300) % 23 + 300 = 307.
                    if (fieldNumber_ < 300)
                    {
                        result = fieldNumber_ % 15;
                    }
                    else
                    {
                        result = (fieldNumber_ - 300) % 23 + 300;
                    }
                    break;
                // 相続人取得財産
                case "SK1500":
                    result = fieldNumber_ % 4420;
                    break;
                // 相続人取得財産_現金預貯金等
                case "SK2400":
                    result = fieldNumber_ % 203;
                    break;
                // 相続人取得財産_家屋等
                case "SK2500":
                    result = fieldNumber_ % 88;
                    break;
                // 相続人取得財産_土地等
                case "SK2600":
                    result = fieldNumber_ % 201;
                    break;
                // 相続人取得財産_動産等
                case "SK2700":
                    result = fieldNumber_ % 36;
                    break;
                // 相続人取得財産_その他財産
                case "SK2800":
                    result = fieldNumber_ % 10;
                    break;
                // 相続人取得財産_取引相場のない株式等
                case "SK2401":
                    result = fieldNumber_ % 803;
                    break;
                // 相続人取得財産_不動産信託受益権
                case "SK2801":
                    result = fieldNumber_ % 210;
                    break;
                // 相続人控除_葬式費用
                case "OT0200":
                    result = fieldNumber_ % 198;
                    break;
                // 相続人控除_債務
                case "OT0300":
                    result = fieldNumber_ % 64;
                    break;
                // 相続人控除_被相続人に係る控除等
                case "OT0400":
                    result = fieldNumber_ % 394;
                    break;
                // 事業者
                case "TS0100":
                    result = fieldNumber_ % 1111;
                    break;
                // 従業者
                case "TS0200":
                    result = fieldNumber_ % 83;
                    break;
                // 共有持分
                case "TS0300":
                    result = fieldNumber_ % 92;
                    break;
                // 事業継続結果
                case "TS0400":
                    result = fieldNumber_ % 161;
                    break;
                // 取得株式
                case "TS0500":
                    result = fieldNumber_ % 327;
                    break;
                // 取得株式(株式等納税猶予分)
                case "TS0600":
                    result = fieldNumber_ % 100;
                    break;
                // 取得株式(相続時精算課税)
                case "TS0700":
                    result = fieldNumber_ % 94;
                    break;
                // 取得株式(相続時精算課税等確定)
                case "TS0800":
                    result = fieldNumber_ % 42;
                    break;
                // 事業継続状況
                case "SM0300":
                    // Below 227 the number is unchanged. From 227 up it repeats every 20 starting
                    // at 227, so 250 gives (250 - 227) % 20 + 227 = 230.
                    if (fieldNumber_ < 227)
                    {
                        result = fieldNumber_;
                    }
                    else
                    {
                        result = (fieldNumber_ - 227) % 20 + 227;
                    }
                    break;
                default:
                    result = fieldNumber_;
                    break;
            }

            return result;
        }
        #endregion

        #region 相続データ(SKBDATA.DAT)読み込みメソッド
        /// <summary>
        /// 相続データ(SKBDATA.DAT)読み込みメソッド
        /// </summary>
        /// <param name="dataManager_">データマネージャ</param>
        static public void Read(DataManager dataManager_, string filePath_, long headerSize_)
        {
            Encoding enc = Encoding.GetEncoding("Shift_JIS");

            BinaryReader br;
            // Only a missing file is wrapped in LambdaException. Other open errors, such as a
            // missing folder or denied access, propagate unchanged.
            try
            {
                // バイナリファイルを開く（戻り値の型はBinaryReaderクラス）
                br = new BinaryReader(File.Open(filePath_, FileMode.Open, FileAccess.Read));
            }
            catch (FileNotFoundException fe)
            {
                throw new LambdaException(fe.Message, fe);
            }

            try
            {
                // Table name for every DataManager access below. The header is then skipped:
                // headerSize_ bytes, two single bytes, eight more bytes, a 16-bit count and four
                // bytes per counted field. A count of 10 skips 40 bytes after the count.
                string tableName = Path.GetFileNameWithoutExtension(filePath_);

                // header読み飛ばし
                #region SKBDATA.DATのheader
                /*** ここから ***/
                // 読み込み開始位置をheaderの直後に移動。
                br.BaseStream.Position = headerSize_;
                // １つ読み進める。
                br.ReadByte();
                // １つ読み進める。
                br.ReadByte();
                // ８つ読み進める。
                br.ReadBytes(8);
                // WORDで２バイト取得
                ushort fieldCount = br.ReadUInt16();
                // データ格納領域(４byte×フィールド数（配列サイズ）)分を読み飛ばし
                br.ReadBytes(fieldCount * 4);
                /*** ここまで ***/
                #endregion

                string kubun;

                // Byte length of the current section, read from the four bytes that follow its
                // tag.
                int sectionByte = 0;

                // Each pass reads a four-byte tag and handles one section, until PeekChar reports
                // the end of the stream. An unknown tag throws LambdaException with the stream
                // position.
                while (br.PeekChar() != -1)
                {
                    // 区分読み取り
                    kubun = enc.GetString(br.ReadBytes(4));

                    switch (kubun)
                    {
                        // Its four following bytes are skipped and nothing is stored.
                        case "DAT ":
                            // DATはもう使わないので読み飛ばす
                            br.ReadBytes(4);
                            break;
                        // Repeated pairs of a 32-bit field number and an 8-byte double, stored in
                        // D, until the section's byte count is used up; a 24-byte section holds
                        // two pairs.
                        case "NUM ":
                            sectionByte = br.ReadInt32();
                            long endPositionNum = br.BaseStream.Position + sectionByte;

                            while (br.BaseStream.Position < endPositionNum)
                            {
                                int fieldNumber = br.ReadInt32();

                                dataManager_[tableName, fieldNumber].D = br.ReadDouble();
                            }

                            break;
                        // Each entry is a 32-bit field number, a one-byte length and that many
                        // Shift_JIS bytes, stored in S with NUL characters removed.
                        case "STR ":
                            // 文字部読み取り

                            sectionByte = br.ReadInt32();

                            SortedDictionary<int, byte> fieldLengthDictionary = new SortedDictionary<int, byte>();

                            // Per-table length and kind lookups, both keyed by the folded field
                            // number from GetFieldNumber.
                            fieldLengthDictionary = GetFieldLength(tableName);

                            SortedDictionary<int, byte> fieldKindDictionary = new SortedDictionary<int, byte>();

                            fieldKindDictionary = GetFieldKind(tableName);

                            long endPositionStr = br.BaseStream.Position + sectionByte;

                            while (br.BaseStream.Position < endPositionStr)
                            {
                                int fieldNumber = br.ReadInt32();

                                // Position of the length byte, used below to jump to the next
                                // entry.
                                long startPosition = br.BaseStream.Position;

                                //Set Value

                                DataItem item = dataManager_[tableName, fieldNumber];

                                byte tmpByte = 0;

                                // tmpByte stays 0 when the table has no lengths or the folded
                                // number is not listed.
                                if (fieldLengthDictionary.Count > 0)
                                {
                                    fieldLengthDictionary.TryGetValue(
                                        GetFieldNumber(tableName, fieldNumber),
                                        out tmpByte
                                    );
                                }
                                
                                //文字の大きさ取得（1byte分のみ）
                                item.S = enc.GetString(br.ReadBytes(((int)br.ReadByte()))).Replace("\0", string.Empty);

                                byte kindType = 0;

                                if (fieldKindDictionary.Count > 0)
                                {

                                    // For ZAIDAM, field numbers whose remainder modulo 103 is 12,
                                    // 13, 14, 25, 27, 29 or 30 get kind 3 without a lookup; field
                                    // 115 gives 115 % 103 = 12. This applies only when the kind
                                    // table is non-empty.
                                    if (tableName == "ZAIDAM")
                                    {
                                        switch ((fieldNumber % 103))
                                        {
                                            case 12:
                                            case 13:
                                            case 14:
                                            case 25:
                                            case 27:
                                            case 29:
                                            case 30:
                                                kindType = 3;
                                                break;
                                            default:
                                                fieldKindDictionary.TryGetValue(
                                                    GetFieldNumber(tableName, fieldNumber),
                                                    out kindType
                                                );
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        fieldKindDictionary.TryGetValue(
                                            GetFieldNumber(tableName, fieldNumber),
                                            out kindType
                                        );
                                    }

                                    // Kind 3 removes leading whitespace from the stored text.
                                    if (kindType == 3)
                                    {
                                        item.S = item.S.TrimStart();
                                    }
                                }

                                // A fixed length from the table overrides the one-byte length, and
                                // the next entry starts at startPosition + tmpByte + 1, the 1
                                // covering the length byte. With tmpByte 20 and a start of 100,
                                // reading continues at 121.
                                if (tmpByte != 0)
                                {
                                    br.BaseStream.Position = (startPosition) + tmpByte + 1;
                                }
                            }

                            break;
                        // Each entry is a field number, an input-mode byte and a signed behaviour
                        // byte, which together set the field's attribute A.
                        case "ATR ":
                            sectionByte = br.ReadInt32();

                            long endPositionAtr = br.BaseStream.Position + sectionByte;

                            while (br.BaseStream.Position < endPositionAtr)
                            {
                                int fieldNumber = br.ReadInt32();

                                DataItem item = dataManager_[tableName, fieldNumber];

                                byte inpMode = br.ReadByte();
                                sbyte behaviour = br.ReadSByte();
                                // Mode 1 is input. Mode 2 is calculation, except in ZAIGOU with
                                // behaviour 0, which gives overwrite input. Mode 3 gives overwrite
                                // input for behaviour 0 and overwrite calculation otherwise. Any
                                // other mode is unspecified.
                                switch (inpMode)
                                {
                                    case 1:
                                        item.A = FieldAttribute.入力;
                                        break;
                                    case 2:
                                        if (tableName == "ZAIGOU" && behaviour == 0)
                                        {
                                            item.A = FieldAttribute.上書入力;
                                        }
                                        else
                                        {
                                            item.A = FieldAttribute.計算;
                                        }
                                        break;
                                    case 3:
                                        item.A = behaviour == 0 ? FieldAttribute.上書入力 : FieldAttribute.上書計算;
                                        break;
                                    default:
                                        item.A = FieldAttribute.未指定;
                                        break;
                                }
                            }

                            break;
                        default:
                            throw new LambdaException(string.Format("SozokuDataReader.Read : Unexpected bynary stream. Stream Position = {0}", br.BaseStream.Position));
                    }
                }
            }
            catch (EndOfStreamException e)
            {
                // A section or entry cut short by the end of the file surfaces as LambdaException;
                // the finally below closes the reader in every case.
                throw new LambdaException(e.Message, e);
            }
            finally
            {
                // バイナリファイルを閉じる。
                br.Close();
            }

        }
        #endregion

        #region 選択リスト（LSTDAT.DAT）読み込みメソッド
        /// <summary>
        /// 選択リストの項目対応表取得メソッド
        /// </summary>
        static public Dictionary<string, string> GetListMapping()
        {
            // Maps upper-case list names found in LSTDAT.DAT to DataManager item names. A new
            // dictionary is built on each call, so callers may change it.
            var MappingData = new Dictionary<string, string>()
            {
                  {"EBX37","01_SOZKNM_C"}
                , {"EBX2","HTOTI_ZYUSYO1"}
                , {"EBX3","HTOTI_ZYUSYO2"}
                , {"EBX4","HTOTI_SIMEI"}
                , {"EBX30","HNOUTI_SYOZAITI1"}
                , {"EBX31","HNOUTI_SYOZAITI2"}
                , {"EBX36","HYOKIN_KINYUKIKAN"}
                , {"EBX104","HYOKIN_MEIGI"}
                , {"EBX39","HSANRI_SYOZAITI1"}
                , {"EBX40","HSANRI_SYOZAITI2"}
                , {"EBX41","HSANRI_SYOZAITI3"}
                , {"EBX107","HSANRI_SYOZAITI4"}
                , {"EBX75","SZAIRI_SYOZAI_U1"}
                , {"EBX76","SZAIRI_SYOZAI_U2"}
                , {"EBX77","SZAIRI_SYOZAI_U3"}
                , {"EBX78","SZAIRI_SYOZAI_U4"}
                , {"EBX79","SZAIRI_SYOZAI_U5"}
                , {"EBX80","SZAIRI_SYOZAI_U6"}
                , {"EBX81","SZAIRI_SYOZAI_U7"}
                , {"EBX82","SZAIRI_SYOZAI_U8"}
                , {"EBX83","SZAIRI_SYOZAI_L1"}
                , {"EBX84","SZAIRI_SYOZAI_L2"}
                , {"EBX85","SZAIRI_SYOZAI_L3"}
                , {"EBX86","SZAIRI_SYOZAI_L4"}
                , {"EBX87","SZAIRI_SYOZAI_L5"}
                , {"EBX88","SZAIRI_SYOZAI_L6"}
                , {"EBX89","SZAIRI_SYOZAI_L7"}
                , {"EBX90","SZAIRI_SYOZAI_L8"}
                , {"EBX8","S09000_SYOZAITI1"}
                , {"EBX9","S09000_SYOZAITI2"}
                , {"EBX10","S09000_HOKENGAISYA1"}
                , {"EBX11","S09000_HOKENGAISYA2"}
                , {"EBX12","S10000_SYOZAITI1"}
                , {"EBX13","S10000_SYOZAITI2"}
                , {"EBX14","S10000_KAISYA1"}
                , {"EBX15","S10000_KAISYA2"}
                , {"EBX16","S10000_MEISYO1"}
                , {"EBX17","S10000_MEISYO2"}
            };
            return MappingData;
        }

        /// <summary>
        /// LSTDAT.DAT in folder filePath_ is a sequence of blocks: a list name line, a count line,
        /// then that many value lines. Every block is read to keep the position, but only names
        /// present in GetListMapping are stored.
        /// </summary>
        static public void ListDataRead(DataManager dM_, string filePath_)
        {
            try
            {
                Dictionary<string, string> mapping = GetListMapping();
                string row = "";
                string tableName = "";
                string listName = "";
                string linkName = "";
                int num;
                var column = new List<string>();

                using (var sr = new StreamReader(Path.Combine(filePath_, "LSTDAT.DAT"), Encoding.GetEncoding("Shift_JIS")))
                {
                    while ((row = sr.ReadLine()) != null)
                    {
                        // Upper-casing makes the lookup case-insensitive against the upper-case
                        // mapping keys.
                        tableName = row.ToUpper();

                        if (mapping.TryGetValue(tableName, out linkName) == false)
                        {
                            linkName = "";
                        }

                        row = sr.ReadLine();
                        // A name with no count line ends reading; a count line that is not an
                        // integer throws.
                        if (row == null)
                        {
                            break;
                        }
                        num = Convert.ToInt32(row);

                        column.Clear();

                        for (var i = 0; i < num; i++)
                        {
                            row = sr.ReadLine();
                            column.Add(row);
                        }

                        if (linkName != "")
                        {
                            // Supplies the display name copied to LName, which is set only when
                            // the block has at least one value.
                            LISTDB.LISTTABLERow drSrc = ListManager.SelectDataRow(linkName, "");

                            // Values are added last to first because ListAdd inserts at row 0.
                            // File values a, b and c are added as c, b, a and end up as a, b, c in
                            // rows 0 to 2.
                            for (var j = column.Count - 1; j >= 0; j--)
                            {
                                dM_[linkName].L[null] = ListAdd(dM_[linkName].L[null], column[j]);
                                dM_[linkName].LName = drSrc.LISTNAME;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any error, including a missing LSTDAT.DAT, reaches the caller.
                throw e;
            }
        }

        /// <summary>
        /// Moves existing rows down one and puts value_ into row 0 of the two-column list, with an
        /// empty second column, and returns the same array. Blank values are ignored. So is a value already present in the first
        /// column of any row.
        /// </summary>
        static public string[,] ListAdd(string[,] list_, string value_)
        {
            // Whitespace-only text counts as blank.
            if (value_.Trim() == "")
            {
                return list_;
            }
            
            // Length / 2 is the row count, since the array has two columns; only column 0 is
            // compared, exactly and case-sensitively.
            for (var i = 0; i < list_.Length / 2 ; i++)
            {
                if (list_[i, 0] == value_)
                {
                    return list_;
                }
            }

            // Shifting drops the last row, so rows x, y, z with value w become w, x, y.
            for (var i = list_.Length / 2 - 1; i > 0; i--)
            {
                list_[i, 0] = list_[i - 1, 0];
                list_[i, 1] = list_[i - 1, 1];
            }

            list_[0, 0] = value_;
            list_[0, 1] = "";

            return list_;
        }
        #endregion

        #region 税理士ファイルの読み込みメソッド
        /// <summary>
        /// 税理士ファイル（LTARAW.DAT)の読み込みメソッド
        /// </summary>
        /// <param name="dataManager_"></param>
        /// <param name="filePath_"></param>
        static public void ZeirishiDataRead(DataManager dataManager_, string filePath_)
        {
            try
            {
                string line = "";
                string listFilePath =  Path.Combine(filePath_, "LTARAW.DAT");

                // A missing LTARAW.DAT is not an error and leaves the data unchanged.
                if (!File.Exists(listFilePath))
                {
                    return;
                }

                using (var sr = new StreamReader(listFilePath, Encoding.GetEncoding("Shift_JIS")))
                {
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Lines are split at ':' and only the first two parts are used, so text
                        // after a second colon is not kept; lines without a colon are skipped.
                        string[] rowline = line.Split(':');
                        if (rowline.Length >= 2)
                        {
                            // The trimmed label 税理士法30条 sets SS of LTARAW field 0 and 税理士法33条の２
                            // sets field 1; a later matching line overwrites an earlier one.
                            if (rowline[0].Trim() == "税理士法30条")
                            {
                                dataManager_["LTARAW", 0].SS = rowline[1].Trim();
                            }
                            if (rowline[0].Trim() == "税理士法33条の２")
                            {
                                dataManager_["LTARAW", 1].SS = rowline[1].Trim();
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
        #endregion
    }
}
