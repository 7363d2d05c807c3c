/*
 * Totals columns C3 and C4 across all KOB5701 rows into KOB570_T_2_1_1 and KOB570_T_2_1_2, and
 * wraps any failure in a LambdaException.
 */
using System;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;


namespace JalvaTia.Shotoku35 {
    class CalculateKOB570 : ICalculate {

	public String FormName { get { return "KOB570" ; } }

	public void Calculate(DataManager D , EventArgs eventArgs_) {
	   try {
            decimal yotei_user = 0;
            decimal yotei_ymfp = 0;
            foreach (System.Data.DataRow r in D.T.Tables["KOB5701"].Select("", "VIEWIDX")) {
                try {
                    yotei_user += (Decimal)r["C3"];
                    yotei_ymfp += (Decimal)r["C4"];
                } catch (Exception ex) {
                    throw ex;
                }
            }
            // With no rows both totals are written as 0, so an empty table still overwrites
            // earlier values.
            D["KOB570_T_2_1_1"].C = yotei_user;
            D["KOB570_T_2_1_2"].C = yotei_ymfp;
           } catch (Exception ex) {
            throw new LambdaException("KOB570 Calc Error", ex);
        }
     }
    }
}
