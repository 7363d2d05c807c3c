/*
 * Fills the KOA021 fields of the DataManager in one pass of Calculate. It first sets each input
 * field's attribute to 淡色化 or 入力, depending on which other forms are selected. It then copies or
 * combines values from other forms' fields and from the KOC0202 table rows, and derives
 * differences, floors and capped deductions. Finally it mirrors the results into the KOA021_T_5_*
 * fields, where X_KKIHON_T_1_22_1 decides which of the T_2_6_* or T_2_7_* values are kept. Many
 * steps read KOA021 fields written a few lines earlier in the same call, so the order of the
 * assignments matters, and any exception is wrapped in a LambdaException.
 */
namespace JalvaTia.Shotoku35
{
    using System;
    using JalvaTia.Lambda;
    using JalvaTia.VelsaLia;

    /// <summary>

    /// KOA021の演算処理を実装するクラスです。

    /// </summary>
    public class CalculateKOA021 : ICalculate
    {
        /// <summary>

        /// この演算クラスが担当するフォーム名を取得します。

        /// </summary>
        public string FormName
        {
            // Returns a constant that matches the prefix of the KOA021_ fields Calculate writes.
            get { return "KOA021"; }
        }

        /// <summary>

        /// 現在値を使って演算し、現在値を更新します。

