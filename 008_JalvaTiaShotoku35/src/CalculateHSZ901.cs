/*
 * Classifies each row of the HSZ9011 table by the asset kind in column C11, stamps a numeric kind
 * code into C14, and sums the row amounts per kind into HSZ901 fields. Rows are visited in VIEWIDX
 * order, and SetDictionary accumulates each amount under a key built from the kind. For six
 * securities and contract kinds, a second amount, C13, is summed separately under C13_-prefixed
 * keys. The per-kind C8 totals fill HSZ901_T_1_1_1 to HSZ901_T_1_24_1 and their grand total
 * HSZ901_T_1_0_1, and the per-kind fields are what CalculateHSZ900 copies.
 */
namespace JalvaTia.Shotoku35
{
    using JalvaTia.Lambda;
    using System;
    using System.Collections.Generic;
    using System.Data;

    internal class CalculateHSZ901 : ICalculate
    {
        public string FormName
        {
            get
            {
                return "HSZ901";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Keys are the kind text, or C8_ / C13_ plus the kind text for the six kinds that
            // carry two amounts. Kinds with no rows get no key and later read as 0.
            Dictionary<string, decimal> dic_ = new Dictionary<string, decimal>();
            // An empty filter selects every row. The VIEWIDX sort only fixes the visiting order;
            // the sums do not depend on it.
            DataRow[] rowArray = D.T.Tables["HSZ9011"].Select("", "VIEWIDX");
            for (int i = 0; i < rowArray.Length; i++)
            {
                DataRow row = rowArray[i];
                // Edits to C14 are buffered until EndEdit below commits them for this row.
                row.BeginEdit();
                // The casts need C11 to hold a string and C8 (and C13 where used) to hold a
                // decimal. A DBNull or any other type there raises InvalidCastException and stops
                // the calculation, with the earlier rows already edited.
                switch ((string) row["C11"])
                {
                    case "土地":
                        row["C14"] = 1;
                        this.SetDictionary(ref dic_, (decimal) row["C8"], (string) row["C11"]);
                        break;

                    case "建物":
                        row["C14"] = 2;
                        this.SetDictionary(ref dic_, (decimal) row["C8"], (string) row["C11"]);
                        break;

                    case "山林":
                        row["C14"] = 3;
                        this.SetDictionary(ref dic_, (decimal) row["C8"], (string) row["C11"]);
                        break;

                    case "現金":
                        row["C14"] = 4;
                        this.SetDictionary(ref dic_, (decimal) row["C8"], (string) row["C11"]);
                        break;

                    case "預貯金":
                        row["C14"] = 5;
                        this.SetDictionary(ref dic_, (decimal) row["C8"], (string) row["C11"]);
                        break;

                    // Listed shares carry two amounts, with C8 going under the C8_ key and C13
                    // under the C13_ key. For example, rows with C8 100 / C13 40 and C8 200 / C13
                    // 60 give a C8_ total of 300 and a C13_ total of 100.
                    case "有価証券－上場株式":
                        row["C14"] = 6;
                        this.SetDictionary(ref dic_, (decimal) row["C8"], "C8_" + ((string) row["C11"]));
                        this.SetDictionary(ref dic_, (decimal) row["C13"], "C13_" + ((string) row["C11"]));
                        break;

                    case "有価証券－非上場株式":
                        row["C14"] = 7;
                        this.SetDictionary(ref dic_, (decimal) row["C8"], "C8_" + ((string) row["C11"]));
                        this.SetDictionary(ref dic_, (decimal) row["C13"], "C13_" + ((string) row["C11"]));
                        break;

                    case "有価証券－株式以外":
                        row["C14"] = 8;
                        this.SetDictionary(ref dic_, (decimal) row["C8"], "C8_" + ((string) row["C11"]));
                        this.SetDictionary(ref dic_, (decimal) row["C13"], "C13_" + ((string) row["C11"]));
                        break;

                    // This kind uses code 9 and a single amount, but its total is written to
                    // HSZ901_T_1_24_1 rather than to field 9, which belongs to the anonymous
                    // partnership kind.
                    case "特定有価証券":
                        row["C14"] = 9;
                        this.SetDictionary(ref dic_, (decimal) row["C8"], (string) row["C11"]);
                        break;

                    case "匿名組合契約の出資の持分":
                        row["C14"] = 10;
                        this.SetDictionary(ref dic_, (decimal) row["C8"], "C8_" + ((string) row["C11"]));
                        this.SetDictionary(ref dic_, (decimal) row["C13"], "C13_" + ((string) row["C11"]));
                        break;

                    case "未決済信用取引等に係る権利":
                        row["C14"] = 11;
                        this.SetDictionary(ref dic_, (decimal) row["C8"], "C8_" + ((string) row["C11"]));
                        this.SetDictionary(ref dic_, (decimal) row["C13"], "C13_" + ((string) row["C11"]));
                        break;

                    case "未決済デリバティブ取引に係る権利":
                        row["C14"] = 12;
                        this.SetDictionary(ref dic_, (decimal) row["C8"], "C8_" + ((string) row["C11"]));
                        this.SetDictionary(ref dic_, (decimal) row["C13"], "C13_" + ((string) row["C11"]));
                        break;

                    case "貸付金":
                        row["C14"] = 13;
                        this.SetDictionary(ref dic_, (decimal) row["C8"], (string) row["C11"]);
                        break;

                    case "未収入金":
                        row["C14"] = 14;
                        this.SetDictionary(ref dic_, (decimal) row["C8"], (string) row["C11"]);
                        break;

                    case "書画骨とう及び美術工芸品":
                        row["C14"] = 15;
                        this.SetDictionary(ref dic_, (decimal) row["C8"], (string) row["C11"]);
                        break;

                    case "貴金属類":
                        // Codes 0x10 and 0x11 are 16 and 17, continuing the sequence after 15.
                        row["C14"] = 0x10;
                        this.SetDictionary(ref dic_, (decimal) row["C8"], (string) row["C11"]);
                        break;

                    case "動産":
                        row["C14"] = 0x11;
                        this.SetDictionary(ref dic_, (decimal) row["C8"], (string) row["C11"]);
                        break;

                    case "その他の財産－保険の契約に関する権利":
                        // All seven その他の財産 variants share code 0x12 (18) in C14, yet each keeps
                        // its own dictionary key and its own total field, 17 to 23.
                        row["C14"] = 0x12;
                        this.SetDictionary(ref dic_, (decimal) row["C8"], (string) row["C11"]);
                        break;

                    case "その他の財産－株式に関する権利":
                        row["C14"] = 0x12;
                        this.SetDictionary(ref dic_, (decimal) row["C8"], (string) row["C11"]);
                        break;

                    case "その他の財産－預託金等":
                        row["C14"] = 0x12;
                        this.SetDictionary(ref dic_, (decimal) row["C8"], (string) row["C11"]);
                        break;

                    case "その他の財産－組合等に対する出資":
                        row["C14"] = 0x12;
                        this.SetDictionary(ref dic_, (decimal) row["C8"], (string) row["C11"]);
                        break;

                    case "その他の財産－信託に関する権利":
                        row["C14"] = 0x12;
                        this.SetDictionary(ref dic_, (decimal) row["C8"], (string) row["C11"]);
                        break;

                    case "その他の財産－無体財産権":
                        row["C14"] = 0x12;
                        this.SetDictionary(ref dic_, (decimal) row["C8"], (string) row["C11"]);
                        break;

                    case "その他の財産－上記以外":
                        row["C14"] = 0x12;
                        this.SetDictionary(ref dic_, (decimal) row["C8"], (string) row["C11"]);
                        break;

                    // Unknown kinds get code 0 and add nothing to any total.
                    default:
                        row["C14"] = 0;
                        break;
                }
                row.EndEdit();
            }
            // Each kind's total goes to its field, or 0 when no row of that kind was seen. For
            // example, two 土地 rows of 100 and 250 give HSZ901_T_1_1_1 = 350.
            D["HSZ901_T_1_1_1"].C = dic_.ContainsKey("土地") ? dic_["土地"] : 0M;
            D["HSZ901_T_1_2_1"].C = dic_.ContainsKey("建物") ? dic_["建物"] : 0M;
            D["HSZ901_T_1_3_1"].C = dic_.ContainsKey("山林") ? dic_["山林"] : 0M;
            D["HSZ901_T_1_4_1"].C = dic_.ContainsKey("現金") ? dic_["現金"] : 0M;
            D["HSZ901_T_1_5_1"].C = dic_.ContainsKey("預貯金") ? dic_["預貯金"] : 0M;
            D["HSZ901_T_1_6_1"].C = dic_.ContainsKey("C8_有価証券－上場株式") ? dic_["C8_有価証券－上場株式"] : 0M;
            D["HSZ901_T_1_7_1"].C = dic_.ContainsKey("C8_有価証券－非上場株式") ? dic_["C8_有価証券－非上場株式"] : 0M;
            D["HSZ901_T_1_8_1"].C = dic_.ContainsKey("C8_有価証券－株式以外") ? dic_["C8_有価証券－株式以外"] : 0M;
            D["HSZ901_T_1_24_1"].C = dic_.ContainsKey("特定有価証券") ? dic_["特定有価証券"] : 0M;
            D["HSZ901_T_1_9_1"].C = dic_.ContainsKey("C8_匿名組合契約の出資の持分") ? dic_["C8_匿名組合契約の出資の持分"] : 0M;
            D["HSZ901_T_1_10_1"].C = dic_.ContainsKey("C8_未決済信用取引等に係る権利") ? dic_["C8_未決済信用取引等に係る権利"] : 0M;
            D["HSZ901_T_1_11_1"].C = dic_.ContainsKey("C8_未決済デリバティブ取引に係る権利") ? dic_["C8_未決済デリバティブ取引に係る権利"] : 0M;
            D["HSZ901_T_1_12_1"].C = dic_.ContainsKey("貸付金") ? dic_["貸付金"] : 0M;
            D["HSZ901_T_1_13_1"].C = dic_.ContainsKey("未収入金") ? dic_["未収入金"] : 0M;
            D["HSZ901_T_1_14_1"].C = dic_.ContainsKey("書画骨とう及び美術工芸品") ? dic_["書画骨とう及び美術工芸品"] : 0M;
            D["HSZ901_T_1_15_1"].C = dic_.ContainsKey("貴金属類") ? dic_["貴金属類"] : 0M;
            D["HSZ901_T_1_16_1"].C = dic_.ContainsKey("動産") ? dic_["動産"] : 0M;
            D["HSZ901_T_1_17_1"].C = dic_.ContainsKey("その他の財産－保険の契約に関する権利") ? dic_["その他の財産－保険の契約に関する権利"] : 0M;
            D["HSZ901_T_1_18_1"].C = dic_.ContainsKey("その他の財産－株式に関する権利") ? dic_["その他の財産－株式に関する権利"] : 0M;
            D["HSZ901_T_1_19_1"].C = dic_.ContainsKey("その他の財産－預託金等") ? dic_["その他の財産－預託金等"] : 0M;
            D["HSZ901_T_1_20_1"].C = dic_.ContainsKey("その他の財産－組合等に対する出資") ? dic_["その他の財産－組合等に対する出資"] : 0M;
            D["HSZ901_T_1_21_1"].C = dic_.ContainsKey("その他の財産－信託に関する権利") ? dic_["その他の財産－信託に関する権利"] : 0M;
            D["HSZ901_T_1_22_1"].C = dic_.ContainsKey("その他の財産－無体財産権") ? dic_["その他の財産－無体財産権"] : 0M;
            D["HSZ901_T_1_23_1"].C = dic_.ContainsKey("その他の財産－上記以外") ? dic_["その他の財産－上記以外"] : 0M;
            // This is reset before accumulating because += reads the field's previous value, which
            // would otherwise carry over from an earlier run.
            D["HSZ901_T_1_0_1"].C = 0M;
            // 0x18 is 24, so the loop adds fields 1 to 24, including 24 for 特定有価証券. Field 0 is the
            // target and is not part of the range.
            for (int j = 1; j <= 0x18; j++)
            {
                D["HSZ901_T_1_0_1"].C += D[string.Format("HSZ901_T_1_{0}_1", j.ToString())].C;
            }
            // The C13 totals are written after the grand total and are not included in it.
            D["HSZ901_T_1_6_2"].C = dic_.ContainsKey("C13_有価証券－上場株式") ? dic_["C13_有価証券－上場株式"] : 0M;
            D["HSZ901_T_1_7_2"].C = dic_.ContainsKey("C13_有価証券－非上場株式") ? dic_["C13_有価証券－非上場株式"] : 0M;
            D["HSZ901_T_1_8_2"].C = dic_.ContainsKey("C13_有価証券－株式以外") ? dic_["C13_有価証券－株式以外"] : 0M;
            D["HSZ901_T_1_9_2"].C = dic_.ContainsKey("C13_匿名組合契約の出資の持分") ? dic_["C13_匿名組合契約の出資の持分"] : 0M;
            D["HSZ901_T_1_10_2"].C = dic_.ContainsKey("C13_未決済信用取引等に係る権利") ? dic_["C13_未決済信用取引等に係る権利"] : 0M;
            D["HSZ901_T_1_11_2"].C = dic_.ContainsKey("C13_未決済デリバティブ取引に係る権利") ? dic_["C13_未決済デリバティブ取引に係る権利"] : 0M;
        }

        /// <summary>
        /// Adds value_ to the running total under kbn_, creating the entry with value_ on its first
        /// occurrence so no separate zero initialisation is needed.
        /// </summary>
        private void SetDictionary(ref Dictionary<string, decimal> dic_, decimal value_, string kbn_)
        {
            if (dic_.ContainsKey(kbn_))
            {
                dic_[kbn_] += value_;
            }
            else
            {
                dic_.Add(kbn_, value_);
            }
        }
    }
}
