/*
 * 介護保険_介護職員処遇改善加算の計算をするクラス
 * */
using System;

using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 介護保険_介護職員処遇改善加算の計算をするクラス
    /// </summary>
    class CalculateKOB992 : Lambda.ICalculate
    {

        /// <summary>
        /// 介護職員処遇改善加算の計算をする。
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="eventArgs_">イベントの引数</param>
        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            // Wraps any failure, including division by zero, in a LambdaException that carries the
            // form code and keeps the original as its inner exception.
            try
            {
                D["KOB992_T_2_1_1"].I = Lambda.Utility.GengoNo(D["KOB992_T_2_1_2"].S);
                D["KOB992_T_3_1_1"].I = Lambda.Utility.GengoNo(D["KOB992_T_3_1_2"].S);

                // Annualises 2_2_1 by 12 / 2_3_1 and rounds down. For example, 600000 * 12 / 8 =
                // 900000. Unlike KOB979, a zero divisor gives 0 rather than the unscaled value.
                D["KOB992_T_2_4_1"].C = D["KOB992_T_2_3_1"].C != decimal.Zero ? Lambda.Utility.RoundDown(D["KOB992_T_2_2_1"].C * 12 / D["KOB992_T_2_3_1"].C, 0) : decimal.Zero;
                D["KOB992_T_3_4_1"].C = D["KOB992_T_3_3_1"].C != decimal.Zero ? Lambda.Utility.RoundDown(D["KOB992_T_3_2_1"].C * 12 / D["KOB992_T_3_3_1"].C, 0) : decimal.Zero;
                
                // These copies seed the 4_* rows, whose differences are then divided per row by
                // 4_1_5 and 4_2_5, with zero whenever a divisor is zero.
                D["KOB992_T_4_1_1"].C = D["KOB992_T_1_2_1"].C;
                D["KOB992_T_4_2_1"].C = D["KOB992_T_3_2_1"].C;
                D["KOB992_T_4_1_4"].C = Lambda.Utility.NegativeToZero(D["KOB992_T_4_1_2"].C - D["KOB992_T_4_1_3"].C);
                D["KOB992_T_4_2_4"].C = Lambda.Utility.NegativeToZero(D["KOB992_T_4_2_2"].C - D["KOB992_T_4_2_3"].C);
                D["KOB992_T_4_1_6"].C = D["KOB992_T_4_1_5"].C != decimal.Zero ? Lambda.Utility.NegativeToZero(Lambda.Utility.RoundDown(D["KOB992_T_4_1_4"].C / D["KOB992_T_4_1_5"].C, 0)) : decimal.Zero;
                D["KOB992_T_4_2_6"].C = D["KOB992_T_4_2_5"].C != decimal.Zero ? Lambda.Utility.NegativeToZero(Lambda.Utility.RoundDown(D["KOB992_T_4_2_4"].C / D["KOB992_T_4_2_5"].C, 0)) : decimal.Zero;

                // Every statement from here depends on values set above, so the order of
                // statements must be kept.
                D["KOB992_T_1_2_2"].C = D["KOB992_T_2_4_1"].C;
                D["KOB992_T_1_2_3"].C = Lambda.Utility.NegativeToZero(D["KOB992_T_1_2_1"].C - D["KOB992_T_1_2_2"].C);
                // Rounds down with a digit argument of -3. The eligibility tests below divide
                // 1_2_3 by 1_2_2 directly instead of reading this rounded value.
                D["KOB992_T_1_2_4"].C = D["KOB992_T_1_2_2"].C != decimal.Zero ? Lambda.Utility.RoundDown(D["KOB992_T_1_2_3"].C / D["KOB992_T_1_2_2"].C, -3) : decimal.Zero;
                D["KOB992_T_1_2_5"].C = D["KOB992_T_3_4_1"].C;
                D["KOB992_T_1_2_6"].C = D["KOB992_T_4_1_6"].C;
                D["KOB992_T_1_2_7"].C = D["KOB992_T_4_2_6"].C;
                D["KOB992_T_1_2_8"].C = Lambda.Utility.NegativeToZero(D["KOB992_T_1_2_6"].C - D["KOB992_T_1_2_7"].C);

                // Divides the gap between 1_2_6 and 1_2_7 by 1_2_7 and rounds down. The tests at
                // the end of this block recompute the unrounded quotient instead of reading it.
                D["KOB992_T_1_2_9"].C = D["KOB992_T_1_2_7"].C != decimal.Zero ? Lambda.Utility.RoundDown(D["KOB992_T_1_2_8"].C / D["KOB992_T_1_2_7"].C, -3) : decimal.Zero;

                // 1_2_11 feeds both the 10% amount 1_4_1 and the cap 1_4_2.
                D["KOB992_T_1_2_11"].C = Lambda.Utility.NegativeToZero(D["KOB992_T_1_2_3"].C - D["KOB992_T_1_2_10"].C);


                // 16.03.29 No.22-6 13号改正対応 ---ココカラ↓---
                D["KOB992_T_1_4_1"].C = D["KOB992_T_1_2_6"].C > D["KOB992_T_1_2_7"].C 
                                       ? Lambda.Utility.RoundDown(D["KOB992_T_1_2_11"].C * 10 / 100, 0)
                                       : decimal.Zero;
                // The cap is the smaller of (1_2_1 - 1_2_5) and 1_2_11. It is not clamped here,
                // but the percentage steps that read it are. For example, min(100000, 80000) =
                // 80000, and 2% of that is 1600.
                D["KOB992_T_1_4_2"].C = Math.Min(D["KOB992_T_1_2_1"].C - D["KOB992_T_1_2_5"].C, D["KOB992_T_1_2_11"].C);
                D["KOB992_T_1_4_3"].C = D["KOB992_T_1_1_1"].I == 0
                                        ? Lambda.Utility.NegativeToZero(Lambda.Utility.RoundDown(D["KOB992_T_1_4_2"].C * 2 / 100, 0))
                                        : decimal.Zero;
                // This is the branch for 1_1_1 = 0. Each zero check sits before its division, so
                // && short-circuits and avoids a DivideByZeroException. The result adds 1_4_3 to
                // 1_4_1, which is 10% of 1_2_11 when 1_2_6 exceeds 1_2_7.
                D["KOB992_T_1_4_4"].C = D["KOB992_T_1_1_1"].I == 0
                                        && D["KOB992_T_1_2_1"].C >= D["KOB992_T_1_2_5"].C
                                        && D["KOB992_T_1_2_2"].C != decimal.Zero && D["KOB992_T_1_2_3"].C / D["KOB992_T_1_2_2"].C >= 0.05m
                                        && D["KOB992_T_1_2_7"].C != decimal.Zero && D["KOB992_T_1_2_8"].C / D["KOB992_T_1_2_7"].C >= 0.02m
                                        ? D["KOB992_T_1_4_1"].C + D["KOB992_T_1_4_3"].C
                                        : decimal.Zero;



                // This is the branch for 1_1_1 = 1, which uses 12% of the cap. For example, 80000
                // gives 9600.
                D["KOB992_T_1_4_5"].C = D["KOB992_T_1_1_1"].I == 1 
                                        && D["KOB992_T_1_2_7"].C != decimal.Zero
                                            && D["KOB992_T_1_2_8"].C / D["KOB992_T_1_2_7"].C >= 0.02m
                                        ? Lambda.Utility.NegativeToZero(Lambda.Utility.RoundDown(D["KOB992_T_1_4_2"].C * 12 / 100, 0))
                                        : decimal.Zero;
                // The 1_1_1 = 1 total needs the ratio 1_2_3 / 1_2_2 to be at least 0.03, where the
                // 1_1_1 = 0 branch needs 0.05.
                D["KOB992_T_1_4_6"].C = D["KOB992_T_1_1_1"].I == 1
                                        && D["KOB992_T_1_2_1"].C >= D["KOB992_T_1_2_5"].C
                                        && D["KOB992_T_1_2_2"].C != decimal.Zero && D["KOB992_T_1_2_3"].C / D["KOB992_T_1_2_2"].C >= 0.03m
                                        ? D["KOB992_T_1_4_1"].C + D["KOB992_T_1_4_5"].C
                                        : decimal.Zero;
                // 16.03.29 No.22-6 13号改正対応 ---ココマデ↑---

                
                // 16.03.29 No.22-6 総費用の額から徴収を猶予された額を差し引いた額
                D["KOB992_T_1_4_7"].C = (D["X_KKIHON_T_1_22_1"].I == 1) ? Lambda.Utility.NegativeToZero(D["KOA025_T_6_1_2"].C - D["KOA025_T_6_1_3"].C)
                                        : (D["X_KKIHON_T_1_22_1"].I == 2) ? Lambda.Utility.NegativeToZero(D["KOA026_T_8_1_11"].C - D["KOA025_T_6_1_3"].C)
                                        : 0;

                // The denominator is built only when X_KKIHON_T_1_22_1 is 1 or 2. It halves the
                // sum of 2_6_10 and 2_6_11 and rounds down before adding it.
                D["KOB992_T_1_4_8"].C = (D["X_KKIHON_T_1_22_1"].I == 1 || D["X_KKIHON_T_1_22_1"].I == 2) ? D["KOA021_T_5_1_15"].C + D["KOA021_T_5_1_16"].C + D["KOA021_T_5_1_17"].C + D["KOA021_T_5_1_18"].C + D["KOA021_T_5_1_19"].C + D["KOA021_T_5_1_20"].C + D["KOA021_T_5_1_21"].C + D["KOA021_T_2_6_9"].C + Lambda.Utility.RoundDown((D["KOA021_T_2_6_10"].C + D["KOA021_T_2_6_11"].C) / 2, 0) + D["KOA021_T_2_7_13"].C : 0;
                // Prorates 1_4_7 by the share of 5_1_15 and 5_1_16 in 1_4_8, and gives zero when
                // 1_4_8 is zero.
                D["KOB992_T_1_4_9"].C = (D["X_KKIHON_T_1_22_1"].I == 1 || D["X_KKIHON_T_1_22_1"].I == 2) && D["KOB992_T_1_4_8"].C != decimal.Zero ? Lambda.Utility.RoundDown(D["KOB992_T_1_4_7"].C * (D["KOA021_T_5_1_15"].C + D["KOA021_T_5_1_16"].C) / D["KOB992_T_1_4_8"].C, 0) : decimal.Zero;
                D["KOB992_T_1_3_1"].C = D["KOB992_T_1_1_1"].I == 1 ? 20 : 10;
                // For example, 1_4_9 = 50000 at 20 percent gives 10000.
                D["KOB992_T_1_4_10"].C = Lambda.Utility.RoundDown(D["KOB992_T_1_4_9"].C * D["KOB992_T_1_3_1"].C / 100, 0);
                // Chooses the 1_4_6 or 1_4_4 total according to 1_1_1, capped by 1_4_10. The
                // result is 0 unless X_KKIHON_T_1_23_1 is 0.
                D["KOB992_T_1_4_11"].C = D["X_KKIHON_T_1_23_1"].I == 0 ? Math.Min(D["KOB992_T_1_1_1"].I == 1 ? D["KOB992_T_1_4_6"].C : D["KOB992_T_1_4_4"].C, D["KOB992_T_1_4_10"].C) : 0;
                D["KOB992_T_1_4_13"].C = Lambda.Utility.NegativeToZero(D["KOB992_T_1_4_11"].C - D["KOB992_T_1_4_12"].C);
            }
            catch (Exception ex)
            {
                throw new LambdaException("KOB992 Calc Error", ex);
            }
        }

        /// <summary>
        /// 様式ID取得要求
        /// </summary>
        public string FormName
        {
            // Returns the fixed form code that prefixes every key this class writes.
            get
            {
                return "KOB992";
            }
        }
    }
}