        /// </summary>
        /// <param name="D">データを格納している DataManager オブジェクト</param>
        /// <param name="eventArgs_">SPR_Calcイベントによって渡されたイベント引数</param>
        /// 
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // eventArgs_ is never read, so the result depends only on the current values in D.
            try
            {
                // 端数切捨法のキャスト処理
                System.Func<decimal, decimal, decimal> RoundDown = (x, n) => Utility.RoundDown(x, (int)n);
                System.Func<decimal, decimal> NegativeToZero = x => Utility.NegativeToZero(x);


                // 申告書の状態
                FieldAttribute atr = FieldAttribute.入力;
                // Each selection flag is read once and then reused, both for the attributes below
                // and for choosing value sources later, so the two stay consistent within one
                // call.
                bool isKOA221_KESSAN_Selected = MenuUtility.IsFormSelected(D, "KOA221", "KESSAN");
                bool isKOA131_SYUSHI_Selected = MenuUtility.IsFormSelected(D, "KOA131", "SYUSHI");
                bool isKOA151_KESSAN_Selected = MenuUtility.IsFormSelected(D, "KOA151", "KESSAN");
                bool isKOA151_SYUSHI_Selected = MenuUtility.IsFormSelected(D, "KOA151", "SYUSHI");
                bool isKOB060_KEISAN_Selected = MenuUtility.IsFormSelected(D, "KOB060", "KEISAN");
                bool isKOC020_KEISAN_Selected = MenuUtility.IsFormSelected(D, "KOC020", "KEISAN");

                // isAO chooses between the KOA211/KOA241/KOA221 sources and the
                // KOA111/KOA121/KOA131 sources for rows 1 to 3 of both T_2_1 and T_2_2.
                bool isAO = (Table_KKIHON.GetAoSiroKubun(D) == Table_KKIHON.AoSiro.青色);

                // A row becomes 淡色化 when a form that feeds it is selected and 入力 otherwise, and
                // its T_2_1 and T_2_2 cells get the same attribute.
                atr = ((MenuUtility.IsFormSelected(D, "KOA111", "SYUSHI") ||
                        MenuUtility.IsFormSelected(D, "KOA211", "KESSAN"))) ? FieldAttribute.淡色化 : FieldAttribute.入力;
                CalcCommon.SetAtrEx(D["KOA021_T_2_1_1"], atr);
                CalcCommon.SetAtrEx(D["KOA021_T_2_2_1"], atr);

                atr = ((MenuUtility.IsFormSelected(D, "KOA121", "SYUSHI") ||
                        MenuUtility.IsFormSelected(D, "KOA241", "KESSAN"))) ? FieldAttribute.淡色化 : FieldAttribute.入力;
                CalcCommon.SetAtrEx(D["KOA021_T_2_1_2"], atr);
                CalcCommon.SetAtrEx(D["KOA021_T_2_2_2"], atr);

                atr = (isKOA131_SYUSHI_Selected || isKOA221_KESSAN_Selected) ? FieldAttribute.淡色化 : FieldAttribute.入力;
                CalcCommon.SetAtrEx(D["KOA021_T_2_1_3"], atr);
                CalcCommon.SetAtrEx(D["KOA021_T_2_2_3"], atr);

                // Row 12 of T_2_1 also becomes 淡色化 when KOB060 is selected, while T_2_2_12 below
                // depends only on the KOA151 flags.
                atr = (isKOA151_KESSAN_Selected || isKOA151_SYUSHI_Selected || isKOB060_KEISAN_Selected) ? FieldAttribute.淡色化 : FieldAttribute.入力;
                CalcCommon.SetAtrEx(D["KOA021_T_2_1_12"], atr);

                atr = (isKOA151_KESSAN_Selected || isKOA151_SYUSHI_Selected) ? FieldAttribute.淡色化 : FieldAttribute.入力;
                CalcCommon.SetAtrEx(D["KOA021_T_2_2_12"], atr);

                atr = (isKOB060_KEISAN_Selected) ? FieldAttribute.淡色化 : FieldAttribute.入力;
                // Rows 4 to 8 and row 11 share the KOB060 condition, while rows 9 and 10 follow
                // KOC020 instead.
                for (int r = 4; r <= 8; r++)
                {
                    CalcCommon.SetAtrEx(D[String.Format("KOA021_T_2_1_{0}", r)], atr);
                }
                CalcCommon.SetAtrEx(D["KOA021_T_2_1_11"], atr);

                atr = (isKOC020_KEISAN_Selected) ? FieldAttribute.淡色化 : FieldAttribute.入力;
                CalcCommon.SetAtrEx(D["KOA021_T_2_1_9"], atr);
                CalcCommon.SetAtrEx(D["KOA021_T_2_1_10"], atr);
                CalcCommon.SetAtrEx(D["KOA021_T_2_2_9"], atr);
                CalcCommon.SetAtrEx(D["KOA021_T_2_2_10"], atr);

                //変動所得の平均課税への適用を受ける2
                atr = (D["KKIHON_T_1_3_1"].S == "当年準確" || D["KKIHON_T_1_3_1"].S == "翌年準確" || D["KKIHON_T_1_3_1"].S == "準確変換") ?
                                    FieldAttribute.淡色化 : FieldAttribute.未指定;
                CalcCommon.SetAtrEx(D["KOA021_T_2_3_7"], atr);

                //所得税の税額から差し引かれる金額

                atr = ((isKOA131_SYUSHI_Selected || isKOA221_KESSAN_Selected) && D["KOA223_T_1_7_1"].I == 1) ?
                                            FieldAttribute.淡色化 : FieldAttribute.入力;
                CalcCommon.SetAtrEx(D["KOA021_T_5_0_5"], atr);

                // 申告書Ｂ1
                D["KOA021_T_2_1_1"].C = (isAO) ? D["KOA211_T_2_1_2"].C : D["KOA111_T_6_1_4"].C;
                D["KOA021_T_2_1_2"].C = (isAO) ? D["KOA241_T_2_1_8"].C : D["KOA121_T_6_1_7"].C;
                D["KOA021_T_2_1_3"].C = (isAO) ? D["KOA221_T_2_2_4"].C : D["KOA131_T_6_2_5"].C;
                D["KOA021_T_2_1_4"].C = D["KODE03_T_1_10_4"].C;
                D["KOA021_T_2_1_5"].C = D["KODE03_T_1_10_5"].C;
                D["KOA021_T_2_1_6"].C = D["KODE03_T_1_10_6"].C;
                D["KOA021_T_2_1_7"].C = D["KODE03_T_1_10_7"].C;
                // Both of the first two branches yield KOA151_T_6_1_4, so that value is used
                // whenever either KOA151 flag is set, whatever KOB060 is. KODE03_T_1_10_17 is used
                // only when neither flag is set.
                D["KOA021_T_2_1_12"].C = (isKOA151_KESSAN_Selected || isKOA151_SYUSHI_Selected) && isKOB060_KEISAN_Selected ? D["KOA151_T_6_1_4"].C :
                                           ((isKOA151_KESSAN_Selected || isKOA151_SYUSHI_Selected)) && !isKOB060_KEISAN_Selected ? D["KOA151_T_6_1_4"].C :
                                           D["KODE03_T_1_10_17"].C;
                D["KOA021_T_2_1_8"].C = D["KODE03_T_1_10_8"].C;

                //配当割額，株式等譲渡所得割額
                decimal havDCT = 0; //短期合計
                decimal hasDCT = 0; //短期差引合計
                decimal havLCT = 0; //長期合計
                decimal hasLCT = 0; //長期差引合計
                // Rows are grouped by their C100 text, and rows with any other C100 value are
                // skipped. A DBNull or non-string C100, or a C120 or C140 that is not a decimal,
                // makes the cast throw, and the catch below wraps that exception.
                foreach (System.Data.DataRow r in D.T.Tables["KOC0202"].Rows)
                {
                    switch ((string)r["C100"])
                    {
                        case "短期":
                            havDCT += (decimal)r["C120"];
                            hasDCT += (decimal)r["C140"];
                            break;
                        case "長期":
                            havLCT += (decimal)r["C120"];
                            hasLCT += (decimal)r["C140"];
                            break;
                    }
                }
                D["KOA021_T_2_1_9"].C = havDCT;
                D["KOA021_T_2_2_9"].C = hasDCT;
                D["KOA021_T_2_1_10"].C = havLCT;
                D["KOA021_T_2_2_10"].C = hasLCT;
                D["KOA021_T_2_1_11"].C = D["KODE03_T_1_10_11"].C;

                // 申告書Ｂ2
                D["KOA021_T_2_2_1"].C = (isAO) ? D["KOA211_T_2_1_7"].C + D["KOA211_T_2_3_16"].C - D["KOA211_T_2_5_4"].C + D["KOA211_T_2_5_9"].C +
                                        D["KOA211_T_2_5_11"].C + D["KOA211_T_2_5_14"].C
                                        : D["KOA111_T_6_1_9"].C + D["KOA111_T_6_3_16"].C + D["KOA111_T_6_3_18"].C + D["KOA111_T_6_3_20"].C;

                // The smaller of the two fields is floored at 0 before it is added. For example,
                // Min(30,000, -5,000) adds 0, and Min(30,000, 20,000) adds 20,000.
                D["KOA021_T_2_2_2"].C = (isAO) ? D["KOA241_T_2_3_18"].C - D["KOA241_T_2_5_5"].C + D["KOA241_T_2_5_10"].C + D["KOA241_T_2_5_12"].C +
                                        NegativeToZero(Math.Min(D["KOA241_T_2_5_13"].C, D["KOA241_T_2_5_15"].C))
                                        : D["KOA121_T_6_3_16"].C + D["KOA121_T_6_3_18"].C + NegativeToZero(Math.Min(D["KOA121_T_6_3_19"].C, D["KOA121_T_6_3_20"].C));

                D["KOA021_T_2_2_3"].C = (isAO) ? D["KOA221_T_2_4_6"].C + D["KOA221_T_2_4_8"].C + D["KOA221_T_2_4_11"].C
                                        : D["KOA131_T_6_2_17"].C + D["KOA131_T_6_2_19"].C;

                D["KOA021_T_2_2_12"].C = D["KOA151_T_6_1_9"].C + D["KOA151_T_6_3_16"].C;

                // This must follow the T_2_1_7 assignment above because it is computed from that
                // value. T_2_3_7 then feeds the T_2_0_2 test, T_2_6_8 and T_5_1_25.
                D["KOA021_T_2_3_7"].C = CalcCommon.CalcKotekiNenkinSokusanHyo(D, D["KOA021_T_2_1_7"].C);

                // These differences are not floored and may be negative, unlike T_2_4_11 below.
                D["KOA021_T_2_3_9"].C = D["KOA021_T_2_1_9"].C - D["KOA021_T_2_2_9"].C;
                D["KOA021_T_2_3_10"].C = D["KOA021_T_2_1_10"].C - D["KOA021_T_2_2_10"].C;

                D["KOA021_T_2_4_9"].C = D["KODE01_T_1_1_12"].C;
                D["KOA021_T_2_4_10"].C = D["KODE01_T_1_1_18"].C;
                // The floor at zero keeps T_2_4_11 non-negative, which also keeps T_2_5_11 and
                // T_2_6_11 non-negative.
                D["KOA021_T_2_4_11"].C = NegativeToZero(D["KOA021_T_2_1_11"].C - D["KOA021_T_2_2_11"].C);

                //報酬・料金等の支払調書合計表
                D["KOA021_T_2_5_3"].S = (isKOA221_KESSAN_Selected && D["KOA221_T_2_4_12"].C < 0 && D["KOA221_T_2_4_13"].C > 0) ||
                                           (isKOA131_SYUSHI_Selected && D["KOA131_T_6_2_20"].C < 0 && D["KOA131_T_6_2_21"].C > 0) ? "不"
                                                                           : "３";
                D["KOA021_T_2_5_10"].C = D["KODE01_T_1_2_12"].C + D["KODE01_T_1_2_18"].C;
                // Caps the amount at 500,000. With T_2_4_11 = 700,000 this gives 500,000 and
                // T_2_6_11 later becomes 200,000, while 300,000 gives 300,000 and T_2_6_11 = 0.
                D["KOA021_T_2_5_11"].C = Math.Min(D["KOA021_T_2_4_11"].C, 500000);

                //解析所得金額
                D["KOA021_T_2_6_1"].C = D["KOA021_T_2_1_1"].C - D["KOA021_T_2_2_1"].C;
                D["KOA021_T_2_6_2"].C = D["KOA021_T_2_1_2"].C - D["KOA021_T_2_2_2"].C;

                //専従者の給与（控除額）
                //所得金額なしの場合は控除額がマイナスになっている場合があるので ZeroのSetを行う。
                if (isKOA221_KESSAN_Selected)
                {
                    // For a negative first field, the amount is the smaller of its magnitude and
                    // the second field, floored at 0. For example, -300,000 with 200,000 gives
                    // 200,000, while a second field of -10,000 gives 0. KOA221 takes precedence
                    // when both forms are selected.
                    D["KOA021_T_2_7_16"].C = (D["KOA221_T_2_4_12"].C >= 0) ? 0 : NegativeToZero(Math.Min(-D["KOA221_T_2_4_12"].C, D["KOA221_T_2_4_13"].C));
                }
                else if (isKOA131_SYUSHI_Selected)
                {
                    D["KOA021_T_2_7_16"].C = (D["KOA131_T_6_2_20"].C >= 0) ? 0 : NegativeToZero(Math.Min(-D["KOA131_T_6_2_20"].C, D["KOA131_T_6_2_21"].C));
                }
                else
                {
                    D["KOA021_T_2_7_16"].C = 0;
                }

                // Adds T_2_7_16 back, so the branch above must set it before this line.
                D["KOA021_T_2_6_3"].C = D["KOA021_T_2_1_3"].C - D["KOA021_T_2_2_3"].C + D["KOA021_T_2_7_16"].C;
                D["KOA021_T_2_6_4"].C = D["KOA021_T_2_1_4"].C;
                D["KOA021_T_2_6_5"].C = NegativeToZero(D["KOA021_T_2_1_5"].C - D["KOA021_T_2_2_5"].C);

                //所得金額が900万円にたりないとき,特別障害者がいる場合の控除額
                decimal tmpKojoSashikuKingaku = 0;
                bool hasTokubetsuInFuyoKazoku = false;
                // Scans rows 2 to 12 and stops at the first r where KKIHON_T_2_21_r is 0 and
                // KKIHON_T_2_17_r is nonzero.
                for (int r = 2; r<=12; r++) {
                    if (D[String.Format("KKIHON_T_2_21_{0}", r)].I == 0 && D[String.Format("KKIHON_T_2_17_{0}", r)].I != 0)
                    {
                        hasTokubetsuInFuyoKazoku = true;
                        break;
                    }
                }
                // The test is strictly above 8,500,000, so exactly 8,500,000 leaves the amount at
                // 0.
                if (D["KOA021_T_2_1_6"].C > 8500000) {
                    //所得金額が９００万円に足りないとき、配偶者特別控除もしくは特定障害者に該当する場合、控除額を算出する
                    if (D["KKIHON_T_2_9_1"].S == "特別障害" ||
                       D["KODE09_T_4_17_11"].I + D["KODE09_T_4_22_11"].I != 0 ||
                       (D["KODE09_T_1_1_14"].I == 1 && D["KKIHON_T_2_9_2"].S == "特別障害") ||
                        D["KODE09_T_4_18_11"].I != 0 || hasTokubetsuInFuyoKazoku) {

                        // Takes ten percent of the excess over 8,500,000, rounds it up with 0
                        // digits and caps it at 150,000. For example, 9,000,000 gives 50,000, and
                        // 11,000,000 gives 250,000, which is capped to 150,000.
                        tmpKojoSashikuKingaku = Math.Min(NegativeToZero(Utility.RoundUp((D["KOA021_T_2_1_6"].C - 8500000) * new decimal(0.1), 0)), new decimal(150000));
                    }
                }
                // This is written on every call, so it returns to 0 once the conditions no longer
                // hold.
                D["KOA021_T_2_0_1"].C = tmpKojoSashikuKingaku;

                // T_2_6_0 is the base that T_2_6_6 uses unless KOB071 is selected.
                D["KOA021_T_2_6_0"].C = RoundDown(CalcCommon.CalcKyuyoShotokuHyo(D["KOA021_T_2_1_6"].C), 0);

                // Reset first so the value is 0 whenever the test below fails.
                D["KOA021_T_2_0_2"].C = 0;
                if (D["KOA021_T_2_6_0"].C > 0 && D["KOA021_T_2_3_7"].C > 0 && D["KOA021_T_2_6_0"].C + D["KOA021_T_2_3_7"].C > 100000)
                {
                    decimal tmp1;
                    decimal tmp2;
                    tmp1 = D["KOA021_T_2_6_0"].C;
                    tmp2 = D["KOA021_T_2_3_7"].C;
                    // Each amount counts for at most 100,000 and 100,000 is then subtracted, so
                    // the result lies between 0 and 100,000. For example, 80,000 and 60,000 give
                    // 40,000, and 150,000 and 120,000 give 100,000.
                    D["KOA021_T_2_0_2"].C = NegativeToZero(
                        Math.Min(tmp1, 100000) +
                        Math.Min(tmp2, 100000) - 100000
                        );
                }

                // Given the two ranges above, this total is at most 250,000.
                D["KOA021_T_2_2_6"].C = D["KOA021_T_2_0_1"].C + D["KOA021_T_2_0_2"].C;
                // When KOB071 is selected, its T_2_1_6 replaces T_2_6_0 as the base, and either
                // way the result is floored at 0.
                D["KOA021_T_2_6_6"].C = Utility.NegativeToZero(
                                        (MenuUtility.IsFormSelected(D, "KOB071", "KEISAN")) ? D["KOB071_T_2_1_6"].C - D["KOA021_T_2_2_6"].C
                                        : D["KOA021_T_2_6_0"].C - D["KOA021_T_2_2_6"].C);
                D["KOA021_T_2_3_11"].C = D["KOA021_T_2_1_12"].C - D["KOA021_T_2_2_12"].C;
                D["KOA021_T_2_3_12"].C = D["KOA021_T_2_1_8"].C - D["KOA021_T_2_2_8"].C;
                // The three differences may each be negative, and only their sum is floored at 0.
                D["KOA021_T_2_6_8"].C = NegativeToZero(D["KOA021_T_2_3_7"].C + D["KOA021_T_2_3_11"].C + D["KOA021_T_2_3_12"].C);

                //差引課税所得金額
                D["KOA021_T_2_6_9"].C = D["KODE01_T_1_3_12"].C;
                D["KOA021_T_2_6_10"].C = D["KODE01_T_1_3_18"].C;
                // Because T_2_5_11 is T_2_4_11 capped at 500,000, this equals the part of T_2_4_11
                // above 500,000.
                D["KOA021_T_2_6_11"].C = NegativeToZero(D["KOA021_T_2_4_11"].C - D["KOA021_T_2_5_11"].C);

                // The sources are not in row order: T_2_7_3 takes KODE01_T_1_6_7, and T_2_7_4 to
                // T_2_7_6 take KODE01_T_1_6_3 to 5.
                D["KOA021_T_2_7_1"].C = D["KODE01_T_1_6_1"].C;
                D["KOA021_T_2_7_2"].C = D["KODE01_T_1_6_2"].C;
                D["KOA021_T_2_7_3"].C = D["KODE01_T_1_6_7"].C;
                D["KOA021_T_2_7_4"].C = D["KODE01_T_1_6_3"].C;
                D["KOA021_T_2_7_5"].C = D["KODE01_T_1_6_4"].C;
                D["KOA021_T_2_7_6"].C = D["KODE01_T_1_6_5"].C;
                D["KOA021_T_2_7_8"].C = D["KODE01_T_1_6_6"].C;
                D["KOA021_T_2_7_9"].C = D["KODE01_T_1_6_12"].C;
                D["KOA021_T_2_7_10"].C = D["KODE01_T_1_6_18"].C;
                D["KOA021_T_2_7_11"].C = D["KODE01_T_1_6_21"].C;
                // When T_2_6_9 plus T_2_6_10 is negative, X_KKIHON_T_1_22_1 decides T_2_7_12. A
                // value of 2 uses the T_2_7 pair, 1 uses the T_2_6 pair, and any other value
                // leaves T_2_7_12 as it was.
                if (D["KOA021_T_2_6_9"].C + D["KOA021_T_2_6_10"].C < 0) {
                    if (D["X_KKIHON_T_1_22_1"].I == 2)
                    {
                        D["KOA021_T_2_7_12"].C = D["KOA021_T_2_7_9"].C + D["KOA021_T_2_7_10"].C;
                    }
                    else if (D["X_KKIHON_T_1_22_1"].I == 1)
                    {
                        D["KOA021_T_2_7_12"].C = D["KOA021_T_2_6_9"].C + D["KOA021_T_2_6_10"].C;
                    }
                }
                else {
                    // Otherwise, half of T_2_7_10 plus T_2_7_11 goes through RoundDown with 0
                    // digits and is added to T_2_7_9. For example, with 301 and 200 the value
                    // 250.5 is passed to RoundDown.
                    D["KOA021_T_2_7_12"].C = D["KOA021_T_2_7_9"].C + RoundDown((D["KOA021_T_2_7_10"].C + D["KOA021_T_2_7_11"].C)/ 2, 0);
                }

                // Stored negated, so adding it into T_2_7_14 subtracts KODE02_T_1_5_1.
                D["KOA021_T_2_7_13"].C = -D["KODE02_T_1_5_1"].C;
                D["KOA021_T_2_7_14"].C = D["KODE01_T_1_6_8"].C + D["KODE01_T_1_6_28"].C + D["KOA021_T_2_7_13"].C;

                //住民税にかかる差引金額
                D["KOA021_T_4_3_1"].C = D["KODE04_T_1_3_3"].C;
                D["KOA021_T_4_3_2"].C = D["KODE04_T_1_3_4"].C;
                D["KOA021_T_4_3_3"].C = D["KODE04_T_1_3_5"].C;

                //所得割の計算に必要な事項
                D["KOA021_T_4_4_1"].C = D["KODE04_T_1_4_3"].C;
                D["KOA021_T_4_4_2"].C = D["KODE04_T_1_4_4"].C;
                D["KOA021_T_4_4_3"].C = D["KODE04_T_1_4_5"].C;

                D["KOA021_T_4_5_1"].C = D["KODE04_T_1_5_3"].C;
                D["KOA021_T_4_5_2"].C = D["KODE04_T_1_5_4"].C;

                //雑損控除額及び寄附金控除額
                D["KOA021_T_4_6_1"].C = D["KODE04_T_1_6_3"].C;
                D["KOA021_T_4_6_2"].C = D["KODE04_T_1_6_4"].C;
                D["KOA021_T_4_6_3"].C = D["KODE04_T_1_6_5"].C;

                //データの保存関連(住民税・事業税申告書)
                D["KOA021_T_5_1_1"].C = D["KOA021_T_2_1_1"].C;
                D["KOA021_T_5_1_2"].C = D["KOA021_T_2_1_2"].C;

                // Set to 1 only when the T_5_0_5 attribute condition above holds and
                // KOA270_T_3_1_5 is nonzero, and 0 otherwise.
                D["KOA021_T_5_0_5"].I = (isKOA131_SYUSHI_Selected || isKOA221_KESSAN_Selected) && D["KOA223_T_1_7_1"].I == 1 && D["KOA270_T_3_1_5"].C != 0 ? 1 : 0;

                D["KOA021_T_5_1_3"].C = D["KOA021_T_2_1_3"].C;
                D["KOA021_T_5_1_5"].C = D["KOA021_T_2_1_5"].C;

                // Encodes which deductions are nonzero: 3 for both, 1 for T_2_0_1 only, 2 for
                // T_2_0_2 only, and 0 for neither.
                int tmp = 0;
                if (D["KOA021_T_2_0_1"].C != 0 && D["KOA021_T_2_0_2"].C != 0)
                {
                    tmp = 3;
                }
                else if (D["KOA021_T_2_0_1"].C != 0)
                {
                    tmp = 1;
                }
                else if (D["KOA021_T_2_0_2"].C != 0)
                {
                    tmp = 2;
                }

                D["KOA021_T_5_0_1"].I = tmp;
                D["KOA021_T_5_1_6"].C = D["KOA021_T_2_1_6"].C;
                D["KOA021_T_5_1_7"].C = D["KOA021_T_2_1_7"].C;
                D["KOA021_T_5_1_24"].C = D["KOA021_T_2_1_12"].C;
                D["KOA021_T_5_1_8"].C = D["KOA021_T_2_1_8"].C;

                //差引課税所得金額(税率５／１００)
                if (D["KOA021_T_2_6_9"].C == D["KOA021_T_2_7_9"].C)
                {
                    D["KOA021_T_5_1_9"].C = 0;
                }
                else
                {
                    switch (D["X_KKIHON_T_1_22_1"].I)
                    {
                        case 3:
                        case 4:
                            D["KOA021_T_5_1_9"].C = 0;
                            break;
                        case 2:
                            D["KOA021_T_5_1_9"].C = D["KOA021_T_2_6_9"].C;
                            break;
                        case 1:
                            D["KOA021_T_5_1_9"].C = D["KOA021_T_2_6_9"].C + D["KOA021_T_2_6_10"].C < 0 ? 0 : D["KOA021_T_2_6_9"].C;
                            break;
                        default:
                            break;
                    }
                }

                // This switch has no default, so for values outside 1 to 4, T_5_1_10 keeps its
                // previous value. Under 1, a negative T_2_6_9 plus T_2_6_10 selects T_2_6_9
                // instead of T_2_7_9.
                switch (D["X_KKIHON_T_1_22_1"].I)
                {
                    case 3:
                    case 4:
                        D["KOA021_T_5_1_10"].C = 0;
                        break;
                    case 2:
                        D["KOA021_T_5_1_10"].C = D["KOA021_T_2_7_9"].C;
                        break;
                    case 1:
                        D["KOA021_T_5_1_10"].C = D["KOA021_T_2_6_9"].C + D["KOA021_T_2_6_10"].C < 0 ? D["KOA021_T_2_6_9"].C : D["KOA021_T_2_7_9"].C;
                        break;
                }

                //差引課税所得金額(税率１０／１００)
                if (D["KOA021_T_2_6_10"].C == D["KOA021_T_2_7_10"].C)
                {
                    D["KOA021_T_5_1_11"].C = 0;
                }
                else
                {
                    switch (D["X_KKIHON_T_1_22_1"].I)
                    {
                        case 3:
                        case 4:
                            D["KOA021_T_5_1_11"].C = 0;
                            break;
                        case 2:
                            D["KOA021_T_5_1_11"].C = D["KOA021_T_2_6_10"].C;
                            break;
                        case 1:
                            D["KOA021_T_5_1_11"].C = D["KOA021_T_2_6_9"].C + D["KOA021_T_2_6_10"].C < 0 ? 0 : D["KOA021_T_2_6_10"].C;
                            break;
                        default:
                            break;
                    }
                }

                switch (D["X_KKIHON_T_1_22_1"].I)
                {
                    case 3:
                    case 4:
                        D["KOA021_T_5_1_12"].C = 0;
                        break;
                    case 2:
                        D["KOA021_T_5_1_12"].C = D["KOA021_T_2_7_10"].C;
                        break;
                    case 1:
                        D["KOA021_T_5_1_12"].C = D["KOA021_T_2_6_9"].C + D["KOA021_T_2_6_10"].C < 0 ? D["KOA021_T_2_6_10"].C : D["KOA021_T_2_7_10"].C;
                        break;
                }

                //差引課税所得金額(所得割の納税義務者が道府県民税2％の対象分)
                D["KOA021_T_5_1_13"].C = (D["X_KKIHON_T_1_22_1"].C == 3 || D["X_KKIHON_T_1_22_1"].C == 4) ? 0 :
                                         (D["KOA021_T_2_6_11"].C == D["KOA021_T_2_7_11"].C) ? 0 :
                                         D["KOA021_T_2_6_11"].C;

                D["KOA021_T_5_1_14"].C = (D["X_KKIHON_T_1_22_1"].C == 3 || D["X_KKIHON_T_1_22_1"].C == 4) ? 0 :
                                         D["KOA021_T_2_7_11"].C;

                // Plain copies, each of which must run after the line that computes its source.
                D["KOA021_T_5_1_15"].C = D["KOA021_T_2_6_1"].C;
                D["KOA021_T_5_1_16"].C = D["KOA021_T_2_6_2"].C;
                D["KOA021_T_5_1_17"].C = D["KOA021_T_2_6_3"].C;
                D["KOA021_T_5_1_18"].C = D["KOA021_T_2_6_4"].C;
                D["KOA021_T_5_1_19"].C = D["KOA021_T_2_6_5"].C;
                D["KOA021_T_5_1_20"].C = D["KOA021_T_2_6_6"].C;
                D["KOA021_T_5_1_25"].C = D["KOA021_T_2_3_7"].C;
                D["KOA021_T_5_1_26"].C = D["KOA021_T_2_3_11"].C;
                D["KOA021_T_5_1_27"].C = D["KOA021_T_2_3_12"].C;

                D["KOA021_T_5_1_21"].C = D["KOA021_T_2_6_8"].C;

                //繰越控除後の配当割額及び株式等譲渡所得割額
                D["KOA021_T_5_1_22"].C = (D["X_KKIHON_T_1_22_1"].C == 3 || D["X_KKIHON_T_1_22_1"].C == 4) ? 0 :
                                                                     D["KOA021_T_2_7_12"].C;
                // Under 2, a positive KOA026_T_2_7_15 replaces T_2_7_14.
                D["KOA021_T_5_1_23"].C =
                                (D["X_KKIHON_T_1_22_1"].C == 3 || D["X_KKIHON_T_1_22_1"].C == 4) ? 0 :
                                (D["X_KKIHON_T_1_22_1"].C == 2 && D["KOA026_T_2_7_15"].C > 0) ? D["KOA026_T_2_7_15"].C
                                                                                     : D["KOA021_T_2_7_14"].C;
            }
            catch (Exception ex)
            {
                // The caught exception is kept as the inner exception, and no step here undoes
                // writes already made to D.
                throw new LambdaException("KOA021 Calc Error", ex);
            }
        }
    }
}
