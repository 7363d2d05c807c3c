/*
 * Fills in derived amounts across several forms held in one DataManager, in a single fixed-order
 * pass run through the ICalculate entry point. Values from KOC113, KOC114 and KOC115 fields are
 * copied and combined into KOC111 section totals. Those totals then feed KOC112 fields, KOA090
 * fields and the rows of the KOA0901 table, together with KOA026 inputs. Many formulas depend on
 * six menu-selection flags read at the start. Later steps read fields written by earlier ones, so
 * statement order is part of the logic, and any exception is rethrown wrapped in a
 * LambdaException.
 */
using System;
using System.Data;
using System.Linq;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// KOC111
	/// </summary>
	public class CalculateKOC111 : ICalculate
	{
	/// <summary>
	/// フォーム名
	/// </summary>
		public string FormName
		{
			// Matches the code this calculator also passes to IsFormSelected for its own flag,
			// which selects the KOC111-specific branches below.
			get { return "KOC111"; }
		}

	/// <summary>
	/// 計算処理
	/// </summary>
	/// <param name="D">データマネージャ</param>
		 public void Calculate(DataManager D, EventArgs eventArgs_)
		 {
			// Writes made before a failing step are not undone; the catch only wraps the
			// exception, so D can be left partly updated.
			try
			{
				// The flags are read once, before any field is written, so every later branch sees
				// the menu state as it was on entry. When no flag in an if/else-if chain is set,
				// that target is not assigned and keeps its prior value.
				bool Form_KOA070_メニュー表示_Keisan = MenuUtility.IsFormSelected(D,"KOA070","KEISAN");
				bool Form_KOA090_メニュー表示_Keisan = MenuUtility.IsFormSelected(D,"KOA090","KEISAN");
				bool Form_KOC080_メニュー表示_Keisan = MenuUtility.IsFormSelected(D,"KOC080","KEISAN");
				bool Form_KOC110_メニュー表示_Keisan = MenuUtility.IsFormSelected(D,"KOC110","KEISAN");
				bool Form_KOC111_メニュー表示_Keisan = MenuUtility.IsFormSelected(D,"KOC111","KEISAN");
				bool Form_KOC081_メニュー表示_Keisan = MenuUtility.IsFormSelected(D,"KOC081","KEISAN");
// Each guarded assignment writes its target only when Utility.DataFieldInputCheck returns true for
// that same field; otherwise the stored value stays and is still read by later steps. In each
// KOC111 section, items 1 and 2 are summed into item 3, and items 4 to 6 into item 7.
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_2_1") ) { D["KOC111_T_2_2_1"].C = D["KOC115_T_1_1_1"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_2_2") ) { D["KOC111_T_2_2_2"].C = D["KOC115_T_1_1_2"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_2_3") ) { D["KOC111_T_2_2_3"].C = D["KOC111_T_2_2_1"].C + D["KOC111_T_2_2_2"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_2_4") ) { D["KOC111_T_2_2_4"].C = D["KOC115_T_1_3_1"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_2_5") ) { D["KOC111_T_2_2_5"].C = D["KOC115_T_1_3_2"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_2_6") ) { D["KOC111_T_2_2_6"].C = D["KOC115_T_1_4_1"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_2_7") ) { D["KOC111_T_2_2_7"].C = D["KOC111_T_2_2_4"].C + D["KOC111_T_2_2_5"].C + D["KOC111_T_2_2_6"].C;  }

// KOC112_T_1_3_1 must be set before the next line copies it into KOC111_T_2_4_9, which then feeds
// KOC111_T_2_2_9 and, further down, KOC111_T_2_4_11.
if ( Utility.DataFieldInputCheck(D,"KOC112_T_1_3_1") ) { D["KOC112_T_1_3_1"].C = Utility.RoundUp(D["KOC112_T_1_1_1"].C * D["KOC112_T_1_2_1"].C,0);  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_4_9") ) { D["KOC111_T_2_4_9"].C = D["KOC112_T_1_3_1"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_2_9") ) { D["KOC111_T_2_2_9"].C = Utility.NegativeToZero(D["KOC111_T_2_4_9"].C);  }
// Under KOC110 the 2_2_9 amount is also deducted; under KOC080 only item 7 is. Example: 3=1000,
// 7=300, 9=200 gives 500 under KOC110 and 700 under KOC080. KOC110 wins when both flags are set.
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_2_10") )
{
    if (Form_KOC110_メニュー表示_Keisan)
    {
        D["KOC111_T_2_2_10"].C = D["KOC111_T_2_2_3"].C - D["KOC111_T_2_2_7"].C - D["KOC111_T_2_2_9"].C;
    }
    else if (Form_KOC080_メニュー表示_Keisan)
    {
        D["KOC111_T_2_2_10"].C = D["KOC111_T_2_2_3"].C - D["KOC111_T_2_2_7"].C; 
    }
}
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_3_1") ) { D["KOC111_T_2_3_1"].C = D["KOC115_T_1_1_3"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_3_2") ) { D["KOC111_T_2_3_2"].C = D["KOC115_T_1_1_4"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_3_3") ) { D["KOC111_T_2_3_3"].C = D["KOC111_T_2_3_1"].C + D["KOC111_T_2_3_2"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_3_4") ) { D["KOC111_T_2_3_4"].C = D["KOC115_T_1_3_3"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_3_5") ) { D["KOC111_T_2_3_5"].C = D["KOC115_T_1_3_4"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_3_6") ) { D["KOC111_T_2_3_6"].C = D["KOC115_T_1_4_3"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_3_7") ) { D["KOC111_T_2_3_7"].C = D["KOC111_T_2_3_4"].C + D["KOC111_T_2_3_5"].C + D["KOC111_T_2_3_6"].C;  }
// Unlike section 4, section 3 has no item 9 deduction, and item 13 is a plain copy of item 11.
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_3_11") ) { D["KOC111_T_2_3_11"].C = D["KOC111_T_2_3_3"].C - D["KOC111_T_2_3_7"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_3_13") ) { D["KOC111_T_2_3_13"].C = D["KOC111_T_2_3_11"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_4_1") ) { D["KOC111_T_2_4_1"].C = D["KOC115_T_1_1_5"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_4_2") ) { D["KOC111_T_2_4_2"].C = D["KOC115_T_1_1_6"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_4_3") ) { D["KOC111_T_2_4_3"].C = D["KOC111_T_2_4_1"].C + D["KOC111_T_2_4_2"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_4_4") ) { D["KOC111_T_2_4_4"].C = D["KOC115_T_1_3_5"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_4_5") ) { D["KOC111_T_2_4_5"].C = D["KOC115_T_1_3_6"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_4_6") ) { D["KOC111_T_2_4_6"].C = D["KOC115_T_1_4_5"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_4_7") ) { D["KOC111_T_2_4_7"].C = D["KOC111_T_2_4_4"].C + D["KOC111_T_2_4_5"].C + D["KOC111_T_2_4_6"].C;  }
// Relies on KOC111_T_2_4_9 having been written near the top of the method from KOC112_T_1_3_1.
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_4_11") ) { D["KOC111_T_2_4_11"].C = D["KOC111_T_2_4_3"].C - D["KOC111_T_2_4_7"].C - D["KOC111_T_2_4_9"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_4_13") ) { D["KOC111_T_2_4_13"].C = D["KOC111_T_2_4_11"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_8_1") ) { D["KOC111_T_2_8_1"].C = D["KOC115_T_1_1_7"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_8_2") ) { D["KOC111_T_2_8_2"].C = D["KOC115_T_1_1_8"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_8_3") ) { D["KOC111_T_2_8_3"].C = D["KOC111_T_2_8_1"].C + D["KOC111_T_2_8_2"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_8_4") ) { D["KOC111_T_2_8_4"].C = D["KOC115_T_1_3_7"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_8_5") ) { D["KOC111_T_2_8_5"].C = D["KOC115_T_1_3_8"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_8_6") ) { D["KOC111_T_2_8_6"].C = D["KOC115_T_1_4_7"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_8_7") ) { D["KOC111_T_2_8_7"].C = D["KOC111_T_2_8_4"].C + D["KOC111_T_2_8_5"].C + D["KOC111_T_2_8_6"].C;  }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_8_11") ) { D["KOC111_T_2_8_11"].C = D["KOC111_T_2_8_3"].C - D["KOC111_T_2_8_7"].C;  }
// A positive item 11 is reduced by item 12 and floored at zero; a zero or negative item 11 passes
// through, so a loss stays negative. Example: 11=500, 12=800 gives 0; 11=-300 gives -300.
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_8_13") ) { D["KOC111_T_2_8_13"].C = D["KOC111_T_2_8_11"].C > 0 ?  Utility.NegativeToZero(D["KOC111_T_2_8_11"].C - D["KOC111_T_2_8_12"].C) : D["KOC111_T_2_8_11"].C;  }

