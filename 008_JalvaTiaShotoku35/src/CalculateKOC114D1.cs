/*
 * Fills derived columns on every row of data table KOC1141: C11 as C9 + C10, C23 as C20 + C21 +
 * C22, and C25 to C27 from three text columns via Utility.GengoNo. CalculateKOC114 and
 * CalculateKOC115 sum C11 and C23.
 */
using System;
using System.Data;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 先分離の特定口座所得内訳書(源泉徴収有り用)
    /// 徴収税額等（当年・通算）計算用
    /// </summary>
    public class CalculateKOC114D1 : ICalculate
    {
        /// <summary>
        /// Form 名称
        /// </summary>
        public string FormName
        {
            get { return "KOC1141"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            foreach (DataRow R in D.T.Tables["KOC1141"].Rows)
            {
                R.BeginEdit();
                try
                {
                    // Example: C9 = 3,000 and C10 = 500 give C11 = 3,500.
                    R["C11"] = (decimal)R["C9"] + (decimal)R["C10"];
                    R["C23"] = (decimal)R["C20"] + (decimal)R["C21"] + (decimal)R["C22"];

                    R["C25"] = Utility.GengoNo((string)R["C28"]);
                    R["C26"] = Utility.GengoNo((string)R["C12"]);
                    R["C27"] = Utility.GengoNo((string)R["C16"]);
                }
                catch (Exception ex)
                {
                    // A failing row stops the loop; rows already processed keep their new values.
                    throw new VelsaLia.LambdaException("KOC114-D1 Calc Error", ex);
                }
                R.EndEdit();
            }
        }
    }
}
