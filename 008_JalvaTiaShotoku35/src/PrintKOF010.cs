/*
 * Prints one form by adding a single draw object bound to ShotokuPrn35.dll. That object registers
 * two callbacks on its base class. The zero-condition callback affects only two amount fields. The
 * print-condition callback decides which of two tax-office name fields is printed, using the
 * return kind in KKIHON_T_1_21_1 and the flag in KOF004_T_1_1_1.
 */
using System;
using JalvaTia.Lambda.Print;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 【所得税】　定額減税不足額還付請求書
    /// </summary>
    class PrintKOF010 : PrintClass
    {
        public PrintKOF010(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // The draw object reuses this printer's id_, so the form layout follows the id the
            // caller passed in.
            drawClasses.Add(new DrawKOF010(id_,"ShotokuPrn35.dll", dm_));
        }

        #region DrawKOF010クラス

        ///---------------------------------------------------------------------------
        /// <summary>
        ///     DLL描画用クラス</summary>
        /// <remarks>
        ///     DLL描画用クラス</remarks>
        ///---------------------------------------------------------------------------
        private class DrawKOF010 : DrawClass
        {
            public DrawKOF010(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Both handlers are attached here, so they are in place before the base class
                // raises either event.
                this.onJyokenZero +=
                    new JyokenZero(Zero);

                this.onJudgeJyoken +=
                    new judgeJyoken(JyokenPrint);
            }

            /// <summary>
            /// Returns true only for fields KOF010_T_2_3_8 and KOF010_T_2_3_14, and only when the C
            /// value of KOF010_T_2_3_3 is non-zero. For example, with C = 5 both fields give true,
            /// and with C = 0 they give false. Every other field gives false.
            /// </summary>
            private bool Zero(
                FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                string szName = fieldname_.ToString();
                if (szName == "KOF010_T_2_3_8" || szName == "KOF010_T_2_3_14")
                {
                    if (dm_["KOF010_T_2_3_3"].C != 0)
                        return true;
                }
                return false;
            }

            /// <summary>
            /// Sets IsPrint only for the two office-name fields and leaves every other record as it
            /// came. For 準確 or 準確修正, a KOF004_T_1_1_1 value of 1 selects the first field and 0
            /// selects the second. For 確定 or 修正, only the first field prints. Any other return kind
            /// prints neither.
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
