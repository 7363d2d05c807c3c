/*
 * Assembles one print document from four page-drawing objects that share one data manager and the
 * same print library name. Each page id is the first five characters of the incoming id plus a
 * page digit. Page behaviour comes from handlers that the constructors attach to base-class
 * events. These handlers read other fields through the data manager to decide, field by field, the
 * zero condition, the text to print and whether to print.
 */
using System;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35
{
    class PrintKyuyoShotoku : PrintClass
    {
        public PrintKyuyoShotoku(string id_, DataManager dm_)
            :base(id_, dm_)
        {
            this.DocumentName = "給与所得者の特定支出に関する明細書";
            // id_ must have at least five characters, or Substring throws; for example "ABCDE0"
            // gives "ABCDE1".
            drawClasses.Add(new DrawKOB071(id_.Substring(0, 5) + "1", "ShotokuPrn35.dll", dm_));
            drawClasses.Add(new DrawKOB072(id_.Substring(0, 5) + "2", "ShotokuPrn35.dll", dm_));
            drawClasses.Add(new DrawKOB073(id_.Substring(0, 5) + "3", "ShotokuPrn35.dll", dm_));
            // The fourth page reuses DrawKOB073 and differs from the third only by its id suffix.
            drawClasses.Add(new DrawKOB073(id_.Substring(0, 5) + "4", "ShotokuPrn35.dll", dm_));
        }

        public class DrawKOB071 : DrawClass
        {
            public DrawKOB071(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero += new JyokenZero(Zero);
                onProcessData += new ProcessData(UnicodeChar);
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "KOB071_T_1_4_1":
                    case "KOB071_T_1_4_5":
                    case "KOB071_T_1_4_6":
                    case "KOB071_T_1_4_9":
                    case "KOB071_T_1_4_14":
                    case "KOB071_T_1_4_15":
                    case "KOB071_T_1_4_18":
                    case "KOB071_T_1_4_21":
                        // Each listed field checks the KOB071_T_1_2_ field that has the same 要素３
                        // value, and is true when that field's C is non-zero.
                        return dm_[string.Format("KOB071_T_1_2_{0}", fieldname_.要素３)].C != 0;
                    case "KOB071_T_2_1_5":
                        return dm_["KOB071_T_1_4_25"].C != 0;
                    case "KOB071_T_2_1_6":
                        return dm_["KOB071_T_2_1_1"].C != 0;
                    case "KOB071_T_1_4_27":
                        return dm_["KOB071_T_1_2_23"].C != 0;
                }
                // Any field not listed above gives false.
                return false;
            }
            void UnicodeChar(ref OutRecClass outrec_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "UNICOD_T_1_1_1":
                        // This case throws away any text already present and puts in a new
                        // two-line array.
                        outrec_.Text = new string[2];
                        outrec_.Text[0] = "補塡される金額";
                        outrec_.Text[1] = "のうち非課税部分等";
                        break;
                    case "UNICOD_T_1_1_2":
                        // This case needs Text to be non-null, and every full-width "？" in each
                        // line becomes "塡".
                        for (int i = 0; i < outrec_.Text.Length; i++)
                        {
                            outrec_.Text[i] = outrec_.Text[i].Replace("？", "塡");
                        }
                        break;
                }
            }

            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "X_NOZEISHANM":
                        // The name prints for 確定 or 修正, and for 準確 or 準確修正 only when
                        // KOF004_T_1_1_1 is 1.
                        outrec_.IsPrint = dm_["KKIHON_T_1_21_1"].S.Equals("確定") ||
                            dm_["KKIHON_T_1_21_1"].S.Equals("修正") ||
                            ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") ||
                            dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1));
                        break;
                    case "KODE91_T_26_1_1":
                        // This is the counterpart for 準確 kinds when the flag is 0. A flag of 2
                        // prints neither field, and unlisted fields keep their IsPrint.
                        outrec_.IsPrint = (dm_["KKIHON_T_1_21_1"].S.Equals("準確") ||
                            dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0);
                        break;
                }
            }
        }
        /// <summary>
        /// This page attaches no handlers, so it keeps the base-class behaviour.
        /// </summary>
        public class DrawKOB072 : DrawClass
        {
            public DrawKOB072(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
            }
        }
        public class DrawKOB073 : DrawClass
        {
            public DrawKOB073(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero += new JyokenZero(Zero);
            }
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Only KOB072_T_2_9_ fields are matched, and each checks the KOB072_T_2_7_ field
                // that has the same 要素３.
                return fieldname_.ToString().StartsWith("KOB072_T_2_9_") &&
                    dm_[string.Format("KOB072_T_2_7_{0}", fieldname_.要素３)].C != 0;
            }
        }
    }
}
