/*
 * Recomputes the derived fields of the KKIHON form held in a DataManager, in place, each time
 * Calculate runs. It sets which dependent-row fields are editable (入力) or greyed (淡色化), assigns
 * each dependent a category string by birth date, maps categories to amounts and totals them, and
 * copies taxpayer, address, filing-type and year values into other fields. The passes must keep
 * their order because later passes read what earlier ones wrote. SetKokugaikubun stores an
 * overseas code in KKIHON_T_2_23_n, and the birth-date pass later checks whether that code is 5.
 * Any exception is rethrown wrapped in a LambdaException.
 */
using System;
using JalvaTia.VelsaLia;

using Infragistics.Win.UltraWinGrid;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// Implements ICalculate for the form named KKIHON, with Calculate as the entry point and two
	/// public static helpers that also work on any DataManager.
	/// </summary>
	public class CalculateKKIHON : ICalculate
	{
		public string FormName
		{
			get { return "KKIHON"; }
		}

		/// <summary>
		/// Works directly on D; eventArgs_ is not read. Row 1 of the table is the taxpayer, row 2
		/// is handled apart, and dependent rows run from 3 to 2 + KKIHON_FUYOSINZOKU_COUNT, though
		/// several loops hardcode 3..12 or 2..12 instead.
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{

			FieldAttribute AnVal = FieldAttribute.入力;

			try
			{
				DateTime dtFurikaeJigen;
				// When KKIHON_T_1_3_1 is 翌年準確, this cutoff and every other date set in this class
				// move one era year later, so they must be changed together.
				if (D["KKIHON_T_1_3_1"].S != "翌年準確")
				{
					dtFurikaeJigen = Utility.WarekiToDateTime("昭和", "29", "1", "1");    //老人扶養親族の判定に使用。
				}
				else
				{
					dtFurikaeJigen = Utility.WarekiToDateTime("昭和", "30", "1", "1");    //老人扶養親族の判定に使用。
				}

				// A row's category field T_2_8 becomes editable only when its birth date is
				// complete, falls on or before the cutoff, and its T_2_17 is not 1. A missing
				// part, a "0" year, month or day, or a date the converter rejects leaves the field
				// greyed.
				for (int i = 3; i < 3 + Table_KKIHON.KKIHON_FUYOSINZOKU_COUNT; i++)
				{
					string valG = D[("KKIHON_T_2_3_" + Convert.ToString(i))].S;
					string valY = D[("KKIHON_T_2_4_" + Convert.ToString(i))].S;
					string valM = D[("KKIHON_T_2_5_" + Convert.ToString(i))].S;
					string valD = D[("KKIHON_T_2_6_" + Convert.ToString(i))].S;
					AnVal = FieldAttribute.淡色化;

					if (string.IsNullOrEmpty(valG) || string.IsNullOrEmpty(valY) || string.IsNullOrEmpty(valM) || string.IsNullOrEmpty(valD)
						|| valY == "0" || valM == "0" || valD == "0"
						|| D[("KKIHON_T_2_17_" + Convert.ToString(i))].I == 1)
					{
						AnVal = FieldAttribute.淡色化;
					}
					else
					{
						try
						{
							// Inclusive comparison: with the default cutoff 昭和29-1-1, a birth date
							// of 昭和29-1-1 gives 入力 and 昭和29-1-2 gives 淡色化.
							AnVal = Utility.WarekiToDateTime(valG, valY, valM, valD) <= dtFurikaeJigen ? FieldAttribute.入力 : FieldAttribute.淡色化;
						}
						catch (System.Exception)
						{
							AnVal = FieldAttribute.淡色化;
						}
					}
					D[("KKIHON_T_2_8_" + Convert.ToString(i))].A = AnVal;
					// On an editable row, any category other than 老人 is replaced with 老親等, so a
					// blank or 一般 value is overwritten while 老人 is kept.
					if (AnVal == FieldAttribute.入力 && D[("KKIHON_T_2_8_" + Convert.ToString(i))].S != "老人")
					{
						D[("KKIHON_T_2_8_" + Convert.ToString(i))].SS = "老親等";
					}
				}

				//同居老親等 / 同居老人セット
				for (int i = 2; i <= 12; i++)
				{
					// T_2_17 opens only for rows with a name and only when KOA021_T_2_1_6 is
					// strictly above 8,500,000, so exactly 8,500,000 takes the else branch. A row
					// whose T_2_21 is 1 is still greyed and reset to 0.
					if (D[String.Format("KKIHON_T_2_1_{0}", i)].S != "" && D[String.Format("KOA021_T_2_1_6")].C > 8500000)//850万円超の場合
					{
						if (D[String.Format("KKIHON_T_2_21_{0}", i)].I == 1)
						{//事前連動チェック済みの場合
							D[String.Format("KKIHON_T_2_17_{0}", i)].A = FieldAttribute.淡色化;
							D[String.Format("KKIHON_T_2_17_{0}", i)].I = 0;
						}
						else
						{
							D[String.Format("KKIHON_T_2_17_{0}", i)].A = FieldAttribute.入力;
						}
					}
					else
					{
						D[String.Format("KKIHON_T_2_17_{0}", i)].A = FieldAttribute.淡色化;
						D[String.Format("KKIHON_T_2_17_{0}", i)].I = 0;
					}
				}

				//老の区分  事前連動の場合は区分を無しにする。
				for (int i = 2; i <= 12; i++)
				{
					// Clearing T_2_7 here matters later: the overseas passes treat an empty
					// residence like 同居, so rows with T_2_21 set also lose their overseas fields.
					if (D[String.Format("KKIHON_T_2_21_{0}", i)].I == 1)
					{//事前連動チェック済みの場合
						D[String.Format("KKIHON_T_2_7_{0}", i)].A = FieldAttribute.淡色化;
						D[String.Format("KKIHON_T_2_7_{0}", i)].S = "";
					}
					else
					{
						D[String.Format("KKIHON_T_2_7_{0}", i)].A = FieldAttribute.入力;
					}
				}

				//控除対象 事前連動の場合は区分を無しにする
				for (int i = 2; i <= 12; i++)
				{
					// This loop reads T_2_17 after the loop above may have reset it to 0, so it
					// has to run after that loop.
					if (D[String.Format("KKIHON_T_2_21_{0}", i)].I == 1)
					{//事前連動チェック済みの場合
						D[String.Format("KKIHON_T_2_9_{0}", i)].A = FieldAttribute.淡色化;
						D[String.Format("KKIHON_T_2_9_{0}", i)].S = "";
					}
					else if (D[String.Format("KKIHON_T_2_17_{0}", i)].I == 1)
					{//個別同居老親等チェック済みの場合
						D[String.Format("KKIHON_T_2_9_{0}", i)].A = FieldAttribute.淡色化;
						D[String.Format("KKIHON_T_2_9_{0}", i)].S = "";
					}
					else
					{
						D[String.Format("KKIHON_T_2_9_{0}", i)].A = FieldAttribute.入力;
					}
				}

				//居住区分に応じて国外関連項目の入力可否を設定
				for (int i = 3; i <= 12; i++)
				{
					// Residence values other than blank, 同居 or the two 国外 values leave both
					// overseas fields' attributes unchanged from the previous run.
					if (D[String.Format("KKIHON_T_2_7_{0}", i)].S == "同居" || D[String.Format("KKIHON_T_2_7_{0}", i)].S == "")
					{
						D[String.Format("KKIHON_T_2_22_{0}", i)].A = FieldAttribute.淡色化;
						D[String.Format("KKIHON_T_2_23_{0}", i)].A = FieldAttribute.淡色化;
					}
					else if (D[String.Format("KKIHON_T_2_7_{0}", i)].S == "国外(年調あり)" || D[String.Format("KKIHON_T_2_7_{0}", i)].S == "国外(年調なし)")
					{
						D[String.Format("KKIHON_T_2_22_{0}", i)].A = FieldAttribute.入力;
						CalcCommon.SetAtrEx(D[String.Format("KKIHON_T_2_23_{0}", i)], FieldAttribute.計算);
					}
				}

				// Uses a strict comparison, so 480,000 keeps T_2_9_2. T_2_10_2 is not computed in
				// this class, so it holds whatever value was last stored.
				if (D["KKIHON_T_2_10_2"].C > 480000)
				{
					D["KKIHON_T_2_9_2"].SS = string.Empty;
				}

				// These run after the attribute passes above, so residence values they clear on
				// this run do not reach the attributes that those passes already set.
				SetKubun(D);
				SetHuyouKubun(D);

				// 各値をセット
				D["KKIHON_T_1_3_2"].SS = D["KKIHON_T_1_3_3"].S != "" || D["KKIHON_T_1_3_4"].S != "" ||
					D["KKIHON_T_1_3_5"].S != "" || D["KKIHON_T_1_3_7"].S != "" ? "減価連動" : "";
				D["KODE91_T_15_1_1"].I = D["X_TEISYUTSUDAYyy"].I != 0 ? D["X_NENBUNera"].I : 0;
				// A stored 4 becomes "3". Every other value, including empty, is copied through as
				// text.
				if (D["X_KKIHON_T_1_22_1"].I == 4) { D["KKIHON_T_1_22_1"].SS = "3"; }
				else { D["KKIHON_T_1_22_1"].SS = D["X_KKIHON_T_1_22_1"].S; }
				D["KKIHON_T_1_23_1"].SS = D["X_KKIHON_T_1_23_1"].S;
				string[] areaCode;
				// The part before the first full-width colon is kept, so "A：B" yields "A". Split
				// returns at least one element, so a value without a colon is copied whole.
				areaCode = D["KKIHON_T_1_5_3"].S.Split('：'); D["KKIHON_T_1_5_4"].SS = areaCode.Length != 0 ? areaCode[0] : "";
				areaCode = D["KKIHON_T_1_9_3"].S.Split('：'); D["KKIHON_T_1_9_4"].SS = areaCode.Length != 0 ? areaCode[0] : "";
				areaCode = D["KKIHON_T_1_12_3"].S.Split('：'); D["KKIHON_T_1_12_4"].SS = areaCode.Length != 0 ? areaCode[0] : "";
				//基本情報【納税者情報】の所属フラグが「住所地で申告」の場合
				if (D["KKIHON_T_1_2_2"].S == "住所地で申告")
				{
					// 住所地で申告 takes the T_1_4, T_1_5 and T_1_7 group. Any other value, including
					// empty, takes the T_1_8, T_1_9 and T_1_11 group. The area codes come from the
					// splitting above, so that step must run first.
					D["X_NOZEISHAZIPzip1"].SS = D["KKIHON_T_1_4_1"].S;
					D["X_NOZEISHAZIPzip2"].SS = D["KKIHON_T_1_4_2"].S;
					D["X_NOZEISHAADR"].SS = D["KKIHON_T_1_5_1"].S;
					D["X_NOZEISHAADRCODE"].SS = D["KKIHON_T_1_5_4"].S;
					D["X_NOZEISHATELtel1"].SS = D["KKIHON_T_1_7_1"].S;
					D["X_NOZEISHATELtel2"].SS = D["KKIHON_T_1_7_2"].S;
					D["X_NOZEISHATELtel3"].SS = D["KKIHON_T_1_7_3"].S;
				}
				else
				{
					D["X_NOZEISHAZIPzip1"].SS = D["KKIHON_T_1_8_1"].S;
					D["X_NOZEISHAZIPzip2"].SS = D["KKIHON_T_1_8_2"].S;
					D["X_NOZEISHAADR"].SS = D["KKIHON_T_1_9_1"].S;
					D["X_NOZEISHAADRCODE"].SS = D["KKIHON_T_1_9_4"].S;
					D["X_NOZEISHATELtel1"].SS = D["KKIHON_T_1_11_1"].S;
					D["X_NOZEISHATELtel2"].SS = D["KKIHON_T_1_11_2"].S;
					D["X_NOZEISHATELtel3"].SS = D["KKIHON_T_1_11_3"].S;
				}
				//基本情報【1月1日の住所】
				D["X_ICHIGATSUIPPIADR"].SS = D["KKIHON_T_1_12_1"].S;
				D["X_ICHIGATSUIPPIADRCODE"].SS = D["KKIHON_T_1_12_4"].S;
				//基本情報【申告書提出】
				D["X_SHINKOKUKBNkubunCD"].I = LambdaMainProperty.ShinkokuKubunNo(D["KKIHON_T_1_21_1"].S);
				// Filing-type text maps to a code: 確定→1, 修正→2, 準確→3, 準確修正→4. Any other or empty
				// value keeps the default "1".
				string val4 = "1";
				switch (D["KKIHON_T_1_21_1"].S)
				{
					case "確定":
						val4 = "1";
						break;
					case "修正":
						val4 = "2";
						break;
					case "準確":
						val4 = "3";
						break;
					case "準確修正":
						val4 = "4";
						break;
				}
				D["KKIHON_T_1_21_2"].SS = val4;
				//納税者本人の氏名・生年月日をセット
				D["KKIHON_T_1_16_1"].I = Utility.GengoNo(D["X_BIRTHDAYera"].S);
				D["KKIHON_T_2_1_1"].SS = D["X_NOZEISHANM"].S;
				D["KKIHON_T_2_3_1"].SS = D["X_BIRTHDAYera"].S;
				D["KKIHON_T_2_4_1"].SS = D["X_BIRTHDAYyy"].S;
				D["KKIHON_T_2_5_1"].SS = D["X_BIRTHDAYmm"].S;
				D["KKIHON_T_2_6_1"].SS = D["X_BIRTHDAYdd"].S;
				//生年月日フラグ設定ここから
				string valG1 = D["KKIHON_T_2_3_1"].S;
				string valY1 = D["KKIHON_T_2_4_1"].S;
				string valM1 = D["KKIHON_T_2_5_1"].S;
				string valD1 = D["KKIHON_T_2_6_1"].S;
				if (string.IsNullOrEmpty(valG1) || string.IsNullOrEmpty(valY1) || string.IsNullOrEmpty(valM1) ||
					string.IsNullOrEmpty(valD1) || valY1 == "0" || valM1 == "0" || valD1 == "0")
				{
					D["KKIHON_T_2_7_1"].SS = "0";
				}
				else
				{
					try
					{
						// T_2_7_1 becomes "1" for a birth on or before 昭和34-4-2, "2" for a later
						// birth, and "0" for an incomplete or rejected date. On row 1, T_2_7
						// therefore holds a flag, while on rows 2 and up it holds residence text.
						if (Utility.WarekiToDateTime(valG1, valY1, valM1, valD1)
							<= Utility.WarekiToDateTime("昭和", "34", "4", "2"))
						{
							D["KKIHON_T_2_7_1"].SS = "1";
						}
						else
						{
							D["KKIHON_T_2_7_1"].SS = "2";
						}
					}
					catch (System.Exception)
					{
						D["KKIHON_T_2_7_1"].SS = "0";
					}
				}
				//生年月日フラグ設定ここまで

				D["KKIHON_T_2_20_2"].I = Utility.GengoNo(D["KKIHON_T_2_3_2"].S);
				// Row 2's era number is set just above and rows 3..12 here, each from its own era
				// text through Utility.GengoNo.
				for (int i = 3; i <= 12; i++)
				{
					D[String.Format("KKIHON_T_2_20_{0}", i)].I = Utility.GengoNo(D[String.Format("KKIHON_T_2_3_{0}", i)].S);
				}

				//国外分
				//国外対象区分セット
				SetKokugaikubun(D);

				//控除対象配偶者及び扶養親族
				DateTime TokuteiKojoJitsugakuTaishosha2nd = new DateTime();
				DateTime VanHikiAge = new DateTime();
				DateTime VanHikiAge16 = new DateTime();
				if (D["KKIHON_T_1_3_1"].S != "翌年準確")
				{
					TokuteiKojoJitsugakuTaishosha2nd = Utility.WarekiToDateTime("平成", "13", "1", "2");    //特定扶養親族の生年月日の下限
					VanHikiAge = Utility.WarekiToDateTime("平成", "17", "1", "1");        //特定扶養親族の生年月日の上限
					VanHikiAge16 = Utility.WarekiToDateTime("平成", "20", "1", "2");        //年少扶養親族の生年月日の下限
				}
				else
				{
					TokuteiKojoJitsugakuTaishosha2nd = Utility.WarekiToDateTime("平成", "14", "1", "2");    //特定扶養親族の生年月日の下限
					VanHikiAge = Utility.WarekiToDateTime("平成", "18", "1", "1");        //特定扶養親族の生年月日の上限
					VanHikiAge16 = Utility.WarekiToDateTime("平成", "21", "1", "2");        //年少扶養親族の生年月日の下限
				}

				// Rows with an incomplete date, or with T_2_17 or T_2_21 set, get an empty
				// category. If T_2_23 is 5, only 年少 or blank is possible. Otherwise the first
				// match wins: on or after VanHikiAge16 gives 年少, the inclusive band
				// TokuteiKojoJitsugakuTaishosha2nd..VanHikiAge gives 特定, and after dtFurikaeJigen
				// gives 一般. A date on or before dtFurikaeJigen matches none of these, so the 老親等
				// or 老人 set earlier survives.
				for (int i = 3; i < 3 + Table_KKIHON.KKIHON_FUYOSINZOKU_COUNT; i++)
				{
					string valG2 = D[String.Format("KKIHON_T_2_3_{0}", i)].S;
					string valY2 = D[String.Format("KKIHON_T_2_4_{0}", i)].S;
					string valM2 = D[String.Format("KKIHON_T_2_5_{0}", i)].S;
					string valD2 = D[String.Format("KKIHON_T_2_6_{0}", i)].S;

					if (string.IsNullOrEmpty(valG2) || string.IsNullOrEmpty(valY2) || string.IsNullOrEmpty(valM2) ||
						string.IsNullOrEmpty(valD2) || valY2 == "0" || valM2 == "0" || valD2 == "0" ||
						D[String.Format("KKIHON_T_2_17_{0}", i)].I == 1 ||
						D[String.Format("KKIHON_T_2_21_{0}", i)].I == 1)
					{
						D[String.Format("KKIHON_T_2_8_{0}", i)].SS = "";
					}
					else
					{
						try
						{
							DateTime kn1st=Utility.WarekiToDateTime(valG2, valY2, valM2, valD2);
							if (D["KKIHON_T_2_23_" + Convert.ToString(i)].I == 5)
							{
								if (kn1st >= VanHikiAge16)
								{
									D[String.Format("KKIHON_T_2_8_{0}", i)].S = "年少";
								}
								else
								{
									D[String.Format("KKIHON_T_2_8_{0}", i)].S = "";
								}
							}
							else
							{
								// Example with the default dates: 平成15-6-1 falls in
								// 平成13-1-2..平成17-1-1 and becomes 特定. 平成18-3-3 lies between that
								// band and 平成20-1-2, so it becomes 一般.
								if (kn1st >= VanHikiAge16)
									D[String.Format("KKIHON_T_2_8_{0}", i)].S = "年少";
								else if (VanHikiAge >= kn1st && kn1st >= TokuteiKojoJitsugakuTaishosha2nd)
									D[String.Format("KKIHON_T_2_8_{0}", i)].S = "特定";
								else if (kn1st > dtFurikaeJigen)
									D[String.Format("KKIHON_T_2_8_{0}", i)].S = "一般";
							}
						}
						catch (System.Exception)
						{
							D[String.Format("KKIHON_T_2_8_{0}", i)].SS = "";
						}
					}
				}

				string val;
				// Category to amount: 一般 380,000, 特定 630,000, 老人 480,000, 老親等 580,000. 年少, blank
				// and any other text give 0. The index is offset by 3 to reach the dependent rows.
				for (int i = 0; i < Table_KKIHON.KKIHON_FUYOSINZOKU_COUNT; i++)
				{
					decimal d1;
					d1 = default(decimal);
					val = D["KKIHON_T_2_8_" + Convert.ToString(3 + i)].S;
					switch (val)
					{
						case "一般":
							d1 = 380000;
							break;
						case "特定":
							d1 = 630000;
							break;
						case "老人":
							d1 = 480000;
							break;
						case "老親等":
							d1 = 580000;
							break;
						case "年少":
						default:
							d1 = 0;
							break;
					}
					D["KKIHON_T_2_10_" + Convert.ToString(3 + i)].C = d1;
				}

				// T_2_10_13 is reset and then summed over the dependent rows, so it must follow
				// the amount loop. For example, two 特定 rows and one 一般 row total 1,640,000.
				D["KKIHON_T_2_10_13"].C = 0;
				for (int i = 3; i < 3 + Table_KKIHON.KKIHON_FUYOSINZOKU_COUNT; i++)
					D["KKIHON_T_2_10_13"].C = D["KKIHON_T_2_10_13"].C + D["KKIHON_T_2_10_" + Convert.ToString(i)].C;


				//国外対象区分を各設定する
				D["KKIHON_T_2_15_2"].S = (D["KKIHON_T_2_7_2"].S == "国外(年調あり)" || D["KKIHON_T_2_7_2"].S == "国外(年調なし)") ? "該当" : "";
				// Row 2 is 該当 whenever its residence is overseas. Rows 3 and up also need a
				// positive amount, so an overseas 年少 row with amount 0 stays blank. T_2_16 mirrors
				// this as 1 for 該当 and 2 otherwise.
				D["KKIHON_T_2_16_2"].I = D["KKIHON_T_2_15_2"].S == "該当" ? 1 : 2;
				for (int i = 3; i < 3 + Table_KKIHON.KKIHON_FUYOSINZOKU_COUNT; i++)
					D["KKIHON_T_2_15_" + Convert.ToString(i)].S =
						((D["KKIHON_T_2_7_" + Convert.ToString(i)].S == "国外(年調あり)" || D["KKIHON_T_2_7_" + Convert.ToString(i)].S == "国外(年調なし)")
						&& D["KKIHON_T_2_10_" + Convert.ToString(i)].C > 0) ? "該当" : "";
				for (int i = 3; i < 3 + Table_KKIHON.KKIHON_FUYOSINZOKU_COUNT; i++)
					D["KKIHON_T_2_16_" + Convert.ToString(i)].I = D["KKIHON_T_2_15_" + Convert.ToString(i)].S == "該当" ? 1 : 2;

				//国外における控除対象フラグをセット
				for (int i = 3; i <= (12); i++)
				{
					// T_2_18 ends as 2 for 国外(年調あり), 1 for 国外(年調なし) and 0 otherwise. It reads the
					// categories and T_2_9 values produced above.
					int flag = 0; // 控除対象フラグ 0;非対象者

					// 個別同居老親等の対象者は非対象者とみなす
					if (D[String.Format("KKIHON_T_2_17_{0}", i)].I != 1)
					{
						// 居住区分が国外でない時は非対象者
						if (D[String.Format("KKIHON_T_2_7_{0}", i)].S == "国外(年調あり)" || D[String.Format("KKIHON_T_2_7_{0}", i)].S == "国外(年調なし)")
						{
							if (D[String.Format("KKIHON_T_2_8_{0}", i)].S != "年少")
							{
								if (D[String.Format("KKIHON_T_2_7_{0}", i)].S == "国外(年調あり)")
									flag = 2;
								else if (D[String.Format("KKIHON_T_2_7_{0}", i)].S == "国外(年調なし)")
									flag = 1;
							}
							else if (D[String.Format("KKIHON_T_2_8_{0}", i)].S == "年少")
							{
								//年少は障害者・特別障害者の場合のみ対象
								if (D[String.Format("KKIHON_T_2_9_{0}", i)].S == "障害"
									|| D[String.Format("KKIHON_T_2_9_{0}", i)].S == "特別障害")
								{
									if (D[String.Format("KKIHON_T_2_7_{0}", i)].S == "国外(年調あり)")
										flag = 2;
									else if (D[String.Format("KKIHON_T_2_7_{0}", i)].S == "国外(年調なし)")
										flag = 1;
								}
							}
						}
					}
					D[String.Format("KKIHON_T_2_18_{0}", i)].I = flag;
				}

				// 申告情報
				// 年分
				D["KKIHON_T_1_99_1"].S = "令和";
				// Each year slot in this block is one 令和 year later when X_JUNBI is 準備 or T_1_3_1
				// is 翌年準確; the two conditions give identical values. For example, T_1_99_2 is 6 in
				// those cases and 5 otherwise, and each older slot is one less.
				if (D["X_JUNBI"].S == "準備")
				{
					D["KKIHON_T_1_99_2"].I = 6;
				}
				else if (D["KKIHON_T_1_3_1"].S == "翌年準確")
				{
					D["KKIHON_T_1_99_2"].I = 6;
				}
				else
				{
					D["KKIHON_T_1_99_2"].I = 5;
				}

				//前年分
				D["KKIHON_T_1_99_11"].S = "令和";
				if (D["X_JUNBI"].S == "準備")
				{
					D["KKIHON_T_1_99_12"].I = 5;
				}
				else if (D["KKIHON_T_1_3_1"].S == "翌年準確")
				{
					D["KKIHON_T_1_99_12"].I = 5;
				}
				else
				{
					D["KKIHON_T_1_99_12"].I = 4;
				}

				//前前年分
				D["KKIHON_T_1_99_21"].S = "令和";
				if (D["X_JUNBI"].S == "準備")
				{
					D["KKIHON_T_1_99_22"].I = 4;
				}
				else if (D["KKIHON_T_1_3_1"].S == "翌年準確")
				{
					D["KKIHON_T_1_99_22"].I = 4;
				}
				else
				{
					D["KKIHON_T_1_99_22"].I = 3;
				}

				//前前前年分
				D["KKIHON_T_1_99_31"].S = "令和";
				if (D["X_JUNBI"].S == "準備")
				{
					D["KKIHON_T_1_99_32"].I = 3;
				}
				else if (D["KKIHON_T_1_3_1"].S == "翌年準確")
				{
					D["KKIHON_T_1_99_32"].I = 3;
				}
				else
				{
					D["KKIHON_T_1_99_32"].I = 2;
				}

				//前前前前年分
				D["KKIHON_T_1_99_41"].S = "令和";
				if (D["X_JUNBI"].S == "準備")
				{
					D["KKIHON_T_1_99_42"].I = 2;
				}
				else if (D["KKIHON_T_1_3_1"].S == "翌年準確")
				{
					D["KKIHON_T_1_99_42"].I = 2;
				}
				else
				{
					D["KKIHON_T_1_99_42"].I = 1;
				}

				//前前前前前年分
				if (D["X_JUNBI"].S == "準備")
				{
					D["KKIHON_T_1_99_51"].S = "令和";
				}
				else if (D["KKIHON_T_1_3_1"].S == "翌年準確")
				{
					D["KKIHON_T_1_99_51"].S = "令和";
				}
				else
				{
					// In the default case the oldest slot crosses into the previous era and is
					// stored as 平成 30 rather than a 令和 year.
					D["KKIHON_T_1_99_51"].S = "平成";
				}
				if (D["X_JUNBI"].S == "準備")
				{
					D["KKIHON_T_1_99_52"].I = 1;
				}
				else if (D["KKIHON_T_1_3_1"].S == "翌年準確")
				{
					D["KKIHON_T_1_99_52"].I = 1;
				}
				else
				{
					D["KKIHON_T_1_99_52"].I = 30;
				}

				//呼出年分
				if (D["X_JUNBI"].S == "準備")
				{
					// Uses the same two conditions as the year slots and is one year above
					// T_1_99_2: 7 or 6.
					D["KKIHON_T_1_99_99"].I = 7;
				}
				else if (D["KKIHON_T_1_3_1"].S == "翌年準確")
				{
					D["KKIHON_T_1_99_99"].I = 7;
				}
				else
				{
					D["KKIHON_T_1_99_99"].I = 6;
				}

				//事前入力の呼出対象年分
				D["X_JNENBUNera"].S = "令和";
				if (D["X_JUNBI"].S == "準備")
				{
					D["X_JNENBUNyy"].I = 6;
				}
				else if (D["KKIHON_T_1_3_1"].S == "翌年準確")
				{
					D["X_JNENBUNyy"].I = 6;
				}
				else
				{
					D["X_JNENBUNyy"].I = 5;
				}

				//基本情報-申告期間 
				string valc = D["KKIHON_T_1_99_2"].S.PadLeft(2);
				D["KKIHON_T_1_3_6"].S = D["KKIHON_T_1_21_1"].S == "準確" || D["KKIHON_T_1_21_1"].S == "準確修正" ? "令和" + valc + "年分" : "";

			}

			catch (Exception ex)
			{
				// The original exception is kept as the inner exception. Fields already written
				// before the failure stay changed, because D is updated in place.
				throw new LambdaException("KKIHON Calc Error", ex);
			}
		}
		/// <summary>
		/// Starts at row 2, unlike the other dependent loops. A blank era or any zero among year,
		/// month and day (their product is then 0) clears residence T_2_7 and T_2_9. Rows with a
		/// complete date are left untouched.
		/// </summary>
		public static void SetKubun(DataManager D)
		{
			for (int i = 2; i < 3 + Table_KKIHON.KKIHON_FUYOSINZOKU_COUNT; i++)
			{
				string era = D["KKIHON_T_2_3_" + Convert.ToString(i)].S;
				int yy = D["KKIHON_T_2_4_" + Convert.ToString(i)].I;
				int mm = D["KKIHON_T_2_5_" + Convert.ToString(i)].I;
				int dd = D["KKIHON_T_2_6_" + Convert.ToString(i)].I;

				// 生年月日
				if (string.IsNullOrEmpty(era) || (yy * mm * dd) == 0)
				{
					D["KKIHON_T_2_7_" + Convert.ToString(i)].SS = "";
					D["KKIHON_T_2_9_" + Convert.ToString(i)].SS = "";
				}
			}
			
		}

		/// <summary>
		/// For rows whose T_2_21 is 0, 老親等 becomes 老人 unless residence is exactly 同居, so a blank
		/// residence also converts. Any non-zero T_2_21 greys and clears the category. Calculate
		/// later reassigns categories, so this result survives only for dates on or before the
		/// cutoff.
		/// </summary>
		public static void SetHuyouKubun(DataManager D)
		{
			for (int i = 3; i < 3 + Table_KKIHON.KKIHON_FUYOSINZOKU_COUNT; i++)
			{
				if (D[String.Format("KKIHON_T_2_21_{0}", i)].I == 0)    //事前連動チェックしていない人が対象
				{
					if ((D["KKIHON_T_2_7_" + Convert.ToString(i)].S != "同居")
						&& D["KKIHON_T_2_8_" + Convert.ToString(i)].S == "老親等")
					{
						D["KKIHON_T_2_8_" + Convert.ToString(i)].SS = "老人";
					}
				}
				else
				{
					D["KKIHON_T_2_8_" + Convert.ToString(i)].A = FieldAttribute.淡色化;
					D["KKIHON_T_2_8_" + Convert.ToString(i)].S = "";
				}
			}
		}

		/// <summary>
		/// 国外対象区分セット
		/// </summary>
		private void SetKokugaikubun(DataManager D)
		{
			// For rows 3..12, blank or 同居 residence gives code 0. Otherwise the code starts at 5
			// and the birth date picks a band. The resulting code goes to both T_2_23 and T_2_24,
			// and T_2_27 becomes 1 only when the code stays 5 inside the middle band.
			for (int i = 3; i <= (12); i++)
			{
				int val1;
				bool val2 = false;
				if(D["KKIHON_T_2_7_"+ Convert.ToString(i)].S==""
					||D["KKIHON_T_2_7_"+ Convert.ToString(i)].S=="同居")
				{
					//設定対象外
					val1 = 0;
				}
				else
				{
					val1 = 5;

					DateTime dtBirthday;
					try
					{
						// A date that cannot be converted becomes DateTime.MaxValue, which lies
						// beyond every boundary and so reaches the final branch: the code stays 5
						// and T_2_25 and T_2_26 are cleared.
						dtBirthday = Utility.WarekiToDateTime(D["KKIHON_T_2_3_" + Convert.ToString(i)].S, D["KKIHON_T_2_4_" + Convert.ToString(i)].I, D["KKIHON_T_2_5_" + Convert.ToString(i)].I, D["KKIHON_T_2_6_" + Convert.ToString(i)].I, DateTime.MaxValue);
					}
					catch
					{
						dtBirthday = DateTime.MaxValue;
					}

					DateTime dt1, dt2, dt3,dt4,dt4big;
					if (D["KKIHON_T_1_3_1"].S != "翌年準確")
					{
						dt1 = Utility.WarekiToDateTime("平成", "6", "1", "2");
						dt2 = Utility.WarekiToDateTime("平成", "20", "1", "1");
						dt3 = Utility.WarekiToDateTime("昭和", "29", "1", "1");
						dt4 = Utility.WarekiToDateTime("昭和", "29", "1", "2");
						dt4big = Utility.WarekiToDateTime("平成", "6", "1", "1");
					}
					else
					{
						dt1 = Utility.WarekiToDateTime("平成", "7", "1", "2");
						dt2 = Utility.WarekiToDateTime("平成", "21", "1", "1");
						dt3 = Utility.WarekiToDateTime("昭和", "30", "1", "1");
						dt4 = Utility.WarekiToDateTime("昭和", "30", "1", "2");
						dt4big = Utility.WarekiToDateTime("平成", "7", "1", "1");
					}
					// First band: dt1..dt2 inclusive, or on or before dt3, gives code 1 and clears
					// T_2_25 and T_2_26. Middle band: dt4..dt4big gives 3 for 障害 or 特別障害, else 2
					// if T_2_25 is 1, else 4 if T_2_26 is 1, else the code stays 5. For example,
					// 平成3-5-5 with no flags set keeps 5 and later sets T_2_27 to 1.
					if (((dt1 <= dtBirthday) && (dtBirthday <= dt2))|| dtBirthday<=dt3)
					{
						val1 = 1;
						D[String.Format("KKIHON_T_2_25_{0}", i)].I = 0;
						D[String.Format("KKIHON_T_2_26_{0}", i)].I = 0;
					}
					else if (dt4 <= dtBirthday && dtBirthday <= dt4big)
					{
						if (D[String.Format("KKIHON_T_2_9_{0}", i)].S == "障害" || D[String.Format("KKIHON_T_2_9_{0}", i)].S == "特別障害")
							//障害がついているならば
							val1 = 3;
						else if (D[String.Format("KKIHON_T_2_25_{0}", i)].I == 1)	
							val1 = 2;
						else if (D[String.Format("KKIHON_T_2_26_{0}", i)].I == 1)
								val1=4;
						val2 = true;
					} else {
							D[String.Format("KKIHON_T_2_25_{0}", i)].I = 0;
							D[String.Format("KKIHON_T_2_26_{0}", i)].I = 0;
						}
				}

				// T_2_27 reads T_2_23 back after this chained assignment, so the two writes must
				// stay in this order.
				D[String.Format("KKIHON_T_2_24_{0}", i)].I = D[String.Format("KKIHON_T_2_23_{0}", i)].I = val1;
				D[String.Format("KKIHON_T_2_27_{0}", i)].I = (D[String.Format("KKIHON_T_2_23_{0}", i)].I == 5 && val2) ? 1 : 0;
			}
		}
	}
}
