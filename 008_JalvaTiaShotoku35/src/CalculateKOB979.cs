/*
 * 介護保険_サービス提供体制強化加算の計算をするクラス
 * */
using System;

using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 介護保険_サービス提供体制強化加算の計算をするクラス
    /// </summary>
    class CalculateKOB979 : JalvaTia.Lambda.ICalculate
    {

        /// <summary>
        /// サービス提供体制強化加算の計算をする。
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="eventArgs_">イベントの引数</param>
        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            // Any exception thrown inside the block, such as a DivideByZeroException from a
            // decimal division, is rethrown as a LambdaException with the form code in its message
            // and the original as its inner exception.
            try
            {
                // 3_3_1 becomes 5 whenever 3_3_2 holds any nonzero value, and 0 otherwise.
                D["KOB979_T_3_3_1"].I = D["KOB979_T_3_3_2"].I != 0 ? 5 : 0;
                D["KOB979_T_5_1_1"].I = Lambda.Utility.GengoNo(D["KOB979_T_5_1_2"].S);
                D["KOB979_T_4_1_1"].I = Lambda.Utility.GengoNo(D["KOB979_T_4_1_2"].S);
                // 2_2_4 adds 2_2_3 to the net of 2_2_1 minus 2_2_2, while 2_2_5 on the next line
                // leaves it out; both results feed the summary block further down.
                D["KOB979_T_2_2_4"].C = Lambda.Utility.NegativeToZero(D["KOB979_T_2_2_1"].C - D["KOB979_T_2_2_2"].C + D["KOB979_T_2_2_3"].C);
                D["KOB979_T_2_2_5"].C = Lambda.Utility.NegativeToZero(D["KOB979_T_2_2_1"].C - D["KOB979_T_2_2_2"].C);
                // When 3_3_6 is nonzero, the net amount is scaled by 12 / 3_3_6 and rounded down.
                // For example, (1000 - 200 + 100) * 12 / 9 = 1200. When 3_3_6 is zero, the
                // unscaled net is used, and the guard also keeps the division from throwing.
                D["KOB979_T_3_3_7"].C = D["KOB979_T_3_3_6"].C != decimal.Zero ? Lambda.Utility.NegativeToZero(Lambda.Utility.RoundDown((D["KOB979_T_3_3_3"].C - D["KOB979_T_3_3_4"].C + D["KOB979_T_3_3_5"].C) * 12 / D["KOB979_T_3_3_6"].C, 0)) : Lambda.Utility.NegativeToZero(D["KOB979_T_3_3_3"].C - D["KOB979_T_3_3_4"].C + D["KOB979_T_3_3_5"].C);
                // Follows the same scaling rule as 3_3_7 but leaves out 3_3_5.
                D["KOB979_T_3_3_8"].C = D["KOB979_T_3_3_6"].C != decimal.Zero ? Lambda.Utility.NegativeToZero(Lambda.Utility.RoundDown((D["KOB979_T_3_3_3"].C - D["KOB979_T_3_3_4"].C) * 12 / D["KOB979_T_3_3_6"].C, 0)) : Lambda.Utility.NegativeToZero(D["KOB979_T_3_3_3"].C - D["KOB979_T_3_3_4"].C);

                // 16.03.29 No.22-6 13号改正対応 サービス提供体制強化加算(1)ロ追加
                D["KOB979_T_5_5_1"].C = Lambda.Utility.NegativeToZero(D["KOB979_T_5_2_1"].C - D["KOB979_T_5_3_1"].C + D["KOB979_T_5_4_1"].C);
                // Holds the second column of the 5_* block, built the same way as 5_5_1 above.
                D["KOB979_T_5_5_2"].C = Lambda.Utility.NegativeToZero(D["KOB979_T_5_2_2"].C - D["KOB979_T_5_3_2"].C + D["KOB979_T_5_4_2"].C);
                // 5_7_1 copies 5_5_1 unscaled, whereas 5_7_2 is annualised by 12 / 5_6_2 whenever
                // that divisor is nonzero.
                D["KOB979_T_5_7_1"].C = D["KOB979_T_5_5_1"].C;
                D["KOB979_T_5_7_2"].C = D["KOB979_T_5_6_2"].C != decimal.Zero ? Lambda.Utility.RoundDown(D["KOB979_T_5_5_2"].C * 12 / D["KOB979_T_5_6_2"].C, 0) : D["KOB979_T_5_5_2"].C;

                // Annualises 4_1_4 by 12 / 4_1_5 and keeps it as is when 4_1_5 is zero; 1_1_9
                // reads this value later.
                D["KOB979_T_4_1_6"].C = D["KOB979_T_4_1_5"].C != decimal.Zero ? Lambda.Utility.RoundDown(D["KOB979_T_4_1_4"].C * 12 / D["KOB979_T_4_1_5"].C, 0) : D["KOB979_T_4_1_4"].C;

                // Every statement from here reads values written above, so moving it earlier would
                // pick up stale values. 1_1_12 is the ratio of 1_1_3 to 1_1_2. For example, 1_1_1
                // = 1300 and 1_1_2 = 1200 give 1_1_3 = 100 and a ratio of 100 / 1200.
                D["KOB979_T_1_1_1"].C = D["KOB979_T_2_2_4"].C;
                D["KOB979_T_1_1_2"].C = D["KOB979_T_3_3_7"].C;
                D["KOB979_T_1_1_3"].C = Lambda.Utility.NegativeToZero(D["KOB979_T_1_1_1"].C - D["KOB979_T_1_1_2"].C);
                D["KOB979_T_1_1_12"].C = D["KOB979_T_1_1_2"].C != decimal.Zero ? Lambda.Utility.RoundDown(D["KOB979_T_1_1_3"].C / D["KOB979_T_1_1_2"].C, -4) : decimal.Zero;
                D["KOB979_T_1_1_4"].C = D["KOB979_T_2_2_5"].C;
                D["KOB979_T_1_1_5"].C = D["KOB979_T_3_3_8"].C;
                // 1_1_6 is zero whenever 1_1_4 is zero, whatever the value of 1_1_5.
                D["KOB979_T_1_1_6"].C = D["KOB979_T_1_1_4"].C != decimal.Zero ? Lambda.Utility.NegativeToZero(D["KOB979_T_1_1_4"].C - D["KOB979_T_1_1_5"].C) : decimal.Zero;

                // 16.03.29 No.22-6 13号改正対応
                D["KOB979_T_1_1_13"].C = D["KOB979_T_5_7_1"].C;
                // Repeats the 1_1_1 to 1_1_3 and 1_1_12 pattern for the 5_7 values, giving the
                // ratio 1_1_16 that the branch for 1_2_15 = 1 tests.
                D["KOB979_T_1_1_14"].C = D["KOB979_T_5_7_2"].C;
                D["KOB979_T_1_1_15"].C = Lambda.Utility.NegativeToZero(D["KOB979_T_1_1_13"].C - D["KOB979_T_1_1_14"].C);
                D["KOB979_T_1_1_16"].C = D["KOB979_T_1_1_14"].C != decimal.Zero
                                            ? Lambda.Utility.RoundDown(D["KOB979_T_1_1_15"].C / D["KOB979_T_1_1_14"].C, -4)
                                            : decimal.Zero;

                // 1_1_9 takes the annualised 4_1_6 only when 1_1_8 is nonzero.
                D["KOB979_T_1_1_9"].C = D["KOB979_T_1_1_8"].C != decimal.Zero ? D["KOB979_T_4_1_6"].C : decimal.Zero;
                D["KOB979_T_1_1_10"].C = Lambda.Utility.NegativeToZero(D["KOB979_T_1_1_8"].C - D["KOB979_T_1_1_9"].C);
                D["KOB979_T_1_1_11"].C = D["KOB979_T_1_1_9"].C != decimal.Zero ? Lambda.Utility.RoundDown(D["KOB979_T_1_1_10"].C / D["KOB979_T_1_1_9"].C, -4) : decimal.Zero;
                // The base 1_2_2 is the smaller of 1_1_3 and 1_1_6, less 1_2_1.
                D["KOB979_T_1_2_14"].C = Lambda.Utility.NegativeToZero(Math.Min(D["KOB979_T_1_1_3"].C, D["KOB979_T_1_1_6"].C));
                D["KOB979_T_1_2_2"].C = Lambda.Utility.NegativeToZero(D["KOB979_T_1_2_14"].C - D["KOB979_T_1_2_1"].C);
                // This applies when 1_2_15 = 1. Each met condition adds a step to the 0.15 base
                // rate. A zero 1_1_9 together with a nonzero 1_1_10 counts as meeting the 0.2
                // test.
                D["KOB979_T_1_2_16"].C = D["KOB979_T_1_2_15"].I == 1 && D["KOB979_T_1_1_16"].C >= 0.04m ? 0.1m : 0;
                D["KOB979_T_1_2_17"].C = D["KOB979_T_1_2_15"].I == 1 && (D["KOB979_T_1_1_11"].C >= 0.2m || (D["KOB979_T_1_1_10"].C != decimal.Zero && D["KOB979_T_1_1_9"].C == decimal.Zero)) ? 0.05m : 0;
                // This amount is produced only when 1_1_16 >= 0.03. For example, with 1_2_2 =
                // 10000 and both steps met, the rate is 0.30 and the result is 3000. With 1_1_16 =
                // 0.035 the 0.1 step is missed.
                D["KOB979_T_1_2_18"].C = D["KOB979_T_1_2_15"].I == 1 && D["KOB979_T_1_1_16"].C >= 0.03m ? Lambda.Utility.RoundDown(D["KOB979_T_1_2_2"].C * (0.15m + D["KOB979_T_1_2_16"].C + D["KOB979_T_1_2_17"].C), 0) : 0;
                // This is the branch for 1_2_15 = 0, with lower thresholds tested against 1_1_12.
                // If 1_2_15 is neither 0 nor 1, both 1_2_18 and 1_2_6 stay 0.
                D["KOB979_T_1_2_4"].C = D["KOB979_T_1_2_15"].I == 0 && D["KOB979_T_1_1_12"].C >= 0.025m ? 0.15m : 0;
                D["KOB979_T_1_2_5"].C = D["KOB979_T_1_2_15"].I == 0 && (D["KOB979_T_1_1_11"].C >= 0.1m || (D["KOB979_T_1_1_10"].C != decimal.Zero && D["KOB979_T_1_1_9"].C == decimal.Zero)) ? 0.1m : 0;
                D["KOB979_T_1_2_6"].C = D["KOB979_T_1_2_15"].I == 0 && D["KOB979_T_1_1_12"].C >= 0.015m ? Lambda.Utility.RoundDown(D["KOB979_T_1_2_2"].C * (0.15m + D["KOB979_T_1_2_4"].C + D["KOB979_T_1_2_5"].C), 0) : 0;

                // 16.03.29 No.22-6 総費用の額から徴収を猶予された額を差し引いた額
                D["KOB979_T_1_2_7"].C = (D["X_KKIHON_T_1_22_1"].I == 1) ? Lambda.Utility.NegativeToZero(D["KOA025_T_6_1_2"].C - D["KOA025_T_6_1_3"].C)
                                             : (D["X_KKIHON_T_1_22_1"].I == 2) ? Lambda.Utility.NegativeToZero(D["KOA026_T_8_1_11"].C - D["KOA025_T_6_1_3"].C)
                                             : 0;
                // The denominator is built only when X_KKIHON_T_1_22_1 is 1 or 2. Its last term
                // halves the sum of KODE01_T_1_3_18 and KOA021_T_2_6_11 and then rounds down.
                D["KOB979_T_1_2_8"].C = (D["X_KKIHON_T_1_22_1"].I == 1 || D["X_KKIHON_T_1_22_1"].I == 2) ? Lambda.Utility.NegativeToZero(D["KOA021_T_2_6_1"].C + D["KOA021_T_2_6_2"].C) + Lambda.Utility.NegativeToZero(D["KOA021_T_2_6_3"].C) + D["KOA021_T_2_6_6"].C + D["KOA021_T_2_6_4"].C + D["KOA021_T_2_6_5"].C + Lambda.Utility.NegativeToZero(D["KOA021_T_2_6_8"].C) + D["KODE01_T_1_3_12"].C + Lambda.Utility.RoundDown((D["KODE01_T_1_3_18"].C + D["KOA021_T_2_6_11"].C) * 0.5m, 0) : 0;
                // The prorated share is 1_2_7 * (5_1_15 + 5_1_16) / 1_2_8. For example, 100000 *
                // 30000 / 60000 = 50000. It is zero when 1_1_1 or 1_2_8 is zero.
                D["KOB979_T_1_2_9"].C = D["X_KKIHON_T_1_22_1"].I == 1 || D["X_KKIHON_T_1_22_1"].I == 2 ? D["KOB979_T_1_1_1"].C != decimal.Zero && D["KOB979_T_1_2_8"].C != decimal.Zero ? Lambda.Utility.NegativeToZero(Lambda.Utility.RoundDown(D["KOB979_T_1_2_7"].C * (D["KOA021_T_5_1_15"].C + D["KOA021_T_5_1_16"].C) / D["KOB979_T_1_2_8"].C, 0)) : 0 : 0;
                // 20% of the share, rounded down: 50000 gives 10000.
                D["KOB979_T_1_2_10"].C = Lambda.Utility.RoundDown(D["KOB979_T_1_2_9"].C * 0.2m, 0);
                // Because 1_2_15 selects only one branch, the sum equals that branch's amount,
                // capped by 1_2_10. For example, min(3000, 10000) = 3000. The result is 0 unless
                // KKIHON_T_1_23_1 is 0.
                D["KOB979_T_1_2_11"].C = D["KKIHON_T_1_23_1"].I == 0 ? Math.Min(D["KOB979_T_1_2_18"].C + D["KOB979_T_1_2_6"].C, D["KOB979_T_1_2_10"].C) : 0;
                D["KOB979_T_1_2_13"].C = Lambda.Utility.NegativeToZero(D["KOB979_T_1_2_11"].C - D["KOB979_T_1_2_12"].C);
            }
            catch (Exception ex)
            {
                throw new LambdaException("KOB979 Calc Error", ex);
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
                return "KOB979";
            }
        }
    }
}
