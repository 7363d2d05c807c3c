/*
 * Builds the print job for the itemized statement of comprehensively taxed transfer income
 * (総合課税の譲渡所得の内訳書) as up to three drawers that all read one DataManager. DrawHSZ910 draws the main
 * sheet and decides field by field what to print and how to reformat it. DrawHSZ911 draws the
 * securities-other-than-stock attachment: it builds its own detail rows, with subtotal rows, from
 * the HSZ9111 table. When those rows number more than 18, DrawHSZ912 is added for continuation
 * sheets. Both attachment drawers then get the same total page count, taken from DrawHSZ912's
 * MaxPageNo.
 */
using System;
using JalvaTia;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;
using JalvaTia.MahoujinCipher;
using Microsoft.VisualBasic;
using JalvaTia.DalreVik;
using System.Data;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// 総合課税の譲渡所得の内訳書の印刷クラスです。
	/// </summary>
	class PrintHSZ910 : PrintClass
	{
		/// <summary>
		/// Each drawer gets an id made of the first five characters of id_ plus a digit: 0 for the
		/// main sheet, 1 for the attachment and 2 for its continuation. id_ must therefore be at
		/// least five characters long.
		/// </summary>
		public PrintHSZ910( string id_, DataManager dm_ ):base ( id_, dm_ )
		{
			this.drawClasses.Add( new DrawHSZ910( id_.Substring( 0, 5 ) + "0", "ShotokuPrn35.dll", dm_ ) );
            // The attachment drawer is kept in a local because its detail row count, built in its
            // constructor, decides whether a continuation drawer is needed.
            DrawHSZ911 hsz911 = new DrawHSZ911(id_.Substring(0, 5) + "1", "ShotokuPrn35.dll", dm_);
            drawClasses.Add(hsz911);

            // 「株式以外有価証券付表」は1行あたり表示幅がすくないため
            // ページ満杯になる限界が早く訪れる仕様になっている。

            if (hsz911.DataRows[0].Length > 18) 
			{
                // Example: 40 detail rows gives DrawHSZ912.MaxPageNo = (40 - 18 + 20) / 21 = 2, so
                // both drawers get RowCount 3. With 18 or fewer rows this block is skipped and
                // RowCount keeps its default of 1.
                DrawHSZ912 hsz912 = new DrawHSZ912( id_.Substring( 0, 5 ) + "2", "ShotokuPrn35.dll", dm_ );
                // DrawHSZ912 rebuilds the same rows from dm_ on its own, so both drawers must end
                // up with the same page total for the printed page numbers to agree.
                hsz911.RowCount = hsz912.RowCount = hsz912.MaxPageNo + 1;
                drawClasses.Add( hsz912 );

			}
		}

		//==============================================================================
		#region 総合課税の譲渡所得の内訳書（１）
		private class DrawHSZ910 : DrawClassNenbun
		{
			/// <summary>
			/// Hooks the per-field handlers into the base drawer. The two ProcessData handlers run
			/// in the order they are added: IsInjiSetting acts only outside test mode and
			/// ExceptTestPrint only in test mode, so for any one record at most one of them does
			/// anything.
			/// </summary>
			public DrawHSZ910( string id_, string printdll_, DataManager dm_ )
                : base(id_, printdll_, dm_)
			{
				this.onJudgeJyoken += new judgeJyoken ( JyokenPrint );				//Lambda.Print.DrawClass.judgeJyoken
				this.onProcessData += new ProcessData ( IsInjiSetting );			// Lambda.Print.DrawClass.ProcessData
				this.onProcessData += new ProcessData ( ExceptTestPrint );			// Lambda.Print.DrawClass.ProcessData
                this.onGetMynumber += new InvokeGetMynumber(GetMynumber);
			}


			/// <summary>
			/// Jyokenの条件が付いたデータの出力を決定する 申告書と付表の判別、住所地とそれ以外の区別
			/// </summary>
			/// <param name="outrec_">OutRecClass</param>
			/// <param name="dm_">DataManager</param>
			/// <param name="recno_"></param>
			/// <returns></returns>
			private void JyokenPrint( ref OutRecClass outrec_, DataManager dm_, int recno_ )
			{
				// Each case sets IsPrint or rewrites Text, Range or Font on the single output
				// record passed by ref. Fields not named here fall to the default branch, which
				// only acts on the 12桁 and 11桁 conditions.
				switch ( outrec_.FieldName.ToString() )
				{
					// IsNenbun comes from the DrawClassNenbun base, so this field prints only when
					// that flag is false.
					case "KKIHON_T_1_99_2":
                        //ｲﾝﾌｫｰﾑﾄﾞ用
                        outrec_.IsPrint = !IsNenbun;
						break;


					case "KKIHON_T_1_5_1":
					case "KKIHON_T_1_9_1":
						// The upper (上段) and lower variants use exact complements of the same
						// test: (A || B) against (!A && !B). So exactly one of the two positions
						// prints. Example: declaring at the home address (住所地で申告) prints only the
						// upper one.
						outrec_.IsPrint = ( outrec_.Jyoken.個別判定要素 == "上段" ) ? dm_["KKIHON_T_1_2_2"].S == "住所地で申告" || dm_["KKIHON_T_1_5_1"].S == dm_["KKIHON_T_1_9_1"].S :
															dm_["KKIHON_T_1_2_2"].S != "住所地で申告" && dm_["KKIHON_T_1_5_1"].S != dm_["KKIHON_T_1_9_1"].S;
						break;

					case "X_NOZEISHANMKN":
						{
							// The name is cut to exactly 固定桁数 characters. The double full-width
							// space is first replaced by one space, then the text is converted to
							// narrow width, padded with spaces and truncated. Example: width 6 and
							// "ABC" gives "ABC" followed by three spaces.
							string setStr;

							// 納税者氏名と屋号の間には全角スペースが２つある。
							setStr = Strings.StrConv( outrec_.Text[0].Replace( "　　", " " ), Microsoft.VisualBasic.VbStrConv.Narrow, 0 ).PadRight( outrec_.OutFormat.固定桁数, ' ' );
							outrec_.Text[0] = setStr.Substring( 0, outrec_.OutFormat.固定桁数 );
						}
						break;

                    case "X_BIRTHDAYera":
                        // Reads the stored value of the field rather than its formatted text, and
                        // maps each era kanji to a single digit: 令→5, 平→4, 昭→3, 大→2, 明→1. Any
                        // other value prints as empty.
                        switch (dm_[outrec_.FieldName.ToString()].S)
                        {
                            case "令": outrec_.Text[0] = "5"; break;
                            case "平": outrec_.Text[0] = "4"; break;
                            case "昭": outrec_.Text[0] = "3"; break;
                            case "大": outrec_.Text[0] = "2"; break;
                            case "明": outrec_.Text[0] = "1"; break;
                            default: outrec_.Text[0] = string.Empty; break;
                        }
                        break;

					case "KKIHON_T_1_6_1":
						outrec_.IsPrint = dm_["KKIHON_T_1_2_2"].S == "住所地で申告";
						break;

					case "KKIHON_T_1_10_1":
						outrec_.IsPrint = dm_["KKIHON_T_1_2_2"].S != "住所地で申告";
						break;

                    case "KKIHON_T_2_13_1":
                        {
                      		// For 準確 or 準確修正 returns with KOF001_T_1_1_20 equal to 0, the field is
                      		// hidden. The break inside the if leaves the whole case.
                      		if ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) &&
                                (dm_["KOF001_T_1_1_20"].I.Equals(0)))
                            {
                                outrec_.IsPrint = false;
                                break;
                            }
                            // The print area is adjusted only when KOF001_T_1_1_17 is 1. Otherwise
                            // the record keeps its layout position.
                            if ((dm_["KOF001_T_1_1_17"].I != 1))
                            {
                                break;
                            }
                            // The offsets depend on the configured OCR font. For OCRB the box
                            // moves left by 1.2, down by 0.1 and widens by 1.6. For ＭＳ ゴシック it
                            // moves left by 1.6 and widens by 2.1. Any other font leaves the box
                            // as it is.
                            switch (this.Config.OcrFontName)
                            {
                                case "OCRB": outrec_.Range = new System.Drawing.RectangleF(outrec_.Range.X - 1.2f, outrec_.Range.Y + 0.1f, outrec_.Range.Width + 1.6f, outrec_.Range.Height); break;
                                case "ＭＳ ゴシック": outrec_.Range = new System.Drawing.RectangleF(outrec_.Range.X - 1.6f, outrec_.Range.Y, outrec_.Range.Width + 2.1f, outrec_.Range.Height); break;
                            }
                        }
                        break;


					case "KZKIHO_T_1_1_4":
						// The 直接受任 variant prints when X_ZEIRISHITYOKUSETUZYUNIN has a value, and
						// every other variant prints when it is empty, so exactly one variant of
						// this field shows.
						outrec_.IsPrint = ( outrec_.Jyoken.個別判定要素 == "直接受任" ) ? dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S != "" : dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S == "";
						break;

					case "KZKIHO_T_1_1_5":
						// There are three variants of this field. 直接受任 prints when KZKIHO_T_1_1_3
						// or KZKIHO_T_1_1_4 has input and the direct-appointment field is set.
						// 入力あり needs the same input with that field empty. The default prints only
						// when both inputs are empty.
						switch( outrec_.Jyoken.個別判定要素 )
						{
							case "直接受任":
								outrec_.IsPrint = ( dm_["KZKIHO_T_1_1_3"].S != "" || dm_["KZKIHO_T_1_1_4"].S != "" ) && dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S != "";
								break;

							case "入力あり":
								outrec_.IsPrint = ( dm_["KZKIHO_T_1_1_3"].S != "" || dm_["KZKIHO_T_1_1_4"].S != "" ) && dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S == "";
								break;

							default:
								outrec_.IsPrint = dm_["KZKIHO_T_1_1_3"].S == "" && dm_["KZKIHO_T_1_1_4"].S == "";
								break;
						}
						break;

					case "X_ZEIRISHITYOKUSETUZYUNIN":
						// The 入力あり variant prints when either KZKIHO_T_1_1_3 or KZKIHO_T_1_1_4 has
						// input, and the other variant prints when both are empty. The two cases
						// are exact complements.
						outrec_.IsPrint =  ( outrec_.Jyoken.個別判定要素 == "入力あり" ) ? dm_["KZKIHO_T_1_1_3"].S != "" || dm_["KZKIHO_T_1_1_4"].S != "" :
															dm_["KZKIHO_T_1_1_3"].S == "" && dm_["KZKIHO_T_1_1_4"].S == "";
						break;
					// Prints for 確定 and 修正 returns, and for 準確 or 準確修正 returns only when
					// KOF004_T_1_1_1 is 1. ExceptTestPrint repeats this rule in test mode.
					case "X_NOZEISHANM":
						// 公印欄に出力。付表１の場合は、納税者が法人で「非該当」を選択していた場合。
						outrec_.IsPrint = dm_["KKIHON_T_1_21_1"].S.Equals( "確定" ) || dm_["KKIHON_T_1_21_1"].S.Equals( "修正" ) ||
							( ( dm_["KKIHON_T_1_21_1"].S.Equals( "準確" ) || dm_["KKIHON_T_1_21_1"].S.Equals( "準確修正" ) ) && dm_["KOF004_T_1_1_1"].I.Equals( 1 ) );
						break;
					// Prints only for 準確 or 準確修正 returns with KOF004_T_1_1_1 equal to 0. No return
					// kind prints both this field and X_NOZEISHANM.
					case "KODE91_T_26_1_1":
						// 公印以外。付表１の場合は、準確で納税者が法人で「非該当」を選択していた場合。
						outrec_.IsPrint = ( dm_["KKIHON_T_1_21_1"].S.Equals( "準確" ) || dm_["KKIHON_T_1_21_1"].S.Equals( "準確修正" ) ) && dm_["KOF004_T_1_1_1"].I.Equals( 0 );
						break;
					case "KOF001_T_1_1_22":
						// 納税証明書不可チェック 0:□ 1:✓
						outrec_.IsPrint = dm_["KOF001_T_1_1_23"].I.Equals( 1 );
						break;
					default:
						// Both rules apply only when the trimmed text is exactly 12 characters.
						// Example: "ABCDEFGHIJKL" prints "ABC" under 12桁. Under 12桁 any other
						// length hides the field.
						if( outrec_.Jyoken.個別判定要素 == "12桁" )
						{
							if( outrec_.Text[0].Trim().Length == 12 )
							{
								outrec_.Text[0] = outrec_.Text[0].Substring( 0, 3 );		// 「合」
							}
							else
							{
								outrec_.IsPrint = false;									// 印字O/M_Dから直接印字の時は""
							}
						}
						else if( outrec_.Jyoken.個別判定要素 == "11桁" )
						{
							// Example: "ABCDEFGHIJKL" prints the nine characters "DEFGHIJKL",
							// left-padded to 固定桁数. Text of any other length is left unchanged and
							// still prints.
							if( outrec_.Text[0].Trim().Length == 12 )
							{
								outrec_.Text[0] = outrec_.Text[0].Substring( 3, 9 ).PadLeft( outrec_.OutFormat.固定桁数 ); // left pad
							}
						}

						break;
				}
			}

            /// <summary>
            /// 入力による印字設定【申告者区分が自宅出力必須の時】
            /// </summary>
            private void IsInjiSetting(ref OutRecClass outrec_)
            {
                // Test prints skip these input-based suppressions, and ExceptTestPrint sets the
                // visibility of these fields instead.
                if (IsTest) { return; }

                // Each group of tax-accountant fields is hidden when its KOF003 flag is 0:
                // KZKIHO_T_1_1_3 by KOF003_T_1_1_1, items 4, 5 and the direct-appointment field by
                // KOF003_T_1_1_2, and items 6 to 8 by KOF003_T_1_1_3. Any other flag value leaves
                // IsPrint as it was.
                switch (outrec_.FieldName.ToString())
                {
                    case "KZKIHO_T_1_1_3":
                        if (DataManager["KOF003_T_1_1_1"].I.Equals(0)) outrec_.IsPrint = false;
                        break;
                    case "KZKIHO_T_1_1_4":
                    case "KZKIHO_T_1_1_5":
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        if (DataManager["KOF003_T_1_1_2"].I.Equals(0)) outrec_.IsPrint = false;
                        break;
                    case "KZKIHO_T_1_1_6":
                    case "KZKIHO_T_1_1_7":
                    case "KZKIHO_T_1_1_8":
                        if (DataManager["KOF003_T_1_1_3"].I.Equals(0)) outrec_.IsPrint = false;
                        break;
                }
            }

            /// <summary>
            /// In test mode the name-with-trade-name field is hidden and each conditional field is
            /// pinned to one fixed variant, so the sample sheet does not depend on the
            /// tax-accountant input.
            /// </summary>
            private void ExceptTestPrint(ref OutRecClass outrec_)
            {
                if (IsTest)
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "X_NOZEISHANMKN":
                            outrec_.IsPrint = false;
                            break;
                        case "KZKIHO_T_1_1_4":
                        case "KZKIHO_T_1_1_5":
                            outrec_.IsPrint = outrec_.Jyoken.個別判定要素 == "直接受任";
                            break;
                        case "X_ZEIRISHITYOKUSETUZYUNIN":
                            outrec_.IsPrint = outrec_.Jyoken.個別判定要素 == "入力あり";
                            break;
                        case "X_NOZEISHANM":
                            // This uses the same return-kind rule as JyokenPrint, but reads it
                            // through the drawer's own DataManager property instead of a passed-in
                            // manager.
                            outrec_.IsPrint = DataManager["KKIHON_T_1_21_1"].S.Equals("確定") ||
                                              DataManager["KKIHON_T_1_21_1"].S.Equals("修正") ||
                                              ((DataManager["KKIHON_T_1_21_1"].S.Equals("準確") ||
                                              DataManager["KKIHON_T_1_21_1"].S.Equals("準確修正")) &&
                                              DataManager["KOF004_T_1_1_1"].I.Equals(1));
                            break;
                        case "KODE91_T_26_1_1":
                            outrec_.IsPrint = (DataManager["KKIHON_T_1_21_1"].S.Equals("準確") || DataManager["KKIHON_T_1_21_1"].S.Equals("準確修正")) && DataManager["KOF004_T_1_1_1"].I.Equals(0);
                            break;

                    }
                }
            }


            /// <summary>
            /// Reading the My Number is handed to ShotokuUtility with this drawer's DataManager.
            /// The same helper is used by DrawHSZ911.
            /// </summary>
            private string GetMynumber(ref OutRecClass outrec_, string id_, CipherDataManager cipherD_)
            {
                return ShotokuUtility.GetMynumber(ref outrec_, id_, DataManager);
            }

            /// <summary>
            /// The print decision for the My Number field comes from
            /// ShotokuUtility.MaskMynumberPRINT, keyed by this drawer's ID.
            /// </summary>
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                ShotokuUtility.MaskMynumberPRINT(ID, ref outrec_, DataManager);
            }		
		}
		#endregion

		//==============================================================================
		#region ［総合課税の譲渡所得の内訳書（２－２）］株式以外有価証券付表
		private class DrawHSZ911 : DrawClass
		{
            #region プロパティ
			/// <summary>
			/// Total page count printed in PRINT_PageSum. It stays 1 unless PrintHSZ910 sets it
			/// from DrawHSZ912.MaxPageNo + 1.
			/// </summary>
			private int rowCount = 1;
			public int RowCount
			{
				get { return rowCount; }
				set { rowCount = value; }
			}
			#endregion

			/// <summary>
			/// Builds all detail rows in the constructor into one group, DataRows[0]. PrintHSZ910
			/// reads that group's length right after construction to decide whether continuation
			/// sheets are needed.
			/// </summary>
			public DrawHSZ911( string id_, string printdll_, DataManager dm_ )
                : base(id_, printdll_, dm_)
			{
				DataRows = new DataRow[ 1 ][];	// 総印刷明細数
				this.DataRows[0] = GetPrintDataRows( dm_ );

				this.onJudgeJyoken += new judgeJyoken ( JyokenPrint );					// Lambda.Print.DrawClass.judgeJyoken
                this.onJyokenZero += new JyokenZero(Zero);
                this.onGetMynumber += new InvokeGetMynumber(GetMynumber);
			}

			/// <summary>
			/// Jyokenの条件が付いたデータの出力を決定する 
			/// </summary>
			/// <param name="outrec_">OutRecClass</param>
			/// <param name="dm_">DataManager</param>
			/// <param name="recno_"></param>
			/// <returns></returns>
			private void JyokenPrint( ref OutRecClass outrec_, DataManager dm_, int recno_ )
			{
				// The recno_ argument indexes DataRows[0], so the C3, C8 and Zero checks can see
				// whether the current record is a subtotal row (C11 = 小計).
				switch( outrec_.FieldName.ToString() )
				{
					case "KKIHON_T_1_5_1":
					case "KKIHON_T_1_9_1":
						outrec_.IsPrint = ( outrec_.Jyoken.個別判定要素 == "上段" ) ? dm_["KKIHON_T_1_2_2"].S == "住所地で申告" || dm_["KKIHON_T_1_5_1"].S == dm_["KKIHON_T_1_9_1"].S :
							dm_["KKIHON_T_1_2_2"].S != "住所地で申告" && dm_["KKIHON_T_1_5_1"].S != dm_["KKIHON_T_1_9_1"].S;
						break;

					case "KKIHON_T_1_6_1":
						outrec_.IsPrint = dm_["KKIHON_T_1_2_2"].S == "住所地で申告";
						break;

					case "KKIHON_T_1_10_1":
						outrec_.IsPrint = dm_["KKIHON_T_1_2_2"].S != "住所地で申告";
						break;

					case "KKIHON_T_2_13_1":
                        {
                            if ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) &&
                                (dm_["KOF001_T_1_1_20"].I.Equals(0)))
                            {
                                outrec_.IsPrint = false;
                                break;
                            }
                            if ((dm_["KOF001_T_1_1_17"].I != 1))
                            {
                                break;
                            }
                            switch (this.Config.OcrFontName)
                            {
                                case "OCRB": outrec_.Range = new System.Drawing.RectangleF(outrec_.Range.X - 1.2f, outrec_.Range.Y + 0.1f, outrec_.Range.Width + 1.6f, outrec_.Range.Height); break;
                                case "ＭＳ ゴシック": outrec_.Range = new System.Drawing.RectangleF(outrec_.Range.X - 1.6f, outrec_.Range.Y, outrec_.Range.Width + 2.1f, outrec_.Range.Height); break;
                            }
                        }
                        break;

					// Subtotal rows never print their category. A variant with a 個別判定要素 prints
					// only when the category text equals that value. The plain variant hides the
					// two 未決済 categories, so those are printed only through their own variant.
					case "HSZ911_D_1_C11":
						if( outrec_.Text[0] == "小計" )
						{
							outrec_.IsPrint = false;
						}
						else
						{
							if( outrec_.Jyoken.個別判定要素 != "" )
							{
								outrec_.IsPrint = outrec_.Jyoken.個別判定要素 == outrec_.Text[0];
							}
							else
							{
								outrec_.IsPrint = outrec_.Text[0] != "未決済信用取引等に係る権利" && outrec_.Text[0] != "未決済デリバティブ取引に係る権利";
							}
						}
						break;

					case "HSZ911_D_1_C3":
						// Matches only subtotal rows whose category is 未決済デリバティブ取引に係る権利, since a
						// subtotal label is built as category + 計. That longer label is drawn at
						// font size 2.2 with a 1.3 stretch.
						if (DataRows[0][recno_]["C11"].ToString() == "小計" && outrec_.Text[0] == "未決済デリバティブ取引に係る権利計")
						{
							outrec_.Font = new System.Drawing.Font( outrec_.Font.FontFamily.Name, 2.2f );
							outrec_.Stretch = 1.3F;
						}
						break;

					case "HSZ911_D_1_C8":
						// A subtotal amount is wrapped in parentheses and shifted right by 1.1.
						// Example: text "600" prints as "(600)". An empty amount is left as it is.
						if( DataRows[0][recno_]["C11"].ToString() == "小計" && outrec_.Text[0] != "" )
						{
							outrec_.Text[0] = string.Format( "({0})", outrec_.Text[0] );
							outrec_.Range = new System.Drawing.RectangleF( outrec_.Range.X + 1.1f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height );
						}
						break;

					case "PRINT_PageSum":
                        // RowCount is set by PrintHSZ910 to match DrawHSZ912's page count, so this
                        // sheet shows the same total as the continuation sheets.
                        outrec_.Text[0] = RowCount.ToString();
						break;

					case "PRINT_PageCur":
                        // This sheet prints CurPageNo unchanged, while DrawHSZ912 prints it plus
                        // one.
                        outrec_.Text[0] = (CurPageNo).ToString();
						break;

					case "X_NOZEISHANM":
                        outrec_.IsPrint = dm_["KKIHON_T_1_21_1"].S.Equals("確定") || dm_["KKIHON_T_1_21_1"].S.Equals("修正") ||
                                                    ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1));
						break;
					case "KODE91_T_26_1_1":
                        outrec_.IsPrint = (dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0);
						break;
				}
			}

            /// <summary>
            /// FieldNameClass指定データがOで印字の時はtrue
            /// </summary>
            /// <param name="fieldname_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            /// <returns></returns>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Returns true only for the database-bound C8 amount column on a row whose C11 is
                // not empty. Through onJyokenZero this marks a zero amount on such a row for
                // printing; every other field gets false.
                return fieldname_._データ種類.Equals(DataKind.データベース) &&
                       fieldname_.Column == "C8" &&
                       DataRows[0][recno_]["C11"].ToString() != string.Empty;
            }

            /// <summary>
            /// Copies the HSZ9111 rows into a table with the same schema, grouped by the category
            /// list, and adds a subtotal row after a group under the conditions below. The result
            /// is the full detail list that both attachment drawers paginate.
            /// </summary>
            private DataRow[] GetPrintDataRows( DataManager dm_ )
			{
				decimal decTotalPro = (decimal)0; //有価証券の合計
				decimal decTotalUnt = (decimal)0; //その他の財産の合計

                int count = 0;
                int count2 = 0;
				
                string sIpType;

                // 株式以外有価証券付表の印刷データ用データテーブル
                DataTable dt = dm_.T.Tables["HSZ9111"].Clone();
                // Per the note below, each list row holds a name in column 0. Detail entries start
                // at index 2, so a list with two or fewer rows produces an empty result.
                string[,] hsz911Array = ListManager.GetList(dm_, "HSZ911_D_1_C11", "");

				// 0列目＝名前 1列目＝値 ２行目から明細

				for ( int hsz911RowCount = 2; hsz911RowCount < hsz911Array.GetLength( 0 ); hsz911RowCount++ )
				{
					// 「－」で区切った文字列にしているのでさらに区切り配列を作る
					string[] aC11 = hsz911Array[hsz911RowCount, 0].Split( '－' );

					// The part before '－' selects the branch. The whole name, suffix included, is
					// still used as the HSZ9111 filter value, so each entry picks up only its own
					// rows, ordered by VIEWIDX.
					string C11 = aC11[0];
					DataRow[] rowsC11;
					switch( C11 )
					{
						// 「有価証券」
						case "有価証券":
							// Entries with the 有価証券 or その他の財産 prefix must contain a '－' suffix, or
							// aC11[1] throws an index error.
							sIpType = aC11[1];    // 「上記以外」「株式以外」

                            rowsC11 = dm_.T.Tables["HSZ9111"].Select(string.Format("C11 = '{0}'", hsz911Array[hsz911RowCount, 0]), "VIEWIDX");
							for ( int j = 0; j < rowsC11.Length; j++ )
							{
								DataRow row = rowsC11[j];
								DataRow drow = FendevioShared.GetRowEmpty( dt );

								drow["C11"] = C11;
								drow["C1"] = row["C1"];
								drow["C2"] = row["C2"];
                                drow["C12"] = row["C12"];
								// Two source columns are merged into one printed cell with a line
								// break: C3 with C4, and C9 with C10. BondString drops the break
								// when either part is empty.
								drow["C3"] = BondString( row["C3"].ToString(), row["C4"].ToString() );
								drow["C5"] = row["C5"];
								drow["C6"] = row["C6"];
								drow["C7"] = row["C7"];
								drow["C8"] = row["C8"];
								drow["C9"] = BondString( row["C9"].ToString(), row["C10"].ToString() );
								// C8 is unboxed straight to decimal, so each copied source row
								// must hold a decimal amount in C8.
								decTotalPro += (decimal)row["C8"];
                                dt.Rows.Add(drow);
								//==
								count++;
								//==
							}
							// For 有価証券 a subtotal row is added only when the suffix is 株式以外 and
							// the counter is above 1. That row carries just 小計, the label 有価証券計
							// and the running total in C8.
							if ( count > 1 && sIpType == "株式以外" )
							{
								DataRow drow = FendevioShared.GetRowEmpty( dt ); 
								drow["C11"] = "小計"; //品目
								drow["C3"] = C11 + "計";
                                drow["C8"] = (decimal)decTotalPro;
                                dt.Rows.Add(drow);
							}
							break;

						// 「その他の財産」
						case "その他の財産":
							sIpType = aC11[1];    // 「上記以外」「株式以外」

                            rowsC11 = dm_.T.Tables["HSZ9111"].Select(string.Format("C11 = '{0}'", hsz911Array[hsz911RowCount, 0]), "VIEWIDX");
							for ( int j = 0; j < rowsC11.Length; j++ )
							{
								DataRow row = rowsC11[j];
								DataRow drow = FendevioShared.GetRowEmpty( dt );

								drow["C11"] = C11;
								drow["C1"] = row["C1"];
								drow["C2"] = row["C2"];
                                drow["C12"] = row["C12"];
								drow["C3"] = BondString( row["C3"].ToString(), row["C4"].ToString() );
								drow["C5"] = row["C5"];
								drow["C6"] = row["C6"];
								drow["C7"] = row["C7"];
								drow["C8"] = row["C8"];
								drow["C9"] = BondString( row["C9"].ToString(), row["C10"].ToString() );
								decTotalUnt += (decimal)row["C8"];
                                dt.Rows.Add(drow);
								//==
								count2++;
								//==
							}
							// For その他の財産 the subtotal row is added only when the suffix is 上記以外,
							// mirroring the 有価証券 branch with its own counter and total.
							if ( count2 > 1 && sIpType == "上記以外" )
							{
								DataRow drow = FendevioShared.GetRowEmpty( dt ); 
								drow["C11"] = "小計"; //品目
								drow["C3"] = C11 + "計";
                                drow["C8"] = (decimal)decTotalUnt;
                                dt.Rows.Add(drow);
							}
							break;

						// 上記以外
						default:
							{
								// The total and counter are reset for each list entry here, so
								// each subtotal covers one category only. Example: three rows of
								// 100, 200 and 300 are followed by a 小計 row with C8 600. A single
								// row gets no subtotal.
								decimal decTotal = (decimal)0;
								int count3 = 0;

								rowsC11 = dm_.T.Tables["HSZ9111"].Select(string.Format("C11 = '{0}'", hsz911Array[hsz911RowCount, 0]), "VIEWIDX");
								for ( int j = 0; j < rowsC11.Length; j++ )
								{
									DataRow row = rowsC11[j];
                                    DataRow drow = FendevioShared.GetRowEmpty(dt);

									drow["C11"] = C11;
									drow["C1"] = row["C1"];
									drow["C2"] = row["C2"];
                                    drow["C12"] = row["C12"];
									drow["C3"] = BondString( row["C3"].ToString(), row["C4"].ToString() );
									drow["C5"] = row["C5"];
									drow["C6"] = row["C6"];
									drow["C7"] = row["C7"];
									drow["C8"] = row["C8"];
									drow["C9"] = BondString( row["C9"].ToString(), row["C10"].ToString() );
									decTotal += (decimal)row["C8"];
                                    dt.Rows.Add(drow);
									//==
									count3++;
									//==
								}
								if ( count3 > 1 )
								{
                                    DataRow drow = FendevioShared.GetRowEmpty(dt);
									drow["C11"] = "小計"; //品目
									drow["C3"] = C11 + "計";
									drow["C8"] = (decimal)decTotal;
                                    dt.Rows.Add(drow);
								}
							}
							break;
					}

				}
                // Returns the rows built in the clone. The source HSZ9111 table is only read.
                return dt.Select();
			}



			private string BondString( string str1_, string str2_ )
			{
                // Joins the parts with Environment.NewLine, then trims newline characters from
                // both ends. ("A","B") gives "A", a break, "B"; ("A","") gives "A"; ("","B") gives
                // "B"; two empty parts give "".
                return (str1_ + Environment.NewLine + str2_).TrimStart(Environment.NewLine.ToCharArray()).TrimEnd(Environment.NewLine.ToCharArray());
			}

            /// <summary>
            /// Same My Number lookup as DrawHSZ910, so both sheets read the number the same way.
            /// </summary>
            private string GetMynumber(ref OutRecClass outrec_, string id_, CipherDataManager cipherD_)
            {
                return ShotokuUtility.GetMynumber(ref outrec_, id_, DataManager);
            }

            /// <summary>
            /// My Number print handling is shared with the main sheet through ShotokuUtility, using
            /// this drawer's ID.
            /// </summary>
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                ShotokuUtility.MaskMynumberPRINT(ID, ref outrec_, DataManager);
            }		

		}
		#endregion

		//==============================================================================
		#region ［総合課税の譲渡所得の内訳書（２－５）］総合譲渡・一時所得用 株式以外有価証券付表
		private class DrawHSZ912 : DrawClass
		{
            #region プロパティ
			/// <summary>
			/// The number of detail rows taken off the count before the rest is split into pages.
			/// It matches the more-than-18 test in PrintHSZ910.
			/// </summary>
			private int _row1  = 18;
			/// <summary>
			/// The rows per continuation page, used as the divisor in the MaxPageNo formula.
			/// </summary>
			private int _rowJiyo = 21;
			private int rowCount = 1;
			public int RowCount
			{
				get { return rowCount; }
				set { rowCount = value; }
			}
            #endregion
			/// <summary>
			/// Rebuilds the same detail rows as DrawHSZ911 and derives the page count from them.
			/// The caller reads MaxPageNo only after this constructor has run.
			/// </summary>
			public DrawHSZ912( string id_, string printdll_, DataManager dm_ ):base ( id_, printdll_, dm_ )
			{
				DataRows = new DataRow[ 1 ][];	// 総印刷明細数
				this.DataRows[0] = GetPrintDataRows( dm_ );
				int count = this.DataRows[0].Length;
				// This is a ceiling division of (count - 18) by 21. For example, 19 rows gives 21
				// / 21 = 1, 39 rows gives 41 / 21 = 1, and 40 rows gives 42 / 21 = 2. With 18 or
				// fewer rows it is 0, but PrintHSZ910 does not create this drawer then.
				MaxPageNo = ( count - this._row1 + ( this._rowJiyo - 1 ) ) / this._rowJiyo;

				this.onJudgeJyoken += new judgeJyoken ( JyokenPrint );					// Lambda.Print.DrawClass.judgeJyoken
                this.onJyokenZero += new JyokenZero(Zero);
			}

			/// <summary>
			/// Jyokenの条件が付いたデータの出力を決定する 
			/// </summary>
			/// <param name="outrec_">OutRecClass</param>
			/// <param name="dm_">DataManager</param>
			/// <param name="recno_"></param>
			/// <returns></returns>
			private void JyokenPrint( ref OutRecClass outrec_, DataManager dm_, int recno_ )
			{
				// The cases match DrawHSZ911's handler, including the subtotal and 未決済 rules,
				// except that there is no KKIHON_T_2_13_1 layout case and the current page is
				// printed plus one.
				switch( outrec_.FieldName.ToString() )
				{
					case "KKIHON_T_1_5_1":
					case "KKIHON_T_1_9_1":
						outrec_.IsPrint = ( outrec_.Jyoken.個別判定要素 == "上段" ) ? dm_["KKIHON_T_1_2_2"].S == "住所地で申告" || dm_["KKIHON_T_1_5_1"].S == dm_["KKIHON_T_1_9_1"].S :
							dm_["KKIHON_T_1_2_2"].S != "住所地で申告" && dm_["KKIHON_T_1_5_1"].S != dm_["KKIHON_T_1_9_1"].S;
						break;

					case "KKIHON_T_1_6_1":
						outrec_.IsPrint = dm_["KKIHON_T_1_2_2"].S == "住所地で申告";
						break;

					case "KKIHON_T_1_10_1":
						outrec_.IsPrint = dm_["KKIHON_T_1_2_2"].S != "住所地で申告";
						break;

					case "HSZ911_D_1_C11":
						if( outrec_.Text[0] == "小計" )
						{
							outrec_.IsPrint = false;
						}
						else
						{
							if( outrec_.Jyoken.個別判定要素 != "" )
							{
								outrec_.IsPrint = outrec_.Jyoken.個別判定要素 == outrec_.Text[0];
							}
							else
							{
								outrec_.IsPrint = outrec_.Text[0] != "未決済信用取引等に係る権利" && outrec_.Text[0] != "未決済デリバティブ取引に係る権利";
							}
						}
						break;

					case "HSZ911_D_1_C3":
						if (DataRows[0][recno_]["C11"].ToString() == "小計" && outrec_.Text[0] == "未決済デリバティブ取引に係る権利計")
						{
							outrec_.Font = new System.Drawing.Font( outrec_.Font.FontFamily.Name, 2.2f );
							outrec_.Stretch = 1.3F;
						}
						
						break;

					case "HSZ911_D_1_C8":
						if (DataRows[0][recno_]["C11"].ToString() == "小計" && outrec_.Text[0] != "")
						{
							outrec_.Text[0] = string.Format( "({0})", outrec_.Text[0] );
							outrec_.Range = new System.Drawing.RectangleF( outrec_.Range.X + 1.1f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height );
						}
						break;

					case "PRINT_PageSum":
						outrec_.Text[0] = RowCount.ToString();
						break;

					case "PRINT_PageCur":
						// CurPageNo is shifted by one here, unlike on the first attachment sheet,
						// which prints it unchanged.
						outrec_.Text[0] = ( CurPageNo + 1 ).ToString();
						break;

					case "X_NOZEISHANM":
						outrec_.IsPrint = dm_["KKIHON_T_1_21_1"].S.Equals("確定") || dm_["KKIHON_T_1_21_1"].S.Equals("修正") ||
							((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1));
						break;
					case "KODE91_T_26_1_1":
						outrec_.IsPrint = ( dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0);
						break;
				}
			}


            /// <summary>
            /// FieldNameClass指定データがOで印字の時はtrue
            /// </summary>
            /// <param name="fieldname_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            /// <returns></returns>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Same rule as DrawHSZ911.Zero, with recno_ indexing this drawer's own copy of the
                // detail rows.
                return fieldname_._データ種類.Equals(DataKind.データベース) &&
                       fieldname_.Column == "C8" &&
                       DataRows[0][recno_]["C11"].ToString() != string.Empty;
            }

            /// <summary>
            /// Same grouping and subtotal rules as DrawHSZ911.GetPrintDataRows. Both must stay
            /// identical, or the two sheets will page and total the same data differently.
            /// </summary>
            private DataRow[] GetPrintDataRows( DataManager dm_ )
			{
				decimal decTotalPro = (decimal)0; //有価証券の合計
				decimal decTotalUnt = (decimal)0; //その他の財産の合計

				int count = 0;
				int count2 = 0;
				
				string sIpType;

                // 株式以外有価証券付表の印刷データ用データテーブル
                DataTable dt = dm_.T.Tables["HSZ9111"].Clone();
                string[,] hsz911Array = ListManager.GetList(dm_, "HSZ911_D_1_C11", "");

				// 0列目＝名前 1列目＝値 ２行目から明細

				for ( int hsz911RowCount = 2; hsz911RowCount < hsz911Array.GetLength( 0 ); hsz911RowCount++ )
				{
					// 「－」で区切った文字列にしているのでさらに区切り配列を作る
					string[] aC11 = hsz911Array[hsz911RowCount, 0].Split( '－' );

					string C11 = aC11[0];
					DataRow[] rowsC11;
					switch( C11 )
					{
						// 「有価証券」
						case "有価証券":
							sIpType = aC11[1];    // 「上記以外」「株式以外」

                            rowsC11 = dm_.T.Tables["HSZ9111"].Select(string.Format("C11 = '{0}'", hsz911Array[hsz911RowCount, 0]), "VIEWIDX");
							for ( int j = 0; j < rowsC11.Length; j++ )
							{
								DataRow row = rowsC11[j];
                                DataRow drow = FendevioShared.GetRowEmpty(dt); 
								drow["C11"] = C11;
								drow["C1"] = row["C1"];
								drow["C2"] = row["C2"];
                                drow["C12"] = row["C12"];
								drow["C3"] = BondString( row["C3"].ToString(), row["C4"].ToString() );
								drow["C5"] = row["C5"];
								drow["C6"] = row["C6"];
								drow["C7"] = row["C7"];
								drow["C8"] = row["C8"];
								drow["C9"] = BondString( row["C9"].ToString(), row["C10"].ToString() );
								decTotalPro += (decimal)row["C8"];
                                dt.Rows.Add(drow);
								//==
								count++;
								//==
							}
							if ( count > 1 && sIpType == "株式以外" )
							{
                                DataRow drow = FendevioShared.GetRowEmpty(dt); 
								drow["C11"] = "小計"; //品目
								drow["C3"] = C11 + "計";
								drow["C8"] = (decimal)decTotalPro;
                                dt.Rows.Add(drow);
							}
							break;

						// 「その他の財産」
						case "その他の財産":
							sIpType = aC11[1];    // 「上記以外」「株式以外」

                            rowsC11 = dm_.T.Tables["HSZ9111"].Select(string.Format("C11 = '{0}'", hsz911Array[hsz911RowCount, 0]), "VIEWIDX");
							for ( int j = 0; j < rowsC11.Length; j++ )
							{
								DataRow row = rowsC11[j];
                                DataRow drow = FendevioShared.GetRowEmpty(dt); 
								drow["C11"] = C11;
								drow["C1"] = row["C1"];
								drow["C2"] = row["C2"];
                                drow["C12"] = row["C12"];
								drow["C3"] = BondString( row["C3"].ToString(), row["C4"].ToString() );
								drow["C5"] = row["C5"];
								drow["C6"] = row["C6"];
								drow["C7"] = row["C7"];
								drow["C8"] = row["C8"];
								drow["C9"] = BondString( row["C9"].ToString(), row["C10"].ToString() );
								decTotalUnt += (decimal)row["C8"];
                                dt.Rows.Add(drow);
								//==
								count2++;
								//==
							}
							if ( count2 > 1 && sIpType == "上記以外" )
							{
                                DataRow drow = FendevioShared.GetRowEmpty(dt); 
								drow["C11"] = "小計"; //品目
								drow["C3"] = C11 + "計";
								drow["C8"] = (decimal)decTotalUnt;
                                dt.Rows.Add(drow);
							}
							break;

						// 上記以外
						default:
							{
								decimal decTotal = (decimal)0;
								int count3 = 0;

                                rowsC11 = dm_.T.Tables["HSZ9111"].Select(string.Format("C11 = '{0}'", hsz911Array[hsz911RowCount, 0]), "VIEWIDX");
								for ( int j = 0; j < rowsC11.Length; j++ )
								{
									DataRow row = rowsC11[j];
                                    DataRow drow = FendevioShared.GetRowEmpty(dt); 
									drow["C11"] = C11;
									drow["C1"] = row["C1"];
									drow["C2"] = row["C2"];
                                    drow["C12"] = row["C12"];
									drow["C3"] = BondString( row["C3"].ToString(), row["C4"].ToString() );
									drow["C5"] = row["C5"];
									drow["C6"] = row["C6"];
									drow["C7"] = row["C7"];
									drow["C8"] = row["C8"];
									drow["C9"] = BondString( row["C9"].ToString(), row["C10"].ToString() );
									decTotal += (decimal)row["C8"];
                                    dt.Rows.Add(drow);
									//==
									count3++;
									//==
								}
								if ( count3 > 1 )
								{
                                    DataRow drow = FendevioShared.GetRowEmpty(dt); 
									drow["C11"] = "小計"; //品目
									drow["C3"] = C11 + "計";
									drow["C8"] = (decimal)decTotal;
                                    dt.Rows.Add(drow);
								}
							}
							break;
					}

				}
                return dt.Select();
			}



			/// <summary>
			/// Same newline join and trim as DrawHSZ911.BondString, so the merged cells look the
			/// same on both sheets.
			/// </summary>
			private string BondString( string str1_, string str2_ )
			{
                return (str1_ + Environment.NewLine + str2_).TrimStart(Environment.NewLine.ToCharArray()).TrimEnd(Environment.NewLine.ToCharArray());
			}
		}
		#endregion
	}
}
