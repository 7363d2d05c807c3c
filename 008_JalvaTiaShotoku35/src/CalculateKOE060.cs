/*
 * Copies eighteen KOE060 string fields, each converted by Utility.GengoNo, into the numeric fields
 * KODE91_T_15_5_1 to 18 of another form, then recomputes the total KOE060_T_1_6_16 from its
 * fifteen line fields. All reads and writes go through the DataManager passed in.
 */
using System;
namespace JalvaTia.Shotoku35 {
	
	public class CalculateKOE060 : JalvaTia.Lambda.ICalculate {
		
		public string FormName {
			get {
				return "KOE060";
			}
		}
		
		/// <summary>
		/// eventArgs_ is never read; results depend only on the fields in D, so a repeated call on
		/// unchanged data writes the same values.
		/// </summary>
		public void Calculate(JalvaTia.Lambda.DataManager D, System.EventArgs eventArgs_ ) {
            try {

                //和暦の元号番号計算
                D["KODE91_T_15_5_1"].C = JalvaTia.Lambda.Utility.GengoNo(D["KOE060_T_1_7_1"].S);
                D["KODE91_T_15_5_2"].C = JalvaTia.Lambda.Utility.GengoNo(D["KOE060_T_1_7_2"].S);
                D["KODE91_T_15_5_3"].C = JalvaTia.Lambda.Utility.GengoNo(D["KOE060_T_1_7_3"].S);
                D["KODE91_T_15_5_4"].C = JalvaTia.Lambda.Utility.GengoNo(D["KOE060_T_1_7_4"].S);
                D["KODE91_T_15_5_5"].C = JalvaTia.Lambda.Utility.GengoNo(D["KOE060_T_1_7_5"].S);
                D["KODE91_T_15_5_6"].C = JalvaTia.Lambda.Utility.GengoNo(D["KOE060_T_1_7_6"].S);
                D["KODE91_T_15_5_7"].C = JalvaTia.Lambda.Utility.GengoNo(D["KOE060_T_1_7_7"].S);
                D["KODE91_T_15_5_8"].C = JalvaTia.Lambda.Utility.GengoNo(D["KOE060_T_1_7_8"].S);
                D["KODE91_T_15_5_9"].C = JalvaTia.Lambda.Utility.GengoNo(D["KOE060_T_1_7_9"].S);
                D["KODE91_T_15_5_10"].C = JalvaTia.Lambda.Utility.GengoNo(D["KOE060_T_1_7_10"].S);
                D["KODE91_T_15_5_11"].C = JalvaTia.Lambda.Utility.GengoNo(D["KOE060_T_1_7_11"].S);
                D["KODE91_T_15_5_12"].C = JalvaTia.Lambda.Utility.GengoNo(D["KOE060_T_1_7_12"].S);
                D["KODE91_T_15_5_13"].C = JalvaTia.Lambda.Utility.GengoNo(D["KOE060_T_1_7_13"].S);
                D["KODE91_T_15_5_14"].C = JalvaTia.Lambda.Utility.GengoNo(D["KOE060_T_1_7_14"].S);
                D["KODE91_T_15_5_15"].C = JalvaTia.Lambda.Utility.GengoNo(D["KOE060_T_1_7_15"].S);

                // The three KOE060_T_2_6 fields continue the numbering in target slots 16 to 18,
                // after the fifteen T_1_7 fields.
                D["KODE91_T_15_5_16"].C = JalvaTia.Lambda.Utility.GengoNo(D["KOE060_T_2_6_1"].S);
                D["KODE91_T_15_5_17"].C = JalvaTia.Lambda.Utility.GengoNo(D["KOE060_T_2_6_2"].S);
                D["KODE91_T_15_5_18"].C = JalvaTia.Lambda.Utility.GengoNo(D["KOE060_T_2_6_3"].S);
                

				//合計を計算する
                if (JalvaTia.Lambda.Utility.DataFieldInputCheck(D, "KOE060_T_1_6_16"))
                {

                    D["KOE060_T_1_6_16"].C =
                                           D["KOE060_T_1_6_1"].C
                                         + D["KOE060_T_1_6_2"].C
                                         + D["KOE060_T_1_6_3"].C
                                         + D["KOE060_T_1_6_4"].C
                                         + D["KOE060_T_1_6_5"].C
                                         + D["KOE060_T_1_6_6"].C
                                         + D["KOE060_T_1_6_7"].C
                                         + D["KOE060_T_1_6_8"].C
                                         + D["KOE060_T_1_6_9"].C
                                         + D["KOE060_T_1_6_10"].C
                                         + D["KOE060_T_1_6_11"].C
                                         + D["KOE060_T_1_6_12"].C
                                         + D["KOE060_T_1_6_13"].C
                                         + D["KOE060_T_1_6_14"].C
                                         + D["KOE060_T_1_6_15"].C;

                }
            } catch (Exception ex_) {
				// Any exception from the steps above is wrapped with the form name and kept as the
				// inner exception; fields already written before the failure keep their new
				// values.
				throw new JalvaTia.VelsaLia.LambdaException("KOE060 Calc Error", ex_);	
			}
		}
	}
}
