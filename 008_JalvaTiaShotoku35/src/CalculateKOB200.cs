/*
 * Rebuilds three list tables and then three parallel blocks of figures on the shared DataManager.
 * Each of KOB2001, KOB9201 and KOB9301 is walked in VIEWIDX order: every row's C1 is set from C2,
 * and the C7 values are summed into a total for KOB200, KOB920 or KOB930. Each block then caps its
 * total using amounts drawn from KOA024 and KOA025. The KOB930 block runs before the KOB920 block,
 * because KOB920 reads both the KOB930 list total and the KOB930 final limit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// KOB200の計算イベントを記述します。
    /// </summary>
    class CalculateKOB200 : ICalculate
    {
        #region ICalculate メンバ
        /// <summary>
        /// 計算イベント名を返します
        /// </summary>
        public string FormName => "KOB200";

        /// <summary>
        /// KOB200の計算を行います。
        /// </summary>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)


        {
            try
            {
                // Running sum of C7 over KOB2001; it stays 0 when the table has no rows.
                decimal _KOB200A1 = 0;
                foreach (DataRow _row in D.T.Tables["KOB2001"].Select("", "VIEWIDX"))
                {

                    _row.BeginEdit();
                    // C1 becomes 0 when C2 is 0 and 5 otherwise. The (Int32) unboxing throws if C2
                    // holds DBNull or another type, and that error surfaces as a LambdaException.
                    _row["C1"] = (Int32)_row["C2"] == 0 ? 0 : 5;
                    _row.EndEdit();

                    // The (Decimal) unboxing of C7 likewise requires a non-null decimal value in
                    // every row.
                    _KOB200A1 += (Decimal)_row["C7"];
                }

                decimal _KOB200A2 = 0;
                foreach (DataRow _row in D.T.Tables["KOB9201"].Select("", "VIEWIDX"))
                {

                    _row.BeginEdit();
                    _row["C1"] = (Int32)_row["C2"] == 0 ? 0 : 5;
                    _row.EndEdit();

                    _KOB200A2 += (Decimal)_row["C7"];
                }

                decimal _KOB200A3 = 0;
                foreach (DataRow _row in D.T.Tables["KOB9301"].Select("", "VIEWIDX"))
                {

                    _row.BeginEdit();
                    _row["C1"] = (Int32)_row["C2"] == 0 ? 0 : 5;
                    _row.EndEdit();

                    _KOB200A3 += (Decimal)_row["C7"];
                }

                D["KOB200_T_2_1_1"].C = _KOB200A1;

                D["KOB920_T_2_1_1"].C = _KOB200A2;

                D["KOB930_T_2_1_1"].C = _KOB200A3;

                // The list totals written at 261 and 263 feed this sum, so those assignments must
                // come first.
                D["KOB200_T_2_1_2"].C =
                    D["KOA024_T_7_2_1"].C + D["KOB920_T_2_1_1"].C + D["KOB930_T_2_1_1"].C;

                D["KOB200_T_2_1_3"].C = D["KOB200_T_2_1_1"].C + D["KOB200_T_2_1_2"].C;

                D["KOB200_T_2_1_4"].C = D["KOA024_T_1_0_1"].C;

                // Forty percent of KOA024_T_1_0_1 sets the ceiling; e.g. 10000 gives 4000.
                D["KOB200_T_2_1_5"].C = Utility.RoundDown(D["KOB200_T_2_1_4"].C * 0.4M, 0);

                D["KOB200_T_3_1_1"].C =
                    Utility.NegativeToZero(D["KOB200_T_2_1_5"].C - D["KOB200_T_2_1_2"].C);

                D["KOB200_T_3_1_2"].C =
                    Math.Min(D["KOB200_T_2_1_1"].C, D["KOB200_T_3_1_1"].C);

                D["KOB200_T_3_1_3"].C = Utility.NegativeToZero(2000 - D["KOB200_T_2_1_2"].C);

                // Example: T_2_1_5 = 4000, T_2_1_2 = 500 and T_2_1_1 = 3000 give T_3_1_1 = 3500,
                // T_3_1_2 = 3000 and T_3_1_3 = 1500, so T_3_1_4 = 1500 * 0.3 = 450. This block
                // uses 0.3M, while the KOB930 and KOB920 blocks use 0.4M.
                D["KOB200_T_3_1_4"].C =
                    Utility.RoundDown(Utility.NegativeToZero(
                    (D["KOB200_T_3_1_2"].C - D["KOB200_T_3_1_3"].C) * 0.3M), 2);

                D["KOB200_T_3_1_5"].C = D["KOA025_T_6_1_2"].C;

                D["KOB200_T_3_1_6"].C = Utility.RoundDown(D["KOB200_T_3_1_5"].C * 0.25M, 2);

                // The final KOB200 figure is the smaller of the computed amount and a quarter of
                // KOA025_T_6_1_2.
                D["KOB200_T_3_1_7"].C = Math.Min(D["KOB200_T_3_1_4"].C, D["KOB200_T_3_1_6"].C);

                // The KOB930 block repeats the KOB200 steps, but its base T_2_1_2 holds only
                // KOA024_T_7_2_1.
                D["KOB930_T_2_1_2"].C = D["KOA024_T_7_2_1"].C;

                D["KOB930_T_2_1_3"].C = D["KOB930_T_2_1_1"].C + D["KOB930_T_2_1_2"].C;

                D["KOB930_T_2_1_4"].C = D["KOA024_T_1_0_1"].C;

                D["KOB930_T_2_1_5"].C = Utility.RoundDown(D["KOB930_T_2_1_4"].C * 0.4M, 0);

                D["KOB930_T_3_1_1"].C =
                Utility.NegativeToZero(D["KOB930_T_2_1_5"].C - D["KOB930_T_2_1_2"].C);

                D["KOB930_T_3_1_2"].C =
                    Math.Min(D["KOB930_T_2_1_1"].C, D["KOB930_T_3_1_1"].C);

                D["KOB930_T_3_1_3"].C = Utility.NegativeToZero(2000 - D["KOB930_T_2_1_2"].C);

                D["KOB930_T_3_1_4"].C =
                    Utility.RoundDown(Utility.NegativeToZero(
                    (D["KOB930_T_3_1_2"].C - D["KOB930_T_3_1_3"].C) * 0.4M), 2);

                D["KOB930_T_3_1_5"].C = D["KOA025_T_6_1_2"].C;

                D["KOB930_T_3_1_6"].C = Utility.RoundDown(D["KOB930_T_3_1_5"].C * 0.25M, 2);

                D["KOB930_T_3_1_7"].C =
                    Math.Min(D["KOB930_T_3_1_4"].C, D["KOB930_T_3_1_6"].C);

                // KOB920's base also counts the KOB930 list total.
                D["KOB920_T_2_1_2"].C = D["KOA024_T_7_2_1"].C + D["KOB930_T_2_1_1"].C;

                D["KOB920_T_2_1_3"].C = D["KOB920_T_2_1_1"].C + D["KOB920_T_2_1_2"].C;

                D["KOB920_T_2_1_4"].C = D["KOA024_T_1_0_1"].C;

                D["KOB920_T_2_1_5"].C = Utility.RoundDown(D["KOB920_T_2_1_4"].C * 0.4M, 0);

                D["KOB920_T_3_1_1"].C =
                Utility.NegativeToZero(D["KOB920_T_2_1_5"].C - D["KOB920_T_2_1_2"].C);

                D["KOB920_T_3_1_2"].C =
                    Math.Min(D["KOB920_T_2_1_1"].C, D["KOB920_T_3_1_1"].C);

                D["KOB920_T_3_1_3"].C = Utility.NegativeToZero(2000 - D["KOB920_T_2_1_2"].C);

                D["KOB920_T_3_1_4"].C =
                    Utility.RoundDown(Utility.NegativeToZero(
                    (D["KOB920_T_3_1_2"].C - D["KOB920_T_3_1_3"].C) * 0.4M), 2);

                D["KOB920_T_3_1_5"].C = D["KOA025_T_6_1_2"].C;

                D["KOB920_T_3_1_6"].C = Utility.RoundDown(D["KOB920_T_3_1_5"].C * 0.25M, 2);

                // What KOB930 already used (KOB930_T_3_1_7) is taken out of KOB920's quarter
                // limit, so KOB930_T_3_1_7 must be computed first.
                D["KOB920_T_3_1_7"].C = Utility.NegativeToZero(
                    D["KOB920_T_3_1_6"].C - D["KOB930_T_3_1_7"].C);

                D["KOB920_T_3_1_8"].C =
                    Math.Min(D["KOB920_T_3_1_4"].C, D["KOB920_T_3_1_7"].C);

            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception, and the message names the
                // form.
                throw new LambdaException("KOB200 Calc Error", ex);
            }
        }
        #endregion
    }
}
