/*
 * Fills in the derived amounts of form KOA212 in the given DataManager. It works top to bottom, so
 * later lines read totals that earlier lines have just written. It first builds row sums, then the
 * capped amount and total for section 2, then the column totals and combined rows of sections 3
 * and 4. Any failure is rethrown as a LambdaException that wraps the original exception.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
	public class CalculateKOA212 : ICalculate
	{
		public string FormName
		{ get { return "KOA212"; } }

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// Row 1 totals items 1 to 14, while row 2 below stops at item 12. A new item in
				// either row has to be added to its sum by hand.
				D["KOA212_T_1_1_15"].C = D["KOA212_T_1_1_1"].C + D["KOA212_T_1_1_2"].C + D["KOA212_T_1_1_3"].C
					+ D["KOA212_T_1_1_4"].C + D["KOA212_T_1_1_5"].C + D["KOA212_T_1_1_6"].C
					+ D["KOA212_T_1_1_7"].C + D["KOA212_T_1_1_8"].C + D["KOA212_T_1_1_9"].C
					+ D["KOA212_T_1_1_10"].C + D["KOA212_T_1_1_11"].C + D["KOA212_T_1_1_12"].C
					+ D["KOA212_T_1_1_13"].C + D["KOA212_T_1_1_14"].C;
				D["KOA212_T_1_2_15"].C = D["KOA212_T_1_2_1"].C + D["KOA212_T_1_2_2"].C + D["KOA212_T_1_2_3"].C
					+ D["KOA212_T_1_2_4"].C + D["KOA212_T_1_2_5"].C + D["KOA212_T_1_2_6"].C
					+ D["KOA212_T_1_2_7"].C + D["KOA212_T_1_2_8"].C + D["KOA212_T_1_2_9"].C
					+ D["KOA212_T_1_2_10"].C + D["KOA212_T_1_2_11"].C + D["KOA212_T_1_2_12"].C;

				// The limit is the base amount times 0.055, passed to Utility.RoundDown with 0
				// digits. For example, a base of 1,000,000 gives 55,000.
				D["KOA212_T_2_1_3"].C = Utility.RoundDown(D["KOA212_T_2_1_2"].C * 0.055M, 0);
				// The limit is the default for this line; an amount typed in is kept, and the
				// Math.Min below caps it at the limit.
				if (Utility.DataFieldInputCheck(D, "KOA212_T_2_1_4"))
					D["KOA212_T_2_1_4"].C = D["KOA212_T_2_1_3"].C;

				// With a limit of 55,000, an entered 60,000 becomes 55,000 and an entered 40,000
				// stays 40,000. If nothing was entered, the line already holds the limit.
				decimal jiritsuTeikanFutanKingaku = Math.Min(D["KOA212_T_2_1_3"].C, D["KOA212_T_2_1_4"].C);

				// The section total adds the capped amount, not the raw entry in T_2_1_4, to the
				// amount in T_2_1_1.
				D["KOA212_T_2_1_5"].C = D["KOA212_T_2_1_1"].C + jiritsuTeikanFutanKingaku;

				D["KOA212_T_3_3_7"].C = D["KOA212_T_3_3_1"].C + D["KOA212_T_3_3_2"].C + D["KOA212_T_3_3_3"].C
					+ D["KOA212_T_3_3_4"].C + D["KOA212_T_3_3_5"].C + D["KOA212_T_3_3_6"].C;

				D["KOA212_T_3_4_7"].C = D["KOA212_T_3_4_1"].C + D["KOA212_T_3_4_2"].C + D["KOA212_T_3_4_3"].C
					+ D["KOA212_T_3_4_4"].C + D["KOA212_T_3_4_5"].C + D["KOA212_T_3_4_6"].C;

				D["KOA212_T_3_5_7"].C = D["KOA212_T_3_5_1"].C + D["KOA212_T_3_5_2"].C + D["KOA212_T_3_5_3"].C
					+ D["KOA212_T_3_5_4"].C + D["KOA212_T_3_5_5"].C + D["KOA212_T_3_5_6"].C;

				// Row 6 adds rows 4 and 5 column by column. Its item 7 reads the row 4 and row 5
				// totals written just above, so those totals must be computed first.
				D["KOA212_T_3_6_1"].C = D["KOA212_T_3_4_1"].C + D["KOA212_T_3_5_1"].C;
				D["KOA212_T_3_6_2"].C = D["KOA212_T_3_4_2"].C + D["KOA212_T_3_5_2"].C;
				D["KOA212_T_3_6_3"].C = D["KOA212_T_3_4_3"].C + D["KOA212_T_3_5_3"].C;
				D["KOA212_T_3_6_4"].C = D["KOA212_T_3_4_4"].C + D["KOA212_T_3_5_4"].C;
				D["KOA212_T_3_6_5"].C = D["KOA212_T_3_4_5"].C + D["KOA212_T_3_5_5"].C;
				D["KOA212_T_3_6_6"].C = D["KOA212_T_3_4_6"].C + D["KOA212_T_3_5_6"].C;
				D["KOA212_T_3_6_7"].C = D["KOA212_T_3_4_7"].C + D["KOA212_T_3_5_7"].C;

				D["KOA212_T_3_7_7"].C = D["KOA212_T_3_7_1"].C + D["KOA212_T_3_7_2"].C + D["KOA212_T_3_7_3"].C
					+ D["KOA212_T_3_7_4"].C + D["KOA212_T_3_7_5"].C + D["KOA212_T_3_7_6"].C;

				D["KOA212_T_4_4_6"].C = D["KOA212_T_4_4_1"].C + D["KOA212_T_4_4_2"].C + D["KOA212_T_4_4_3"].C
					+ D["KOA212_T_4_4_4"].C + D["KOA212_T_4_4_5"].C;
				D["KOA212_T_4_5_6"].C = D["KOA212_T_4_5_1"].C + D["KOA212_T_4_5_2"].C + D["KOA212_T_4_5_3"].C
					+ D["KOA212_T_4_5_4"].C + D["KOA212_T_4_5_5"].C;
				D["KOA212_T_4_6_6"].C = D["KOA212_T_4_6_1"].C + D["KOA212_T_4_6_2"].C + D["KOA212_T_4_6_3"].C
					+ D["KOA212_T_4_6_4"].C + D["KOA212_T_4_6_5"].C;

				// Row 7 of section 4 is built the same way from rows 5 and 6. Its item 6 uses the
				// row totals computed just above.
				D["KOA212_T_4_7_1"].C = D["KOA212_T_4_5_1"].C + D["KOA212_T_4_6_1"].C;
				D["KOA212_T_4_7_2"].C = D["KOA212_T_4_5_2"].C + D["KOA212_T_4_6_2"].C;
				D["KOA212_T_4_7_3"].C = D["KOA212_T_4_5_3"].C + D["KOA212_T_4_6_3"].C;
				D["KOA212_T_4_7_4"].C = D["KOA212_T_4_5_4"].C + D["KOA212_T_4_6_4"].C;
				D["KOA212_T_4_7_5"].C = D["KOA212_T_4_5_5"].C + D["KOA212_T_4_6_5"].C;
				D["KOA212_T_4_7_6"].C = D["KOA212_T_4_5_6"].C + D["KOA212_T_4_6_6"].C;

				// Row 8 is only totaled. It takes no part in the combined row 7.
				D["KOA212_T_4_8_6"].C = D["KOA212_T_4_8_1"].C + D["KOA212_T_4_8_2"].C + D["KOA212_T_4_8_3"].C
					+ D["KOA212_T_4_8_4"].C + D["KOA212_T_4_8_5"].C;
			}
			catch(Exception ex)
			{ throw new LambdaException("KOA212 Calc Error", ex); }
		}
	}
}
