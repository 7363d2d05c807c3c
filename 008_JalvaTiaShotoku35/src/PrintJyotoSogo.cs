/*
 * Decides which pages and rows of the KOC020 form are printed, and how each field is printed.
 * PrintJyotoSogo turns the caller's selection into DrawKOC020 handlers, one per page, and adds
 * them to drawClasses in order: front page KOC020 first, then back page KOC020_1. Each handler's
 * SetDataRows loads three row sets into DataRows. These are the KOC0201 row with the chosen
 * VIEWIDX, plus the KOC0202 rows with the same C1, filtered by C3 (1 and 2 for the front page, 3
 * and 4 for the back). The handlers Zero, JyokenPrint and IsInjiSetting are hooked to the base
 * events in the constructor; they read DataRows and the data manager to decide IsPrint or to
 * change font, stretch and position. A back page is only queued when IsExistData finds input for
 * that row.
 */
using System;
using System.Data;
using System.Drawing;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

/*********************************************************************************
 *	譲渡所得の内訳書（総合譲渡用）SM0031
 *　　国税庁標準ソース ： なし
 * *******************************************************************************/
namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// 譲渡所得の内訳書（総合譲渡用）SM0031
    /// KOC020：譲渡所得の内訳書（総合譲渡用）ｾﾞﾝ１⑤序列
    /// KOC020_1：譲渡所得の内訳書（総合譲渡用）ｾﾞﾝ２⑤序列
	/// </summary>
	internal class PrintJyotoSogo : PrintClass
	{
        /// <summary>
        /// 帳票制御クラス　コンストラクタ
        /// </summary>
        /// <param name="id_">帳票ID</param>
        /// <param name="dm_">データマネージャー</param>
        public PrintJyotoSogo(string id_, DataManager dm_)
			: base(id_, dm_)
		{
		}

        /// <summary>
        /// 帳票制御クラスの初期化
        /// </summary>
		public override void SetSelectedItems(int item_)
		{
            // Order matters: the front-page handler is always created and added before the
            // back-page one.
            string[] temp = { 
                            "KOC020",   // KOC020:前頁
                            "KOC020_1"   // KOC020_1:後頁
                            };
            foreach (string id in temp)
            {
                // item_ is passed on as a VIEWIDX value, not as a position in the table.
                DrawKOC020 pHandler = new DrawKOC020(id, "ShotokuPrn35.dll", DataManager);    //      独自処理Ｈｄｒ
                // DataRows must be filled before the handler is queued, because Zero indexes it
                // while drawing.
                pHandler.SetDataRows(item_);
                drawClasses.Add(pHandler);
            }
		}

        /// <summary>
        /// 帳票制御クラスの初期化
        /// </summary>
        public override void SetSelectedItems(bool[] items_)
        {
            // Same two pages as the single-item overload, but here a back page may be left out.
            string[] temp = {
                            "KOC020",   // KOC020:前頁
                            "KOC020_1"   // KOC020_1:後頁
                            };
            // 順序帳票は印刷オプションが個別設定帳票と統一でチェックボックスになっているため
            // 未処理分の印刷は行わない
            if (items_.Length == 0)
            {
                // With an empty selection only the front page is queued, for VIEWIDX 1. For
                // example, new bool[0] yields exactly one handler.
                foreach (string id in temp)
                {
                    if (id != "KOC020_1")
                    {
                        DrawKOC020 pHandler = new DrawKOC020(id, "ShotokuPrn35.dll", DataManager);    //      独自処理Ｈｄｒ
                        pHandler.SetDataRows(1);
                        drawClasses.Add(pHandler);
                    }
                }
                // Returning here skips the table lookup below, so an empty selection never touches
                // KOC0201.
                return;
            }
            // Rows are sorted ascending by VIEWIDX, so items_[i] refers to the i-th row in that
            // order. items_ must not be longer than the row count, or KOC0201Rows[i] goes past the
            // array.
            var KOC0201Rows = DataManager.T.Tables["KOC0201"].Select("", "VIEWIDX");
            for (int i = 0; i < items_.Length; ++i)
            {
                if (items_[i])
                {
                    // The cast expects VIEWIDX to hold an int. The row's own VIEWIDX, not i, is
                    // handed to SetDataRows, which selects the row again by that value.
                    int viewidx = (int)KOC0201Rows[i]["VIEWIDX"];
                    foreach (string id in temp)
                    {
                        // 後頁については、入力値があるかを確認する
                        if (id == "KOC020_1" && !IsExistData(KOC0201Rows[i]))
                            continue;
                        // Reached for the front page of every checked row, and for the back page
                        // only when IsExistData returned true.
                        DrawKOC020 pHandler = new DrawKOC020(id, "ShotokuPrn35.dll", DataManager);    //      独自処理Ｈｄｒ
                        pHandler.SetDataRows(viewidx);
                        drawClasses.Add(pHandler);
                    }
                }
            }
        }

        /// <summary>
        /// 行に入力ありかを判定
        /// </summary>
        /// <param name="row_">チェック対象行</param>
        private bool IsExistData(DataRow row_)
        {
            // 譲渡所得の内訳書（総合譲渡用）（ｾﾞﾝ２）：KOC0201
            foreach (DataColumn col in row_.Table.Columns)
            {
                // C2列以外の場合はContinue
                if (col.ColumnName.Substring(0,2) != "C2")
                    continue;   
                // 数値型の判定
                if (col.DataType.Equals(typeof(short)) || col.DataType.Equals(typeof(int)) || col.DataType.Equals(typeof(long)))
                {
                    // ChangeType boxes zero as the column's own type; a boxed int 0 would not
                    // equal a boxed long 0. A DBNull cell is not equal to zero, so it counts as
                    // input here.
                    if (!row_[col.ColumnName].Equals(Convert.ChangeType(0, col.DataType))) return true;
                }
                // 10進型の判定
                else if (col.DataType.Equals(typeof(decimal)))
                {
                    // Decimal equality compares value, so a stored 0.00m also matches 0m and is
                    // treated as empty.
                    if (!row_[col.ColumnName].Equals(0m)) return true;
                }
                // 文字型の判定
                else if (col.DataType.Equals(typeof(string)))
                {
                    // DBNull converts to an empty string, so a null text cell counts as no input,
                    // unlike the numeric cases above.
                    if (!String.IsNullOrEmpty(row_[col.ColumnName].ToString())) return true;
                }
                // Byte型の判定
                else if (col.DataType.Equals(typeof(byte)))
                {
                    // Column types other than short, int, long, decimal, string and byte are never
                    // checked and never count as input.
                    if (!row_[col.ColumnName].Equals((byte)0)) return true;
                }
            }
            // 譲渡所得の内訳書（事業所等用）（ｾﾞﾝ２）：KOC0202
            foreach (DataRow rowwork in DataManager.T.Tables["KOC0202"].Select(String.Format("C1 = '{0}' AND C3 IN ('3', '4')", (int)row_["C1"])))
            {
                // The second pass covers the KOC0202 rows for the same C1 with C3 3 or 4. These
                // are the rows the back page loads into DataRows[1] and DataRows[2].
                foreach (DataColumn col in rowwork.Table.Columns)
                {
                    // Only names of exactly four characters starting with C are checked. For
                    // example, "C220" is checked, while "C1" and "VIEWIDX" are skipped.
                    if (col.ColumnName[0] != 'C' || col.ColumnName.Length != 4)
                        continue;   // CX以外の列はスキップ
                    // 数値型の判定
                    if (col.DataType.Equals(typeof(short)) || col.DataType.Equals(typeof(int)) || col.DataType.Equals(typeof(long)))
                    {
                        if (!rowwork[col.ColumnName].Equals(Convert.ChangeType(0, col.DataType))) return true;
                    }
                    // 10進型の判定
                    else if (col.DataType.Equals(typeof(decimal)))
                    {
                        if (!rowwork[col.ColumnName].Equals(0m)) return true;
                    }
                    // 文字型の判定
                    else if (col.DataType.Equals(typeof(string)))
                    {
                        if (!String.IsNullOrEmpty(rowwork[col.ColumnName].ToString())) return true;
                    }
                    // Byte型の判定
                    else if (col.DataType.Equals(typeof(byte)))
                    {
                        if (!rowwork[col.ColumnName].Equals((byte)0)) return true;
                    }
                }
            }
            // Reached only when every checked cell in both passes was zero, empty or of an
            // unchecked type.
            return false;
        }
        #region -----　独自処理Ｈｄｒ　-----

        /// <summary>
        /// 独自処理Ｈｄｒクラス
        /// </summary>
        public class DrawKOC020 : DrawClass
        {
            /// <summary>
            /// Each handler is bound to one page ID and reads only the rows its own SetDataRows
            /// call loaded.
            /// </summary>
            public DrawKOC020(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
			{
                //      総合譲渡用
				onJyokenZero += new JyokenZero(Zero);
                // JyokenPrint receives the field's OutRecClass by ref, so its changes to IsPrint,
                // Font, Stretch and Range stay with that field.
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
                //      個別判定用
                onProcessData += new ProcessData(IsInjiSetting);
			}

            /// <summary>
            /// DataRows ends up with three slots: [0] holds the KOC0201 row, while [1] and [2] hold
            /// the KOC0202 rows for the two C3 values of this page. Any other ID leaves DataRows
            /// unchanged.
            /// </summary>
            public void SetDataRows(int viewIdx_)
			{
                switch (ID)
                {
                    case "KOC020":
                        DataRows = new DataRow[3][];
                        // The view index is quoted inside the filter text. At most one row is
                        // expected, and the C1 lookups below read only DataRows[0][0].
                        DataRows[0] = DataManager.T.Tables["KOC0201"].Select(String.Format("VIEWIDX = '{0}'", viewIdx_));
                        if (DataRows[0].Length > 0)
                        {
                            // The cast expects C1 to hold an int. C3 values 1 and 2 belong to the
                            // front page.
                            DataRows[1] = DataManager.T.Tables["KOC0202"].Select(String.Format("C1 = '{0}' AND C3 = '1'",
                                (int)DataRows[0][0]["C1"]));
                            DataRows[2] = DataManager.T.Tables["KOC0202"].Select(String.Format("C1 = '{0}' AND C3 = '2'",
                                (int)DataRows[0][0]["C1"]));
                        }
                        else
                        {
                            // With no KOC0201 row, both slots share one array from the filter C1 =
                            // '-1', so they are never null.
                            DataRows[1] = DataRows[2] = DataManager.T.Tables["KOC0202"].Select("C1 = '-1'");
                        }
                        break;
                    case "KOC020_1":
                        DataRows = new DataRow[3][];
                        DataRows[0] = DataManager.T.Tables["KOC0201"].Select(String.Format("VIEWIDX = '{0}'", viewIdx_));
                        if (DataRows[0].Length > 0)
                        {
                            // C3 values 3 and 4 belong to the back page. These are the same rows
                            // IsExistData checks to decide whether this page is queued at all.
                            DataRows[1] = DataManager.T.Tables["KOC0202"].Select(String.Format("C1 = '{0}' AND C3 = '3'",
                            (int)DataRows[0][0]["C1"]));
                            DataRows[2] = DataManager.T.Tables["KOC0202"].Select(String.Format("C1 = '{0}' AND C3 = '4'",
                            (int)DataRows[0][0]["C1"]));
                        }
                        else
                        {
                            // Same fallback as the front page: one shared array for slots 1 and 2.
                            DataRows[1] = DataRows[2] = DataManager.T.Tables["KOC0202"].Select("C1 = '-1'");
                        }
                        break;
                }
			}

            /// <summary>
            /// ジョブコントロール(属性不要)の要素が半角0のとき出力しない
            /// </summary>
            /// <param name="fieldname_">印刷位置情報フィールド名クラス</param>
            /// <param name="dm_">データマネージャー</param>
            /// <param name="recno_">レコード位置</param>
            /// <returns>判定結果 True:ブランク/False:データ有り</returns>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // 要素１ is read as one-based and converted to a DataRows slot; for example, "2"
                // gives DataRows[1]. A non-numeric value makes int.Parse throw.
                int outputIndex = int.Parse(fieldname_.要素１) - 1;
                switch (fieldname_.Column)
                {
                    case "C220":    // 第2号に掲げる資産
                    case "C240":    // 前記1以外の資産
                    case "C260":    // 計
                    case "C290":    // 収入金額
                        // All four columns share one test on the same record. For example, C220 =
                        // 0 and C240 = 500 gives true, while both zero gives false. The casts
                        // expect non-null decimals.
                        return (decimal)DataRows[outputIndex][recno_]["C220"] + (decimal)DataRows[outputIndex][recno_]["C240"] != 0;
                    case "C120":    // 第2号に掲げる資産
                    case "C140":    // 前記1以外の資産
                    case "C160":    // 計
                    case "C190":    // 収入金額
                        return (decimal)DataRows[outputIndex][recno_]["C120"] + (decimal)DataRows[outputIndex][recno_]["C140"] != 0;
                    default:
                        // Every other column returns false.
                        return false;
                }
            }

            /// <summary>
            /// 譲渡所得の内訳書　総合譲渡用　条件設定
            /// </summary>
            /// <param name="outrec_">印刷位置情報</param>
            /// <param name="dm_">データマネージャ</param>
            /// <param name="recno_">レコード位置</param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Only the listed field names are touched; any other field keeps the IsPrint and
                // layout it arrived with.
                switch (outrec_.FieldName.ToString())
                {
                    case "KKIHON_T_1_7_2":      //  管轄税務署税務署名
                        if (outrec_.Jyoken.個別判定要素 == "ハイフン")
                        {
                            // The hyphen variant prints only if at least one of the three parts
                            // has text.
                            outrec_.IsPrint = dm_["KKIHON_T_1_7_1"].S != "" || dm_["KKIHON_T_1_7_2"].S != ""
                                || dm_["KKIHON_T_1_7_3"].S != "";
                        }
                        break;
                    case "KZKIHO_T_1_1_4":      //  郵便番号
                        // This reads the handler's own DataManager rather than dm_. When that
                        // value is empty, the postal code gets a 1.4 font and 1.8 stretch.
                        if (string.IsNullOrEmpty(DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S))
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 1.4f);
                            outrec_.Stretch = 1.8f;
                        }
                        break;
                    case "KZKIHO_T_1_1_5":      //  住所又は所在地
                        if (outrec_.Jyoken.個別判定要素 == "入力あり")
                        {
                            // The "入力あり" variant prints when either KZKIHO_T_1_1_3 or
                            // KZKIHO_T_1_1_4 has text. The else branch prints only when both are
                            // empty, so exactly one variant prints.
                            outrec_.IsPrint = dm_["KZKIHO_T_1_1_3"].S != "" || dm_["KZKIHO_T_1_1_4"].S != "";
                            if (string.IsNullOrEmpty(DataManager["KZKIHO_T_1_1_4"].S))
                            {
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 2.3f);
                                outrec_.Stretch = 1.2f;
                                outrec_.Range = new RectangleF(outrec_.Range.X - 2.4f, outrec_.Range.Y,
                                    outrec_.Range.Width, outrec_.Range.Height);
                            }
                            else if (string.IsNullOrEmpty(DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S))
                            {
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 2.3f);
                                outrec_.Stretch = 1.2f;
                                outrec_.Range = new RectangleF(outrec_.Range.X + 2.4f, outrec_.Range.Y,
                                    outrec_.Range.Width, outrec_.Range.Height);
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = dm_["KZKIHO_T_1_1_3"].S == "" && dm_["KZKIHO_T_1_1_4"].S == "";
                        }
                        break;
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        if (outrec_.Jyoken.個別判定要素 == "入力あり")
                        {
                            // Uses the same pair of conditions as KZKIHO_T_1_1_5, so both fields
                            // switch together.
                            outrec_.IsPrint = dm_["KZKIHO_T_1_1_3"].S != "" || dm_["KZKIHO_T_1_1_4"].S != "";
                        }
                        else
                        {
                            outrec_.IsPrint = dm_["KZKIHO_T_1_1_3"].S == "" && dm_["KZKIHO_T_1_1_4"].S == "";
                        }
                        break;
                    case "KZKIHO_T_1_1_6":      //  電話番号（３）
                        if (outrec_.Jyoken.個別判定要素 == "ハイフン")
                        {
                            // As with the tax office name, the hyphen shows only if at least one
                            // phone part is filled.
                            outrec_.IsPrint = dm_["KZKIHO_T_1_1_6"].S != "" || dm_["KZKIHO_T_1_1_7"].S != ""
                                || dm_["KZKIHO_T_1_1_8"].S != "";
                        }
                        break;
                    case "X_NOZEISHANM":  //  税理士署名
                        // && binds tighter than ||, so "確定" or "修正" alone gives true whatever
                        // KOF004_T_1_1_1 holds, while "準確" and "準確修正" also need KOF004_T_1_1_1 to
                        // equal 1.
                        outrec_.IsPrint = (dm_["KKIHON_T_1_21_1"].S.Equals("確定") ||
                                                                  dm_["KKIHON_T_1_21_1"].S.Equals("修正") ||
                                                                 (dm_["KKIHON_T_1_21_1"].S.Equals("準確") ||
                                                                  dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) &&
                                                                  dm_["KOF004_T_1_1_1"].I.Equals(1));
                        break;
                    case "KODE91_T_26_1_1":  //  印
                        // True only for "準確" or "準確修正" with KOF004_T_1_1_1 equal to 0, the case
                        // that X_NOZEISHANM leaves out for those two values.
                        outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") ||
                                                                  dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) &&
                                                                  dm_["KOF004_T_1_1_1"].I.Equals(0));
                        break;
                    case "X_NOZEISHANMKN":  //  税理士署名鑑
                        // The "準確" variant uses the KODE91_T_26_1_1 condition, and the other
                        // variant uses the X_NOZEISHANM condition, with the same precedence.
                        if (outrec_.Jyoken.個別判定要素 == "準確")
                        {
                            outrec_.IsPrint = (dm_["KKIHON_T_1_21_1"].S.Equals("準確") ||
                                                                  dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) &&
                                                                  dm_["KOF004_T_1_1_1"].I.Equals(0);
                        }
                        else
                        {
                            outrec_.IsPrint = (dm_["KKIHON_T_1_21_1"].S.Equals("確定") ||
                                                                  dm_["KKIHON_T_1_21_1"].S.Equals("修正") ||
                                                                 (dm_["KKIHON_T_1_21_1"].S.Equals("準確") ||
                                                                  dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) &&
                                                                  dm_["KOF004_T_1_1_1"].I.Equals(1));
                        }
                        break;
                }
            }

            /// <summary>
            /// 譲渡所得の内訳書　個別判定用
            /// </summary>
            /// <param name="outrec_">印刷位置情報</param>
            private void IsInjiSetting(ref OutRecClass outrec_)
            { 
                // This only ever sets IsPrint to false, so it can hide a field but never show one
                // that another check hid.
                switch (outrec_.FieldName.ToString())
                {
                    case "KZKIHO_T_1_1_3":      //  住所又は所在地
                        // A zero in KOF003_T_1_1_1 hides the address line.
                        if (DataManager["KOF003_T_1_1_1"].I.Equals(0)) outrec_.IsPrint = false;
                        break;
                    case "KZKIHO_T_1_1_4":      //  郵便番号
                    case "KZKIHO_T_1_1_5":      //  住所又は所在地
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        // A zero in KOF003_T_1_1_2 hides the postal code, the address and
                        // X_ZEIRISHITYOKUSETUZYUNIN together.
                        if (DataManager["KOF003_T_1_1_2"].I.Equals(0)) outrec_.IsPrint = false;
                        break;
                    case "KZKIHO_T_1_1_6":      //  電話番号（３）
                    case "KZKIHO_T_1_1_7":      //  電話番号（５）
                    case "KZKIHO_T_1_1_8":      //  電話番号（４）
                        // A zero in KOF003_T_1_1_3 hides all three phone number parts at once.
                        if (DataManager["KOF003_T_1_1_3"].I.Equals(0)) outrec_.IsPrint = false;
                        break;
                }                
            }
        }
        #endregion
	}
}
