/*
 * Copies eight X_ZEIRISHI* values from D into KZKIHO_T_1_1_1 to _8, all through the .S accessor,
 * so X_ZEIRISHIKBN is stored as text; nothing is derived or checked.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    public class CalculateKZKIHO : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "KZKIHO"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            D["KZKIHO_T_1_1_1"].S = D["X_ZEIRISHIKBN"].S;
            D["KZKIHO_T_1_1_2"].S = D["X_ZEIRISHIADR"].S;
            D["KZKIHO_T_1_1_3"].S = D["X_ZEIRISHIJIMUSYONM"].S;
            D["KZKIHO_T_1_1_4"].S = D["X_ZEIRISHIKATAGAKI"].S;
            D["KZKIHO_T_1_1_5"].S = D["X_ZEIRISHINM"].S;
            D["KZKIHO_T_1_1_6"].S = D["X_ZEIRISHITELtel1"].S;
            D["KZKIHO_T_1_1_7"].S = D["X_ZEIRISHITELtel2"].S;
            D["KZKIHO_T_1_1_8"].S = D["X_ZEIRISHITELtel3"].S;
        }
        #endregion
    }
}