// Sections 5 to 7 read KOC114 instead of KOC115, and items 1 and 4 of section 5 also add the
// KOC113 item 11 values.
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_5_1") ) { D["KOC111_T_2_5_1"].C = D["KOC114_T_1_1_1"].C + D["KOC113_T_1_2_11"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_5_2") ) { D["KOC111_T_2_5_2"].C = D["KOC114_T_1_1_2"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_5_3") ) { D["KOC111_T_2_5_3"].C = D["KOC111_T_2_5_1"].C + D["KOC111_T_2_5_2"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_5_4") ) { D["KOC111_T_2_5_4"].C = D["KOC114_T_1_3_1"].C + D["KOC113_T_1_3_11"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_5_5") ) { D["KOC111_T_2_5_5"].C = D["KOC114_T_1_3_2"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_5_6") ) { D["KOC111_T_2_5_6"].C = D["KOC114_T_1_4_1"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_5_7") ) { D["KOC111_T_2_5_7"].C = D["KOC111_T_2_5_4"].C + D["KOC111_T_2_5_5"].C + D["KOC111_T_2_5_6"].C; }
// KOC111_T_2_5_8 is read here but not assigned by this method, so its value must already be in D.
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_5_10") ) { D["KOC111_T_2_5_10"].C = D["KOC111_T_2_5_3"].C - D["KOC111_T_2_5_7"].C - D["KOC111_T_2_5_8"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_6_1") ) { D["KOC111_T_2_6_1"].C = D["KOC114_T_1_1_3"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_6_2") ) { D["KOC111_T_2_6_2"].C = D["KOC114_T_1_1_4"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_6_3") ) { D["KOC111_T_2_6_3"].C = D["KOC111_T_2_6_1"].C + D["KOC111_T_2_6_2"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_6_4") ) { D["KOC111_T_2_6_4"].C = D["KOC114_T_1_3_3"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_6_5") ) { D["KOC111_T_2_6_5"].C = D["KOC114_T_1_3_4"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_6_6") ) { D["KOC111_T_2_6_6"].C = D["KOC114_T_1_4_3"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_6_7") ) { D["KOC111_T_2_6_7"].C = D["KOC111_T_2_6_4"].C + D["KOC111_T_2_6_5"].C + D["KOC111_T_2_6_6"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_6_11") ) { D["KOC111_T_2_6_11"].C = D["KOC111_T_2_6_3"].C - D["KOC111_T_2_6_7"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_6_13") ) { D["KOC111_T_2_6_13"].C = D["KOC111_T_2_6_11"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_7_1") ) { D["KOC111_T_2_7_1"].C = D["KOC114_T_1_1_5"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_7_2") ) { D["KOC111_T_2_7_2"].C = D["KOC114_T_1_1_6"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_7_3") ) { D["KOC111_T_2_7_3"].C = D["KOC111_T_2_7_1"].C + D["KOC111_T_2_7_2"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_7_4") ) { D["KOC111_T_2_7_4"].C = D["KOC114_T_1_3_5"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_7_5") ) { D["KOC111_T_2_7_5"].C = D["KOC114_T_1_3_6"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_7_6") ) { D["KOC111_T_2_7_6"].C = D["KOC114_T_1_4_5"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_7_7") ) { D["KOC111_T_2_7_7"].C = D["KOC111_T_2_7_4"].C + D["KOC111_T_2_7_5"].C + D["KOC111_T_2_7_6"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_7_11") ) { D["KOC111_T_2_7_11"].C = D["KOC111_T_2_7_3"].C - D["KOC111_T_2_7_7"].C; }
// Same rule as section 8 item 13: only a positive item 11 is reduced by item 12.
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_7_13") ) { D["KOC111_T_2_7_13"].C = D["KOC111_T_2_7_11"].C > 0 ? Utility.NegativeToZero(D["KOC111_T_2_7_11"].C - D["KOC111_T_2_7_12"].C) : D["KOC111_T_2_7_11"].C; }

