/*
 * Computes the KOA026 form's fields from values already held in the shared DataManager D. It first
 * sets each input field's attribute to 入力 or 淡色化 according to which linked forms are selected, and
 * when KOC050 is linked it fills the first block from category sums over the KOC0502 table. It
 * then derives a long chain of amounts in a fixed top-to-bottom order; each step reads fields of
 * other forms (KODE01, KODE02, KOC111, KOA090 and others) plus fields written earlier in the same
 * pass, so moving a step changes its result. The 3_900_1 case number chooses which tax formulas
 * apply, and a sequential loss allocation feeds the 8_1 block. StringCut shortens a two-line label
 * when KOC0502 matches disagree.
 */
namespace JalvaTia.Shotoku35
{
	// インポート
	using System;
	using Infragistics.Win;
	using JalvaTia.Lambda;

	/// <summary>
	/// Implements ICalculate for KOA026 and keeps no state of its own, so every input and result
	/// lives in the DataManager passed to Calculate.
	/// </summary>
	public class CalculateKOA026 : ICalculate
	{
		// FORM名
		public string FormName { get { return "KOA026"; } }
		/// <summary>
		/// Recalculates the whole form in one pass. Fields are written through .C (decimal), .I
		/// (int), .S/.SS (string) and .A (attribute), and later steps read values that earlier
		/// steps have just written.
		/// </summary>
		public void Calculate(DataManager D, System.EventArgs eventArgs_)
		{
			// The whole calculation shares one try block, so an exception from any step, such as a
			// failed unboxing cast from a KOC0502 row, is rethrown wrapped in a LambdaException.
			try
			{
				// _Atr is reused for several field groups in turn and is reassigned before each
				// group.
				FieldAttribute _Atr;

				// ---------------------------------------------
				// 入力項目 背景色制御
				// ---------------------------------------------
				_Atr = FieldAttribute.入力;

				// Read once here and used only in the 2_7_15 condition further down.
				Table_KKIHON.SinkokuKind _SKind = Table_KKIHON.GetSinkokuKind(D);

				// FORM連携確認
				bool _RenKOB010 = MenuUtility.IsFormSelected(D, "KOB010", "KEISAN");
				// Each flag is the result of MenuUtility.IsFormSelected for one form under
				// "KEISAN". The KOC081 and KOC111 flags act as alternatives in the code below, and
				// the KOC081 flag is tested first whenever both are set.
				bool _RenKOC0801 = MenuUtility.IsFormSelected(D, "KOC081", "KEISAN");

				bool _RenKOC0802 = MenuUtility.IsFormSelected(D, "KOC111", "KEISAN");

				bool _RenKOB06 = MenuUtility.IsFormSelected(D, "KOB060", "KEISAN");

				bool _RenKOA05 = MenuUtility.IsFormSelected(D, "KOA050", "KEISAN");

				bool _RenKOA07 = MenuUtility.IsFormSelected(D, "KOA070", "KEISAN");

				bool _RenKOA09 = MenuUtility.IsFormSelected(D, "KOA090", "KEISAN");

				bool _RenKOB55 = MenuUtility.IsFormSelected(D, "KOB550", "KEISAN");

				bool _RenKOC05 = MenuUtility.IsFormSelected(D, "KOC050", "KEISAN");

				bool _RenKOB97 = MenuUtility.IsFormSelected(D, "KOB975", "KEISAN");

				// With KOC050 linked, these first-block inputs are dimmed because the code below
				// overwrites them with sums from the KOC0502 table.
				_Atr = _RenKOC05 ? FieldAttribute.淡色化 : FieldAttribute.入力;
				for (int i = 1; i <= 6; ++i)
				{
					// Index 3 is skipped, so only columns 1, 2, 4, 5 and 6 change attribute; these
					// are the same five columns that the KOC0502 sums fill.
					if (i != 3)
					{
						CalcCommon.SetAtrEx(D[string.Format("KOA026_T_1_1_{0}", i)], _Atr);
						CalcCommon.SetAtrEx(D[string.Format("KOA026_T_1_2_{0}", i)], _Atr);
						CalcCommon.SetAtrEx(D[string.Format("KOA026_T_1_6_{0}", i)], _Atr);
					}
				}

				// Dimmed when either KOC flag is set; the same two flags later switch 2_3_x, 2_4_x
				// and 2_5_x to values taken from KOC111.
				_Atr = (_RenKOC0801 || _RenKOC0802) ? FieldAttribute.淡色化 : FieldAttribute.入力;

				CalcCommon.SetAtrEx(D["KOA026_T_2_1_1"], _Atr);
				CalcCommon.SetAtrEx(D["KOA026_T_2_2_1"], _Atr);
				CalcCommon.SetAtrEx(D["KOA026_T_2_1_2"], _Atr);
				CalcCommon.SetAtrEx(D["KOA026_T_2_2_2"], _Atr);
				CalcCommon.SetAtrEx(D["KOA026_T_11_1_1"], _Atr);
				// 2_1_4 is dimmed for KOA090, KOA070 or KOB975, the same three links that choose
				// its source further down.
				CalcCommon.SetAtrEx(D["KOA026_T_2_1_4"], (_RenKOA09 || _RenKOA07 || _RenKOB97) ? FieldAttribute.淡色化 : FieldAttribute.入力);
				// 2_2_4 follows only the KOA090 and KOA070 flags; KOB975 has no effect on it.
				if (_RenKOA09 || _RenKOA07)
					CalcCommon.SetAtrEx(D["KOA026_T_2_2_4"], FieldAttribute.淡色化);
				else
					CalcCommon.SetAtrEx(D["KOA026_T_2_2_4"], FieldAttribute.入力);
				CalcCommon.SetAtrEx(D["KOA026_T_3_1_2"], _RenKOB06 ? FieldAttribute.淡色化 : FieldAttribute.入力);
				// The 4_2 fields stay editable unless the 4_0_1 switch is 0 and KOC050 is linked;
				// in that case they are overwritten from the KOC0502 lookup near the end.
				_Atr = D["KOA026_T_4_0_1"].I != 0 || !_RenKOC05 ? FieldAttribute.入力 : FieldAttribute.淡色化;
				for (int i = 1; i <= 5; ++i)
					CalcCommon.SetAtrEx(D[string.Format("KOA026_T_4_2_{0}", i)], _Atr);

				// The grid of rows 1..KOA026_JOTO_ROWCOUNT is editable only while 4_0_1 is
				// nonzero.
				_Atr = D["KOA026_T_4_0_1"].I != 0 ? FieldAttribute.入力 : FieldAttribute.淡色化;
				for (int i = 1; i < 1 + Table_KOA026.KOA026_JOTO_ROWCOUNT; ++i)
				{
					CalcCommon.SetAtrEx(D["KOA026_T_4_1_" + System.Convert.ToString(i)], _Atr);
					CalcCommon.SetAtrEx(D["KOA026_T_4_3_" + System.Convert.ToString(i)], _Atr);
					CalcCommon.SetAtrEx(D["KOA026_T_4_4_" + System.Convert.ToString(i)], _Atr);
					CalcCommon.SetAtrEx(D["KOA026_T_4_5_" + System.Convert.ToString(i)], _Atr);
					CalcCommon.SetAtrEx(D["KOA026_T_4_6_" + System.Convert.ToString(i)], _Atr);
				}

				// Both fields are dimmed when KOA050 is linked, because they are filled from
				// KOA050 fields further down.
				CalcCommon.SetAtrEx(D["KOA026_T_2_5_3"], _RenKOA05 ? FieldAttribute.淡色化 : FieldAttribute.入力);
				CalcCommon.SetAtrEx(D["KOA026_T_9_1_4"], _RenKOA05 ? FieldAttribute.淡色化 : FieldAttribute.入力);

				// These two fields are copied from KOB550 fields further down.
				CalcCommon.SetAtrEx(D["KOA026_T_2_1_3"], _RenKOB55 ? FieldAttribute.淡色化 : FieldAttribute.入力);
				CalcCommon.SetAtrEx(D["KOA026_T_2_2_3"], _RenKOB55 ? FieldAttribute.淡色化 : FieldAttribute.入力);

				_Atr = ((D["KKIHON_T_1_21_1"].S == "確定") || (D["KKIHON_T_1_21_1"].S == "修正")) ? FieldAttribute.淡色化 : FieldAttribute.淡色化;
				// The five 8_1 tax fields set here are overwritten by the special-deduction
				// calculation at the end of the method.
				CalcCommon.SetAtrEx(D["KOA026_T_8_1_14"], _Atr);
				CalcCommon.SetAtrEx(D["KOA026_T_8_1_20"], _Atr);
				CalcCommon.SetAtrEx(D["KOA026_T_8_1_15"], _Atr);
				CalcCommon.SetAtrEx(D["KOA026_T_8_1_16"], _Atr);
				CalcCommon.SetAtrEx(D["KOA026_T_8_1_17"], _Atr);

				// DataTable.Compute returns DBNull when no row matches the filter or every summed
				// value is null, so each result is tested before the unboxing cast to decimal.
				object _Sum1, _Sum2, _Sum3, _Sum4;
				// The fifteen first-block inputs are zeroed first, so an empty KOC0502 table or a
				// category with no rows leaves 0 rather than an earlier value.
				if (_RenKOC05)
				{
					D["KOA026_T_1_1_1"].C = 0;
					D["KOA026_T_1_2_1"].C = 0;
					D["KOA026_T_1_6_1"].C = 0;
					D["KOA026_T_1_1_2"].C = 0;
					D["KOA026_T_1_2_2"].C = 0;
					D["KOA026_T_1_6_2"].C = 0;
					D["KOA026_T_1_1_4"].C = 0;
					D["KOA026_T_1_2_4"].C = 0;
					D["KOA026_T_1_6_4"].C = 0;
					D["KOA026_T_1_1_5"].C = 0;
					D["KOA026_T_1_2_5"].C = 0;
					D["KOA026_T_1_6_5"].C = 0;
					D["KOA026_T_1_1_6"].C = 0;
					D["KOA026_T_1_2_6"].C = 0;
					D["KOA026_T_1_6_6"].C = 0;
					// Each C100 category label fills one column: the C120 sum goes to 1_1_x, C140
					// plus C142 to 1_2_x, and C180 to 1_6_x, for columns 1, 2, 4, 5 and 6 in that
					// order.
					if (D.T.Tables["KOC0502"].Rows.Count > 0)
					{
						System.Data.DataTable _Tbl = D.T.Tables["KOC0502"];
						// 短期譲渡所得金額(一般分)
						_Sum1 = _Tbl.Compute("Sum(C120)", "C100 = '短期一般'");
						D["KOA026_T_1_1_1"].C = (_Sum1 == DBNull.Value) ? 0 : (decimal)_Sum1;
						_Sum2 = _Tbl.Compute("Sum(C140)", "C100 = '短期一般'");
						_Sum3 = _Tbl.Compute("Sum(C142)", "C100 = '短期一般'");
						// The two sums are null-checked separately. For example, if C140 sums to
						// 500 and no row has a C142 value, _Sum3 is DBNull and 1_2_1 becomes 500 +
						// 0 = 500.
						D["KOA026_T_1_2_1"].C = ((_Sum2 == DBNull.Value) ? 0 : (decimal)_Sum2) + ((_Sum3 == DBNull.Value) ? 0 : (decimal)_Sum3);
						_Sum4 = _Tbl.Compute("Sum(C180)", "C100 = '短期一般'");
						D["KOA026_T_1_6_1"].C = (_Sum4 == DBNull.Value) ? 0 : (decimal)_Sum4;
						// 短期譲渡所得金額(軽減分)
						_Sum1 = _Tbl.Compute("Sum(C120)", "C100 = '短期軽減'");
						D["KOA026_T_1_1_2"].C = (_Sum1 == DBNull.Value) ? 0 : (decimal)_Sum1;
						_Sum2 = _Tbl.Compute("Sum(C140)", "C100 = '短期軽減'");
						_Sum3 = _Tbl.Compute("Sum(C142)", "C100 = '短期軽減'");
						D["KOA026_T_1_2_2"].C = ((_Sum2 == DBNull.Value) ? 0 : (decimal)_Sum2) + ((_Sum3 == DBNull.Value) ? 0 : (decimal)_Sum3);
						_Sum4 = _Tbl.Compute("Sum(C180)", "C100 = '短期軽減'");
						D["KOA026_T_1_6_2"].C = (_Sum4 == DBNull.Value) ? 0 : (decimal)_Sum4;
						// 長期譲渡所得金額(一般分)
						_Sum1 = _Tbl.Compute("Sum(C120)", "C100 = '長期一般'");
						D["KOA026_T_1_1_4"].C = (_Sum1 == DBNull.Value) ? 0 : (decimal)_Sum1;
						_Sum2 = _Tbl.Compute("Sum(C140)", "C100 = '長期一般'");
						_Sum3 = _Tbl.Compute("Sum(C142)", "C100 = '長期一般'");
						D["KOA026_T_1_2_4"].C = ((_Sum2 == DBNull.Value) ? 0 : (decimal)_Sum2) + ((_Sum3 == DBNull.Value) ? 0 : (decimal)_Sum3);
						_Sum4 = _Tbl.Compute("Sum(C180)", "C100 = '長期一般'");
						D["KOA026_T_1_6_4"].C = (_Sum4 == DBNull.Value) ? 0 : (decimal)_Sum4;
						// 長期譲渡所得金額(特定分)
						_Sum1 = _Tbl.Compute("Sum(C120)", "C100 = '長期特定'");
						D["KOA026_T_1_1_5"].C = (_Sum1 == DBNull.Value) ? 0 : (decimal)_Sum1;
						_Sum2 = _Tbl.Compute("Sum(C140)", "C100 = '長期特定'");
						_Sum3 = _Tbl.Compute("Sum(C142)", "C100 = '長期特定'");
						D["KOA026_T_1_2_5"].C = ((_Sum2 == DBNull.Value) ? 0 : (decimal)_Sum2) + ((_Sum3 == DBNull.Value) ? 0 : (decimal)_Sum3);
						_Sum4 = _Tbl.Compute("Sum(C180)", "C100 = '長期特定'");
						D["KOA026_T_1_6_5"].C = (_Sum4 == DBNull.Value) ? 0 : (decimal)_Sum4;
						// 長期譲渡所得金額(軽課分)
						_Sum1 = _Tbl.Compute("Sum(C120)", "C100 = '長期軽課'");
						D["KOA026_T_1_1_6"].C = (_Sum1 == DBNull.Value) ? 0 : (decimal)_Sum1;
						_Sum2 = _Tbl.Compute("Sum(C140)", "C100 = '長期軽課'");
						_Sum3 = _Tbl.Compute("Sum(C142)", "C100 = '長期軽課'");
						D["KOA026_T_1_2_6"].C = ((_Sum2 == DBNull.Value) ? 0 : (decimal)_Sum2) + ((_Sum3 == DBNull.Value) ? 0 : (decimal)_Sum3);
						_Sum4 = _Tbl.Compute("Sum(C180)", "C100 = '長期軽課'");
						D["KOA026_T_1_6_6"].C = (_Sum4 == DBNull.Value) ? 0 : (decimal)_Sum4;
					}
				}


				// ---------------------------------------------
				// 入力項目の計算
				// ---------------------------------------------
				// 所得金額（合計）
				D["KOA026_T_1_3_1"].C = D["KOA026_T_1_1_1"].C - D["KOA026_T_1_2_1"].C;
				// Row 3 is row 1 minus row 2 in each column and may be negative. 1_3_3 totals
				// columns 1 and 2, 1_3_7 totals columns 4 to 6, and 1_3_9 adds both totals. For
				// example, 1,000,000 and 300,000 give 1_3_1 = 700,000.
				D["KOA026_T_1_3_2"].C = D["KOA026_T_1_1_2"].C - D["KOA026_T_1_2_2"].C;
				D["KOA026_T_1_3_3"].C = D["KOA026_T_1_3_1"].C + D["KOA026_T_1_3_2"].C;
				D["KOA026_T_1_3_4"].C = D["KOA026_T_1_1_4"].C - D["KOA026_T_1_2_4"].C;
				D["KOA026_T_1_3_5"].C = D["KOA026_T_1_1_5"].C - D["KOA026_T_1_2_5"].C;
				D["KOA026_T_1_3_6"].C = D["KOA026_T_1_1_6"].C - D["KOA026_T_1_2_6"].C;
				D["KOA026_T_1_3_7"].C = D["KOA026_T_1_3_4"].C + D["KOA026_T_1_3_5"].C + D["KOA026_T_1_3_6"].C;
				D["KOA026_T_1_3_9"].C = D["KOA026_T_1_3_3"].C + D["KOA026_T_1_3_7"].C;

				// Row 4 stores the KODE02 1_5 values negated, so adding it in row 5 subtracts
				// them.
				D["KOA026_T_1_4_1"].C = -D["KODE02_T_1_5_2"].C;
				D["KOA026_T_1_4_2"].C = -D["KODE02_T_1_5_3"].C;
				D["KOA026_T_1_4_4"].C = -D["KODE02_T_1_5_4"].C;
				D["KOA026_T_1_4_5"].C = -D["KODE02_T_1_5_5"].C;
				D["KOA026_T_1_4_6"].C = -D["KODE02_T_1_5_6"].C;

				// Row 5 starts from KODE01 1_6 values; columns 3 and 7 take KODE01 directly, with
				// no row-4 adjustment.
				D["KOA026_T_1_5_1"].C = D["KODE01_T_1_6_9"].C + D["KOA026_T_1_4_1"].C;
				D["KOA026_T_1_5_2"].C = D["KODE01_T_1_6_10"].C + D["KOA026_T_1_4_2"].C;
				D["KOA026_T_1_5_3"].C = D["KODE01_T_1_6_11"].C;
				D["KOA026_T_1_5_4"].C = D["KODE01_T_1_6_13"].C + D["KOA026_T_1_4_4"].C;
				D["KOA026_T_1_5_5"].C = D["KODE01_T_1_6_14"].C + D["KOA026_T_1_4_5"].C;
				D["KOA026_T_1_5_6"].C = D["KODE01_T_1_6_15"].C + D["KOA026_T_1_4_6"].C;
				D["KOA026_T_1_5_7"].C = D["KODE01_T_1_6_17"].C;

				// Row 7 is row 5 minus row 6, clamped at zero per column before the subtotals, so
				// a negative column never lowers 1_7_3 or 1_7_7. Example: 1_5_1 = 200 and 1_6_1 =
				// 500 give 1_7_1 = 0.
				D["KOA026_T_1_7_1"].C = Utility.NegativeToZero(D["KOA026_T_1_5_1"].C - D["KOA026_T_1_6_1"].C);
				D["KOA026_T_1_7_2"].C = Utility.NegativeToZero(D["KOA026_T_1_5_2"].C - D["KOA026_T_1_6_2"].C);
				D["KOA026_T_1_7_3"].C = D["KOA026_T_1_7_1"].C + D["KOA026_T_1_7_2"].C;
				D["KOA026_T_1_7_4"].C = Utility.NegativeToZero(D["KOA026_T_1_5_4"].C - D["KOA026_T_1_6_4"].C);
				D["KOA026_T_1_7_5"].C = Utility.NegativeToZero(D["KOA026_T_1_5_5"].C - D["KOA026_T_1_6_5"].C);
				D["KOA026_T_1_7_6"].C = Utility.NegativeToZero(D["KOA026_T_1_5_6"].C - D["KOA026_T_1_6_6"].C);
				D["KOA026_T_1_7_7"].C = D["KOA026_T_1_7_4"].C + D["KOA026_T_1_7_5"].C + D["KOA026_T_1_7_6"].C;
				// 1_7_9 and 1_7_10 both carry KODE01_T_1_6_16; 8_1_1 later reads 1_7_10.
				D["KOA026_T_1_7_9"].C = D["KODE01_T_1_6_16"].C;
				D["KOA026_T_1_7_10"].C = D["KOA026_T_1_7_9"].C;

				// The 2_1 and 2_2 columns are copied from KOC111, KOA090 and KOB550 regardless of
				// the flags. The exception is 2_1_4, which reads KOA090 for either the KOA090 or
				// KOA070 link, KOB975 otherwise, and falls back to 0 when none is linked.
				D["KOA026_T_2_1_1"].C = D["KOC111_T_2_2_3"].C;
				D["KOA026_T_2_1_2"].C = D["KOC111_T_2_5_3"].C;
				if (_RenKOA09 || _RenKOA07)
					D["KOA026_T_2_1_4"].C = D["KOA090_T_1_3_1"].C;
				else if (_RenKOB97)
					D["KOA026_T_2_1_4"].C = D["KOB975_T_4_1_2"].C;
				else
					D["KOA026_T_2_1_4"].C = 0;

				D["KOA026_T_2_1_3"].C = D["KOB550_T_2_2_4"].C;

				D["KOA026_T_2_2_1"].C = D["KOC111_T_2_2_7"].C;
				D["KOA026_T_2_2_2"].C = D["KOC111_T_2_5_7"].C;
				D["KOA026_T_2_2_4"].C = D["KOA090_T_1_3_2"].C;
				D["KOA026_T_2_2_3"].C = D["KOB550_T_2_2_11"].C;

				// With a KOC link, 2_3_1 takes a KOC111 value, and the 0801 flag wins when both
				// are set. Otherwise it is 2_1_1 minus 2_2_1, clamped at zero.
				if (_RenKOC0801)
				{
					D["KOA026_T_2_3_1"].C = D["KOC111_T_2_2_13"].C;
				}
				else if (_RenKOC0802)
				{
					D["KOA026_T_2_3_1"].C = D["KOC111_T_2_2_14"].C;
				}
				else
				{
					D["KOA026_T_2_3_1"].C = Utility.NegativeToZero(D["KOA026_T_2_1_1"].C - D["KOA026_T_2_2_1"].C);
				}
				// Unlike 2_3_1, 2_3_2 is not clamped, so it can go negative; that negative case
				// drives the offsets for 2_4_2 and 2_4_4 below.
				if (_RenKOC0801)
				{
					D["KOA026_T_2_3_2"].C = D["KOC111_T_2_5_13"].C;
				}
				else if (_RenKOC0802)
				{
					D["KOA026_T_2_3_2"].C = D["KOC111_T_2_5_14"].C;
				}
				else
				{
					D["KOA026_T_2_3_2"].C = D["KOA026_T_2_1_2"].C - D["KOA026_T_2_2_2"].C;
				}
				// 2_3_4 must be computed before 2_4_2 and 2_4_4, which both read it.
				D["KOA026_T_2_3_4"].C = Utility.NegativeToZero(D["KOA026_T_2_1_4"].C - D["KOA026_T_2_2_4"].C);

				// Under the KOC0802 flag, a positive KOC111_T_2_2_16 is used as is; otherwise
				// 2_4_1 takes KOA090_T_1_2_13 negated.
				if (_RenKOC0801)
				{
					D["KOA026_T_2_4_1"].C = Utility.NegativeToZero(D["KOC111_T_2_2_13"].C);
				}
				else if (_RenKOC0802)
				{
					if (D["KOC111_T_2_2_16"].C > 0)
					{					
						D["KOA026_T_2_4_1"].C = D["KOC111_T_2_2_16"].C;
					}
					else
					{
						D["KOA026_T_2_4_1"].C = -D["KOA090_T_1_2_13"].C;
					}
				}
				else
				{
					D["KOA026_T_2_4_1"].C = D["KOA026_T_2_3_1"].C;
				}
				// With a KOC link, KOA070 is checked before KOA090, and both before the bare KOC
				// flags. In the KOA branches, a KOA090_T_1_2_2 of 0 selects the KOC111 value; any
				// other value selects KOA090_T_1_4_1 negated.
				if (_RenKOC0801 || _RenKOC0802)
				{
					if (_RenKOA07)
					{
						D["KOA026_T_2_4_2"].C = (D["KOA090_T_1_2_2"].C == 0) ? D["KOC111_T_2_5_16"].C : -D["KOA090_T_1_4_1"].C;
					}
					else if (_RenKOA09)
					{
						D["KOA026_T_2_4_2"].C = (D["KOA090_T_1_2_2"].C == 0) ? D["KOC111_T_2_5_13"].C : -D["KOA090_T_1_4_1"].C;
					}
					else if (_RenKOC0801)
					{
						D["KOA026_T_2_4_2"].C = D["KOC111_T_2_5_13"].C;
					}
					else if (_RenKOC0802)
					{
						D["KOA026_T_2_4_2"].C = D["KOC111_T_2_5_16"].C;
					}
				}
				else
				{
					// Without a KOC link, a negative 2_3_2 is offset against 2_3_4, and
					// PositiveToZero keeps the result at or below zero. Example: 2_3_2 = -300 with
					// 2_3_4 = 100 gives -200, while with 2_3_4 = 500 it gives 0.
					if (D["KOA026_T_2_3_2"].C < 0)
					{
						D["KOA026_T_2_4_2"].C = Utility.PositiveToZero(D["KOA026_T_2_3_2"].C + D["KOA026_T_2_3_4"].C);
					}
					else
					{
						D["KOA026_T_2_4_2"].C = D["KOA026_T_2_3_2"].C;
					}
				}
				// This mirrors 2_4_2. When 2_3_2 is negative and 2_3_4 nonzero, 2_4_4 is what is
				// left of 2_3_4 after absorbing the loss: -300 and 500 give 200, while -300 and
				// 100 give 0, so the two fields together carry the net amount.
				if (_RenKOA09 || _RenKOA07)
				{
					D["KOA026_T_2_4_4"].C = D["KOA090_T_1_4_2"].C;
				}
				else if (D["KOA026_T_2_3_2"].C >= 0 || D["KOA026_T_2_3_4"].C == 0)
				{
					D["KOA026_T_2_4_4"].C = D["KOA026_T_2_3_4"].C;
				}
				else
				{
					D["KOA026_T_2_4_4"].C = Utility.NegativeToZero(D["KOA026_T_2_3_2"].C + D["KOA026_T_2_3_4"].C);
				}
				// 2_4_3 has no link-dependent branch: it is 2_1_3 minus 2_2_3, clamped at zero.
				D["KOA026_T_2_4_3"].C = Utility.NegativeToZero(D["KOA026_T_2_1_3"].C - D["KOA026_T_2_2_3"].C);

				// 2_5_1 comes from KOC111 when either KOC flag is set and from KOA090_T_2_5_7
				// under KOA070 alone; in every other case it is 0.
				if (_RenKOC0801 || _RenKOC0802)
				{
					D["KOA026_T_2_5_1"].C = D["KOC111_T_2_2_101"].C;
				}
				else if (_RenKOA07)
				{
					D["KOA026_T_2_5_1"].C = D["KOA090_T_2_5_7"].C;
				}
				else if (_RenKOA09)
				{
					D["KOA026_T_2_5_1"].C = 0;
				}
				else
				{
					D["KOA026_T_2_5_1"].C = 0;
				}

				// Under KOA070, 2_5_2 adds two KOA090 fields; under KOA090 alone it takes only the
				// first of them.
				if (_RenKOC0801 || _RenKOC0802)
				{
					D["KOA026_T_2_5_2"].C = D["KOC111_T_2_5_101"].C + D["KOC111_T_2_5_102"].C;
				}
				else if (_RenKOA07)
				{
					D["KOA026_T_2_5_2"].C = D["KOA090_T_2_2_7"].C + D["KOA090_T_2_2_8"].C;
				}
				else if (_RenKOA09)
				{
					D["KOA026_T_2_5_2"].C = D["KOA090_T_2_2_7"].C;
				}
				else
				{
					D["KOA026_T_2_5_2"].C = 0;
				}

				// 2_5_4 is nonzero only when KOA090 or KOA070 is linked.
				if (!_RenKOA09 && !_RenKOA07)
					D["KOA026_T_2_5_4"].C = 0;
				else
				{
					D["KOA026_T_2_5_4"].C = D["KOA090_T_2_4_4"].C;
				}
				// 2_5_3 sums three KOA050 fields when KOA050 is linked, and is 0 otherwise.
				D["KOA026_T_2_5_3"].C = _RenKOA05 ? D["KOA050_T_2_2_1"].C + D["KOA050_T_2_2_2"].C + D["KOA050_T_2_2_3"].C : 0;

				// ==========================
				// 表7-(2)の「6」（確定申告書Bの表７に転記する。）
				// ==========================
				D["KOA026_T_2_6_1"].C = Utility.NegativeToZero(D["KOA026_T_2_4_1"].C - D["KOA026_T_2_5_1"].C);
				// Row 6 is row 4 minus row 5, clamped at zero. The columns are written in the
				// order 1, 2, 4, 3, and none of them reads another.
				D["KOA026_T_2_6_2"].C = Utility.NegativeToZero(D["KOA026_T_2_4_2"].C - D["KOA026_T_2_5_2"].C);
				D["KOA026_T_2_6_4"].C = Utility.NegativeToZero(D["KOA026_T_2_4_4"].C - D["KOA026_T_2_5_4"].C);
				D["KOA026_T_2_6_3"].C = Utility.NegativeToZero(D["KOA026_T_2_4_3"].C - D["KOA026_T_2_5_3"].C);

				// The KODE02_T_1_5_7 amount is split, and both parts are stored negated. As much
				// as 2_6_1 can take goes to 2_7_1 and any excess goes to 2_7_2. Example: 800
				// against 2_6_1 = 500 gives -500 and -300, while 200 gives -200 and 0.
				if (D["KODE02_T_1_5_7"].C > D["KOA026_T_2_6_1"].C)
				{
					D["KOA026_T_2_7_1"].C = -D["KOA026_T_2_6_1"].C;
					D["KOA026_T_2_7_2"].C = -(D["KODE02_T_1_5_7"].C - D["KOA026_T_2_6_1"].C);
				}
				else
				{
					D["KOA026_T_2_7_1"].C = -D["KODE02_T_1_5_7"].C;
					D["KOA026_T_2_7_2"].C = 0;

				}
				// 2_7_3 and 2_7_4 take the whole KODE02 value negated, with no split.
				D["KOA026_T_2_7_4"].C = -D["KODE02_T_1_5_11"].C;
				D["KOA026_T_2_7_3"].C = -D["KODE02_T_1_5_8"].C;
				//----------------------------
				// （再掲）合計損失減殺前所得金額(マル譲減殺額・対象金額)
				//----------------------------
				D["KOA026_T_2_7_15"].C = _SKind == Table_KKIHON.SinkokuKind.分離 && (
					D["KOA021_T_2_1_9"].C +
					D["KOA021_T_2_1_10"].C +
					D["KOA021_T_2_1_11"].C +
					D["KOA021_T_2_2_9"].C +
					D["KOA021_T_2_2_10"].C +
					D["KOA021_T_2_2_11"].C == 0) && 
					D["KODE01_T_1_0_8"].C > 0 && 
					D["KOA026_T_1_7_8"].C < 0 && 
					D["KODE01_T_1_0_23"].C >= 0 ? D["KODE01_T_1_0_8"].C + D["KOA021_T_2_7_13"].C : 0;

				// Row 8 adds the negative row 7 to row 6. 2_7_15, set just above, is not part of
				// this sum. It is 0 unless the filing kind is 分離, the six KOA021 2_x_9..11 fields
				// sum to 0, KODE01_T_1_0_8 is positive, 1_7_8 is negative and KODE01_T_1_0_23 is
				// not negative; only 6_2_3, 8_1_1 and 8_1_2 read it.
				D["KOA026_T_2_8_1"].C = D["KOA026_T_2_6_1"].C + D["KOA026_T_2_7_1"].C;
				D["KOA026_T_2_8_2"].C = D["KOA026_T_2_6_2"].C + D["KOA026_T_2_7_2"].C;
				D["KOA026_T_2_8_4"].C = D["KOA026_T_2_6_4"].C + D["KOA026_T_2_7_4"].C;
				D["KOA026_T_2_8_3"].C = D["KOA026_T_2_6_3"].C + D["KOA026_T_2_7_3"].C;


				// ==========================
				// 表８「３」 所得金額及び税額の計算
				// ==========================

				D["KOA026_T_3_1_2"].C = D["KODE03_T_1_10_12"].C;  // 課税総所得金額
				// Classifies how 3_1_2 compares with 3_1_3 and 3_1_4, and the first matching test
				// wins. Cases 1 to 3 mean 3_1_2 exceeds the nonzero ones (both, only 3_1_4, only
				// 3_1_3); 4, 6 and 7 mean it equals them; 5 means both are zero while 3_1_2 is
				// not. Anything else, such as 3_1_2 below the sum, leaves 0. Example: 1000, 300
				// and 200 give case 1.
				int _CNo900 = 0;
				if (D["KOA026_T_3_1_2"].C > (D["KOA026_T_3_1_3"].C + D["KOA026_T_3_1_4"].C) &&
					 D["KOA026_T_3_1_3"].C != 0 && D["KOA026_T_3_1_4"].C != 0)
					_CNo900 = 1;
				else if (D["KOA026_T_3_1_2"].C > D["KOA026_T_3_1_4"].C &&
					 D["KOA026_T_3_1_4"].C != 0 && D["KOA026_T_3_1_3"].C == 0)
					_CNo900 = 2;
				else if (D["KOA026_T_3_1_2"].C > D["KOA026_T_3_1_3"].C &&
					 D["KOA026_T_3_1_3"].C != 0 && D["KOA026_T_3_1_4"].C == 0)
					_CNo900 = 3;
				else if (D["KOA026_T_3_1_2"].C == (D["KOA026_T_3_1_3"].C + D["KOA026_T_3_1_4"].C) &&
					 D["KOA026_T_3_1_3"].C != 0 && D["KOA026_T_3_1_4"].C != 0)
					_CNo900 = 4;
				else if (D["KOA026_T_3_1_2"].C != 0 && D["KOA026_T_3_1_3"].C == 0 && D["KOA026_T_3_1_4"].C == 0)
					_CNo900 = 5;
				else if (D["KOA026_T_3_1_2"].C == D["KOA026_T_3_1_4"].C &&
					 D["KOA026_T_3_1_4"].C != 0 && D["KOA026_T_3_1_3"].C == 0)
					_CNo900 = 6;
				else if (D["KOA026_T_3_1_2"].C == D["KOA026_T_3_1_3"].C &&
					 D["KOA026_T_3_1_3"].C != 0 && D["KOA026_T_3_1_4"].C == 0)
					_CNo900 = 7;
				// The case is stored in 3_900_1, and every switch below reads it back from the
				// field, not from the local variable.
				D["KOA026_T_3_900_1"].I = _CNo900;
				// 3_1_5 is the remainder after both amounts and goes negative when 3_1_2 is
				// smaller than their sum.
				D["KOA026_T_3_1_5"].C = D["KOA026_T_3_1_2"].C - D["KOA026_T_3_1_3"].C - D["KOA026_T_3_1_4"].C;

				// Case 4 dims and zeroes 3_2_5 and 3_2_6, so the d1 formulas that read them see 0;
				// every other case reopens them for input.
				if (D["KOA026_T_3_900_1"].I == 4)
				{
					D["KOA026_T_3_2_5"].A = FieldAttribute.淡色化;
					D["KOA026_T_3_2_5"].C = 0;
					D["KOA026_T_3_2_6"].A = FieldAttribute.淡色化;
					D["KOA026_T_3_2_6"].C = 0;
				}
				else
				{
					D["KOA026_T_3_2_5"].A = FieldAttribute.入力;
					D["KOA026_T_3_2_6"].A = FieldAttribute.入力;
				}
				// 3_2_7 is editable only in case 1; otherwise it is zeroed, so the case-1-only
				// terms that use it add nothing.
				if (D["KOA026_T_3_900_1"].I == 1)
				{
					D["KOA026_T_3_2_7"].A = FieldAttribute.入力;
				}
				else
				{
					D["KOA026_T_3_2_7"].A = FieldAttribute.淡色化;
					D["KOA026_T_3_2_7"].C = 0;
				}

				// 山林
				if (D["KOA026_T_3_2_2"].C <= 0)
				{
					// 3_3_2 is graduated on 3_2_2. It is 0 when 3_2_2 is 0 or less, max(800,000,
					// 400,000 × n) for 0 < n ≤ 20, and 8,000,000 + 700,000 × (n − 20) above 20.
					// Example: n = 25 gives 11,500,000, and n = 1.5 gives 800,000.
					D["KOA026_T_3_3_2"].C = 0;
				}
				else if (0 < D["KOA026_T_3_2_2"].C && D["KOA026_T_3_2_2"].C <= 20)
				{
					D["KOA026_T_3_3_2"].C = Math.Max(800000, D["KOA026_T_3_2_2"].C * 400000);
				}
				else if (20 < D["KOA026_T_3_2_2"].C)
				{
					D["KOA026_T_3_3_2"].C = 8000000 + 700000 * (D["KOA026_T_3_2_2"].C - 20);
				}

				// 合計課税山林所得金額に対する税額
				decimal d;
				// In case 1, 3_3_3 weights three parts of 3_2_3. For example, 3_2_3 = 10, 3_2_4 =
				// 3 and 3_2_7 = 2 give 400,000 × 5 + 200,000 × 3 + 140,000 × 2 = 2,880,000. Cases
				// 3 and 4 drop the 3_2_7 term, and case 7 takes 3_3_2 directly.
				switch (D["KOA026_T_3_900_1"].I)
				{
					case 1:
						{
							d = 400000 * Utility.NegativeToZero(D["KOA026_T_3_2_3"].C - D["KOA026_T_3_2_7"].C - D["KOA026_T_3_2_4"].C) +
							 200000 * D["KOA026_T_3_2_4"].C +
							 140000 * D["KOA026_T_3_2_7"].C;
							break;
						}
					case 3:
					case 4:
						{
							d = 400000 * (D["KOA026_T_3_2_3"].C - D["KOA026_T_3_2_4"].C) + 200000 * D["KOA026_T_3_2_4"].C;
							break;
						}
					case 7:
						{
							d = D["KOA026_T_3_3_2"].C;
							break;
						}
					default:
						{
							d = 0;
							break;
						}
				}
				D["KOA026_T_3_3_3"].C = d;
				// 合計課税金額に対する税額
				decimal d1;
				// This uses the same structure on 3_2_5, 3_2_6 and 3_2_7, with 130,000 as the last
				// rate. Case 4 takes what 3_3_3 leaves of 3_3_2, so 3_3_3 must already be set.
				switch (D["KOA026_T_3_900_1"].I)
				{
					case 1:
						{
							d1 = 400000 * Utility.NegativeToZero(D["KOA026_T_3_2_5"].C - D["KOA026_T_3_2_7"].C - D["KOA026_T_3_2_6"].C) +
							 200000 * D["KOA026_T_3_2_6"].C +
							 130000 * D["KOA026_T_3_2_7"].C;
							break;
						}
					case 2:
						{
							d1 = 400000 * (D["KOA026_T_3_2_5"].C - D["KOA026_T_3_2_6"].C) + 200000 * D["KOA026_T_3_2_6"].C;
							break;
						}
					case 4:
						{
							d1 = Utility.NegativeToZero(D["KOA026_T_3_3_2"].C - D["KOA026_T_3_3_3"].C);
							break;
						}
					case 6:
						{
							d1 = D["KOA026_T_3_3_2"].C;
							break;
						}
					default:
						{
							d1 = 0;
							break;
						}
				}
				D["KOA026_T_3_3_4"].C = d1;
				// 合計課税退職所得金額に対する税額
				decimal d2;
				// In case 1, 3_3_5 is what is left of 3_3_2 after both earlier results, so this
				// switch must run after 3_3_3 and 3_3_4 are stored.
				switch (D["KOA026_T_3_900_1"].I)
				{
					case 1:
						{
							d2 = Utility.NegativeToZero(D["KOA026_T_3_3_2"].C - D["KOA026_T_3_3_4"].C - D["KOA026_T_3_3_3"].C);
							break;
						}
					case 2:
						{
							d2 = Utility.NegativeToZero(D["KOA026_T_3_3_2"].C - D["KOA026_T_3_3_4"].C);
							break;
						}
					case 3:
						{
							d2 = Utility.NegativeToZero(D["KOA026_T_3_3_2"].C - D["KOA026_T_3_3_3"].C);
							break;
						}
					case 5:
						{
							d2 = D["KOA026_T_3_3_2"].C;
							break;
						}
					default:
						{
							d2 = 0;
							break;
						}
				}
				D["KOA026_T_3_3_5"].C = d2;

				if (D["KOA026_T_3_900_1"].I == 1)
				{
					// Row 901 is each 3_1 amount minus its 3_3 counterpart, clamped at zero.
					D["KOA026_T_3_901_3"].C = Utility.NegativeToZero(D["KOA026_T_3_1_3"].C - D["KOA026_T_3_3_3"].C);
					D["KOA026_T_3_901_4"].C = Utility.NegativeToZero(D["KOA026_T_3_1_4"].C - D["KOA026_T_3_3_4"].C);
					D["KOA026_T_3_901_5"].C = Utility.NegativeToZero(D["KOA026_T_3_1_5"].C - D["KOA026_T_3_3_5"].C);
				}
				else
				{
					D["KOA026_T_3_901_3"].C = Utility.NegativeToZero(D["KOA026_T_3_1_3"].C - D["KOA026_T_3_3_3"].C);
					D["KOA026_T_3_901_4"].C = Utility.NegativeToZero(D["KOA026_T_3_1_4"].C - D["KOA026_T_3_3_4"].C);
					D["KOA026_T_3_901_5"].C = Utility.NegativeToZero(D["KOA026_T_3_1_5"].C - D["KOA026_T_3_3_5"].C);
				}
				decimal d3;
				// Row 902 is the reverse shortfall, 3_3 minus 3_1 clamped at zero, kept only in
				// the listed cases. Example: 3_3_3 = 500 and 3_1_3 = 300 give 901_3 = 0 and 902_3
				// = 200.
				switch (D["KOA026_T_3_900_1"].I)
				{
					case 1:
						{
							d3 = Utility.NegativeToZero(D["KOA026_T_3_3_3"].C - D["KOA026_T_3_1_3"].C);
							break;
						}
					case 3:
					case 4:
						{
							d3 = Utility.NegativeToZero(D["KOA026_T_3_3_3"].C - D["KOA026_T_3_1_3"].C);
							break;
						}
					default:
						{
							d3 = 0;
							break;
						}
				}
				D["KOA026_T_3_902_3"].C = d3;
				decimal d4;
				// This is the same shortfall for column 4, kept in cases 1, 2 and 4.
				switch (D["KOA026_T_3_900_1"].I)
				{
					case 1:
						{
							d4 = Utility.NegativeToZero(D["KOA026_T_3_3_4"].C - D["KOA026_T_3_1_4"].C);
							break;
						}
					case 2:
					case 4:
						{
							d4 = Utility.NegativeToZero(D["KOA026_T_3_3_4"].C - D["KOA026_T_3_1_4"].C);
							break;
						}
					default:
						{
							d4 = 0;
							break;
						}
				}
				D["KOA026_T_3_902_4"].C = d4;
				decimal d5;
				// This is the same shortfall for column 5, kept in cases 1, 2 and 3.
				switch (D["KOA026_T_3_900_1"].I)
				{
					case 1:
						{
							d5 = Utility.NegativeToZero(D["KOA026_T_3_3_5"].C - D["KOA026_T_3_1_5"].C); ;
							break;
						}
					case 2:
					case 3:
						{
							d5 = Utility.NegativeToZero(D["KOA026_T_3_3_5"].C - D["KOA026_T_3_1_5"].C);
							break;
						}
					default:
						{
							d5 = 0;
							break;
						}
				}
				D["KOA026_T_3_902_5"].C = d5;
				decimal d6;
				// Case 1 only. 901_3 is charged half of each other column's shortfall, rounded up,
				// and the result is clamped at zero.
				switch (D["KOA026_T_3_900_1"].I)
				{
					case 1:
						{
							d6 = Utility.NegativeToZero(D["KOA026_T_3_901_3"].C - Utility.RoundUp(D["KOA026_T_3_902_4"].C / 2, 0) - Utility.RoundUp(D["KOA026_T_3_902_5"].C / 2, 0));
							break;
						}
					default:
						{
							d6 = 0;
							break;
						}
				}
				D["KOA026_T_3_903_3"].C = d6;
				decimal d7;
				// Each shortfall is split between the other two columns, with the rounded-up half
				// going to the lower-numbered one. For example, 902_5 = 301 charges 151 to 903_3
				// and 150 to 903_4, so the two halves always add back to 301.
				switch (D["KOA026_T_3_900_1"].I)
				{
					case 1:
						{
							d7 = Utility.NegativeToZero(D["KOA026_T_3_901_4"].C -
							Utility.RoundUp(D["KOA026_T_3_902_3"].C / 2, 0) -
							Utility.RoundDown(D["KOA026_T_3_902_5"].C / 2, 0));
							break;
						}
					default:
						{
							d7 = 0;
							break;
						}
				}
				D["KOA026_T_3_903_4"].C = d7;
				decimal d8;
				switch (D["KOA026_T_3_900_1"].I)
				{
					case 1:
						{
							// 903_5 takes the rounded-down halves of 902_3 and 902_4, matching the
							// rounded-up halves used for 903_4 and 903_3.
							d8 = Utility.NegativeToZero(D["KOA026_T_3_901_5"].C -
							Utility.RoundDown(D["KOA026_T_3_902_3"].C / 2, 0) -
							Utility.RoundDown(D["KOA026_T_3_902_4"].C / 2, 0));
							break;
						}
					default:
						{
							d8 = 0;
							break;
						}
				}
				D["KOA026_T_3_903_5"].C = d8;
				decimal d9;
				// Row 904 is the part of those charged halves that the matching 901 amount could
				// not cover, so 903 and 904 are never both positive in one column.
				switch (D["KOA026_T_3_900_1"].I)
				{
					case 1:
						{
							d9 = Utility.NegativeToZero(
							Utility.RoundUp(D["KOA026_T_3_902_4"].C / 2, 0) +
							Utility.RoundUp(D["KOA026_T_3_902_5"].C / 2, 0) -
							D["KOA026_T_3_901_3"].C);
							break;
						}
					default:
						{
							d9 = 0;
							break;
						}
				}
				D["KOA026_T_3_904_3"].C = d9;
				decimal d10;
				switch (D["KOA026_T_3_900_1"].I)
				{
					case 1:
						{
							d10 = Utility.NegativeToZero(
							Utility.RoundUp(D["KOA026_T_3_902_3"].C / 2, 0) +
							Utility.RoundDown(D["KOA026_T_3_902_5"].C / 2, 0) -
							D["KOA026_T_3_901_4"].C);
							break;
						}
					default:
						{
							d10 = 0;
							break;
						}
				}
				D["KOA026_T_3_904_4"].C = d10;
				decimal d11;
				switch (D["KOA026_T_3_900_1"].I)
				{
					case 1:
						{
							d11 = Utility.NegativeToZero(
							Utility.RoundDown(D["KOA026_T_3_902_3"].C / 2, 0) +
							Utility.RoundDown(D["KOA026_T_3_902_4"].C / 2, 0) -
							D["KOA026_T_3_901_5"].C);
							break;
						}
					default:
						{
							d11 = 0;
							break;
						}
				}
				D["KOA026_T_3_904_5"].C = d11;
				decimal d12;
				// 905_3 uses the 903/904 rows in case 1; cases 3, 4 and 7 go straight from 901 and
				// 902.
				switch (D["KOA026_T_3_900_1"].I)
				{
					case 1:
						{
							d12 = Utility.NegativeToZero(D["KOA026_T_3_903_3"].C - D["KOA026_T_3_904_4"].C - D["KOA026_T_3_904_5"].C);
							break;
						}
					case 3:
						{
							d12 = Utility.NegativeToZero(D["KOA026_T_3_901_3"].C - D["KOA026_T_3_902_4"].C - D["KOA026_T_3_902_5"].C);
							break;
						}
					case 4:
					case 7:
						{
							d12 = Utility.NegativeToZero(D["KOA026_T_3_901_3"].C - D["KOA026_T_3_902_4"].C - D["KOA026_T_3_902_5"].C);
							break;
						}
					default:
						{
							d12 = 0;
							break;
						}
				}
				D["KOA026_T_3_905_3"].C = d12;
				decimal d13;
				// Above 3,000,000, the amount is halved only up to that threshold and the excess
				// is kept in full. Example: 4,000,000 gives 1,500,000 + 1,000,000 = 2,500,000,
				// while 2,000,001 gives half rounded down, 1,000,000.
				switch (D["KOA026_T_3_900_1"].I)
				{
					case 1:
						{
							if (D["KOA026_T_3_903_4"].C - D["KOA026_T_3_904_3"].C - D["KOA026_T_3_904_5"].C > 3000000)
								d13 = 1500000 + D["KOA026_T_3_903_4"].C - D["KOA026_T_3_904_3"].C - D["KOA026_T_3_904_5"].C - 3000000;
							else
								d13 = Utility.NegativeToZero(Utility.RoundDown((D["KOA026_T_3_903_4"].C - D["KOA026_T_3_904_3"].C - D["KOA026_T_3_904_5"].C) / 2, 0));
							break;
						}
					case 2:
					case 4:
					case 6:
						{
							if (D["KOA026_T_3_901_4"].C - D["KOA026_T_3_902_3"].C - D["KOA026_T_3_902_5"].C > 3000000)
								d13 = 1500000 + D["KOA026_T_3_901_4"].C - D["KOA026_T_3_902_3"].C - D["KOA026_T_3_902_5"].C - 3000000;
							else
								d13 = Utility.NegativeToZero(Utility.RoundDown((D["KOA026_T_3_901_4"].C - D["KOA026_T_3_902_3"].C - D["KOA026_T_3_902_5"].C) / 2, 0));
							break;
						}
					default:
						{
							d13 = 0;
							break;
						}
				}
				D["KOA026_T_3_905_4"].C = d13;
				decimal d14;
				// 905_5 is half the remaining amount rounded down, clamped at zero, with no
				// 3,000,000 tier.
				switch (D["KOA026_T_3_900_1"].I)
				{
					case 1:
						{
							d14 = Utility.NegativeToZero(Utility.RoundDown((D["KOA026_T_3_903_5"].C - D["KOA026_T_3_904_3"].C - D["KOA026_T_3_904_4"].C) / 2, 0));
							break;
						}
					case 2:
					case 3:
					case 5:
						{
							d14 = Utility.NegativeToZero(Utility.RoundDown((D["KOA026_T_3_901_5"].C - D["KOA026_T_3_902_3"].C - D["KOA026_T_3_902_4"].C) / 2, 0));
							break;
						}
					default:
						{
							d14 = 0;
							break;
						}
				}
				D["KOA026_T_3_905_5"].C = d14;
				D["KOA026_T_3_4_1"].C = D["KOA026_T_3_1_1"].C - D["KOA026_T_3_2_1"].C - D["KOA026_T_3_3_1"].C;
				D["KOA026_T_3_4_2"].C = D["KOA026_T_3_905_3"].C + D["KOA026_T_3_905_4"].C + D["KOA026_T_3_905_5"].C;
				// Row 5 again stores KODE02 values negated, and row 6 adds them to KODE01 amounts.
				D["KOA026_T_3_5_1"].C = -D["KODE02_T_1_5_9"].C;
				D["KOA026_T_3_5_2"].C = -D["KODE02_T_1_5_10"].C;
				D["KOA026_T_3_6_1"].C = D["KODE01_T_1_6_23"].C + D["KOA026_T_3_5_1"].C;
				D["KOA026_T_3_6_2"].C = D["KODE01_T_1_6_24"].C + D["KOA026_T_3_5_2"].C;

				// ==========================
				// 表８「４」「５」
				// ==========================
				// --------------------
				// 所得控除額の合計額
				// --------------------

				if (Utility.DataFieldInputCheck(D, "KOA026_T_4_1_1"))
					D["KOA026_T_4_1_1"].SS = "";
				// Every 4_1..4_6 row field that passes DataFieldInputCheck is cleared before the
				// KODE05 copy, so rows the copy does not reach end empty or 0.
				if (Utility.DataFieldInputCheck(D, "KOA026_T_4_1_2"))
					D["KOA026_T_4_1_2"].SS = "";
				if (Utility.DataFieldInputCheck(D, "KOA026_T_4_1_3"))
					D["KOA026_T_4_1_3"].SS = "";
				if (Utility.DataFieldInputCheck(D, "KOA026_T_4_1_4"))
					D["KOA026_T_4_1_4"].SS = "";
				if (Utility.DataFieldInputCheck(D, "KOA026_T_4_1_5"))
					D["KOA026_T_4_1_5"].SS = "";

				if (Utility.DataFieldInputCheck(D, "KOA026_T_4_3_1"))
					D["KOA026_T_4_3_1"].C = 0;
				if (Utility.DataFieldInputCheck(D, "KOA026_T_4_3_2"))
					D["KOA026_T_4_3_2"].C = 0;
				if (Utility.DataFieldInputCheck(D, "KOA026_T_4_3_3"))
					D["KOA026_T_4_3_3"].C = 0;
				if (Utility.DataFieldInputCheck(D, "KOA026_T_4_3_4"))
					D["KOA026_T_4_3_4"].C = 0;
				if (Utility.DataFieldInputCheck(D, "KOA026_T_4_3_5"))
					D["KOA026_T_4_3_5"].C = 0;

				if (Utility.DataFieldInputCheck(D, "KOA026_T_4_4_1"))
					D["KOA026_T_4_4_1"].C = 0;
				if (Utility.DataFieldInputCheck(D, "KOA026_T_4_4_2"))
					D["KOA026_T_4_4_2"].C = 0;
				if (Utility.DataFieldInputCheck(D, "KOA026_T_4_4_3"))
					D["KOA026_T_4_4_3"].C = 0;
				if (Utility.DataFieldInputCheck(D, "KOA026_T_4_4_4"))
					D["KOA026_T_4_4_4"].C = 0;
				if (Utility.DataFieldInputCheck(D, "KOA026_T_4_4_5"))
					D["KOA026_T_4_4_5"].C = 0;

				if (Utility.DataFieldInputCheck(D, "KOA026_T_4_5_1"))
					D["KOA026_T_4_5_1"].C = 0;
				if (Utility.DataFieldInputCheck(D, "KOA026_T_4_5_2"))
					D["KOA026_T_4_5_2"].C = 0;
				if (Utility.DataFieldInputCheck(D, "KOA026_T_4_5_3"))
					D["KOA026_T_4_5_3"].C = 0;
				if (Utility.DataFieldInputCheck(D, "KOA026_T_4_5_4"))
					D["KOA026_T_4_5_4"].C = 0;
				if (Utility.DataFieldInputCheck(D, "KOA026_T_4_5_5"))
					D["KOA026_T_4_5_5"].C = 0;

				if (Utility.DataFieldInputCheck(D, "KOA026_T_4_6_1"))
					D["KOA026_T_4_6_1"].C = 0;
				if (Utility.DataFieldInputCheck(D, "KOA026_T_4_6_2"))
					D["KOA026_T_4_6_2"].C = 0;
				if (Utility.DataFieldInputCheck(D, "KOA026_T_4_6_3"))
					D["KOA026_T_4_6_3"].C = 0;
				if (Utility.DataFieldInputCheck(D, "KOA026_T_4_6_4"))
					D["KOA026_T_4_6_4"].C = 0;
				if (Utility.DataFieldInputCheck(D, "KOA026_T_4_6_5"))
					D["KOA026_T_4_6_5"].C = 0;

				int _CNo905;
				int _Row = 0;
				// Copies KODE05 rows whose 1_9 flag is 1 into consecutive KOA026 rows. For
				// example, the third flagged KODE05 row fills KOA026 row 3 whatever its own index.
				for (_CNo905 = 1; _CNo905 <= Table_KODE05.ROWCOUNT; ++_CNo905)
				{
					if (D["KODE05_T_1_9_" + System.Convert.ToString(_CNo905)].I == 1)
					{
						++_Row;
						if (Utility.DataFieldInputCheck(D, "KOA026_T_4_1_" + System.Convert.ToString(_Row)))
							D["KOA026_T_4_1_" + System.Convert.ToString(_Row)].SS = D["KODE05_T_1_1_" + System.Convert.ToString(_CNo905)].S;
						if (Utility.DataFieldInputCheck(D, "KOA026_T_4_3_" + System.Convert.ToString(_Row)))
							D["KOA026_T_4_3_" + System.Convert.ToString(_Row)].C = D["KODE05_T_1_3_" + System.Convert.ToString(_CNo905)].C;
						if (Utility.DataFieldInputCheck(D, "KOA026_T_4_4_" + System.Convert.ToString(_Row)))
							D["KOA026_T_4_4_" + System.Convert.ToString(_Row)].C = D["KODE05_T_1_4_" + System.Convert.ToString(_CNo905)].C;
						if (Utility.DataFieldInputCheck(D, "KOA026_T_4_5_" + System.Convert.ToString(_Row)))
							D["KOA026_T_4_5_" + System.Convert.ToString(_Row)].C = D["KODE05_T_1_5_" + System.Convert.ToString(_CNo905)].C;
						if (Utility.DataFieldInputCheck(D, "KOA026_T_4_6_" + System.Convert.ToString(_Row)))
							D["KOA026_T_4_6_" + System.Convert.ToString(_Row)].C = D["KODE05_T_1_6_" + System.Convert.ToString(_CNo905)].C;
					}
				}

				decimal d15;
				decimal d16;

				d15 = 0;
				// Rows 4_5 and 4_6 are totalled over rows 1..KOA026_JOTO_ROWCOUNT into index 6.
				for (int i = 1; i <= Table_KOA026.KOA026_JOTO_ROWCOUNT; ++i)
				{
					d15 += D["KOA026_T_4_5_" + System.Convert.ToString(i)].C;
				}
				D["KOA026_T_4_5_6"].C = d15;
				d16 = 0;
				for (int i = 1; i <= Table_KOA026.KOA026_JOTO_ROWCOUNT; ++i)
				{
					d16 += D["KOA026_T_4_6_" + System.Convert.ToString(i)].C;
				}
				D["KOA026_T_4_6_6"].C = d16;

				// -------------------------------
				// 所得控除額の合計額
				// -------------------------------
				if (_RenKOC05)
				{
					// With KOC050 linked, all five 4_2 labels are blanked first, so a row whose
					// lookup finds nothing stays empty.
					for (int i = 1; i <= 5; ++i)
					{
						D[string.Format("KOA026_T_4_2_{0}", i)].S = "";
					}
					if (D.T.Tables["KOC0502"].Rows.Count > 0)
					{
						System.Data.DataRow[] r;
						string sql;
						int dup;
						for (int i = 1; i <= 5; ++i)
						{
							r = new System.Data.DataRow[] { };
							// Apostrophes are doubled so the label can sit inside the quoted
							// Select filter. Matching rows come back ordered by C12, and r stays
							// empty when the label is blank.
							sql = D[string.Format("KOA026_T_4_1_{0}", i)].S.Replace("'", "''");
							if (sql != "")
							{
								r = D.T.Tables["KOC0502"].Select(string.Format("C100 = '{0}'", sql), "C12");
							}
							// 4_91 takes C11 from the first matching row, that is, the one with
							// the lowest C12.
							D[string.Format("KOA026_T_4_91_{0}", i)].S = (r.Length > 0) ? (string)r[0]["C11"] : "";
							// dup becomes 1 as soon as any matched row's C1 differs from the first
							// row's and stays 0 otherwise, so 4_92 is a 0/1 flag rather than a
							// count.
							dup = 0;
							if (r.Length > 0)
							{
								int n = (int)r[0]["C1"];
								foreach (System.Data.DataRow x in r)
								{
									if (n != (int)x["C1"])
									{
										++dup;
										break;
									}
								}
							}
							D[string.Format("KOA026_T_4_92_{0}", i)].I = dup;
							// Only when 4_0_1 is 0 is the visible 4_2 label written; if the
							// matches disagree on C1, the label goes through StringCut.
							if (D["KOA026_T_4_0_1"].I == 0)
							{
								D[string.Format("KOA026_T_4_2_{0}", i)].S = (D[string.Format("KOA026_T_4_92_{0}", i)].I == 1) ? StringCut(D[string.Format("KOA026_T_4_91_{0}", i)].S) : D[string.Format("KOA026_T_4_91_{0}", i)].S;
							}
						}
					}
				}
				// 別表10
				D["KOA026_T_11_1_1"].C = D["KOC113_T_1_6_11"].C;
				// 所得税額
				// 合計課税所得金額に対する税額
				D["KOA026_T_5_2_12"].C = D["KOA026_T_3_1_3"].C;
				D["KOA026_T_5_2_2"].C = D["KOA026_T_3_3_3"].C;
				// 合計課税山林所得金額に対する税額
				D["KOA026_T_5_2_13"].C = D["KOA026_T_3_1_4"].C;
				D["KOA026_T_5_2_3"].C = D["KOA026_T_3_3_4"].C;
				// 合計課税退職所得金額に対する税額
				D["KOA026_T_5_2_11"].C = D["KOA026_T_3_1_5"].C;
				D["KOA026_T_5_2_1"].C = D["KOA026_T_3_3_5"].C;
				// 変動所得・臨時所得の平均課税による税額の計算の特例
				D["KOA026_T_6_1_1"].C = D["KOA026_T_1_1_1"].C;
				// Row 6_1 repeats the row-1 amounts of the earlier blocks, and row 6_2 repeats
				// their net amounts.
				D["KOA026_T_6_1_2"].C = D["KOA026_T_1_1_2"].C;
				D["KOA026_T_6_1_3"].C = D["KOA026_T_1_1_4"].C;
				D["KOA026_T_6_1_4"].C = D["KOA026_T_1_1_5"].C;
				D["KOA026_T_6_1_5"].C = D["KOA026_T_1_1_6"].C;
				D["KOA026_T_6_1_6"].C = D["KOA026_T_2_1_1"].C;
				D["KOA026_T_6_1_7"].C = D["KOA026_T_2_1_2"].C;
				D["KOA026_T_6_1_11"].C = D["KOA026_T_2_1_4"].C;
				D["KOA026_T_6_1_8"].C = D["KOA026_T_2_1_3"].C;
				D["KOA026_T_6_1_9"].C = D["KOA026_T_3_1_1"].C;
				D["KOA026_T_6_1_10"].C = D["KOA026_T_3_1_2"].C;
				D["KOA026_T_6_2_1"].C = D["KOA026_T_1_7_1"].C;
				D["KOA026_T_6_2_2"].C = D["KOA026_T_1_7_2"].C;
				// 6_2_3 switches to 1_7_8 when 2_7_15 is positive and 1_7_8 negative; otherwise it
				// is 1_7_4.
				D["KOA026_T_6_2_3"].C = D["KOA026_T_2_7_15"].C > 0 && D["KOA026_T_1_7_8"].C < 0 ? D["KOA026_T_1_7_8"].C : D["KOA026_T_1_7_4"].C;
				D["KOA026_T_6_2_4"].C = D["KOA026_T_1_7_5"].C;
				D["KOA026_T_6_2_5"].C = D["KOA026_T_1_7_6"].C;
				D["KOA026_T_6_2_6"].C = D["KOA026_T_2_4_1"].C;
				D["KOA026_T_6_2_7"].C = D["KOA026_T_2_4_2"].C;
				D["KOA026_T_6_2_13"].C = D["KOA026_T_2_4_4"].C;
				D["KOA026_T_6_2_8"].C = D["KOA026_T_2_4_3"].C;
				// 6_2_11 and 6_2_12 carry the row-3_4 amount only when row 6 minus row 5 differs
				// from it, and are 0 when they match.
				D["KOA026_T_6_2_11"].C = (((D["KOA026_T_3_6_1"].C - D["KOA026_T_3_5_1"].C) != D["KOA026_T_3_4_1"].C)) ? D["KOA026_T_3_4_1"].C : 0;
				D["KOA026_T_6_2_9"].C = D["KOA026_T_3_6_1"].C;
				D["KOA026_T_6_2_12"].C = (((D["KOA026_T_3_6_2"].C - D["KOA026_T_3_5_2"].C) != D["KOA026_T_3_4_2"].C)) ? D["KOA026_T_3_4_2"].C : 0;
				D["KOA026_T_6_2_10"].C = D["KOA026_T_3_6_2"].C;
				// 特別の控除額計算
				D["KOA026_T_8_1_1"].C = D["KOA026_T_2_7_15"].C == 0 ? 0 : 
					D["KOA026_T_1_7_10"].C == 0 ? D["KOA021_T_2_7_14"].C : D["KOA026_T_1_7_10"].C;
				// 8_1_2 falls back to KOA021_T_2_7_14 whenever 2_7_15 is 0.
				D["KOA026_T_8_1_2"].C = D["KOA026_T_2_7_15"].C == 0 ? D["KOA021_T_2_7_14"].C : D["KOA026_T_2_7_15"].C;
				// 本年分の純損失の金額
				D["KOA026_T_8_1_3"].C = D["KOA024_T_10_1_16"].C;

				// This is the share of the KOA024_T_10_1_16 pool that the first step absorbs.
				decimal _SandanLeftover; // （１）の控除額を引いた後の純損失の金額

				// ①先に（１）を控除した際にできた純損失の金額
				_SandanLeftover = Utility.NegativeToZero(Math.Min(D["KOA021_T_2_7_14"].C, D["KOA024_T_10_1_16"].C));
				// The KOA024_T_10_1_16 pool is used up in a fixed order: KOA021_T_2_7_14, then
				// 1_7_1, 1_7_2, 1_7_4..6, 2_8_1, 2_8_2, 2_8_4, 2_8_3, 3_6_1 and 3_6_2. Each step
				// takes the smaller of its own amount and what is left, and the remainder of each
				// amount goes through RoundDown with 3. Example: a pool of 1,000 against 600 gives
				// leftover 600 and 8_1_4 = 0.
				D["KOA026_T_8_1_4"].C = Utility.RoundDown(Utility.NegativeToZero(D["KOA021_T_2_7_14"].C - _SandanLeftover), 3);

				// ②（１）の控除を引いた後の純損失金額から、短期（第三表五）
				decimal _Tansyortsu;
				decimal _Tancheck;
				// Continuing the same example, 1_7_1 = 700 takes min(700, 1,000 − 600) = 400 and
				// keeps a remainder of 300.
				_Tansyortsu = Utility.NegativeToZero(Math.Min(D["KOA026_T_1_7_1"].C, D["KOA024_T_10_1_16"].C - _SandanLeftover));
				_Tancheck = Utility.NegativeToZero(Math.Min(D["KOA026_T_1_7_2"].C, D["KOA024_T_10_1_16"].C - _SandanLeftover - _Tansyortsu));
				// 第三表に表記する金額
				decimal _Tanki1;
				decimal _Tanki2;
				_Tanki1 = Utility.RoundDown(Utility.NegativeToZero(D["KOA026_T_1_7_1"].C - _Tansyortsu), 3);
				_Tanki2 = Utility.RoundDown(Utility.NegativeToZero(D["KOA026_T_1_7_2"].C - _Tancheck), 3);
				D["KOA026_T_8_1_5"].C = _Tanki1 + _Tanki2;

				// ③（１）と（２）の控除を引いた後の純損失の金額から、長期（第四表五）
				decimal _Tyosyortu;
				decimal _Tyocheck1;
				decimal _Tyocheck2;
				decimal _Tansang;
				decimal _Tansang1;
				decimal _Tansang2;
				// Each long-term share subtracts every earlier share from the pool, so changing
				// the order changes which amounts absorb the loss.
				_Tyosyortu = Utility.NegativeToZero(Math.Min(D["KOA026_T_1_7_4"].C, D["KOA024_T_10_1_16"].C - _SandanLeftover - _Tansyortsu - _Tancheck));
				_Tyocheck1 = Utility.NegativeToZero(Math.Min(D["KOA026_T_1_7_5"].C, D["KOA024_T_10_1_16"].C - _SandanLeftover - _Tansyortsu - _Tancheck - _Tyosyortu));
				_Tyocheck2 = Utility.NegativeToZero(Math.Min(D["KOA026_T_1_7_6"].C, D["KOA024_T_10_1_16"].C - _SandanLeftover - _Tansyortsu - _Tancheck - _Tyosyortu - _Tyocheck1));
				// 第四表に表記する金額
				_Tansang = Utility.RoundDown(Utility.NegativeToZero(D["KOA026_T_1_7_4"].C - _Tyosyortu), 3);
				_Tansang1 = Utility.RoundDown(Utility.NegativeToZero(D["KOA026_T_1_7_5"].C - _Tyocheck1), 3);
				_Tansang2 = Utility.RoundDown(Utility.NegativeToZero(D["KOA026_T_1_7_6"].C - _Tyocheck2), 3);
				D["KOA026_T_8_1_6"].C = _Tansang + _Tansang1 + _Tansang2;

				// ④（１）～（３）の控除を引いた後の純損失の金額から、総合所得（第六表五）
				decimal _Sougougossyoutu;
				decimal _Sokcheck;
				// The 2_8 shares continue from what the short- and long-term steps left.
				_Sougougossyoutu = Utility.NegativeToZero(Math.Min(D["KOA026_T_2_8_1"].C, D["KOA024_T_10_1_16"].C - _SandanLeftover - _Tansyortsu - _Tancheck - _Tyosyortu - _Tyocheck1 - _Tyocheck2));
				_Sokcheck = Utility.NegativeToZero(Math.Min(D["KOA026_T_2_8_2"].C, D["KOA024_T_10_1_16"].C - _SandanLeftover - _Tansyortsu - _Tancheck - _Tyosyortu - _Tyocheck1 - _Tyocheck2 - _Sougougossyoutu));

				decimal _Sokusang;
				decimal _Sokukaign;
				_Sokusang = Utility.RoundDown(Utility.NegativeToZero(D["KOA026_T_2_8_1"].C - _Sougougossyoutu), 3);
				_Sokukaign = Utility.RoundDown(Utility.NegativeToZero(D["KOA026_T_2_8_2"].C - _Sokcheck), 3);
				D["KOA026_T_8_1_7"].C = _Sokusang + _Sokukaign;

				decimal _Jyoto;
				decimal _Jycheck;
				_Jyoto = Utility.NegativeToZero(Math.Min(D["KOA026_T_2_8_4"].C, D["KOA024_T_10_1_16"].C - _SandanLeftover - _Tansyortsu - _Tancheck - _Tyosyortu - _Tyocheck1 - _Tyocheck2 - _Sougougossyoutu - _Sokcheck));
				D["KOA026_T_8_1_19"].C = Utility.RoundDown(Utility.NegativeToZero(D["KOA026_T_2_8_4"].C - _Jyoto), 3);
				// _Jycheck combines the 2_8_2 and 2_8_4 shares, so the later steps subtract both
				// through it.
				_Jycheck = _Sokcheck + _Jyoto;
				decimal _Joutoutsu;
				decimal _Joucheck;
				decimal _Joto;
				_Joutoutsu = Utility.NegativeToZero(Math.Min(D["KOA026_T_2_8_3"].C, D["KOA024_T_10_1_16"].C - _SandanLeftover - _Tansyortsu - _Tancheck - _Tyosyortu - _Tyocheck1 - _Tyocheck2 - _Sougougossyoutu - _Jycheck));
				_Joucheck = Utility.NegativeToZero(Math.Min(D["KOA026_T_3_6_1"].C, D["KOA024_T_10_1_16"].C - _SandanLeftover - _Tansyortsu - _Tancheck - _Tyosyortu - _Tyocheck1 - _Tyocheck2 - _Sougougossyoutu - _Jycheck - _Joutoutsu));
				_Joto = Utility.NegativeToZero(Math.Min(D["KOA026_T_3_6_2"].C, D["KOA024_T_10_1_16"].C - _SandanLeftover - _Tansyortsu - _Tancheck - _Tyosyortu - _Tyocheck1 - _Tyocheck2 - _Sougougossyoutu - _Jycheck - _Joutoutsu - _Joucheck));

				decimal _Joutou;
				decimal _Jou;
				_Joutou = Utility.RoundDown(Utility.NegativeToZero(D["KOA026_T_2_8_3"].C - _Joutoutsu), 3);
				D["KOA026_T_8_1_8"].C = _Joutou;

				_Jou = Utility.RoundDown(Utility.NegativeToZero(D["KOA026_T_3_6_1"].C - _Joucheck), 3);
				D["KOA026_T_8_1_9"].C = _Jou;

				// _Joucheck is reassigned here: it now holds the rounded 3_6_2 remainder rather
				// than the 3_6_1 share.
				_Joucheck = Utility.RoundDown(Utility.NegativeToZero(D["KOA026_T_3_6_2"].C - _Joto), 3);
				D["KOA026_T_8_1_10"].C = _Joucheck;

				// When KOB010 is linked and KOB010_T_3_1_14 is nonzero, that value is used as is;
				// otherwise CalcZeigakuHyo is applied to 8_1_4.
				D["KOA026_T_8_1_11"].C = (_RenKOB010 && D["KOB010_T_3_1_14"].C != 0) ? D["KOB010_T_3_1_14"].C : Utility.NegativeToZero(CalcCommon.CalcZeigakuHyo(D["KOA026_T_8_1_4"].C));
				// The two short-term remainders are taxed at 30% and 15%; for example, 1,000,000
				// and 2,000,000 give 300,000 + 300,000 = 600,000.
				D["KOA026_T_8_1_12"].C = _Tanki1 * 0.3M + _Tanki2 * 0.15M;

				decimal _Tyocheck1Yen;
				decimal _Tyocheck2Yen;
				decimal _Tyocheck2Man;

				_Tyocheck1Yen = _Tansang * 0.15M;
				// Both tiers meet at their thresholds: 20,000,000 gives 2,000,000 at either rate,
				// and 60,000,000 gives 6,000,000 = 9,000,000 − 3,000,000, so the amount has no
				// jump at the boundary.
				_Tyocheck2Yen = (_Tansang1 <= 20000000) ? (_Tansang1 * 0.1M) : (_Tansang1 * 0.15M - 1000000);
				_Tyocheck2Man = (_Tansang2 <= 60000000) ? (_Tansang2 * 0.1M) : (_Tansang2 * 0.15M - 3000000);
				D["KOA026_T_8_1_13"].C = _Tyocheck2Yen + _Tyocheck2Man + _Tyocheck1Yen;

				// Both 2_8 remainders use the same 15% rate, and the sum is clamped at zero.
				D["KOA026_T_8_1_14"].C = Utility.NegativeToZero(_Sokusang * 0.15M + _Sokukaign * 0.15M);
				D["KOA026_T_8_1_20"].C = Utility.NegativeToZero(D["KOA026_T_8_1_19"].C * 0.15M);

				D["KOA026_T_8_1_15"].C = Utility.NegativeToZero(D["KOA026_T_8_1_8"].C * 0.15M);
				D["KOA026_T_8_1_16"].C = Utility.NegativeToZero(CalcCommon.CalcSanrinZeigakuHyo(D["KOA026_T_8_1_9"].C));
				D["KOA026_T_8_1_17"].C = Utility.NegativeToZero(CalcCommon.CalcZeigakuHyo(D["KOA026_T_8_1_10"].C));

				// 8_1_18 totals the eight tax amounts above, including 8_1_20.
				D["KOA026_T_8_1_18"].C = D["KOA026_T_8_1_11"].C + D["KOA026_T_8_1_12"].C + D["KOA026_T_8_1_13"].C + D["KOA026_T_8_1_14"].C + D["KOA026_T_8_1_15"].C + D["KOA026_T_8_1_16"].C + D["KOA026_T_8_1_17"].C + D["KOA026_T_8_1_20"].C;

				// 配当控除
				D["KOA026_T_9_1_1"].C = D["KOA026_T_2_5_1"].C + D["KOA026_T_2_5_2"].C - D["KOA026_T_2_7_1"].C - D["KOA026_T_2_7_2"].C;
				// 9_1_2 is nonzero only under a KOA070 or KOA090 link.
				if( _RenKOA07 || _RenKOA09 )
					D["KOA026_T_9_1_2"].C = D["KOA090_T_2_3_4"].C;
				else
					D["KOA026_T_9_1_2"].C = 0;
				// Subtracting the negative 2_7 amounts adds them back to row 2_5.
				D["KOA026_T_9_1_5"].C = D["KOA026_T_2_5_4"].C - D["KOA026_T_2_7_4"].C;
				D["KOA026_T_9_1_3"].C = D["KOA026_T_2_5_3"].C - D["KOA026_T_2_7_3"].C;
				// 9_1_4 reads KOA050 directly, whether or not KOA050 is linked.
				D["KOA026_T_9_1_4"].C = D["KOA050_T_4_1_4"].C + D["KOA050_T_4_1_5"].C;


            }
			catch (Exception ex)
			{
				// The original exception is kept as the inner exception under the fixed message
				// "KOA026 Calc Error".
				throw new VelsaLia.LambdaException("KOA026 Calc Error", ex);
			}
		}
		/// <summary>
		/// Returns the label with "他" appended. When it has exactly two CRLF-separated lines and
		/// the second line measures 15 or more by ShotokuUtility.GetStringByteSize, the second line
		/// is first cut to its longest prefix below 15.
		/// </summary>
		private string StringCut(string value_)
		{
			try
			{
				// The split is on "\r\n" only, but the two lines are rejoined with
				// Environment.NewLine.
				string[] x = value_.Split(new string[] { "\r\n" }, StringSplitOptions.None);
				if (x.Length == 2 && ShotokuUtility.GetStringByteSize(x[1]) >= 15)
				{
					string str = "";
					for (int i = 0; i < x[1].Length; ++i)
					{
						// Characters are added one at a time and the loop stops before the first
						// one that would bring the size to 15.
						if (ShotokuUtility.GetStringByteSize(str + x[1][i].ToString()) >= 15)
							break;
						str += x[1][i].ToString();
					}
					value_ = x[0] + Environment.NewLine + str;
				}
			}
			catch { }
			// Any exception during shortening is swallowed, so the suffix is still added; a null
			// value_ makes Split throw and the result is just "他".
			return value_ + "他";
		}
	}
}
