/*
 * Computes the KOA028 form and its companion KOA128 fields in the DataManager it is given. It
 * reads values that other forms (KOA021, KOA024, KOA026, KOA027, KODE01, KOS022/032/042, KOZ090
 * and KKIHON) have placed there, and it writes every result back by string key. A single Calculate
 * call runs top to bottom: it sets display attributes, splits current-year amounts into carry-over
 * and variable parts, allocates each deduction base column by column against per-column
 * capacities, and then derives residuals, rate-based amounts and the 2_1_27 to 2_1_36 figures.
 * Many steps read fields that earlier steps in the same call wrote, so the order of statements is
 * part of the logic. The AoSiro classification and the SinkokuKind value steer most branches, and
 * any exception leaves the method wrapped in a LambdaException.
 */
using System;

using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
using JalvaTia.DalreVik;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 所得Ｈ27　民８の１　損益計算書
    /// </summary>
    public class CalculateKOA028 : ICalculate
    {
        #region ICalculate メンバー

        /// <summary>
        /// Returns the fixed key "KOA028", which matches the prefix of the KOA028_ fields this
        /// class fills.
        /// </summary>
        public string FormName
        {
            get { return "KOA028"; }
        }

        /// <summary>
        /// 計算
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            // Calculate works only through D. Every input is read and every result is written by
            // string key through the indexer, using .C for decimal amounts, .S for strings and .I
            // for integers; eventArgs_ is not read. Each assignment lands in D as soon as it runs,
            // so if a later step throws, the fields already written keep their new values when the
            // wrapped exception leaves the method.
            try
            {
                // Both classifications are read once into locals and reused by every later branch.
                // A change to the underlying KKIHON fields during this call would not alter how
                // the rest of the run branches.
                Table_KKIHON.AoSiro aoSiroKubun = Table_KKIHON.GetAoSiroKubun(D);
                Table_KKIHON.SinkokuKind sinkokuKind = Table_KKIHON.GetSinkokuKind(D);

                //タイトル一覧の属性変更
                FieldAttribute attr = FieldAttribute.入力;
                // The initial 入力 value is overwritten at once. For a 白色 return this first group is
                // given 淡色化, and the separate-taxation group below is given 計算. For every other
                // return the two groups swap attributes.
                attr = aoSiroKubun == Table_KKIHON.AoSiro.白色 ? FieldAttribute.淡色化 : FieldAttribute.計算;
                // The three KOA128 row 1_1 fields given this attribute are the same fields that
                // the split further down either zeroes or fills.
                CalcCommon.SetAtrEx(D["KOA028_T_1_6_3"], attr);
                CalcCommon.SetAtrEx(D["KOA128_T_1_1_3"], attr);
                CalcCommon.SetAtrEx(D["KOA128_T_1_1_1"], attr);
                CalcCommon.SetAtrEx(D["KOA128_T_1_1_4"], attr);

                // This is the reverse of the test above: 計算 only for 白色, 淡色化 otherwise. It applies
                // to the long-term and short-term separate-taxation fields, which the later blocks
                // zero outright for 白色.
                attr = aoSiroKubun == Table_KKIHON.AoSiro.白色 ? FieldAttribute.計算 : FieldAttribute.淡色化;
                CalcCommon.SetAtrEx(D["KOA028_T_1_6_12"], attr);
                CalcCommon.SetAtrEx(D["KOA028_T_1_6_13"], attr);
                CalcCommon.SetAtrEx(D["KOA128_T_1_5_3"], attr);
                CalcCommon.SetAtrEx(D["KOA128_T_1_5_1"], attr);
                CalcCommon.SetAtrEx(D["KOA128_T_1_5_4"], attr);
                CalcCommon.SetAtrEx(D["KOA128_T_1_6_3"], attr);
                CalcCommon.SetAtrEx(D["KOA128_T_1_6_1"], attr);
                CalcCommon.SetAtrEx(D["KOA128_T_1_6_4"], attr);

                // If any one of KOS021, KOS031 or KOS041 is selected under "KEISAN", the two
                // fields below are dimmed; otherwise they are open for input. Both fields are also
                // recomputed near the end of the method, and each recomputation runs only when
                // Utility.DataFieldInputCheck allows it.
                attr = ((MenuUtility.IsFormSelected(D, "KOS021", "KEISAN")) ||
                    (MenuUtility.IsFormSelected(D, "KOS031", "KEISAN")) ||
                    (MenuUtility.IsFormSelected(D, "KOS041", "KEISAN"))) ? FieldAttribute.淡色化 : FieldAttribute.入力;
                // KOA028_T_3_1_2 is later rebuilt from KOS022, KOS032 and KOS042 amounts minus
                // KOA128_T_2_1_2.
                CalcCommon.SetAtrEx(D["KOA028_T_3_1_2"], attr);      //所得Ｈ27　民８の１　所得金額　差引所得金額　事業専従者給与（控除）

                // This is the same KOA128_T_2_1_1 that the end of the method copies from
                // KOS022_T_2_2_13 when its guard passes.
                CalcCommon.SetAtrEx(D["KOA128_T_2_1_1"], attr);      //所得Ｈ27　民８の１　その他の所得の内訳　(2)公的年金等　№２　事業専従者給与（控除）

                // The rate-based fields become 計算 only when KKIHON_T_1_21_1 holds exactly "確定" or
                // "修正"; any other string dims them. Their values are still computed near the end
                // whatever attribute they have.
                attr = (D["KKIHON_T_1_21_1"].S == "確定" || D["KKIHON_T_1_21_1"].S == "修正") ? FieldAttribute.計算 : FieldAttribute.淡色化;
                // The list covers fields 1 to 7, then 10, then 8. The total at KOA028_T_5_2_9 does
                // not receive this attribute.
                CalcCommon.SetAtrEx(D["KOA028_T_5_2_1"], attr);      //所得Ｈ27　民８の１　貸倒引当金等の必要経費算入金額等　雑所得・一時所得等　平成14年
                CalcCommon.SetAtrEx(D["KOA028_T_5_2_2"], attr);      //所得Ｈ27　民８の１　貸倒引当金等の必要経費算入金額等　雑所得・一時所得等　平成15年
                CalcCommon.SetAtrEx(D["KOA028_T_5_2_3"], attr);      //所得Ｈ27　民８の１　貸倒引当金等の必要経費算入金額等　雑所得・一時所得等　平成16年
                CalcCommon.SetAtrEx(D["KOA028_T_5_2_4"], attr);      //所得Ｈ27　民８の１　貸倒引当金等の必要経費算入金額等　雑所得・一時所得等　平成24年
                CalcCommon.SetAtrEx(D["KOA028_T_5_2_5"], attr);      //所得Ｈ27　民８の１　貸倒引当金等の必要経費算入金額等　雑所得・一時所得等　平成25年
                CalcCommon.SetAtrEx(D["KOA028_T_5_2_6"], attr);      //所得Ｈ27　民８の１　貸倒引当金等の必要経費算入金額等　雑所得・一時所得等　平成26年分
                CalcCommon.SetAtrEx(D["KOA028_T_5_2_7"], attr);      //所得Ｈ27　民８の１　貸倒引当金等の必要経費算入金額等　雑所得・一時所得等　平成27年
                CalcCommon.SetAtrEx(D["KOA028_T_5_2_10"], attr);      //所得Ｈ27　民８の１　貸倒引当金等の必要経費算入金額等　雑所得・一時所得等　平成28年
                CalcCommon.SetAtrEx(D["KOA028_T_5_2_8"], attr);      //所得Ｈ27　民８の１　貸倒引当金等の必要経費算入金額等　雑所得・一時所得等　平成29年

                // Each era text from the KOA028_T_1_7 fields is converted with Utility.GengoNo and
                // stored as an integer on KODE91. The targets run 5, 6, 4 for the sources 7, 9,
                // 11.
                D["KODE91_T_15_1_5"].I = Utility.GengoNo(D["KOA028_T_1_7_7"].S);     //所得Ｈ27　民８の１　免除の計算の基礎となった年度 甲 対象年度（法第２条第１項第８号イからニまで）元号
                D["KODE91_T_15_1_6"].I = Utility.GengoNo(D["KOA028_T_1_7_9"].S);     //所得Ｈ27　民８の１　免除の計算の基礎となった年度 乙 対象年度（法第２条第１項第８号ロ）元号
                D["KODE91_T_15_1_4"].I = Utility.GengoNo(D["KOA028_T_1_7_11"].S);    //所得Ｈ27　民８の１　免除の計算の基礎となった年度 丁 対象年度（法第２条第１項第８号ニ）元号

                // 損失・繰戻額等の計算金額の設定
                D["KOA128_T_0_1_5"].C = D["KOA128_T_1_2_3"].C + D["KOA128_T_1_2_4"].C;
                // These sums are the numerators for the two ratio tests below, and with
                // KOA128_T_0_1_5 they add up to v34 in the blue branch. A test writes "該当" when
                // its denominator (_0_1_6 or _0_2_6) is nonzero and the quotient is at least 0.1,
                // as with 150 over 1000. A quotient of 50 over 1000 gives "非該当", and so does a
                // zero denominator, without dividing. When numerator plus denominator is zero, as
                // with 100 and -100, the result is empty. The later blocks branch on "該当".
                D["KOA128_T_0_2_5"].C = D["KOA128_T_1_3_2"].C + D["KOA128_T_1_4_2"].C;

                // 損失・繰戻額等の計算の有無の判定　本年分が被害発生前年
                D["KOA128_T_0_1_7"].S = ((D["KOA128_T_0_1_5"].C + D["KOA128_T_0_1_6"].C) != 0) ?
		            (((D["KOA128_T_0_1_6"].C != 0) && (D["KOA128_T_0_1_5"].C / D["KOA128_T_0_1_6"].C >= 0.1m)) ? "該当" : "非該当") : "";

                // 損失・繰戻額等の計算の有無の判定　本年分が被害発生年
                D["KOA128_T_0_2_7"].S = ((D["KOA128_T_0_2_5"].C + D["KOA128_T_0_2_6"].C) != 0) ?
		            (((D["KOA128_T_0_2_6"].C != 0) && (D["KOA128_T_0_2_5"].C / D["KOA128_T_0_2_6"].C >= 0.1m)) ? "該当" : "非該当") : "";

                // 本年の損失
                if (D["KOA027_T_2_7_8"].C == D["KOA027_T_2_7_3"].C)
                {
                    // 事業専従者給与に関する控除額不足額前の金額がマイナス変更後の要控除額不足額
                    D["KOA028_T_1_6_1"].C = (D["KOA027_T_2_7_3"].C >= 0) ? 0 : -D["KOA027_T_2_7_8"].C;
                }
                else
                {
                    // This branch runs when KOA027_T_2_7_8 and KOA027_T_2_7_3 differ. For equal
                    // values the branch above gives 0 when 2_7_3 is not negative and -2_7_8
                    // otherwise, so both at -400 gives 400. Here KOA028_T_1_6_2 is read before the
                    // block below may recompute it, so the test sees the value stored before this
                    // call. The result is zero when that value is zero and the negated 2_7_8
                    // otherwise.
                    D["KOA028_T_1_6_1"].C = (D["KOA028_T_1_6_2"].C == 0) ? 0 : -D["KOA027_T_2_7_8"].C;
                    // マイナスの譲渡所得以外の場合の上記以外
                }

                // 本年の不動産以外の一次所得
                if (Utility.DataFieldInputCheck(D, "KOA028_T_1_6_2"))
                {
                    // Each term goes through Utility.PositiveToZero before being negated and
                    // summed below. tmp1 adds the two KOA021 row 2_6 fields first, so the helper
                    // sees their sum rather than each value separately.
                    decimal tmp1 = Utility.PositiveToZero(D["KOA021_T_2_6_1"].C + D["KOA021_T_2_6_2"].C);
                    decimal tmp2 = Utility.PositiveToZero(D["KOA021_T_2_6_3"].C);
                    decimal tmp3 = Utility.PositiveToZero(D["KOA021_T_2_4_9"].C);
                    decimal tmp4 = Utility.PositiveToZero(D["KOA021_T_2_4_10"].C);
                    decimal tmp5 = Utility.PositiveToZero(D["KOA027_T_1_5_14"].C);

                    // 総所得金額の一時所得でマイナスの譲渡所得で事業専従者給与に関する控除額不足額がプラスの場合０
                    D["KOA028_T_1_6_2"].C = ((D["KOA027_T_2_7_8"].C >= 0) ||
                        (D["KOA027_T_2_7_3"].C >= 0)) ? 0 : -tmp1 - tmp2 - tmp3 - tmp4 - tmp5;
                    // 総所得金額の一時所得でマイナスの譲渡所得以外の場合の上記以外
                }

                // 総合長期譲渡所得
                decimal v12 = 0;
                // v12 stays 0 unless KOZ090 is selected for "KEISAN" and both its era (converted
                // by Utility.GengoFromShort) and its year equal the KKIHON_T_1_99 era and year. In
                // that case it is the negated sum of the three KOZ090_T_2_2 fields. It is used
                // only for KOA028_T_1_6_3 in the blue branch for kinds other than 損失震災.
                if (MenuUtility.IsFormSelected(D, "KOZ090", "KEISAN") &&
                    (Utility.GengoFromShort(D["KOZ090_T_1_2_2"].S) == D["KKIHON_T_1_99_1"].S) &&
                    (D["KOZ090_T_1_2_3"].I == D["KKIHON_T_1_99_2"].I))
                {
                    //KOZ090 を選択し、かつ申告年が同じ場合
                    v12 = -D["KOZ090_T_2_2_1"].C - D["KOZ090_T_2_2_2"].C - D["KOZ090_T_2_2_3"].C;
                }

                // 青色申告損益の計算
                if (aoSiroKubun == Table_KKIHON.AoSiro.白色)
                {
                    // 白色申告の場合
                    D["KOA128_T_1_1_3"].C = 0;     // 本年の繰越損失額で変動損益金額
                    // On the 白色 path these four outputs are set to zero unconditionally, so
                    // whatever they held before is replaced.
                    D["KOA128_T_1_1_1"].C = 0;     // 本年の繰越損失額で変動損益金額以外
                    D["KOA128_T_1_1_4"].C = 0;     // 本年の繰越損失額で当面の損失額
                    D["KOA028_T_1_6_3"].C = 0;     // 本年の変動損益金額
                }
                else
                {
                    // 青色申告の場合
                    decimal v33 = D["KOA128_T_1_2_1"].C + D["KOA128_T_1_2_2"].C + D["KOA128_T_1_3_1"].C + D["KOA128_T_1_4_1"].C;   // 2ヶ年分繰越損失額合計
                    // v33 and v34 are the two caps for the split below, and v34 equals
                    // KOA128_T_0_1_5 plus KOA128_T_0_2_5. The short-term separate block later uses
                    // the first three addends of each sum as its caps, and the long-term block
                    // uses the fourth (1_4_1 and 1_4_2).
                    decimal v34 = D["KOA128_T_1_2_3"].C + D["KOA128_T_1_2_4"].C + D["KOA128_T_1_3_2"].C + D["KOA128_T_1_4_2"].C;   // 2ヶ年分変動損益金額
                    // max(-a, -b) is the negation of the smaller of the two, so with 1_6_1 = 500
                    // and 1_6_2 = 300, v35 = max(-500, -300) = -300.
                    decimal v35 = Math.Max(-D["KOA028_T_1_6_1"].C, -D["KOA028_T_1_6_2"].C);

                    // Only the 損失震災 kind enters this split. 損失 and every other kind fall to the
                    // else branch below, which zeroes the three KOA128 row 1_1 outputs.
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失の場合
                        if ((D["KOA128_T_0_1_7"].S == "該当") || (D["KOA128_T_0_2_7"].S == "該当"))
                        {
                            // 損失・繰戻額等の計算の有無が有る場合
                            D["KOA128_T_1_1_3"].C = 0;
                            // If either ratio test above produced "該当", nothing is split: both
                            // parts and KOA028_T_1_6_3 are zero, and the whole amount goes to
                            // KOA128_T_1_1_4.
                            D["KOA128_T_1_1_1"].C = 0;
                            D["KOA028_T_1_6_3"].C = 0;

                            // When KOA028_T_1_6_1 is zero, the source is PositiveToZero of
                            // KOA027_T_2_7_8; otherwise it is v35. The branches below make the
                            // same choice between these two sources, keyed on 1_6_1 being zero.
                            if (D["KOA028_T_1_6_1"].C == 0)
                            {
                                // マイナスの譲渡所得以外
                                D["KOA128_T_1_1_4"].C = Utility.PositiveToZero(D["KOA027_T_2_7_8"].C);
                            }
                            else
                            {
                                // v35 is used because 1_6_1 is nonzero; the two amounts it
                                // compares come from the steps at the top of the method.
                                D["KOA128_T_1_1_4"].C = v35;
                            }
                        }
                        else
                        {
                            // 損失・繰戻額等の計算の有無が無い場合
                            D["KOA128_T_1_1_4"].C = 0;

                            // Without "該当", KOA128_T_1_1_4 stays zero and the source amount is
                            // split three ways, into 1_1_3, 1_1_1 and KOA028_T_1_6_3.
                            if (D["KOA028_T_1_6_1"].C == 0)
                            {
                                // マイナスの譲渡所得以外
                                D["KOA128_T_1_1_3"].C = Math.Max(Utility.PositiveToZero(D["KOA027_T_2_7_8"].C), -v34);
                                // Math.Max keeps the less negative value, so each cap limits how
                                // much of a negative source goes into its part. With a source of
                                // -1000, v34 = 300 and v33 = 500: 1_1_3 = max(-1000, -300) = -300,
                                // then 1_1_1 = max(-700, -500) = -500.
                                D["KOA128_T_1_1_1"].C = Math.Max(Utility.PositiveToZero(D["KOA027_T_2_7_8"].C) - D["KOA128_T_1_1_3"].C, -v33);
                                // Because 1_1_3 and 1_1_1 are read after they are assigned, 1_6_3
                                // is the remainder and the three parts sum back to the source.
                                // Continuing the example, -1000 + 300 + 500 = -200.
                                D["KOA028_T_1_6_3"].C = Utility.PositiveToZero(D["KOA027_T_2_7_8"].C) - D["KOA128_T_1_1_3"].C - D["KOA128_T_1_1_1"].C;
                            }
                            else
                            {
                                // 総所得金額の一時所得でマイナスの譲渡所得
                                D["KOA128_T_1_1_3"].C = Math.Max(v35, -v34);
                                // This is the same three-way split with v35 as the source. 1_1_3
                                // must be assigned before 1_1_1 and 1_6_3 because both of those
                                // read it.
                                D["KOA128_T_1_1_1"].C = Math.Max(v35 - D["KOA128_T_1_1_3"].C, -v33);
                                D["KOA028_T_1_6_3"].C = v35 - D["KOA128_T_1_1_3"].C - D["KOA128_T_1_1_1"].C;
                            }
                        }
                    }
                    else
                    {
                        // 申告の種類が損失でない場合
                        D["KOA128_T_1_1_3"].C = 0;            // 本年の繰越損失額で変動損益金額
                        D["KOA128_T_1_1_1"].C = 0;            // 本年の繰越損失額で変動損益金額以外
                        D["KOA128_T_1_1_4"].C = 0;            // 本年の繰越損失額で当面の損失額

                        // For kinds other than 損失震災 there is no split: the chosen amount plus v12
                        // goes straight to KOA028_T_1_6_3, and the KOA128 fields above stay zero.
                        if (D["KOA028_T_1_6_1"].C == 0)
                        {
                            // マイナスの譲渡所得以外
                            D["KOA028_T_1_6_3"].C = Utility.PositiveToZero(D["KOA027_T_2_7_8"].C) + v12;
                        }
                        else
                        {
                            // 総所得金額の一時所得でマイナスの譲渡所得
                            D["KOA028_T_1_6_3"].C = v35 + v12;
                        }
                    }
                }

                // 白色・青色に共通　分離課税対象の本年分変動損益金額計　長期
                D["KOA028_T_1_6_7"].C = D["KOA028_T_1_5_6"].C - D["KOA028_T_1_5_7"].C;
                // These differences are computed for every classification. 1_6_11 feeds v36 in the
                // long-term block, and 1_6_7 with 1_6_9 feeds v123 in the short-term block, so
                // they must come before both.
                D["KOA028_T_1_6_9"].C = D["KOA028_T_1_5_8"].C - D["KOA028_T_1_5_9"].C;
                D["KOA028_T_1_6_11"].C = D["KOA028_T_1_5_10"].C - D["KOA028_T_1_5_11"].C;

                // 青色申告損益の計算_分離課税
                if (aoSiroKubun == Table_KKIHON.AoSiro.白色)
                {
                    // 申告の種類が白色の場合
                    D["KOA128_T_1_5_3"].C = 0;             // 本年の繰越損失額で変動損益金額（長期譲渡所得）
                    // As in the general block, a 白色 return has its four long-term outputs replaced
                    // by zero.
                    D["KOA128_T_1_5_1"].C = 0;             // 本年の繰越損失額で変動損益金額以外（長期譲渡所得）
                    D["KOA128_T_1_5_4"].C = 0;             // 本年の繰越損失額で当面の損失額（長期譲渡所得）
                    D["KOA028_T_1_6_12"].C = 0;           // 本年の変動損益金額（長期譲渡所得）
                }
                else
                {
                    // 申告の種類が青色の場合
                    decimal v36 = Utility.PositiveToZero(Math.Max(D["KOA027_T_2_7_6"].C, -D["KOA028_T_1_6_11"].C));

                    // v36 is PositiveToZero of the larger of KOA027_T_2_7_6 and -1_6_11. On "該当"
                    // all of v36 goes to 1_5_4. Without "該当" it is split using the caps 1_4_2 and
                    // 1_4_1, so v36 = -800 with caps 200 and 300 gives 1_5_3 = -200, 1_5_1 =
                    // max(-600, -300) = -300 and 1_6_12 = -300. Any other kind puts v36 into
                    // 1_6_12 and zeroes the KOA128 fields.
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失の場合
                        if ((D["KOA128_T_0_1_7"].S == "該当") || (D["KOA128_T_0_2_7"].S == "該当"))
                        {
                            // 本年の繰越損失額で変動損益金額（長期譲渡所得）
                            D["KOA128_T_1_5_3"].C = 0;
                            // 本年の繰越損失額で変動損益金額以外（長期譲渡所得）
                            D["KOA128_T_1_5_1"].C = 0;
                            // 本年の変動損益金額（長期譲渡所得）
                            D["KOA028_T_1_6_12"].C = 0;
                            // 本年の繰越損失額で当面の損失額（長期譲渡所得）
                            D["KOA128_T_1_5_4"].C = v36;
                        }
                        else
                        {
                            // 本年の繰越損失額で当面の損失額（長期譲渡所得）
                            D["KOA128_T_1_5_4"].C = 0;

                            // 本年の繰越損失額で変動損益金額（長期譲渡所得）
                            D["KOA128_T_1_5_3"].C = Math.Max(v36, -D["KOA128_T_1_4_2"].C);
                            // 本年の繰越損失額で変動損益金額以外（長期譲渡所得）
                            D["KOA128_T_1_5_1"].C = Math.Max(v36 - D["KOA128_T_1_5_3"].C, -D["KOA128_T_1_4_1"].C);
                            // 本年の変動損益金額（長期譲渡所得）
                            D["KOA028_T_1_6_12"].C = v36 - D["KOA128_T_1_5_3"].C - D["KOA128_T_1_5_1"].C;
                        }
                    }
                    else
                    {
                        // 本年の変動損益金額（長期譲渡所得）
                        D["KOA028_T_1_6_12"].C = v36;
                        // 本年の繰越損失額で変動損益金額（長期譲渡所得）
                        D["KOA128_T_1_5_3"].C = 0;
                        // 本年の繰越損失額で変動損益金額以外（長期譲渡所得）
                        D["KOA128_T_1_5_1"].C = 0;
                        // 本年の繰越損失額で当面の損失額（長期譲渡所得）
                        D["KOA128_T_1_5_4"].C = 0;
                    }
                }

                // 青色申告損益の計算_分離課税 白色
                if (aoSiroKubun == Table_KKIHON.AoSiro.白色)
                {
                    // 申告の種類が白色の場合
                    // 本年の繰越損失額で変動損益金額（短期譲渡所得）
                    D["KOA128_T_1_6_3"].C = 0;
                    // 本年の繰越損失額で変動損益金額以外（短期譲渡所得）
                    D["KOA128_T_1_6_1"].C = 0;
                    // 本年の繰越損失額で当面の損失額（短期譲渡所得）
                    D["KOA128_T_1_6_4"].C = 0;
                    // 本年の変動損益金額（短期譲渡所得）
                    D["KOA028_T_1_6_13"].C = 0;
                }
                else if (D["KOA027_T_2_7_1"].C < 0)
                {
                    // 申告の種類が青色の場合
                    // 短期譲渡所得でマイナスの場合
                    decimal v123 = Utility.PositiveToZero(Math.Max(D["KOA027_T_2_7_1"].C + D["KOA028_T_1_6_5"].C, -D["KOA028_T_1_6_7"].C - D["KOA028_T_1_6_9"].C));

                    // This block is reached only for a non-白色 return whose KOA027_T_2_7_1 is
                    // negative; zero or above takes the final else, which zeroes all four outputs.
                    // v123 adds 1_6_5 to that amount and bounds it by the negated 1_6_7 plus 1_6_9
                    // before PositiveToZero. Its split uses caps built from the first three
                    // addends of v34 and v33, and leaves 1_4_2 and 1_4_1 to the long-term block.
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失の場合
                        if ((D["KOA128_T_0_1_7"].S == "該当") || (D["KOA128_T_0_2_7"].S == "該当"))
                        {
                            // 本年の繰越損失額で変動損益金額（短期譲渡所得）
                            D["KOA128_T_1_6_3"].C = 0;
                            // 本年の繰越損失額で変動損益金額以外（短期譲渡所得）
                            D["KOA128_T_1_6_1"].C = 0;
                            // 本年の変動損益金額（短期譲渡所得）
                            D["KOA028_T_1_6_13"].C = 0;
                            // 本年の繰越損失額で当面の損失額（短期譲渡所得）
                            D["KOA128_T_1_6_4"].C = v123;
                        }
                        else
                        {
                            // 本年の繰越損失額で当面の損失額（短期譲渡所得）
                            D["KOA128_T_1_6_4"].C = 0;
                            // 本年の繰越損失額で変動損益金額（短期譲渡所得）
                            D["KOA128_T_1_6_3"].C = Math.Max(v123, -D["KOA128_T_1_2_3"].C - D["KOA128_T_1_2_4"].C - D["KOA128_T_1_3_2"].C);
                            // 本年の繰越損失額で変動損益金額以外（短期譲渡所得）
                            D["KOA128_T_1_6_1"].C = Math.Max(v123 - D["KOA128_T_1_6_3"].C, -D["KOA128_T_1_2_1"].C - D["KOA128_T_1_2_2"].C - D["KOA128_T_1_3_1"].C);
                            // 本年の変動損益金額（短期譲渡所得）
                            D["KOA028_T_1_6_13"].C = v123 - D["KOA128_T_1_6_3"].C - D["KOA128_T_1_6_1"].C;
                        }
                    }
                    else
                    {
                        // 本年の変動損益金額（短期譲渡所得）
                        D["KOA028_T_1_6_13"].C = v123;
                        // 本年の繰越損失額で変動損益金額（短期譲渡所得）
                        D["KOA128_T_1_6_3"].C = 0;
                        // 本年の繰越損失額で変動損益金額以外（短期譲渡所得）
                        D["KOA128_T_1_6_1"].C = 0;
                        // 本年の繰越損失額で当面の損失額（短期譲渡所得）
                        D["KOA128_T_1_6_4"].C = 0;
                    }
                }
                else
                {
                    // 本年の変動損益金額（短期譲渡所得）
                    D["KOA028_T_1_6_13"].C = 0;
                    // 本年の繰越損失額で変動損益金額（短期譲渡所得）
                    D["KOA128_T_1_6_3"].C = 0;
                    // 本年の繰越損失額で変動損益金額以外（短期譲渡所得）
                    D["KOA128_T_1_6_1"].C = 0;
                    // 本年の繰越損失額で当面の損失額（短期譲渡所得）
                    D["KOA128_T_1_6_4"].C = 0;
                }

                // 所得控除の額の計算
                // 雑損控除額 - 繰越控除額 - 正味の被災事業用資産損失額
                D["KOA028_T_2_3_0"].C = Utility.NegativeToZero(D["KOA027_T_2_7_8"].C);
                // These lines set the deduction bases on column 0 for rows 2_3 to 2_9, and every
                // allocation below reads them; 2_3_0 comes from KOA027_T_2_7_8 through
                // NegativeToZero.
                D["KOA028_T_2_4_0"].C = D["KOA027_T_1_5_4"].C;   // 医療費控除額
                D["KOA028_T_2_5_0"].C = D["KOA027_T_1_5_9"].C;    // 社会保険料控除額
                // Rows 2_9, 2_6 and 2_7 subtract KOA026_T_2_5_4, then _1 and _2, then _3. Near the
                // end those same KOA026 amounts are added back into KOA028_T_2_3_26, 2_3_24 and
                // 2_3_25.
                D["KOA028_T_2_9_0"].C = Utility.NegativeToZero(D["KOA027_T_1_5_20"].C - D["KOA026_T_2_5_4"].C);
                // Each of the two differences goes through NegativeToZero on its own before they
                // are added, so a negative one does not reduce the other.
                D["KOA028_T_2_6_0"].C =
                    Utility.NegativeToZero(D["KOA027_T_1_5_16"].C - D["KOA026_T_2_5_1"].C) +      // 生命保険料控除額（申告者の合計所得金額）
                    Utility.NegativeToZero(D["KOA027_T_1_5_17"].C - D["KOA026_T_2_5_2"].C);       // 生命保険料控除額（従たる給与についての市・都道府県民税の所得割の納税義務者の合計所得金額）
                D["KOA028_T_2_7_0"].C = Utility.NegativeToZero(D["KOA027_T_1_5_18"].C - D["KOA026_T_2_5_3"].C);

                // 青色申告損益の計算_所得控除
                D["KOA128_T_3_3_1"].C = Math.Min(D["KOA028_T_2_3_0"].C, Utility.NegativeToZero(D["KOA128_T_3_1_1"].C));            // 本年の繰越控除額
                // Row 3_3 of the KOA128 table records how much of 2_3_0 each column takes, in
                // order: column 1 first, then column 2 from what column 1 left, then column 3.
                // Each take is Math.Min of the remaining base and the column's row 3_1 capacity,
                // both after NegativeToZero. With 600 left and a capacity of 400 the take is 400,
                // and the next column starts from 600 - 400 = 200.
                D["KOA128_T_3_3_2"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - D["KOA128_T_3_3_1"].C), Utility.NegativeToZero(D["KOA128_T_3_1_2"].C));          // 本年の正味の被災事業用資産損失額
                // Row 3_2 mirrors the takes, and row 3_8 is set to zero for columns 1 to 3; the
                // later columns get capacity minus take on row 3_8 instead.
                D["KOA128_T_3_2_1"].C = D["KOA128_T_3_3_1"].C;
                D["KOA128_T_3_8_1"].C = 0;
                D["KOA128_T_3_2_2"].C = D["KOA128_T_3_3_2"].C;
                D["KOA128_T_3_8_2"].C = 0;
                // Column 3 has one capacity, KOA128_T_3_1_3, shared by six deduction rows in a
                // fixed order: 3, 4, 5, 6, 9, then 7. Each later row's room is 3_1_3 minus the
                // takes of the rows before it, so reordering these lines changes which row goes
                // short when the capacity runs out.
                D["KOA128_T_3_3_3"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - D["KOA128_T_3_3_1"].C - D["KOA128_T_3_3_2"].C), Utility.NegativeToZero(D["KOA128_T_3_1_3"].C));       // 本年の合計額
                D["KOA128_T_3_4_3"].C = Math.Min(D["KOA028_T_2_4_0"].C, Utility.NegativeToZero(D["KOA128_T_3_1_3"].C - D["KOA128_T_3_3_3"].C));    // 医療費控除額 本年の合計額
                D["KOA128_T_3_5_3"].C = Math.Min(D["KOA028_T_2_5_0"].C, Utility.NegativeToZero(D["KOA128_T_3_1_3"].C - D["KOA128_T_3_3_3"].C - D["KOA128_T_3_4_3"].C));   // 社会保険料控除額 本年の合計額
                D["KOA128_T_3_6_3"].C = Math.Min(D["KOA028_T_2_6_0"].C, Utility.NegativeToZero(D["KOA128_T_3_1_3"].C - D["KOA128_T_3_3_3"].C - D["KOA128_T_3_4_3"].C - D["KOA128_T_3_5_3"].C));  // 生命保険料控除額 本年の合計額
                D["KOA128_T_3_9_3"].C = Math.Min(D["KOA028_T_2_9_0"].C, Utility.NegativeToZero(D["KOA128_T_3_1_3"].C - D["KOA128_T_3_3_3"].C - D["KOA128_T_3_4_3"].C - D["KOA128_T_3_5_3"].C - D["KOA128_T_3_6_3"].C));   // 小規模企業共済等掛金控除額 本年の合計額
                D["KOA128_T_3_7_3"].C = Math.Min(D["KOA028_T_2_7_0"].C, Utility.NegativeToZero(D["KOA128_T_3_1_3"].C - D["KOA128_T_3_3_3"].C - D["KOA128_T_3_4_3"].C - D["KOA128_T_3_5_3"].C - D["KOA128_T_3_6_3"].C - D["KOA128_T_3_9_3"].C));   // 寡婦(寡夫)控除額 本年の合計額
                // Row 3_2_3 is the column total of the six takes above.
                D["KOA128_T_3_2_3"].C = D["KOA128_T_3_3_3"].C + D["KOA128_T_3_4_3"].C + D["KOA128_T_3_5_3"].C + D["KOA128_T_3_9_3"].C + D["KOA128_T_3_6_3"].C + D["KOA128_T_3_7_3"].C;              // 本年所得税額から控除する合計
                D["KOA128_T_3_8_3"].C = 0;
                // v15 is the part of 2_3_0 that KOA128 columns 1 to 3 consumed. Every 損失震災
                // allocation on KOA028 row 3 subtracts it, directly or inside v4 and v7, so those
                // allocations see only what the KOA128 table left.
                decimal v15 = D["KOA128_T_3_3_1"].C + D["KOA128_T_3_3_2"].C + D["KOA128_T_3_3_3"].C;  // 雑損控除額 本年の合計額

                // From here KOA028 row 2_3 spreads 2_3_0 across columns 1 to 21, with capacity
                // 2_1_N for column N and v1 as the running total. 損失 subtracts only v1, while 損失震災
                // also subtracts the KOA128 takes. For any other SinkokuKind neither branch runs,
                // so the field keeps its stored value, and that value is still added into v1.
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_3_1"))
                {
                    // Column 1 comes first, so the 損失 form has no earlier take to subtract: it is
                    // Math.Min of 2_3_0 and the clamped 2_1_1.
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_3_1"].C = Math.Min(D["KOA028_T_2_3_0"].C, Utility.NegativeToZero(D["KOA028_T_2_1_1"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_3_1"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v15), Utility.NegativeToZero(D["KOA028_T_2_1_1"].C));
                    }
                }

                // v1 starts with column 1's take and is increased just before each later row-3
                // allocation, so the amount it subtracts covers only earlier columns.
                decimal v1 = D["KOA028_T_2_3_1"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_3_2"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_3_2"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1), Utility.NegativeToZero(D["KOA028_T_2_1_2"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_3_2"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1 - v15), Utility.NegativeToZero(D["KOA028_T_2_1_2"].C));
                    }
                }
                // v1 now holds columns 1 and 2 before column 3 is sized; columns 3 to 5 repeat the
                // single-row pattern.
                v1 = v1 + D["KOA028_T_2_3_2"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_3_3"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_3_3"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1), Utility.NegativeToZero(D["KOA028_T_2_1_3"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_3_3"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1 - v15), Utility.NegativeToZero(D["KOA028_T_2_1_3"].C));
                    }
                }
                v1 = v1 + D["KOA028_T_2_3_3"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_3_4"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_3_4"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1), Utility.NegativeToZero(D["KOA028_T_2_1_4"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_3_4"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1 - v15), Utility.NegativeToZero(D["KOA028_T_2_1_4"].C));
                    }
                }
                v1 = v1 + D["KOA028_T_2_3_4"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_3_5"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_3_5"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1), Utility.NegativeToZero(D["KOA028_T_2_1_5"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_3_5"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1 - v15), Utility.NegativeToZero(D["KOA028_T_2_1_5"].C));
                    }
                }
                // Column 6 is filled in a different order from columns 1 to 5: rows 4 and 5 take
                // first, and row 3 (KOA028_T_2_3_6) gets only what 2_1_6 has left after them. In
                // the 損失震災 form, row 4's base also loses KOA128_T_3_4_3, its take in KOA128 column
                // 3.
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_4_6"))
                {
                    // This is row 4's first take, so the 損失 form subtracts nothing from 2_4_0; v2,
                    // the running total for row 4, starts from this value further down.
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_4_6"].C = Math.Min(D["KOA028_T_2_4_0"].C, Utility.NegativeToZero(D["KOA028_T_2_1_6"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_4_6"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - D["KOA128_T_3_4_3"].C), Utility.NegativeToZero(D["KOA028_T_2_1_6"].C));
                    }
                }
                // Row 5 (base 2_5_0) takes from what column 6 has left after row 4; v3 starts from
                // this value further down.
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_5_6"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_5_6"].C = Math.Min(D["KOA028_T_2_5_0"].C, Utility.NegativeToZero(D["KOA028_T_2_1_6"].C - D["KOA028_T_2_4_6"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_5_6"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - D["KOA128_T_3_5_3"].C), Utility.NegativeToZero(D["KOA028_T_2_1_6"].C - D["KOA028_T_2_4_6"].C));
                    }
                }
                // v1 is increased by column 5 only here, because the row-4 and row-5 allocations
                // in between do not read it.
                v1 = v1 + D["KOA028_T_2_3_5"].C;
                // Row 3 comes last in column 6, so its room is 2_1_6 minus both the row-4 and
                // row-5 takes, while its base still subtracts v1.
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_3_6"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_3_6"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1), Utility.NegativeToZero(D["KOA028_T_2_1_6"].C - D["KOA028_T_2_4_6"].C - D["KOA028_T_2_5_6"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_3_6"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1 - v15), Utility.NegativeToZero(D["KOA028_T_2_1_6"].C - D["KOA028_T_2_4_6"].C - D["KOA028_T_2_5_6"].C));
                    }
                }
                v1 = v1 + D["KOA028_T_2_3_6"].C;
                // Column 7 is shared by six rows in the order 3, 4, 5, 6, 9, 7. Each row's room is
                // 2_1_7 minus every take above it in the column, and rows 4 and 5 also reduce
                // their bases by their own earlier takes (v2 and v3).
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_3_7"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_3_7"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1), Utility.NegativeToZero(D["KOA028_T_2_1_7"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_3_7"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1 - v15), Utility.NegativeToZero(D["KOA028_T_2_1_7"].C));
                    }
                }

                // v2 is row 4's running total. It is increased before each later row-4 allocation,
                // so when column 13 is sized it holds columns 6 and 7.
                decimal v2 = D["KOA028_T_2_4_6"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_4_7"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_4_7"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - v2), Utility.NegativeToZero(D["KOA028_T_2_1_7"].C - D["KOA028_T_2_3_7"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_4_7"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - v2 - D["KOA128_T_3_4_3"].C), Utility.NegativeToZero(D["KOA028_T_2_1_7"].C - D["KOA028_T_2_3_7"].C));
                    }
                }

                // v3 is row 5's running total and follows the same pattern as v2.
                decimal v3 = D["KOA028_T_2_5_6"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_5_7"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_5_7"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - v3), Utility.NegativeToZero(D["KOA028_T_2_1_7"].C - D["KOA028_T_2_3_7"].C - D["KOA028_T_2_4_7"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_5_7"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - v3 - D["KOA128_T_3_5_3"].C), Utility.NegativeToZero(D["KOA028_T_2_1_7"].C - D["KOA028_T_2_3_7"].C - D["KOA028_T_2_4_7"].C));
                    }
                }
                // Rows 6, 9 and 7 first appear in column 7, so their 損失 forms subtract nothing
                // from their bases. Their 損失震災 forms subtract the same row's KOA128 column-3 take.
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_6_7"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_6_7"].C = Math.Min(D["KOA028_T_2_6_0"].C, Utility.NegativeToZero(D["KOA028_T_2_1_7"].C - D["KOA028_T_2_3_7"].C - D["KOA028_T_2_4_7"].C - D["KOA028_T_2_5_7"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_6_7"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_6_0"].C - D["KOA128_T_3_6_3"].C), Utility.NegativeToZero(D["KOA028_T_2_1_7"].C - D["KOA028_T_2_3_7"].C - D["KOA028_T_2_4_7"].C - D["KOA028_T_2_5_7"].C));
                    }
                }
                // Row 9 has no running-total variable; its later allocations subtract 2_9_7 and
                // 2_9_14 by name.
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_9_7"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_9_7"].C = Math.Min(D["KOA028_T_2_9_0"].C, Utility.NegativeToZero(D["KOA028_T_2_1_7"].C - D["KOA028_T_2_3_7"].C - D["KOA028_T_2_4_7"].C - D["KOA028_T_2_5_7"].C - D["KOA028_T_2_6_7"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_9_7"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_9_0"].C - D["KOA128_T_3_9_3"].C), Utility.NegativeToZero(D["KOA028_T_2_1_7"].C - D["KOA028_T_2_3_7"].C - D["KOA028_T_2_4_7"].C - D["KOA028_T_2_5_7"].C - D["KOA028_T_2_6_7"].C));
                    }
                }
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_7_7"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_7_7"].C = Math.Min(D["KOA028_T_2_7_0"].C, Utility.NegativeToZero(D["KOA028_T_2_1_7"].C - D["KOA028_T_2_3_7"].C - D["KOA028_T_2_4_7"].C - D["KOA028_T_2_5_7"].C - D["KOA028_T_2_6_7"].C - D["KOA028_T_2_9_7"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_7_7"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_7_0"].C - D["KOA128_T_3_7_3"].C), Utility.NegativeToZero(D["KOA028_T_2_1_7"].C - D["KOA028_T_2_3_7"].C - D["KOA028_T_2_4_7"].C - D["KOA028_T_2_5_7"].C - D["KOA028_T_2_6_7"].C - D["KOA028_T_2_9_7"].C));
                    }
                }
                // v1 now covers row 3 in columns 1 to 7, and the KOA128 columns 11 to 13 that
                // follow are sized from what remains.
                v1 = v1 + D["KOA028_T_2_3_7"].C;


                // 青色申告損益の計算_所得控除 続き
                D["KOA128_T_3_3_11"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1 - v15), Utility.NegativeToZero(D["KOA128_T_3_1_11"].C));
                // Columns 11 and 12 of the KOA128 table take from 2_3_0 one after the other, after
                // v1 and v15; column 13 starts after both. Their row 3_1 capacities go through
                // NegativeToZero.
                D["KOA128_T_3_3_12"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - (v1 + D["KOA128_T_3_3_11"].C) - v15), Utility.NegativeToZero(D["KOA128_T_3_1_12"].C));

                D["KOA128_T_3_2_11"].C = D["KOA128_T_3_3_11"].C;
                // For these columns row 3_8 keeps capacity minus take, the unused part; a capacity
                // of 500 with a take of 300 leaves 200.
                D["KOA128_T_3_8_11"].C = D["KOA128_T_3_1_11"].C - D["KOA128_T_3_2_11"].C;
                D["KOA128_T_3_2_12"].C = D["KOA128_T_3_3_12"].C;
                D["KOA128_T_3_8_12"].C = D["KOA128_T_3_1_12"].C - D["KOA128_T_3_2_12"].C;
                D["KOA128_T_3_3_13"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1 - (D["KOA128_T_3_3_11"].C + D["KOA128_T_3_3_12"].C) - v15), Utility.NegativeToZero(D["KOA128_T_3_1_13"].C));
                // KOA128 column 13 repeats column 3's sharing order (3, 4, 5, 6, 9, 7). Each row's
                // base drops that row's KOA128 column-3 take and its KOA028 takes in columns 6 and
                // 7; rows 6, 9 and 7 have only a column-7 take.
                D["KOA128_T_3_4_13"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - D["KOA028_T_2_4_6"].C - D["KOA028_T_2_4_7"].C - D["KOA128_T_3_4_3"].C), Utility.NegativeToZero(D["KOA128_T_3_1_13"].C - D["KOA128_T_3_3_13"].C));
                D["KOA128_T_3_5_13"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - D["KOA028_T_2_5_6"].C - D["KOA028_T_2_5_7"].C - D["KOA128_T_3_5_3"].C), Utility.NegativeToZero(D["KOA128_T_3_1_13"].C - D["KOA128_T_3_3_13"].C - D["KOA128_T_3_4_13"].C));
                D["KOA128_T_3_6_13"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_6_0"].C - D["KOA028_T_2_6_7"].C - D["KOA128_T_3_6_3"].C), Utility.NegativeToZero(D["KOA128_T_3_1_13"].C - D["KOA128_T_3_3_13"].C - D["KOA128_T_3_4_13"].C - D["KOA128_T_3_5_13"].C));
                D["KOA128_T_3_9_13"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_9_0"].C - D["KOA028_T_2_9_7"].C - D["KOA128_T_3_9_3"].C), Utility.NegativeToZero(D["KOA128_T_3_1_13"].C - D["KOA128_T_3_3_13"].C - D["KOA128_T_3_4_13"].C - D["KOA128_T_3_5_13"].C - D["KOA128_T_3_6_13"].C));
                D["KOA128_T_3_7_13"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_7_0"].C - D["KOA028_T_2_7_7"].C - D["KOA128_T_3_7_3"].C), Utility.NegativeToZero(D["KOA128_T_3_1_13"].C - D["KOA128_T_3_3_13"].C - D["KOA128_T_3_4_13"].C - D["KOA128_T_3_5_13"].C - D["KOA128_T_3_6_13"].C - D["KOA128_T_3_9_13"].C));
                D["KOA128_T_3_2_13"].C = D["KOA128_T_3_3_13"].C + D["KOA128_T_3_4_13"].C + D["KOA128_T_3_5_13"].C + D["KOA128_T_3_9_13"].C + D["KOA128_T_3_6_13"].C + D["KOA128_T_3_7_13"].C;
                D["KOA128_T_3_8_13"].C = D["KOA128_T_3_1_13"].C - D["KOA128_T_3_2_13"].C;

                // v4 is everything KOA128 has taken from 2_3_0 so far, and the 損失震災 forms for row
                // 3 in columns 8 to 14 subtract it together with v1. v (below) and v8 use the same
                // expression and hold the same value, because none of its fields change in
                // between.
                decimal v4 = D["KOA128_T_3_3_11"].C + D["KOA128_T_3_3_12"].C + D["KOA128_T_3_3_13"].C + v15;  // 雑損控除額のマイナスの額 本年の合計額

                // Columns 8 to 12 each hold a single row, so each one is the next slice of 2_3_0
                // for row 3, limited by its own capacity.
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_3_8"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_3_8"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1), Utility.NegativeToZero(D["KOA028_T_2_1_8"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_3_8"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - (v1 + v4)), Utility.NegativeToZero(D["KOA028_T_2_1_8"].C));
                    }
                }
                v1 = v1 + D["KOA028_T_2_3_8"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_3_9"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_3_9"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1), Utility.NegativeToZero(D["KOA028_T_2_1_9"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_3_9"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - (v1 + v4)), Utility.NegativeToZero(D["KOA028_T_2_1_9"].C));
                    }
                }
                v1 = v1 + D["KOA028_T_2_3_9"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_3_10"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_3_10"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1), Utility.NegativeToZero(D["KOA028_T_2_1_10"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_3_10"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - (v1 + v4)), Utility.NegativeToZero(D["KOA028_T_2_1_10"].C));
                    }
                }
                v1 = v1 + D["KOA028_T_2_3_10"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_3_11"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_3_11"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1), Utility.NegativeToZero(D["KOA028_T_2_1_11"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_3_11"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - (v1 + v4)), Utility.NegativeToZero(D["KOA028_T_2_1_11"].C));
                    }
                }
                v1 = v1 + D["KOA028_T_2_3_11"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_3_12"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_3_12"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1), Utility.NegativeToZero(D["KOA028_T_2_1_12"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_3_12"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - (v1 + v4)), Utility.NegativeToZero(D["KOA028_T_2_1_12"].C));
                    }
                }
                // v2 is increased by column 7 just before column 13. Row 4 is first in column 13,
                // so its room is the whole clamped 2_1_13.
                v2 = v2 + D["KOA028_T_2_4_7"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_4_13"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_4_13"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - v2), Utility.NegativeToZero(D["KOA028_T_2_1_13"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_4_13"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - v2 - D["KOA128_T_3_4_13"].C - D["KOA128_T_3_4_3"].C), Utility.NegativeToZero(D["KOA028_T_2_1_13"].C));
                    }
                }
                v3 = v3 + D["KOA028_T_2_5_7"].C;
                // In column 13 row 5 follows row 4, so its room is 2_1_13 less 2_4_13. In the 損失震災
                // form its base also loses KOA128_T_3_5_13 and 3_5_3.
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_5_13"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_5_13"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - v3), Utility.NegativeToZero(D["KOA028_T_2_1_13"].C - D["KOA028_T_2_4_13"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_5_13"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - v3 - D["KOA128_T_3_5_13"].C - D["KOA128_T_3_5_3"].C), Utility.NegativeToZero(D["KOA028_T_2_1_13"].C - D["KOA028_T_2_4_13"].C));
                    }
                }
                v1 = v1 + D["KOA028_T_2_3_12"].C;
                // Row 3 comes last in column 13, after rows 4 and 5. Its 損失震災 form subtracts v1
                // and v4.
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_3_13"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_3_13"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1), Utility.NegativeToZero(D["KOA028_T_2_1_13"].C - D["KOA028_T_2_4_13"].C - D["KOA028_T_2_5_13"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_3_13"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1 - v4), Utility.NegativeToZero(D["KOA028_T_2_1_13"].C - D["KOA028_T_2_4_13"].C - D["KOA028_T_2_5_13"].C));
                    }
                }
                v1 = v1 + D["KOA028_T_2_3_13"].C;
                // Column 14 goes back to the order 3, 4, 5, 6, 9, 7 used in column 7.
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_3_14"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_3_14"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1), Utility.NegativeToZero(D["KOA028_T_2_1_14"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_3_14"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1 - v4), Utility.NegativeToZero(D["KOA028_T_2_1_14"].C));
                    }
                }
                v2 = v2 + D["KOA028_T_2_4_13"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_4_14"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_4_14"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - v2), Utility.NegativeToZero(D["KOA028_T_2_1_14"].C - D["KOA028_T_2_3_14"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_4_14"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - v2 - D["KOA128_T_3_4_13"].C - D["KOA128_T_3_4_3"].C), Utility.NegativeToZero(D["KOA028_T_2_1_14"].C - D["KOA028_T_2_3_14"].C));
                    }
                }
                v3 = v3 + D["KOA028_T_2_5_13"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_5_14"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_5_14"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - v3), Utility.NegativeToZero(D["KOA028_T_2_1_14"].C - D["KOA028_T_2_3_14"].C - D["KOA028_T_2_4_14"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_5_14"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - v3 - D["KOA128_T_3_5_13"].C - D["KOA128_T_3_5_3"].C), Utility.NegativeToZero(D["KOA028_T_2_1_14"].C - D["KOA028_T_2_3_14"].C - D["KOA028_T_2_4_14"].C));
                    }
                }

                // v5 is row 6's running total: it starts from column 7 and is later increased by
                // columns 14 and 21.
                decimal v5 = D["KOA028_T_2_6_7"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_6_14"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_6_14"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_6_0"].C - v5), Utility.NegativeToZero(D["KOA028_T_2_1_14"].C - D["KOA028_T_2_3_14"].C - D["KOA028_T_2_4_14"].C - D["KOA028_T_2_5_14"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_6_14"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_6_0"].C - v5 - D["KOA128_T_3_6_13"].C - D["KOA128_T_3_6_3"].C), Utility.NegativeToZero(D["KOA028_T_2_1_14"].C - D["KOA028_T_2_3_14"].C - D["KOA028_T_2_4_14"].C - D["KOA028_T_2_5_14"].C));
                    }
                }
                // Row 9's base subtracts its column-7 take by name; the 損失震災 form also removes its
                // KOA128 column 3 and 13 takes.
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_9_14"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_9_14"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_9_0"].C - D["KOA028_T_2_9_7"].C), Utility.NegativeToZero(D["KOA028_T_2_1_14"].C - D["KOA028_T_2_3_14"].C - D["KOA028_T_2_4_14"].C - D["KOA028_T_2_5_14"].C - D["KOA028_T_2_6_14"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_9_14"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_9_0"].C - D["KOA028_T_2_9_7"].C - D["KOA128_T_3_9_13"].C - D["KOA128_T_3_9_3"].C), Utility.NegativeToZero(D["KOA028_T_2_1_14"].C - D["KOA028_T_2_3_14"].C - D["KOA028_T_2_4_14"].C - D["KOA028_T_2_5_14"].C - D["KOA028_T_2_6_14"].C));
                    }
                }

                // v6 is row 7's running total, built like v5.
                decimal v6 = D["KOA028_T_2_7_7"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_7_14"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_7_14"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_7_0"].C - v6), Utility.NegativeToZero(D["KOA028_T_2_1_14"].C - D["KOA028_T_2_3_14"].C - D["KOA028_T_2_4_14"].C - D["KOA028_T_2_5_14"].C - D["KOA028_T_2_6_14"].C - D["KOA028_T_2_9_14"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_7_14"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_7_0"].C - v6 - D["KOA128_T_3_7_13"].C - D["KOA128_T_3_7_3"].C), Utility.NegativeToZero(D["KOA028_T_2_1_14"].C - D["KOA028_T_2_3_14"].C - D["KOA028_T_2_4_14"].C - D["KOA028_T_2_5_14"].C - D["KOA028_T_2_6_14"].C - D["KOA028_T_2_9_14"].C));
                    }
                }
                // v1 now covers row 3 in columns 1 to 14.
                v1 = v1 + D["KOA028_T_2_3_14"].C;

                // v equals v4. The KOA128 columns 21 to 23 take, in order, from 2_3_0 after v1 and
                // v; their row 3_1 capacities are used as they stand.
                decimal v = D["KOA128_T_3_3_11"].C + D["KOA128_T_3_3_12"].C + D["KOA128_T_3_3_13"].C + v15;  // 所得控除の額のマイナスの額 本年の合計額
                // With 900 remaining and a capacity of 250, column 21 takes 250, and column 22
                // starts from 900 - 250 = 650 before its own Math.Min.
                D["KOA128_T_3_3_21"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1 - v), D["KOA128_T_3_1_21"].C);
                D["KOA128_T_3_3_22"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1 - v - D["KOA128_T_3_3_21"].C), D["KOA128_T_3_1_22"].C);
                D["KOA128_T_3_3_23"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1 - v - D["KOA128_T_3_3_21"].C - D["KOA128_T_3_3_22"].C), D["KOA128_T_3_1_23"].C);
                // Column 23 splits its capacity among six rows in the same order as columns 3 and
                // 13. Each row's base drops every KOA028 take of that row through column 14, plus
                // its KOA128 takes in columns 3 and 13.
                D["KOA128_T_3_4_23"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - v2 - D["KOA028_T_2_4_14"].C - D["KOA128_T_3_4_13"].C - D["KOA128_T_3_4_3"].C), Utility.NegativeToZero(D["KOA128_T_3_1_23"].C - D["KOA128_T_3_3_23"].C));
                D["KOA128_T_3_5_23"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - v3 - D["KOA028_T_2_5_14"].C - D["KOA128_T_3_5_13"].C - D["KOA128_T_3_5_3"].C), Utility.NegativeToZero(D["KOA128_T_3_1_23"].C - D["KOA128_T_3_3_23"].C - D["KOA128_T_3_4_23"].C));
                D["KOA128_T_3_6_23"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_6_0"].C - v5 - D["KOA028_T_2_6_14"].C - D["KOA128_T_3_6_13"].C - D["KOA128_T_3_6_3"].C), Utility.NegativeToZero(D["KOA128_T_3_1_23"].C - D["KOA128_T_3_3_23"].C - D["KOA128_T_3_4_23"].C - D["KOA128_T_3_5_23"].C));
                D["KOA128_T_3_9_23"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_9_0"].C - D["KOA028_T_2_9_7"].C - D["KOA028_T_2_9_14"].C - D["KOA128_T_3_9_13"].C - D["KOA128_T_3_9_3"].C), Utility.NegativeToZero(D["KOA128_T_3_1_23"].C - D["KOA128_T_3_3_23"].C - D["KOA128_T_3_4_23"].C - D["KOA128_T_3_5_23"].C - D["KOA128_T_3_6_23"].C));
                D["KOA128_T_3_7_23"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_7_0"].C - v6 - D["KOA028_T_2_7_14"].C - D["KOA128_T_3_7_13"].C - D["KOA128_T_3_7_3"].C), Utility.NegativeToZero(D["KOA128_T_3_1_23"].C - D["KOA128_T_3_3_23"].C - D["KOA128_T_3_4_23"].C - D["KOA128_T_3_5_23"].C - D["KOA128_T_3_6_23"].C - D["KOA128_T_3_9_23"].C));
                D["KOA128_T_3_2_23"].C = D["KOA128_T_3_3_23"].C + D["KOA128_T_3_4_23"].C + D["KOA128_T_3_5_23"].C + D["KOA128_T_3_6_23"].C + D["KOA128_T_3_7_23"].C + D["KOA128_T_3_9_23"].C;
                D["KOA128_T_3_8_23"].C = D["KOA128_T_3_1_23"].C - D["KOA128_T_3_2_23"].C;
                // v7 is v4 plus the column 21 to 23 takes. The 損失震災 forms for KOA028 columns 15 to
                // 21 subtract it along with v1.
                decimal v7 = D["KOA128_T_3_3_11"].C + D["KOA128_T_3_3_12"].C + D["KOA128_T_3_3_13"].C + D["KOA128_T_3_3_21"].C + D["KOA128_T_3_3_22"].C + D["KOA128_T_3_3_23"].C + v15;  // ②雑損控除額のマイナスの額 本年の合計額

                // Columns 15 to 19 are single-row slices like 8 to 12, now reduced by v7 in the
                // 損失震災 form.
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_3_15"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_3_15"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1), Utility.NegativeToZero(D["KOA028_T_2_1_15"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_3_15"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1 - v7), Utility.NegativeToZero(D["KOA028_T_2_1_15"].C));
                    }
                }
                v1 = v1 + D["KOA028_T_2_3_15"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_3_16"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_3_16"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1), Utility.NegativeToZero(D["KOA028_T_2_1_16"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_3_16"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1 - v7), Utility.NegativeToZero(D["KOA028_T_2_1_16"].C));
                    }
                }
                v1 = v1 + D["KOA028_T_2_3_16"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_3_17"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_3_17"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1), Utility.NegativeToZero(D["KOA028_T_2_1_17"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_3_17"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1 - v7), Utility.NegativeToZero(D["KOA028_T_2_1_17"].C));
                    }
                }
                v1 = v1 + D["KOA028_T_2_3_17"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_3_18"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_3_18"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1), Utility.NegativeToZero(D["KOA028_T_2_1_18"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_3_18"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1 - v7), Utility.NegativeToZero(D["KOA028_T_2_1_18"].C));
                    }
                }
                v1 = v1 + D["KOA028_T_2_3_18"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_3_19"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_3_19"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1), Utility.NegativeToZero(D["KOA028_T_2_1_19"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_3_19"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1 - v7), Utility.NegativeToZero(D["KOA028_T_2_1_19"].C));
                    }
                }
                v2 = v2 + D["KOA028_T_2_4_14"].C;
                // Column 20 is shared by rows 4, 5 and then 3, as columns 6 and 13 were. In the
                // 損失震災 form each base also loses the row's KOA128 takes in columns 3, 13 and 23.
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_4_20"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_4_20"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - v2), Utility.NegativeToZero(D["KOA028_T_2_1_20"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_4_20"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - v2 - D["KOA128_T_3_4_23"].C - D["KOA128_T_3_4_13"].C - D["KOA128_T_3_4_3"].C), Utility.NegativeToZero(D["KOA028_T_2_1_20"].C));
                    }
                }
                v3 = v3 + D["KOA028_T_2_5_14"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_5_20"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_5_20"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - v3), Utility.NegativeToZero(D["KOA028_T_2_1_20"].C - D["KOA028_T_2_4_20"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_5_20"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - v3 - D["KOA128_T_3_5_23"].C - D["KOA128_T_3_5_13"].C - D["KOA128_T_3_5_3"].C), Utility.NegativeToZero(D["KOA028_T_2_1_20"].C - D["KOA028_T_2_4_20"].C));
                    }
                }
                v1 = v1 + D["KOA028_T_2_3_19"].C;
                // Row 3's room in column 20 is 2_1_20 minus the row-4 and row-5 takes.
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_3_20"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_3_20"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1), Utility.NegativeToZero(D["KOA028_T_2_1_20"].C - D["KOA028_T_2_4_20"].C - D["KOA028_T_2_5_20"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_3_20"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1 - v7), Utility.NegativeToZero(D["KOA028_T_2_1_20"].C - D["KOA028_T_2_4_20"].C - D["KOA028_T_2_5_20"].C));
                    }
                }
                v1 = v1 + D["KOA028_T_2_3_20"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_3_21"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_3_21"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1), Utility.NegativeToZero(D["KOA028_T_2_1_21"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_3_21"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1 - v7), Utility.NegativeToZero(D["KOA028_T_2_1_21"].C));
                    }
                }
                v1 = v1 + D["KOA028_T_2_3_21"].C;
                // Row 3's residual is written without a DataFieldInputCheck guard: 2_3_0 minus all
                // of its KOA028 takes, through NegativeToZero. It keeps the KOA128 takes;
                // KOA128_T_4_3_1 removes those later.
                D["KOA028_T_2_3_22"].C = Utility.NegativeToZero(D["KOA028_T_2_3_0"].C - v1);

                v2 = v2 + D["KOA028_T_2_4_20"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_4_21"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_4_21"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - v2), Utility.NegativeToZero(D["KOA028_T_2_1_21"].C - D["KOA028_T_2_3_21"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_4_21"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - v2 - D["KOA128_T_3_4_23"].C - D["KOA128_T_3_4_13"].C - D["KOA128_T_3_4_3"].C), Utility.NegativeToZero(D["KOA028_T_2_1_21"].C - D["KOA028_T_2_3_21"].C));
                    }
                }
                v2 = v2 + D["KOA028_T_2_4_21"].C;
                // Only the row-4 residual is guarded; the residuals for rows 3, 5, 6, 7 and 9 are
                // written unconditionally.
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_4_22"))
                {
                    D["KOA028_T_2_4_22"].C = Utility.NegativeToZero(D["KOA028_T_2_4_0"].C - v2);
                }

                v3 = v3 + D["KOA028_T_2_5_20"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_5_21"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_5_21"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - v3), Utility.NegativeToZero(D["KOA028_T_2_1_21"].C - D["KOA028_T_2_3_21"].C - D["KOA028_T_2_4_21"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_5_21"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - v3 - D["KOA128_T_3_5_23"].C - D["KOA128_T_3_5_13"].C - D["KOA128_T_3_5_3"].C), Utility.NegativeToZero(D["KOA028_T_2_1_21"].C - D["KOA028_T_2_3_21"].C - D["KOA028_T_2_4_21"].C));
                    }
                }
                v3 = v3 + D["KOA028_T_2_5_21"].C;
                D["KOA028_T_2_5_22"].C = Utility.NegativeToZero(D["KOA028_T_2_5_0"].C - v3);

                v5 = v5 + D["KOA028_T_2_6_14"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_6_21"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_6_21"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_6_0"].C - v5), Utility.NegativeToZero(D["KOA028_T_2_1_21"].C - D["KOA028_T_2_3_21"].C - D["KOA028_T_2_4_21"].C - D["KOA028_T_2_5_21"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_6_21"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_6_0"].C - v5 - D["KOA128_T_3_6_23"].C - D["KOA128_T_3_6_13"].C - D["KOA128_T_3_6_3"].C), Utility.NegativeToZero(D["KOA028_T_2_1_21"].C - D["KOA028_T_2_3_21"].C - D["KOA028_T_2_4_21"].C - D["KOA028_T_2_5_21"].C));
                    }
                }
                v5 = v5 + D["KOA028_T_2_6_21"].C;
                D["KOA028_T_2_6_22"].C = Utility.NegativeToZero(D["KOA028_T_2_6_0"].C - v5);
                // Column 21 runs in the order 3, 4, 5, 6, 9, 7, like columns 7 and 14; row 9 again
                // subtracts its earlier takes by name.
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_9_21"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_9_21"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_9_0"].C - D["KOA028_T_2_9_7"].C - D["KOA028_T_2_9_14"].C), Utility.NegativeToZero(D["KOA028_T_2_1_21"].C - D["KOA028_T_2_3_21"].C - D["KOA028_T_2_4_21"].C - D["KOA028_T_2_5_21"].C - D["KOA028_T_2_6_21"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_9_21"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_9_0"].C - D["KOA028_T_2_9_7"].C - D["KOA028_T_2_9_14"].C - D["KOA128_T_3_9_23"].C - D["KOA128_T_3_9_13"].C - D["KOA128_T_3_9_3"].C), Utility.NegativeToZero(D["KOA028_T_2_1_21"].C - D["KOA028_T_2_3_21"].C - D["KOA028_T_2_4_21"].C - D["KOA028_T_2_5_21"].C - D["KOA028_T_2_6_21"].C));
                    }
                }
                D["KOA028_T_2_9_22"].C = Utility.NegativeToZero(D["KOA028_T_2_9_0"].C - D["KOA028_T_2_9_7"].C - D["KOA028_T_2_9_14"].C - D["KOA028_T_2_9_21"].C);

                v6 = v6 + D["KOA028_T_2_7_14"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_7_21"))
                {
                    if (sinkokuKind == Table_KKIHON.SinkokuKind.損失)
                    {
                        // 申告の種類が損失の場合
                        D["KOA028_T_2_7_21"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_7_0"].C - v6), Utility.NegativeToZero(D["KOA028_T_2_1_21"].C - D["KOA028_T_2_3_21"].C - D["KOA028_T_2_4_21"].C - D["KOA028_T_2_5_21"].C - D["KOA028_T_2_6_21"].C - D["KOA028_T_2_9_21"].C));
                    }
                    else if (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災)
                    {
                        // 申告の種類が損失震災の場合
                        D["KOA028_T_2_7_21"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_7_0"].C - v6 - D["KOA128_T_3_7_23"].C - D["KOA128_T_3_7_13"].C - D["KOA128_T_3_7_3"].C), Utility.NegativeToZero(D["KOA028_T_2_1_21"].C - D["KOA028_T_2_3_21"].C - D["KOA028_T_2_4_21"].C - D["KOA028_T_2_5_21"].C - D["KOA028_T_2_6_21"].C - D["KOA028_T_2_9_21"].C));
                    }
                }
                v6 = v6 + D["KOA028_T_2_7_21"].C;
                D["KOA028_T_2_7_22"].C = Utility.NegativeToZero(D["KOA028_T_2_7_0"].C - v6);

                // 青色申告損益の計算_所得等の金額_損失
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_2_1"))
                {
                    // Row 2_2 holds the total taken from each column N and is written only when
                    // its own guard passes. Single-row columns copy the row-3 take, and the shared
                    // columns add every row that took from them.
                    D["KOA028_T_2_2_1"].C = D["KOA028_T_2_3_1"].C;
                }
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_2_2"))
                {
                    D["KOA028_T_2_2_2"].C = D["KOA028_T_2_3_2"].C;
                }
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_2_3"))
                {
                    D["KOA028_T_2_2_3"].C = D["KOA028_T_2_3_3"].C;
                }
                // KOA128 columns 21 and 22 get their row 3_2 copies and unused row 3_8 amounts
                // here; column 23's were set where it was allocated.
                D["KOA128_T_3_2_21"].C = D["KOA128_T_3_3_21"].C;
                D["KOA128_T_3_2_22"].C = D["KOA128_T_3_3_22"].C;
                D["KOA128_T_3_8_21"].C = D["KOA128_T_3_1_21"].C - D["KOA128_T_3_2_21"].C;
                D["KOA128_T_3_8_22"].C = D["KOA128_T_3_1_22"].C - D["KOA128_T_3_2_22"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_2_4"))
                {
                    D["KOA028_T_2_2_4"].C = D["KOA028_T_2_3_4"].C;
                }
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_2_5"))
                {
                    D["KOA028_T_2_2_5"].C = D["KOA028_T_2_3_5"].C;
                }
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_2_6"))
                {
                    // Column 6 is shared by rows 3, 4 and 5, so its total adds those three takes;
                    // columns 13 and 20 do the same, and columns 7, 14 and 21 add six rows.
                    D["KOA028_T_2_2_6"].C = D["KOA028_T_2_3_6"].C + D["KOA028_T_2_4_6"].C + D["KOA028_T_2_5_6"].C;
                }
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_2_7"))
                {
                    D["KOA028_T_2_2_7"].C = D["KOA028_T_2_3_7"].C + D["KOA028_T_2_4_7"].C + D["KOA028_T_2_5_7"].C + D["KOA028_T_2_6_7"].C + D["KOA028_T_2_7_7"].C + D["KOA028_T_2_9_7"].C;
                }
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_2_8"))
                {
                    D["KOA028_T_2_2_8"].C = D["KOA028_T_2_3_8"].C;
                }
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_2_9"))
                {
                    D["KOA028_T_2_2_9"].C = D["KOA028_T_2_3_9"].C;
                }
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_2_10"))
                {
                    D["KOA028_T_2_2_10"].C = D["KOA028_T_2_3_10"].C;
                }

                // v8 repeats the v4 expression and holds the same value. KOA128 columns 31 to 33
                // and 41 to 43 draw on the 2_x_22 residuals after removing every earlier KOA128
                // take of the same row.
                decimal v8 = D["KOA128_T_3_3_11"].C + D["KOA128_T_3_3_12"].C + D["KOA128_T_3_3_13"].C + v15;   // ②雑損控除額のマイナスの額 本年の合計額
                // Columns 31 and 32 are guarded, while columns 33, 41, 42 and 43 are recomputed on
                // every call.
                if (Utility.DataFieldInputCheck(D, "KOA128_T_3_3_31"))
                {
                    D["KOA128_T_3_3_31"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_22"].C - v8 - D["KOA128_T_3_3_21"].C - D["KOA128_T_3_3_22"].C - D["KOA128_T_3_3_23"].C), D["KOA128_T_3_1_31"].C);
                }
                if (Utility.DataFieldInputCheck(D, "KOA128_T_3_3_32"))
                {
                    D["KOA128_T_3_3_32"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_22"].C - v8 - D["KOA128_T_3_3_21"].C - D["KOA128_T_3_3_22"].C - D["KOA128_T_3_3_23"].C - D["KOA128_T_3_3_31"].C), D["KOA128_T_3_1_32"].C);
                }
                D["KOA128_T_3_2_31"].C = D["KOA128_T_3_3_31"].C;
                D["KOA128_T_3_2_32"].C = D["KOA128_T_3_3_32"].C;
                D["KOA128_T_3_8_31"].C = D["KOA128_T_3_1_31"].C - D["KOA128_T_3_2_31"].C;
                D["KOA128_T_3_8_32"].C = D["KOA128_T_3_1_32"].C - D["KOA128_T_3_2_32"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_2_11"))
                {
                    D["KOA028_T_2_2_11"].C = D["KOA028_T_2_3_11"].C;
                }
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_2_12"))
                {
                    D["KOA028_T_2_2_12"].C = D["KOA028_T_2_3_12"].C;
                }
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_2_13"))
                {
                    D["KOA028_T_2_2_13"].C = D["KOA028_T_2_3_13"].C + D["KOA028_T_2_4_13"].C + D["KOA028_T_2_5_13"].C;
                }
                // Column 33 splits its capacity 3_1_33 among rows in the order 3, 4, 5, 6, 9, 7,
                // like columns 3, 13 and 23, but it starts from the 2_x_22 residuals.
                D["KOA128_T_3_3_33"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_22"].C - v8 - D["KOA128_T_3_3_21"].C - D["KOA128_T_3_3_22"].C - D["KOA128_T_3_3_23"].C - D["KOA128_T_3_3_31"].C - D["KOA128_T_3_3_32"].C), D["KOA128_T_3_1_33"].C);
                D["KOA128_T_3_4_33"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_4_22"].C - D["KOA128_T_3_4_23"].C - D["KOA128_T_3_4_13"].C - D["KOA128_T_3_4_3"].C), Utility.NegativeToZero(D["KOA128_T_3_1_33"].C - D["KOA128_T_3_3_33"].C));
                D["KOA128_T_3_5_33"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_5_22"].C - D["KOA128_T_3_5_23"].C - D["KOA128_T_3_5_13"].C - D["KOA128_T_3_5_3"].C), Utility.NegativeToZero(D["KOA128_T_3_1_33"].C - D["KOA128_T_3_3_33"].C - D["KOA128_T_3_4_33"].C));
                D["KOA128_T_3_6_33"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_6_22"].C - D["KOA128_T_3_6_23"].C - D["KOA128_T_3_6_13"].C - D["KOA128_T_3_6_3"].C), Utility.NegativeToZero(D["KOA128_T_3_1_33"].C - D["KOA128_T_3_3_33"].C - D["KOA128_T_3_4_33"].C - D["KOA128_T_3_5_33"].C));
                D["KOA128_T_3_9_33"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_9_22"].C - D["KOA128_T_3_9_23"].C - D["KOA128_T_3_9_13"].C - D["KOA128_T_3_9_3"].C), Utility.NegativeToZero(D["KOA128_T_3_1_33"].C - D["KOA128_T_3_3_33"].C - D["KOA128_T_3_4_33"].C - D["KOA128_T_3_5_33"].C - D["KOA128_T_3_6_33"].C));
                D["KOA128_T_3_7_33"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_7_22"].C - D["KOA128_T_3_7_23"].C - D["KOA128_T_3_7_13"].C - D["KOA128_T_3_7_3"].C), Utility.NegativeToZero(D["KOA128_T_3_1_33"].C - D["KOA128_T_3_3_33"].C - D["KOA128_T_3_4_33"].C - D["KOA128_T_3_5_33"].C - D["KOA128_T_3_6_33"].C - D["KOA128_T_3_9_33"].C));
                D["KOA128_T_3_2_33"].C = D["KOA128_T_3_3_33"].C + D["KOA128_T_3_4_33"].C + D["KOA128_T_3_5_33"].C + D["KOA128_T_3_6_33"].C + D["KOA128_T_3_7_33"].C + D["KOA128_T_3_9_33"].C;
                D["KOA128_T_3_8_33"].C = D["KOA128_T_3_1_33"].C - D["KOA128_T_3_2_33"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_2_14"))
                {
                    D["KOA028_T_2_2_14"].C = D["KOA028_T_2_3_14"].C + D["KOA028_T_2_4_14"].C + D["KOA028_T_2_5_14"].C + D["KOA028_T_2_6_14"].C + D["KOA028_T_2_7_14"].C + D["KOA028_T_2_9_14"].C;
                }
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_2_15"))
                {
                    D["KOA028_T_2_2_15"].C = D["KOA028_T_2_3_15"].C;
                }
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_2_16"))
                {
                    D["KOA028_T_2_2_16"].C = D["KOA028_T_2_3_16"].C;
                }
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_2_17"))
                {
                    D["KOA028_T_2_2_17"].C = D["KOA028_T_2_3_17"].C;
                }

                // Columns 41 and 42 continue the sequential takes on row 3, and each one subtracts
                // every KOA128 row-3 take before it.
                D["KOA128_T_3_3_41"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_22"].C - v8 - D["KOA128_T_3_3_21"].C - D["KOA128_T_3_3_22"].C - D["KOA128_T_3_3_23"].C - D["KOA128_T_3_3_31"].C - D["KOA128_T_3_3_32"].C - D["KOA128_T_3_3_33"].C), D["KOA128_T_3_1_41"].C);
                D["KOA128_T_3_3_42"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_22"].C - v8 - D["KOA128_T_3_3_21"].C - D["KOA128_T_3_3_22"].C - D["KOA128_T_3_3_23"].C - D["KOA128_T_3_3_31"].C - D["KOA128_T_3_3_32"].C - D["KOA128_T_3_3_33"].C - D["KOA128_T_3_3_41"].C), D["KOA128_T_3_1_42"].C);
                D["KOA128_T_3_2_41"].C = D["KOA128_T_3_3_41"].C;
                D["KOA128_T_3_2_42"].C = D["KOA128_T_3_3_42"].C;
                D["KOA128_T_3_8_41"].C = D["KOA128_T_3_1_41"].C - D["KOA128_T_3_2_41"].C;
                D["KOA128_T_3_8_42"].C = D["KOA128_T_3_1_42"].C - D["KOA128_T_3_2_42"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_2_18"))
                {
                    D["KOA028_T_2_2_18"].C = D["KOA028_T_2_3_18"].C;
                }
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_2_19"))
                {
                    D["KOA028_T_2_2_19"].C = D["KOA028_T_2_3_19"].C;
                }
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_2_20"))
                {
                    D["KOA028_T_2_2_20"].C = D["KOA028_T_2_3_20"].C + D["KOA028_T_2_4_20"].C + D["KOA028_T_2_5_20"].C;
                }
                // Column 43 splits its capacity in the same six-row order as column 33, with each
                // base also losing the row's column-33 take.
                D["KOA128_T_3_3_43"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_3_22"].C - v8 - D["KOA128_T_3_3_21"].C - D["KOA128_T_3_3_22"].C - D["KOA128_T_3_3_23"].C - D["KOA128_T_3_3_31"].C - D["KOA128_T_3_3_32"].C - D["KOA128_T_3_3_33"].C - D["KOA128_T_3_3_41"].C - D["KOA128_T_3_3_42"].C), D["KOA128_T_3_1_43"].C);
                D["KOA128_T_3_4_43"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_4_22"].C - D["KOA128_T_3_4_33"].C - D["KOA128_T_3_4_23"].C - D["KOA128_T_3_4_13"].C - D["KOA128_T_3_4_3"].C), Utility.NegativeToZero(D["KOA128_T_3_1_43"].C - D["KOA128_T_3_3_43"].C));
                D["KOA128_T_3_5_43"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_5_22"].C - D["KOA128_T_3_5_33"].C - D["KOA128_T_3_5_23"].C - D["KOA128_T_3_5_13"].C - D["KOA128_T_3_5_3"].C), Utility.NegativeToZero(D["KOA128_T_3_1_43"].C - D["KOA128_T_3_3_43"].C - D["KOA128_T_3_4_43"].C));
                D["KOA128_T_3_6_43"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_6_22"].C - D["KOA128_T_3_6_33"].C - D["KOA128_T_3_6_23"].C - D["KOA128_T_3_6_13"].C - D["KOA128_T_3_6_3"].C), Utility.NegativeToZero(D["KOA128_T_3_1_43"].C - D["KOA128_T_3_3_43"].C - D["KOA128_T_3_4_43"].C - D["KOA128_T_3_5_43"].C));
                D["KOA128_T_3_9_43"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_9_22"].C - D["KOA128_T_3_9_33"].C - D["KOA128_T_3_9_23"].C - D["KOA128_T_3_9_13"].C - D["KOA128_T_3_9_3"].C), Utility.NegativeToZero(D["KOA128_T_3_1_43"].C - D["KOA128_T_3_3_43"].C - D["KOA128_T_3_4_43"].C - D["KOA128_T_3_5_43"].C - D["KOA128_T_3_6_43"].C));
                D["KOA128_T_3_7_43"].C = Math.Min(Utility.NegativeToZero(D["KOA028_T_2_7_22"].C - D["KOA128_T_3_7_33"].C - D["KOA128_T_3_7_23"].C - D["KOA128_T_3_7_13"].C - D["KOA128_T_3_7_3"].C), Utility.NegativeToZero(D["KOA128_T_3_1_43"].C - D["KOA128_T_3_3_43"].C - D["KOA128_T_3_4_43"].C - D["KOA128_T_3_5_43"].C - D["KOA128_T_3_6_43"].C - D["KOA128_T_3_9_43"].C));
                D["KOA128_T_3_2_43"].C = D["KOA128_T_3_3_43"].C + D["KOA128_T_3_4_43"].C + D["KOA128_T_3_5_43"].C + D["KOA128_T_3_6_43"].C + D["KOA128_T_3_7_43"].C + D["KOA128_T_3_9_43"].C;
                D["KOA128_T_3_8_43"].C = D["KOA128_T_3_1_43"].C - D["KOA128_T_3_2_43"].C;
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_2_21"))
                {
                    D["KOA028_T_2_2_21"].C = D["KOA028_T_2_3_21"].C + D["KOA028_T_2_4_21"].C + D["KOA028_T_2_5_21"].C + D["KOA028_T_2_6_21"].C + D["KOA028_T_2_7_21"].C + D["KOA028_T_2_9_21"].C;
                }

                // 青色申告損益の計算_所得等の金額_損失差引
                D["KOA028_T_2_8_8"].C = D["KOA028_T_2_1_8"].C - D["KOA028_T_2_2_8"].C;
                // Row 2_8 is each column's capacity minus its total take, for columns 8 to 21;
                // 2_1_8 = 1000 with 2_2_8 = 400 gives 600. Because it reads row 2_2, the copies
                // above must be filled first.
                D["KOA028_T_2_8_9"].C = D["KOA028_T_2_1_9"].C - D["KOA028_T_2_2_9"].C;
                D["KOA028_T_2_8_10"].C = D["KOA028_T_2_1_10"].C - D["KOA028_T_2_2_10"].C;
                D["KOA028_T_2_8_11"].C = D["KOA028_T_2_1_11"].C - D["KOA028_T_2_2_11"].C;
                D["KOA028_T_2_8_12"].C = D["KOA028_T_2_1_12"].C - D["KOA028_T_2_2_12"].C;
                D["KOA028_T_2_8_13"].C = D["KOA028_T_2_1_13"].C - D["KOA028_T_2_2_13"].C;
                D["KOA028_T_2_8_14"].C = D["KOA028_T_2_1_14"].C - D["KOA028_T_2_2_14"].C;
                D["KOA028_T_2_8_15"].C = D["KOA028_T_2_1_15"].C - D["KOA028_T_2_2_15"].C;
                D["KOA028_T_2_8_16"].C = D["KOA028_T_2_1_16"].C - D["KOA028_T_2_2_16"].C;
                D["KOA028_T_2_8_17"].C = D["KOA028_T_2_1_17"].C - D["KOA028_T_2_2_17"].C;
                D["KOA028_T_2_8_18"].C = D["KOA028_T_2_1_18"].C - D["KOA028_T_2_2_18"].C;
                D["KOA028_T_2_8_19"].C = D["KOA028_T_2_1_19"].C - D["KOA028_T_2_2_19"].C;
                D["KOA028_T_2_8_20"].C = D["KOA028_T_2_1_20"].C - D["KOA028_T_2_2_20"].C;
                D["KOA028_T_2_8_21"].C = D["KOA028_T_2_1_21"].C - D["KOA028_T_2_2_21"].C;

                // 青色申告損益の計算_所得等の金額_⑯～㉓雑損損失額の計算
                D["KOA128_T_4_3_1"].C = Utility.NegativeToZero(D["KOA028_T_2_3_22"].C - D["KOA128_T_3_3_31"].C - D["KOA128_T_3_3_32"].C - D["KOA128_T_3_3_33"].C - D["KOA128_T_3_3_41"].C - D["KOA128_T_3_3_42"].C - D["KOA128_T_3_3_43"].C - v7);
                // Rows 4, 5, 9, 6 and 7 each take their 2_x_22 residual minus the row's KOA128
                // takes in columns 3, 13, 23, 33 and 43. Row 3 (the line above) loses every KOA128
                // row-3 take; columns 1 to 3, 11 to 13 and 21 to 23 arrive through v7.
                D["KOA128_T_4_4_1"].C = Utility.NegativeToZero(D["KOA028_T_2_4_22"].C - D["KOA128_T_3_4_23"].C - D["KOA128_T_3_4_33"].C - D["KOA128_T_3_4_43"].C - D["KOA128_T_3_4_13"].C - D["KOA128_T_3_4_3"].C);
                D["KOA128_T_4_5_1"].C = Utility.NegativeToZero(D["KOA028_T_2_5_22"].C - D["KOA128_T_3_5_23"].C - D["KOA128_T_3_5_33"].C - D["KOA128_T_3_5_43"].C - D["KOA128_T_3_5_13"].C - D["KOA128_T_3_5_3"].C);
                D["KOA128_T_4_9_1"].C = Utility.NegativeToZero(D["KOA028_T_2_9_22"].C - D["KOA128_T_3_9_23"].C - D["KOA128_T_3_9_33"].C - D["KOA128_T_3_9_43"].C - D["KOA128_T_3_9_13"].C - D["KOA128_T_3_9_3"].C);
                D["KOA128_T_4_6_1"].C = Utility.NegativeToZero(D["KOA028_T_2_6_22"].C - D["KOA128_T_3_6_23"].C - D["KOA128_T_3_6_33"].C - D["KOA128_T_3_6_43"].C - D["KOA128_T_3_6_13"].C - D["KOA128_T_3_6_3"].C);
                D["KOA128_T_4_7_1"].C = Utility.NegativeToZero(D["KOA028_T_2_7_22"].C - D["KOA128_T_3_7_23"].C - D["KOA128_T_3_7_33"].C - D["KOA128_T_3_7_43"].C - D["KOA128_T_3_7_13"].C - D["KOA128_T_3_7_3"].C);

                // These three totals add a row's KOA028 takes in columns 7, 14 and 21 to the
                // KOA026 amounts subtracted when the bases were formed. The 損失震災 form also adds
                // the row's KOA128 takes in columns 13, 23, 33 and 43.
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_3_24"))
                {
                    D["KOA028_T_2_3_24"].C = (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災) ?
                        D["KOA028_T_2_6_7"].C + D["KOA028_T_2_6_14"].C + D["KOA028_T_2_6_21"].C + D["KOA026_T_2_5_1"].C + D["KOA026_T_2_5_2"].C + D["KOA128_T_3_6_33"].C + D["KOA128_T_3_6_43"].C + D["KOA128_T_3_6_23"].C + D["KOA128_T_3_6_13"].C :
                        D["KOA028_T_2_6_7"].C + D["KOA028_T_2_6_14"].C + D["KOA028_T_2_6_21"].C + D["KOA026_T_2_5_1"].C + D["KOA026_T_2_5_2"].C;    // ・生命保険料控除額（申告者の合計所得金額）
                }
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_3_26"))
                {
                    D["KOA028_T_2_3_26"].C = (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災) ?
                        D["KOA028_T_2_9_7"].C + D["KOA028_T_2_9_14"].C + D["KOA028_T_2_9_21"].C + D["KOA026_T_2_5_4"].C + D["KOA128_T_3_9_33"].C + D["KOA128_T_3_9_43"].C + D["KOA128_T_3_9_23"].C + D["KOA128_T_3_9_13"].C :
                        D["KOA028_T_2_9_7"].C + D["KOA028_T_2_9_14"].C + D["KOA028_T_2_9_21"].C + D["KOA026_T_2_5_4"].C;    // ・小規模企業共済等掛金
                }
                if (Utility.DataFieldInputCheck(D, "KOA028_T_2_3_25"))
                {
                    D["KOA028_T_2_3_25"].C = (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災) ?
                        D["KOA028_T_2_7_7"].C + D["KOA028_T_2_7_14"].C + D["KOA028_T_2_7_21"].C + D["KOA026_T_2_5_3"].C + D["KOA128_T_3_7_33"].C + D["KOA128_T_3_7_43"].C + D["KOA128_T_3_7_23"].C + D["KOA128_T_3_7_13"].C :
                        D["KOA028_T_2_7_7"].C + D["KOA028_T_2_7_14"].C + D["KOA028_T_2_7_21"].C + D["KOA026_T_2_5_3"].C;    // 寡婦（寡夫）控除
                }
                // The total sums the six row leftovers: KOA128 row 4 for 損失震災, and the KOA028
                // 2_x_22 residuals for every other kind.
                if (Utility.DataFieldInputCheck(D, "KOA028_T_3_1_1"))
                {
                    D["KOA028_T_3_1_1"].C = (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災) ?
                        D["KOA128_T_4_3_1"].C + D["KOA128_T_4_4_1"].C + D["KOA128_T_4_5_1"].C + D["KOA128_T_4_6_1"].C + D["KOA128_T_4_7_1"].C + D["KOA128_T_4_9_1"].C :
                        D["KOA028_T_2_3_22"].C + D["KOA028_T_2_4_22"].C + D["KOA028_T_2_5_22"].C + D["KOA028_T_2_6_22"].C + D["KOA028_T_2_7_22"].C + D["KOA028_T_2_9_22"].C;
                }
                // This is recomputed only when the guard passes, and it is one of the two fields
                // whose attribute depends on whether KOS021, KOS031 or KOS041 is selected.
                if (Utility.DataFieldInputCheck(D, "KOA028_T_3_1_2"))
                {
                    D["KOA028_T_3_1_2"].C = D["KOS022_T_2_2_11"].C - D["KOS022_T_2_2_13"].C + D["KOS032_T_2_2_11"].C + D["KOS042_T_2_2_11"].C - D["KOA128_T_2_1_2"].C;   // 事業専従者給与（控除）
                }

                // 青色申告特別控除
                if (Utility.DataFieldInputCheck(D, "KOA128_T_2_1_1"))
                {
                    // This copies KOS022_T_2_2_13, the same amount subtracted when KOA028_T_3_1_2
                    // is built just above.
                    D["KOA128_T_2_1_1"].C = D["KOS022_T_2_2_13"].C;
                }

                // 除する金額の内訳及び控除額に関する事項(教育資金非課税申告書)の計算
                decimal v10 = (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災) ?
                    D["KOA128_T_4_4_1"].C : D["KOA028_T_2_4_22"].C;              // 医療費控除額

                // v10 is the row-4 leftover chosen by SinkokuKind. A positive v10 is split at the
                // KODE01_T_1_6_10 limit: v10 = 150000 with a limit of 100000 gives 4_1_2 = 100000,
                // and the excess of 50000 goes through NegativeToZero into 4_1_1. A zero or
                // negative v10 zeroes both.
                if (v10 <= 0)
                {
                    D["KOA028_T_4_1_2"].C = 0;
                    D["KOA028_T_4_1_1"].C = 0;
                }
                else
                {
                    D["KOA028_T_4_1_2"].C = Math.Min(v10, D["KODE01_T_1_6_10"].C);
                    D["KOA028_T_4_1_1"].C = Utility.NegativeToZero(v10 - D["KODE01_T_1_6_10"].C);
                }

                decimal v11 = (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災) ?
                    D["KOA128_T_4_5_1"].C : D["KOA028_T_2_5_22"].C;        // 社会保険料控除
                // A positive v11 fills three tiers in order: 4_1_5 up to KODE01_T_1_6_15, then
                // 4_1_4 up to KODE01_T_1_6_14, then the rest in 4_1_3, so in these cases the three
                // sum to v11. With limits of 100 and 50, v11 = 80 gives 80/0/0, 130 gives 100/30/0
                // and 200 gives 100/50/50.
                if (v11 <= 0)
                {
                    D["KOA028_T_4_1_3"].C = 0;
                    D["KOA028_T_4_1_4"].C = 0;
                    D["KOA028_T_4_1_5"].C = 0;
                }
                else if (v11 <= D["KODE01_T_1_6_15"].C)
                {
                    D["KOA028_T_4_1_5"].C = v11;
                    D["KOA028_T_4_1_3"].C = 0;
                    D["KOA028_T_4_1_4"].C = 0;
                }
                else if ((v11 - D["KODE01_T_1_6_15"].C) <= D["KODE01_T_1_6_14"].C)
                {
                    D["KOA028_T_4_1_5"].C = D["KODE01_T_1_6_15"].C;
                    D["KOA028_T_4_1_4"].C = v11 - D["KODE01_T_1_6_15"].C;
                    D["KOA028_T_4_1_3"].C = 0;
                }
                else
                {
                    D["KOA028_T_4_1_5"].C = D["KODE01_T_1_6_15"].C;
                    D["KOA028_T_4_1_4"].C = D["KODE01_T_1_6_14"].C;
                    D["KOA028_T_4_1_3"].C = v11 - D["KODE01_T_1_6_14"].C - D["KODE01_T_1_6_15"].C;
                }

                // Each tier is reduced by its own KOA026_T_1_6 amount: 4_1_1 by 1_6_1, 4_1_2 by
                // 1_6_2, and 4_1_3 to 4_1_5 by 1_6_4 to 1_6_6.
                D["KOA028_T_4_3_1"].C = Utility.NegativeToZero(D["KOA028_T_4_1_1"].C - D["KOA026_T_1_6_1"].C);   // 教育資金非課税申告書　 社会保険料控除　　限度額・非限度額
                D["KOA028_T_4_3_2"].C = Utility.NegativeToZero(D["KOA028_T_4_1_2"].C - D["KOA026_T_1_6_2"].C);
                D["KOA028_T_4_3_3"].C = Utility.NegativeToZero(D["KOA028_T_4_1_3"].C - D["KOA026_T_1_6_4"].C);   // 教育資金非課税申告書　小規模企共済等　  　　限度額・非限度・特定
                D["KOA028_T_4_3_4"].C = Utility.NegativeToZero(D["KOA028_T_4_1_4"].C - D["KOA026_T_1_6_5"].C);
                D["KOA028_T_4_3_5"].C = Utility.NegativeToZero(D["KOA028_T_4_1_5"].C - D["KOA026_T_1_6_6"].C);   // 教育資金非課税申告書　寡婦（寡夫）控除　特定非限度・特定限度

                // KOA024_T_10_1_16 is a single budget consumed in a fixed order: v17, v11, v13,
                // v14, v16, v23, v24, v25, then v28. Each take is the smaller of its amount and
                // the budget left after the earlier takes, through NegativeToZero. Each guarded
                // 5_1 field gets its amount minus its take, passed through Utility.RoundDown with
                // 3.
                decimal v17 = Utility.NegativeToZero(Math.Min(D["KOA028_T_4_3_1"].C, D["KOA024_T_10_1_16"].C));
                if (Utility.DataFieldInputCheck(D, "KOA028_T_5_1_1"))
                {
                    D["KOA028_T_5_1_1"].C = Utility.RoundDown(D["KOA028_T_4_3_1"].C - v17, 3);
                }

                // v11 is reused here: its earlier value, the row-5 leftover, is overwritten with
                // the second budget take.
                v11 = Utility.NegativeToZero(Math.Min(D["KOA028_T_4_3_2"].C, D["KOA024_T_10_1_16"].C - v17));
                if (Utility.DataFieldInputCheck(D, "KOA028_T_5_1_2"))
                {
                    D["KOA028_T_5_1_2"].C = Utility.RoundDown(D["KOA028_T_4_3_2"].C - v11, 3);
                }

                decimal v13 = Utility.NegativeToZero(Math.Min(D["KOA028_T_4_3_3"].C, D["KOA024_T_10_1_16"].C - v17 - v11));
                if (Utility.DataFieldInputCheck(D, "KOA028_T_5_1_3"))
                {
                    D["KOA028_T_5_1_3"].C = Utility.RoundDown(D["KOA028_T_4_3_3"].C - v13, 3);
                }

                decimal v14 = Utility.NegativeToZero(Math.Min(D["KOA028_T_4_3_4"].C, D["KOA024_T_10_1_16"].C - v17 - v11 - v13));
                if (Utility.DataFieldInputCheck(D, "KOA028_T_5_1_4"))
                {
                    D["KOA028_T_5_1_4"].C = Utility.RoundDown(D["KOA028_T_4_3_4"].C - v14, 3);
                }

                decimal v16 = Utility.NegativeToZero(Math.Min(D["KOA028_T_4_3_5"].C, D["KOA024_T_10_1_16"].C - v17 - v11 - v13 - v14));
                if (Utility.DataFieldInputCheck(D, "KOA028_T_5_1_5"))
                {
                    D["KOA028_T_5_1_5"].C = Utility.RoundDown(D["KOA028_T_4_3_5"].C - v16, 3);
                }

                // 生命保険控除、資金非課税申告書当該事業年度以前の生命保険金額
                decimal v18 = 0;
                decimal v19 = 0;
                decimal v20 = 0;
                // v20 is assigned again later for unrelated tests; here it is the cap for
                // splitting v21.
                v20 = Utility.NegativeToZero(D["KOA027_T_1_5_17"].C - D["KOA026_T_2_5_2"].C);                   // （「生命保険料の控除額の計算①申告者の合計所得金額」－「教育資金非課税申告書１－ウ」）

                decimal v21 = (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災) ?
                    D["KOA128_T_4_6_1"].C : D["KOA028_T_2_6_22"].C;    // 生命保険控除	 ②①の内訳保険料控除の④の残額

                // v21 is split around v20: the part up to v20 goes to v19 and any excess to v18.
                // v21 = 70 with v20 = 50 gives v18 = 20 and v19 = 50, while v21 = 30 gives v18 = 0
                // and v19 = 30.
                if (v21 < v20)
                {
                    v18 = 0;
                    v19 = v21;
                }
                else
                {
                    v18 = v21 - v20;
                    v19 = v20;
                }

                // v18 is taken from the budget before v19, in the same order as 5_1_6 and 5_1_7.
                decimal v23 = Utility.NegativeToZero(Math.Min(v18, D["KOA024_T_10_1_16"].C - v17 - v11 - v13 - v14 - v16));
                if (Utility.DataFieldInputCheck(D, "KOA028_T_5_1_6"))
                {
                    D["KOA028_T_5_1_6"].C = Utility.RoundDown(v18 - v23, 3);
                }

                decimal v24 = Utility.NegativeToZero(Math.Min(v19, D["KOA024_T_10_1_16"].C - v17 - v11 - v13 - v14 - v16 - v23));
                if (Utility.DataFieldInputCheck(D, "KOA028_T_5_1_7"))
                {
                    D["KOA028_T_5_1_7"].C = Utility.RoundDown(v19 - v24, 3);
                }

                decimal v22 = (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災) ?
                    D["KOA128_T_4_9_1"].C : D["KOA028_T_2_9_22"].C;        // 小規模企業共済等掛金控除額

                decimal v25 = Utility.NegativeToZero(Math.Min(v22, D["KOA024_T_10_1_16"].C - v17 - v11 - v13 - v14 - v16 - v23 - v24));
                if (Utility.DataFieldInputCheck(D, "KOA028_T_5_1_10"))
                {
                    D["KOA028_T_5_1_10"].C = Utility.RoundDown(v22 - v25, 3);
                }

                decimal v26 = (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災) ?
                    D["KOA128_T_4_7_1"].C : D["KOA028_T_2_7_22"].C;
                // v27 bundles v24 and v25, so the last budget take subtracts every earlier take:
                // v17, v11, v13, v14, v16, v23 and v27.
                decimal v27 = (v24 + v25);
                decimal v28 = Utility.NegativeToZero(Math.Min(v26, (D["KOA024_T_10_1_16"].C - v17 - v11 - v13 - v14 - v16 - v23 - v27)));      // 寡婦（寡夫）控除額
                if (Utility.DataFieldInputCheck(D, "KOA028_T_5_1_8"))
                {
                    D["KOA028_T_5_1_8"].C = Utility.RoundDown(v26 - v28, 3);
                }

                // The rate amounts have no DataFieldInputCheck guard. They use whatever the 5_1
                // fields hold, including stored values where a field's own guard skipped it.
                D["KOA028_T_5_2_1"].C = D["KOA028_T_5_1_1"].C * 0.3m;
                D["KOA028_T_5_2_2"].C = D["KOA028_T_5_1_2"].C * 0.15m;
                D["KOA028_T_5_2_3"].C = D["KOA028_T_5_1_3"].C * 0.15m;
                // The two branches meet at the threshold: 20,000,000 × 0.1 and 20,000,000 × 0.15 -
                // 1,000,000 are both 2,000,000, so the amount does not jump there. 30,000,000
                // gives 4,500,000 - 1,000,000 = 3,500,000 before NegativeToZero.
                D["KOA028_T_5_2_4"].C = (D["KOA028_T_5_1_4"].C <= 20000000) ? Utility.NegativeToZero(D["KOA028_T_5_1_4"].C * 0.1m) : Utility.NegativeToZero(D["KOA028_T_5_1_4"].C * 0.15m - 1000000);
                // Same shape with a 60,000,000 threshold: both branches give 6,000,000 at that
                // point, and 80,000,000 gives 12,000,000 - 3,000,000 = 9,000,000.
                D["KOA028_T_5_2_5"].C = (D["KOA028_T_5_1_5"].C <= 60000000) ? Utility.NegativeToZero(D["KOA028_T_5_1_5"].C * 0.1m) : Utility.NegativeToZero(D["KOA028_T_5_1_5"].C * 0.15m - 3000000);
                D["KOA028_T_5_2_6"].C = D["KOA028_T_5_1_6"].C * 0.15m;
                D["KOA028_T_5_2_7"].C = D["KOA028_T_5_1_7"].C * 0.15m;
                D["KOA028_T_5_2_10"].C = D["KOA028_T_5_1_10"].C * 0.15m;
                D["KOA028_T_5_2_8"].C = D["KOA028_T_5_1_8"].C * 0.15m;

                decimal v29 = 0;
                // The loop sums the keys 5_2_1 to 5_2_8, building each name from i. 5_2_9 is the
                // total being written, so it is left out, and 5_2_10 is added separately below.
                for (int i = 1; i <= 8; i++)
                {
                    v29 = v29 + D["KOA028_T_5_2_" + Convert.ToString(i)].C;  // 教育資金非課税申告書の算出
                }
                D["KOA028_T_5_2_9"].C = v29 + D["KOA028_T_5_2_10"].C;

                // 特例免除額の計算
                decimal v30 = Utility.PositiveToZero(D["KOA027_T_2_7_1"].C + D["KOA027_T_2_7_2"].C + D["KOA027_T_2_7_3"].C + D["KOA027_T_2_7_5"].C + D["KOA027_T_2_7_7"].C);
                // v30 and v31 come from KOA027 row 2_7 through PositiveToZero, and v20 is
                // reassigned as the larger of v31 and the negated KOA128_T_1_4_1.
                decimal v31 = Utility.PositiveToZero(D["KOA027_T_2_7_6"].C);
                v20 = Math.Max(v31, -D["KOA128_T_1_4_1"].C);
                // Fields _2_1_27 to _2_1_36 get non-zero values only for a 損失震災 filing on a
                // return that is not 白色. In every other case they are reset to zero on each run.
                if ((sinkokuKind == Table_KKIHON.SinkokuKind.損失震災 && aoSiroKubun != Table_KKIHON.AoSiro.白色))
                {
                    // A zero 1_1_1 writes zeros. Otherwise both inner branches make 2_1_27 +
                    // 2_1_30 equal -1_1_1. With 1_1_1 = -500 and v20 = -200, 2_1_27 = -(-500 +
                    // 200) = 300 and 2_1_30 = 200. With 1_1_1 = -100, which is not below v20,
                    // 2_1_27 = 0 and 2_1_30 = 100.
                    if (D["KOA128_T_1_1_1"].C != 0)
                    {
                        if (D["KOA128_T_1_1_1"].C < v20)
                        {
                            D["KOA028_T_2_1_27"].C = -(D["KOA128_T_1_1_1"].C - v20);
                            D["KOA028_T_2_1_30"].C = -v20;
                        }
                        else
                        {
                            D["KOA028_T_2_1_27"].C = 0;
                            D["KOA028_T_2_1_30"].C = -D["KOA128_T_1_1_1"].C;
                        }
                    }
                    else
                    {
                        D["KOA028_T_2_1_27"].C = 0;
                        D["KOA028_T_2_1_30"].C = 0;
                    }
                }
                else
                {
                    D["KOA028_T_2_1_27"].C = 0;
                    D["KOA028_T_2_1_30"].C = 0;
                }

                // The short-term and long-term parts are copied with the sign reversed, only for
                // returns that are not 白色 with a 損失震災 filing.
                if ((sinkokuKind == Table_KKIHON.SinkokuKind.損失震災 && aoSiroKubun != Table_KKIHON.AoSiro.白色))
                {
                    // These read KOA128 fields that the short-term and long-term splits wrote
                    // earlier in this call, so those blocks must run first.
                    D["KOA028_T_2_1_28"].C = -D["KOA128_T_1_6_1"].C;
                    D["KOA028_T_2_1_29"].C = -D["KOA128_T_1_5_1"].C;
                }
                else
                {
                    D["KOA028_T_2_1_28"].C = 0;
                    D["KOA028_T_2_1_29"].C = 0;
                }

                // v20 is reassigned using KOA128_T_1_4_2 in place of 1_4_1. The test below applies
                // the 2_1_27 and 2_1_30 logic to 1_1_3, writing 2_1_31 and 2_1_34, whose sum is
                // likewise -1_1_3 when 1_1_3 is nonzero.
                v20 = Math.Max(v31, -D["KOA128_T_1_4_2"].C);
                if ((sinkokuKind == Table_KKIHON.SinkokuKind.損失震災 && aoSiroKubun != Table_KKIHON.AoSiro.白色))
                {
                    if (D["KOA128_T_1_1_3"].C != 0)
                    {
                        if (D["KOA128_T_1_1_3"].C < v20)
                        {
                            D["KOA028_T_2_1_31"].C = -(D["KOA128_T_1_1_3"].C - v20);
                            D["KOA028_T_2_1_34"].C = -v20;
                        }
                        else
                        {
                            D["KOA028_T_2_1_31"].C = 0;
                            D["KOA028_T_2_1_34"].C = -D["KOA128_T_1_1_3"].C;
                        }
                    }
                    else
                    {
                        D["KOA028_T_2_1_31"].C = 0;
                        D["KOA028_T_2_1_34"].C = 0;
                    }
                }
                else
                {
                    D["KOA028_T_2_1_31"].C = 0;
                    D["KOA028_T_2_1_34"].C = 0;
                }

                if ((sinkokuKind == Table_KKIHON.SinkokuKind.損失震災 && aoSiroKubun != Table_KKIHON.AoSiro.白色))
                {
                    // Fields 32 and 33 take the negated KOA128 1_6_3 and 1_5_3 from the short-term
                    // and long-term splits.
                    D["KOA028_T_2_1_32"].C = -D["KOA128_T_1_6_3"].C;
                    D["KOA028_T_2_1_33"].C = -D["KOA128_T_1_5_3"].C;
                }
                else
                {
                    D["KOA028_T_2_1_32"].C = 0;
                    D["KOA028_T_2_1_33"].C = 0;
                }

                // 2_1_35 and 2_1_36 can be nonzero only when KOA128_T_1_1_4 is nonzero, and the
                // earlier split assigns that field a computed value only on the "該当" path.
                if ((sinkokuKind == Table_KKIHON.SinkokuKind.損失震災 && aoSiroKubun != Table_KKIHON.AoSiro.白色 && D["KOA128_T_1_1_4"].C != 0))
                {
                    // With 1_6_1 zero, both fields get the negated v30 and v31. Otherwise the sign
                    // of KOA027_T_2_7_8 decides: a negative value gives 1_6_2 + v31 and -v31, so
                    // 1_6_2 = 900 with v31 = -300 gives 600 and 300. A zero or positive value
                    // writes zeros.
                    if (D["KOA028_T_1_6_1"].C == 0)
                    {
                        // マイナスの譲渡所得以外の場合
                        D["KOA028_T_2_1_35"].C = -v30;
                        D["KOA028_T_2_1_36"].C = -v31;
                    }
                    else if (D["KOA027_T_2_7_8"].C < 0)
                    {
                        // 総所得金額の一時所得でマイナスの譲渡所得の場合
                        D["KOA028_T_2_1_35"].C = D["KOA028_T_1_6_2"].C + v31;
                        D["KOA028_T_2_1_36"].C = -v31;
                    }
                    else
                    {
                        // 総所得金額の一時所得でマイナスの譲渡所得以外の場合
                        D["KOA028_T_2_1_35"].C = 0;
                        D["KOA028_T_2_1_36"].C = 0;
                    }
                }
                else
                {
                    D["KOA028_T_2_1_35"].C = 0;
                    D["KOA028_T_2_1_36"].C = 0;
                }
            }
            catch (Exception Ex)
            {
                // Any exception in the body is wrapped in LambdaException with the fixed message
                // "KOA028 Calc Error" and the original as its inner exception. Values written to D
                // before the failure are not restored.
                throw new LambdaException("KOA028 Calc Error", Ex);
            }
        }
        #endregion
    }
}
