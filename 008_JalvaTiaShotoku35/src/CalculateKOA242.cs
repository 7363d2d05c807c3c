/*
 * Computes the KOA242 summary fields from their input fields. Most blocks add twelve fields into
 * field _13, or four fields into field _5. A few totals add more fields onto a total computed just
 * before, so that earlier total must be assigned first. KOA242_T_4_5 and KOA242_T_5_7 are built
 * field by field from two other groups. KOA241 later reads KOA242_T_1_6_17, _1_7_17, _1_9_13,
 * _2_2_4, _3_3_13, _3_5_13, _4_5_5 and _5_7_5, so this calculation must run before that one to
 * give it current values.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35 {
	public class CalculateKOA242:ICalculate	{
		#region ICalculate メンバー
		public string FormName {
			get {
				return "KOA242";
			}
		}

		/// <summary>
		/// KOA242_T_1_6_17 adds KOA242_T_1_6_13 to fields _14 through _16. If fields _1 through _12
		/// sum to 1000 and _14 to _16 hold 100, 0 and 50, the result is 1150. KOA242_T_1_7_17
		/// follows the same pattern, while the _1_5 and _1_9 groups stop at _13.
		/// </summary>
		public void Calculate(DataManager D,System.EventArgs eventArgs_) {
			try {
				//株式（出資等）譲渡額 
				D["KOA242_T_1_5_13"].C=D["KOA242_T_1_5_1"].C + D["KOA242_T_1_5_2"].C + D["KOA242_T_1_5_3"].C + D["KOA242_T_1_5_4"].C + D["KOA242_T_1_5_5"].C
					+ D["KOA242_T_1_5_6"].C + D["KOA242_T_1_5_7"].C + D["KOA242_T_1_5_8"].C + D["KOA242_T_1_5_9"].C + D["KOA242_T_1_5_10"].C + D["KOA242_T_1_5_11"].C
					+ D["KOA242_T_1_5_12"].C;
				//株式（出資等）譲渡額 
				D["KOA242_T_1_6_13"].C=D["KOA242_T_1_6_1"].C + D["KOA242_T_1_6_2"].C + D["KOA242_T_1_6_3"].C + D["KOA242_T_1_6_4"].C + D["KOA242_T_1_6_5"].C
					+ D["KOA242_T_1_6_6"].C + D["KOA242_T_1_6_7"].C + D["KOA242_T_1_6_8"].C + D["KOA242_T_1_6_9"].C + D["KOA242_T_1_6_10"].C + D["KOA242_T_1_6_11"].C
					+ D["KOA242_T_1_6_12"].C;
				//各株式の譲渡に係る譲渡の所得等の金額の合計額 
				D["KOA242_T_1_6_17"].C=D["KOA242_T_1_6_13"].C + D["KOA242_T_1_6_14"].C + D["KOA242_T_1_6_15"].C + D["KOA242_T_1_6_16"].C;

				//収益分配金の額 
				D["KOA242_T_1_7_13"].C=D["KOA242_T_1_7_1"].C + D["KOA242_T_1_7_2"].C + D["KOA242_T_1_7_3"].C + D["KOA242_T_1_7_4"].C + D["KOA242_T_1_7_5"].C
					+ D["KOA242_T_1_7_6"].C + D["KOA242_T_1_7_7"].C + D["KOA242_T_1_7_8"].C + D["KOA242_T_1_7_9"].C + D["KOA242_T_1_7_10"].C + D["KOA242_T_1_7_11"].C
					+ D["KOA242_T_1_7_12"].C;
				//配当等の額の合計額 
				D["KOA242_T_1_7_17"].C=D["KOA242_T_1_7_13"].C + D["KOA242_T_1_7_14"].C + D["KOA242_T_1_7_15"].C + D["KOA242_T_1_7_16"].C;
				//益金不算入の額 
				D["KOA242_T_1_9_13"].C=D["KOA242_T_1_9_1"].C + D["KOA242_T_1_9_2"].C + D["KOA242_T_1_9_3"].C + D["KOA242_T_1_9_4"].C + D["KOA242_T_1_9_5"].C
					+ D["KOA242_T_1_9_6"].C + D["KOA242_T_1_9_7"].C + D["KOA242_T_1_9_8"].C + D["KOA242_T_1_9_9"].C + D["KOA242_T_1_9_10"].C + D["KOA242_T_1_9_11"].C
					+ D["KOA242_T_1_9_12"].C;

				//配当 No.1 
				//配当等の金額の合計額 
				D["KOA242_T_2_2_4"].C=D["KOA242_T_2_2_1"].C + D["KOA242_T_2_2_2"].C + D["KOA242_T_2_2_3"].C;

				//配当 No.2 
				//分割・現物の分割の額 
				D["KOA242_T_3_3_13"].C=D["KOA242_T_3_3_1"].C + D["KOA242_T_3_3_2"].C + D["KOA242_T_3_3_3"].C + D["KOA242_T_3_3_4"].C + D["KOA242_T_3_3_5"].C
					+ D["KOA242_T_3_3_6"].C + D["KOA242_T_3_3_7"].C + D["KOA242_T_3_3_8"].C + D["KOA242_T_3_3_9"].C + D["KOA242_T_3_3_10"].C + D["KOA242_T_3_3_11"].C
					+ D["KOA242_T_3_3_12"].C;
				//損金不参入の額 
				D["KOA242_T_3_5_13"].C=D["KOA242_T_3_5_1"].C + D["KOA242_T_3_5_2"].C + D["KOA242_T_3_5_3"].C + D["KOA242_T_3_5_4"].C + D["KOA242_T_3_5_5"].C
					+ D["KOA242_T_3_5_6"].C + D["KOA242_T_3_5_7"].C + D["KOA242_T_3_5_8"].C + D["KOA242_T_3_5_9"].C + D["KOA242_T_3_5_10"].C + D["KOA242_T_3_5_11"].C
					+ D["KOA242_T_3_5_12"].C;

				//配当 No.3 
				//証券貸付取引等に係る利子 
				D["KOA242_T_4_2_5"].C=D["KOA242_T_4_2_1"].C + D["KOA242_T_4_2_2"].C + D["KOA242_T_4_2_3"].C + D["KOA242_T_4_2_4"].C;
				//株式貸付取引等に係る利子 
				D["KOA242_T_4_3_5"].C=D["KOA242_T_4_3_1"].C + D["KOA242_T_4_3_2"].C + D["KOA242_T_4_3_3"].C + D["KOA242_T_4_3_4"].C;
				//信託受益権に係る利子 
				D["KOA242_T_4_4_5"].C=D["KOA242_T_4_4_1"].C + D["KOA242_T_4_4_2"].C + D["KOA242_T_4_4_3"].C + D["KOA242_T_4_4_4"].C;

				// 証券貸付取引等に係る利子合計欄 
				D["KOA242_T_4_5_1"].C=D["KOA242_T_4_3_1"].C + D["KOA242_T_4_4_1"].C;
				// KOA242_T_4_5 adds the KOA242_T_4_3 and KOA242_T_4_4 groups position by position,
				// and the KOA242_T_4_2 group takes no part. Its _5 field adds the two group
				// totals. Each of those totals is the sum of its first four fields, so _5 equals
				// the sum of KOA242_T_4_5_1 through _4.
				D["KOA242_T_4_5_2"].C=D["KOA242_T_4_3_2"].C + D["KOA242_T_4_4_2"].C;
				D["KOA242_T_4_5_3"].C=D["KOA242_T_4_3_3"].C + D["KOA242_T_4_4_3"].C;
				D["KOA242_T_4_5_4"].C=D["KOA242_T_4_3_4"].C + D["KOA242_T_4_4_4"].C;
				D["KOA242_T_4_5_5"].C=D["KOA242_T_4_3_5"].C + D["KOA242_T_4_4_5"].C;

				// 公社債等運用投資信託の支払利子 
				D["KOA242_T_4_6_5"].C=D["KOA242_T_4_6_1"].C + D["KOA242_T_4_6_2"].C + D["KOA242_T_4_6_3"].C + D["KOA242_T_4_6_4"].C;

				//配当 No.4 
				// 文化事業等に係る寄附金の支出額 
				D["KOA242_T_5_4_5"].C=D["KOA242_T_5_4_1"].C + D["KOA242_T_5_4_2"].C + D["KOA242_T_5_4_3"].C + D["KOA242_T_5_4_4"].C;
				// 指定寄附金の支出額 
				D["KOA242_T_5_5_5"].C=D["KOA242_T_5_5_1"].C + D["KOA242_T_5_5_2"].C + D["KOA242_T_5_5_3"].C + D["KOA242_T_5_5_4"].C;
				// 地方税の寄附金の支出額 
				D["KOA242_T_5_6_5"].C=D["KOA242_T_5_6_1"].C + D["KOA242_T_5_6_2"].C + D["KOA242_T_5_6_3"].C + D["KOA242_T_5_6_4"].C;
				//対象欠損金額の損金算入に関する届出計上額の計 
				D["KOA242_T_5_7_1"].C=D["KOA242_T_5_5_1"].C + D["KOA242_T_5_6_1"].C;
				// KOA242_T_5_7 likewise adds the KOA242_T_5_5 and KOA242_T_5_6 groups position by
				// position, without the KOA242_T_5_4 group. Its _5 field comes from the two totals
				// set just above, and that field is the one KOA241_T_2_5_6 reads.
				D["KOA242_T_5_7_2"].C=D["KOA242_T_5_5_2"].C + D["KOA242_T_5_6_2"].C;
				D["KOA242_T_5_7_3"].C=D["KOA242_T_5_5_3"].C + D["KOA242_T_5_6_3"].C;
				D["KOA242_T_5_7_4"].C=D["KOA242_T_5_5_4"].C + D["KOA242_T_5_6_4"].C;
				D["KOA242_T_5_7_5"].C=D["KOA242_T_5_5_5"].C + D["KOA242_T_5_6_5"].C;
				//寄附金の計 
				D["KOA242_T_5_8_5"].C=D["KOA242_T_5_8_1"].C + D["KOA242_T_5_8_2"].C + D["KOA242_T_5_8_3"].C + D["KOA242_T_5_8_4"].C;

			} catch(Exception e) {
				// Wraps any failure with the form name and keeps the original as the inner
				// exception.
				throw new LambdaException("KOA242 Calc Error",e);
			}
		}
		#endregion
	}
}