// Items 11 of sections 2 and 5 copy item 10 only here, after the item 10 values above are settled.
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_2_11") ) { D["KOC111_T_2_2_11"].C = D["KOC111_T_2_2_10"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_5_11") ) { D["KOC111_T_2_5_11"].C = D["KOC111_T_2_5_10"].C; }
// A positive item 11 is reduced by item 12 and floored at zero. For a zero or negative item 11,
// KOC111 keeps the amount, KOC081 forces 0, and with neither flag the field is left unchanged.
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_2_13") )
{
    if (D["KOC111_T_2_2_11"].C > 0)
    {
        D["KOC111_T_2_2_13"].C = Utility.NegativeToZero(D["KOC111_T_2_2_11"].C - D["KOC111_T_2_2_12"].C);
    }
    else 
    {
        if (Form_KOC111_メニュー表示_Keisan)
        {
            D["KOC111_T_2_2_13"].C = D["KOC111_T_2_2_11"].C;
        }
        else if (Form_KOC081_メニュー表示_Keisan)
        {
            D["KOC111_T_2_2_13"].C = 0;
        }
    }
}
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_5_13") ) 
{
    D["KOC111_T_2_5_13"].C = D["KOC111_T_2_5_11"].C > 0 ? Utility.NegativeToZero(D["KOC111_T_2_5_11"].C - D["KOC111_T_2_5_12"].C) : D["KOC111_T_2_5_11"].C;
}
if ( Utility.DataFieldInputCheck(D, "KOC112_T_2_1_3") ) { D["KOC112_T_2_1_3"].C = System.Math.Min(D["KOC112_T_2_1_1"].C, D["KOC112_T_2_1_2"].C); }
// Both lines of this pair need 2_2_13 and 2_8_13 positive and split on whether 2_2_13 is at least
// 2_8_13, so at most one is nonzero. Example: 2_2_13=1000, 2_8_13=300 gives 3_1_1 = 1000 - 150 =
// 850 and 3_1_2 = 0; swapped, 3_1_1 = 0 and 3_1_2 = 150.
if ( Utility.DataFieldInputCheck(D, "KOC112_T_3_1_1") ) { D["KOC112_T_3_1_1"].C = D["KOC111_T_2_2_13"].C > 0 && D["KOC111_T_2_8_13"].C > 0 && D["KOC111_T_2_2_13"].C >= D["KOC111_T_2_8_13"].C ? D["KOC111_T_2_2_13"].C - Utility.RoundDown(D["KOC111_T_2_8_13"].C / 2,0) : 0; }
if ( Utility.DataFieldInputCheck(D, "KOC112_T_3_1_2") ) { D["KOC112_T_3_1_2"].C =  D["KOC111_T_2_2_13"].C > 0 && D["KOC111_T_2_8_13"].C > 0 && D["KOC111_T_2_2_13"].C < D["KOC111_T_2_8_13"].C ? Utility.RoundDown(D["KOC111_T_2_2_13"].C / 2,0) : 0; }
// Same split for sections 5 and 7 into 3_1_3 and 3_1_4.
if ( Utility.DataFieldInputCheck(D, "KOC112_T_3_1_3") ) { D["KOC112_T_3_1_3"].C =  D["KOC111_T_2_5_13"].C > 0 && D["KOC111_T_2_7_13"].C > 0 && D["KOC111_T_2_5_13"].C >= D["KOC111_T_2_7_13"].C ? D["KOC111_T_2_5_13"].C - Utility.RoundDown(D["KOC111_T_2_7_13"].C / 2,0) : 0; }
if ( Utility.DataFieldInputCheck(D, "KOC112_T_3_1_4") ) { D["KOC112_T_3_1_4"].C =  D["KOC111_T_2_5_13"].C > 0 && D["KOC111_T_2_7_13"].C > 0 && D["KOC111_T_2_5_13"].C < D["KOC111_T_2_7_13"].C ? Utility.RoundDown(D["KOC111_T_2_5_13"].C / 2,0) : 0; }

