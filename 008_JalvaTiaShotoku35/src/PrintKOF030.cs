/*
 * Picks one of two layouts for the comparison form and adds one draw object for it. The
 * constructor scans the added-amount inputs KOF030_T_1_i_j for rows i 1–4 and columns j 9–16. If
 * none counts as entered, it uses KOF031; otherwise it uses KOF032. The caller's id_ is replaced
 * by that choice. The draw object also holds the same tax-office name print rule as the other
 * forms.
 */
using System;
using JalvaTia.Lambda.Print;
using System.Runtime.InteropServices;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 【所得税】　所得税申告税額等比較表
    /// </summary>
    class PrintKOF030 : PrintClass
    {
        public PrintKOF030(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // Stays true only while no scanned input counts as entered; the first hit ends both
            // loops.
            bool bret = true;
            for (int i = 1; i <= 4; i++)
            {
                for (int j = 9; j <= 16; j++)
                {
                    //加算額input
                    if (dm_["KOF030_T_1_" + i.ToString() + "_" + j.ToString()].S != "")
                    {
                        // In rows 1–3 the value "0" is treated as not entered. In row 4 any
                        // non-empty value counts, including "0". For example, KOF030_T_1_2_10 =
                        // "0" keeps KOF031, but KOF030_T_1_4_9 = "0" switches to KOF032.
                        if (i == 4 || dm_["KOF030_T_1_" + i.ToString() + "_" + j.ToString()].S != "0")
                        {
                            bret = false;
                            break;
                        }
                    }
                }
                // Leaves the outer loop too, because the inner break only ends the column loop.
                if (!bret)
                {
                    break;
                }
            }
            drawClasses.Add(new DrawKOF030(bret ? "KOF031" : "KOF032", "ShotokuPrn35.dll", dm_));
        }

        #region DrawKOF030クラス

        ///---------------------------------------------------------------------------
        /// <summary>
        ///     DLL描画用クラス</summary>
        /// <remarks>
        ///     DLL描画用クラス</remarks>
        ///---------------------------------------------------------------------------
        private class DrawKOF030 : DrawClass
        {
            public DrawKOF030(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken +=
                    new judgeJyoken(JyokenPrint);
            }

            /// <summary>
            /// Sets IsPrint for the two office-name fields from KKIHON_T_1_21_1 and KOF004_T_1_1_1.
            /// Other fields are left untouched.
            /// </summary>
            private void JyokenPrint(
                ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "X_NOZEISHANM":         //自税務署名
                        outrec_.IsPrint = dm_["KKIHON_T_1_21_1"].S.Equals("確定") || dm_["KKIHON_T_1_21_1"].S.Equals("修正") || ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1));
                        break;
                    case "KODE91_T_26_1_1":      //税務署名
                        outrec_.IsPrint = (dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0);
                        break;
                }
            }
        }
        #endregion
    }
}
