/*
 * Fills the KOB132 form from KOB131 values and its own entries by running one fixed sequence of
 * assignments on the shared DataManager. Later fields read fields written earlier in the same
 * call. Three rows each scale a figure from T_1_4_2 and one from T_1_4_6 by a ratio and add them
 * into a row sum, and rows 2 and 3 reuse the divisors copied into row 1. The second part turns
 * each row sum, less its _11 and _12 fields, into a share of T_1_4_14 and then of T_1_4_15. An
 * exception leaves the assignments made so far in place and is rethrown as a LambdaException.
 */
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// KOB132の計算イベント処理を記述します。
    /// </summary>
    public class CalculateKOB132 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// 計算イベント名を返します
        /// </summary>
        public string FormName => "KOB132";


        /// <summary>
        /// KOB132の計算を行います。
        /// </summary>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {

            // Every step below runs in the written order, because each formula reads fields that
            // earlier steps may have just changed.
            try
            {
                // Text (.S) fields are copied without an input check, so they always follow
                // KOB131; numeric (.C) fields are written only when Utility.DataFieldInputCheck
                // returns true for them.
                D["KOB132_T_1_1_1"].S = D["KOB131_T_1_1_5"].S;

                // When the check returns false, the field keeps its current value, and later steps
                // read that value instead.
                if (Utility.DataFieldInputCheck(D, "KOB132_T_1_1_3"))
                    D["KOB132_T_1_1_3"].C = D["KOB131_T_4_1_1"].C;

                if (Utility.DataFieldInputCheck(D, "KOB132_T_1_1_4"))
                    D["KOB132_T_1_1_4"].C = D["KOB131_T_4_2_1"].C;

                if (Utility.DataFieldInputCheck(D, "KOB132_T_1_1_5"))
                {
                    // A zero divisor yields 0 instead of a division error; e.g. T_1_4_2 = 1200,
                    // T_1_1_3 = 3 and T_1_1_4 = 4 give 1200 * 3 / 4 = 900. Multiplying before
                    // dividing keeps the decimal quotient exact before rounding.
                    D["KOB132_T_1_1_5"].C = D["KOB132_T_1_1_4"].C == 0 ? 0 :
                        Utility.RoundDown(D["KOB132_T_1_4_2"].C * D["KOB132_T_1_1_3"].C / D["KOB132_T_1_1_4"].C, 0);
                }
                // The second pair of the row takes KOB131's T_4_3_1 and T_4_4_1 as numerator and
                // divisor for the T_1_4_6 part.
                if (Utility.DataFieldInputCheck(D, "KOB132_T_1_1_7"))
                    D["KOB132_T_1_1_7"].C = D["KOB131_T_4_3_1"].C;

                if (Utility.DataFieldInputCheck(D, "KOB132_T_1_1_8"))
                    D["KOB132_T_1_1_8"].C = D["KOB131_T_4_4_1"].C;

                if (Utility.DataFieldInputCheck(D, "KOB132_T_1_1_9"))
                {
                    // Same pattern as T_1_1_5, but scaling T_1_4_6 by T_1_1_7 / T_1_1_8.
                    D["KOB132_T_1_1_9"].C = D["KOB132_T_1_1_8"].C == 0 ? 0 :
                        Utility.RoundDown(D["KOB132_T_1_4_6"].C * D["KOB132_T_1_1_7"].C / D["KOB132_T_1_1_8"].C, 0);
                }
                // The row sum reads T_1_1_5 and T_1_1_9 as they stand after the steps above.
                if (Utility.DataFieldInputCheck(D, "KOB132_T_1_1_10"))
                    D["KOB132_T_1_1_10"].C = D["KOB132_T_1_1_5"].C + D["KOB132_T_1_1_9"].C;

                D["KOB132_T_1_2_1"].S = D["KOB131_T_1_4_3"].S;

                // Rows 2 and 3 copy their divisors from row 1 (T_1_1_4 and T_1_1_8), so row 1 must
                // be computed first.
                if (Utility.DataFieldInputCheck(D, "KOB132_T_1_2_4"))
                    D["KOB132_T_1_2_4"].C = D["KOB132_T_1_1_4"].C;

                if (Utility.DataFieldInputCheck(D, "KOB132_T_1_2_5"))
                {
                    // The numerator T_1_2_3 is not written in this method; it is read as entered.
                    D["KOB132_T_1_2_5"].C = D["KOB132_T_1_2_4"].C == 0 ? 0 :
                        Utility.RoundDown(D["KOB132_T_1_4_2"].C * D["KOB132_T_1_2_3"].C / D["KOB132_T_1_2_4"].C, 0);
                }

                // This divisor comes from row 1's T_1_1_8, as T_1_2_4 came from T_1_1_4.
                if (Utility.DataFieldInputCheck(D, "KOB132_T_1_2_8"))
                    D["KOB132_T_1_2_8"].C = D["KOB132_T_1_1_8"].C;

                if (Utility.DataFieldInputCheck(D, "KOB132_T_1_2_9"))
                {
                    D["KOB132_T_1_2_9"].C = D["KOB132_T_1_2_8"].C == 0 ? 0 :
                        Utility.RoundDown(D["KOB132_T_1_4_6"].C * D["KOB132_T_1_2_7"].C / D["KOB132_T_1_2_8"].C, 0);
                }

                if (Utility.DataFieldInputCheck(D, "KOB132_T_1_2_10"))
                    D["KOB132_T_1_2_10"].C = D["KOB132_T_1_2_5"].C + D["KOB132_T_1_2_9"].C;

                D["KOB132_T_1_3_1"].S = D["KOB131_T_1_4_5"].S;

                if (Utility.DataFieldInputCheck(D, "KOB132_T_1_3_4"))
                    D["KOB132_T_1_3_4"].C = D["KOB132_T_1_1_4"].C;

                if (Utility.DataFieldInputCheck(D, "KOB132_T_1_3_5"))
                {
                    D["KOB132_T_1_3_5"].C = D["KOB132_T_1_3_4"].C == 0 ? 0 :
                        Utility.RoundDown(D["KOB132_T_1_4_2"].C * D["KOB132_T_1_3_3"].C / D["KOB132_T_1_3_4"].C, 0);
                }

                if (Utility.DataFieldInputCheck(D, "KOB132_T_1_3_8"))
                    D["KOB132_T_1_3_8"].C = D["KOB132_T_1_1_8"].C;

                if (Utility.DataFieldInputCheck(D, "KOB132_T_1_3_9"))
                {
                    D["KOB132_T_1_3_9"].C = D["KOB132_T_1_3_8"].C == 0 ? 0 :
                        Utility.RoundDown(D["KOB132_T_1_4_6"].C * D["KOB132_T_1_3_7"].C / D["KOB132_T_1_3_8"].C, 0);
                }

                if (Utility.DataFieldInputCheck(D, "KOB132_T_1_3_10"))
                    D["KOB132_T_1_3_10"].C = D["KOB132_T_1_3_5"].C + D["KOB132_T_1_3_9"].C;

                // The _11 and _12 fields of the three rows are not computed here; their entered
                // values are summed into the T_1_4 totals.
                if (Utility.DataFieldInputCheck(D, "KOB132_T_1_4_11"))
                    D["KOB132_T_1_4_11"].C = D["KOB132_T_1_1_11"].C + D["KOB132_T_1_2_11"].C + D["KOB132_T_1_3_11"].C;

                if (Utility.DataFieldInputCheck(D, "KOB132_T_1_4_12"))
                    D["KOB132_T_1_4_12"].C = D["KOB132_T_1_1_12"].C + D["KOB132_T_1_2_12"].C + D["KOB132_T_1_3_12"].C;

                // Row 1's remainder is T_1_1_10 - T_1_1_11 - T_1_1_12 passed through
                // Utility.NegativeToZero; e.g. 1000 - 300 - 200 = 500.
                if (Utility.DataFieldInputCheck(D, "KOB132_T_2_1_1"))
                    D["KOB132_T_2_1_1"].C = Utility.NegativeToZero(D["KOB132_T_1_1_10"].C - D["KOB132_T_1_1_11"].C - D["KOB132_T_1_1_12"].C);

                if (Utility.DataFieldInputCheck(D, "KOB132_T_2_1_2"))
                {
                    // The remainder is expressed as a percentage of T_1_4_14, with 0 when T_1_4_14
                    // is 0. Unlike the other RoundDown calls, this one passes -3 as its second
                    // argument.
                    D["KOB132_T_2_1_2"].C = D["KOB132_T_1_4_14"].C == 0 ? 0 :
                        Utility.RoundDown(D["KOB132_T_2_1_1"].C / D["KOB132_T_1_4_14"].C * 100, -3);
                }

                if (Utility.DataFieldInputCheck(D, "KOB132_T_2_1_3"))
                {
                    // The attribute of the percentage field picks the method: 上書入力 (a percentage typed over) applies the
                    // rounded percentage, 計算 applies the exact ratio; for any other attribute
                    // T_2_1_3 keeps its previous value.
                    if (D["KOB132_T_2_1_2"].A == FieldAttribute.上書入力)
                    {
                        D["KOB132_T_2_1_3"].C = Utility.RoundDown(D["KOB132_T_1_4_15"].C * D["KOB132_T_2_1_2"].C / 100, 0);
                    }
                    else if (D["KOB132_T_2_1_2"].A == FieldAttribute.計算)
                    {
                        // Under 計算, e.g. 900 * 250 / 1000 = 225, which avoids the loss from the
                        // rounded percentage.
                        D["KOB132_T_2_1_3"].C = D["KOB132_T_1_4_14"].C == 0 ? 0 :
                            Utility.RoundDown(D["KOB132_T_1_4_15"].C * D["KOB132_T_2_1_1"].C / D["KOB132_T_1_4_14"].C, 0);
                    }
                }

                // T_2_1_4 adds the entered T_1_1_13 to the share just computed, so it reflects
                // whichever branch set T_2_1_3.
                if (Utility.DataFieldInputCheck(D, "KOB132_T_2_1_4"))
                    D["KOB132_T_2_1_4"].C = D["KOB132_T_1_1_13"].C + D["KOB132_T_2_1_3"].C;

                // Rows 2 and 3 repeat row 1's remainder, percentage and share steps, each using
                // its own _10 to _13 fields.
                if (Utility.DataFieldInputCheck(D, "KOB132_T_2_2_1"))
                    D["KOB132_T_2_2_1"].C = Utility.NegativeToZero(D["KOB132_T_1_2_10"].C - D["KOB132_T_1_2_11"].C - D["KOB132_T_1_2_12"].C);

                if (Utility.DataFieldInputCheck(D, "KOB132_T_2_2_2"))
                {
                    D["KOB132_T_2_2_2"].C = D["KOB132_T_1_4_14"].C == 0 ? 0 :
                        Utility.RoundDown(D["KOB132_T_2_2_1"].C / D["KOB132_T_1_4_14"].C * 100, -3);
                }
                if (Utility.DataFieldInputCheck(D, "KOB132_T_2_2_3"))
                {
                    // The attribute branch works as in row 1; for any other attribute, T_2_2_3 is
                    // left unchanged.
                    if (D["KOB132_T_2_2_2"].A == FieldAttribute.上書入力)
                    {
                        D["KOB132_T_2_2_3"].C = Utility.RoundDown(D["KOB132_T_1_4_15"].C * D["KOB132_T_2_2_2"].C / 100, 0);
                    }
                    else if (D["KOB132_T_2_2_2"].A == FieldAttribute.計算)
                    {
                        D["KOB132_T_2_2_3"].C = D["KOB132_T_1_4_14"].C == 0 ? 0 :
                            Utility.RoundDown(D["KOB132_T_1_4_15"].C * D["KOB132_T_2_2_1"].C / D["KOB132_T_1_4_14"].C, 0);
                    }
                }

                if (Utility.DataFieldInputCheck(D, "KOB132_T_2_2_4"))
                    D["KOB132_T_2_2_4"].C = D["KOB132_T_1_2_13"].C + D["KOB132_T_2_2_3"].C;

                if (Utility.DataFieldInputCheck(D, "KOB132_T_2_3_1"))
                    D["KOB132_T_2_3_1"].C = Utility.NegativeToZero(D["KOB132_T_1_3_10"].C - D["KOB132_T_1_3_11"].C - D["KOB132_T_1_3_12"].C);

                // As in the first two rows, this percentage is written only when its input check passes.
                if (Utility.DataFieldInputCheck(D, "KOB132_T_2_3_2"))
                {
                    D["KOB132_T_2_3_2"].C = D["KOB132_T_1_4_14"].C == 0 ? 0 :
                        Utility.RoundDown(D["KOB132_T_2_3_1"].C / D["KOB132_T_1_4_14"].C * 100, -3);
                }

                if (Utility.DataFieldInputCheck(D, "KOB132_T_2_3_3"))
                {
                    if (D["KOB132_T_2_3_2"].A == FieldAttribute.上書入力)
                    {
                        D["KOB132_T_2_3_3"].C = Utility.RoundDown(D["KOB132_T_1_4_15"].C * D["KOB132_T_2_3_2"].C / 100, 0);
                    }
                    else if (D["KOB132_T_2_3_2"].A == FieldAttribute.計算)
                    {
                        D["KOB132_T_2_3_3"].C = D["KOB132_T_1_4_14"].C == 0 ? 0 :
                            Utility.RoundDown(D["KOB132_T_1_4_15"].C * D["KOB132_T_2_3_1"].C / D["KOB132_T_1_4_14"].C, 0);
                    }
                }

                if (Utility.DataFieldInputCheck(D, "KOB132_T_2_3_4"))
                    D["KOB132_T_2_3_4"].C = D["KOB132_T_1_3_13"].C + D["KOB132_T_2_3_3"].C;
            }
            catch (System.Exception ex)
            {
                // The original exception is kept as the inner exception, and the message names the
                // form.
                throw new LambdaException("KOB132 Calc Error", ex);
            }
        }

        #endregion
    }

}
