/*
 * Fills the KOA151 form in the shared DataManager D. Header strings are copied from KKIHON and X_
 * fields, the section 3 grid is totalled by row and by column, and the section 6 figures are built
 * partly from KOA152 results. It reads KOA152_T_1_3_6, KOA152_T_2_3_6, KOA152_T_3_3_1 and other
 * KOA152 fields, so those must already hold current values. Every step writes back through D, and
 * later steps read what earlier steps stored, so the order of the steps matters.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35 {
    /// <summary>
    /// 決算調整 法人税、法人住民税及び法人税割、地方法人税の計算
    /// </summary>
    public class CalculateKOA151 : ICalculate {
        /// <summary>
        /// ICalculateを実装する関数
        /// </summary>
        public string FormName { get { return "KOA151"; } }

        /// <summary>
        /// ICalculateを実装する関数
        /// </summary>
        /// <param name="D"></param>
        public void Calculate(DataManager D, System.EventArgs eventArgs_) {
            try {
                //名称  
                D["KOA151_T_1_1_1"].S = D["KKIHON_T_1_5_1"].S;
                //納税地
                D["KOA151_T_1_1_2"].S = D["KKIHON_T_1_9_1"].S;
                //代表者職業
                D["KOA151_T_1_1_3"].S = D["X_SHOKUGYO"].S;
                //代表者氏名
                D["KOA151_T_1_2_3"].S = D["KKIHON_T_1_20_1"].S;
                //代表者氏名フリガナ
                D["KOA151_T_1_2_4"].S = D["KKIHON_T_1_20_2"].S;
                //電話番号
                D["KOA151_T_1_3_1"].S = D["KKIHON_T_1_7_1"].S;
                //FAX番号
                D["KOA151_T_1_3_2"].S = D["KKIHON_T_1_11_1"].S;
                //納税管理人
                D["KOA151_T_1_4_1"].S = D["KKIHON_T_1_7_2"].S;
                //電話番号
                D["KOA151_T_1_4_2"].S = D["KKIHON_T_1_11_2"].S;
                //担当税理士署名
                D["KOA151_T_1_5_1"].S = D["KKIHON_T_1_7_3"].S;
                //電話番号
                D["KOA151_T_1_5_2"].S = D["KKIHON_T_1_11_3"].S;
                //提出年月日
                D["KOA151_T_2_0_1"].S = D["X_TEISYUTSUDAYyy"].S;
                // The submission date is kept as three separate strings: year, month and day.
                D["KOA151_T_2_0_2"].S = D["X_TEISYUTSUDAYmm"].S;
                D["KOA151_T_2_0_3"].S = D["X_TEISYUTSUDAYdd"].S;

                //税額計算

                //②所得および、留保の集計
                D["KOA151_T_3_3_5"].C = D["KOA151_T_3_3_1"].C + D["KOA151_T_3_3_2"].C + D["KOA151_T_3_3_3"].C + D["KOA151_T_3_3_4"].C;
                // Rows 3, 4 and 5 each add columns 1 to 4 into column 5. The row-6 loop below
                // reads these column-5 totals, so they must be set first.
                D["KOA151_T_3_4_5"].C = D["KOA151_T_3_4_1"].C + D["KOA151_T_3_4_2"].C + D["KOA151_T_3_4_3"].C + D["KOA151_T_3_4_4"].C;
                D["KOA151_T_3_5_5"].C = D["KOA151_T_3_5_1"].C + D["KOA151_T_3_5_2"].C + D["KOA151_T_3_5_3"].C + D["KOA151_T_3_5_4"].C;
                //列まとめ
                for (int i = 1; i <= 5; i++) {
                    // Row 6 is row 4 plus row 5 in every column, including the total column 5. For
                    // example, T_3_4_5 = 300 and T_3_5_5 = 200 give T_3_6_5 = 500, which is later
                    // copied into T_6_1_11.
                    D[String.Format("KOA151_T_3_6_{0}", i)].C = D[String.Format("KOA151_T_3_4_{0}", i)].C + D[String.Format("KOA151_T_3_5_{0}", i)].C;
                }
                //行まとめ
                D["KOA151_T_3_7_5"].C = D["KOA151_T_3_7_1"].C + D["KOA151_T_3_7_2"].C + D["KOA151_T_3_7_3"].C + D["KOA151_T_3_7_4"].C;

                //③所得金額と税額
                D["KOA151_T_6_1_1"].C = D["KOA152_T_1_3_6"].C;
                // T_6_1_4 is the sum of fields 1 to 3 of the row.
                D["KOA151_T_6_1_4"].C = D["KOA151_T_6_1_1"].C + D["KOA151_T_6_1_2"].C + D["KOA151_T_6_1_3"].C;
                // Fields 6 and 1 come from the KOA152 totals for column 3, so CalculateKOA152 has
                // to run before this.
                D["KOA151_T_6_1_6"].C = D["KOA152_T_2_3_6"].C;
                // These steps form a chain: T_6_1_7 = 5 + 6, T_6_1_9 = 7 − 8, and T_6_1_10 = 4 −
                // 9. For example, T_6_1_4 = 1000, fields 5 and 6 of 100 and 50, and field 8 of 30
                // give 150, then 120, then 880.
                D["KOA151_T_6_1_7"].C = D["KOA151_T_6_1_5"].C + D["KOA151_T_6_1_6"].C;
                D["KOA151_T_6_1_9"].C = D["KOA151_T_6_1_7"].C - D["KOA151_T_6_1_8"].C;
                D["KOA151_T_6_1_10"].C = D["KOA151_T_6_1_4"].C - D["KOA151_T_6_1_9"].C;
                //留保
                D["KOA151_T_6_1_11"].C = D["KOA151_T_3_6_5"].C;
                //所得金額
                D["KOA151_T_6_1_13"].C = D["KOA152_T_3_3_1"].C;
                //法人税額・地方法人税
                D["KOA151_T_6_1_15"].C = D["KOA152_T_4_5_2"].C + D["KOA152_T_4_5_4"].C;
                //法人住民税
                D["KOA151_T_6_1_16"].C = D["KOA152_T_5_4_1"].C + D["KOA152_T_5_4_2"].C;
                //所得割額
                decimal J = D["KOA151_T_6_1_17"].C + D["KOA151_T_6_1_18"].C + D["KOA151_T_6_1_19"].C;
                //法人、共通の課税標準の合算
                for (int i = 1; i <= 14; i++) {
                    // J starts as the sum of T_6_1_17 to T_6_1_19 and then adds T_6_3_1 to
                    // T_6_3_14. It becomes T_6_3_15.
                    J += D[String.Format("KOA151_T_6_3_{0}", i)].C;
                }
                D["KOA151_T_6_3_15"].C = J;
                //法人住民税、所得割額、均等割額の合算
                decimal H = D["KOA151_T_6_3_15"].C;
                // H starts from T_6_3_15 and adds T_6_1_11 to T_6_1_16, so every one of those must
                // be assigned above before this loop runs.
                for (int i = 11; i <= 16; i++) {
                    H += D[String.Format("KOA151_T_6_1_{0}", i)].C;
                }
                D["KOA151_T_6_3_16"].C = H;
                //法人、法人住民税の差し引き
                D["KOA151_T_6_3_17"].C = D["KOA151_T_6_1_10"].C - D["KOA151_T_6_3_16"].C;
                //充当額
                D["KOA151_T_6_3_18"].C = 0;
                //差し引き納付金額
                D["KOA151_T_6_3_19"].C = D["KOA151_T_6_3_17"].C;

            } catch (Exception e) {
                // Any failure in the steps above is rethrown as a LambdaException, with the
                // original exception as its inner exception.
                throw new LambdaException("KOA151 Calc Error", e);
            }
        }
    }
}
