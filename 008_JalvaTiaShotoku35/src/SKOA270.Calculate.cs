/*
 * Totals two row tables of form KOA270 and derives summary fields from them. Each KOA2701 row gets
 * C4, C6 and C7 computed, and its columns are summed into T_1_1_1 to T_1_1_6. Each KOA2702 row
 * gets C4 and sums into T_2_1_1 to T_2_1_3. Section 3 combines those totals, so it must run last,
 * and any exception is rethrown wrapped in a LambdaException.
 */
using System;
using System.Data;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// KOA270号様式
    /// 差引税額計算表兼納付税額計算表を表します。
    /// </summary>
    public class CalculateKOA270 : ICalculate
    {
        string formName;
        /// <summary>
        /// Stores the form key that FormName returns.
        /// </summary>
        public CalculateKOA270(string formName_)
        {
            formName = formName_;
        }

        public string FormName { get { return formName; } }

        /// <summary>
        /// 差し引き税額等の計算を行います。
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                decimal c1, c2, c3, c4, c5, c6;

                c1 = 0;
                c2 = 0;
                c3 = 0;
                c4 = 0;
                c5 = 0;
                c6 = 0;

                // KOA270_T_1_1_1～KOA270_T_1_1_6

                foreach (DataRow r in D.T.Tables["KOA2701"].Rows)
                {
                    r.BeginEdit();

                    r["C4"] = Utility.NegativeToZero((decimal)r["C3"] - (decimal)r["C2"]);
                    // C6 is the smaller of C4 and C5, so C7 is never negative; e.g. C4 = 100 and
                    // C5 = 30 give C6 = 30 and C7 = 70.
                    r["C6"] = Math.Min((decimal)r["C4"], (decimal)r["C5"]);
                    r["C7"] = (decimal)r["C4"] - (decimal)r["C6"];

                    c1 += (decimal)r["C2"];
                    c2 += (decimal)r["C3"];
                    c3 += (decimal)r["C4"];
                    c4 += (decimal)r["C5"];
                    c5 += (decimal)r["C6"];
                    c6 += (decimal)r["C7"];

                    r.EndEdit();
                }

                D["KOA270_T_1_1_1"].C = c1;
                D["KOA270_T_1_1_2"].C = c2;
                D["KOA270_T_1_1_3"].C = c3;
                D["KOA270_T_1_1_4"].C = c4;
                D["KOA270_T_1_1_5"].C = c5;
                D["KOA270_T_1_1_6"].C = c6;

                // KOA270_T_2_1_1～KOA270_T_2_1_3

                c1 = 0;
                c2 = 0;
                c3 = 0;

                foreach (DataRow r in D.T.Tables["KOA2702"].Rows)
                {
                    r.BeginEdit();

                    // Unlike KOA2701, this difference is not passed through NegativeToZero and can
                    // be negative.
                    r["C4"] = (decimal)r["C2"] - (decimal)r["C3"];

                    c1 += (decimal)r["C2"];
                    c2 += (decimal)r["C3"];
                    c3 += (decimal)r["C4"];

                    r.EndEdit();
                }

                D["KOA270_T_2_1_1"].C = c1;
                D["KOA270_T_2_1_2"].C = c2;
                D["KOA270_T_2_1_3"].C = c3;

                // KOA270_T_3_1_1～KOA270_T_3_1_5

                D["KOA270_T_3_1_1"].C = D["KOA270_T_2_1_3"].C;

                D["KOA270_T_3_1_2"].C = D["KOA270_T_1_1_6"].C;

                D["KOA270_T_3_1_3"].C = Utility.NegativeToZero(D["KOA270_T_3_1_1"].C - D["KOA270_T_3_1_2"].C);
                D["KOA270_T_3_1_4"].C = D["KOA270_T_1_1_5"].C;

                // Section 3 fields are written without an A check; e.g. T_1_1_5 = 500 and T_3_1_3
                // = 200 give 300.
                D["KOA270_T_3_1_5"].C = Utility.NegativeToZero(D["KOA270_T_3_1_4"].C - D["KOA270_T_3_1_3"].C);
            }
            catch (Exception e)
            {
                // A DBNull cell makes a decimal cast throw, and that exception surfaces here as
                // the inner exception.
                throw new LambdaException("KOA270 Calc Error", e);
            }
        }
    }
}
