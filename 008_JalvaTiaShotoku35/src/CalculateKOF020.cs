/*
 * Computes the KOF020 form inside a shared DataManager, reading values under the KKIHON, KOF010,
 * KOA025 and KODE09 keys and writing KOF020 keys. It works through four blocks in order. It
 * applies an adjustment and divides the result, it splits amounts into instalments by the
 * collection string, and it splits a rate-based amount in two. Then it copies these results into a
 * grid whose rows and columns it totals. Later steps read KOF020 values written by earlier ones,
 * so the order of statements matters.
 */
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    class CalculateKOF020 : ICalculate
    {
        /// <summary>
        /// Returns "KOF020", the same prefix the method uses for every key it writes.
        /// </summary>
        public string FormName
        {
            get
            {
                return "KOF020";
            }
        }

        /// <summary>
        /// Fills KOF020 keys in place on D from values already stored there, and returns nothing.
        /// </summary>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                int i = D["KKIHON_T_1_22_1"].I;
                // j chooses between two instalment layouts further down: when it equals 2, the
                // T_2_3_3/T_2_3_4 split is zeroed and the T_2_3_6 to T_2_3_8 values get no
                // KODE09_T_3_8_2 share.
                int j = D["KKIHON_T_2_7_1"].I;
                D["KOF020_T_1_1_1"].C = Utility.RoundDown(D["KOF010_T_1_1_10"].C * 1.021M, 2);
                // T_1_1_2 is 0 when T_1_1_1 is below 150000 or the KKIHON_T_1_24_1 flag is 0.
                // Otherwise it is a third of T_1_1_1.
                D["KOF020_T_1_1_2"].C = D["KOF020_T_1_1_1"].C < 150000 || D["KKIHON_T_1_24_1"].I == 0 ? 0 : Utility.RoundDown(D["KOF020_T_1_1_1"].C / 3, 2);


                // T_1_1_3 uses the same threshold. Above it, the divisor is 2 when the flag is 0
                // and 3 otherwise. For example, T_1_1_1 = 300000 with flag 0 passes 150000 to
                // RoundDown.
                if (D["KOF020_T_1_1_1"].C < 150000)
                {
                    D["KOF020_T_1_1_3"].C = 0;
                }
                else
                {
                    if (D["KKIHON_T_1_24_1"].I == 0)
                    {
                        D["KOF020_T_1_1_3"].C = Utility.RoundDown(D["KOF020_T_1_1_1"].C / 2, 2);
                    }
                    else
                    {
                        D["KOF020_T_1_1_3"].C = Utility.RoundDown(D["KOF020_T_1_1_1"].C / 3, 2);
                    }
                }

                switch (D["KOF020_T_2_1_1"].S)
                {
                    case "特別徴収":
                        D["KOF020_T_2_2_1"].S = "第１期";
                        break;
                    case "普通徴収":
                        D["KOF020_T_2_2_1"].S = "普通徴収税額";
                        break;
                    default:
                        D["KOF020_T_2_2_1"].S = "";
                        break;
                }

                D["KOF020_T_2_2_2"].S = D["KOF020_T_2_1_1"].S == "特別徴収" ? "第２期以降" : "";
                // Any T_2_1_1 other than "特別徴収", including empty or unknown text, makes T_2_2_5
                // "普通徴収". Under "特別徴収", an empty KOA025_T_4_2_1 falls back to "特別徴収".
                D["KOF020_T_2_2_5"].S = D["KOF020_T_2_1_1"].S == "特別徴収" ? D["KOA025_T_4_2_1"].S != "" ? D["KOA025_T_4_2_1"].S : "特別徴収" : "普通徴収";


                // The base for the twelve-way split is keyed on T_2_2_5, not T_2_1_1. "普通徴収" takes
                // KODE09_T_3_8_1. Otherwise j == 2 takes KODE09_T_3_8_0, and any other j takes
                // KODE09_T_3_8_1 plus KODE09_T_3_8_3.
                decimal kodeKBunK1Type1 = D["KOF020_T_2_2_5"].S == "普通徴収" ? D["KODE09_T_3_8_1"].C :
                                          j == 2 ? D["KODE09_T_3_8_0"].C :
                                          D["KODE09_T_3_8_1"].C + D["KODE09_T_3_8_3"].C;

                switch (D["KOF020_T_2_1_1"].S)
                {
                    case "特別徴収":
                        D["KOF020_T_2_3_2"].C = Utility.RoundDown(kodeKBunK1Type1 / 12, 2);
                        // The first instalment is the total minus eleven rounded monthly amounts,
                        // so T_2_3_1 + 11 × T_2_3_2 always equals kodeKBunK1Type1. For example,
                        // 120005 gives a monthly amount of RoundDown(10000.41…, 2), and any
                        // rounding leftover lands in T_2_3_1.
                        D["KOF020_T_2_3_1"].C = kodeKBunK1Type1 - D["KOF020_T_2_3_2"].C * 11;
                        break;
                    case "普通徴収":
                        D["KOF020_T_2_3_1"].C = D["KODE09_T_3_8_1"].C;
                        D["KOF020_T_2_3_2"].C = 0;
                        break;
                    default:
                        D["KOF020_T_2_3_1"].C = 0;
                        D["KOF020_T_2_3_2"].C = 0;
                        break;
                }

                if (2 == j)
                {
                    D["KOF020_T_2_3_3"].C = 0;
                    D["KOF020_T_2_3_4"].C = 0;
                }
                else
                {
                    // T_2_3_4 is two rounded quarters of KODE09_T_3_8_2, and T_2_3_3 takes the
                    // rest, so the two always add up to KODE09_T_3_8_2.
                    D["KOF020_T_2_3_4"].C = Utility.RoundDown(D["KODE09_T_3_8_2"].C / 4, 2) * 2;
                    D["KOF020_T_2_3_3"].C = D["KODE09_T_3_8_2"].C - D["KOF020_T_2_3_4"].C;
                }

                // T_2_3_5 is 0 unless T_2_2_5 is "普通徴収". In that case j == 2 also folds
                // KODE09_T_3_8_2 into it.
                D["KOF020_T_2_3_5"].C = D["KOF020_T_2_2_5"].S == "普通徴収" ?
                                        (2 == j ? D["KODE09_T_3_8_2"].C + D["KODE09_T_3_8_3"].C :
                                                  D["KODE09_T_3_8_3"].C) : 0;

                // This test reads T_2_1_1, while T_2_3_5 above was chosen by T_2_2_5.
                decimal kodeKbun72Type3 = D["KOF020_T_2_1_1"].S == "普通徴収" ? D["KOF020_T_2_3_5"].C + D["KOF020_T_2_3_1"].C : D["KOF020_T_2_3_5"].C;
                // kodeTokusetsu1 + 3 × kodeTokusetsu12 equals KODE09_T_3_8_2 exactly, so adding
                // them to the four-way split below keeps the parts summing to the full amount.
                decimal kodeTokusetsu1 = D["KODE09_T_3_8_2"].C - Utility.RoundDown(D["KODE09_T_3_8_2"].C / 4, 2) * 3;
                decimal kodeTokusetsu12 = Utility.RoundDown(D["KODE09_T_3_8_2"].C / 4, 2);

                // All three branches split kodeKbun72Type3 as one remainder part plus three equal
                // quarters rounded with argument 3. Only when j is not 2 and T_2_2_3 reads "普通徴収"
                // are the KODE09_T_3_8_2 shares added. T_2_2_3 is read here but never written by
                // this method.
                if (2 == j)
                {
                    D["KOF020_T_2_3_6"].C = kodeKbun72Type3 - Utility.RoundDown(kodeKbun72Type3 / 4, 3) * 3;
                    D["KOF020_T_2_3_7"].C = Utility.RoundDown(kodeKbun72Type3 / 4, 3);
                }
                else if (D["KOF020_T_2_2_3"].S == "普通徴収")
                {
                    D["KOF020_T_2_3_6"].C = (kodeKbun72Type3 - Utility.RoundDown(kodeKbun72Type3 / 4, 3) * 3) + kodeTokusetsu1;
                    D["KOF020_T_2_3_7"].C = Utility.RoundDown(kodeKbun72Type3 / 4, 3) + kodeTokusetsu12;
                }
                else
                {
                    D["KOF020_T_2_3_6"].C = kodeKbun72Type3 - Utility.RoundDown(kodeKbun72Type3 / 4, 3) * 3;
                    D["KOF020_T_2_3_7"].C = Utility.RoundDown(kodeKbun72Type3 / 4, 3);
                }

                // This follows the same rule as T_2_3_7, but it is gated by T_2_2_4 instead of
                // T_2_2_3. T_2_3_9 then copies T_2_3_8.
                D["KOF020_T_2_3_8"].C = 2 == j ? Utility.RoundDown(kodeKbun72Type3 / 4, 3) :
                                        D["KOF020_T_2_2_4"].S == "普通徴収" ? Utility.RoundDown(kodeKbun72Type3 / 4, 3) + kodeTokusetsu12 :
                                        Utility.RoundDown(kodeKbun72Type3 / 4, 3);
                D["KOF020_T_2_3_9"].C = D["KOF020_T_2_3_8"].C;

                D["KOF020_T_3_1_1"].C = D["KOF010_T_2_3_14"].C;
                decimal kodeBunri1 = Utility.RoundDown(D["KOF020_T_3_1_1"].C * D["KOF020_T_3_1_2"].C / 100, 2);
                // At or below 10000, T_3_1_4 is 0 and all of kodeBunri1 goes to T_3_1_3. Above it,
                // T_3_1_4 is half rounded with argument 3, and T_3_1_3 takes the remainder, so the
                // two always add up to kodeBunri1.
                D["KOF020_T_3_1_4"].C = kodeBunri1 <= 10000 ? 0 : Utility.RoundDown(kodeBunri1 / 2, 3);
                D["KOF020_T_3_1_3"].C = kodeBunri1 - D["KOF020_T_3_1_4"].C;

                // T_4_2_1 is filled only when T_4_2_2 is 0. It takes KOA025_T_6_3_1, or
                // KOA025_T_6_1_16 when KOA025_T_6_3_2 is 0.
                D["KOF020_T_4_2_1"].C = D["KOF020_T_4_2_2"].C == 0 ? (D["KOA025_T_6_3_2"].C == 0 ? D["KOA025_T_6_1_16"].C : D["KOA025_T_6_3_1"].C) : 0;
                D["KOF020_T_4_2_3"].C = D["KOA025_T_6_3_2"].C;
                D["KOF020_T_4_2_5"].C = D["KOF020_T_1_1_2"].C;
                D["KOF020_T_4_2_9"].C = D["KOF020_T_1_1_3"].C;

                D["KOF020_T_4_3_4"].C = D["KOF020_T_2_3_6"].C;
                D["KOF020_T_4_3_6"].C = D["KOF020_T_2_3_7"].C;
                D["KOF020_T_4_3_8"].C = D["KOF020_T_2_3_8"].C;
                D["KOF020_T_4_3_11"].C = D["KOF020_T_2_3_9"].C;

                D["KOF020_T_4_4_4"].C = D["KOF020_T_2_1_1"].S == "特別徴収" ? D["KOF020_T_2_3_1"].C : 0;

                // Writes columns 5 through 15 (y + 5 for y = 0..10) with the monthly amount.
                // Together with column 4, they reproduce the twelve-way split.
                for (int y = 0; y < 11; y++)
                {
                    D["KOF020_T_4_4_" + System.Convert.ToString(y + 5)].C = D["KOF020_T_2_3_2"].C;
                }

                D["KOF020_T_4_5_6"].C = D["KOF020_T_3_1_3"].C;
                D["KOF020_T_4_5_9"].C = D["KOF020_T_3_1_4"].C;

                // Column 16 holds each row's total. Rows 6 and 7 are read as inputs that this
                // method does not write.
                D["KOF020_T_4_2_16"].C = D["KOF020_T_4_2_1"].C + D["KOF020_T_4_2_2"].C + D["KOF020_T_4_2_3"].C + D["KOF020_T_4_2_5"].C + D["KOF020_T_4_2_9"].C;
                D["KOF020_T_4_3_16"].C = D["KOF020_T_4_3_4"].C + D["KOF020_T_4_3_6"].C + D["KOF020_T_4_3_8"].C + D["KOF020_T_4_3_11"].C;
                D["KOF020_T_4_4_16"].C = D["KOF020_T_4_4_4"].C + D["KOF020_T_4_4_5"].C + D["KOF020_T_4_4_6"].C + D["KOF020_T_4_4_7"].C + D["KOF020_T_4_4_8"].C + D["KOF020_T_4_4_9"].C + D["KOF020_T_4_4_10"].C + D["KOF020_T_4_4_11"].C + D["KOF020_T_4_4_12"].C + D["KOF020_T_4_4_13"].C + D["KOF020_T_4_4_14"].C + D["KOF020_T_4_4_15"].C;
                D["KOF020_T_4_5_16"].C = D["KOF020_T_4_5_6"].C + D["KOF020_T_4_5_9"].C;
                D["KOF020_T_4_6_16"].C = D["KOF020_T_4_6_1"].C + D["KOF020_T_4_6_2"].C + D["KOF020_T_4_6_3"].C + D["KOF020_T_4_6_4"].C + D["KOF020_T_4_6_5"].C + D["KOF020_T_4_6_6"].C + D["KOF020_T_4_6_7"].C + D["KOF020_T_4_6_8"].C + D["KOF020_T_4_6_9"].C + D["KOF020_T_4_6_10"].C + D["KOF020_T_4_6_11"].C + D["KOF020_T_4_6_12"].C + D["KOF020_T_4_6_13"].C + D["KOF020_T_4_6_14"].C + D["KOF020_T_4_6_15"].C;
                D["KOF020_T_4_7_16"].C = D["KOF020_T_4_7_1"].C + D["KOF020_T_4_7_2"].C + D["KOF020_T_4_7_3"].C + D["KOF020_T_4_7_4"].C + D["KOF020_T_4_7_5"].C + D["KOF020_T_4_7_6"].C + D["KOF020_T_4_7_7"].C + D["KOF020_T_4_7_8"].C + D["KOF020_T_4_7_9"].C + D["KOF020_T_4_7_10"].C + D["KOF020_T_4_7_11"].C + D["KOF020_T_4_7_12"].C + D["KOF020_T_4_7_13"].C + D["KOF020_T_4_7_14"].C + D["KOF020_T_4_7_15"].C;

                // Row 1 totals each column across rows 2 to 7, including only the cells that rows
                // 2 to 5 actually fill for that column. This must come after the row writes and
                // the loop, or it would sum stale values.
                D["KOF020_T_4_1_1"].C = D["KOF020_T_4_2_1"].C + D["KOF020_T_4_6_1"].C + D["KOF020_T_4_7_1"].C;
                D["KOF020_T_4_1_2"].C = D["KOF020_T_4_2_2"].C + D["KOF020_T_4_6_2"].C + D["KOF020_T_4_7_2"].C;
                D["KOF020_T_4_1_3"].C = D["KOF020_T_4_2_3"].C + D["KOF020_T_4_6_3"].C + D["KOF020_T_4_7_3"].C;
                D["KOF020_T_4_1_4"].C = D["KOF020_T_4_3_4"].C + D["KOF020_T_4_4_4"].C + D["KOF020_T_4_6_4"].C + D["KOF020_T_4_7_4"].C;
                D["KOF020_T_4_1_5"].C = D["KOF020_T_4_2_5"].C + D["KOF020_T_4_4_5"].C + D["KOF020_T_4_6_5"].C + D["KOF020_T_4_7_5"].C;
                D["KOF020_T_4_1_6"].C = D["KOF020_T_4_3_6"].C + D["KOF020_T_4_4_6"].C + D["KOF020_T_4_5_6"].C + D["KOF020_T_4_6_6"].C + D["KOF020_T_4_7_6"].C;
                D["KOF020_T_4_1_7"].C = D["KOF020_T_4_4_7"].C + D["KOF020_T_4_6_7"].C + D["KOF020_T_4_7_7"].C;
                D["KOF020_T_4_1_8"].C = D["KOF020_T_4_3_8"].C + D["KOF020_T_4_4_8"].C + D["KOF020_T_4_6_8"].C + D["KOF020_T_4_7_8"].C;
                D["KOF020_T_4_1_9"].C = D["KOF020_T_4_2_9"].C + D["KOF020_T_4_4_9"].C + D["KOF020_T_4_5_9"].C + D["KOF020_T_4_6_9"].C + D["KOF020_T_4_7_9"].C;
                D["KOF020_T_4_1_10"].C = D["KOF020_T_4_4_10"].C + D["KOF020_T_4_6_10"].C + D["KOF020_T_4_7_10"].C;
                D["KOF020_T_4_1_11"].C = D["KOF020_T_4_3_11"].C + D["KOF020_T_4_4_11"].C + D["KOF020_T_4_6_11"].C + D["KOF020_T_4_7_11"].C;
                D["KOF020_T_4_1_12"].C = D["KOF020_T_4_4_12"].C + D["KOF020_T_4_6_12"].C + D["KOF020_T_4_7_12"].C;
                D["KOF020_T_4_1_13"].C = D["KOF020_T_4_4_13"].C + D["KOF020_T_4_6_13"].C + D["KOF020_T_4_7_13"].C;
                D["KOF020_T_4_1_14"].C = D["KOF020_T_4_4_14"].C + D["KOF020_T_4_6_14"].C + D["KOF020_T_4_7_14"].C;
                D["KOF020_T_4_1_15"].C = D["KOF020_T_4_4_15"].C + D["KOF020_T_4_6_15"].C + D["KOF020_T_4_7_15"].C;
                // The grand total adds row 1's fifteen column totals.
                D["KOF020_T_4_1_16"].C = D["KOF020_T_4_1_1"].C + D["KOF020_T_4_1_2"].C + D["KOF020_T_4_1_3"].C + D["KOF020_T_4_1_4"].C + D["KOF020_T_4_1_5"].C + D["KOF020_T_4_1_6"].C + D["KOF020_T_4_1_7"].C + D["KOF020_T_4_1_8"].C + D["KOF020_T_4_1_9"].C + D["KOF020_T_4_1_10"].C + D["KOF020_T_4_1_11"].C + D["KOF020_T_4_1_12"].C + D["KOF020_T_4_1_13"].C + D["KOF020_T_4_1_14"].C + D["KOF020_T_4_1_15"].C;
            }
            catch (System.Exception e)
            {
                // Every failure inside the calculation surfaces as a LambdaException with this
                // message, and the original exception is kept as the inner one.
                throw new JalvaTia.VelsaLia.LambdaException("KOF020 Calc Error", e);
            }
        }
    }
}
