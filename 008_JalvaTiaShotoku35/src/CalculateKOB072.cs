/*
 * For each of 78 numbered rows, writes the zero-floored difference of the _7 and _8 fields into
 * _9, and converts the _10 text with GengoNo into an integer field.
 */
using System;

using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    class CalculateKOB072 : ICalculate
    {
        /// <summary>
        /// フォーム名
        /// </summary>
        public string FormName
        {
            get { return "KOB072"; }
        }

        /// <summary>
        /// 計算・チェック処理をおこないます
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            for (int i = 1; i <= 78; i++)
            {
                D[String.Format("KOB072_T_2_9_{0}", i)].C =
                    Utility.NegativeToZero(D[String.Format("KOB072_T_2_7_{0}", i)].C -
                    D[String.Format("KOB072_T_2_8_{0}", i)].C);

                // The target index is offset by 200, so rows 1 to 78 write KOB072_T_2_4_201
                // through _278.
                D[String.Format("KOB072_T_2_4_{0}", i + 200)].I =
                    Utility.GengoNo(D[String.Format("KOB072_T_2_10_{0}", i)].S);
            }
        }
    }
}
