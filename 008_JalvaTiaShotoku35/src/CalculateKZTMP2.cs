using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    public class CalculateKZTMP2 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "KZTMP2"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // The era text is fixed before field 3 is computed from it; fields 5 and 9 use
            // whatever era text 105 and 109 already hold.
            D["KZTMP2_T_1_1_103"].S = "令";
            D["KZTMP2_T_1_1_3"].C = Utility.GengoNo(D["KZTMP2_T_1_1_103"].S);
            D["KZTMP2_T_1_1_4"].I = D["KKIHON_T_1_99_2"].I;
            D["KZTMP2_T_1_1_5"].C = Utility.GengoNo(D["KZTMP2_T_1_1_105"].S);
            D["KZTMP2_T_1_1_9"].C = Utility.GengoNo(D["KZTMP2_T_1_1_109"].S);
            // Field 35 is 5 when the .C value of field 36 is nonzero, else 0.
            D["KZTMP2_T_1_1_35"].I = D["KZTMP2_T_1_1_36"].C != 0 ? 5 : 0;
            D["KZTMP2_T_1_1_39"].S = D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";
            // A 0 in X_ZEIRISHIKBN picks X_ZEIRISHINM for field 14; any other value picks
            // X_ZEIRISHIJIMUSYONM.
            D["KZTMP2_T_1_1_14"].S = (D["X_ZEIRISHIKBN"].C == 0) ? D["X_ZEIRISHINM"].S : D["X_ZEIRISHIJIMUSYONM"].S;
            D["KZTMP2_T_1_1_15"].S = D["X_ZEIRISHIJIMUSYONM"].S;
            D["KZTMP2_T_1_1_16"].S = D["X_ZEIRISHIADR"].S;
            // This depends on fields 15 and 16 set just above; CR and LF are stripped from the
            // address so the combined text stays on one line, joined to the name by a full-width
            // space.
            D["KZTMP2_T_9_1_1"].S = D["KZTMP2_T_1_1_15"].S + "　" + D["KZTMP2_T_1_1_16"].S.Replace("\r", "").Replace("\n", "");

            D["KZTMP2_T_1_1_17"].S = D["X_ZEIRISHITELtel1"].S;
            D["KZTMP2_T_1_1_18"].S = D["X_ZEIRISHITELtel2"].S;
            D["KZTMP2_T_1_1_19"].S = D["X_ZEIRISHITELtel3"].S;
            // Fields 20 to 24 reuse the sources of 14 to 19, except that 20 always takes
            // X_ZEIRISHINM.
            D["KZTMP2_T_1_1_20"].S = D["X_ZEIRISHINM"].S;
            D["KZTMP2_T_1_1_21"].S = D["X_ZEIRISHIADR"].S;
            D["KZTMP2_T_1_1_22"].S = D["X_ZEIRISHITELtel1"].S;
            D["KZTMP2_T_1_1_23"].S = D["X_ZEIRISHITELtel2"].S;
            D["KZTMP2_T_1_1_24"].S = D["X_ZEIRISHITELtel3"].S;
            D["KZTMP2_T_1_1_25"].S = D["X_ZEIRISHISYOZOKU"].S;
            D["KZTMP2_T_1_1_26"].S = D["X_ZEIRISHISHIBU"].S;
            D["KZTMP2_T_1_1_27"].S = D["X_ZEIRISHINumber"].S;
            D["KZTMP2_T_1_1_30"].S = D["X_NOZEISHANM"].S;
            D["KZTMP2_T_1_1_31"].S = D["X_NOZEISHAADR"].S;
            D["KZTMP2_T_1_1_32"].S = D["X_NOZEISHATELtel1"].S;
            D["KZTMP2_T_1_1_33"].S = D["X_NOZEISHATELtel2"].S;
            D["KZTMP2_T_1_1_34"].S = D["X_NOZEISHATELtel3"].S;

            string hd1 = null, hd2 = null, hd3 = null;
            // Pass i covers section 6 + i and code row 8_(1 + i), with headings reset to empty
            // each time; for i = 0 it reads KZTMP2_T_6_1_1 and writes KZTMP2_T_6_1_2, _2_2, _3_2
            // and KZTMP2_T_8_1_1 to _4.
            for (int i = 0; i <= 1; i++)
            {
                string inp = string.Empty;
                hd1 = inp; hd2 = inp; hd3 = inp;

                int hd1No = 0, hd2No = 0, hd3No = 0, hdEndNo = 0;
                // Matching is on the whole text, full-width digits and spaces included; other text
                // goes to default, which clears headings and codes.
                switch (D["KZTMP2_T_" + Convert.ToString(6 + i) + "_1_1"].S)
                {
                    case "１　相談を受けた事項":
                        hd1 = "事項";
                        hd2 = "相談の要旨";
                        hd3 = "";
                        hd1No = 1;
                        hd2No = 1;
                        hd3No = 1;
                        hdEndNo = 0;
                        break;
                    case "２　審査に当たって提示を受けた帳簿書類":
                        hd1 = "帳簿書類の名称";
                        hd2 = "確認した内容";
                        hd3 = "";
                        hd1No = 2;
                        hd2No = 2;
                        hd3No = 2;
                        hdEndNo = 0;
                        break;
                    // Only the (1) item has a third heading and sets hdEndNo to 1.
                    case "３　審査した主な事項(1)":
                        hd1 = "区分";
                        hd2 = "事項";
                        hd3 = "備考";
                        hd1No = 3;
                        hd2No = 3;
                        hd3No = 3;
                        hdEndNo = 1;
                        break;
                    case "３　審査した主な事項(2)":
                        hd1 = "(1)のうち顕著な増減事" + Environment.NewLine + "項";
                        hd2 = "増減理由";
                        hd3 = "";
                        hd1No = 4;
                        hd2No = 4;
                        hd3No = 4;
                        hdEndNo = 0;
                        break;
                    case "３　審査した主な事項(3)":
                        hd1 = "(1)のうち会計処理方法" + Environment.NewLine + "に変更等があった事項";
                        hd2 = "変更等の理由";
                        hd3 = "";
                        hd1No = 5;
                        hd2No = 5;
                        hd3No = 5;
                        hdEndNo = 0;
                        break;
                    // Items without a first heading set hd2No to 0; for every other item all three
                    // codes equal the item's position in the list.
                    case "４　審査結果":
                        hd1 = "";
                        hd2 = "審査結果";
                        hd3 = "";
                        hd1No = 6;
                        hd2No = 0;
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
                        hd1 = string.Empty;
                        hd2 = string.Empty;
                        hd3 = string.Empty;
                        hd1No = 0;
                        hd2No = 0;
                        hd3No = 0;
                        hdEndNo = 0;
                        break;
                }

                // Headings are written back into the section beside its selector, and the codes
                // into row 8_(1 + i).
                D["KZTMP2_T_" + Convert.ToString(6 + i) + "_1_2"].S = hd1;
                D["KZTMP2_T_" + Convert.ToString(6 + i) + "_2_2"].S = hd2;
                D["KZTMP2_T_" + Convert.ToString(6 + i) + "_3_2"].S = hd3;
                D["KZTMP2_T_8_" + Convert.ToString(1 + i) + "_1"].I = hd1No;
                D["KZTMP2_T_8_" + Convert.ToString(1 + i) + "_2"].I = hd2No;
                D["KZTMP2_T_8_" + Convert.ToString(1 + i) + "_3"].I = hd3No;
                D["KZTMP2_T_8_" + Convert.ToString(1 + i) + "_4"].I = hdEndNo;
            }

            // The second pass writes to separate fields (_1_5, _2_4, _3_4 and codes _5 to _8), so
            // it does not overwrite the first pass's results.
            string hd1_2 = null, hd2_2 = null, hd3_2 = null;
            for (int i = 0; i <= 1; i++)
            {
                string inp = string.Empty;
                hd3_2 = inp; hd2_2 = inp; hd1_2 = inp;

                int hd1No = 0, hd2No = 0, hd3No = 0, hdEndNo = 0;

                // Without a default, unmatched text keeps the empty headings from the reset and
                // codes of 0, the same outcome as the first pass's default.
                switch (D[string.Format("KZTMP2_T_{0}_1_4", (6 + i))].S)
                {
                    case "１　相談を受けた事項":
                        hd1_2 = "事項";
                        hd2_2 = "相談の要旨";
                        hd3_2 = "";
                        hd1No = 1;
                        hd2No = 1;
                        hd3No = 1;
                        hdEndNo = 0;
                        break;
                    case "２　審査に当たって提示を受けた帳簿書類":
                        hd1_2 = "帳簿書類の名称";
                        hd2_2 = "確認した内容";
                        hd3_2 = "";
                        hd1No = 2;
                        hd2No = 2;
                        hd3No = 2;
                        hdEndNo = 0;
                        break;
                    case "３　審査した主な事項(1)":
                        hd1_2 = "区分";
                        hd2_2 = "事項";
                        hd3_2 = "備考";
                        hd1No = 3;
                        hd2No = 3;
                        hd3No = 3;
                        hdEndNo = 1;
                        break;
                    case "３　審査した主な事項(2)":
                        hd1_2 = "(1)のうち顕著な増減事" + Environment.NewLine + "項";
                        hd2_2 = "増減理由";
                        hd3_2 = "";
                        hd1No = 4;
                        hd2No = 4;
                        hd3No = 4;
                        hdEndNo = 0;
                        break;
                    case "３　審査した主な事項(3)":
                        hd1_2 = "(1)のうち会計処理方法" + Environment.NewLine + "に変更等があった事項";
                        hd2_2 = "変更等の理由";
                        hd3_2 = "";
                        hd1No = 5;
                        hd2No = 5;
                        hd3No = 5;
                        hdEndNo = 0;
                        break;
                    case "４　審査結果":
                        hd1_2 = "";
                        hd2_2 = "審査結果";
                        hd3_2 = "";
                        hd1No = 6;
                        hd2No = 0;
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

                D[string.Format("KZTMP2_T_{0}_1_5", (6 + i))].S = hd1_2;
                D[string.Format("KZTMP2_T_{0}_2_4", (6 + i))].S = hd2_2;
                D[string.Format("KZTMP2_T_{0}_3_4", (6 + i))].S = hd3_2;
                D[string.Format("KZTMP2_T_8_{0}_5", (1 + i))].I = hd1No;
                D[string.Format("KZTMP2_T_8_{0}_6", (1 + i))].I = hd2No;
                D[string.Format("KZTMP2_T_8_{0}_7", (1 + i))].I = hd3No;
                D[string.Format("KZTMP2_T_8_{0}_8", (1 + i))].I = hdEndNo;
            }
        }

        #endregion
    }
}
