/*
 * Fills derived fields of each KOC0381 row: header text copied from two DataManager entries,
 * GengoNo results for paired code columns, three proportional amounts, and a chain of totals
 * ending in C610. Each computed amount is written only when Utility.DataFieldInputCheck passes for
 * its column, and any exception is rethrown as a LambdaException.
 */
using System;
using System.Data;
using JalvaTia;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35 {
	public class CalculateKOC038 : ICalculate // KOC038_相続時精算課税(昭和33年分～)
	{
		public string FormName {
			get { return "KOC038"; }
		}
		public void Calculate(DataManager D, EventArgs eventArgs_) {
			try {
				foreach (DataRow R in D.T.Tables["KOC0381"].Rows) {
					R.BeginEdit();
					R["C1"] = D["KKIHON_T_1_5_1"].S;
					R["C2"] = D["X_NOZEISHANM"].S;
					// 明細
					R["C5"] = Utility.GengoNo((string)R["C6"]);
					R["C10"] = Utility.GengoNo((string)R["C11"]);
					R["C106"] = Utility.GengoNo((string)R["C107"]);
					R["C206"] = Utility.GengoNo((string)R["C207"]);
					R["C306"] = Utility.GengoNo((string)R["C307"]);
					if (Utility.DataFieldInputCheck(R, "C112")) {
						decimal W = 0;
						if (((decimal)R["C111"] != 0) && ((decimal)R["C401"] != 0)) {
							// C402 is split among C111, C211 and C311 in proportion to C401,
							// rounded down to 0 places. For example, C402 = 1,000,000, C111 = 300
							// and C401 = 700 give 428,571.43, stored as 428571. A zero C111 or
							// C401 leaves 0, which also avoids dividing by zero.
							W = Utility.RoundDown((decimal)R["C402"] * (decimal)R["C111"] / (decimal)R["C401"], 0);
						}
						R["C112"] = W;
					}
					if (Utility.DataFieldInputCheck(R, "C212")) {
						decimal W = 0;
						if (((decimal)R["C211"] != 0) && ((decimal)R["C401"] != 0)) {
							W = Utility.RoundDown((decimal)R["C402"] * (decimal)R["C211"] / (decimal)R["C401"], 0);
						}
						R["C212"] = W;
					}
					if (Utility.DataFieldInputCheck(R, "C312")) {
						decimal W = 0;
						if (((decimal)R["C311"] != 0) && ((decimal)R["C401"] != 0)) {
							W = Utility.RoundDown((decimal)R["C402"] * (decimal)R["C311"] / (decimal)R["C401"], 0);
						}
						R["C312"] = W;
					}
					// 合計
					if (Utility.DataFieldInputCheck(R, "C505")) {
						R["C505"] = (decimal)R["C501"] + (decimal)R["C502"] + (decimal)R["C503"] + (decimal)R["C504"];
					}
					// 課税価格
					if (Utility.DataFieldInputCheck(R, "C603")) {
						R["C603"] = (decimal)R["C601"] + (decimal)R["C602"];
					}
					if (Utility.DataFieldInputCheck(R, "C609")) {
						R["C609"] = (decimal)R["C604"] + (decimal)R["C605"] + (decimal)R["C606"] + (decimal)R["C607"] + (decimal)R["C608"];
					}
					// 贈与税額の計算の基礎
					if (Utility.DataFieldInputCheck(R, "C610")) {
						// Uses C603 and C609 from just above; for example, 500 - 700 is clamped to
						// 0.
						R["C610"] = Utility.NegativeToZero((decimal)R["C603"] - (decimal)R["C609"]);
					}
					R.EndEdit();
				}
			} catch (Exception E) {
				throw new LambdaException("KOC038 Calc Error", E);
			}
		}
	}
}
