/*
 * Converts four entered texts of the KOC999 form with Utility.GengoNo, writing each result to the
 * suffix-3 field beside its suffix-4 source. Any failure is rethrown as a LambdaException tagged
 * KOC999, and conversions already made keep their results.
 */
using System;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    class CalculateKOC999 : ICalculate
    {
        /// <summary>
        /// Form 名称
        /// </summary>
        public string FormName
        {
            get { return "KOC999"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                //年号チェック
                //問１
                //１、（収入が）１股又は事業
                D["KOC999_T_1_1_3"].I = Utility.GengoNo(D["KOC999_T_1_1_4"].S);
                //２、若しくは給与
                D["KOC999_T_1_2_3"].I = Utility.GengoNo(D["KOC999_T_1_2_4"].S);

                D["KOC999_T_1_3_3"].I = Utility.GengoNo(D["KOC999_T_1_3_4"].S);
                D["KOC999_T_1_4_3"].I = Utility.GengoNo(D["KOC999_T_1_4_4"].S);
            }
            catch (Exception ex)
            {
                throw new VelsaLia.LambdaException("KOC999 Calc Error", ex);
            }
        }
    }
}
