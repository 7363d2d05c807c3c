/*
 * Recalculates the KOC113 table in the DataManager. For each numbered row it gates the 'その他'
 * free-text fields, derives the difference and copy columns, and sums six amount columns into the
 * row-11 fields. It then builds the payer and branch names. Row fields are addressed by string
 * keys of the form KOC113_T_1_<column>_<row>, and the row count is Table_KOC112.KOC113_ROWCOUNT.
 * The name loop runs after the first loop has blanked columns 13 and 15 wherever the kind is not
 * 'その他'. Any exception is wrapped in a LambdaException tagged KOC113.
 */
using System;
using JalvaTia.Lambda;

// 令和2年度対応
namespace JalvaTia.Shotoku35
{
    public class CalculateKOC113 : ICalculate
    {
        /// <summary>
        /// Form 名称
        /// </summary>
        public string FormName
        {
            get { return "KOC113"; }
        }
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // 所得金額
                // 所得税の源泉徴収税額
                // 年末調整された年税額
                // 差引徴収税額

                decimal A2_1 = 0;
                decimal A3 = 0;
                decimal A4 = 0;
                decimal A5 = 0;
                decimal A6 = 0;
                decimal A7 = 0;
                for (int i = 1; i <= Table_KOC112.KOC113_ROWCOUNT; i++)
                {
                    // Columns 13 and 15 can be edited only when the kind in column 12 or 14 is
                    // 'その他'; otherwise they are dimmed.
                    D["KOC113_T_1_13_" + Convert.ToString(i)].A = D["KOC113_T_1_12_" + Convert.ToString(i)].S == "その他" ? FieldAttribute.入力 : FieldAttribute.淡色化;
                    D["KOC113_T_1_15_" + Convert.ToString(i)].A = D["KOC113_T_1_14_" + Convert.ToString(i)].S == "その他" ? FieldAttribute.入力 : FieldAttribute.淡色化;
                    // Dimmed free-text fields are also emptied, so text typed earlier does not
                    // stay stored once the kind changes.
                    if (D["KOC113_T_1_12_" + Convert.ToString(i)].S != "その他") D["KOC113_T_1_13_" + Convert.ToString(i)].S = "";
                    if (D["KOC113_T_1_14_" + Convert.ToString(i)].S != "その他") D["KOC113_T_1_15_" + Convert.ToString(i)].S = "";
                    // Column 4 is derived as column 2 minus column 3 only when
                    // Utility.DataFieldInputCheck passes for it; otherwise the stored value is
                    // kept and still summed below. Example: 500,000 and 120,000 give 380,000.
                    if (Utility.DataFieldInputCheck(D, "KOC113_T_1_4_" + Convert.ToString(i)))
                    {
                        D["KOC113_T_1_4_" + Convert.ToString(i)].C = D["KOC113_T_1_2_" + Convert.ToString(i)].C - D["KOC113_T_1_3_" + Convert.ToString(i)].C;
                    }
                    // Column 5 copies column 4, so it must follow the step above to pick up the
                    // freshly derived value.
                    if (Utility.DataFieldInputCheck(D, "KOC113_T_1_5_" + Convert.ToString(i)))
                    {
                        D["KOC113_T_1_5_" + Convert.ToString(i)].C = D["KOC113_T_1_4_" + Convert.ToString(i)].C;
                    }
                    // The running totals take every row, whether its columns were derived or kept.
                    A2_1 += D["KOC113_T_1_2_" + Convert.ToString(i)].C;
                    A3 += D["KOC113_T_1_3_" + Convert.ToString(i)].C;
                    A4 += D["KOC113_T_1_4_" + Convert.ToString(i)].C;
                    A5 += D["KOC113_T_1_5_" + Convert.ToString(i)].C;
                    A6 += D["KOC113_T_1_6_" + Convert.ToString(i)].C;
                    A7 += D["KOC113_T_1_7_" + Convert.ToString(i)].C;
                }
                // Row 11 receives the column totals only after all rows are processed.
                D["KOC113_T_1_2_11"].C = A2_1;
                D["KOC113_T_1_3_11"].C = A3;
                D["KOC113_T_1_4_11"].C = A4;
                D["KOC113_T_1_5_11"].C = A5;
                D["KOC113_T_1_6_11"].C = A6;
                D["KOC113_T_1_7_11"].C = A7;
                // 支払者
                for (int i = 1; i <= Table_KOC112.KOC113_ROWCOUNT; i++)
                {
                    // ASCII spaces and full-width spaces (U+3000) are stripped from the name
                    // before a suffix is added.
                    string Bank = D[string.Format("KOC113_T_1_1_{0}", i)].S.Replace(" ", "").Replace("　", "");

                    // The suffix depends on the kind in column 12. The two named kinds add fixed
                    // words, 'その他' adds the column-13 text, and any other value adds nothing.
                    switch (D[string.Format("KOC113_T_1_12_{0}", i)].S)
                    {
                        case "証券会社":
                            Bank = Bank + "証券";
                            break;
                        case "銀行":
                            Bank = Bank + "銀行";
                            break;
                        case "その他":
                            Bank = Bank + D[string.Format("KOC113_T_1_13_{0}", i)].S.Replace(" ", "").Replace("　", "");
                            break;
                    }

                    // A name measuring over 28 in ShotokuUtility.GetStringByteSize is cut by
                    // adding characters one at a time until the prefix measures exactly 28. It is
                    // also cut at 27 when the next character measures 2 and would overshoot.
                    // Example: if every character measures 2, the first 14 characters are kept.
                    if (ShotokuUtility.GetStringByteSize(Bank) > 28)
                    {
                        string Value1 = "";
                        for (int x = 0; x < Bank.Length; x++)
                        {
                            Value1 += Bank[x].ToString();
                            if (ShotokuUtility.GetStringByteSize(Value1) == 28)
                            {
                                Bank = Value1;
                                break;
                            }
                            else if (ShotokuUtility.GetStringByteSize(Value1) == 27)
                            {
                                if (((x + 1) < Bank.Length))
                                {
                                    if (ShotokuUtility.GetStringByteSize(Bank[x + 1].ToString()) == 2)
                                    {
                                        Bank = Value1;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // Column 17 receives the built payer name, cut or not.
                    D[string.Format("KOC113_T_1_17_{0}", i)].S = Bank;

                    // 支店
                    string Branch = D[string.Format("KOC113_T_1_16_{0}", i)].S.Replace(" ", "").Replace("　", "");
                    // The branch name follows the same pattern: spaces stripped, a suffix chosen
                    // by column 14 with the column-15 text for 'その他', and no suffix for any other
                    // value.
                    switch (D[string.Format("KOC113_T_1_14_{0}", i)].S)
                    {
                        case "本店":
                            Branch = Branch + "本店";
                            break;
                        case "支店":
                            Branch = Branch + "支店";
                            break;
                        case "出張所":
                            Branch = Branch + "出張所";
                            break;
                        case "その他":
                            Branch = Branch + D[string.Format("KOC113_T_1_15_{0}", i)].S.Replace(" ", "").Replace("　", "");
                            break;
                    }

                    // Same 28-byte cut as the payer name.
                    if (ShotokuUtility.GetStringByteSize(Branch) > 28)
                    {
                        string Value = "";
                        for (int x = 0; x < Branch.Length; x++)
                        {
                            Value += Branch[x].ToString();
                            if (ShotokuUtility.GetStringByteSize(Value) == 28)
                            {
                                Branch = Value;
                                break;
                            }
                            else if (ShotokuUtility.GetStringByteSize(Value) == 27)
                            {
                                if (((x + 1) < Branch.Length))
                                {
                                    if (ShotokuUtility.GetStringByteSize(Branch[x + 1].ToString()) == 2)
                                    {
                                        Branch = Value;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // Column 18 receives the built branch name.
                    D[string.Format("KOC113_T_1_18_{0}", i)].S = Branch;
                }
            }
            catch (Exception ex)
            {
                throw new VelsaLia.LambdaException("KOC113 Calc Error", ex);
            }
        }
    }
}
