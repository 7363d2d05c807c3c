/*
 * Computes rows 1 to 30 of the KOS012 table in the shared DataManager and totals column 9 into row
 * 31. Each row gets a year count in column 7, a deduction in column 8 and the remainder in column
 * 9. These come from the row's own cells plus three KOS011 header cells.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    internal class CalculateKOS012 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get
            {
                return "KOS012";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                decimal goukeiKeikanensu = 0;

                for (int i = 1; i < 31; i++)
                {
                    // Column 7 is written before column 8 because column 8 reads it. With column 5
                    // at 1000, column 6 at 0.2 and column 7 at 3, the product is 540 against a cap
                    // of 950 before Utility.RoundUp, and Math.Min keeps the smaller.
                    D["KOS012_T_1_7_" + Convert.ToString(i)].C = (decimal)CalculateKOS011.GetKeikaNensu(
                                                  D["KOS012_T_1_2_" + Convert.ToString(i)].S,
                                                  D["KOS012_T_1_3_" + Convert.ToString(i)].S,
                                                  D["KOS012_T_1_4_" + Convert.ToString(i)].S,
                                                  D["KOS011_T_0_11_5"].S,
                                                  D["KOS011_T_0_11_1"].S,
                                                  D["KOS011_T_0_11_2"].S);


                    // （２）要控除額の計算
                    D["KOS012_T_1_8_" + Convert.ToString(i)].C = Math.Min(
                        Utility.RoundUp((D["KOS012_T_1_5_" + Convert.ToString(i)].C * Convert.ToDecimal(0.9)) * D["KOS012_T_1_6_" + Convert.ToString(i)].C * D["KOS012_T_1_7_" + Convert.ToString(i)].C, 0),
                        Utility.RoundUp(D["KOS012_T_1_5_" + Convert.ToString(i)].C * Convert.ToDecimal(0.95), 0));

                    // （３）損害金に計上されうる金額
                    D["KOS012_T_1_9_" + Convert.ToString(i)].C = Utility.NegativeToZero(D["KOS012_T_1_5_" + Convert.ToString(i)].C - D["KOS012_T_1_8_" + Convert.ToString(i)].C);
                    goukeiKeikanensu += D["KOS012_T_1_9_" + Convert.ToString(i)].C;
                }

                D["KOS012_T_1_9_31"].C = goukeiKeikanensu;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as LambdaException with the original as inner exception;
                // rows written before the failure keep their new values.
                throw new LambdaException("KOS012 Calc Error", ex);
            }
        }

        #endregion
    }
}
