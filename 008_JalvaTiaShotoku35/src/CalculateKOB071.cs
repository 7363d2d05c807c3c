/*
 * Computes zero-floored differences for nine KOB071 row pairs and totals them, with three of the
 * rows capped together. It also encodes which rows are positive as a sum of distinct powers of
 * two. A second block runs KOA021_T_2_1_6 through CalcKyuyoShotokuHyo and splits the result
 * against that first total.
 */
using System;

using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    class CalculateKOB071 : ICalculate
    {
        /// <summary>
        /// フォーム名
        /// </summary>
        public string FormName
        {
            get { return "KOB071"; }
        }

        /// <summary>
        /// 計算・チェック処理をおこないます
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Each difference is floored at zero, so a second field larger than the first
            // contributes nothing instead of lowering the total.
            D["KOB071_T_1_4_1"].C = Utility.NegativeToZero(D["KOB071_T_1_2_1"].C - D["KOB071_T_1_3_1"].C);
            D["KOB071_T_1_4_27"].C = Utility.NegativeToZero(D["KOB071_T_1_2_23"].C - D["KOB071_T_1_3_23"].C);
            D["KOB071_T_1_4_5"].C = Utility.NegativeToZero(D["KOB071_T_1_2_5"].C - D["KOB071_T_1_3_5"].C);
            D["KOB071_T_1_4_6"].C = Utility.NegativeToZero(D["KOB071_T_1_2_6"].C - D["KOB071_T_1_3_6"].C);
            D["KOB071_T_1_4_9"].C = Utility.NegativeToZero(D["KOB071_T_1_2_9"].C - D["KOB071_T_1_3_9"].C);
            D["KOB071_T_1_4_14"].C = Utility.NegativeToZero(D["KOB071_T_1_2_14"].C - D["KOB071_T_1_3_14"].C);
            D["KOB071_T_1_4_15"].C = Utility.NegativeToZero(D["KOB071_T_1_2_15"].C - D["KOB071_T_1_3_15"].C);
            D["KOB071_T_1_4_18"].C = Utility.NegativeToZero(D["KOB071_T_1_2_18"].C - D["KOB071_T_1_3_18"].C);
            D["KOB071_T_1_4_21"].C = Utility.NegativeToZero(D["KOB071_T_1_2_21"].C - D["KOB071_T_1_3_21"].C);

            // Rows 15, 18 and 21 share one combined cap of 650000, while the other six rows enter
            // KOB071_T_1_4_25 uncapped.
            D["KOB071_T_1_4_24"].C =
                Math.Min(D["KOB071_T_1_4_15"].C + D["KOB071_T_1_4_18"].C + D["KOB071_T_1_4_21"].C, 650000);

            D["KOB071_T_1_4_25"].C =
                D["KOB071_T_1_4_1"].C + D["KOB071_T_1_4_5"].C + D["KOB071_T_1_4_6"].C +
                D["KOB071_T_1_4_9"].C + D["KOB071_T_1_4_14"].C + D["KOB071_T_1_4_24"].C +
                D["KOB071_T_1_4_27"].C;

            // The flags read the uncapped rows, and each positive row adds a different power of
            // two, so KOB071_T_1_4_26 identifies the exact set; rows 1 and 9 positive give 1 + 8 =
            // 9.
            D["KOB071_T_1_0_1"].C = D["KOB071_T_1_4_1"].C > 0 ? 1 : 0;
            D["KOB071_T_1_0_24"].C = D["KOB071_T_1_4_27"].C > 0 ? 256 : 0;
            D["KOB071_T_1_0_5"].C = D["KOB071_T_1_4_5"].C > 0 ? 2 : 0;
            D["KOB071_T_1_0_8"].C = D["KOB071_T_1_4_6"].C > 0 ? 4 : 0;
            D["KOB071_T_1_0_11"].C = D["KOB071_T_1_4_9"].C > 0 ? 8 : 0;
            D["KOB071_T_1_0_14"].C = D["KOB071_T_1_4_14"].C > 0 ? 16 : 0;
            D["KOB071_T_1_0_17"].C = D["KOB071_T_1_4_15"].C > 0 ? 32 : 0;
            D["KOB071_T_1_0_20"].C = D["KOB071_T_1_4_18"].C > 0 ? 64 : 0;
            D["KOB071_T_1_0_23"].C = D["KOB071_T_1_4_21"].C > 0 ? 128 : 0;

            D["KOB071_T_1_4_26"].C =
                D["KOB071_T_1_0_1"].C +
                D["KOB071_T_1_0_5"].C +
                D["KOB071_T_1_0_8"].C +
                D["KOB071_T_1_0_11"].C +
                D["KOB071_T_1_0_14"].C +
                D["KOB071_T_1_0_17"].C +
                D["KOB071_T_1_0_20"].C +
                D["KOB071_T_1_0_23"].C +
                D["KOB071_T_1_0_24"].C;

            /////////////////////////////////////////
            //給与所得基礎控除(2012)
            /////////////////////////////////////////
            D["KOB071_T_2_1_1"].C = D["KOA021_T_2_1_6"].C;
            // Example: 1000 with a table result of 700 gives a difference of 300 and a half of
            // 150. A first total of 400 then gives 250, and the last field is 1000 - 300 - 250 =
            // 450.
            D["KOB071_T_2_1_2"].C = CalcCommon.CalcKyuyoShotokuHyo(D["KOA021_T_2_1_6"].C);
            D["KOB071_T_2_1_3"].C = D["KOB071_T_2_1_1"].C - D["KOB071_T_2_1_2"].C;
            D["KOB071_T_2_1_4"].C = Utility.RoundDown(D["KOB071_T_2_1_3"].C / 2, 0);
            D["KOB071_T_2_1_5"].C = Utility.NegativeToZero(D["KOB071_T_1_4_25"].C - D["KOB071_T_2_1_4"].C);
            D["KOB071_T_2_1_6"].C = Utility.NegativeToZero(D["KOB071_T_2_1_1"].C - D["KOB071_T_2_1_3"].C - D["KOB071_T_2_1_5"].C);
        }
    }
}