// Only one of each KOC112 pair is set when both section amounts are positive, so the sum takes
// whichever applied; otherwise item 13 passes through. Section 2 also needs the KOC111 flag, while
// section 5 on the next line does not.
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_2_14") ) { D["KOC111_T_2_2_14"].C = Form_KOC111_メニュー表示_Keisan && D["KOC111_T_2_2_13"].C > 0 && D["KOC111_T_2_8_13"].C > 0 ? D["KOC112_T_3_1_1"].C + D["KOC112_T_3_1_2"].C : D["KOC111_T_2_2_13"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_5_14") ) { D["KOC111_T_2_5_14"].C = D["KOC111_T_2_5_13"].C > 0 && D["KOC111_T_2_7_13"].C > 0 ? D["KOC112_T_3_1_3"].C + D["KOC112_T_3_1_4"].C : D["KOC111_T_2_5_13"].C; }

// Negating before NegativeToZero makes this nonzero only for a negative 2_2_13, and only under
// KOC110. Example: 2_2_13=-400 gives 400; 250 gives 0.
if ( Utility.DataFieldInputCheck(D,"KOA090_T_1_1_1") ) { D["KOA090_T_1_1_1"].C = Form_KOC110_メニュー表示_Keisan ? Utility.NegativeToZero(-D["KOC111_T_2_2_13"].C) : 0; }
// When KOC080 or KOC110 is set and 1_1_1 is positive, this takes the negative part of 2_4_11;
// every other case gives 0.
if ( Utility.DataFieldInputCheck(D,"KOA090_T_1_1_2") ) { D["KOA090_T_1_1_2"].C = Form_KOC080_メニュー表示_Keisan || Form_KOC110_メニュー表示_Keisan ? D["KOA090_T_1_1_1"].C > 0 ? Utility.NegativeToZero(-D["KOC111_T_2_4_11"].C) : 0 : 0; }

// The section 5 counterparts: 1_1_3 takes the negative part of 2_5_13, and 1_1_4 that of 2_5_11
// only when 1_1_3 is positive.
if ( Utility.DataFieldInputCheck(D,"KOA090_T_1_1_3") ) { D["KOA090_T_1_1_3"].C = Form_KOC080_メニュー表示_Keisan || Form_KOC110_メニュー表示_Keisan ? Utility.NegativeToZero(-D["KOC111_T_2_5_13"].C) : 0; }
if ( Utility.DataFieldInputCheck(D,"KOA090_T_1_1_4") ) { D["KOA090_T_1_1_4"].C = Form_KOC080_メニュー表示_Keisan || Form_KOC110_メニュー表示_Keisan ? D["KOA090_T_1_1_3"].C > 0 ? Utility.NegativeToZero(-D["KOC111_T_2_5_11"].C) : 0 : 0; }

