/*
 * Fills derived fields of the KOC0201 and KOC0202 tables in the DataManager's data set, one row at
 * a time inside BeginEdit/EndEdit. The first loop strips line breaks from the description text,
 * writes GengoNo results into paired code columns and sums several amount columns. The second loop
 * then finds the KOC0201 row whose C1 matches and pulls its C1075, C1354 and C1600 into C120 and
 * C140, so the KOC0201 loop must finish first. Each total is written only when
 * Utility.DataFieldInputCheck returns true for its target column, and any exception is rethrown as
 * a LambdaException that carries the original.
 */
using System;
using System.Data;
using JalvaTia;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
	class CalculateKOC020 : ICalculate // KOC020_所得_計算書（平成27年分以降用）
	{
		public string FormName {
			get { return "KOC020"; }
		}
		public void Calculate(DataManager D, EventArgs eventArgs_) {
			try {
				foreach (DataRow R1 in D.T.Tables["KOC0201"].Rows) {
					R1.BeginEdit();
					// 給与以外の摘要
					R1["C10"] = R1["C1001"].ToString().Replace("\r\n", "").Replace("\r", "").Replace("\n", "");

					// 合計
					if (Utility.DataFieldInputCheck(R1, "C1075")) {
						// Any DBNull among the four summed cells fails the decimal cast and aborts
						// the whole calculation.
						R1["C1075"] = (decimal)R1["C1056"] + (decimal)R1["C1062"] + (decimal)R1["C1068"] + (decimal)R1["C1074"];
					}

					// 資産の所在地_市区町村コード
					R1["C1021"] = Utility.GengoNo((string)R1["C1022"]);
					R1["C1026"] = Utility.GengoNo((string)R1["C1027"]);
					R1["C1031"] = Utility.GengoNo((string)R1["C1032"]);
					R1["C1051"] = Utility.GengoNo((string)R1["C1052"]);
					R1["C1057"] = Utility.GengoNo((string)R1["C1058"]);
					R1["C1063"] = Utility.GengoNo((string)R1["C1064"]);
					R1["C1069"] = Utility.GengoNo((string)R1["C1070"]);

					// 賃貸資産の市区町村等コード
					R1["C1104"] = Utility.GengoNo((string)R1["C1105"]);
					R1["C1119"] = Utility.GengoNo((string)R1["C1120"]);
					R1["C1134"] = Utility.GengoNo((string)R1["C1135"]);
					R1["C1149"] = Utility.GengoNo((string)R1["C1150"]);

					// 地代等の所在地※市区町村コード
					R1["C1404"] = Utility.GengoNo((string)R1["C1405"]);
					R1["C1419"] = Utility.GengoNo((string)R1["C1420"]);
					R1["C1434"] = Utility.GengoNo((string)R1["C1435"]);

					// 経費_地代等の市町村コード
					R1["C2005"] = Utility.GengoNo((string)R1["C2006"]);
					R1["C2030"] = Utility.GengoNo((string)R1["C2031"]);
					R1["C2010"] = Utility.GengoNo((string)R1["C2011"]);
					R1["C2035"] = Utility.GengoNo((string)R1["C2036"]);
					R1["C2015"] = Utility.GengoNo((string)R1["C2016"]);
					R1["C2040"] = Utility.GengoNo((string)R1["C2041"]);

					// 経費_賃借料の市区町村
					R1["C2304"] = Utility.GengoNo((string)R1["C2305"]);
					R1["C2319"] = Utility.GengoNo((string)R1["C2320"]);
					R1["C2334"] = Utility.GengoNo((string)R1["C2335"]);
					R1["C2349"] = Utility.GengoNo((string)R1["C2350"]);

					// 減価償却費
					if (Utility.DataFieldInputCheck(R1, "C1300")) {
						R1["C1300"] = (decimal)R1["C1109"] + (decimal)R1["C1124"] + (decimal)R1["C1139"] + (decimal)R1["C1154"];
					}
					// 貸付金利子等
					if (Utility.DataFieldInputCheck(R1, "C1351")) {
						R1["C1351"] = ((decimal)R1["C1352"] > 0) ? (decimal)R1["C1300"] : 0;
					}
					// 差引業務に使用する割合で計算した部分
					if (Utility.DataFieldInputCheck(R1, "C1354")) {
						// With C1300 = 300 and C1352 = 100, C1351 is 300 and C1354 =
						// NegativeToZero(300 - 100) = 200; with C1352 = 0, C1354 takes C1300
						// directly. C1351 is set just above, so the two must stay in this order.
						R1["C1354"] = ((decimal)R1["C1352"] > 0) ? Utility.NegativeToZero((decimal)R1["C1351"] - (decimal)R1["C1352"]) : (decimal)R1["C1300"];
					}
					// 貸倒
					if (Utility.DataFieldInputCheck(R1, "C1600")) {
						R1["C1600"] = (decimal)R1["C1409"] + (decimal)R1["C1424"] + (decimal)R1["C1439"];
					}
					// 広告宣伝費
					if (Utility.DataFieldInputCheck(R1, "C2500")) {
						R1["C2500"] = (decimal)R1["C2309"] + (decimal)R1["C2324"] + (decimal)R1["C2339"] + (decimal)R1["C2354"];
					}
					R1.EndEdit();
				}

				// 控除内訳書
				foreach (DataRow R2 in D.T.Tables["KOC0202"].Rows) {
					R2.BeginEdit();
					// For a C3 of 1 or 2, A_C120 becomes 4 and C120 is taken from the matching
					// KOC0201 row when C98 or C99 respectively is 1, or set to 0 otherwise; any
					// other C3 sets A_C120 to 2 and leaves C120 as it is.
					if (Utility.DataFieldInputCheck(R2, "C120")) {
						if ((int)R2["C3"] == 1) {
							R2["A_C120"] = (byte)4;
							if ((byte)R2["C98"] == 1) {
								// If no KOC0201 row has this C1, C120 keeps its old value; if
								// several do, only the first is read.
								DataRow[] R0 = D.T.Tables["KOC0201"].Select(String.Format("C1 = {0}", (int)R2["C1"]));
								if (R0.Length > 0) { R2["C120"] = (decimal)R0[0]["C1075"]; }
							} else {
								R2["C120"] = 0;
							}
						} else if ((int)R2["C3"] == 2) {
							R2["A_C120"] = (byte)4;
							if ((byte)R2["C99"] == 1) {
								DataRow[] R0 = D.T.Tables["KOC0201"].Select(String.Format("C1 = {0}", (int)R2["C1"]));
								if (R0.Length > 0) { R2["C120"] = (decimal)R0[0]["C1075"]; }
							} else {
								R2["C120"] = 0;
							}
						} else {
							R2["A_C120"] = (byte)2;
						}
					}
					// Same branching as C120, but the value is C1354 plus C1600 from the matched
					// row.
					if (Utility.DataFieldInputCheck(R2, "C140")) {
						if ((int)R2["C3"] == 1) {
							R2["A_C140"] = (byte)4;
							if ((byte)R2["C98"] == 1) {
								DataRow[] R0 = D.T.Tables["KOC0201"].Select(String.Format("C1 = {0}", (int)R2["C1"]));
								if (R0.Length > 0) { R2["C140"] = (decimal)R0[0]["C1354"] + (decimal)R0[0]["C1600"]; }
							} else {
								R2["C140"] = 0;
							}
						} else if ((int)R2["C3"] == 2) {
							R2["A_C140"] = (byte)4;
							if ((byte)R2["C99"] == 1) {
								DataRow[] R0 = D.T.Tables["KOC0201"].Select(String.Format("C1 = {0}", (int)R2["C1"]));
								if (R0.Length > 0) { R2["C140"] = (decimal)R0[0]["C1354"] + (decimal)R0[0]["C1600"]; }
							} else {
								R2["C140"] = 0;
							}
						} else {
							R2["A_C140"] = (byte)2;
						}
					}
					// A C3 of 1 falls to the default branch together with any unlisted value.
					switch ((int)R2["C3"]) {
						case 2:
							R2["C100"] = "長期";
							break;
						case 3:
						case 4:
							R2["C100"] = (string)R2["C101"];
							break;
						default:
							R2["C100"] = "短期";
							break;
					}
					// C160 must be computed before C190, which subtracts C180 from it.
					if (Utility.DataFieldInputCheck(R2, "C160")) {
						R2["C160"] = (decimal)R2["C120"] - (decimal)R2["C140"];
					}
					if (Utility.DataFieldInputCheck(R2, "C190")) {
						R2["C190"] = (decimal)R2["C160"] - (decimal)R2["C180"];
					}
					if (Utility.DataFieldInputCheck(R2, "C290")) {
						R2["C290"] = (decimal)R2["C260"] - (decimal)R2["C280"];
					}
					R2.EndEdit();
				}
			}
			catch (Exception E) {
				throw new LambdaException("KOC020 Calc Error", E);
			}
		}
	}
}
