/*
 * Computes per-row figures for every KOA2231 row from the method text in C12, the year count in
 * C13 and the amount in C7. A row gets C8 first, then the judgement text in C27, and later columns
 * are derived in sequence, each reading ones set before it, so the order of the blocks matters.
 * Columns guarded by Utility.DataFieldInputCheck are overwritten only when it passes; C25, C26,
 * C27 and C28 are always written. Wherever rounding applies, KKIHON_T_1_26_1 = 0 selects RoundDown
 * and any other value RoundUp. A failure on a row is wrapped in a LambdaException and stops the
 * loop.
 */
using System;
using JalvaTia.Lambda;
using System.Data;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    public class CalculateKOA223D1 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "KOA2231"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            foreach (DataRow DR in D.T.Tables["KOA2231"].Rows)
            { 
                DR.BeginEdit();
                try
                {
                    DR["C28"] = Utility.GengoNo((string)DR["C4"]);
                    string sHoshoukinsyutokuhouhou = DR["C12"].ToString();
                    // These casts throw if C13 is not an int or C7 not a decimal, which ends up as
                    // the LambdaException below.
                    int nShokyakuKikanNen = (int)DR["C13"];
                    decimal cShutokuKakaku = (decimal)DR["C7"];

                    // Only the two 定率 methods get a nonzero C8: C7 × Utility.GetHosyoRate for the
                    // year count, with the flag choosing the 200% table; e.g. 12345.6 rounds to
                    // 12345 when KKIHON_T_1_26_1 is 0 and to 12346 otherwise.
                    if (Utility.DataFieldInputCheck(DR, "C8")) //保証金額
                    {
                        if (sHoshoukinsyutokuhouhou == "250%定率" || sHoshoukinsyutokuhouhou == "200%定率")
                        {
                            decimal hosyo = cShutokuKakaku * Utility.GetHosyoRate(nShokyakuKikanNen, (sHoshoukinsyutokuhouhou== "200%定率"));
                            DR["C8"] = (D["KKIHON_T_1_26_1"].I == 0) ? Utility.RoundDown(hosyo, 0) : Utility.RoundUp(hosyo, 0);
                        }
                        else
                        {
                            DR["C8"] = 0;
                        }
                    }
                    
                    // C27 stays empty unless a rule below matches; later blocks test it, so it
                    // must be stored before C11, C16, C14, C18 and C26 are computed.
                    string sHanteiKaitei = "";
                    if (sHoshoukinsyutokuhouhou == "250%定率" || sHoshoukinsyutokuhouhou == "200%定率")
                    {
                        // "改定" is chosen when C8 (new or existing) exceeds C10 × the
                        // GetTeirituSyokyakuRate result after the same rounding; C10 of 0 or less
                        // skips the test.
                        if ((decimal)DR["C10"] > 0)
                        {
                            decimal syokyakuKakaku = (decimal)DR["C10"] * Utility.GetTeirituSyokyakuRate(nShokyakuKikanNen, true, 0, (sHoshoukinsyutokuhouhou == "200%定率"));
                            syokyakuKakaku = (D["KKIHON_T_1_26_1"].I == 0) ? Utility.RoundDown(syokyakuKakaku, 0) : Utility.RoundUp(syokyakuKakaku, 0);
                            if ((decimal)DR["C8"] > syokyakuKakaku)
                            {
                                sHanteiKaitei = "改定";
                            }
                        }
                    }
                    else if (sHoshoukinsyutokuhouhou == "旧定率" || sHoshoukinsyutokuhouhou == "旧定額")
                    {
                        // Example: C7 = 1000000 gives a limit of 50000, so C10 = 40000 marks "均等"
                        // while C10 = 60000 or 0 leaves C27 empty.
                        if ((decimal)DR["C10"] > 0 && (decimal)DR["C10"] <= Utility.RoundDown(cShutokuKakaku * 0.05M, 0))
                        {
                            sHanteiKaitei = "均等";
                        }
                    }
                    DR["C27"] = sHanteiKaitei;

                    // C11 depends on method and C27; e.g. 旧定額 without "均等" and C7 = 1000000 gives
                    // 900000. A method text not listed leaves 0.
                    if (Utility.DataFieldInputCheck(DR, "C11"))//改定取得価額
                    {
                        decimal kaiteiSyutokukakaku = 0;
                        switch (sHoshoukinsyutokuhouhou)
                        {
                            case "250%定率":
                            case "200%定率":
                                kaiteiSyutokukakaku = (DR["C27"].ToString() == "改定") ? (decimal)DR["C9"] : (decimal)DR["C10"];
                                break;
                            case "旧定率":
                                kaiteiSyutokukakaku = (DR["C27"].ToString() == "均等") ? Utility.RoundDown(cShutokuKakaku * 0.05M, 0) : (decimal)DR["C10"];
                                break;
                            case "旧定額":
                                kaiteiSyutokukakaku = (DR["C27"].ToString() == "均等") ? Utility.RoundDown(cShutokuKakaku * 0.05M, 0) : Utility.RoundDown(cShutokuKakaku * 0.9M, 0);
                                break;
                            case "定額法":
                            case "一括":
                            case "無形新":
                            case "無形旧":
                            case "繰延":
                            case "リース":
                                kaiteiSyutokukakaku = cShutokuKakaku;
                                break;
                        }
                        DR["C11"] = kaiteiSyutokukakaku;
                    }
                    // C16 comes from the Utility rate lookups; 一括, 繰延, リース and unlisted texts
                    // leave 0, as does "均等" for the two 旧 methods and 無形旧.
                    if (Utility.DataFieldInputCheck(DR, "C16"))//改定償却率
                    {
                        decimal kaiteiShokyakuritsu = 0;
                        switch (sHoshoukinsyutokuhouhou)
                        {
                            case "旧定率":
                                kaiteiShokyakuritsu = (DR["C27"].ToString() == "均等") ? 0 : Utility.GetTeirituSyokyakuRate(nShokyakuKikanNen, false, 0, false);
                                break;
                            case "250%定率":
                            case "200%定率":
                                kaiteiShokyakuritsu = Utility.GetTeirituSyokyakuRate(nShokyakuKikanNen, true, 0, (sHoshoukinsyutokuhouhou == "200%定率"));
                                break;
                            case "旧定額":
                            case "無形旧":
                                kaiteiShokyakuritsu = (DR["C27"].ToString() == "均等") ? 0 : Utility.GetTeigakuSyokyakuRate(nShokyakuKikanNen, false);
                                break;
                            case "定額法":
                            case "無形新":
                                kaiteiShokyakuritsu = Utility.GetTeigakuSyokyakuRate(nShokyakuKikanNen, true);
                                break;
                        }
                        DR["C16"] = kaiteiShokyakuritsu;
                    }
                    // C17 is nonzero only for the 定率 methods and must be set before C14, which may
                    // copy it.
                    if (Utility.DataFieldInputCheck(DR, "C17"))//改定償却率2
                    {
                        DR["C17"] = (sHoshoukinsyutokuhouhou == "250%定率" || sHoshoukinsyutokuhouhou == "200%定率")
                            ? Utility.GetKaiteiSyokyakuRate(nShokyakuKikanNen, (sHoshoukinsyutokuhouhou == "200%定率"))
                            : 0;
                    }


                    // C14 copies C17 for a 定率 row marked "改定" and C16 otherwise, so both must
                    // already hold this row's values.
                    if (Utility.DataFieldInputCheck(DR, "C14"))//適用償却率
                    {
                        decimal tekiyouShokyakuritsu = 0;
                        switch (sHoshoukinsyutokuhouhou)
                        {
                            case "一括":
                            case "繰延":
                            case "リース":
                                tekiyouShokyakuritsu = 0;
                                break;
                            case "250%定率":
                            case "200%定率":
                                tekiyouShokyakuritsu = (DR["C27"].ToString() == "改定") ? (decimal)DR["C17"] : (decimal)DR["C16"];
                                break;
                            default:
                                tekiyouShokyakuritsu = (decimal)DR["C16"];
                                break;
                        }
                        DR["C14"] = tekiyouShokyakuritsu;
                    }



                    // Each method has its own formula and cap, and unlisted texts give 0. Example
                    // for "均等": C11 = 50000, C15 = 12 gives 49999 / 5 × 12 / 12 = 9999.8, rounded
                    // down to 9999, then capped at C10 − 1 (not below 0).
                    if (Utility.DataFieldInputCheck(DR, "C18"))//今月償却額
                    {
                        decimal tougetsuShokyakugaku=0;
                        switch(sHoshoukinsyutokuhouhou)
                        {
                            case "旧定率":
                            case "旧定額":
                                if (DR["C27"].ToString() == "均等")
                                {
                                    decimal tmp = (D["KKIHON_T_1_26_1"].I == 0) ? Utility.RoundDown(((decimal)DR["C11"] - 1) / 5 * (int)DR["C15"] / 12, 0) : Utility.RoundUp(((decimal)DR["C11"] - 1) / 5 * (int)DR["C15"] / 12, 0);
                                    tougetsuShokyakugaku = Math.Min(tmp, Utility.NegativeToZero((decimal)DR["C10"] - 1));
                                }
                                else
                                {
                                    decimal tmp = (D["KKIHON_T_1_26_1"].I == 0) ? Utility.RoundDown((decimal)DR["C11"] * (decimal)DR["C14"] * (int)DR["C15"] / 12, 0) : Utility.RoundUp((decimal)DR["C11"] * (decimal)DR["C14"] * (int)DR["C15"] / 12, 0);
                                    // Outside "均等" the cap keeps the running C10 from dropping
                                    // below floor(C7 × 0.05).
                                    tougetsuShokyakugaku = Math.Min(tmp, Utility.NegativeToZero((decimal)DR["C10"] - Utility.RoundDown(cShutokuKakaku * 0.05M, 0)));
                                }
                                break;
                            case "一括":
                                {
                                    // 一括 divides C7, not C11, by 3: C7 = 300000 gives 100000,
                                    // capped at C10.
                                    decimal tmp = (D["KKIHON_T_1_26_1"].I == 0) ? Utility.RoundDown(cShutokuKakaku / 3, 0) : Utility.RoundUp(cShutokuKakaku / 3, 0);
                                    tougetsuShokyakugaku = Math.Min(tmp, (decimal)DR["C10"]);
                                }
                                break;
                            case "無形新":
                            case "無形旧":
                                {
                                    decimal tmp = (D["KKIHON_T_1_26_1"].I == 0) ? Utility.RoundDown((decimal)DR["C11"] * (decimal)DR["C14"] * (int)DR["C15"] / 12, 0) : Utility.RoundUp((decimal)DR["C11"] * (decimal)DR["C14"] * (int)DR["C15"] / 12, 0);
                                    tougetsuShokyakugaku = Math.Min(tmp, (decimal)DR["C10"]);
                                }
                                break;
                            case "繰延":
                            case "リース":
                                {
                                    // Example: C11 = 600000, C15 = 12 and 5 years gives 600000 ×
                                    // 12 / 60 = 120000; a year count of 0 yields 0, which avoids
                                    // division by zero.
                                    decimal tmp = (nShokyakuKikanNen * 12 == 0) ? 0 : ((D["KKIHON_T_1_26_1"].I == 0) ? Utility.RoundDown((decimal)DR["C11"] * (int)DR["C15"] / (nShokyakuKikanNen * 12), 0) : Utility.RoundUp((decimal)DR["C11"] * (int)DR["C15"] / (nShokyakuKikanNen * 12), 0));
                                    tougetsuShokyakugaku = Math.Min(tmp, (decimal)DR["C10"]);
                                }
                                break;
                            case "定額法":
                            case "250%定率":
                            case "200%定率":
                                {
                                    decimal tmp = (D["KKIHON_T_1_26_1"].I == 0) ? Utility.RoundDown((decimal)DR["C11"] * (int)DR["C15"] * (decimal)DR["C14"] / 12, 0) : Utility.RoundUp((decimal)DR["C11"] * (int)DR["C15"] * (decimal)DR["C14"] / 12, 0);
                                    tougetsuShokyakugaku = Math.Min(tmp, Utility.NegativeToZero((decimal)DR["C10"] - 1));
                                }
                                break;

                        }
                        DR["C18"] = tougetsuShokyakugaku;
                    }
                                   
                    // C20 = C18 + C19, read again by C22 and C23 below.
                    if (Utility.DataFieldInputCheck(DR, "C20"))
                    {
                        DR["C20"] = (decimal)DR["C18"] + (decimal)DR["C19"];
                    }
                    if (Utility.DataFieldInputCheck(DR, "C22"))
                    {
                        // C21 acts as a divisor-of-100 rate: C20 = 100000 with C21 = 30 gives
                        // 30000.
                        DR["C22"] = (D["KKIHON_T_1_26_1"].I == 0) ? Utility.RoundDown((decimal)DR["C20"] * (decimal)DR["C21"] / 100, 0) : Utility.RoundUp((decimal)DR["C20"] * (decimal)DR["C21"] / 100, 0);
                    }
                    if (Utility.DataFieldInputCheck(DR, "C23"))
                    {
                        // C23 = C10 − C20 and is not clamped, so it can go negative.
                        DR["C23"] = (decimal)DR["C10"] - (decimal)DR["C20"];
                    }

                    // C25 is C23 × C16 rounded for the 定率 methods and 0 for every other method.
                    decimal _C25 = 0;
                    if (sHoshoukinsyutokuhouhou == "250%定率" || sHoshoukinsyutokuhouhou == "200%定率")
                    {
                        _C25 = (decimal)DR["C23"] * (decimal)DR["C16"];
                        _C25 = (D["KKIHON_T_1_26_1"].I == 0) ? Utility.RoundDown(_C25, 0) : Utility.RoundUp(_C25, 0);
                    }
                    DR["C25"] = _C25;

                    // C26 holds a group label; "均等" rows of the 旧 methods, 一括, 繰延 and unlisted
                    // texts get an empty string.
                    string _C26 = "";
                    switch (sHoshoukinsyutokuhouhou)
                    {
                        case "定額法":
                            _C26 = "定額法";
                            break;
                        case "250%定率":
                        case "200%定率":
                            _C26 = "定率法";
                            break;
                        case "旧定額":
                            _C26 = (DR["C27"].ToString() == "均等") ? "" : "旧定額";
                            break;
                        case "旧定率":
                            _C26 = (DR["C27"].ToString() == "均等") ? "" : "旧定率";
                            break;
                        case "無形新":
                        case "無形旧":
                            _C26 = "無形";
                            break;
                        case "一括":
                        case "繰延":
                            _C26 = "";
                            break;
                        case "リース":
                            _C26 = "リース";
                            break;

                    }
                    DR["C26"] = _C26;
                }
                catch (Exception e)
                {
                    throw new LambdaException("KOA223D1 Calc Error", e);
                }
                DR.EndEdit();
            }
        }

        #endregion
    }
}
