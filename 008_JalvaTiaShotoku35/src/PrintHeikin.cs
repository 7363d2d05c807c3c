/*
 * Registers a single drawer for the KOB010 sheet, loaded from ShotokuPrn35.dll, under this
 * object's id_, and attaches two handlers to it. One handler returns a per-field flag for four
 * KOB010_T_x_5_y fields, based on a sibling amount. The other decides whether X_NOZEISHANM or
 * KODE91_T_26_1_1 prints, using the text in KKIHON_T_1_21_1 and the value in KOF004_T_1_1_1.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 平均課税用の印字定義
    /// </summary>
    class PrintHeikin : PrintClass
    {
        /// <summary>
        /// PrintHeikin　平均課税用
        /// </summary>
        /// <param name="id_"></param>
        /// <param name="dm_"></param>
        public PrintHeikin(string id_, DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawKOB010(id_, "ShotokuPrn35.dll", dm_));
        }

        /// <summary>
        /// KOB010表　の制御
        /// </summary>
        public class DrawKOB010 : DrawClass
        {
            public DrawKOB010(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += Zero;
                this.onJudgeJyoken += JyokenPrint;
            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)// 科目　0表示のフィールド特定
            {
                switch (fieldname_.ToString())
                {
                    case "KOB010_T_1_5_1":
                    case "KOB010_T_1_5_2":
                    case "KOB010_T_2_5_1":
                    case "KOB010_T_2_5_2":
                        // Returns true only when the field built from 要素１ and 要素３, with 2 as its
                        // third part, has a nonzero C; every other field returns false.
                        return dm_[string.Format("KOB010_T_{0}_2_{1}", fieldname_.要素１, fieldname_.要素３)].C != 0;
                }
                return false;
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "X_NOZEISHANM":
                        // For 準確 and 準確修正 the two rules exclude each other: with KOF004_T_1_1_1 at
                        // 1 only X_NOZEISHANM prints, and at 0 only KODE91_T_26_1_1 prints. 確定 or
                        // 修正 prints only X_NOZEISHANM, and any other value prints neither.
                        outrec_.IsPrint = dm_["KKIHON_T_1_21_1"].S.Equals("確定")
                            || dm_["KKIHON_T_1_21_1"].S.Equals("修正")
                            || ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1));
                        break;

                    case "KODE91_T_26_1_1":
                        outrec_.IsPrint = (dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0);
                        break;
                }
            }
        }
    }
}
