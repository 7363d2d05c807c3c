/*
 * Fills derived and default columns on every row of the KZTMZ11 table for form KZTMZ1. For each
 * row it derives era codes from date text fields through Utility.GengoNo, and copies name, address
 * and phone values from DataManager lookups into fields that Utility.DataFieldInputCheck flags. It
 * then decodes two section blocks for column groups 6 and 7. In each block a selected item title
 * is matched against fixed texts and turned into three label strings and four integer codes. Any
 * exception stops the pass and is rethrown as a LambdaException that wraps the original.
 */
using System;
using System.Data;

using JalvaTia;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// Holds no state of its own, so every input comes from the DataManager passed to Calculate and
    /// every result is written back into that manager's table rows.
    /// </summary>
    class CalculateKZTMZ1 : ICalculate
    {
        /// <summary>
        /// Fixed form key; the table processed below carries the same name with a trailing 1
        /// appended.
        /// </summary>
        public string FormName { get { return "KZTMZ1"; } }
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            // The whole row loop sits in one try, so a failure on any row skips the remaining
            // rows. Rows already processed keep the values written to them, because nothing here
            // undoes them.
            try
            {
                // Each row is handled on its own with no carry-over between rows, and an empty
                // table leaves nothing to do.
                foreach (DataRow R in D.T.Tables["KZTMZ11"].Rows)
                {
                    // 相談日
                    if(Utility.DataFieldInputCheck(R,"C4")){ R["C4"] = "令"; }
                    // Runs after C4 may have been defaulted, so C3 always follows the value that
                    // ends up in C4. The string cast throws if C4 holds DBNull.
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
                    // The applicant block takes the same address and phone sources as the
                    // consultant block above it. Unlike C22, C28 always takes X_ZEIRISHINM without
                    // checking the X_ZEIRISHIKBN lookup.
                    if(Utility.DataFieldInputCheck(R,"C29")){ R["C29"] = D["X_ZEIRISHIADR"].S; }
                    if(Utility.DataFieldInputCheck(R,"C30")){ R["C30"] = D["X_ZEIRISHITELtel1"].S; }
                    if(Utility.DataFieldInputCheck(R,"C31")){ R["C31"] = D["X_ZEIRISHITELtel2"].S; }
                    if(Utility.DataFieldInputCheck(R,"C32")){ R["C32"] = D["X_ZEIRISHITELtel3"].S; }
                    if(Utility.DataFieldInputCheck(R,"C33")){ R["C33"] = D["X_ZEIRISHISYOZOKU"].S; }
                    if(Utility.DataFieldInputCheck(R,"C34")){ R["C34"] = D["X_ZEIRISHISHIBU"].S; }
                    if(Utility.DataFieldInputCheck(R,"C35")){ R["C35"] = D["X_ZEIRISHINumber"].S; }

                    // Scratch values shared by both section loops: s, x and b are label texts, and
                    // e, i, o and u are integer codes, all written out together for each column
                    // group.
                    string s = "";
                    string x = "";
                    string b = "";
                    int e = 0;
                    int i = 0;
                    int o = 0;
                    int u = 0;
                    
                    // y selects column group 6 or 7. For example, y = 1 reads its selection from
                    // C702 and writes C704, C707, C710, C701, C703, C706 and C709.
                    for(int y = 0; y <= 1; y++) {
                        // The selection must match a case text exactly, full-width digits and
                        // spaces included. Anything else, including an empty string, falls to the
                        // default branch and clears all seven outputs.
                        switch((string)R[String.Format("C{0}02",6 + y)]){
                            case "１　自ら作成記入した帳簿書類に記載されている事項":
                                // In this block e and o run 1 to 7 in case order. i is e minus 1
                                // for e from 2 to 6, 1 for e = 1, and 0 for e = 7.
                                s = "帳簿書類の名称";x = "作成記入の基礎となった書類等";b = "";e = 1;i = 1;o = 1;u = 0;
                                break;
                            case "２　提示を受けた帳簿書類（備考欄の帳簿書類を除く。）に記載されている事項":
                                s = "帳簿書類の名称";x = "備考";b = "";e = 2;i = 1;o = 2;u = 0;
                                break;
                            case "３　計算し、整理した主な事項(1)":
                                // This is the only case that fills the third label b and sets u to
                                // 1; every other case leaves b empty and u at 0.
                                s = "区分";x = "事項";b = "備考";e = 3;i = 2;o = 3;u = 1;
                                break;
                            case "３　計算し、整理した主な事項(2)":
                                // The embedded \r\n is stored in the cell as-is, unlike C901,
                                // where line breaks are stripped.
                                s = "(1)のうち顕著な増減事\r\n項";x = "増減理由";b = "";e = 4;i = 3;o = 4;u = 0;
                                break;
                            case "３　計算し、整理した主な事項(3)":
                                s = "(1)のうち会計処理方法\r\nに変更等があった事項";x = "変更等の理由";b = "";e = 5;i = 4;o = 5;u = 0;
                                break;
                            case "４　相談に応じた事項":
                                s = "事項";x = "相談の要旨";b = "";e = 6;i = 5;o = 6;u = 0;
                                break;
                            case "５　その他":
                                s = "";  x = "その他";  b = "";e = 7;i = 0;o = 7;u = 0;
                                break;
                            default:
                                s = "";x = "";b = "";e = 0;i = 0;o = 0;u = 0;
                                break;
                        }
                        // All seven columns are written on every iteration, so a changed selection
                        // fully replaces the labels and codes left by the earlier one.
                        R[String.Format("C{0}04",6 + y)] = s;
                        R[String.Format("C{0}07",6 + y)] = x;
                        R[String.Format("C{0}10",6 + y)] = b;
                        R[String.Format("C{0}01",6 + y)] = e;
                        R[String.Format("C{0}03",6 + y)] = i;
                        R[String.Format("C{0}06",6 + y)] = o;
                        R[String.Format("C{0}09",6 + y)] = u;
                        
                    }
                        
                    // This block reads its selection from C613 and C713 and writes suffixes 12 to
                    // 19 in the same two groups, so it never touches the first block's columns.
                    for(int y = 6; y <= 7; y++) {
                        // This switch has no default case, so these resets are what clear the
                        // outputs when nothing matches. Without them, the previous group's values
                        // would be written again.
                        s = "";
                        x = "";
                        b = "";
                        e = 0;
                        i = 0;
                        o = 0;
                        u = 0;
                        switch((string)R[String.Format("C{0}13",y)]){
                            // The numbering here differs from the first block: shown books are
                            // item 1 and self-prepared books are item 2. Here i equals e for items
                            // 1 to 6.
                            case "１　提示を受けた帳簿書類に関する事項":
                                s = "帳簿書類(申告書の作成に関し､計算し､又は\r\n整理するために用いたものに限る。)の名称";
                                x = "左記の帳簿書類以外の帳簿書類の名称";
                                b = "";
                                e = 1;
                                i = 1;
                                o = 1;
                                u = 0;
                                break;
                            case "２　自ら作成記入した帳簿書類に関する事項":
                                s = "帳簿書類の名称";
                                x = "作成記入の基礎となった書類等";
                                b = "";
                                e = 2;
                                i = 2;
                                o = 2;
                                u = 0;
                                break;
                            case "３　計算し、整理した主な事項(1)":
                                s = "区分";
                                x = "事項";
                                b = "備考";
                                e = 3;
                                i = 3;
                                o = 3;
                                u = 1;
                                break;
                            case "３　計算し、整理した主な事項(2)":
                                s = "(1)のうち顕著な増減事項";
                                x = "増減理由";
                                b = "";
                                e = 4;
                                i = 4;
                                o = 4;
                                u = 0;
                                break;
                            case "３　計算し、整理した主な事項(3)":
                                s = "(1)のうち会計処理方法に変更等があった事\r\n項";
                                x = "変更等の理由";
                                b = "";
                                e = 5;
                                i = 5;
                                o = 5;
                                u = 0;
                                break;
                            case "４　相談に応じた事項":
                                s = "事項";
                                x = "相談の要旨";
                                b = "";
                                e = 6;
                                i = 6;
                                o = 6;
                                u = 0;
                                break;
                            // The last two items take e values 7 and 8, with i at 0 and an empty
                            // first label.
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
                // Wraps any failure, such as a cast on a DBNull cell, in a message carrying the
                // form name, and keeps the original as the inner exception.
                throw new LambdaException("KZTMZ1 Calc Error",E);
            }
        }
    }
}
