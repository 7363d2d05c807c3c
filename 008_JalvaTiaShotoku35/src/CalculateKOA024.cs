/*
 * Recomputes the KOA024 form from values held in a DataManager. It first sets which fields are
 * editable or greyed out, then derives two income bases, runs a chain of capped and tiered
 * formulas that each write a result field, and finally sums those results into grand totals.
 * Calculate does all of this in one pass, and the order matters because later steps read fields
 * written earlier; SoshotokuGokei must fill KOA024_T_1_0_1 before the percentage limits that read
 * it. The class holds no fields: every input and output goes through D, including a few fields and
 * DataTable rows outside KOA024.
 */
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
using System;
using System.Data;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// Implements ICalculate. FormName identifies the form, and Calculate rewrites its derived
    /// fields in place on the DataManager it is given.
    /// </summary>
    public class CalculateKOA024 : ICalculate
    {
        public string FormName
        {
            get { return "KOA024"; }
        }

        /// <summary>
        /// Reads fields from D and writes results back into D; it returns nothing. Any exception
        /// thrown along the way is caught at the end and rethrown as a LambdaException that keeps
        /// the original as its inner exception.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                FieldAttribute atr;

                decimal gokei;
                Int32 max;

                // The filing kind is read once here and chooses the income formula in the switch
                // below. SoshotokuGokei reads it again on its own.
                Table_KKIHON.SinkokuKind sinkokuKind = Table_KKIHON.GetSinkokuKind(D);

                // These two selection flags decide whether the pre-calculation later copies
                // amounts from KOB560 and KOB570 or writes zeros.
                Boolean isKEISAN560 = MenuUtility.IsFormSelected(D, "KOB560", "KEISAN");
                Boolean isKEISAN570 = MenuUtility.IsFormSelected(D, "KOB570", "KEISAN");

                #region 明細書の表示制御

                // The title field KOA024_T_2_3_0 is editable only while KOA024_T_2_4_0 is 1; any
                // other value greys it out.
                atr = ((D["KOA024_T_2_4_0"].I == 1) ? (FieldAttribute.入力) : (FieldAttribute.淡色化));
                CalcCommon.SetAtrEx(D["KOA024_T_2_3_0"], atr); // 医療費控除タイトル

                // The five fields below are greyed out when KKIHON_T_1_21_1 holds either of the
                // two compared strings. Otherwise they are editable.
                atr = ((D["KKIHON_T_1_21_1"].S == "確定") || (D["KKIHON_T_1_21_1"].S == "修正") ? (FieldAttribute.淡色化) : (FieldAttribute.入力));
                CalcCommon.SetAtrEx(D["KOA024_T_10_1_9"], atr);
                CalcCommon.SetAtrEx(D["KOA024_T_10_1_10"], atr);
                CalcCommon.SetAtrEx(D["KOA024_T_10_1_1"], atr);
                CalcCommon.SetAtrEx(D["KOA024_T_10_1_2"], atr);
                CalcCommon.SetAtrEx(D["KOA024_T_10_1_7"], atr);

                // When KOA012_T_1_1_14 is 1, these fields are greyed out. The amounts computed
                // into them further down are also forced to zero in that case.
                atr = ((D["KOA012_T_1_1_14"].I == 1) ? (FieldAttribute.淡色化) : (FieldAttribute.入力));
                CalcCommon.SetAtrEx(D["KOA024_T_10_1_3"], atr);
                CalcCommon.SetAtrEx(D["KOA024_T_10_1_4"], atr);
                CalcCommon.SetAtrEx(D["KOA024_T_10_1_5"], atr);
                CalcCommon.SetAtrEx(D["KOA024_T_10_1_6"], atr);
                CalcCommon.SetAtrEx(D["KOA024_T_10_1_8"], atr);
                CalcCommon.SetAtrEx(D["KOA024_T_10_2_13"], atr);
                CalcCommon.SetAtrEx(D["KOA024_T_10_1_14"], atr);
                CalcCommon.SetAtrEx(D["KOA024_T_10_1_15"], atr);

                // Runs after the attribute set above, so a value of 1 here wins over the
                // KKIHON_T_1_21_1 result for these two fields.
                if (D["KOA012_T_1_1_14"].I == 1)
                {
                    CalcCommon.SetAtrEx(D["KOA024_T_10_1_9"], FieldAttribute.淡色化);
                    CalcCommon.SetAtrEx(D["KOA024_T_10_1_10"], FieldAttribute.淡色化);
                }

                // This is the reverse of the rule above: KOA012_T_1_1_13 is editable only when the
                // flag is 1. That matches the end of Calculate, which overwrites KOA012_T_1_1_13
                // only when the flag is not 1.
                CalcCommon.SetAtrEx(D["KOA012_T_1_1_13"], ((D["KOA012_T_1_1_14"].I == 1) ? (FieldAttribute.入力) : (FieldAttribute.淡色化)));

                atr = (MenuUtility.IsFormSelected(D, "KOS021", "KEISAN")
                    || MenuUtility.IsFormSelected(D, "KOS031", "KEISAN")
                    || MenuUtility.IsFormSelected(D, "KOS041", "KEISAN")) ? (FieldAttribute.入力) : (FieldAttribute.入力);
                CalcCommon.SetAtrEx(D["KOA024_T_1_1_2"], atr);
                CalcCommon.SetAtrEx(D["KOA024_T_1_2_2"], atr);
                CalcCommon.SetAtrEx(D["KOA024_T_1_4_2"], atr);

                // Greyed out when KOB560 is selected, because the pre-calculation then copies
                // these two fields from KOB560.
                atr = (MenuUtility.IsFormSelected(D, "KOB560", "KEISAN")) ? (FieldAttribute.淡色化) : (FieldAttribute.入力);
                CalcCommon.SetAtrEx(D["KOA024_T_2_1_1"], atr);
                CalcCommon.SetAtrEx(D["KOA024_T_2_2_1"], atr);

                // The same rule as for KOB560, applied to the two fields that the pre-calculation
                // fills from KOB570.
                atr = (MenuUtility.IsFormSelected(D, "KOB570", "KEISAN")) ? (FieldAttribute.淡色化) : (FieldAttribute.入力);
                CalcCommon.SetAtrEx(D["KOA024_T_2_11_1"], atr);
                CalcCommon.SetAtrEx(D["KOA024_T_2_12_1"], atr);
                #endregion
                #region 明細書の表示制御　寡婦控除・勤労学生控除
                // When KKIHON_T_1_15_1 is 0, the flag KOA024_T_8_1_6 is greyed out and cleared.
                // The check below then sees 0 and clears the dependent text field as well.
                if (D["KKIHON_T_1_15_1"].I == 0)
                {
                    CalcCommon.SetAtrEx(D["KOA024_T_8_1_6"], FieldAttribute.淡色化);
                    D["KOA024_T_8_1_6"].I = 0;
                }
                else
                {
                    CalcCommon.SetAtrEx(D["KOA024_T_8_1_6"], FieldAttribute.入力);
                }

                // This must run after the reset above so that a cleared flag also clears
                // KOA024_T_8_1_4. A 1 in KOA024_T_8_1_6 together with non-empty text in
                // KOA024_T_8_1_4 later yields 270000.
                if (D["KOA024_T_8_1_6"].I == 0)
                {
                    CalcCommon.SetAtrEx(D["KOA024_T_8_1_4"], FieldAttribute.淡色化);
                    D["KOA024_T_8_1_4"].S = "";
                }
                else
                {
                    CalcCommon.SetAtrEx(D["KOA024_T_8_1_4"], FieldAttribute.入力);
                }

                // KOA024_T_9_1_3 is usable only while KOA024_T_9_1_1 is set; otherwise it is
                // greyed out and zeroed.
                if (D["KOA024_T_9_1_1"].I == 0)
                {
                    CalcCommon.SetAtrEx(D["KOA024_T_9_1_3"], FieldAttribute.淡色化);
                    D["KOA024_T_9_1_3"].I = 0;
                }
                else
                {
                    CalcCommon.SetAtrEx(D["KOA024_T_9_1_3"], FieldAttribute.入力);
                }
                #endregion

                #region 総所得金額の合計をKOA024_T_1_0_1に代入
                // Fills KOA024_T_1_0_1, which the 10%, 5% and 40% limits below read, so it must
                // come before them.
                SoshotokuGokei(D);
                #endregion

                #region 合計所得金額計算
                // Fills KOA024_T_1_0_2. Later, the 5000000 limit and the tiered amount for
                // KOA024_T_10_1_15 read it. A kind not listed in the switch leaves the field
                // unchanged.
                switch (sinkokuKind)
                {
                    case Table_KKIHON.SinkokuKind.一般:
                        // There is no floor at zero here, so this result can be negative. For
                        // example, 3000000 − 3500000 = −500000.
                        D["KOA024_T_1_0_2"].C = D["KOA021_T_2_7_14"].C - D["KOA021_T_2_7_13"].C;
                        break;

                    case Table_KKIHON.SinkokuKind.分離:
                        {
                            // Each part is floored at zero before the parts are added, so a loss
                            // in one part does not reduce another. The KOA026 parts subtract row 4
                            // from row 5, or row 5 from row 6.
                            Decimal total_17 = Utility.NegativeToZero(D["KOA021_T_2_7_14"].C - D["KOA021_T_2_7_13"].C);
                            Decimal kindou_16 = Utility.NegativeToZero(D["KOA026_T_1_5_1"].C + D["KOA026_T_1_5_2"].C + D["KOA026_T_1_5_4"].C + D["KOA026_T_1_5_5"].C + D["KOA026_T_1_5_6"].C
                                                                      - D["KOA026_T_1_4_1"].C - D["KOA026_T_1_4_2"].C - D["KOA026_T_1_4_3"].C - D["KOA026_T_1_4_4"].C - D["KOA026_T_1_4_5"].C - D["KOA026_T_1_4_6"].C);

                            Decimal zatsu_1 = Utility.NegativeToZero(D["KOA026_T_2_4_1"].C) + Utility.NegativeToZero(D["KOA026_T_2_4_2"].C);
                            Decimal zatsu_15 = Utility.NegativeToZero(D["KOA026_T_2_4_3"].C);
                            Decimal nagaki_16 = Utility.NegativeToZero(D["KOA026_T_3_6_1"].C - D["KOA026_T_3_5_1"].C);
                            Decimal gouka_16 = Utility.NegativeToZero(D["KOA026_T_3_6_2"].C - D["KOA026_T_3_5_2"].C);
                            Decimal jouba_12 = Utility.NegativeToZero(D["KOA026_T_2_4_4"].C);

                            D["KOA024_T_1_0_2"].C = total_17 + kindou_16 + zatsu_1 + zatsu_15 + nagaki_16 + gouka_16 + jouba_12;
                        }
                        break;

                    case Table_KKIHON.SinkokuKind.損失:
                    case Table_KKIHON.SinkokuKind.損失震災:
                        {
                            // Only some of the terms are floored at zero. The _4, _9, _18 and _20
                            // terms are added as they stand, even when negative.
                            Decimal total_17 = D["KOA027_T_1_5_4"].C + D["KOA027_T_1_5_9"].C +
                                               Utility.NegativeToZero(D["KOA027_T_1_5_16"].C) + Utility.NegativeToZero(D["KOA027_T_1_5_17"].C) + D["KOA027_T_1_5_18"].C + D["KOA027_T_1_5_20"].C +
                                               Utility.NegativeToZero(D["KOA027_T_2_7_8"].C);

                            D["KOA024_T_1_0_2"].C = total_17;
                        }
                        break;
                }
                #endregion

                #region 雑損控除計算
                // Each of these three fields is the sum of the same cell from KOS022, KOS032 and
                // KOS042. Unselected forms contribute whatever those cells hold.
                D["KOA024_T_1_1_2"].C = D["KOS022_T_2_1_1"].C + D["KOS032_T_2_1_1"].C + D["KOS042_T_2_1_1"].C;
                D["KOA024_T_1_2_2"].C = D["KOS022_T_2_1_2"].C + D["KOS032_T_2_1_2"].C + D["KOS042_T_2_1_2"].C;
                D["KOA024_T_1_4_2"].C = D["KOS022_T_2_2_7"].C + D["KOS032_T_2_2_7"].C + D["KOS042_T_2_2_7"].C;

                // This is a chain of differences floored at zero. For example, with 1_1_2 =
                // 800000, 1_2_2 = 100000 and 1_0_1 = 3456789: 1_3_2 = 700000, 1_5_2 =
                // floor(345678.9) = 345678, and 1_5_3 = 354322.
                D["KOA024_T_1_3_2"].C = Utility.NegativeToZero(D["KOA024_T_1_1_2"].C - D["KOA024_T_1_2_2"].C);
                D["KOA024_T_1_5_2"].C = Utility.NegativeToZero(Utility.RoundDown(D["KOA024_T_1_0_1"].C * 0.1M, 0));
                D["KOA024_T_1_5_3"].C = Utility.NegativeToZero(D["KOA024_T_1_3_2"].C - D["KOA024_T_1_5_2"].C);
                // For example, 1_4_2 = 80000 gives 30000, and 40000 gives 0. The next line keeps
                // the larger of this and 1_5_3.
                D["KOA024_T_1_5_4"].C = Utility.NegativeToZero(D["KOA024_T_1_4_2"].C - 50000M);
                D["KOA024_T_1_5_5"].C = Math.Max(D["KOA024_T_1_5_3"].C, D["KOA024_T_1_5_4"].C);
                #endregion
                #region 雑損控除計算
                // Stores the number that Utility.GengoNo returns for the text in KOA024_T_1_8_1.
                D["KODE91_T_15_1_2"].I = Utility.GengoNo(D["KOA024_T_1_8_1"].S);
                #endregion

                #region 医療費控除計算
                #region 医療費控除計算の事前計算
                // Copied from KOB560 only when that form is selected; otherwise zero. The same
                // applies at the KOB570 lines below.
                D["KOA024_T_2_1_1"].C = (isKEISAN560 ? D["KOB560_T_1_2_1"].C : 0);
                D["KOA024_T_2_2_1"].C = (isKEISAN560 ? D["KOB560_T_1_2_2"].C : 0);
                D["KOA024_T_2_3_1"].C = Utility.NegativeToZero(D["KOA024_T_2_1_1"].C - D["KOA024_T_2_2_1"].C);
                // The 5% figure applies only when both amounts are positive. For example, 1500000
                // gives 75000, and the next line caps it at 100000; an income of 3000000 gives
                // 150000, which is capped to 100000.
                D["KOA024_T_2_3_2"].C = (D["KOA024_T_2_1_1"].C > 0 && D["KOA024_T_1_0_1"].C > 0) ? Utility.RoundDown(D["KOA024_T_1_0_1"].C * 0.05M, 0) : 0;
                D["KOA024_T_2_3_3"].C = Math.Min(100000M, D["KOA024_T_2_3_2"].C);

                D["KOA024_T_2_11_1"].C = (isKEISAN570 ? D["KOB570_T_2_1_1"].C : 0);
                D["KOA024_T_2_12_1"].C = (isKEISAN570 ? D["KOB570_T_2_1_2"].C : 0);
                D["KOA024_T_2_13_1"].C = Utility.NegativeToZero(D["KOA024_T_2_11_1"].C - D["KOA024_T_2_12_1"].C);
                #endregion
                #region 医療費控除額計算
                // For example, 2_3_1 = 300000 and 2_3_3 = 75000 give 225000. The result is floored
                // at 0 and capped at 2000000.
                D["KOA024_T_2_3_4"].C = Math.Min(2000000M, Utility.NegativeToZero(D["KOA024_T_2_3_1"].C - D["KOA024_T_2_3_3"].C));
                // For example, 50000 − 12000 gives 38000. A total of 12000 or less gives 0, and
                // the result is capped at 88000.
                D["KOA024_T_2_13_4"].C = Math.Min(88000, Utility.NegativeToZero(D["KOA024_T_2_13_1"].C - 12000));
                // The first label is chosen when its amount is greater than or equal to the other,
                // so a tie, including 0 against 0, picks it. The summary line compares this exact
                // string to decide which amount to use.
                D["KOA024_T_2_3_0"].S = ((D["KOA024_T_2_3_4"].C >= D["KOA024_T_2_13_4"].C) ? "医療費控除（所法73）" : "セルフメディケーション税制");
                // Set to 1 only when the second label won and its amount is positive. The two
                // lines below then take the KOB570-based fields instead of the KOB560-based ones.
                D["KOA024_T_2_13_0"].C = ((D["KOA024_T_2_3_0"].S == "セルフメディケーション税制" && D["KOA024_T_2_13_4"].C > 0) ? 1 : 0);

                D["KOA024_T_2_101_1"].C = (D["KOA024_T_2_13_0"].C == 0 ? D["KOA024_T_2_1_1"].C : D["KOA024_T_2_11_1"].C);
                D["KOA024_T_2_102_1"].C = (D["KOA024_T_2_13_0"].C == 0 ? D["KOA024_T_2_2_1"].C : D["KOA024_T_2_12_1"].C);
                #endregion
                #endregion

                #region 社会保険料控除計算
                // Rows 1 to 3 of columns 3_2 and 3_4 go into 3_10_1, and rows 1 to 3 of 3_5 and
                // 3_6 go into 3_11_1. The summary line for KOA024_T_10_1_3 re-adds the 3_2 and 3_4
                // cells directly.
                gokei = 0;
                for (int i = 1; i <= 3; i++)
                {
                    gokei += D["KOA024_T_3_2_" + Convert.ToString(i)].C + D["KOA024_T_3_4_" + Convert.ToString(i)].C;
                }
                D["KOA024_T_3_10_1"].C = gokei;

                gokei = 0;
                for (int i = 1; i <= 3; i++)
                {
                    gokei += D["KOA024_T_3_5_" + Convert.ToString(i)].C + D["KOA024_T_3_6_" + Convert.ToString(i)].C;
                }
                D["KOA024_T_3_11_1"].C = gokei;
                #endregion

                #region 小規模企業共済等掛金控除計算
                // Rows 1 to 3 of 4_2 and 4_3 are summed into 4_10_1 and 4_11_1. KOA024_T_10_1_4
                // sums 4_2 again by itself.
                gokei = 0;
                for (int i = 1; i <= 3; i++)
                {
                    gokei += D["KOA024_T_4_2_" + Convert.ToString(i)].C;
                }
                D["KOA024_T_4_10_1"].C = gokei;

                gokei = 0;
                for (int i = 1; i <= 3; i++)
                {
                    gokei += D["KOA024_T_4_3_" + Convert.ToString(i)].C;
                }
                D["KOA024_T_4_11_1"].C = gokei;
                #endregion

                #region 生命保険料控除計算
                // 一般の生命保険料
                gokei = 0;
                // Rows 1 to SEIMEIHOKEN_ROWCOUNT are summed into _6, and rows 11 to
                // SEIMEIHOKEN_ROWCOUNT + 10 into _16. The same pair of ranges is used for rows 5_4
                // and 5_6 below.
                for (int i = 1; i <= Table_KOA024.SEIMEIHOKEN_ROWCOUNT; i++)
                {
                    gokei += D["KOA024_T_5_2_" + Convert.ToString(i)].C;
                }
                D["KOA024_T_5_2_6"].C = gokei;

                gokei = 0;
                max = Table_KOA024.SEIMEIHOKEN_ROWCOUNT + 10;
                for (int i = 11; i <= max; i++)
                {
                    gokei += D["KOA024_T_5_2_" + Convert.ToString(i)].C;
                }
                D["KOA024_T_5_2_16"].C = gokei;

                // Plain five-row totals. Nothing else in Calculate reads these two fields.
                D["KOA024_T_5_8_6"].C = D["KOA024_T_5_8_1"].C + D["KOA024_T_5_8_2"].C + D["KOA024_T_5_8_3"].C + D["KOA024_T_5_8_4"].C + D["KOA024_T_5_8_5"].C;
                D["KOA024_T_5_7_6"].C = D["KOA024_T_5_7_1"].C + D["KOA024_T_5_7_2"].C + D["KOA024_T_5_7_3"].C + D["KOA024_T_5_7_4"].C + D["KOA024_T_5_7_5"].C;

                Decimal ippanKyu = 0;
                Decimal ippanShin = 0;
                Decimal ippanKyuGaku = D["KOA024_T_5_2_6"].C;
                // This tier table reads KOA024_T_5_2_6. Up to 25000 passes through unchanged; up
                // to 50000 becomes half, rounded up, plus 12500 (for example, 40000 gives 32500);
                // up to 100000 becomes a quarter, rounded up, plus 25000 (for example, 80000 gives
                // 45000); anything above gives 50000.
                if (ippanKyuGaku <= 25000)
                {
                    ippanKyu = ippanKyuGaku;
                }
                else if (ippanKyuGaku <= 50000)
                {
                    ippanKyu = Utility.RoundUp(ippanKyuGaku / 2, 0) + 12500;
                }
                else if (ippanKyuGaku <= 100000)
                {
                    ippanKyu = Utility.RoundUp(ippanKyuGaku / 4, 0) + 25000;
                }
                else
                {
                    ippanKyu = 50000;
                }

                Decimal ippanShinGaku = D["KOA024_T_5_2_16"].C;
                // This tier table reads KOA024_T_5_2_16. Up to 20000 passes through; up to 40000
                // becomes half plus 10000 (for example, 30000 gives 25000); up to 80000 becomes a
                // quarter plus 20000 (for example, 60000 gives 35000); the cap is 40000.
                if (ippanShinGaku <= 20000)
                {
                    ippanShin = ippanShinGaku;
                }
                else if (ippanShinGaku <= 40000)
                {
                    ippanShin = Utility.RoundUp(ippanShinGaku / 2, 0) + 10000;
                }
                else if (ippanShinGaku <= 80000)
                {
                    ippanShin = Utility.RoundUp(ippanShinGaku / 4, 0) + 20000;
                }
                else
                {
                    ippanShin = 40000;
                }

                // If the first tier alone reaches 40000, it is used by itself and can be as high
                // as 50000. Otherwise the two tiers are added and capped at 40000. For example,
                // 32500 + 25000 gives 40000, while 45000 stays 45000.
                D["KOA024_T_5_2_7"].C = (ippanKyu >= 40000) ? ippanKyu : ((ippanKyu + ippanShin < 40000) ? (ippanKyu + ippanShin) : 40000);

                // 個人年金保険料
                gokei = 0;
                for (int i = 1; i <= Table_KOA024.SEIMEIHOKEN_ROWCOUNT; i++)
                {
                    gokei += D["KOA024_T_5_4_" + Convert.ToString(i)].C;
                }
                D["KOA024_T_5_4_6"].C = gokei;

                gokei = 0;
                max = Table_KOA024.SEIMEIHOKEN_ROWCOUNT + 10;
                for (int i = 11; i <= max; i++)
                {
                    gokei += D["KOA024_T_5_4_" + Convert.ToString(i)].C;
                }
                D["KOA024_T_5_4_16"].C = gokei;

                D["KOA024_T_5_10_6"].C = D["KOA024_T_5_10_1"].C + D["KOA024_T_5_10_2"].C + D["KOA024_T_5_10_3"].C + D["KOA024_T_5_10_4"].C + D["KOA024_T_5_10_5"].C;
                D["KOA024_T_5_9_6"].C = D["KOA024_T_5_9_1"].C + D["KOA024_T_5_9_2"].C + D["KOA024_T_5_9_3"].C + D["KOA024_T_5_9_4"].C + D["KOA024_T_5_9_5"].C;

                Decimal nenkinKyu = 0;
                Decimal nenkinShin = 0;
                // Uses the same tier limits as the block above, applied to the 5_4 row totals.
                Decimal nenkinKyuGaku = D["KOA024_T_5_4_6"].C;
                if (nenkinKyuGaku <= 25000)
                {
                    nenkinKyu = nenkinKyuGaku;
                }
                else if (nenkinKyuGaku <= 50000)
                {
                    nenkinKyu = Utility.RoundUp(nenkinKyuGaku / 2, 0) + 12500;
                }
                else if (nenkinKyuGaku <= 100000)
                {
                    nenkinKyu = Utility.RoundUp(nenkinKyuGaku / 4, 0) + 25000;
                }
                else
                {
                    nenkinKyu = 50000;
                }

                Decimal nenkinShinGaku = D["KOA024_T_5_4_16"].C;
                if (nenkinShinGaku <= 20000)
                {
                    nenkinShin = nenkinShinGaku;
                }
                else if (nenkinShinGaku <= 40000)
                {
                    nenkinShin = Utility.RoundUp(nenkinShinGaku / 2, 0) + 10000;
                }
                else if (nenkinShinGaku <= 80000)
                {
                    nenkinShin = Utility.RoundUp(nenkinShinGaku / 4, 0) + 20000;
                }
                else
                {
                    nenkinShin = 40000;
                }

                // Uses the same combine rule as above: the first tier alone if it reaches 40000,
                // otherwise the sum capped at 40000.
                D["KOA024_T_5_4_7"].C = (nenkinKyu >= 40000) ? nenkinKyu : ((nenkinKyu + nenkinShin < 40000) ? (nenkinKyu + nenkinShin) : 40000);

                // 介護医療保険料
                gokei = 0;
                // Only the second block of rows exists here, so only the 20000, 40000 and 80000
                // tiers apply. The result goes straight into KOA024_T_5_6_7.
                max = Table_KOA024.SEIMEIHOKEN_ROWCOUNT + 10;
                for (int i = 11; i <= max; i++)
                {
                    gokei += D["KOA024_T_5_6_" + Convert.ToString(i)].C;
                }
                D["KOA024_T_5_6_16"].C = gokei;

                D["KOA024_T_5_11_6"].C = D["KOA024_T_5_11_1"].C + D["KOA024_T_5_11_2"].C + D["KOA024_T_5_11_3"].C + D["KOA024_T_5_11_4"].C + D["KOA024_T_5_11_5"].C;

                Decimal kaigoGaku = D["KOA024_T_5_6_16"].C;
                if (kaigoGaku <= 20000)
                {
                    D["KOA024_T_5_6_7"].C = kaigoGaku;
                }
                else if (kaigoGaku <= 40000)
                {
                    D["KOA024_T_5_6_7"].C = Utility.RoundUp(kaigoGaku / 2, 0) + 10000;
                }
                else if (kaigoGaku <= 80000)
                {
                    D["KOA024_T_5_6_7"].C = Utility.RoundUp(kaigoGaku / 4, 0) + 20000;
                }
                else
                {
                    D["KOA024_T_5_6_7"].C = 40000;
                }
                #endregion

                #region 地震保険料控除計算
                gokei = 0;
                for (int i = 1; i <= Table_KOA024.JISINHOKEN_ROWCOUNT; i++)
                {
                    gokei += D["KOA024_T_6_2_" + Convert.ToString(i)].C;
                }
                D["KOA024_T_6_2_5"].C = gokei;
                D["KOA024_T_6_5_5"].C = D["KOA024_T_6_5_1"].C + D["KOA024_T_6_5_2"].C + D["KOA024_T_6_5_3"].C + D["KOA024_T_6_5_4"].C;
                // The 6_2 total is capped at 50000. For example, 62000 gives 50000.
                D["KOA024_T_6_2_6"].C = Math.Min(50000M, D["KOA024_T_6_2_5"].C);

                gokei = 0;
                for (int i = 1; i <= Table_KOA024.JISINHOKEN_ROWCOUNT; i++)
                {
                    gokei += D["KOA024_T_6_4_" + Convert.ToString(i)].C;
                }
                D["KOA024_T_6_4_5"].C = gokei;
                D["KOA024_T_6_6_5"].C = D["KOA024_T_6_6_1"].C + D["KOA024_T_6_6_2"].C + D["KOA024_T_6_6_3"].C + D["KOA024_T_6_6_4"].C;

                // Up to 10000 passes through; above that, half the amount rounded up plus 5000,
                // capped at 15000. For example, 16000 gives 13000, and 30000 gives 20000, which is
                // capped to 15000.
                if (D["KOA024_T_6_4_5"].C <= 10000)
                {
                    D["KOA024_T_6_4_6"].C = D["KOA024_T_6_4_5"].C;
                }
                else
                {
                    D["KOA024_T_6_4_6"].C = Math.Min(15000M, Utility.RoundUp(D["KOA024_T_6_4_5"].C / 2, 0) + 5000);
                }
                #endregion

                #region 寄附金控除計算
                Decimal kifu = 0;
                Decimal kifuSentaku = 0;
                // Select("") returns every row of the table. Each row has C1 set to 5 when C2 is
                // nonzero, and to 0 otherwise. The direct casts require C2 to be an int, C7 a
                // decimal and C9 a byte; any other type or DBNull throws, and the catch at the end
                // reports that error.
                foreach (DataRow row in D.T.Tables["KOA0241"].Select(""))
                {
                    row.BeginEdit();
                    row["C1"] = (((int)row["C2"] != 0) ? 5 : 0);
                    row.EndEdit();
                    kifu += (decimal)row["C7"];
                    // Rows whose C9 is 1 are also totalled separately into KOA024_T_7_8_102. That
                    // field is written whatever the check below returns.
                    if ((byte)row["C9"] == 1)
                    {
                        kifuSentaku += (decimal)row["C7"];
                    }
                }
                // The computed total replaces the field only when Utility.DataFieldInputCheck
                // returns true; otherwise the value already in the field is kept. The same rule
                // applies to the three tables below.
                if (Utility.DataFieldInputCheck(D, "KOA024_T_7_8_101"))
                {
                    D["KOA024_T_7_8_101"].C = kifu;
                }
                D["KOA024_T_7_8_102"].C = kifuSentaku;

                kifu = 0;
                foreach (DataRow row in D.T.Tables["KOA0242"].Select(""))
                {
                    row.BeginEdit();
                    row["C1"] = (((int)row["C2"] != 0) ? 5 : 0);
                    row.EndEdit();
                    kifu += (decimal)row["C7"];
                }
                if (Utility.DataFieldInputCheck(D, "KOA024_T_7_8_201"))
                {
                    D["KOA024_T_7_8_201"].C = kifu;
                }

                kifu = 0;
                foreach (DataRow row in D.T.Tables["KOA0243"].Select(""))
                {
                    row.BeginEdit();
                    row["C1"] = (((int)row["C2"] != 0) ? 5 : 0);
                    row.EndEdit();
                    kifu += (decimal)row["C7"];
                }
                if (Utility.DataFieldInputCheck(D, "KOA024_T_7_8_301"))
                {
                    D["KOA024_T_7_8_301"].C = kifu;
                }

                kifu = 0;
                foreach (DataRow row in D.T.Tables["KOA0244"].Select(""))
                {
                    row.BeginEdit();
                    row["C1"] = (((int)row["C2"] != 0) ? 5 : 0);
                    row.EndEdit();
                    kifu += (decimal)row["C7"];
                }
                if (Utility.DataFieldInputCheck(D, "KOA024_T_7_8_401"))
                {
                    D["KOA024_T_7_8_401"].C = kifu;
                }

                // The four table totals are summed, capped at 40% of KOA024_T_1_0_1 rounded up,
                // then reduced by 2000 and floored at zero. For example, a total of 100000 with a
                // base of 3000000 gives 98000.
                D["KOA024_T_7_2_1"].C = D["KOA024_T_7_8_101"].C + D["KOA024_T_7_8_201"].C + D["KOA024_T_7_8_301"].C + D["KOA024_T_7_8_401"].C;
                D["KOA024_T_7_2_3"].C = Utility.NegativeToZero(Math.Min(Utility.RoundUp(D["KOA024_T_1_0_1"].C * 0.4M, 0), D["KOA024_T_7_2_1"].C));
                D["KOA024_T_7_2_4"].C = Utility.NegativeToZero(D["KOA024_T_7_2_3"].C - 2000);
                #endregion

                #region 各控除額の集計
                // Each summary field takes the result of one section above, so this block must run
                // after all of them.
                D["KOA024_T_10_1_1"].C = D["KOA024_T_1_5_5"].C;
                // Compares against the same label string written at 2_3_0, so the two literals
                // must stay identical.
                D["KOA024_T_10_1_2"].C = ((D["KOA024_T_2_3_0"].S == "医療費控除（所法73）") ? D["KOA024_T_2_3_4"].C : D["KOA024_T_2_13_4"].C);
                D["KOA024_T_10_1_3"].C = ((D["KOA012_T_1_1_14"].I == 1) ? 0 : (D["KOA024_T_3_2_1"].C + D["KOA024_T_3_2_2"].C + D["KOA024_T_3_2_3"].C + D["KOA024_T_3_4_1"].C + D["KOA024_T_3_4_2"].C + D["KOA024_T_3_4_3"].C));
                D["KOA024_T_10_1_4"].C = ((D["KOA012_T_1_1_14"].I == 1) ? 0 : (D["KOA024_T_4_2_1"].C + D["KOA024_T_4_2_2"].C + D["KOA024_T_4_2_3"].C));
                // These sums are capped at 120000 and 50000. Like the two lines before them, they
                // are zeroed when KOA012_T_1_1_14 is 1.
                D["KOA024_T_10_1_5"].C = ((D["KOA012_T_1_1_14"].I == 1) ? 0 : Math.Min(120000M, D["KOA024_T_5_2_7"].C + D["KOA024_T_5_4_7"].C + D["KOA024_T_5_6_7"].C));
                D["KOA024_T_10_1_6"].C = ((D["KOA012_T_1_1_14"].I == 1) ? 0 : Math.Min(50000M, D["KOA024_T_6_2_6"].C + D["KOA024_T_6_4_6"].C));
                D["KOA024_T_10_1_7"].C = D["KOA024_T_7_2_4"].C;
                #endregion

                #region 寡婦控除計算
                Decimal kafu = 0;
                // Applies only when the flag is not 1 and KOA024_T_1_0_2 is at most 5000000. The
                // 270000 case is tested first, so when both conditions hold, 350000 is never
                // chosen.
                if (D["KOA012_T_1_1_14"].I != 1 && D["KOA024_T_1_0_2"].C <= 5000000)
                {
                    if (D["KOA024_T_8_1_6"].I == 1 && D["KOA024_T_8_1_4"].S != "")
                    {
                        kafu = 270000;
                    }
                    else if (D["KOA024_T_8_1_7"].I == 1)
                    {
                        kafu = 350000;
                    }
                }
                D["KOA024_T_10_1_8"].C = kafu;
                #endregion

                #region 勤労学生控除・障害者控除計算
                // Set to 270000 when KOA024_T_9_1_1 is 1. KOA024_T_10_1_10 is copied from
                // KKIHON_T_2_9_13.
                D["KOA024_T_10_1_9"].C = ((D["KOA012_T_1_1_14"].I == 1) ? 0 : ((D["KOA024_T_9_1_1"].I == 1) ? 270000 : 0));
                D["KOA024_T_10_1_10"].C = ((D["KOA012_T_1_1_14"].I == 1) ? 0 : D["KKIHON_T_2_9_13"].C);
                D["KOA024_T_10_1_11"].C = D["KOA024_T_10_1_9"].C + D["KOA024_T_10_1_10"].C;
                #endregion

                #region 配偶者控除・扶養控除計算
                // A nonzero value in KKIHON_T_2_21_2 or KKIHON_T_2_17_2 makes both of these fields
                // 0. Only the first of the two is also zeroed by KOA012_T_1_1_14.
                D["KOA024_T_10_1_12"].C = ((D["KOA012_T_1_1_14"].I == 1 || !(D["KKIHON_T_2_21_2"].I == 0 && D["KKIHON_T_2_17_2"].I == 0)) ? 0 : (D["KODE09_T_1_11_2"].C + D["KODE09_T_1_11_3"].C));
                D["KOA024_T_10_1_13"].C = ((D["KKIHON_T_2_21_2"].I == 0 && D["KKIHON_T_2_17_2"].I == 0) ? (D["KODE09_T_1_11_4"].C + D["KODE09_T_1_11_5"].C + D["KODE09_T_1_11_6"].C + D["KODE09_T_1_11_7"].C + D["KODE09_T_1_11_8"].C + D["KODE09_T_1_11_9"].C + D["KODE09_T_1_11_10"].C + D["KODE09_T_1_11_11"].C + D["KODE09_T_1_11_12"].C) : 0);
                #endregion

                #region 区分計算
                // The sum of the two fields above, zeroed when the flag is 1. The code for
                // KOA024_T_10_3_13 below branches on whether it is 0.
                D["KOA024_T_10_2_13"].C = ((D["KOA012_T_1_1_14"].I == 1) ? 0 : (D["KOA024_T_10_1_12"].C + D["KOA024_T_10_1_13"].C));
                #region 障害者控除区分計算
                int kbn = 0;
                if (D["KOA012_T_1_1_14"].I != 1)
                {
                    // Set to 1 only when KOA024_T_8_1_7 is 1 and the 8_1 amount above came out
                    // nonzero.
                    kbn = ((D["KOA024_T_8_1_7"].I == 1 && D["KOA024_T_10_1_8"].C != 0) ? 1 : 0);
                }
                D["KOA024_T_10_3_8"].I = kbn;

                kbn = 0;
                if (D["KOA012_T_1_1_14"].I != 1)
                {
                    kbn = ((D["KOA024_T_10_1_13"].C != 0) ? 1 : 0);
                }
                D["KOA024_T_10_3_12"].I = kbn;

                // The result is 2 or 1 depending on which of the two KKIHON_T_2_7_2 strings is
                // matched, and 0 for any other text. When 10_2_13 is 0, KKIHON_T_2_9_2 must also
                // match one of its two strings; when it is nonzero, KKIHON_T_2_17_2 must be 0.
                int kbn27 = 0;
                if (D["KOA012_T_1_1_14"].I != 1)
                {
                    if (D["KOA024_T_10_2_13"].C == 0)
                    {
                        if (D["KKIHON_T_2_9_2"].S == "障害" || D["KKIHON_T_2_9_2"].S == "特別障害")
                        {
                            if (D["KKIHON_T_2_7_2"].S == "国外(年調あり)")
                            {
                                kbn27 = 2;
                            }
                            else if (D["KKIHON_T_2_7_2"].S == "国外(年調なし)")
                            {
                                kbn27 = 1;
                            }
                        }
                    }
                    else
                    {
                        if (D["KKIHON_T_2_17_2"].I == 0)
                        {
                            if (D["KKIHON_T_2_7_2"].S == "国外(年調あり)")
                            {
                                kbn27 = 2;
                            }
                            else if (D["KKIHON_T_2_7_2"].S == "国外(年調なし)")
                            {
                                kbn27 = 1;
                            }
                        }
                    }
                }
                D["KOA024_T_10_3_13"].I = kbn27;
                #endregion 障害者控除区分計算

                Boolean tokubetsu = false;
                Boolean kou = false;

                if (D["KOA012_T_1_1_14"].I != 1)
                {
                    // Checks KKIHON rows 3 to 12, but only rows whose 2_27 cell is 0. A 1 in 2_18
                    // on any such row sets one flag, and a 2 sets the other.
                    for (int i = 3; i <= 12; i++)
                    {
                        if (D[string.Format("KKIHON_T_2_27_{0}", i)].I == 0)
                        {
                            if (D[string.Format("KKIHON_T_2_18_{0}", i)].I == 1)
                            {
                                tokubetsu = true;
                            }
                            if (D[string.Format("KKIHON_T_2_18_{0}", i)].I == 2)
                            {
                                kou = true;
                            }
                        }
                    }
                }
                #region 障害者控除区分計算
                // A 1 found on any row takes priority, giving kbn 1, even if another row holds 2.
                kbn = 0;
                if (tokubetsu == true)
                {
                    kbn = 1;
                }
                else if (kou == true)
                {
                    kbn = 2;
                }


                D["KOA024_T_10_3_14"].I = kbn;
                #endregion 障害者控除区分計算
                #endregion

                D["KOA024_T_10_1_14"].C = ((D["KOA012_T_1_1_14"].I == 1) ? 0 : D["KKIHON_T_2_10_13"].C);

                #region 基礎控除計算
                if (D["KOA012_T_1_1_14"].I == 1)
                {
                    D["KOA024_T_10_1_15"].C = 0;
                }
                else
                {
                    Decimal special = 0;
                    // Tiers on KOA024_T_1_0_2. Up to 24000000 gives 480000, up to 24500000 gives
                    // 320000, up to 25000000 gives 160000, and above that 0. A negative income
                    // falls into the first tier.
                    if (D["KOA024_T_1_0_2"].C <= 24000000)
                    {
                        special = 480000;
                    }
                    else if (D["KOA024_T_1_0_2"].C <= 24500000)
                    {
                        special = 320000;
                    }
                    else if (D["KOA024_T_1_0_2"].C <= 25000000)
                    {
                        special = 160000;
                    }
                    else if (D["KOA024_T_1_0_2"].C > 25000000)
                    {
                        special = 0;
                    }

                    D["KOA024_T_10_1_15"].C = special;
                }
                #endregion 基礎控除計算

                // When the flag is 1, KOA012_T_1_1_13 is left as entered, since it is made
                // editable in that case. Otherwise it is recomputed from the nine summary fields
                // above.
                if (D["KOA012_T_1_1_14"].I != 1)
                {
                    D["KOA012_T_1_1_13"].C = D["KOA024_T_10_1_3"].C + D["KOA024_T_10_1_4"].C + D["KOA024_T_10_1_5"].C
                        + D["KOA024_T_10_1_6"].C + D["KOA024_T_10_1_8"].C + D["KOA024_T_10_1_11"].C + D["KOA024_T_10_2_13"].C
                        + D["KOA024_T_10_1_14"].C + D["KOA024_T_10_1_15"].C;
                }

                // The three fields left out of the sum above (10_1_1, 10_1_2 and 10_1_7) are added
                // here. They are not zeroed by the flag, so they count in both cases.
                D["KOA024_T_10_1_16"].C = D["KOA012_T_1_1_13"].C + D["KOA024_T_10_1_1"].C + D["KOA024_T_10_1_2"].C + D["KOA024_T_10_1_7"].C;
            }
            catch (Exception e)
            {
                // Every exception type is wrapped with the same fixed message, so the cause has to
                // be read from the inner exception.
                throw new LambdaException("KOA024 Calc Error", e);
            }
        }

        /// <summary>
        /// Writes KOA024_T_1_0_1 for the current filing kind. Unlike the KOA024_T_1_0_2 formulas in
        /// Calculate, it leaves out the subtractions (2_7_13, the 1_4 row and the 3_5 row) and
        /// reads the KOA026 2_8 row instead of 2_4. A kind not listed in the switch leaves the
        /// field unchanged.
        /// </summary>
        public static void SoshotokuGokei(DataManager D)
        {
            switch (Table_KKIHON.GetSinkokuKind(D))
            {
                case Table_KKIHON.SinkokuKind.一般:
                    D["KOA024_T_1_0_1"].C = D["KOA021_T_2_7_14"].C;
                    break;

                case Table_KKIHON.SinkokuKind.分離:
                    {
                        // Each part is floored at zero before the parts are added. For example,
                        // parts of −100000 and 400000 give 400000, not 300000.
                        Decimal total_17 = Utility.NegativeToZero(D["KOA021_T_2_7_14"].C);
                        Decimal kindou_16 = Utility.NegativeToZero(D["KOA026_T_1_5_1"].C + D["KOA026_T_1_5_2"].C + D["KOA026_T_1_5_4"].C + D["KOA026_T_1_5_5"].C + D["KOA026_T_1_5_6"].C);

                        Decimal zatsu_1 = Utility.NegativeToZero(D["KOA026_T_2_8_1"].C) + Utility.NegativeToZero(D["KOA026_T_2_8_2"].C);
                        Decimal zatsu_15 = Utility.NegativeToZero(D["KOA026_T_2_8_3"].C);
                        Decimal nagaki_16 = Utility.NegativeToZero(D["KOA026_T_3_6_1"].C);
                        Decimal gouka_16 = Utility.NegativeToZero(D["KOA026_T_3_6_2"].C);
                        Decimal jouba_12 = Utility.NegativeToZero(D["KOA026_T_2_8_4"].C);

                        D["KOA024_T_1_0_1"].C = total_17 + kindou_16 + zatsu_1 + zatsu_15 + nagaki_16 + gouka_16 + jouba_12;
                    }
                    break;

                case Table_KKIHON.SinkokuKind.損失:
                case Table_KKIHON.SinkokuKind.損失震災:
                    // For both loss kinds, the value is copied from KOA028_T_3_1_1 without
                    // flooring.
                    D["KOA024_T_1_0_1"].C = D["KOA028_T_3_1_1"].C;
                    break;
            }
        }
    }
}
