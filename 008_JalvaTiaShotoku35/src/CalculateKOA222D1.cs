/*
 * Fills derived columns on each KOA2221 row, editing one row at a time and wrapping any failure in
 * a LambdaException.
 */
using System;
using JalvaTia.Lambda;
using System.Data;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    public class CalculateKOA222D1 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "KOA2221"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            foreach (DataRow DR in D.T.Tables["KOA2221"].Rows)
            { 
                DR.BeginEdit();
                try
                {
                    // C5 = C4 × 12, for example 50000 gives 600000; when the check fails, C5 keeps
                    // its value.
                    if (Utility.DataFieldInputCheck(DR, "C5")) DR["C5"] = (decimal)DR["C4"] * 12;
                    DR["C22"] = Utility.GengoNo((string)DR["C11"]);
                    DR["C23"] = Utility.GengoNo((string)DR["C14"]);
                    // At most one of C19, C20 and C21 receives C9, chosen by the C8 text; any
                    // other C8 value sets all three to 0.
                    DR["C19"] = (DR["C8"].ToString() == "礼") ? (decimal)DR["C9"] : 0;
                    DR["C20"] = (DR["C8"].ToString() == "権") ? (decimal)DR["C9"] : 0;
                    DR["C21"] = (DR["C8"].ToString() == "更") ? (decimal)DR["C9"] : 0;
                }
                catch (Exception e)
                {
                    // An error stops the loop at this row; rows already finished have had EndEdit
                    // called.
                    throw new LambdaException("KOA222-D1 Calc Error", e);
                }
                DR.EndEdit();
            }
        }

        #endregion
    }
}
