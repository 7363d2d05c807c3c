/*
 * Totals rows T_1_3 and T_2_3, sets four flags per row to "T" when the paired integer is 0 and to
 * empty otherwise, and sums five decimal columns over every row of the KOA2131 table in D.T.
 * CalculateKOA111 reads the T_1_3_6, T_2_3_6 and T_3_3_1 results.
 */
using System;

using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
	public class CalculateKOA112 : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get
			{
				return "KOA112";
			}
		}

		public void Calculate(JalvaTia.Lambda.DataManager D, EventArgs eventArgs_)
		{
			try
			{
				D["KOA112_T_1_3_6"].C =
					D["KOA112_T_1_3_1"].C +
					D["KOA112_T_1_3_2"].C +
					D["KOA112_T_1_3_3"].C +
					D["KOA112_T_1_3_4"].C +
					D["KOA112_T_1_3_5"].C;
				int index;
				for (index = 1; index <= 4; index++)
				{
					D[string.Format("KOA112_T_1_6_{0}", index)].S = D[string.Format("KOA112_T_1_5_{0}", index)].I == 0 ? "T" : "";
				}
				D["KOA112_T_2_3_6"].C =
					D["KOA112_T_2_3_1"].C +
					D["KOA112_T_2_3_2"].C +
					D["KOA112_T_2_3_3"].C +
					D["KOA112_T_2_3_4"].C +
					D["KOA112_T_2_3_5"].C;
				for (index = 1; index <= 4; index++)
				{
					D[string.Format("KOA112_T_2_6_{0}", index)].S = D[string.Format("KOA112_T_2_5_{0}", index)].I == 0 ? "T" : "";
				}

				// Zeroing first stops repeated runs from adding onto earlier totals; with no
				// KOA2131 rows the fields stay zero.
				D["KOA112_T_3_1_1"].C = decimal.Zero;
				D["KOA112_T_3_1_2"].C = decimal.Zero;
				D["KOA112_T_3_2_1"].C = decimal.Zero;
				D["KOA112_T_3_3_1"].C = decimal.Zero;
				D["KOA112_T_3_3_2"].C = decimal.Zero;

				// The empty filter selects every row, ordered by VIEWIDX.
				System.Data.DataRow[] import = D.T.Tables["KOA2131"].Select("", "VIEWIDX");
				foreach (System.Data.DataRow row in import)
				{
					row.BeginEdit();
					try
					{
						// Each cell is unboxed to decimal, so a DBNull or non-decimal value throws
						// and surfaces as the LambdaException below.
						D["KOA112_T_3_1_1"].C += (decimal)row["C18"];
						D["KOA112_T_3_1_2"].C += (decimal)row["C19"];
						D["KOA112_T_3_2_1"].C += (decimal)row["C20"];
						D["KOA112_T_3_3_1"].C += (decimal)row["C22"];
						D["KOA112_T_3_3_2"].C += (decimal)row["C23"];
					}
					catch (System.Exception e)
					{
						throw e;
					}
					row.EndEdit();
				}
			}
			catch (Exception e)
			{
				throw new LambdaException("KOA112 Calc Error", e);
			}
		}

		#endregion
	}
}
