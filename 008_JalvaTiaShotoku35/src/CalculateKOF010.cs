/*
 * Computes the fields of form KOF010 in one pass. It reads entries from the KOA, KOB, KODE09 and
 * KKIHON forms held in the shared DataManager D and writes its results back into D. Calculate
 * first reads the f_houjin type flag and which linked forms are selected, and sets the attributes
 * of the linked fields. It then works through its regions in order: the first-section amounts and
 * month count, the KOF010_T_2_3 chain, the income lines and deduction items, the spreading of the
 * deduction total across income lines, the two rate columns and their sums, and the KOF010_T_5
 * adjustments. Later steps read KOF010 fields that earlier steps wrote through D, so the order of
 * the steps matters. Any exception is rethrown wrapped in LambdaException.
 */
using System;
using System.Linq;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// Implements ICalculate for the form key returned by FormName. The class holds no fields, so
    /// each Calculate call works only from the DataManager passed in and its own locals.
    /// </summary>
    class CalculateKOF010 : ICalculate
    {
        #region ICalculateメンバ

        /// <summary>
        /// 計算対象様式名を返します。
        /// </summary>
        public string FormName
        {
            get
            {
                // The same key prefixes the C constants written below and the field names built as
                // strings in the two summing loops.
                return "KOF010";
            }
        }

        /// <summary>
        /// 計算を実行します。
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            #region ローカル変数の宣言
            // Read once from KKIHON_T_1_22_1. The values 1, 2 and 3 pick the branches below, and
            // any other value falls to the zero or default paths, except at the first switch,
            // which has no default.
            int f_houjin;

            // sc1 to sc9 are reused with unrelated meanings: first as the two addends for
            // KOF010_T_2_3_5, then as running shares of the deduction total in the allocation
            // chain, and sc1 to sc3 once more in the bracket for KOF010_T_4_2_10.
            decimal sc1;
            decimal sc2;
            decimal sc3;
            decimal sc4;
            decimal sc5;
            decimal sc6;
            decimal sc7;
            decimal sc8;
            decimal sc9;
            bool Flg1;
            decimal n;
            decimal m;
            decimal t;
            decimal hosei18;
            decimal hosei19;

            // x and x2 feed the split into the two yoseki amounts; x2 is later reassigned as the
            // threshold in the KOF010_T_4_0_0 test.
            decimal x = default(decimal);
            decimal keisan1 = default(decimal);
            decimal yoseki1_minshuType = default(decimal);
            decimal yoseki2_minshuType = default(decimal);
            decimal x2 = default(decimal);

            decimal kazei5;
            decimal kazei6;
            decimal kazei7;
            decimal kazei8;
            decimal kazei9;
            decimal kazei10;
            decimal kazei11;
            decimal zei7;
            decimal zei8;
            decimal zei9;
            #endregion

            try
            {
                f_houjin = D[C.KKIHON_T_1_22_1].I;		//●団体種類

                // These flags are read once and reused: calcMngFormSelected gates keisan1, and the
                // other two drive the attributes below. mngTokureiFormSelected also chooses the
                // source of KOF010_T_1_1_7.
                bool calcMngFormSelected =
                    MenuUtility.IsFormSelected(D, "KOB010", "KEISAN");
                MenuUtility.IsFormSelected(D, "KOA211", "KESSAN");

                bool mngFormSelected =
                    MenuUtility.IsFormSelected(D, "KOB100", "KEISAN");
                bool mngTokureiFormSelected =
                    MenuUtility.IsFormSelected(D, "KOB240", "KEISAN");

                #region 様式×入力欄の表示属性の制御（連動表示）
                // Each pair of fields becomes 計算 when its linked form is selected and 入力
                // otherwise. The values of these fields are still overwritten later from KOB100
                // and KOB240, whether or not those forms are selected.
                CalcCommon.SetAtrEx(D[C.KOF010_T_4_2_11],
                    mngFormSelected ? FieldAttribute.計算 : FieldAttribute.入力);
                CalcCommon.SetAtrEx(D[C.KOF010_T_4_3_11],
                    mngFormSelected ? FieldAttribute.計算 : FieldAttribute.入力);

                CalcCommon.SetAtrEx(D[C.KOF010_T_4_2_14],
                    mngTokureiFormSelected ? FieldAttribute.計算 : FieldAttribute.入力);
                CalcCommon.SetAtrEx(D[C.KOF010_T_4_3_14],
                    mngTokureiFormSelected ? FieldAttribute.計算 : FieldAttribute.入力);
                #endregion

            #region 1 算出税額の計算
                // keisan1 is zero unless KOB010 is selected. Otherwise it is KOB010_T_2_5_3 minus
                // KOB010_T_2_5_4 passed through NegativeToZero, and it is subtracted from
                // jigyouShotoku next.
                keisan1 = calcMngFormSelected ? Utility.NegativeToZero(D[C.KOB010_T_2_5_3].C - D[C.KOB010_T_2_5_4].C) : decimal.Zero;

                decimal koujogaku = Utility.NegativeToZero(D[C.KOA021_T_2_7_12].C);
                // jigyouShotoku is KOA021_T_2_7_14 less KOA021_T_2_6_8, koujogaku and keisan1; the
                // case-2 branches of the next three steps reuse it.
                decimal jigyouShotoku = Utility.NegativeToZero(D[C.KOA021_T_2_7_14].C - D[C.KOA021_T_2_6_8].C - koujogaku - keisan1);

                // No default case: for an f_houjin other than 1, 2 or 3, KOF010_T_1_1_1 keeps the
                // value it already held in D.
                switch (f_houjin)
                {
                    case 3:
                        D[C.KOF010_T_1_1_1].C = decimal.Zero;
                        break;
                    case 1:
                        D[C.KOF010_T_1_1_1].C = jigyouShotoku;
                        break;
                    case 2:
                        D[C.KOF010_T_1_1_1].C = jigyouShotoku + D[C.KOA026_T_2_8_4].C;
                        break;
                }

                if (f_houjin == 3)
                {
					D[C.KOF010_T_1_1_2].C = decimal.Zero;
                }
                else
				{
					D[C.KOF010_T_1_1_2].C = D[C.KOA024_T_10_1_16].C;
                }

                switch (f_houjin)
                {
                    case 1:
                        D[C.KOF010_T_1_1_3].C = Utility.RoundDown(Utility.NegativeToZero(D[C.KOF010_T_1_1_1].C - D[C.KOF010_T_1_1_2].C), 3);
                        break;
                    case 2:
                        // For f_houjin 2 the result depends on whether KOF010_T_1_1_2 fits within
                        // jigyouShotoku. If it does, it is taken from jigyouShotoku alone and
                        // KOA026_T_2_8_4 is rounded separately and added; if not, it is taken from
                        // the combined KOF010_T_1_1_1. Example: jigyouShotoku 500,000 and
                        // KOF010_T_1_1_2 200,000 take the first branch, which rounds 300,000 and
                        // adds the rounded KOA026_T_2_8_4.
                        D[C.KOF010_T_1_1_3].C = D[C.KOF010_T_1_1_2].C <= jigyouShotoku
                            ? Utility.RoundDown(Utility.NegativeToZero(jigyouShotoku - D[C.KOF010_T_1_1_2].C), 3) + Utility.RoundDown(Utility.NegativeToZero(D[C.KOA026_T_2_8_4].C), 3)
                            : Utility.RoundDown(Utility.NegativeToZero(D[C.KOF010_T_1_1_1].C - D[C.KOF010_T_1_1_2].C), 3);
                        break;
                    default:
                        D[C.KOF010_T_1_1_3].C = decimal.Zero;
                        break;
                }

                switch (f_houjin)
                {
                    case 1:
                        D[C.KOF010_T_1_1_4].C = CalcCommon.CalcZeigakuHyo(D[C.KOF010_T_1_1_3].C);
                        break;
                    case 2:
                        // Mirrors the split above. In the first branch, jigyouShotoku's part goes
                        // through CalcCommon.CalcZeigakuHyo, and the rounded KOA026_T_2_8_4 part
                        // is multiplied by 0.15 and rounded down. In the other branch the whole
                        // remainder uses the 0.15 factor, so a rounded part of 1,000,000 gives
                        // 150,000.
                        D[C.KOF010_T_1_1_4].C = D[C.KOF010_T_1_1_2].C <= jigyouShotoku
                            ? CalcCommon.CalcZeigakuHyo(Utility.RoundDown(Utility.NegativeToZero(jigyouShotoku - D[C.KOF010_T_1_1_2].C), 3)) + Utility.RoundDown(Utility.RoundDown(Utility.NegativeToZero(D[C.KOA026_T_2_8_4].C), 3) * 0.15m, 0)
                            : Utility.RoundDown(Utility.RoundDown(Utility.NegativeToZero(D[C.KOF010_T_1_1_1].C - D[C.KOF010_T_1_1_2].C), 3) * 0.15m, 0);
                        break;
                    default:
                        D[C.KOF010_T_1_1_4].C = decimal.Zero;
                        break;
                }

				if (f_houjin == 3)
				{
					D[C.KOF010_T_1_1_5].C = decimal.Zero;
				}
                else
                {
                    // Sum of five KOA025 fields; zero for f_houjin 3.
                    D[C.KOF010_T_1_1_5].C = D[C.KOA025_T_6_1_3].C + D[C.KOA025_T_6_1_4].C + D[C.KOA025_T_6_1_5].C + D[C.KOA025_T_6_1_6].C + D[C.KOA025_T_6_1_20].C;
                }

                D[C.KOF010_T_1_1_6].C = Utility.NegativeToZero(D[C.KOF010_T_1_1_4].C - D[C.KOF010_T_1_1_5].C);

				// When KOB240 is selected, KOF010_T_1_1_7 is KOB240_T_6_1_8 minus KOB240_T_6_1_5
				// and f_houjin is not checked. Otherwise it is KOA025_T_6_1_11, or zero for
				// f_houjin 3.
				if (mngTokureiFormSelected)
				{
                    D[C.KOF010_T_1_1_7].C = Utility.NegativeToZero(D[C.KOB240_T_6_1_8].C - D[C.KOB240_T_6_1_5].C);
				}
				else
                {
                    D[C.KOF010_T_1_1_7].C = f_houjin == 3 ? decimal.Zero : D[C.KOA025_T_6_1_11].C;
				}

				D[C.KOF010_T_1_1_8].C = Utility.NegativeToZero(D[C.KOF010_T_1_1_6].C - D[C.KOF010_T_1_1_7].C);

                // KOA025_T_6_1_13 less KOA025_T_6_2_4 is scaled by 100/102.1 and rounded up.
                // Example: 102,100 × 100 / 102.1 = 100,000.
                D[C.KOF010_T_1_1_9].C = f_houjin == 3 ? decimal.Zero : Utility.RoundUp((D[C.KOA025_T_6_1_13].C - D[C.KOA025_T_6_2_4].C) * 100 / 102.1m, 0);

                D[C.KOF010_T_1_1_10].C = Utility.NegativeToZero(Utility.RoundDown(D[C.KOF010_T_1_1_8].C - D[C.KOF010_T_1_1_9].C, 2));

                // Only one of Flg1 and haishi can be true, since both compare the same
                // KOA025_T_4_1_12 text. Either way, the month and day are read from the same
                // KOA025_T_4_2_12 and KOA025_T_4_3_12 fields.
                Flg1 = D[C.KOA025_T_4_1_12].S == "開始";
                bool haishi = D[C.KOA025_T_4_1_12].S == "廃止";

                if (f_houjin == 1 || f_houjin == 2)
				{
                    // Without 開始 the start is month 1, day 1; without 廃止 the end is month 12, day
                    // 31.
                    D[C.KOF010_T_2_1_2].I = Flg1 ? D[C.KOA025_T_4_2_12].I : 1;
                    D[C.KOF010_T_2_1_3].I = Flg1 ? D[C.KOA025_T_4_3_12].I : 1;
                    D[C.KOF010_T_2_1_4].I = haishi ? D[C.KOA025_T_4_2_12].I : 12;
                    D[C.KOF010_T_2_1_5].I = haishi ? D[C.KOA025_T_4_3_12].I : 31;
                }
                else
				{
					D[C.KOF010_T_2_1_2].I = 0;
					D[C.KOF010_T_2_1_3].I = 0;
					D[C.KOF010_T_2_1_4].I = 0;
					D[C.KOF010_T_2_1_5].I = 0;
				}

				// The product is zero when either month is zero, as it is for f_houjin other than
				// 1 and 2, and that leaves the month count at 0. Otherwise the count is end month
				// minus start month plus one: start month 4 and end month 12 give 9.
				if (D[C.KOF010_T_2_1_2].I * D[C.KOF010_T_2_1_4].I == 0)
				{
                    D[C.KOF010_T_2_1_1].I = 0;
				}
				else
				{
                    D[C.KOF010_T_2_1_1].I = Utility.NegativeToZero(D[C.KOF010_T_2_1_4].I - D[C.KOF010_T_2_1_2].I + 1);	//事業月数
				}
                #endregion

            #region 2 事業者給与の計算
                if (f_houjin == 1 || f_houjin == 2)
				{
                    D[C.KOF010_T_2_3_1].C = D[C.KOA021_T_2_6_1].C;
				}
				else
				{
					D[C.KOF010_T_2_3_1].C = decimal.Zero;
				}

				// KOF010_T_2_3_2 needs both f_houjin 1 or 2 and the KOF010_T_2_2_2 text 課税. A
				// negative KOA025_T_4_2_9 is used as is, in place of KOA021_T_2_6_3.
				if ((f_houjin == 1 || f_houjin == 2) && D[C.KOF010_T_2_2_2].S == "課税")
				{
                    D[C.KOF010_T_2_3_2].C = D[C.KOA025_T_4_2_9].C < decimal.Zero ? D[C.KOA025_T_4_2_9].C : D[C.KOA021_T_2_6_3].C;
				}
				else
				{
					D[C.KOF010_T_2_3_2].C = decimal.Zero;
				}

                D[C.KOF010_T_2_3_3].C = D[C.KOF010_T_2_3_1].C + D[C.KOF010_T_2_3_2].C;
				// checkKYU gates KOF010_T_2_3_4 through KOF010_T_2_3_12, except KOF010_T_2_3_10,
				// which this method never writes. When the sum in KOF010_T_2_3_3 is zero or
				// negative, all gated fields become zero.
				bool checkKYU = D[C.KOF010_T_2_3_3].C > decimal.Zero;

				if (checkKYU) {
                    D[C.KOF010_T_2_3_4].C = D[C.KOA025_T_6_2_2].C;
				}
				else
				{
					D[C.KOF010_T_2_3_4].C = decimal.Zero;
				}

				if (checkKYU)
				{
                    // sc1 contributes only when GetAoSiroKubun returns 0 and KOA211 is selected;
                    // sc2 contributes only when KOF010_T_2_2_2 reads 課税.
                    sc1 = (int)Table_KKIHON.GetAoSiroKubun(D) == 0 && MenuUtility.IsFormSelected(D, "KOA211", "KESSAN") ? D[C.KOA211_T_2_5_11].C : decimal.Zero;
                    if (D[C.KOF010_T_2_2_2].S == "課税")
					{
                        sc2 = D[C.KOA025_T_4_2_10].C;
					}
					else
					{
						sc2 = decimal.Zero;
					}
                    // The combined amount is capped at 650,000: 400,000 plus 300,000 gives
                    // 650,000.
                    D[C.KOF010_T_2_3_5].C = Math.Min(sc1 + sc2, 650000);
				}
				else
				{
                    D[C.KOF010_T_2_3_5].C = decimal.Zero;
				}

                if (checkKYU)
				{
                    D[C.KOF010_T_2_3_6].C = D[C.KOA025_T_6_2_2].C + D[C.KOA025_T_4_2_3].C;
				}
				else
				{
                    D[C.KOF010_T_2_3_6].C = decimal.Zero;
				}

				if (checkKYU)
				{
                    D[C.KOF010_T_2_3_7].C = D[C.KOA025_T_4_2_8].C;
				}
				else
				{
                    D[C.KOF010_T_2_3_7].C = 0;
				}

                // Adds KOF010_T_2_3_3, 4 and 5, subtracts 6 and 7, and passes the result through
                // NegativeToZero; KOF010_T_2_3_13 is taken off at the end of the section.
                D[C.KOF010_T_2_3_8].C = Utility.NegativeToZero(D[C.KOF010_T_2_3_3].C + D[C.KOF010_T_2_3_4].C + D[C.KOF010_T_2_3_5].C - D[C.KOF010_T_2_3_6].C - D[C.KOF010_T_2_3_7].C);

				if (checkKYU)
				{
                    D[C.KOF010_T_2_3_9].C = D[C.KOA025_T_6_2_6].C;
				}
				else
				{
                    D[C.KOF010_T_2_3_9].C = 0;
				}

				if (checkKYU)
				{
                    D[C.KOF010_T_2_3_11].C = D[C.KOA025_T_4_2_11].C;
				}
				else
				{
                    D[C.KOF010_T_2_3_11].C = 0;
				}

				if (checkKYU)
				{
                    // Scales 2,900,000 by the month count over 12 before RoundUp: 9 months give 9
                    // × 2,900,000 / 12 = 2,175,000, and 12 months give 2,900,000.
                    D[C.KOF010_T_2_3_12].C = Utility.RoundUp(D[C.KOF010_T_2_1_1].C * 2900000 / 12, 3);
				}
				else
				{
                    D[C.KOF010_T_2_3_12].C = 0;
				}

                // KOF010_T_2_3_10 is read as it stands in D, since nothing here writes it.
                D[C.KOF010_T_2_3_13].C = D[C.KOF010_T_2_3_9].C + D[C.KOF010_T_2_3_10].C + D[C.KOF010_T_2_3_11].C + D[C.KOF010_T_2_3_12].C;

				D[C.KOF010_T_2_3_14].C = Utility.RoundDown(Utility.NegativeToZero(D[C.KOF010_T_2_3_8].C - D[C.KOF010_T_2_3_13].C), 3);	//　差引金額
				#endregion

            #region ３　課税される所得金額の計算
                // The label text and KOF010_T_3_1_1 are set together, so for f_houjin other than 1
                // or 2 both are cleared.
                if (f_houjin == 1 || f_houjin == 2)
                {
                    D[C.KOF010_T_3_0_1].S = "第一表⑫";
                    D[C.KOF010_T_3_1_1].C = D[C.KOA021_T_2_7_14].C;
                }
                else
                {
                    D[C.KOF010_T_3_0_1].S = "";
                    D[C.KOF010_T_3_1_1].C = decimal.Zero;
                }

				D[C.KOF010_T_3_1_2].C = D[C.KOA025_T_4_2_5].C;
				D[C.KOF010_T_3_1_3].C = D[C.KOA025_T_4_2_42].C;

                // KOF010_T_3_1_4 heads the ordered list of income lines that the deduction total
                // is later spread across.
                D[C.KOF010_T_3_1_4].C = D[C.KOF010_T_3_1_1].C + D[C.KOF010_T_3_1_2].C + D[C.KOF010_T_3_1_3].C;
                #endregion

            #region ５ 青色申告特別控除額
                Table_KKIHON.SinkokuKind kind = Table_KKIHON.GetSinkokuKind(D);

                yoseki1_minshuType = 0;
                yoseki2_minshuType = 0;

                // x2 is KOA027_T_1_5_17 less KOA026_T_2_5_2. x comes from KOA128 for the 損失震災 kind
                // and from KOA028 otherwise.
                x2 = Utility.NegativeToZero(D[C.KOA027_T_1_5_17].C - D[C.KOA026_T_2_5_2].C);

                x = kind == Table_KKIHON.SinkokuKind.損失震災 ? D[C.KOA128_T_4_6_1].C : D[C.KOA028_T_2_6_22].C;

                // Splits x so that yoseki2 takes at most x2 and yoseki1 the rest: x 500,000 and x2
                // 300,000 give 200,000 and 300,000, while x 100,000 gives 0 and 100,000. Only the
                // f_houjin 3 branch below uses them.
                if (x < x2)
                {
                    yoseki1_minshuType = 0;
                    yoseki2_minshuType = x;
                }
                else
                {
                    yoseki1_minshuType = x - x2;
                    yoseki2_minshuType = x2;
                }

                // f_houjin 2 copies from KOA026, and f_houjin 3 copies from KOA028 plus the yoseki
                // pair. Any other value, including 1, zeroes KOF010_T_3_1_5 through
                // KOF010_T_3_1_13.
                switch (f_houjin)
                {
                    case 2:
                        D[C.KOF010_T_3_1_5].C = D[C.KOA026_T_1_7_1].C;
                        D[C.KOF010_T_3_1_6].C = D[C.KOA026_T_1_7_2].C;
                        D[C.KOF010_T_3_1_7].C = D[C.KOA026_T_1_7_4].C;
                        D[C.KOF010_T_3_1_8].C = D[C.KOA026_T_1_7_5].C;
                        D[C.KOF010_T_3_1_9].C = D[C.KOA026_T_1_7_6].C;
                        D[C.KOF010_T_3_1_10].C = D[C.KOA026_T_2_8_1].C;
                        D[C.KOF010_T_3_1_11].C = D[C.KOA026_T_2_8_2].C;
                        D[C.KOF010_T_3_1_12].C = D[C.KOA026_T_2_8_4].C;
                        D[C.KOF010_T_3_1_13].C = D[C.KOA026_T_2_8_3].C;
                        break;

                    case 3:
                        D[C.KOF010_T_3_1_5].C = D[C.KOA028_T_4_3_1].C;
                        D[C.KOF010_T_3_1_6].C = D[C.KOA028_T_4_3_2].C;
                        D[C.KOF010_T_3_1_7].C = D[C.KOA028_T_4_3_3].C;
                        D[C.KOF010_T_3_1_8].C = D[C.KOA028_T_4_3_4].C;
                        D[C.KOF010_T_3_1_9].C = D[C.KOA028_T_4_3_5].C;
                        D[C.KOF010_T_3_1_10].C = yoseki1_minshuType;
                        D[C.KOF010_T_3_1_11].C = yoseki2_minshuType;
                        D[C.KOF010_T_3_1_12].C = D[C.KOA028_T_2_9_22].C;
                        D[C.KOF010_T_3_1_13].C = D[C.KOA028_T_2_7_22].C;
                        break;

                    default:
                        D[C.KOF010_T_3_1_5].C = decimal.Zero;
                        D[C.KOF010_T_3_1_6].C = decimal.Zero;
                        D[C.KOF010_T_3_1_7].C = decimal.Zero;
                        D[C.KOF010_T_3_1_8].C = decimal.Zero;
                        D[C.KOF010_T_3_1_9].C = decimal.Zero;
                        D[C.KOF010_T_3_1_10].C = decimal.Zero;
                        D[C.KOF010_T_3_1_11].C = decimal.Zero;
                        D[C.KOF010_T_3_1_12].C = decimal.Zero;
                        D[C.KOF010_T_3_1_13].C = decimal.Zero;
                        break;
                }

                if (f_houjin == 2)
                {
                    D[C.KOF010_T_3_1_14].C = D[C.KOA026_T_3_6_1].C;
                    D[C.KOF010_T_3_1_15].C = D[C.KOA026_T_3_6_2].C;
                }
                else
                {
                    D[C.KOF010_T_3_1_14].C = decimal.Zero;
                    D[C.KOF010_T_3_1_15].C = decimal.Zero;
                }

                // KOF010_T_3_1_16 and KOF010_T_3_1_17 add the same two KOF010 lines to
                // KOA024_T_1_0_1 and KOA024_T_1_0_2 respectively. KOF010_T_3_1_16 drives several
                // later caps, and KOF010_T_3_1_17 feeds only the 1,350,000 test.
                D[C.KOF010_T_3_1_16].C = D[C.KOA024_T_1_0_1].C + D[C.KOF010_T_3_1_3].C + D[C.KOF010_T_3_1_2].C; //所得金額の計算
                D[C.KOF010_T_3_1_17].C = D[C.KOA024_T_1_0_2].C + D[C.KOF010_T_3_1_3].C + D[C.KOF010_T_3_1_2].C;
                // KOA024_T_1_3_2 less a tenth of KOF010_T_3_1_16, then the larger of that and
                // KOA024_T_1_5_4. Example: 300,000 less 2,000,000 × 0.1 leaves 100,000, so
                // KOA024_T_1_5_4 is used if it is above that.
                decimal 兎2677番 = Utility.NegativeToZero(D[C.KOA024_T_1_3_2].C - Utility.NegativeToZero(Utility.RoundDown(D[C.KOF010_T_3_1_16].C * .1m, 0)));
                D[C.KOF010_T_3_2_1].C = Math.Max(兎2677番, D[C.KOA024_T_1_5_4].C);
                // The subtracted amount is a twentieth of KOF010_T_3_1_16, capped at 100,000:
                // 3,000,000 gives 150,000, which is capped to 100,000.
                decimal 兎2679番 = Math.Min(Utility.NegativeToZero(Utility.RoundDown(D[C.KOF010_T_3_1_16].C * .05m, 0)), 100000);
                // When KOA024_T_2_13_0 is 1, the entered KOA024_T_2_13_4 is used. Otherwise the
                // result is KOA024_T_2_3_1 less that amount, capped at 2,000,000.
                D[C.KOF010_T_3_2_2].C = D[C.KOA024_T_2_13_0].I == 1 ? D[C.KOA024_T_2_13_4].C : Math.Min(Utility.NegativeToZero(D[C.KOA024_T_2_3_1].C - 兎2679番), 2000000);

                D[C.KOF010_T_3_2_3].C = D[C.KOA024_T_3_10_1].C;
                D[C.KOF010_T_3_2_4].C = D[C.KOA024_T_4_10_1].C;

                decimal 兎2681番;
                // A four-tier scale whose tiers meet at each bound: up to 15,000 in full, up to
                // 40,000 half plus 7,500, up to 70,000 a quarter plus 17,500, and 35,000 above
                // that. At 40,000 both middle rules give 27,500, and 30,000 gives 22,500.
                if (D[C.KOA024_T_5_4_6].C <= 15000)
                {
                    兎2681番 = D[C.KOA024_T_5_4_6].C;
                }
                else if (15000 < D[C.KOA024_T_5_4_6].C && D[C.KOA024_T_5_4_6].C <= 40000)
                {
                    兎2681番 = Utility.RoundUp(D[C.KOA024_T_5_4_6].C * .5m, 0) + 7500;
                }
                else if (40000 < D[C.KOA024_T_5_4_6].C && D[C.KOA024_T_5_4_6].C <= 70000)
                {
                    兎2681番 = Utility.RoundUp(D[C.KOA024_T_5_4_6].C * .25m, 0) + 17500;
                }
                else
                {
                    兎2681番 = 35000;
                }

                decimal 兎2683番;
                // Same shape with bounds of 12,000, 32,000 and 56,000 and a ceiling of 28,000; at
                // 32,000 both middle rules give 22,000.
                if (D[C.KOA024_T_5_4_16].C <= 12000)
                {
                    兎2683番 = D[C.KOA024_T_5_4_16].C;
                }
                else if (12000 < D[C.KOA024_T_5_4_16].C && D[C.KOA024_T_5_4_16].C <= 32000)
                {
                    兎2683番 = Utility.RoundUp(D[C.KOA024_T_5_4_16].C * .5m, 0) + 6000;
                }
                else if (32000 < D[C.KOA024_T_5_4_16].C && D[C.KOA024_T_5_4_16].C <= 56000)
                {
                    兎2683番 = Utility.RoundUp(D[C.KOA024_T_5_4_16].C * .25m, 0) + 14000;
                }
                else
                {
                    兎2683番 = 28000;
                }

                // The first amount stands alone once it reaches 28,000; otherwise the two add up
                // to no more than 28,000. Example: 20,000 and 12,000 sum to 32,000, so 28,000
                // results, while 35,000 alone stays 35,000.
                decimal 兎2685番 = 兎2681番 >= 28000 ? 兎2681番 : 兎2681番 + 兎2683番 < 28000 ? 兎2681番 + 兎2683番 : 28000;

                decimal 兎2682番;
                // The second pair applies the same two scales to the KOA024_T_5_2 inputs and is
                // combined the same way.
                if (D[C.KOA024_T_5_2_6].C <= 15000)
                {
                    兎2682番 = D[C.KOA024_T_5_2_6].C;
                }
                else if (15000 < D[C.KOA024_T_5_2_6].C && D[C.KOA024_T_5_2_6].C <= 40000)
                {
                    兎2682番 = Utility.RoundUp(D[C.KOA024_T_5_2_6].C * .5m, 0) + 7500;
                }
                else if (40000 < D[C.KOA024_T_5_2_6].C && D[C.KOA024_T_5_2_6].C <= 70000)
                {
                    兎2682番 = Utility.RoundUp(D[C.KOA024_T_5_2_6].C * .25m, 0) + 17500;
                }
                else
                {
                    兎2682番 = 35000;
                }

                decimal 兎2684番;
                if (D[C.KOA024_T_5_2_16].C <= 12000)
                {
                    兎2684番 = D[C.KOA024_T_5_2_16].C;
                }
                else if (12000 < D[C.KOA024_T_5_2_16].C && D[C.KOA024_T_5_2_16].C <= 32000)
                {
                    兎2684番 = Utility.RoundUp(D[C.KOA024_T_5_2_16].C * .5m, 0) + 6000;
                }
                else if (32000 < D[C.KOA024_T_5_2_16].C && D[C.KOA024_T_5_2_16].C <= 56000)
                {
                    兎2684番 = Utility.RoundUp(D[C.KOA024_T_5_2_16].C * .25m, 0) + 14000;
                }
                else
                {
                    兎2684番 = 28000;
                }

                decimal 兎2686番 = 兎2682番 >= 28000 ? 兎2682番 : 兎2682番 + 兎2684番 < 28000 ? 兎2682番 + 兎2684番 : 28000;

                decimal 兎2687番;
                // The third input has only the 12,000 scale and is added without a pairing step.
                if (D[C.KOA024_T_5_6_16].C <= 12000)
                {
                    兎2687番 = D[C.KOA024_T_5_6_16].C;
                }
                else if (12000 < D[C.KOA024_T_5_6_16].C && D[C.KOA024_T_5_6_16].C <= 32000)
                {
                    兎2687番 = Utility.RoundUp(D[C.KOA024_T_5_6_16].C * .5m, 0) + 6000;
                }
                else if (32000 < D[C.KOA024_T_5_6_16].C && D[C.KOA024_T_5_6_16].C <= 56000)
                {
                    兎2687番 = Utility.RoundUp(D[C.KOA024_T_5_6_16].C * .25m, 0) + 14000;
                }
                else
                {
                    兎2687番 = 28000;
                }

                // The three results are summed and capped at 70,000.
                D[C.KOF010_T_3_2_5].C = Math.Min(兎2685番 + 兎2686番 + 兎2687番, 70000);

                // Half of KOA024_T_6_2_5, up to 25,000. The second amount is taken in full up to
                // 5,000, otherwise as half plus 2,500 up to 10,000, so 8,000 gives 6,500. The sum
                // is capped at 25,000.
                decimal jishinKoujo1 = Math.Min(Utility.RoundUp(D[C.KOA024_T_6_2_5].C * .5m, 0), 25000);
                decimal jishinKoujo2;
                if (D[C.KOA024_T_6_4_5].C <= 5000)
                {
                    jishinKoujo2 = D[C.KOA024_T_6_4_5].C;
                }
                else
                {
                    jishinKoujo2 = Math.Min(Utility.RoundUp(D[C.KOA024_T_6_4_5].C * .5m, 0) + 2500, 10000);
                }
                D[C.KOF010_T_3_2_6].C = Math.Min(jishinKoujo1 + jishinKoujo2, 25000);

                decimal kafuKoujo = decimal.Zero;
                // Applies only when KOA024_T_1_0_2 is at most 5,000,000. The first test wins, so
                // 260,000 is chosen over 300,000 when both flags are 1 and KOA024_T_8_1_4 is not
                // empty.
                if (D[C.KOA024_T_1_0_2].C <= 5000000)
                {
                    if (D[C.KOA024_T_8_1_6].I == 1 && D[C.KOA024_T_8_1_4].S != "")
                    {
                        kafuKoujo = 260000;
                    }
                    else if (D[C.KOA024_T_8_1_7].I == 1)
                    {
                        kafuKoujo = 300000;
                    }
                }
                D[C.KOF010_T_3_2_7].C = kafuKoujo;

                D[C.KOF010_T_3_2_8].C = D[C.KOA024_T_9_1_1].I == 1 ? 260000 : 0;
                D[C.KOF010_T_3_2_9].C = D[C.KODE09_T_1_3_13].C;
                // KOF010_T_3_2_10 needs KKIHON_T_2_21_2 to be 0, and the next field needs both
                // that and KKIHON_T_2_17_2 to be 0.
                D[C.KOF010_T_3_2_10].C = D[C.KKIHON_T_2_21_2].I == 0 ? D[C.KODE09_T_1_12_2].C + D[C.KODE09_T_1_12_3].C : decimal.Zero;
                D[C.KOF010_T_3_2_11].C = D[C.KKIHON_T_2_21_2].I == 0 && D[C.KKIHON_T_2_17_2].I == 0 ? (D[C.KODE09_T_1_12_5].C + D[C.KODE09_T_1_12_6].C + D[C.KODE09_T_1_12_7].C + D[C.KODE09_T_1_12_8].C + D[C.KODE09_T_1_12_9].C + D[C.KODE09_T_1_12_10].C + D[C.KODE09_T_1_12_11].C + D[C.KODE09_T_1_12_12].C) : 0;
                D[C.KOF010_T_3_2_12].C = D[C.KODE09_T_1_2_13].C;
                // Steps down by KOA024_T_1_0_2: 430,000 up to 24,000,000, 290,000 up to
                // 24,500,000, 150,000 up to 25,000,000, and 0 above.
                D[C.KOF010_T_3_2_13].C = D[C.KOA024_T_1_0_2].C <= 24000000 ? 430000 : D[C.KOA024_T_1_0_2].C <= 24500000 ? 290000 : D[C.KOA024_T_1_0_2].C <= 25000000 ? 150000 : D[C.KOA024_T_1_0_2].C > 25000000 ? 0 : 0;

                D[C.KOF010_T_3_2_14].C = D[C.KOF010_T_3_2_1].C + D[C.KOF010_T_3_2_2].C + D[C.KOF010_T_3_2_3].C + D[C.KOF010_T_3_2_4].C + D[C.KOF010_T_3_2_5].C + D[C.KOF010_T_3_2_6].C + D[C.KOF010_T_3_2_7].C + D[C.KOF010_T_3_2_8].C + D[C.KOF010_T_3_2_9].C + D[C.KOF010_T_3_2_10].C + D[C.KOF010_T_3_2_11].C + D[C.KOF010_T_3_2_12].C + D[C.KOF010_T_3_2_13].C;												           	//　所得控除額の合計
                // Allocation chain: the deduction total KOF010_T_3_2_14 is used up line by line in
                // a fixed order, from KOF010_T_3_1_4 through KOF010_T_3_1_15. Each share is the
                // smaller of the line and what is left of the total. Example: a total of 1,000,000
                // with lines of 600,000 and 700,000 gives sc1 600,000 and sc2 400,000, leaving
                // 300,000 of the second line and nothing for later lines. Reordering the steps
                // changes which lines absorb the deduction.
                sc1 = Utility.NegativeToZero(Math.Min(D[C.KOF010_T_3_1_4].C, D[C.KOF010_T_3_2_14].C));
                D[C.KOF010_T_4_1_1].C = Utility.RoundDown(Utility.NegativeToZero(D[C.KOF010_T_3_1_4].C - sc1), 3);

                sc2 = Utility.NegativeToZero(Math.Min(D[C.KOF010_T_3_1_5].C, D[C.KOF010_T_3_2_14].C - sc1));
                kazei5 = Utility.RoundDown(Utility.NegativeToZero(D[C.KOF010_T_3_1_5].C - sc2), 3);

                sc3 = Utility.NegativeToZero(Math.Min(D[C.KOF010_T_3_1_6].C, D[C.KOF010_T_3_2_14].C - sc1 - sc2));
                kazei6 = Utility.RoundDown(Utility.NegativeToZero(D[C.KOF010_T_3_1_6].C - sc3), 3);

                // kazei5 and kazei6 are also kept apart, because the levy steps below apply a
                // different rate to each.
                D[C.KOF010_T_4_1_2].C = kazei5 + kazei6;

                sc4 = Utility.NegativeToZero(Math.Min(D[C.KOF010_T_3_1_7].C, D[C.KOF010_T_3_2_14].C - (sc1 + sc2 + sc3)));
                kazei7 = Utility.RoundDown(Utility.NegativeToZero(D[C.KOF010_T_3_1_7].C - sc4), 3);

                sc5 = Utility.NegativeToZero(Math.Min(D[C.KOF010_T_3_1_8].C, D[C.KOF010_T_3_2_14].C - (sc1 + sc2 + sc3 + sc4)));
                kazei8 = Utility.RoundDown(Utility.NegativeToZero(D[C.KOF010_T_3_1_8].C - sc5), 3);

                sc6 = Utility.NegativeToZero(Math.Min(D[C.KOF010_T_3_1_9].C, D[C.KOF010_T_3_2_14].C - (sc1 + sc2 + sc3 + sc4 + sc5)));
                kazei9 = Utility.RoundDown(Utility.NegativeToZero(D[C.KOF010_T_3_1_9].C - sc6), 3);

                // kazei7, kazei8 and kazei9 are summed here, but each gets its own rate and
                // threshold below.
                D[C.KOF010_T_4_1_3].C = kazei7 + kazei8 + kazei9;

                sc7 = Utility.NegativeToZero(Math.Min(D[C.KOF010_T_3_1_10].C, D[C.KOF010_T_3_2_14].C - (sc1 + sc2 + sc3 + sc4 + sc5 + sc6)));
                kazei10 = Utility.RoundDown(Utility.NegativeToZero(D[C.KOF010_T_3_1_10].C - sc7), 3);

                sc8 = Utility.NegativeToZero(Math.Min(D[C.KOF010_T_3_1_11].C, D[C.KOF010_T_3_2_14].C - (sc1 + sc2 + sc3 + sc4 + sc5 + sc6 + sc7)));
                kazei11 = Utility.RoundDown(Utility.NegativeToZero(D[C.KOF010_T_3_1_11].C - sc8), 3);

                D[C.KOF010_T_4_1_4].C = kazei10 + kazei11;

                sc9 = Utility.NegativeToZero(Math.Min(D[C.KOF010_T_3_1_12].C, D[C.KOF010_T_3_2_14].C - (sc1 + sc2 + sc3 + sc4 + sc5 + sc6 + sc7 + sc8)));
                D[C.KOF010_T_4_1_5].C = Utility.RoundDown(Utility.NegativeToZero(D[C.KOF010_T_3_1_12].C - sc9), 3);

                n = Utility.NegativeToZero(Math.Min(D[C.KOF010_T_3_1_13].C, D[C.KOF010_T_3_2_14].C - (sc1 + sc2 + sc3 + sc4 + sc5 + sc6 + sc7 + sc8 + sc9)));
                D[C.KOF010_T_4_1_6].C = Utility.RoundDown(Utility.NegativeToZero(D[C.KOF010_T_3_1_13].C - n), 3);

                m = Utility.NegativeToZero(Math.Min(D[C.KOF010_T_3_1_14].C, D[C.KOF010_T_3_2_14].C - (sc1 + sc2 + sc3 + sc4 + sc5 + sc6 + sc7 + sc8 + sc9 + n)));
                D[C.KOF010_T_4_1_7].C = Utility.RoundDown(Utility.NegativeToZero(D[C.KOF010_T_3_1_14].C - m), 3);

                t = Utility.NegativeToZero(Math.Min(D[C.KOF010_T_3_1_15].C, D[C.KOF010_T_3_2_14].C - (sc1 + sc2 + sc3 + sc4 + sc5 + sc6 + sc7 + sc8 + sc9 + n + m)));
                D[C.KOF010_T_4_1_8].C = Utility.RoundDown(Utility.NegativeToZero(D[C.KOF010_T_3_1_15].C - t), 3);

                D[C.KOF010_T_4_1_9].C = Utility.NegativeToZero(D[C.KOF010_T_4_1_1].C + D[C.KOF010_T_4_1_2].C + D[C.KOF010_T_4_1_3].C + D[C.KOF010_T_4_1_4].C + D[C.KOF010_T_4_1_5].C + D[C.KOF010_T_4_1_6].C + D[C.KOF010_T_4_1_7].C + D[C.KOF010_T_4_1_8].C);

                // These are the only writes outside KOF010: KOB100_T_11_3_1 receives the taxable
                // total, and KOB100_T_11_3_2 adds KOF010_T_3_1_3 to KOB100_T_1_3_2.
                D[C.KOB100_T_11_3_1].C = D[C.KOF010_T_4_1_9].C;
                D[C.KOB100_T_11_3_2].C = D[C.KOB100_T_1_3_2].C + D[C.KOF010_T_3_1_3].C;

                bool 合計所得金額チェック = D[C.KOF010_T_3_1_17].C <= 1350000;
                bool 納税者生年月日下限チェック = false;
                // If building the fixed era date or reading the birthday throws, the check counts
                // as false instead of failing the whole calculation.
                try
                {
                    納税者生年月日下限チェック = Utility.WarekiToDateTime("平成", "18", "1", "3") <= Table_KKIHON.GetNozeisyaBirthDay(D);
                }
                catch (Exception)
                {
                    納税者生年月日下限チェック = false;
                }

                // The requirement holds when the birthday check passes, or when either
                // KODE09_T_1_3_1 or KOF010_T_3_2_7 is above zero.
                bool 要件額チェック = 納税者生年月日下限チェック || D[C.KODE09_T_1_3_1].C > 0 || D[C.KOF010_T_3_2_7].C > 0;
                // x2 now becomes a threshold. With KODE09_T_1_1_13 plus KODE09_T_1_1_14 equal to 2
                // it is 3 × 350,000 + 420,000 = 1,470,000; with neither it is 450,000.
                if (D[C.KODE09_T_1_1_13].C + D[C.KODE09_T_1_1_14].C > 0)
                {
                    x2 = (D[C.KODE09_T_1_1_13].C + D[C.KODE09_T_1_1_14].C + 1) * 350000 + 420000;
                }
                else
                {
                    x2 = 450000;
                }

                // & binds tighter than ||, so the field is 0 when both checks hold or
                // KOF010_T_3_1_16 is at most x2, and 1 otherwise.
                D[C.KOF010_T_4_0_0].I = 合計所得金額チェック & 要件額チェック || D[C.KOF010_T_3_1_16].C <= x2 ? 0 : 1;

                // KKIHON_T_4_0_0 equal to 0 picks the first of each pair of rates. The two columns
                // below use KOF010_T_4_0_101 to 104 and KOF010_T_4_0_1 to 4 respectively.
                D[C.KOF010_T_4_0_1].C = (decimal)(D[C.KKIHON_T_4_0_0].I == 0 ? 4 : 2);
                D[C.KOF010_T_4_0_2].C = (decimal)(D[C.KKIHON_T_4_0_0].I == 0 ? 2 : 1);
                D[C.KOF010_T_4_0_3].C = D[C.KKIHON_T_4_0_0].I == 0 ? 1.6m : 0.8m;
                D[C.KOF010_T_4_0_4].C = D[C.KKIHON_T_4_0_0].I == 0 ? 3.6m : 1.8m;
                D[C.KOF010_T_4_0_101].C = (decimal)(D[C.KKIHON_T_4_0_0].I == 0 ? 6 : 8);
                D[C.KOF010_T_4_0_102].C = (decimal)(D[C.KKIHON_T_4_0_0].I == 0 ? 3 : 4);
                D[C.KOF010_T_4_0_103].C = D[C.KKIHON_T_4_0_0].I == 0 ? 2.4m : 3.2m;
                D[C.KOF010_T_4_0_104].C = D[C.KKIHON_T_4_0_0].I == 0 ? 5.4m : 7.2m;

                D[C.KOF010_T_4_2_0].C = D[C.KOF010_T_4_0_101].C;
                // Each column levy is multiplied by the KOF010_T_4_0_0 value read as a decimal,
                // and the rates are percentages divided by 100 before RoundDown.
                D[C.KOF010_T_4_2_1].C = D[C.KOF010_T_4_0_0].C * Utility.RoundDown(D[C.KOF010_T_4_1_1].C * D[C.KOF010_T_4_2_0].C / 100, 0);

                D[C.KOF010_T_4_2_2].C = D[C.KOF010_T_4_0_0].C * Utility.RoundDown(kazei5 * D[C.KOF010_T_4_0_104].C / 100, 0) + D[C.KOF010_T_4_0_0].C * Utility.RoundDown(kazei6 * D[C.KOF010_T_4_0_102].C / 100, 0);
                zei7 = Utility.RoundDown(kazei7 * D[C.KOF010_T_4_0_102].C / 100, 0);
                // Above 20,000,000, a fixed base plus the excess at the KOF010_T_4_0_102 rate
                // applies. With KKIHON_T_4_0_0 at 0, the rate 2.4 gives 20,000,000 × 2.4 / 100 =
                // 480,000 at the bound, which matches the base. The 60,000,000 bound works
                // likewise: 60,000,000 × 2.4 / 100 = 1,440,000.
                zei8 = kazei8 <= 20000000 ? Utility.RoundDown(kazei8 * D[C.KOF010_T_4_0_103].C / 100, 0) : Utility.RoundDown(480000 + (kazei8 - 20000000) * D[C.KOF010_T_4_0_102].C / 100, 0);
                zei9 = kazei9 <= 60000000 ? Utility.RoundDown(kazei9 * D[C.KOF010_T_4_0_103].C / 100, 0) : Utility.RoundDown(1440000 + (kazei9 - 60000000) * D[C.KOF010_T_4_0_102].C / 100, 0);
                D[C.KOF010_T_4_2_3].C = D[C.KOF010_T_4_0_0].C * (zei7 + zei8 + zei9);

                D[C.KOF010_T_4_2_4].C = D[C.KOF010_T_4_0_0].C * Utility.RoundDown(D[C.KOF010_T_4_1_4].C * D[C.KOF010_T_4_0_102].C / 100, 0);

                D[C.KOF010_T_4_2_5].C = D[C.KOF010_T_4_0_0].C * Utility.RoundDown(D[C.KOF010_T_4_1_5].C * D[C.KOF010_T_4_0_102].C / 100, 0);

                D[C.KOF010_T_4_2_6].C = D[C.KOF010_T_4_0_0].C * Utility.RoundDown(D[C.KOF010_T_4_1_6].C * D[C.KOF010_T_4_0_102].C / 100, 0);

                D[C.KOF010_T_4_2_7].C = D[C.KOF010_T_4_0_0].C * Utility.RoundDown(D[C.KOF010_T_4_1_7].C * D[C.KOF010_T_4_2_0].C / 100, 0);

                // KOF010_T_4_2_8 is read as it stands in D; nothing here writes it.
                D[C.KOF010_T_4_2_9].C = D[C.KOF010_T_4_2_1].C + D[C.KOF010_T_4_2_2].C + D[C.KOF010_T_4_2_3].C + D[C.KOF010_T_4_2_4].C + D[C.KOF010_T_4_2_5].C + D[C.KOF010_T_4_2_6].C + D[C.KOF010_T_4_2_7].C + D[C.KOF010_T_4_2_8].C;

                D[C.KOF010_T_4_3_0].C = D[C.KOF010_T_4_0_1].C;
                D[C.KOF010_T_4_3_1].C = D[C.KOF010_T_4_0_0].C * Utility.RoundDown(D[C.KOF010_T_4_1_1].C * D[C.KOF010_T_4_3_0].C / 100, 0);
                D[C.KOF010_T_4_3_2].C = D[C.KOF010_T_4_0_0].C * Utility.RoundDown(kazei5 * D[C.KOF010_T_4_0_4].C / 100, 0) + D[C.KOF010_T_4_0_0].C * Utility.RoundDown(kazei6 * D[C.KOF010_T_4_0_2].C / 100, 0);
                zei7 = Utility.RoundDown(kazei7 * D[C.KOF010_T_4_0_2].C / 100, 0);
                // Same threshold shape as the other column, with this column's rates: 20,000,000 ×
                // 1.6 / 100 = 320,000 and 60,000,000 × 1.6 / 100 = 960,000.
                zei8 = kazei8 <= 20000000 ? Utility.RoundDown(kazei8 * D[C.KOF010_T_4_0_3].C / 100, 0) : Utility.RoundDown(320000 + (kazei8 - 20000000) * D[C.KOF010_T_4_0_2].C / 100, 0);
                zei9 = kazei9 <= 60000000 ? Utility.RoundDown(kazei9 * D[C.KOF010_T_4_0_3].C / 100, 0) : Utility.RoundDown(960000 + (kazei9 - 60000000) * D[C.KOF010_T_4_0_2].C / 100, 0);
                D[C.KOF010_T_4_3_3].C = D[C.KOF010_T_4_0_0].C * (zei7 + zei8 + zei9);
                D[C.KOF010_T_4_3_4].C = D[C.KOF010_T_4_0_0].C * Utility.RoundDown(D[C.KOF010_T_4_1_4].C * D[C.KOF010_T_4_0_2].C / 100, 0);
                D[C.KOF010_T_4_3_5].C = D[C.KOF010_T_4_0_0].C * Utility.RoundDown(D[C.KOF010_T_4_1_5].C * D[C.KOF010_T_4_0_2].C / 100, 0);
                D[C.KOF010_T_4_3_6].C = D[C.KOF010_T_4_0_0].C * Utility.RoundDown(D[C.KOF010_T_4_1_6].C * D[C.KOF010_T_4_0_2].C / 100, 0);
                D[C.KOF010_T_4_3_7].C = D[C.KOF010_T_4_0_0].C * Utility.RoundDown(D[C.KOF010_T_4_1_7].C * D[C.KOF010_T_4_3_0].C / 100, 0);

                D[C.KOF010_T_4_3_9].C = D[C.KOF010_T_4_3_1].C + D[C.KOF010_T_4_3_2].C + D[C.KOF010_T_4_3_3].C + D[C.KOF010_T_4_3_4].C + D[C.KOF010_T_4_3_5].C + D[C.KOF010_T_4_3_6].C + D[C.KOF010_T_4_3_7].C + D[C.KOF010_T_4_3_8].C;

                // Rows 1 to 8 of the KOF010_T_4_4 column are the sums of the two columns, looked
                // up by names built from strings. Rows 9 and 10 are summed separately further down
                // because KOF010_T_4_1_13 needs them before the later loop runs.
                for (int i = 1; i < 9; i++)
                {
                    D["KOF010_T_4_4_" + Convert.ToString(i)].C = D["KOF010_T_4_2_" + Convert.ToString(i)].C + D["KOF010_T_4_3_" + Convert.ToString(i)].C;
                }

                D[C.KOF010_T_4_1_14].C = D[C.KOA024_T_10_1_11].C + D[C.KOA024_T_10_1_12].C + D[C.KOA024_T_10_1_14].C;
                D[C.KOF010_T_4_1_15].C = D[C.KOF010_T_3_2_8].C + D[C.KOF010_T_3_2_9].C + D[C.KOF010_T_3_2_10].C + D[C.KOF010_T_3_2_12].C;

                decimal koujoSagaku17 = decimal.Zero;
                // Depends on KKIHON_T_2_10_2. Strictly between 480,000 and 500,000, it is a
                // difference with KOF010_T_3_2_11. From 500,000 up to but not including 550,000,
                // it steps by KOA024_T_1_0_2 through 30,000, 20,000 and 10,000 up to 10,000,000,
                // then 0. Outside both ranges it is 0.
                if (480000 < D[C.KKIHON_T_2_10_2].C && D[C.KKIHON_T_2_10_2].C < 500000)
                {
                    koujoSagaku17 = Utility.NegativeToZero(D[C.KOA024_T_10_1_13].C - D[C.KOF010_T_3_2_11].C);
                }
                else if (500000 <= D[C.KKIHON_T_2_10_2].C && D[C.KKIHON_T_2_10_2].C < 550000)
                {
                    if (D[C.KOA024_T_1_0_2].C <= 9000000)
                    {
                        koujoSagaku17 = 30000;
                    }
                    else if (D[C.KOA024_T_1_0_2].C <= 9500000)
                    {
                        koujoSagaku17 = 20000;
                    }
                    else if (D[C.KOA024_T_1_0_2].C <= 10000000)
                    {
                        koujoSagaku17 = 10000;
                    }
                }
                D[C.KOF010_T_4_1_17].C = koujoSagaku17;

                decimal koujoSagaku18 = decimal.Zero;
                // Requires a nonzero KOA024_T_10_1_8. A KKIHON_T_1_15_1 of 1 takes the difference
                // with KOF010_T_3_2_7, 0 gives 10,000, and any other value leaves 0.
                if (D[C.KOA024_T_10_1_8].C != decimal.Zero && D[C.KKIHON_T_1_15_1].I == 1)
                {
                    koujoSagaku18 = Utility.NegativeToZero(D[C.KOA024_T_10_1_8].C - D[C.KOF010_T_3_2_7].C);
                }
                else if (D[C.KOA024_T_10_1_8].C != decimal.Zero && D[C.KKIHON_T_1_15_1].I == 0)
                {
                    koujoSagaku18 = 10000;
                }
                D[C.KOF010_T_4_1_18].C = koujoSagaku18;	//　寡婦・ひとり親の所得控除額の差額

                // Adds a fixed 50,000 and the two amounts just set to the difference of
                // KOF010_T_4_1_14 and KOF010_T_4_1_15.
                D[C.KOF010_T_4_1_16].C = Utility.NegativeToZero(D[C.KOF010_T_4_1_14].C - D[C.KOF010_T_4_1_15].C + 50000 + D[C.KOF010_T_4_1_17].C + D[C.KOF010_T_4_1_18].C);

                // Above 25,000,000 in KOA024_T_1_0_2, both columns get zero. Otherwise sc3 sums
                // three taxable lines. Up to 2,000,000 the base is the smaller of KOF010_T_4_1_16
                // and sc3; beyond that, KOF010_T_4_1_16 is reduced by the excess over 2,000,000
                // but kept at 50,000 or more. Example: 300,000 with sc3 at 2,100,000 gives
                // 200,000, and with 2,400,000 it gives 50,000.
                if (D[C.KOA024_T_1_0_2].C <= 25000000)
                {
                    sc3 = D[C.KOF010_T_4_1_1].C + D[C.KOF010_T_4_1_7].C + D[C.KOF010_T_4_1_8].C;
                    sc1 = Math.Min(D[C.KOF010_T_4_1_16].C, sc3);
                    sc2 = Math.Max(D[C.KOF010_T_4_1_16].C - (sc3 - 2000000), 50000);

                    D[C.KOF010_T_4_2_10].C = sc3 <= 2000000 ? Utility.RoundDown(sc1 * D[C.KOF010_T_4_0_102].C / 100, 0) : Utility.RoundDown(sc2 * D[C.KOF010_T_4_0_102].C / 100, 0);
                    D[C.KOF010_T_4_3_10].C = sc3 <= 2000000 ? Utility.NegativeToZero(Utility.RoundDown(sc1 * D[C.KOF010_T_4_0_2].C / 100, 0)) : Utility.RoundDown(sc2 * D[C.KOF010_T_4_0_2].C / 100, 0);
                }
                else
                {
                    D[C.KOF010_T_4_2_10].C = decimal.Zero;
                    D[C.KOF010_T_4_3_10].C = decimal.Zero;
                }

                // Copied from KOB100 whether or not KOB100 is selected.
                D[C.KOF010_T_4_2_11].C = D[C.KOB100_T_12_4_1].C;
                D[C.KOF010_T_4_3_11].C = D[C.KOB100_T_12_4_11].C;

                // Summed here, ahead of the later loop, because KOF010_T_4_1_13 reads both sums.
                D[C.KOF010_T_4_4_9].C = D[C.KOF010_T_4_2_9].C + D[C.KOF010_T_4_3_9].C;
                D[C.KOF010_T_4_4_10].C = D[C.KOF010_T_4_2_10].C + D[C.KOF010_T_4_3_10].C;

                #region 表１の６行目の入力チェック用の計算
                int seido = 0;
                if (D[C.KOA025_T_4_2_13].C != decimal.Zero)
                {
                    if (D[C.KOF010_T_4_1_1].C != decimal.Zero)
                    {
                        decimal zeirutsu = default(decimal);
                        switch (D[C.KKIHON_T_1_22_1].I)
                        {
                            case 1:
                                zeirutsu = D[C.KOA025_T_6_1_1].C;
                                break;
                            case 2:
                                zeirutsu = D[C.KOA026_T_8_1_4].C;
                                break;
                        }
                        seido = 90 - CalcCommon.CalcZeigakuHyoSZeirutsu(zeirutsu);
                    }
                    else if (D[C.KOF010_T_4_1_2].C != decimal.Zero)
                    {
                        seido = 60;
                    }
                    else if (D[C.KOF010_T_4_1_3].C + D[C.KOF010_T_4_1_4].C + D[C.KOF010_T_4_1_5].C + D[C.KOF010_T_4_1_6].C != decimal.Zero)
                    {
                        seido = 75;
                    }
                }
                D[C.KOF010_T_4_0_13].I = seido;
                #endregion

                decimal tigakuYusouzei = Utility.NegativeToZero(D[C.KOA025_T_4_2_13].C - 2000);
                decimal wariai2;

                // wariai2 reduces seido by 0.021 times its gap to 90, except at 90 itself: seido
                // 75 gives 75 − 15 × 0.021 = 74.685.
                if (D[C.KOF010_T_4_0_13].C == 90)
                {
                    wariai2 = 90;
                }
                else
                {
                    wariai2 = D[C.KOF010_T_4_0_13].C - (90 - D[C.KOF010_T_4_0_13].C) * new decimal(21.0 / 1000);
                }

                // The smaller of a fifth of the summed levies less KOF010_T_4_4_10, and
                // tigakuYusouzei at the wariai2 percentage. Example: net levies of 1,000,000 give
                // 200,000, and tigakuYusouzei 40,000 at 74.685 gives 29,874, so 29,874 is used.
                D[C.KOF010_T_4_1_13].C = Math.Min(Utility.NegativeToZero(Utility.RoundDown((D[C.KOF010_T_4_4_9].C - D[C.KOF010_T_4_4_10].C) * new decimal(0.2), 0)), Utility.NegativeToZero(Utility.RoundDown(tigakuYusouzei * wariai2 / 100, 0)));

                // hosei19 takes the smaller of three tenths of KOF010_T_3_1_16 and three KOA025
                // amounts, less 2,000. KOF010_T_4_2_13 then adds this column's share of
                // KOF010_T_4_1_13, which is 6/10 when KOF010_T_4_0_101 is 6.
                hosei19 = Utility.NegativeToZero(Math.Min(Utility.RoundDown(D[C.KOF010_T_3_1_16].C * new decimal(0.3), 0), D[C.KOA025_T_4_2_13].C + D[C.KOA025_T_4_2_14].C + D[C.KOA025_T_4_2_16].C)  - 2000);
                D[C.KOF010_T_4_2_13].C = Utility.RoundDown(hosei19 * D[C.KOF010_T_4_0_101].C / 100, 0) + Utility.RoundDown(D[C.KOF010_T_4_1_13].C * D[C.KOF010_T_4_0_101].C / 10, 0);

                // Both columns come from KOB240 whether or not KOB240 is selected.
                D[C.KOF010_T_4_2_14].C = Utility.NegativeToZero(D[C.KOB240_T_5_1_4].C - D[C.KOB240_T_5_1_9].C + D[C.KOB240_T_5_12_12].C + D[C.KOB240_T_5_12_16].C);
                D[C.KOF010_T_4_3_14].C = Utility.NegativeToZero(D[C.KOB240_T_5_1_3].C - D[C.KOB240_T_5_1_8].C + D[C.KOB240_T_5_12_11].C + D[C.KOB240_T_5_12_15].C);

                // KOF010_T_4_2_12, 15, 16 and 18, and their KOF010_T_4_3 counterparts, are read as
                // entered in D; this method writes none of them.
                D[C.KOF010_T_4_2_17].C = Utility.NegativeToZero(D[C.KOF010_T_4_2_9].C - (D[C.KOF010_T_4_2_10].C + D[C.KOF010_T_4_2_11].C + D[C.KOF010_T_4_2_12].C + D[C.KOF010_T_4_2_13].C + D[C.KOF010_T_4_2_14].C + D[C.KOF010_T_4_2_15].C + D[C.KOF010_T_4_2_16].C));
                // Uses the same KOF010_T_4_0_101 tenths split as KOF010_T_4_1_13: this column
                // takes that share of KOA025_T_4_2_6 and KOA025_T_4_2_7, and the other column
                // later takes the remainder, so the two always add up to the source.
                D[C.KOF010_T_4_2_19].C = Utility.RoundDown(D[C.KOA025_T_4_2_6].C * D[C.KOF010_T_4_0_101].C / 10, 0);
                D[C.KOF010_T_4_2_20].C = Utility.RoundDown(D[C.KOA025_T_4_2_7].C * D[C.KOF010_T_4_0_101].C / 10, 0);
                D[C.KOF010_T_4_2_21].C = Utility.RoundDown(Utility.NegativeToZero(D[C.KOF010_T_4_2_17].C + D[C.KOF010_T_4_2_18].C - D[C.KOF010_T_4_2_19].C - D[C.KOF010_T_4_2_20].C), 2);
                hosei18 = Utility.NegativeToZero(Math.Min(Utility.RoundDown(D[C.KOF010_T_3_1_16].C * new decimal(3.0 / 10), 0), D[C.KOA025_T_4_2_13].C + D[C.KOA025_T_4_2_14].C + D[C.KOA025_T_4_2_15].C) - 2000);

                // Subtracting the same RoundDown expression used for the other column makes the
                // two shares of KOF010_T_4_1_13 sum to it exactly. Example: if 10,001 at 6 tenths
                // rounds down to 6,000 there, 4,001 remains here.
                D[C.KOF010_T_4_3_13].C = Utility.RoundDown(hosei18 * D[C.KOF010_T_4_0_1].C / 100, 0) + D[C.KOF010_T_4_1_13].C - Utility.RoundDown(D[C.KOF010_T_4_1_13].C * D[C.KOF010_T_4_0_101].C / 10, 0);

                D[C.KOF010_T_4_3_17].C = Utility.NegativeToZero(D[C.KOF010_T_4_3_9].C - (D[C.KOF010_T_4_3_10].C + D[C.KOF010_T_4_3_11].C + D[C.KOF010_T_4_3_12].C + D[C.KOF010_T_4_3_13].C + D[C.KOF010_T_4_3_14].C + D[C.KOF010_T_4_3_15].C + D[C.KOF010_T_4_3_16].C));
                D[C.KOF010_T_4_3_19].C = D[C.KOA025_T_4_2_6].C - D[C.KOF010_T_4_2_19].C;
                D[C.KOF010_T_4_3_20].C = D[C.KOA025_T_4_2_7].C - D[C.KOF010_T_4_2_20].C;
                D[C.KOF010_T_4_3_21].C = Utility.RoundDown(Utility.NegativeToZero(D[C.KOF010_T_4_3_17].C + D[C.KOF010_T_4_3_18].C - D[C.KOF010_T_4_3_19].C - D[C.KOF010_T_4_3_20].C), 2);

                // Sums rows 11 to 21 of the two columns into KOF010_T_4_4, so it has to run after
                // both columns are complete.
                for (int i = 0; i < 11; i++)
                {
                    D["KOF010_T_4_4_" + Convert.ToString(i + 11)].C = D["KOF010_T_4_2_" + Convert.ToString(i + 11)].C + D["KOF010_T_4_3_" + Convert.ToString(i + 11)].C;
                }

                #region 表１の７行目の入力チェック用の計算
                decimal tesuryoRitsu = default(decimal);
                if (D[C.KOF010_T_4_1_1].C != decimal.Zero)
                {
                    decimal zeirutsu = default(decimal);
                    switch (D[C.KKIHON_T_1_22_1].I)
                    {
                        case 1:
                            zeirutsu = D[C.KOA025_T_6_1_1].C;
                            break;
                        case 2:
                            zeirutsu = D[C.KOA026_T_8_1_4].C;
                            break;
                    }
                    tesuryoRitsu = CalcCommon.CalcZeigakuHyoSZeirutsu(zeirutsu);	
                }
                else if (D[C.KOF010_T_4_1_2].C != decimal.Zero)
                {
                    tesuryoRitsu = 30;
                }
                else if (D[C.KOF010_T_4_1_3].C + D[C.KOF010_T_4_1_4].C + D[C.KOF010_T_4_1_5].C + D[C.KOF010_T_4_1_6].C != decimal.Zero)
                {
                    tesuryoRitsu = 15;
                }
                D[C.KOF010_T_5_1_4].C = tesuryoRitsu;	
                #endregion

                D[C.KOF010_T_5_0_2].I = D[C.KKIHON_T_1_99_99].I;

                decimal wariai1 = default(decimal);
                // wariai1 follows seido's rule through KOF010_T_5_1_4 and stays 0 when every
                // branch fails.
                if (D[C.KOF010_T_4_1_1].C != decimal.Zero)
                {
                    wariai1 = 90 - D[C.KOF010_T_5_1_4].C;
                }
                else if (D[C.KOF010_T_4_1_2].C != decimal.Zero)
                {
                    wariai1 = 60;
                }
                else if (D[C.KOF010_T_4_1_3].C + D[C.KOF010_T_4_1_4].C + D[C.KOF010_T_4_1_5].C + D[C.KOF010_T_4_1_6].C != decimal.Zero)
                {
                    wariai1 = 75;
                }
                else if (D[C.KOF010_T_4_1_7].C + D[C.KOA026_T_3_6_2].C != decimal.Zero && D[C.KOF010_T_5_1_4].C != decimal.Zero)
                {
                    wariai1 = 90 - D[C.KOF010_T_5_1_4].C;
                }

                D[C.KOF010_T_5_0_1].C = wariai1;

                // Example: wariai1 75 gives hosei16 0.15, so the divisor is 0.9 − 0.15 × 1.021 =
                // 0.74685. A zero divisor yields 0 instead of a division.
                decimal hosei16 = (90 - wariai1) / 100M;

                decimal ahosei161 = (decimal)9 / 10 - hosei16 * new decimal(1.021) == decimal.Zero ? decimal.Zero : (D[C.KOF010_T_4_4_9].C - D[C.KOF010_T_4_4_10].C) * new decimal(0.2) / ((decimal)9 / 10 - hosei16 * new decimal(1.021));
                // Zero whenever wariai1 is zero or below; otherwise ahosei161 plus 2,000, passed
                // to RoundDown with 3.
                D[C.KOF010_T_5_1_1].C = D[C.KOF010_T_5_0_1].C > decimal.Zero ? Utility.RoundDown(ahosei161 + 2000, 3) : decimal.Zero;

                D[C.KOF010_T_5_1_2].C = D[C.KOA025_T_4_2_13].C;

                // No NegativeToZero is applied here, so this difference can be negative.
                D[C.KOF010_T_5_1_3].C = D[C.KOF010_T_5_1_1].C - D[C.KOF010_T_5_1_2].C;

                // Caps KOA025_T_4_2_13 at four tenths of KOA024_T_1_0_1, subtracts 2,000 and
                // applies KOF010_T_5_1_4 as a percentage. Example: 50,000 under the cap at rate 15
                // gives 48,000 × 15 / 100 = 7,200. The next line adds 7,200 × 0.021 rounded down,
                // 151, for 7,351.
                decimal ahosei162 = Math.Min(Utility.RoundDown(D[C.KOA024_T_1_0_1].C * new decimal(0.4), 0), D[C.KOF010_T_5_1_2].C);
                D[C.KOF010_T_5_1_5].C = Utility.NegativeToZero(Utility.RoundDown((ahosei162 - 2000) * D[C.KOF010_T_5_1_4].C / 100, 0));
                D[C.KOF010_T_5_1_6].C = Utility.RoundDown(D[C.KOF010_T_5_1_5].C * 0.021m, 0);
                D[C.KOF010_T_5_1_7].C = D[C.KOF010_T_5_1_5].C + D[C.KOF010_T_5_1_6].C;

                // Same capping idea, using three tenths of KOF010_T_3_1_16 and a fixed tenth of
                // the excess over 2,000.
                decimal  ahosei163 = Math.Min(Utility.RoundDown(D[C.KOF010_T_3_1_16].C * new decimal(0.3), 0), D[C.KOF010_T_5_1_2].C);
                D[C.KOF010_T_5_1_8].C = Utility.NegativeToZero(Utility.RoundDown((ahosei163 - 2000) * new decimal(0.1), 0));

                decimal hosei17 = D[C.KOF010_T_5_0_1].C == 90 ? 90 : D[C.KOF010_T_5_0_1].C - (90 - D[C.KOF010_T_5_0_1].C) * new decimal(21.0 / 1000);

                // Same rule as KOF010_T_4_1_13, but fed by KOF010_T_5_1_2 and hosei17, which
                // applies wariai1 where wariai2 used seido. The result is zero when wariai1 is not
                // positive.
                D[C.KOF010_T_5_1_9].C = D[C.KOF010_T_5_0_1].C > decimal.Zero ? Math.Min(Utility.NegativeToZero(Utility.RoundDown((D[C.KOF010_T_4_4_9].C - D[C.KOF010_T_4_4_10].C) * new decimal(0.2), 0)), Utility.NegativeToZero(Utility.RoundDown((D[C.KOF010_T_5_1_2].C - 2000) * hosei17 / 100, 0))) : decimal.Zero;

                D[C.KOF010_T_5_1_10].C = D[C.KOF010_T_5_1_8].C + D[C.KOF010_T_5_1_9].C;

                D[C.KOF010_T_5_1_11].C = D[C.KOF010_T_5_1_7].C + D[C.KOF010_T_5_1_10].C;
                #endregion
            }
            catch (Exception e_)
            {
                // Any failure is rethrown as LambdaException with the original as its inner
                // exception. Fields already written to D before the failure keep their new values.
                throw new LambdaException("KOF010 Calc Error", e_);
            }
        }

        #endregion
    }
}
