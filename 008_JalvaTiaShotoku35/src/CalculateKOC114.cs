/*
 * Totals the rows of data table KOC1141 whose C24 is '上場等' into the KOC114 summary fields. Each
 * matching row adds C9, C10, C11, C20, C21, C22 and C23 to the grand totals. Rows whose C2 is '特権'
 * or '公開等' also add them to one of two subgroups, and rows with any other C24 are skipped. Sums
 * build up in local decimals and are written to the DataManager after the loop, along with one
 * text field copied from KOC111. C11 and C23 are the per-row sums written by CalculateKOC114D1, so
 * they are current only after that calculation has run.
 */
using System;
using System.Linq;
using System.Data;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 先分離の特定口座所得内訳書(源泉徴収有り用)
    /// 徴収税額等（総計・経過）計算用
    /// </summary>
    public class CalculateKOC114 : ICalculate
    {
        /// <summary>
        /// Form 名称
        /// </summary>
        public string FormName
        {
            get { return "KOC114"; }
        }
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                decimal KOC114_T_1_1_1 = 0;
                decimal KOC114_T_1_1_2 = 0;
                decimal KOC114_T_1_1_3 = 0;
                decimal KOC114_T_1_1_4 = 0;
                decimal KOC114_T_1_1_5 = 0;
                decimal KOC114_T_1_1_6 = 0;
                decimal KOC114_T_1_2_2 = 0;
                decimal KOC114_T_1_2_4 = 0;
                decimal KOC114_T_1_2_6 = 0;
                decimal KOC114_T_1_3_1 = 0;
                decimal KOC114_T_1_3_2 = 0;
                decimal KOC114_T_1_3_3 = 0;
                decimal KOC114_T_1_3_4 = 0;
                decimal KOC114_T_1_3_5 = 0;
                decimal KOC114_T_1_3_6 = 0;
                decimal KOC114_T_1_4_1 = 0;
                decimal KOC114_T_1_4_2 = 0;
                decimal KOC114_T_1_4_3 = 0;
                decimal KOC114_T_1_4_4 = 0;
                decimal KOC114_T_1_4_5 = 0;
                decimal KOC114_T_1_4_6 = 0;

                // Rows are read in VIEWIDX order, which does not change the sums; an empty table
                // leaves every total at zero.
                foreach (DataRow R in D.T.Tables["KOC1141"].Select("", "VIEWIDX"))
                {
                    R.BeginEdit();
                    try
                    {
                        // The casts expect a string and decimals; a DBNull cell throws
                        // InvalidCastException, and the outer catch turns it into a
                        // LambdaException that ends the whole calculation.
                        if ((string)R["C24"] == "上場等")
                        {
                            // Suffixes 3/4 collect '特権' rows, 5/6 collect '公開等' rows and 1/2
                            // collect every row. Example: a '特権' row with C9 = 1,000 and a '公開等'
                            // row with C9 = 400 give T_1_1_3 = 1,000, T_1_1_5 = 400 and T_1_1_1 =
                            // 1,400.
                            if ((string)R["C2"] == "特権")
                            {
                                KOC114_T_1_1_3 += (decimal)R["C9"];
                                KOC114_T_1_1_4 += (decimal)R["C10"];
                                KOC114_T_1_2_4 += (decimal)R["C11"];
                                KOC114_T_1_3_3 += (decimal)R["C20"];
                                KOC114_T_1_3_4 += (decimal)R["C21"];
                                KOC114_T_1_4_3 += (decimal)R["C22"];
                                KOC114_T_1_4_4 += (decimal)R["C23"];
                            }
                            else if ((string)R["C2"] == "公開等")
                            {
                                KOC114_T_1_1_5 += (decimal)R["C9"];
                                KOC114_T_1_1_6 += (decimal)R["C10"];
                                KOC114_T_1_2_6 += (decimal)R["C11"];
                                KOC114_T_1_3_5 += (decimal)R["C20"];
                                KOC114_T_1_3_6 += (decimal)R["C21"];
                                KOC114_T_1_4_5 += (decimal)R["C22"];
                                KOC114_T_1_4_6 += (decimal)R["C23"];
                            }
                            // These grand totals are added for every '上場等' row, so they also
                            // include rows whose C2 matches neither subgroup.
                            KOC114_T_1_1_1 += (decimal)R["C9"];
                            KOC114_T_1_1_2 += (decimal)R["C10"];
                            KOC114_T_1_2_2 += (decimal)R["C11"];
                            KOC114_T_1_3_1 += (decimal)R["C20"];
                            KOC114_T_1_3_2 += (decimal)R["C21"];
                            KOC114_T_1_4_1 += (decimal)R["C22"];
                            KOC114_T_1_4_2 += (decimal)R["C23"];
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    R.EndEdit();
                }
                D["KOC114_T_1_0_6"].S = D["KOC111_T_2_1_6"].S;
                // Every total overwrites its field, so a subgroup with no rows becomes zero
                // instead of keeping an old value.
                D["KOC114_T_1_1_1"].C = KOC114_T_1_1_1;
                D["KOC114_T_1_1_2"].C = KOC114_T_1_1_2;
                D["KOC114_T_1_1_3"].C = KOC114_T_1_1_3;
                D["KOC114_T_1_1_4"].C = KOC114_T_1_1_4;
                D["KOC114_T_1_1_5"].C = KOC114_T_1_1_5;
                D["KOC114_T_1_1_6"].C = KOC114_T_1_1_6;
                D["KOC114_T_1_2_2"].C = KOC114_T_1_2_2;
                D["KOC114_T_1_2_4"].C = KOC114_T_1_2_4;
                D["KOC114_T_1_2_6"].C = KOC114_T_1_2_6;
                D["KOC114_T_1_3_1"].C = KOC114_T_1_3_1;
                D["KOC114_T_1_3_2"].C = KOC114_T_1_3_2;
                D["KOC114_T_1_3_3"].C = KOC114_T_1_3_3;
                D["KOC114_T_1_3_4"].C = KOC114_T_1_3_4;
                D["KOC114_T_1_3_5"].C = KOC114_T_1_3_5;
                D["KOC114_T_1_3_6"].C = KOC114_T_1_3_6;
                D["KOC114_T_1_4_1"].C = KOC114_T_1_4_1;
                D["KOC114_T_1_4_2"].C = KOC114_T_1_4_2;
                D["KOC114_T_1_4_3"].C = KOC114_T_1_4_3;
                D["KOC114_T_1_4_4"].C = KOC114_T_1_4_4;
                D["KOC114_T_1_4_5"].C = KOC114_T_1_4_5;
                D["KOC114_T_1_4_6"].C = KOC114_T_1_4_6;
            }
            catch (Exception ex)
            {
                throw new VelsaLia.LambdaException("KOC114 Calc Error", ex);
            }
        }

    }
}
