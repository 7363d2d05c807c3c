/*
 * Fills computed entries of the two-page KOC070 form directly on the DataManager by key. It writes
 * GengoNo results for paired entries, then page 1 differences for columns 2 and 3 with their
 * combined column-1 totals, and one page 2 sum. Every step is unconditional, and later lines read
 * entries written by earlier ones, so the order matters. Any exception is rethrown as a
 * LambdaException.
 */
using System;
using JalvaTia;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35 {
	class CalculateKOC070 : ICalculate	// KOC070_貸借対照表
	{
		public string FormName {
			get { return "KOC070"; }
		}
		public void Calculate(DataManager D, EventArgs eventArgs_) {
			try {
				//----------------------------
				// 1枚目
				//----------------------------
				D["KOC070_T_1_2_5"].I			= Utility.GengoNo(D["KOC070_T_1_2_6"].S);	// ②異動年月日の元号コード
				D["KOC070_T_1_2_9"].I			= Utility.GengoNo(D["KOC070_T_1_2_10"].S);	// ③異動年月日の元号コード
				D["KOC070_T_1_2_15"].I			= Utility.GengoNo(D["KOC070_T_1_2_16"].S);
				D["KOC070_T_1_3_15"].I			= Utility.GengoNo(D["KOC070_T_1_3_16"].S);
				D["KOC070_T_1_2_20"].I			= Utility.GengoNo(D["KOC070_T_1_2_21"].S);
				D["KOC070_T_1_3_20"].I			= Utility.GengoNo(D["KOC070_T_1_3_21"].S);
				D["KOC070_T_1_2_25"].I			= Utility.GengoNo(D["KOC070_T_1_2_26"].S);
				D["KOC070_T_1_3_25"].I			= Utility.GengoNo(D["KOC070_T_1_3_26"].S);
				D["KOC070_T_1_2_33"].C			= D["KOC070_T_1_2_31"].C - D["KOC070_T_1_2_32"].C;
				// Reads _33 from the line before. For example, _31 = 100 and _32 = 30 give _33 =
				// 70, and then _30 = 200 with _34 = 20 gives _35 = 200 - 70 - 20 = 110.
				D["KOC070_T_1_2_35"].C			= D["KOC070_T_1_2_30"].C - D["KOC070_T_1_2_33"].C - D["KOC070_T_1_2_34"].C;
				// Column 3 has no counterpart to _32, so its _33 is _31 unchanged, and the
				// column-1 total _3 takes column 2's _32 alone.
				D["KOC070_T_1_3_33"].C			= D["KOC070_T_1_3_31"].C;
				D["KOC070_T_1_3_35"].C			= D["KOC070_T_1_3_30"].C - D["KOC070_T_1_3_33"].C - D["KOC070_T_1_3_34"].C;
				D["KOC070_T_1_1_1"].C			= D["KOC070_T_1_2_30"].C + D["KOC070_T_1_3_30"].C;
				D["KOC070_T_1_1_2"].C			= D["KOC070_T_1_2_31"].C + D["KOC070_T_1_3_31"].C;
				D["KOC070_T_1_1_3"].C			= D["KOC070_T_1_2_32"].C;
				D["KOC070_T_1_1_4"].C			= D["KOC070_T_1_1_2"].C - D["KOC070_T_1_1_3"].C;
				D["KOC070_T_1_1_5"].C			= D["KOC070_T_1_2_34"].C + D["KOC070_T_1_3_34"].C;
				D["KOC070_T_1_1_6"].C			= D["KOC070_T_1_1_1"].C - D["KOC070_T_1_1_4"].C - D["KOC070_T_1_1_5"].C;
				//----------------------------
				// ２枚目
				//----------------------------
				D["KOC070_T_2_2_5"].I			= Utility.GengoNo(D["KOC070_T_2_2_6"].S);	// ②異動年月日の元号コード
				D["KOC070_T_2_3_5"].I			= Utility.GengoNo(D["KOC070_T_2_3_6"].S);	// ③異動年月日の元号コード
				D["KOC070_T_2_2_10"].I			= Utility.GengoNo(D["KOC070_T_2_2_11"].S);
				D["KOC070_T_2_1_1"].C			= D["KOC070_T_2_2_15"].C + D["KOC070_T_2_3_15"].C;

			} catch (Exception E) {
				throw new LambdaException("KOC070 Calc Error", E);
			}
		}
	}
}
