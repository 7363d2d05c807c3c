/*
 * Fills the KOA111 form: copies text values from KKIHON and X_ fields into its own fields, then
 * totals several amount rows and builds a chain of results in the T_6 rows. Some inputs are totals
 * that CalculateKOA112 writes and an amount from KOA250, so those must be current before this
 * runs; inside the method every total is written before a later line reads it.
 */
using System;

using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
	public class CalculateKOA111 : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get
			{
				return "KOA111";
			}
		}

		public void Calculate(JalvaTia.Lambda.DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// KKIHONデータコピー
				/* 納税地１*/
				if (Utility.DataFieldInputCheck(D, "KOA111_T_1_1_1"))
				{
					// Each copy runs only when Utility.DataFieldInputCheck returns true for the
					// target KOA111 field; otherwise that field keeps its value.
					D["KOA111_T_1_1_1"].SS = D["KKIHON_T_1_5_1"].S;
				}
				/* 納税地２*/
				if (Utility.DataFieldInputCheck(D, "KOA111_T_1_1_2"))
				{
					D["KOA111_T_1_1_2"].SS = D["KKIHON_T_1_9_1"].S;
				}
				/* 職業*/
				if (Utility.DataFieldInputCheck(D, "KOA111_T_1_1_3"))
				{
					D["KOA111_T_1_1_3"].SS = D["X_SHOKUGYO"].S;
				}
				/* 肩書き１*/
				if (Utility.DataFieldInputCheck(D, "KOA111_T_1_2_3"))
				{
					D["KOA111_T_1_2_3"].SS = D["KKIHON_T_1_20_1"].S;
				}
				/* 肩書き２*/
				if (Utility.DataFieldInputCheck(D, "KOA111_T_1_2_4"))
				{
					D["KOA111_T_1_2_4"].SS = D["KKIHON_T_1_20_2"].S;
				}
				/* 氏名１*/
				if (Utility.DataFieldInputCheck(D, "KOA111_T_1_3_1"))
				{
					D["KOA111_T_1_3_1"].SS = D["KKIHON_T_1_7_1"].S;
				}
				/* 氏名１フリガナ*/
				if (Utility.DataFieldInputCheck(D, "KOA111_T_1_3_2"))
				{
					D["KOA111_T_1_3_2"].SS = D["KKIHON_T_1_11_1"].S;
				}
				/* 屋号雅号*/
				if (Utility.DataFieldInputCheck(D, "KOA111_T_1_4_1"))
				{
					D["KOA111_T_1_4_1"].SS = D["KKIHON_T_1_7_2"].S;
				}
				/* 屋号雅号*/
				if (Utility.DataFieldInputCheck(D, "KOA111_T_1_4_2"))
				{
					D["KOA111_T_1_4_2"].SS = D["KKIHON_T_1_11_2"].S;
				}
				/* 職業（事業）*/
				if (Utility.DataFieldInputCheck(D, "KOA111_T_1_5_1"))
				{
					D["KOA111_T_1_5_1"].SS = D["KKIHON_T_1_7_3"].S;
				}
				/* 職業（フリガナ）*/
				if (Utility.DataFieldInputCheck(D, "KOA111_T_1_5_2"))
				{
					D["KOA111_T_1_5_2"].SS = D["KKIHON_T_1_11_3"].S;
				}
				/* RenmeiDayY*/
				if (Utility.DataFieldInputCheck(D, "KOA111_T_2_0_1"))
				{
					D["KOA111_T_2_0_1"].SS = D["X_TEISYUTSUDAYyy"].S;
				}
				/* RenmeiDayM*/
				if (Utility.DataFieldInputCheck(D, "KOA111_T_2_0_2"))
				{
					D["KOA111_T_2_0_2"].SS = D["X_TEISYUTSUDAYmm"].S;
				}
				/* RenmeiDayD*/
				if (Utility.DataFieldInputCheck(D, "KOA111_T_2_0_3"))
				{
					D["KOA111_T_2_0_3"].SS = D["X_TEISYUTSUDAYdd"].S;
				}

				//受取利息配当額の内訳
				D["KOA111_T_3_3_5"].C = D["KOA111_T_3_3_1"].C + D["KOA111_T_3_3_2"].C +
					D["KOA111_T_3_3_3"].C + D["KOA111_T_3_3_4"].C;
				// Column 5 of each of these rows is the sum of its columns 1 to 4.
				D["KOA111_T_3_4_5"].C = D["KOA111_T_3_4_1"].C + D["KOA111_T_3_4_2"].C +
					D["KOA111_T_3_4_3"].C + D["KOA111_T_3_4_4"].C;
				D["KOA111_T_3_5_5"].C = D["KOA111_T_3_5_1"].C + D["KOA111_T_3_5_2"].C +
					D["KOA111_T_3_5_3"].C + D["KOA111_T_3_5_4"].C;
				// Row T_3_6 adds rows T_3_4 and T_3_5 column by column; T_3_6_5 relies on T_3_4_5
				// and T_3_5_5 being summed above, so it equals the sum of all eight amounts.
				D["KOA111_T_3_6_1"].C = D["KOA111_T_3_4_1"].C + D["KOA111_T_3_5_1"].C;
				D["KOA111_T_3_6_2"].C = D["KOA111_T_3_4_2"].C + D["KOA111_T_3_5_2"].C;
				D["KOA111_T_3_6_3"].C = D["KOA111_T_3_4_3"].C + D["KOA111_T_3_5_3"].C;
				D["KOA111_T_3_6_4"].C = D["KOA111_T_3_4_4"].C + D["KOA111_T_3_5_4"].C;
				D["KOA111_T_3_6_5"].C = D["KOA111_T_3_4_5"].C + D["KOA111_T_3_5_5"].C;
				D["KOA111_T_3_7_5"].C = D["KOA111_T_3_7_1"].C + D["KOA111_T_3_7_2"].C +
					D["KOA111_T_3_7_3"].C + D["KOA111_T_3_7_4"].C;

				D["KOA111_T_5_4_4"].C = D["KOA111_T_5_4_1"].C + D["KOA111_T_5_4_2"].C +
					D["KOA111_T_5_4_3"].C;

				//所得金額

				D["KOA111_T_6_1_1"].C = D["KOA112_T_1_3_6"].C;
				// T_6_1_1, set just above from the KOA112_T_1_3_6 total, is added to two entered
				// amounts.
				D["KOA111_T_6_1_4"].C = D["KOA111_T_6_1_1"].C + D["KOA111_T_6_1_2"].C + D["KOA111_T_6_1_3"].C;
				D["KOA111_T_6_1_6"].C = D["KOA112_T_2_3_6"].C;
				D["KOA111_T_6_1_7"].C = D["KOA111_T_6_1_5"].C + D["KOA111_T_6_1_6"].C;
				// T_6_1_10 ends up as T_6_1_4 less (T_6_1_7 minus T_6_1_8): 500 less (300 - 100)
				// gives 300.
				D["KOA111_T_6_1_9"].C = D["KOA111_T_6_1_7"].C - D["KOA111_T_6_1_8"].C;
				D["KOA111_T_6_1_10"].C = D["KOA111_T_6_1_4"].C - D["KOA111_T_6_1_9"].C;
				D["KOA111_T_6_1_11"].C = D["KOA111_T_3_6_5"].C;
				D["KOA111_T_6_1_13"].C = D["KOA112_T_3_3_1"].C;

				D["KOA111_T_6_1_15"].C = D["KOA112_T_4_5_2"].C + D["KOA112_T_4_5_4"].C;
				D["KOA111_T_6_1_16"].C = D["KOA112_T_5_4_1"].C + D["KOA112_T_5_4_2"].C;
				// Adds seventeen fields, T_6_1_17 to T_6_1_19 and T_6_3_1 to T_6_3_14.
				D["KOA111_T_6_3_15"].C =
					D["KOA111_T_6_1_17"].C +
					D["KOA111_T_6_1_18"].C +
					D["KOA111_T_6_1_19"].C +
					 D["KOA111_T_6_3_1"].C +
					 D["KOA111_T_6_3_2"].C +
					 D["KOA111_T_6_3_3"].C +
					 D["KOA111_T_6_3_4"].C +
					 D["KOA111_T_6_3_5"].C +
					 D["KOA111_T_6_3_6"].C +
					 D["KOA111_T_6_3_7"].C +
					 D["KOA111_T_6_3_8"].C +
					 D["KOA111_T_6_3_9"].C +
					 D["KOA111_T_6_3_10"].C +
					 D["KOA111_T_6_3_11"].C +
					 D["KOA111_T_6_3_12"].C +
					 D["KOA111_T_6_3_13"].C +
					 D["KOA111_T_6_3_14"].C;
				D["KOA111_T_6_3_16"].C = D["KOA111_T_6_1_11"].C + D["KOA111_T_6_1_12"].C +
					D["KOA111_T_6_1_13"].C + D["KOA111_T_6_1_14"].C +
					D["KOA111_T_6_1_15"].C + D["KOA111_T_6_1_16"].C +
					D["KOA111_T_6_3_15"].C;
				// T_6_3_17 is T_6_1_10 minus the grand total T_6_3_16, which already includes
				// T_6_3_15 from just above.
				D["KOA111_T_6_3_17"].C = D["KOA111_T_6_1_10"].C - D["KOA111_T_6_3_16"].C;
				D["KOA111_T_6_3_18"].C = D["KOA111_T_5_10_1"].C + D["KOA111_T_5_10_2"].C + D["KOA111_T_5_10_3"].C;
				// T_6_3_20 is copied before T_6_3_19 because that line subtracts it: 1000 - 200 -
				// 50 gives 750.
				D["KOA111_T_6_3_20"].C = D["KOA250_T_3_4_3"].C;
				D["KOA111_T_6_3_19"].C = D["KOA111_T_6_3_17"].C - D["KOA111_T_6_3_18"].C - D["KOA111_T_6_3_20"].C;

			}
			catch (Exception e)
			{
				// Any failure is rethrown as a LambdaException carrying the form name and the
				// original exception.
				throw new LambdaException("KOA111 Calc Error", e);
			}
		}

		#endregion
	}
}
