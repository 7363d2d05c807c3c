/*
 * Converts each of the ten text fields KOE050_T_2_6_1 to 2_6_10 with Utility.GengoNo and stores
 * each result as the numeric value of the matching KODE91_T_15_4_n field, so the output lands in
 * fields outside this form's own prefix. Failures are rethrown as a LambdaException.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 源泉徴収簿（控除対象配偶者、扶養親族等）
    /// </summary>
    public class CalculateKOE050 : ICalculate
    {
        public string FormName    // このクラスが担当する帳票名を返す
        {
            get { return "KOE050"; }
        }

        /// <summary>
        /// All ten conversions run without gates, so every KODE91_T_15_4_n target is overwritten on
        /// each call, and each target suffix n matches its source suffix n.
        /// </summary>
        public void Calculate(DataManager D,EventArgs eventArgs_)
        {
            try
            {
                // ここから、帳票固有の計算ロジック

                #region 年齢に関わる事項

                D["KODE91_T_15_4_1"].C =
                    Utility.GengoNo(D["KOE050_T_2_6_1"].S);

                D["KODE91_T_15_4_2"].C =
                    Utility.GengoNo(D["KOE050_T_2_6_2"].S);

                D["KODE91_T_15_4_3"].C =
                    Utility.GengoNo(D["KOE050_T_2_6_3"].S);

                D["KODE91_T_15_4_4"].C =
                    Utility.GengoNo(D["KOE050_T_2_6_4"].S);

                D["KODE91_T_15_4_5"].C =
                    Utility.GengoNo(D["KOE050_T_2_6_5"].S);

                D["KODE91_T_15_4_6"].C =
                    Utility.GengoNo(D["KOE050_T_2_6_6"].S);

                D["KODE91_T_15_4_7"].C =
                    Utility.GengoNo(D["KOE050_T_2_6_7"].S);

                D["KODE91_T_15_4_8"].C =
                    Utility.GengoNo(D["KOE050_T_2_6_8"].S);

                D["KODE91_T_15_4_9"].C =
                    Utility.GengoNo(D["KOE050_T_2_6_9"].S);

                D["KODE91_T_15_4_10"].C =
                    Utility.GengoNo(D["KOE050_T_2_6_10"].S);

                #endregion


            }
            catch (Exception ex)
            {
                throw new LambdaException("KOE050 Calc Error", ex);
            }
        }
    }//*CalculateKOE050
}
