/*
 * Fills the KOE040 fields of the shared DataManager from fields of KOA024. For each row, the name
 * is copied only when that row's amount is above zero and is blanked otherwise, the amount itself
 * is copied, and each section ends with a total summed from the KOE040 amounts just written.
 * Calculate works section by section in a fixed order, and every total reads KOE040 fields set
 * earlier in the same call, so moving a total above its rows would sum older values. The life
 * insurance block and the three per-kind subtotals are always written. Every later field is
 * written only when Utility.DataFieldInputCheck returns true for that field, and any exception is
 * rethrown wrapped in a LambdaException.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 源泉徴収簿（国民年金保険料、小規模企業共済等掛金、各種交通共済、各種組合員掛金）
    /// </summary>
    public class CalculateKOE040 : ICalculate
    {
        /// <summary>
        /// Fixed key "KOE040", the same prefix carried by every field that Calculate writes.
        /// </summary>
        public string FormName    // このクラスが担当する帳票名を返す
        {
            get { return "KOE040"; }
        }

        /// <summary>
        /// Reads and writes only through D, and eventArgs_ is not used in the body; results are
        /// left in D through its indexer, so the caller sees them in the same DataManager once the
        /// call returns.
        /// </summary>
        public void Calculate(DataManager D,EventArgs eventArgs_)
        {
            try
            {
                // ここから、帳票固有の計算ロジック
                #region 生命保険料

                // 一般生命保険料 等

                D["KOE040_T_1_1_1"].S =
                    D["KOA024_T_3_2_1"].C > 0 ?
                        D["KOA024_T_3_1_1"].S : "";

                // Each name copy tests the amount of the same source row, not the name text: with
                // KOA024_T_3_2_2 at 12000 the name in KOA024_T_3_1_2 is copied, while at 0 or
                // below the target becomes an empty string even when a name was entered.
                D["KOE040_T_1_1_2"].S =
                    D["KOA024_T_3_2_2"].C > 0 ?
                        D["KOA024_T_3_1_2"].S : "";

                D["KOE040_T_1_1_3"].S =
                    D["KOA024_T_3_2_3"].C > 0 ?
                        D["KOA024_T_3_1_3"].S : "";

                // Amounts are copied with no test, so a zero or negative amount is still written
                // here even though its name above was blanked.
                D["KOE040_T_1_2_1"].C =
                    D["KOA024_T_3_2_1"].C;

                D["KOE040_T_1_2_2"].C =
                    D["KOA024_T_3_2_2"].C;

                D["KOE040_T_1_2_3"].C =
                    D["KOA024_T_3_2_3"].C;

                // 介護医療保険料 等

                D["KOE040_T_1_3_1"].S =
                    D["KOA024_T_3_4_1"].C > 0 ?
                        D["KOA024_T_3_3_1"].S : "";

                // The second group pairs KOA024 columns 3_3 (names) and 3_4 (amounts) in the same
                // way that columns 3_1 and 3_2 are paired above.
                D["KOE040_T_1_3_2"].S =
                    D["KOA024_T_3_4_2"].C > 0 ?
                        D["KOA024_T_3_3_2"].S : "";

                D["KOE040_T_1_3_3"].S =
                    D["KOA024_T_3_4_3"].C > 0 ?
                        D["KOA024_T_3_3_3"].S : "";

                D["KOE040_T_1_4_1"].C =
                    D["KOA024_T_3_4_1"].C;

                D["KOE040_T_1_4_2"].C =
                    D["KOA024_T_3_4_2"].C;

                // This is the last of the six amount copies; the ungated total that follows adds
                // them in order, so 10000, 20000, 0, 5000, 0 and 0 give 35000 in KOE040_T_1_4_4,
                // replacing whatever it held.
                D["KOE040_T_1_4_3"].C =
                    D["KOA024_T_3_4_3"].C;

                // 計

                D["KOE040_T_1_4_4"].C =
                    D["KOE040_T_1_2_1"].C
                  + D["KOE040_T_1_2_2"].C
                  + D["KOE040_T_1_2_3"].C
                  + D["KOE040_T_1_4_1"].C
                  + D["KOE040_T_1_4_2"].C
                  + D["KOE040_T_1_4_3"].C;
                #endregion
                #region 小規模企業共済等掛金（種類別）
                // Running subtotals for the three contribution kinds; starting at zero means a
                // kind with no matching row writes 0 instead of keeping an older value.
                Decimal t_chusyo=0;
                Decimal t_gitai = 0;
                Decimal t_shinsyo = 0;

                // Scans rows 1 to 3 of KOA024 section 4; each row's label decides which subtotal
                // its amount joins.
                for (int idx = 1; idx <= 3; idx++)
                {
                    // The label must equal one of the three literals exactly; any other text, an
                    // empty label included, matches no case and its amount is dropped. Rows with
                    // the same label add up: rows 1 and 3 both labelled 中小企業基盤整備機構 with 10000 and
                    // 5000 give t_chusyo 15000.
                    switch (D[string.Format("KOA024_T_4_1_{0}",idx)].S)
                    {
                        case "中小企業基盤整備機構":
                            // The amount comes from column 4_2 of the same row idx whose label
                            // matched.
                            t_chusyo += D[string.Format("KOA024_T_4_2_{0}", idx)].C;
                            break;
                        case "企業型・個人型年金":
                            t_gitai += D[string.Format("KOA024_T_4_2_{0}", idx)].C;
                            break;
                        case "心身障害者扶養共済":
                            t_shinsyo += D[string.Format("KOA024_T_4_2_{0}", idx)].C;
                            break;
                    }
                }

                // The subtotals are written without a gate, so each run replaces these three
                // fields even when every row was dropped.
                D["KOE040_T_2_4_1"].C = t_chusyo;
                D["KOE040_T_2_4_2"].C = t_gitai;
                D["KOE040_T_2_4_3"].C = t_shinsyo;

                // Only the total is gated; when the check returns false the three subtotals above
                // are still written, but KOE040_T_2_4_4 keeps its current value.
                if (Utility.DataFieldInputCheck(D, "KOE040_T_2_4_4"))
                {
                    // 計
                    D["KOE040_T_2_4_4"].C =
                         D["KOE040_T_2_4_1"].C + D["KOE040_T_2_4_2"].C + D["KOE040_T_2_4_3"].C;
                }

                #endregion
                #region 社会保険料
                // From here on, each target is written only when Utility.DataFieldInputCheck
                // returns true for that exact field name, and a skipped field keeps its current
                // value. Names are written to SS rather than S, under the same amount-above-zero
                // test used earlier.
                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_1_1"))
                {
                    D["KOE040_T_3_1_1"].SS =
                        D["KOA024_T_5_2_1"].C > 0 ?
                            D["KOA024_T_5_1_1"].S : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_1_2"))
                {
                    D["KOE040_T_3_1_2"].SS =
                        D["KOA024_T_5_2_2"].C > 0 ?
                            D["KOA024_T_5_1_2"].S : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_1_3"))
                {
                    D["KOE040_T_3_1_3"].SS =
                        D["KOA024_T_5_2_3"].C > 0 ?
                            D["KOA024_T_5_1_3"].S : "";
                }


                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_1_4"))
                {
                    D["KOE040_T_3_1_4"].SS =
                        D["KOA024_T_5_2_4"].C > 0 ?
                            D["KOA024_T_5_1_4"].S : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_1_5"))
                {
                    D["KOE040_T_3_1_5"].SS =
                        D["KOA024_T_5_2_5"].C > 0 ?
                            D["KOA024_T_5_1_5"].S : "";
                }

                // Amounts for rows 1 to 5 are copied from KOA024_T_5_2_n to KOE040_T_3_2_n, each
                // under its own gate and with no sign check.
                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_2_1"))
                {
                    D["KOE040_T_3_2_1"].C =
                            D["KOA024_T_5_2_1"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_2_2"))
                {
                    D["KOE040_T_3_2_2"].C =
                            D["KOA024_T_5_2_2"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_2_3"))
                {
                    D["KOE040_T_3_2_3"].C =
                            D["KOA024_T_5_2_3"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_2_4"))
                {
                    D["KOE040_T_3_2_4"].C =
                            D["KOA024_T_5_2_4"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_2_5"))
                {
                    D["KOE040_T_3_2_5"].C =
                            D["KOA024_T_5_2_5"].C;
                }

                // Adds the five target amounts as they now stand, so a row whose copy was skipped
                // by its gate adds the value it already held, not the KOA024 amount.
                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_2_6"))
                {
                    // 計
                    D["KOE040_T_3_2_6"].C =
                         D["KOE040_T_3_2_1"].C + D["KOE040_T_3_2_2"].C + D["KOE040_T_3_2_3"].C + D["KOE040_T_3_2_4"].C + D["KOE040_T_3_2_5"].C;
                }
                #endregion
                #region 介護医療保険料
                // Rows 11 to 15 read the same KOA024 columns 5_1 and 5_2 as rows 1 to 5 above; the
                // row suffix is carried over unchanged from source to target.
                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_1_11"))
                {
                    D["KOE040_T_3_1_11"].SS =
                        D["KOA024_T_5_2_11"].C > 0 ?
                            D["KOA024_T_5_1_11"].S : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_1_12"))
                {
                    D["KOE040_T_3_1_12"].SS =
                        D["KOA024_T_5_2_12"].C > 0 ?
                            D["KOA024_T_5_1_12"].S : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_1_13"))
                {
                    D["KOE040_T_3_1_13"].SS =
                        D["KOA024_T_5_2_13"].C > 0 ?
                            D["KOA024_T_5_1_13"].S : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_1_14"))
                {
                    D["KOE040_T_3_1_14"].SS =
                        D["KOA024_T_5_2_14"].C > 0 ?
                            D["KOA024_T_5_1_14"].S : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_1_15"))
                {
                    D["KOE040_T_3_1_15"].SS =
                        D["KOA024_T_5_2_15"].C > 0 ?
                            D["KOA024_T_5_1_15"].S : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_2_11"))
                {
                    // Amounts for rows 11 to 15 follow the same gated, unchecked copy as rows 1 to
                    // 5.
                    D["KOE040_T_3_2_11"].C =
                            D["KOA024_T_5_2_11"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_2_12"))
                {
                    D["KOE040_T_3_2_12"].C =
                            D["KOA024_T_5_2_12"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_2_13"))
                {
                    D["KOE040_T_3_2_13"].C =
                            D["KOA024_T_5_2_13"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_2_14"))
                {
                    D["KOE040_T_3_2_14"].C =
                            D["KOA024_T_5_2_14"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_2_15"))
                {
                    D["KOE040_T_3_2_15"].C =
                            D["KOA024_T_5_2_15"].C;
                }

                // This total covers rows 11 to 15 only; rows 1 to 5 have their own total in
                // KOE040_T_3_2_6.
                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_2_16"))
                {
                    // 計
                    D["KOE040_T_3_2_16"].C =
                         D["KOE040_T_3_2_11"].C + D["KOE040_T_3_2_12"].C + D["KOE040_T_3_2_13"].C
                         + D["KOE040_T_3_2_14"].C + D["KOE040_T_3_2_15"].C;
                }
                #endregion
                #region 小規模企業共済等掛金

                // Here the source and target suffixes differ: target row n reads source row n+10.
                // For example, KOE040_T_3_5_2 takes the name in KOA024_T_5_5_12 when
                // KOA024_T_5_6_12 is above zero. Changing one side of this pairing without the
                // other shifts every row.
                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_5_1"))
                {
                    D["KOE040_T_3_5_1"].SS =
                        D["KOA024_T_5_6_11"].C > 0 ?
                            D["KOA024_T_5_5_11"].S : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_5_2"))
                {
                    D["KOE040_T_3_5_2"].SS =
                        D["KOA024_T_5_6_12"].C > 0 ?
                            D["KOA024_T_5_5_12"].S : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_5_3"))
                {
                    D["KOE040_T_3_5_3"].SS =
                        D["KOA024_T_5_6_13"].C > 0 ?
                            D["KOA024_T_5_5_13"].S : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_5_4"))
                {
                    D["KOE040_T_3_5_4"].SS =
                        D["KOA024_T_5_6_14"].C > 0 ?
                            D["KOA024_T_5_5_14"].S : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_5_5"))
                {
                    D["KOE040_T_3_5_5"].SS =
                        D["KOA024_T_5_6_15"].C > 0 ?
                            D["KOA024_T_5_5_15"].S : "";
                }

                // Amount copies keep the same n to n+10 offset, so KOE040_T_3_6_1 to 3_6_5 read
                // KOA024_T_5_6_11 to 5_6_15.
                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_6_1"))
                {
                    D["KOE040_T_3_6_1"].C =
                            D["KOA024_T_5_6_11"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_6_2"))
                {
                    D["KOE040_T_3_6_2"].C =
                            D["KOA024_T_5_6_12"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_6_3"))
                {
                    D["KOE040_T_3_6_3"].C =
                            D["KOA024_T_5_6_13"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_6_4"))
                {
                    D["KOE040_T_3_6_4"].C =
                            D["KOA024_T_5_6_14"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_6_5"))
                {
                    D["KOE040_T_3_6_5"].C =
                            D["KOA024_T_5_6_15"].C;
                }

                // Sums targets 3_6_1 to 3_6_5 as they stand after their gated copies, e.g. 60000,
                // 0, 0, 12000 and 0 give 72000.
                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_6_6"))
                {
                    // 計
                    D["KOE040_T_3_6_6"].C =
                         D["KOE040_T_3_6_1"].C + D["KOE040_T_3_6_2"].C + D["KOE040_T_3_6_3"].C + D["KOE040_T_3_6_4"].C + D["KOE040_T_3_6_5"].C;
                }
                #endregion
                #region 各種交通共済
                // Rows 1 to 5 of KOA024 columns 5_3 (names) and 5_4 (amounts) are written to
                // targets with the same suffixes.
                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_3_1"))
                {
                    D["KOE040_T_3_3_1"].SS =
                        D["KOA024_T_5_4_1"].C > 0 ?
                            D["KOA024_T_5_3_1"].S : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_3_2"))
                {
                    D["KOE040_T_3_3_2"].SS =
                        D["KOA024_T_5_4_2"].C > 0 ?
                            D["KOA024_T_5_3_2"].S : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_3_3"))
                {
                    D["KOE040_T_3_3_3"].SS =
                        D["KOA024_T_5_4_3"].C > 0 ?
                            D["KOA024_T_5_3_3"].S : "";
                }


                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_3_4"))
                {
                    D["KOE040_T_3_3_4"].SS =
                        D["KOA024_T_5_4_4"].C > 0 ?
                            D["KOA024_T_5_3_4"].S : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_3_5"))
                {
                    D["KOE040_T_3_3_5"].SS =
                        D["KOA024_T_5_4_5"].C > 0 ?
                            D["KOA024_T_5_3_5"].S : "";
                }

                // Amounts for rows 1 to 5 come from KOA024_T_5_4_n, the same fields that decided
                // the name copies above.
                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_4_1"))
                {
                    D["KOE040_T_3_4_1"].C =
                            D["KOA024_T_5_4_1"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_4_2"))
                {
                    D["KOE040_T_3_4_2"].C =
                            D["KOA024_T_5_4_2"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_4_3"))
                {
                    D["KOE040_T_3_4_3"].C =
                            D["KOA024_T_5_4_3"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_4_4"))
                {
                    D["KOE040_T_3_4_4"].C =
                            D["KOA024_T_5_4_4"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_4_5"))
                {
                    D["KOE040_T_3_4_5"].C =
                            D["KOA024_T_5_4_5"].C;
                }

                // Sums targets 3_4_1 to 3_4_5 only; a row skipped by its gate adds its existing
                // value.
                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_4_6"))
                {
                    // 計
                    D["KOE040_T_3_4_6"].C =
                         D["KOE040_T_3_4_1"].C + D["KOE040_T_3_4_2"].C + D["KOE040_T_3_4_3"].C + D["KOE040_T_3_4_4"].C + D["KOE040_T_3_4_5"].C;
                }
                #endregion
                #region 各種組合員掛金
                // Rows 11 to 15 of the same columns 5_3 and 5_4 feed targets with the same
                // suffixes, and their total is KOE040_T_3_4_16, kept apart from KOE040_T_3_4_6.
                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_3_11"))
                {
                    D["KOE040_T_3_3_11"].SS =
                        D["KOA024_T_5_4_11"].C > 0 ?
                            D["KOA024_T_5_3_11"].S : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_3_12"))
                {
                    D["KOE040_T_3_3_12"].SS =
                        D["KOA024_T_5_4_12"].C > 0 ?
                            D["KOA024_T_5_3_12"].S : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_3_13"))
                {
                    D["KOE040_T_3_3_13"].SS =
                        D["KOA024_T_5_4_13"].C > 0 ?
                            D["KOA024_T_5_3_13"].S : "";
                }


                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_3_14"))
                {
                    D["KOE040_T_3_3_14"].SS =
                        D["KOA024_T_5_4_14"].C > 0 ?
                            D["KOA024_T_5_3_14"].S : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_3_15"))
                {
                    D["KOE040_T_3_3_15"].SS =
                        D["KOA024_T_5_4_15"].C > 0 ?
                            D["KOA024_T_5_3_15"].S : "";
                }

                // Amounts for rows 11 to 15, read from KOA024_T_5_4_11 to 5_4_15.
                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_4_11"))
                {
                    D["KOE040_T_3_4_11"].C =
                            D["KOA024_T_5_4_11"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_4_12"))
                {
                    D["KOE040_T_3_4_12"].C =
                            D["KOA024_T_5_4_12"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_4_13"))
                {
                    D["KOE040_T_3_4_13"].C =
                            D["KOA024_T_5_4_13"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_4_14"))
                {
                    D["KOE040_T_3_4_14"].C =
                            D["KOA024_T_5_4_14"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_4_15"))
                {
                    D["KOE040_T_3_4_15"].C =
                            D["KOA024_T_5_4_15"].C;
                }

                // Sums targets 3_4_11 to 3_4_15 in the same way as the rows 1 to 5 total.
                if (Utility.DataFieldInputCheck(D, "KOE040_T_3_4_16"))
                {
                    // 計
                    D["KOE040_T_3_4_16"].C =
                         D["KOE040_T_3_4_11"].C + D["KOE040_T_3_4_12"].C + D["KOE040_T_3_4_13"].C + D["KOE040_T_3_4_14"].C + D["KOE040_T_3_4_15"].C;
                }
                #endregion
                #region 所得の内訳
                // This section has four rows, not five, read from KOA024 columns 6_1 (names) and
                // 6_2 (amounts).
                if (Utility.DataFieldInputCheck(D, "KOE040_T_4_1_1"))
                {
                    D["KOE040_T_4_1_1"].SS =
                        D["KOA024_T_6_2_1"].C > 0 ?
                            D["KOA024_T_6_1_1"].S : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_4_1_2"))
                {
                    D["KOE040_T_4_1_2"].SS =
                        D["KOA024_T_6_2_2"].C > 0 ?
                            D["KOA024_T_6_1_2"].S : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_4_1_3"))
                {
                    D["KOE040_T_4_1_3"].SS =
                        D["KOA024_T_6_2_3"].C > 0 ?
                            D["KOA024_T_6_1_3"].S : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_4_1_4"))
                {
                    D["KOE040_T_4_1_4"].SS =
                        D["KOA024_T_6_2_4"].C > 0 ?
                            D["KOA024_T_6_1_4"].S : "";
                }

                // Amounts for rows 1 to 4, copied unchanged from KOA024_T_6_2_n.
                if (Utility.DataFieldInputCheck(D, "KOE040_T_4_2_1"))
                {
                    D["KOE040_T_4_2_1"].C =
                            D["KOA024_T_6_2_1"].C;
                }


                if (Utility.DataFieldInputCheck(D, "KOE040_T_4_2_2"))
                {
                    D["KOE040_T_4_2_2"].C =
                            D["KOA024_T_6_2_2"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_4_2_3"))
                {
                    D["KOE040_T_4_2_3"].C =
                            D["KOA024_T_6_2_3"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_4_2_4"))
                {
                    D["KOE040_T_4_2_4"].C =
                            D["KOA024_T_6_2_4"].C;
                }

                // Sums the four amounts KOE040_T_4_2_1 to 4_2_4, e.g. 300000, 0, 45000 and 0 give
                // 345000.
                if (Utility.DataFieldInputCheck(D, "KOE040_T_4_2_5"))
                {
                    // 計
                    D["KOE040_T_4_2_5"].C =
                         D["KOE040_T_4_2_1"].C + D["KOE040_T_4_2_2"].C + D["KOE040_T_4_2_3"].C + D["KOE040_T_4_2_4"].C;
                }
                #endregion
                #region 他の所得
                // Four more rows come from KOA024 columns 6_3 and 6_4 into KOE040 columns 4_3 and
                // 4_4, using the same gate and amount-above-zero test.
                if (Utility.DataFieldInputCheck(D, "KOE040_T_4_3_1"))
                {
                    D["KOE040_T_4_3_1"].SS =
                        D["KOA024_T_6_4_1"].C > 0 ?
                            D["KOA024_T_6_3_1"].S : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_4_3_2"))
                {
                    D["KOE040_T_4_3_2"].SS =
                        D["KOA024_T_6_4_2"].C > 0 ?
                            D["KOA024_T_6_3_2"].S : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_4_3_3"))
                {
                    D["KOE040_T_4_3_3"].SS =
                        D["KOA024_T_6_4_3"].C > 0 ?
                            D["KOA024_T_6_3_3"].S : "";
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_4_3_4"))
                {
                    D["KOE040_T_4_3_4"].SS =
                        D["KOA024_T_6_4_4"].C > 0 ?
                            D["KOA024_T_6_3_4"].S : "";
                }

                // Amounts for rows 1 to 4, read from KOA024_T_6_4_n.
                if (Utility.DataFieldInputCheck(D, "KOE040_T_4_4_1"))
                {
                    D["KOE040_T_4_4_1"].C =
                            D["KOA024_T_6_4_1"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_4_4_2"))
                {
                    D["KOE040_T_4_4_2"].C =
                            D["KOA024_T_6_4_2"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_4_4_3"))
                {
                    D["KOE040_T_4_4_3"].C =
                            D["KOA024_T_6_4_3"].C;
                }

                if (Utility.DataFieldInputCheck(D, "KOE040_T_4_4_4"))
                {
                    D["KOE040_T_4_4_4"].C =
                            D["KOA024_T_6_4_4"].C;
                }

                // Sums targets 4_4_1 to 4_4_4; a row skipped by its gate adds its existing value.
                if (Utility.DataFieldInputCheck(D, "KOE040_T_4_4_5"))
                {
                    // 計
                    D["KOE040_T_4_4_5"].C =
                         D["KOE040_T_4_4_1"].C + D["KOE040_T_4_4_2"].C + D["KOE040_T_4_4_3"].C + D["KOE040_T_4_4_4"].C;
                }
                #endregion

            }
            catch (Exception ex)
            {
                // Any exception from the steps above is rethrown with this message and the
                // original as its inner exception. Fields written before the failure keep their
                // new values, since nothing here undoes them.
                throw new LambdaException("KOE040 Calc Error", ex);
            }
        }
    }//*CalculateKOE040
}
