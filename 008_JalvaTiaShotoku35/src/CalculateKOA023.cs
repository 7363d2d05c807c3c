/*
 * Sets KOA023_T_1_1_9 to the sum of eight KOA021_T_2_6 fields and wraps any exception in a
 * LambdaException.
 */
namespace JalvaTia.Shotoku35
{
    using System;
    using JalvaTia.Lambda;
    using JalvaTia.VelsaLia;


    /// <summary>

    /// KOA023の演算処理を実装するクラスです。

    /// </summary>
    public class CalculateKOA023 : ICalculate
    {
        /// <summary>

        /// この演算クラスが担当するフォーム名を取得します。

        /// </summary>
        public string FormName
        {
            get { return "KOA023"; }
        }

        /// <summary>

        /// 現在値を使って演算し、現在値を更新します。

        /// </summary>
        /// <param name="D">データを格納している DataManager オブジェクト</param>
        /// <param name="eventArgs_">SPR_Calcイベントによって渡されたイベント引数</param>
        /// 
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                //受給者ごとの給与所得及び退職所得の源泉徴収税額の合計金額
                D["KOA023_T_1_1_9"].C = D["KOA021_T_2_6_1"].C + D["KOA021_T_2_6_2"].C + D["KOA021_T_2_6_3"].C + D["KOA021_T_2_6_4"].C +
                                       D["KOA021_T_2_6_5"].C + D["KOA021_T_2_6_6"].C + D["KOA021_T_2_6_7"].C + D["KOA021_T_2_6_8"].C;
            }
            catch (Exception ex)
            {
                // The caught exception is kept as the inner exception.
                throw new LambdaException("KOA023 Calc Error", ex);
            }
        }
    }
}
