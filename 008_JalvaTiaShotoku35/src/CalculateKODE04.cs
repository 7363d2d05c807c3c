/*
 * Fills the KODE04 form from values already held in the shared DataManager, reading KOA021, KODE01
 * and KODE03 fields and writing only KODE04 fields. Calculate runs as one fixed sequence. It
 * copies two rows of amounts, derives differences and adjustments, and sets a presence flag for
 * each column. Those flags then decide which labels and texts appear. Each later step reads fields
 * written earlier in the same call, so the steps must stay in this order, and the filing kind from
 * Table_KKIHON switches two of the five columns between sources.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// 【得税４】 所得金額
	/// </summary>
    public class CalculateKODE04 : ICalculate
	{
        /// <summary>
        /// Returns the key that also prefixes every field this calculator writes.
        /// </summary>
        public String FormName
        {
            get
            {
                return "KODE04";
            }
        }
        
        /// <summary>
		/// 【得税４】 計算のプロトタイプ
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
                // Read once here; the loss kinds 損失 and 損失震災 change how columns 3 and 4 of rows 5
                // and 6 are filled.
                Table_KKIHON.SinkokuKind sinkokuKind = Table_KKIHON.GetSinkokuKind(D);

		        // Rows 3 and 4 mirror KOA021 rows 1 and 2, taking its columns 5, 8, 9, 10 and 11
		        // into KODE04 columns 1 to 5.
		        D["KODE04_T_1_3_1"].C = D["KOA021_T_2_1_5"].C;
		        D["KODE04_T_1_3_2"].C = D["KOA021_T_2_1_8"].C;
		        D["KODE04_T_1_3_3"].C = D["KOA021_T_2_1_9"].C;
		        D["KODE04_T_1_3_4"].C = D["KOA021_T_2_1_10"].C;
		        D["KODE04_T_1_3_5"].C = D["KOA021_T_2_1_11"].C;

                D["KODE04_T_1_4_1"].C = D["KOA021_T_2_2_5"].C;
                D["KODE04_T_1_4_2"].C = D["KOA021_T_2_2_8"].C;
                D["KODE04_T_1_4_3"].C = D["KOA021_T_2_2_9"].C;
                D["KODE04_T_1_4_4"].C = D["KOA021_T_2_2_10"].C;
                D["KODE04_T_1_4_5"].C = D["KOA021_T_2_2_11"].C;

        	    // Row 5 carries an amount only in columns 3 and 4, so the other columns are reset
        	    // to zero on every call.
        	    D["KODE04_T_1_5_1"].C = decimal.Zero;
        	    D["KODE04_T_1_5_2"].C = decimal.Zero;
        	    D["KODE04_T_1_5_5"].C = decimal.Zero;

                // Columns 1, 2 and 5 of row 6 are row 3 minus row 4, so 500 and 200 give 300;
                // columns 3 and 4 come from KOA021 row 3 for a loss filing and from KODE01
                // otherwise.
                D["KODE04_T_1_6_1"].C = D["KODE04_T_1_3_1"].C - D["KODE04_T_1_4_1"].C;
		        D["KODE04_T_1_6_2"].C = D["KODE04_T_1_3_2"].C - D["KODE04_T_1_4_2"].C;
		        D["KODE04_T_1_6_3"].C = (sinkokuKind == Table_KKIHON.SinkokuKind.損失 || sinkokuKind == Table_KKIHON.SinkokuKind.損失震災) ? D["KOA021_T_2_3_9"].C : D["KODE01_T_1_1_12"].C;
		        D["KODE04_T_1_6_4"].C = (sinkokuKind == Table_KKIHON.SinkokuKind.損失 || sinkokuKind == Table_KKIHON.SinkokuKind.損失震災) ? D["KOA021_T_2_3_10"].C : D["KODE01_T_1_1_18"].C;
                D["KODE04_T_1_6_5"].C = D["KODE04_T_1_3_5"].C - D["KODE04_T_1_4_5"].C;

                // Row 5 column 3 shows the KOA021 amount only when it differs from row 6 and the
                // filing is not a loss kind; it compares against row 6, so row 6 must be set
                // first.
                D["KODE04_T_1_7_3"].C = D["KOA021_T_2_3_9"].C;
                D["KODE04_T_1_5_3"].C = D["KODE04_T_1_6_3"].C == D["KODE04_T_1_7_3"].C || sinkokuKind == Table_KKIHON.SinkokuKind.損失 || sinkokuKind == Table_KKIHON.SinkokuKind.損失震災 ? decimal.Zero : D["KODE04_T_1_7_3"].C;

                // Column 4 follows the same rule as column 3 above.
                D["KODE04_T_1_7_4"].C = D["KOA021_T_2_3_10"].C;
                D["KODE04_T_1_5_4"].C = D["KODE04_T_1_6_4"].C == D["KODE04_T_1_7_4"].C || sinkokuKind == Table_KKIHON.SinkokuKind.損失 || sinkokuKind == Table_KKIHON.SinkokuKind.損失震災 ? decimal.Zero : D["KODE04_T_1_7_4"].C;

                // A column is flagged 1 only when row 3 plus row 4 is above zero, so 100 and -100
                // give 0; 8_6 then counts the flagged columns.
                D["KODE04_T_1_8_1"].C = (decimal)((D["KODE04_T_1_3_1"].C + D["KODE04_T_1_4_1"].C) > decimal.Zero ? 1 : 0);
                D["KODE04_T_1_8_2"].C = (decimal)((D["KODE04_T_1_3_2"].C + D["KODE04_T_1_4_2"].C) > decimal.Zero ? 1 : 0);
                D["KODE04_T_1_8_3"].C = (decimal)((D["KODE04_T_1_3_3"].C + D["KODE04_T_1_4_3"].C) > decimal.Zero ? 1 : 0);
                D["KODE04_T_1_8_4"].C = (decimal)((D["KODE04_T_1_3_4"].C + D["KODE04_T_1_4_4"].C) > decimal.Zero ? 1 : 0);
                D["KODE04_T_1_8_5"].C = (decimal)((D["KODE04_T_1_3_5"].C + D["KODE04_T_1_4_5"].C) > decimal.Zero ? 1 : 0);
                D["KODE04_T_1_8_6"].C = D["KODE04_T_1_8_1"].C + D["KODE04_T_1_8_2"].C + D["KODE04_T_1_8_3"].C + D["KODE04_T_1_8_4"].C + D["KODE04_T_1_8_5"].C;

                // Labels appear only for flagged columns and are blanked otherwise, so each call
                // overwrites any earlier text.
                D["KODE04_T_1_1_1"].S = (D["KODE04_T_1_8_1"].C == decimal.One) ? "配当" : ""; 
        		D["KODE04_T_1_1_2"].S = (D["KODE04_T_1_8_2"].C == decimal.One) ? "雑" : ""; 
        		D["KODE04_T_1_1_3"].S = (D["KODE04_T_1_8_3"].C == decimal.One) ? "譲渡(短期)" : ""; 
        		D["KODE04_T_1_1_4"].S = (D["KODE04_T_1_8_4"].C == decimal.One) ? "譲渡(長期)" : ""; 
        		D["KODE04_T_1_1_5"].S = (D["KODE04_T_1_8_5"].C == decimal.One) ? "一時" : ""; 

        		// One cell is reused for both text blocks, so its MaxLine and MaxInt must be set
        		// before each block that calls MultiInputCheckStr.
        		Row row = new Row();
        		Cell cell = new Cell();
        		cell.MultiLine = true;

                // Row 2 passes the KODE03 row 12 text of each flagged column through
                // MultiInputCheckStr with MaxLine 3 and MaxInt 20, and passes an empty string for
                // unflagged columns.
                cell.MaxLine = 3;
                cell.MaxInt = 20;
                D["KODE04_T_1_2_1"].S = row.MultiInputCheckStr(cell, D["KODE04_T_1_8_1"].C == decimal.One ? D["KODE03_T_1_12_5"].S : "");
                D["KODE04_T_1_2_2"].S = row.MultiInputCheckStr(cell, D["KODE04_T_1_8_2"].C == decimal.One ? D["KODE03_T_1_12_8"].S  : "");
                D["KODE04_T_1_2_3"].S = row.MultiInputCheckStr(cell, D["KODE04_T_1_8_3"].C == decimal.One ? D["KODE03_T_1_12_9"].S  : ""); 
                D["KODE04_T_1_2_4"].S = row.MultiInputCheckStr(cell, D["KODE04_T_1_8_4"].C == decimal.One ? D["KODE03_T_1_12_10"].S : "");
                D["KODE04_T_1_2_5"].S = row.MultiInputCheckStr(cell, D["KODE04_T_1_8_5"].C == decimal.One ? D["KODE03_T_1_12_11"].S : "");

                // Row 9 repeats the same texts with MaxLine 2 and MaxInt 28, but columns 3 and 4
                // are always blank whatever their flags.
                cell.MaxLine = 2;
                cell.MaxInt = 28;
                D["KODE04_T_1_9_1"].S = row.MultiInputCheckStr(cell, D["KODE04_T_1_8_1"].C == decimal.One ? D["KODE03_T_1_12_5"].S : "");
                D["KODE04_T_1_9_2"].S = row.MultiInputCheckStr(cell, D["KODE04_T_1_8_2"].C == decimal.One ? D["KODE03_T_1_12_8"].S : "");
                D["KODE04_T_1_9_3"].S = "";
                D["KODE04_T_1_9_4"].S = "";
                D["KODE04_T_1_9_5"].S = row.MultiInputCheckStr(cell, D["KODE04_T_1_8_5"].C == decimal.One ? D["KODE03_T_1_12_11"].S : "");
            }
            catch (Exception e)
			{
				// Any failure is rethrown as a LambdaException naming the form, with the original
				// as the inner exception.
				throw new LambdaException("KODE04 Calc Error", e);
			}
        }
	}
}
