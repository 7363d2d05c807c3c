/*
 * Fills the KZTMP1 form fields in D by setting a fixed era text and its number, then copying
 * X_ZEIRISHI*, X_NOZEISHA* and X_ZEIMUSHO* values into header fields. It also builds a one-line
 * name-and-address field. Two passes then run over sections 6 and 7, each reading the item text
 * selected in a section. From that text a pass writes up to three heading labels back into the
 * section and four numeric codes into table 8. The first pass reads the _1_1 selector and fills
 * codes _1 to _4, and the second reads _1_4 and fills codes _5 to _8.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    public class CalculateKZTMP1 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "KZTMP1"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // The era text is fixed before field 3 is computed from it, so field 3 always gets the
            // number for "令"; fields 5 and 9 follow whatever text 105 and 109 already hold.
            D["KZTMP1_T_1_1_103"].S = "令";
            D["KZTMP1_T_1_1_3"].I = Utility.GengoNo(D["KZTMP1_T_1_1_103"].S);
            // The KZDAIZ and KZTMP2 calculations copy the same KKIHON_T_1_99_2 value into their
            // own fields.
            D["KZTMP1_T_1_1_4"].I = D["KKIHON_T_1_99_2"].I;
            D["KZTMP1_T_1_1_5"].I = Utility.GengoNo(D["KZTMP1_T_1_1_105"].S);
            D["KZTMP1_T_1_1_9"].I = Utility.GengoNo(D["KZTMP1_T_1_1_109"].S);
            // Field 35 becomes 5 when field 36 is nonzero and 0 otherwise.
            D["KZTMP1_T_1_1_35"].I = D["KZTMP1_T_1_1_36"].I != 0 ? 5 : 0;
            D["KZTMP1_T_1_1_39"].S = D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";
            // The .C value of X_ZEIRISHIKBN decides the name: 0 uses X_ZEIRISHINM and anything
            // else uses X_ZEIRISHIJIMUSYONM.
            D["KZTMP1_T_1_1_14"].S = D["X_ZEIRISHIKBN"].C == 0 ? D["X_ZEIRISHINM"].S : D["X_ZEIRISHIJIMUSYONM"].S;
            D["KZTMP1_T_1_1_15"].S = D["X_ZEIRISHIJIMUSYONM"].S;
            D["KZTMP1_T_1_1_16"].S = D["X_ZEIRISHIADR"].S;
            D["KZTMP1_T_9_1_1"].S = D["KZTMP1_T_1_1_15"].S + "　" + D["KZTMP1_T_1_1_16"].S.Replace("\r", "").Replace("\n", "");

            D["KZTMP1_T_1_1_17"].S = D["X_ZEIRISHITELtel1"].S;
            D["KZTMP1_T_1_1_18"].S = D["X_ZEIRISHITELtel2"].S;
            D["KZTMP1_T_1_1_19"].S = D["X_ZEIRISHITELtel3"].S;
            // Fields 20 to 24 reuse the name, address and phone sources of the block above, but 20
            // always takes X_ZEIRISHINM whatever X_ZEIRISHIKBN holds.
            D["KZTMP1_T_1_1_20"].S = D["X_ZEIRISHINM"].S;
            D["KZTMP1_T_1_1_21"].S = D["X_ZEIRISHIADR"].S;
            D["KZTMP1_T_1_1_22"].S = D["X_ZEIRISHITELtel1"].S;
            D["KZTMP1_T_1_1_23"].S = D["X_ZEIRISHITELtel2"].S;
            D["KZTMP1_T_1_1_24"].S = D["X_ZEIRISHITELtel3"].S;
            D["KZTMP1_T_1_1_25"].S = D["X_ZEIRISHISYOZOKU"].S;
            D["KZTMP1_T_1_1_26"].S = D["X_ZEIRISHISHIBU"].S;
            D["KZTMP1_T_1_1_27"].S = D["X_ZEIRISHINumber"].S;
            D["KZTMP1_T_1_1_30"].S = D["X_NOZEISHANM"].S;
            D["KZTMP1_T_1_1_31"].S = D["X_NOZEISHAADR"].S;
            D["KZTMP1_T_1_1_32"].S = D["X_NOZEISHATELtel1"].S;
            D["KZTMP1_T_1_1_33"].S = D["X_NOZEISHATELtel2"].S;
            D["KZTMP1_T_1_1_34"].S = D["X_NOZEISHATELtel3"].S;

            string hd1 = null, hd2 = null, hd3 = null;
            // Pass i covers section 6 + i and code row 8_(1 + i), with headings reset to empty
            // each time; e.g. i = 1 reads KZTMP1_T_7_1_1 and writes KZTMP1_T_7_1_2 and
            // KZTMP1_T_8_2_1 to _4.
            for (int i = 0; i <= 1; i++)
            {
                string inp = string.Empty;
                hd1 = inp; hd2 = inp; hd3 = inp;

                int hd1No = 0, hd2No = 0, hd3No = 0, hdEndNo = 0;
                // The selector must match a case exactly, full-width digits and spaces included;
                // any other text, empty included, falls to default, which clears all headings and
                // codes.
                switch (D["KZTMP1_T_" + Convert.ToString(6 + i) + "_1_1"].S)
                {
                    case "１　自ら作成記入した帳簿書類に記載されている事項":
                        hd1 = "帳簿書類の名称";
                        hd2 = "作成記入の基礎となった書類等";
                        hd3 = "";
                        hd1No = 1;
                        hd2No = 1;
                        hd3No = 1;
                        hdEndNo = 0;
                        break;
                    case "２　提示を受けた帳簿書類（備考欄の帳簿書類を除く。）に記載されている事項":
                        hd1 = "帳簿書類の名称";
                        hd2 = "備考";
                        hd3 = "";
                        hd1No = 2;
                        // From this item on hd2No is one less than hd1No, so items 1 and 2 share
                        // hd2No 1.
                        hd2No = 1;
                        hd3No = 2;
                        hdEndNo = 0;
                        break;
                    // Only the (1) item has a third heading and sets hdEndNo to 1.
                    case "３　計算し、整理した主な事項(1)":
                        hd1 = "区分";
                        hd2 = "事項";
                        hd3 = "備考";
                        hd1No = 3;
                        hd2No = 2;
                        hd3No = 3;
                        hdEndNo = 1;
                        break;
                    case "３　計算し、整理した主な事項(2)":
                        // Environment.NewLine splits this heading over two lines.
                        hd1 = "(1)のうち顕著な増減事" + Environment.NewLine +"項";
                        hd2 = "増減理由";
                        hd3 = "";
                        hd1No = 4;
                        hd2No = 3;
                        hd3No = 4;
                        hdEndNo = 0;
                        break;
                    case "３　計算し、整理した主な事項(3)":
                        hd1 = "(1)のうち会計処理方法" + Environment.NewLine + "に変更等があった事項";
                        hd2 = "変更等の理由";
                        hd3 = "";
                        hd1No = 5;
                        hd2No = 4;
                        hd3No = 5;
                        hdEndNo = 0;
                        break;
                    case "４　相談に応じた事項":
                        hd1 = "事項";
                        hd2 = "相談の要旨";
                        hd3 = "";
                        hd1No = 6;
                        hd2No = 5;
                        hd3No = 6;
                        hdEndNo = 0;
                        break;
                    case "５　その他":
                        hd1 = "";
                        hd2 = "その他";
                        hd3 = "";
                        hd1No = 7;
                        hd2No = 0;
                        hd3No = 7;
                        hdEndNo = 0;
                        break;
                    default:
                        hd1 = "";
                        hd2 = "";
                        hd3 = "";
                        hd1No = 0;
                        hd2No = 0;
                        hd3No = 0;
                        hdEndNo = 0;
                        break;
                }

                // Headings go back into the same section, beside its selector.
                D["KZTMP1_T_" + Convert.ToString(6 + i) + "_1_2"].S = hd1;
                D["KZTMP1_T_" + Convert.ToString(6 + i) + "_2_2"].S = hd2;
                D["KZTMP1_T_" + Convert.ToString(6 + i) + "_3_2"].S = hd3;
                D["KZTMP1_T_8_" + Convert.ToString(1 + i) + "_1"].I = hd1No;
                D["KZTMP1_T_8_" + Convert.ToString(1 + i) + "_2"].I = hd2No;
                D["KZTMP1_T_8_" + Convert.ToString(1 + i) + "_3"].I = hd3No;
                D["KZTMP1_T_8_" + Convert.ToString(1 + i) + "_4"].I = hdEndNo;
            }


            // The second pass has its own item list, selector and output fields, so it does not
            // overwrite the first pass's results.
            string hd1_2 = null, hd2_2 = null, hd3_2 = null;
            for (int i = 0; i <= 1; i++)
            {
                string inp = string.Empty;
                hd3_2 = inp; hd2_2 = inp; hd1_2 = inp;

                int hd1No = 0, hd2No = 0, hd3No = 0, hdEndNo = 0;

                // With no default here, unmatched text keeps the empty headings from the reset and
                // codes of 0, the same result the first pass gets from its default.
                switch (D[string.Format("KZTMP1_T_{0}_1_4", (6 + i))].S)
                {
                    case "１　提示を受けた帳簿書類に関する事項":
                        hd1_2 = "帳簿書類(申告書の作成に関し､計算し､又は" + Environment.NewLine + "整理するために用いたものに限る。)の名称";
                        hd2_2 = "左記の帳簿書類以外の帳簿書類の名称";
                        hd3_2 = "";
                        hd1No = 1;
                        hd2No = 1;
                        hd3No = 1;
                        hdEndNo = 0;
                        break;
                    case "２　自ら作成記入した帳簿書類に関する事項":
                        hd1_2 = "帳簿書類の名称";
                        hd2_2 = "作成記入の基礎となった書類等";
                        hd3_2 = "";
                        hd1No = 2;
                        hd2No = 2;
                        hd3No = 2;
                        hdEndNo = 0;
                        break;
                    case "３　計算し、整理した主な事項(1)":
                        hd1_2 = "区分";
                        hd2_2 = "事項";
                        hd3_2 = "備考";
                        hd1No = 3;
                        hd2No = 3;
                        hd3No = 3;
                        hdEndNo = 1;
                        break;
                    case "３　計算し、整理した主な事項(2)":
                        hd1_2 = "(1)のうち顕著な増減事項";
                        hd2_2 = "増減理由";
                        hd3_2 = "";
                        hd1No = 4;
                        hd2No = 4;
                        hd3No = 4;
                        hdEndNo = 0;
                        break;
                    case "３　計算し、整理した主な事項(3)":
                        hd1_2 = "(1)のうち会計処理方法に変更等があった事" + Environment.NewLine + "項";
                        hd2_2 = "変更等の理由";
                        hd3_2 = "";
                        hd1No = 5;
                        hd2No = 5;
                        hd3No = 5;
                        hdEndNo = 0;
                        break;
                    case "４　相談に応じた事項":
                        hd1_2 = "事項";
                        hd2_2 = "相談の要旨";
                        hd3_2 = "";
                        hd1No = 6;
                        hd2No = 6;
                        hd3No = 6;
                        hdEndNo = 0;
                        break;
                    case "５　総合所見":
                        hd1_2 = "";
                        hd2_2 = "総合所見";
                        hd3_2 = "";
                        hd1No = 7;
                        hd2No = 0;
                        hd3No = 7;
                        hdEndNo = 0;
                        break;
                    case "６　その他":
                        hd1_2 = "";
                        hd2_2 = "その他";
                        hd3_2 = "";
                        hd1No = 8;
                        hd2No = 0;
                        hd3No = 8;
                        hdEndNo = 0;
                        break;
                }

                D[string.Format("KZTMP1_T_{0}_1_5", (6 + i))].S = hd1_2;
                D[string.Format("KZTMP1_T_{0}_2_4", (6 + i))].S = hd2_2;
                D[string.Format("KZTMP1_T_{0}_3_4", (6 + i))].S = hd3_2;
                // In this pass hd2No equals hd1No except for the two text-only items, where it is
                // 0.
                D[string.Format("KZTMP1_T_8_{0}_5", (1 + i))].I = hd1No;
                D[string.Format("KZTMP1_T_8_{0}_6", (1 + i))].I = hd2No;
                D[string.Format("KZTMP1_T_8_{0}_7", (1 + i))].I = hd3No;
                D[string.Format("KZTMP1_T_8_{0}_8", (1 + i))].I = hdEndNo;
            }
        }
        #endregion
    }
}
