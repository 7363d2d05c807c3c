/*
 * Fills the KOF030 form in the shared DataManager mostly by copying or summing amounts already
 * held on other forms (KOA012, KOA021, KOA024–KOA028, KOA128, KODE01). The declaration kind in
 * KKIHON_T_1_22_1 (1, 2 or 3) decides which sources feed several row groups. The loss kind from
 * Table_KKIHON adds KOA128 terms only when it is 損失震災. Values are read as they stand at call time,
 * so source forms need calculating first for current results. Column T_1_3 is derived last from
 * columns T_1_1 and T_1_2, and any failure is rethrown as a LambdaException.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
namespace JalvaTia.Shotoku35 {
	#region CalculateKOF030
	internal class CalculateKOF030: ICalculate {
		public String  FormName {
			get {
				return "KOF030";
			}
		}
		/// <summary>
		/// Writes fields in a fixed order; the closing difference loop depends on every T_1_1 row
		/// having been written above it.
		/// </summary>
		public void Calculate(DataManager D, System.EventArgs eventArgs_) {
			try { 
				String 申告等摘要 = "";
				String 摘要除外理由 = "";
				// Kinds other than 1, 2 or 3 leave the header text empty and leave rows 9–16, 43
				// and 46–50 holding whatever they held before, while rows 44 and 45 become 0.
				Int32 申告等の種類 = D["KKIHON_T_1_22_1"].I; 
				var 損失金種類=Table_KKIHON.GetSinkokuKind(D);
				switch( 申告等の種類 ) {
					case 1:
						申告等摘要="一般";
						break;
					case 2:
						申告等摘要="分離";
						break;
					case 3:
						申告等摘要="損失";
						break;
					default:
						break;
				}
				// Values other than 0 or 1 leave the reason empty, so kind 1 with class 2 gives
				// the header "一般／".
				Int32 申告書の区分= D["X_KKIHON_T_1_23_1"].I; 
				switch( 申告書の区分 ) {
					case 0:
						摘要除外理由="青色";
						break;
					case 1:
						摘要除外理由="白色";
						break;
					default:
						break;
				}

				// For example, kind 2 with class 0 yields "分離／青色".
				D["KOF030_T_1_1_0"].S=申告等摘要+"／"+摘要除外理由;

				D["KOF030_T_1_1_1"].C=D["KOA021_T_2_6_1"].C;
				D["KOF030_T_1_1_2"].C=D["KOA021_T_2_6_2"].C;
				D["KOF030_T_1_1_3"].C=D["KOA021_T_2_6_3"].C;
				D["KOF030_T_1_1_4"].C=D["KOA021_T_2_6_4"].C;
				D["KOF030_T_1_1_5"].C=D["KOA021_T_2_6_5"].C;
				D["KOF030_T_1_1_6"].C=D["KOA021_T_2_6_6"].C;
				D["KOF030_T_1_1_7"].C=D["KOA021_T_2_6_8"].C;
				// A zero or negative KODE01_T_1_6_28 falls back to KODE01_T_1_3_22.
				D["KOF030_T_1_1_8"].C=D["KODE01_T_1_6_28"].C>0 ? D["KODE01_T_1_6_28"].C : D["KODE01_T_1_3_22"].C;

				// Kind 1 zeroes rows 9–16; kinds 2 and 3 share the KOA026 sources for rows 11–16
				// and differ only in rows 9–10.
				switch( 申告等の種類 ) {
					case 1:
						D["KOF030_T_1_1_9"].C=0;
						D["KOF030_T_1_1_10"].C=0;
						D["KOF030_T_1_1_11"].C=0;
						D["KOF030_T_1_1_12"].C=0;
						D["KOF030_T_1_1_13"].C=0;
						D["KOF030_T_1_1_14"].C=0;
						D["KOF030_T_1_1_15"].C=0;
						D["KOF030_T_1_1_16"].C=0;
						break;
					case 2:
						D["KOF030_T_1_1_9"].C=D["KOA026_T_1_7_3"].C;
						D["KOF030_T_1_1_10"].C=D["KOA026_T_1_7_7"].C;
						D["KOF030_T_1_1_11"].C=D["KOA026_T_2_4_1"].C;
						D["KOF030_T_1_1_12"].C=D["KOA026_T_2_4_2"].C;
						D["KOF030_T_1_1_13"].C=D["KOA026_T_2_4_4"].C;
						D["KOF030_T_1_1_14"].C=D["KOA026_T_2_4_3"].C;
						D["KOF030_T_1_1_15"].C=D["KOA026_T_3_4_1"].C;
						D["KOF030_T_1_1_16"].C=D["KOA026_T_3_4_2"].C;
						break;
					case 3:
						D["KOF030_T_1_1_9"].C=D["KOA027_T_1_5_4"].C;
						D["KOF030_T_1_1_10"].C=D["KOA027_T_1_5_9"].C;
						D["KOF030_T_1_1_11"].C=D["KOA026_T_2_4_1"].C;
						D["KOF030_T_1_1_12"].C=D["KOA026_T_2_4_2"].C;
						D["KOF030_T_1_1_13"].C=D["KOA026_T_2_4_4"].C;
						D["KOF030_T_1_1_14"].C=D["KOA026_T_2_4_3"].C;
						D["KOF030_T_1_1_15"].C=D["KOA026_T_3_4_1"].C;
						D["KOF030_T_1_1_16"].C=D["KOA026_T_3_4_2"].C;
						break;
					default:
						break;
				}

				D["KOF030_T_1_1_17"].C=D["KOA024_T_10_1_1"].C;
				D["KOF030_T_1_1_18"].C=D["KOA024_T_10_1_2"].C;
				D["KOF030_T_1_1_19"].C=D["KOA024_T_10_1_3"].C;
				D["KOF030_T_1_1_20"].C=D["KOA024_T_10_1_4"].C;
				D["KOF030_T_1_1_21"].C=D["KOA024_T_10_1_5"].C;
				D["KOF030_T_1_1_22"].C=D["KOA024_T_10_1_6"].C;
				D["KOF030_T_1_1_23"].C=D["KOA024_T_10_1_7"].C;
				D["KOF030_T_1_1_24"].C=D["KOA024_T_10_1_8"].C;
				D["KOF030_T_1_1_25"].C=D["KOA024_T_10_1_9"].C;
				D["KOF030_T_1_1_26"].C=D["KOA024_T_10_1_10"].C;
				D["KOF030_T_1_1_27"].C=D["KOA024_T_10_2_13"].C;
				D["KOF030_T_1_1_28"].C=D["KOA024_T_10_1_14"].C;

				// A value of 1 in KOA012_T_1_1_14 switches both the row 29 label and its amount
				// together; otherwise the label is padded with full-width spaces.
				D["KOF030_T_0_1_29"].S=D["KOA012_T_1_1_14"].I==1 ? "源泉徴収票の合計金額" : "基\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000礎";
				D["KOF030_T_1_1_29"].C=D["KOA012_T_1_1_14"].I==1 ? D["KOA012_T_1_1_13"].C : D["KOA024_T_10_1_15"].C;


				D["KOF030_T_1_1_30"].C=D["KOA024_T_10_1_16"].C;
				D["KOF030_T_1_1_31"].C=D["KOA025_T_6_1_2"].C;
				D["KOF030_T_1_1_32"].C=D["KOA025_T_6_1_3"].C;
				D["KOF030_T_1_1_33"].C=D["KOA025_T_6_1_4"].C;
				D["KOF030_T_1_1_34"].C=D["KOA025_T_6_1_5"].C;
				D["KOF030_T_1_1_35"].C=D["KOA025_T_6_1_6"].C;
				// Row 37 is never written here, and the difference loop below skips it as well.
				D["KOF030_T_1_1_36"].C=D["KOA025_T_6_1_20"].C;

				D["KOF030_T_1_1_38"].C=D["KOA025_T_6_1_10"].C+D["KOA025_T_6_1_11"].C;
				D["KOF030_T_1_1_39"].C=D["KOA025_T_6_1_13"].C;
				D["KOF030_T_1_1_40"].C=D["KOA025_T_6_1_14"].C;
				D["KOF030_T_1_1_41"].C=D["KOA025_T_6_1_15"].C;
				// Row 42 is a plain difference, so it goes negative when KOA025_T_6_1_15 exceeds
				// KOA025_T_6_1_14.
				D["KOF030_T_1_1_42"].C=D["KOA025_T_6_1_14"].C-D["KOA025_T_6_1_15"].C;

				switch( 申告等の種類 ) {
					case 1:
					case 2:
						D["KOF030_T_1_1_43"].C=D["KOA025_T_6_2_6"].C;
						break;
					case 3:
						// The loop starts at 1 (the literal 01) and sums KOA028_T_2_3_1 through
						// KOA028_T_2_3_21, before the twelve fixed 2_4 and 2_5 fields are added.
						decimal 控除不足額=0M;
						for( int i=01;i<22;i++ ) {
							控除不足額+=D["KOA028_T_2_3_"+i.ToString()].C;
						}
						控除不足額+=D["KOA028_T_2_4_6"].C+D["KOA028_T_2_4_7"].C+D["KOA028_T_2_4_13"].C+D["KOA028_T_2_4_14"].C+D["KOA028_T_2_4_20"].C+D["KOA028_T_2_4_21"].C+D["KOA028_T_2_5_6"].C+D["KOA028_T_2_5_7"].C+D["KOA028_T_2_5_13"].C+D["KOA028_T_2_5_14"].C+D["KOA028_T_2_5_20"].C+D["KOA028_T_2_5_21"].C;
						decimal 受配者の範囲変更による控除不足額=(損失金種類==Table_KKIHON.SinkokuKind.損失震災) ? D["KOA128_T_3_3_11"].C+D["KOA128_T_3_3_12"].C+D["KOA128_T_3_3_13"].C+D["KOA128_T_3_3_20"].C+D["KOA128_T_3_3_21"].C+D["KOA128_T_3_3_22"].C+D["KOA128_T_3_3_23"].C+D["KOA128_T_3_3_31"].C+D["KOA128_T_3_3_32"].C+D["KOA128_T_3_3_33"].C+D["KOA128_T_3_3_27"].C+D["KOA128_T_3_3_28"].C+D["KOA128_T_3_3_29"].C+D["KOA128_T_3_3_41"].C+D["KOA128_T_3_3_42"].C+D["KOA128_T_3_3_43"].C+D["KOA128_T_3_4_13"].C+D["KOA128_T_3_5_13"].C+D["KOA128_T_3_4_23"].C+D["KOA128_T_3_4_33"].C+D["KOA128_T_3_4_43"].C+D["KOA128_T_3_5_23"].C+D["KOA128_T_3_5_33"].C+D["KOA128_T_3_5_43"].C : 0M;

						D["KOF030_T_1_1_43"].C=控除不足額+受配者の範囲変更による控除不足額;
						break;
					default:
						break;
				}
				// Computed for every kind but only used by row 44 when the kind is 3; it is 0
				// unless the loss kind is 損失震災.
				decimal 受配者の範囲変更_給与所得者の扶養控除額等=(損失金種類==Table_KKIHON.SinkokuKind.損失震災) ? D["KOA128_T_3_8_11"].C+D["KOA128_T_3_8_12"].C+D["KOA128_T_3_8_20"].C+D["KOA128_T_3_8_21"].C+D["KOA128_T_3_8_22"].C+D["KOA128_T_3_8_27"].C+D["KOA128_T_3_8_28"].C+D["KOA128_T_3_8_29"].C+D["KOA128_T_3_8_41"].C+D["KOA128_T_3_8_42"].C+D["KOA128_T_3_8_31"].C+D["KOA128_T_3_8_32"].C-D["KOA128_T_1_1_1"].C-D["KOA128_T_1_5_1"].C-D["KOA128_T_1_6_1"].C : 0M;
				// Row 44 adds twelve KOA028_T_2_8 amounts, subtracts five KOA028_T_1_6 amounts,
				// then adds the adjustment above; other kinds get 0.
				D["KOF030_T_1_1_44"].C=申告等の種類==3 ? D["KOA028_T_2_8_8"].C+D["KOA028_T_2_8_9"].C+D["KOA028_T_2_8_10"].C+D["KOA028_T_2_8_11"].C+D["KOA028_T_2_8_12"].C+D["KOA028_T_2_8_13"].C+D["KOA028_T_2_8_15"].C+D["KOA028_T_2_8_16"].C+D["KOA028_T_2_8_17"].C+D["KOA028_T_2_8_18"].C+D["KOA028_T_2_8_19"].C+D["KOA028_T_2_8_20"].C-( D["KOA028_T_1_6_3"].C+D["KOA028_T_1_6_4"].C+D["KOA028_T_1_6_5"].C )-D["KOA028_T_1_6_12"].C-D["KOA028_T_1_6_13"].C+受配者の範囲変更_給与所得者の扶養控除額等 : 0M;
				decimal 受配者の範囲変更_退職所得額=(損失金種類==Table_KKIHON.SinkokuKind.損失震災) ? D["KOA128_T_3_8_13"].C+D["KOA128_T_3_8_23"].C+D["KOA128_T_3_8_33"].C+D["KOA128_T_3_8_43"].C+D["KOA128_T_2_1_1"].C  : 0M;
				// Row 45 follows the same pattern, with the retirement-income adjustment applying
				// only to 損失震災.
				D["KOF030_T_1_1_45"].C=申告等の種類==3 ? D["KOA028_T_2_8_14"].C+D["KOA028_T_2_8_21"].C+D["KOA028_T_3_1_2"].C+受配者の範囲変更_退職所得額 : 0M;

				// For kind 3, rows 48 and 50 still come from KOA026 while rows 46, 47 and 49 come
				// from KOA028.
				switch( 申告等の種類 ) {
					case 1:
						D["KOF030_T_1_1_46"].C=0;
						D["KOF030_T_1_1_47"].C=0;
						D["KOF030_T_1_1_48"].C=0;
						D["KOF030_T_1_1_49"].C=0;
						D["KOF030_T_1_1_50"].C=0;
						break;
					case 2:
						D["KOF030_T_1_1_46"].C=D["KOA026_T_9_1_1"].C;
						D["KOF030_T_1_1_47"].C=D["KOA026_T_9_1_5"].C;
						D["KOF030_T_1_1_48"].C=D["KOA026_T_9_1_2"].C;
						D["KOF030_T_1_1_49"].C=D["KOA026_T_9_1_3"].C;
						D["KOF030_T_1_1_50"].C=D["KOA026_T_9_1_4"].C;
						break;
					case 3:
						D["KOF030_T_1_1_46"].C=D["KOA028_T_2_3_24"].C;
						D["KOF030_T_1_1_47"].C=D["KOA028_T_2_3_26"].C;
						D["KOF030_T_1_1_48"].C=D["KOA026_T_9_1_2"].C;
						D["KOF030_T_1_1_49"].C=D["KOA028_T_2_3_25"].C;
						D["KOF030_T_1_1_50"].C=D["KOA026_T_9_1_4"].C;
						break;
					default:
						break;
				}
				

				// Ctr 0–41 maps to rows 1–42, skipping Ctr 36 (row 37). An empty KOF030_T_1_2_0
				// zeroes every difference row; otherwise row n becomes T_1_1_n minus T_1_2_n, e.g.
				// 500 − 320 = 180. Rows 43–50 get no difference.
				for( int Ctr=0 ; Ctr<42 ; Ctr++ ) {
					if( Ctr!=36) {
						if( D["KOF030_T_1_2_0"].S=="" ) {
							D["KOF030_T_1_3_"+System.Convert.ToString(1+Ctr)].C=0;
						}
						else {
							D["KOF030_T_1_3_"+System.Convert.ToString(1+Ctr)].C=D["KOF030_T_1_1_"+System.Convert.ToString(1+Ctr)].C-D["KOF030_T_1_2_"+System.Convert.ToString(1+Ctr)].C;
						}
					}
				}

			}
			catch( Exception ex ) {
				// The original exception is passed to LambdaException along with the form-specific
				// message.
				throw new LambdaException( "KOF030 Calc Error" , ex );
			}
		}
	}

	#endregion

}
