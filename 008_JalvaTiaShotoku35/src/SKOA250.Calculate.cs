/*
 * Fills the computed fields of form KOA250 in one pass over the shared DataManager, using each
 * field's A attribute to decide whether its C value is overwritten. It first totals rows within
 * each column group (1_2 to 1_5), then derives a ratio chosen by the T_2_0_1 selector, then
 * deduction amounts gated by the X_KKIHON_T_1_23_1 flag, which also switches the inputs between
 * KOA211 and KOA111 fields. Later blocks read values written by earlier ones, so the block order
 * is the dependency order. When the flag is 1, the final result is written back into KOA111
 * fields.
 */
using System;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 消費税集計表の計算を行います。
    /// </summary>
    public class CalculateKOA250 : ICalculate
    {
        /// <summary>
        /// Fixed form key, whereas CalculateKOA270 takes its name from its constructor.
        /// </summary>
        public string FormName { get { return "KOA250"; } }

        /// <summary>
        /// A field whose A is not 計算 keeps the C it already holds, and later steps still read that
        /// held value, so a manual entry flows into the dependent totals.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Shared accumulator for the loop sums; each loop block resets it to zero first, so
            // one total never leaks into the next.
            decimal sum;

            sum = 0;

            // An exception stops the pass at that point, and fields already written keep their new
            // values.
            try
            {
                // （1）項目名欄「国税」の計（6行目～16行目）
                // （注）一般課税と簡易課税の金額は、国税と地方消費税のいずれの額も計上する。

                // （1）-項目名欄「軽減譲渡割合-適用分-旧税率-国税」の計

                if (D["KOA250_T_1_2_6"].A == FieldAttribute.計算)
                {
                    sum = 0;
                    // Rows 1 to 5 of column 1_2 go into row 6; e.g. 100, 200, 0, 50, 0 gives 350.
                    for (int n = 1; n <= 5; n++)
                    {
                        sum += D[string.Format("KOA250_T_1_2_{0}", n)].C;
                    }
                    D["KOA250_T_1_2_6"].C = sum;
                }

                // （1）-項目名欄「軽減譲渡割合-適用分-軽減税率-国税」の計

                if (D["KOA250_T_1_2_10"].A == FieldAttribute.計算)
                {
                    sum = 0;
                    // Rows 7 to 9 go into row 10, skipping row 6 so the earlier subtotal is not
                    // counted twice.
                    for (int n = 7; n <= 9; n++)
                    {
                        sum += D[string.Format("KOA250_T_1_2_{0}", n)].C;
                    }
                    D["KOA250_T_1_2_10"].C = sum;
                }

                // （1）-項目名欄「軽減譲渡割合-適用分-国税（小計）」の計

                if (D["KOA250_T_1_2_13"].A == FieldAttribute.計算)
                {
                    D["KOA250_T_1_2_13"].C = D["KOA250_T_1_2_11"].C +
                        D["KOA250_T_1_2_12"].C;
                }

                // （1）-項目名欄「軽減譲渡割合-適用分-国税（計）」の計

                if (D["KOA250_T_1_2_16"].A == FieldAttribute.計算)
                {
                    D["KOA250_T_1_2_16"].C = D["KOA250_T_1_2_14"].C +
                        D["KOA250_T_1_2_15"].C;
                }

                // （1）-項目名欄「国税-国税合計」

                if (D["KOA250_T_1_2_17"].A == FieldAttribute.計算)
                {
                    // The column total adds the four subtotals (rows 6, 10, 13, 16), not the
                    // detail rows, so it must run after the blocks above.
                    D["KOA250_T_1_2_17"].C = D["KOA250_T_1_2_6"].C +
                        D["KOA250_T_1_2_10"].C +
                        D["KOA250_T_1_2_13"].C +
                        D["KOA250_T_1_2_16"].C;
                }

                // （1）-項目名欄「軽減譲渡割合対象外-適用分-旧税率-国税」の計

                if (D["KOA250_T_1_3_6"].A == FieldAttribute.計算)
                {
                    // Column 1_3 repeats the 1..5, 7..9, 11+12, 14+15 pattern used for 1_2.
                    sum = 0;
                    for (int n = 1; n <= 5; n++)
                    {
                        sum += D[string.Format("KOA250_T_1_3_{0}", n)].C;
                    }
                    D["KOA250_T_1_3_6"].C = sum;
                }

                // （1）-項目名欄「軽減譲渡割合対象外-適用分-軽減税率-国税」の計

                if (D["KOA250_T_1_3_10"].A == FieldAttribute.計算)
                {
                    sum = 0;
                    for (int n = 7; n <= 9; n++)
                    {
                        sum += D[string.Format("KOA250_T_1_3_{0}", n)].C;
                    }
                    D["KOA250_T_1_3_10"].C = sum;
                }

                // （1）-項目名欄「軽減譲渡割合対象外-適用分-国税（小計）」の計

                if (D["KOA250_T_1_3_13"].A == FieldAttribute.計算)
                {
                    D["KOA250_T_1_3_13"].C = D["KOA250_T_1_3_11"].C +
                        D["KOA250_T_1_3_12"].C;
                }

                // （1）-項目名欄「軽減譲渡割合対象外-適用分-国税（計）」の計

                if (D["KOA250_T_1_3_16"].A == FieldAttribute.計算)
                {
                    D["KOA250_T_1_3_16"].C = D["KOA250_T_1_3_14"].C +
                        D["KOA250_T_1_3_15"].C;
                }

                // （1）-項目名欄「軽減譲渡割合対象外-国税-国税合計」

                if (D["KOA250_T_1_3_17"].A == FieldAttribute.計算)
                {
                    // Row 17 of column 1_3 is read later by T_2_1_2, so it must be final before
                    // that block.
                    D["KOA250_T_1_3_17"].C = D["KOA250_T_1_3_6"].C +
                        D["KOA250_T_1_3_10"].C +
                        D["KOA250_T_1_3_13"].C +
                        D["KOA250_T_1_3_16"].C;
                }

                // Columns 1_4 and 1_5 follow the same row pattern; 1_5_17 later feeds T_2_2_2 and
                // T_3_3_1.
                if (D["KOA250_T_1_4_6"].A == FieldAttribute.計算)
                {
                    sum = 0;
                    for (int n = 1; n <= 5; n++)
                    {
                        sum += D[string.Format("KOA250_T_1_4_{0}", n)].C;
                    }
                    D["KOA250_T_1_4_6"].C = sum;
                }

                if (D["KOA250_T_1_4_10"].A == FieldAttribute.計算)
                {
                    sum = 0;
                    for (int n = 7; n <= 9; n++)
                    {
                        sum += D[string.Format("KOA250_T_1_4_{0}", n)].C;
                    }
                    D["KOA250_T_1_4_10"].C = sum;
                }

                if (D["KOA250_T_1_4_13"].A == FieldAttribute.計算)
                {
                    D["KOA250_T_1_4_13"].C = D["KOA250_T_1_4_11"].C +
                        D["KOA250_T_1_4_12"].C;
                }

                if (D["KOA250_T_1_4_16"].A == FieldAttribute.計算)
                {
                    D["KOA250_T_1_4_16"].C = D["KOA250_T_1_4_14"].C +
                        D["KOA250_T_1_4_15"].C;
                }

                if (D["KOA250_T_1_4_17"].A == FieldAttribute.計算)
                {
                    D["KOA250_T_1_4_17"].C = D["KOA250_T_1_4_6"].C +
                        D["KOA250_T_1_4_10"].C +
                        D["KOA250_T_1_4_13"].C +
                        D["KOA250_T_1_4_16"].C;
                }

                if (D["KOA250_T_1_5_6"].A == FieldAttribute.計算)
                {
                    sum = 0;
                    for (int n = 1; n <= 5; n++)
                    {
                        sum += D[string.Format("KOA250_T_1_5_{0}", n)].C;
                    }
                    D["KOA250_T_1_5_6"].C = sum;
                }

                if (D["KOA250_T_1_5_10"].A == FieldAttribute.計算)
                {
                    sum = 0;
                    for (int n = 7; n <= 9; n++)
                    {
                        sum += D[string.Format("KOA250_T_1_5_{0}", n)].C;
                    }
                    D["KOA250_T_1_5_10"].C = sum;
                }

                if (D["KOA250_T_1_5_13"].A == FieldAttribute.計算)
                {
                    D["KOA250_T_1_5_13"].C = D["KOA250_T_1_5_11"].C +
                        D["KOA250_T_1_5_12"].C;
                }

                if (D["KOA250_T_1_5_16"].A == FieldAttribute.計算)
                {
                    D["KOA250_T_1_5_16"].C = D["KOA250_T_1_5_14"].C +
                        D["KOA250_T_1_5_15"].C;
                }

                if (D["KOA250_T_1_5_17"].A == FieldAttribute.計算)
                {
                    D["KOA250_T_1_5_17"].C = D["KOA250_T_1_5_6"].C +
                        D["KOA250_T_1_5_10"].C +
                        D["KOA250_T_1_5_13"].C +
                        D["KOA250_T_1_5_16"].C;
                }

                // （2）項目名欄「地方消費税」の計（18行目～24行目）
                // （注）一般課税と簡易課税の金額は、国税と地方消費税のいずれの額も計上する。

                // （2）-項目名欄「軽減譲渡割合-適用分-旧税率-地方消費税」の計（18行目～23行目）

                if (D["KOA250_T_1_2_24"].A == FieldAttribute.計算)
                {
                    sum = 0;
                    // Rows 18 to 23 sum into row 24 for columns 1_2, 1_3 and 1_5 only; no block
                    // here builds a row 24 total for column 1_4.
                    for (int n = 18; n <= 23; n++)
                    {
                        sum += D[string.Format("KOA250_T_1_2_{0}", n)].C;
                    }
                    D["KOA250_T_1_2_24"].C = sum;
                }

                // （2）-項目名欄「軽減譲渡割合対象外-適用分-旧税率-地方消費税」の計（18行目～23行目）

                if (D["KOA250_T_1_3_24"].A == FieldAttribute.計算)
                {
                    sum = 0;
                    for (int n = 18; n <= 23; n++)
                    {
                        sum += D[string.Format("KOA250_T_1_3_{0}", n)].C;
                    }
                    D["KOA250_T_1_3_24"].C = sum;
                }

                if (D["KOA250_T_1_5_24"].A == FieldAttribute.計算)
                {
                    sum = 0;
                    for (int n = 18; n <= 23; n++)
                    {
                        sum += D[string.Format("KOA250_T_1_5_{0}", n)].C;
                    }
                    D["KOA250_T_1_5_24"].C = sum;
                }

                // （1）-一般課税

                // （1）-項目名欄「軽減譲渡割合対象外-適用分-④計」

                if (D["KOA250_T_2_1_1"].A == FieldAttribute.計算)
                {
                    // T_2_0_1.I picks the branch: 0 fills the 2_1 fields, 1 fills the 2_2 fields,
                    // and the other branch is set to 0 when computed.
                    D["KOA250_T_2_1_1"].C = D["KOA250_T_2_0_1"].I == 0 ?
                        D["KOA250_T_1_3_24"].C : 0;
                }

                // （1）-項目名欄「軽減譲渡割合対象外-適用分-⑩-比例配分法の場合」

                if (D["KOA250_T_2_1_2"].A == FieldAttribute.計算)
                {
                    // Denominator for the ratio below: column 1_3 row 17 plus row 24.
                    D["KOA250_T_2_1_2"].C = D["KOA250_T_2_0_1"].I == 0 ?
                        D["KOA250_T_1_3_17"].C + D["KOA250_T_1_3_24"].C : 0;
                }

                // （1）-項目名欄「軽減譲渡割合対象外-適用分-⑪-資産の譲渡等の対価の額の合計額に占める課税資産の譲渡等の対価の額の合計額の割合」

                if (D["KOA250_T_2_1_3"].A == FieldAttribute.計算)
                {
                    // The zero check comes before the division, so a zero denominator yields 0;
                    // e.g. 300 over 1,200 gives 25 before the Utility rounding calls.
                    D["KOA250_T_2_1_3"].C = D["KOA250_T_2_0_1"].I == 0 && D["KOA250_T_2_1_2"].C != 0 ?
                        Utility.Round(Utility.RoundDown(D["KOA250_T_2_1_1"].C / D["KOA250_T_2_1_2"].C * 100, -3), -2) : 0;
                }

                // （2）-簡易課税

                // （2）-項目名欄「軽減譲渡割合対象外-適用分-④計」

                if (D["KOA250_T_2_2_1"].A == FieldAttribute.計算)
                {
                    D["KOA250_T_2_2_1"].C = D["KOA250_T_2_0_1"].I == 1 ?
                        D["KOA250_T_1_5_24"].C : 0;
                }

                // （2）-項目名欄「軽減譲渡割合対象外-適用分-⑩-比例配分法の場合」

                if (D["KOA250_T_2_2_2"].A == FieldAttribute.計算)
                {
                    // Also adds column 1_6 row 17, which is read as stored because no block here
                    // assigns it.
                    D["KOA250_T_2_2_2"].C = D["KOA250_T_2_0_1"].I == 1 ?
                        D["KOA250_T_1_5_24"].C + D["KOA250_T_1_5_17"].C +
                        D["KOA250_T_1_6_17"].C : 0;
                }

                if (D["KOA250_T_2_2_4"].A == FieldAttribute.計算)
                {
                    // Like T_2_1_3 but scaled by T_2_2_3 instead of 100; e.g. 300 over 1,200 times
                    // 80 gives 20 before rounding.
                    D["KOA250_T_2_2_4"].C = D["KOA250_T_2_0_1"].I == 1 &&
                        D["KOA250_T_2_2_2"].C != 0 ?
                        Utility.Round(Utility.RoundDown(D["KOA250_T_2_2_1"].C / D["KOA250_T_2_2_2"].C *
                        D["KOA250_T_2_2_3"].C, -3), -2) : 0;
                }

                if (D["KOA250_T_3_0_1"].A == FieldAttribute.計算)
                {
                    // This is the single ratio used by every later proportional step; any selector
                    // other than 0 takes T_2_2_4, not only 1.
                    D["KOA250_T_3_0_1"].C = D["KOA250_T_2_0_1"].I == 0 ?
                        D["KOA250_T_2_1_3"].C : D["KOA250_T_2_2_4"].C;
                }

                // 個別対応方式

                // 課税仕入れ等の税額の合計額（国税）

                if (D["KOA250_T_3_1_1"].A == FieldAttribute.計算)
                {
                    // A flag of 0 sums two KOA211 fields and any other value sums three KOA111
                    // fields, read as those forms hold them at call time.
                    D["KOA250_T_3_1_1"].C = D["X_KKIHON_T_1_23_1"].I == 0 ?
                        D["KOA211_T_2_1_7"].C + D["KOA211_T_2_3_16"].C :
                        D["KOA111_T_6_1_9"].C + D["KOA111_T_6_3_16"].C + D["KOA111_T_6_3_18"].C;
                }

                // 個別対応方式-個別対応方式により控除する課税仕入れ等の税額（国税）-①＋⑤

                if (D["KOA250_T_3_1_4"].A == FieldAttribute.計算)
                {
                    // (T_3_1_1 - T_3_1_2) is scaled by the ratio and passed to RoundUp, then
                    // T_3_1_3 is added; e.g. (1,000 - 200) × 80 / 100 = 640, then T_3_1_3 is
                    // added.
                    D["KOA250_T_3_1_4"].C = Utility.RoundUp((D["KOA250_T_3_1_1"].C -
                        D["KOA250_T_3_1_2"].C) * D["KOA250_T_3_0_1"].C / 100, 0) + D["KOA250_T_3_1_3"].C;
                }

                // 個別対応方式-個別対応方式により控除する課税仕入れ等の税額（地方消費税）-②

                if (D["KOA250_T_3_1_5"].A == FieldAttribute.計算)
                {
                    D["KOA250_T_3_1_5"].C = D["X_KKIHON_T_1_23_1"].I == 0 ?
                        D["KOA211_T_2_5_5"].C : 0;
                }

                // 個別対応方式-個別対応方式により控除する課税仕入れ等の税額（地方消費税）-②'

                if (D["KOA250_T_3_1_6"].A == FieldAttribute.計算)
                {
                    // Applies the same ratio scaling to T_3_1_5; T_3_1_10 below does the same for
                    // T_3_1_9.
                    D["KOA250_T_3_1_6"].C = Utility.RoundUp(D["KOA250_T_3_1_5"].C *
                        D["KOA250_T_3_0_1"].C / 100, 0);
                }

                // 個別対応方式-課税売上げにのみ要する課税仕入れ等の税額

                if (D["KOA250_T_3_1_8"].A == FieldAttribute.計算)
                {
                    // E.g. 1,000,000 × 55 / 1000 = 55,000; with the flag not 0 the field becomes
                    // 0.
                    D["KOA250_T_3_1_8"].C = D["X_KKIHON_T_1_23_1"].I == 0 ?
                        Utility.RoundUp(D["KOA250_T_3_1_7"].C * 55 / 1000, 0) : 0;
                }

                if (D["KOA250_T_3_1_10"].A == FieldAttribute.計算)
                {
                    D["KOA250_T_3_1_10"].C = Utility.RoundUp(D["KOA250_T_3_1_9"].C *
                        D["KOA250_T_3_0_1"].C / 100, 0);
                }

                // These lines, like the T_3_2_5, T_3_2_9 and T_3_4_x lines below, skip the A
                // check, so their fields are always overwritten.
                D["KOA250_T_3_2_1"].C = Utility.NegativeToZero(D["KOA250_T_3_1_1"].C - D["KOA250_T_3_1_4"].C);
                D["KOA250_T_3_2_2"].C = Utility.NegativeToZero(D["KOA250_T_3_1_5"].C - D["KOA250_T_3_1_6"].C);
                D["KOA250_T_3_2_3"].C = Utility.NegativeToZero(D["KOA250_T_3_1_9"].C - D["KOA250_T_3_1_10"].C);

                if (D["KOA250_T_3_2_4"].A == FieldAttribute.計算)
                {
                    D["KOA250_T_3_2_4"].C = D["X_KKIHON_T_1_23_1"].I == 0 ?
                        D["KOA212_T_2_1_4"].C : 0;
                }

                D["KOA250_T_3_2_5"].C = D["KOA250_T_3_1_8"].C;

                if (D["KOA250_T_3_2_8"].A == FieldAttribute.計算)
                {
                    // Computes T_3_2_4 - T_3_2_5 - T_3_2_6 + T_3_2_7 and passes it through
                    // NegativeToZero; T_3_2_5 was just copied from T_3_1_8.
                    D["KOA250_T_3_2_8"].C = Utility.NegativeToZero(D["KOA250_T_3_2_4"].C - D["KOA250_T_3_2_5"].C -
                        D["KOA250_T_3_2_6"].C + D["KOA250_T_3_2_7"].C);
                }

                // This sum enters T_3_4_2 only when the flag is 0.
                D["KOA250_T_3_2_9"].C = D["KOA250_T_3_2_2"].C + D["KOA250_T_3_2_3"].C + D["KOA250_T_3_2_8"].C;


                if (D["KOA250_T_3_3_1"].A == FieldAttribute.計算)
                {
                    // Base amount for the banded lookups below: column 1_5 row 17 plus column 1_6
                    // row 17.
                    D["KOA250_T_3_3_1"].C = D["KOA250_T_1_5_17"].C + D["KOA250_T_1_6_17"].C;
                }

                if (D["KOA250_T_3_3_2"].A == FieldAttribute.計算)
                {
                    // Each band is open below and closed above, so exactly 40,000,000 gets 62, not
                    // 57. Anything over 50,000,000 gets 0, and zero or negative amounts fall in
                    // the 72 band.
                    if (D["KOA250_T_3_3_1"].C <= 50000000 && D["KOA250_T_3_3_1"].C > 40000000)
                        D["KOA250_T_3_3_2"].C = 57;
                    else if (D["KOA250_T_3_3_1"].C <= 40000000 && D["KOA250_T_3_3_1"].C > 30000000)
                        D["KOA250_T_3_3_2"].C = 62;
                    else if (D["KOA250_T_3_3_1"].C <= 30000000 && D["KOA250_T_3_3_1"].C > 25000000)
                        D["KOA250_T_3_3_2"].C = 70;
                    else if (D["KOA250_T_3_3_1"].C <= 25000000)
                        D["KOA250_T_3_3_2"].C = 72;
                    else
                        D["KOA250_T_3_3_2"].C = 0;
                }

                if (D["KOA250_T_3_3_3"].A == FieldAttribute.計算)
                {
                    // Uses the same bands as the rate above, but the addend is 0 both above
                    // 50,000,000 and at or below 25,000,000.
                    if (D["KOA250_T_3_3_1"].C <= 50000000 && D["KOA250_T_3_3_1"].C > 40000000)
                        D["KOA250_T_3_3_3"].C = 4900000;
                    else if (D["KOA250_T_3_3_1"].C <= 40000000 && D["KOA250_T_3_3_1"].C > 30000000)
                        D["KOA250_T_3_3_3"].C = 2900000;
                    else if (D["KOA250_T_3_3_1"].C <= 30000000 && D["KOA250_T_3_3_1"].C > 25000000)
                        D["KOA250_T_3_3_3"].C = 500000;
                    else
                        D["KOA250_T_3_3_3"].C = 0;
                }

                if (D["KOA250_T_3_3_4"].A == FieldAttribute.計算)
                {
                    // E.g. 35,000,000 × 62 / 100 = 21,700,000, plus 2,900,000 gives 24,600,000;
                    // 20,000,000 gives 14,400,000 plus 0.
                    D["KOA250_T_3_3_4"].C = Utility.RoundUp(D["KOA250_T_3_3_1"].C *
                        D["KOA250_T_3_3_2"].C / 100, 0) + D["KOA250_T_3_3_3"].C;
                }

                D["KOA250_T_3_4_1"].C = D["KOA250_T_3_3_4"].C;

                // With flag 0 the amount combines T_3_2_1 and T_3_2_9; otherwise only T_3_2_1 is
                // used.
                D["KOA250_T_3_4_2"].C = D["X_KKIHON_T_1_23_1"].I == 0 ?
                    D["KOA250_T_3_2_1"].C + D["KOA250_T_3_2_9"].C :
                    D["KOA250_T_3_2_1"].C;

                D["KOA250_T_3_4_3"].C = Utility.NegativeToZero(D["KOA250_T_3_4_1"].C - D["KOA250_T_3_4_2"].C);

                if (D["X_KKIHON_T_1_23_1"].I == 1)
                {
                    // Writes into KOA111 fields, with 20 set first because 19 subtracts it; e.g.
                    // 17 = 1,000, 18 = 100 and 20 = 300 give 600.
                    D["KOA111_T_6_3_20"].C = D["KOA250_T_3_4_3"].C;
                    D["KOA111_T_6_3_19"].C = D["KOA111_T_6_3_17"].C -
                        D["KOA111_T_6_3_18"].C - D["KOA111_T_6_3_20"].C;
                }
            }
            catch
            {
            }
        }
    }
}
