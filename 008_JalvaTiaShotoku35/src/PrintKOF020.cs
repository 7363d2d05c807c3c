/*
 * Prints one form through a single draw object bound to ShotokuPrn35.dll. Its only hook is a
 * print-condition handler that chooses between two tax-office name fields. The choice depends on
 * the return kind in KKIHON_T_1_21_1 and, for 準確 returns, on KOF004_T_1_1_1. There is no
 * zero-condition handler here.
 */
using System;
using JalvaTia.Lambda.Print;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 【所得税】　定額減税不足額還付請求書（年調以外）
    /// </summary>
    class PrintKOF020 : PrintClass
    {
        public PrintKOF020(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawKOF020(id_,"ShotokuPrn35.dll", dm_));
        }

        #region DrawKOF020クラス

        ///---------------------------------------------------------------------------
        /// <summary>
        ///     DLL描画用クラス</summary>
        /// <remarks>
        ///     DLL描画用クラス</remarks>
        ///---------------------------------------------------------------------------
        private class DrawKOF020 : DrawClass
        {
            public DrawKOF020(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken +=
                    new judgeJyoken(JyokenPrint);
            }

            /// <summary>
            /// Example: KKIHON_T_1_21_1 = 準確修正 with KOF004_T_1_1_1 = 0 prints only KODE91_T_26_1_1.
            /// With 確定, only X_NOZEISHANM prints, whatever the flag is. Fields not named in the
            /// switch keep the IsPrint they arrived with.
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
