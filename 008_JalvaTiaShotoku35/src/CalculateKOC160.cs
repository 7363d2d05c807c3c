/*
 * Derives the KOC160 amounts from KOC150, KOC070 and KOC130 fields, reading T_1_2_1 and T_1_2_7 as
 * CalculateKOC130 leaves them.
 */
using System;
using System.Linq;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    class CalculateKOC160 : ICalculate
    {
        /// <summary>
        /// Form 名称
        /// </summary>
        public string FormName
        {
            get { return "KOC160"; }
        }
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            //[還付税額の明細書_T_1_2_2] = MIN(MIN([納める税額/納める税額の表_T_2_2_1],[納める税額/納める税額の表_T_2_2_2]),[還付税額の明細書_T_1_1_1])
            //[還付税額の明細書_T_1_2_3] = MIN([還付税額の明細書_T_1_2_2],[納める税額/納める税額の表_T_2_2_7])

            try
            {
                // Example: 5,000 − 3,000 gives 2,000; a negative gap becomes 0.
                D["KOC160_T_1_1_1"].C = Utility.NegativeToZero(D["KOC150_T_1_1_2"].C - D["KOC070_T_1_1_1"].C);
                // Each step is capped by the one before it, so T_1_1_3 never exceeds T_1_1_2.
                D["KOC160_T_1_1_2"].C = Math.Min(Math.Min(D["KOC130_T_1_2_1"].C, D["KOC130_T_1_2_2"].C), D["KOC160_T_1_1_1"].C);
                D["KOC160_T_1_1_3"].C = Math.Min(D["KOC160_T_1_1_2"].C, D["KOC130_T_1_2_7"].C);
            }
            catch (Exception ex)
            {
                throw new VelsaLia.LambdaException("KOC160 Calc Error", ex);
            }
        }
    }
}
