/*
 * Fills in the KOA025 form held in the DataManager D in one call to Calculate. It first sets each
 * field's FieldAttribute (計算 or 入力) from the return classification, the 青色/白色 kind and which
 * related forms MenuUtility reports as selected. It then copies detail rows from KODE03 or the
 * KOB0601 table, 事業専従 rows from KODE06 and a dependant entry from KKIHON. Finally it runs the
 * chain of section 6 amounts from KOA025_T_6_1_1 down to KOA025_T_6_3_4. The steps share only D,
 * so their order matters: totals such as KOA025_T_6_1_13 and KOA025_T_6_2_2 sum rows written
 * earlier in the same call, while the test on KOA025_T_6_1_16 near the top sees the value D held
 * before this call. Every exception raised inside is rethrown as a LambdaException.
 */
using System;
using System.Data;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// KOA025(納める税金申告用)の計算ロジック
    /// </summary>
    public class CalculateKOA025 : ICalculate
    {
        #region カスタムプロパティ

        /// <summary>
        /// Fixed form code for this calculator; it matches the prefix of most field keys the method
        /// writes.
        /// </summary>
        public string FormName { get { return "KOA025"; } }

        #endregion

        #region コンストラクタ

        #endregion

        #region メソッド

        /// <summary>
        /// 計算実行メソッド
        /// </summary>
        /// <param name="eventArgs_"></param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Everything below reads and writes D in place and returns nothing; fields written
            // before a failing step keep their new values when the exception is rethrown.
            try
            {
                FieldAttribute A;
                int i, j;
                int vw;
                int no;
                decimal detailCount;
                decimal w;
                decimal wk;
                decimal w1;
                decimal w4;

                // The return classification is read once here. emumAoShiroKbn picks the 青色 or 白色
                // source in several places, emumSinkokuKind selects the 一般, 分離 or 損失 formulas in
                // section 6, and shinkokuKubunCD decides near the end whether KOA025_T_6_3_3 stays
                // editable.
                Table_KKIHON.AoSiro emumAoShiroKbn = Table_KKIHON.GetAoSiroKubun(D);
                Table_KKIHON.SinkokuKind emumSinkokuKind = Table_KKIHON.GetSinkokuKind(D);
                ShinkokuKubunCD shinkokuKubunCD = Table_KKIHON.GetShinkokuKubun(D);

                // Selection flags are fetched once, before any field changes, so the same snapshot
                // drives both the attribute choices and the amount formulas. Each call passes a
                // form code together with a second code (SYUSHI, KESSAN or KEISAN).
                bool isSelected_KOA111 = MenuUtility.IsFormSelected(D, "KOA111", "SYUSHI");
                bool isSelected_KOA121 = MenuUtility.IsFormSelected(D, "KOA121", "SYUSHI");
                bool isSelected_KOA131 = MenuUtility.IsFormSelected(D, "KOA131", "SYUSHI");
                bool isSelected_KOA211 = MenuUtility.IsFormSelected(D, "KOA211", "KESSAN");
                bool isSelected_KOA221 = MenuUtility.IsFormSelected(D, "KOA221", "KESSAN");
                bool isSelected_KOA241 = MenuUtility.IsFormSelected(D, "KOA241", "KESSAN");
                bool isSelected_KOB010 = MenuUtility.IsFormSelected(D, "KOB010", "KEISAN");
                bool isSelected_KOB060 = MenuUtility.IsFormSelected(D, "KOB060", "KEISAN");
                bool isSelected_KOB979 = MenuUtility.IsFormSelected(D, "KOB979", "KEISAN");
                bool isSelected_KOB131 = MenuUtility.IsFormSelected(D, "KOB131", "KEISAN");
                bool isSelected_KOC081 = MenuUtility.IsFormSelected(D, "KOC081", "KEISAN");
                bool isSelected_KOC111 = MenuUtility.IsFormSelected(D, "KOC111", "KEISAN");
                bool isSelected_KOB200 = MenuUtility.IsFormSelected(D, "KOB200", "KEISAN");
                bool isSelected_KOB100 = MenuUtility.IsFormSelected(D, "KOB100", "KEISAN");
                bool isSelected_KOB240 = MenuUtility.IsFormSelected(D, "KOB240", "KEISAN");
                bool isSelected_KOA070 = MenuUtility.IsFormSelected(D, "KOA070", "KEISAN");
                bool isSelected_KOA090 = MenuUtility.IsFormSelected(D, "KOA090", "KEISAN");
                bool isSelected_KOB975 = MenuUtility.IsFormSelected(D, "KOB975", "KEISAN");

                // When true, the detail rows of section 1 are blanked and only row 1 gets the
                // 所得の内訳書参照 text. With KOA025_T_1_0_2 = 0 it tests KODE03_T_1_2_100 when
                // KOA025_T_1_0_1 is 0; with KOA025_T_1_0_2 = 1 it tests KODE03_T_1_14_100 when
                // KOA025_T_1_0_1 is 0. In both cases it tests KODE03_T_1_3_100 when KOA025_T_1_0_1
                // is 1. The flag is set only when the tested value exceeds 4. It is computed
                // before KOA025_T_1_0_1 may be forced to "2" below, so that reset does not change
                // it in this call.
                bool getMainData_T_KOA025 = ((D["KOA025_T_1_0_2"].I == 0) && ((D["KOA025_T_1_0_1"].I == 0 && D["KODE03_T_1_2_100"].C > 4) || (D["KOA025_T_1_0_1"].I == 1 && D["KODE03_T_1_3_100"].C > 4))) ||
                                            ((D["KOA025_T_1_0_2"].I == 1) && ((D["KOA025_T_1_0_1"].I == 0 && D["KODE03_T_1_14_100"].C > 4) || (D["KOA025_T_1_0_1"].I == 1 && D["KODE03_T_1_3_100"].C > 4)));

                // Without KOB060 the mode field is forced to "2"; if the field then reads as 2,
                // the next step makes the detail columns 入力.
                if (!isSelected_KOB060)
                {
                    D["KOA025_T_1_0_1"].SS = "2";
                }

                // When none of KOA111, KOA121, KOA131, KOA211, KOA221 or KOA241 is selected,
                // KOA025_T_3_0_1 is set to "1". That field later decides whether the KOA025_T_3_11
                // rows are rebuilt from KODE06 or copied from KOA025_T_3_14.
                if (!(isSelected_KOA111 || isSelected_KOA121 || isSelected_KOA131 ||
                        isSelected_KOA211 || isSelected_KOA221 || isSelected_KOA241))
                {
                    D["KOA025_T_3_0_1"].SS = "1";
                }

                // A KOA025_T_1_0_1 value below 2 makes columns 1–5 of every detail row up to
                // KOA025_2HYO_ROWCOUNT 計算, and any other value makes them 入力. For example, a value
                // of 2, as forced when KOB060 is not selected, gives 入力.
                A = (D["KOA025_T_1_0_1"].I < 2 ? FieldAttribute.計算 : FieldAttribute.入力);
                for (i = 1; i <= Table_KOA025.KOA025_2HYO_ROWCOUNT; i++)
                {

                    CalcCommon.SetAtrEx(D["KOA025_T_1_1_" + Convert.ToString(i)], A);
                    CalcCommon.SetAtrEx(D["KOA025_T_1_2_" + Convert.ToString(i)], A);
                    CalcCommon.SetAtrEx(D["KOA025_T_1_3_" + Convert.ToString(i)], A);
                    CalcCommon.SetAtrEx(D["KOA025_T_1_4_" + Convert.ToString(i)], A);
                    CalcCommon.SetAtrEx(D["KOA025_T_1_5_" + Convert.ToString(i)], A);
                }

                A = (D["KOA025_T_3_0_1"].I == 0 ? FieldAttribute.入力 : FieldAttribute.入力);
                for (i = 1; i <= Table_KOA025.KOA025_JIGYOSENJU_ROWCOUNT; i++)
                {

                    CalcCommon.SetAtrEx(D["KOA025_T_3_1_" + Convert.ToString(i)], A);
                    CalcCommon.SetAtrEx(D["KOA025_T_3_2_" + Convert.ToString(i)], A);
                    CalcCommon.SetAtrEx(D["KOA025_T_3_3_" + Convert.ToString(i)], A);
                    CalcCommon.SetAtrEx(D["KOA025_T_3_4_" + Convert.ToString(i)], A);
                    CalcCommon.SetAtrEx(D["KOA025_T_3_5_" + Convert.ToString(i)], A);
                    CalcCommon.SetAtrEx(D["KOA025_T_3_6_" + Convert.ToString(i)], A);
                    CalcCommon.SetAtrEx(D["KOA025_T_3_8_" + Convert.ToString(i)], A);
                    CalcCommon.SetAtrEx(D["KOA025_T_3_9_" + Convert.ToString(i)], A);
                }

                switch (emumAoShiroKbn)
                {
                    case Table_KKIHON.AoSiro.青色:
                        A = FieldAttribute.入力;
                        break;
                    default:
                        A = FieldAttribute.入力;
                        break;
                }
                D["KOA025_T_4_1_3"].A = A;
                D["KOA025_T_4_2_3"].A = A;

                // Each field here turns 計算 when at least one form paired with it is selected, and
                // stays 入力 otherwise. The pairings are KOA025_T_4_2_7 with KOC081/KOC111,
                // KOA025_T_4_2_6 with KOA070/KOA090, and KOA025_T_4_2_9 with KOA131/KOA221.
                CalcCommon.SetAtrEx(D["KOA025_T_4_2_7"], (isSelected_KOC081 || isSelected_KOC111 ? FieldAttribute.計算 : FieldAttribute.入力));
                CalcCommon.SetAtrEx(D["KOA025_T_4_2_6"], (isSelected_KOA070 || isSelected_KOA090 ? FieldAttribute.計算 : FieldAttribute.入力));
                CalcCommon.SetAtrEx(D["KOA025_T_4_2_9"], (isSelected_KOA131 || isSelected_KOA221 ? FieldAttribute.計算 : FieldAttribute.入力));
                // For 白色 returns KOA025_T_4_2_10 is always 入力. Any other kind follows the
                // KOA131/KOA221 selection; the amount step later fills this field from
                // KOA221_T_2_4_11 for 青色 and with 0 otherwise.
                switch (emumAoShiroKbn)
                {
                    case Table_KKIHON.AoSiro.白色:
                        A = FieldAttribute.入力;
                        break;
                    default:
                        A = (isSelected_KOA131 || isSelected_KOA221 ? FieldAttribute.計算 : FieldAttribute.入力);
                        break;
                }
                CalcCommon.SetAtrEx(D["KOA025_T_4_2_10"], A);

                A = (D["KOA025_T_5_0_1"].I == 0 ? FieldAttribute.入力 : FieldAttribute.入力);
                D["KOA025_T_5_1_1"].A = A;
                D["KOA025_T_5_1_2"].A = A;
                D["KOA025_T_5_2_1"].A = A;
                D["KOA025_T_5_2_2"].A = A;
                D["KOA025_T_5_3_1"].A = A;
                D["KOA025_T_5_4_1"].A = A;
                A = (D["KOA025_T_5_0_1"].I == 0 ? FieldAttribute.入力 : FieldAttribute.入力);
                D["KOA025_T_5_5_1"].A = A;
                D["KOA025_T_5_6_1"].A = A;
                D["KOA025_T_5_6_2"].A = A;
                D["KOA025_T_5_3_2"].A = (D["KOA025_T_5_0_1"].I == 0 && D["KOA025_T_5_3_1"].S == "その他" ? FieldAttribute.入力 : FieldAttribute.入力);

                // KOA025_T_6_2_3 is 入力 for 白色 and otherwise becomes 計算 once any of KOA211, KOA221
                // or KOA241 is selected; these are the three forms summed into it in the amount
                // step.
                switch (emumAoShiroKbn)
                {
                    case Table_KKIHON.AoSiro.白色:
                        A = FieldAttribute.入力;
                        break;
                    default:
                        A = (isSelected_KOA211 || isSelected_KOA221 || isSelected_KOA241 ? FieldAttribute.計算 : FieldAttribute.入力);
                        break;
                }
                CalcCommon.SetAtrEx(D["KOA025_T_6_2_3"], A);

                // From here each section 6 field is marked 計算 when the form paired with it is
                // selected. The pairings are KOB060 for KOA025_T_6_2_5; KOB979 for KOA025_T_6_1_4
                // and the two KODE91_T_16 fields; KOB131 for KOA025_T_6_1_5; KOB200 for
                // KOA025_T_6_1_6; and KOB240 or KOB975 for KOA025_T_6_0_11 and KOA025_T_6_1_11.
                CalcCommon.SetAtrEx(D["KOA025_T_6_2_5"], (isSelected_KOB060 ? FieldAttribute.計算 : FieldAttribute.入力));

                CalcCommon.SetAtrEx(D["KODE91_T_16_1_1"], (isSelected_KOB979 ? FieldAttribute.計算 : FieldAttribute.入力));
                CalcCommon.SetAtrEx(D["KODE91_T_16_2_1"], (isSelected_KOB979 ? FieldAttribute.計算 : FieldAttribute.入力));
                CalcCommon.SetAtrEx(D["KOA025_T_6_1_4"], (isSelected_KOB979 ? FieldAttribute.計算 : FieldAttribute.入力));

                CalcCommon.SetAtrEx(D["KOA025_T_6_1_5"], (isSelected_KOB131 ? FieldAttribute.計算 : FieldAttribute.入力));

                CalcCommon.SetAtrEx(D["KOA025_T_6_1_6"], (isSelected_KOB200 ? FieldAttribute.計算 : FieldAttribute.入力));

                CalcCommon.SetAtrEx(D["KOA025_T_6_0_11"], (isSelected_KOB240 || isSelected_KOB975 ? FieldAttribute.計算 : FieldAttribute.入力));
                CalcCommon.SetAtrEx(D["KOA025_T_6_1_11"], (isSelected_KOB240 || isSelected_KOB975 ? FieldAttribute.計算 : FieldAttribute.入力));

                // KOA025_T_6_1_2 becomes 入力 when KKIHON_T_1_21_1 is 確定 or 修正, and 計算 for every
                // other text, including 準確修正 and an empty value.
                A = (D["KKIHON_T_1_21_1"].S == "確定" || D["KKIHON_T_1_21_1"].S == "修正" ? FieldAttribute.入力 : FieldAttribute.計算);
                CalcCommon.SetAtrEx(D["KOA025_T_6_1_2"], A);
                // For 修正 and 準確修正, KOA025_T_6_3_4 is 計算; otherwise it is 入力. The attribute of
                // KOA025_T_6_3_3 set here is replaced further down by the check on
                // shinkokuKubunCD.
                if (D["KKIHON_T_1_21_1"].S == "修正" || D["KKIHON_T_1_21_1"].S == "準確修正")
                {
                    CalcCommon.SetAtrEx(D["KOA025_T_6_3_3"], FieldAttribute.入力);
                    CalcCommon.SetAtrEx(D["KOA025_T_6_3_4"], FieldAttribute.計算);
                }
                else
                {
                    CalcCommon.SetAtrEx(D["KOA025_T_6_3_3"], FieldAttribute.入力);
                    CalcCommon.SetAtrEx(D["KOA025_T_6_3_4"], FieldAttribute.入力);
                }

                // KOA025_T_6_1_16 is recomputed only near the end of this method, so this test
                // reads the amount D held before the call. On a 確定 return with a nonzero amount,
                // KOA025_T_5_7_1 is reset to 0; every path leaves its attribute 入力.
                if (D["KKIHON_T_1_21_1"].S == "確定")
                {
                    if (D["KOA025_T_6_1_16"].C != 0)
                    {
                        D["KOA025_T_5_7_1"].A = FieldAttribute.入力;
                        D["KOA025_T_5_7_1"].I = 0;
                    }
                    else
                    {
                        D["KOA025_T_5_7_1"].A = FieldAttribute.入力;
                    }
                }
                else
                {
                    D["KOA025_T_5_7_1"].A = FieldAttribute.入力;
                }

                // KOA025_T_2_0_1 is the two texts joined with no separator; for example, "AB" and
                // "CD" give "ABCD".
                D["KOA025_T_2_0_1"].S = D["KOA025_T_2_1_1"].S + D["KOA025_T_2_1_2"].S;

                // Rows 1–4 of the five detail columns are blanked before the rows are refilled:
                // columns 1, 5 and 2 are set to an empty string and columns 3 and 4 to 0. Each
                // write happens only when Utility.DataFieldInputCheck returns true for that field.
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_1_1")) D["KOA025_T_1_1_1"].SS = "";
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_1_2")) D["KOA025_T_1_1_2"].SS = "";
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_1_3")) D["KOA025_T_1_1_3"].SS = "";
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_1_4")) D["KOA025_T_1_1_4"].SS = "";

                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_5_1")) D["KOA025_T_1_5_1"].SS = "";
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_5_2")) D["KOA025_T_1_5_2"].SS = "";
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_5_3")) D["KOA025_T_1_5_3"].SS = "";
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_5_4")) D["KOA025_T_1_5_4"].SS = "";

                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_2_1")) D["KOA025_T_1_2_1"].SS = "";
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_2_2")) D["KOA025_T_1_2_2"].SS = "";
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_2_3")) D["KOA025_T_1_2_3"].SS = "";
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_2_4")) D["KOA025_T_1_2_4"].SS = "";

                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_3_1")) D["KOA025_T_1_3_1"].C = 0;
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_3_2")) D["KOA025_T_1_3_2"].C = 0;
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_3_3")) D["KOA025_T_1_3_3"].C = 0;
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_3_4")) D["KOA025_T_1_3_4"].C = 0;

                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_4_1")) D["KOA025_T_1_4_1"].C = 0;
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_4_2")) D["KOA025_T_1_4_2"].C = 0;
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_4_3")) D["KOA025_T_1_4_3"].C = 0;
                if (Utility.DataFieldInputCheck(D, "KOA025_T_1_4_4")) D["KOA025_T_1_4_4"].C = 0;

                // j counts the detail rows written so far and gives the 1-based row index for the
                // next write; detailCount is reset again before it is used.
                j = 0;
                detailCount = 0;
                // With the flag set, every detail row is blanked, and row 1 alone gets 所得の内訳書参照 in
                // column 2 and the KOB060_T_1_1_3 value in column 4. Rows 2 and up get an empty
                // text and 0.
                if (getMainData_T_KOA025)
                {
                    for (i = 1; i <= Table_KOA025.KOA025_2HYO_ROWCOUNT; i++)
                    {
                        if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_1_{0}", i))) D[string.Format("KOA025_T_1_1_{0}", i)].SS = "";
                        if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_5_{0}", i))) D[string.Format("KOA025_T_1_5_{0}", i)].SS = "";
                        if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_2_{0}", i))) D[string.Format("KOA025_T_1_2_{0}", i)].SS = (i == 1 ? "所得の内訳書参照" : "");
                        if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_3_{0}", i))) D[string.Format("KOA025_T_1_3_{0}", i)].C = 0;
                        if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_4_{0}", i))) D[string.Format("KOA025_T_1_4_{0}", i)].C = (i == 1 ? D["KOB060_T_1_1_3"].C : 0);
                    }
                }
                else
                {
                    // A zero KOA025_T_1_0_1 takes rows from the KODE03 item grid; any other value
                    // reads them from the KOB0601 table. The KODE03 order is items 1–7, then item
                    // 17, then items 8–19 without 17. With KOA025_T_1_0_2 = 0 an item needs
                    // KODE03_T_1_2_{i} equal to 1; with 1 it needs KODE03_T_1_3_{i} nonzero; any
                    // other value copies nothing. For example, with items 2, 17 and 9 marked, they
                    // fill rows 1, 2 and 3.
                    if (D["KOA025_T_1_0_1"].C == 0)
                    {
                        j = 0;
                        // i runs 1 through 7, since the bound 1 + 7 is exclusive. Each marked item
                        // copies its SHOTOKU_KIND label and KODE03 columns 7, 13, 10 and 11 into
                        // row j, columns 1, 5, 2, 3 and 4.
                        for (i = 1; i < 1 + 7; i++)
                        {
                            if (D["KOA025_T_1_0_2"].I == 0)
                            {
                                if (D[string.Format("KODE03_T_1_2_{0}", i)].I == 1)
                                {
                                    j++;
                                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_1_{0}", j))) D[string.Format("KOA025_T_1_1_{0}", j)].SS = Table_KODE03.SHOTOKU_KIND[i];
                                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_5_{0}", j))) D[string.Format("KOA025_T_1_5_{0}", j)].SS = D[string.Format("KODE03_T_1_7_{0}", i)].S;
                                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_2_{0}", j))) D[string.Format("KOA025_T_1_2_{0}", j)].SS = D[string.Format("KODE03_T_1_13_{0}", i)].S;
                                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_3_{0}", j))) D[string.Format("KOA025_T_1_3_{0}", j)].C = D[string.Format("KODE03_T_1_10_{0}", i)].C;
                                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_4_{0}", j))) D[string.Format("KOA025_T_1_4_{0}", j)].C = D[string.Format("KODE03_T_1_11_{0}", i)].C;
                                }
                            }
                            else if (D["KOA025_T_1_0_2"].I == 1)
                            {
                                if (D[string.Format("KODE03_T_1_3_{0}", i)].I != 0)
                                {
                                    j++;
                                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_1_{0}", j))) D[string.Format("KOA025_T_1_1_{0}", j)].SS = Table_KODE03.SHOTOKU_KIND[i];
                                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_5_{0}", j))) D[string.Format("KOA025_T_1_5_{0}", j)].SS = D[string.Format("KODE03_T_1_7_{0}", i)].S;
                                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_2_{0}", j))) D[string.Format("KOA025_T_1_2_{0}", j)].SS = D[string.Format("KODE03_T_1_13_{0}", i)].S;
                                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_3_{0}", j))) D[string.Format("KOA025_T_1_3_{0}", j)].C = D[string.Format("KODE03_T_1_10_{0}", i)].C;
                                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_4_{0}", j))) D[string.Format("KOA025_T_1_4_{0}", j)].C = D[string.Format("KODE03_T_1_11_{0}", i)].C;
                                }
                            }
                        }

                        // Item 17 is handled on its own between the two loops, with the same test
                        // and the same column mapping, which places it right after item 7.
                        if (D["KOA025_T_1_0_2"].I == 0)
                        {
                            if (D["KODE03_T_1_2_17"].I == 1)
                            {
                                j++;
                                if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_1_{0}", j))) D[string.Format("KOA025_T_1_1_{0}", j)].SS = Table_KODE03.SHOTOKU_KIND[17];
                                if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_5_{0}", j))) D[string.Format("KOA025_T_1_5_{0}", j)].SS = D["KODE03_T_1_7_17"].S;
                                if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_2_{0}", j))) D[string.Format("KOA025_T_1_2_{0}", j)].SS = D["KODE03_T_1_13_17"].S;
                                if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_3_{0}", j))) D[string.Format("KOA025_T_1_3_{0}", j)].C = D["KODE03_T_1_10_17"].C;
                                if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_4_{0}", j))) D[string.Format("KOA025_T_1_4_{0}", j)].C = D["KODE03_T_1_11_17"].C;
                            }
                        }
                        else if (D["KOA025_T_1_0_2"].I == 1)
                        {
                            if (D["KODE03_T_1_3_17"].I != 0)
                            {
                                j++;
                                if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_1_{0}", j))) D[string.Format("KOA025_T_1_1_{0}", j)].SS = Table_KODE03.SHOTOKU_KIND[17];
                                if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_5_{0}", j))) D[string.Format("KOA025_T_1_5_{0}", j)].SS = D["KODE03_T_1_7_17"].S;
                                if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_2_{0}", j))) D[string.Format("KOA025_T_1_2_{0}", j)].SS = D["KODE03_T_1_13_17"].S;
                                if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_3_{0}", j))) D[string.Format("KOA025_T_1_3_{0}", j)].C = D["KODE03_T_1_10_17"].C;
                                if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_4_{0}", j))) D[string.Format("KOA025_T_1_4_{0}", j)].C = D["KODE03_T_1_11_17"].C;
                            }
                        }

                        // i runs 8 through 19. Item 17 is skipped here because it was placed
                        // above, so it is copied at most once.
                        for (i = 8; i < 1 + 19; i++)
                        {
                            if (i != 17)
                            {
                                if (D["KOA025_T_1_0_2"].I == 0)
                                {
                                    if (D[string.Format("KODE03_T_1_2_{0}", i)].I == 1)
                                    {
                                        j++;
                                        if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_1_{0}", j))) D[string.Format("KOA025_T_1_1_{0}", j)].SS = Table_KODE03.SHOTOKU_KIND[i];
                                        if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_5_{0}", j))) D[string.Format("KOA025_T_1_5_{0}", j)].SS = D[string.Format("KODE03_T_1_7_{0}", i)].S;
                                        if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_2_{0}", j))) D[string.Format("KOA025_T_1_2_{0}", j)].SS = D[string.Format("KODE03_T_1_13_{0}", i)].S;
                                        if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_3_{0}", j))) D[string.Format("KOA025_T_1_3_{0}", j)].C = D[string.Format("KODE03_T_1_10_{0}", i)].C;
                                        if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_4_{0}", j))) D[string.Format("KOA025_T_1_4_{0}", j)].C = D[string.Format("KODE03_T_1_11_{0}", i)].C;
                                    }
                                }
                                else if (D["KOA025_T_1_0_2"].I == 1)
                                {
                                    if (D[string.Format("KODE03_T_1_3_{0}", i)].I != 0)
                                    {
                                        j++;
                                        if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_1_{0}", j))) D[string.Format("KOA025_T_1_1_{0}", j)].SS = Table_KODE03.SHOTOKU_KIND[i];
                                        if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_5_{0}", j))) D[string.Format("KOA025_T_1_5_{0}", j)].SS = D[string.Format("KODE03_T_1_7_{0}", i)].S;
                                        if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_2_{0}", j))) D[string.Format("KOA025_T_1_2_{0}", j)].SS = D[string.Format("KODE03_T_1_13_{0}", i)].S;
                                        if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_3_{0}", j))) D[string.Format("KOA025_T_1_3_{0}", j)].C = D[string.Format("KODE03_T_1_10_{0}", i)].C;
                                        if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_4_{0}", j))) D[string.Format("KOA025_T_1_4_{0}", j)].C = D[string.Format("KODE03_T_1_11_{0}", i)].C;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        j = 0;
                        // DataTable.Select keeps KOB0601 rows whose C1 is non-empty and is not one
                        // of the three summary labels, and whose C7 + C9 exceeds 0. The result is
                        // sorted by VIEWIDX. Each match becomes the next detail row, with C1, C2,
                        // C3+C4, C7 and C9 going to columns 1, 5, 2, 3 and 4.
                        DataRow[] rows = D.T.Tables["KOB0601"].Select("C1 <> '' AND C1 <> '小計' AND C1 <> '総合(短期)' AND C1 <> '総合(長期)' AND (C7+C9) > 0", "VIEWIDX");

                        // One Row/Cell pair is built once and reused for every row. The Cell
                        // settings (MultiLine, MaxLine 2, MaxInt 28) are passed to
                        // MultiInputCheckStr with the joined C3 and C4 texts, and its return value
                        // is stored in column 2.
                        Row row_ = new Row();
                        Cell cel_ = new Cell();
                        cel_.MultiLine = true;
                        cel_.MaxLine = 2;
                        cel_.MaxInt = 28;

                        foreach (DataRow row in rows)
                        {
                            j = j + 1;
                            if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_1_{0}", j))) D[string.Format("KOA025_T_1_1_{0}", j)].SS = (string)row["C1"];
                            if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_5_{0}", j))) D[string.Format("KOA025_T_1_5_{0}", j)].SS = (string)row["C2"];
                            if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_2_{0}", j))) D[string.Format("KOA025_T_1_2_{0}", j)].SS = row_.MultiInputCheckStr(cel_, (string)row["C3"] + (string)row["C4"]);
                            if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_3_{0}", j))) D[string.Format("KOA025_T_1_3_{0}", j)].C = (decimal)row["C7"];
                            if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_1_4_{0}", j))) D[string.Format("KOA025_T_1_4_{0}", j)].C = (decimal)row["C9"];
                        }
                    }
                }

                // Every 事業専従 row up to Table_KODE06.ROWCOUNT is cleared first, where the check
                // allows. Columns 1, 2, 6 and 8 are set to an empty string and columns 3, 4, 5 and
                // 9 to 0, so rows past the last copied KODE06 entry do not keep older values.
                for (i = 1; i <= Table_KODE06.ROWCOUNT; i++)
                {
                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_3_1_{0}", i)))
                        D[string.Format("KOA025_T_3_1_{0}", i)].SS = "";
                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_3_6_{0}", i)))
                        D[string.Format("KOA025_T_3_6_{0}", i)].SS = "";
                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_3_8_{0}", i)))
                        D[string.Format("KOA025_T_3_8_{0}", i)].SS = "";
                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_3_9_{0}", i)))
                        D[string.Format("KOA025_T_3_9_{0}", i)].C = 0;
                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_3_2_{0}", i)))
                        D[string.Format("KOA025_T_3_2_{0}", i)].SS = "";
                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_3_3_{0}", i)))
                        D[string.Format("KOA025_T_3_3_{0}", i)].C = 0;
                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_3_4_{0}", i)))
                        D[string.Format("KOA025_T_3_4_{0}", i)].C = 0;
                    if (Utility.DataFieldInputCheck(D, string.Format("KOA025_T_3_5_{0}", i)))
                        D[string.Format("KOA025_T_3_5_{0}", i)].C = 0;
                }
                j = 0;
                // X_KKIHON_T_1_23_1 equal to 0 selects the KODE06_T_1 grid (ROWCOUNT_AO rows); any
                // other value selects KODE06_T_2 (ROWCOUNT_SIRO rows). Only entries whose column 5
                // exceeds 0 are copied, packed into consecutive rows starting at 1. Source columns
                // 1, 2, 11, 4, 6, 7, 8 and 9 go to KOA025_T_3 columns 1, 6, 8, 9, 2, 3, 4 and 5.
                // For example, if only entries 2 and 5 pass, they become rows 1 and 2.
                if (D["X_KKIHON_T_1_23_1"].I == 0)
                {
                    for (i = 1; i <= Table_KODE06.ROWCOUNT_AO; i++)
                    {
                        if (D["KODE06_T_1_5_" + Convert.ToString(i)].C > 0)
                        {
                            j++;
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_1_" + Convert.ToString(j)))
                                D["KOA025_T_3_1_" + Convert.ToString(j)].SS = D["KODE06_T_1_1_" + Convert.ToString(i)].S;
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_6_" + Convert.ToString(j)))
                                D["KOA025_T_3_6_" + Convert.ToString(j)].SS = D["KODE06_T_1_2_" + Convert.ToString(i)].S;
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_8_" + Convert.ToString(j)))
                                D["KOA025_T_3_8_" + Convert.ToString(j)].SS = D["KODE06_T_1_11_" + Convert.ToString(i)].S;
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_9_" + Convert.ToString(j)))
                                D["KOA025_T_3_9_" + Convert.ToString(j)].C = D["KODE06_T_1_4_" + Convert.ToString(i)].C;
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_2_" + Convert.ToString(j)))
                                D["KOA025_T_3_2_" + Convert.ToString(j)].SS = D["KODE06_T_1_6_" + Convert.ToString(i)].S;
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_3_" + Convert.ToString(j)))
                                D["KOA025_T_3_3_" + Convert.ToString(j)].C = D["KODE06_T_1_7_" + Convert.ToString(i)].C;
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_4_" + Convert.ToString(j)))
                                D["KOA025_T_3_4_" + Convert.ToString(j)].C = D["KODE06_T_1_8_" + Convert.ToString(i)].C;
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_5_" + Convert.ToString(j)))
                                D["KOA025_T_3_5_" + Convert.ToString(j)].C = D["KODE06_T_1_9_" + Convert.ToString(i)].C;
                        }
                    }
                }
                else
                {
                    // Same filter and column mapping as the KODE06_T_1 branch, reading the
                    // KODE06_T_2 fields instead.
                    for (i = 1; i <= Table_KODE06.ROWCOUNT_SIRO; i++)
                    {
                        if (D["KODE06_T_2_5_" + Convert.ToString(i)].C > 0)
                        {
                            j++;
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_1_" + Convert.ToString(j)))
                                D["KOA025_T_3_1_" + Convert.ToString(j)].SS = D["KODE06_T_2_1_" + Convert.ToString(i)].S;
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_6_" + Convert.ToString(j)))
                                D["KOA025_T_3_6_" + Convert.ToString(j)].SS = D["KODE06_T_2_2_" + Convert.ToString(i)].S;
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_8_" + Convert.ToString(j)))
                                D["KOA025_T_3_8_" + Convert.ToString(j)].SS = D["KODE06_T_2_11_" + Convert.ToString(i)].S;
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_9_" + Convert.ToString(j)))
                                D["KOA025_T_3_9_" + Convert.ToString(j)].C = D["KODE06_T_2_4_" + Convert.ToString(i)].C;
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_2_" + Convert.ToString(j)))
                                D["KOA025_T_3_2_" + Convert.ToString(j)].SS = D["KODE06_T_2_6_" + Convert.ToString(i)].S;
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_3_" + Convert.ToString(j)))
                                D["KOA025_T_3_3_" + Convert.ToString(j)].C = D["KODE06_T_2_7_" + Convert.ToString(i)].C;
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_4_" + Convert.ToString(j)))
                                D["KOA025_T_3_4_" + Convert.ToString(j)].C = D["KODE06_T_2_8_" + Convert.ToString(i)].C;
                            if (Utility.DataFieldInputCheck(D, "KOA025_T_3_5_" + Convert.ToString(j)))
                                D["KOA025_T_3_5_" + Convert.ToString(j)].C = D["KODE06_T_2_9_" + Convert.ToString(i)].C;
                        }
                    }
                }
                // KOA025_T_3_30 of every row stores Utility.GengoNo of the column 2 text,
                // including rows just cleared to an empty string. It runs after the copy, so it
                // sees this call's column 2.
                for (i = 1; i <= Table_KODE06.ROWCOUNT; i++)
                {
                    D["KOA025_T_3_30_" + Convert.ToString(i)].I = Utility.GengoNo(D["KOA025_T_3_2_" + Convert.ToString(i)].S);
                }

                // Column 10 takes column 8's text where the check allows. Column 11 is emptied
                // unconditionally, so the next block starts from a blank column.
                for (i = 1; i <= Table_KODE06.ROWCOUNT; i++)
                {
                    if (Utility.DataFieldInputCheck(D, "KOA025_T_3_10_" + Convert.ToString(i)))
                        D["KOA025_T_3_10_" + Convert.ToString(i)].SS = D["KOA025_T_3_8_" + Convert.ToString(i)].S;
                    D["KOA025_T_3_11_" + Convert.ToString(i)].S = "";
                }

                // With KOA025_T_3_0_1 at 0, column 11 is refilled from KODE06 column 102 using the
                // same column-5 filter and row packing as above. Here the grid is chosen by
                // emumAoShiroKbn (青色 reads KODE06_T_1) rather than by X_KKIHON_T_1_23_1, so row j
                // matches row j of the earlier copy only when both choices pick the same grid.
                // With any other value, each row copies its own KOA025_T_3_14 text.
                if (D["KOA025_T_3_0_1"].I == 0)
                {
                    j = 0;
                    if (emumAoShiroKbn == Table_KKIHON.AoSiro.青色)
                    {
                        for (i = 1; i <= Table_KODE06.ROWCOUNT_AO; i++)
                        {
                            if (D["KODE06_T_1_5_" + Convert.ToString(i)].C > 0)
                            {
                                j++;
                                D["KOA025_T_3_11_" + Convert.ToString(j)].S = D["KODE06_T_1_102_" + Convert.ToString(i)].S;
                            }
                        }
                    }
                    else
                    {
                        for (i = 1; i <= Table_KODE06.ROWCOUNT_SIRO; i++)
                        {
                            if (D["KODE06_T_2_5_" + Convert.ToString(i)].C > 0)
                            {
                                j++;
                                D["KOA025_T_3_11_" + Convert.ToString(j)].S = D["KODE06_T_2_102_" + Convert.ToString(i)].S;
                            }
                        }
                    }
                }
                else
                {
                    for (i = 1; i <= Table_KODE06.ROWCOUNT; i++)
                    {
                        D["KOA025_T_3_11_" + Convert.ToString(i)].S = D["KOA025_T_3_14_" + Convert.ToString(i)].S;
                    }
                }

                // KOA025_T_4_1_3 and KOA025_T_4_2_3 are reset on every call, whatever was entered
                // into them.
                D["KOA025_T_4_1_3"].S = "";
                D["KOA025_T_4_2_3"].C = 0;

                // KOA025_T_4_2_41 mirrors KOA021_T_2_6_5 and must be set before the next line
                // reads it.
                D["KOA025_T_4_2_41"].C = D["KOA021_T_2_6_5"].C;
                // The sum is 0 while KOA025_T_4_2_42 is 0, and both parts added otherwise. For
                // example, 41 = 300,000 with 42 = 0 gives 0, while 42 = 50,000 gives 350,000.
                D["KOA025_T_4_2_4"].C = (D["KOA025_T_4_2_42"].C == 0 ? 0 : D["KOA025_T_4_2_41"].C + D["KOA025_T_4_2_42"].C);

                // Copied straight from KOA090_T_1_3_4 and KOC113_T_1_7_11 on every call.
                D["KOA025_T_4_2_6"].C = D["KOA090_T_1_3_4"].C;
                D["KOA025_T_4_2_7"].C = D["KOC113_T_1_7_11"].C;

                // A positive KOA021_T_2_7_16 gates KOA025_T_4_2_9: a 青色 return then reads
                // KOA221_T_2_4_12, any other kind reads KOA131_T_6_2_20, and a zero or negative
                // gate gives 0. KOA025_T_4_2_10 is KOA221_T_2_4_11 for 青色 and 0 otherwise.
                D["KOA025_T_4_2_9"].C = (D["KOA021_T_2_7_16"].C > 0 ? (emumAoShiroKbn == Table_KKIHON.AoSiro.青色 ? D["KOA221_T_2_4_12"].C : D["KOA131_T_6_2_20"].C) : 0);
                D["KOA025_T_4_2_10"].C = (emumAoShiroKbn == Table_KKIHON.AoSiro.青色 ? D["KOA221_T_2_4_11"].C : 0);

                // A KKIHON_T_1_3_1 of 翌年準確 gives 0; any other text copies KOA024_T_7_8_102.
                D["KOA025_T_4_2_13"].C = (D["KKIHON_T_1_3_1"].S == "翌年準確" ? 0 : D["KOA024_T_7_8_102"].C);

                // Both KOA025_T_4_13 numbers come from Utility.GengoNo applied to the matching
                // KOA025_T_4_14 texts.
                D["KOA025_T_4_13_1"].I = Utility.GengoNo(D["KOA025_T_4_14_1"].S);
                D["KOA025_T_4_13_2"].I = Utility.GengoNo(D["KOA025_T_4_14_2"].S);

                // no counts qualifying dependants. The three output fields are emptied first, so
                // they stay empty when nobody qualifies.
                no = 0;
                D["KOA025_T_4_1_1"].S = "";
                D["KOA025_T_4_2_2"].S = "";
                D["KOA025_T_4_3_1"].S = "";

                // w totals KODE09_T_1_11 for indexes 2 through 12 and is used only to decide
                // whether entry 2 qualifies.
                w = 0;
                for (i = 2; i < 1 + 12; i++)
                {
                    w = w + D["KODE09_T_1_11_" + Convert.ToString(i)].C;
                }
                // Entry 2 qualifies when KKIHON_T_2_21_2 is 0, both KKIHON_T_2_1_2 and
                // KKIHON_T_2_11_2 are non-empty, and w is nonzero, KKIHON_T_2_8_2 is 同配 or
                // KKIHON_T_2_17_2 is 1. A qualifying entry fills the outputs, writes 該当 for either
                // 国外 text, and counts as one.
                if (D["KKIHON_T_2_21_2"].I == 0 && D["KKIHON_T_2_1_2"].S != "" && D["KKIHON_T_2_11_2"].S != "")
                {
                    if (w != 0 || D["KKIHON_T_2_8_2"].S == "同配" || D["KKIHON_T_2_17_2"].I == 1)
                    {
                        D["KOA025_T_4_1_1"].S = D["KKIHON_T_2_1_2"].S;
                        D["KOA025_T_4_2_2"].S = D["KKIHON_T_2_11_2"].S;
                        if (D["KKIHON_T_2_7_2"].S == "国外(年調あり)" || D["KKIHON_T_2_7_2"].S == "国外(年調なし)") D["KOA025_T_4_3_1"].S = "該当";
                        no++;
                    }
                }
                // Entries 3 through 12 qualify when T_2_21 is 0, T_2_27 is 0 or T_2_17 is 1, and
                // both texts are non-empty. The first match fills the outputs; a second replaces
                // them with 別紙参照 and two empty strings and ends the loop. Entry 2 counts toward
                // no, so if entry 2 and entry 5 both qualify, the result is 別紙参照.
                for (i = 3; i < 1 + 12; i++)
                {
                    if (D["KKIHON_T_2_21_" + Convert.ToString(i)].I == 0 &&
                        (D["KKIHON_T_2_27_" + Convert.ToString(i)].I == 0 || D["KKIHON_T_2_17_" + Convert.ToString(i)].I == 1))
                    {
                        if (D["KKIHON_T_2_1_" + Convert.ToString(i)].S != "" && D["KKIHON_T_2_11_" + Convert.ToString(i)].S != "")
                        {
                            no++;
                            if (no == 1)
                            {
                                D["KOA025_T_4_1_1"].S = D["KKIHON_T_2_1_" + Convert.ToString(i)].S;
                                D["KOA025_T_4_2_2"].S = D["KKIHON_T_2_11_" + Convert.ToString(i)].S;
                                if (D["KKIHON_T_2_7_" + Convert.ToString(i)].S == "国外(年調あり)" || D["KKIHON_T_2_7_" + Convert.ToString(i)].S == "国外(年調なし)")
                                    D["KOA025_T_4_3_1"].S = "該当";
                            }
                            else if (no >= 2)
                            {
                                D["KOA025_T_4_1_1"].S = "別紙参照";
                                D["KOA025_T_4_2_2"].S = "";
                                D["KOA025_T_4_3_1"].S = "";
                                break;
                            }
                        }
                    }
                }

                // Every section 5 text is emptied on each call, and none of them is refilled later
                // in this method.
                D["KOA025_T_5_1_1"].S = "";
                D["KOA025_T_5_1_2"].S = "";
                D["KOA025_T_5_2_1"].S = "";
                D["KOA025_T_5_2_2"].S = "";
                D["KOA025_T_5_3_1"].S = "";
                D["KOA025_T_5_3_2"].S = "";
                D["KOA025_T_5_4_1"].S = "";
                D["KOA025_T_5_5_1"].S = "";
                D["KOA025_T_5_6_1"].S = "";
                D["KOA025_T_5_6_2"].S = "";

                // Only 一般 returns compute KOA025_T_6_1_1, from KOA021_T_2_7_14 minus
                // KOA024_T_10_1_16, passed through NegativeToZero and RoundDown(…, 3). Every other
                // kind stores 0.
                switch (emumSinkokuKind)
                {
                    case Table_KKIHON.SinkokuKind.一般:
                        D["KOA025_T_6_1_1"].C = Utility.RoundDown(Utility.NegativeToZero(D["KOA021_T_2_7_14"].C - D["KOA024_T_10_1_16"].C), 3);
                        break;
                    default:
                        D["KOA025_T_6_1_1"].C = 0;
                        break;
                }

                // w1 picks the KOA025_T_6_1_2 amount for each return kind. For 一般 it is
                // KOB010_T_3_1_14 when KOB010 is selected and that value is nonzero, otherwise
                // CalcZeigakuHyo of KOA025_T_6_1_1. For 分離 it is KOA026_T_8_1_18, and for both 損失
                // kinds KOA028_T_5_2_9. Any other kind leaves 0.
                w1 = 0;
                switch (emumSinkokuKind)
                {
                    case Table_KKIHON.SinkokuKind.一般:
                        w1 = (isSelected_KOB010 && D["KOB010_T_3_1_14"].C != 0 ? D["KOB010_T_3_1_14"].C : Utility.NegativeToZero(CalcCommon.CalcZeigakuHyo(D["KOA025_T_6_1_1"].C)));
                        break;
                    case Table_KKIHON.SinkokuKind.分離:
                        w1 = D["KOA026_T_8_1_18"].C;
                        break;
                    case Table_KKIHON.SinkokuKind.損失:
                    case Table_KKIHON.SinkokuKind.損失震災:
                        w1 = D["KOA028_T_5_2_9"].C;
                        break;
                }
                D["KOA025_T_6_1_2"].C = w1;

                // KOA025_T_6_1_3 is recomputed only when the check allows. w1 is first rebuilt as
                // a per-kind total: KOA025_T_6_1_1, a KOA026_T_8_1 sum or a KOA028_T_5_1 sum.
                // KOA021_T_2_6_5 is then split into wk and w1 around 10,000,000, and the two parts
                // are multiplied by 0.05 and 0.1.
                if (Utility.DataFieldInputCheck(D, "KOA025_T_6_1_3"))
                {
                    w1 = 0;
                    switch (emumSinkokuKind)
                    {
                        case Table_KKIHON.SinkokuKind.一般:
                            w1 = D["KOA025_T_6_1_1"].C;
                            break;
                        case Table_KKIHON.SinkokuKind.分離:
                            w1 = D["KOA026_T_8_1_4"].C + D["KOA026_T_8_1_5"].C + D["KOA026_T_8_1_6"].C +
                                D["KOA026_T_8_1_7"].C + D["KOA026_T_8_1_8"].C + D["KOA026_T_8_1_19"].C;
                            break;
                        case Table_KKIHON.SinkokuKind.損失:
                        case Table_KKIHON.SinkokuKind.損失震災:
                            w1 = D["KOA028_T_5_1_1"].C + D["KOA028_T_5_1_2"].C + D["KOA028_T_5_1_3"].C +
                                D["KOA028_T_5_1_4"].C + D["KOA028_T_5_1_5"].C + D["KOA028_T_5_1_6"].C +
                                D["KOA028_T_5_1_7"].C + D["KOA028_T_5_1_8"].C + D["KOA028_T_5_1_10"].C;
                            break;
                    }
                    // Traced with w1 = 12,000,000 and KOA021_T_2_6_5 = 5,000,000: Math.Min gives
                    // 2,000,000 as wk, w1 becomes 3,000,000, and the products passed to
                    // Utility.RoundUp are 100,000 and 300,000. When w1 is at most 10,000,000, the
                    // Math.Min argument is not positive. A selected KOB100 overrides the whole
                    // result with KOB100_T_2_4_1.
                    wk = Utility.NegativeToZero(Math.Min(w1 - 10000000, D["KOA021_T_2_6_5"].C));
                    w1 = Utility.NegativeToZero(D["KOA021_T_2_6_5"].C - wk);
                    D["KOA025_T_6_1_3"].C = (isSelected_KOB100 ? D["KOB100_T_2_4_1"].C :
                        (Utility.RoundUp(wk * 0.05M, 0) + Utility.RoundUp(w1 * 0.1M, 0)));
                }

                // KOA025_T_6_1_4 copies KOB979_T_1_2_13, and the two KODE91_T_16 fields follow it:
                // 投資税額等 and 1 when it is nonzero, and an empty string and 0 when it is zero.
                D["KOA025_T_6_1_4"].C = D["KOB979_T_1_2_13"].C;
                D["KODE91_T_16_1_1"].S = (D["KOA025_T_6_1_4"].C != 0 ? "投資税額等" : "");
                D["KODE91_T_16_2_1"].I = (D["KOA025_T_6_1_4"].C != 0 ? 1 : 0);
                // KOA025_T_6_1_6 sums three form fields. KOA025_T_6_1_5 is 0 unless KOB131 is
                // selected; then it takes KOB131_T_7_5_1, falling back to KOB131_T_7_3_1 when that
                // is 0.
                D["KOA025_T_6_1_6"].C = D["KOB200_T_3_1_7"].C + D["KOB920_T_3_1_8"].C + D["KOB930_T_3_1_7"].C;
                D["KOA025_T_6_1_5"].C = (isSelected_KOB131 ? (D["KOB131_T_7_5_1"].C == 0 ? D["KOB131_T_7_3_1"].C : D["KOB131_T_7_5_1"].C) : 0);

                // KOA025_T_6_1_20 totals _7, _18 and _19, and KOA025_T_6_1_21 records the case: 0
                // for a zero total; 1, 2 or 3 when the total equals _7, _18 or _19; and 4
                // otherwise. The tests run in that order, so _7 = 0, _18 = 500, _19 = 0 gives 2,
                // while _7 = 300 and _18 = 200 give a total of 500 that matches none, hence 4.
                D["KOA025_T_6_1_20"].C = D["KOA025_T_6_1_7"].C + D["KOA025_T_6_1_18"].C + D["KOA025_T_6_1_19"].C;
                if (D["KOA025_T_6_1_20"].C == 0)
                {
                    D["KOA025_T_6_1_21"].I = 0;
                }
                else if (D["KOA025_T_6_1_20"].C == D["KOA025_T_6_1_7"].C)
                {
                    D["KOA025_T_6_1_21"].I = 1;
                }
                else if (D["KOA025_T_6_1_20"].C == D["KOA025_T_6_1_18"].C)
                {
                    D["KOA025_T_6_1_21"].I = 2;
                }
                else if (D["KOA025_T_6_1_20"].C == D["KOA025_T_6_1_19"].C)
                {
                    D["KOA025_T_6_1_21"].I = 3;
                }
                else
                {
                    D["KOA025_T_6_1_21"].I = 4;
                }
                // KOA025_T_6_1_9 is KOA025_T_6_1_2 less _3, _4, _5, _6 and _20, floored through
                // NegativeToZero. Each of those fields must already hold this call's value.
                D["KOA025_T_6_1_9"].C = Utility.NegativeToZero(
                    D["KOA025_T_6_1_2"].C
                        - D["KOA025_T_6_1_3"].C - D["KOA025_T_6_1_4"].C - D["KOA025_T_6_1_5"].C
                        - D["KOA025_T_6_1_6"].C
                        - D["KOA025_T_6_1_20"].C
                );

                // vw is 1 when only KOB240 is selected and KOB240_T_6_1_5 is nonzero, and 2 when
                // only KOB975 is selected and KOB975_T_3_1_8 is nonzero. It is 3 when both are
                // selected and either value is nonzero, and 0 in every other case.
                vw = 0;
                if (isSelected_KOB240 && !isSelected_KOB975)
                {
                    if (D["KOB240_T_6_1_5"].C != 0) vw = 1;
                }
                else if (!isSelected_KOB240 && isSelected_KOB975)
                {
                    if (D["KOB975_T_3_1_8"].C != 0) vw = 2;
                }
                else if (isSelected_KOB240 && isSelected_KOB975)
                {
                    if (D["KOB240_T_6_1_5"].C != 0 || D["KOB975_T_3_1_8"].C != 0) vw = 3;
                }
                D["KOA025_T_6_0_11"].C = vw;

                // KOA025_T_6_1_11 takes KOB240_T_6_1_8 whenever KOB240 is selected,
                // KOB975_T_3_1_10 only when KOB975 alone is selected, and 0 when neither is.
                w = 0;
                if (isSelected_KOB240 && !isSelected_KOB975)
                {
                    w = D["KOB240_T_6_1_8"].C;
                }
                else if (!isSelected_KOB240 && isSelected_KOB975)
                {
                    w = D["KOB975_T_3_1_10"].C;
                }
                else if (isSelected_KOB240 && isSelected_KOB975)
                {
                    w = D["KOB240_T_6_1_8"].C;
                }
                D["KOA025_T_6_1_11"].C = w;

                // KOA025_T_6_1_12 is _9 less _10, floored at zero. _22 is RoundDown(_12 × 0.021,
                // 0), and _23 adds the two. For example, _12 = 100,000 gives a product of 2,100
                // and _23 = 102,100.
                D["KOA025_T_6_1_12"].C = Utility.NegativeToZero(D["KOA025_T_6_1_9"].C - D["KOA025_T_6_1_10"].C);
                D["KOA025_T_6_1_22"].C = Utility.RoundDown(D["KOA025_T_6_1_12"].C * 0.021M, 0);
                D["KOA025_T_6_1_23"].C = D["KOA025_T_6_1_12"].C + D["KOA025_T_6_1_22"].C;

                // KOA025_T_6_1_13 totals column 4 over all KOA025_2HYO_ROWCOUNT detail rows,
                // whether the copy steps or the user filled them.
                detailCount = 0;
                for (i = 1; i <= Table_KOA025.KOA025_2HYO_ROWCOUNT; i++)
                {
                    detailCount += D["KOA025_T_1_4_" + Convert.ToString(i)].C;
                }
                D["KOA025_T_6_1_13"].C = detailCount;

                // w4 is KOA025_T_6_1_23 less _11 and _13. A positive w4 goes through RoundDown(…,
                // 2), while zero or a negative value is stored as is, so _14 can be below 0.
                w4 = D["KOA025_T_6_1_23"].C - D["KOA025_T_6_1_11"].C - D["KOA025_T_6_1_13"].C;
                D["KOA025_T_6_1_14"].C = (w4 > 0 ? Utility.RoundDown(w4, 2) : w4);
                // _16 and _17 split the gap between _14 and _15 into two non-negative sides. For
                // example, _14 = 50,000 and _15 = 20,000 give _16 = 30,000 and _17 = 0; swapping
                // the inputs gives _16 = 0 and _17 = 30,000.
                D["KOA025_T_6_1_16"].C = Utility.NegativeToZero(D["KOA025_T_6_1_14"].C - D["KOA025_T_6_1_15"].C);
                D["KOA025_T_6_1_17"].C = Utility.NegativeToZero(D["KOA025_T_6_1_15"].C - D["KOA025_T_6_1_14"].C);

                // KOA025_T_6_2_10 copies KOB670_T_3_1_8 only while KOA021_T_2_1_7 is nonzero.
                // KOA025_T_6_2_1 likewise copies KKIHON_T_2_10_2 only while KOA024_T_10_1_13 is
                // nonzero.
                D["KOA025_T_6_2_10"].C = (D["KOA021_T_2_1_7"].C != 0 ? D["KOB670_T_3_1_8"].C : 0);

                D["KOA025_T_6_2_1"].C = (D["KOA024_T_10_1_13"].C != 0 ? D["KKIHON_T_2_10_2"].C : 0);
                // KOA025_T_6_2_2 totals column 9 of the 事業専従 rows up to
                // KOA025_JIGYOSENJU_ROWCOUNT.
                detailCount = 0;
                for (i = 1; i <= Table_KOA025.KOA025_JIGYOSENJU_ROWCOUNT; i++)
                {
                    detailCount += D["KOA025_T_3_9_" + Convert.ToString(i)].C;
                }
                D["KOA025_T_6_2_2"].C = detailCount;
                // For a 青色 return, KOA025_T_6_2_3 adds KOA211_T_2_5_11, KOA221_T_2_4_11 and
                // KOA241_T_2_5_12, each only if its form is selected; any other kind gives 0.
                D["KOA025_T_6_2_3"].C = (emumAoShiroKbn == Table_KKIHON.AoSiro.青色 ?
                        (isSelected_KOA211 ? D["KOA211_T_2_5_11"].C : 0)
                            + (isSelected_KOA221 ? D["KOA221_T_2_4_11"].C : 0)
                                + (isSelected_KOA241 ? D["KOA241_T_2_5_12"].C : 0) : 0);


                // When the detail rows were replaced by the 所得の内訳書参照 row, KOA025_T_6_2_4 is taken
                // from KODE03 column 11 for items 7, 17, 8, 11, 12 and 13. Otherwise it sums
                // column 4 of each detail row whose kind text is one of the six listed labels.
                // Both paths use the getMainData_T_KOA025 flag computed at the start.
                if (getMainData_T_KOA025)
                {
                    D["KOA025_T_6_2_4"].C = D["KODE03_T_1_11_7"].C +
                                            D["KODE03_T_1_11_17"].C +
                                            D["KODE03_T_1_11_8"].C +
                                            D["KODE03_T_1_11_11"].C +
                                            D["KODE03_T_1_11_12"].C +
                                            D["KODE03_T_1_11_13"].C;
                }
                else
                {
                    detailCount = 0;
                    for (i = 1; i <= Table_KOA025.KOA025_2HYO_ROWCOUNT; i++)
                    {
                        string shotokuKind = D["KOA025_T_1_1_" + Convert.ToString(i)].S;
                        if (shotokuKind == "雑(年金等)" ||
                            shotokuKind == "雑(業務)" ||
                            shotokuKind == "雑(その他)" ||
                            shotokuKind == "一時" ||
                            shotokuKind == "退職" ||
                            shotokuKind == "株式等譲渡")
                        {
                            detailCount += D["KOA025_T_1_4_" + Convert.ToString(i)].C;
                        }
                    }
                    D["KOA025_T_6_2_4"].C = detailCount;
                }
                // KOA025_T_6_2_5 copies KOB060_T_1_1_2 only when KOA025_T_6_1_14 is negative, and
                // is 0 otherwise.
                D["KOA025_T_6_2_5"].C = (D["KOA025_T_6_1_14"].C < 0 ? D["KOB060_T_1_1_2"].C : 0);

                // KOA025_T_6_2_6 is stored as a negated total. For 一般 it is just KOA021_T_2_7_13;
                // for 分離 that value plus six KOA026_T_1_4 fields and two KOA026_T_3_5 fields; and
                // 0 for both 損失 kinds. Other kinds leave the field unchanged.
                switch (emumSinkokuKind)
                {
                    case Table_KKIHON.SinkokuKind.一般:
                        D["KOA025_T_6_2_6"].C = -D["KOA021_T_2_7_13"].C;
                        break;
                    case Table_KKIHON.SinkokuKind.分離:
                        D["KOA025_T_6_2_6"].C = -(D["KOA021_T_2_7_13"].C +
                            D["KOA026_T_1_4_1"].C + D["KOA026_T_1_4_2"].C + D["KOA026_T_1_4_3"].C +
                            D["KOA026_T_1_4_4"].C + D["KOA026_T_1_4_5"].C + D["KOA026_T_1_4_6"].C +
                            D["KOA026_T_3_5_1"].C + D["KOA026_T_3_5_2"].C);
                        break;
                    case Table_KKIHON.SinkokuKind.損失:
                    case Table_KKIHON.SinkokuKind.損失震災:
                        D["KOA025_T_6_2_6"].C = 0;
                        break;
                }

                // Both amounts are reset to 0 and then filled from KOB010 only when that form is
                // selected; KOA025_T_6_2_8 sums KOB010_T_4_1_1 through _3.
                D["KOA025_T_6_2_7"].C = 0;
                if (isSelected_KOB010) D["KOA025_T_6_2_7"].C = D["KOB010_T_3_1_5"].C;
                D["KOA025_T_6_2_8"].C = 0;
                if (isSelected_KOB010) D["KOA025_T_6_2_8"].C = D["KOB010_T_4_1_1"].C +
                                                                D["KOB010_T_4_1_2"].C +
                                                                D["KOB010_T_4_1_3"].C;

                // The three KOB010_T_4_1 amounts are tested in order, and the first match wins: 3
                // when _1 is positive and KOB010_T_1_5_3 is 0; 2 when _2 is positive and
                // KOB010_T_1_5_4 is 0; 1 when _3 is positive; else 0. For example, _1 = 0 and _2 =
                // 10,000 with KOB010_T_1_5_4 = 0 gives 2.
                D["KOA025_T_6_2_9"].C = 0;
                if (isSelected_KOB010)
                {
                    if (D["KOB010_T_4_1_1"].C > 0 && D["KOB010_T_1_5_3"].C == 0)
                        D["KOA025_T_6_2_9"].C = 3;
                    else if (D["KOB010_T_4_1_2"].C > 0 && D["KOB010_T_1_5_4"].C == 0)
                        D["KOA025_T_6_2_9"].C = 2;
                    else if (D["KOB010_T_4_1_3"].C > 0)
                        D["KOA025_T_6_2_9"].C = 1;
                    else
                        D["KOA025_T_6_2_9"].C = 0;
                }
                else
                {
                    D["KOA025_T_6_2_9"].C = 0;
                }
                // KOA025_T_6_3_1 is _16 less KOA025_T_6_3_2 when _3_2 is positive, and 0
                // otherwise. It is not floored, so a _3_2 larger than _16 leaves a negative value.
                D["KOA025_T_6_3_1"].C = (D["KOA025_T_6_3_2"].C > 0 ? D["KOA025_T_6_1_16"].C - D["KOA025_T_6_3_2"].C : 0);

                // Only amended returns (修正, 準確修正) keep KOA025_T_6_3_3 editable. Every other
                // return has it reset to 0.
                if (shinkokuKubunCD == ShinkokuKubunCD.修正 ||
                    shinkokuKubunCD == ShinkokuKubunCD.準確修正)
                {
                    // This assignment, and the 淡色化 one in the else branch, replace the attribute
                    // given to KOA025_T_6_3_3 from KKIHON_T_1_21_1 near the top, so
                    // shinkokuKubunCD decides its final state.
                    D["KOA025_T_6_3_3"].A = FieldAttribute.入力;
                }
                else
                {
                    D["KOA025_T_6_3_3"].A = FieldAttribute.淡色化;
                    D["KOA025_T_6_3_3"].C = 0;
                }

                // Amended returns get RoundDown(_16 − _17 − KOA025_T_6_3_3, 2). For example, _16 =
                // 80,000, _17 = 0 and KOA025_T_6_3_3 = 30,000 pass 50,000 to RoundDown. Every
                // other return gets 0. It reads KOA025_T_6_3_3 after the block above has set it.
                D["KOA025_T_6_3_4"].C = (shinkokuKubunCD == ShinkokuKubunCD.修正 ||
                                            shinkokuKubunCD == ShinkokuKubunCD.準確修正
                                                ? Utility.RoundDown(D["KOA025_T_6_1_16"].C - D["KOA025_T_6_1_17"].C - D["KOA025_T_6_3_3"].C, 2)
                                                : 0);
            }
            catch (Exception ex)
            {
                // Any exception from the steps above is wrapped in a LambdaException with the
                // message KOA025 Calc Error and the original exception as the second argument, so
                // callers see one exception type from this calculation.
                throw new LambdaException("KOA025 Calc Error", ex);
            }
        }

        #endregion
    }
}
