/*
 * Fills each row of the KZDAIZ1 table in D.T by deriving flag and code columns from other columns
 * of the same row. It also copies X_ and KKIHON_ values from D into columns that pass
 * Utility.DataFieldInputCheck. Each row is wrapped in BeginEdit/EndEdit. Any exception, such as a
 * cast on a column that does not hold the expected type, is rethrown as a LambdaException with the
 * original as its inner exception.
 */
using System.Data;
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    class CalculateKZDAIZ : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "KZDAIZ"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                foreach (DataRow row in D.T.Tables["KZDAIZ1"].Rows)
                {
                    row.BeginEdit();
                    // The (int) cast unboxes the stored value, so C2 must hold a boxed int; a
                    // nonzero value gives 5 and zero gives 0, and C102 and C501 follow the same
                    // rule.
                    row["C1"] = (int)(row["C2"]) != 0 ? 5 : 0;
                    // Each guarded assignment overwrites its column only when
                    // Utility.DataFieldInputCheck returns true for it; otherwise the row keeps its
                    // current value.
                    if (Utility.DataFieldInputCheck(row, "C5")) row["C5"] = D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";
                    // X_ZEIRISHIKBN picks the source: 0 takes X_ZEIRISHINM and any other value
                    // takes X_ZEIRISHIJIMUSYONM; C18 uses the same test to choose between the two
                    // number fields.
                    if (Utility.DataFieldInputCheck(row, "C6")) row["C6"] = D["X_ZEIRISHIKBN"].I == 0 ? D["X_ZEIRISHINM"].S : D["X_ZEIRISHIJIMUSYONM"].S;
                    if (Utility.DataFieldInputCheck(row, "C7")) row["C7"] = D["X_ZEIRISHIJIMUSYONM"].S;
                    if (Utility.DataFieldInputCheck(row, "C8")) row["C8"] = D["X_ZEIRISHIADR"].S;
                    if (Utility.DataFieldInputCheck(row, "C9")) row["C9"] = D["X_ZEIRISHITELtel1"].S;
                    if (Utility.DataFieldInputCheck(row, "C10")) row["C10"] = D["X_ZEIRISHITELtel2"].S;
                    if (Utility.DataFieldInputCheck(row, "C11")) row["C11"] = D["X_ZEIRISHITELtel3"].S;
                    if (Utility.DataFieldInputCheck(row, "C16")) row["C16"] = D["X_ZEIRISHISYOZOKU"].S;
                    if (Utility.DataFieldInputCheck(row, "C17")) row["C17"] = D["X_ZEIRISHISHIBU"].S;
                    if (Utility.DataFieldInputCheck(row, "C18")) row["C18"] = D["X_ZEIRISHIKBN"].I == 0 ? D["X_ZEIRISHINumber"].S : D["X_ZEIRISHIHOJINNumber"].S;
                    row["C102"] = (int)(row["C103"]) != 0 ? 5 : 0;
                    // C202 is computed from C203 after C203 may be set to "令", so the code
                    // follows the era text the row keeps.
                    if (Utility.DataFieldInputCheck(row, "C203")) row["C203"] = "令";
                    row["C202"] = Utility.GengoNo((string)(row["C203"]));
                    if (Utility.DataFieldInputCheck(row, "C204")) row["C204"] = D["KKIHON_T_1_99_2"].I;
                    row["C206"] = Utility.GengoNo((string)(row["C207"]));
                    row["C211"] = Utility.GengoNo((string)(row["C212"]));
                    row["C217"] = Utility.GengoNo((string)(row["C218"]));
                    row["C222"] = Utility.GengoNo((string)(row["C223"]));
                    row["C228"] = Utility.GengoNo((string)(row["C229"]));
                    row["C233"] = Utility.GengoNo((string)(row["C234"]));
                    // Each pair is a target code column followed by the column whose text it is
                    // derived from.
                    string[][] tmp = new string[][] { new string[] { "C250", "C251" }, new string[] { "C258", "C259" }, new string[] { "C266", "C267" } };
                    foreach (var item in tmp)
                    {
                        // A DBNull or non-string value here makes the cast throw, which ends the
                        // whole calculation.
                        string zeimokuNM = (string)row[item[1]];
                        int zeimokuNO = 0;
                        // Only exact matches produce a code, so any other text, empty included,
                        // leaves 0; the codes skip 4, 6 and 9.
                        switch (zeimokuNM)
                        {
                            case "相続税":
                                zeimokuNO = 1;
                                break;
                            case "贈与税":
                                zeimokuNO = 2;
                                break;
                            case "酒税":
                                zeimokuNO = 3;
                                break;
                            case "揮発油税及び地方揮発油税":
                                zeimokuNO = 5;
                                break;
                            case "石油ガス税":
                                zeimokuNO = 7;
                                break;
                            case "たばこ税及びたばこ特別税":
                                zeimokuNO = 8;
                                break;
                            case "石油石炭税":
                                zeimokuNO = 10;
                                break;
                            case "航空機燃料税":
                                zeimokuNO = 11;
                                break;
                            case "法定調書":
                                zeimokuNO = 12;
                                break;
                            case "納税証明書の交付請求":
                                zeimokuNO = 13;
                                break;
                            default:
                                break;
                        }
                        row[item[0]] = zeimokuNO;
                    }
                    row["C253"] = Utility.GengoNo((string)row["C254"]);
                    row["C261"] = Utility.GengoNo((string)row["C262"]);
                    row["C269"] = Utility.GengoNo((string)row["C270"]);
                    row["C501"] = (int)(row["C502"]) != 0 ? 5 : 0;
                    var suji = 0;
                    // C509 is checked first, so when both C509 and C510 are 1 the result is 1, and
                    // when neither is 1 it stays 0; both columns must hold byte values.
                    if ((byte)(row["C509"]) == 1)
                    {
                        suji = 1;
                    }
                    else if ((byte)(row["C510"]) == 1)
                    {
                        suji = 2;
                    }
                    row["C508"] = suji;
                    // C109 is copied only when C502 + C503 + C504 is nonzero, e.g. 0, 3, 0 gives
                    // C109 and 0, 0, 0 gives an empty string, as do values that cancel, such as 2
                    // and -2.
                    if (Utility.DataFieldInputCheck(row, "C507")) row["C507"] = (int)(row["C502"]) + (int)(row["C503"]) + (int)(row["C504"]) != 0 ? (string)row["C109"] : "";
                    // Rows ended before a later row throws keep their changes.
                    row.EndEdit();
                }
            }
            catch (Exception ex)
            {
                throw new LambdaException("KZDAIZ Calc Error", ex);
            }
        }

        #endregion
    }
}
