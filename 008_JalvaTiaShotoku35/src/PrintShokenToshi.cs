/*
 * Builds the print job for one form with a single DrawKOB100 drawer, which receives id_ unchanged.
 * Its Zero hook answers for six fields in pairs, and each pair is keyed to one DataManager amount.
 * Its JyokenPrint hook sets IsPrint on the taxpayer-name and KODE91 fields from the creation kind
 * and the change flag.
 */
using System;
using JalvaTia.Lambda.Print;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    internal class PrintShokenToshi : JalvaTia.Lambda.Print.PrintClass
    {
        public PrintShokenToshi(string id_, JalvaTia.Lambda.DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawKOB100(id_, "ShotokuPrn35.dll", dm_));
        }

        /////////////////////////////////////////////////////////////////////////////
        ////グローバル宣言
        /////////////////////////////////////////////////////////////////////////////
        /////////////////////////////////////////////////////////////////////////////
        ////高速化にあたって、データテーブルに直接参照する方法を取っています。
        /////////////////////////////////////////////////////////////////////////////

        //============================== 所得者別有価証券所得調書
        /////////////////////////////////////////////////////////////////////////////
        ////様式15－１
        /////////////////////////////////////////////////////////////////////////////
        public class DrawKOB100 : JalvaTia.Lambda.Print.DrawClass
        {
            public DrawKOB100(string id_, string printdll_, JalvaTia.Lambda.DataManager dm_) : base(id_, printdll_, dm_)
            {
                //				起動条件チェック用デリゲート ################################
                onJyokenZero += new JyokenZero(Zero);
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
                //				チェック処理ここまで ########################################
            }

            private bool Zero(JalvaTia.Lambda.Print.FieldNameClass fieldname_, JalvaTia.Lambda.DataManager dm_, int recno_)
            {

                // Each column pair follows one amount: 2_1_x reads 1_3_3, 2_2_x reads 1_3_4 and
                // 2_3_x reads 1_3_5, and each gives true when its amount is not zero. Any other
                // name falls through to false, and recno_ is not consulted.
                switch (fieldname_.ToString())
                {
                    case "KOB100_T_2_1_1":
                    case "KOB100_T_2_1_2":
                        return (dm_["KOB100_T_1_3_3"].C != 0);
                    case "KOB100_T_2_2_1":
                    case "KOB100_T_2_2_2":
                        return (dm_["KOB100_T_1_3_4"].C != 0);
                    case "KOB100_T_2_3_1":
                    case "KOB100_T_2_3_2":
                        return (dm_["KOB100_T_1_3_5"].C != 0);
                    default:
                        break;
                }
                return false;
            }

            /// <summary>
            /// The two rules split the kinds between the fields. 確定 or 修正 prints only X_NOZEISHANM.
            /// 準確 or 準確修正 prints X_NOZEISHANM when the flag is 1 and KODE91_T_26_1_1 when it is 0.
            /// Any other kind or flag value prints neither, and fields outside the switch keep
            /// their IsPrint.
            /// </summary>
            private void JyokenPrint(ref JalvaTia.Lambda.Print.OutRecClass outrec_, JalvaTia.Lambda.DataManager dm_, int recno_)
            {
                //個別の条件判定は、プロジェクトのジョウケンカプスルのユーザー領域に記載があります。

                switch (outrec_.FieldName.ToString())
                {
                    // 確定ベースと準確ベースは共通（納税地情報）
                    case "X_NOZEISHANM":
                        // 01:確定 || 02:修正 || 11:準確 && 1:異動処理をしている
                        outrec_.IsPrint = dm_["KKIHON_T_1_21_1"].S.Equals("確定") || dm_["KKIHON_T_1_21_1"].S.Equals("修正") || ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1));
                        break;
                    // 確定ベースは非表示（所得者情報）
                    case "KODE91_T_26_1_1":
                        // 11:準確 && 0:異動処理をしていない
                        outrec_.IsPrint = (dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0);
                        break;
                    default:
                        break;
                }
            }
        }

    }
}
