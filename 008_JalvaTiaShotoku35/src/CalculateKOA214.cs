/*
 * Fills the derived fields of form KOA214 in the given DataManager. Four header fields are copied
 * from KOA211 values. Columns 2, 3, 5 and 6 of section 1 are totaled into item 25, and two
 * differences are taken in item 26. Section 2 is a running chain of sums and differences. Each
 * step reads results written before it, so the statements must keep their order. Errors are
 * wrapped in a LambdaException.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
	public class CalculateKOA214 : ICalculate
	{
		public string FormName
		{ get { return "KOA214"; } }

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// Each header field is filled from a KOA211 string only when the input check
				// passes. The pairs are crossed: 1 takes 6, 2 takes 7, 3 takes 4, and 4 takes 5.
				if(Utility.DataFieldInputCheck(D, "KOA214_T_1_0_1"))
				{ D["KOA214_T_1_0_1"].SS = D["KOA211_T_2_0_6"].S; }
				if(Utility.DataFieldInputCheck(D, "KOA214_T_1_0_2"))
				{ D["KOA214_T_1_0_2"].SS = D["KOA211_T_2_0_7"].S; }
				if(Utility.DataFieldInputCheck(D, "KOA214_T_1_0_3"))
				{ D["KOA214_T_1_0_3"].SS = D["KOA211_T_2_0_4"].S; }
				if(Utility.DataFieldInputCheck(D, "KOA214_T_1_0_4"))
				{ D["KOA214_T_1_0_4"].SS = D["KOA211_T_2_0_5"].S; }

				// Columns 2 and 5 sum items 1 to 23, while columns 3 and 6 go up to item 24. Item
				// 24 of columns 2 and 5 is left out of their totals.
				D["KOA214_T_1_2_25"].C = D["KOA214_T_1_2_1"].C + D["KOA214_T_1_2_2"].C
					+ D["KOA214_T_1_2_3"].C + D["KOA214_T_1_2_4"].C
					+ D["KOA214_T_1_2_5"].C + D["KOA214_T_1_2_6"].C
					+ D["KOA214_T_1_2_7"].C + D["KOA214_T_1_2_8"].C
					+ D["KOA214_T_1_2_9"].C + D["KOA214_T_1_2_10"].C
					+ D["KOA214_T_1_2_11"].C + D["KOA214_T_1_2_12"].C
					+ D["KOA214_T_1_2_13"].C + D["KOA214_T_1_2_14"].C
					+ D["KOA214_T_1_2_15"].C + D["KOA214_T_1_2_16"].C
					+ D["KOA214_T_1_2_17"].C + D["KOA214_T_1_2_18"].C
					+ D["KOA214_T_1_2_19"].C + D["KOA214_T_1_2_20"].C
					+ D["KOA214_T_1_2_21"].C + D["KOA214_T_1_2_22"].C
					+ D["KOA214_T_1_2_23"].C;

				D["KOA214_T_1_3_25"].C = D["KOA214_T_1_3_1"].C + D["KOA214_T_1_3_2"].C
					+ D["KOA214_T_1_3_3"].C + D["KOA214_T_1_3_4"].C
					+ D["KOA214_T_1_3_5"].C + D["KOA214_T_1_3_6"].C
					+ D["KOA214_T_1_3_7"].C + D["KOA214_T_1_3_8"].C
					+ D["KOA214_T_1_3_9"].C + D["KOA214_T_1_3_10"].C
					+ D["KOA214_T_1_3_11"].C + D["KOA214_T_1_3_12"].C
					+ D["KOA214_T_1_3_13"].C + D["KOA214_T_1_3_14"].C
					+ D["KOA214_T_1_3_15"].C + D["KOA214_T_1_3_16"].C
					+ D["KOA214_T_1_3_17"].C + D["KOA214_T_1_3_18"].C
					+ D["KOA214_T_1_3_19"].C + D["KOA214_T_1_3_20"].C
					+ D["KOA214_T_1_3_21"].C + D["KOA214_T_1_3_22"].C
					+ D["KOA214_T_1_3_23"].C + D["KOA214_T_1_3_24"].C;

				D["KOA214_T_1_5_25"].C = D["KOA214_T_1_5_1"].C + D["KOA214_T_1_5_2"].C
					+ D["KOA214_T_1_5_3"].C + D["KOA214_T_1_5_4"].C
					+ D["KOA214_T_1_5_5"].C + D["KOA214_T_1_5_6"].C
					+ D["KOA214_T_1_5_7"].C + D["KOA214_T_1_5_8"].C
					+ D["KOA214_T_1_5_9"].C + D["KOA214_T_1_5_10"].C
					+ D["KOA214_T_1_5_11"].C + D["KOA214_T_1_5_12"].C
					+ D["KOA214_T_1_5_13"].C + D["KOA214_T_1_5_14"].C
					+ D["KOA214_T_1_5_15"].C + D["KOA214_T_1_5_16"].C
					+ D["KOA214_T_1_5_17"].C + D["KOA214_T_1_5_18"].C
					+ D["KOA214_T_1_5_19"].C + D["KOA214_T_1_5_20"].C
					+ D["KOA214_T_1_5_21"].C + D["KOA214_T_1_5_22"].C
					+ D["KOA214_T_1_5_23"].C;

				// Item 26 of column 5 is the column 2 total minus the column 5 total.
				D["KOA214_T_1_5_26"].C = D["KOA214_T_1_2_25"].C - D["KOA214_T_1_5_25"].C;

				// Item 24 of column 6 takes the KOA211 amount when X_KKIHON_T_1_23_1 is 0, and 0
				// otherwise. It must be set before the column 6 sum that includes it.
				D["KOA214_T_1_6_24"].C = D["X_KKIHON_T_1_23_1"].I == 0 ? D["KOA211_T_2_5_10"].C : 0;
				D["KOA214_T_1_6_25"].C = D["KOA214_T_1_6_1"].C + D["KOA214_T_1_6_2"].C
					+ D["KOA214_T_1_6_3"].C + D["KOA214_T_1_6_4"].C
					+ D["KOA214_T_1_6_5"].C + D["KOA214_T_1_6_6"].C
					+ D["KOA214_T_1_6_7"].C + D["KOA214_T_1_6_8"].C
					+ D["KOA214_T_1_6_9"].C + D["KOA214_T_1_6_10"].C
					+ D["KOA214_T_1_6_11"].C + D["KOA214_T_1_6_12"].C
					+ D["KOA214_T_1_6_13"].C + D["KOA214_T_1_6_14"].C
					+ D["KOA214_T_1_6_15"].C + D["KOA214_T_1_6_16"].C
					+ D["KOA214_T_1_6_17"].C + D["KOA214_T_1_6_18"].C
					+ D["KOA214_T_1_6_19"].C + D["KOA214_T_1_6_20"].C
					+ D["KOA214_T_1_6_21"].C + D["KOA214_T_1_6_22"].C
					+ D["KOA214_T_1_6_23"].C + D["KOA214_T_1_6_24"].C;

				// Item 26 of column 6 is the column 3 total minus the column 6 total.
				D["KOA214_T_1_6_26"].C = D["KOA214_T_1_3_25"].C - D["KOA214_T_1_6_25"].C;

				// Section 2 chains its steps: 3 = 1 + 2, 5 = 3 - 4, 22 = 5 + 6 + 21, 24 = 22 + 23,
				// and 26 = 24 - 25. For example, items 1 = 100, 2 = 50 and 4 = 30 give item 3 =
				// 150 and item 5 = 120.
				D["KOA214_T_2_2_3"].C = D["KOA214_T_2_2_1"].C + D["KOA214_T_2_2_2"].C;
				D["KOA214_T_2_2_5"].C = D["KOA214_T_2_2_3"].C - D["KOA214_T_2_2_4"].C;
				// Item 21 totals items 7 to 20 and feeds item 22 together with items 5 and 6.
				D["KOA214_T_2_2_21"].C = D["KOA214_T_2_2_7"].C + D["KOA214_T_2_2_8"].C
					+ D["KOA214_T_2_2_9"].C + D["KOA214_T_2_2_10"].C
					+ D["KOA214_T_2_2_11"].C + D["KOA214_T_2_2_12"].C
					+ D["KOA214_T_2_2_13"].C + D["KOA214_T_2_2_14"].C
					+ D["KOA214_T_2_2_15"].C + D["KOA214_T_2_2_16"].C
					+ D["KOA214_T_2_2_17"].C + D["KOA214_T_2_2_18"].C
					+ D["KOA214_T_2_2_19"].C + D["KOA214_T_2_2_20"].C;

				D["KOA214_T_2_2_22"].C = D["KOA214_T_2_2_5"].C + D["KOA214_T_2_2_6"].C
					+ D["KOA214_T_2_2_21"].C;

				D["KOA214_T_2_2_24"].C = D["KOA214_T_2_2_22"].C + D["KOA214_T_2_2_23"].C;
				D["KOA214_T_2_2_26"].C = D["KOA214_T_2_2_24"].C - D["KOA214_T_2_2_25"].C;
			}
			catch(Exception ex)
			{ throw new LambdaException("KOA214 Calc Error", ex); }
		}
	}
}
