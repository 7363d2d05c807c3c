/*
 * Fills derived and default columns on every row of the KZTMZ21 table for form KZTMZ2. Each row
 * gets era codes from its date text through Utility.GengoNo, and its flagged fields are defaulted
 * from DataManager lookups. A combined office-and-address line is then rebuilt. Two section blocks
 * for column groups 6 and 7 map a selected item title to three label strings and four integer
 * codes. Both blocks share the item numbering 1 to 5; the second block adds two more items. Any
 * exception ends the pass and is rethrown as a LambdaException around the original.
 */
using System;
using System.Data;

using JalvaTia;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// Keeps no fields, so each call works only from the DataManager passed in and writes its
    /// results straight into that manager's rows.
    /// </summary>
    class CalculateKZTMZ2 : ICalculate
    {
        /// <summary>
        /// Fixed form key; the table read below is this key followed by 1.
        /// </summary>
        public string FormName { get { return "KZTMZ2"; } }
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            // A single try covers all rows, so the first failing row stops the loop, and rows
            // updated before it stay changed.
            try{
                // Rows are independent of each other; an empty table results in no writes.
                foreach (DataRow R in D.T.Tables["KZTMZ21"].Rows)
                {
                    // 相談日
                    if(Utility.DataFieldInputCheck(R,"C4")){ R["C4"] = "令"; }
                    // Evaluated after C4's possible default, so C3 matches the final C4. A DBNull
                    // in C4 makes the string cast throw into the catch below.
                    R["C3"] = Utility.GengoNo((string)R["C4"]);
                    if(Utility.DataFieldInputCheck(R,"C5")){ R["C5"] = D["KKIHON_T_1_99_2"].I; }
                    // 申請日
                    R["C6"] = Utility.GengoNo((string)R["C7"]);
                    // 提出日
                    R["C11"] = Utility.GengoNo((string)R["C12"]);
                    // 決算期
                    R["C17"] = (int)R["C18"] == 0 ? 0 : 5;
                    // 宛名
                    if(Utility.DataFieldInputCheck(R,"C21")){ R["C21"] = D["X_ZEIMUSHOzeimushoNM"].S + "税務署長"; }
                    // 税理士署名_事務所名_相談者
                    if(Utility.DataFieldInputCheck(R,"C22")){ R["C22"] = D["X_ZEIRISHIKBN"].C == 0 ? D["X_ZEIRISHINM"].S : D["X_ZEIRISHIJIMUSYONM"].S; }
                    if(Utility.DataFieldInputCheck(R,"C23")){ R["C23"] = D["X_ZEIRISHIJIMUSYONM"].S; }
                    if(Utility.DataFieldInputCheck(R,"C24")){ R["C24"] = D["X_ZEIRISHIADR"].S; }
                    R["C901"] = R["C23"].ToString() + "　" + R["C24"].ToString().Replace("\r","").Replace("\n","");
                    // 税理士_電話_相談者
                    if(Utility.DataFieldInputCheck(R,"C25")){ R["C25"] = D["X_ZEIRISHITELtel1"].S; }
                    if(Utility.DataFieldInputCheck(R,"C26")){ R["C26"] = D["X_ZEIRISHITELtel2"].S; }
                    if(Utility.DataFieldInputCheck(R,"C27")){ R["C27"] = D["X_ZEIRISHITELtel3"].S; }
                    // 税理士事務所_名称_申請者
                    if(Utility.DataFieldInputCheck(R,"C28")){ R["C28"] = D["X_ZEIRISHINM"].S; }
                    // Address and phone defaults repeat the consultant block's sources; only the
                    // name fields differ, since C22 depends on the X_ZEIRISHIKBN lookup.
                    if(Utility.DataFieldInputCheck(R,"C29")){ R["C29"] = D["X_ZEIRISHIADR"].S; }
                    if(Utility.DataFieldInputCheck(R,"C30")){ R["C30"] = D["X_ZEIRISHITELtel1"].S; }
                    if(Utility.DataFieldInputCheck(R,"C31")){ R["C31"] = D["X_ZEIRISHITELtel2"].S; }
                    if(Utility.DataFieldInputCheck(R,"C32")){ R["C32"] = D["X_ZEIRISHITELtel3"].S; }
                    if(Utility.DataFieldInputCheck(R,"C33")){ R["C33"] = D["X_ZEIRISHISYOZOKU"].S; }
                    if(Utility.DataFieldInputCheck(R,"C34")){ R["C34"] = D["X_ZEIRISHISHIBU"].S; }
                    if(Utility.DataFieldInputCheck(R,"C35")){ R["C35"] = D["X_ZEIRISHINumber"].S; }
                    
                    // Shared scratch for both section loops: three label texts and four integer
                    // codes that are written as one set per column group.
                    string s = "";
                    string x = "";
                    string b = "";
                    int e = 0;
                    int i = 0;
                    int o = 0;
                    int u = 0;
                    
                    // y = 0 and y = 1 address groups 6 and 7, so the selection is read from C602
                    // or C702 and written to that group's suffixes 01 to 10.
                    for(int y = 0; y <= 1; y++) {
                        // Only an exact text match, including full-width characters, picks a case.
                        // Anything else goes to the default branch and blanks every output.
                        switch((string)R[String.Format("C{0}02",6 + y)]){
                            case "１　相談を受けた事項":
                                // For items 1 to 5, e, i and o all equal the item position.
                                s = "事項";x = "相談の要旨";b = "";e = 1;i = 1;o = 1;u = 0;
                                break;
                            case "２　審査に当たって提示を受けた帳簿書類":
                                s = "帳簿書類の名称";x = "確認した内容";b = "";e = 2;i = 2;o = 2;u = 0;
                                break;
                            case "３　審査した主な事項(1)":
                                // The only case that sets the third label and u = 1; every other
                                // case writes an empty b and u = 0.
                                s = "区分";x = "事項";b = "備考";e = 3;i = 3;o = 3;u = 1;
                                break;
                            case "３　審査した主な事項(2)":
                                s = "(1)のうち顕著な増減事\r\n項";x = "増減理由";b = "";e = 4;i = 4;o = 4;u = 0;
                                break;
                            case "３　審査した主な事項(3)":
                                s = "(1)のうち会計処理方法\r\nに変更等があった事項";x = "変更等の理由";b = "";e = 5;i = 5;o = 5;u = 0;
                                break;
                            case "４　審査結果":
                                // The result and other items set i to 0 and leave the first label
                                // empty, while e and o keep counting to 6 and 7.
                                s = "";x = "審査結果";b = "";e = 6;i = 0;o = 6;u = 0;
                                break;
                            case "５　その他":
                                s = "";x = "その他";b = "";e = 7;i = 0;o = 7;u = 0;
                                break;
                            default:
                                s = "";x = "";b = "";e = 0;i = 0;o = 0;u = 0;
                                break;
                        }
                        // Writing all seven columns on each pass means an earlier selection's
                        // labels never survive a change.
                        R[String.Format("C{0}04",6 + y)] = s;
                        R[String.Format("C{0}07",6 + y)] = x;
                        R[String.Format("C{0}10",6 + y)] = b;
                        R[String.Format("C{0}01",6 + y)] = e;
                        R[String.Format("C{0}03",6 + y)] = i;
                        R[String.Format("C{0}06",6 + y)] = o;
                        R[String.Format("C{0}09",6 + y)] = u;
                    }
                    
                    // Uses suffixes 12 to 19 of groups 6 and 7, with the selection read from C613
                    // and C713, so it stays apart from the first block's columns.
                    for(int y = 6; y <= 7; y++) {
                        // Needed because the switch below has no default. An unmatched selection
                        // then writes blanks and zeros instead of the previous group's values.
                        s = "";
                        x = "";
                        b = "";
                        e = 0;
                        i = 0;
                        o = 0;
                        u = 0;
                        switch((string)R[String.Format("C{0}13",y)]){
                            // Items 1 to 5 here carry the same texts, labels, line breaks and
                            // codes as in the first block.
                            case "１　相談を受けた事項":
                                s = "事項";
                                x = "相談の要旨";
                                b = "";
                                e = 1;
                                i = 1;
                                o = 1;
                                u = 0;
                                break;
                            case "２　審査に当たって提示を受けた帳簿書類":
                                s = "帳簿書類の名称";
                                x = "確認した内容";
                                b = "";
                                e = 2;
                                i = 2;
                                o = 2;
                                u = 0;
                                break;
                            case "３　審査した主な事項(1)":
                                s = "区分";
                                x = "事項";
                                b = "備考";
                                e = 3;
                                i = 3;
                                o = 3;
                                u = 1;
                                break;
                            case "３　審査した主な事項(2)":
                                s = "(1)のうち顕著な増減事\r\n項";
                                x = "増減理由";
                                b = "";
                                e = 4;
                                i = 4;
                                o = 4;
                                u = 0;
                                break;
                            case "３　審査した主な事項(3)":
                                s = "(1)のうち会計処理方法\r\nに変更等があった事項";
                                x = "変更等の理由";
                                b = "";
                                e = 5;
                                i = 5;
                                o = 5;
                                u = 0;
                                break;
                            case "４　審査結果":
                                s = "";
                                x = "審査結果";
                                b = "";
                                e = 6;
                                i = 0;
                                o = 6;
                                u = 0;
                                break;
                            // Inserted after the result item, this shifts the other item to e = 8.
                            // Both take i = 0 and no first label.
                            case "５　総合所見":
                                s = "";
                                x = "総合所見";
                                b = "";
                                e = 7;
                                i = 0;
                                o = 7;
                                u = 0;
                                break;
                            case "６　その他":
                                s = "";
                                x = "その他";
                                b = "";
                                e = 8;
                                i = 0;
                                o = 8;
                                u = 0;
                                break;
                        }        
                        R[String.Format("C{0}15",y)] = s;
                        R[String.Format("C{0}17",y)] = x;
                        R[String.Format("C{0}19",y)] = b;
                        R[String.Format("C{0}12",y)] = e;
                        R[String.Format("C{0}14",y)] = i;
                        R[String.Format("C{0}16",y)] = o;
                        R[String.Format("C{0}18",y)] = u;
                    }
                }
            }
            catch (Exception E)
            {
                // Any exception from the rows, such as a cast on DBNull, is rethrown with the form
                // name and the original as its inner exception.
                throw new LambdaException("KZTMZ2 Calc Error",E);
            }
        }
    }
}
