/*
 * Fills the DKIHON name caption, the name value and the notice text, choosing between the
 * taxpayer's own name and an heir's name based on the status held in KKIHON_T_1_21_1.
 */
namespace JalvaTia.Shotoku35
{
    using JalvaTia.Lambda;
    using System;

    public class CalculateDKIHON : ICalculate
    {
        public string FormName
        {
            get
            {
                return "DKIHON";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Only the exact strings 確定 or 修正 take the taxpayer path; any other value, including
            // empty, uses the heir name from TEZ310 and sets the notice.
            if ((D["KKIHON_T_1_21_1"].S == "確定") || (D["KKIHON_T_1_21_1"].S == "修正"))
            {
                D["DKIHON_T_1_0_1"].S = "氏名";
                D["DKIHON_T_1_1_1"].S = D["X_NOZEISHANM"].S;
                D["DKIHON_T_1_1_2"].S = "";
            }
            else
            {
                D["DKIHON_T_1_0_1"].S = "相続人氏名";
                D["DKIHON_T_1_1_1"].S = D["TEZ310_T_3_1_1"].S;
                D["DKIHON_T_1_1_2"].S = "※被相続人の利用者識別番号は利用しないで下さい。";
            }
        }
    }
}
