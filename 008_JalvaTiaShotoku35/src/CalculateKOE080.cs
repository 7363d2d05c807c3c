/*
 * For every row of table KOE0801, converts the strings in C30 to C33 with Utility.GengoNo into C26
 * to C29 in the same order. Rows are independent, so the unsorted Rows order is enough, and any
 * failure is wrapped in a LambdaException.
 */
using System;
namespace JalvaTia.Shotoku35 {
	
	public class CalculateKOE080 : JalvaTia.Lambda.ICalculate {
		
		public string FormName {
			get {
				return "KOE080";
			}
		}
		
		public void Calculate(JalvaTia.Lambda.DataManager D, System.EventArgs eventArgs_ ) {
			try {
				foreach (System.Data.DataRow r in D.T.Tables["KOE0801"].Rows) {
					r.BeginEdit();
					try {
						r["C26"] = JalvaTia.Lambda.Utility.GengoNo((string)r["C30"]);
						r["C27"] = JalvaTia.Lambda.Utility.GengoNo((string)r["C31"]);
						r["C28"] = JalvaTia.Lambda.Utility.GengoNo((string)r["C32"]);
						r["C29"] = JalvaTia.Lambda.Utility.GengoNo((string)r["C33"]);
					} catch (Exception ex_) {
						throw ex_;
					}
					r.EndEdit();
				}
			} catch (Exception ex_) {
				throw new JalvaTia.VelsaLia.LambdaException("KOE080 Calc Error", ex_);	
			}

		}
	}

}
