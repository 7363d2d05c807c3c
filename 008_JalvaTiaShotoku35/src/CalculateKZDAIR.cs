/*
 * Fills the KZDAIR form from X_ fields and from its own inputs, and offers a static helper that
 * builds a joined name string. Calculate runs top to bottom with no shared state. It copies X_
 * name, address and phone values, sets marker values of 5 or 0 from flag fields, converts the _102
 * and _106 text fields with GengoNo, and maps the text of rows 9 to 11 to number codes. It has no
 * try/catch, so any exception reaches the caller unchanged.
 */
using System;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
	#region Class-CalculateKZDAIR

	/// <summary>
	/// CalculateKZDAIR
	/// </summary>
	public class CalculateKZDAIR:ICalculate
	{
		/// <summary>代理人用依頼者氏名</summary>
		public static string GetIraishaSimei(DataManager D)
		{
			// Returns string.Empty when anything in the try throws, because the empty catch
			// swallows the exception.
			string r = string.Empty;
			// U+3000 is the full-width ideographic space placed between the two names.
			string addSpace = "\u3000";
			try
			{
				Row mRow = new Row();
				Cell mCell = new Cell();
				// The joined text is passed to LimitInputCheckStr with a Cell whose MaxInt is 60,
				// and that call's result is returned as is.
				mCell.MaxInt = 60;
				r = mRow.LimitInputCheckStr(mCell, D["X_NOZEISHANM"].S + addSpace + D["X_DAIHYONM"].S);
			}
			// ReSharper disable once EmptyGeneralCatchClause
			catch
			{}
			return r;
		}

		public string FormName
		{
			get
			{
				return "KZDAIR";
			}
		}
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{

			//===================================

			#region （代理者）

			D["KZDAIR_T_1_1_1"].I = (D["KZDAIR_T_1_1_2"].I != 0) ? 5:0;
			D["KZDAIR_T_1_1_5"].S = D["X_ZEIMUSHOzeimushoNM"].S +"税務署長";
			// X_ZEIRISHIKBN picks the source: 0 gives X_ZEIRISHINM, and any other value gives
			// X_ZEIRISHIJIMUSYONM. 1_1_18 below makes the same choice for the number field.
			D["KZDAIR_T_1_1_6"].S = D["X_ZEIRISHIKBN"].C == 0 ? D["X_ZEIRISHINM"].S:D["X_ZEIRISHIJIMUSYONM"].S;

			D["KZDAIR_T_1_1_7"].S = D["X_ZEIRISHIJIMUSYONM"].S;
			D["KZDAIR_T_1_1_8"].S = D["X_ZEIRISHIADR"].S;
			D["KZDAIR_T_1_1_9"].S = D["X_ZEIRISHITELtel1"].S;
			D["KZDAIR_T_1_1_10"].S = D["X_ZEIRISHITELtel2"].S;
			D["KZDAIR_T_1_1_11"].S = D["X_ZEIRISHITELtel3"].S;
			D["KZDAIR_T_1_1_16"].S = D["X_ZEIRISHISYOZOKU"].S;
			D["KZDAIR_T_1_1_17"].S = D["X_ZEIRISHISHIBU"].S;
			D["KZDAIR_T_1_1_18"].S = D["X_ZEIRISHIKBN"].C == 0 ? D["X_ZEIRISHINumber"].S:D["X_ZEIRISHIHOJINNumber"].S;

			#endregion

			//===================================

			#region （納税者）

			D["KZDAIR_T_2_1_2"].I = D["KZDAIR_T_2_1_3"].I != 0 ? 5:0;
			D["KZDAIR_T_2_1_6"].S = D["X_NOZEISHANM"].S;
			D["KZDAIR_T_2_1_7"].S = D["X_NOZEISHAADR"].S;
			D["KZDAIR_T_2_1_8"].S = D["X_NOZEISHATELtel1"].S;
			D["KZDAIR_T_2_1_9"].S = D["X_NOZEISHATELtel2"].S;
			D["KZDAIR_T_2_1_10"].S = D["X_NOZEISHATELtel3"].S;

			#endregion

			//===================================

			#region ５(1)　所得税（確定申告）

			D["KZDAIR_T_5_1_102"].S = "令";
			D["KZDAIR_T_5_1_2"].I = Utility.GengoNo(D["KZDAIR_T_5_1_102"].S);

			D["KZDAIR_T_5_1_3"].I = D["KKIHON_T_1_99_2"].I;

			#endregion

			//===================================

			#region 5(2)　所得税（更正の請求）

			D["KZDAIR_T_5_2_2"].I = Utility.GengoNo(D["KZDAIR_T_5_2_102"].S);

			D["KZDAIR_T_5_2_6"].I = Utility.GengoNo(D["KZDAIR_T_5_2_106"].S);

			#endregion

			//===================================

			#region 5(3)　消費税（課税期間の変更）

			D["KZDAIR_T_5_3_2"].I = Utility.GengoNo(D["KZDAIR_T_5_3_102"].S);

			D["KZDAIR_T_5_3_6"].I = Utility.GengoNo(D["KZDAIR_T_5_3_106"].S);

			#endregion

			//===================================

			#region 5(4)　所得税の年分の変更

			D["KZDAIR_T_5_4_2"].I = Utility.GengoNo(D["KZDAIR_T_5_4_102"].S);

			D["KZDAIR_T_5_4_6"].I = Utility.GengoNo(D["KZDAIR_T_5_4_106"].S);

			#endregion

			//===================================

			#region 5(10)（酒,...）

			for (int i = 9; i <= 11; i++)
			{
				// Only rows 9 to 11 are mapped. The text must match a case exactly, e.g. "酒税"
				// gives 3, and anything else, including empty, sets code 0.
				string v1 = D["KZDAIR_T_5_" + i + "_11"].S;

				int a11 = 0;
				switch (v1)
				{
					case "相続税":
						a11 = 1;
						break;
					case "贈与税":
						a11 = 2;
						break;
					case "酒税":
						a11 = 3;
						break;
					case "揮発油税及び地方揮発油税":
						a11 = 5;
						break;
					case "石油ガス税":
						a11 = 7;
						break;
					case "たばこ税及びたばこ特別税":
						a11 = 8;
						break;
					case "石油石炭税":
						a11 = 10;
						break;
					case "航空機燃料税":
						a11 = 11;
						break;
					case "法定調書":
						a11 = 12;
						break;
					case "納税証明書の交付請求":
						a11 = 13;
						break;
				}
				D["KZDAIR_T_5_" + i + "_10"].I = a11;
			}

			#endregion

			//===================================

			#region 5(9)

			D["KZDAIR_T_5_9_2"].I = Utility.GengoNo(D["KZDAIR_T_5_9_102"].S);

			#endregion

			//===================================

			#region 5(10)

			D["KZDAIR_T_5_10_2"].I = Utility.GengoNo(D["KZDAIR_T_5_10_102"].S);

			#endregion

			//===================================

			#region 5(11)

			D["KZDAIR_T_5_11_2"].I = Utility.GengoNo(D["KZDAIR_T_5_11_102"].S);

			#endregion

			//===================================

			#region 押印をする位置／（納税者）

			D["KZDAIR_T_8_1_1"].I = D["KZDAIR_T_8_1_2"].I != 0 ? 5:0;

			int a12 = 0;
			// 8_1_9 wins over 8_1_10, and neither equal to 1 gives 0.
			if (D["KZDAIR_T_8_1_9"].I == 1)
			{
				a12 = 1;
			}
			else if (D["KZDAIR_T_8_1_10"].I == 1)
			{
				a12 = 2;
			}
			D["KZDAIR_T_8_1_8"].I = a12;

			// The three flags are added first and the sum is then compared with 0. The name is
			// filled only when that sum is nonzero, and otherwise the field is set to empty.
			D["KZDAIR_T_8_1_7"].S = D["KZDAIR_T_8_1_2"].I + D["KZDAIR_T_8_1_3"].I + D["KZDAIR_T_8_1_4"].I != 0 ? D["X_NOZEISHANM"].S:"";

			#endregion
		}
	}

	#endregion
}
