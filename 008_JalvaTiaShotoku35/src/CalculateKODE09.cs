/*
 * Fills the KODE09 breakdown used for resident tax from the KKIHON rows and from the taxpayer's
 * total income in KOA024_T_1_0_2. Calculate first clears spouse columns 11 and 12. It then fills
 * either the spouse deduction (rows 2–3) or the special spouse deduction (rows 4–12) from the
 * static tables. Last, it loops over rows 1–12 to set the dependant flags, the dependant and
 * disability amounts, and the counts in section 4. Birth dates go through HasBirthDay and
 * IsBornOnOrBefore, which treat a missing or unreadable date as not born on or before the limit.
 * Any exception is rethrown wrapped in a LambdaException.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// KODE09（住民税の計算用の内訳）の計算を行います。
	/// 基本情報（KKIHON）の配偶者・扶養親族と本人の合計所得金額（KOA024_T_1_0_2）から、
	/// 配偶者控除・配偶者特別控除（所得税は列11、住民税は列12）、扶養親族の数（列1）、
	/// 住民税の扶養控除（列2）と障害者控除（列3）、所得税の障害者控除の合計（KKIHON_T_2_9_13）、
	/// 所得金額調整控除の判定に使う人数（区分4）を求めます。
	/// 読み手：KOA024（所得税の配偶者（特別）控除）、KOF010（住民税の各控除・非課税判定）、KOA021（所得金額調整控除）。
	/// CalculateMain は KKIHON の後と KOA024 の後にこれを呼ぶので、合計所得金額は KOA024 の計算結果を使います。
	/// </summary>
	public class CalculateKODE09 : ICalculate
	{
		#region 控除額の表

		/// <summary>配偶者特別控除の行（4～12）ごとの、配偶者の合計所得金額の上限</summary>
		private static readonly decimal[] SpouseIncomeLimit = { 950000, 1000000, 1050000, 1100000, 1150000, 1200000, 1250000, 1300000, 1330000 };

		/// <summary>所得税の配偶者特別控除額［行4～12］［本人の合計所得金額 900万以下・950万以下・1,000万以下］</summary>
		private static readonly decimal[,] ShotokuTokubetsu = {
			{ 380000, 260000, 130000 }, { 360000, 240000, 120000 }, { 310000, 210000, 110000 },
			{ 260000, 180000, 90000 }, { 210000, 140000, 70000 }, { 160000, 110000, 60000 },
			{ 110000, 80000, 40000 }, { 60000, 40000, 20000 }, { 30000, 20000, 10000 } };

		/// <summary>住民税の配偶者特別控除額（48万超100万以下は一つの区分なので行5にまとめ、行4は使いません）</summary>
		private static readonly decimal[,] JuminTokubetsu = {
			{ 0, 0, 0 }, { 330000, 220000, 110000 }, { 310000, 210000, 110000 },
			{ 260000, 180000, 90000 }, { 210000, 140000, 70000 }, { 160000, 110000, 60000 },
			{ 110000, 80000, 40000 }, { 60000, 40000, 20000 }, { 30000, 20000, 10000 } };

		/// <summary>配偶者控除額［一般・老人］［本人の所得区分］</summary>
		private static readonly decimal[,] ShotokuHaigusha = { { 380000, 260000, 130000 }, { 480000, 320000, 160000 } };
		private static readonly decimal[,] JuminHaigusha = { { 330000, 220000, 110000 }, { 380000, 260000, 130000 } };

		#endregion

		public string FormName
		{
			get { return "KODE09"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// When the return type is 翌年準確, both birth-date limits move one era year later
				// (昭和30 and 平成14 instead of 29 and 13).
				bool yokunen = D["KKIHON_T_1_3_1"].S == "翌年準確";
				// 老人（70歳以上）と23歳未満の生年月日の境（KKIHON の計算と同じ日付）
				DateTime roujin = Utility.WarekiToDateTime("昭和", yokunen ? "30" : "29", "1", "1");
				DateTime under23 = Utility.WarekiToDateTime("平成", yokunen ? "14" : "13", "1", "2");

				#region 配偶者控除・配偶者特別控除（列11・列12）
				// All rows are cleared first, so an earlier result does not survive when the
				// spouse is removed or the spouse income moves into another row.
				for (int r = 2; r <= 12; r++)
				{
					D["KODE09_T_1_11_" + r].C = 0;
					D["KODE09_T_1_12_" + r].C = 0;
				}
				decimal total = D["KOA024_T_1_0_2"].C;      // 本人の合計所得金額
				decimal spouseIncome = D["KKIHON_T_2_10_2"].C;  // 配偶者の合計所得金額
				// A spouse counts only when KKIHON_T_2_1_2 is non-empty. Spouse income alone does
				// not make one.
				bool hasSpouse = D["KKIHON_T_2_1_2"].S != "";
				// 同一生計配偶者（合計所得金額48万円以下）
				D["KODE09_T_1_1_14"].I = (hasSpouse && spouseIncome <= 480000) ? 1 : 0;

				// 本人の合計所得金額が1,000万円を超えると、どちらの控除もありません。
				if (hasSpouse && total <= 10000000)
				{
					// k picks the table column from the taxpayer's income. Up to 9,000,000 gives
					// 0, up to 9,500,000 gives 1, and up to 10,000,000 gives 2. For example,
					// 9,200,000 gives k = 1.
					int k = total <= 9000000 ? 0 : total <= 9500000 ? 1 : 2;
					if (spouseIncome <= 480000)
					{
						// 行2：一般の控除対象配偶者、行3：老人控除対象配偶者
						int old = IsBornOnOrBefore(D, 2, roujin) ? 1 : 0;
						// With old = 1 the amounts go to row 3 from the second table row. For
						// example, an elderly spouse with k = 0 gets 480,000 for income tax and
						// 380,000 for resident tax.
						D["KODE09_T_1_11_" + (2 + old)].C = ShotokuHaigusha[old, k];
						D["KODE09_T_1_12_" + (2 + old)].C = JuminHaigusha[old, k];
					}
					else if (spouseIncome <= 1330000)
					{
						// The loop stops at the first limit that is at or above the spouse income.
						// The 1,330,000 check above equals the last limit, so t stays inside the
						// array. For example, 1,020,000 stops at t = 2 (limit 1,050,000), and row
						// 6 gets ShotokuTokubetsu[2, k].
						int t = 0;
						while (spouseIncome > SpouseIncomeLimit[t]) t++;
						D["KODE09_T_1_11_" + (4 + t)].C = ShotokuTokubetsu[t, k];
						// Resident tax has no separate band up to 950,000, so t = 0 is raised to 1
						// and both first bands land in row 5. For example, 900,000 with k = 0 puts
						// 380,000 in column 11 row 4 and 330,000 in column 12 row 5.
						int tj = Math.Max(t, 1);
						D["KODE09_T_1_12_" + (4 + tj)].C = JuminTokubetsu[tj, k];
					}
				}
				#endregion

				#region 扶養親族（列1・列2）、障害者控除（列3）、所得金額調整控除の人数（区分4）
				decimal count = 0, fuyo = 0, shogaiJumin = 0, shogaiShotoku = 0;
				int tokushoDokyo = 0, tokushoSonota = 0, youngs = 0;
				for (int r = 1; r <= 12; r++)
				{
					// Row 1 is always a target. Row 2 is a target only when the same-livelihood
					// flag set above is 1. Rows 3–12 are targets only when their category is one
					// of the five listed values, and any other text excludes the row.
					string kubun = D["KKIHON_T_2_8_" + r].S;
					// 本人（行1）、同一生計配偶者（行2）、扶養親族（行3～12、年少を含む）が対象です。
					bool target = r == 1 ? true
						: r == 2 ? D["KODE09_T_1_1_14"].I == 1
						: kubun == "一般" || kubun == "特定" || kubun == "老人" || kubun == "老親等" || kubun == "年少";
					if (r >= 3)
					{
						D["KODE09_T_1_1_" + r].I = target ? 1 : 0;
						// 年少 rows are counted as dependants but get 0 here, as does any category
						// not listed.
						D["KODE09_T_1_2_" + r].C = kubun == "一般" ? 330000 : kubun == "特定" ? 450000
							: kubun == "老人" ? 380000 : kubun == "老親等" ? 450000 : 0;
						// Column 1 is read back as a decimal, so count ends up as the number of
						// target rows among rows 3–12.
						count += D["KODE09_T_1_1_" + r].C;
						fuyo += D["KODE09_T_1_2_" + r].C;
					}

					// Disability is read only for target rows, so a non-target row gets 0 in
					// column 3 even when its disability field is filled.
					string shogai = target ? D["KKIHON_T_2_9_" + r].S : "";
					// Row 1 is never treated as living together, so a specially disabled taxpayer
					// always gets 300,000 and 400,000.
					bool dokyo = r >= 2 && D["KKIHON_T_2_7_" + r].S == "同居";
					decimal jumin = 0, shotoku = 0;
					if (shogai == "障害")
					{
						jumin = 260000; shotoku = 270000;
					}
					else if (shogai == "特別障害")
					{
						jumin = dokyo ? 530000 : 300000; shotoku = dokyo ? 750000 : 400000;
						if (r >= 3)
						{
							// Only dependant rows 3–12 add to the section 4 counts, while rows 1
							// and 2 still add to both disability totals.
							if (dokyo) tokushoDokyo++; else tokushoSonota++;
						}
					}
					D["KODE09_T_1_3_" + r].C = jumin;
					shogaiJumin += jumin;
					shogaiShotoku += shotoku;

					// A dependant counts as under 23 only when it has a full birth date and is not
					// born on or before the day before the under-23 limit. HasBirthDay is checked
					// as well because IsBornOnOrBefore also returns false for a missing date, and
					// without the check such a row would be counted.
					if (r >= 3 && target && !IsBornOnOrBefore(D, r, under23.AddDays(-1)) && HasBirthDay(D, r))
					{
						youngs++;
					}
				}
				D["KODE09_T_1_1_13"].C = count;
				D["KODE09_T_1_2_13"].C = fuyo;
				D["KODE09_T_1_3_13"].C = shogaiJumin;
				// The income-tax disability total is written back into KKIHON rather than KODE09.
				// It is the only KKIHON value this method writes.
				D["KKIHON_T_2_9_13"].C = shogaiShotoku;
				// 特別障害者である扶養親族（同居・その他）と、23歳未満の扶養親族の数
				D["KODE09_T_4_17_11"].I = tokushoDokyo;
				D["KODE09_T_4_22_11"].I = tokushoSonota;
				D["KODE09_T_4_18_11"].I = youngs;
				#endregion
			}
			catch (Exception e)
			{
				throw new LambdaException("KODE09 Calc Error", e);
			}
		}

		/// <summary>行 r の人の生年月日が入っているか</summary>
		private static bool HasBirthDay(DataManager D, int r)
		{
			return D["KKIHON_T_2_3_" + r].S != "" && D["KKIHON_T_2_4_" + r].I != 0
				&& D["KKIHON_T_2_5_" + r].I != 0 && D["KKIHON_T_2_6_" + r].I != 0;
		}

		/// <summary>行 r の人が day_ 以前の生まれか（生年月日が読めなければ false）</summary>
		private static bool IsBornOnOrBefore(DataManager D, int r, DateTime day_)
		{
			// A missing date part returns false before any conversion is tried, and the catch
			// below turns any conversion failure into false, so callers see an unknown date as not
			// born on or before day_.
			if (!HasBirthDay(D, r))
			{
				return false;
			}
			try
			{
				return Utility.WarekiToDateTime(D["KKIHON_T_2_3_" + r].S, D["KKIHON_T_2_4_" + r].S,
					D["KKIHON_T_2_5_" + r].S, D["KKIHON_T_2_6_" + r].S) <= day_;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
