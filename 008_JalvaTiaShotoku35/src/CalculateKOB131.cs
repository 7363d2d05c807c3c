/*
 * Computes the derived fields of form KOB131 inside the shared DataManager, which is the only
 * state the code touches. Calculate copies identity data, turns era names into era numbers, and
 * prorates loan balances into per-row amounts (the 4_x fields). It then applies borrowing ratios
 * (the 5_x fields) and caps the total by a limit chosen from the house-type code and the residence
 * start date. Finally it routes that total into one of many category rows (7_1_x), applies each
 * row's rate and cap (7_2_x), and sums them into 7_3_1. KyojuStartDate supplies the dates: it is
 * called first with false and then with true, which decides whether a missing date reads as
 * MinValue or MaxValue.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35 {
    /// <summary>
    /// The class holds no fields, so every input and result lives in the DataManager passed to
    /// Calculate, and the method can be rerun on the same data.
    /// </summary>
    public class CalculateKOB131 : ICalculate {
        /// <summary>
        /// 対象フォームを返す
        /// </summary>
        public string FormName {
            get {
                // This is the form key, though Calculate also writes three KODE91_T_15_2_x fields
                // and reads KKIHON, KOB132 and KOA024 fields.
                return "KOB131";
            }
        }

        /// <summary>
        /// KOB131の計算を行う
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try {
                DateTime kyojuStartDate = DateTime.MinValue;

                /*居住開始の判定 */
                kyojuStartDate = KyojuStartDate(D, false);
                // The date comes from flg=false, so with no usable date it is MinValue and the
                // else branch runs. From H26.4.1 the start-year and start-month flags 7_4_6 and
                // 7_4_7 are open for input; otherwise they take the cell's own attribute and are
                // reset to 0. Those flags are read later by the cap and row logic, so this reset
                // must run before them.
                if (Utility.WarekiToDateTime("平成", "26", "4", "1") <= kyojuStartDate) {
                    CalcCommon.SetAtrEx(D["KOB131_T_7_4_6"], FieldAttribute.入力);       //居住開始年
                    CalcCommon.SetAtrEx(D["KOB131_T_7_4_7"], FieldAttribute.入力);       //居住開始月  
                } else {
                    CalcCommon.SetAtrEx(D["KOB131_T_7_4_6"], FieldAttribute.未指定);
                    CalcCommon.SetAtrEx(D["KOB131_T_7_4_7"], FieldAttribute.未指定);
                    D["KOB131_T_7_4_6"].I = 0;
                    D["KOB131_T_7_4_7"].I = 0;
                }

                //☆住宅借入金特例変更月数
                Boolean blnChenge = false;          //0:変更無 1:変更有
                // When either KOB132 count is positive, every 5_x row below takes its ratio from
                // KOB132_T_2_1_2 and its amount from KOB132_T_2_1_4, instead of 100 and its own
                // 5_x_1 input.
                if ((D["KOB132_T_1_4_2"].C + D["KOB132_T_1_4_6"].C) > 0) blnChenge = true;
                // These string copies run on every calculation, so any value typed into these
                // KOB131 fields is replaced by the basic-form or generated value.
                D["KOB131_T_1_1_1"].S = D["KKIHON_T_1_4_1"].S;       //氏名
                D["KOB131_T_1_1_2"].S = D["KKIHON_T_1_5_1"].S;       //住所
                D["KOB131_T_1_1_3"].S = D["KKIHON_T_1_7_1"].S;       //マイナンバー
                D["KOB131_T_1_1_4"].S = D["X_NOZEISHANMKN"].S;       //納税地生成項目
                D["KOB131_T_1_1_5"].S = D["X_NOZEISHANM"].S;         //納税地生成項目
                D["KOB131_T_1_2_1"].S = D["KKIHON_T_1_4_2"].S;       //配偶者　氏名
                D["KOB131_T_1_2_3"].S = D["KKIHON_T_1_7_2"].S;       //配偶者　マイナンバー
                D["KOB131_T_1_3_3"].S = D["KKIHON_T_1_7_3"].S;       //控除対象者　マイナンバー

                D["KODE91_T_15_2_4"].I = Utility.GengoNo(D["KOB131_T_2_0_7"].S);  //年月日生成_元号番号
                D["KOB131_T_2_0_10"].I = Utility.GengoNo(D["KOB131_T_2_0_11"].S);     //居住開始日元号コンボボックス
                // The first flag equal to 1 wins: 2_0_16 gives 1, 2_0_18 gives 3 and 2_0_19 gives
                // 4. For example, with 2_0_16 and 2_0_19 both set the code is 1. A result of 0
                // means none of the three is 1, and the cap and row logic uses that 0 together
                // with a non-zero 3_1_3.
                D["KOB131_T_2_0_9"].I =
                    (D["KOB131_T_2_0_16"].I == 1) ? 1 :
                    (D["KOB131_T_2_0_18"].I == 1) ? 3 :
                    (D["KOB131_T_2_0_19"].I == 1) ? 4 :
                    0;

                // This balance feeds the first-row proration into 4_1_3, so it must be set before
                // that step; the second row and the 3_1_1 row below follow the same order.
                D["KOB131_T_2_1_1"].C = Utility.NegativeToZero(D["KOB131_T_2_1_5"].C - D["KOB131_T_2_1_6"].C);
                //ローン金利参照
                if (Utility.DataFieldInputCheck(D, "KOB131_T_2_1_4")) {
                    // The ratio is 2_1_3 over 2_1_2 as a percentage with one decimal, rounded up
                    // at the tenth. For example, 1,234,567 / 2,000,000 × 1000 = 617.2835, which
                    // rounds up to 618, so the ratio is 61.8. A zero in either field gives 0
                    // instead of dividing by zero. The value is written only when
                    // DataFieldInputCheck passes for 2_1_4.
                    Decimal value = D["KOB131_T_2_1_3"].C == 0 || D["KOB131_T_2_1_2"].C == 0 ? 0 : Utility.RoundUp(D["KOB131_T_2_1_3"].C / D["KOB131_T_2_1_2"].C * 1000, 0) / 10;
                    // Any ratio of 90 or more is stored as 100, so 90.5 becomes 100 while 89.9
                    // stays 89.9; this percentage is the rate applied to the first-row amounts
                    // below.
                    D["KOB131_T_2_1_4"].C = value >= 90 ? 100 : value;
                }

                D["KODE91_T_15_2_5"].I = Utility.GengoNo(D["KOB131_T_2_0_8"].S);  //年月日生成_元号番号
                D["KOB131_T_2_2_1"].C = Utility.NegativeToZero(D["KOB131_T_2_2_5"].C - D["KOB131_T_2_2_6"].C);
                //ローン金利参照
                if (Utility.DataFieldInputCheck(D, "KOB131_T_2_2_4")) {
                    // This is the same ratio rule as the first row, built from 2_2_3 over 2_2_2.
                    // Its result 2_2_4 is compared with 2_1_4 further down to decide whether the
                    // combined row must be split.
                    Decimal value = D["KOB131_T_2_2_3"].C == 0 || D["KOB131_T_2_2_2"].C == 0 ? 0 : Utility.RoundUp(D["KOB131_T_2_2_3"].C / D["KOB131_T_2_2_2"].C * 1000, 0) / 10;
                    D["KOB131_T_2_2_4"].C = value >= 90 ? 100 : value;
                }

                // The 3_1_1 balance is both the base prorated into 4_7_3 and the denominator of
                // the 5_4_5 ratio, so a zero here makes that ratio 0.
                D["KOB131_T_3_1_1"].C = Utility.NegativeToZero(D["KOB131_T_3_1_3"].C - D["KOB131_T_3_1_4"].C);

                D["KODE91_T_15_2_6"].I = Utility.GengoNo(D["KOB131_T_3_0_4"].S);  //年月日生成_元号番号
                D["KOB131_T_3_0_5"].I = Utility.GengoNo(D["KOB131_T_3_0_6"].S);  //年月日生成_元号番号

                //住宅取得等特別控除対象額 1段目
                if (D["KOB131_T_4_1_1"].C + D["KOB131_T_4_2_1"].C == 0)
                    D["KOB131_T_4_1_3"].C = D["KOB131_T_2_1_1"].C;
                else
                    D["KOB131_T_4_1_3"].C = D["KOB131_T_4_2_1"].C == 0 ? 0 : Utility.RoundDown(D["KOB131_T_2_1_1"].C * D["KOB131_T_4_1_1"].C / D["KOB131_T_4_2_1"].C, 0);

                // The 4_1_3 value set just above is the whole 2_1_1 when 4_1_1 and 4_2_1 are both
                // zero; otherwise it is 2_1_1 × 4_1_1 / 4_2_1 rounded down, or 0 when only 4_2_1
                // is zero. For example, 30,000,000 × 80 / 100 gives 24,000,000, and subtracting
                // 4_1_4 then gives this row's net 4_1_2.
                D["KOB131_T_4_1_2"].C = Utility.NegativeToZero(D["KOB131_T_4_1_3"].C - D["KOB131_T_4_1_4"].C);

                //住宅取得等特別控除対象額 2段目
                if (D["KOB131_T_4_3_1"].C + D["KOB131_T_4_4_1"].C == 0)
                    D["KOB131_T_4_3_3"].C = D["KOB131_T_2_2_1"].C;
                else
                    D["KOB131_T_4_3_3"].C = D["KOB131_T_4_4_1"].C == 0 ? 0 : Utility.RoundDown(D["KOB131_T_2_2_1"].C * D["KOB131_T_4_3_1"].C / D["KOB131_T_4_4_1"].C, 0);

                // The second row repeats the proration with 4_3_1 / 4_4_1 over 2_2_1, and its net
                // 4_3_2 is this row's share in the split computed later.
                D["KOB131_T_4_3_2"].C = Utility.NegativeToZero(D["KOB131_T_4_3_3"].C - D["KOB131_T_4_3_4"].C);

                //住宅取得等特別控除対象額 合計
                D["KOB131_T_4_5_3"].C = D["KOB131_T_4_1_3"].C + D["KOB131_T_4_3_3"].C;
                // These totals add the two rows column by column. 4_5_2 is the combined net that
                // caps 5_3_4 and is the denominator of the split shares.
                D["KOB131_T_4_5_4"].C = D["KOB131_T_4_1_4"].C + D["KOB131_T_4_3_4"].C;
                D["KOB131_T_4_5_2"].C = D["KOB131_T_4_1_2"].C + D["KOB131_T_4_3_2"].C;

                //増改築等特別控除対象額
                if (D["KOB131_T_4_7_1"].C + D["KOB131_T_4_8_1"].C == 0)
                    D["KOB131_T_4_7_3"].C = D["KOB131_T_3_1_1"].C;
                else
                    D["KOB131_T_4_7_3"].C = D["KOB131_T_4_8_1"].C == 0 ? 0 : Utility.RoundDown(D["KOB131_T_3_1_1"].C * D["KOB131_T_4_7_1"].C / D["KOB131_T_4_8_1"].C, 0);

                // The reform row prorates 3_1_1 by 4_7_1 / 4_8_1 under the same zero rules. The
                // same ratio is reused later to prorate 6_1_8 into 6_1_4.
                D["KOB131_T_4_7_2"].C = Utility.NegativeToZero(D["KOB131_T_4_7_3"].C - D["KOB131_T_4_7_4"].C);

                //計算ロジック「特記事項【住宅借入金特例A簡易計算】」 for 住宅借入金特例(新規居住分)1段目 192045
                D["KOB131_T_5_1_2"].C = D["KOB131_T_5_1_1"].C > 0 ? (blnChenge ? D["KOB132_T_2_1_2"].C : 100) : 0;
                // When 5_1_1 is zero or less, all of the row's derived values are 0. Otherwise the
                // amount is 5_1_1 itself, or KOB132_T_2_1_4 when blnChenge is set.
                D["KOB131_T_5_1_3"].C = D["KOB131_T_5_1_1"].C > 0 ? (blnChenge ? D["KOB132_T_2_1_4"].C : D["KOB131_T_5_1_1"].C) : 0;
                // The borrowing amount cannot exceed the row's net cost 4_1_2, so the smaller of
                // the two is used.
                D["KOB131_T_5_1_4"].C = Math.Min(D["KOB131_T_4_1_2"].C, D["KOB131_T_5_1_3"].C);
                D["KOB131_T_5_1_5"].C = D["KOB131_T_5_1_1"].C > 0 ? D["KOB131_T_2_1_4"].C : 0;
                // The rate is a percentage. For example, 20,000,000 × 61.8 / 100 gives 12,360,000,
                // rounded down to whole units.
                D["KOB131_T_5_1_6"].C = Utility.RoundDown(D["KOB131_T_5_1_4"].C * D["KOB131_T_5_1_5"].C / 100, 0);

                //for 住宅借入金特例(既存居住分)1段目
                D["KOB131_T_5_2_2"].C = D["KOB131_T_5_2_1"].C > 0 ? (blnChenge ? D["KOB132_T_2_1_2"].C : 100) : 0;
                // The second row mirrors the first but is limited by 4_3_2 and uses the 2_2_4
                // rate.
                D["KOB131_T_5_2_3"].C = D["KOB131_T_5_2_1"].C > 0 ? (blnChenge ? D["KOB132_T_2_1_4"].C : D["KOB131_T_5_2_1"].C) : 0;
                D["KOB131_T_5_2_4"].C = Math.Min(D["KOB131_T_4_3_2"].C, D["KOB131_T_5_2_3"].C);
                D["KOB131_T_5_2_5"].C = D["KOB131_T_5_2_1"].C > 0 ? D["KOB131_T_2_2_4"].C : 0;
                D["KOB131_T_5_2_6"].C = Utility.RoundDown(D["KOB131_T_5_2_4"].C * D["KOB131_T_5_2_5"].C / 100, 0);

                //住宅借入金年末残高おびかされる可能性のある各特例との合計額 1段目
                D["KOB131_T_5_3_2"].C = D["KOB131_T_5_3_1"].C > 0 ? (blnChenge ? D["KOB132_T_2_1_2"].C : 100) : 0;
                // The combined row is limited by the total net cost 4_5_2. Its rate 5_3_5 is not
                // set until after the split decision below.
                D["KOB131_T_5_3_3"].C = D["KOB131_T_5_3_1"].C > 0 ? (blnChenge ? D["KOB132_T_2_1_4"].C : D["KOB131_T_5_3_1"].C) : 0;
                D["KOB131_T_5_3_4"].C = Math.Min(D["KOB131_T_4_5_2"].C, D["KOB131_T_5_3_3"].C);

                //控除対象額
                D["KOB131_T_5_1_10"].C = D["KOB131_T_2_1_4"].C == D["KOB131_T_2_2_4"].C ? 0 : D["KOB131_T_5_3_4"].C;
                // The combined amount is split only when the two rows' percentages differ; when
                // they are equal, 5_1_10 and 5_1_12 are 0 and the single-rate path is used.
                // Because 5_1_12 copies 5_1_10, the two split guards below are always true or
                // false together.
                D["KOB131_T_5_1_12"].C = D["KOB131_T_5_1_10"].C;

                //計算ロジック「特記事項【住宅借入金特例A簡易計算】」for 住宅借入金特例（新規居住分）控除計算 2段目
                D["KOB131_T_5_2_9"].C = D["KOB131_T_5_1_10"].C > 0 ? D["KOB131_T_4_1_2"].C : 0;
                // Each side of the split gets its row's net cost as numerator, the total 4_5_2 as
                // denominator and its row's rate. All of them are zeroed when there is no split,
                // so stale inputs cannot leak into the products.
                D["KOB131_T_5_2_10"].C = D["KOB131_T_5_1_10"].C > 0 ? D["KOB131_T_4_5_2"].C : 0;
                D["KOB131_T_5_2_11"].C = D["KOB131_T_5_1_12"].C > 0 ? D["KOB131_T_4_3_2"].C : 0;
                D["KOB131_T_5_2_12"].C = D["KOB131_T_5_1_12"].C > 0 ? D["KOB131_T_4_5_2"].C : 0;
                D["KOB131_T_5_3_10"].C = D["KOB131_T_5_1_10"].C > 0 ? D["KOB131_T_2_1_4"].C : 0;
                D["KOB131_T_5_3_12"].C = D["KOB131_T_5_1_12"].C > 0 ? D["KOB131_T_2_2_4"].C : 0;

                //for 住宅借入金特例(既存居住分)2段目
                D["KOB131_T_5_4_10"].C = D["KOB131_T_5_2_10"].C == 0 ? 0 : Utility.RoundDown(D["KOB131_T_5_1_10"].C * D["KOB131_T_5_2_9"].C * (D["KOB131_T_5_3_10"].C / 100) / D["KOB131_T_5_2_10"].C, 0);
                // Each share is the combined amount × row net / total net × row rate. For example,
                // 30,000,000 × 20,000,000 × 0.618 / 40,000,000 gives 9,270,000. The rate is
                // divided by 100 before the multiply-divide, and a zero denominator yields 0.
                D["KOB131_T_5_4_12"].C = D["KOB131_T_5_2_12"].C == 0 ? 0 : Utility.RoundDown(D["KOB131_T_5_1_12"].C * D["KOB131_T_5_2_11"].C * (D["KOB131_T_5_3_12"].C / 100) / D["KOB131_T_5_2_12"].C, 0);

                // A rate is set only for the unsplit case with a positive 5_3_1. Since the two
                // percentages are equal there, 2_1_4 serves for both rows.
                D["KOB131_T_5_3_5"].C = D["KOB131_T_5_3_1"].C > 0 && (D["KOB131_T_5_1_10"].C + D["KOB131_T_5_1_12"].C) == 0 ? D["KOB131_T_2_1_4"].C : 0;
                // With a split, the result is the sum of the two shares; without one, it is the
                // combined amount times 5_3_5 percent, rounded down.
                D["KOB131_T_5_3_6"].C = D["KOB131_T_5_1_10"].C + D["KOB131_T_5_1_12"].C > 0 ? D["KOB131_T_5_4_10"].C + D["KOB131_T_5_4_12"].C : Utility.RoundDown(D["KOB131_T_5_3_4"].C * D["KOB131_T_5_3_5"].C / 100, 0);
                // Neither 5_1_8 nor 5_2_8 is assigned in Calculate, so this difference reflects
                // whatever those fields already hold.
                D["KOB131_T_5_3_8"].C = Utility.NegativeToZero(D["KOB131_T_5_1_8"].C - D["KOB131_T_5_2_8"].C);


                //☆増改築等住宅借入金特別控除
                D["KOB131_T_5_4_2"].C = D["KOB131_T_5_4_1"].C > 0 ? (blnChenge ? D["KOB132_T_2_1_2"].C : 100) : 0;
                // The reform row uses the same ratio and amount rules as the loan rows, limited by
                // 4_7_2.
                D["KOB131_T_5_4_3"].C = D["KOB131_T_5_4_1"].C > 0 ? (blnChenge ? D["KOB132_T_2_1_4"].C : D["KOB131_T_5_4_1"].C) : 0;
                D["KOB131_T_5_4_4"].C = Math.Min(D["KOB131_T_4_7_2"].C, D["KOB131_T_5_4_3"].C);
                // The reform rate is 3_1_2 over 3_1_1, with the same tenth-percent round-up and
                // the same rule that 90 or more becomes 100. It is forced to 0 when 5_4_1 is not
                // positive, but only when DataFieldInputCheck passes for 5_4_5.
                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_4_5")) {
                    if (D["KOB131_T_5_4_1"].C > 0) {
                        Decimal value = D["KOB131_T_3_1_1"].C == 0 ? 0 : Utility.RoundUp(D["KOB131_T_3_1_2"].C / D["KOB131_T_3_1_1"].C * 1000, 0) / 10;
                        D["KOB131_T_5_4_5"].C = value >= 90 ? 100 : value;
                    } else {
                        D["KOB131_T_5_4_5"].C = 0;
                    }
                }
                D["KOB131_T_5_4_6"].C = Utility.RoundDown(D["KOB131_T_5_4_4"].C * D["KOB131_T_5_4_5"].C / 100, 0);
                //☆増改築等住宅借入金控除最大控除額
                DateTime kyojuStartDateSintiku = DateTime.MaxValue;
                // With true, a missing date becomes MaxValue, which fails every "before" bound
                // below. maxGaku then stays 0 except for types 8 to 10, upperLimit becomes
                // 2,000,000, and every date-gated 7_1_x row is 0.
                kyojuStartDateSintiku = KyojuStartDate(D, true);
                // When this check fails, 5_4_7 keeps its previous value, yet all 7_1_x rows below
                // still read it.
                if (Utility.DataFieldInputCheck(D, "KOB131_T_5_4_7")) {     //●住宅借入金等特別控除額
                    Decimal maxGaku = 0;        //増改築等借入金額_当初上限額


                    // Type codes 8 to 10 take the 10,000,000 cap before any date test, so they get
                    // it even when no date is valid.
                    if (D["KOB131_T_7_0_1"].I >= 8 && D["KOB131_T_7_0_1"].I <= 10) {
                        maxGaku = 10000000;
                    } else if (Utility.WarekiToDateTime("令和", "4", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "6", "1", "1")) {
                        // Types 1, 4 and 11 have a cap only in the first year of this band. In the
                        // second year no branch matches them, so maxGaku stays 0 and the total is
                        // capped at 0.
                        if (Utility.WarekiToDateTime("令和", "4", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "5", "1", "1")) {
                            if (D["KOB131_T_7_0_1"].I == 1) maxGaku = 40000000;
                            else if (D["KOB131_T_7_0_1"].I == 4 || D["KOB131_T_7_0_1"].I == 11) maxGaku = 50000000;
                        }
                        // This chain runs for both years of the band. Since && binds tighter than
                        // ||, type 2 gets 20,000,000 either with 2_0_19 set, or with a non-zero
                        // 3_1_3 and no flag (2_0_9 == 0). Type 2 with 2_0_16 or 2_0_18 set gets
                        // 30,000,000 instead.
                        if (D["KOB131_T_7_0_1"].I == 2 && D["KOB131_T_2_0_19"].I == 1
                            || D["KOB131_T_7_0_1"].I == 2 && D["KOB131_T_3_1_3"].C != 0 && D["KOB131_T_2_0_9"].I == 0) maxGaku = 20000000;
                        else if (D["KOB131_T_7_0_1"].I == 2 && (D["KOB131_T_2_0_16"].I == 1 || D["KOB131_T_2_0_18"].I == 1)) maxGaku = 30000000;
                        else if ((D["KOB131_T_7_0_1"].I == 5 || D["KOB131_T_7_0_1"].I == 6 || D["KOB131_T_7_0_1"].I == 7 || D["KOB131_T_7_0_1"].I == 12) && D["KOB131_T_2_0_19"].I == 1
                            || D["KOB131_T_7_0_1"].I == 12 && D["KOB131_T_3_1_3"].C != 0 && D["KOB131_T_2_0_9"].I == 0) maxGaku = 30000000;
                        else if ((D["KOB131_T_7_0_1"].I == 5 || D["KOB131_T_7_0_1"].I == 12) && (D["KOB131_T_2_0_16"].I == 1 || D["KOB131_T_2_0_18"].I == 1)) maxGaku = 50000000;
                        else if (D["KOB131_T_7_0_1"].I == 6 && (D["KOB131_T_2_0_16"].I == 1 || D["KOB131_T_2_0_18"].I == 1)) maxGaku = 45000000;
                        else if (D["KOB131_T_7_0_1"].I == 7 && (D["KOB131_T_2_0_16"].I == 1 || D["KOB131_T_2_0_18"].I == 1)) maxGaku = 40000000;
                    } else if (Utility.WarekiToDateTime("平成", "26", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "4", "1", "1")) {
                        // In this earlier band, types 2 and 5 raise their cap when either start
                        // flag 7_4_6 or 7_4_7 equals 1; for example, type 5 with 7_4_6 = 1 gets
                        // 50,000,000 and otherwise 30,000,000. Type 12 splits on the H26.4.1 date
                        // instead.
                        if (D["KOB131_T_7_0_1"].I == 2) maxGaku = D["KOB131_T_7_4_6"].I == 1 || D["KOB131_T_7_4_7"].I == 1 ? 40000000 : 20000000;        //居住開始年,月
                        else if (D["KOB131_T_7_0_1"].I == 5) maxGaku = D["KOB131_T_7_4_6"].I == 1 || D["KOB131_T_7_4_7"].I == 1 ? 50000000 : 30000000;        //居住開始年,月
                        else if (D["KOB131_T_7_0_1"].I == 12) maxGaku = Utility.WarekiToDateTime("平成", "26", "4", "1") <= kyojuStartDateSintiku ? 50000000 : 30000000;
                    } else maxGaku = 0;

                    // The four row results are summed and capped. For example, sums totalling
                    // 52,000,000 for type 5 with a start flag give 50,000,000, and a maxGaku of 0
                    // caps the total at 0.
                    D["KOB131_T_5_4_7"].C = Math.Min(D["KOB131_T_5_1_6"].C + D["KOB131_T_5_2_6"].C + D["KOB131_T_5_3_6"].C + D["KOB131_T_5_4_6"].C, maxGaku);
                }

                //●最大控除額
                D["KOB131_T_6_1_8"].C = D["KOB131_T_6_1_1"].C + D["KOB131_T_6_1_7"].C + D["KOB131_T_6_1_2"].C + D["KOB131_T_6_1_3"].C;
                // 6_1_8 is prorated with the same 4_7_1 / 4_8_1 rule used for 4_7_3, including the
                // full-value case when both are zero and 0 when only 4_8_1 is zero.
                D["KOB131_T_6_1_4"].C = (D["KOB131_T_4_7_1"].C + D["KOB131_T_4_8_1"].C == 0) ? D["KOB131_T_6_1_8"].C : (D["KOB131_T_4_8_1"].C == 0 ? 0 : Utility.RoundDown(D["KOB131_T_6_1_8"].C * D["KOB131_T_4_7_1"].C / D["KOB131_T_4_8_1"].C, 0));       //増改築
                Decimal upperLimit = 0;
                // The higher 2,500,000 limit needs a date in the H26–R4 band with a start flag
                // set, or a date in the H31–R4 band with type 10. Every other case, including a
                // missing date (MaxValue), gets 2,000,000.
                if (Utility.WarekiToDateTime("平成", "26", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "4", "1", "1")
                    && (D["KOB131_T_7_4_6"].I == 1 || D["KOB131_T_7_4_7"].I == 1)) {        //居住開始年　居住開始月
                    upperLimit = 2500000;        //認定住宅最大控除額
                } else if (Utility.WarekiToDateTime("平成", "31", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "4", "1", "1") && D["KOB131_T_7_0_1"].I == 10) {
                    upperLimit = 2500000;        //認定住宅最大控除額
                } else {
                    upperLimit = 2000000;       //住宅特定増改築/認定住宅以外/一段目既存省エネ改修
                }
                // The addition base is the smallest of the capped total 5_4_7, the prorated 6_1_4
                // and the limit. It feeds only the 7_1_18, 29, 31, 33 and 35 rows below.
                D["KOB131_T_6_1_5"].C = Math.Min(Math.Min(D["KOB131_T_5_4_7"].C, D["KOB131_T_6_1_4"].C), upperLimit);       //特定増改築等住宅加算額
                //☆住宅借入金等特別控除額
                D["KOB131_T_7_1_38"].C = Utility.WarekiToDateTime("令和", "4", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "5", "1", "1") && D["KOB131_T_7_0_1"].I == 1 && D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                // Each 7_1_x row carries the whole 5_4_7 only when its date band, type code,
                // sub-flags and the KOA024_T_1_0_2 threshold all match; otherwise it is 0. For
                // example, type 2 in R5 with 2_0_16 = 1 and KOA024 at 15,000,000 puts 5_4_7 into
                // 7_1_39.
                D["KOB131_T_7_1_39"].C = Utility.WarekiToDateTime("令和", "4", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "6", "1", "1") && D["KOB131_T_7_0_1"].I == 2 && (D["KOB131_T_2_0_16"].I == 1 || D["KOB131_T_2_0_18"].I == 1) && D["KOA024_T_1_0_2"].C <= 20000000 ? D["KOB131_T_5_4_7"].C : 0;
                D["KOB131_T_7_1_40"].C = Utility.WarekiToDateTime("令和", "4", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "6", "1", "1") && D["KOB131_T_7_0_1"].I == 2 && (D["KOB131_T_2_0_19"].I == 1 || (D["KOB131_T_3_1_3"].C != 0 && D["KOB131_T_2_0_9"].I == 0)) && D["KOA024_T_1_0_2"].C <= 20000000 ? D["KOB131_T_5_4_7"].C : 0;
                // For type 2 in the H26–R4 band, the start flags route the amount to 7_1_4 when
                // either flag is 1 and to 7_1_37 when both are 0. The income limit for both is
                // 30,000,000.
                D["KOB131_T_7_1_4"].C = Utility.WarekiToDateTime("平成", "26", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "4", "1", "1") && D["KOB131_T_7_0_1"].I == 2 && ((D["KOB131_T_7_4_6"].I == 1 || D["KOB131_T_7_4_7"].I == 1) && D["KOA024_T_1_0_2"].C <= 30000000) ? D["KOB131_T_5_4_7"].C : 0;
                D["KOB131_T_7_1_37"].C = Utility.WarekiToDateTime("平成", "26", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "4", "1", "1") && D["KOB131_T_7_0_1"].I == 2 && D["KOB131_T_7_4_6"].I == 0 && D["KOB131_T_7_4_7"].I == 0 && D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                // Like the other rows assigned a constant 0, this one is cleared on every run so
                // it never contributes to the 7_2_x rates or the sum.
                D["KOB131_T_7_1_12"].C = 0;
                //一段目
                D["KOB131_T_7_1_1"].C = 0;      //増改築
                // Type 10 in the H31–R4 band is one of the rows that also carries a second amount
                // (7_1_18), so two rates can be applied to it.
                D["KOB131_T_7_1_2"].C = Utility.WarekiToDateTime("平成", "31", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "4", "1", "1") && D["KOB131_T_7_0_1"].I == 10 && D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;    //2万台新規
                // The addition base 6_1_5 is carried only when the main row is positive, and
                // 7_2_18 uses it as the part taxed at the higher rate.
                D["KOB131_T_7_1_18"].C = D["KOB131_T_7_1_2"].C > 0 ? D["KOB131_T_6_1_5"].C : 0;                                                                               //認定耐久性
                D["KOB131_T_7_1_41"].C = Utility.WarekiToDateTime("令和", "4", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "5", "1", "1") && D["KOB131_T_7_0_1"].I == 4 && D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;    //住宅種類[既存住宅認定]
                D["KOB131_T_7_1_42"].C = Utility.WarekiToDateTime("令和", "4", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "6", "1", "1") && D["KOB131_T_7_0_1"].I == 5 && (D["KOB131_T_2_0_16"].I == 1 || D["KOB131_T_2_0_18"].I == 1) && D["KOA024_T_1_0_2"].C <= 20000000 ? D["KOB131_T_5_4_7"].C : 0;   //住宅種類[既存住宅認定]
                D["KOB131_T_7_1_43"].C = Utility.WarekiToDateTime("令和", "4", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "6", "1", "1") && D["KOB131_T_7_0_1"].I == 5 && D["KOB131_T_2_0_19"].I == 1 && D["KOA024_T_1_0_2"].C <= 20000000 ? D["KOB131_T_5_4_7"].C : 0;   //住宅種類[既存住宅認定]証明書あり
                D["KOB131_T_7_1_24"].C = Utility.WarekiToDateTime("平成", "26", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "4", "1", "1") && D["KOB131_T_7_0_1"].I == 5 && ((D["KOB131_T_7_4_6"].I == 1 || D["KOB131_T_7_4_7"].I == 1) && D["KOA024_T_1_0_2"].C <= 30000000) ? D["KOB131_T_5_4_7"].C : 0;
                D["KOB131_T_7_1_25"].C = Utility.WarekiToDateTime("平成", "26", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "4", "1", "1") && D["KOB131_T_7_0_1"].I == 5 && D["KOB131_T_7_4_6"].I == 0 && D["KOB131_T_7_4_7"].I == 0 && D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                D["KOB131_T_7_1_44"].C = Utility.WarekiToDateTime("令和", "4", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "6", "1", "1") && D["KOB131_T_7_0_1"].I == 6 && (D["KOB131_T_2_0_16"].I == 1 || D["KOB131_T_2_0_18"].I == 1) && D["KOA024_T_1_0_2"].C <= 20000000 ? D["KOB131_T_5_4_7"].C : 0;   //住宅種類[既存住宅認定]
                D["KOB131_T_7_1_45"].C = Utility.WarekiToDateTime("令和", "4", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "6", "1", "1") && D["KOB131_T_7_0_1"].I == 6 && D["KOB131_T_2_0_19"].I == 1 && D["KOA024_T_1_0_2"].C <= 20000000 ? D["KOB131_T_5_4_7"].C : 0;    //住宅種類[既存住宅認定]
                D["KOB131_T_7_1_46"].C = Utility.WarekiToDateTime("令和", "4", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "6", "1", "1") && D["KOB131_T_7_0_1"].I == 7 && (D["KOB131_T_2_0_16"].I == 1 || D["KOB131_T_2_0_18"].I == 1) && D["KOA024_T_1_0_2"].C <= 20000000 ? D["KOB131_T_5_4_7"].C : 0;
                D["KOB131_T_7_1_47"].C = Utility.WarekiToDateTime("令和", "4", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "6", "1", "1") && D["KOB131_T_7_0_1"].I == 7 && D["KOB131_T_2_0_19"].I == 1 && D["KOA024_T_1_0_2"].C <= 20000000 ? D["KOB131_T_5_4_7"].C : 0;    //住宅種類[既存住宅認定]
                //二段目
                D["KOB131_T_7_1_28"].C = Utility.WarekiToDateTime("平成", "31", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "4", "1", "1") && D["KOB131_T_7_0_1"].I == 8 && ((D["KOB131_T_7_4_6"].I == 1 || D["KOB131_T_7_4_7"].I == 1) && D["KOA024_T_1_0_2"].C <= 30000000) ? D["KOB131_T_5_4_7"].C : 0;     //居住開始年,月
                // Types 8 and 9 follow the 7_1_2 / 7_1_18 pattern, split by start flags into the
                // 28/29, 30/31, 32/33 and 34/35 pairs.
                D["KOB131_T_7_1_29"].C = D["KOB131_T_7_1_28"].C > 0 ? D["KOB131_T_6_1_5"].C : 0;
                D["KOB131_T_7_1_30"].C = Utility.WarekiToDateTime("平成", "31", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "4", "1", "1") && D["KOB131_T_7_0_1"].I == 8 && (D["KOB131_T_7_4_6"].I == 0 && D["KOB131_T_7_4_7"].I == 0) && D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;     //居住開始年,月
                D["KOB131_T_7_1_31"].C = D["KOB131_T_7_1_30"].C > 0 ? D["KOB131_T_6_1_5"].C : 0;
                D["KOB131_T_7_1_7"].C = 0;
                D["KOB131_T_7_1_8"].C = 0;
                D["KOB131_T_7_1_32"].C = Utility.WarekiToDateTime("平成", "31", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "4", "1", "1") && D["KOB131_T_7_0_1"].I == 9 && ((D["KOB131_T_7_4_6"].I == 1 || D["KOB131_T_7_4_7"].I == 1) && D["KOA024_T_1_0_2"].C <= 30000000) ? D["KOB131_T_5_4_7"].C : 0;    //居住開始年,月
                D["KOB131_T_7_1_33"].C = D["KOB131_T_7_1_32"].C > 0 ? D["KOB131_T_6_1_5"].C : 0;
                D["KOB131_T_7_1_34"].C = Utility.WarekiToDateTime("平成", "31", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "4", "1", "1") && D["KOB131_T_7_0_1"].I == 9 && (D["KOB131_T_7_4_6"].I == 0 && D["KOB131_T_7_4_7"].I == 0) && D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;    //居住開始年,月
                D["KOB131_T_7_1_35"].C = D["KOB131_T_7_1_34"].C > 0 ? D["KOB131_T_6_1_5"].C : 0;
                D["KOB131_T_7_1_14"].C = 0;
                D["KOB131_T_7_1_15"].C = 0;
                D["KOB131_T_7_1_48"].C = Utility.WarekiToDateTime("令和", "4", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "5", "1", "1") && D["KOB131_T_7_0_1"].I == 11 && D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                D["KOB131_T_7_1_49"].C = Utility.WarekiToDateTime("令和", "4", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "6", "1", "1") && D["KOB131_T_7_0_1"].I == 12 && (D["KOB131_T_2_0_16"].I == 1 || D["KOB131_T_2_0_18"].I == 1) && D["KOA024_T_1_0_2"].C <= 20000000 ? D["KOB131_T_5_4_7"].C : 0;   //住宅種類[既存住宅認定]
                D["KOB131_T_7_1_50"].C = Utility.WarekiToDateTime("令和", "4", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "6", "1", "1") && D["KOB131_T_7_0_1"].I == 12 && (D["KOB131_T_2_0_19"].I == 1 || (D["KOB131_T_3_1_3"].C != 0 && D["KOB131_T_2_0_9"].I == 0)) && D["KOA024_T_1_0_2"].C <= 20000000 ? D["KOB131_T_5_4_7"].C : 0;   //住宅種類[既存住宅認定]
                // Type 12 with an older date splits at H26.4.1: later dates go to 7_1_36 and
                // earlier ones to 7_1_23, each with its own cap below.
                D["KOB131_T_7_1_36"].C = Utility.WarekiToDateTime("平成", "26", "4", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("令和", "4", "1", "1") && D["KOB131_T_7_0_1"].I == 12 && D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;
                D["KOB131_T_7_1_23"].C = Utility.WarekiToDateTime("平成", "26", "1", "1") <= kyojuStartDateSintiku && kyojuStartDateSintiku < Utility.WarekiToDateTime("平成", "26", "4", "1") && D["KOB131_T_7_0_1"].I == 12 && D["KOA024_T_1_0_2"].C <= 30000000 ? D["KOB131_T_5_4_7"].C : 0;

                //対象額
                D["KOB131_T_7_2_38"].C = D["KOB131_T_7_1_38"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_38"].C * 0.010M, 2), (Decimal)400000) : 0;
                D["KOB131_T_7_2_39"].C = D["KOB131_T_7_1_39"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_39"].C * 0.007M, 2), (Decimal)210000) : 0;
                // Decimal places survive here. For example, 12,345,678 × 0.007 = 86,419.746, which
                // becomes 86,419.74 before the 140,000 cap is checked.
                D["KOB131_T_7_2_40"].C = D["KOB131_T_7_1_40"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_40"].C * 0.007M, 2), (Decimal)140000) : 0;
                D["KOB131_T_7_2_4"].C = D["KOB131_T_7_1_4"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_4"].C * 0.010M, 2), (Decimal)400000) : 0;
                D["KOB131_T_7_2_37"].C = D["KOB131_T_7_1_37"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_37"].C * 0.010M, 2), (Decimal)200000) : 0;
                D["KOB131_T_7_2_12"].C = 0;
                D["KOB131_T_7_2_1"].C = 0;
                // The addition base earns 2% and the rest of the row earns 1%. For example, 7_1_2
                // = 10,000,000 with 7_1_18 = 2,000,000 gives 40,000 + 80,000 = 120,000; with
                // 2,500,000 it gives 50,000 + 75,000 = 125,000, exactly the cap.
                D["KOB131_T_7_2_18"].C = D["KOB131_T_7_1_2"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_18"].C * 0.020M + (D["KOB131_T_7_1_2"].C - D["KOB131_T_7_1_18"].C) * 0.010M, 2), (Decimal)125000) : 0;
                D["KOB131_T_7_2_41"].C = D["KOB131_T_7_1_41"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_41"].C * 0.010M, 2), (Decimal)500000) : 0;
                D["KOB131_T_7_2_42"].C = D["KOB131_T_7_1_42"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_42"].C * 0.007M, 2), (Decimal)350000) : 0;
                D["KOB131_T_7_2_43"].C = D["KOB131_T_7_1_43"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_43"].C * 0.007M, 2), (Decimal)210000) : 0;
                D["KOB131_T_7_2_24"].C = D["KOB131_T_7_1_24"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_24"].C * 0.010M, 2), (Decimal)500000) : 0;
                D["KOB131_T_7_2_25"].C = D["KOB131_T_7_1_25"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_25"].C * 0.010M, 2), (Decimal)300000) : 0;
                D["KOB131_T_7_2_44"].C = D["KOB131_T_7_1_44"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_44"].C * 0.007M, 2), (Decimal)315000) : 0;
                D["KOB131_T_7_2_45"].C = D["KOB131_T_7_1_45"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_45"].C * 0.007M, 2), (Decimal)210000) : 0;
                D["KOB131_T_7_2_46"].C = D["KOB131_T_7_1_46"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_46"].C * 0.007M, 2), (Decimal)280000) : 0;
                D["KOB131_T_7_2_47"].C = D["KOB131_T_7_1_47"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_47"].C * 0.007M, 2), (Decimal)210000) : 0;
                D["KOB131_T_7_2_29"].C = D["KOB131_T_7_1_28"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_29"].C * 0.020M + (D["KOB131_T_7_1_28"].C - D["KOB131_T_7_1_29"].C) * 0.010M, 2), (Decimal)125000) : 0;
                // The no-flag variants of the two-rate rows use a 120,000 cap instead of 125,000.
                D["KOB131_T_7_2_31"].C = D["KOB131_T_7_1_30"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_31"].C * 0.020M + (D["KOB131_T_7_1_30"].C - D["KOB131_T_7_1_31"].C) * 0.010M, 2), (Decimal)120000) : 0;
                D["KOB131_T_7_2_8"].C = 0;
                D["KOB131_T_7_2_33"].C = D["KOB131_T_7_1_32"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_33"].C * 0.020M + (D["KOB131_T_7_1_32"].C - D["KOB131_T_7_1_33"].C) * 0.010M, 2), (Decimal)125000) : 0;
                D["KOB131_T_7_2_35"].C = D["KOB131_T_7_1_34"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_35"].C * 0.020M + (D["KOB131_T_7_1_34"].C - D["KOB131_T_7_1_35"].C) * 0.010M, 2), (Decimal)120000) : 0;
                D["KOB131_T_7_2_15"].C = 0;
                // The 7_1_48, 49, 50, 36 and 23 rows use 1.2% or 0.9% rates, each with its own
                // cap.
                D["KOB131_T_7_2_48"].C = D["KOB131_T_7_1_48"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_48"].C * 0.012M, 2), (Decimal)600000) : 0;
                D["KOB131_T_7_2_49"].C = D["KOB131_T_7_1_49"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_49"].C * 0.009M, 2), (Decimal)450000) : 0;
                D["KOB131_T_7_2_50"].C = D["KOB131_T_7_1_50"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_50"].C * 0.009M, 2), (Decimal)270000) : 0;
                D["KOB131_T_7_2_36"].C = D["KOB131_T_7_1_36"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_36"].C * 0.012M, 2), (Decimal)600000) : 0;
                D["KOB131_T_7_2_23"].C = D["KOB131_T_7_1_23"].C > 0 ? Math.Min(Utility.RoundDown(D["KOB131_T_7_1_23"].C * 0.012M, 2), (Decimal)360000) : 0;
                //措置申告額
                if (Utility.DataFieldInputCheck(D, "KOB131_T_7_3_1")) {
                    Decimal hosindGaku = 0;
                    // The excluded indices leave exactly the 28 7_2_x fields assigned above, four
                    // of which are constant zeros. Any new credit row must be assigned above and
                    // kept out of this exclusion list, or it will be ignored or a stale field will
                    // be added.
                    for (Int32 i = 1; i <= 50; i++) {
                        if (i != 2 &&
                            i != 3 &&
                            i != 5 &&
                            i != 6 &&
                            i != 7 &&
                            i != 9 &&
                            i != 10 &&
                            i != 11 &&
                            i != 13 &&
                            i != 14 &&
                            i != 16 &&
                            i != 17 &&
                            i != 19 &&
                            i != 20 &&
                            i != 21 &&
                            i != 22 &&
                            i != 26 &&
                            i != 27 &&
                            i != 28 &&
                            i != 30 &&
                            i != 32 &&
                            i != 34) {
                            hosindGaku = hosindGaku + D[string.Format("KOB131_T_7_2_{0}", i)].C;
                        }
                    }
                    D["KOB131_T_7_3_1"].C = hosindGaku;
                }
                // Any positive 7_6_1 marks the row with "該当"; zero or a negative value writes an
                // empty string.
                D["KOB131_T_7_4_2"].S = D["KOB131_T_7_6_1"].C > 0 ? "該当" : "";
                D["KOB131_T_7_5_1"].C = D["KOB131_T_7_6_1"].C;
                Int32 jejnsyu = 0;
                // The match is exact: any other text, including extra spaces, leaves the type code
                // at 0.
                if (D["KOB131_T_7_5_3"].S == "家屋") jejnsyu = 1;
                else if (D["KOB131_T_7_5_3"].S == "増改築等") jejnsyu = 2;
                D["KOB131_T_7_5_4"].I = jejnsyu;

                /*西暦変換*/
                D["KOB131_T_9_1_1"].I = Utility.GengoNo(D["KOB131_T_9_1_2"].S);
                // These four conversions turn an era-name string into its era number in the
                // neighbouring field and do not depend on any earlier step.
                D["KOB131_T_9_1_6"].I = Utility.GengoNo(D["KOB131_T_9_1_7"].S);
                D["KOB131_T_9_2_2"].I = Utility.GengoNo(D["KOB131_T_9_2_3"].S);
                D["KOB131_T_9_2_7"].I = Utility.GengoNo(D["KOB131_T_9_2_8"].S);

            } catch (Exception ex) {
                // Every failure is rethrown as a LambdaException with the original as its inner
                // exception. Fields assigned before the failure keep their new values.
                throw new LambdaException("KOB131 Calc Error", ex);
            }
        }

        /// <summary>
        /// 居住開始年月日を算出
        /// </summary>
        /// <param name="flg"></param>
        /// <param name="d_"></param>
        public static DateTime KyojuStartDate(DataManager d_, Boolean flg) {
            // The later of the new-residence date (2_0_x) and the old-residence date (3_0_x) is
            // returned. If neither converts, flg selects the sentinel returned.
            DateTime kyojuStartYmdNew = DateTime.MinValue;     //居住開始年月日新
            DateTime kyojuStartYmdOld = DateTime.MinValue;     //居住開始年月日旧
            DateTime kyojuStartYMD = DateTime.MinValue;     //居住開始年月日
            // The flag starts true, is cleared when the new date fails, and is set again when the
            // old date succeeds. It ends false only when both dates fail.
            Boolean existsFlag = true;      //日付存在フラグ

            try {
                // The era comes from the short code in 2_0_7 and the year, month and day from the
                // three string fields, all passed to WarekiToDateTime.
                kyojuStartYmdNew =
                    Utility.WarekiToDateTime(Utility.GengoFromShort(d_["KOB131_T_2_0_7"].S),
                                             d_["KOB131_T_2_0_1"].S,
                                             d_["KOB131_T_2_0_2"].S,
                                             d_["KOB131_T_2_0_3"].S);
                // A MinValue result is turned into an exception, so it counts as a failure exactly
                // like a thrown conversion error.
                if (kyojuStartYmdNew == DateTime.MinValue) {
                    throw new Exception();
                }
            } catch (Exception) {
                existsFlag = false;
            }
            try {
                kyojuStartYmdOld =
                    Utility.WarekiToDateTime(Utility.GengoFromShort(d_["KOB131_T_3_0_4"].S),
                                             d_["KOB131_T_3_0_1"].S,
                                             d_["KOB131_T_3_0_2"].S,
                                             d_["KOB131_T_3_0_3"].S);
                if (kyojuStartYmdOld == DateTime.MinValue) {
                    throw new Exception();
                } else {
                    // A valid old date alone is enough to mark a date as present, even after the
                    // new date failed.
                    existsFlag = true;
                }
            } catch (Exception) {
            }

            //存在しない場合
            if (!existsFlag) {
                // Calculate calls with false for the input-attribute test, where MinValue fails
                // the H26.4.1 comparison. It calls with true for the band tests, where MaxValue
                // fails every upper bound.
                if (flg == false) return DateTime.MinValue;
                else return DateTime.MaxValue;
            }

            //より遅い日付の設定
            if (kyojuStartYmdNew <= kyojuStartYmdOld) {
                // A failed date is left at MinValue, so the valid one wins the comparison. For
                // example, new R4.3.1 against old H30.5.1 returns R4.3.1.
                kyojuStartYMD = kyojuStartYmdOld;
            } else {
                kyojuStartYMD = kyojuStartYmdNew;
            }
            return kyojuStartYMD;
        }

        /// <summary>
        /// 新規居住分の居住開始年月日を算出
        /// </summary>
        /// <param name="d_"></param>
        public static DateTime KyojuStartDateShintiku(DataManager d_) {
            try {
                // Only the new-residence fields are read here, and a MinValue from
                // WarekiToDateTime is returned as is.
                return Utility.WarekiToDateTime(Utility.GengoFromShort(d_["KOB131_T_2_0_7"].S),
                                                d_["KOB131_T_2_0_1"].S,
                                                d_["KOB131_T_2_0_2"].S,
                                                d_["KOB131_T_2_0_3"].S);
            } catch {
                // Any exception during the read or the conversion yields MinValue.
                return DateTime.MinValue;
            }
        }
    }
}
