/*
 * Sets the input attribute of the KOA080 fields, then fills them mostly by copying KODE01 and
 * KOA021 amounts, each copy gated on the SinkokuKind so that other kinds get zero. The T_2_2 row
 * is instead derived by splitting KODE01_T_1_0_16 plus KODE01_T_1_0_20 across three fields by
 * sign, and the T_3_5 row builds a total from the T_3_4 row with one halved entry. Values written
 * early, such as the T_2_4 and T_3_4 rows, are read back later, so statement order matters.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// KOA080
	/// </summary>
	public class CalculateKOA080 : ICalculate
	{
		/// <summary>
		/// フォーム名
		/// </summary>
		public string FormName
		{
			get
			{
				return "KOA080";
			}
		}

		/// <summary>
		/// 電算機処理計算
		/// </summary>
		/// <param name="D"></param>
		/// <param name="eventArgs_"></param>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				FieldAttribute Att = FieldAttribute.入力;
				Table_KKIHON.SinkokuKind kind = Table_KKIHON.GetSinkokuKind(D);
				// True for 一般 and 分離; most copies below use it, while those from the column 16, 23
				// and 24 sources need 分離 alone.
				bool IsOret_Bunret = false;
				if (kind == Table_KKIHON.SinkokuKind.一般
					||
					kind == Table_KKIHON.SinkokuKind.分離)
				{
					IsOret_Bunret = true;
				}

				// A value of 0 or 1 gives 入力 and anything else 淡色化; with 淡色化 the block below is
				// skipped, so the attributes keep whatever they held.
				Att = D["KOA080_T_1_0_1"].I == 0 ?
					FieldAttribute.入力 :
					D["KOA080_T_1_0_1"].I == 1 ?
					FieldAttribute.入力 :
					FieldAttribute.淡色化;

				// 対象件数入力状態チェック
				if (Att != FieldAttribute.淡色化)
				{
					// 補充充用金額計算設定
					D["KOA080_T_1_1_1"].A = Att;

					// Each loop covers suffixes 1 through the row count inclusive, for example 1,
					// 2, 3 when the count is 3.
					for (int i = 1; i < 1 + Table_KOA080.KOA080_JOTO_A_ROWCOUNT; i++)
					{
						D["KOA080_T_2_1_" + System.Convert.ToString(i)].A = Att;
					}
					for (int i = 1; i < 1 + Table_KOA080.KOA080_JOTO_B_ROWCOUNT; i++)
					{
						D["KOA080_T_2_2_" + System.Convert.ToString(i)].A = Att;
					}
					D["KOA080_T_2_3_1"].A = Att;
					D["KOA080_T_2_3_3"].A = Att;
					D["KOA080_T_2_3_4"].A = Att;
					for (int i = 1; i < 1 + Table_KOA080.KOA080_JOTO_D_ROWCOUNT; i++)
					{
						D["KOA080_T_2_4_" + System.Convert.ToString(i)].A = Att;
					}
					for (int i = 1; i < 1 + Table_KOA080.KOA080_TUSAN_B_ROWCOUNT; i++)
					{
						D["KOA080_T_3_2_" + System.Convert.ToString(i)].A = Att;
					}
					for (int i = 1; i < 1 + Table_KOA080.KOA080_TUSAN_C_ROWCOUNT; i++)
					{
						D["KOA080_T_3_3_" + System.Convert.ToString(i)].A = Att;
					}
					for (int i = 1; i < 1 + Table_KOA080.KOA080_TUSAN_D_ROWCOUNT; i++)
					{
						D["KOA080_T_3_4_" + System.Convert.ToString(i)].A = Att;
					}
				}

				// 補充充用金額計算
				D["KOA080_T_1_1_1"].C = IsOret_Bunret ? D["KODE01_T_1_0_8"].C : 0;
				D["KOA080_T_2_1_1"].C = IsOret_Bunret ? D["KODE01_T_1_0_12"].C : 0;
				D["KOA080_T_2_1_2"].C = kind == Table_KKIHON.SinkokuKind.分離 ? D["KODE01_T_1_0_16"].C : 0;
				D["KOA080_T_2_1_3"].C = IsOret_Bunret ? D["KODE01_T_1_0_18"].C : 0;

				// Unlike the copies around it, this split runs for every SinkokuKind. With the 20
				// source and the total both not negative, a product of the 12 and 18 sources that
				// is zero or more means no opposite signs, so the total fills T_2_2_3 up to the 18
				// value and the rest goes to T_2_2_1: total 100 with 60 gives 40 and 60, with 150
				// gives 0 and 100.
				decimal totalGonit = D["KODE01_T_1_0_16"].C + D["KODE01_T_1_0_20"].C;
				if (D["KODE01_T_1_0_20"].C >= 0)
				{
					if (totalGonit >= 0)
					{
						D["KOA080_T_2_2_2"].C = 0;
						if (D["KODE01_T_1_0_12"].C * D["KODE01_T_1_0_18"].C >= 0)
						{
							if (totalGonit >= D["KODE01_T_1_0_18"].C)
							{
								D["KOA080_T_2_2_1"].C = totalGonit - D["KODE01_T_1_0_18"].C;
								D["KOA080_T_2_2_3"].C = D["KODE01_T_1_0_18"].C;
							}
							else
							{
								D["KOA080_T_2_2_1"].C = 0;
								D["KOA080_T_2_2_3"].C = totalGonit;
							}
						}
						else
						{
							// The product is negative here, so neither value is zero and exactly
							// one of these branches runs, giving the whole total to the positive
							// side.
							if (D["KODE01_T_1_0_12"].C > 0)
							{
								D["KOA080_T_2_2_1"].C = totalGonit;
								D["KOA080_T_2_2_3"].C = 0;
							}
							if (D["KODE01_T_1_0_18"].C > 0)
							{
								D["KOA080_T_2_2_1"].C = 0;
								D["KOA080_T_2_2_3"].C = totalGonit;
							}
						}
					}
					else
					{
						// A negative total goes wholly to T_2_2_2, and a chained assignment zeroes
						// the other two.
						D["KOA080_T_2_2_2"].C = totalGonit;
						D["KOA080_T_2_2_1"].C =
						D["KOA080_T_2_2_3"].C = 0;
					}
				}
				else
				{
					// When the 20 source is negative, T_2_2_2 takes the 16 value; same signs copy
					// the 12 and 18 values, while opposite signs put the 20 value on the negative
					// side and zero on the other.
					D["KOA080_T_2_2_2"].C = D["KODE01_T_1_0_16"].C;
					if (D["KODE01_T_1_0_12"].C * D["KODE01_T_1_0_18"].C >= 0)
					{
						D["KOA080_T_2_2_1"].C = D["KODE01_T_1_0_12"].C;
						D["KOA080_T_2_2_3"].C = D["KODE01_T_1_0_18"].C;
					}
					else
					{
						if (D["KODE01_T_1_0_12"].C < 0)
						{
							D["KOA080_T_2_2_1"].C = D["KODE01_T_1_0_20"].C;
							D["KOA080_T_2_2_3"].C = 0;
						}
						if (D["KODE01_T_1_0_18"].C < 0)
						{
							D["KOA080_T_2_2_1"].C = 0;
							D["KOA080_T_2_2_3"].C = D["KODE01_T_1_0_20"].C;
						}
					}
				}
				D["KOA080_T_2_2_4"].C = IsOret_Bunret ? D["KOA021_T_2_4_11"].C : 0;

				D["KOA080_T_2_3_1"].C = IsOret_Bunret ? D["KODE01_T_1_2_12"].C : 0;
				D["KOA080_T_2_3_3"].C = IsOret_Bunret ? D["KODE01_T_1_2_18"].C : 0;
				D["KOA080_T_2_3_4"].C = IsOret_Bunret ? D["KOA021_T_2_5_11"].C : 0;


				D["KOA080_T_2_4_1"].C = IsOret_Bunret ? D["KODE01_T_1_3_12"].C : 0;
				D["KOA080_T_2_4_2"].C = kind == Table_KKIHON.SinkokuKind.分離 ? D["KODE01_T_1_1_16"].C : 0;
				D["KOA080_T_2_4_3"].C = IsOret_Bunret ? D["KODE01_T_1_3_18"].C : 0;
				D["KOA080_T_2_4_4"].C = IsOret_Bunret ? D["KODE01_T_1_1_21"].C : 0;

				// Row T_3_1 repeats T_1_1_1 and the T_2_4 row just computed, so it must stay after
				// them.
				D["KOA080_T_3_1_1"].C = D["KOA080_T_1_1_1"].C;
				D["KOA080_T_3_1_2"].C = D["KOA080_T_2_4_1"].C;
				D["KOA080_T_3_1_3"].C = D["KOA080_T_2_4_2"].C;
				D["KOA080_T_3_1_4"].C = D["KOA080_T_2_4_3"].C;
				D["KOA080_T_3_1_5"].C = D["KOA080_T_2_4_4"].C;

				D["KOA080_T_3_2_1"].C = IsOret_Bunret ? D["KODE01_T_1_4_8"].C : 0;
				D["KOA080_T_3_2_2"].C = IsOret_Bunret ? D["KODE01_T_1_4_12"].C : 0;
				D["KOA080_T_3_2_3"].C = kind == Table_KKIHON.SinkokuKind.分離 ? D["KODE01_T_1_4_16"].C : 0;
				D["KOA080_T_3_2_4"].C = IsOret_Bunret ? D["KODE01_T_1_4_18"].C : 0;
				D["KOA080_T_3_2_5"].C = IsOret_Bunret ? D["KODE01_T_1_4_21"].C : 0;
				D["KOA080_T_3_2_6"].C = kind == Table_KKIHON.SinkokuKind.分離 ? D["KODE01_T_1_0_23"].C : 0;

				D["KOA080_T_3_3_1"].C = IsOret_Bunret ? D["KODE01_T_1_5_8"].C : 0;
				D["KOA080_T_3_3_2"].C = IsOret_Bunret ? D["KODE01_T_1_5_12"].C : 0;
				D["KOA080_T_3_3_3"].C = kind == Table_KKIHON.SinkokuKind.分離 ? D["KODE01_T_1_5_16"].C : 0;
				D["KOA080_T_3_3_4"].C = IsOret_Bunret ? D["KODE01_T_1_5_18"].C : 0;
				D["KOA080_T_3_3_5"].C = IsOret_Bunret ? D["KODE01_T_1_5_21"].C : 0;
				D["KOA080_T_3_3_6"].C = kind == Table_KKIHON.SinkokuKind.分離 ? D["KODE01_T_1_5_23"].C : 0;
				D["KOA080_T_3_3_7"].C = kind == Table_KKIHON.SinkokuKind.分離 ? D["KODE01_T_1_0_24"].C : 0;

				D["KOA080_T_3_4_1"].C = IsOret_Bunret ? D["KODE01_T_1_6_8"].C : 0;
				D["KOA080_T_3_4_2"].C = IsOret_Bunret ? D["KODE01_T_1_6_12"].C : 0;
				D["KOA080_T_3_4_3"].C = kind == Table_KKIHON.SinkokuKind.分離 ? D["KODE01_T_1_6_16"].C : 0;
				D["KOA080_T_3_4_4"].C = IsOret_Bunret ? D["KODE01_T_1_6_18"].C : 0;
				D["KOA080_T_3_4_5"].C = IsOret_Bunret ? D["KODE01_T_1_6_21"].C : 0;
				D["KOA080_T_3_4_6"].C = kind == Table_KKIHON.SinkokuKind.分離 ? D["KODE01_T_1_6_23"].C : 0;
				D["KOA080_T_3_4_7"].C = kind == Table_KKIHON.SinkokuKind.分離 ? D["KODE01_T_1_6_24"].C : 0;

				D["KOA080_T_3_5_1"].C = D["KOA080_T_3_4_1"].C;
				D["KOA080_T_3_5_2"].C = D["KOA080_T_3_4_2"].C;
				D["KOA080_T_3_5_3"].C = D["KOA080_T_3_4_3"].C;
				// When T_3_4_4 is not negative, the entry is half of T_3_4_4 plus T_3_4_5, rounded
				// down to 0 digits: 101 and 50 give 151 / 2 = 75.5, so 75; otherwise T_3_4_4 is
				// taken as is.
				D["KOA080_T_3_5_5"].C = D["KOA080_T_3_4_4"].C >= 0 ?
					Utility.RoundDown((D["KOA080_T_3_4_4"].C + D["KOA080_T_3_4_5"].C) / 2, 0) : D["KOA080_T_3_4_4"].C;
				D["KOA080_T_3_5_6"].C = D["KOA080_T_3_4_6"].C;
				D["KOA080_T_3_5_7"].C = D["KOA080_T_3_4_7"].C;
				// T_3_5_4 is not written in this method, so the total adds whatever value that
				// field already holds.
				D["KOA080_T_3_5_8"].C =
					D["KOA080_T_3_5_1"].C +
					D["KOA080_T_3_5_2"].C +
					D["KOA080_T_3_5_3"].C +
					D["KOA080_T_3_5_4"].C +
					D["KOA080_T_3_5_5"].C +
					D["KOA080_T_3_5_6"].C +
					D["KOA080_T_3_5_7"].C;
			}
			catch (Exception e)
			{
				// Any failure is rethrown as a LambdaException carrying the form name and the
				// original exception.
				throw new LambdaException("KOA080 Calc Error", e);
			}
		}
	}
}
