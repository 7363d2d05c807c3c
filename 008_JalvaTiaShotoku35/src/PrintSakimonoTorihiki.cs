/*
 * Builds the print job for one of two forms chosen by id: KOB550, a multi-row list paged three
 * rows at a time, and KOA050, a single-sheet form. Each drawer registers two hooks with its
 * DrawClass base. JyokenPrint receives an output record by reference and sets its IsPrint flag or
 * rewrites its text from DataManager values. Zero returns a yes-or-no answer for a field name.
 * Several rules read the same two DataManager entries, the creation kind in KKIHON_T_1_21_1 and
 * the flag in KOF004_T_1_1_1, so the name and kana fields switch together.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using JalvaTia.Lambda.Print;
using JalvaTia.Lambda;
using JalvaTia.DalreVik;


namespace JalvaTia.Shotoku35
{
    /////////////////////////////////////////////////////////////////////////////
    ////メーンクラス
    /////////////////////////////////////////////////////////////////////////////
    internal class PrintSakimonoTorihiki : JalvaTia.Lambda.Print.PrintClass
    {

        public PrintSakimonoTorihiki(string id_ , JalvaTia.Lambda.DataManager dm_) : base(id_ , dm_)
        {
			// The ids are compared exactly and the two checks are independent; any other id leaves
			// drawClasses without an entry from this class.
			if (id_ == "KOB550")
			    drawClasses.Add(new DrawKOB550(id_, "ShotokuPrn35.dll", dm_));
			
			if (id_ == "KOA050")
			    drawClasses.Add(new DrawKOA050(id_, "ShotokuPrn35.dll", dm_));
		}

        /////////////////////////////////////////////////////////////////////////////
        ////グローバル宣言
        /////////////////////////////////////////////////////////////////////////////
        /////////////////////////////////////////////////////////////////////////////
        ////高速化にあたって、データテーブルに直接参照する方法を取っています。
        /////////////////////////////////////////////////////////////////////////////

        /////////////////////////////////////////////////////////////////////////////
        ////様式１−１
        /////////////////////////////////////////////////////////////////////////////
        public class DrawKOB550 : JalvaTia.Lambda.Print.DrawClass
		{
            /// <summary>
            /// Number of data rows for this form; it is set once in the constructor and is used
            /// only there to size the page count.
            /// </summary>
            private int _RowsCount;
            /// <summary>
            /// Rows printed per page; the page count below is derived from it.
            /// </summary>
            private int _row = 3;
			public DrawKOB550( string id_ , string printdll_ , JalvaTia.Lambda.DataManager dm_) : base(id_ , printdll_ , dm_)
			{
//				起動条件チェック用デリゲート ################################
				onJyokenZero += new JyokenZero( Zero);
				onJudgeJyoken += new judgeJyoken( JyokenPrint);
//				チェック処理ここまで ########################################
                string ID = id_.Substring(0, 6) + "1";
                // A single row set is held, so DataRows[0] is the only set that Zero indexes with
                // recno_. The empty filter selects every row, and the VIEWIDX sort fixes the row
                // order.
                DataRows = new DataRow[1][];
                DataRows[0] = dm_.T.Tables[ID].Select(string.Empty, "VIEWIDX");
                _RowsCount = JalvaTia.DalreVik.FendevioShared.RecordCount(dm_.T.Tables[ID], string.Empty);
                // With no rows, MaxPageNo keeps whatever value the base class gave it.
                if (_RowsCount > 0)
                {
                    // Ceiling division by _row: 7 rows give (7 + 2) / 3 = 3 pages, and 6 rows give
                    // 8 / 3 = 2.
                    MaxPageNo = (_RowsCount + (_row - 1)) / _row;
                }
			}

			private bool Zero( JalvaTia.Lambda.Print.FieldNameClass fieldname_ , JalvaTia.Lambda.DataManager dm_ , int recno_)
			{

                // Database fields are matched by column name and read from the row at recno_. All
                // other fields are matched by their full field name and read from the DataManager.
                if (fieldname_._データ種類 == DataKind.データベース)
                {
                    switch (fieldname_.Column)
                    {
                        case "C19":
                            // True when C11 plus C18 is not zero; for example, 500 and -500 sum to
                            // 0 and give false. Both cells must hold decimal values for the casts
                            // to succeed.
                            return ((decimal)DataRows[0][recno_]["C11"] + (decimal)DataRows[0][recno_]["C18"]) != 0m;
                        default:
                            break;
                    }
                }
                else
                {
                    switch (fieldname_.ToString())
                    {
                        case "KOB550_T_2_2_12":
                            // Same sum-not-zero rule as C19, applied to two DataManager totals
                            // instead of row cells.
                            return dm_["KOB550_T_2_2_4"].C + dm_["KOB550_T_2_2_11"].C != 0m;
                        default:
                            break;
                    }
                }
				return false;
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
        }

        #region "KOA050"

        // ********** 源泉徴収票（Ａ） **********
        public class DrawKOA050 : JalvaTia.Lambda.Print.DrawClass
        {
            public DrawKOA050(string id_, string printdll_, JalvaTia.Lambda.DataManager dm_) : base(id_, printdll_, dm_)
            {
                //				起動条件チェック用デリゲート ################################
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
                onJyokenZero += new JyokenZero(Zero);
                //				チェック処理ここまで ########################################
            }
            private void JyokenPrint(ref JalvaTia.Lambda.Print.OutRecClass outrec_, JalvaTia.Lambda.DataManager dm_, int recno_)
            {
                //個別の条件判定は、プロジェクトのジョウケンカプスルのユーザー領域に記載があります。

                switch (outrec_.FieldName.ToString())
                {
                    //確定ベースと準確ベースは共通
                    case "X_NOZEISHAADR":   //納税者住所印字
                        // 納税者住所と現住所が異なる場合のみ印字。
                        if (dm_["X_NOZEISHAADR"].S != dm_["KKIHON_T_1_5_1"].S)
                        {
                            // Text is replaced with a new two-slot array holding the taxpayer
                            // address, then the KKIHON_T_1_5_1 address. When the two are equal,
                            // the record keeps its original text and IsPrint.
                            outrec_.Text = new string[2];
                            outrec_.Text[0] = dm_["X_NOZEISHAADR"].S;
                            outrec_.Text[1] = dm_["KKIHON_T_1_5_1"].S;
                            // Only the second line is marked for justification, which needs
                            // IsJustify to already have at least two slots.
                            outrec_.IsJustify[1] = true;
                        }
                        break;
                    // 01:確定 || 02:修正 || 11:準確 && 1:異動処理をしている
                    case "X_NOZEISHANM":
                        // For 確定 or 修正 this is true whatever the flag holds; for 準確 or 準確修正 it
                        // needs the flag to be 1, and any other kind gives false.
                        outrec_.IsPrint = dm_["KKIHON_T_1_21_1"].S.Equals("確定") || dm_["KKIHON_T_1_21_1"].S.Equals("修正") || ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1));
                        break;
                    // 11:準確 && 0:異動処理をしていない
                    case "KODE91_T_26_1_1":
                        // 作成区分に見合った判定を行う
                        outrec_.IsPrint = (dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0);
                        break;
                    // This field comes in two variants told apart by 個別判定要素. The 準確 variant uses
                    // the KODE91 rule and every other variant uses the X_NOZEISHANM rule, so at
                    // most one variant prints. With kind 準確 and flag 0, only the 準確 variant
                    // prints; with flag 1, only the other prints; with flag 2, neither does.
                    case "X_NOZEISHANMKN":
                        if (outrec_.Jyoken.個別判定要素 == "準確")   // 個別判定要素が"準確"ならば
                        {
                            // 11:準確 && 0:異動処理をしていない
                            outrec_.IsPrint = (dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0);
                        }
                        else
                        {
                            // 01:確定 || 02:修正 || 11:準確 && 1:異動処理をしている
                            outrec_.IsPrint = dm_["KKIHON_T_1_21_1"].S.Equals("確定") || dm_["KKIHON_T_1_21_1"].S.Equals("修正") || ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1));
                        }
                        break;
                    // Each variant prints only when the record's own text matches its 個別判定要素, so
                    // at most one variant is shown for any creation kind. An element not listed
                    // here leaves IsPrint untouched.
                    case "KKIHON_T_1_21_1":
                        //常に個別判定要素とテキスト部分が等しいかどうか判定を行う
                        switch (outrec_.Jyoken.個別判定要素)
                        {
                            case "確定":
                                // Text[0] is cast to string, so these branches rely on the first
                                // slot holding a string.
                                outrec_.IsPrint = ((string)outrec_.Text[0]).Equals("確定") || ((string)outrec_.Text[0]).Equals("修正");
                                break;
                            // A match on 準確 is printed as 準確定, while the 準確修正 branch writes back
                            // the same value it matched.
                            case "準確":
                                outrec_.IsPrint = ((string)outrec_.Text[0]).Equals("準確");
                                // 修正された作成区分情報を登録しなおす
                                if (outrec_.IsPrint)
                                    outrec_.Text[0] = "準確定";
                                break;
                            case "準確修正":
                                outrec_.IsPrint = ((string)outrec_.Text[0]).Equals("準確修正");
                                // 修正された作成区分情報を登録しなおす
                                if (outrec_.IsPrint)
                                    outrec_.Text[0] = "準確修正";
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }

            private bool Zero(JalvaTia.Lambda.Print.FieldNameClass fieldname_, JalvaTia.Lambda.DataManager dm_, int recno_)
            {
                // Answers depend only on DataManager values, never on recno_. The amounts form a
                // chain: 2_4_1 needs 2_1_1, and each later 2_4_n needs the value of 2_4_(n-1).
                // Each 2_2_n needs its own 2_1_n plus the previous total, which is 1_1_1 for n =
                // 1. For example, with 2_4_1 at 0, both 2_2_2 and 2_4_2 give false whatever 2_1_2
                // holds.
                switch (fieldname_.ToString())
                {
                    // 支払金額/控除金額
                    case "KOA050_T_2_2_1":
                        return (dm_["KOA050_T_1_1_1"].C != 0m && dm_["KOA050_T_2_1_1"].C != 0m);
                    case "KOA050_T_2_4_1":
                        return (dm_["KOA050_T_2_1_1"].C != 0m);
                    case "KOA050_T_2_2_2":
                        return (dm_["KOA050_T_2_4_1"].C != 0m && dm_["KOA050_T_2_1_2"].C != 0m);
                    case "KOA050_T_2_3_2":
                        return (dm_["KOA050_T_2_1_2"].C != 0m);
                    case "KOA050_T_2_4_2":
                        return (dm_["KOA050_T_2_4_1"].C != 0m);
                    case "KOA050_T_2_2_3":
                        return (dm_["KOA050_T_2_4_2"].C != 0m && dm_["KOA050_T_2_1_3"].C != 0m);
                    case "KOA050_T_2_3_3":
                        return (dm_["KOA050_T_2_1_3"].C != 0m);
                    case "KOA050_T_2_4_3":
                        return (dm_["KOA050_T_2_4_2"].C != 0m);
                    case "KOA050_T_4_1_1":
                        return (dm_["KOA050_T_2_4_3"].C != 0m);
                    case "KOA050_T_4_1_3":
                    case "KOA050_T_4_1_4":
                        // Using >= means a zero 1_1_1 still gives true, and only a negative value
                        // gives false.
                        return (dm_["KOA050_T_1_1_1"].C >= 0m);
                    default:
                        break;
                }
                // Field names not listed give false.
                return false;
            }
        }
        #endregion

    }
}
