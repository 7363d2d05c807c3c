/*
 * Fills the KODE91 entries of a DataManager from entries that other forms keep in the same store,
 * by copying values, choosing a value by condition, wrapping text in parentheses and turning text
 * into numeric codes. Calculate runs its regions from top to bottom, and some regions read KODE91
 * entries that an earlier region has just written, so the order of the regions matters. Many
 * blocks depend on X_KKIHON_T_1_22_1: some act only when it is 3 or 4, and some only when it is 3.
 * In the branches that don't apply, those blocks write zeros or empty strings, so values from an
 * earlier call are overwritten. Anything thrown inside the regions is rethrown as a
 * LambdaException, and any writes made before the failure stay in the store.
 */
#pragma warning disable 1591
// ReSharper disable InconsistentNaming
// ReSharper disable ArrangeThisQualifier
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35 {
	/// <summary>
	/// Implements ICalculate and declares no fields, so each call works only on the DataManager
	/// passed in and keeps no state between calls.
	/// </summary>
	public class CalculateKODE91 : ICalculate {
		#region Properties
		/// <summary>
		/// The constant name of the form; most writes below go to keys with this same prefix.
		/// </summary>
		public string FormName => "KODE91";
		#endregion
		#region Calculate
		/// <summary>
		/// Reads and writes entries of D through its string indexer and returns nothing; eventArgs_
		/// is never read in the body.
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_) {
			// ReSharper disable InconsistentNaming
			// ReSharper disable once FunctionComplexityOverflow
			try {
				#region 1_1 元号・基準日
				{
					D["X_NENBUNera"].C = 5;
					D["X_NENBUNyy"].C = 5;

					// The three entries with minus offsets are read again in region 22_1, so this
					// region must run before that one.
					D["KODE91_T_1_1_1"].C = D["X_NENBUNyy"].I + 1;
					D["KODE91_T_1_1_2"].C = D["X_NENBUNyy"].I - 3;
					D["KODE91_T_1_1_3"].C = D["X_NENBUNyy"].I - 2;
					D["KODE91_T_1_1_4"].C = D["X_NENBUNyy"].I - 1;
				}
				#endregion

				#region 1_3 税額 雑一時所得金額
				{
					// Takes the absolute value of the source when X_KKIHON_T_1_22_1 is 3 or 4, and
					// 0 otherwise. For example, a source of -1200 gives 1200 and a source of 1200
					// gives 1200.
					D["KODE91_T_1_3_1"].C = (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) ? ((D["KOA027_T_2_1_3"].C >= 0) ? D["KOA027_T_2_1_3"].C : -D["KOA027_T_2_1_3"].C) : 0;
					// This line and the next are gated on 1 or 2, while the line above is gated on
					// 3 or 4. For any one gate value, at most one of the two groups can be
					// non-zero, and a value outside 1 to 4 leaves all three at 0.
					D["KODE91_T_1_3_2"].C = (D["X_KKIHON_T_1_22_1"].I == 1 || D["X_KKIHON_T_1_22_1"].I == 2) ? ((D["KOA080_T_2_1_2"].C >= 0) ? D["KOA080_T_2_1_2"].C : -D["KOA080_T_2_1_2"].C) : 0;
					D["KODE91_T_1_3_3"].C = (D["X_KKIHON_T_1_22_1"].I == 1 || D["X_KKIHON_T_1_22_1"].I == 2) ? ((D["KOA080_T_3_1_3"].C >= 0) ? D["KOA080_T_3_1_3"].C : -D["KOA080_T_3_1_3"].C) : 0;
					// Has no gate, so this entry always holds the absolute value of the KOB670
					// source.
					D["KODE91_T_1_3_4"].C = ((D["KOB670_T_2_1_3"].C >= 0) ? D["KOB670_T_2_1_3"].C : -D["KOB670_T_2_1_3"].C);
				}
				#endregion

				#region 2_1 適用額
				{
					// When the paired flag text equals "特", the value is wrapped in parentheses;
					// otherwise it is copied as it is. The next three lines repeat this for the
					// other three flag and value pairs.
					D["KODE91_T_2_2_1"].S = (D["KOA024_T_9_3_1"].S == "特") ? "(" + D["KOA024_T_9_2_1"].S + ")" : D["KOA024_T_9_2_1"].S;
					D["KODE91_T_2_2_2"].S = (D["KOA024_T_9_5_1"].S == "特") ? "(" + D["KOA024_T_9_4_1"].S + ")" : D["KOA024_T_9_4_1"].S;
					D["KODE91_T_2_2_3"].S = (D["KOA024_T_9_3_2"].S == "特") ? "(" + D["KOA024_T_9_2_2"].S + ")" : D["KOA024_T_9_2_2"].S;
					D["KODE91_T_2_2_4"].S = (D["KOA024_T_9_5_2"].S == "特") ? "(" + D["KOA024_T_9_4_2"].S + ")" : D["KOA024_T_9_4_2"].S;
					// Each separator is "、" only when the item that follows it is non-empty, so
					// empty items don't add a separator after themselves.
					D["KODE91_T_2_2_5"].S = ((D["KODE91_T_2_2_2"].S != "")) ? "、" : "";
					D["KODE91_T_2_2_6"].S = ((D["KODE91_T_2_2_3"].S != "")) ? "、" : "";
					D["KODE91_T_2_2_7"].S = ((D["KODE91_T_2_2_4"].S != "")) ? "、" : "";

					D["KODE91_T_2_1_1"].S = // KOA024
						D["KODE91_T_2_2_1"].S + D["KODE91_T_2_2_5"].S +
						D["KODE91_T_2_2_2"].S + D["KODE91_T_2_2_6"].S +
						D["KODE91_T_2_2_3"].S + D["KODE91_T_2_2_7"].S +
						D["KODE91_T_2_2_4"].S;
				}
				#endregion

				#region 3_1 本人
				{
					// The difference feeds the next two lines, which run only when the gate is 3
					// or 4. If the difference equals KOA027_T_1_3_4, the numeric entry is 0 and
					// the text shows T_3_1_1's S as it is. Otherwise the numeric entry takes
					// KOA027_T_1_3_4 and the text is put in parentheses. A difference of 500
					// against 450 gives 450 and "(" + text + ")".
					D["KODE91_T_3_1_1"].C = D["KOA027_T_1_1_4"].C - D["KOA027_T_1_2_4"].C;
					D["KODE91_T_3_1_2"].C = (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) ? ((D["KODE91_T_3_1_1"].C == D["KOA027_T_1_3_4"].C) ? 0 : D["KOA027_T_1_3_4"].C) : 0;
					// Returns an empty string when the gate fails or when the difference is 0, so
					// a zero difference is never shown, even in parentheses.
					D["KODE91_T_3_1_3"].S = ((D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) && D["KODE91_T_3_1_1"].C != 0) ? (D["KODE91_T_3_1_1"].C == D["KOA027_T_1_3_4"].C) ? D["KODE91_T_3_1_1"].S : "(" + D["KODE91_T_3_1_1"].S + ")" : "";

					D["KODE91_T_3_2_1"].C = D["KOA021_T_2_1_9"].C - D["KOA021_T_2_2_9"].C;                                  // KOA021
					D["KODE91_T_3_2_2"].C = (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) ? ((D["KODE91_T_3_2_1"].C == D["KOA021_T_2_4_9"].C) ? 0 : D["KOA021_T_2_4_9"].C) : 0;
					D["KODE91_T_3_2_3"].S = ((D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) && D["KODE91_T_3_2_1"].C != 0) ? (D["KODE91_T_3_2_1"].S == D["KOA021_T_2_4_9"].S) ? D["KODE91_T_3_2_1"].S : "(" + D["KODE91_T_3_2_1"].S + ")" : "";

					// Repeats the same pattern for column 9 of KOA027.
					D["KODE91_T_3_3_1"].C = D["KOA027_T_1_1_9"].C - D["KOA027_T_1_2_9"].C;
					D["KODE91_T_3_3_2"].C = (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) ? ((D["KODE91_T_3_3_1"].C == D["KOA027_T_1_3_9"].C) ? 0 : D["KOA027_T_1_3_9"].C) : 0;
					D["KODE91_T_3_3_3"].S = ((D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) && D["KODE91_T_3_3_1"].C != 0) ? (D["KODE91_T_3_3_1"].C == D["KOA027_T_1_3_9"].C) ? D["KODE91_T_3_3_1"].S : "(" + D["KODE91_T_3_3_1"].S + ")" : "";

					D["KODE91_T_3_4_1"].C = D["KOA021_T_2_1_10"].C - D["KOA021_T_2_2_10"].C;                               // KOA021
					D["KODE91_T_3_4_2"].C = (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) ? ((D["KODE91_T_3_4_1"].C == D["KOA021_T_2_4_10"].C) ? 0 : D["KOA021_T_2_4_10"].C) : 0;
					D["KODE91_T_3_4_3"].S = ((D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) && D["KODE91_T_3_4_1"].C != 0) ? (D["KODE91_T_3_4_1"].S == D["KOA021_T_2_4_10"].S) ? D["KODE91_T_3_4_1"].S : "(" + D["KODE91_T_3_4_1"].S + ")" : "";

					// Gives 0 when the gate fails, when KOA027_T_1_5_9 is non-zero, or when
					// KOA026_T_1_7_8 equals KOA027_T_2_1_3. Only in the remaining case does it
					// take KOA027_T_2_1_3.
					D["KODE91_T_3_5_2"].C = (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) ? ((D["KOA027_T_1_5_9"].C != 0) ? 0 : ((D["KOA026_T_1_7_8"].C == D["KOA027_T_2_1_3"].C) ? 0 : D["KOA027_T_2_1_3"].C)) : 0;
					// Picks the text in this order: KOA027_T_1_5_9's S if that entry is non-zero;
					// otherwise KOA026_T_1_7_8 as plain text when it equals KOA027_T_2_1_3, or
					// empty when it is also 0; otherwise that same value in parentheses. For
					// example, 300 against 300 gives "300", and 300 against 250 gives "(300)".
					D["KODE91_T_3_5_3"].S = (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) ? (D["KOA027_T_1_5_9"].C != 0) ? D["KOA027_T_1_5_9"].S : ((D["KOA026_T_1_7_8"].C == D["KOA027_T_2_1_3"].C) ? (D["KOA026_T_1_7_8"].C == 0) ? "" : D["KOA026_T_1_7_8"].C.ToString() : "(" + D["KOA026_T_1_7_8"].C + ")") : "";

					D["KODE91_T_3_6_1"].C = D["KOA021_T_2_4_11"].C - D["KOA021_T_2_5_11"].C;                               // KOA021
					D["KODE91_T_3_6_2"].C = (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) ? ((D["KODE91_T_3_6_1"].C == D["KOA027_T_1_5_13"].C) ? 0 : D["KOA027_T_1_5_13"].C) : 0;
					D["KODE91_T_3_6_3"].S = ((D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) && D["KODE91_T_3_6_1"].C != 0) ? (D["KODE91_T_3_6_1"].S == D["KOA027_T_1_5_13"].S) ? D["KODE91_T_3_6_1"].S : "(" + D["KODE91_T_3_6_1"].S + ")" : "";

					D["KODE91_T_3_7_1"].S = "(" + D["KOA026_T_3_1_3"].C + ")";                                              // KOA026
					D["KODE91_T_3_7_2"].S = "(" + D["KOA026_T_3_3_3"].C + ")";
					D["KODE91_T_3_7_3"].S = "(" + D["KOA027_T_1_4_15"].C + ")";                                             // KOA027
					D["KODE91_T_3_7_4"].S = "(" + D["KOA026_T_3_1_4"].C + ")";                                              // KOA026
					D["KODE91_T_3_7_5"].S = "(" + D["KOA026_T_3_3_4"].C + ")";
					D["KODE91_T_3_7_6"].S = "(" + D["KOA027_T_1_4_16"].C + ")";                                             // KOA027

					D["KODE91_T_3_8_1"].S = "(" + D["KOA026_T_5_2_12"].C + ")";
					D["KODE91_T_3_8_2"].S = "(" + D["KOA026_T_5_2_2"].C + ")";
					D["KODE91_T_3_8_3"].S = "(" + D["KOA026_T_5_2_13"].C + ")";
					D["KODE91_T_3_8_4"].S = "(" + D["KOA026_T_5_2_3"].C + ")";
				}
				#endregion

				#region 4_1 権利更新
				{
					// Each entry takes the amount only when the marker text equals "権", and 0
					// otherwise. The comments name the form each pair belongs to.
					D["KODE91_T_4_1_1"].C = (D["KOA112_T_4_3_1"].S == "権") ? D["KOA112_T_4_4_1"].C : 0;  // KOI111
					D["KODE91_T_4_1_2"].C = (D["KOA112_T_4_3_3"].S == "権") ? D["KOA112_T_4_4_3"].C : 0;  // KOI111
					D["KODE91_T_4_1_3"].C = (D["KOA132_T_5_3_1"].S == "権") ? D["KOA132_T_5_4_1"].C : 0;  // KOI131
					D["KODE91_T_4_1_4"].C = (D["KOA132_T_5_3_3"].S == "権") ? D["KOA132_T_5_4_3"].C : 0;  // KOI131
					D["KODE91_T_4_1_5"].C = (D["KOA213_T_3_3_1"].S == "権") ? D["KOA213_T_3_4_1"].C : 0;  // KOI212
					D["KODE91_T_4_1_6"].C = (D["KOA213_T_3_3_3"].S == "権") ? D["KOA213_T_3_4_3"].C : 0;  // KOI212
					D["KODE91_T_4_1_7"].C = (D["KOA223_T_2_3_1"].S == "権") ? D["KOA223_T_2_4_1"].C : 0;  // KOI221
					D["KODE91_T_4_1_8"].C = (D["KOA223_T_2_3_3"].S == "権") ? D["KOA223_T_2_4_3"].C : 0;  // KOI221

					D["KODE91_T_4_2_1"].C = (D["KOA112_T_4_3_1"].S == "更") ? D["KOA112_T_4_4_1"].C : 0;  // KOI111
					D["KODE91_T_4_2_2"].C = (D["KOA112_T_4_3_3"].S == "更") ? D["KOA112_T_4_4_3"].C : 0;  // KOI111
					D["KODE91_T_4_2_3"].C = (D["KOA132_T_5_3_1"].S == "更") ? D["KOA132_T_5_4_1"].C : 0;  // KOI131
					D["KODE91_T_4_2_4"].C = (D["KOA132_T_5_3_3"].S == "更") ? D["KOA132_T_5_4_3"].C : 0;  // KOI131
					D["KODE91_T_4_2_5"].C = (D["KOA213_T_3_3_1"].S == "更") ? D["KOA213_T_3_4_1"].C : 0;  // KOI212
					D["KODE91_T_4_2_6"].C = (D["KOA213_T_3_3_3"].S == "更") ? D["KOA213_T_3_4_3"].C : 0;  // KOI212
					D["KODE91_T_4_2_7"].C = (D["KOA223_T_2_3_1"].S == "更") ? D["KOA223_T_2_4_1"].C : 0;  // KOI221
					D["KODE91_T_4_2_8"].C = (D["KOA223_T_2_3_3"].S == "更") ? D["KOA223_T_2_4_3"].C : 0;  // KOI221
				}
				#endregion

				#region 5_1 給与等(1)
				{
					// The first pair is taken when either flag 4 or flag 5 is 1, and the second
					// pair when flag 6 is 1. The tests are independent, so the same two amounts
					// can appear in both pairs.
					D["KODE91_T_5_1_1"].C = ((D["KOA212_T_5_1_4"].I == 1 || D["KOA212_T_5_1_5"].I == 1)) ? D["KOA212_T_5_2_3"].C : 0;
					D["KODE91_T_5_1_2"].C = ((D["KOA212_T_5_1_4"].I == 1 || D["KOA212_T_5_1_5"].I == 1)) ? D["KOA212_T_5_2_4"].C : 0;
					D["KODE91_T_5_1_3"].C = ((D["KOA212_T_5_1_6"].I == 1)) ? D["KOA212_T_5_2_3"].C : 0;
					D["KODE91_T_5_1_4"].C = ((D["KOA212_T_5_1_6"].I == 1)) ? D["KOA212_T_5_2_4"].C : 0;
				}
				#endregion

				#region 5_2 給与等(2)
				{
					// Repeats the region above for KOA244.
					D["KODE91_T_5_2_1"].C = ((D["KOA244_T_2_1_4"].I == 1 || D["KOA244_T_2_1_5"].I == 1)) ? D["KOA244_T_2_2_3"].C : 0;
					D["KODE91_T_5_2_2"].C = ((D["KOA244_T_2_1_4"].I == 1 || D["KOA244_T_2_1_5"].I == 1)) ? D["KOA244_T_2_2_4"].C : 0;
					D["KODE91_T_5_2_3"].C = ((D["KOA244_T_2_1_6"].I == 1)) ? D["KOA244_T_2_2_3"].C : 0;
					D["KODE91_T_5_2_4"].C = ((D["KOA244_T_2_1_6"].I == 1)) ? D["KOA244_T_2_2_4"].C : 0;
				}
				#endregion

				#region 6_1 特別農地１
				{
					// Plain copies with no conditions: three texts and three amounts from each of
					// two KOA024 column groups.
					D["KODE91_T_6_1_1"].S = D["KOA024_T_3_1_1"].S;
					D["KODE91_T_6_1_2"].S = D["KOA024_T_3_1_2"].S;
					D["KODE91_T_6_1_3"].S = D["KOA024_T_3_1_3"].S;
					D["KODE91_T_6_1_4"].S = D["KOA024_T_3_3_1"].S;
					D["KODE91_T_6_1_5"].S = D["KOA024_T_3_3_2"].S;
					D["KODE91_T_6_1_6"].S = D["KOA024_T_3_3_3"].S;

					D["KODE91_T_6_2_1"].C = D["KOA024_T_3_2_1"].C;
					D["KODE91_T_6_2_2"].C = D["KOA024_T_3_2_2"].C;
					D["KODE91_T_6_2_3"].C = D["KOA024_T_3_2_3"].C;
					D["KODE91_T_6_2_4"].C = D["KOA024_T_3_4_1"].C;
					D["KODE91_T_6_2_5"].C = D["KOA024_T_3_4_2"].C;
					D["KODE91_T_6_2_6"].C = D["KOA024_T_3_4_3"].C;
				}
				#endregion

				#region 7_1 特別１
				{
					// Codes a positive amount as 1 and anything else as 2, so both zero and
					// negative amounts give 2.
					D["KODE91_T_7_1_1"].C = (D["KOA025_T_6_1_10"].C > 0) ? 1 : 2;
					D["KODE91_T_7_1_2"].C = (D["KOA025_T_6_1_11"].C > 0) ? 1 : 2;
					// Gives the literal "(不)" only when the source text is exactly "不", and an
					// empty string otherwise.
					D["KODE91_T_7_2_1"].S = (D["KOA021_T_2_5_3"].S == "不") ? "(不)" : "";
				}
				#endregion

				#region 8_1 特別３
				{
					// Uses the same 1 or 2 coding as region 7_1.
					D["KODE91_T_8_1_1"].C = (D["KOA024_T_10_1_8"].C > 0) ? 1 : 2;
					D["KODE91_T_8_1_2"].C = (D["KOA024_T_10_1_12"].C > 0) ? 1 : 2;
					D["KODE91_T_8_1_3"].C = (D["KOA024_T_10_1_13"].C > 0) ? 1 : 2;

					// Requires both a positive amount and I == 3 of the key KKIHON_T_1_22_1. That
					// key has no X_ prefix, so it is a different entry from the X_KKIHON_T_1_22_1
					// that the other gates read.
					D["KODE91_T_8_2_1"].C = (D["KOA026_T_1_1_1"].C > 0 && D["KKIHON_T_1_22_1"].I == 3) ? 1 : 2;
					D["KODE91_T_8_2_2"].C = (D["KOA026_T_1_1_2"].C > 0 && D["KKIHON_T_1_22_1"].I == 3) ? 1 : 2;
					D["KODE91_T_8_2_3"].C = (D["KOA026_T_1_1_4"].C > 0 && D["KKIHON_T_1_22_1"].I == 3) ? 1 : 2;
					D["KODE91_T_8_2_4"].C = (D["KOA026_T_1_1_5"].C > 0 && D["KKIHON_T_1_22_1"].I == 3) ? 1 : 2;
					D["KODE91_T_8_2_5"].C = (D["KOA026_T_1_1_6"].C > 0 && D["KKIHON_T_1_22_1"].I == 3) ? 1 : 2;
				}
				#endregion

				#region 9_1 収支金額の合計
				{
					// When columns 10 and 11 are equal, the numeric entry is 0 and the text is
					// column 10 as plain text. When they differ, the numeric entry is column 11
					// and the text is column 10 in parentheses. For example, 300 and 280 give 280
					// and "(300)".
					D["KODE91_T_9_1_1"].C = D["KOC111_T_2_2_10"].C == D["KOC111_T_2_2_11"].C ? 0 : D["KOC111_T_2_2_11"].C;
					D["KODE91_T_9_1_2"].S = D["KOC111_T_2_2_10"].C == D["KOC111_T_2_2_11"].C ? D["KOC111_T_2_2_10"].C.ToString() : "(" + D["KOC111_T_2_2_10"].C + ")";
					D["KODE91_T_9_1_3"].C = D["KOC111_T_2_5_10"].C == D["KOC111_T_2_5_11"].C ? 0 : D["KOC111_T_2_5_11"].C;
					D["KODE91_T_9_1_4"].S = D["KOC111_T_2_5_10"].C == D["KOC111_T_2_5_11"].C ? D["KOC111_T_2_5_10"].C.ToString() : "(" + D["KOC111_T_2_5_10"].C + ")";
				}
				#endregion

				#region 10_1 所得の内訳_給与所得_源泉徴収と申告の税額
				{
					// When the flag's C is 1, writes the literal "源泉徴収分"; otherwise copies the
					// source text. Each line is independent, so the order of the assignments
					// doesn't matter.
					D["KODE91_T_10_1_11"].S = (D["KOA024_T_5_2_17"].C == 1) ? "源泉徴収分" : D["KOA024_T_5_2_16"].S;
					D["KODE91_T_10_1_1"].S = (D["KOA024_T_5_2_8"].C == 1) ? "源泉徴収分" : D["KOA024_T_5_2_6"].S;
					D["KODE91_T_10_1_13"].S = (D["KOA024_T_5_6_17"].C == 1) ? "源泉徴収分" : D["KOA024_T_5_6_16"].S;
					D["KODE91_T_10_1_12"].S = (D["KOA024_T_5_4_17"].C == 1) ? "源泉徴収分" : D["KOA024_T_5_4_16"].S;
					D["KODE91_T_10_1_2"].S = (D["KOA024_T_5_4_8"].C == 1) ? "源泉徴収分" : D["KOA024_T_5_4_6"].S;
					D["KODE91_T_10_1_3"].S = (D["KOA024_T_6_2_7"].C == 1) ? "源泉徴収分" : D["KOA024_T_6_2_5"].S;
					D["KODE91_T_10_1_4"].S = (D["KOA024_T_6_4_7"].C == 1) ? "源泉徴収分" : D["KOA024_T_6_4_5"].S;
				}
				#endregion

				#region 11_1 配当所得
				{
					// Blanks the text when the paired amount is 0, and copies it otherwise. The
					// same rule is applied to KOC050, KOC051 and KOC052.
					D["KODE91_T_11_1_1"].S = (D["KOC050_T_3_3_2"].C == 0) ? "" : D["KOC050_T_3_3_2"].S;
					D["KODE91_T_11_1_2"].S = (D["KOC050_T_3_3_4"].C == 0) ? "" : D["KOC050_T_3_3_4"].S;
					D["KODE91_T_11_1_3"].S = (D["KOC050_T_11_3_1"].C == 0) ? "" : D["KOC050_T_11_3_1"].S;
					D["KODE91_T_11_1_4"].S = (D["KOC050_T_11_3_2"].C == 0) ? "" : D["KOC050_T_11_3_2"].S;

					D["KODE91_T_11_2_1"].S = (D["KOC051_T_3_3_2"].C == 0) ? "" : D["KOC051_T_3_3_2"].S;
					D["KODE91_T_11_2_2"].S = (D["KOC051_T_3_3_4"].C == 0) ? "" : D["KOC051_T_3_3_4"].S;
					D["KODE91_T_11_2_3"].S = (D["KOC051_T_11_3_1"].C == 0) ? "" : D["KOC051_T_11_3_1"].S;
					D["KODE91_T_11_2_4"].S = (D["KOC051_T_11_3_2"].C == 0) ? "" : D["KOC051_T_11_3_2"].S;

					D["KODE91_T_11_3_1"].S = (D["KOC052_T_3_3_2"].C == 0) ? "" : D["KOC052_T_3_3_2"].S;
					D["KODE91_T_11_3_2"].S = (D["KOC052_T_3_3_4"].C == 0) ? "" : D["KOC052_T_3_3_4"].S;
					D["KODE91_T_11_3_3"].S = (D["KOC052_T_11_3_1"].C == 0) ? "" : D["KOC052_T_11_3_1"].S;
					D["KODE91_T_11_3_4"].S = (D["KOC052_T_11_3_2"].C == 0) ? "" : D["KOC052_T_11_3_2"].S;
				}
				#endregion

				#region 12_1 給与等の明細
				{
					// The numeric entry is 0 when column 5 is 0, and column 6 otherwise.
					D["KODE91_T_12_1_1"].C = D["KOA021_T_4_5_1"].C == 0 ? 0 : D["KOA021_T_4_6_1"].C;
					D["KODE91_T_12_1_2"].C = D["KOA021_T_4_5_2"].C == 0 ? 0 : D["KOA021_T_4_6_2"].C;
					D["KODE91_T_12_1_3"].C = D["KOA021_T_4_5_3"].C == 0 ? 0 : D["KOA021_T_4_6_3"].C;
					D["KODE91_T_12_1_4"].C = D["KOA021_T_4_5_4"].C == 0 ? 0 : D["KOA021_T_4_6_4"].C;
					D["KODE91_T_12_1_5"].C = D["KOA021_T_4_5_5"].C == 0 ? 0 : D["KOA021_T_4_6_5"].C;

					// When column 5 is 0, the text shows column 6, or empty if column 6 is also 0;
					// otherwise it shows column 5 in parentheses. For example, 0 and 800 give 0
					// and "800", while 1000 and 800 give 800 and "(1000)".
					D["KODE91_T_12_2_1"].S = D["KOA021_T_4_5_1"].C == 0 ? D["KOA021_T_4_6_1"].C != 0 ? D["KOA021_T_4_6_1"].S : "" : "(" + D["KOA021_T_4_5_1"].S + ")";
					D["KODE91_T_12_2_2"].S = D["KOA021_T_4_5_2"].C == 0 ? D["KOA021_T_4_6_2"].C != 0 ? D["KOA021_T_4_6_2"].S : "" : "(" + D["KOA021_T_4_5_2"].S + ")";
					D["KODE91_T_12_2_3"].S = D["KOA021_T_4_5_3"].C == 0 ? D["KOA021_T_4_6_3"].C != 0 ? D["KOA021_T_4_6_3"].S : "" : "(" + D["KOA021_T_4_5_3"].S + ")";
					D["KODE91_T_12_2_4"].S = D["KOA021_T_4_5_4"].C == 0 ? D["KOA021_T_4_6_4"].C != 0 ? D["KOA021_T_4_6_4"].S : "" : "(" + D["KOA021_T_4_5_4"].S + ")";
					D["KODE91_T_12_2_5"].S = D["KOA021_T_4_5_5"].C == 0 ? D["KOA021_T_4_6_5"].C != 0 ? D["KOA021_T_4_6_5"].S : "" : "(" + D["KOA021_T_4_5_5"].S + ")";
				}
				#endregion

				#region 13_1 公的年金等の収入金額
				{
					// Uses the same pair of rules as region 12_1, here applied to rows 4 and 5 of
					// KOA026.
					D["KODE91_T_13_1_1"].C = D["KOA026_T_4_4_1"].C == 0 ? 0 : D["KOA026_T_4_5_1"].C;
					D["KODE91_T_13_1_2"].C = D["KOA026_T_4_4_2"].C == 0 ? 0 : D["KOA026_T_4_5_2"].C;
					D["KODE91_T_13_1_3"].C = D["KOA026_T_4_4_3"].C == 0 ? 0 : D["KOA026_T_4_5_3"].C;
					D["KODE91_T_13_1_4"].C = D["KOA026_T_4_4_4"].C == 0 ? 0 : D["KOA026_T_4_5_4"].C;
					D["KODE91_T_13_1_5"].C = D["KOA026_T_4_4_5"].C == 0 ? 0 : D["KOA026_T_4_5_5"].C;

					D["KODE91_T_13_2_1"].S = D["KOA026_T_4_4_1"].C == 0 ? D["KOA026_T_4_5_1"].C != 0 ? D["KOA026_T_4_5_1"].S : "" : "(" + D["KOA026_T_4_4_1"].S + ")";
					D["KODE91_T_13_2_2"].S = D["KOA026_T_4_4_2"].C == 0 ? D["KOA026_T_4_5_2"].C != 0 ? D["KOA026_T_4_5_2"].S : "" : "(" + D["KOA026_T_4_4_2"].S + ")";
					D["KODE91_T_13_2_3"].S = D["KOA026_T_4_4_3"].C == 0 ? D["KOA026_T_4_5_3"].C != 0 ? D["KOA026_T_4_5_3"].S : "" : "(" + D["KOA026_T_4_4_3"].S + ")";
					D["KODE91_T_13_2_4"].S = D["KOA026_T_4_4_4"].C == 0 ? D["KOA026_T_4_5_4"].C != 0 ? D["KOA026_T_4_5_4"].S : "" : "(" + D["KOA026_T_4_4_4"].S + ")";
					D["KODE91_T_13_2_5"].S = D["KOA026_T_4_4_5"].C == 0 ? D["KOA026_T_4_5_5"].C != 0 ? D["KOA026_T_4_5_5"].S : "" : "(" + D["KOA026_T_4_4_5"].S + ")";
				}
				#endregion

				#region 14_1 先物取引に係る雑所得から引いた損失
				{
					// Straight copies of five texts and five amounts from KOA221, with no
					// conditions.
					D["KODE91_T_14_1_1"].S = D["KOA221_T_2_1_12"].S;
					D["KODE91_T_14_1_2"].S = D["KOA221_T_2_3_1"].S;
					D["KODE91_T_14_1_3"].S = D["KOA221_T_2_3_2"].S;
					D["KODE91_T_14_1_4"].S = D["KOA221_T_2_3_3"].S;
					D["KODE91_T_14_1_5"].S = D["KOA221_T_2_3_4"].S;

					D["KODE91_T_14_2_1"].C = D["KOA221_T_2_2_12"].C;
					D["KODE91_T_14_2_2"].C = D["KOA221_T_2_4_1"].C;
					D["KODE91_T_14_2_3"].C = D["KOA221_T_2_4_2"].C;
					D["KODE91_T_14_2_4"].C = D["KOA221_T_2_4_3"].C;
					D["KODE91_T_14_2_5"].C = D["KOA221_T_2_4_4"].C;
				}
				#endregion

				#region 16_2 計算方法
				{
					if (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4)
					{
						if (D["KOA028_T_2_9_22"].C != 0 || D["KOA028_T_2_6_22"].C != 0 || D["KOA028_T_2_7_22"].C != 0 ||
							D["KOA028_T_4_3_1"].C != 0 || D["KOA028_T_4_3_2"].C != 0 || D["KOA028_T_4_3_3"].C != 0 || D["KOA028_T_4_3_4"].C != 0 || D["KOA028_T_4_3_5"].C != 0)
						{
							D["KODE91_T_16_2_4"].I = D["KOA024_T_10_3_13"].I;
						}
						else
						{
							D["KODE91_T_16_2_4"].I = (D["KOF001_T_1_1_11"].I == 1) ? D["KOA024_T_10_3_13"].I : 0;
						}
					}
					else
					{
						D["KODE91_T_16_2_4"].I = D["KOA024_T_10_3_13"].I;
					}
					if (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4)
					{
						if (D["KOA028_T_2_9_22"].C != 0 || D["KOA028_T_2_6_22"].C != 0 || D["KOA028_T_2_7_22"].C != 0 ||
							D["KOA028_T_4_3_1"].C != 0 || D["KOA028_T_4_3_2"].C != 0 || D["KOA028_T_4_3_3"].C != 0 || D["KOA028_T_4_3_4"].C != 0 || D["KOA028_T_4_3_5"].C != 0)
						{
							D["KODE91_T_16_2_5"].I = D["KOA024_T_2_13_0"].I;
							D["KODE91_T_16_2_6"].I = D["KOA024_T_10_3_8"].I;
							D["KODE91_T_16_2_7"].I = D["KOA024_T_10_3_12"].I;
							D["KODE91_T_16_2_8"].I = D["KOA024_T_10_3_14"].I;
						}
						else
						{
							// All four entries follow the one KOF001 flag together, so either all
							// four are copied or all four are 0.
							D["KODE91_T_16_2_5"].I = (D["KOF001_T_1_1_11"].C == 1) ? D["KOA024_T_2_13_0"].I : 0;
							D["KODE91_T_16_2_6"].I = (D["KOF001_T_1_1_11"].C == 1) ? D["KOA024_T_10_3_8"].I : 0;
							D["KODE91_T_16_2_7"].I = (D["KOF001_T_1_1_11"].C == 1) ? D["KOA024_T_10_3_12"].I : 0;
							D["KODE91_T_16_2_8"].I = (D["KOF001_T_1_1_11"].C == 1) ? D["KOA024_T_10_3_14"].I : 0;
						}
					}
					else
					{
						D["KODE91_T_16_2_5"].I = D["KOA024_T_2_13_0"].I;
						D["KODE91_T_16_2_6"].I = D["KOA024_T_10_3_8"].I;
						D["KODE91_T_16_2_7"].I = D["KOA024_T_10_3_12"].I;
						D["KODE91_T_16_2_8"].I = D["KOA024_T_10_3_14"].I;
					}
				}
				#endregion

				#region 18_1 特定増改築資金等2
				{
					D["KODE91_T_18_1_1"].S = D["KOE040_T_1_1_1"].S;
					D["KODE91_T_18_1_2"].S = D["KOE040_T_1_1_2"].S;
					D["KODE91_T_18_1_3"].S = D["KOE040_T_1_1_3"].S;
					D["KODE91_T_18_1_4"].S = D["KOE040_T_1_3_1"].S;
					D["KODE91_T_18_1_5"].S = D["KOE040_T_1_3_2"].S;
					D["KODE91_T_18_1_6"].S = D["KOE040_T_1_3_3"].S;

					D["KODE91_T_18_2_1"].C = D["KOE040_T_1_2_1"].C;
					D["KODE91_T_18_2_2"].C = D["KOE040_T_1_2_2"].C;
					D["KODE91_T_18_2_3"].C = D["KOE040_T_1_2_3"].C;
					D["KODE91_T_18_2_4"].C = D["KOE040_T_1_4_1"].C;
					D["KODE91_T_18_2_5"].C = D["KOE040_T_1_4_2"].C;
					D["KODE91_T_18_2_6"].C = D["KOE040_T_1_4_3"].C;
				}
				#endregion

				#region 19_1 住所
				{
					D["KODE91_T_19_1_1"].SS = (D["KKIHON_T_1_2_2"].S == "住所地で申告") ? "" : D["KKIHON_T_1_5_1"].S;// 住所地で申告の場合空白
				}
				#endregion

				#region 20_1 復興特別所得税
				{
					// Copies fourteen amounts in the first two branches and in the outer else, and
					// zeroes them in the inner else. The target and source indexes don't match
					// one-to-one: T_20_1_9 reads column 11, T_20_1_15 reads KOA024_T_10_2_13, and
					// T_20_1_16 reads KOA012.
					if (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4)
					{
						if (D["KOA028_T_2_9_22"].C != 0 || D["KOA028_T_2_6_22"].C != 0 || D["KOA028_T_2_7_22"].C != 0 ||
							D["KOA028_T_4_3_1"].C != 0 || D["KOA028_T_4_3_2"].C != 0 || D["KOA028_T_4_3_3"].C != 0 || D["KOA028_T_4_3_4"].C != 0 || D["KOA028_T_4_3_5"].C != 0)
						{
							D["KODE91_T_20_1_1"].C = D["KOA024_T_10_1_1"].C;
							D["KODE91_T_20_1_2"].C = D["KOA024_T_10_1_2"].C;
							D["KODE91_T_20_1_3"].C = D["KOA024_T_10_1_3"].C;
							D["KODE91_T_20_1_4"].C = D["KOA024_T_10_1_4"].C;
							D["KODE91_T_20_1_5"].C = D["KOA024_T_10_1_5"].C;
							D["KODE91_T_20_1_6"].C = D["KOA024_T_10_1_6"].C;
							D["KODE91_T_20_1_7"].C = D["KOA024_T_10_1_7"].C;
							D["KODE91_T_20_1_8"].C = D["KOA024_T_10_1_8"].C;
							D["KODE91_T_20_1_9"].C = D["KOA024_T_10_1_11"].C;
							D["KODE91_T_20_1_15"].C = D["KOA024_T_10_2_13"].C;
							D["KODE91_T_20_1_12"].C = D["KOA024_T_10_1_14"].C;
							D["KODE91_T_20_1_13"].C = D["KOA024_T_10_1_15"].C;
							D["KODE91_T_20_1_14"].C = D["KOA024_T_10_1_16"].C;
							D["KODE91_T_20_1_16"].C = D["KOA012_T_1_1_13"].C;
						}
						else if (D["KOF001_T_1_1_11"].I == 1)
						{
							D["KODE91_T_20_1_1"].C = D["KOA024_T_10_1_1"].C;
							D["KODE91_T_20_1_2"].C = D["KOA024_T_10_1_2"].C;
							D["KODE91_T_20_1_3"].C = D["KOA024_T_10_1_3"].C;
							D["KODE91_T_20_1_4"].C = D["KOA024_T_10_1_4"].C;
							D["KODE91_T_20_1_5"].C = D["KOA024_T_10_1_5"].C;
							D["KODE91_T_20_1_6"].C = D["KOA024_T_10_1_6"].C;
							D["KODE91_T_20_1_7"].C = D["KOA024_T_10_1_7"].C;
							D["KODE91_T_20_1_8"].C = D["KOA024_T_10_1_8"].C;
							D["KODE91_T_20_1_9"].C = D["KOA024_T_10_1_11"].C;
							D["KODE91_T_20_1_15"].C = D["KOA024_T_10_2_13"].C;
							D["KODE91_T_20_1_12"].C = D["KOA024_T_10_1_14"].C;
							D["KODE91_T_20_1_13"].C = D["KOA024_T_10_1_15"].C;
							D["KODE91_T_20_1_14"].C = D["KOA024_T_10_1_16"].C;
							D["KODE91_T_20_1_16"].C = D["KOA012_T_1_1_13"].C;
						}
						else
						{
							// Writes 0 to the same fourteen entries so that values from an earlier
							// call don't remain.
							D["KODE91_T_20_1_1"].C = 0;
							D["KODE91_T_20_1_2"].C = 0;
							D["KODE91_T_20_1_3"].C = 0;
							D["KODE91_T_20_1_4"].C = 0;
							D["KODE91_T_20_1_5"].C = 0;
							D["KODE91_T_20_1_6"].C = 0;
							D["KODE91_T_20_1_7"].C = 0;
							D["KODE91_T_20_1_8"].C = 0;
							D["KODE91_T_20_1_9"].C = 0;
							D["KODE91_T_20_1_15"].C = 0;
							D["KODE91_T_20_1_12"].C = 0;
							D["KODE91_T_20_1_13"].C = 0;
							D["KODE91_T_20_1_14"].C = 0;
							D["KODE91_T_20_1_16"].C = 0;
						}
					}
					else
					{
						// When the gate is not 3 or 4, the copy happens with no KOA028 or KOF001
						// test.
						D["KODE91_T_20_1_1"].C = D["KOA024_T_10_1_1"].C;
						D["KODE91_T_20_1_2"].C = D["KOA024_T_10_1_2"].C;
						D["KODE91_T_20_1_3"].C = D["KOA024_T_10_1_3"].C;
						D["KODE91_T_20_1_4"].C = D["KOA024_T_10_1_4"].C;
						D["KODE91_T_20_1_5"].C = D["KOA024_T_10_1_5"].C;
						D["KODE91_T_20_1_6"].C = D["KOA024_T_10_1_6"].C;
						D["KODE91_T_20_1_7"].C = D["KOA024_T_10_1_7"].C;
						D["KODE91_T_20_1_8"].C = D["KOA024_T_10_1_8"].C;
						D["KODE91_T_20_1_9"].C = D["KOA024_T_10_1_11"].C;
						D["KODE91_T_20_1_15"].C = D["KOA024_T_10_2_13"].C;
						D["KODE91_T_20_1_12"].C = D["KOA024_T_10_1_14"].C;
						D["KODE91_T_20_1_13"].C = D["KOA024_T_10_1_15"].C;
						D["KODE91_T_20_1_14"].C = D["KOA024_T_10_1_16"].C;
						D["KODE91_T_20_1_16"].C = D["KOA012_T_1_1_13"].C;
					}
				}
				#endregion

				#region 21_1 所得控除額の内訳
				{
					// Copies only when the gate is exactly 3, unlike the 3-or-4 gates above. Any
					// other value clears every target in the else branch.
					if (D["X_KKIHON_T_1_22_1"].I == 3)
					{
						// The texts are written through SS, not S, and take the even KOA028
						// columns 6, 8 and 10.
						D["KODE91_T_21_1_1"].SS = D["KOA028_T_1_1_6"].S;
						D["KODE91_T_21_1_2"].SS = D["KOA028_T_1_1_8"].S;
						D["KODE91_T_21_1_3"].SS = D["KOA028_T_1_1_10"].S;

						D["KODE91_T_21_2_1"].SS = D["KOA028_T_1_1_7"].S;
						D["KODE91_T_21_2_2"].SS = D["KOA028_T_1_1_9"].S;
						D["KODE91_T_21_2_3"].SS = D["KOA028_T_1_1_11"].S;

						D["KODE91_T_21_9_1"].SS = D["KOA028_T_1_7_7"].S;
						D["KODE91_T_21_9_2"].SS = D["KOA028_T_1_7_9"].S;
						D["KODE91_T_21_9_3"].SS = D["KOA028_T_1_7_11"].S;

						D["KODE91_T_21_3_1"].I = D["KOA028_T_1_2_7"].I;
						D["KODE91_T_21_3_2"].I = D["KOA028_T_1_2_9"].I;
						D["KODE91_T_21_3_3"].I = D["KOA028_T_1_2_11"].I;

						D["KODE91_T_21_4_1"].I = D["KOA028_T_1_3_7"].I;
						D["KODE91_T_21_4_2"].I = D["KOA028_T_1_3_9"].I;
						D["KODE91_T_21_4_3"].I = D["KOA028_T_1_3_11"].I;

						D["KODE91_T_21_5_1"].I = D["KOA028_T_1_4_7"].I;
						D["KODE91_T_21_5_2"].I = D["KOA028_T_1_4_9"].I;
						D["KODE91_T_21_5_3"].I = D["KOA028_T_1_4_11"].I;

						D["KODE91_T_21_6_1"].C = D["KOA028_T_1_5_6"].C;
						D["KODE91_T_21_6_2"].C = D["KOA028_T_1_5_8"].C;
						D["KODE91_T_21_6_3"].C = D["KOA028_T_1_5_10"].C;

						D["KODE91_T_21_7_1"].C = D["KOA028_T_1_5_7"].C;
						D["KODE91_T_21_7_2"].C = D["KOA028_T_1_5_9"].C;
						D["KODE91_T_21_7_3"].C = D["KOA028_T_1_5_11"].C;

						// Copies eight amounts from row 6, columns 3, 4, 5, 7, 9, 11, 12 and 13,
						// into T_21_8_1 to T_21_8_8 in that order.
						D["KODE91_T_21_8_1"].C = D["KOA028_T_1_6_3"].C;
						D["KODE91_T_21_8_2"].C = D["KOA028_T_1_6_4"].C;
						D["KODE91_T_21_8_3"].C = D["KOA028_T_1_6_5"].C;
						D["KODE91_T_21_8_4"].C = D["KOA028_T_1_6_7"].C;
						D["KODE91_T_21_8_5"].C = D["KOA028_T_1_6_9"].C;
						D["KODE91_T_21_8_6"].C = D["KOA028_T_1_6_11"].C;
						D["KODE91_T_21_8_7"].C = D["KOA028_T_1_6_12"].C;
						D["KODE91_T_21_8_8"].C = D["KOA028_T_1_6_13"].C;
					}
					else
					{
						D["KODE91_T_21_1_1"].SS = "";
						D["KODE91_T_21_1_2"].SS = "";
						D["KODE91_T_21_1_3"].SS = "";

						D["KODE91_T_21_2_1"].SS = "";
						D["KODE91_T_21_2_2"].SS = "";
						D["KODE91_T_21_2_3"].SS = "";

						D["KODE91_T_21_9_1"].SS = "";
						D["KODE91_T_21_9_2"].SS = "";
						D["KODE91_T_21_9_3"].SS = "";

						D["KODE91_T_21_3_1"].I = 0;
						D["KODE91_T_21_3_2"].I = 0;
						D["KODE91_T_21_3_3"].I = 0;

						D["KODE91_T_21_4_1"].I = 0;
						D["KODE91_T_21_4_2"].I = 0;
						D["KODE91_T_21_4_3"].I = 0;

						D["KODE91_T_21_5_1"].I = 0;
						D["KODE91_T_21_5_2"].I = 0;
						D["KODE91_T_21_5_3"].I = 0;

						D["KODE91_T_21_6_1"].C = 0;
						D["KODE91_T_21_6_2"].C = 0;
						D["KODE91_T_21_6_3"].C = 0;

						D["KODE91_T_21_7_1"].C = 0;
						D["KODE91_T_21_7_2"].C = 0;
						D["KODE91_T_21_7_3"].C = 0;

						D["KODE91_T_21_8_1"].C = 0;
						D["KODE91_T_21_8_2"].C = 0;
						D["KODE91_T_21_8_3"].C = 0;
						D["KODE91_T_21_8_4"].C = 0;
						D["KODE91_T_21_8_5"].C = 0;
						D["KODE91_T_21_8_6"].C = 0;
						D["KODE91_T_21_8_7"].C = 0;
						D["KODE91_T_21_8_8"].C = 0;

					}
				}
				#endregion

				#region 22_1 所得控除額組立て
				{
					// Uses the same gate of exactly 3 as region 21_1.
					if (D["X_KKIHON_T_1_22_1"].I == 3)
					{
						// Reads the year offsets written in region 1_1, so this region must come
						// after it.
						D["KODE91_T_22_2_1"].I = D["KODE91_T_1_1_2"].I;// 給与計算による年末
						D["KODE91_T_22_2_2"].I = D["KODE91_T_1_1_3"].I;
						D["KODE91_T_22_2_3"].I = D["KODE91_T_1_1_4"].I;

						// Copies columns 1 to 21 one-to-one.
						D["KODE91_T_22_3_1"].C = D["KOA028_T_2_1_1"].C;// 雑損控除
						D["KODE91_T_22_3_2"].C = D["KOA028_T_2_1_2"].C;
						D["KODE91_T_22_3_3"].C = D["KOA028_T_2_1_3"].C;
						D["KODE91_T_22_3_4"].C = D["KOA028_T_2_1_4"].C;
						D["KODE91_T_22_3_5"].C = D["KOA028_T_2_1_5"].C;
						D["KODE91_T_22_3_6"].C = D["KOA028_T_2_1_6"].C;
						D["KODE91_T_22_3_7"].C = D["KOA028_T_2_1_7"].C;
						D["KODE91_T_22_3_8"].C = D["KOA028_T_2_1_8"].C;
						D["KODE91_T_22_3_9"].C = D["KOA028_T_2_1_9"].C;
						D["KODE91_T_22_3_10"].C = D["KOA028_T_2_1_10"].C;
						D["KODE91_T_22_3_11"].C = D["KOA028_T_2_1_11"].C;
						D["KODE91_T_22_3_12"].C = D["KOA028_T_2_1_12"].C;
						D["KODE91_T_22_3_13"].C = D["KOA028_T_2_1_13"].C;
						D["KODE91_T_22_3_14"].C = D["KOA028_T_2_1_14"].C;
						D["KODE91_T_22_3_15"].C = D["KOA028_T_2_1_15"].C;
						D["KODE91_T_22_3_16"].C = D["KOA028_T_2_1_16"].C;
						D["KODE91_T_22_3_17"].C = D["KOA028_T_2_1_17"].C;
						D["KODE91_T_22_3_18"].C = D["KOA028_T_2_1_18"].C;
						D["KODE91_T_22_3_19"].C = D["KOA028_T_2_1_19"].C;
						D["KODE91_T_22_3_20"].C = D["KOA028_T_2_1_20"].C;
						D["KODE91_T_22_3_21"].C = D["KOA028_T_2_1_21"].C;

						D["KODE91_T_22_4_1"].C = D["KOA028_T_2_2_1"].C;// 一般の医療費
						D["KODE91_T_22_4_2"].C = D["KOA028_T_2_2_2"].C;
						D["KODE91_T_22_4_3"].C = D["KOA028_T_2_2_3"].C;
						D["KODE91_T_22_4_4"].C = D["KOA028_T_2_2_4"].C;
						D["KODE91_T_22_4_5"].C = D["KOA028_T_2_2_5"].C;
						D["KODE91_T_22_4_6"].C = D["KOA028_T_2_2_6"].C;
						D["KODE91_T_22_4_7"].C = D["KOA028_T_2_2_7"].C;
						D["KODE91_T_22_4_8"].C = D["KOA028_T_2_2_8"].C;
						D["KODE91_T_22_4_9"].C = D["KOA028_T_2_2_9"].C;
						D["KODE91_T_22_4_10"].C = D["KOA028_T_2_2_10"].C;
						D["KODE91_T_22_4_11"].C = D["KOA028_T_2_2_11"].C;
						D["KODE91_T_22_4_12"].C = D["KOA028_T_2_2_12"].C;
						D["KODE91_T_22_4_13"].C = D["KOA028_T_2_2_13"].C;
						D["KODE91_T_22_4_14"].C = D["KOA028_T_2_2_14"].C;
						D["KODE91_T_22_4_15"].C = D["KOA028_T_2_2_15"].C;
						D["KODE91_T_22_4_16"].C = D["KOA028_T_2_2_16"].C;
						D["KODE91_T_22_4_17"].C = D["KOA028_T_2_2_17"].C;
						D["KODE91_T_22_4_18"].C = D["KOA028_T_2_2_18"].C;
						D["KODE91_T_22_4_19"].C = D["KOA028_T_2_2_19"].C;
						D["KODE91_T_22_4_20"].C = D["KOA028_T_2_2_20"].C;
						D["KODE91_T_22_4_21"].C = D["KOA028_T_2_2_21"].C;

						// Starts at column 8, so only columns 8 to 21 are copied into T_22_5.
						D["KODE91_T_22_5_8"].C = D["KOA028_T_2_8_8"].C;// 医療費特別
						D["KODE91_T_22_5_9"].C = D["KOA028_T_2_8_9"].C;
						D["KODE91_T_22_5_10"].C = D["KOA028_T_2_8_10"].C;
						D["KODE91_T_22_5_11"].C = D["KOA028_T_2_8_11"].C;
						D["KODE91_T_22_5_12"].C = D["KOA028_T_2_8_12"].C;
						D["KODE91_T_22_5_13"].C = D["KOA028_T_2_8_13"].C;
						D["KODE91_T_22_5_14"].C = D["KOA028_T_2_8_14"].C;
						D["KODE91_T_22_5_15"].C = D["KOA028_T_2_8_15"].C;
						D["KODE91_T_22_5_16"].C = D["KOA028_T_2_8_16"].C;
						D["KODE91_T_22_5_17"].C = D["KOA028_T_2_8_17"].C;
						D["KODE91_T_22_5_18"].C = D["KOA028_T_2_8_18"].C;
						D["KODE91_T_22_5_19"].C = D["KOA028_T_2_8_19"].C;
						D["KODE91_T_22_5_20"].C = D["KOA028_T_2_8_20"].C;
						D["KODE91_T_22_5_21"].C = D["KOA028_T_2_8_21"].C;

						// The targets cross over: T_22_6_2 reads column 26 and T_22_6_3 reads
						// column 25.
						D["KODE91_T_22_6_1"].C = D["KOA028_T_2_3_24"].C;// 寄付金控除
						D["KODE91_T_22_6_2"].C = D["KOA028_T_2_3_26"].C;
						D["KODE91_T_22_6_3"].C = D["KOA028_T_2_3_25"].C;

						D["KODE91_T_22_7_1"].C = D["KOA028_T_3_1_1"].C;// 調整控除
						D["KODE91_T_22_7_2"].C = D["KOA028_T_3_1_2"].C;
					}
					else
					{
						// Zeroes every entry written in the branch above.
						D["KODE91_T_22_2_1"].I = 0;// 給与計算による年末
						D["KODE91_T_22_2_2"].I = 0;
						D["KODE91_T_22_2_3"].I = 0;

						D["KODE91_T_22_3_1"].C = 0;// 雑損控除
						D["KODE91_T_22_3_2"].C = 0;
						D["KODE91_T_22_3_3"].C = 0;
						D["KODE91_T_22_3_4"].C = 0;
						D["KODE91_T_22_3_5"].C = 0;
						D["KODE91_T_22_3_6"].C = 0;
						D["KODE91_T_22_3_7"].C = 0;
						D["KODE91_T_22_3_8"].C = 0;
						D["KODE91_T_22_3_9"].C = 0;
						D["KODE91_T_22_3_10"].C = 0;
						D["KODE91_T_22_3_11"].C = 0;
						D["KODE91_T_22_3_12"].C = 0;
						D["KODE91_T_22_3_13"].C = 0;
						D["KODE91_T_22_3_14"].C = 0;
						D["KODE91_T_22_3_15"].C = 0;
						D["KODE91_T_22_3_16"].C = 0;
						D["KODE91_T_22_3_17"].C = 0;
						D["KODE91_T_22_3_18"].C = 0;
						D["KODE91_T_22_3_19"].C = 0;
						D["KODE91_T_22_3_20"].C = 0;
						D["KODE91_T_22_3_21"].C = 0;

						D["KODE91_T_22_4_1"].C = 0;// 一般の医療費
						D["KODE91_T_22_4_2"].C = 0;
						D["KODE91_T_22_4_3"].C = 0;
						D["KODE91_T_22_4_4"].C = 0;
						D["KODE91_T_22_4_5"].C = 0;
						D["KODE91_T_22_4_6"].C = 0;
						D["KODE91_T_22_4_7"].C = 0;
						D["KODE91_T_22_4_8"].C = 0;
						D["KODE91_T_22_4_9"].C = 0;
						D["KODE91_T_22_4_10"].C = 0;
						D["KODE91_T_22_4_11"].C = 0;
						D["KODE91_T_22_4_12"].C = 0;
						D["KODE91_T_22_4_13"].C = 0;
						D["KODE91_T_22_4_14"].C = 0;
						D["KODE91_T_22_4_15"].C = 0;
						D["KODE91_T_22_4_16"].C = 0;
						D["KODE91_T_22_4_17"].C = 0;
						D["KODE91_T_22_4_18"].C = 0;
						D["KODE91_T_22_4_19"].C = 0;
						D["KODE91_T_22_4_20"].C = 0;
						D["KODE91_T_22_4_21"].C = 0;

						D["KODE91_T_22_5_8"].C = 0;// 医療費特別
						D["KODE91_T_22_5_9"].C = 0;
						D["KODE91_T_22_5_10"].C = 0;
						D["KODE91_T_22_5_11"].C = 0;
						D["KODE91_T_22_5_12"].C = 0;
						D["KODE91_T_22_5_13"].C = 0;
						D["KODE91_T_22_5_14"].C = 0;
						D["KODE91_T_22_5_15"].C = 0;
						D["KODE91_T_22_5_16"].C = 0;
						D["KODE91_T_22_5_17"].C = 0;
						D["KODE91_T_22_5_18"].C = 0;
						D["KODE91_T_22_5_19"].C = 0;
						D["KODE91_T_22_5_20"].C = 0;
						D["KODE91_T_22_5_21"].C = 0;

						D["KODE91_T_22_6_1"].C = 0;// 寄付金控除
						D["KODE91_T_22_6_2"].C = 0;
						D["KODE91_T_22_6_3"].C = 0;

						D["KODE91_T_22_7_1"].C = 0;// 調整控除
						D["KODE91_T_22_7_2"].C = 0;
					}
				}
				#endregion

				#region 23_1 振込不能時の還付区分
				{
					// Gives 1 only when the KOB131 form is selected under "KEISAN" and its amount
					// is positive; the && means the amount is read only when the form is selected.
					D["KODE91_T_23_1_1"].C = (MenuUtility.IsFormSelected(D, "KOB131", "KEISAN") && D["KOB131_T_7_5_1"].C > 0) ? 1 : 0;
				}
				#endregion

				#region 24_1 預金種類
				{
					// Maps five exact texts to the codes 1 to 5. Any other text leaves 0, except
					// that 9 is used when the name field is non-empty and the type text is empty.
					// For example, a name with "" gives 9, and both empty gives 0.
					int shubetsu = 0;
					switch (D["KOA025_T_5_1_2"].S)
					{
						case "銀行":
							shubetsu = 1;
							break;
						case "金庫":
							shubetsu = 2;
							break;
						case "組合":
							shubetsu = 3;
							break;
						case "農協":
							shubetsu = 4;
							break;
						case "漁協":
							shubetsu = 5;
							break;
						default:
							if (D["KOA025_T_5_1_1"].S != "" && D["KOA025_T_5_1_2"].S == "")
							{
								shubetsu = 9;
							}
							break;
					}
					D["KODE91_T_24_1_1"].I = shubetsu;
				}
				#endregion

				#region 24_2 預金記号
				{
					// Uses the same scheme as region 24_1 for the second text: codes 1 to 5 for
					// exact matches, 9 for a set name with empty text, and 0 otherwise.
					int kigou = 0;
					switch (D["KOA025_T_5_2_2"].S)
					{
						case "本店":
							kigou = 1;
							break;
						case "支店":
							kigou = 2;
							break;
						case "本所":
							kigou = 3;
							break;
						case "支所":
							kigou = 4;
							break;
						case "出張":
							kigou = 5;
							break;
						default:
							if (D["KOA025_T_5_2_1"].S != "" && D["KOA025_T_5_2_2"].S == "")
							{
								kigou = 9;
							}
							break;
					}
					D["KODE91_T_24_2_1"].I = kigou;
				}
				#endregion

				#region 25 金融機関
				{
					// Joins each pair of texts with no separator, so an empty half adds nothing.
					D["KODE91_T_25_1_1"].S = D["KOA213_T_1_1_1"].S + D["KOA213_T_1_1_2"].S;
					D["KODE91_T_25_1_2"].S = D["KOA223_T_1_1_1"].S + D["KOA223_T_1_1_2"].S;
					D["KODE91_T_25_1_3"].S = D["KOA243_T_1_1_1"].S + D["KOA243_T_1_1_2"].S;

					D["KODE91_T_25_2_1"].S = D["KOC050_T_5_1_1"].S + D["KOC050_T_5_1_2"].S;
					D["KODE91_T_25_2_2"].S = D["KOC051_T_5_1_1"].S + D["KOC051_T_5_1_2"].S;
					D["KODE91_T_25_2_3"].S = D["KOC052_T_5_1_1"].S + D["KOC052_T_5_1_2"].S;
					D["KODE91_T_25_2_11"].S = D["KOC050_T_5_1_3"].S + D["KOC050_T_5_1_4"].S;
					D["KODE91_T_25_2_12"].S = D["KOC051_T_5_1_3"].S + D["KOC051_T_5_1_4"].S;
					D["KODE91_T_25_2_13"].S = D["KOC052_T_5_1_3"].S + D["KOC052_T_5_1_4"].S;
					D["KODE91_T_25_2_21"].S = D["KOC050_T_5_2_3"].S + D["KOC050_T_5_2_4"].S;
					D["KODE91_T_25_2_22"].S = D["KOC051_T_5_2_3"].S + D["KOC051_T_5_2_4"].S;
					D["KODE91_T_25_2_23"].S = D["KOC052_T_5_2_3"].S + D["KOC052_T_5_2_4"].S;
				}
				#endregion

				#region 26 本人・相続人
				{
					// Adds the literal label and a full-width space only when the name is
					// non-empty; an empty name gives an empty entry rather than a bare label.
					D["KODE91_T_26_1_1"].S = (D["X_NOZEISHANM"].S != "") ? "被相続人　" + D["X_NOZEISHANM"].S : "";
					D["KODE91_T_26_1_2"].S = (D["TEZ310_T_3_1_1"].S != "") ? "相続人　" + D["TEZ310_T_3_1_1"].S : "";
				}
				#endregion
			}
			catch (Exception e)
			{
				// Wraps whatever was thrown in a LambdaException with a fixed message and keeps it
				// as the inner exception. Entries written before the failure are not rolled back.
				throw new LambdaException("KODE91 Calc Error", e);
			}
		}
		#endregion

		#region [NenbunEraSet]
		private decimal NenbunEraSet(DataManager d_, string fNo_) {
			return d_[fNo_].I == 0 ? 0 : d_["X_NENBUNera"].C;
		}
		#endregion
	}
}
