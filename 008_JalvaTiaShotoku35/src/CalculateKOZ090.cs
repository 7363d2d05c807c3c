/*
 * Sets input states and derived amounts on form KOZ090. A flag field decides which of two field
 * groups is open and which is greyed and emptied. KKIHON fields are copied in for the destination
 * and name block, and groups of 0/1 flags are collapsed to a single code. Amounts from KOA027 and
 * from the form's own T_2 and T_3 inputs then flow through netting, the CalcCommon calls and a
 * final cap into 1_1_1. The kind from Table_KKIHON is read once and only decides whether two
 * fields are zeroed, and any exception is rethrown as a LambdaException wrapping the original.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
	#region Class-CalculateKOZ090

	/// <summary>
	/// CalculateKOZ090
	/// </summary>
	internal class CalculateKOZ090 : ICalculate
	{
		public string FormName
		{
			get
			{
				return "KOZ090";
			}
		}
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				//===================================

				#region 申請の伺出(５)指ワ

				FieldAttribute x = D["KOZ090_T_5_0_1"].I == 0? FieldAttribute.淡色化: FieldAttribute.入力;
				D["KOZ090_T_5_1_1"].A = x;
				D["KOZ090_T_5_1_2"].A = x;
				D["KOZ090_T_5_2_1"].A = x;
				D["KOZ090_T_5_2_2"].A = x;
				D["KOZ090_T_5_3_1"].A = x;
				D["KOZ090_T_5_4_1"].A = x;

				x = D["KOZ090_T_5_0_1"].I == 0 ? FieldAttribute.入力 : FieldAttribute.淡色化;
				D["KOZ090_T_5_6_1"].A = x;
				D["KOZ090_T_5_6_2"].A = x;

				D["KOZ090_T_5_5_1"].A = x;

				// Only the fields locked by the flag are emptied; the open fields keep their
				// entered values across a recalculation.
				if (D["KOZ090_T_5_0_1"].I == 0)
				{
					D["KOZ090_T_5_1_1"].S = "";
					D["KOZ090_T_5_1_2"].S = "";
					D["KOZ090_T_5_2_1"].S = "";
					D["KOZ090_T_5_2_2"].S = "";
					D["KOZ090_T_5_3_1"].S = "";
					D["KOZ090_T_5_4_1"].S = "";
				}
				else
				{
					D["KOZ090_T_5_6_1"].S = "";
					D["KOZ090_T_5_6_2"].S = "";
					D["KOZ090_T_5_5_1"].S = "";
				}

				#endregion
				//----------------------------------

				Table_KKIHON.SinkokuKind cKind = Table_KKIHON.GetSinkokuKind(D);

				//===================================

				#region 申告書提出先（指'）

				if(D["KKIHON_T_1_2_2"].S == "住所地で申告")
				{
					D["KOZ090_T_0_1_1"].SS = D["KKIHON_T_1_4_1"].S;
					D["KOZ090_T_0_1_2"].SS = D["KKIHON_T_1_4_2"].S;
					D["KOZ090_T_0_1_3"].SS = D["KKIHON_T_1_5_1"].S;
				}
				else
				{
					D["KOZ090_T_0_1_1"].SS = D["KKIHON_T_1_8_1"].S;
					D["KOZ090_T_0_1_2"].SS = D["KKIHON_T_1_8_2"].S;
					D["KOZ090_T_0_1_3"].SS = D["KKIHON_T_1_9_1"].S;
				}

				#endregion

				//===================================

				#region 氏名等（指j～指^）

				D["KOZ090_T_1_2_1"].I = Utility.GengoNo(D["KOZ090_T_1_2_2"].S);
				// Keeps only the first character. The Length check stops Substring(0,1) from
				// throwing on an empty string.
				D["KOZ090_T_1_2_2"].S = D["KKIHON_T_1_99_1"].S.Length==0 ? "":D["KKIHON_T_1_99_1"].S.Substring(0,1);

				D["KOZ090_T_1_2_3"].I = D["KKIHON_T_1_99_2"].I;

				D["KOZ090_T_1_2_4"].I = Utility.GengoNo(D["KOZ090_T_1_2_5"].S);
				D["KOZ090_T_1_2_5"].S = D["KKIHON_T_1_99_11"].S.Length==0 ? "":D["KKIHON_T_1_99_11"].S.Substring(0,1);
				D["KOZ090_T_1_2_6"].I = D["KKIHON_T_1_99_12"].I;

				// The first flag equal to 1 wins, checked in order 1 to 4. For example, 1_3_2 and
				// 1_3_4 both set to 1 give 2, and no flag set gives 0.
				int vAA = 0;
				if(D["KOZ090_T_1_3_1"].I == 1)
				{
					vAA = 1;
				}
				else if(D["KOZ090_T_1_3_2"].I == 1)
				{
					vAA = 2;
				}
				else if(D["KOZ090_T_1_3_3"].I == 1)
				{
					vAA = 3;
				}
				else if(D["KOZ090_T_1_3_4"].I == 1)
				{
					vAA = 4;
				}
				D["KOZ090_T_1_3_5"].I = vAA;



				D["KOZ090_T_1_4_1"].I = Utility.GengoNo(D["KOZ090_T_1_4_2"].S);
				D["KOZ090_T_1_5_1"].I = Utility.GengoNo(D["KOZ090_T_1_5_2"].S);
				D["KOZ090_T_1_6_1"].I = Utility.GengoNo(D["KOZ090_T_1_6_2"].S);

				// Same rule for two flags: 1_7_1 wins over 1_7_2, and neither set gives 0.
				vAA = 0;
				if (D["KOZ090_T_1_7_1"].I == 1)
				{
					vAA = 1;
				}
				else if (D["KOZ090_T_1_7_2"].I == 1)
				{
					vAA = 2;
				}
				D["KOZ090_T_1_7_3"].I = vAA;

				#endregion

				//===================================

				//************************************
				// No                      1
				//************************************

				if (cKind != Table_KKIHON.SinkokuKind.損失震災)
				{
					//===================================

					#region 「基本情報入力No.323」の「24」の「計」（書.M）

					D["KOZ090_T_2_1_2"].C = (D["KOA027_T_2_7_1"].C + D["KOA027_T_2_7_2"].C + D["KOA027_T_2_7_5"].C) < 0 ? (D["KOA027_T_2_7_1"].C + D["KOA027_T_2_7_2"].C + D["KOA027_T_2_7_5"].C) - D["KOZ090_T_2_1_1"].C : 0;

					#endregion

					//===================================

					#region 欠損金等の金額（法人税対象純損失）（書.N）

					D["KOZ090_T_2_1_3"].C = D["KOA027_T_2_7_6"].C < 0 ? D["KOA027_T_2_7_6"].C : 0;
					#endregion

					// 損失震災のときは項目をクリアする
				}
				else if (cKind == Table_KKIHON.SinkokuKind.損失震災)
				{
					//===================================

					#region 「基本情報入力No.323」の「24」の「計」（書.M）

					D["KOZ090_T_2_1_2"].C = 0;

					#endregion

					//===================================

					#region 欠損金等の金額（法人税対象純損失）（書.N）

					D["KOZ090_T_2_1_3"].C = 0;

					#endregion
				}

				//************************************
				// No                      2
				//************************************

				//===================================

				#region 差引連結法人税額（書.O）

				D["KOZ090_T_3_3_1"].C = Utility.RoundDown(D["KOZ090_T_3_2_1"].C + D["KOZ090_T_3_2_2"].C + D["KOZ090_T_3_2_3"].C, 2);

				#endregion

				//===================================

				#region 源泉所得税額（還付金に対する所得税額）（書.I）

				decimal m11 = default(decimal);

				// Let A = 3_1_1 + 2_2_1 + 2_2_2 and B = 3_1_2 + 2_2_3. 4_1_1 stays 0 unless A > 0.
				// A negative B is then netted into A, e.g. A=100 and B=−30 give 70 before
				// rounding, while a B of 0 or more leaves A alone, rounded down at 3.
				if (D["KOZ090_T_3_1_1"].C + (D["KOZ090_T_2_2_1"].C + D["KOZ090_T_2_2_2"].C) > 0)
				{
					if (D["KOZ090_T_3_1_2"].C + D["KOZ090_T_2_2_3"].C < 0)
					{
						m11 = Utility.NegativeToZero(Utility.RoundDown(D["KOZ090_T_3_1_1"].C + (D["KOZ090_T_2_2_1"].C + D["KOZ090_T_2_2_2"].C) + (D["KOZ090_T_3_1_2"].C + D["KOZ090_T_2_2_3"].C), 3));
					}
					else
					{
						m11 = Utility.RoundDown(D["KOZ090_T_3_1_1"].C + (D["KOZ090_T_2_2_1"].C + D["KOZ090_T_2_2_2"].C), 3);
					}
				}
				D["KOZ090_T_4_1_1"].C = m11;

				#endregion

				//===================================

				#region 翌年度地方法人税に係る控除還付等額（書.J）

				decimal m12 = default(decimal);

				// Mirrors the block above: 4_1_2 stays 0 unless B > 0. A negative A is then netted
				// into B, e.g. B=50 and A=−80 pass −30 to RoundDown and NegativeToZero.
				if (D["KOZ090_T_3_1_2"].C + D["KOZ090_T_2_2_3"].C > 0)
				{
					if (D["KOZ090_T_3_1_1"].C + (D["KOZ090_T_2_2_1"].C + D["KOZ090_T_2_2_2"].C) < 0)
					{
						m12 = Utility.NegativeToZero(Utility.RoundDown(D["KOZ090_T_3_1_2"].C + D["KOZ090_T_2_2_3"].C + (D["KOZ090_T_3_1_1"].C + (D["KOZ090_T_2_2_1"].C + D["KOZ090_T_2_2_2"].C)), 3));
					}
					else
					{
						m12 = Utility.RoundDown(D["KOZ090_T_3_1_2"].C + D["KOZ090_T_2_2_3"].C, 3);
					}
				}
				D["KOZ090_T_4_1_2"].C = m12;

				#endregion

				//===================================

				#region 翌年度以降控除対象還付北海道地方法人税額（書.K）

				if (D["KOZ090_T_3_1_1"].C + D["KOZ090_T_3_1_2"].C <= -(D["KOZ090_T_2_2_1"].C + D["KOZ090_T_2_2_2"].C + D["KOZ090_T_2_2_3"].C))
				{
					// The condition above reduces to A + B ≤ 0. In that case the sum is netted
					// into 3_1_3, e.g. A=−50, B=20 and 3_1_3=100 give 70 before rounding.
					// Otherwise 3_1_3 alone is rounded down at 3.
					D["KOZ090_T_4_1_3"].C = Utility.NegativeToZero(Utility.RoundDown(D["KOZ090_T_3_1_3"].C + (D["KOZ090_T_2_2_1"].C + D["KOZ090_T_2_2_2"].C + D["KOZ090_T_2_2_3"].C) + (D["KOZ090_T_3_1_1"].C + D["KOZ090_T_3_1_2"].C), 3));
				}
				else
				{
					D["KOZ090_T_4_1_3"].C = Utility.RoundDown(D["KOZ090_T_3_1_3"].C, 3);
				}

				#endregion

				//===================================

				#region 控除脱落分の税額（書.NP）

				D["KOZ090_T_4_2_1"].C = CalcCommon.CalcZeigakuHyo(D["KOZ090_T_4_1_1"].C);
				D["KOZ090_T_4_2_2"].C = CalcCommon.CalcSanrinZeigakuHyo(D["KOZ090_T_4_1_2"].C);
				D["KOZ090_T_4_2_3"].C = CalcCommon.CalcZeigakuHyo(D["KOZ090_T_4_1_3"].C);

				D["KOZ090_T_4_3_1"].C = Utility.RoundDown(D["KOZ090_T_4_2_1"].C + D["KOZ090_T_4_2_2"].C + D["KOZ090_T_4_2_3"].C, 2);

				// m16 stays 0 unless X_KKIHON_T_1_23_1 is 0. In that case it is the smaller of
				// (3_3_1 − 4_3_1) and 3_4_1 through NegativeToZero, e.g. 3_3_1=900, 4_3_1=200 and
				// 3_4_1=500 give the minimum 500.
				decimal m16 = default(decimal);
				if (D["X_KKIHON_T_1_23_1"].I == 0)
				{
					m16 = Utility.NegativeToZero(System.Math.Min(D["KOZ090_T_3_3_1"].C - D["KOZ090_T_4_3_1"].C, D["KOZ090_T_3_4_1"].C));
				}

				// This value is copied unchanged into 1_1_1 as the method's last step.
				D["KOZ090_T_4_4_1"].C = m16;
				#endregion

				//===================================

				#region 差引確定税額（書.L）

				D["KOZ090_T_1_1_1"].C = D["KOZ090_T_4_4_1"].C;

				#endregion

			}
			catch (Exception e)
			{
				throw new LambdaException("KOZ090 Calc Error",e);
			}
		}
	}
	#endregion
}