// Caps the sum of 1_1_2 to 1_1_4 at 1_1_1. Example: 1_1_1=400 with 100, 50 and 0 gives 150; with
// 300, 200 and 0 it gives 400.
if ( Utility.DataFieldInputCheck(D,"KOA090_T_1_1_5") ) { D["KOA090_T_1_1_5"].C = Utility.NegativeToZero(Math.Min(D["KOA090_T_1_1_1"].C, D["KOA090_T_1_1_2"].C +D["KOA090_T_1_1_3"].C +D["KOA090_T_1_1_4"].C)); }
if ( Utility.DataFieldInputCheck(D,"KOA090_T_1_2_1") ) { D["KOA090_T_1_2_1"].C = Utility.NegativeToZero(Math.Min(D["KOA090_T_1_1_1"].C, D["KOA090_T_1_1_2"].C)); }
if ( Utility.DataFieldInputCheck(D,"KOA090_T_1_2_2") ) { D["KOA090_T_1_2_2"].C = Utility.NegativeToZero(Math.Min(D["KOA090_T_1_1_3"].C, D["KOA090_T_1_1_4"].C)); }

// Running totals over the KOA0901 rows start at zero, so an empty table writes zero into all four
// KOA090_T_1_3 totals.
Decimal 合計1 = 0;
Decimal 合計2 = 0;
Decimal 合計3 = 0;
Decimal 合計4 = 0;

foreach(DataRow drKOA090_1 in D.T.Tables["KOA0901"].Rows)
{
    // The (decimal) casts need each row's C2 to C5 to hold decimal values; anything else throws
    // and reaches the catch below.
    合計1 += (decimal)drKOA090_1["C2"];
    合計2 += (decimal)drKOA090_1["C3"];

    // C4 and C5 are recomputed from C2 before they are added, so the totals include the fresh
    // values; a row whose check fails adds its stored value. Example: C2=20000 gives C4=3063 and
    // C5=1000.
    if (Utility.DataFieldInputCheck(drKOA090_1, "C4") ) { drKOA090_1["C4"] = Utility.RoundDown((decimal)drKOA090_1["C2"] * 0.15315M, 0); }
    if (Utility.DataFieldInputCheck(drKOA090_1, "C5") ) { drKOA090_1["C5"] = Utility.RoundDown((decimal)drKOA090_1["C2"] * 0.05M, 0); }

    合計3 += (decimal)drKOA090_1["C4"];
    合計4 += (decimal)drKOA090_1["C5"];
}
// Written without an input check, so these totals replace the stored values whenever the loop
// completes.
D["KOA090_T_1_3_1"].C = 合計1;
D["KOA090_T_1_3_2"].C = 合計2;
D["KOA090_T_1_3_3"].C = 合計3;
D["KOA090_T_1_3_4"].C = 合計4;

if ( Utility.DataFieldInputCheck(D,"KOA090_T_1_3_5") ) { D["KOA090_T_1_3_5"].C = Utility.NegativeToZero(D["KOA090_T_1_3_1"].C - D["KOA090_T_1_3_2"].C); }

// Compares 1_2_1 with the section 5 amount in 1_2_11: 1_2_12 is the excess of 1_2_11, 1_2_13 the
// excess of 1_2_1, and 1_2_14 their overlap. Example: 1_2_1=300, 1_2_11=500 gives 200, 0 and 300.
if ( Utility.DataFieldInputCheck(D,"KOA090_T_1_2_11") ) { D["KOA090_T_1_2_11"].C = Utility.NegativeToZero(D["KOC111_T_2_5_14"].C); }
if ( Utility.DataFieldInputCheck(D,"KOA090_T_1_2_12") ) { D["KOA090_T_1_2_12"].C = Utility.NegativeToZero(D["KOA090_T_1_2_11"].C - D["KOA090_T_1_2_1"].C); }
if ( Utility.DataFieldInputCheck(D,"KOA090_T_1_2_13") ) { D["KOA090_T_1_2_13"].C = Utility.NegativeToZero(D["KOA090_T_1_2_1"].C - D["KOA090_T_1_2_11"].C); }
if ( Utility.DataFieldInputCheck(D,"KOA090_T_1_2_14") ) { D["KOA090_T_1_2_14"].C = Utility.NegativeToZero(Math.Min(D["KOA090_T_1_2_1"].C, D["KOA090_T_1_2_11"].C)); }

