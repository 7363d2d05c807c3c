/*
 * Accumulates five KOA132 totals over every row of the KOA2231 table, derives 1_3_3 and the
 * remainder 1_3_4, and converts three 3_8 text fields with Utility.GengoNo into KODE91 fields. The
 * loop totals must be reset and summed before 1_3_4 is computed, since it reads 1_3_1.
 */
using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 旧居住用財産の譲渡損失額の明細書・譲渡した資産等の明細書(居住用財産用)の計算イベントマッピングクラスです
    /// </summary>
    public class CalculateKOA132 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// フォームネームを指定してください。
        /// </summary>
        public string FormName
        {
            get { return "KOA132"; }
        }

        /// <summary>
        /// 旧居住用財産の譲渡損失額の明細書・譲渡した資産等の明細書(居住用財産用)での計算処理を処理するメソッドです
        /// </summary>
        /// <param name="D">DataManagerクラスのインスタンス</param>
        /// <param name="eventArgs_">イベント情報のクラスのインスタンス</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // These are zeroed first because the loop adds with +=; an empty table leaves them
                // at zero.
                D[ "KOA132_T_1_1_1" ].C = 0;
                D[ "KOA132_T_1_1_2" ].C = 0;
                D[ "KOA132_T_1_2_1" ].C = 0;
                D[ "KOA132_T_1_3_1" ].C = 0;
                D[ "KOA132_T_1_3_2" ].C = 0;
                foreach ( DataRow dr_ in D.T.Tables[ "KOA2231" ].Select( "", "VIEWIDX" ) )
                {
                    dr_.BeginEdit();
                    try
                    {
                        D[ "KOA132_T_1_1_1" ].C += ( decimal )dr_[ "C18" ];
                        D[ "KOA132_T_1_1_2" ].C += ( decimal )dr_[ "C19" ];
                        D[ "KOA132_T_1_2_1" ].C += ( decimal )dr_[ "C20" ];
                        D[ "KOA132_T_1_3_1" ].C += ( decimal )dr_[ "C22" ];
                        D[ "KOA132_T_1_3_2" ].C += ( decimal )dr_[ "C23" ];

                }
                    catch ( Exception Excep_ )
                {
                        throw Excep_;
                }
                dr_.EndEdit();
            }

                // Takes KOA270_T_3_1_5 only when both X_KKIHON_T_1_23_1 and KOA223_T_1_7_1 equal
                // 1; any other combination gives 0.
                D["KOA132_T_1_3_3"].C = D["X_KKIHON_T_1_23_1"].I == 1 && D["KOA223_T_1_7_1"].I == 1 ? D["KOA270_T_3_1_5"].C : 0;

                // With 1_3_1 = 200 and 1_3_3 = 350, the argument is -150; with 350 and 200, it is
                // 150.
                D["KOA132_T_1_3_4"].C = Utility.NegativeToZero(D["KOA132_T_1_3_1"].C -         //---------------差し引いて残額が生じない場合には０表記
                                                           D["KOA132_T_1_3_3"].C);

                // These results are written into KODE91 fields, not KOA132 ones.
                D["KODE91_T_15_2_1"].I = Utility.GengoNo(D["KOA132_T_3_8_1"].S);

                D["KODE91_T_15_2_2"].I = Utility.GengoNo(D["KOA132_T_3_8_2"].S);

                D["KODE91_T_15_2_3"].I = Utility.GengoNo(D["KOA132_T_3_8_3"].S);
            }
            catch (Exception ex)
            {
                // Failures are rethrown as a LambdaException naming KOA132, with the original kept
                // inside.
                throw new LambdaException("KOA132 Calc Error", ex);
            }
        }
        #endregion
    }
}
