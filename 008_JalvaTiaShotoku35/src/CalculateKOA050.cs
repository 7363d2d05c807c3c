/*
 * Splits the difference of two KOA026 amounts across three limits in turn, then fills the row-4
 * fields one way when that difference is negative and another, chosen by KKIHON_T_1_22_1 and the
 * SinkokuKind, when it is not.
 */
using JalvaTia.Lambda;
using System;

namespace JalvaTia.Shotoku35
{
	internal class CalculateKOA050 : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get
			{
				return "KOA050";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// Despite its name, this code comes from KKIHON_T_1_22_1 and picks the source of
				// T_4_1_1 in the switch below.
				int KOA070_K = D["KKIHON_T_1_22_1"].I;

				Table_KKIHON.SinkokuKind sinkokukind = Table_KKIHON.GetSinkokuKind(D);

				D["KOA050_T_1_1_1"].C = D["KOA026_T_2_1_3"].C - D["KOA026_T_2_2_3"].C;
				// Each step takes from what is left as much as its limit T_2_1_x allows (never
				// below zero), keeps the unused limit in T_2_3_x and passes the rest on in
				// T_2_4_x: 100 against 30, 50, 40 takes 30, 50, 20 and leaves 0.
				D["KOA050_T_2_2_1"].C = Utility.NegativeToZero(Math.Min(D["KOA050_T_1_1_1"].C, D["KOA050_T_2_1_1"].C));
				D["KOA050_T_2_4_1"].C = D["KOA050_T_1_1_1"].C - D["KOA050_T_2_2_1"].C;
				D["KOA050_T_2_2_2"].C = Utility.NegativeToZero(Math.Min(D["KOA050_T_2_4_1"].C, D["KOA050_T_2_1_2"].C));
				D["KOA050_T_2_3_2"].C = D["KOA050_T_2_1_2"].C - D["KOA050_T_2_2_2"].C;
				D["KOA050_T_2_4_2"].C = D["KOA050_T_2_4_1"].C - D["KOA050_T_2_2_2"].C;
				D["KOA050_T_2_2_3"].C = Utility.NegativeToZero(Math.Min(D["KOA050_T_2_4_2"].C, D["KOA050_T_2_1_3"].C));
				D["KOA050_T_2_3_3"].C = D["KOA050_T_2_1_3"].C - D["KOA050_T_2_2_3"].C;
				D["KOA050_T_2_4_3"].C = D["KOA050_T_2_4_2"].C - D["KOA050_T_2_2_3"].C;

				// A negative difference makes every take zero, so its absolute value goes to
				// T_4_1_1 and T_4_1_5 adds the unused limits of steps 2 and 3.
				if (0 > D["KOA050_T_1_1_1"].C)
				{
					D["KOA050_T_4_1_1"].C = D["KOA050_T_1_1_1"].C * -1;
					D["KOA050_T_4_1_2"].C = 0;
					D["KOA050_T_4_1_3"].C = 0;
					D["KOA050_T_4_1_4"].C = 0;
					D["KOA050_T_4_1_5"].C = D["KOA050_T_4_1_1"].C + D["KOA050_T_2_3_2"].C + D["KOA050_T_2_3_3"].C;
				}
				else
				{
					DataItem item = D["KOA050_T_4_1_1"];

					switch (KOA070_K)
					{
						case 3:
							if (sinkokukind == Table_KKIHON.SinkokuKind.損失)
							{
								item.C = D["KOA028_T_2_7_22"].C;
							}
							else
							{
								item.C = D["KOA128_T_4_7_1"].C;
							}
							break;
						case 2:
							item.C = D["KOA026_T_2_8_3"].C;
							break;
						default:
							item.C = decimal.Zero;
							break;
					}
					D["KOA050_T_4_1_2"].C = D["KOA050_T_1_1_1"].C;
					D["KOA050_T_4_1_3"].C = D["KOA050_T_1_1_1"].C - D["KOA050_T_4_1_1"].C;
					D["KOA050_T_4_1_4"].C = D["KOA050_T_2_3_2"].C + D["KOA050_T_2_3_3"].C;
					D["KOA050_T_4_1_5"].C = 0;
				}
			}
			catch (Exception e)
			{
				throw new VelsaLia.LambdaException("KOA050 Calc Error", e);
			}
		}

		#endregion
	}


}
