/*
 * Calculates derived amounts for the KOS011 form in one pass over the DataManager, with every
 * input and output held in string-keyed fields such as "KOS011_T_1_1_11". The pass has four stages
 * in a fixed order. Two building rows turn damage and flood selections into percentages, then run
 * unit values, useful life, depreciation rate and elapsed years into residual value, book value
 * and loss amounts. A household-goods section sets a base amount from household status and age,
 * adds per-count amounts and computes its own flood ratio and losses from building row 1's
 * selections. Two vehicle rows depreciate and price losses, and a grand total sums the results;
 * later steps read fields written earlier in the same pass, so reordering steps changes results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// Implements ICalculate for the form named by FormName; the only state is the DataManager
    /// passed to Calculate, so the class keeps no data between calls.
    /// </summary>
    class CalculateKOS011 : ICalculate
    {
        #region ICalculate メンバー

        /// <summary>
        /// Returns the same prefix that every field key built in Calculate starts with.
        /// </summary>
        public string FormName
        {
            get { return "KOS011"; }
        }

        /// <summary>
        /// Reads and overwrites fields in D in place and returns nothing; eventArgs_ is not used by
        /// any statement here.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Any exception inside the pass, such as a key the DataManager cannot resolve or a
            // division by zero, is rethrown as a LambdaException with the original as its inner
            // exception.
            try
            {
                // Starting value only; the loop below reassigns it before each use.
                FieldAttribute setAtr = FieldAttribute.淡色化;


                #region 入力欄入力チェック
                // i runs over 1 and 2, the two building rows; the row number is spliced into the
                // key as "KOS011_T_1_" + i + "_n".
                for (int i = 1; i < 3; i++)
                {
                    setAtr = (D["KOS011_T_1_" + Convert.ToString(i) + "_1"].S == "その他") ? FieldAttribute.淡色化 : FieldAttribute.淡色化;
                    CalcCommon.SetAtrEx(D["KOS011_T_1_" + Convert.ToString(i) + "_2"], setAtr);
                    setAtr = (D["KOS011_T_1_" + Convert.ToString(i) + "_3"].S == "その他－平屋" || D["KOS011_T_1_" + Convert.ToString(i) + "_3"].S == "その他－二階建以上") ? FieldAttribute.淡色化 : FieldAttribute.淡色化;
                    CalcCommon.SetAtrEx(D["KOS011_T_1_" + Convert.ToString(i) + "_31"], setAtr);
                }
                #endregion

                // Scratch value reused by several steps in each row; each step resets or assigns
                // it before reading it.
                decimal tmpD = 0;
                for (int i = 1; i < 3; i++)
                {
                    #region 計算開始

                    #region 🔴 追加変更 20140806
                    // When Utility.DataFieldInputCheck reports true for the row's _2 field, that
                    // field's text is cleared; the _31 field below gets the same treatment.
                    if (Utility.DataFieldInputCheck(D, "KOS011_T_1_" + Convert.ToString(i) + "_2"))
                    {
                        D["KOS011_T_1_" + Convert.ToString(i) + "_2"].S = "";
                    }

                    if (Utility.DataFieldInputCheck(D, "KOS011_T_1_" + Convert.ToString(i) + "_31"))
                    {
                        D["KOS011_T_1_" + Convert.ToString(i) + "_31"].S = "";
                    }
                    #endregion 🔴 追加変更 20140806


                    // 損害割合
                    switch (D["KOS011_T_1_" + Convert.ToString(i) + "_10"].S)
                    {
                        // Two labels share 100 percent; any other or empty text falls to the
                        // default, so the row's _11 is always 0, 5, 50 or 100.
                        case "全壊・流出・埋没・倒壊":
                        case "倒壊に準ずるもの":
                            tmpD = 100;
                            break;
                        case "半壊":
                            tmpD = 50;
                            break;
                        case "一部損壊":
                            tmpD = 5;
                            break;
                        default:
                            tmpD = 0;
                            break;
                    }
                    // This percentage is later added to the flood percentage _15 to form the
                    // combined ratio in T_2 _12.
                    D["KOS011_T_1_" + Convert.ToString(i) + "_11"].C = tmpD;

                    // ㎡あたり被害率（％）
                    decimal damageRatioHash = 0;
                    // 階数
                    string floor = D["KOS011_T_1_" + Convert.ToString(i) + "_3"].S;
                    // Flood percentage comes from the depth label in _12 crossed with the floor
                    // label in _3; the "その他－" floor labels are treated like their plain
                    // counterparts. Example: 床上（1m以上1.5m未満） with 二階建以上 gives 35. A floor label
                    // matching neither group leaves the value at 0.
                    switch (D["KOS011_T_1_" + Convert.ToString(i) + "_12"].S)
                    {
                        // 床上（1.5m以上）
                        case "床上（1.5m以上）":
                            if (floor == "平屋" || floor == "その他－平屋")
                            {
                                damageRatioHash = 65;
                            }
                            else if (floor == "二階建以上" || floor == "その他－二階建以上")
                            {
                                damageRatioHash = 40;
                            }
                            break;
                        // 床上（1m以上1.5m未満）
                        case "床上（1m以上1.5m未満）":
                            if (floor == "平屋" || floor == "その他－平屋")
                            {
                                damageRatioHash = 60;
                            }
                            else if (floor == "二階建以上" || floor == "その他－二階建以上")
                            {
                                damageRatioHash = 35;
                            }
                            break;
                        // 床上（50cm以上1m未満）
                        case "床上（50cm以上1m未満）":
                            if (floor == "平屋" || floor == "その他－平屋")
                            {
                                damageRatioHash = 45;
                            }
                            else if (floor == "二階建以上" || floor == "その他－二階建以上")
                            {
                                damageRatioHash = 30;
                            }
                            break;
                        // 床上（50cm未満）
                        case "床上（50cm未満）":
                            if (floor == "平屋" || floor == "その他－平屋")
                            {
                                damageRatioHash = 25;
                            }
                            else if (floor == "二階建以上" || floor == "その他－二階建以上")
                            {
                                damageRatioHash = 20;
                            }
                            break;
                        // 床下
                        case "床下":
                            // Below-floor flooding contributes nothing from the table, though the
                            // add-ons below can still apply.
                            damageRatioHash = 0;
                            break;
                        // その他
                        default:
                            // An unrecognised depth label keeps damageRatioHash at 0.
                            break;
                    }

                    tmpD = 0;
                    // An empty depth or floor selection forces 0 and skips the add-ons entirely.
                    if ((string.IsNullOrEmpty(D["KOS011_T_1_" + Convert.ToString(i) + "_12"].S)) || (string.IsNullOrEmpty(D["KOS011_T_1_" + Convert.ToString(i) + "_3"].S)))
                    {
                        tmpD = 0;
                    }
                    else
                    {
                        // 排水による停滞時間
                        string retentionTimeWithWater = D["KOS011_T_1_" + Convert.ToString(i) + "_13"].S;
                        // 床上浸水防止対応
                        if (D["KOS011_T_1_" + Convert.ToString(i) + "_14"].S == "有")
                        {
                            // With _14 set to "有", 30 is added for "24時間以上" and 15 otherwise;
                            // without it, only "24時間以上" adds 15. Example: 床上（50cm未満） on 平屋 is 25,
                            // with 有 and 24時間以上 it becomes 55.
                            if (retentionTimeWithWater == "24時間以上")
                            {
                                tmpD = damageRatioHash + 30;
                            }
                            else
                            {
                                tmpD = damageRatioHash + 15;
                            }
                        }
                        else
                        {
                            if (retentionTimeWithWater == "24時間以上")
                            {
                                tmpD = damageRatioHash + 15;
                            }
                            else
                            {
                                tmpD = damageRatioHash;
                            }
                        }
                    }
                    // Capped at 100; the largest table value plus add-on here is 65 + 30 = 95.
                    D["KOS011_T_1_" + Convert.ToString(i) + "_15"].C = Math.Min(tmpD, 100);




                    // 家財１㎡当たりの種類の評価額
                    // 当該家財の属する構造別に定められている年度における単価
                    decimal dataHash = 0;
                    // Per-structure unit written to T_2 _18; both reinforced-concrete labels share
                    // 47, and any unlisted structure gives 0.
                    switch (D["KOS011_T_1_" + Convert.ToString(i) + "_4"].S)
                    {
                        // 木造又は合成樹脂造
                        case "木造又は合成樹脂造":
                            dataHash = 22;
                            break;
                        // 木骨モルタル造
                        case "木骨モルタル造":
                            dataHash = 20;
                            break;
                        // 鉄骨鉄筋コンクリート造
                        case "鉄骨鉄筋コンクリート造":
                        // 鉄筋コンクリート造
                        case "鉄筋コンクリート造":
                            dataHash = 47;
                            break;
                        // れんが造、石造又はブロック造
                        case "れんが造、石造又はブロック造":
                            dataHash = 38;
                            break;
                        // 金属造（骨格材の肉厚4mm超）
                        case "金属造（骨格材の肉厚4mm超）":
                            dataHash = 34;
                            break;
                        // 金属造（骨格材の肉厚3mm超4mm以下）
                        case "金属造（骨格材の肉厚3mm超4mm以下）":
                            dataHash = 27;
                            break;
                        // 金属造（骨格材の肉厚3mm以下）
                        case "金属造（骨格材の肉厚3mm以下）":
                            dataHash = 19;
                            break;
                        // その他
                        default:
                            dataHash = 0;
                            break;
                    }
                    // The next statement sets _19 to _18 times 0.15 through Utility.RoundDown to 0
                    // places, e.g. 22 gives 3.3 and then 3, 47 gives 7.05 and then 7.
                    D["KOS011_T_2_" + Convert.ToString(i) + "_18"].C = dataHash;
                    // 家財評価額の予備原単位（千円／㎡）
                    D["KOS011_T_2_" + Convert.ToString(i) + "_19"].C = Utility.RoundDown(D["KOS011_T_2_" + Convert.ToString(i) + "_18"].C * (decimal)0.15, 0);

                    // 家財の耐用年数
                    tmpD = 0;
                    // Useful life _16 depends on the row's input _8 from T_1: 0 when that input is
                    // 0; otherwise one of two formulas, each raised to at least 2.
                    if (D["KOS011_T_1_" + Convert.ToString(i) + "_8"].C == 0)
                    {
                        tmpD = 0;
                    }
                    else if (D["KOS011_T_2_" + Convert.ToString(i) + "_18"].C > D["KOS011_T_1_" + Convert.ToString(i) + "_8"].C)
                    {
                        // When _18 exceeds the input, the life is (_18 - _8 + _8 * 0.2) * 0.15
                        // rounded down, minimum 2. Example: _18 = 47, _8 = 5 gives 43 * 0.15 =
                        // 6.45, so 6; _18 = 22, _8 = 10 gives 14 * 0.15 = 2.1, so 2.
                        tmpD = Math.Max(Utility.RoundDown((D["KOS011_T_2_" + Convert.ToString(i) + "_18"].C - D["KOS011_T_1_" + Convert.ToString(i) + "_8"].C + (D["KOS011_T_1_" + Convert.ToString(i) + "_8"].C * (decimal)0.2)) * (decimal)0.15, 0), 2);
                    }
                    else
                    {
                        // Otherwise _18 * 0.2 * 0.15; e.g. 22 gives 0.66, rounded down to 0 and
                        // then raised to 2.
                        tmpD = Math.Max(Utility.RoundDown(D["KOS011_T_2_" + Convert.ToString(i) + "_18"].C * (decimal)0.2 * (decimal)0.15, 0), 2);
                    }
                    D["KOS011_T_2_" + Convert.ToString(i) + "_16"].C = tmpD;

                    // 家財評価額の定額償却率
                    tmpD = 0;
                    // Rate _5: 0 when _19 is 0; else looked up from the integer life _16, falling
                    // back to _19 when _16 is 0, which only happens when the T_1 _8 input was 0.
                    if (D["KOS011_T_2_" + Convert.ToString(i) + "_19"].C == 0)
                    {
                        tmpD = 0;
                    }
                    else if (D["KOS011_T_2_" + Convert.ToString(i) + "_16"].C == 0)
                    {
                        // The second argument to Utility.GetTeigakuSyokyakuRate is false in every
                        // call in this class.
                        tmpD = Utility.GetTeigakuSyokyakuRate(D["KOS011_T_2_" + Convert.ToString(i) + "_19"].I, false);
                    }
                    else
                    {
                        tmpD = Utility.GetTeigakuSyokyakuRate(D["KOS011_T_2_" + Convert.ToString(i) + "_16"].I, false);
                    }
                    // After storing the rate, the next statement fills _6 with elapsed whole years
                    // from the row's era, year and month (T_1 _5, _6, _7) to the common end date
                    // in T_0_11_5, _11_1 and _11_2.
                    D["KOS011_T_2_" + Convert.ToString(i) + "_5"].C = tmpD;

                    // 経過年数（年）
                    D["KOS011_T_2_" + Convert.ToString(i) + "_6"].C = (decimal)GetKeikaNensu(D["KOS011_T_1_" + Convert.ToString(i) + "_5"].S, D["KOS011_T_1_" + Convert.ToString(i) + "_6"].S, D["KOS011_T_1_" + Convert.ToString(i) + "_7"].S, D["KOS011_T_0_11_5"].S, D["KOS011_T_0_11_1"].S, D["KOS011_T_0_11_2"].S);


                    // 時価単価
                    decimal santei_ = D["KOS011_T_2_" + Convert.ToString(i) + "_3"].C * D["KOS011_T_1_" + Convert.ToString(i) + "_9"].C * 1000;
                    // santei_ above is T_2 _3 times T_1 _9 times 1000; sukawaRitu_ always takes
                    // the rate for _19, unlike _5, which may use _16.
                    decimal sukawaRitu_ = Utility.GetTeigakuSyokyakuRate(D["KOS011_T_2_" + Convert.ToString(i) + "_19"].I, false);

                    // A life of 0 makes _21 zero; otherwise _21 is the smaller of the
                    // depreciation-style term and 95 percent of santei_.
                    if (D["KOS011_T_2_" + Convert.ToString(i) + "_16"].I == 0)
                    {
                        D["KOS011_T_2_" + Convert.ToString(i) + "_21"].C = 0;
                    }
                    else
                    {
                        // Example: santei_ 1,000,000, sukawaRitu_ 0.1 and T_1 _8 of 20 give 0.9 *
                        // 0.1 * 20 = 1.8, i.e. 1,800,000, so the 950,000 ceiling wins. The
                        // statements after this then set _4 to santei_'s product minus _21 (not
                        // below 0), take kagaku_ as the larger of _1 and _4, depreciate it into _7
                        // with the same 0.9 / 0.95 pattern, and derive book value _8, combined
                        // ratio _12, and the loss fields _9, _13, _14, _15 and _17, using _10 /
                        // _11 as a share whenever _11 is nonzero.
                        D["KOS011_T_2_" + Convert.ToString(i) + "_21"].C = 
                            Math.Min(
                            Utility.RoundUp(santei_ * (decimal)0.9 * sukawaRitu_ * D["KOS011_T_1_" + Convert.ToString(i) + "_8"].C, 0), Utility.RoundUp(santei_ * (decimal)0.95, 0));
                    }


                    // 残存価額
                    D["KOS011_T_2_" + Convert.ToString(i) + "_4"].C =
                        Utility.NegativeToZero(Utility.RoundDown(D["KOS011_T_2_" + Convert.ToString(i) + "_3"].C * D["KOS011_T_1_" + Convert.ToString(i) + "_9"].C * 1000 - D["KOS011_T_2_" + Convert.ToString(i) + "_21"].C, 0));
                    // 価額
                    decimal kagaku_ = Math.Max(D["KOS011_T_2_" + Convert.ToString(i) + "_1"].C, D["KOS011_T_2_" + Convert.ToString(i) + "_4"].C);
                    // 減価償却
                    D["KOS011_T_2_" + Convert.ToString(i) + "_7"].C =
                        Math.Min(
                        Utility.RoundUp(kagaku_ * (decimal)0.9 * D["KOS011_T_2_" + Convert.ToString(i) + "_5"].C * D["KOS011_T_2_" + Convert.ToString(i) + "_6"].C, 0),
                        Utility.RoundUp(kagaku_ * (decimal)0.95, 0));
                    // 簿価
                    D["KOS011_T_2_" + Convert.ToString(i) + "_8"].C = Utility.NegativeToZero(kagaku_ - D["KOS011_T_2_" + Convert.ToString(i) + "_7"].C);
                    // 損害額見込額
                    D["KOS011_T_2_" + Convert.ToString(i) + "_12"].C = Math.Min(D["KOS011_T_1_" + Convert.ToString(i) + "_11"].C + D["KOS011_T_1_" + Convert.ToString(i) + "_15"].C, 100);
                    // 補償損害額 （補償者用１）
                    D["KOS011_T_2_" + Convert.ToString(i) + "_9"].C = D["KOS011_T_2_" + Convert.ToString(i) + "_11"].C == 0 ? 0 : Utility.RoundUp(D["KOS011_T_2_" + Convert.ToString(i) + "_8"].C * D["KOS011_T_2_" + Convert.ToString(i) + "_12"].C * (decimal)0.01, 0);
                    // 自分の損害額 （被保険者用）
                    D["KOS011_T_2_" + Convert.ToString(i) + "_13"].C = Utility.RoundUp(
                        D["KOS011_T_2_" + Convert.ToString(i) + "_11"].C == 0 ?
                        D["KOS011_T_2_" + Convert.ToString(i) + "_8"].C * D["KOS011_T_2_" + Convert.ToString(i) + "_12"].C * (decimal)0.01
                        :
                        D["KOS011_T_2_" + Convert.ToString(i) + "_9"].C * (D["KOS011_T_2_" + Convert.ToString(i) + "_10"].C / D["KOS011_T_2_" + Convert.ToString(i) + "_11"].C), 0);
                    // 自分の損害（被保険者用２）
                    D["KOS011_T_2_" + Convert.ToString(i) + "_14"].C = Utility.RoundUp(D["KOS011_T_2_" + Convert.ToString(i) + "_20"].C * (D["KOS011_T_2_" + Convert.ToString(i) + "_11"].C == 0 ? 1 : D["KOS011_T_2_" + Convert.ToString(i) + "_10"].C / D["KOS011_T_2_" + Convert.ToString(i) + "_11"].C), 0);
                    // 自分の損害額計
                    D["KOS011_T_2_" + Convert.ToString(i) + "_15"].C = Utility.NegativeToZero(D["KOS011_T_2_" + Convert.ToString(i) + "_13"].C - D["KOS011_T_2_" + Convert.ToString(i) + "_14"].C);
                    // 付加
                    D["KOS011_T_2_" + Convert.ToString(i) + "_17"].C = D["KOS011_T_2_" + Convert.ToString(i) + "_11"].C == 0 ? 0 : D["KOS011_T_2_" + Convert.ToString(i) + "_20"].C;



                    #endregion 計算開始
                }


                #region 家財　合計
                // Reads a field keyed under KOS012, so D spans more than this form; the value is
                // whatever that field holds when this pass runs.
                D["KOS011_T_3_1_1"].C = D["KOS012_T_1_9_31"].C;


                // 補償額（家財世帯割）
                decimal hosho_ = 0;
                // 世帯主
                decimal age_ = D["KOS011_T_3_1_2"].C;
                // Base amount from household status _3 and age _2. 独身・離婚 is a flat 3,000,000; 夫婦
                // and 死別 use age brackets under 30, 30 to 39, 40 to 49 and 50 and over. Example:
                // 夫婦 at age 45 gives 11,000,000, 死別 at 45 gives 9,700,000; any other status gives
                // 0.
                switch (D["KOS011_T_3_1_3"].S)
                {
                    case "独身・離婚":
                        hosho_ = 3000000;
                        break;
                    case "夫婦":
                        if (age_ < 30)
                        {
                            hosho_ = 5000000;
                            break;
                        }
                        else
                        {
                            if (30 <= age_ && age_ < 40)
                            {
                                hosho_ = 8000000;
                                break;
                            }
                            else if (40 <= age_ && age_ < 50)
                            {
                                hosho_ = 11000000;
                                break;
                            }
                            else if (50 <= age_)
                            {
                                hosho_ = 11500000;
                                break;
                            }
                            break;
                        }
                    case "死別":
                        if (age_ < 30)
                        {
                            hosho_ = 3700000;
                            break;
                        }
                        else
                        {
                            if (30 <= age_ && age_ < 40)
                            {
                                hosho_ = 6700000;
                                break;
                            }
                            else if (40 <= age_ && age_ < 50)
                            {
                                hosho_ = 9700000;
                                break;
                            }
                            else if (50 <= age_)
                            {
                                hosho_ = 10200000;
                                break;
                            }
                            break;
                        }
                    default:
                        hosho_ = 0;
                        break;
                }
                // The statements that follow multiply the counts in T_3_1_5 and T_3_1_6 by
                // 1,300,000 and 800,000, sum them into _7 and add _4 to get _8; e.g. counts 2 and
                // 1 give 2,600,000 + 800,000 = 3,400,000. _12 then copies building row 1's damage
                // percentage _11.
                D["KOS011_T_3_1_4"].C = hosho_;

                // 補償額（被害割金額）
                D["KOS011_T_3_2_5"].C = D["KOS011_T_3_1_5"].C * 1300000;
                // 補償額（被害割金額）
                D["KOS011_T_3_2_6"].C = D["KOS011_T_3_1_6"].C * 800000;
                // 補償額（被害割）
                D["KOS011_T_3_1_7"].C = D["KOS011_T_3_2_5"].C + D["KOS011_T_3_2_6"].C;
                // 補償額
                D["KOS011_T_3_1_8"].C = D["KOS011_T_3_1_4"].C + D["KOS011_T_3_1_7"].C;
                // 床上浸水防止対応有を入れない損害割合
                D["KOS011_T_3_1_12"].C = D["KOS011_T_1_1_11"].C;
                // 床上浸水防止対応
                decimal kazaiDamageRatioHash = 0;
                // 階数
                string kazaiFloor = D["KOS011_T_1_1_3"].S;
                // Uses building row 1's depth, floor, retention and prevention selections, but
                // with its own higher table; 床下 is not listed and is handled below.
                switch (D["KOS011_T_1_1_12"].S)
                {
                    // 床上（1.5m以上）
                    case "床上（1.5m以上）":
                        if (kazaiFloor == "平屋" || kazaiFloor == "その他－平屋")
                        {
                            kazaiDamageRatioHash = 100;
                        }
                        else if (kazaiFloor == "二階建以上" || kazaiFloor == "その他－二階建以上")
                        {
                            kazaiDamageRatioHash = 70;
                        }
                        break;
                    // 床上（1m以上1.5m未満）
                    case "床上（1m以上1.5m未満）":
                        if (kazaiFloor == "平屋" || kazaiFloor == "その他－平屋")
                        {
                            kazaiDamageRatioHash = 100;
                        }
                        else if (kazaiFloor == "二階建以上" || kazaiFloor == "その他－二階建以上")
                        {
                            kazaiDamageRatioHash = 70;
                        }
                        break;
                    // 床上（50cm以上1m未満）
                    case "床上（50cm以上1m未満）":
                        if (kazaiFloor == "平屋" || kazaiFloor == "その他－平屋")
                        {
                            kazaiDamageRatioHash = 75;
                        }
                        else if (kazaiFloor == "二階建以上" || kazaiFloor == "その他－二階建以上")
                        {
                            kazaiDamageRatioHash = 55;
                        }
                        break;
                    // 床上（50cm未満）
                    case "床上（50cm未満）":
                        if (kazaiFloor == "平屋" || kazaiFloor == "その他－平屋")
                        {
                            kazaiDamageRatioHash = 40;
                        }
                        else if (kazaiFloor == "二階建以上" || kazaiFloor == "その他－二階建以上")
                        {
                            kazaiDamageRatioHash = 25;
                        }
                        break;
                    default:
                        break;
                }
                tmpD = 0;
                // Empty depth or floor, or 床下, yields 0; otherwise the same add-on rules as the
                // building rows apply.
                if ((string.IsNullOrEmpty(D["KOS011_T_1_1_12"].S)) || (string.IsNullOrEmpty(D["KOS011_T_1_1_3"].S)))
                {
                    tmpD = 0;
                }
                else if (D["KOS011_T_1_1_12"].S == "床下")
                {
                    tmpD = 0;
                }
                else
                {
                    string kyuSui_ = D["KOS011_T_1_1_13"].S;
                    if (D["KOS011_T_1_1_14"].S == "有")
                    {
                        if (kyuSui_ == "24時間以上")
                        {
                            tmpD = kazaiDamageRatioHash + 30;
                        }
                        else
                        {
                            tmpD = kazaiDamageRatioHash + 15;
                        }
                    }
                    else
                    {
                        if (kyuSui_ == "24時間以上")
                        {
                            tmpD = kazaiDamageRatioHash + 15;
                        }
                        else
                        {
                            tmpD = kazaiDamageRatioHash;
                        }
                    }
                }
                // Here the cap matters: 100 + 30 gives 130, stored as 100. The next statement adds
                // _12 and _13 into _11, again capped at 100.
                D["KOS011_T_3_1_13"].C = Math.Min(tmpD, 100);


                // 床上浸水防止対応有を入れた損害割合
                D["KOS011_T_3_1_11"].C = Math.Min(D["KOS011_T_3_1_12"].C + D["KOS011_T_3_1_13"].C, 100);
                // 自分の損害
                decimal hasa = Math.Max(D["KOS011_T_3_1_8"].C, D["KOS011_T_3_1_1"].C);
                // hasa is the larger of the computed amount _8 and the KOS012 value _1. _10 works
                // as a percentage: when it is 0, _9 is 0 and _14 uses hasa times _11 percent
                // directly; otherwise _14 takes _10 percent of _9. _15 scales T_3_2_15 the same
                // way, _16 is _14 minus _15 floored at 0, and T_3_3_15 copies T_3_2_15 only when
                // _10 is nonzero.
                D["KOS011_T_3_1_9"].C = D["KOS011_T_3_1_10"].C == 0 ? 0 : Utility.RoundUp(hasa * D["KOS011_T_3_1_11"].C * (decimal)0.01, 0);
                // 補償者
                D["KOS011_T_3_1_14"].C = Utility.RoundUp(D["KOS011_T_3_1_10"].C == 0 ? hasa * D["KOS011_T_3_1_11"].C * (decimal)0.01 : D["KOS011_T_3_1_9"].C * D["KOS011_T_3_1_10"].C * (decimal)0.01, 0);
                // 被保険者
                D["KOS011_T_3_1_15"].C = Utility.RoundUp(D["KOS011_T_3_2_15"].C * (D["KOS011_T_3_1_10"].C == 0 ? 1 : D["KOS011_T_3_1_10"].C * (decimal)0.01), 0);
                // 損害額計
                D["KOS011_T_3_1_16"].C = Utility.NegativeToZero(D["KOS011_T_3_1_14"].C - D["KOS011_T_3_1_15"].C);


                // 付加
                D["KOS011_T_3_3_15"].C = D["KOS011_T_3_1_10"].C == 0 ? 0 : D["KOS011_T_3_2_15"].C;

                #endregion 家財　合計


                #region 車両　合計

                // Two vehicle rows, keyed "KOS011_T_4_" + i + "_n"; the type label sets _17 to 6,
                // 4 or 0.
                for (int i = 1; i < 3; i++)
                {
                    // 車種
                    switch(D["KOS011_T_4_" + Convert.ToString(i) + "_1"].S)
                    {
                        case "普通":
                            D["KOS011_T_4_" + Convert.ToString(i) + "_17"].C = 6;
                            break;
                        case "軽":
                            D["KOS011_T_4_" + Convert.ToString(i) + "_17"].C = 4;
                            break;
                        default:
                            D["KOS011_T_4_" + Convert.ToString(i) + "_17"].C = 0;
                            break;
                    }
                    // 車両評価額の予備原単位
                    D["KOS011_T_4_" + Convert.ToString(i) + "_16"].C = Utility.RoundDown(D["KOS011_T_4_" + Convert.ToString(i) + "_17"].C * (decimal)0.15, 0);
                    // 車種の耐用年数
                    if (D["KOS011_T_4_" + Convert.ToString(i) + "_5"].C == 0)
                    {
                        // Life _15 follows the same pattern as the building life. Example: _17 = 6
                        // and _5 = 3 give (6 - 3 + 0.6) * 0.15 = 0.54, rounded down to 0 and
                        // raised to 2; before that, _16 is 6 * 0.15 = 0.9 or 4 * 0.15 = 0.6, which
                        // rounds down to 0.
                        D["KOS011_T_4_" + Convert.ToString(i) + "_15"].C = 0;
                    }
                    else if (D["KOS011_T_4_" + Convert.ToString(i) + "_17"].C > D["KOS011_T_4_" + Convert.ToString(i) + "_5"].C)
                    {
                        D["KOS011_T_4_" + Convert.ToString(i) + "_15"].C = Math.Max(Utility.RoundDown((D["KOS011_T_4_" + Convert.ToString(i) + "_17"].C - D["KOS011_T_4_" + Convert.ToString(i) + "_5"].C + (D["KOS011_T_4_" + Convert.ToString(i) + "_5"].C * (decimal)0.2)) * (decimal)0.15, 0), 2);
                    }
                    else
                    {
                        D["KOS011_T_4_" + Convert.ToString(i) + "_15"].C = Math.Max(Utility.RoundDown(D["KOS011_T_4_" + Convert.ToString(i) + "_17"].C * (decimal)0.2 * (decimal)0.15, 0), 2);
                    }
                    // 車両評価額の定額償却率
                    if (D["KOS011_T_4_" + Convert.ToString(i) + "_17"].C == 0)
                    {
                        D["KOS011_T_4_" + Convert.ToString(i) + "_7"].C = 0;
                    }
                    else if (D["KOS011_T_4_" + Convert.ToString(i) + "_15"].C == 0)
                    {
                        D["KOS011_T_4_" + Convert.ToString(i) + "_7"].C = Utility.GetTeigakuSyokyakuRate(D["KOS011_T_4_" + Convert.ToString(i) + "_16"].I, false);
                    }
                    else
                    {
                        // After this branch, _8 gets elapsed years from _2, _3 and _4. _9 is the
                        // smaller of _6 * 0.9 * _7 * _8 and _6 * 0.95, each rounded up; _10 is _6
                        // minus _9 floored at 0. _12 is _11 percent of _10, and _14 is _12 minus
                        // _13 floored at 0.
                        D["KOS011_T_4_" + Convert.ToString(i) + "_7"].C = Utility.GetTeigakuSyokyakuRate(D["KOS011_T_4_" + Convert.ToString(i) + "_15"].I, false);
                    }
                    // 経過年数（年）
                    D["KOS011_T_4_" + Convert.ToString(i) + "_8"].C = (decimal)GetKeikaNensu(D["KOS011_T_4_" + Convert.ToString(i) + "_2"].S, D["KOS011_T_4_" + Convert.ToString(i) + "_3"].S, D["KOS011_T_4_" + Convert.ToString(i) + "_4"].S, D["KOS011_T_0_11_5"].S, D["KOS011_T_0_11_1"].S, D["KOS011_T_0_11_2"].S);
                    // 減価償却
                    D["KOS011_T_4_" + Convert.ToString(i) + "_9"].C =
                        Math.Min(
                        Utility.RoundUp(D["KOS011_T_4_" + Convert.ToString(i) + "_6"].C * (decimal)0.9 * D["KOS011_T_4_" + Convert.ToString(i) + "_7"].C * D["KOS011_T_4_" + Convert.ToString(i) + "_8"].C, 0),
                        Utility.RoundUp(D["KOS011_T_4_" + Convert.ToString(i) + "_6"].C * (decimal)0.95, 0));
                    // 簿価
                    D["KOS011_T_4_" + Convert.ToString(i) + "_10"].C = Utility.NegativeToZero(D["KOS011_T_4_" + Convert.ToString(i) + "_6"].C - D["KOS011_T_4_" + Convert.ToString(i) + "_9"].C);
                    // 損害額
                    D["KOS011_T_4_" + Convert.ToString(i) + "_12"].C = Utility.RoundUp(D["KOS011_T_4_" + Convert.ToString(i) + "_10"].C * D["KOS011_T_4_" + Convert.ToString(i) + "_11"].C * (decimal)0.01, 0);
                    // 自分の損害
                    D["KOS011_T_4_" + Convert.ToString(i) + "_14"].C = Utility.NegativeToZero(D["KOS011_T_4_" + Convert.ToString(i) + "_12"].C - D["KOS011_T_4_" + Convert.ToString(i) + "_13"].C);
                }

                #endregion 車両　合計

                // 合計額　建物　家財　車両
                D["KOS011_T_5_1_1"].C = D["KOS011_T_2_1_15"].C + D["KOS011_T_2_2_15"].C + D["KOS011_T_3_1_16"].C + D["KOS011_T_4_1_14"].C + D["KOS011_T_4_2_14"].C;

            }
            catch (Exception e)
            {
                // The original exception is kept as the inner exception so its details remain
                // available to the caller.
                throw new LambdaException("KOS011 Calc Error", e);
            }
        }

        #endregion

        /// <summary>
        /// Returns whole years between two era, year and month triples, both taken as day 1; any
        /// empty part, a "0" year or month, a start not before the end, or an exception during
        /// conversion gives 0. Months are split into years, and a remainder of 6 or more counts as
        /// one more year: 31 months gives 2 years remainder 7, so 3, while 29 months gives 2
        /// remainder 5, so 2.
        /// </summary>
        public static long GetKeikaNensu(string sEra_, string sYear_, string sMonth_, string eEra_, string eYear_, string eMonth_)
        {
            long keikaNensu = 0;
            try
            {
                if (!(
                    string.IsNullOrEmpty(sEra_) ||
                    string.IsNullOrEmpty(sYear_) ||
                    string.IsNullOrEmpty(sMonth_) ||
                    string.IsNullOrEmpty(eEra_) ||
                    string.IsNullOrEmpty(eYear_) ||
                    string.IsNullOrEmpty(eMonth_) ||
                    sYear_ == "0" ||
                    sMonth_ == "0" ||
                    eYear_ == "0" ||
                    eMonth_ == "0"
                    ))
                {
                    // Day "1" is fixed for both dates, so only era, year and month affect the
                    // difference.
                    DateTime startDate = Utility.WarekiToDateTime(sEra_, sYear_, sMonth_, "1");
                    DateTime endDate = Utility.WarekiToDateTime(eEra_, eYear_, eMonth_, "1");
                    if (startDate < endDate)
                    {
                        long tmpL;
                        // Visual Basic DateDiff with DateInterval.Month counts month boundaries
                        // crossed; with both dates on day 1 this equals the whole-month gap.
                        // Math.DivRem returns the quotient and puts the remainder in tmpL.
                        keikaNensu = Math.DivRem(Microsoft.VisualBasic.DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Month, startDate, endDate, Microsoft.VisualBasic.FirstDayOfWeek.Sunday, Microsoft.VisualBasic.FirstWeekOfYear.Jan1), 12, out tmpL);
                        keikaNensu += (tmpL < 6) ? 0 : 1;
                    }
                }

            }
            catch (Exception)
            {
            }
            return keikaNensu;
        }

        /// <summary>
        /// Looks up a per-prefecture value by structure label, raising it to a fixed minimum per
        /// structure group. Example: 東京都 maps to index 12, and 木造又は合成樹脂造 reads heibeiHash[12] =
        /// 178, which beats 158; 青森 at index 1 reads 139 and returns 158. Structures without a
        /// case, such as れんが造、石造又はブロック造, return 0, and a prefecture name not in the dictionary
        /// makes the indexer throw KeyNotFoundException.
        /// </summary>
        private static decimal GetKojiHiyo(string pref_, string kozo_)
        {
            // The dictionary is rebuilt on every call; its indices 0 to 46 select positions in the
            // four arrays below.
            Dictionary<string, int> prefIdxHash_ = new Dictionary<string, int>();
            prefIdxHash_.Add("北海道", 0);
            prefIdxHash_.Add("青森", 1);
            prefIdxHash_.Add("岩手", 2);
            prefIdxHash_.Add("宮城", 3);
            prefIdxHash_.Add("秋田", 4);
            prefIdxHash_.Add("山形", 5);
            prefIdxHash_.Add("福島", 6);
            prefIdxHash_.Add("茨城", 7);
            prefIdxHash_.Add("栃木", 8);
            prefIdxHash_.Add("群馬", 9);
            prefIdxHash_.Add("埼玉", 10);
            prefIdxHash_.Add("千葉", 11);
            prefIdxHash_.Add("東京都", 12);
            prefIdxHash_.Add("神奈川", 13);
            prefIdxHash_.Add("新潟", 14);
            prefIdxHash_.Add("富山", 15);
            prefIdxHash_.Add("石川", 16);
            prefIdxHash_.Add("福井", 17);
            prefIdxHash_.Add("山梨", 18);
            prefIdxHash_.Add("長野", 19);
            prefIdxHash_.Add("岐阜", 20);
            prefIdxHash_.Add("静岡", 21);
            prefIdxHash_.Add("愛知", 22);
            prefIdxHash_.Add("三重", 23);
            prefIdxHash_.Add("滋賀", 24);
            prefIdxHash_.Add("京都", 25);
            prefIdxHash_.Add("大阪", 26);
            prefIdxHash_.Add("兵庫", 27);
            prefIdxHash_.Add("奈良", 28);
            prefIdxHash_.Add("和歌山", 29);
            prefIdxHash_.Add("鳥取", 30);
            prefIdxHash_.Add("島根", 31);
            prefIdxHash_.Add("岡山", 32);
            prefIdxHash_.Add("広島", 33);
            prefIdxHash_.Add("山口", 34);
            prefIdxHash_.Add("徳島", 35);
            prefIdxHash_.Add("香川", 36);
            prefIdxHash_.Add("愛媛", 37);
            prefIdxHash_.Add("高知", 38);
            prefIdxHash_.Add("福岡", 39);
            prefIdxHash_.Add("佐賀", 40);
            prefIdxHash_.Add("長崎", 41);
            prefIdxHash_.Add("熊本", 42);
            prefIdxHash_.Add("大分", 43);
            prefIdxHash_.Add("宮崎", 44);
            prefIdxHash_.Add("鹿児島", 45);
            prefIdxHash_.Add("沖縄", 46);

            // Each of the four arrays has 47 entries aligned with the dictionary indices; entries
            // of 0 in kinkinHash still return 214 because of the Math.Max floor.
            decimal[] heibeiHash = { 148, 139, 143, 146, 137, 146, 149, 154, 155, 157, 159, 161, 178, 170, 155, 154, 156, 151, 166, 166, 156, 165, 165, 165, 156, 168, 160, 159, 163, 152, 152, 157, 162, 157, 158, 139, 151, 146, 154, 149, 147, 141, 142, 147, 129, 138, 154 };
            decimal[] kinkinHash = { 188, 134, 222, 146, 135, 23, 143, 204, 145, 136, 229, 198, 256, 257, 49, 215, 190, 103, 286, 161, 43, 203, 154, 0, 154, 228, 172, 198, 146, 111, 0, 0, 0, 217, 0, 191, 280, 140, 61, 150, 0, 189, 132, 156, 126, 143, 161 };
            decimal[] tekkin15Hash = { 146, 263, 183, 167, 190, 134, 199, 179, 170, 193, 217, 211, 247, 221, 161, 166, 189, 173, 263, 207, 182, 186, 181, 169, 171, 173, 188, 191, 181, 217, 114, 183, 181, 180, 179, 176, 170, 157, 152, 160, 159, 168, 147, 152, 143, 143, 167 };
            decimal[] tekkin3_4Hash = { 177, 166, 175, 177, 166, 154, 172, 186, 177, 181, 195, 196, 235, 224, 178, 158, 170, 173, 179, 177, 184, 198, 198, 197, 196, 199, 188, 192, 198, 194, 175, 169, 185, 188, 186, 165, 168, 176, 181, 183, 180, 180, 175, 180, 168, 162, 196 };

            decimal hosoDanka_ = 0;
            // Lookup happens before the structure switch, so an unknown prefecture throws even
            // when the structure would have returned 0.
            int prefIdx_ = prefIdxHash_[pref_];
            switch (kozo_)
            {
                case "木造又は合成樹脂造":
                case "木骨モルタル造":
                    hosoDanka_ = Math.Max(heibeiHash[prefIdx_], 158);
                        break;
                case "鉄骨鉄筋コンクリート造":
                        hosoDanka_ = Math.Max(kinkinHash[prefIdx_], 214);
                        break;
                case "鉄筋コンクリート造":
                        hosoDanka_ = Math.Max(tekkin15Hash[prefIdx_], 198);
                        break;
                case "金属造（骨格材の肉厚4mm超）":
                case "金属造（骨格材の肉厚3mm超4mm以下）":
                case "金属造（骨格材の肉厚3mm以下）":
                    hosoDanka_ = Math.Max(tekkin3_4Hash[prefIdx_], 195);
                    break;
                default:
                    break;
            }
            return hosoDanka_;
        }
    }
}
