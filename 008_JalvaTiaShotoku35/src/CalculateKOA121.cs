/*
 * Fills the KOA121 form's fields in the shared DataManager. It first copies a few text values from
 * other entries wherever Utility.DataFieldInputCheck allows it, then derives totals and balances
 * through a chain of decimal assignments. Several inputs are read from KOA122 fields that
 * CalculateKOA122 computes, so they are current only if that calculation has run first. Later
 * lines read results stored by earlier ones, so the assignments must keep their order.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 被扶養者情報兼障害者控除対象者申告書の計算イベントマッピングクラスです
    /// </summary>
    public class CalculateKOA121 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// フォームネームを指定してください。
        /// </summary>
        public string FormName
        {
            // Every field this calculator writes starts with the same prefix as this name.
            get { return "KOA121"; }
        }

        /// <summary>
        /// 被扶養者情報兼障害者控除対象者申告書での計算処理を処理するメソッドです
        /// </summary>
        /// <param name="D">DataManagerクラスのインスタンス</param>
        /// <param name="eventArgs_">イベント情報のクラスのインスタンス</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                //氏名
                if ( Utility.DataFieldInputCheck( D, "KOA121_T_1_1_1" ) )
                {
                    // Each text copy below runs only when Utility.DataFieldInputCheck returns true
                    // for the target field; otherwise that field keeps its current value.
                    D[ "KOA121_T_1_1_1" ].SS = D[ "KKIHON_T_1_5_1" ].S;
                }
                //職（業）
                if ( Utility.DataFieldInputCheck( D, "KOA121_T_1_1_2" ) )
                {
                    D[ "KOA121_T_1_1_2" ].SS = D[ "X_SHOKUGYO" ].S;
                }
                //敬称
                if ( Utility.DataFieldInputCheck( D, "KOA121_T_1_1_4" ) )
                {
                    D[ "KOA121_T_1_1_4" ].SS = D[ "KKIHON_T_1_7_1" ].S;
                }
                //敬称
                if ( Utility.DataFieldInputCheck( D, "KOA121_T_1_2_4" ) )
                {
                    D[ "KOA121_T_1_2_4" ].SS = D[ "KKIHON_T_1_7_2" ].S;
                }
                //敬称
                if ( Utility.DataFieldInputCheck( D, "KOA121_T_1_3_4" ) )
                {
                    D[ "KOA121_T_1_3_4" ].SS = D[ "KKIHON_T_1_7_3" ].S;
                }
                //提出年月日
                if ( Utility.DataFieldInputCheck( D, "KOA121_T_2_0_1" ) )
                {
                    D[ "KOA121_T_2_0_1" ].SS = D[ "X_TEISYUTSUDAYyy" ].S;
                }
                //提出年月日
                if ( Utility.DataFieldInputCheck( D, "KOA121_T_2_0_2" ) )
                {
                    D[ "KOA121_T_2_0_2" ].SS = D[ "X_TEISYUTSUDAYmm" ].S;
                }
                //提出年月日
                if ( Utility.DataFieldInputCheck( D, "KOA121_T_2_0_3" ) )
                {
                    D[ "KOA121_T_2_0_3" ].SS = D[ "X_TEISYUTSUDAYdd" ].S;
                }
                // Each field ending in 4 receives the sum of the three before it; for example, 10,
                // 20 and 30 give 60.
                D[ "KOA121_T_3_2_4" ].C = D[ "KOA121_T_3_2_1" ].C + D[ "KOA121_T_3_2_2" ].C + D[ "KOA121_T_3_2_3" ].C;
                D[ "KOA121_T_3_3_4" ].C = D[ "KOA121_T_3_3_1" ].C + D[ "KOA121_T_3_3_2" ].C + D[ "KOA121_T_3_3_3" ].C;
                D[ "KOA121_T_3_4_4" ].C = D[ "KOA121_T_3_4_1" ].C + D[ "KOA121_T_3_4_2" ].C + D[ "KOA121_T_3_4_3" ].C;
                // The 3_5 fields add the 3_3 and 3_4 fields position by position. 3_5_4 reads the
                // 3_3_4 and 3_4_4 totals set just above, so those assignments must come first.
                D[ "KOA121_T_3_5_1" ].C = D[ "KOA121_T_3_3_1" ].C + D[ "KOA121_T_3_4_1" ].C;
                D[ "KOA121_T_3_5_2" ].C = D[ "KOA121_T_3_3_2" ].C + D[ "KOA121_T_3_4_2" ].C;
                D[ "KOA121_T_3_5_3" ].C = D[ "KOA121_T_3_3_3" ].C + D[ "KOA121_T_3_4_3" ].C;
                D[ "KOA121_T_3_5_4" ].C = D[ "KOA121_T_3_3_4" ].C + D[ "KOA121_T_3_4_4" ].C;
                D[ "KOA121_T_3_6_4" ].C = D[ "KOA121_T_3_6_1" ].C + D[ "KOA121_T_3_6_2" ].C + D[ "KOA121_T_3_6_3" ].C;
                D[ "KOA121_T_5_4_5" ].C = D[ "KOA121_T_5_4_1" ].C + D[ "KOA121_T_5_4_2" ].C + D[ "KOA121_T_5_4_3" ].C + D[ "KOA121_T_5_4_4" ].C;
                // These copies read results that CalculateKOA122 sets, and they feed 6_1_4 and
                // 6_1_7 below.
                D[ "KOA121_T_6_1_1" ].C = D[ "KOA122_T_1_11_10" ].C;
                D[ "KOA121_T_6_1_2" ].C = D[ "KOA122_T_1_12_10" ].C;
                D[ "KOA121_T_6_1_3" ].C = D[ "KOA122_T_1_16_10" ].C;
                D[ "KOA121_T_6_1_4" ].C = D[ "KOA121_T_6_1_1" ].C + D[ "KOA121_T_6_1_2" ].C + D[ "KOA121_T_6_1_3" ].C;
                D[ "KOA121_T_6_1_5" ].C = D[ "KOA122_T_1_14_5" ].C;
                D[ "KOA121_T_6_1_6" ].C = D[ "KOA122_T_1_16_5" ].C;
                // Example: 6_1_4 = 500, 6_1_5 = 200 and 6_1_6 = 50 give 350.
                D[ "KOA121_T_6_1_7" ].C = D[ "KOA121_T_6_1_4" ].C - D[ "KOA121_T_6_1_5" ].C + D[ "KOA121_T_6_1_6" ].C;
                // Copies the 3_5_4 total computed earlier in this method, so it must stay after
                // that line.
                D[ "KOA121_T_6_1_8" ].C = D[ "KOA121_T_3_5_4" ].C;
                D[ "KOA121_T_6_1_9" ].C = D[ "KOA121_T_4_5_1" ].C + D[ "KOA121_T_4_5_2" ].C;
                D[ "KOA121_T_6_1_10" ].C = D[ "KOA122_T_2_3_1" ].C;
                D[ "KOA121_T_6_3_14" ].C = D[ "KOA122_T_3_9_3" ].C;
                // wkb1 and wkb2 are local subtotals used only to build 6_3_15.
                Decimal wkb1 = D["KOA121_T_6_1_13"].C + D["KOA121_T_6_1_14"].C + D["KOA121_T_6_1_15"].C + D["KOA121_T_6_1_16"].C + D["KOA121_T_6_1_17"].C + D["KOA121_T_6_1_18"].C + D["KOA121_T_6_1_19"].C + D["KOA121_T_6_1_20"].C;
                Decimal wkb2 = D["KOA121_T_6_3_1"].C + D["KOA121_T_6_3_2"].C + D["KOA121_T_6_3_3"].C + D["KOA121_T_6_3_4"].C + D["KOA121_T_6_3_5"].C + D["KOA121_T_6_3_6"].C + D["KOA121_T_6_3_7"].C + D["KOA121_T_6_3_8"].C + D["KOA121_T_6_3_9"].C + D["KOA121_T_6_3_10"].C + D["KOA121_T_6_3_11"].C + D["KOA121_T_6_3_12"].C;
                // Example: wkb1 = 100, wkb2 = 40, 6_3_13 = 10 and 6_3_14 = 20 give 110. 6_3_14 was
                // copied from KOA122 above.
                D["KOA121_T_6_3_15"].C = wkb1 + wkb2 - D["KOA121_T_6_3_13"].C - D["KOA121_T_6_3_14"].C;
                D["KOA121_T_6_3_16"].C = D["KOA121_T_6_1_8"].C + D["KOA121_T_6_1_9"].C + D["KOA121_T_6_1_10"].C + D["KOA121_T_6_1_11"].C + D["KOA121_T_6_1_12"].C + D["KOA121_T_6_3_15"].C;
                // Subtracts the 6_3_16 total from 6_1_7; nothing here floors the result at zero,
                // so it can be negative.
                D["KOA121_T_6_3_17"].C = D["KOA121_T_6_1_7"].C - D["KOA121_T_6_3_16"].C;
                D["KOA121_T_6_3_18"].C = D["KOA121_T_5_10_1"].C + D["KOA121_T_5_10_2"].C + D["KOA121_T_5_10_3"].C + D["KOA121_T_5_10_4"].C;
                // Example: 6_3_17 = 300 and 6_3_18 = 80 give 220.
                D["KOA121_T_6_3_19"].C = D["KOA121_T_6_3_17"].C - D["KOA121_T_6_3_18"].C;
            }
            catch (Exception ex)
            {
                // Any exception from the steps above is rethrown as a LambdaException naming this
                // form, with the original kept as its inner exception.
                throw new LambdaException("KOA121 Calc Error", ex);
            }
        }
        #endregion
    }
}
