/*
 * Fills the KOB010 fields of the shared DataManager from its own inputs and from KOA021, KOA025
 * and KOA026 values, in one pass whose order matters because later steps read totals written
 * earlier. Two price groups are netted per column and summed. The first total is then split
 * between two asset lines, and a flag is set against a fifth of a KOA021 figure. An income field,
 * chosen by filing kind, drives two mutually exclusive amount pairs that yield a table-based
 * income and a percentage for prorating the rest.
 */
using System;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    public class CalculateKOB010 : ICalculate
    {
        /// <summary>
        /// フォーム名
        /// </summary>
        public string FormName
        {
            get { return "KOB010"; }
        }

        /// <summary>
        /// 計算・チェック処理をおこないます
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // The filing kind is read once here, but it only decides later where
                // KOB010_T_3_1_6 is copied from.
                Table_KKIHON.SinkokuKind KksKind = Table_KKIHON.GetSinkokuKind(D);

                // 譲渡代金①－１末５
                if (Utility.DataFieldInputCheck(D, "KOB010_T_1_5_1"))
                {
                    // Each net figure is the price minus the two other fields in its column. It is
                    // written only when DataFieldInputCheck allows it; otherwise the stored value
                    // stays and still feeds the total. Negative results are not clamped.
                    D["KOB010_T_1_5_1"].C =
                        D["KOB010_T_1_2_1"].C -
                        D["KOB010_T_1_3_1"].C -
                        D["KOB010_T_1_4_1"].C;
                }
                // 譲渡代金①－２末５
                if (Utility.DataFieldInputCheck(D, "KOB010_T_1_5_2"))
                {
                    D["KOB010_T_1_5_2"].C =
                        D["KOB010_T_1_2_2"].C -
                        D["KOB010_T_1_3_2"].C -
                        D["KOB010_T_1_4_2"].C;
                }
                // 譲渡代金①末５
                D["KOB010_T_1_5_3"].C =
                    D["KOB010_T_1_5_1"].C +
                    D["KOB010_T_1_5_2"].C;

                // 譲渡代金②－１末５
                if (Utility.DataFieldInputCheck(D, "KOB010_T_2_5_1"))
                {
                    D["KOB010_T_2_5_1"].C =
                    D["KOB010_T_2_2_1"].C -
                    D["KOB010_T_2_3_1"].C -
                    D["KOB010_T_2_4_1"].C;
                }
                // 譲渡代金②－２末５
                if (Utility.DataFieldInputCheck(D, "KOB010_T_2_5_2"))
                {
                    D["KOB010_T_2_5_2"].C =
                    D["KOB010_T_2_2_2"].C -
                    D["KOB010_T_2_3_2"].C -
                    D["KOB010_T_2_4_2"].C;
                }
                // 譲渡代金②末５
                D["KOB010_T_2_5_3"].C =
                    D["KOB010_T_2_5_1"].C +
                    D["KOB010_T_2_5_2"].C;

                // 譲渡資産①譲渡価額
                decimal MaeRisuYurisokaRiSisanY =
                    Utility.NegativeToZero(D["KOB010_T_3_1_1"].C + D["KOB010_T_3_1_2"].C);
                // Half of the clamped sum of KOB010_T_3_1_1 and _2 is subtracted from the first
                // total: 300 and 100 give a half of 200, so a total of 500 yields 300. When both
                // raw inputs are zero, KOB010_T_3_1_4 takes the whole first total instead, so
                // KOB010_T_3_1_5 receives it either way.
                D["KOB010_T_3_1_3"].C =
                    D["KOB010_T_3_1_1"].C == 0 && D["KOB010_T_3_1_2"].C == 0
                        ? 0 : Utility.NegativeToZero(
                 D["KOB010_T_1_5_3"].C -
                 Utility.RoundDown(MaeRisuYurisokaRiSisanY / 2, 0));
                // 譲渡資産①備考
                decimal YokohoYurisokukaRiNMinimumChingin =
                    Utility.RoundDown(D["KOA021_T_5_1_23"].C * 0.2m, 0);
                // The flag is 0 when the tested amount reaches a fifth of KOA021_T_5_1_23, rounded
                // down, and 1 otherwise; 1000 there gives a threshold of 200.
                if (MaeRisuYurisokaRiSisanY == 0)
                {
                    D["KOB010_T_3_1_99"].I =
                        D["KOB010_T_1_5_3"].C + D["KOB010_T_2_5_3"].C >= YokohoYurisokukaRiNMinimumChingin
                        ? 0 : 1;
                }
                else
                {
                    // When half the asset sum is below the first total, both totals are tested
                    // together. Otherwise only the second total is tested, for example a half of
                    // 300 against a first total of 250.
                    if (Utility.RoundDown(MaeRisuYurisokaRiSisanY / 2, 0) < D["KOB010_T_1_5_3"].C)
                    {
                        D["KOB010_T_3_1_99"].I =
                        D["KOB010_T_1_5_3"].C + D["KOB010_T_2_5_3"].C >= YokohoYurisokukaRiNMinimumChingin
                        ? 0 : 1;
                    }
                    else
                    {
                        D["KOB010_T_3_1_99"].I =
                            D["KOB010_T_2_5_3"].C >= YokohoYurisokukaRiNMinimumChingin
                            ? 0 : 1;
                    }
                }
                // 譲渡資産②譲渡価額
                D["KOB010_T_3_1_4"].C =
                    D["KOB010_T_3_1_1"].C == 0 && D["KOB010_T_3_1_2"].C == 0
                        ? D["KOB010_T_1_5_3"].C : 0;
                // 譲渡資産③譲渡価額
                D["KOB010_T_3_1_5"].C =
                    D["KOB010_T_2_5_3"].C +
                    D["KOB010_T_3_1_3"].C +
                    D["KOB010_T_3_1_4"].C;

                // 譲渡収入金額
                if (Utility.DataFieldInputCheck(D, "KOB010_T_3_1_6"))
                {
                    // A filing kind with no case here leaves the stored value untouched, as does a
                    // false input check.
                    switch (KksKind)
                    {
                        case Table_KKIHON.SinkokuKind.一般:
                            D["KOB010_T_3_1_6"].C = D["KOA025_T_6_1_1"].C;
                            break;
                        case Table_KKIHON.SinkokuKind.分離:
                            D["KOB010_T_3_1_6"].C = D["KOA026_T_8_1_4"].C;
                            break;
                        case Table_KKIHON.SinkokuKind.損失:
                        case Table_KKIHON.SinkokuKind.損失震災:
                            D["KOB010_T_3_1_6"].C = 0;
                            break;
                    }
                }

                // ４割特控額①
                D["KOB010_T_3_1_7"].C =
                    D["KOB010_T_3_1_6"].C > D["KOB010_T_3_1_5"].C
                        ? Utility.RoundDown(
                            D["KOB010_T_3_1_6"].C - Utility.RoundDown(
                                D["KOB010_T_3_1_5"].C * 4 / 5, 0), 3)
                        : 0;
                // ４割特控額②
                D["KOB010_T_3_1_8"].C =
                    D["KOB010_T_3_1_6"].C > D["KOB010_T_3_1_5"].C
                        ? D["KOB010_T_3_1_6"].C - D["KOB010_T_3_1_7"].C
                        : 0;
                // ５割特控額①
                D["KOB010_T_3_1_9"].C =
                    D["KOB010_T_3_1_6"].C <= D["KOB010_T_3_1_5"].C
                        ? Utility.RoundDown(D["KOB010_T_3_1_6"].C / 5, 3)
                        : 0;
                // ５割特控額②
                D["KOB010_T_3_1_10"].C =
                    D["KOB010_T_3_1_6"].C <= D["KOB010_T_3_1_5"].C
                        ? D["KOB010_T_3_1_6"].C - D["KOB010_T_3_1_9"].C
                        : 0;
                // 譲渡所得額①
                D["KOB010_T_3_1_11"].C = CalcCommon.CalcZeigakuHyo(D["KOB010_T_3_1_7"].C + D["KOB010_T_3_1_9"].C);

                // The conditions on income against KOB010_T_3_1_5 are opposite, so only one of _7
                // and _9 is nonzero, and likewise _8 and _10. The percentage is the table result
                // over that amount, so 300 from 600 gives 50, and _13 then takes 50 percent of the
                // remaining 400, giving 200. A non-positive table result skips the division.
                if (D["KOB010_T_3_1_11"].C > 0)
                {
                // 各資産の譲渡割合
                    D["KOB010_T_3_1_12"].C = Utility.RoundDown(
                        D["KOB010_T_3_1_11"].C * 100 /
                        (D["KOB010_T_3_1_7"].C + D["KOB010_T_3_1_9"].C), 0
                    );
                }
                else
                {
                    D["KOB010_T_3_1_12"].C = 0;
                }


                // 譲渡所得額②
                D["KOB010_T_3_1_13"].C = Utility.RoundDown(
                    (D["KOB010_T_3_1_8"].C + D["KOB010_T_3_1_10"].C)
                        * D["KOB010_T_3_1_12"].C / 100, 0
                );
                // 譲渡所得額③
                D["KOB010_T_3_1_14"].C =
                    D["KOB010_T_3_1_11"].C +
                    D["KOB010_T_3_1_13"].C;

                // 分離課税長期譲渡所得額①
                if (Utility.DataFieldInputCheck(D, "KOB010_T_4_1_1"))
                {
                    // KOB010_T_2_5_4 is never written by this method.
                    D["KOB010_T_4_1_1"].C = D["KOB010_T_2_5_4"].C;
                }
                // 分離課税短期譲渡所得額①
                if (Utility.DataFieldInputCheck(D, "KOB010_T_4_1_2"))
                {
                    // These three steps must stay in order because each one reads the fields
                    // before it. The second total is used only when KOB010_T_4_1_1 is zero, and
                    // KOB010_T_1_5_4 only when the two earlier fields sum to zero.
                    D["KOB010_T_4_1_2"].C =
                        D["KOB010_T_4_1_1"].C == 0 ?
                            D["KOB010_T_2_5_3"].C : 0;
                }
                // 一般長期譲渡所得額①
                if (Utility.DataFieldInputCheck(D, "KOB010_T_4_1_3"))
                {
                    D["KOB010_T_4_1_3"].C =
                        D["KOB010_T_4_1_1"].C + D["KOB010_T_4_1_2"].C == 0 ?
                            D["KOB010_T_1_5_4"].C : 0;
                }
            }
            catch (Exception er_)
            {
                // The caught exception is kept as the inner exception, so callers see the form
                // name together with the underlying cause.
                throw new JalvaTia.VelsaLia.LambdaException("KOB010 Calc Error", er_);
            }
        }
    }
}
