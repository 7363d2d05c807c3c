/*
 * Fills the KOA224 fields in place on the DataManager passed in. Four text fields are copied from
 * KOA221. Then several groups of numbered fields are summed into totals, and two differences are
 * taken from those totals. Two of the KOA224_T_1_6 inputs are pulled from KOA221 and KOA222 and
 * set before the KOA224_T_1_6 total reads them. Any exception is rethrown as a LambdaException
 * that names the form and keeps the original as its inner exception.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35 {
	public class CalculateKOA224:ICalculate	{
		#region ICalculate メンバー
		public string FormName {
			get {
				return "KOA224";
			}
		}

		/// <summary>
		/// The KOA224_T_1_2 and KOA224_T_1_5 totals in field _25 add fields _1 through _23. The
		/// KOA224_T_1_3 and KOA224_T_1_6 totals add _1 through _24. Each _26 difference reads
		/// totals assigned earlier in this method, so those totals must come first: KOA224_T_1_2_25
		/// of 900 less KOA224_T_1_5_25 of 700 gives 200. When X_KKIHON_T_1_23_1 is not 0,
		/// KOA224_T_1_6_24 and _3 are set to 0, and that 0 goes into the total. eventArgs_ is not
		/// read.
		/// </summary>
		public void Calculate(DataManager D,System.EventArgs eventArgs_) {
			try {
				// Each copy runs only when the check returns true for the target field; otherwise
				// the field keeps its value. The sources are taken in the order KOA221_T_2_0_6,
				// _7, _4, _5, not in target order.
				if(Utility.DataFieldInputCheck(D,"KOA224_T_1_0_1")) {
					D["KOA224_T_1_0_1"].SS = D["KOA221_T_2_0_6"].S;
				}
				if(Utility.DataFieldInputCheck(D,"KOA224_T_1_0_2")) {
					D["KOA224_T_1_0_2"].SS = D["KOA221_T_2_0_7"].S;
				}
				if(Utility.DataFieldInputCheck(D,"KOA224_T_1_0_3")) {
					D["KOA224_T_1_0_3"].SS = D["KOA221_T_2_0_4"].S;
				}
				if(Utility.DataFieldInputCheck(D,"KOA224_T_1_0_4")) {
					D["KOA224_T_1_0_4"].SS = D["KOA221_T_2_0_5"].S;
				}

				//株式譲渡前 
				D["KOA224_T_1_2_25"].C=D["KOA224_T_1_2_1"].C
					+ D["KOA224_T_1_2_2"].C
					+ D["KOA224_T_1_2_3"].C
					+ D["KOA224_T_1_2_4"].C
					+ D["KOA224_T_1_2_5"].C
					+ D["KOA224_T_1_2_6"].C
					+ D["KOA224_T_1_2_7"].C
					+ D["KOA224_T_1_2_8"].C
					+ D["KOA224_T_1_2_9"].C
					+ D["KOA224_T_1_2_10"].C
					+ D["KOA224_T_1_2_11"].C
					+ D["KOA224_T_1_2_12"].C
					+ D["KOA224_T_1_2_13"].C
					+ D["KOA224_T_1_2_14"].C
					+ D["KOA224_T_1_2_15"].C
					+ D["KOA224_T_1_2_16"].C
					+ D["KOA224_T_1_2_17"].C
					+ D["KOA224_T_1_2_18"].C
					+ D["KOA224_T_1_2_19"].C
					+ D["KOA224_T_1_2_20"].C
					+ D["KOA224_T_1_2_21"].C
					+ D["KOA224_T_1_2_22"].C
					+ D["KOA224_T_1_2_23"].C;

				//個別有価 
				D["KOA224_T_1_3_25"].C=D["KOA224_T_1_3_1"].C
					+ D["KOA224_T_1_3_2"].C
					+ D["KOA224_T_1_3_3"].C
					+ D["KOA224_T_1_3_4"].C
					+ D["KOA224_T_1_3_5"].C
					+ D["KOA224_T_1_3_6"].C
					+ D["KOA224_T_1_3_7"].C
					+ D["KOA224_T_1_3_8"].C
					+ D["KOA224_T_1_3_9"].C
					+ D["KOA224_T_1_3_10"].C
					+ D["KOA224_T_1_3_11"].C
					+ D["KOA224_T_1_3_12"].C
					+ D["KOA224_T_1_3_13"].C
					+ D["KOA224_T_1_3_14"].C
					+ D["KOA224_T_1_3_15"].C
					+ D["KOA224_T_1_3_16"].C
					+ D["KOA224_T_1_3_17"].C
					+ D["KOA224_T_1_3_18"].C
					+ D["KOA224_T_1_3_19"].C
					+ D["KOA224_T_1_3_20"].C
					+ D["KOA224_T_1_3_21"].C
					+ D["KOA224_T_1_3_22"].C
					+ D["KOA224_T_1_3_23"].C
					+ D["KOA224_T_1_3_24"].C;

				//株式譲渡後 
				D["KOA224_T_1_5_25"].C=D["KOA224_T_1_5_1"].C
					+ D["KOA224_T_1_5_2"].C
					+ D["KOA224_T_1_5_3"].C
					+ D["KOA224_T_1_5_4"].C
					+ D["KOA224_T_1_5_5"].C
					+ D["KOA224_T_1_5_6"].C
					+ D["KOA224_T_1_5_7"].C
					+ D["KOA224_T_1_5_8"].C
					+ D["KOA224_T_1_5_9"].C
					+ D["KOA224_T_1_5_10"].C
					+ D["KOA224_T_1_5_11"].C
					+ D["KOA224_T_1_5_12"].C
					+ D["KOA224_T_1_5_13"].C
					+ D["KOA224_T_1_5_14"].C
					+ D["KOA224_T_1_5_15"].C
					+ D["KOA224_T_1_5_16"].C
					+ D["KOA224_T_1_5_17"].C
					+ D["KOA224_T_1_5_18"].C
					+ D["KOA224_T_1_5_19"].C
					+ D["KOA224_T_1_5_20"].C
					+ D["KOA224_T_1_5_21"].C
					+ D["KOA224_T_1_5_22"].C
					+ D["KOA224_T_1_5_23"].C;

				// 差引 
				D["KOA224_T_1_5_26"].C=D["KOA224_T_1_2_25"].C - D["KOA224_T_1_5_25"].C;


				// 非減価償却資産 
				D["KOA224_T_1_6_24"].C=D["X_KKIHON_T_1_23_1"].I==0 ? D["KOA221_T_2_4_9"].C : 0;

				// 一号議 
				D["KOA224_T_1_6_3"].C=D["X_KKIHON_T_1_23_1"].I==0 ? D["KOA222_T_1_3_2"].C : 0;

				// 合計 
				D["KOA224_T_1_6_25"].C=D["KOA224_T_1_6_1"].C
					+ D["KOA224_T_1_6_2"].C
					+ D["KOA224_T_1_6_3"].C
					+ D["KOA224_T_1_6_4"].C
					+ D["KOA224_T_1_6_5"].C
					+ D["KOA224_T_1_6_6"].C
					+ D["KOA224_T_1_6_7"].C
					+ D["KOA224_T_1_6_8"].C
					+ D["KOA224_T_1_6_9"].C
					+ D["KOA224_T_1_6_10"].C
					+ D["KOA224_T_1_6_11"].C
					+ D["KOA224_T_1_6_12"].C
					+ D["KOA224_T_1_6_13"].C
					+ D["KOA224_T_1_6_14"].C
					+ D["KOA224_T_1_6_15"].C
					+ D["KOA224_T_1_6_16"].C
					+ D["KOA224_T_1_6_17"].C
					+ D["KOA224_T_1_6_18"].C
					+ D["KOA224_T_1_6_19"].C
					+ D["KOA224_T_1_6_20"].C
					+ D["KOA224_T_1_6_21"].C
					+ D["KOA224_T_1_6_22"].C
					+ D["KOA224_T_1_6_23"].C
					+ D["KOA224_T_1_6_24"].C;

				// 差引 
				D["KOA224_T_1_6_26"].C=D["KOA224_T_1_3_25"].C - D["KOA224_T_1_6_25"].C;
			} catch(Exception e) {
				// The message carries the form name so a failure can be traced to KOA224, and the
				// caught exception stays reachable as the inner exception.
				throw new LambdaException("KOA224 Calc Error",e);
			}
		}
		#endregion
	}
}
