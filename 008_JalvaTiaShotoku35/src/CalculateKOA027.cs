/*
 * Fills the KOA027 fields of a DataManager from KOA026, KODE01 and KODE03 fields and from the
 * KOC0502 table, all through the single entry point Calculate. It first sets field attributes
 * based on whether forms KOB060 and KOC050 were selected. It then copies and sums values, and when
 * KOC050 was selected it rebuilds the text fields for the 短期 and 長期 rows of KOC0502, using
 * StringCut to shorten one of them. Many copies run only when Utility.DataFieldInputCheck returns
 * true for the target field, so otherwise that field keeps its current value. Later steps read
 * fields set earlier in the same call, so the order of assignments matters.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
using System.Data;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// Holds no fields, so every input and output lives in the DataManager passed to Calculate.
    /// </summary>
    public class CalculateKOA027 : ICalculate
    {
        public string FormName
        {
            // Fixed identifier matching the KOA027_ prefix of every field this class writes.
            get { return "KOA027"; }
        }

        /// <summary>
        /// eventArgs_ is never read; all inputs come from D.
        /// </summary>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                //--------------------------------------------------------------------
                //画面ごとの非活性制御
                //--------------------------------------------------------------------
                //予定納税額確認
                bool koB060Visited = MenuUtility.IsFormSelected(D, "KOB060", "KEISAN");

                //予定納税情報
                bool koC050Visited = MenuUtility.IsFormSelected(D, "KOC050", "KEISAN");

                // Each group gets 計算 when its source form was selected and 淡色化 otherwise: T_1_0_20
                // follows KOB060, and the four T_1_0_x and T_1_6_x text fields follow KOC050.
                FieldAttribute atr = koB060Visited ? FieldAttribute.計算 : FieldAttribute.淡色化;
                CalcCommon.SetAtrEx(D["KOA027_T_1_0_20"], atr);

                atr = koC050Visited ? FieldAttribute.計算 : FieldAttribute.淡色化;
                CalcCommon.SetAtrEx(D["KOA027_T_1_0_4"], atr);
                CalcCommon.SetAtrEx(D["KOA027_T_1_0_9"], atr);
                CalcCommon.SetAtrEx(D["KOA027_T_1_6_4"], atr);
                CalcCommon.SetAtrEx(D["KOA027_T_1_6_9"], atr);
                //--------------------------------------------------------------------



                if (Utility.DataFieldInputCheck(D, "KOA027_T_1_0_20"))
                {
                    // Writes the .S value of KODE03_T_1_4_14 into the .SS member of the target,
                    // and only when the input check passes.
                    D["KOA027_T_1_0_20"].SS = D["KODE03_T_1_4_14"].S;
                }

                // Row sums over KOA026 fields: two addends for the _4 columns and three for the _9
                // columns.
                D["KOA027_T_1_1_4"].C = D["KOA026_T_1_1_1"].C + D["KOA026_T_1_1_2"].C;
                D["KOA027_T_1_1_9"].C = D["KOA026_T_1_1_4"].C + D["KOA026_T_1_1_5"].C + D["KOA026_T_1_1_6"].C;
                D["KOA027_T_1_2_4"].C = D["KOA026_T_1_2_1"].C + D["KOA026_T_1_2_2"].C;
                D["KOA027_T_1_2_9"].C = D["KOA026_T_1_2_4"].C + D["KOA026_T_1_2_5"].C + D["KOA026_T_1_2_6"].C;

                if (Utility.DataFieldInputCheck(D, "KOA027_T_1_3_4"))
                {
                    // T_1_3_4 and T_1_3_9 must be settled here, before the T_1_5_4 and T_1_5_9
                    // steps below read them.
                    D["KOA027_T_1_3_4"].C = D["KODE01_T_1_6_11"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOA027_T_1_3_9"))
                {
                    D["KOA027_T_1_3_9"].C = D["KODE01_T_1_6_17"].C;
                }

                // Each of these four is the difference of the matching KOA026 T_3_1_x and T_3_3_x
                // fields, passed through Utility.NegativeToZero.
                D["KOA027_T_1_3_15"].C = Utility.NegativeToZero(D["KOA026_T_3_1_2"].C - D["KOA026_T_3_3_2"].C);
                D["KOA027_T_1_4_15"].C = Utility.NegativeToZero(D["KOA026_T_3_1_3"].C - D["KOA026_T_3_3_3"].C);
                D["KOA027_T_1_4_16"].C = Utility.NegativeToZero(D["KOA026_T_3_1_4"].C - D["KOA026_T_3_3_4"].C);
                D["KOA027_T_1_4_17"].C = Utility.NegativeToZero(D["KOA026_T_3_1_5"].C - D["KOA026_T_3_3_5"].C);
                D["KOA027_T_1_4_5"].C = D["KODE01_T_1_2_12"].C;
                D["KOA027_T_1_4_10"].C = D["KODE01_T_1_2_18"].C;

                // Reads T_1_3_4 and T_1_3_9 after their optional copy above, so each sees either
                // the copied KODE01 value or the value the field already held.
                D["KOA027_T_1_5_4"].C = Utility.NegativeToZero(D["KOA027_T_1_3_4"].C);
                D["KOA027_T_1_5_5"].C = D["KODE01_T_1_3_12"].C;
                D["KOA027_T_1_5_9"].C = Utility.NegativeToZero(D["KOA027_T_1_3_9"].C);
                D["KOA027_T_1_5_10"].C = D["KODE01_T_1_3_18"].C;

                //--------------------------------------------------------------------
                //予定納税の取扱い
                //--------------------------------------------------------------------
                if (koC050Visited)      //予定納税情報画面から呼ばれている場合のみ
                {
                    // The four text fields are emptied first, so if KOC0502 has no rows they stay
                    // empty instead of keeping an earlier result.
                    D["KOA027_T_1_0_4"].S = "";
                    D["KOA027_T_1_0_9"].S = "";
                    D["KOA027_T_1_6_4"].S = "";
                    D["KOA027_T_1_6_9"].S = "";

                    if (D.T.Tables["KOC0502"].Rows.Count > 0)   //情報存在
                    {
                        // Index 0 sends 短期 rows to the _4 fields and index 1 sends 長期 rows to the
                        // _9 fields.
                        int[] idxArray_ = new int[] { 4, 9 };
                        string[] kindArray_ = new string[] { "短期", "長期" };
                        for (int i = 0; i <= 1; i++)
                        {
                            // Rows of one kind sorted ascending by C12. The first row supplies C11
                            // as T_1_91_x, or an empty string when no row matches. The string cast
                            // throws on a non-string C11, such as DBNull, and the outer catch
                            // wraps that.
                            DataRow[] rows_ = D.T.Tables["KOC0502"].Select(string.Format("C101 = '{0}'", kindArray_[i]), "C12");
                            D[string.Format("KOA027_T_1_91_{0}", idxArray_[i])].S = (rows_.Length > 0 ? (string)rows_[0]["C11"] : "");
                            // n ends as 0 when every row has the same C1 as the first row, and
                            // becomes 1 as soon as one differs. For example, C1 values 3, 3, 5
                            // give 1, while 3, 3 give 0. The int cast requires C1 to hold an
                            // Int32.
                            int n = 0;
                            if (rows_.Length > 0)
                            {
                                int max_ = (int)(rows_[0]["C1"]);
                                foreach (DataRow dr in rows_)
                                {
                                    if (max_ != (int)(dr["C1"]))
                                    {
                                        n++;
                                        break;
                                    }
                                }
                            }
                            D[string.Format("KOA027_T_1_92_{0}", idxArray_[i])].I = n;
                            // When n is 1, the shown T_1_6_x text is T_1_91_x passed through
                            // StringCut; otherwise it is T_1_91_x unchanged.
                            D[string.Format("KOA027_T_1_6_{0}", idxArray_[i])].S = (D[string.Format("KOA027_T_1_92_{0}", idxArray_[i])].I == 1 ? StringCut(D[string.Format("KOA027_T_1_91_{0}", idxArray_[i])].S) : D[string.Format("KOA027_T_1_91_{0}", idxArray_[i])].S);
                        }

                        // For each kind, picks the first matching C100 value in the listed order,
                        // so 一般 wins when several are present; no match leaves the field empty.
                        string temp_ = ""; ;
                        //短期
                        if (D.T.Tables["KOC0502"].Select("C101 = '短期' AND C100 = '短期一般'").Length > 0) { temp_ = "一般分"; }
                        else if (D.T.Tables["KOC0502"].Select("C101 = '短期' AND C100 = '短期軽減'").Length > 0) { temp_ = "軽減分"; }
                        D["KOA027_T_1_0_4"].S = temp_;

                        temp_ = "";
                        //長期
                        if (D.T.Tables["KOC0502"].Select("C101 = '長期' AND C100 = '長期一般'").Length > 0) { temp_ = "一般分"; }
                        else if (D.T.Tables["KOC0502"].Select("C101 = '長期' AND C100 = '長期特定'").Length > 0) { temp_ = "特定分"; }
                        else if (D.T.Tables["KOC0502"].Select("C101 = '長期' AND C100 = '長期軽課'").Length > 0) { temp_ = "軽課分"; }
  
                        D["KOA027_T_1_0_9"].S = temp_;
                    }
                }
                //--------------------------------------------------------------------
                if (Utility.DataFieldInputCheck(D, "KOA027_T_1_5_13"))
                {
                    // T_1_5_13 through T_1_5_20 are filled by optional and plain copies; only
                    // T_1_5_18 goes through NegativeToZero.
                    D["KOA027_T_1_5_13"].C = D["KODE01_T_1_1_21"].C;
                }
                D["KOA027_T_1_5_14"].C = D["KODE01_T_1_0_23"].C;
                D["KOA027_T_1_5_15"].C = D["KOA026_T_3_4_2"].C;
                D["KOA027_T_1_5_16"].C = D["KOA026_T_2_4_1"].C;

                if (Utility.DataFieldInputCheck(D, "KOA027_T_1_5_17"))
                {
                    D["KOA027_T_1_5_17"].C = D["KOA026_T_2_4_2"].C;
                }

                D["KOA027_T_1_5_20"].C = D["KOA026_T_2_4_4"].C;
                D["KOA027_T_1_5_18"].C = Utility.NegativeToZero(D["KOA026_T_2_4_3"].C);

                // Plain copies of KODE01 values; T_2_1_2 and T_2_1_4 read the same sources as
                // T_1_5_5 and T_1_5_10.
                D["KOA027_T_2_1_1"].C = D["KODE01_T_1_0_8"].C;
                D["KOA027_T_2_1_2"].C = D["KODE01_T_1_3_12"].C;
                D["KOA027_T_2_1_3"].C = D["KODE01_T_1_1_16"].C;
                D["KOA027_T_2_1_4"].C = D["KODE01_T_1_3_18"].C;
                D["KOA027_T_2_1_5"].C = D["KODE01_T_1_1_21"].C;

                if (Utility.DataFieldInputCheck(D, "KOA027_T_2_2_1"))
                {
                    D["KOA027_T_2_2_1"].C = D["KODE01_T_1_4_8"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOA027_T_2_2_2"))
                {
                    D["KOA027_T_2_2_2"].C = D["KODE01_T_1_4_12"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOA027_T_2_2_3"))
                {
                    D["KOA027_T_2_2_3"].C = D["KODE01_T_1_4_16"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOA027_T_2_2_4"))
                {
                    D["KOA027_T_2_2_4"].C = D["KODE01_T_1_4_18"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOA027_T_2_2_5"))
                {
                    D["KOA027_T_2_2_5"].C = D["KODE01_T_1_4_21"].C;
                }

                // Runs after the optional T_2_2 updates, so the T_2_3 row mirrors whatever T_2_2
                // ends with.
                D["KOA027_T_2_3_1"].C = D["KOA027_T_2_2_1"].C;
                D["KOA027_T_2_3_2"].C = D["KOA027_T_2_2_2"].C;
                D["KOA027_T_2_3_3"].C = D["KOA027_T_2_2_3"].C;
                D["KOA027_T_2_3_4"].C = D["KOA027_T_2_2_4"].C;
                D["KOA027_T_2_3_5"].C = D["KOA027_T_2_2_5"].C;
                D["KOA027_T_2_3_6"].C = D["KODE01_T_1_0_23"].C;

                if (Utility.DataFieldInputCheck(D, "KOA027_T_2_4_1"))
                {
                    D["KOA027_T_2_4_1"].C = D["KODE01_T_1_5_8"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOA027_T_2_4_2"))
                {
                    D["KOA027_T_2_4_2"].C = D["KODE01_T_1_5_12"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOA027_T_2_4_3"))
                {
                    D["KOA027_T_2_4_3"].C = D["KODE01_T_1_5_16"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOA027_T_2_4_4"))
                {
                    D["KOA027_T_2_4_4"].C = D["KODE01_T_1_5_18"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOA027_T_2_4_5"))
                {
                    D["KOA027_T_2_4_5"].C = D["KODE01_T_1_5_21"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOA027_T_2_4_6"))
                {
                    D["KOA027_T_2_4_6"].C = D["KODE01_T_1_5_23"].C;
                }

                // Runs after the optional T_2_4 updates, so the T_2_5 row mirrors their final
                // values, plus one KODE01 copy in column 7.
                D["KOA027_T_2_5_1"].C = D["KOA027_T_2_4_1"].C;
                D["KOA027_T_2_5_2"].C = D["KOA027_T_2_4_2"].C;
                D["KOA027_T_2_5_3"].C = D["KOA027_T_2_4_3"].C;
                D["KOA027_T_2_5_4"].C = D["KOA027_T_2_4_4"].C;
                D["KOA027_T_2_5_5"].C = D["KOA027_T_2_4_5"].C;
                D["KOA027_T_2_5_6"].C = D["KOA027_T_2_4_6"].C;
                D["KOA027_T_2_5_7"].C = D["KODE01_T_1_0_24"].C;

                if (Utility.DataFieldInputCheck(D, "KOA027_T_2_6_1"))
                {
                    D["KOA027_T_2_6_1"].C = D["KODE01_T_1_6_8"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOA027_T_2_6_2"))
                {
                    D["KOA027_T_2_6_2"].C = D["KODE01_T_1_6_12"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOA027_T_2_6_3"))
                {
                    D["KOA027_T_2_6_3"].C = D["KODE01_T_1_6_16"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOA027_T_2_6_4"))
                {
                    D["KOA027_T_2_6_4"].C = D["KODE01_T_1_6_18"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOA027_T_2_6_5"))
                {
                    D["KOA027_T_2_6_5"].C = D["KODE01_T_1_6_21"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOA027_T_2_6_6"))
                {
                    D["KOA027_T_2_6_6"].C = D["KODE01_T_1_6_23"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOA027_T_2_6_7"))
                {
                    D["KOA027_T_2_6_7"].C = D["KODE01_T_1_6_24"].C;
                }

                // T_2_7 mirrors T_2_6 column by column, except that column 5 is derived from
                // columns 4 and 5 and column 4 is not written.
                D["KOA027_T_2_7_1"].C = D["KOA027_T_2_6_1"].C;
                D["KOA027_T_2_7_2"].C = D["KOA027_T_2_6_2"].C;
                D["KOA027_T_2_7_3"].C = D["KOA027_T_2_6_3"].C;
                // When T_2_6_4 is zero or more, T_2_7_5 is T_2_6_4 plus T_2_6_5, halved and passed
                // to Utility.RoundDown with 0 digits; for example, 1000 and 500 give 750. When
                // T_2_6_4 is negative, it is used as is and T_2_6_5 is ignored.
                D["KOA027_T_2_7_5"].C = (D["KOA027_T_2_6_4"].C >= 0 ? Utility.RoundDown((D["KOA027_T_2_6_4"].C + D["KOA027_T_2_6_5"].C) / 2, 0) : D["KOA027_T_2_6_4"].C);
                D["KOA027_T_2_7_6"].C = D["KOA027_T_2_6_6"].C;
                D["KOA027_T_2_7_7"].C = D["KOA027_T_2_6_7"].C;
                // Total of the seven T_2_7 values. T_2_7_4 is not assigned in this method, so the
                // sum uses whatever that field already holds.
                D["KOA027_T_2_7_8"].C = D["KOA027_T_2_7_1"].C + D["KOA027_T_2_7_2"].C + D["KOA027_T_2_7_3"].C + D["KOA027_T_2_7_4"].C + D["KOA027_T_2_7_5"].C + D["KOA027_T_2_7_6"].C + D["KOA027_T_2_7_7"].C;

            }
            catch (Exception e)
            {
                // Any exception raised above leaves as a LambdaException, with the original
                // exception kept inside.
                throw new LambdaException("KOA027 Calc Error", e);
            }
        }

        /// <summary>
        /// Shortens the second line of a two-line text so its byte size stays under 15, then
        /// appends 他. Text not split into exactly two parts, or whose second line is already under
        /// 15, only gets 他 appended.
        /// </summary>
        private string StringCut(string value_)
        {
            try
            {
                // Splits only on \r\n, so text joined by a bare \n stays one part and skips the
                // cut.
                string[] strArray = value_.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                if (strArray.Length == 2)
                {
                    if (ShotokuUtility.GetStringByteSize(strArray[1]) >= 15)
                    {
                        string result = "";
                        for (int i = 0; i < strArray[1].Length; i++)
                        {
                            // Adds characters one at a time while the total by GetStringByteSize
                            // stays below 15. If each character counts as 2, seven are kept (14),
                            // and the eighth, reaching 16, ends the loop.
                            if (ShotokuUtility.GetStringByteSize(result + (strArray[1][i]).ToString()) >= 15)
                            {
                                break;
                            }
                            result += (strArray[1][i]).ToString();
                        }
                        // Rejoins with Environment.NewLine rather than the \r\n it split on.
                        value_ = strArray[0] + Environment.NewLine + result;
                    }
                }
            }
            catch { }
            // An exception in the cut is swallowed and the input is kept as is. A null input makes
            // Split throw, and null + 他 yields just 他.
            return (value_ + "他");
        }
    }
}
