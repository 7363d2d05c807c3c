/*
 * Fills the KODE02 sheet in the DataManager as a grid. Row 0 holds an amount available per column,
 * drawn from KODE01 and KOA026 cells, and column 0 holds an amount per row, copied from KKIHON.
 * CalcKuriSonKojo then spreads each row's amount greedily over the columns, and row 5 totals the
 * results. Calculate must fill row 0 and column 0 before the allocation reads them, and the totals
 * read what the allocation wrote.
 */
namespace JalvaTia.Shotoku35
{
    public class CalculateKODE02 : JalvaTia.Lambda.ICalculate
    {
        /// <summary>
        /// 計算書コード
        /// </summary>
        public string FormName => "KODE02";

        /// <summary>
        /// 計算処理
        /// </summary>
        /// <param name="D"></param>
        public void Calculate(JalvaTia.Lambda.DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                JalvaTia.Shotoku35.Table_KKIHON.SinkokuKind sinkoku = JalvaTia.Shotoku35.Table_KKIHON.GetSinkokuKind(D);

                // Column 1 is filled for every kind, and a negative sum is clamped to zero (for
                // example -5 + 3 gives 0).
                D["KODE02_T_1_0_1"].C = JalvaTia.Lambda.Utility.NegativeToZero(D["KODE01_T_1_6_8"].C + D["KODE01_T_1_6_28"].C);
                // For any kind other than 分離, columns 2 to 11 of row 0 are zero, so the allocation
                // into those columns also comes out zero.
                D["KODE02_T_1_0_2"].C = sinkoku == JalvaTia.Shotoku35.Table_KKIHON.SinkokuKind.分離 ? JalvaTia.Lambda.Utility.NegativeToZero(D["KODE01_T_1_6_9"].C) : System.Decimal.Zero;
                D["KODE02_T_1_0_3"].C = sinkoku == JalvaTia.Shotoku35.Table_KKIHON.SinkokuKind.分離 ? JalvaTia.Lambda.Utility.NegativeToZero(D["KODE01_T_1_6_10"].C) : System.Decimal.Zero;
                D["KODE02_T_1_0_4"].C = sinkoku == JalvaTia.Shotoku35.Table_KKIHON.SinkokuKind.分離 ? JalvaTia.Lambda.Utility.NegativeToZero(D["KODE01_T_1_6_13"].C) : System.Decimal.Zero;
                D["KODE02_T_1_0_5"].C = sinkoku == JalvaTia.Shotoku35.Table_KKIHON.SinkokuKind.分離 ? JalvaTia.Lambda.Utility.NegativeToZero(D["KODE01_T_1_6_14"].C) : System.Decimal.Zero;
                D["KODE02_T_1_0_6"].C = sinkoku == JalvaTia.Shotoku35.Table_KKIHON.SinkokuKind.分離 ? JalvaTia.Lambda.Utility.NegativeToZero(D["KODE01_T_1_6_15"].C) : System.Decimal.Zero;
                D["KODE02_T_1_0_11"].C = sinkoku == JalvaTia.Shotoku35.Table_KKIHON.SinkokuKind.分離 ? JalvaTia.Lambda.Utility.NegativeToZero(D["KOA026_T_2_6_4"].C) : System.Decimal.Zero;
                D["KODE02_T_1_0_7"].C = sinkoku == JalvaTia.Shotoku35.Table_KKIHON.SinkokuKind.分離 ? JalvaTia.Lambda.Utility.NegativeToZero(D["KOA026_T_2_6_1"].C + D["KOA026_T_2_6_2"].C) : System.Decimal.Zero;
                D["KODE02_T_1_0_8"].C = sinkoku == JalvaTia.Shotoku35.Table_KKIHON.SinkokuKind.分離 ? JalvaTia.Lambda.Utility.NegativeToZero(D["KOA026_T_2_6_3"].C) : System.Decimal.Zero;
                D["KODE02_T_1_0_9"].C = sinkoku == JalvaTia.Shotoku35.Table_KKIHON.SinkokuKind.分離 ? JalvaTia.Lambda.Utility.NegativeToZero(D["KODE01_T_1_6_23"].C) : System.Decimal.Zero;
                D["KODE02_T_1_0_10"].C = sinkoku == JalvaTia.Shotoku35.Table_KKIHON.SinkokuKind.分離 ? JalvaTia.Lambda.Utility.NegativeToZero(D["KODE01_T_1_6_24"].C) : System.Decimal.Zero;

                // Column 0 holds the amount each row can use. Rows 2 and 3 take KKIHON 3_1_3 and
                // 3_1_2 respectively, so the source order differs from the row order.
                D["KODE02_T_1_1_0"].C = D["KKIHON_T_3_1_1"].C;
                D["KODE02_T_1_2_0"].C = D["KKIHON_T_3_1_3"].C;
                D["KODE02_T_1_3_0"].C = D["KKIHON_T_3_1_2"].C;
                D["KODE02_T_1_4_0"].C = D["KKIHON_T_3_1_4"].C;

                // The list order is the allocation priority, because earlier cells claim a
                // column's amount first. A row only receives from the columns listed for it; for
                // example, rows 1 and 2 use only columns 1, 9 and 10.
                CalcKuriSonKojo(D, new string[] {
                    "KODE02_T_1_1_1"
                    , "KODE02_T_1_1_9"
                    , "KODE02_T_1_1_10"
                    , "KODE02_T_1_2_1"
                    , "KODE02_T_1_2_9"
                    , "KODE02_T_1_2_10"
                    , "KODE02_T_1_3_4"
                    , "KODE02_T_1_3_5"
                    , "KODE02_T_1_3_6"
                    , "KODE02_T_1_3_2"
                    , "KODE02_T_1_3_3"
                    , "KODE02_T_1_3_1"
                    , "KODE02_T_1_3_9"
                    , "KODE02_T_1_3_10"
                    , "KODE02_T_1_4_1"
                    , "KODE02_T_1_4_2"
                    , "KODE02_T_1_4_3"
                    , "KODE02_T_1_4_4"
                    , "KODE02_T_1_4_5"
                    , "KODE02_T_1_4_6"
                    , "KODE02_T_1_4_7"
                    , "KODE02_T_1_4_11"
                    , "KODE02_T_1_4_8"
                    , "KODE02_T_1_4_9"
                    , "KODE02_T_1_4_10"
                });

                // Row 5 totals each column over the rows listed for it. Any other row's cell in
                // that column was written as zero by the allocation.
                D["KODE02_T_1_5_1"].C = D["KODE02_T_1_1_1"].C + D["KODE02_T_1_2_1"].C + D["KODE02_T_1_3_1"].C + D["KODE02_T_1_4_1"].C;
                D["KODE02_T_1_5_2"].C = D["KODE02_T_1_3_2"].C + D["KODE02_T_1_4_2"].C;
                D["KODE02_T_1_5_3"].C = D["KODE02_T_1_3_3"].C + D["KODE02_T_1_4_3"].C;
                D["KODE02_T_1_5_4"].C = D["KODE02_T_1_3_4"].C + D["KODE02_T_1_4_4"].C;
                D["KODE02_T_1_5_5"].C = D["KODE02_T_1_3_5"].C + D["KODE02_T_1_4_5"].C;
                D["KODE02_T_1_5_6"].C = D["KODE02_T_1_3_6"].C + D["KODE02_T_1_4_6"].C;
                D["KODE02_T_1_5_11"].C = D["KODE02_T_1_4_11"].C;
                D["KODE02_T_1_5_7"].C = D["KODE02_T_1_4_7"].C;
                D["KODE02_T_1_5_8"].C = D["KODE02_T_1_4_8"].C;

                D["KODE02_T_1_5_9"].C = D["KODE02_T_1_1_9"].C + D["KODE02_T_1_2_9"].C + D["KODE02_T_1_3_9"].C + D["KODE02_T_1_4_9"].C;
                D["KODE02_T_1_5_10"].C = D["KODE02_T_1_1_10"].C + D["KODE02_T_1_2_10"].C + D["KODE02_T_1_3_10"].C + D["KODE02_T_1_4_10"].C;
            }
            catch (System.Exception ex)
            {
                // Any failure in the calculation is rethrown as a LambdaException, with the
                // original exception kept as the inner exception.
                throw new JalvaTia.VelsaLia.LambdaException("KODE02 Calc Error", ex);
            }
        }

