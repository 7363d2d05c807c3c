/*
 * Prints the specified-donation total statement through DrawKOC999, the single draw class
 * registered. Only a JyokenPrint handler is attached, and it decides whether the taxpayer name and
 * phone fields print from the return type and KOF004_T_1_1_1.
 */
using System;
using JalvaTia.Lambda.Print;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 控除対象特定寄附金の額の合計額の計算書
    /// </summary>
    class PrintTokuteiKikin : PrintClass
    {
        /// <summary>
        /// 各呼び出しの判定に合わせて変更を行う
        /// </summary>
        /// <param name="id_"></param>
        /// <param name="dm_"></param>
        public PrintTokuteiKikin(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // 帳票生成ロジック
            drawClasses.Add(new DrawKOC999(id_, "ShotokuPrn35.dll", dm_));
        }



        /// <summary>
        /// お手紙（特定B）帳票定義
        /// </summary>
        public class DrawKOC999 : DrawClass
        {
            /// <summary>
            /// お手紙（特定B）帳票定義コンストラクタ
            /// </summary>
            /// <param name="id_"></param>
            /// <param name="printdll_"></param>
            /// <param name="dm_"></param>
            public DrawKOC999(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Only the condition hook is attached, so this form has no IsInjiSetting or Zero
                // logic of its own.
                onJudgeJyoken += JyokenPrint;
            }


            /// <summary>
            /// 各シートに埋め込むフィールドのプリント有無を判定する。
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch ((outrec_.FieldName).ToString())
                {
                    // Prints for a 確定 or 修正 return, or for a 準確-type return with KOF004_T_1_1_1
                    // equal to 1.
                    case "X_NOZEISHANM":              // 納税者名
                        outrec_.IsPrint = (dm_["KKIHON_T_1_21_1"].S.Equals("確定")
                            || dm_["KKIHON_T_1_21_1"].S.Equals("修正")
                            || ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1)));
                        break;
                    // Prints only for a 準確-type return with the flag at 0, so it never prints
                    // together with the name above. Fields other than these two keep their
                    // incoming IsPrint.
                    case "KODE91_T_26_1_1":  // 納税者電話番号
                        outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0));
                        break;
                }

            }


        }



    }
}
