/*
 * Builds the KOS022 form from KOS021 row data and the total-income figure. Rows of both KOS021
 * tables are grouped by their column 1 text into KOS022 rows 1 to 3, then rows 1 to 5 are worked
 * out column by column and row 6 sums them. The second table then combines row 6 with income.
 * KOS021 cells must be current, and CalculateKOA024.SoshotokuGokei runs before KOA024_T_1_0_1 is
 * read.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    internal class CalculateKOS022 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get
            {
                return "KOS022";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                decimal sum1 = 0;
                decimal sum2 = 0;
                decimal sum3 = 0;

                // [住宅+家財+車両=計]（②）
                for (int i = 1; i < 9; i++)
                {
                    // Only the three listed texts count; other or empty text leaves the row out,
                    // and rows sharing a text add together.
                    switch (D["KOS021_T_1_1_" + Convert.ToString(i)].S)
                    {
                        case "住宅":

                            sum1 += D["KOS021_T_1_13_" + Convert.ToString(i)].C;
                            break;
                        case "家財":
                            sum2 += D["KOS021_T_1_13_" + Convert.ToString(i)].C;
                            break;
                        case "車両":
                            sum3 += D["KOS021_T_1_13_" + Convert.ToString(i)].C;
                            break;
                    }
                }

                D["KOS022_T_1_1_2"].C = sum1;
                D["KOS022_T_1_2_2"].C = sum2;
                D["KOS022_T_1_3_2"].C = sum3;

                // ①心身障害者共済法等による…①の大きい方（⑥）
                for (int i = 1; i < 6; i++)
                {
                    // Column 3 is the larger of columns 1 and 2. Column 15 adds to column 1 the
                    // Utility.NegativeToZero of column 14 minus column 1, and column 16 gets the
                    // same treatment of column 2 minus column 15.
                    D["KOS022_T_1_" + Convert.ToString(i) + "_3"].C = Math.Max(D["KOS022_T_1_" + Convert.ToString(i) + "_1"].C, D["KOS022_T_1_" + Convert.ToString(i) + "_2"].C);
                    decimal Z = Utility.NegativeToZero(D["KOS022_T_1_" + Convert.ToString(i) + "_14"].C - D["KOS022_T_1_" + Convert.ToString(i) + "_1"].C);
                    D["KOS022_T_1_" + Convert.ToString(i) + "_15"].C = D["KOS022_T_1_" + Convert.ToString(i) + "_1"].C + Z;
                    D["KOS022_T_1_" + Convert.ToString(i) + "_16"].C = Utility.NegativeToZero(D["KOS022_T_1_" + Convert.ToString(i) + "_2"].C - D["KOS022_T_1_" + Convert.ToString(i) + "_15"].C);
                    // Column 5 is the lesser of columns 16 and 4, e.g. 120 and 80 give 80; column
                    // 7 reads columns 15 and 5 just written, so this order within the row matters.
                    D["KOS022_T_1_" + Convert.ToString(i) + "_5"].C = (D["KOS022_T_1_" + Convert.ToString(i) + "_16"].C < D["KOS022_T_1_" + Convert.ToString(i) + "_4"].C) ? D["KOS022_T_1_" + Convert.ToString(i) + "_16"].C : D["KOS022_T_1_" + Convert.ToString(i) + "_4"].C;
                    D["KOS022_T_1_" + Convert.ToString(i) + "_7"].C = Utility.NegativeToZero(D["KOS022_T_1_" + Convert.ToString(i) + "_3"].C - D["KOS022_T_1_" + Convert.ToString(i) + "_15"].C - D["KOS022_T_1_" + Convert.ToString(i) + "_5"].C);

                }

                sum1 = 0;
                sum2 = 0;
                sum3 = 0;

                // [住宅+家財+車両=計]（⑨）
                for (int i = 1; i < 10; i++)
                {
                    switch (D["KOS021_T_2_1_" + Convert.ToString(i)].S)
                    {
                        case "住宅":

                            sum1 += D["KOS021_T_2_9_" + Convert.ToString(i)].C;
                            break;
                        case "家財":
                            sum2 += D["KOS021_T_2_9_" + Convert.ToString(i)].C;
                            break;
                        case "車両":
                            sum3 += D["KOS021_T_2_9_" + Convert.ToString(i)].C;
                            break;
                    }
                }

                D["KOS022_T_1_1_8"].C = sum1;
                D["KOS022_T_1_2_8"].C = sum2;
                D["KOS022_T_1_3_8"].C = sum3;

                // ⑤の後払契約による…⑤の大きい方（⑪）
                for (int i = 1; i < 6; i++)
                {

                    // Column 10 is the lesser of columns 8 and 9, column 11 runs column 8 minus
                    // column 10 through Utility.NegativeToZero, and column 12 adds column 7 from
                    // the earlier loop.
                    D["KOS022_T_1_" + Convert.ToString(i) + "_10"].C = (D["KOS022_T_1_" + Convert.ToString(i) + "_8"].C < D["KOS022_T_1_" + Convert.ToString(i) + "_9"].C) ? D["KOS022_T_1_" + Convert.ToString(i) + "_8"].C : D["KOS022_T_1_" + Convert.ToString(i) + "_9"].C;
                    D["KOS022_T_1_" + Convert.ToString(i) + "_11"].C = Utility.NegativeToZero(D["KOS022_T_1_" + Convert.ToString(i) + "_8"].C - D["KOS022_T_1_" + Convert.ToString(i) + "_10"].C);
                    D["KOS022_T_1_" + Convert.ToString(i) + "_12"].C = D["KOS022_T_1_" + Convert.ToString(i) + "_7"].C + D["KOS022_T_1_" + Convert.ToString(i) + "_11"].C;
                }

                // [住宅+家財+車両+自動車+その他=損害額計]（⑯）
                for (int i = 1; i < 17; i++)
                {
                    // Columns 6 and 13 are skipped while row 6 sums rows 1 to 5; this runs after
                    // the per-row loops so the derived columns are already filled.
                    if (i == 6 || i == 13) continue;
                    D["KOS022_T_1_6_" + Convert.ToString(i)].C = D["KOS022_T_1_1_" + Convert.ToString(i)].C
                                                               + D["KOS022_T_1_2_" + Convert.ToString(i)].C
                                                               + D["KOS022_T_1_3_" + Convert.ToString(i)].C
                                                               + D["KOS022_T_1_4_" + Convert.ToString(i)].C
                                                               + D["KOS022_T_1_5_" + Convert.ToString(i)].C;
                }

                // ⑬の心身障害者共済法による…⑨の心身障害者共済法（⑰）
                D["KOS022_T_1_7_1"].C = D["KOS021_T_1_13_9"].C - D["KOS022_T_1_6_2"].C;

                // ⑭の後払契約による…⑨の後払契約（⑱）
                D["KOS022_T_1_7_2"].C = D["KOS021_T_2_9_10"].C - D["KOS022_T_1_6_8"].C;

                // （①心身障害者共済…+②後払…）─（②心身障害者共済…+④後払…）（㉑）
                D["KOS022_T_2_1_1"].C = D["KOS022_T_1_6_3"].C - D["KOS022_T_1_6_15"].C + D["KOS022_T_1_6_8"].C;
                // Column 1 was just built from row 6 columns 3, 15 and 8; columns 2 and 3 follow
                // from row 6 columns 5 and 10.
                D["KOS022_T_2_1_2"].C = D["KOS022_T_1_6_5"].C + D["KOS022_T_1_6_10"].C;
                D["KOS022_T_2_1_3"].C = Utility.NegativeToZero(D["KOS022_T_2_1_1"].C - D["KOS022_T_2_1_2"].C);

                // Row 2 columns 1 and 2 are not written in this method, so column 3 uses the
                // values they already hold; it feeds column 12 at the end.
                D["KOS022_T_2_2_3"].C = Utility.NegativeToZero(D["KOS022_T_2_2_1"].C - D["KOS022_T_2_2_2"].C);

                // 総所得金額の「計」
                CalculateKOA024.SoshotokuGokei(D);

                // 総所得(㉓）
                D["KOS022_T_2_2_4"].C = D["KOA024_T_1_0_1"].C;

                // ㉓×1/10（㉔）
                D["KOS022_T_2_2_5"].C = Utility.NegativeToZero(Utility.RoundDown(D["KOS022_T_2_2_4"].C * Convert.ToDecimal(0.1), 0));

                // （⑲－㉔）（㉕）
                D["KOS022_T_2_2_6"].C = Utility.NegativeToZero(D["KOS022_T_2_1_3"].C - D["KOS022_T_2_2_5"].C);

                // （⑫－50,000円）（㉖）
                D["KOS022_T_2_2_7"].C = D["KOS022_T_1_6_12"].C;
                // 50,000 comes off the copied row 6 column 12 total, e.g. 80,000 leaves 30,000.
                // The following steps keep the larger of columns 6 and 8 in column 9, e.g. 200,000
                // over 30,000, then put the smaller of that and column 4, e.g. 150,000, in column
                // 10. That leaves 50,000 for column 11 before Utility.NegativeToZero.
                D["KOS022_T_2_2_8"].C = Utility.NegativeToZero(D["KOS022_T_2_2_7"].C - Convert.ToDecimal(50000));

                // （⑳－㉖）の大きい方（㉗）
                D["KOS022_T_2_2_9"].C = Math.Max(D["KOS022_T_2_2_6"].C, D["KOS022_T_2_2_8"].C);

                // ㉓又は㉗の少ない方（㉘）
                D["KOS022_T_2_2_10"].C = Math.Min(D["KOS022_T_2_2_4"].C, D["KOS022_T_2_2_9"].C);

                // （㉙－㉓）（控除しきれない金額）（㉚）
                D["KOS022_T_2_2_11"].C = Utility.NegativeToZero(D["KOS022_T_2_2_9"].C - D["KOS022_T_2_2_4"].C);

                // （⑲－㉕）（㉛）
                D["KOS022_T_2_2_12"].C = Utility.NegativeToZero(D["KOS022_T_2_1_3"].C - D["KOS022_T_2_2_3"].C);

                // ㉚又は㉛の少ない方（㉜）
                D["KOS022_T_2_2_13"].C = Math.Min(D["KOS022_T_2_2_11"].C, D["KOS022_T_2_2_12"].C);



            }
            catch (Exception ex)
            {
                // Rethrown as LambdaException with the cause kept; cells written before the
                // failing step keep their new values.
                throw new LambdaException("KOS022 Calc Error", ex);
            }

        }

        #endregion
    }
}
