/*
 * Fills derived fields of each KOC0501 row, visited in VIEWIDX order, and of the KOC0502 rows
 * linked to it by C1. For each KOC0501 row it copies header values from DataManager entries,
 * writes GengoNo results into paired code columns and computes expense totals. It then processes
 * the matching KOC0502 rows before finishing the parent row's remaining columns. Those child rows
 * read C1001, VIEWIDX, C2352, C3353, C3354 and C3552 from the parent, so C3354 and C3552 must be
 * computed before the inner loop. Totals are written only when Utility.DataFieldInputCheck passes,
 * and any exception is rethrown as a LambdaException.
 */
using System;
using System.Data;
using JalvaTia;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35 {
	public class CalculateKOC050 : ICalculate // KOC050_所得_計算書（昭和33年分～平成４年分用）
	{
		public string FormName {
			get { return "KOC050"; }
		}
		public void Calculate(DataManager D, EventArgs eventArgs_) {
			try {
				foreach (DataRow R1 in D.T.Tables["KOC0501"].Select("", "VIEWIDX")) {
					R1.BeginEdit();
					// 給与以外の摘要
					string S = R1["C1001"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "");
					R1["C10"] = S;
					R1["C1021"] = D["KKIHON_T_1_5_1"].S;
					R1["C1031"] = D["KKIHON_T_1_7_1"].S;
					R1["C1032"] = D["KKIHON_T_1_7_2"].S;
					R1["C1033"] = D["KKIHON_T_1_7_3"].S;
					R1["C1041"] = D["X_NOZEISHANMKN"].S;
					R1["C1042"] = D["X_NOZEISHANM"].S;
					R1["C1051"] = D["X_SHOKUGYO"].S;
					// 各所得の内容
					if (Utility.DataFieldInputCheck(R1, "C2001")) {
						R1["C2001"] = S;
					}
					// 利子_市区町村
					R1["C2111"] = Utility.GengoNo((string)R1["C2112"]);
					R1["C2121"] = Utility.GengoNo((string)R1["C2122"]);
					// 配当_市区町村
					R1["C2151"] = Utility.GengoNo((string)R1["C2152"]);
					R1["C2161"] = Utility.GengoNo((string)R1["C2162"]);
					// 不動産_市区町村
					R1["C2401"] = Utility.GengoNo((string)R1["C2402"]);
					R1["C2411"] = Utility.GengoNo((string)R1["C2412"]);
					R1["C2421"] = Utility.GengoNo((string)R1["C2422"]);
					R1["C2431"] = Utility.GengoNo((string)R1["C2432"]);
					// 減価償却費_市区町村
					R1["C3004"] = Utility.GengoNo((string)R1["C3005"]);
					R1["C3019"] = Utility.GengoNo((string)R1["C3020"]);
					R1["C3034"] = Utility.GengoNo((string)R1["C3035"]);
					// 地代家賃等_市区町村
					R1["C3104"] = Utility.GengoNo((string)R1["C3105"]);
					R1["C3119"] = Utility.GengoNo((string)R1["C3120"]);
					R1["C3134"] = Utility.GengoNo((string)R1["C3135"]);
					if (Utility.DataFieldInputCheck(R1, "C3100")) {
						R1["C3100"] = (decimal)R1["C3009"] + (decimal)R1["C3024"] + (decimal)R1["C3039"];
					}
					if (Utility.DataFieldInputCheck(R1, "C3200")) {
						R1["C3200"] = (decimal)R1["C3109"] + (decimal)R1["C3124"] + (decimal)R1["C3139"];
					}
					if (Utility.DataFieldInputCheck(R1, "C3302")) {
						R1["C3302"] = (decimal)R1["C3200"];
					}
					if (Utility.DataFieldInputCheck(R1, "C3305")) {
						// C3305 is the smaller of C3302 × 0.9 × C3303 × C3304 and C3302 × 0.95,
						// rounded down to 0 places. With C3302 = 1000 and C3303 = C3304 = 1 it is
						// min(900, 950) = 900; with C3303 = 2 it is capped at 950.
						R1["C3305"] = Utility.RoundDown(Math.Min((decimal)R1["C3302"] * 0.9m * (decimal)R1["C3303"] * (decimal)R1["C3304"], (decimal)R1["C3302"] * 0.95m), 0);
					}
					if (Utility.DataFieldInputCheck(R1, "C3354")) {
						// Depends on C3100, C3200 and C3305, which are computed just above in that
						// order.
						R1["C3354"] = (decimal)R1["C3100"] + (decimal)R1["C3200"] - (decimal)R1["C3305"];
					}
					// 山林所得の内容
					// 山林不動産
					R1["C3404"] = Utility.GengoNo((string)R1["C3405"]);
					R1["C3419"] = Utility.GengoNo((string)R1["C3420"]);
					R1["C3434"] = Utility.GengoNo((string)R1["C3435"]);
					R1["C3449"] = Utility.GengoNo((string)R1["C3450"]);
					if (Utility.DataFieldInputCheck(R1, "C3552")) {
						R1["C3552"] = (decimal)R1["C3409"] + (decimal)R1["C3424"] + (decimal)R1["C3439"] + (decimal)R1["C3454"];
					}
					// 控除内訳書
					foreach (DataRow R2 in D.T.Tables["KOC0502"].Select(String.Format("C1 = '{0}'", (int)R1["C1"]))) {
						R2.BeginEdit();
						R2["C11"] = (string)R1["C1001"];
						R2["C12"] = (int)R1["VIEWIDX"];
						R2["C100"] = (string)R2["C101"] + (string)R2["C102"];
						// 控除金額
						if (Utility.DataFieldInputCheck(R2, "C120")) {
							// Only a child with both C3 and C2 equal to 1 takes C120 from the
							// parent's C2352 and gets A_C120 = 4; any other child gets A_C120 = 2
							// and keeps its C120.
							if (((int)R2["C3"] == 1) && ((int)R2["C2"] == 1)) {
								R2["A_C120"] = (byte)4;
								R2["C120"] = (decimal)R1["C2352"];
							} else {
								R2["A_C120"] = (byte)2;
							}
						}
						// 使用する割合で計算した共通経費の金額など
						if (Utility.DataFieldInputCheck(R2, "C140")) {
							if (((int)R2["C3"] == 1) && ((int)R2["C2"] == 1)) {
								R2["A_C140"] = (byte)4;
								R2["C140"] = (decimal)R1["C3353"] + (decimal)R1["C3354"] + (decimal)R1["C3552"];
							} else {
								R2["A_C140"] = (byte)2;
							}
						}
						// 差引金額
						if (Utility.DataFieldInputCheck(R2, "C260")) {
							// C260 and C160 must be computed before C290 and C190, which subtract
							// C280 and C180 from them.
							R2["C260"] = (decimal)R2["C220"] - (decimal)R2["C242"] - (decimal)R2["C240"];
						}
						// 差引金額
						if (Utility.DataFieldInputCheck(R2, "C160")) {
							R2["C160"] = (decimal)R2["C120"] - (decimal)R2["C142"] - (decimal)R2["C140"];
						}
						// 差引金額
						if (Utility.DataFieldInputCheck(R2, "C290")) {
							R2["C290"] = (decimal)R2["C260"] - (decimal)R2["C280"];
						}
						// 差引金額
						if (Utility.DataFieldInputCheck(R2, "C190")) {
							R2["C190"] = (decimal)R2["C160"] - (decimal)R2["C180"];
						}
						R2.EndEdit();
					}
					// 収納金額_所在地市区町村コード
					R1["C4005"] = Utility.GengoNo((string)R1["C4006"]);
					R1["C4035"] = Utility.GengoNo((string)R1["C4036"]);
					// 収納金額_固定資産評価額等_市区町村コード
					R1["C4010"] = Utility.GengoNo((string)R1["C4011"]);
					R1["C4040"] = Utility.GengoNo((string)R1["C4041"]);
					R1["C4015"] = Utility.GengoNo((string)R1["C4016"]);
					R1["C4045"] = Utility.GengoNo((string)R1["C4046"]);
					// C4400 sums C4209, C4224, C4239, C4309, C4324 and C4339. The GengoNo lines
					// after it write other columns, so their placement does not affect this total.
					if (Utility.DataFieldInputCheck(R1, "C4400")) {
						R1["C4400"] = (decimal)R1["C4209"] + (decimal)R1["C4224"] + (decimal)R1["C4239"] + (decimal)R1["C4309"] + (decimal)R1["C4324"] + (decimal)R1["C4339"];
					}
					// 貸付金明細表
					// 貸付金_4貸付金_貸付先_市区町村コード
					R1["C4204"] = Utility.GengoNo((string)R1["C4205"]);
					R1["C4219"] = Utility.GengoNo((string)R1["C4220"]);
					R1["C4234"] = Utility.GengoNo((string)R1["C4235"]);
					// 定期預金等の明細表
					// 定期預金_8定期預金_預貯金先_市区町村コード
					R1["C4304"] = Utility.GengoNo((string)R1["C4305"]);
					R1["C4319"] = Utility.GengoNo((string)R1["C4320"]);
					R1["C4334"] = Utility.GengoNo((string)R1["C4335"]);
					R1.EndEdit();
				}
			} catch (Exception E) {
				throw new LambdaException("KOC050 Calc Error", E);
			}
		}
	}
}