// Splits the gap between 1_2_2 and 1_3_5 into its two one-sided parts, so at most one of 1_4_1 and
// 1_4_2 is positive.
if ( Utility.DataFieldInputCheck(D,"KOA090_T_1_4_1") ) { D["KOA090_T_1_4_1"].C = Utility.NegativeToZero(D["KOA090_T_1_2_2"].C - D["KOA090_T_1_3_5"].C); }
if ( Utility.DataFieldInputCheck(D,"KOA090_T_1_4_2") ) { D["KOA090_T_1_4_2"].C = Utility.NegativeToZero(D["KOA090_T_1_3_5"].C - D["KOA090_T_1_2_2"].C); }

if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_5_15") ) { D["KOC111_T_2_5_15"].C = Form_KOA070_メニュー表示_Keisan || Form_KOA090_メニュー表示_Keisan ? D["KOA090_T_1_2_14"].C : 0; }
// A negative 2_2_14 gives 0 unless KOA070 is set, then minus 1_2_13; a zero or positive 2_2_14 is
// copied.
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_2_16") ) { D["KOC111_T_2_2_16"].C = D["KOC111_T_2_2_14"].C < 0 ? !Form_KOA070_メニュー表示_Keisan ? 0 : -D["KOA090_T_1_2_13"].C : D["KOC111_T_2_2_14"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_5_16") ) { D["KOC111_T_2_5_16"].C = Utility.NegativeToZero(D["KOC111_T_2_5_14"].C - D["KOC111_T_2_5_15"].C); }

// This capacity is drawn down in order by 2_5_11, 2_5_12 and 2_5_13, and only under KOA070.
Decimal 第一安分対象金額 = Form_KOC080_メニュー表示_Keisan || Form_KOC110_メニュー表示_Keisan ? Utility.NegativeToZero(D["KOC111_T_2_2_16"].C) : Utility.NegativeToZero(D["KOA026_T_2_4_1"].C);

if ( Form_KOA070_メニュー表示_Keisan)
{
// Takes 2_1_4 up to the capacity. Example: 2_1_4=700 with 第一安分対象金額=500 gives 500.
D["KOA090_T_2_5_11"].C = D["KOA090_T_2_1_4"].C <= 第一安分対象金額 ? D["KOA090_T_2_1_4"].C : 第一安分対象金額;
}
else
{
    D["KOA090_T_2_5_11"].C = 0;
}

// This second capacity is consumed in the order 2_2_4, 2_2_1, 2_2_5, 2_2_2, 2_2_6, 2_2_3; each
// step compares against what earlier ones left, so reordering the statements changes the
// allocation.
Decimal 第二安分対象金額 = Form_KOC080_メニュー表示_Keisan || Form_KOC110_メニュー表示_Keisan ? Utility.NegativeToZero(D["KOC111_T_2_5_16"].C) : Utility.NegativeToZero(D["KOA026_T_2_4_2"].C);

if ( Form_KOA070_メニュー表示_Keisan)
{
// Only the part of 2_1_4 not taken by 2_5_11 competes here. Continuing the example, 200 remains;
// with 第二安分対象金額=150 the result is 150.
D["KOA090_T_2_2_4"].C = D["KOA090_T_2_1_4"].C - D["KOA090_T_2_5_11"].C <= 第二安分対象金額 ? D["KOA090_T_2_1_4"].C - D["KOA090_T_2_5_11"].C : 第二安分対象金額;
}
else
{
    D["KOA090_T_2_2_4"].C = 0;
}

// 2_1_1 is taken whole if it fits in what 2_2_4 left, else the floored remainder; continuing the
// example, nothing is left, so 2_2_1 is 0.
D["KOA090_T_2_2_1"].C = D["KOA090_T_2_1_1"].C <= 第二安分対象金額 - D["KOA090_T_2_2_4"].C ? D["KOA090_T_2_1_1"].C : Utility.NegativeToZero(第二安分対象金額 - D["KOA090_T_2_2_4"].C);
// The part of 2_1_1 not covered by 2_2_1 is charged against 1_4_2, capped at it; 2_4_2 and 2_4_3
// later share what remains of 1_4_2.
D["KOA090_T_2_4_1"].C = D["KOA090_T_2_1_1"].C - D["KOA090_T_2_2_1"].C <= D["KOA090_T_1_4_2"].C ? Utility.NegativeToZero(D["KOA090_T_2_1_1"].C - D["KOA090_T_2_2_1"].C) : D["KOA090_T_1_4_2"].C;
if ( Form_KOA070_メニュー表示_Keisan)
{
D["KOA090_T_2_5_12"].C = D["KOA090_T_2_1_5"].C <= 第一安分対象金額 - D["KOA090_T_2_5_11"].C ? D["KOA090_T_2_1_5"].C : Utility.NegativeToZero(第一安分対象金額 - D["KOA090_T_2_5_11"].C);
}
else { D["KOA090_T_2_5_12"].C = 0; }

