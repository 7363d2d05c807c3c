/*
 * Builds the print job for one form by adding a single DrawKOB992 drawer, which uses
 * ShotokuPrn35.dll and the shared DataManager. The drawer registers only JyokenPrint on
 * onJudgeJyoken, and JyokenPrint receives each output record by reference. It rewrites the text of
 * two date fields through Utility.GengoFromShort and leaves every other field as it arrived.
 */
using System.Windows.Forms;
using JalvaTia.Lambda.Print;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /////////////////////////////////////////////////////////////////////////////
    ////メーンクラス
    /////////////////////////////////////////////////////////////////////////////
    internal class PrintKoyoushaKyuyo : JalvaTia.Lambda.Print.PrintClass
    {

        public PrintKoyoushaKyuyo(string id_ , JalvaTia.Lambda.DataManager dm_) : base(id_ , dm_)
        {
			// The id_ given to this print class is passed on unchanged, so the drawer works under
			// whatever form id the caller supplies.
			drawClasses.Add(new DrawKOB992(id_, "ShotokuPrn35.dll", dm_));
        }

        /////////////////////////////////////////////////////////////////////////////
        ////グローバル宣言
        /////////////////////////////////////////////////////////////////////////////
        /////////////////////////////////////////////////////////////////////////////
        ////高速化にあたって、データテーブルに直接参照する方法を取っています。
        /////////////////////////////////////////////////////////////////////////////

//////////////////////////////// 雇用者の分
        /////////////////////////////////////////////////////////////////////////////
        ////様式４－６
        /////////////////////////////////////////////////////////////////////////////
        public class DrawKOB992 : JalvaTia.Lambda.Print.DrawClass
		{
			public DrawKOB992( string id_ , string printdll_ , JalvaTia.Lambda.DataManager dm_) : base(id_ , printdll_ , dm_)
			{
//				起動条件チェック用デリゲート ################################
				onJudgeJyoken += new judgeJyoken( JyokenPrint);
//				チェック処理ここまで ########################################
			}

			/// <summary>
			/// Only the first text slot of each matched field is rewritten; IsPrint and the other
			/// slots are left as the caller set them.
			/// </summary>
			private void JyokenPrint( ref JalvaTia.Lambda.Print.OutRecClass outrec_ , JalvaTia.Lambda.DataManager dm_ , int recno_)
			{
				//個別の条件判定は、プロジェクトのジョウケンカプスルのユーザー領域に記載があります。

                switch (outrec_.FieldName.ToString())
                {
                    // 年月日は元号で印字
                    case "KOB992_T_2_1_2":
                        // The converted value replaces the original in place, so the record
                        // carries only the GengoFromShort result from here on.
                        outrec_.Text[0] = JalvaTia.Lambda.Utility.GengoFromShort(outrec_.Text[0]);
                        break;
                    // 年月日は元号で印字
                    case "KOB992_T_3_1_2":
                        outrec_.Text[0] = JalvaTia.Lambda.Utility.GengoFromShort(outrec_.Text[0]);
                        break;
                    default:
                        break;
                }
			}

			private bool Zero( JalvaTia.Lambda.Print.FieldNameClass fieldname_ , JalvaTia.Lambda.DataManager dm_ , int recno_)
			{
				switch (fieldname_.ToString())
				{
					default:
						break;
				}
				return false;
			}
		}
    }
}
