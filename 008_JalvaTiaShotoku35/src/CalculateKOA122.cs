/*
 * Computes the KOA122 form's totals in the shared DataManager from its own fields and from the
 * rows of the KOA2431 table. Fixed sums come first. Then the 1_11, 1_12, 1_14 and 1_16 figures
 * build on the 1_3, 1_4, 1_6 and 1_8 totals, so the order of these groups matters. Five 2_x fields
 * are reset to zero and then accumulated over every KOA2431 row, and a chain of 3_x sums and
 * differences closes the method. CalculateKOA121 reads several of these results, including
 * 1_11_10, 1_12_10, 1_14_5, 1_16_5, 1_16_10, 2_3_1 and 3_9_3.
 */
using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 被扶養者・合計所得金額調書の計算イベントマッピングクラスです
    /// </summary>
    public class CalculateKOA122 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// フォームネームを指定してください。
        /// </summary>
        public string FormName
        {
            get { return "KOA122"; }
        }

        /// <summary>
        /// 被扶養者・合計所得金額調書での計算処理を処理するメソッドです
        /// </summary>
        /// <param name="D">DataManagerクラスのインスタンス</param>
        /// <param name="eventArgs_">イベント情報のクラスのインスタンス</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Each field ending in 10 is the sum of the nine fields numbered 1 to 9 before it.
                D[ "KOA122_T_1_2_10" ].C = D[ "KOA122_T_1_2_1" ].C + D[ "KOA122_T_1_2_2" ].C + D[ "KOA122_T_1_2_3" ].C
                + D[ "KOA122_T_1_2_4" ].C + D[ "KOA122_T_1_2_5" ].C + D[ "KOA122_T_1_2_6" ].C + D[ "KOA122_T_1_2_7" ].C
                + D[ "KOA122_T_1_2_8" ].C + D[ "KOA122_T_1_2_9" ].C;
                D[ "KOA122_T_1_3_10" ].C = D[ "KOA122_T_1_3_1" ].C + D[ "KOA122_T_1_3_2" ].C + D[ "KOA122_T_1_3_3" ].C
                + D[ "KOA122_T_1_3_4" ].C + D[ "KOA122_T_1_3_5" ].C + D[ "KOA122_T_1_3_6" ].C + D[ "KOA122_T_1_3_7" ].C
                + D[ "KOA122_T_1_3_8" ].C + D[ "KOA122_T_1_3_9" ].C;
                D[ "KOA122_T_1_4_10" ].C = D[ "KOA122_T_1_4_1" ].C + D[ "KOA122_T_1_4_2" ].C + D[ "KOA122_T_1_4_3" ].C
                + D[ "KOA122_T_1_4_4" ].C + D[ "KOA122_T_1_4_5" ].C + D[ "KOA122_T_1_4_6" ].C + D[ "KOA122_T_1_4_7" ].C
                + D[ "KOA122_T_1_4_8" ].C + D[ "KOA122_T_1_4_9" ].C;

                D[ "KOA122_T_1_6_10" ].C = D[ "KOA122_T_1_6_1" ].C + D[ "KOA122_T_1_6_2" ].C + D[ "KOA122_T_1_6_3" ].C
                + D[ "KOA122_T_1_6_4" ].C + D[ "KOA122_T_1_6_5" ].C + D[ "KOA122_T_1_6_6" ].C + D[ "KOA122_T_1_6_7" ].C
                + D[ "KOA122_T_1_6_8" ].C + D[ "KOA122_T_1_6_9" ].C;

                D[ "KOA122_T_1_8_10" ].C = D[ "KOA122_T_1_8_1" ].C + D[ "KOA122_T_1_8_2" ].C + D[ "KOA122_T_1_8_3" ].C
                + D[ "KOA122_T_1_8_4" ].C + D[ "KOA122_T_1_8_5" ].C + D[ "KOA122_T_1_8_6" ].C + D[ "KOA122_T_1_8_7" ].C
                + D[ "KOA122_T_1_8_8" ].C + D[ "KOA122_T_1_8_9" ].C;

                D[ "KOA122_T_1_10_4" ].C = D[ "KOA122_T_1_10_1" ].C + D[ "KOA122_T_1_10_2" ].C + D[ "KOA122_T_1_10_3" ].C;

                D[ "KOA122_T_1_11_4" ].C = D[ "KOA122_T_1_11_1" ].C + D[ "KOA122_T_1_11_2" ].C + D[ "KOA122_T_1_11_3" ].C;
                // Adds the 1_3_10 total set above to this group's three-field sum; the same
                // pattern follows for 1_12_5, 1_14_5 and 1_16_5.
                D[ "KOA122_T_1_11_5" ].C = D[ "KOA122_T_1_3_10" ].C + D[ "KOA122_T_1_11_4" ].C;
                D[ "KOA122_T_1_11_9" ].C = D[ "KOA122_T_1_11_6" ].C + D[ "KOA122_T_1_11_7" ].C + D[ "KOA122_T_1_11_8" ].C;
                // Example: 1_11_5 = 700 and 1_11_9 = 40 give 740, which CalculateKOA121 copies
                // into its 6_1_1.
                D[ "KOA122_T_1_11_10" ].C = D[ "KOA122_T_1_11_5" ].C + D[ "KOA122_T_1_11_9" ].C;

                D[ "KOA122_T_1_12_4" ].C = D[ "KOA122_T_1_12_1" ].C + D[ "KOA122_T_1_12_2" ].C + D[ "KOA122_T_1_12_3" ].C;
                D[ "KOA122_T_1_12_5" ].C = D[ "KOA122_T_1_4_10" ].C + D[ "KOA122_T_1_12_4" ].C;
                D[ "KOA122_T_1_12_9" ].C = D[ "KOA122_T_1_12_6" ].C + D[ "KOA122_T_1_12_7" ].C + D[ "KOA122_T_1_12_8" ].C;
                D[ "KOA122_T_1_12_10" ].C = D[ "KOA122_T_1_12_5" ].C + D[ "KOA122_T_1_12_9" ].C;

                D[ "KOA122_T_1_14_4" ].C = D[ "KOA122_T_1_14_1" ].C + D[ "KOA122_T_1_14_2" ].C + D[ "KOA122_T_1_14_3" ].C;
                D[ "KOA122_T_1_14_5" ].C = D[ "KOA122_T_1_6_10" ].C + D[ "KOA122_T_1_14_4" ].C;

                D[ "KOA122_T_1_16_4" ].C = D[ "KOA122_T_1_16_1" ].C + D[ "KOA122_T_1_16_2" ].C + D[ "KOA122_T_1_16_3" ].C;
                D[ "KOA122_T_1_16_5" ].C = D[ "KOA122_T_1_8_10" ].C + D[ "KOA122_T_1_16_4" ].C;
                // Unlike 1_11_10 and 1_12_10, this one sums only 1_16_7 to 1_16_9 and does not
                // include 1_16_5.
                D[ "KOA122_T_1_16_10" ].C = D[ "KOA122_T_1_16_7" ].C + D[ "KOA122_T_1_16_8" ].C + D[ "KOA122_T_1_16_9" ].C;

                // The accumulators are zeroed first because the loop adds with +=; without this,
                // each new run would add the rows onto the previous totals.
                D[ "KOA122_T_2_1_1" ].C = 0;
                D[ "KOA122_T_2_1_2" ].C = 0;
                D[ "KOA122_T_2_2_1" ].C = 0;
                D[ "KOA122_T_2_3_1" ].C = 0;
                D[ "KOA122_T_2_3_2" ].C = 0;
                // Select with an empty filter returns every row, ordered by VIEWIDX; with no rows,
                // the five fields stay zero.
                foreach ( DataRow dr_ in D.T.Tables[ "KOA2431" ].Select( "", "VIEWIDX" ) )
                {
                    dr_.BeginEdit();
                    try
                    {
                        // Each cell is unboxed directly to decimal, so a cell holding DBNull or
                        // another type throws, and that exception ends up in the LambdaException
                        // below.
                        D[ "KOA122_T_2_1_1" ].C += ( decimal )dr_[ "C18" ];
                        D[ "KOA122_T_2_1_2" ].C += ( decimal )dr_[ "C19" ];
                        D[ "KOA122_T_2_2_1" ].C += ( decimal )dr_[ "C20" ];
                        D[ "KOA122_T_2_3_1" ].C += ( decimal )dr_[ "C22" ];
                        D[ "KOA122_T_2_3_2" ].C += ( decimal )dr_[ "C23" ];

                }
                    catch ( Exception Excep_ )
                {
                        throw Excep_;
                }
                dr_.EndEdit();
            }

                // The text in 3_2_1 and 3_2_2 is converted by Utility.GengoNo and stored as
                // integers in 3_20_1 and 3_20_2.
                D["KOA122_T_3_20_1"].I = Utility.GengoNo(D["KOA122_T_3_2_1"].S);

                D["KOA122_T_3_20_2"].I = Utility.GengoNo(D["KOA122_T_3_2_2"].S);

                // The 3_x_3 fields add positions 1 and 2. 3_9 adds 3_7 and 3_8, and 3_11 subtracts
                // 3_10 from 3_9, so these lines depend on their order.
                D["KOA122_T_3_6_3"].C = D["KOA122_T_3_6_1"].C + D["KOA122_T_3_6_2"].C;
                D["KOA122_T_3_7_3"].C = D["KOA122_T_3_7_1"].C + D["KOA122_T_3_7_2"].C;
                D["KOA122_T_3_8_3"].C = D["KOA122_T_3_8_1"].C + D["KOA122_T_3_8_2"].C;
                D["KOA122_T_3_9_1"].C = D["KOA122_T_3_7_1"].C + D["KOA122_T_3_8_1"].C;
                D["KOA122_T_3_9_2"].C = D["KOA122_T_3_7_2"].C + D["KOA122_T_3_8_2"].C;
                D["KOA122_T_3_9_3"].C = D["KOA122_T_3_9_1"].C + D["KOA122_T_3_9_2"].C;
                D["KOA122_T_3_10_3"].C = D["KOA122_T_3_10_1"].C + D["KOA122_T_3_10_2"].C;
                D["KOA122_T_3_11_1"].C = D["KOA122_T_3_9_1"].C - D["KOA122_T_3_10_1"].C;
                D["KOA122_T_3_11_2"].C = D["KOA122_T_3_9_2"].C - D["KOA122_T_3_10_2"].C;
                D["KOA122_T_3_11_3"].C = D["KOA122_T_3_11_1"].C + D["KOA122_T_3_11_2"].C;
                D["KOA122_T_3_12_3"].C = D["KOA122_T_3_12_1"].C + D["KOA122_T_3_12_2"].C;
                // Example: 3_7_1 = 100 and 3_8_1 = 20 give 3_9_1 = 120. With 3_10_1 = 30, 3_11_1
                // is 90. Then 3_6_1 = 300 and 3_12_1 = 50 give 340.
                D["KOA122_T_3_13_1"].C = D["KOA122_T_3_6_1"].C + D["KOA122_T_3_11_1"].C - D["KOA122_T_3_12_1"].C;
                D["KOA122_T_3_13_2"].C = D["KOA122_T_3_6_2"].C + D["KOA122_T_3_11_2"].C - D["KOA122_T_3_12_2"].C;
                D["KOA122_T_3_13_3"].C = D["KOA122_T_3_13_1"].C + D["KOA122_T_3_13_2"].C;
            }
            catch (Exception ex)
            {
                // Wraps any failure in a LambdaException naming this form, keeping the original as
                // its inner exception.
                throw new LambdaException("KOA122 Calc Error", ex);
            }
        }
        #endregion
    }
}
