/*
 * Totals the rows of data table KOC1141 whose C24 is '一般等' into the KOC115 summary fields, the
 * same way CalculateKOC114 totals the '上場等' rows. Each matching row adds C9, C10, C11, C20, C21,
 * C22 and C23 to the grand totals. Rows whose C2 is '特権', '特投' or '公開等' also add them to one of
 * three subgroups. Sums build up in local decimals and are written after the loop, so a failure
 * inside the loop leaves every KOC115 field unchanged. C11 and C23 come from CalculateKOC114D1 and
 * are current only after it runs.
 */
using System;
using System.Linq;
using System.Data;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 先分離の特定口座所得内訳書（源泉徴収あり用）
    /// 徴収税額等の計算用
    /// </summary>
    public class CalculateKOC115 : ICalculate
    {
        /// <summary>
        /// Form 名称
        /// </summary>
        public string FormName
        {
            get { return "KOC115"; }
        }
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Suffixes 1/2 hold grand totals, 3/4 '特権', 5/6 '特投' and 7/8 '公開等'. T_1_1 holds C9
                // and C10, T_1_2 holds C11, T_1_3 holds C20 and C21, and T_1_4 holds C22 and C23.
                decimal KOC115_T_1_1_1 = 0;
                decimal KOC115_T_1_1_2 = 0;
                decimal KOC115_T_1_1_3 = 0;
                decimal KOC115_T_1_1_4 = 0;
                decimal KOC115_T_1_1_5 = 0;
                decimal KOC115_T_1_1_6 = 0;
                decimal KOC115_T_1_2_2 = 0;
                decimal KOC115_T_1_2_4 = 0;
                decimal KOC115_T_1_2_6 = 0;
                decimal KOC115_T_1_3_1 = 0;
                decimal KOC115_T_1_3_2 = 0;
                decimal KOC115_T_1_3_3 = 0;
                decimal KOC115_T_1_3_4 = 0;
                decimal KOC115_T_1_3_5 = 0;
                decimal KOC115_T_1_3_6 = 0;
                decimal KOC115_T_1_4_1 = 0;
                decimal KOC115_T_1_4_2 = 0;
                decimal KOC115_T_1_4_3 = 0;
                decimal KOC115_T_1_4_4 = 0;
                decimal KOC115_T_1_4_5 = 0;
                decimal KOC115_T_1_4_6 = 0;
                decimal KOC115_T_1_1_7 = 0;
                decimal KOC115_T_1_1_8 = 0;
                decimal KOC115_T_1_2_8 = 0;
                decimal KOC115_T_1_3_7 = 0;
                decimal KOC115_T_1_3_8 = 0;
                decimal KOC115_T_1_4_7 = 0;
                decimal KOC115_T_1_4_8 = 0;

                // VIEWIDX ordering does not change the sums; an empty table gives zero in every
                // field.
                foreach (DataRow R in D.T.Tables["KOC1141"].Select("", "VIEWIDX"))
                {
                    R.BeginEdit();
                    try
                    {
                        // Rows with any other C24 are skipped, including the '上場等' rows. A DBNull
                        // in a cast column throws and ends the calculation as a LambdaException.
                        if ((string)R["C24"] == "一般等")
                        {
                            // The subgroup branches are exclusive, so a row adds to at most one
                            // subgroup. Example: a '特投' row with C20 = 800 adds 800 to T_1_3_5 and
                            // T_1_3_1 only.
                            if ((string)R["C2"] == "特権")
                            {
                                KOC115_T_1_1_3 += (decimal)R["C9"];
                                KOC115_T_1_1_4 += (decimal)R["C10"];
                                KOC115_T_1_2_4 += (decimal)R["C11"];
                                KOC115_T_1_3_3 += (decimal)R["C20"];
                                KOC115_T_1_3_4 += (decimal)R["C21"];
                                KOC115_T_1_4_3 += (decimal)R["C22"];
                                KOC115_T_1_4_4 += (decimal)R["C23"];
                            }
                            else if ((string)R["C2"] == "特投")
                            {
                                KOC115_T_1_1_5 += (decimal)R["C9"];
                                KOC115_T_1_1_6 += (decimal)R["C10"];
                                KOC115_T_1_2_6 += (decimal)R["C11"];
                                KOC115_T_1_3_5 += (decimal)R["C20"];
                                KOC115_T_1_3_6 += (decimal)R["C21"];
                                KOC115_T_1_4_5 += (decimal)R["C22"];
                                KOC115_T_1_4_6 += (decimal)R["C23"];
                            }
                            else if ((string)R["C2"] == "公開等")
                            {
                                KOC115_T_1_1_7 += (decimal)R["C9"];
                                KOC115_T_1_1_8 += (decimal)R["C10"];
                                KOC115_T_1_2_8 += (decimal)R["C11"];
                                KOC115_T_1_3_7 += (decimal)R["C20"];
                                KOC115_T_1_3_8 += (decimal)R["C21"];
                                KOC115_T_1_4_7 += (decimal)R["C22"];
                                KOC115_T_1_4_8 += (decimal)R["C23"];
                            }
                            // Grand totals take every '一般等' row, so a row whose C2 matches none of
                            // the three kinds is counted here but in no subgroup.
                            KOC115_T_1_1_1 += (decimal)R["C9"];
                            KOC115_T_1_1_2 += (decimal)R["C10"];
                            KOC115_T_1_2_2 += (decimal)R["C11"];
                            KOC115_T_1_3_1 += (decimal)R["C20"];
                            KOC115_T_1_3_2 += (decimal)R["C21"];
                            KOC115_T_1_4_1 += (decimal)R["C22"];
                            KOC115_T_1_4_2 += (decimal)R["C23"];
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    R.EndEdit();
                }

                // All 28 fields are overwritten, so a subgroup with no rows becomes zero.
                D["KOC115_T_1_1_1"].C = KOC115_T_1_1_1;
                D["KOC115_T_1_1_2"].C = KOC115_T_1_1_2;
                D["KOC115_T_1_1_3"].C = KOC115_T_1_1_3;
                D["KOC115_T_1_1_4"].C = KOC115_T_1_1_4;
                D["KOC115_T_1_1_5"].C = KOC115_T_1_1_5;
                D["KOC115_T_1_1_6"].C = KOC115_T_1_1_6;
                D["KOC115_T_1_2_2"].C = KOC115_T_1_2_2;
                D["KOC115_T_1_2_4"].C = KOC115_T_1_2_4;
                D["KOC115_T_1_2_6"].C = KOC115_T_1_2_6;
                D["KOC115_T_1_3_1"].C = KOC115_T_1_3_1;
                D["KOC115_T_1_3_2"].C = KOC115_T_1_3_2;
                D["KOC115_T_1_3_3"].C = KOC115_T_1_3_3;
                D["KOC115_T_1_3_4"].C = KOC115_T_1_3_4;
                D["KOC115_T_1_3_5"].C = KOC115_T_1_3_5;
                D["KOC115_T_1_3_6"].C = KOC115_T_1_3_6;
                D["KOC115_T_1_4_1"].C = KOC115_T_1_4_1;
                D["KOC115_T_1_4_2"].C = KOC115_T_1_4_2;
                D["KOC115_T_1_4_3"].C = KOC115_T_1_4_3;
                D["KOC115_T_1_4_4"].C = KOC115_T_1_4_4;
                D["KOC115_T_1_4_5"].C = KOC115_T_1_4_5;
                D["KOC115_T_1_4_6"].C = KOC115_T_1_4_6;
                D["KOC115_T_1_1_7"].C = KOC115_T_1_1_7;
                D["KOC115_T_1_1_8"].C = KOC115_T_1_1_8;
                D["KOC115_T_1_2_8"].C = KOC115_T_1_2_8;
                D["KOC115_T_1_3_7"].C = KOC115_T_1_3_7;
                D["KOC115_T_1_3_8"].C = KOC115_T_1_3_8;
                D["KOC115_T_1_4_7"].C = KOC115_T_1_4_7;
                D["KOC115_T_1_4_8"].C = KOC115_T_1_4_8;

            }
            catch (Exception ex)
            {
                throw new VelsaLia.LambdaException("KOC115 Calc Error", ex);
            }
        }
    }
}
