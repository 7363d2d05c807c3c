/*
 * Sums five columns of the KOA2231 rows into KOA223 totals and derives T_1_6_7 from them. The
 * columns summed are ones KOA223D1 writes per row, and KOA221 reads T_1_6_7, so this calculator
 * sits between those two. Rows are visited in VIEWIDX order, and failures are rethrown as a
 * LambdaException.
 */
using System;
using JalvaTia.Lambda;
using System.Data;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    public class CalculateKOA223 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "KOA223"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Totals are reset before the loop so each call recomputes them instead of adding
                // to the last result; the C22 sum lives only in a local and reaches the fields
                // only through T_1_6_3.
                D["KOA223_T_1_4_3"].C = 0;
                D["KOA223_T_1_4_4"].C = 0;
                D["KOA223_T_1_5_3"].C = 0;
                D["KOA223_T_1_6_4"].C = 0;
                decimal KOA223_T_1_6_4_2 = 0;

                foreach (DataRow DR in D.T.Tables["KOA2231"].Select("", "VIEWIDX"))
                { 
                    DR.BeginEdit();
                    try
                    {
                        D["KOA223_T_1_4_3"].C += (decimal)DR["C18"];
                        D["KOA223_T_1_4_4"].C += (decimal)DR["C19"];
                        D["KOA223_T_1_5_3"].C += (decimal)DR["C20"];
                        KOA223_T_1_6_4_2 += (decimal)DR["C22"];
                        D["KOA223_T_1_6_4"].C += (decimal)DR["C23"];
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                    DR.EndEdit();
                }

                D["KOA223_T_1_6_1"].C = D["KOA223_T_1_2_2"].C;
                // Example: a C22 sum of 120000 with T_1_2_2 = 30000 gives T_1_6_3 = 150000.
                D["KOA223_T_1_6_3"].C = KOA223_T_1_6_4_2 + D["KOA223_T_1_6_1"].C;

                // "含める" keeps T_1_6_3 whole and "含めない" removes T_1_6_1 (150000 becomes 120000 in
                // the example); any other text leaves T_1_6_5 at its previous value.
                if (D["KOA223_T_1_3_5"].S == "含める")
                {
                    D["KOA223_T_1_6_5"].C = D["KOA223_T_1_6_3"].C;
                }
                else if (D["KOA223_T_1_3_5"].S == "含めない")
                {
                    D["KOA223_T_1_6_5"].C = D["KOA223_T_1_6_3"].C - D["KOA223_T_1_6_1"].C;
                }

                // The KOA270 value is used only when X_KKIHON_T_1_23_1 is 0 and T_1_7_1 is 1,
                // otherwise 0; the difference below goes through Utility.NegativeToZero.
                D["KOA223_T_1_6_6"].C = (D["X_KKIHON_T_1_23_1"].I == 0 && D["KOA223_T_1_7_1"].I == 1) ? D["KOA270_T_3_1_5"].C : 0;
                D["KOA223_T_1_6_7"].C = Utility.NegativeToZero(D["KOA223_T_1_6_5"].C - D["KOA223_T_1_6_6"].C);
            }
            catch (Exception e)
            {
                throw new LambdaException("KOA223 Calc Error", e);
            }
        }

        #endregion
    }
}
