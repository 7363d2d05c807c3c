/*
 * Totals four columns of every KOA2221 row into KOA222 fields, then derives row and column sums
 * from KOA222 fields. The row sums read values that KOA222D1 writes per row, including C5, so that
 * calculator needs to run first, and KOA221 in turn reads several results set here. Any failure,
 * including a cell that cannot be cast to decimal, is rethrown as a LambdaException.
 */
using System;
using JalvaTia.Lambda;
using System.Data;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    public class CalculateKOA222 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "KOA222"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Sums start at 0 on each call, so an empty table gives zero totals and repeated
                // calls never accumulate.
                decimal _1_1_2 = 0;
                decimal _1_2_1 = 0;
                decimal _1_2_2 = 0;
                decimal _1_3_2 = 0;

                foreach (DataRow DR in D.T.Tables["KOA2221"].Rows)
                { 
                    _1_1_2  += (decimal)DR["C5"];
                    _1_2_1  += (decimal)DR["C9"];
                    _1_2_2  += (decimal)DR["C10"];
                    _1_3_2  += (decimal)DR["C18"];
                }

                D["KOA222_T_1_1_2"].C = _1_1_2;
                D["KOA222_T_1_2_1"].C = _1_2_1;
                D["KOA222_T_1_2_2"].C = _1_2_2;
                D["KOA222_T_1_3_2"].C = _1_3_2;

                D["KOA222_T_2_3_3"].C = D["KOA222_T_2_3_1"].C + D["KOA222_T_2_3_2"].C;
                D["KOA222_T_2_4_3"].C = D["KOA222_T_2_4_1"].C + D["KOA222_T_2_4_2"].C;
                D["KOA222_T_2_5_3"].C = D["KOA222_T_2_5_1"].C + D["KOA222_T_2_5_2"].C;

                D["KOA222_T_2_6_1"].C = D["KOA222_T_2_4_1"].C + D["KOA222_T_2_5_1"].C;
                D["KOA222_T_2_6_2"].C = D["KOA222_T_2_4_2"].C + D["KOA222_T_2_5_2"].C;
                D["KOA222_T_2_6_3"].C = D["KOA222_T_2_4_3"].C + D["KOA222_T_2_5_3"].C;
                D["KOA222_T_2_7_3"].C = D["KOA222_T_2_7_1"].C + D["KOA222_T_2_7_2"].C;

                D["KOA222_T_3_7_1"].C = D["KOA222_T_3_5_1"].C + D["KOA222_T_3_6_1"].C;
            }
            catch (Exception e)
            {
                throw new LambdaException("KOA222 Calc Error", e);
            }
        }

        #endregion
    }
}