        /// <summary>
        /// Allocates amounts in a 5 by 12 working copy of the grid, handling the cells in the order
        /// given. Each name must follow the form "KODE02_T_1_row_column", with row from 0 to 4 and
        /// column from 0 to 11.
        /// </summary>
        private void CalcKuriSonKojo(JalvaTia.Lambda.DataManager d_, string[] orderFNO_)
        {
            decimal[,] vals = new decimal[5, 12];

            for (int j = 0; j < 5; j++)
            {
                for (int i = 0; i < 12; i++)
                {
                    // Only row 0 and column 0 are read from D, and every inner cell starts at
                    // zero.
                    vals[j, i] = j == 0 || i == 0 ? d_["KODE02_T_1_" + System.Convert.ToString(j) + "_" + System.Convert.ToString(i)].C : 0;
                }
            }

            for (int l = 0; l < orderFNO_.Length; l++)
            {
                // For example, "KODE02_T_1_3_4" becomes ["3", "4"], which is row 3, column 4.
                string[] cells = orderFNO_[l].Replace("KODE02_T_1_", "").Split('_');
                decimal top = vals[0, System.Convert.ToInt32(cells[1])];
                decimal left = vals[System.Convert.ToInt32(cells[0]), 0];
                // Example: if column 1 has 100 and row 1 has 30, cell 1_1 gets 30. Row 1 then has
                // 0 left and column 1 has 70 left for the next listed row.
                decimal val = System.Math.Min(top, left);

                vals[System.Convert.ToInt32(cells[0]), System.Convert.ToInt32(cells[1])] = val;
                // Remaining amounts are reduced only in the working copy, so a later cell sees
                // just what is left.
                vals[0, System.Convert.ToInt32(cells[1])] = top - val;
                vals[System.Convert.ToInt32(cells[0]), 0] = left - val;
            }

            // Only rows 1 to 4 and columns 1 to 11 are written back. D therefore keeps its
            // original row 0 and column 0, and any cell not in the list is overwritten with zero.
            for (int j = 1; j < 5; j++)
            {
                for (int i = 1; i < 12; i++)
                {
                    d_["KODE02_T_1_" + System.Convert.ToString(j) + "_" + System.Convert.ToString(i)].C = vals[j, i];
                }
            }
        }
    }
}