if ( Form_KOA070_メニュー表示_Keisan)
{
// The part of 2_1_5 left after 2_5_12 competes for what 2_2_1 and 2_2_4 left of the second
// capacity.
D["KOA090_T_2_2_5"].C = D["KOA090_T_2_1_5"].C - D["KOA090_T_2_5_12"].C <= 第二安分対象金額 - D["KOA090_T_2_2_1"].C - D["KOA090_T_2_2_4"].C ? D["KOA090_T_2_1_5"].C - D["KOA090_T_2_5_12"].C : Utility.NegativeToZero(第二安分対象金額 - D["KOA090_T_2_2_1"].C - D["KOA090_T_2_2_4"].C);
}
else { D["KOA090_T_2_2_5"].C = 0; }
D["KOA090_T_2_2_2"].C = D["KOA090_T_2_1_2"].C <= 第二安分対象金額 - D["KOA090_T_2_2_1"].C - D["KOA090_T_2_2_4"].C - D["KOA090_T_2_2_5"].C ?  D["KOA090_T_2_1_2"].C : Utility.NegativeToZero(第二安分対象金額 - D["KOA090_T_2_2_1"].C - D["KOA090_T_2_2_4"].C - D["KOA090_T_2_2_5"].C);
D["KOA090_T_2_4_2"].C =  D["KOA090_T_2_1_2"].C - D["KOA090_T_2_2_2"].C <= D["KOA090_T_1_4_2"].C - D["KOA090_T_2_4_1"].C ? Utility.NegativeToZero(D["KOA090_T_2_1_2"].C - D["KOA090_T_2_2_2"].C) : D["KOA090_T_1_4_2"].C - D["KOA090_T_2_4_1"].C;

if ( Form_KOA070_メニュー表示_Keisan)
{
D["KOA090_T_2_5_13"].C = D["KOA090_T_2_1_6"].C <= 第一安分対象金額 - D["KOA090_T_2_5_11"].C - D["KOA090_T_2_5_12"].C ? D["KOA090_T_2_1_6"].C : Utility.NegativeToZero(第一安分対象金額 - D["KOA090_T_2_5_11"].C - D["KOA090_T_2_5_12"].C);
}
else
{
    D["KOA090_T_2_5_13"].C = 0;
}

// Same rule as 2_2_5 for 2_1_6, written as one conditional; without KOA070 it is 0.
D["KOA090_T_2_2_6"].C = Form_KOA070_メニュー表示_Keisan ? D["KOA090_T_2_1_6"].C - D["KOA090_T_2_5_13"].C <= 第二安分対象金額 - D["KOA090_T_2_2_1"].C - D["KOA090_T_2_2_2"].C -  D["KOA090_T_2_2_4"].C - D["KOA090_T_2_2_5"].C ? D["KOA090_T_2_1_6"].C - D["KOA090_T_2_5_13"].C : Utility.NegativeToZero(第二安分対象金額 - D["KOA090_T_2_2_1"].C - D["KOA090_T_2_2_2"].C - D["KOA090_T_2_2_4"].C - D["KOA090_T_2_2_5"].C) : 0;
D["KOA090_T_2_2_3"].C = D["KOA090_T_2_1_3"].C <= 第二安分対象金額 - D["KOA090_T_2_2_1"].C - D["KOA090_T_2_2_2"].C - (D["KOA090_T_2_2_4"].C + D["KOA090_T_2_2_5"].C + D["KOA090_T_2_2_6"].C) ? D["KOA090_T_2_1_3"].C : Utility.NegativeToZero(第二安分対象金額 - D["KOA090_T_2_2_1"].C - D["KOA090_T_2_2_2"].C - (D["KOA090_T_2_2_4"].C + D["KOA090_T_2_2_5"].C + D["KOA090_T_2_2_6"].C ));
D["KOA090_T_2_4_3"].C = D["KOA090_T_2_1_3"].C - D["KOA090_T_2_2_3"].C <= D["KOA090_T_1_4_2"].C - D["KOA090_T_2_4_1"].C - D["KOA090_T_2_4_2"].C ? Utility.NegativeToZero(D["KOA090_T_2_1_3"].C - D["KOA090_T_2_2_3"].C) : D["KOA090_T_1_4_2"].C - D["KOA090_T_2_4_1"].C - D["KOA090_T_2_4_2"].C;
// 2_2_7 and 2_2_8 total the second-capacity shares, 2_5_7 the first-capacity shares, and 2_4_4 the
// shares charged to 1_4_2.
D["KOA090_T_2_2_7"].C = D["KOA090_T_2_2_1"].C + D["KOA090_T_2_2_2"].C + D["KOA090_T_2_2_3"].C;
D["KOA090_T_2_2_8"].C = D["KOA090_T_2_2_4"].C + D["KOA090_T_2_2_5"].C + D["KOA090_T_2_2_6"].C;
D["KOA090_T_2_5_7"].C = D["KOA090_T_2_5_11"].C + D["KOA090_T_2_5_12"].C + D["KOA090_T_2_5_13"].C;
D["KOA090_T_2_4_4"].C = D["KOA090_T_2_4_1"].C + D["KOA090_T_2_4_2"].C + D["KOA090_T_2_4_3"].C;

