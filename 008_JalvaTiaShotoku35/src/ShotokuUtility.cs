/*
 * Shared helpers for the income-tax program: Shift_JIS byte-length trimming, row editing of forms
 * whose field numbers follow FORM_T_elm1_elm2_elm3, personal-number field lookup and print
 * masking, and registration-number validation. Row editing is driven by the static rowBlocks
 * table, which GetFirstElm3, GetLastElm3 and GetRowFieldNo read and IsInputtedLastRow and
 * GetMoveFieldNo build on. mynumberIDList and cautionIDList are replaced through their setters.
 * CopyRows and DefaultValueTypes are public static dictionaries whose lists match entries by parts
 * 0, 2 and 3 of a field number, ignoring the row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;
using JalvaTia.DalreVik;
using ValueType = JalvaTia.Lambda.Controls.ValueType;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 所得税の共通処理
    /// </summary>
    public static class ShotokuUtility
    {
        /// <summary>
        /// 行単位で編集する帳票の行定義（帳票ID → 要素１、要素２の一覧、最初の行、最後の行、項目の帳票ID）
        /// 基本情報は扶養親族（３～１２行目）の欄、第四表は事業専従者（１～１０行目）の欄、KOB073 は KOB072 の明細（１～７８行目）の欄
        /// 決算書・収支内訳書は氏名の欄から始まる人ごとの行（計の行の前まで）
        /// </summary>
        private static readonly Dictionary<string, RowBlock> rowBlocks = new Dictionary<string, RowBlock>()
        {
            { "KKIHON", new RowBlock(2, 1, 27, 3, 3 + 10 - 1) },
            { "KOA025", new RowBlock(3, 1, 14, 1, 10) },
            { "KOB073", new RowBlock(2, 1, 10, 1, 78, "KOB072") },
            { "KOA111", new RowBlock(5, 1, 10, 1, 3) },
            { "KOA121", new RowBlock(5, 1, 10, 1, 4) },
            { "KOA131", new RowBlock(5, 1, 10, 1, 2) },
            { "KOA212", new RowBlock(4, 1, 12, 1, 5) },
            { "KOA242", new RowBlock(5, 1, 12, 1, 4) },
        };

        /// <summary>
        /// マイナンバーを含む項目（項目番号 → 関連項目）
        /// </summary>
        private static Dictionary<string, string[]> mynumberIDList = new Dictionary<string, string[]>();

        /// <summary>
        /// 注意喚起を行う帳票IDの一覧
        /// </summary>
        private static List<string> cautionIDList = new List<string>();

        /// <summary>
        /// 帳票ごとのコピーした行（帳票ID → 行のセル）
        /// </summary>
        public static Dictionary<string, ListCell<CopyCell>> CopyRows = new Dictionary<string, ListCell<CopyCell>>();

        /// <summary>
        /// 帳票ごとの行の項目の既定の ValueType（帳票ID → 項目の ValueType）
        /// </summary>
        public static Dictionary<string, ListValueType<DefaultValueType>> DefaultValueTypes = new Dictionary<string, ListValueType<DefaultValueType>>();

        #region 文字列
        /// <summary>
        /// 文字列のバイト数（Shift_JIS）を返します
        /// </summary>
        /// <param name="value_">文字列</param>
        /// <returns>バイト数</returns>
        public static int GetStringByteSize(string value_)
        {
            if (string.IsNullOrEmpty(value_))
            {
                return 0;
            }
            // Shift_JIS counts one byte for ASCII and two for full-width characters, so "A税" gives
            // 3.
            return Encoding.GetEncoding("Shift_JIS").GetByteCount(value_);
        }

        /// <summary>
        /// 文字列を指定バイト数（Shift_JIS）以内に切り詰めます（全角文字は分割しない）
        /// </summary>
        /// <param name="value_">文字列</param>
        /// <param name="byteSize_">バイト数</param>
        /// <returns>切り詰めた文字列</returns>
        public static string StringCut(string value_, int byteSize_)
        {
            // Null or empty gives an empty string, and the method never returns null.
            if (string.IsNullOrEmpty(value_))
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            int size = 0;
            foreach (char c in value_)
            {
                int len = GetStringByteSize(c.ToString());
                // The loop stops at the first character that would overflow instead of skipping
                // it, so the result is always a prefix. For example, "AB税" with 3 bytes gives "AB"
                // because 2 + 2 > 3. A byteSize_ of zero or less gives an empty string.
                if (size + len > byteSize_)
                {
                    break;
                }
                sb.Append(c);
                size += len;
            }
            return sb.ToString();
        }
        #endregion

        #region 行の編集
        /// <summary>
        /// 帳票の最初の行番号（項目番号の要素３）を返します（行定義の無い帳票は 0）
        /// </summary>
        /// <param name="tableName_">帳票ID</param>
        public static int GetFirstElm3(string tableName_)
        {
            RowBlock block;
            // A form without a row definition gives 0, paired with -1 from GetLastElm3, so a loop
            // from first to last runs zero times.
            return rowBlocks.TryGetValue(tableName_, out block) ? block.FirstRow : 0;
        }

        /// <summary>
        /// 帳票の最後の行番号（項目番号の要素３）を返します（行定義の無い帳票は -1）
        /// </summary>
        /// <param name="tableName_">帳票ID</param>
        public static int GetLastElm3(string tableName_)
        {
            RowBlock block;
            return rowBlocks.TryGetValue(tableName_, out block) ? block.LastRow : -1;
        }

        /// <summary>
        /// 帳票の指定行の項目番号の一覧を返します
        /// </summary>
        /// <param name="tableName_">帳票ID</param>
        /// <param name="elm3_">行番号（項目番号の要素３）</param>
        public static string[] GetRowFieldNo(string tableName_, int elm3_)
        {
            RowBlock block;
            if (!rowBlocks.TryGetValue(tableName_, out block))
            {
                // An unknown form yields an empty array, which makes IsInputtedLastRow return
                // false.
                return new string[0];
            }
            List<string> list = new List<string>();
            for (int elm2 = block.FirstColumn; elm2 <= block.LastColumn; elm2++)
            {
                // FieldID replaces the form ID when set, so KOB073 row 5 gives KOB072_T_2_1_5
                // through KOB072_T_2_10_5, and KKIHON row 3 gives KKIHON_T_2_1_3 through
                // KKIHON_T_2_27_3.
                list.Add(string.Format("{0}_T_{1}_{2}_{3}", block.FieldID ?? tableName_, block.Elm1, elm2, elm3_));
            }
            return list.ToArray();
        }

        /// <summary>
        /// 帳票の最後の行に入力があるかを返します（入力する項目だけを見る。計算の項目は行が空でも値を持つ）
        /// </summary>
        /// <param name="tableName_">帳票ID</param>
        /// <param name="D">対象データ</param>
        public static bool IsInputtedLastRow(string tableName_, DataManager D)
        {
            // Only the last defined row is checked: row 12 (3 + 10 − 1) for KKIHON and row 10 for
            // KOA025.
            foreach (string fieldNo in GetRowFieldNo(tableName_, GetLastElm3(tableName_)))
            {
                string value = D[fieldNo].S;
                FieldAttribute atr = D[fieldNo].A;
                // A value counts as entered only when it is neither empty nor "0" and the field's
                // attribute is 入力 or 上書入力; calculated fields are ignored even when they are
                // non-zero.
                if ((atr == FieldAttribute.入力 || atr == FieldAttribute.上書入力) && value != "" && value != "0")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 行の挿入後に移動する項目番号（挿入した空の行の同じ欄）を返します
        /// </summary>
        /// <param name="tableName_">帳票ID</param>
        /// <param name="activeFldNo_">挿入時の項目番号</param>
        /// <param name="isBefore_">前に挿入した場合 true</param>
        public static string GetMoveFieldNo(string tableName_, string activeFldNo_, bool isBefore_)
        {
            // 前に挿入した場合は同じ行、後に挿入した場合は次の行が空の行
            string[] elm = activeFldNo_.Split('_');
            // The field number must have at least five underscore-separated parts with a numeric
            // fifth part, the row; otherwise the indexing or Convert throws. For example,
            // inserting after KOA025_T_3_14_4 gives row 5, and inserting before keeps row 4.
            int row = Convert.ToInt32(elm[4]) + (isBefore_ ? 0 : 1);
            // Past the last row the active field comes back unchanged; for an undefined form the
            // limit is -1, so any non-negative row returns the field as it is.
            if (row > GetLastElm3(tableName_))
            {
                return activeFldNo_;
            }
            return string.Format("{0}_{1}_{2}_{3}_{4}", elm[0], elm[1], elm[2], elm[3], row);
        }
        #endregion

        #region マイナンバー
        /// <summary>
        /// マイナンバーを含む項目の一覧を設定します
        /// </summary>
        public static void SetMynumberIDList(Dictionary<string, string[]> mynumberIDList_)
        {
            // A null argument installs an empty dictionary, so IsMynumberFieldNo can call
            // ContainsKey without a null check.
            mynumberIDList = mynumberIDList_ ?? new Dictionary<string, string[]>();
        }

        /// <summary>
        /// 注意喚起を行う帳票IDの一覧を設定します
        /// </summary>
        public static void SetCautionIDList(List<string> cautionIDList_)
        {
            cautionIDList = cautionIDList_ ?? new List<string>();
        }

        /// <summary>
        /// マイナンバー（ID）の項目かを返します
        /// </summary>
        /// <param name="fieldNo_">項目番号</param>
        public static bool IsMynumberFieldNo(string fieldNo_)
        {
            // The configured keys are tried first, then the ID field of every person in
            // GetMynumberIDArray(-1), which covers all employee categories; that array of 41 items
            // is rebuilt on each call.
            if (mynumberIDList.ContainsKey(fieldNo_))
            {
                return true;
            }
            foreach (MynumberItemClass item in GetMynumberIDArray(-1))
            {
                if (item.LocalIDFno == fieldNo_)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// マイナンバー対象者の項目（ID・比較用氏名・氏名）の一覧を返します
        /// </summary>
        /// <param name="kubun_">専従者の入力先の区分（KODE06_T_11_0_0）、-1 は全区分</param>
        public static MynumberItemClass[] GetMynumberIDArray(int kubun_)
        {
            // Each item pairs an ID field, a comparison-name field and a name field that share one
            // row number. KKIHON always gives 12 items. kubun_ 0 adds 10 KOA025 rows, 1 adds 10
            // KODE06_T_1 rows, 2 adds 9 KODE06_T_2 rows, and -1 adds all of them for 41; any other
            // value gives only the 12 KKIHON items.
            List<MynumberItemClass> list = new List<MynumberItemClass>();
            // 基本情報（本人・家族）
            list.Add(new MynumberItemClass("KKIHON_T_2_13_1", "KKIHON_T_2_12_1", "X_NOZEISHANM"));
            for (int i = 2; i <= 12; i++)
            {
                list.Add(new MynumberItemClass(string.Format("KKIHON_T_2_13_{0}", i), string.Format("KKIHON_T_2_12_{0}", i), string.Format("KKIHON_T_2_1_{0}", i)));
            }
            // 事業専従者
            if (kubun_ == 0 || kubun_ == -1)
            {
                for (int i = 1; i <= 10; i++)
                {
                    list.Add(new MynumberItemClass(string.Format("KOA025_T_3_14_{0}", i), string.Format("KOA025_T_3_13_{0}", i), string.Format("KOA025_T_3_1_{0}", i)));
                }
            }
            if (kubun_ == 1 || kubun_ == -1)
            {
                for (int i = 1; i <= 10; i++)
                {
                    list.Add(new MynumberItemClass(string.Format("KODE06_T_1_102_{0}", i), string.Format("KODE06_T_1_100_{0}", i), string.Format("KODE06_T_1_1_{0}", i)));
                }
            }
            if (kubun_ == 2 || kubun_ == -1)
            {
                for (int i = 1; i <= 9; i++)
                {
                    list.Add(new MynumberItemClass(string.Format("KODE06_T_2_102_{0}", i), string.Format("KODE06_T_2_100_{0}", i), string.Format("KODE06_T_2_1_{0}", i)));
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// 印刷するマイナンバーを返します（金庫にIDが無い場合は空文字）
        /// </summary>
        /// <param name="outrec_">印刷項目</param>
        /// <param name="id_">マイナンバーのID</param>
        /// <param name="D">対象データ</param>
        public static string GetMynumber(ref OutRecClass outrec_, string id_, DataManager D)
        {
            // Without an ID, a CipherD, or a NUMBER1 table there, the method returns an empty
            // string without any lookup.
            if (string.IsNullOrEmpty(id_) || D.CipherD == null || D.CipherD.T.Tables["NUMBER1"] == null)
            {
                return "";
            }
            // Single quotes in the ID are doubled so they stay inside the filter literal. With
            // several matches the first row's mynumber is returned, and with none an empty string.
            DataRow[] rows = D.CipherD.T.Tables["NUMBER1"].Select(string.Format("mynumber_id = '{0}'", id_.Replace("'", "''")));
            return rows.Length != 0 ? rows[0]["mynumber"].ToString() : "";
        }

        /// <summary>
        /// 個人番号の印字可否を印刷オプション（マスク）に応じて設定します
        /// </summary>
        /// <param name="id_">帳票ID</param>
        /// <param name="outrec_">印刷項目</param>
        /// <param name="D">対象データ</param>
        public static void MaskMynumberPRINT(string id_, ref OutRecClass outrec_, DataManager D)
        {
            // マスクの対象帳票（FormMain.GetMynumberMaskIsPrint と同じ帳票）
            if (Array.IndexOf(maskIDs, id_) >= 0)
            {
                // For listed forms the field prints when KOF001_T_1_1_16 or KOF001_T_1_1_17 is 1;
                // for example, 0 and 1 print it. Other forms leave IsPrint as it was.
                outrec_.IsPrint = D["KOF001_T_1_1_16"].I == 1 || D["KOF001_T_1_1_17"].I == 1;
            }
        }
        #endregion

        /// <summary>
        /// 個人番号の印字をマスクの設定に従う帳票ID
        /// </summary>
        private static readonly string[] maskIDs = new string[] {
            "KOA021", "KOA022", "KOA023", "KOA080", "KOA024", "KOA025", "KOA026", "KOA027", "KOA028", "KOA128",
            "TEZ310", "KOP011", "KOP012", "KOP003", "KOZ090", "HSZ900", "HSZ901", "HSZ910", "HSZ911" };

        #region その他
        /// <summary>
        /// 原価の明細に入力がある場合に、決算書・収支内訳書の０を印字するかを返します
        /// </summary>
        /// <param name="D">対象データ</param>
        /// <param name="tableName_">原価の明細のテーブル名</param>
        public static bool IsPrintZeroKessanShushiGenka(DataManager D, string tableName_)
        {
            // A null table gives false; otherwise the result is true only when RecordCount is
            // above zero.
            DataTable table = D.T.Tables[tableName_];
            return table != null && FendevioShared.RecordCount(table, "") > 0;
        }

        /// <summary>
        /// 登録番号（T＋法人番号13桁）をチェックし、誤りの場合はメッセージ（SHOTOKU068）を表示します
        /// </summary>
        /// <param name="value_">入力値（先頭の T は省略可）</param>
        /// <param name="D">対象データ</param>
        /// <param name="messageMan_">メッセージ</param>
        /// <param name="isError_">誤りの場合 true</param>
        public static void CheckTourokuNumber(string value_, DataManager D, JalvaTia.VelsaLia.MessageManager messageMan_, ref bool isError_)
        {
            // isError_ is overwritten on every call, so an earlier true is cleared when the value
            // passes. Null or empty is not an error. Only an uppercase leading T is removed before
            // the 13-digit check.
            isError_ = !string.IsNullOrEmpty(value_) && !IsHoujinNumber(value_.StartsWith("T") ? value_.Substring(1) : value_);
            if (isError_)
            {
                messageMan_.MessageShow("SHOTOKU068");
            }
        }

        /// <summary>
        /// 法人番号（13桁、先頭がチェックデジット）として正しいかを返します
        /// </summary>
        private static bool IsHoujinNumber(string number_)
        {
            // Anything other than 13 ASCII digits fails, including full-width digits.
            if (!Regex.IsMatch(number_, @"^[0-9]{13}$"))
            {
                return false;
            }
            // チェックデジット ＝ 9 －（下位から n 桁目の数字 × (n が奇数なら 1、偶数なら 2) の合計 を 9 で割った余り）
            int sum = 0;
            // n counts from the right: n = 1 reads number_[12] and n = 12 reads number_[1], so
            // number_[0], the check digit, is left out of the sum.
            for (int n = 1; n <= 12; n++)
            {
                sum += (number_[13 - n] - '0') * (n % 2 == 1 ? 1 : 2);
            }
            // 9 − sum % 9 lies between 1 and 9, so a leading 0 never passes; for example, a
            // weighted sum of 40 gives 40 % 9 = 4 and a check digit of 5.
            return number_[0] - '0' == 9 - sum % 9;
        }

        /// <summary>
        /// 既定のフォルダ（マイドキュメント）を返します
        /// </summary>
        public static string RootDirectoryResetProc()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        }
        #endregion

        /// <summary>
        /// 行の定義
        /// </summary>
        private class RowBlock
        {
            /// <summary>
            /// A definition yields field numbers FORM_T_Elm1_c_r, with c from FirstColumn to
            /// LastColumn and r from FirstRow to LastRow; for example, KOA025 (3, 1, 14, 1, 10)
            /// covers KOA025_T_3_1_1 through KOA025_T_3_14_10.
            /// </summary>
            public readonly int Elm1, FirstColumn, LastColumn, FirstRow, LastRow;
            /// <summary>項目番号の帳票ID（帳票と違う場合）</summary>
            public readonly string FieldID;

            /// <summary>
            /// When fieldID_ is left null, GetRowFieldNo uses the form ID itself.
            /// </summary>
            public RowBlock(int elm1_, int firstColumn_, int lastColumn_, int firstRow_, int lastRow_, string fieldID_ = null)
            {
                FieldID = fieldID_;
                Elm1 = elm1_;
                FirstColumn = firstColumn_;
                LastColumn = lastColumn_;
                FirstRow = firstRow_;
                LastRow = lastRow_;
            }
        }
    }

    /// <summary>
    /// マイナンバー対象者の項目
    /// </summary>
    public class MynumberItemClass
    {
        /// <summary>
        /// マイナンバーのIDの項目番号
        /// </summary>
        public string LocalIDFno { get; private set; }
        /// <summary>
        /// 比較用氏名の項目番号
        /// </summary>
        public string CompareFno { get; private set; }
        /// <summary>
        /// 氏名の項目番号
        /// </summary>
        public string ShimeiFno { get; private set; }

        public MynumberItemClass(string localIDFno_, string compareFno_, string shimeiFno_)
        {
            LocalIDFno = localIDFno_;
            CompareFno = compareFno_;
            ShimeiFno = shimeiFno_;
        }
    }

    /// <summary>
    /// コピーした行のセル
    /// </summary>
    public class CopyCell
    {
        public string FieldNo { get; private set; }
        public FieldAttribute Attr { get; private set; }
        public string Value { get; private set; }

        public CopyCell(string fieldNo_, FieldAttribute attr_, string value_)
        {
            FieldNo = fieldNo_;
            Attr = attr_;
            Value = value_;
        }
    }

    /// <summary>
    /// コピーした行（セルの一覧）
    /// </summary>
    public class ListCell<T> : List<T> where T : CopyCell
    {
        /// <summary>
        /// 行の同じ欄（要素１・要素２が同じ）のセルを返します
        /// </summary>
        /// <param name="fieldNo_">貼り付け先の項目番号</param>
        public T GetCopyCell(string fieldNo_)
        {
            // Cells match on parts 0, 2 and 3 of the field number and ignore the row, so a cell
            // copied from row 3 pastes into the same column of row 7. The first match wins, null
            // means no match, and both numbers need at least four underscore parts.
            string[] elm = fieldNo_.Split('_');
            return this.Find(c =>
            {
                string[] e = c.FieldNo.Split('_');
                return e[0] == elm[0] && e[2] == elm[2] && e[3] == elm[3];
            });
        }
    }

    /// <summary>
    /// 項目の既定の ValueType
    /// </summary>
    public class DefaultValueType
    {
        public string FieldNo { get; private set; }
        public ValueType ValueType { get; private set; }

        public DefaultValueType(string fieldNo_, ValueType valueType_)
        {
            FieldNo = fieldNo_;
            ValueType = valueType_;
        }
    }

    /// <summary>
    /// 行の項目の既定の ValueType の一覧
    /// </summary>
    public class ListValueType<T> : List<T> where T : DefaultValueType
    {
        /// <summary>
        /// 項目の欄（要素１・要素２が同じ）の既定の ValueType を返します
        /// </summary>
        /// <param name="fieldNo_">項目番号</param>
        public ValueType GetValueType(string fieldNo_)
        {
            // Matching works as in ListCell.GetCopyCell, and when nothing matches the type falls
            // back to 文字列.
            string[] elm = fieldNo_.Split('_');
            T found = this.Find(v =>
            {
                string[] e = v.FieldNo.Split('_');
                return e[0] == elm[0] && e[2] == elm[2] && e[3] == elm[3];
            });
            return found != null ? found.ValueType : ValueType.文字列;
        }
    }
}
