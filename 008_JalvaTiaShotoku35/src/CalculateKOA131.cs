/*
 * Fills the KOA131 form in the shared DataManager. Text fields are copied from other entries when
 * Utility.DataFieldInputCheck allows it, four 2_x totals are accumulated over every row of the
 * KOA2221 table, and the 4_x, 5_4 and 6_2 figures are then derived in order. The 6_2 section reads
 * the loop totals, earlier 4_x results and several KOA132 fields. One of those, KOA132_T_1_3_4, is
 * computed by CalculateKOA132, so it is current only if that calculation ran first.
 */
using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 旧居住用財産の譲渡損失額の明細書兼居住用財産の譲渡損失の特別控除額の控除計算書の計算イベントマッピングクラスです
    /// </summary>
    public class CalculateKOA131 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// フォームネームを指定してください。
        /// </summary>
        public string FormName
        {
            get { return "KOA131"; }
        }

        /// <summary>
        /// 旧居住用財産の譲渡損失額の明細書兼居住用財産の譲渡損失の特別控除額の控除計算書での計算処理を処理するメソッドです
        /// </summary>
        /// <param name="D">DataManagerクラスのインスタンス</param>
        /// <param name="eventArgs_">イベント情報のクラスのインスタンス</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                //住所
                if ( Utility.DataFieldInputCheck( D, "KOA131_T_1_1_1" ) )
                {
                    // Each copy runs only when Utility.DataFieldInputCheck returns true for the
                    // KOA131 field being set; otherwise that field is left as it is.
                    D[ "KOA131_T_1_1_1" ].SS = D[ "KKIHON_T_1_5_1" ].S;
                }
                //職（業）
                if ( Utility.DataFieldInputCheck( D, "KOA131_T_1_1_2" ) )
                {
                    D[ "KOA131_T_1_1_2" ].SS = D[ "X_SHOKUGYO" ].S;
                }
                //敬称
                if ( Utility.DataFieldInputCheck( D, "KOA131_T_1_1_3" ) )
                {
                    D[ "KOA131_T_1_1_3" ].SS = D[ "KKIHON_T_1_7_1" ].S;
                }
                //敬称
                if ( Utility.DataFieldInputCheck( D, "KOA131_T_1_2_3" ) )
                {
                    D[ "KOA131_T_1_2_3" ].SS = D[ "KKIHON_T_1_7_2" ].S;
                }
                //敬称
                if ( Utility.DataFieldInputCheck( D, "KOA131_T_1_3_3" ) )
                {
                    D[ "KOA131_T_1_3_3" ].SS = D[ "KKIHON_T_1_7_3" ].S;
                }
                //提出年月日
                if ( Utility.DataFieldInputCheck( D, "KOA131_T_2_0_1" ) )
                {
                    D[ "KOA131_T_2_0_1" ].SS = D[ "X_TEISYUTSUDAYyy" ].S;
                }
                //提出年月日
                if ( Utility.DataFieldInputCheck( D, "KOA131_T_2_0_2" ) )
                {
                    D[ "KOA131_T_2_0_2" ].SS = D[ "X_TEISYUTSUDAYmm" ].S;
                }
                //提出年月日
                if ( Utility.DataFieldInputCheck( D, "KOA131_T_2_0_3" ) )
                {
                    D[ "KOA131_T_2_0_3" ].SS = D[ "X_TEISYUTSUDAYdd" ].S;
                }
                // These are reset before the loop so that += accumulation starts from zero on
                // every run; an empty table leaves all four at zero.
                D[ "KOA131_T_2_1_2" ].C = 0;
                D[ "KOA131_T_2_2_1" ].C = 0;
                D[ "KOA131_T_2_2_2" ].C = 0;
                D[ "KOA131_T_2_3_2" ].C = 0;
                foreach ( DataRow dr_ in D.T.Tables[ "KOA2221" ].Select( "", "VIEWIDX" ) )
                {
                    dr_.BeginEdit();
                    try
                    {
                        // A cell that does not unbox to decimal, such as DBNull, throws and is
                        // reported through the LambdaException below.
                        D[ "KOA131_T_2_1_2" ].C += ( decimal )dr_[ "C5" ];
                        D[ "KOA131_T_2_2_1" ].C += ( decimal )dr_[ "C9" ];
                        D[ "KOA131_T_2_2_2" ].C += ( decimal )dr_[ "C10" ];
                        D[ "KOA131_T_2_3_2" ].C += ( decimal )dr_[ "C18" ];

                }
                    catch ( Exception Excep_ )
                {
                        throw Excep_;
                }
                dr_.EndEdit();
            }
                D["KOA131_T_4_3_3"].C = D["KOA131_T_4_3_1"].C + D["KOA131_T_4_3_2"].C;
                D["KOA131_T_4_4_3"].C = D["KOA131_T_4_4_1"].C + D["KOA131_T_4_4_2"].C;
                D["KOA131_T_4_5_3"].C = D["KOA131_T_4_5_1"].C + D["KOA131_T_4_5_2"].C;
                // 4_6_1 and 4_6_2 add the 4_4 and 4_5 fields of the same position, and 4_6_3 adds
                // those two; 6_2_6 later copies 4_6_3.
                D["KOA131_T_4_6_1"].C = D["KOA131_T_4_4_1"].C + D["KOA131_T_4_5_1"].C;
                D["KOA131_T_4_6_2"].C = D["KOA131_T_4_4_2"].C + D["KOA131_T_4_5_2"].C;
                D["KOA131_T_4_6_3"].C = D["KOA131_T_4_6_1"].C + D["KOA131_T_4_6_2"].C;
                D["KOA131_T_4_7_3"].C = D["KOA131_T_4_7_1"].C + D["KOA131_T_4_7_2"].C;
                D["KOA131_T_5_4_3"].C = D["KOA131_T_5_4_1"].C + D["KOA131_T_5_4_2"].C;
                // These copies read the loop totals, so they must stay after the loop.
                D["KOA131_T_6_2_1"].C = D["KOA131_T_2_1_2"].C;
                D["KOA131_T_6_2_2"].C = D["KOA131_T_2_2_1"].C;
                D["KOA131_T_6_2_3"].C = D["KOA131_T_2_2_2"].C;
                D["KOA131_T_6_2_4"].C = D["KOA131_T_6_2_2"].C + D["KOA131_T_6_2_3"].C;
                // Example: 6_2_1 = 500, 6_2_2 = 200 and 6_2_3 = 100 give 6_2_4 = 300 and 6_2_5 =
                // 800.
                D["KOA131_T_6_2_5"].C = D["KOA131_T_6_2_1"].C + D["KOA131_T_6_2_4"].C;
                D["KOA131_T_6_2_6"].C = D["KOA131_T_4_6_3"].C;
                // Reads the KOA132 remainder that CalculateKOA132 computes after its
                // NegativeToZero step.
                D["KOA131_T_6_2_7"].C = D["KOA132_T_1_3_4"].C;
                D["KOA131_T_6_2_9"].C = D["KOA132_T_5_5_2"].C + D["KOA132_T_5_5_4"].C;
                D["KOA131_T_6_2_10"].C = D["KOA132_T_2_4_1"].C + D["KOA132_T_2_4_2"].C;
                D["KOA131_T_6_2_13"].C = D["KOA132_T_3_7_1"].C + D["KOA132_T_3_7_2"].C + D["KOA132_T_3_7_3"].C;
                D["KOA131_T_6_2_16"].C = D["KOA131_T_6_2_11"].C + D["KOA131_T_6_2_12"].C + D["KOA131_T_6_2_13"].C + D["KOA131_T_6_2_14"].C + D["KOA131_T_6_2_15"].C;
                // 6_2_16 must be set before this sum; 6_2_8 is read as stored and is not computed
                // here.
                D["KOA131_T_6_2_17"].C = D["KOA131_T_6_2_6"].C + D["KOA131_T_6_2_7"].C + D["KOA131_T_6_2_8"].C + D["KOA131_T_6_2_9"].C + D["KOA131_T_6_2_10"].C + D["KOA131_T_6_2_16"].C;
                D["KOA131_T_6_2_18"].C = D["KOA131_T_6_2_5"].C - D["KOA131_T_6_2_17"].C;
                D["KOA131_T_6_2_19"].C = D["KOA131_T_5_10_1"].C + D["KOA131_T_5_10_2"].C;
                // Example: 6_2_5 = 1000 and 6_2_17 = 600 give 6_2_18 = 400; with 6_2_19 = 150 the
                // result is 250. Neither subtraction is floored at zero.
                D["KOA131_T_6_2_20"].C = D["KOA131_T_6_2_18"].C - D["KOA131_T_6_2_19"].C;
            }
            catch (Exception ex)
            {
                // Any exception above is rethrown as a LambdaException naming KOA131, with the
                // original kept inside.
                throw new LambdaException("KOA131 Calc Error", ex);
            }
        }
        #endregion
    }
}