// Whatever no capacity absorbed, floored at zero; the 2_1_5 and 2_1_6 leftovers are kept only
// under KOC111.
D["KOA090_T_2_3_2"].C = Utility.NegativeToZero(D["KOA090_T_2_1_2"].C - D["KOA090_T_2_2_2"].C - D["KOA090_T_2_4_2"].C);
D["KOA090_T_2_3_3"].C = Utility.NegativeToZero(D["KOA090_T_2_1_3"].C - D["KOA090_T_2_2_3"].C - D["KOA090_T_2_4_3"].C);
D["KOA090_T_2_3_5"].C = Form_KOC111_メニュー表示_Keisan ? Utility.NegativeToZero(D["KOA090_T_2_1_5"].C - D["KOA090_T_2_2_5"].C - D["KOA090_T_2_5_12"].C) : 0;
D["KOA090_T_2_3_6"].C = Form_KOC111_メニュー表示_Keisan ? Utility.NegativeToZero(D["KOA090_T_2_1_6"].C - D["KOA090_T_2_2_6"].C - D["KOA090_T_2_5_13"].C) : 0;

// Under KOA070 the total adds 1_2_13 and all four leftovers; under KOA090 only 1_4_1 and the 2_1_2
// and 2_1_3 leftovers; with neither flag the field keeps its value.
if ( Form_KOA070_メニュー表示_Keisan)
{
D["KOA090_T_2_3_4"].C = D["KOA090_T_1_2_13"].C + D["KOA090_T_1_4_1"].C +  D["KOA090_T_2_3_2"].C + D["KOA090_T_2_3_3"].C + D["KOA090_T_2_3_5"].C + D["KOA090_T_2_3_6"].C;
}
else if ( Form_KOA090_メニュー表示_Keisan)
{
D["KOA090_T_2_3_4"].C = D["KOA090_T_1_4_1"].C +  D["KOA090_T_2_3_2"].C + D["KOA090_T_2_3_3"].C;
}


// The part of 1_4_2 not used by 2_4_1 to 2_4_3.
if ( Utility.DataFieldInputCheck(D,"KOA090_T_2_5_1") ) { D["KOA090_T_2_5_1"].C = D["KOA090_T_1_4_2"].C - D["KOA090_T_2_4_4"].C; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_2_101") ) { D["KOC111_T_2_2_101"].C = Form_KOA070_メニュー表示_Keisan ? D["KOA090_T_2_5_7"].C : 0; }
// Under KOC110 a positive 2_2_16 is reduced by 2_2_101 and floored, and a zero or negative one
// gives 0. Under KOC080 item 13 is copied, and with neither flag the field is untouched.
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_2_103") )
{
    if (Form_KOC110_メニュー表示_Keisan)
    {
        D["KOC111_T_2_2_103"].C = D["KOC111_T_2_2_16"].C > 0 ? Utility.NegativeToZero(D["KOC111_T_2_2_16"].C - D["KOC111_T_2_2_101"].C) : 0;
    }
    else if (Form_KOC080_メニュー表示_Keisan)
    {
        D["KOC111_T_2_2_103"].C = D["KOC111_T_2_2_13"].C;
    }
}
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_5_101") ) { D["KOC111_T_2_5_101"].C = Form_KOA070_メニュー表示_Keisan ? D["KOA090_T_2_2_8"].C : 0; }
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_5_102") ) { D["KOC111_T_2_5_102"].C = Form_KOA070_メニュー表示_Keisan || Form_KOA090_メニュー表示_Keisan ?  D["KOA090_T_2_2_7"].C : 0; }
// Under KOC110 a positive 2_5_16 is reduced by both 101 and 102 and floored, while a zero or
// negative one passes through; under KOC080 only 102 is deducted, from 2_5_13.
if ( Utility.DataFieldInputCheck(D,"KOC111_T_2_5_103") )
{
    if(Form_KOC110_メニュー表示_Keisan)
    {
        D["KOC111_T_2_5_103"].C = D["KOC111_T_2_5_16"].C > 0 ? Utility.NegativeToZero(D["KOC111_T_2_5_16"].C - D["KOC111_T_2_5_101"].C - D["KOC111_T_2_5_102"].C) : D["KOC111_T_2_5_16"].C;
    }
    else if (Form_KOC080_メニュー表示_Keisan)
    {
        D["KOC111_T_2_5_103"].C = Utility.NegativeToZero(D["KOC111_T_2_5_13"].C - D["KOC111_T_2_5_102"].C);
    }
}
			}
			catch(Exception ex)
			{
				// The caught exception becomes the inner exception, so its type and stack trace
				// stay available to the caller.
				throw new LambdaException("KOC111 Calc Error", ex);
			}
		}
	}
}
