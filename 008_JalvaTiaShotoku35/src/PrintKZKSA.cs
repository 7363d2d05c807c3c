/*
 * Builds the pages of the national-tax statement for one form number. The id is trimmed to six
 * characters. Its sixth character, a digit, selects the KZTMP table family. The base page, page _1
 * and page _2 are always added. Page _3 is added only when some entry in rows 6 or 7 is filled.
 * Every page shares one print handler, which reformats address, era-date and reference-number
 * fields.
 */
using JalvaTia.Lambda.Print;
using JalvaTia.Lambda;
using Microsoft.VisualBasic;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 【所得税】　給与所得・退職所得の受取方法(国税)明細表
    /// </summary>
    class PrintKZKSA : PrintClass
    {
        public PrintKZKSA(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // id_ must have at least six characters, or Substring throws. For example, "KZKSA1"
            // with any further text becomes "KZKSA1".
            this.ID = id_.Substring(0, 6);
            this.drawClasses.Add(new DrawKZKSA(this.ID, "ShotokuPrn35.dll", dm_));
            this.drawClasses.Add(new DrawKZKSA(this.ID + "_1", "ShotokuPrn35.dll", dm_));
            this.drawClasses.Add(new DrawKZKSA(this.ID + "_2", "ShotokuPrn35.dll", dm_));

            // The sixth character must be a digit, or int.Parse throws. For example, "KZKSA2"
            // gives 2, so the keys read below look like KZTMP2_T_6_1_4.
            int ntemp = int.Parse(this.ID.Substring(5, 1));
            bool bp3 = false;
            // Checks seven cells in each of rows 6 and 7 and stops at the first non-empty one.
            // Null and "" both count as empty.
            for (int idx = 6; idx <= 7; idx++)
            {
                if (
                    (!string.IsNullOrEmpty(dm_[string.Format("KZTMP{0}_T_{1}_1_4", ntemp, idx)].S)) ||
                    (!string.IsNullOrEmpty(dm_[string.Format("KZTMP{0}_T_{1}_1_5", ntemp, idx)].S)) ||
                    (!string.IsNullOrEmpty(dm_[string.Format("KZTMP{0}_T_{1}_1_3", ntemp, idx)].S)) ||
                    (!string.IsNullOrEmpty(dm_[string.Format("KZTMP{0}_T_{1}_2_4", ntemp, idx)].S)) ||
                    (!string.IsNullOrEmpty(dm_[string.Format("KZTMP{0}_T_{1}_2_3", ntemp, idx)].S)) ||
                    (!string.IsNullOrEmpty(dm_[string.Format("KZTMP{0}_T_{1}_3_4", ntemp, idx)].S)) ||
                    (!string.IsNullOrEmpty(dm_[string.Format("KZTMP{0}_T_{1}_3_3", ntemp, idx)].S)) 
                ) {
                    bp3 = true;
                    break;
                }
            }

            // Page _3 is added last, so the page order stays base, _1, _2, _3.
            if (bp3)
            {
                this.drawClasses.Add(new DrawKZKSA(this.ID + "_3", "ShotokuPrn35.dll", dm_));
            }
        }

        #region DrawKZKSAクラス

        ///---------------------------------------------------------------------------
        /// <summary>
        ///     DLL描画用クラス</summary>
        /// <remarks>
        ///     DLL描画用クラス</remarks>
        ///---------------------------------------------------------------------------
        private class DrawKZKSA : DrawClass
        {
            public DrawKZKSA(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken +=
                    new judgeJyoken(JokenPrint);
            }

            /// <summary>
            /// Only the listed fields are changed. The address fields go through
            /// Utility.ZeirishiAddressStringAdjust with 48. The date fields have Text[0] replaced
            /// by GengoFromShort. The reference number is widened to full-width characters. Other
            /// fields pass through unchanged.
            /// </summary>
            private void JokenPrint(
                ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "KZTMP1_T_1_1_21":
                    case "KZTMP1_T_1_1_16":
                    case "KZTMP2_T_1_1_21":
                    case "KZTMP2_T_1_1_16":
                        Utility.ZeirishiAddressStringAdjust(ref outrec_, 48);
                        break;

                    case "KZTMP1_T_1_1_105":
                    case "KZTMP1_T_1_1_109":
                    case "KZTMP1_T_1_1_103":
                    case "KZTMP2_T_1_1_105":
                    case "KZTMP2_T_1_1_109":
                    case "KZTMP2_T_1_1_103":
                        outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                        break;

                    case "X_SEIRIBANGO":
                        // VbStrConv.Wide turns half-width characters into full-width ones. For
                        // example, "12" becomes "１２". The last argument, 0, uses the default
                        // locale.
                        outrec_.Text[0] = Microsoft.VisualBasic.Strings.StrConv(outrec_.Text[0], VbStrConv.Wide, 0);
                        break;

                    default:
                        break;
                }

            }

        }
        #endregion
    }
}
