/*
 * Sets up printing of page five of the transfer income breakdown for land and buildings. It names
 * the document and registers two draw classes, KOC210 then KOC211, which share the same
 * DataManager and print DLL name. Only KOC210 attaches a condition handler. That handler decides,
 * per output field, whether the field prints, from the return type in KKIHON_T_1_21_1 and the 0/1
 * value in KOF004_T_1_1_1.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 譲渡所得の内訳書（土地用）ビジネスルールクラス
    /// </summary>
    internal class PrintJyoto5 : PrintClass
    {
        public PrintJyoto5(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            base.DocumentName = "譲渡所得の内訳書【土地・建物用】 非連動 ５面";
            drawClasses.Add(new DrawKOC210("KOC210", "ShotokuPrn35.dll", dm_));
            drawClasses.Add(new DrawKOC211("KOC211", "ShotokuPrn35.dll", dm_));
        }

        public class DrawKOC210 : DrawClass
        {
            public DrawKOC210(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Attaching JyokenPrint here lets this class set IsPrint for the field names it
                // matches.
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            /// <summary>
            /// Fields not named in the switch fall through with IsPrint untouched.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (((OutRecClass)outrec_).FieldName.ToString())
                {
                    case "X_NOZEISHANM":
                        // 確定・修正は無条件に、準確は共通要素が準確の人が印刷する
                        ((OutRecClass)outrec_).IsPrint = dm_["KKIHON_T_1_21_1"].S.Equals("確定")
                                                        || dm_["KKIHON_T_1_21_1"].S.Equals("修正")
                                                        || ((dm_["KKIHON_T_1_21_1"].S.Equals("準確")
                                                        || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正"))
                                                        && dm_["KOF004_T_1_1_1"].I.Equals(1));
                        break;
                    // This is the complement of the 準確 part of X_NOZEISHANM. For example, 準確 with
                    // KOF004 at 1 prints X_NOZEISHANM but not this field, and 準確 with KOF004 at 0
                    // does the reverse.
                    case "KODE91_T_26_1_1":
                        ((OutRecClass)outrec_).IsPrint = (dm_["KKIHON_T_1_21_1"].S.Equals("準確")
                                                          || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正"))
                                                          && dm_["KOF004_T_1_1_1"].I.Equals(0);
                        break;
                    case "X_NOZEISHANMKN":
                        // A 準確 element reuses the KODE91 rule. Otherwise && binds before ||, so
                        // the expression groups as 確定 || 修正 || ((準確 || 準確修正) && flag 1), the same
                        // rule as X_NOZEISHANM.
                        if (((OutRecClass)outrec_).Jyoken.個別判定要素 == "準確")
                        {
                            ((OutRecClass)outrec_).IsPrint = (dm_["KKIHON_T_1_21_1"].S.Equals("準確")
                                                              || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正"))
                                                              && dm_["KOF004_T_1_1_1"].I.Equals(0);
                        }
                        else
                        {
                            ((OutRecClass)outrec_).IsPrint = dm_["KKIHON_T_1_21_1"].S.Equals("確定")
                                                              || dm_["KKIHON_T_1_21_1"].S.Equals("修正")
                                                              || (dm_["KKIHON_T_1_21_1"].S.Equals("準確")
                                                              || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正"))
                                                              && dm_["KOF004_T_1_1_1"].I.Equals(1);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Attaches no condition handler, so none of the checks above apply to its fields.
        /// </summary>
        public class DrawKOC211 : DrawClass
        {
            public DrawKOC211(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
            }
        }
    }
}
