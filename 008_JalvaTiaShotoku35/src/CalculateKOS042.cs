/*
 * Fills form KOS042 from the item amounts of form KOS041 and from its own entered columns.
 * Calculate first groups KOS041 items by their type text into rows 1 to 3, then derives the
 * columns of rows 1 to 5, totals them into row 6, and chains those totals with the KOA024 result
 * into the T_2 fields. Each block reads fields written by an earlier block, so the blocks must
 * keep their order. Any exception is rethrown as a LambdaException that holds the original.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
	#region Class-CalculateKOS042

	/// <summary>
	/// CalculateKOS042
	/// </summary>
	internal class CalculateKOS042 : ICalculate
	{
		public string FormName
		{
			get
			{
				return "KOS042";
			}
		}
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{

				#region ②

				#region 確定申告分の損害保険料の合計額
				// 確定申告分の損害保険料の合計額

				decimal seko = 0;
				decimal kouko = 0;
				decimal carko = 0;
				// Only items 1 to 8 are scanned. An item whose type text matches none of the three
				// strings adds to no group. Column 2 of rows 4 and 5 is not written here.
				for (int i = 1; i < 9; i++) {
					switch (D["KOS041_T_1_1_" + Convert.ToString(i)].S) {
						case "住宅":
							seko += D["KOS041_T_1_13_" + Convert.ToString(i)].C;
							break;
						case "家財":
							kouko += D["KOS041_T_1_13_" + Convert.ToString(i)].C;
							break;
						case "車両":
							carko += D["KOS041_T_1_13_" + Convert.ToString(i)].C;
							break;
					}
				}

				// 物件番号に関係なく種類ごとに合計する。
				D["KOS042_T_1_1_2"].C = seko;
				D["KOS042_T_1_2_2"].C = kouko;
				D["KOS042_T_1_3_2"].C = carko;
				#endregion

				#region 準確定申告分の損害保険料の合計額
				// Within one row the order is fixed: column 15 needs columns 1 and 14, column 16
				// needs 15, column 5 needs 16 and 4, and column 7 needs 3, 15 and 5, all set
				// earlier in the same pass.
				for (int i = 1; i <= 5; i++) {
					// 当年(確定申告)分の合計額・前年分の合計額のうち、
					// 多い金額
					D["KOS042_T_1_" + i + "_3"].C = Math.Max(D["KOS042_T_1_" + i + "_1"].C, D["KOS042_T_1_" + i + "_2"].C);

					decimal gensen = Convert.ToDecimal(0);
					gensen = Utility.NegativeToZero(D["KOS042_T_1_" + i + "_14"].C - D["KOS042_T_1_" + i + "_1"].C);
					D["KOS042_T_1_" + i + "_15"].C = D["KOS042_T_1_" + i + "_1"].C + gensen;
					D["KOS042_T_1_" + i + "_16"].C = Utility.NegativeToZero(D["KOS042_T_1_" + i + "_2"].C - D["KOS042_T_1_" + i + "_15"].C);
					// The ternary takes the smaller of columns 16 and 4, e.g. 16=300 and 4=500
					// gives 300. On a tie it takes column 4, which holds the same value.
					D["KOS042_T_1_" + i + "_5"].C = (D["KOS042_T_1_" + i + "_16"].C < D["KOS042_T_1_" + i + "_4"].C) ? D["KOS042_T_1_" + i + "_16"].C : D["KOS042_T_1_" + i + "_4"].C;

					D["KOS042_T_1_" + i + "_7"].C = Utility.NegativeToZero(D["KOS042_T_1_" + i + "_3"].C - D["KOS042_T_1_" + i + "_15"].C - D["KOS042_T_1_" + i + "_5"].C);
				}

				seko = 0;
				kouko = 0;
				carko = 0;
				// This scan covers items 1 to 9 of the KOS041 T_2 table, one more than the T_1
				// scan, and writes column 8 of rows 1 to 3.
				for (int i = 1; i < 10; i++) {
					switch (D["KOS041_T_2_1_" + Convert.ToString(i)].S) {
						case "住宅":
							seko += D["KOS041_T_2_9_" + Convert.ToString(i)].C;
							break;
						case "家財":
							kouko += D["KOS041_T_2_9_" + Convert.ToString(i)].C;
							break;
						case "車両":
							carko += D["KOS041_T_2_9_" + Convert.ToString(i)].C;
							break;
					}
				}

				// 物件番号に関係なく種類ごとに合計する。
				D["KOS042_T_1_1_8"].C = seko;
				D["KOS042_T_1_2_8"].C = kouko;
				D["KOS042_T_1_3_8"].C = carko;

				// This loop must run after the earlier row loop because column 12 adds column 7
				// from it. For example, 8=900 and 9=400 give 10=400, and column 11 is
				// NegativeToZero of 500.
				for (int i = 1; i < 6; i++) {
					D["KOS042_T_1_" + i + "_10"].C = (D["KOS042_T_1_" + i + "_8"].C < D["KOS042_T_1_" + i + "_9"].C) ? D["KOS042_T_1_" + i + "_8"].C : D["KOS042_T_1_" + i + "_9"].C;

					D["KOS042_T_1_" + i + "_11"].C = Utility.NegativeToZero(D["KOS042_T_1_" + i + "_8"].C - D["KOS042_T_1_" + i + "_10"].C);

					D["KOS042_T_1_" + i + "_12"].C = D["KOS042_T_1_" + i + "_7"].C + D["KOS042_T_1_" + i + "_11"].C;
				}

				// 当年分契約時の合算
				for (int i = 1; i < 17; i++) {
					switch (i) {
						case 6:		// 計
						case 13:	//計
							break;
						default:
							D["KOS042_T_1_6_" + i].C = D["KOS042_T_1_1_" + i].C
								+ D["KOS042_T_1_2_" + i].C
								+ D["KOS042_T_1_3_" + i].C
								+ D["KOS042_T_1_4_" + i].C
								+ D["KOS042_T_1_5_" + i].C;
							break;
					}
				}

				// Item 9 of column 13 and item 10 of column 9 lie just past the two scan ranges.
				// Row 7 is each of those items less the matching row 6 total.
				D["KOS042_T_1_7_1"].C = D["KOS041_T_1_13_9"].C - D["KOS042_T_1_6_2"].C;
				D["KOS042_T_1_7_2"].C = D["KOS041_T_2_9_10"].C  - D["KOS042_T_1_6_8"].C;

				
				// 所得税の計算
				D["KOS042_T_2_1_1"].C = D["KOS042_T_1_6_3"].C - D["KOS042_T_1_6_15"].C + D["KOS042_T_1_6_8"].C;
				D["KOS042_T_2_1_2"].C = D["KOS042_T_1_6_5"].C + D["KOS042_T_1_6_10"].C;

				D["KOS042_T_2_1_3"].C = Utility.NegativeToZero(D["KOS042_T_2_1_1"].C - D["KOS042_T_2_1_2"].C);
				#endregion

				// Called just before KOA024_T_1_0_1 is copied into 2_2_4, so the copy sees
				// whatever that call leaves in the field.
				CalculateKOA024.SoshotokuGokei(D);
				// 総所得金額等の金額の合計額
				D["KOS042_T_2_2_4"].C = D["KOA024_T_1_0_1"].C;
				// Takes a tenth of 2_2_4, e.g. 1,000,000 gives 100,000, and passes it through
				// RoundDown to 0 places.
				D["KOS042_T_2_2_5"].C = Utility.NegativeToZero(Utility.RoundDown(D["KOS042_T_2_2_4"].C * 0.1M, 0));
				D["KOS042_T_2_2_6"].C = Utility.NegativeToZero(D["KOS042_T_2_1_3"].C - D["KOS042_T_2_2_5"].C);

				// 純損失等の金額
				D["KOS042_T_2_2_7"].C = D["KOS042_T_1_6_12"].C;
				// 純損失等の金額-5万
				D["KOS042_T_2_2_8"].C = Utility.NegativeToZero(D["KOS042_T_2_2_7"].C-decimal.Parse("50000"));

				// 2_2_10 caps 2_2_9 at 2_2_4, and 2_2_11 is the part of 2_2_9 above 2_2_4 after
				// NegativeToZero. For example, 9=700 and 4=500 give 10=500.
				D["KOS042_T_2_2_9"].C = Math.Max(D["KOS042_T_2_2_6"].C, D["KOS042_T_2_2_8"].C);


				D["KOS042_T_2_2_10"].C = Math.Min(D["KOS042_T_2_2_4"].C, D["KOS042_T_2_2_9"].C);
				D["KOS042_T_2_2_11"].C = Utility.NegativeToZero(D["KOS042_T_2_2_9"].C - D["KOS042_T_2_2_4"].C);



				#endregion

			}
			catch (Exception e)
			{
				throw new LambdaException("KOS042 Calc Error",e);
			}
		}
	}
	#endregion
}
