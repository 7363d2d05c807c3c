/*
 * Copies text fields from basic-data fields into KOA221, then builds KOA221 totals from KOA222 and
 * KOA223 results and applies a capped amount. Each text copy runs only where
 * Utility.DataFieldInputCheck allows, but every numeric field is recomputed on each call. The
 * numeric block reads fields that the KOA222 and KOA223 calculators write, so those need to run
 * first for these totals to be current. The steps are in dependency order, and any failure is
 * rethrown as a LambdaException wrapping the original.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    public class CalculateKOA221 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "KOA221"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Each copy is guarded on its own, so a field that fails the check keeps its
                // current value while the others are still refreshed.
                if (Utility.DataFieldInputCheck(D, "KOA221_T_1_1_1")) D["KOA221_T_1_1_1"].SS = D["KKIHON_T_1_5_1"].S;
                if (Utility.DataFieldInputCheck(D, "KOA221_T_1_1_2")) D["KOA221_T_1_1_2"].SS = D["X_SHOKUGYO"].S;
                if (Utility.DataFieldInputCheck(D, "KOA221_T_1_1_3")) D["KOA221_T_1_1_3"].SS = D["KKIHON_T_1_7_1"].S;
                if (Utility.DataFieldInputCheck(D, "KOA221_T_1_2_3")) D["KOA221_T_1_2_3"].SS = D["KKIHON_T_1_7_2"].S;
                if (Utility.DataFieldInputCheck(D, "KOA221_T_1_3_3")) D["KOA221_T_1_3_3"].SS = D["KKIHON_T_1_7_3"].S;
                if (Utility.DataFieldInputCheck(D, "KOA221_T_2_0_1")) D["KOA221_T_2_0_1"].SS = D["X_TEISYUTSUDAYyy"].S;
                if (Utility.DataFieldInputCheck(D, "KOA221_T_2_0_2")) D["KOA221_T_2_0_2"].SS = D["X_TEISYUTSUDAYmm"].S;
                if (Utility.DataFieldInputCheck(D, "KOA221_T_2_0_3")) D["KOA221_T_2_0_3"].SS = D["X_TEISYUTSUDAYdd"].S;

                // T_2_2_1 to T_2_2_3 mirror KOA222 row totals; T_2_2_4 must come after them
                // because it adds all three.
                D["KOA221_T_2_2_1"].C = D["KOA222_T_1_1_2"].C;
                D["KOA221_T_2_2_2"].C = D["KOA222_T_1_2_1"].C;
                D["KOA221_T_2_2_3"].C = D["KOA222_T_1_2_2"].C;
                D["KOA221_T_2_2_4"].C = D["KOA221_T_2_2_1"].C + D["KOA221_T_2_2_2"].C + D["KOA221_T_2_2_3"].C;
                D["KOA221_T_2_2_8"].C = D["KOA223_T_1_6_7"].C;
                D["KOA221_T_2_2_9"].C = D["KOA223_T_3_4_1"].C + D["KOA223_T_3_4_2"].C + D["KOA223_T_3_4_3"].C;
                D["KOA221_T_2_2_10"].C = D["KOA223_T_2_5_2"].C + D["KOA223_T_2_5_4"].C;
                D["KOA221_T_2_2_11"].C = D["KOA222_T_2_6_3"].C;

                // Sums thirteen fields, some set just above and the rest read as they stand;
                // T_2_4_7 then subtracts this sum from T_2_2_4, and T_2_4_9 subtracts the KOA222
                // value held in T_2_4_8.
                D["KOA221_T_2_4_6"].C = D["KOA221_T_2_2_5"].C + D["KOA221_T_2_2_6"].C + D["KOA221_T_2_2_7"].C + D["KOA221_T_2_2_8"].C + D["KOA221_T_2_2_9"].C + D["KOA221_T_2_2_10"].C + D["KOA221_T_2_2_11"].C + D["KOA221_T_2_2_12"].C + D["KOA221_T_2_4_1"].C + D["KOA221_T_2_4_2"].C + D["KOA221_T_2_4_3"].C + D["KOA221_T_2_4_4"].C + D["KOA221_T_2_4_5"].C;
                D["KOA221_T_2_4_7"].C = D["KOA221_T_2_2_4"].C - D["KOA221_T_2_4_6"].C;
                D["KOA221_T_2_4_8"].C = D["KOA222_T_3_7_1"].C;
                D["KOA221_T_2_4_9"].C = D["KOA221_T_2_4_7"].C - D["KOA221_T_2_4_8"].C;

                // Flags are tested in priority order 14, 13, 12, capping T_2_4_9 at 100000, 550000
                // or 650000 and passing the result through Utility.NegativeToZero; with no flag
                // equal to 1 the amount stays 0. Example: T_2_4_9 = 800000, T_2_3_13 = 1 and
                // T_2_3_14 not 1 gives 550000 here and 250000 in T_2_4_12.
                decimal a = 0;
                if (D["KOA221_T_2_3_14"].I == 1) a = Utility.NegativeToZero(Math.Min(D["KOA221_T_2_4_9"].C, 100000));
                else if (D["KOA221_T_2_3_13"].I == 1) a = Utility.NegativeToZero(Math.Min(D["KOA221_T_2_4_9"].C, 550000));
                else if (D["KOA221_T_2_3_12"].I == 1) a = Utility.NegativeToZero(Math.Min(D["KOA221_T_2_4_9"].C, 650000));
                D["KOA221_T_2_4_11"].C = a;

                // When no flag matched, T_2_4_12 ends up equal to T_2_4_9.
                D["KOA221_T_2_4_12"].C = D["KOA221_T_2_4_9"].C - D["KOA221_T_2_4_11"].C;               
            }
            catch (Exception e)
            {
                throw new LambdaException("KOA221 Calc Error", e);
            }
        }

        #endregion
    }
}
