/*
 * Builds one print job made of two drawers, DrawKOB979 then DrawKOB978, both loaded from
 * ShotokuPrn35.dll and both reading the same DataManager. Each drawer's JyokenPrint applies the
 * shared rule for the taxpayer-name and KODE91 fields. DrawKOB978 also rewrites two date fields
 * through GengoFromShort. Each Zero hook answers per field name from other DataManager values,
 * mostly by testing whether an amount or flag is not zero.
 */
using System;
using System.Windows.Forms;
using JalvaTia.Lambda.Print;
using JalvaTia.Lambda;



namespace JalvaTia.Shotoku35
{
    /////////////////////////////////////////////////////////////////////////////
    ////メーンクラス
    /////////////////////////////////////////////////////////////////////////////
    internal class PrintTyushoJigyosha : JalvaTia.Lambda.Print.PrintClass
    {

        public PrintTyushoJigyosha(string id_ , JalvaTia.Lambda.DataManager dm_) : base(id_ , dm_)
        {
            // The drawer ids are fixed here rather than taken from id_, so both drawers are built
            // whatever id this class receives, and they are added in this order.
            drawClasses.Add (new DrawKOB979 ("KOB979" , "ShotokuPrn35.dll" , dm_));
            drawClasses.Add (new DrawKOB978 ("KOB978" , "ShotokuPrn35.dll" , dm_));
        }

        /////////////////////////////////////////////////////////////////////////////
        ////グローバル宣言
        /////////////////////////////////////////////////////////////////////////////
        /////////////////////////////////////////////////////////////////////////////
        ////高速化にあたって、データテーブルに直接参照する方法を取っています。
        /////////////////////////////////////////////////////////////////////////////

////////////////////////////// 事業の分は２枚
        /////////////////////////////////////////////////////////////////////////////
        ////様式１４－２
        /////////////////////////////////////////////////////////////////////////////
        public class DrawKOB979 : JalvaTia.Lambda.Print.DrawClass
		{
			public DrawKOB979( string id_ , string printdll_ , JalvaTia.Lambda.DataManager dm_) : base(id_ , printdll_ , dm_)
			{
//				起動条件チェック用デリゲート ################################
				onJyokenZero += new JyokenZero( Zero);
				onJudgeJyoken += new judgeJyoken( JyokenPrint);
//				チェック処理ここまで ########################################
			}

			private void JyokenPrint( ref JalvaTia.Lambda.Print.OutRecClass outrec_ , JalvaTia.Lambda.DataManager dm_ , int recno_)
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

			private bool Zero( JalvaTia.Lambda.Print.FieldNameClass fieldname_ , JalvaTia.Lambda.DataManager dm_ , int recno_)
			{
				// Every answer comes from DataManager values, so recno_ plays no part; names not
				// listed fall through to false.
				switch (fieldname_.ToString())
				{
					case "KOB979_T_1_1_3":		// 明細
					case "KOB979_T_1_1_12":
					case "KOB979_T_1_2_2":
						return (dm_["KOB979_T_1_1_1"].C != 0);

					case "KOB979_T_1_1_6":		//	600,000円以上
						return (dm_["KOB979_T_1_1_4"].C != 0);



					case "KOB979_T_1_1_14":		// 税抜
					case "KOB979_T_1_1_15":		// 課税売上げ100％以下
					case "KOB979_T_1_1_16":		// 課税売上げ50.001%以上100%以下
						return (dm_["KOB979_T_1_1_13"].C != 0);

					case "KOB979_T_1_1_9":		// 明細
					case "KOB979_T_1_1_10":
					case "KOB979_T_1_1_11":
						return (dm_["KOB979_T_1_1_8"].C != 0);

					// 1_2_15 chooses between this field and 1_2_6: at 1 only this one can be true,
					// at 0 only 1_2_6 can, and any other value rules out both. For example, 1_2_15
					// = 1, 1_1_16 = 0.02 and a nonzero 1_1_1 give true here, while 1_1_16 = 0.03
					// gives false because the comparison is strict.
					case "KOB979_T_1_2_18":
						return ((dm_["KOB979_T_1_2_15"].I == 1) && (dm_["KOB979_T_1_1_16"].C < 0.03m) && (dm_["KOB979_T_1_1_1"].C != 0));


					case "KOB979_T_1_2_6":		//	明細
						// Because the comparison is strict, 1_1_12 = 0.015 gives false, while
						// 0.0149 passes when 1_2_15 is 0 and 1_1_1 is not zero.
						return ((dm_["KOB979_T_1_2_15"].I == 0) && (dm_["KOB979_T_1_1_12"].C < 0.015m) && (dm_["KOB979_T_1_1_1"].C != 0));
					default:
						break;
				}
				return false;
			}
		}
////////////////////////////// 事業の分は２枚
        /////////////////////////////////////////////////////////////////////////////
        ////様式３－４２
        /////////////////////////////////////////////////////////////////////////////
        public class DrawKOB978 : JalvaTia.Lambda.Print.DrawClass
		{
			public DrawKOB978( string id_ , string printdll_ , JalvaTia.Lambda.DataManager dm_) : base(id_ , printdll_ , dm_)
			{
//				起動条件チェック用デリゲート ################################
				onJudgeJyoken += new judgeJyoken( JyokenPrint);
				onJyokenZero += new JyokenZero( Zero);
//				チェック処理ここまで ########################################
			}

			private void JyokenPrint( ref JalvaTia.Lambda.Print.OutRecClass outrec_ , JalvaTia.Lambda.DataManager dm_ , int recno_)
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

					// This drawer also handles fields that carry the KOB979 prefix. Only Text[0]
					// is replaced, with whatever GengoFromShort returns for it.
					case "KOB979_T_4_1_2":	// "平成 年 月 日" 処理	申請書（月、日）
					case "KOB979_T_5_1_2":	// "平成 年 月 日" 処理	届出書（月、日）
						outrec_.Text[0] = JalvaTia.Lambda.Utility.GengoFromShort (outrec_.Text[0]);
						break;

						default:
						break;
				}
			}

			private bool Zero( JalvaTia.Lambda.Print.FieldNameClass fieldname_ , JalvaTia.Lambda.DataManager dm_ , int recno_)
			{
				// Each group of fields follows one controlling value: 2_2_1 is tested as an
				// amount, and 3_3_2, 5_1_3 and 4_1_3 as integers. A group gives true when its
				// value is not zero, and other names give false.
				switch (fieldname_.ToString())
				{

					case "KOB979_T_2_2_4":		//				申請者の所得制限金額
					case "KOB979_T_2_2_5":
						return (dm_["KOB979_T_2_2_1"].C != 0);

					case "KOB979_T_3_3_3":		//	適用除外事業者該当／非該当
					case "KOB979_T_3_3_7":		//	届出期限
					case "KOB979_T_3_3_8":		// 	届出期限
						return (dm_["KOB979_T_3_3_2"].I != 0);

					case "KOB979_T_5_7_2":		// 届出書	適用開始に伴う借入用途記入欄
						return (dm_["KOB979_T_5_1_3"].I != 0);

					case "KOB979_T_4_1_4":		// 申請書		申請中止届出書提出日
					case "KOB979_T_4_1_6":		// 			再開届出書提出日
						return (dm_["KOB979_T_4_1_3"].I != 0);
					default:
						break;
				}
				return false;
			}
		}
    }
}
