/*
 * Totals the KOA213 sheet in the given DataManager. It sums two sets of five items, sets a "T"
 * mark for each of four entries whose value is zero, and adds up five columns over every row of
 * table KOA2131. The per-row columns it reads (C18 to C23) are the ones CalculateKOA213D1 writes.
 * If that calculation has not run since the rows changed, these totals use the older row values.
 * Errors are wrapped in a LambdaException.
 */
using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
	public class CalculateKOA213 : ICalculate
	{
		public string FormName
		{ get { return "KOA213"; } }

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				decimal kihonsanShutokuKingaku = 0;
				decimal meisekiKihonsanShutokuKingaku = 0;
				// Both running sums start at 0, so empty items count as nothing. Items 1 to 5 feed
				// the total stored in item 6.
				for(int i = 1; i <= 5; i++)
				{
					kihonsanShutokuKingaku += D[string.Format("KOA213_T_6_4_{0}", i)].C;
					meisekiKihonsanShutokuKingaku += D[string.Format("KOA213_T_7_4_{0}", i)].C;
				}
				D["KOA213_T_6_4_6"].C = kihonsanShutokuKingaku;
				D["KOA213_T_7_4_6"].C = meisekiKihonsanShutokuKingaku;

				for(int i = 1; i <= 4; i++)
				{
					// An entry whose value is 0 gets "T" in the matching column 6 field. Any other
					// value gets an empty string.
					D[string.Format("KOA213_T_6_6_{0}", i)].S = D[string.Format("KOA213_T_6_5_{0}", i)].I == 0 ? "T" : "";
					D[string.Format("KOA213_T_7_6_{0}", i)].S = D[string.Format("KOA213_T_7_5_{0}", i)].I == 0 ? "T" : "";
				}

				// The totals are reset to 0 because the loop below adds to them with +=. Without
				// the reset, each run would add on top of the previous result.
				D["KOA213_T_1_4_3"].C = 0;
				D["KOA213_T_1_4_4"].C = 0;
				D["KOA213_T_1_5_3"].C = 0;
				D["KOA213_T_1_6_4"].C = 0;
				decimal meisekiShokyakugakuRuikeigaku = 0;
				// Rows are visited in VIEWIDX order, but the sums do not depend on that order. A
				// row with a null in any summed column fails the decimal cast, and the outer catch
				// wraps that failure.
				foreach(DataRow dr in D.T.Tables["KOA2131"].Select("", "VIEWIDX"))
				{
					dr.BeginEdit();
					try
					{
						D["KOA213_T_1_4_3"].C += (decimal)dr["C18"];
						D["KOA213_T_1_4_4"].C += (decimal)dr["C19"];
						D["KOA213_T_1_5_3"].C += (decimal)dr["C20"];
						// Column C22 is summed into a local rather than a field. It feeds T_1_6_3
						// together with T_1_6_1.
						meisekiShokyakugakuRuikeigaku += (decimal)dr["C22"];
						D["KOA213_T_1_6_4"].C += (decimal)dr["C23"];
					}
					catch(Exception ex)
					{ throw ex; }
					dr.EndEdit();
				}
				D["KOA213_T_1_6_1"].C = D["KOA213_T_1_2_2"].C;
				D["KOA213_T_1_6_3"].C = meisekiShokyakugakuRuikeigaku + D["KOA213_T_1_6_1"].C;
				// Only the two exact strings change T_1_6_5. Any other value, including an empty
				// one, leaves its earlier value in place. With "含めない", the T_1_6_1 part is taken
				// back out of the total.
				if(D["KOA213_T_1_3_5"].S == "含める")
				{
					D["KOA213_T_1_6_5"].C = D["KOA213_T_1_6_3"].C;
				}
				else
				if(D["KOA213_T_1_3_5"].S == "含めない")
				{
					D["KOA213_T_1_6_5"].C = D["KOA213_T_1_6_3"].C - D["KOA213_T_1_6_1"].C;
				}
			}
			catch(Exception ex)
			{ throw new LambdaException("KOA213 Calc Error", ex); }
		}
	}
}
