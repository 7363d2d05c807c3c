/*
 * Totals the KOS031 form in the shared DataManager, which KOS032 then reads. In the first table,
 * rows 1 to 8 each get column 12 as column 9 less columns 10 and 11, and column 13 as column 10
 * plus a Utility.RoundUp of 30% of column 12; columns 10 to 13 are summed into row 9. The second
 * table sums column 9 of rows 1 to 9 into row 10.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    internal class CalculateKOS031 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get
            {
                return "KOS031";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                decimal goukeiV = 0;
                decimal goukeiW = 0;
                decimal goukeiX = 0;
                decimal goukeiY = 0;

                // 支払金額[カ+キ-ク]（⑬）
                for (int i = 1; i < 9; i++)
                {
                    D["KOS031_T_1_12_" + Convert.ToString(i)].C =
                        D["KOS031_T_1_9_" + Convert.ToString(i)].C -
                        D["KOS031_T_1_10_" + Convert.ToString(i)].C -
                        D["KOS031_T_1_11_" + Convert.ToString(i)].C;

                    // Column 13 depends on column 12 from the line above: 9=1000, 10=200 and
                    // 11=100 give 700, so column 13 is 200 plus Utility.RoundUp of 210.
                    D["KOS031_T_1_13_" + Convert.ToString(i)].C = D["KOS031_T_1_10_" + Convert.ToString(i)].C
                                + Utility.RoundUp((D["KOS031_T_1_12_" + Convert.ToString(i)].C * Convert.ToDecimal(0.3)), 0);

                    goukeiV += D["KOS031_T_1_10_" + Convert.ToString(i)].C;
                    goukeiW += D["KOS031_T_1_11_" + Convert.ToString(i)].C;
                    goukeiX += D["KOS031_T_1_12_" + Convert.ToString(i)].C;
                    goukeiY += D["KOS031_T_1_13_" + Convert.ToString(i)].C;

                }

                D["KOS031_T_1_10_9"].C = goukeiV;
                D["KOS031_T_1_11_9"].C = goukeiW;
                D["KOS031_T_1_12_9"].C = goukeiX;
                D["KOS031_T_1_13_9"].C = goukeiY;

                // 使用金額[サ+シ-ケ]（⑭）
                goukeiV = 0;
                for (int i = 1; i < 10; i++)
                {
                    goukeiV += D["KOS031_T_2_9_" + Convert.ToString(i)].C;
                }

                D["KOS031_T_2_9_10"].C = goukeiV;


            }
            catch (Exception ex)
            {
                // Failures become LambdaException with the cause kept; if a row throws, the row 9
                // and row 10 totals are left as they were.
                throw new LambdaException("KOS031 Calc Error", ex);
            }

        }

        #endregion
    }
}
