/*
 * Static helpers for tax-return calculation: bracket tables that turn taxable income into tax or a
 * rate, a salary-income table, and a public-pension table that reads a DataManager and the
 * taxpayer's birth date. There are also small converters, a field-attribute setter, a
 * recalculation trigger and per-field input clamping. The methods share no state. Only
 * CalcKotekiNenkinSokusanHyo and CalculateKIHONStart touch a DataManager, and SetAtrEx writes a
 * DataItem. Each tax bracket method tests its bands in order and returns on the first match, so
 * income below the first band falls through to 0.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
/// <summary>
/// Summary description for CalcCommon.
/// </summary>
public class CalcCommon
{
#region public メソッド
		/// <summary>
		/// Returns the bracket tax with no rounding, as income times the band's rate minus a fixed
		/// amount. Example: 5,000,000 falls in the band from 3,300,000 up to 6,950,000, giving
		/// 5,000,000 × 0.20 − 427,500 = 572,500. Income under 1,000, zero and negatives all reach
		/// the final return 0.
		/// </summary>
		public static decimal CalcZeigakuHyo(decimal kazeiSyotoku_)
		{
			// 課税所得金額 < 195万円 * 0.05
			if( 1000 <= kazeiSyotoku_ && kazeiSyotoku_ < 1950000) return kazeiSyotoku_*0.05M;
			// 課税所得金額 < 330万円 * 0.10 - 9.75万円
			if( 1950000 <= kazeiSyotoku_ && kazeiSyotoku_ < 3300000) return kazeiSyotoku_*0.10M - 97500;
			// 課税所得金額 < 695万円 * 0.20 - 42.75万円
			if( 3300000 <= kazeiSyotoku_ && kazeiSyotoku_ < 6950000) return kazeiSyotoku_*0.20M - 427500;
			// 課税所得金額 < 900万円 * 0.23 - 63.6万円
			if( 6950000 <= kazeiSyotoku_ && kazeiSyotoku_ < 9000000) return kazeiSyotoku_*0.23M - 636000;
			// 課税所得金額 < 1800万円 * 0.33 - 153.6万円
			if( 9000000 <= kazeiSyotoku_ && kazeiSyotoku_ < 18000000) return kazeiSyotoku_*0.33M - 1536000;
			// 課税所得金額 < 4000万円 * 0.40 - 279.6万円
			if( 18000000 <= kazeiSyotoku_ && kazeiSyotoku_ < 40000000) return kazeiSyotoku_*0.40M - 2796000;
			// 課税所得金額 >= 4000万円 * 0.45 - 479.6万円
			if( 40000000 <= kazeiSyotoku_) return kazeiSyotoku_*0.45M - 4796000;

			return 0;
		}

		/// <summary>
		/// Uses the same band edges as CalcZeigakuHyo and returns that band's rate as a whole
		/// percentage, so 5,000,000 gives 20. Keep the two methods' edges in step when changing
		/// either. Income below 1,000 gives 0.
		/// </summary>
		public static int CalcZeigakuHyoSZeirutsu(decimal kazeiSyotoku_)
		{
			// 課税所得金額 < 195万円 * 0.05
			if( 1000 <= kazeiSyotoku_ && kazeiSyotoku_ < 1950000) 
				return 5;

			// 課税所得金額 < 330万円 * 0.10 - 9.75万円
			if( 1950000 <= kazeiSyotoku_ && kazeiSyotoku_ < 3300000) 
				return 10;

			// 課税所得金額 < 695万円 * 0.20 - 42.75万円
			if( 3300000 <= kazeiSyotoku_ && kazeiSyotoku_ < 6950000) 
				return 20;

			// 課税所得金額 < 900万円 * 0.23 - 63.6万円
			if( 6950000 <= kazeiSyotoku_ && kazeiSyotoku_ < 9000000) 
				return 23;

			// 課税所得金額 < 1800万円 * 0.33 - 153.6万円
			if( 9000000 <= kazeiSyotoku_ && kazeiSyotoku_ < 18000000) 
				return 33;

			// 課税所得金額 < 4000万円 * 0.40 - 279.6万円
			if( 18000000 <= kazeiSyotoku_ && kazeiSyotoku_ < 40000000) 
				return 40;

			// 課税所得金額 >= 4000万円 * 0.45 - 479.6万円
			if( 40000000 <= kazeiSyotoku_) 
				return 45;

			return 0;
		}

			/// <summary>
			/// Converts public-pension income A with one of six tables. The value of
			/// D["KOA025_T_6_2_10"] picks one of three bands: up to 10,000,000, above that up to
			/// 20,000,000, and above 20,000,000. The taxpayer's birth date picks one of two columns
			/// within each band. Only the fixed deductions differ between bands, each step up
			/// lowering every one of them by 100,000.
			/// </summary>
			public static decimal CalcKotekiNenkinSokusanHyo(DataManager D, decimal A)
			{
				// Any exception from the date conversion, the birth-date lookup or the field reads
				// is swallowed, and the method returns 0.
				try
				{
					//下段の昭和34年1月1日以前の生年月日を求める
					DateTime wareki1 = Utility.WarekiToDateTime("昭和", "34", "1", "1");
					//納税者の生年月日を求める
					DateTime nozeisyaBirthDay = Table_KKIHON.GetNozeisyaBirthDay(D);

					//公的年金等の年収が10000000以下の場合
					if (D["KOA025_T_6_2_10"].C <= 10000000)
					{
						// The comparison is strict, so a birth date equal to or before 昭和34年1月1日
						// takes the else column. Example in this band: A = 2,000,000 gives
						// 2,000,000 × 0.75 − 275,000 = 1,225,000 here. In the else column it gives
						// 2,000,000 − 1,100,000 = 900,000, because that column's flat deduction
						// runs up to 3,299,999.
						if (wareki1 < nozeisyaBirthDay)
						{
							//昭和34年1月1日以後

							//公的年金等に係る雑所得等の金額
							if (A <= 600000)
								return 0;
							if (A <= 1299999)
								return A - 600000;
							if (A <= 4099999)
								return Utility.RoundDown(A * 0.75M - 275000, 0);
							if (A <= 7699999)
								return Utility.RoundDown(A * 0.85M - 685000, 0);
							if (A <= 9999999)
								return Utility.RoundDown(A * 0.95M - 1455000, 0);
							if (A >= 10000000)
								return A - 1955000;
						}
						else
						{
							//昭和34年1月1日以前

							//公的年金等に係る雑所得等の金額
							if (A <= 1100000)
								return 0;
							if (A <= 3299999)
								return A - 1100000;
							if (A <= 4099999)
								return Utility.RoundDown(A * 0.75M - 275000, 0);
							if (A <= 7699999)
								return Utility.RoundDown(A * 0.85M - 685000, 0);
							if (A <= 9999999)
								return Utility.RoundDown(A * 0.95M - 1455000, 0);
							if (A >= 10000000)
								return A - 1955000;

						}
					}

					//10000000 ＜ 公的年金等の年収 ＜= 20000000 の場合
					if (10000000 < D["KOA025_T_6_2_10"].C && D["KOA025_T_6_2_10"].C <= 20000000)
					{
						// Same shape as the first band with every deduction 100,000 smaller, e.g.
						// A = 2,000,000 after the date gives 1,500,000 − 175,000 = 1,325,000.
						if (wareki1 < nozeisyaBirthDay)
						{
							//昭和34年1月1日以後

							//公的年金等に係る雑所得等の金額
							if (A <= 500000)
								return 0;
							if (A <= 1299999)
								return A - 500000;
							if (A <= 4099999)
								return Utility.RoundDown(A * 0.75M - 175000, 0);
							if (A <= 7699999)
								return Utility.RoundDown(A * 0.85M - 585000, 0);
							if (A <= 9999999)
								return Utility.RoundDown(A * 0.95M - 1355000, 0);
							if (A >= 10000000)
								return A - 1855000;
						}
						else
						{
							//昭和34年1月1日以前

							//公的年金等に係る雑所得等の金額
							if (A <= 1000000)
								return 0;
							if (A <= 3299999)
								return A - 1000000;
							if (A <= 4099999)
								return Utility.RoundDown(A * 0.75M - 175000, 0);
							if (A <= 7699999)
								return Utility.RoundDown(A * 0.85M - 585000, 0);
							if (A <= 9999999)
								return Utility.RoundDown(A * 0.95M - 1355000, 0);
							if (A >= 10000000)
								return A - 1855000;
						}

					}

					//公的年金等の年収20000000超の場合
					if (20000000 < D["KOA025_T_6_2_10"].C)
					{
						// Deductions are a further 100,000 smaller here; A = 2,000,000 after the
						// date gives 1,500,000 − 75,000 = 1,425,000.
						if (wareki1 < nozeisyaBirthDay)
						{
							//昭和34年1月1日以後

							//公的年金等に係る雑所得等の金額
							if (A <= 400000)
								return 0;
							if (A <= 1299999)
								return A - 400000;
							if (A <= 4099999)
								return Utility.RoundDown(A * 0.75M - 75000, 0);
							if (A <= 7699999)
								return Utility.RoundDown(A * 0.85M - 485000, 0);
							if (A <= 9999999)
								return Utility.RoundDown(A * 0.95M - 1255000, 0);
							if (A >= 10000000)
								return A - 1755000;
						}
						else
						{
							//昭和34年1月1日以前

							//公的年金等に係る雑所得等の金額
							if (A <= 900000)
								return 0;
							if (A <= 3299999)
								return A - 900000;
							if (A <= 4099999)
								return Utility.RoundDown(A * 0.75M - 75000, 0);
							if (A <= 7699999)
								return Utility.RoundDown(A * 0.85M - 485000, 0);
							if (A <= 9999999)
								return Utility.RoundDown(A * 0.95M - 1255000, 0);
							if (A >= 10000000)
								return A - 1755000;
						}
					}
				}
				catch (Exception)
				{
				}
				//以外は0を返す
				return 0;
			}

			/// <summary>
			/// Uses the same seven rates as CalcZeigakuHyo with every band edge and fixed deduction
			/// multiplied by 5. For income of 5,000 or more the result therefore equals 5 ×
			/// CalcZeigakuHyo(income / 5). Example: 20,000,000 gives 4,000,000 − 2,137,500 =
			/// 1,862,500, which is 5 × (800,000 − 427,500). Income under 1,000 gives 0.
			/// </summary>
			public static decimal CalcSanrinZeigakuHyo(decimal kazeiSyotoku_)
			{
				// 課税所得金額 < 975万円 * 0.05
				if( 1000 <= kazeiSyotoku_ && kazeiSyotoku_ < 9750000) return kazeiSyotoku_*0.05M;
				// 課税所得金額 < 1650万円 * 0.10 - 48.75万円
				if( 9750000 <= kazeiSyotoku_ && kazeiSyotoku_ < 16500000) return kazeiSyotoku_*0.10M - 487500;
				// 課税所得金額 < 3475万円 * 0.20 - 213.75万円
				if( 16500000 <= kazeiSyotoku_ && kazeiSyotoku_ < 34750000) return kazeiSyotoku_*0.20M - 2137500;
				// 課税所得金額 < 4500万円 * 0.23 - 318万円
				if( 34750000 <= kazeiSyotoku_ && kazeiSyotoku_ < 45000000) return kazeiSyotoku_*0.23M - 3180000;
				// 課税所得金額 < 9000万円 * 0.33 - 768万円
				if( 45000000 <= kazeiSyotoku_ && kazeiSyotoku_ < 90000000) return kazeiSyotoku_*0.33M - 7680000;
				// 課税所得金額 < 20000万円 * 0.40 - 1398万円
				if( 90000000 <= kazeiSyotoku_ && kazeiSyotoku_ < 200000000) return kazeiSyotoku_*0.40M - 13980000;
				// 課税所得金額 >= 20000万円 * 0.45 - 2398万円
				if( 200000000 <= kazeiSyotoku_) return kazeiSyotoku_*0.45M - 23980000;

				return 0;
			}

			/// <summary>
			/// Maps salary income in stages. It returns 0 up to 550,999 and income minus 550,000 up
			/// to 1,618,999, then four fixed values up to 1,627,999. Next come formulas on the
			/// income quarter passed through Utility.RoundDown with 3, and straight percentages
			/// above 6,599,999. Examples: 1,000,000 gives 450,000; 7,000,000 gives 6,300,000 −
			/// 1,100,000 = 5,200,000; 9,000,000 gives 7,050,000.
			/// </summary>
			public static decimal CalcKyuyoShotokuHyo(decimal kyuyoSyunyu_)
			{
				//　給与収入 ≦ 550999
				if (kyuyoSyunyu_ <= 550999)
					return 0;
				//　給与収入 ≦ 1618999
				if (kyuyoSyunyu_ <= 1618999)
					return kyuyoSyunyu_ - 550000;
				//　給与収入 ≦ 1619999
				if (kyuyoSyunyu_ <= 1619999)
					return 1069000;
				//　給与収入 ≦ 1621999
				if (kyuyoSyunyu_ <= 1621999)
					return 1070000;
				//　給与収入 ≦ 1623999
				if (kyuyoSyunyu_ <= 1623999)
					return 1072000;
				//　給与収入 ≦ 1627999
				if (kyuyoSyunyu_ <= 1627999)
					return 1074000;
				//　給与収入 ≦ 1799999
				if (kyuyoSyunyu_ <= 1799999)
					return Utility.RoundDown(kyuyoSyunyu_ / 4, 3) * 2.4M + 100000;
				//　給与収入 ≦ 3599999
				if (kyuyoSyunyu_ <= 3599999)
					return Utility.RoundDown(kyuyoSyunyu_ / 4, 3) * 2.8M - 80000;
				//　給与収入 ≦ 6599999
				if (kyuyoSyunyu_ <= 6599999)
					return Utility.RoundDown(kyuyoSyunyu_ / 4, 3) * 3.2M - 440000;
				//　給与収入 ≦ 8499999
				if (kyuyoSyunyu_ <= 8499999)
					return Utility.RoundDown(kyuyoSyunyu_ * 0.9M - 1100000, 0);
				//　給与収入 ≧ 8500000
				if (kyuyoSyunyu_ >= 8500000)
					return kyuyoSyunyu_ - 1950000;

				return 0;
			}

			/// <summary>
			/// Reads a loosely typed value as decimal. It gives 0 for null, for anything whose text
			/// is empty (DBNull.Value's ToString is empty), and for anything Convert.ToDecimal
			/// rejects, such as "abc".
			/// </summary>
			public static decimal ConvDeci(object col_)
			{
				try
				{
					if(col_ == null)
						return 0;
					
					if(col_.ToString() == String.Empty)
						return 0;
		
					return Convert.ToDecimal(col_);
				}
				catch
				{
					return 0;
				}
			}



			/// <summary>
			/// Returns the number of days in month mm_ of year yy_, e.g. 29 for February of a leap
			/// year. A month outside 1 to 12 or a year outside 1 to 9999 makes DaysInMonth throw,
			/// and 0 is returned instead.
			/// </summary>
			public static int GetEndDay(int yy_,int mm_)
			{
				int ret = 0;
				try
				{
					ret = DateTime.DaysInMonth(yy_,mm_);
				}
				catch
				{
				}

				return ret;
			}

			/// <summary>
			/// Setting 上書入力 never overrides an attribute that is already 上書計算 or
			/// 上書入力; any other attribute is written as given.
			/// </summary>
			public static void SetAtrEx(DataItem item_,FieldAttribute atr_)
			{
				if(atr_ == FieldAttribute.上書入力)
				{
					if(item_.A != FieldAttribute.上書計算 && item_.A != FieldAttribute.上書入力)
						item_.A = atr_;
				}
				else
				{
					item_.A = atr_;
				}
			}

			//計算開始
			public static void CalculateKIHONStart(DataManager D)
			{
				// S is read before SS is emptied, so that text can be written back through SS
				// after SC is set to "1".
				string old = D["KKIHON_T_0_0_CALC"].S;
				D["KKIHON_T_0_0_CALC"].SS = "";
				D["KKIHON_T_0_0_CALC"].SC = "1";
				D["KKIHON_T_0_0_CALC"].SS = old;
			}

			//入力チェック
			public static string InputCheck(string fieldNo_, string value_)
			{
				// An empty return means no replacement. That covers within-limit values for the
				// capped fields, fields not listed, and any text that decimal.Parse or int.Parse
				// rejects, since the catch swallows the exception.
				string ret = String.Empty;
				try
				{
					switch(fieldNo_)
					{
							//寄附金特別控除「寄附合計①」欄
					case "KOA024_T_10_1_5":
						// Caps use strict greater-than: "120000" returns empty and "120001"
						// returns "120,000", with the thousands comma.
						if(decimal.Parse(value_) > 120000)
							ret = "120,000";
						break;
							//寄附金特別控除「対象外額」欄、住宅借入金等特別控除「前年からの調整後適用額」欄、「今回調整額」欄、「控除可能額」欄、専従者給与（控除）額の計算書
					case "KOA024_T_10_1_6":
					case "KOA024_T_5_2_7":
					case "KOA024_T_5_4_7":
					case "KOA024_T_6_2_6":
						if(decimal.Parse(value_) > 50000)
							ret = "50,000";
						break;
							//住宅借入金等特別控除「差引③－④」欄
					case "KOA024_T_5_6_7":
						if(decimal.Parse(value_) > 40000)
							ret = "40,000";
						break;
							//専従者控除額の計算書「控除額」欄
					case "KOA024_T_6_4_6":
						if(decimal.Parse(value_) > 15000)
							ret = "15,000";
						break;
							//分離退職所得金額の計算書の12「退職一時金」欄、13「退職手当等」欄、14「短期退職手当等」欄、19「②以外の短期退職手当等」欄、20「納付税額」欄、25「合計」欄
					case "KOA024_T_10_1_8":
					case "KOA024_T_10_1_9":
					case "KOA024_T_10_1_10":
					case "KOA024_T_10_1_15":
					case "KOA024_T_10_1_14":
					case "KOA024_T_10_2_13":
						// Unlike the caps, the rounding cases always return text, the output of
						// Utility.RoundDown with 4 here, or 3 or 2 below, even when the value is
						// unchanged.
						ret = Utility.RoundDown(decimal.Parse(value_),4).ToString();
						break;
					case "KOA026_T_8_1_4":
					case "KOA026_T_8_1_5":
					case "KOA026_T_8_1_6":
					case "KOA026_T_8_1_7":
					case "KOA026_T_8_1_19":
					case "KOA026_T_8_1_8":
					case "KOA026_T_8_1_9":
					case "KOA026_T_8_1_10":
							//住民税（第2表）「④分離課税税額(表面)」欄
					case "KOA025_T_6_3_2":
							//納税者の申告に基づく社会保険料負担軽減措置助成額に関する情報の合計額の計算「⑤給与所得に係る受入額」欄、「⑥公的年金等に係る受入額」欄、「⑦その他の所得に係る受入額」欄、「⑧その他の所得に係る事業専従者給与額」欄、「⑨⑤～⑦以外の年末調整の対象となる社会保険料等の額」欄、「⑩⑤～⑧以外の国民年金保険金の額」欄、「⑪⑤～⑧以外の雇用保険料の額」欄、「⑭該当する事項」欄、「⑮過不足額」欄
					case "KOA028_T_5_1_1":
					case "KOA028_T_5_1_2":
					case "KOA028_T_5_1_3":
					case "KOA028_T_5_1_4":
					case "KOA028_T_5_1_5":
					case "KOA028_T_5_1_6":
					case "KOA028_T_5_1_7":
					case "KOA028_T_5_1_10":
					case "KOA028_T_5_1_8":
							//私有財産一覧表　売却価格額
					case "KOZ090_T_4_1_1":
					case "KOZ090_T_4_1_2":
					case "KOZ090_T_4_1_3":
						ret = Utility.RoundDown(decimal.Parse(value_),3).ToString();
						break;
					case "KOA025_T_6_1_5":
					case "KOA025_T_6_1_15":
					case "KOA025_T_6_3_4":
					case "KOB131_T_7_3_1":
					case "KOB131_T_7_5_1":
					case "KOB131_T_7_2_16":
					case "KOB131_T_7_2_12":
					case "KOB131_T_7_2_1":
					case "KOB131_T_7_2_4":
					case "KOB131_T_7_2_18":
					case "KOB131_T_7_2_13":
					case "KOB131_T_7_2_8":
					case "KOB131_T_7_2_15":
					case "KOB131_T_7_2_23":
					case "KOB131_T_7_2_38":
					case "KOB131_T_7_2_39":
					case "KOB131_T_7_2_40":
					case "KOB131_T_7_2_41":
					case "KOB131_T_7_2_42":
					case "KOB131_T_7_2_43":
					case "KOB131_T_7_2_44":
					case "KOB131_T_7_2_45":
					case "KOB131_T_7_2_46":
					case "KOB131_T_7_2_47":
					case "KOB131_T_7_2_48":
					case "KOB131_T_7_2_49":
					case "KOB131_T_7_2_50":
					case "KOB131_T_7_6_1":
					case "KOB131_T_7_6_2":
					case "KOB131_T_7_2_37":
					case "KOB131_T_7_2_24":
					case "KOB131_T_7_2_25":
					case "KOB131_T_7_2_29":
					case "KOB131_T_7_2_31":
					case "KOB131_T_7_2_33":
					case "KOB131_T_7_2_35":
					case "KOB131_T_7_2_36":
					case "TEZ310_D_1_C23":
						ret = Utility.RoundDown(decimal.Parse(value_),2).ToString();
						break;
					case "KOB131_T_7_0_1":
						// Values above 12, below 1, or exactly 3 are replaced by "0", while 1, 2
						// and 4 to 12 return empty.
						if(decimal.Parse(value_) > 12 || decimal.Parse(value_) < 1 || decimal.Parse(value_) == 3)
							ret = "0";
						break;
					case "KOS011_T_1_1_11":
					case "KOS011_T_1_2_11":
					case "KOS011_T_1_1_15":
					case "KOS011_T_1_2_15":
					case "KOS011_T_2_1_12":
					case "KOS011_T_2_2_12":
					case "KOS011_T_3_1_10":
					case "KOS011_T_3_1_11":
					case "KOS011_T_3_1_12":
					case "KOS011_T_3_1_13":
					case "KOS011_T_4_1_11":
					case "KOS011_T_4_2_11":
						// int.Parse rejects text with a decimal point, so "50.5" returns empty.
						// Other values are clamped into 0 to 100, e.g. "150" gives "100" and "-5"
						// gives "0".
						if(int.Parse(value_) > 100)
							ret = "100";
						else if(int.Parse(value_) < 0)
							ret = "0";
						break;
					default:
						break;
					}
				}
				catch
				{
				}
				return ret;
			}
#endregion
	}
}
