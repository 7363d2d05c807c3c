/*
 * Fills the KOB240 fields of the shared DataManager from two detail tables and from fields of
 * other forms (KOA021, KOA024, KOA025, KOB975). Calculate first walks the KOB2401 and KOB2402 rows
 * in VIEWIDX order. There it refreshes era columns and sums amounts, and those totals seed a long
 * chain of assignments. Every later line reads fields set by earlier lines, so the order of
 * statements is the order of the calculation. Several blocks spread one amount over a series of
 * fields in turn, each field taking at most its own capacity, and any failure is rethrown as one
 * wrapped exception.
 */
using System;
using System.Windows.Forms;
using System.Data;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// Has no fields; everything it reads and writes lives in the DataManager passed to Calculate,
    /// so each call recomputes from the current inputs.
    /// </summary>
    internal class CalculateKOB240 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            // Returns the same name that prefixes every D[...] key this class assigns.
            get { return "KOB240"; }
        }

        /// <summary>
        /// Runs as one fixed sequence, and eventArgs_ is not read. Fields such as KOB240_T_2_1_1 to
        /// _3, KOB240_T_3_1_3, KOB240_T_5_100_3 and KOB240_T_5_11_1 to _9 are read but never
        /// assigned here, so they must already hold values.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Read once up front. It only decides whether the three KOB975-fed fields in the
                // last block get FieldAttribute.入力 or FieldAttribute.淡色化; their values are copied
                // either way.
                bool tokubetsushotokugaku = MenuUtility.IsFormSelected(D, "KOB975", "KEISAN");

                //'') 前年源泉徴収内容
                decimal wZennenGenzOur = 0, wZennenGenzOus = 0;
                // An empty filter with the VIEWIDX sort returns every row ordered by VIEWIDX. The
                // casts below throw if a cell holds DBNull or another type, which ends the whole
                // calculation through the outer catch.
                foreach (DataRow r in D.T.Tables["KOB2401"].Select("", "VIEWIDX"))
                {
                    r.BeginEdit();

                    //'VIEW用西暦/和暦変換
                    r["C4"] = Utility.GengoNo((string)r["C5"]);
                    r["C9"] = Utility.GengoNo((string)r["C10"]);
                    r["C15"] = Utility.GengoNo((string)r["C16"]);
                    r["C20"] = Utility.GengoNo((string)r["C21"]);

                    // Totals of C27 and C30 across all rows; with no rows both stay 0.
                    wZennenGenzOur += (decimal)r["C27"];
                    wZennenGenzOus += (decimal)r["C30"];
                    r.EndEdit();
                }
                // These totals, together with KOB240_T_1_50_99 below, drive sections (1) to (3),
                // so both loops must finish first.
                D["KOB240_T_1_19_99"].C = wZennenGenzOur;
                D["KOB240_T_1_22_99"].C = wZennenGenzOus;

                //'') 旧法退職所得課税標準内容
                decimal wKeiZkgk = 0;
                foreach (DataRow r in D.T.Tables["KOB2402"].Select("", "VIEWIDX"))
                {
                    r.BeginEdit();

                    //'VIEW用西暦/和暦変換
                    r["C4"] = Utility.GengoNo((string)r["C5"]);
                    r["C10"] = Utility.GengoNo((string)r["C11"]);
                    r["C15"] = Utility.GengoNo((string)r["C16"]);
                    r["C20"] = Utility.GengoNo((string)r["C21"]);
                    r["C23"] = Utility.GengoNo((string)r["C24"]);

                    // Only C30 of KOB2402 is totalled; the other columns are just refreshed.
                    wKeiZkgk += (decimal)r["C30"];
                    r.EndEdit();
                }
                D["KOB240_T_1_50_99"].C = wKeiZkgk;



                //'(1) 特別所得税の額を計算する退職所得
                D["KOB240_T_1_61_1"].C = D["KOB240_T_1_22_99"].C >= D["KOB240_T_1_50_99"].C ? D["KOB240_T_1_22_99"].C : 0;
                D["KOB240_T_1_62_1"].C = D["KOB240_T_1_22_99"].C >= D["KOB240_T_1_50_99"].C ? D["KOB240_T_1_50_99"].C : 0;
                // 63_1 and 63_2 are the differences of their pairs, so at most one of them is
                // above zero. 63_1 feeds sections 5 and 6, and 63_2 feeds sections (2) and (3).
                D["KOB240_T_1_63_1"].C = Utility.NegativeToZero(D["KOB240_T_1_61_1"].C - D["KOB240_T_1_62_1"].C);

                D["KOB240_T_1_61_2"].C = D["KOB240_T_1_22_99"].C < D["KOB240_T_1_50_99"].C ? D["KOB240_T_1_50_99"].C : 0;
                D["KOB240_T_1_62_2"].C = D["KOB240_T_1_22_99"].C < D["KOB240_T_1_50_99"].C ? D["KOB240_T_1_22_99"].C : 0;
                D["KOB240_T_1_63_2"].C = Utility.NegativeToZero(D["KOB240_T_1_61_2"].C - D["KOB240_T_1_62_2"].C);

                //'(2) 退職所得に対する所得税及び復興特別所得税の額を計算する場合
                D["KOB240_T_2_2_1"].C = D["KOB240_T_1_63_2"].C > 0 ? (Math.Min(D["KOB240_T_2_1_1"].C, D["KOB240_T_1_63_2"].C)) : 0;
                D["KOB240_T_2_2_2"].C = D["KOB240_T_1_63_2"].C > 0 ? (Math.Min(D["KOB240_T_2_1_2"].C, Utility.NegativeToZero(D["KOB240_T_1_63_2"].C - D["KOB240_T_2_2_1"].C))) : 0;
                D["KOB240_T_2_2_3"].C = D["KOB240_T_1_63_2"].C > 0 ? (Math.Min(D["KOB240_T_2_1_3"].C, Utility.NegativeToZero(D["KOB240_T_1_63_2"].C - D["KOB240_T_2_2_1"].C - D["KOB240_T_2_2_2"].C))) : 0;



                D["KOB240_T_2_2_4"].C = D["KOB240_T_2_2_1"].C + D["KOB240_T_2_2_2"].C + D["KOB240_T_2_2_3"].C;
                // What each cap has left after its share; in the example above these are 0, 0 and
                // 40. They are copied into 5_14_3, 5_14_6 and 5_14_9 further down.
                D["KOB240_T_2_3_1"].C = D["KOB240_T_2_1_1"].C - D["KOB240_T_2_2_1"].C;
                D["KOB240_T_2_3_2"].C = D["KOB240_T_2_1_2"].C - D["KOB240_T_2_2_2"].C;
                D["KOB240_T_2_3_3"].C = D["KOB240_T_2_1_3"].C - D["KOB240_T_2_2_3"].C;


                //'(3) 修正申告等金額を記載します。
                D["KOB240_T_2_4_1"].C = D["KOB240_T_1_63_2"].C > 0 ? D["KOB240_T_1_63_2"].C : 0;
                // Like 2_4_1, this stays zero unless 63_2 is positive.
                D["KOB240_T_2_5_1"].C = D["KOB240_T_1_63_2"].C > 0 ? D["KOB240_T_2_2_4"].C : 0;
                D["KOB240_T_2_6_1"].C = Utility.NegativeToZero(D["KOB240_T_2_4_1"].C - D["KOB240_T_2_5_1"].C);

                D["KOB240_T_3_1_1"].C = D["KOA025_T_6_1_12"].C;  //''総所得金額
                D["KOB240_T_4_1_1"].C = D["KOA025_T_6_1_22"].C;  //''山林所得金額
                D["KOB240_T_3_1_2"].C = D["KOA024_T_1_0_2"].C;   //'合計所得金額


                // Share of 3_1_1. It is the whole amount when 3_1_3 >= 3_1_2, and 0 when 3_1_2 is
                // 0, which guards the division. Otherwise it is 3_1_1 * 3_1_3 / 3_1_2 rounded down
                // to 0 places. Example: 1000 * 200 / 400 = 500.
                D["KOB240_T_3_1_4"].C = D["KOB240_T_3_1_3"].C >= D["KOB240_T_3_1_2"].C ? D["KOB240_T_3_1_1"].C : D["KOB240_T_3_1_2"].C == 0 ? 0 : Utility.RoundDown(D["KOB240_T_3_1_1"].C * D["KOB240_T_3_1_3"].C / D["KOB240_T_3_1_2"].C, 0);

                // 雑所得その他の収入金額がＦの金額未満の時は << 注意 >> を印字する
                D["KOB240_T_3_0_1"].S = D["KOA021_T_2_1_8"].C < D["KOB240_T_2_6_1"].C ? "注意" : "";
                D["KOB240_T_3_0_2"].S = D["KOA021_T_2_1_8"].C < D["KOB240_T_2_6_1"].C ? "雑所得(その他)の収\r\n入金額が、Ｆの金額\r\n未満です。" : "";


                // Same rule as 3_1_4, applied to 4_1_1.
                D["KOB240_T_4_1_4"].C = D["KOB240_T_3_1_3"].C >= D["KOB240_T_3_1_2"].C ? D["KOB240_T_4_1_1"].C : D["KOB240_T_3_1_2"].C == 0 ? 0 : Utility.RoundDown(D["KOB240_T_4_1_1"].C * D["KOB240_T_3_1_3"].C / D["KOB240_T_3_1_2"].C, 0);

                //'所得税の軽減額を限度額から求める場合
                D["KOB240_T_5_1_1"].C = D["KOB240_T_3_1_4"].C;
                D["KOB240_T_5_1_2"].C = D["KOB240_T_4_1_4"].C;
                // Example: 5_1_1 = 1000 and 5_100_3 = 12 give 5_1_3 = 120. 5_100_4 then becomes
                // 18, so 5_1_4 = 180. Any other rate, 0 included, sets 5_100_4 to 24.
                D["KOB240_T_5_1_3"].C = Utility.RoundDown(D["KOB240_T_5_1_1"].C * D["KOB240_T_5_100_3"].C / 100, 0);
                D["KOB240_T_5_100_4"].C = D["KOB240_T_5_100_3"].C == 12 ? 18 : 24;
                D["KOB240_T_5_1_4"].C = Utility.RoundDown(D["KOB240_T_5_1_1"].C * D["KOB240_T_5_100_4"].C / 100, 0);

                // 5_1_5 is the ceiling that 5_1_6, copied from 63_1, is compared against.
                D["KOB240_T_5_1_5"].C = D["KOB240_T_5_1_1"].C + D["KOB240_T_5_1_2"].C + D["KOB240_T_5_1_3"].C + D["KOB240_T_5_1_4"].C;
                D["KOB240_T_5_1_6"].C = D["KOB240_T_1_63_1"].C;

                //軽減額
                D["KOB240_T_5_1_7"].C = D["KOB240_T_5_1_6"].C < D["KOB240_T_5_1_5"].C ? Utility.NegativeToZero(D["KOB240_T_5_1_1"].C - D["KOB240_T_5_1_6"].C) : 0;
                D["KOB240_T_5_1_8"].C = D["KOB240_T_5_1_6"].C < D["KOB240_T_5_1_5"].C ? Math.Min(Utility.NegativeToZero(D["KOB240_T_5_1_5"].C - D["KOB240_T_5_1_4"].C - D["KOB240_T_5_1_6"].C), D["KOB240_T_5_1_3"].C) : 0;
                D["KOB240_T_5_1_9"].C = D["KOB240_T_5_1_6"].C < D["KOB240_T_5_1_5"].C ? Math.Min(Utility.NegativeToZero(D["KOB240_T_5_1_5"].C - D["KOB240_T_5_1_6"].C), D["KOB240_T_5_1_4"].C) : 0;
                D["KOB240_T_5_1_10"].C = D["KOB240_T_5_1_7"].C + D["KOB240_T_5_1_8"].C + D["KOB240_T_5_1_9"].C;


                // The part of 5_1_6 above 5_1_5, spread over row 12 below.
                D["KOB240_T_5_1_11"].C = Utility.NegativeToZero(D["KOB240_T_5_1_6"].C - D["KOB240_T_5_1_5"].C);

                D["KOB240_T_5_11_10"].C = D["KOB240_T_5_11_1"].C + D["KOB240_T_5_11_4"].C + D["KOB240_T_5_11_7"].C;
                D["KOB240_T_5_11_14"].C = D["KOB240_T_5_1_7"].C;

                // Spreads 5_1_11 over 5_11_1 to 5_11_9 in that order, each share capped by its own
                // field and taking what earlier shares left. 5_12_10, 5_12_11 and 5_12_12 then
                // regroup the shares by columns 1/4/7, 2/5/8 and 3/6/9.
                D["KOB240_T_5_12_1"].C = Math.Min(D["KOB240_T_5_11_1"].C, D["KOB240_T_5_1_11"].C);
                D["KOB240_T_5_12_2"].C = Math.Min(D["KOB240_T_5_11_2"].C, Utility.NegativeToZero(D["KOB240_T_5_1_11"].C - D["KOB240_T_5_12_1"].C));
                D["KOB240_T_5_12_3"].C = Math.Min(D["KOB240_T_5_11_3"].C, Utility.NegativeToZero(D["KOB240_T_5_1_11"].C - D["KOB240_T_5_12_1"].C - D["KOB240_T_5_12_2"].C));
                D["KOB240_T_5_12_4"].C = Math.Min(D["KOB240_T_5_11_4"].C, Utility.NegativeToZero(D["KOB240_T_5_1_11"].C - (D["KOB240_T_5_12_1"].C + D["KOB240_T_5_12_2"].C + D["KOB240_T_5_12_3"].C)));
                D["KOB240_T_5_12_5"].C = Math.Min(D["KOB240_T_5_11_5"].C, Utility.NegativeToZero(D["KOB240_T_5_1_11"].C - (D["KOB240_T_5_12_1"].C + D["KOB240_T_5_12_2"].C + D["KOB240_T_5_12_3"].C + D["KOB240_T_5_12_4"].C)));
                D["KOB240_T_5_12_6"].C = Math.Min(D["KOB240_T_5_11_6"].C, Utility.NegativeToZero(D["KOB240_T_5_1_11"].C - (D["KOB240_T_5_12_1"].C + D["KOB240_T_5_12_2"].C + D["KOB240_T_5_12_3"].C + D["KOB240_T_5_12_4"].C + D["KOB240_T_5_12_5"].C)));
                D["KOB240_T_5_12_7"].C = Math.Min(D["KOB240_T_5_11_7"].C, Utility.NegativeToZero(D["KOB240_T_5_1_11"].C - (D["KOB240_T_5_12_1"].C + D["KOB240_T_5_12_2"].C + D["KOB240_T_5_12_3"].C + D["KOB240_T_5_12_4"].C + D["KOB240_T_5_12_5"].C + D["KOB240_T_5_12_6"].C)));
                D["KOB240_T_5_12_8"].C = Math.Min(D["KOB240_T_5_11_8"].C, Utility.NegativeToZero(D["KOB240_T_5_1_11"].C - (D["KOB240_T_5_12_1"].C + D["KOB240_T_5_12_2"].C + D["KOB240_T_5_12_3"].C + D["KOB240_T_5_12_4"].C + D["KOB240_T_5_12_5"].C + D["KOB240_T_5_12_6"].C + D["KOB240_T_5_12_7"].C)));
                D["KOB240_T_5_12_9"].C = Math.Min(D["KOB240_T_5_11_9"].C, Utility.NegativeToZero(D["KOB240_T_5_1_11"].C - (D["KOB240_T_5_12_1"].C + D["KOB240_T_5_12_2"].C + D["KOB240_T_5_12_3"].C + D["KOB240_T_5_12_4"].C + D["KOB240_T_5_12_5"].C + D["KOB240_T_5_12_6"].C + D["KOB240_T_5_12_7"].C + D["KOB240_T_5_12_8"].C)));
                D["KOB240_T_5_12_10"].C = D["KOB240_T_5_12_1"].C + D["KOB240_T_5_12_4"].C + D["KOB240_T_5_12_7"].C;




                //'■申告書の計算をした結果（特別所得税）
                D["KOB240_T_5_13_4"].C = D["KOB240_T_5_11_4"].C - D["KOB240_T_5_12_4"].C;
                // Row 13 is row 11 minus row 12 for the same column.
                D["KOB240_T_5_13_7"].C = D["KOB240_T_5_11_7"].C - D["KOB240_T_5_12_7"].C;
                D["KOB240_T_5_13_10"].C = D["KOB240_T_5_13_4"].C + D["KOB240_T_5_13_7"].C;






                //'■復興特別所得税の額
                D["KOB240_T_5_11_11"].C = D["KOB240_T_5_11_2"].C + D["KOB240_T_5_11_5"].C + D["KOB240_T_5_11_8"].C;
                D["KOB240_T_5_11_15"].C = D["KOB240_T_5_1_8"].C;
                D["KOB240_T_5_12_11"].C = D["KOB240_T_5_12_2"].C + D["KOB240_T_5_12_5"].C + D["KOB240_T_5_12_8"].C;


                //'■申告書の計算をした結果（復興特別所得税）
                D["KOB240_T_5_13_5"].C = D["KOB240_T_5_11_5"].C - D["KOB240_T_5_12_5"].C;
                D["KOB240_T_5_13_8"].C = D["KOB240_T_5_11_8"].C - D["KOB240_T_5_12_8"].C;
                D["KOB240_T_5_13_11"].C = D["KOB240_T_5_13_5"].C + D["KOB240_T_5_13_8"].C;

                //'■個人住民税の税額に加算する金額
                D["KOB240_T_5_11_12"].C = D["KOB240_T_5_11_3"].C + D["KOB240_T_5_11_6"].C + D["KOB240_T_5_11_9"].C;
                D["KOB240_T_5_11_16"].C = D["KOB240_T_5_1_9"].C;
                D["KOB240_T_5_12_12"].C = D["KOB240_T_5_12_3"].C + D["KOB240_T_5_12_6"].C + D["KOB240_T_5_12_9"].C;

                //'■申告書の計算をした結果（個人住民税に加算する金額）
                D["KOB240_T_5_14_3"].C = D["KOB240_T_2_3_1"].C;
                D["KOB240_T_5_14_6"].C = D["KOB240_T_2_3_2"].C;
                D["KOB240_T_5_14_9"].C = D["KOB240_T_2_3_3"].C;
                D["KOB240_T_5_14_13"].C = D["KOB240_T_5_14_3"].C + D["KOB240_T_5_14_6"].C + D["KOB240_T_5_14_9"].C;
                // Same capped spread, this time of 5_1_10 over 5_14_3, 5_14_6 and 5_14_9. Its
                // total 5_15_13 is then spread over 5_11_14 to 5_11_16, so this block must run
                // after 5_1_10 and the 5_14 fields are set.
                D["KOB240_T_5_15_3"].C = Math.Min(D["KOB240_T_5_14_3"].C, D["KOB240_T_5_1_10"].C);
                D["KOB240_T_5_15_6"].C = Math.Min(D["KOB240_T_5_14_6"].C, Utility.NegativeToZero(D["KOB240_T_5_1_10"].C - D["KOB240_T_5_15_3"].C));
                D["KOB240_T_5_15_9"].C = Math.Min(D["KOB240_T_5_14_9"].C, Utility.NegativeToZero(D["KOB240_T_5_1_10"].C - D["KOB240_T_5_15_3"].C - D["KOB240_T_5_15_6"].C));
                D["KOB240_T_5_15_13"].C = D["KOB240_T_5_15_3"].C + D["KOB240_T_5_15_6"].C + D["KOB240_T_5_15_9"].C;
                D["KOB240_T_5_12_14"].C = Math.Min(D["KOB240_T_5_11_14"].C, D["KOB240_T_5_15_13"].C);
                D["KOB240_T_5_12_15"].C = Math.Min(D["KOB240_T_5_11_15"].C, Utility.NegativeToZero(D["KOB240_T_5_15_13"].C - D["KOB240_T_5_12_14"].C));
                D["KOB240_T_5_12_16"].C = Math.Min(D["KOB240_T_5_11_16"].C, Utility.NegativeToZero(D["KOB240_T_5_15_13"].C - D["KOB240_T_5_12_14"].C - D["KOB240_T_5_12_15"].C));
                D["KOB240_T_5_13_14"].C = D["KOB240_T_5_11_14"].C - D["KOB240_T_5_12_14"].C;
                D["KOB240_T_5_13_15"].C = D["KOB240_T_5_11_15"].C - D["KOB240_T_5_12_15"].C;
                D["KOB240_T_5_13_6"].C = D["KOB240_T_5_11_6"].C - D["KOB240_T_5_12_6"].C;
                D["KOB240_T_5_13_9"].C = D["KOB240_T_5_11_9"].C - D["KOB240_T_5_12_9"].C;
                D["KOB240_T_5_13_12"].C = D["KOB240_T_5_13_6"].C + D["KOB240_T_5_13_9"].C;
                D["KOB240_T_5_13_16"].C = D["KOB240_T_5_11_16"].C - D["KOB240_T_5_12_16"].C;


                //'申告書の計算をした結果（差引個人住民税に加算する金額）
                D["KOB240_T_5_11_13"].C = D["KOB240_T_5_11_10"].C + D["KOB240_T_5_11_11"].C + D["KOB240_T_5_11_12"].C;
                D["KOB240_T_5_12_13"].C = D["KOB240_T_5_12_10"].C + D["KOB240_T_5_12_11"].C + D["KOB240_T_5_12_12"].C;
                D["KOB240_T_5_13_13"].C = D["KOB240_T_5_13_10"].C + D["KOB240_T_5_13_11"].C + D["KOB240_T_5_13_12"].C;
                D["KOB240_T_5_11_17"].C = D["KOB240_T_5_11_14"].C + D["KOB240_T_5_11_15"].C + D["KOB240_T_5_11_16"].C;
                D["KOB240_T_5_12_17"].C = D["KOB240_T_5_12_14"].C + D["KOB240_T_5_12_15"].C + D["KOB240_T_5_12_16"].C;
                D["KOB240_T_5_13_17"].C = D["KOB240_T_5_13_14"].C + D["KOB240_T_5_13_15"].C + D["KOB240_T_5_13_16"].C;
                D["KOB240_T_5_14_17"].C = D["KOB240_T_5_1_11"].C;
                D["KOB240_T_5_15_17"].C = D["KOB240_T_5_12_13"].C;
                D["KOB240_T_5_16_6"].C = D["KOB240_T_5_14_6"].C - D["KOB240_T_5_15_6"].C;
                D["KOB240_T_5_16_9"].C = D["KOB240_T_5_14_9"].C - D["KOB240_T_5_15_9"].C;
                D["KOB240_T_5_16_13"].C = D["KOB240_T_5_16_6"].C + D["KOB240_T_5_16_9"].C;
                D["KOB240_T_5_16_17"].C = D["KOB240_T_5_14_17"].C - D["KOB240_T_5_15_17"].C;

                //'ターゲット２（1面）

                D["KOB240_T_5_11_18"].C = D["KOB240_T_5_11_2"].C + D["KOB240_T_5_11_3"].C;
                D["KOB240_T_5_11_19"].C = D["KOB240_T_5_11_5"].C + D["KOB240_T_5_11_6"].C;
                D["KOB240_T_5_11_20"].C = D["KOB240_T_5_11_8"].C + D["KOB240_T_5_11_9"].C;
                D["KOB240_T_5_12_18"].C = D["KOB240_T_5_12_2"].C + D["KOB240_T_5_12_3"].C;
                D["KOB240_T_5_12_19"].C = D["KOB240_T_5_12_5"].C + D["KOB240_T_5_12_6"].C;
                D["KOB240_T_5_12_20"].C = D["KOB240_T_5_12_8"].C + D["KOB240_T_5_12_9"].C;
                D["KOB240_T_5_13_19"].C = D["KOB240_T_5_13_5"].C + D["KOB240_T_5_13_6"].C;
                D["KOB240_T_5_13_20"].C = D["KOB240_T_5_13_8"].C + D["KOB240_T_5_13_9"].C;







                // Section 6 reuses 3_1_4 and 4_1_4 and also reads 5_12_10 and 5_12_14, so it has
                // to stay after them.
                D["KOB240_T_6_1_1"].C = D["KOB240_T_3_1_4"].C;
                D["KOB240_T_6_1_2"].C = D["KOB240_T_4_1_4"].C;

                // The attribute changes only the field's state; the KOB975 value is copied whether
                // or not KOB975 is selected.
                CalcCommon.SetAtrEx(D["KOB240_T_6_1_9"], tokubetsushotokugaku ? FieldAttribute.入力 : FieldAttribute.淡色化);
                D["KOB240_T_6_1_9"].C = D["KOB975_T_3_1_7"].C;

                CalcCommon.SetAtrEx(D["KOB240_T_6_1_10"], tokubetsushotokugaku ? FieldAttribute.入力 : FieldAttribute.淡色化);
                D["KOB240_T_6_1_10"].C = D["KOB975_T_3_1_9"].C;

                // A limit of 0 means no limit. Example: 6_1_1 = 800 with 6_1_9 = 0 gives 800, and
                // with 6_1_9 = 500 gives 500.
                D["KOB240_T_6_1_11"].C = D["KOB240_T_6_1_9"].C != 0 ? Math.Min(D["KOB240_T_6_1_1"].C, D["KOB240_T_6_1_9"].C) : D["KOB240_T_6_1_1"].C;
                D["KOB240_T_6_1_12"].C = D["KOB240_T_6_1_10"].C != 0 ? Math.Min(D["KOB240_T_6_1_2"].C, D["KOB240_T_6_1_10"].C) : D["KOB240_T_6_1_2"].C;
                D["KOB240_T_6_1_3"].C = D["KOB240_T_1_63_1"].C;
                D["KOB240_T_6_1_4"].C = Math.Min(D["KOB240_T_6_1_11"].C, D["KOB240_T_6_1_3"].C);
                // 6_1_4 takes up to 6_1_11 of 6_1_3. 6_1_5 takes the rest up to 6_1_12, but only
                // when 6_1_11 fell short. Example: 6_1_3 = 1000, 6_1_11 = 700 and 6_1_12 = 200
                // give 700 and 200.
                D["KOB240_T_6_1_5"].C = D["KOB240_T_6_1_11"].C < D["KOB240_T_6_1_3"].C ? Math.Min(D["KOB240_T_6_1_12"].C, Utility.NegativeToZero(D["KOB240_T_6_1_3"].C - D["KOB240_T_6_1_11"].C)) : 0;
                D["KOB240_T_6_1_6"].C = D["KOB240_T_5_12_10"].C;
                D["KOB240_T_6_1_7"].C = D["KOB240_T_5_12_14"].C;

                D["KOB240_T_6_1_13"].C = Utility.NegativeToZero(D["KOB240_T_6_1_4"].C + D["KOB240_T_6_1_5"].C + D["KOB240_T_6_1_6"].C + D["KOB240_T_6_1_7"].C);

                CalcCommon.SetAtrEx(D["KOB240_T_6_1_14"], tokubetsushotokugaku ? FieldAttribute.入力 : FieldAttribute.淡色化);
                D["KOB240_T_6_1_14"].C = D["KOB975_T_3_1_10"].C;
                // Final total: adds the KOB975-fed 6_1_14 to 6_1_13.
                D["KOB240_T_6_1_8"].C = Utility.NegativeToZero(D["KOB240_T_6_1_13"].C + D["KOB240_T_6_1_14"].C);

            }
            catch (Exception ex)
            {
                // Any failure above, including a bad cast in the row loops, stops the remaining
                // assignments and surfaces as one exception carrying the caught one.
                throw new JalvaTia.VelsaLia.LambdaException("KOB240 Calc Error", ex);
            }
        }




        /// <summary>
        /// Sums the fields named by format_, with each n from start_ to end_ inclusive filling {0}.
        /// For example, "X_{0}" with 1 and 3 adds X_1, X_2 and X_3. Returns 0 when start_ &gt;
        /// end_.
        /// </summary>
        decimal CalculateGokei(DataManager D, string format_, int start_, int end_)
        {
            decimal result = 0;
            for (int n = start_; n <= end_; n++)
            {
                result += D[string.Format(format_, n.ToString())].C;
            }
            return result;
        }

       
        #endregion
    }
}
