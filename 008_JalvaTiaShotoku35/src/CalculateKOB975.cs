/*
 * Recomputes a form's derived values in a fixed order, reading and writing them through D's
 * indexer and the two row tables in D.T. First it fills computed columns row by row and writes
 * column totals. Then it picks eight source amounts by an integer mode, shares one capped amount
 * across them in sequence, and keeps the remainders. Last it builds capped and rated results from
 * those figures. Later steps read values that earlier steps wrote to D, so the steps must keep
 * their order, and any failure is rethrown wrapped in a LambdaException.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
using JalvaTia.Shotoku35;

namespace JalvaTia.Shotoku35
{
    class CalculateKOB975: ICalculate
    {
        /// <summary>
        /// Fixed identifier; the same text begins both table names and every key this class writes.
        /// </summary>
        public String FormName
        {
            get { return "KOB975"; }
        }

        /// <summary>
        /// Returns nothing. All results go into table rows or D entries, and later blocks read D
        /// values set by earlier blocks in this same call. For example, the T_5_2 allocation reads
        /// T_5_1, and T_3_1_6 reads T_5_3_10.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                decimal T_1_1_1 = 0;
                decimal T_1_1_2 = 0;
                decimal T_1_1_3 = 0;

                // Select with an empty filter returns every row sorted by VIEWIDX. The sort only
                // fixes the visiting order and does not change the sums. An empty table leaves all
                // three totals at 0. The casts need non-null decimal cells, so a DBNull value
                // throws here and is wrapped by the catch below.
                foreach (System.Data.DataRow dr in D.T.Tables["KOB9751"].Select("", "VIEWIDX"))
                {
                    // BeginEdit and EndEdit bracket the row's writes so they are committed
                    // together when EndEdit runs.
                    dr.BeginEdit();
                    // Example: C7=1000 and C8=300 give C9=700; with C6=200, C10 becomes 500. The
                    // totals below add the freshly written C9 and C10, so these assignments must
                    // come before the sums.
                    dr["C9"] = (decimal)dr["C7"] - (decimal)dr["C8"];
                    dr["C10"] = (decimal)dr["C6"] + (decimal)dr["C8"];
                    T_1_1_1 += (decimal)dr["C5"];
                    T_1_1_2 += (decimal)dr["C9"];
                    T_1_1_3 += (decimal)dr["C10"];
                    dr.EndEdit();
                }
                // Totals are written to D only after the loop, so D never holds a partial sum.
                D[C.A.KOB975_T_1_1_1].C = T_1_1_1;
                D[C.A.KOB975_T_1_1_2].C = T_1_1_2;
                D[C.A.KOB975_T_1_1_3].C = T_1_1_3;

                decimal T_2_1_1 = 0;
                decimal T_2_1_2 = 0;
                decimal T_2_1_3 = 0;

                foreach (System.Data.DataRow dr in D.T.Tables["KOB9752"].Select("", "VIEWIDX"))
                {
                    dr.BeginEdit();
                    // Column C9 is read as int, not decimal. Any nonzero value sets C8 to 5 and
                    // zero sets it to 0. C8 is not part of any total.
                    dr["C8"] = ((int)dr["C9"] != 0) ? 5 : 0;
                    dr["C12"] = (decimal)dr["C5"] + (decimal)dr["C7"];
                    T_2_1_1 += (decimal)dr["C4"];
                    T_2_1_2 += (decimal)dr["C6"];
                    T_2_1_3 += (decimal)dr["C12"];
                    dr.EndEdit();
                }
                D[C.A.KOB975_T_2_1_1].C = T_2_1_1;
                D[C.A.KOB975_T_2_1_2].C = T_2_1_2;
                D[C.A.KOB975_T_2_1_3].C = T_2_1_3;

                // The mode value decides the source. 2 reads KOA026 entries, 3 or 4 adds KOA028
                // entries, and any other value leaves the item at 0. T_5_1_1, T_5_1_7 and T_5_1_8
                // have only a mode-2 source, so they are 0 in modes 3 and 4.
                D[C.A.KOB975_T_5_1_1].C = D[C.A.X_KKIHON_T_1_22_1].I == 2 ? D[C.A.KOA026_T_8_1_11].C : 0;

                decimal T_5_1_2 = 0;

                if (D[C.A.X_KKIHON_T_1_22_1].I == 2)
                {
                    T_5_1_2 = D[C.A.KOA026_T_8_1_12].C;
                }
                else if (D[C.A.X_KKIHON_T_1_22_1].I == 3 || D[C.A.X_KKIHON_T_1_22_1].I == 4)
                {
                    // Example in mode 3: KOA028_T_5_2_1=400 and KOA028_T_5_2_2=100 give
                    // T_5_1_2=500.
                    T_5_1_2 = D[C.A.KOA028_T_5_2_1].C + D[C.A.KOA028_T_5_2_2].C;
                }
                D[C.A.KOB975_T_5_1_2].C = T_5_1_2;

                decimal T_5_1_3 = 0;

                if (D[C.A.X_KKIHON_T_1_22_1].I == 2)
                {
                    T_5_1_3 = D[C.A.KOA026_T_8_1_13].C;
                }
                else if (D[C.A.X_KKIHON_T_1_22_1].I == 3 || D[C.A.X_KKIHON_T_1_22_1].I == 4)
                {
                    T_5_1_3 = D[C.A.KOA028_T_5_2_3].C + D[C.A.KOA028_T_5_2_4].C + D[C.A.KOA028_T_5_2_5].C;
                }
                D[C.A.KOB975_T_5_1_3].C = T_5_1_3;

                decimal T_5_1_4 = 0;

                if (D[C.A.X_KKIHON_T_1_22_1].I == 2)
                {
                    T_5_1_4 = D[C.A.KOA026_T_8_1_14].C;
                }
                else if (D[C.A.X_KKIHON_T_1_22_1].I == 3 || D[C.A.X_KKIHON_T_1_22_1].I == 4)
                {
                    T_5_1_4 = D[C.A.KOA028_T_5_2_6].C + D[C.A.KOA028_T_5_2_7].C;
                }
                D[C.A.KOB975_T_5_1_4].C = T_5_1_4;

                decimal T_5_1_5 = 0;
                if (D[C.A.X_KKIHON_T_1_22_1].I == 2)
                {
                    T_5_1_5 = D[C.A.KOA026_T_8_1_20].C;
                }
                else if (D[C.A.X_KKIHON_T_1_22_1].I == 3 || D[C.A.X_KKIHON_T_1_22_1].I == 4)
                {
                    T_5_1_5 = D[C.A.KOA028_T_5_2_10].C;
                }
                D[C.A.KOB975_T_5_1_5].C = T_5_1_5;

                decimal T_5_1_6 = 0;
                if (D[C.A.X_KKIHON_T_1_22_1].I == 2)
                {
                    T_5_1_6 = D[C.A.KOA026_T_8_1_15].C;
                }
                else if (D[C.A.X_KKIHON_T_1_22_1].I == 3 || D[C.A.X_KKIHON_T_1_22_1].I == 4)
                {
                    T_5_1_6 = D[C.A.KOA028_T_5_2_8].C;
                }
                D[C.A.KOB975_T_5_1_6].C = T_5_1_6;

                D[C.A.KOB975_T_5_1_7].C = D[C.A.X_KKIHON_T_1_22_1].I == 2 ? D[C.A.KOA026_T_8_1_16].C : (decimal)0;
                D[C.A.KOB975_T_5_1_8].C = D[C.A.X_KKIHON_T_1_22_1].I == 2 ? D[C.A.KOA026_T_8_1_17].C : (decimal)0;

                // Total of the eight selected items before any allocation.
                D[C.A.KOB975_T_5_1_9].C = D[C.A.KOB975_T_5_1_1].C
                                        + D[C.A.KOB975_T_5_1_2].C
                                        + D[C.A.KOB975_T_5_1_3].C
                                        + D[C.A.KOB975_T_5_1_4].C
                                        + D[C.A.KOB975_T_5_1_5].C
                                        + D[C.A.KOB975_T_5_1_6].C
                                        + D[C.A.KOB975_T_5_1_7].C
                                        + D[C.A.KOB975_T_5_1_8].C;

                // Sequential allocation. The pool is KOA025_T_6_1_2 minus KOA025_T_6_1_12. Each
                // item takes the smaller of its own amount and what is left after earlier items,
                // and the result goes through Utility.NegativeToZero. Example with pool 1000 and
                // items 600, 300, 500: the items take 600, 300 and 100, and any later item gets
                // min(x, 0).
                D[C.A.KOB975_T_5_2_1].C = Utility.NegativeToZero(Math.Min(
                   D[C.A.KOB975_T_5_1_1].C,
                   D[C.A.KOA025_T_6_1_2].C - D[C.A.KOA025_T_6_1_12].C));

                D[C.A.KOB975_T_5_2_2].C = Utility.NegativeToZero(Math.Min(
                   D[C.A.KOB975_T_5_1_2].C,
                   D[C.A.KOA025_T_6_1_2].C - D[C.A.KOA025_T_6_1_12].C
                    - D[C.A.KOB975_T_5_2_1].C));

                D[C.A.KOB975_T_5_2_3].C = Utility.NegativeToZero(Math.Min(
                   D[C.A.KOB975_T_5_1_3].C,
                   D[C.A.KOA025_T_6_1_2].C - D[C.A.KOA025_T_6_1_12].C
                    - D[C.A.KOB975_T_5_2_1].C
                    - D[C.A.KOB975_T_5_2_2].C));

                D[C.A.KOB975_T_5_2_4].C = Utility.NegativeToZero(Math.Min(
                   D[C.A.KOB975_T_5_1_4].C,
                   D[C.A.KOA025_T_6_1_2].C - D[C.A.KOA025_T_6_1_12].C
                    - D[C.A.KOB975_T_5_2_1].C
                    - D[C.A.KOB975_T_5_2_2].C
                    - D[C.A.KOB975_T_5_2_3].C));

                // Item 6 is allocated before item 5, and item 5's remaining pool subtracts item
                // 6's share. Swapping these blocks changes the results whenever the pool runs out
                // between them.
                D[C.A.KOB975_T_5_2_6].C = Utility.NegativeToZero(Math.Min(
                   D[C.A.KOB975_T_5_1_6].C,
                   D[C.A.KOA025_T_6_1_2].C - D[C.A.KOA025_T_6_1_12].C
                    - D[C.A.KOB975_T_5_2_1].C
                    - D[C.A.KOB975_T_5_2_2].C
                    - D[C.A.KOB975_T_5_2_3].C
                    - D[C.A.KOB975_T_5_2_4].C));

                D[C.A.KOB975_T_5_2_5].C = Utility.NegativeToZero(Math.Min(
                   D[C.A.KOB975_T_5_1_5].C,
                   D[C.A.KOA025_T_6_1_2].C - D[C.A.KOA025_T_6_1_12].C
                    - D[C.A.KOB975_T_5_2_1].C
                    - D[C.A.KOB975_T_5_2_2].C
                    - D[C.A.KOB975_T_5_2_3].C
                    - D[C.A.KOB975_T_5_2_4].C
                    - D[C.A.KOB975_T_5_2_6].C));

                D[C.A.KOB975_T_5_2_7].C = Utility.NegativeToZero(Math.Min(
                   D[C.A.KOB975_T_5_1_7].C,
                   D[C.A.KOA025_T_6_1_2].C - D[C.A.KOA025_T_6_1_12].C
                    - D[C.A.KOB975_T_5_2_1].C
                    - D[C.A.KOB975_T_5_2_2].C
                    - D[C.A.KOB975_T_5_2_3].C
                    - D[C.A.KOB975_T_5_2_4].C
                    - D[C.A.KOB975_T_5_2_6].C
                    - D[C.A.KOB975_T_5_2_5].C));

                D[C.A.KOB975_T_5_2_8].C = Utility.NegativeToZero(Math.Min(
                  D[C.A.KOB975_T_5_1_8].C,
                  D[C.A.KOA025_T_6_1_2].C - D[C.A.KOA025_T_6_1_12].C
                   - D[C.A.KOB975_T_5_2_1].C
                   - D[C.A.KOB975_T_5_2_2].C
                   - D[C.A.KOB975_T_5_2_3].C
                   - D[C.A.KOB975_T_5_2_4].C
                   - D[C.A.KOB975_T_5_2_6].C
                   - D[C.A.KOB975_T_5_2_5].C
                   - D[C.A.KOB975_T_5_2_7].C));

                // Total actually allocated across the eight items.
                D[C.A.KOB975_T_5_2_9].C = D[C.A.KOB975_T_5_2_1].C
                                        + D[C.A.KOB975_T_5_2_2].C
                                        + D[C.A.KOB975_T_5_2_3].C
                                        + D[C.A.KOB975_T_5_2_4].C
                                        + D[C.A.KOB975_T_5_2_5].C
                                        + D[C.A.KOB975_T_5_2_6].C
                                        + D[C.A.KOB975_T_5_2_7].C
                                        + D[C.A.KOB975_T_5_2_8].C;

                // Remainder per item is its selected amount minus its allocated share. Example:
                // amount 500 with 100 allocated leaves 400.
                D[C.A.KOB975_T_5_3_1].C = D[C.A.KOB975_T_5_1_1].C - D[C.A.KOB975_T_5_2_1].C;
                D[C.A.KOB975_T_5_3_2].C = D[C.A.KOB975_T_5_1_2].C - D[C.A.KOB975_T_5_2_2].C;
                D[C.A.KOB975_T_5_3_3].C = D[C.A.KOB975_T_5_1_3].C - D[C.A.KOB975_T_5_2_3].C;
                D[C.A.KOB975_T_5_3_4].C = D[C.A.KOB975_T_5_1_4].C - D[C.A.KOB975_T_5_2_4].C;
                D[C.A.KOB975_T_5_3_6].C = D[C.A.KOB975_T_5_1_6].C - D[C.A.KOB975_T_5_2_6].C;
                D[C.A.KOB975_T_5_3_5].C = D[C.A.KOB975_T_5_1_5].C - D[C.A.KOB975_T_5_2_5].C;
                D[C.A.KOB975_T_5_3_7].C = D[C.A.KOB975_T_5_1_7].C - D[C.A.KOB975_T_5_2_7].C;
                D[C.A.KOB975_T_5_3_8].C = D[C.A.KOB975_T_5_1_8].C - D[C.A.KOB975_T_5_2_8].C;

                D[C.A.KOB975_T_5_3_9].C = D[C.A.KOB975_T_5_3_1].C
                                        + D[C.A.KOB975_T_5_3_2].C
                                        + D[C.A.KOB975_T_5_3_3].C
                                        + D[C.A.KOB975_T_5_3_4].C
                                        + D[C.A.KOB975_T_5_3_5].C
                                        + D[C.A.KOB975_T_5_3_6].C
                                        + D[C.A.KOB975_T_5_3_7].C
                                        + D[C.A.KOB975_T_5_3_8].C;

                // Only items 1, 5, 7 and 8 are summed. In mode 2 these draw from the same four
                // KOA026 entries (11, 20, 16, 17) that are summed directly in the T_3_1_6 and
                // T_3_1_8 branches below.
                D[C.A.KOB975_T_5_3_10].C = D[C.A.KOB975_T_5_3_1].C
                                        + D[C.A.KOB975_T_5_3_5].C
                                        + D[C.A.KOB975_T_5_3_7].C
                                        + D[C.A.KOB975_T_5_3_8].C;

                // Mixes the two table totals column by column. T_3_1_2 adds the third totals (C10
                // plus C12), while T_3_1_3 adds the second totals (C9 plus C6).
                D[C.A.KOB975_T_3_1_1].C = D[C.A.KOB975_T_1_1_1].C + D[C.A.KOB975_T_2_1_1].C;
                D[C.A.KOB975_T_3_1_2].C = D[C.A.KOB975_T_1_1_3].C + D[C.A.KOB975_T_2_1_3].C;
                D[C.A.KOB975_T_3_1_3].C = D[C.A.KOB975_T_1_1_2].C + D[C.A.KOB975_T_2_1_2].C;

                // T_3_1_4 and T_3_1_5 copy their KOA025 sources only when T_3_1_1 is nonzero;
                // otherwise both are 0.
                D[C.A.KOB975_T_3_1_4].C = D[C.A.KOB975_T_3_1_1].C != 0 ? D[C.A.KOA025_T_6_1_12].C : 0;
                D[C.A.KOB975_T_3_1_5].C = D[C.A.KOB975_T_3_1_1].C != 0 ? D[C.A.KOA025_T_6_1_22].C : 0;

                // For modes 2–4 the result depends on the pool. When the pool is zero (the two
                // KOA025 entries are equal), it is the smaller of T_3_1_3 and the mode's direct
                // source sum. When the pool is nonzero, it is the smaller of T_3_1_3 and the
                // remainder total T_5_3_10, but only if the pool does not exceed a threshold:
                // KOA026_T_8_1_18 in mode 2, KOA028_T_5_2_9 in modes 3 and 4. Otherwise it stays
                // 0. Any other mode simply caps T_3_1_3 by T_3_1_4.
                decimal T_3_1_6 = 0;
                if (D[C.A.X_KKIHON_T_1_22_1].I == 2
                    || D[C.A.X_KKIHON_T_1_22_1].I == 3
                    || D[C.A.X_KKIHON_T_1_22_1].I == 4)
                {
                    if (D[C.A.KOA025_T_6_1_2].C == D[C.A.KOA025_T_6_1_12].C)
                    {
                        if (D[C.A.X_KKIHON_T_1_22_1].I == 2)
                        {
                            T_3_1_6 = Math.Min(
                                D[C.A.KOA026_T_8_1_11].C
                                + D[C.A.KOA026_T_8_1_20].C
                                + D[C.A.KOA026_T_8_1_16].C
                                + D[C.A.KOA026_T_8_1_17].C,
                                D[C.A.KOB975_T_3_1_3].C);
                        }
                        else if (D[C.A.X_KKIHON_T_1_22_1].I == 3
                            || D[C.A.X_KKIHON_T_1_22_1].I == 4)
                        {
                            T_3_1_6 = Math.Min(
                                D[C.A.KOA028_T_5_2_10].C,
                                D[C.A.KOB975_T_3_1_3].C);
                        }
                    }
                    else
                    {
                        if (D[C.A.X_KKIHON_T_1_22_1].I == 2)
                        {
                            // Example in mode 2: pool 800 and threshold 1000 pass the test, so
                            // T_3_1_3=700 and T_5_3_10=900 give 700. A pool of 1200 fails the test
                            // and leaves T_3_1_6 at 0.
                            if ((D[C.A.KOA025_T_6_1_2].C - D[C.A.KOA025_T_6_1_12].C)
                                <= D[C.A.KOA026_T_8_1_18].C)
                            {
                                T_3_1_6 = Math.Min(
                                   D[C.A.KOB975_T_3_1_3].C,
                                   D[C.A.KOB975_T_5_3_10].C);
                            }
                        }
                        else if (D[C.A.X_KKIHON_T_1_22_1].I == 3
                            || D[C.A.X_KKIHON_T_1_22_1].I == 4)
                        {
                            if ((D[C.A.KOA025_T_6_1_2].C - D[C.A.KOA025_T_6_1_12].C)
                                <= D[C.A.KOA028_T_5_2_9].C)
                            {
                                T_3_1_6 = Math.Min(
                                   D[C.A.KOB975_T_3_1_3].C,
                                   D[C.A.KOB975_T_5_3_10].C);
                            }
                        }
                    }
                }
                else
                {
                    T_3_1_6 = Math.Min(
                       D[C.A.KOB975_T_3_1_3].C,
                       D[C.A.KOB975_T_3_1_4].C);
                }
                D[C.A.KOB975_T_3_1_6].C = T_3_1_6;

                // What is left of T_3_1_4 after T_3_1_6.
                D[C.A.KOB975_T_3_1_7].C = D[C.A.KOB975_T_3_1_4].C - D[C.A.KOB975_T_3_1_6].C;

                // This uses the same mode and pool branches as T_3_1_6, but applies only while
                // T_3_1_3 still exceeds T_3_1_6. It takes the base rounded by Utility.RoundDown at
                // rate 0.021, capped by the unused part T_3_1_3 minus T_3_1_6. Otherwise it stays
                // 0.
                decimal T_3_1_8 = 0;
                if (D[C.A.X_KKIHON_T_1_22_1].I == 2
                    || D[C.A.X_KKIHON_T_1_22_1].I == 3
                    || D[C.A.X_KKIHON_T_1_22_1].I == 4)
                {
                    if (D[C.A.KOA025_T_6_1_2].C == D[C.A.KOA025_T_6_1_12].C)
                    {
                        if (D[C.A.KOB975_T_3_1_3].C > D[C.A.KOB975_T_3_1_6].C)
                        {
                            if (D[C.A.X_KKIHON_T_1_22_1].I == 2)
                            {
                                // Example: a base sum of 10000 times 0.021 gives 210. With
                                // T_3_1_3=5000 and T_3_1_6=4900, the result is min(210, 100) =
                                // 100.
                                T_3_1_8 = Math.Min(
                                    Utility.RoundDown(
                                    (D[C.A.KOA026_T_8_1_11].C
                                     + D[C.A.KOA026_T_8_1_20].C
                                     + D[C.A.KOA026_T_8_1_16].C
                                     + D[C.A.KOA026_T_8_1_17].C)
                                     * 0.021M, 0),
                                     D[C.A.KOB975_T_3_1_3].C - D[C.A.KOB975_T_3_1_6].C);
                            }
                            else if (D[C.A.X_KKIHON_T_1_22_1].I == 3
                                || D[C.A.X_KKIHON_T_1_22_1].I == 4)
                            {
                                T_3_1_8 = Math.Min(
                                    Utility.RoundDown(
                                    D[C.A.KOA028_T_5_2_10].C * 0.021M, 0),
                                    D[C.A.KOB975_T_3_1_3].C - D[C.A.KOB975_T_3_1_6].C);
                            }
                        }
                    }
                    else
                    {
                        if (D[C.A.X_KKIHON_T_1_22_1].I == 2)
                        {
                            if ((D[C.A.KOA025_T_6_1_2].C - D[C.A.KOA025_T_6_1_12].C)
                                <= D[C.A.KOA026_T_8_1_18].C)
                            {
                                if (D[C.A.KOB975_T_3_1_3].C > D[C.A.KOB975_T_3_1_6].C)
                                {
                                    T_3_1_8 = Math.Min(
                                        Utility.RoundDown(
                                         D[C.A.KOB975_T_5_3_10].C * 0.021M, 0),
                                         D[C.A.KOB975_T_3_1_3].C - D[C.A.KOB975_T_3_1_6].C);
                                }
                            }
                        }
                        else if (D[C.A.X_KKIHON_T_1_22_1].I == 3
                            || D[C.A.X_KKIHON_T_1_22_1].I == 4)
                        {
                            if ((D[C.A.KOA025_T_6_1_2].C - D[C.A.KOA025_T_6_1_12].C)
                                <= D[C.A.KOA028_T_5_2_9].C)
                            {
                                if (D[C.A.KOB975_T_3_1_3].C > D[C.A.KOB975_T_3_1_6].C)
                                {
                                    T_3_1_8 = Math.Min(
                                    Utility.RoundDown(
                                    D[C.A.KOB975_T_5_3_10].C * 0.021M, 0),
                                    D[C.A.KOB975_T_3_1_3].C - D[C.A.KOB975_T_3_1_6].C);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Outside modes 2–4 no rate applies; the unused part T_3_1_3 minus T_3_1_6 is
                    // capped by T_3_1_5.
                    if (D[C.A.KOB975_T_3_1_3].C > D[C.A.KOB975_T_3_1_6].C)
                    {
                        T_3_1_8 = Math.Min(
                           D[C.A.KOB975_T_3_1_3].C - D[C.A.KOB975_T_3_1_6].C,
                           D[C.A.KOB975_T_3_1_5].C);
                    }
                }
                D[C.A.KOB975_T_3_1_8].C = T_3_1_8;

                // T_3_1_9 is the part of T_3_1_5 not used by T_3_1_8.
                D[C.A.KOB975_T_3_1_9].C = D[C.A.KOB975_T_3_1_5].C - D[C.A.KOB975_T_3_1_8].C;

                // T_3_1_10 combines both results, the direct amount T_3_1_6 and the rated amount
                // T_3_1_8.
                D[C.A.KOB975_T_3_1_10].C = D[C.A.KOB975_T_3_1_6].C + D[C.A.KOB975_T_3_1_8].C;

                // T_4_1_1 and T_4_2_1 are only read in this method, so their values are whatever D
                // held on entry. Both differences pass through Utility.NegativeToZero.
                D[C.A.KOB975_T_4_1_2].C = Utility.NegativeToZero(
                   D[C.A.KOB975_T_3_1_1].C - D[C.A.KOB975_T_4_1_1].C);
                D[C.A.KOB975_T_4_2_2].C = Utility.NegativeToZero(
                   D[C.A.KOB975_T_3_1_2].C - D[C.A.KOB975_T_4_2_1].C);
            }
            catch (Exception err)
            {
                // The message and the original exception, as the inner exception, are passed on.
                // Values written to D or rows before the failure are not undone.
                throw new LambdaException("KOB975 Calc Error", err);
            }
        }
    }
}
