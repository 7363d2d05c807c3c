/*
 * Prints the KOB670 form by registering one inner drawing class with the base print class and
 * attaching two callbacks to it. Both callbacks are keyed on a field name and only read values
 * from the DataManager they are given. Zero returns a true/false check result for each listed
 * KOB670 field, built from other fields' values and, for many fields, from the filing kind.
 * JyokenPrint then adjusts the output record for three specific fields: it sets visibility, and
 * for one of them it also sets the text and minus flag.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;
using JalvaTia.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;

namespace JalvaTia.Shotoku35 {
	#region 申告のしおり
	/// <summary>
	/// 申告のしおり
	/// </summary>
	class PrintShinkokuNenkin : PrintClass {
		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="id_"></param>
		/// <param name="dm_"></param>
		public PrintShinkokuNenkin(string id_, DataManager dm_)
			: base(id_, dm_) {
			// Only one drawing class is added, so every field of this print passes through
			// DrawKOB670's two callbacks.
			this.drawClasses.Add(new DrawKOB670(id_, "ShotokuPrn35.dll", dm_));
		}
		#endregion
		#region KOB670:年金等の受給者
		/// <summary>
		/// KOB670:年金等の受給者
		/// </summary>
		private class DrawKOB670 : DrawClass {
			#region コンストラクタ
			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="id_"></param>
			/// <param name="printdll_"></param>
			/// <param name="dm_"></param>
			public DrawKOB670(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_) {
				//ゼロフィールドイベント追加
				this.onJyokenZero += new DrawClass.JyokenZero(Zero);
                // Both handlers are added in the constructor, so they are attached before any
                // field reaches the base class's zero check or conditional print.
                this.onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);
			}
			#endregion

			#region ゼロフィールドチェック
			/// <summary>
			/// ゼロフィールドのチェック
			/// </summary>
			/// <param name="fieldname_">フィールド名</param>
			/// <param name="dm_">データマネージャ</param>
			/// <param name="recno_">改ページ番号</param>
			/// <returns>チェック結果</returns>
			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_) {
				// True only for the filing kinds 分離, 損失 and 損失震災; any other kind makes every case
				// that tests bSinko return false, whatever the amounts.
				bool bSinko = Table_KKIHON.GetSinkokuKind(dm_) == Table_KKIHON.SinkokuKind.分離
					|| Table_KKIHON.GetSinkokuKind(dm_) == Table_KKIHON.SinkokuKind.損失
					|| Table_KKIHON.GetSinkokuKind(dm_) == Table_KKIHON.SinkokuKind.損失震災;

				// Field names are matched as exact strings, so a renamed field falls through to
				// default and returns false.
				switch (fieldname_.ToString()) {
					case "KOB670_T_1_2_1":              // 短期譲渡所得課税金額
					case "KOB670_T_1_3_1":              // 課税標準金額（計）
					case "KOB670_T_1_5_1":              // 所得課税标準額（計）
						// The two amounts are summed before the test, so one negative side can
						// cancel the other; with kind 分離, 300 and -100 give 200 and return true,
						// while 100 and -100 give 0 and return false.
						return bSinko == true && dm_["KOA027_T_1_1_4"].C + dm_["KOA027_T_1_2_4"].C > 0;

					case "KOB670_T_1_2_2":              // 長期譲渡所得の　金額
					case "KOB670_T_1_3_2":              // 配当所得等に係る所得税額
					case "KOB670_T_1_5_2":              // 所得控除額
						// These cases ignore the filing kind and depend only on the summed amounts
						// being positive.
						return dm_["KOA021_T_2_1_9"].C + dm_["KOA021_T_2_2_9"].C > 0;

					case "KOB670_T_1_2_3":              // 短期譲渡所得の税額
					case "KOB670_T_1_3_3":              // 長期譲渡所得課税金額
						return bSinko == true && dm_["KOA027_T_1_1_9"].C + dm_["KOA027_T_1_2_9"].C > 0;

					case "KOB670_T_1_2_4":              // 長期譲渡所得の税額
					case "KOB670_T_1_3_4":              // 長期譲渡所得の　課税金額
					case "KOB670_T_1_5_4":              // 課税所得金額
						return dm_["KOA021_T_2_1_10"].C + dm_["KOA021_T_2_2_10"].C > 0;

					case "KOB670_T_1_3_7":              // 総所得　金額等
					case "KOB670_T_1_5_7":              // 算出　所得税額
						return dm_["KOA021_T_2_1_11"].C + dm_["KOA021_T_2_2_11"].C > 0;

					case "KOB670_T_1_5_8":              // 外国税額
						return bSinko == true && dm_["KOA026_T_3_1_1"].C + dm_["KOA026_T_3_2_1"].C > 0;

					case "KOB670_T_1_2_9":              // 総合短期　譲渡所得
					case "KOB670_T_1_5_9":              // 政党等寄付金の特別控除
						return bSinko == true && dm_["KOA026_T_3_1_2"].C > 0;

					case "KOB670_T_1_5_10":             // 本則課税短期譲渡所得
						return bSinko == true && dm_["KOA026_T_2_1_1"].C + dm_["KOA026_T_2_2_1"].C > 0;

					case "KOB670_T_1_5_11":             // 本則課税長期譲渡所得
						return bSinko == true && dm_["KOA026_T_2_1_2"].C + dm_["KOA026_T_2_2_2"].C > 0;

					case "KOB670_T_1_2_12":             // 総合長期　譲渡所得
					case "KOB670_T_1_5_12":             // 住民税に関する事項
						return bSinko == true && dm_["KOA026_T_2_1_4"].C + dm_["KOA026_T_2_2_4"].C > 0;

					case "KOB670_T_1_5_13":             // 総所得金額等
						return bSinko == true && dm_["KOA026_T_2_1_3"].C + dm_["KOA026_T_2_2_3"].C > 0;

					// Each field here mirrors the field with the same number in the T_2_1 row, and
					// it checks for nonzero rather than positive, so a negative source value also
					// returns true.
					case "KOB670_T_2_2_1":              // X年中の所得の金額＊１－給与所得
						return dm_["KOB670_T_2_1_1"].C != 0;
					case "KOB670_T_2_2_2":              // X年中の所得の金額＊１－公的年金等
						return dm_["KOB670_T_2_1_2"].C != 0;
					case "KOB670_T_2_2_3":              // X年中の所得の金額＊１－その他
						return dm_["KOB670_T_2_1_3"].C != 0;
					case "KOB670_T_2_2_4":              // X年中の所得の金額＊１－小 計*2
						return dm_["KOB670_T_2_1_4"].C != 0;
					case "KOB670_T_2_2_5":              // X年中の所得の金額＊１－合 計 *2-3
						return dm_["KOB670_T_2_1_5"].C != 0;

					case "KOB670_T_2_4_1":              // 公的年金等
						return dm_["KOB670_T_2_3_1"].C != 0;
					case "KOB670_T_2_4_2":              // その他の年金
						return dm_["KOB670_T_2_3_2"].C != 0;
					case "KOB670_T_2_4_3":              // 配当所得
						return dm_["KOB670_T_2_3_3"].C != 0;
					case "KOB670_T_2_4_4":              // 一般の株式等に係る譲渡所得等
						return dm_["KOB670_T_2_3_4"].C != 0;
					case "KOB670_T_2_4_5":              // 上場株式等に係る譲渡所得等
						return dm_["KOB670_T_2_3_5"].C != 0;
					case "KOB670_T_2_4_6":              // 土地等に係る譲渡所得等
						return dm_["KOB670_T_2_3_6"].C != 0;

					// The T_2_6 and T_2_7 rows share the same T_2_5 source for columns 1–3 and
					// 6–7, so both rows give the same result for these columns.
					case "KOB670_T_2_6_1":              // 区 分（一時所得の計算）
					case "KOB670_T_2_7_1":              // 区 分（一時所得の計算）
						return dm_["KOB670_T_2_5_1"].C != 0;
					case "KOB670_T_2_6_2":              // 支払者の所在地・氏名
					case "KOB670_T_2_7_2":              // 支払者の所在地・氏名
						return dm_["KOB670_T_2_5_2"].C != 0;
					case "KOB670_T_2_6_3":              // 支 払 金 額（一時所得の計算）
					case "KOB670_T_2_7_3":              // 支 払 金 額（一時所得の計算）
						return dm_["KOB670_T_2_5_3"].C != 0;

					case "KOB670_T_2_6_4":              // 必要経費
						return dm_["KOB670_T_2_5_4"].C != 0;

					case "KOB670_T_2_6_5":              // 差    引    金    額
						return dm_["KOB670_T_2_5_5"].C != 0;

					case "KOB670_T_2_7_5":              // 一 時 所 得　（①－②）＋ (③－④)　
						// True when either source amount is nonzero; with T_2_5_4 at 0 and T_2_5_5
						// at 2000 it returns true.
						return dm_["KOB670_T_2_5_4"].C != 0 || dm_["KOB670_T_2_5_5"].C != 0;

					case "KOB670_T_2_6_6":              // 　　　　　　　　　　　　　　　Ａ（　　　）
					case "KOB670_T_2_7_6":              // 　　　　　　　　　　　　　　　Ａ（　　　）
						return dm_["KOB670_T_2_5_6"].C != 0;

					case "KOB670_T_2_6_7":              // 　　　　　　　　　　　　　　　Ｂ（　　　）
					case "KOB670_T_2_7_7":              // 　　　　　　　　　　　　　　　Ｂ（　　　）
						return dm_["KOB670_T_2_5_7"].C != 0;

					case "KOB670_T_3_1_1":              // 短期譲渡所得の金額
						return bSinko == true && dm_["KOA027_T_1_1_4"].C + dm_["KOA027_T_1_2_4"].C > 0;

					case "KOB670_T_3_1_2":              // 長期譲渡所得の金額
						return bSinko == true && dm_["KOA027_T_1_1_9"].C + dm_["KOA027_T_1_2_9"].C > 0;

					case "KOB670_T_3_1_3":              // 本則課税短期譲渡所得金額
						return bSinko == true && dm_["KOA026_T_2_1_1"].C + dm_["KOA026_T_2_2_1"].C > 0;

					case "KOB670_T_3_1_4":              // 本則課税長期譲渡所得金額
						return bSinko == true && dm_["KOA026_T_2_1_2"].C + dm_["KOA026_T_2_2_2"].C > 0;

					case "KOB670_T_3_1_5":              // 住民税に係る金額
						return bSinko == true && dm_["KOA026_T_2_1_4"].C + dm_["KOA026_T_2_2_4"].C > 0;

					case "KOB670_T_3_1_6":              // 所得税に係る金額
						return bSinko == true && dm_["KOA026_T_2_1_3"].C + dm_["KOA026_T_2_2_3"].C > 0;

					case "KOB670_T_3_1_7":              // 変動所得又は臨時所得の　平均課税を適用した場合
						return dm_["KOB670_T_2_7_8"].C != 0;
					default:
						break;
				}
				// Any field name not listed above gives false.
				return false;
			}
			#endregion

            #region 条件印刷
            /// <summary>
            /// 条件印刷
            /// </summary>
            /// <param name="outrec_">印刷文字情報</param>
            /// <param name="dm_">データマネージャ</param>
            /// <param name="recno_">改ページ番号</param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                String work;

                // The field name is converted to a string once, and the branches below compare it
                // against three fixed names.
                work = outrec_.FieldName.ToString();

                if (work == "X_NOZEISHANM")
                {
                    // Hidden by default and shown only when the condition below matches.
                    outrec_.IsPrint = false;
                    //　税理士名
                    if (dm_["KKIHON_T_1_21_1"].S.Equals("確定") || dm_["KKIHON_T_1_21_1"].S.Equals("修正") ||
                        (dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1))
                    {
                       // Because && binds tighter than ||, the KOF004_T_1_1_1 equals 1 test
                       // applies only to 準確 and 準確修正; 確定 and 修正 always print.
                       outrec_.IsPrint = true;
                    }
                }
                else if (work == "KODE91_T_26_1_1")
                {
                    //　税理士名社印
                    if ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0))
                    {
                        // This is the reverse of the 準確 branch above: with 準確 and KOF004_T_1_1_1
                        // equal to 0, this field prints and X_NOZEISHANM stays hidden. Both
                        // branches assign IsPrint, so no earlier value survives.
                        outrec_.IsPrint = true;
                    }
                    else
                    {
                        outrec_.IsPrint = false;
                    }
                }
                else if (work == "PRINT_HOSOKU2")
                {
                    //「外国税額」欄が空欄の場合は、「分離課税に係る所得税及び復興特別所得税」欄の金額を表示する。
                    decimal preprint;
                    //　分離課税に係る所得税及び復興特別所得税
                    if (dm_["KOB670_T_1_5_3"].C == 0)
                    {
                        // Used only when KOB670_T_1_5_3 is zero. With T_1_5_5 at 5000 and
                        // KOA027_T_2_1_3 at 4800, the values differ and 4800 is taken; if both are
                        // 5000, 5000 is taken.
                        preprint = (dm_["KOB670_T_1_5_5"].C != dm_["KOA027_T_2_1_3"].C) ? dm_["KOA027_T_2_1_3"].C : dm_["KOB670_T_1_5_5"].C;
                    }
                    else
                    {
                        // A nonzero KOB670_T_1_5_3 is printed as it is.
                        preprint = dm_["KOB670_T_1_5_3"].C;
                    }

                    //マイナス印刷
                    outrec_.IsMinus = (preprint < 0);
                    // The sign goes into IsMinus and the text holds the absolute value with
                    // thousands separators; -12345 gives IsMinus true and "12,345", and 0 gives
                    // "0".
                    outrec_.Text[0] = String.Format("{0:#,0}", Math.Abs(preprint));

                    //　分離課税に係る所得税及び復興特別所得税
                    if (preprint == 0)
                    {
                        // A zero amount is shown only under the same filing-kind test as bSinko
                        // and a positive KOA027 _9 sum. For a nonzero amount IsPrint is left as it
                        // was when the record came in.
                        outrec_.IsPrint = (Table_KKIHON.GetSinkokuKind(dm_) == Table_KKIHON.SinkokuKind.分離 || Table_KKIHON.GetSinkokuKind(dm_) == Table_KKIHON.SinkokuKind.損失 || Table_KKIHON.GetSinkokuKind(dm_) == Table_KKIHON.SinkokuKind.損失震災)
                             && dm_["KOA027_T_1_1_9"].C + dm_["KOA027_T_1_2_9"].C > 0;
                    }
                }
            }
            #endregion
		}
		#endregion
	}
	#endregion
}
