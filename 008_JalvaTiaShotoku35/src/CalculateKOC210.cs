/*
 * Fills the KOC210 and KOC211 calculated fields: values from Utility.GengoNo for entered date
 * texts, amount totals and differences, and a proportional split of one amount. A total is
 * recomputed only when Utility.DataFieldInputCheck passes for its field; otherwise the stored
 * value stays and later steps read it. Later blocks read fields written by earlier ones, so the
 * order of the blocks matters.
 */
using System;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 個別計算表
    /// 計算用Form
    /// </summary>
    class CalculateKOC210 : ICalculate
    {
        /// <summary>
        /// Form 名称
        /// </summary>
        public string FormName
        {
            get { return "KOC210"; }
        }
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                //控除対象配偶者
                //年号チェック
                //本人の生年月日
                D["KOC210_T_1_2_100"].I = Utility.GengoNo(D["KOC210_T_1_2_104"].S);
                //配偶者の生年月日
                D["KOC210_T_1_2_203"].I = Utility.GengoNo(D["KOC210_T_1_2_200"].S);
                //扶養親族
                //年号チェック
                D["KOC210_T_1_2_300"].I = Utility.GengoNo(D["KOC210_T_1_2_303"].S);

                //社会保険料等の金額の合計額
                if (Utility.DataFieldInputCheck(D, "KOC210_T_2_4_3"))
                {
                    // This sum must come before the next block, which divides by a denominator
                    // that includes it.
                    D["KOC210_T_2_4_3"].C = D["KOC210_T_2_1_3"].C + D["KOC210_T_2_2_3"].C + D["KOC210_T_2_3_3"].C;
                }
                //所得税を計算するときの給与所得控除後の給与等の金額
                if (Utility.DataFieldInputCheck(D, "KOC210_T_2_4_7"))
                {
                    // A zero or negative T_2_4_1 gives 0. Otherwise T_2_4_1 is scaled by T_1_2_6 /
                    // (T_1_2_6 + T_2_4_3), e.g. 1,000,000 × 300,000 / 500,000 = 600,000, before
                    // Utility.RoundDown with −2 digits. A zero denominator gives 0.
                    if (D["KOC210_T_2_4_1"].C <= 0)
                    {
                        D["KOC210_T_2_4_7"].C = 0;
                    }
                    else
                    {
                        D["KOC210_T_2_4_7"].C = (D["KOC210_T_1_2_6"].C + D["KOC210_T_2_4_3"].C != 0 ? Utility.RoundDown(D["KOC210_T_2_4_1"].C * D["KOC210_T_1_2_6"].C / (D["KOC210_T_1_2_6"].C + D["KOC210_T_2_4_3"].C), -2) : 0);
                    }
                }
                //第３表
                //本人の生年月日
                D["KOC210_T_3_0_6"].I = Utility.GengoNo(D["KOC210_T_3_8_6"].S);
                //配偶者の生年月日
                D["KOC210_T_3_4_6"].I = Utility.GengoNo(D["KOC210_T_3_9_6"].S);

                //所得控除の額の合計額
                if (Utility.DataFieldInputCheck(D, "KOC211_T_1_1_1"))
                {
                    // Totals for columns 1 to 3 add rows 2, 3 and 5; the total for column 6 adds
                    // rows 2 and 4.
                    D["KOC211_T_1_1_1"].C = D["KOC211_T_1_2_1"].C + D["KOC211_T_1_3_1"].C + D["KOC211_T_1_5_1"].C;
                }
                if (Utility.DataFieldInputCheck(D, "KOC211_T_1_1_2"))
                {
                    D["KOC211_T_1_1_2"].C = D["KOC211_T_1_2_2"].C + D["KOC211_T_1_3_2"].C + D["KOC211_T_1_5_2"].C;
                }
                if (Utility.DataFieldInputCheck(D, "KOC211_T_1_1_3"))
                {
                    D["KOC211_T_1_1_3"].C = D["KOC211_T_1_2_3"].C + D["KOC211_T_1_3_3"].C + D["KOC211_T_1_5_3"].C;
                }
                if (Utility.DataFieldInputCheck(D, "KOC211_T_1_1_6"))
                {
                    D["KOC211_T_1_1_6"].C = D["KOC211_T_1_2_6"].C + D["KOC211_T_1_4_6"].C;
                }
                // Each row difference is column 1 minus columns 2 and 3. T_1_1_4 sums these
                // differences, so it must stay below these three blocks.
                if (Utility.DataFieldInputCheck(D, "KOC211_T_1_2_4"))
                {
                    D["KOC211_T_1_2_4"].C = D["KOC211_T_1_2_1"].C - D["KOC211_T_1_2_2"].C - D["KOC211_T_1_2_3"].C;
                }
                if (Utility.DataFieldInputCheck(D, "KOC211_T_1_3_4"))
                {
                    D["KOC211_T_1_3_4"].C = D["KOC211_T_1_3_1"].C - D["KOC211_T_1_3_2"].C - D["KOC211_T_1_3_3"].C;
                }
                if (Utility.DataFieldInputCheck(D, "KOC211_T_1_5_4"))
                {
                    D["KOC211_T_1_5_4"].C = D["KOC211_T_1_5_1"].C - D["KOC211_T_1_5_2"].C - D["KOC211_T_1_5_3"].C;
                }
                if (Utility.DataFieldInputCheck(D, "KOC211_T_1_1_4"))
                {
                    D["KOC211_T_1_1_4"].C = D["KOC211_T_1_2_4"].C + D["KOC211_T_1_3_4"].C + D["KOC211_T_1_5_4"].C;
                }
                if (Utility.DataFieldInputCheck(D, "KOC211_T_1_4_5"))
                {
                    // When T_2_4_7 reaches T_2_1_1, all of T_1_5_4 is taken. Otherwise T_1_5_4 is
                    // scaled by T_2_4_7 / T_2_1_1 and passed to Utility.RoundUp, e.g. 1,000 × 300
                    // / 400 = 750.
                    if (D["KOC210_T_2_4_7"].C >= D["KOC210_T_2_1_1"].C)
                    {
                        D["KOC211_T_1_4_5"].C = D["KOC211_T_1_5_4"].C;
                    }
                    else
                    {
                        D["KOC211_T_1_4_5"].C = (D["KOC210_T_2_1_1"].C != 0 ? Utility.RoundUp(D["KOC211_T_1_5_4"].C * D["KOC210_T_2_4_7"].C / D["KOC210_T_2_1_1"].C, 0) : 0);
                    }
                }
                if (Utility.DataFieldInputCheck(D, "KOC211_T_1_5_5"))
                {
                    // The remainder never goes below zero; continuing the example, 1,000 − 750
                    // gives 250.
                    D["KOC211_T_1_5_5"].C = Utility.NegativeToZero(D["KOC211_T_1_5_4"].C - D["KOC211_T_1_4_5"].C);
                }
            }
            catch (Exception ex)
            {
                throw new VelsaLia.LambdaException("KOC210 Calc Error", ex);
            }
        }
    }
}
