/*
 * For each row of the HSZ9111 table, this code reads the category text in C11, writes the matching
 * Value.Cast constant into C13, and adds the row's C8 amount, and for some categories also its C12
 * amount, to a running total per category. After all rows are seen, each total is copied into a
 * fixed HSZ911 cell of the DataManager. A category with no rows gets 0. SetDictionary does the
 * add-or-insert step for each total. The dictionary is local to one Calculate call, so totals
 * start from empty on every run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using JalvaTia.Lambda;
using JalvaTia.Common;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// HSZ911の計算をするクラスです
	/// </summary>
	internal class CalculateHSZ911 : ICalculate
	{
		/// <summary>
		/// 書式名取得
		/// </summary>
		public string FormName
		{
			// The same name is the prefix of every cell key written at the end of Calculate.
			get { return "HSZ911"; }    // 書式名
		}

		/// <summary>
		/// 計算処理
		/// </summary>
		/// <param name="D"></param>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// 集計用
			Dictionary<string, decimal> dic = new Dictionary<string, decimal>();
			// An empty filter selects every row, and sorting by VIEWIDX fixes the order in which
			// C13 is written. The order does not change the totals.
			foreach (DataRow dr in D.T.Tables[TableName.HSZ9111].Select("", "VIEWIDX"))
			{
				// The C13 write is wrapped in an edit that is committed by the EndEdit after the
				// switch, once per row.
				dr.BeginEdit();

				// Matching is exact, including the full-width dash inside the compound names. C11
				// must hold a string, because a DBNull there makes the cast throw. C8, and C12
				// where it is read, must likewise hold decimals.
				switch ((string)dr[HSZ9111.DATA.C11])
				{
					// Plain categories use the C11 text itself as the total's key and sum only C8.
					case "土地":
						dr[HSZ9111.DATA.C13] = Value.Cast.土地;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], (string)dr[HSZ9111.DATA.C11]);
						break;

					case "建物":
						dr[HSZ9111.DATA.C13] = Value.Cast.建物;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], (string)dr[HSZ9111.DATA.C11]);
						break;

					case "山林":
						dr[HSZ9111.DATA.C13] = Value.Cast.山林;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], (string)dr[HSZ9111.DATA.C11]);
						break;

					case "現金":
						dr[HSZ9111.DATA.C13] = Value.Cast.現金;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], (string)dr[HSZ9111.DATA.C11]);
						break;

					case "預貯金":
						dr[HSZ9111.DATA.C13] = Value.Cast.預貯金;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], (string)dr[HSZ9111.DATA.C11]);
						break;

					// Securities-like categories keep two separate totals: C8 under "C8_" plus the
					// name and C12 under "C12_" plus the name, so the two columns never mix. For
					// example, two listed-stock rows with C8 of 100 and 200 and C12 of 30 and 0
					// give 300 under the C8 key and 30 under the C12 key.
					case "有価証券－上場株式":
						dr[HSZ9111.DATA.C13] = Value.Cast.有価証券＿上場株式;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], "C8_" + (string)dr[HSZ9111.DATA.C11]);
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C12], "C12_" + (string)dr[HSZ9111.DATA.C11]);
						break;

					case "有価証券－非上場株式":
						dr[HSZ9111.DATA.C13] = Value.Cast.有価証券＿非上場株式;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], "C8_" + (string)dr[HSZ9111.DATA.C11]);
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C12], "C12_" + (string)dr[HSZ9111.DATA.C11]);
						break;

					case "有価証券－株式以外":
						dr[HSZ9111.DATA.C13] = Value.Cast.有価証券＿株式以外;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], "C8_" + (string)dr[HSZ9111.DATA.C11]);
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C12], "C12_" + (string)dr[HSZ9111.DATA.C11]);
						break;

					// Although it sits among the securities, this category sums only C8, and under
					// its bare name with no prefix.
					case "特定有価証券":
						dr[HSZ9111.DATA.C13] = Value.Cast.特定有価証券;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], (string)dr[HSZ9111.DATA.C11]);
						break;

					case "匿名組合契約の出資の持分":
						dr[HSZ9111.DATA.C13] = Value.Cast.匿名組合契約の出資の持分;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], "C8_" + (string)dr[HSZ9111.DATA.C11]);
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C12], "C12_" + (string)dr[HSZ9111.DATA.C11]);
						break;

					case "未決済信用取引等に係る権利":
						dr[HSZ9111.DATA.C13] = Value.Cast.未決済信用取引等に係る権利;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], "C8_" + (string)dr[HSZ9111.DATA.C11]);
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C12], "C12_" + (string)dr[HSZ9111.DATA.C11]);
						break;

					case "未決済デリバティブ取引に係る権利":
						dr[HSZ9111.DATA.C13] = Value.Cast.未決済デリバティブ取引に係る権利;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], "C8_" + (string)dr[HSZ9111.DATA.C11]);
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C12], "C12_" + (string)dr[HSZ9111.DATA.C11]);
						break;

					// From here on, each category again uses the single unprefixed C8 total.
					case "貸付金":
						dr[HSZ9111.DATA.C13] = Value.Cast.貸付金;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], (string)dr[HSZ9111.DATA.C11]);
						break;

					case "未収入金":
						dr[HSZ9111.DATA.C13] = Value.Cast.未収入金;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], (string)dr[HSZ9111.DATA.C11]);
						break;

					case "書画骨とう及び美術工芸品":
						dr[HSZ9111.DATA.C13] = Value.Cast.書画骨とう及び美術工芸品;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], (string)dr[HSZ9111.DATA.C11]);
						break;

					case "貴金属類":
						dr[HSZ9111.DATA.C13] = Value.Cast.貴金属類;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], (string)dr[HSZ9111.DATA.C11]);
						break;

					case "動産":
						dr[HSZ9111.DATA.C13] = Value.Cast.動産;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], (string)dr[HSZ9111.DATA.C11]);
						break;

					case "その他の財産－保険の契約に関する権利":
						dr[HSZ9111.DATA.C13] = Value.Cast.その他の財産＿保険の契約に関する権利;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], (string)dr[HSZ9111.DATA.C11]);
						break;

					case "その他の財産－株式に関する権利":
						dr[HSZ9111.DATA.C13] = Value.Cast.その他の財産＿株式に関する権利;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], (string)dr[HSZ9111.DATA.C11]);
						break;

					case "その他の財産－預託金等":
						dr[HSZ9111.DATA.C13] = Value.Cast.その他の財産＿預託金等;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], (string)dr[HSZ9111.DATA.C11]);
						break;

					case "その他の財産－組合等に対する出資":
						dr[HSZ9111.DATA.C13] = Value.Cast.その他の財産＿組合等に対する出資;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], (string)dr[HSZ9111.DATA.C11]);
						break;

					case "その他の財産－信託に関する権利":
						dr[HSZ9111.DATA.C13] = Value.Cast.その他の財産＿信託に関する権利;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], (string)dr[HSZ9111.DATA.C11]);
						break;

					case "その他の財産－無体財産権":
						dr[HSZ9111.DATA.C13] = Value.Cast.その他の財産＿無体財産権;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], (string)dr[HSZ9111.DATA.C11]);
						break;

					case "その他の財産－暗号資産":
						dr[HSZ9111.DATA.C13] = Value.Cast.その他の財産_暗号資産;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], (string)dr[HSZ9111.DATA.C11]);
						break;

					case "その他の財産－上記以外":
						dr[HSZ9111.DATA.C13] = Value.Cast.その他の財産＿上記以外;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], (string)dr[HSZ9111.DATA.C11]);
						break;

					// The three debt categories are summed the same way as assets, into their own
					// totals. No netting against assets happens here.
					case "借入金":
						dr[HSZ9111.DATA.C13] = Value.Cast.借入金;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], (string)dr[HSZ9111.DATA.C11]);
						break;

					case "未払金":
						dr[HSZ9111.DATA.C13] = Value.Cast.未払金;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], (string)dr[HSZ9111.DATA.C11]);
						break;

					case "その他の債務":
						dr[HSZ9111.DATA.C13] = Value.Cast.その他の債務;
						this.SetDictionary(ref dic, (decimal)dr[HSZ9111.DATA.C8], (string)dr[HSZ9111.DATA.C11]);
						break;

					// Any other text, including an empty string, sets C13 to the Null constant and
					// adds nothing to any total. The row is still committed.
					default:
						dr[HSZ9111.DATA.C13] = Value.Cast.Null;
						break;
				}

				// Commits the C13 change made in this pass before the next row is read.
				dr.EndEdit();
			}

			// Each cell is assigned on every run, with 0 when the key is absent. A cell whose
			// category has vanished since the last run is therefore reset rather than keeping its
			// old total.
			D["HSZ911_T_1_1_1"].C = dic.ContainsKey("土地") ? dic["土地"] : 0;
			D["HSZ911_T_1_2_1"].C = dic.ContainsKey("建物") ? dic["建物"] : 0;
			D["HSZ911_T_1_3_1"].C = dic.ContainsKey("山林") ? dic["山林"] : 0;
			D["HSZ911_T_1_4_1"].C = dic.ContainsKey("現金") ? dic["現金"] : 0;
			D["HSZ911_T_1_5_1"].C = dic.ContainsKey("預貯金") ? dic["預貯金"] : 0;
			// These keys must match exactly the "C8_" strings built in the loop. A mismatch would
			// not fail, but the cell would silently get 0.
			D["HSZ911_T_1_6_1"].C = dic.ContainsKey("C8_有価証券－上場株式") ? dic["C8_有価証券－上場株式"] : 0;
			D["HSZ911_T_1_7_1"].C = dic.ContainsKey("C8_有価証券－非上場株式") ? dic["C8_有価証券－非上場株式"] : 0;
			D["HSZ911_T_1_8_1"].C = dic.ContainsKey("C8_有価証券－株式以外") ? dic["C8_有価証券－株式以外"] : 0;
			// Cell numbers are fixed per category, not by position in this list. This one is 34,
			// and the crypto-asset and "other than above" rows below use 24 and 23.
			D["HSZ911_T_1_34_1"].C = dic.ContainsKey("特定有価証券") ? dic["特定有価証券"] : 0;
			D["HSZ911_T_1_9_1"].C = dic.ContainsKey("C8_匿名組合契約の出資の持分") ? dic["C8_匿名組合契約の出資の持分"] : 0;
			D["HSZ911_T_1_10_1"].C = dic.ContainsKey("C8_未決済信用取引等に係る権利") ? dic["C8_未決済信用取引等に係る権利"] : 0;
			D["HSZ911_T_1_11_1"].C = dic.ContainsKey("C8_未決済デリバティブ取引に係る権利") ? dic["C8_未決済デリバティブ取引に係る権利"] : 0;
			D["HSZ911_T_1_12_1"].C = dic.ContainsKey("貸付金") ? dic["貸付金"] : 0;
			D["HSZ911_T_1_13_1"].C = dic.ContainsKey("未収入金") ? dic["未収入金"] : 0;
			D["HSZ911_T_1_14_1"].C = dic.ContainsKey("書画骨とう及び美術工芸品") ? dic["書画骨とう及び美術工芸品"] : 0;
			D["HSZ911_T_1_15_1"].C = dic.ContainsKey("貴金属類") ? dic["貴金属類"] : 0;
			D["HSZ911_T_1_16_1"].C = dic.ContainsKey("動産") ? dic["動産"] : 0;
			D["HSZ911_T_1_17_1"].C = dic.ContainsKey("その他の財産－保険の契約に関する権利") ? dic["その他の財産－保険の契約に関する権利"] : 0;
			D["HSZ911_T_1_18_1"].C = dic.ContainsKey("その他の財産－株式に関する権利") ? dic["その他の財産－株式に関する権利"] : 0;
			D["HSZ911_T_1_19_1"].C = dic.ContainsKey("その他の財産－預託金等") ? dic["その他の財産－預託金等"] : 0;
			D["HSZ911_T_1_20_1"].C = dic.ContainsKey("その他の財産－組合等に対する出資") ? dic["その他の財産－組合等に対する出資"] : 0;
			D["HSZ911_T_1_21_1"].C = dic.ContainsKey("その他の財産－信託に関する権利") ? dic["その他の財産－信託に関する権利"] : 0;
			D["HSZ911_T_1_22_1"].C = dic.ContainsKey("その他の財産－無体財産権") ? dic["その他の財産－無体財産権"] : 0;
			D["HSZ911_T_1_24_1"].C = dic.ContainsKey("その他の財産－暗号資産") ? dic["その他の財産－暗号資産"] : 0;
			D["HSZ911_T_1_23_1"].C = dic.ContainsKey("その他の財産－上記以外") ? dic["その他の財産－上記以外"] : 0;
			// Debt totals go to cells 31 to 33.
			D["HSZ911_T_1_31_1"].C = dic.ContainsKey("借入金") ? dic["借入金"] : 0;
			D["HSZ911_T_1_32_1"].C = dic.ContainsKey("未払金") ? dic["未払金"] : 0;
			D["HSZ911_T_1_33_1"].C = dic.ContainsKey("その他の債務") ? dic["その他の債務"] : 0;
			// The _2 cells hold the C12 totals and exist only for the six categories that are
			// summed with prefixes.
			D["HSZ911_T_1_6_2"].C = dic.ContainsKey("C12_有価証券－上場株式") ? dic["C12_有価証券－上場株式"] : 0;
			D["HSZ911_T_1_7_2"].C = dic.ContainsKey("C12_有価証券－非上場株式") ? dic["C12_有価証券－非上場株式"] : 0;
			D["HSZ911_T_1_8_2"].C = dic.ContainsKey("C12_有価証券－株式以外") ? dic["C12_有価証券－株式以外"] : 0;
			D["HSZ911_T_1_9_2"].C = dic.ContainsKey("C12_匿名組合契約の出資の持分") ? dic["C12_匿名組合契約の出資の持分"] : 0;
			D["HSZ911_T_1_10_2"].C = dic.ContainsKey("C12_未決済信用取引等に係る権利") ? dic["C12_未決済信用取引等に係る権利"] : 0;
			D["HSZ911_T_1_11_2"].C = dic.ContainsKey("C12_未決済デリバティブ取引に係る権利") ? dic["C12_未決済デリバティブ取引に係る権利"] : 0;
		}

		/// <summary>
		/// Dictionaryの内容を設定する
		/// </summary>
		private void SetDictionary(ref Dictionary<string, decimal> dic_, decimal value_, string kbn_)
		{
			// On the first occurrence of a key, the value is inserted. Later occurrences add to
			// it, so values of 100 and then 50 for the same key leave 150.
			if (dic_.ContainsKey(kbn_))
				dic_[kbn_] += value_;
			else
				dic_.Add(kbn_, value_);
		}
	}
}
