/*
 * Totals columns C6 and C7 across all KOB5601 rows into KOB560_T_1_1_1 and KOB560_T_1_1_2. It then
 * adds the KOB560_T_1_0 value of the same column, which this method reads but does not set, to
 * form KOB560_T_1_2_1 and KOB560_T_1_2_2.
 */
using System;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35 {
    public class CalculateKOB560 : ICalculate {

	public String FormName { get { return "KOB560" ; } }

	public void Calculate(DataManager D , EventArgs eventArgs_) {
	   try {
	        // 指定年の各月の数
	        decimal c6 = 0;
            // 指定年の１_居住者期間の数 　
	        decimal c7 = 0;
             foreach (System.Data.DataRow r in D.T.Tables["KOB5601"].Select("", "VIEWIDX")) {
                   try {
                        // A DBNull cell cannot be unboxed to decimal and throws, which ends the
                        // whole calculation through the outer wrapper.
                        c6 += (Decimal)r["C6"];
                        c7 += (Decimal)r["C7"];
                    } catch (Exception ex) {
                        throw ex;
                    }
                }
            // 指定年の各月の数
	        D["KOB560_T_1_1_1"].C = c6;
            // 指定年の１_居住者期間の数
            D["KOB560_T_1_1_2"].C = c7;

	        // 指定年の各月の汎用  
	        D["KOB560_T_1_2_1"].C = D["KOB560_T_1_1_1"].C + D["KOB560_T_1_0_1"].C;
            // 指定年の居住者期間の汎用
            D["KOB560_T_1_2_2"].C = D["KOB560_T_1_1_2"].C + D["KOB560_T_1_0_2"].C;
        } catch (Exception ex) {
           throw new VelsaLia.LambdaException("KOB560 Calc Error" , ex);
        }
    }
	}
}
