/*
 * Fills the KODE05 form by copying and combining amounts from KOA026 fields in the shared
 * DataManager, writing only KODE05 fields. Calculate runs top to bottom. It copies rows 2, 3, 5
 * and 6 and computes differences in row 7. It uses those differences to decide row 4, totals two
 * rows in column 6, and finally sets presence flags and their column labels. Later steps read
 * values written earlier in the same call, so the order must be kept.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// 【得税５】 税額
	/// </summary>
    public class CalculateKODE05 : ICalculate
	{
        /// <summary>
        /// Returns the key that also prefixes every field written below.
        /// </summary>
        public String FormName
        {
            get
            {
                return "KODE05";
            }
        }

        /// <summary>
		/// 【得税５】 計算のプロトタイプ
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
            try
            {
                // KODE05 columns 1 to 5 map to KOA026 columns 1, 2, 4, 5 and 6; KOA026 column 3 is
                // not read anywhere in this method.
                D["KODE05_T_1_2_1"].C = D["KOA026_T_1_1_1"].C;
                D["KODE05_T_1_2_2"].C = D["KOA026_T_1_1_2"].C;
                D["KODE05_T_1_2_3"].C = D["KOA026_T_1_1_4"].C;
                D["KODE05_T_1_2_4"].C = D["KOA026_T_1_1_5"].C;
                D["KODE05_T_1_2_5"].C = D["KOA026_T_1_1_6"].C;

		        D["KODE05_T_1_3_1"].C = D["KOA026_T_1_2_1"].C;
		        D["KODE05_T_1_3_2"].C = D["KOA026_T_1_2_2"].C;
		        D["KODE05_T_1_3_3"].C = D["KOA026_T_1_2_4"].C;
		        D["KODE05_T_1_3_4"].C = D["KOA026_T_1_2_5"].C;
		        D["KODE05_T_1_3_5"].C = D["KOA026_T_1_2_6"].C;

		        D["KODE05_T_1_5_1"].C = D["KOA026_T_1_5_1"].C;
                D["KODE05_T_1_5_2"].C = D["KOA026_T_1_5_2"].C;
                D["KODE05_T_1_5_3"].C = D["KOA026_T_1_5_4"].C;
                D["KODE05_T_1_5_4"].C = D["KOA026_T_1_5_5"].C;
                D["KODE05_T_1_5_5"].C = D["KOA026_T_1_5_6"].C;
		        // Column 6 holds the sum of columns 1 to 5 of row 5.
		        D["KODE05_T_1_5_6"].C = D["KODE05_T_1_5_1"].C + D["KODE05_T_1_5_2"].C + D["KODE05_T_1_5_3"].C + D["KODE05_T_1_5_4"].C + D["KODE05_T_1_5_5"].C; 

		        D["KODE05_T_1_6_1"].C = D["KOA026_T_1_6_1"].C;
		        D["KODE05_T_1_6_2"].C = D["KOA026_T_1_6_2"].C;
		        D["KODE05_T_1_6_3"].C = D["KOA026_T_1_6_4"].C;
		        D["KODE05_T_1_6_4"].C = D["KOA026_T_1_6_5"].C;
                D["KODE05_T_1_6_5"].C = D["KOA026_T_1_6_6"].C;

                // Row 7 is KOA026 row 5 minus KOA026 row 4, read straight from KOA026 rather than
                // from the copies above.
                D["KODE05_T_1_7_1"].C = D["KOA026_T_1_5_1"].C - D["KOA026_T_1_4_1"].C;
                D["KODE05_T_1_7_2"].C = D["KOA026_T_1_5_2"].C - D["KOA026_T_1_4_2"].C;
		        D["KODE05_T_1_7_3"].C = D["KOA026_T_1_5_4"].C - D["KOA026_T_1_4_4"].C;
		        D["KODE05_T_1_7_4"].C = D["KOA026_T_1_5_5"].C - D["KOA026_T_1_4_5"].C;
		        D["KODE05_T_1_7_5"].C = D["KOA026_T_1_5_6"].C - D["KOA026_T_1_4_6"].C;

		        // Row 4 shows the KOA026 row 3 amount only when it differs from row 7, so row 7
		        // must be computed first. With row 5 at 1000 and row 4 at 300, row 7 is 700, and a
		        // row 3 amount of 700 gives 0 while 650 gives 650.
		        D["KODE05_T_1_8_1"].C = D["KOA026_T_1_3_1"].C;
		        D["KODE05_T_1_4_1"].C = (D["KODE05_T_1_8_1"].C == D["KODE05_T_1_7_1"].C) ? decimal.Zero : D["KODE05_T_1_8_1"].C;
                D["KODE05_T_1_8_2"].C = D["KOA026_T_1_3_2"].C;
                D["KODE05_T_1_4_2"].C = (D["KODE05_T_1_8_2"].C == D["KODE05_T_1_7_2"].C) ? decimal.Zero : D["KODE05_T_1_8_2"].C;
		        D["KODE05_T_1_8_3"].C = D["KOA026_T_1_3_4"].C;
		        D["KODE05_T_1_4_3"].C = (D["KODE05_T_1_8_3"].C == D["KODE05_T_1_7_3"].C) ? decimal.Zero : D["KODE05_T_1_8_3"].C;
		        D["KODE05_T_1_8_4"].C = D["KOA026_T_1_3_5"].C;
		        D["KODE05_T_1_4_4"].C = (D["KODE05_T_1_8_4"].C == D["KODE05_T_1_7_4"].C) ? decimal.Zero : D["KODE05_T_1_8_4"].C;
		        D["KODE05_T_1_8_5"].C = D["KOA026_T_1_3_6"].C;
		        D["KODE05_T_1_4_5"].C = (D["KODE05_T_1_8_5"].C == D["KODE05_T_1_7_5"].C) ? decimal.Zero : D["KODE05_T_1_8_5"].C;
		        // The row 8 total sums the unadjusted copies, so zeroing in row 4 does not change
		        // it.
		        D["KODE05_T_1_8_6"].C = D["KODE05_T_1_8_1"].C + D["KODE05_T_1_8_2"].C + D["KODE05_T_1_8_3"].C + D["KODE05_T_1_8_4"].C + D["KODE05_T_1_8_5"].C;

		        // Each column is flagged 1 only when its row 2 plus row 3 is above zero, so zero
		        // or negative sums give 0; 9_6 counts the flags.
		        D["KODE05_T_1_9_1"].C = (decimal)((D["KODE05_T_1_2_1"].C + D["KODE05_T_1_3_1"].C) > decimal.Zero ? 1 : 0);
		        D["KODE05_T_1_9_2"].C = (decimal)((D["KODE05_T_1_2_2"].C + D["KODE05_T_1_3_2"].C) > decimal.Zero ? 1 : 0);
		        D["KODE05_T_1_9_3"].C = (decimal)((D["KODE05_T_1_2_3"].C + D["KODE05_T_1_3_3"].C) > decimal.Zero ? 1 : 0);
		        D["KODE05_T_1_9_4"].C = (decimal)((D["KODE05_T_1_2_4"].C + D["KODE05_T_1_3_4"].C) > decimal.Zero ? 1 : 0);
		        D["KODE05_T_1_9_5"].C = (decimal)((D["KODE05_T_1_2_5"].C + D["KODE05_T_1_3_5"].C) > decimal.Zero ? 1 : 0);
		        D["KODE05_T_1_9_6"].C = D["KODE05_T_1_9_1"].C + D["KODE05_T_1_9_2"].C + D["KODE05_T_1_9_3"].C + D["KODE05_T_1_9_4"].C + D["KODE05_T_1_9_5"].C;

		        // Labels are set only for flagged columns and cleared otherwise, so text from an
		        // earlier call is overwritten.
		        D["KODE05_T_1_1_1"].S = (D["KODE05_T_1_9_1"].C == decimal.One) ? "短期一般" : ""; 
        		D["KODE05_T_1_1_2"].S = (D["KODE05_T_1_9_2"].C == decimal.One) ? "短期軽減" : ""; 
        		D["KODE05_T_1_1_3"].S = (D["KODE05_T_1_9_3"].C == decimal.One) ? "長期一般" : ""; 
        		D["KODE05_T_1_1_4"].S = (D["KODE05_T_1_9_4"].C == decimal.One) ? "長期特定" : ""; 
        		D["KODE05_T_1_1_5"].S = (D["KODE05_T_1_9_5"].C == decimal.One) ? "長期軽課" : ""; 
            }
            catch (Exception e)
            {
                // Any failure is rethrown as a LambdaException naming the form, with the original
                // as the inner exception.
                throw new LambdaException("KODE05 Calc Error", e);
            }
        }
	}
}
