/*
 * Derives four hidden columns for every KOB5501 row, refreshes its era column, and writes column
 * totals into the KOB550 fields of the DataManager. Rows are taken in table order. Each of the
 * twelve columns C8 to C19 has its own accumulator, copied to KOB550_T_2_2_1 through _12 in the
 * same order after the loop. Any error is rethrown wrapped.
 */
using System;
using System.Windows.Forms;
using System.Data;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
	internal class CalculateKOB550 : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get{ return "KOB550";}
		}

        public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// One accumulator per column, C8 to C19 in declaration order; with no rows every
				// total stays 0.
				decimal wKeiKsKn = 0;
                decimal wMotSrGak = 0;
                decimal wTozGsnGak = 0;
                decimal wHkgzRitsu = 0;
                decimal wKbtLim = 0;
                decimal wKisHkzGak = 0;
                decimal wKsnHkzGak = 0;
                decimal wHkzGak = 0;
                decimal wSnkHkzGak = 0;
                decimal wZkGak = 0;
                decimal wKsnZkGak = 0;
                decimal wKziHokSzGak = 0;

                foreach (System.Data.DataRow r in D.T.Tables["KOB5501"].Rows)
                {
                    r.BeginEdit();
                    try
                    {
                        //'非表示列の計算
                        r["C11"] = (decimal)r["C8"] + (decimal)r["C9"] + (decimal)r["C10"];
                        r["C17"] = (decimal)r["C14"] + (decimal)r["C15"] + (decimal)r["C16"];
                        r["C18"] = (decimal)r["C12"] + (decimal)r["C13"] + (decimal)r["C17"];
                        r["C19"] = (decimal)r["C11"] - (decimal)r["C18"];


                        //'特記事項元号対応
                        r["C2"] = Utility.GengoNo((string)r["C20"]);


                        // The derived C11, C17, C18 and C19 are summed too, so their totals agree
                        // with the same formulas applied to the summed inputs.
                        wKeiKsKn += (decimal)r["C8"];
                        wMotSrGak += (decimal)r["C9"];
                        wTozGsnGak += (decimal)r["C10"];
                        wHkgzRitsu += (decimal)r["C11"];
                        wKbtLim += (decimal)r["C12"];
                        wKisHkzGak += (decimal)r["C13"];
                        wKsnHkzGak += (decimal)r["C14"];
                        wHkzGak += (decimal)r["C15"];
                        wSnkHkzGak += (decimal)r["C16"];
                        wZkGak += (decimal)r["C17"];
                        wKsnZkGak += (decimal)r["C18"];
                        wKziHokSzGak += (decimal)r["C19"];
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    r.EndEdit();
                }

                D["KOB550_T_2_2_1"].C = wKeiKsKn;
                D["KOB550_T_2_2_2"].C = wMotSrGak;
                D["KOB550_T_2_2_3"].C = wTozGsnGak;
                D["KOB550_T_2_2_4"].C = wHkgzRitsu;
                D["KOB550_T_2_2_5"].C = wKbtLim;
                D["KOB550_T_2_2_6"].C = wKisHkzGak;
                D["KOB550_T_2_2_7"].C = wKsnHkzGak;
                D["KOB550_T_2_2_8"].C = wHkzGak;
                D["KOB550_T_2_2_9"].C = wSnkHkzGak;
                D["KOB550_T_2_2_10"].C = wZkGak;
                D["KOB550_T_2_2_11"].C = wKsnZkGak;
                D["KOB550_T_2_2_12"].C = wKziHokSzGak;

			}
			catch(Exception ex)
			{
                // Wraps any failure, including a cast of a DBNull cell, with the form name in the
                // message.
                throw new JalvaTia.VelsaLia.LambdaException("KOB550 Calc Error", ex);
			}
		}

		#endregion
	}
}
