/*
 * Computes the KOC130 amounts from KOC070 fields and from KOC130's own entered fields. The result
 * in T_1_2_8 depends on whether KOC070_T_1_3_4 exceeds 500. Above it, the amount is scaled by a
 * ratio built from the T_1_1 fields; otherwise it is the smaller of T_1_2_3 and T_1_2_7. Each step
 * reads fields written above it, so the order matters.
 */
using System;
using System.Linq;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 配当所得の源泉徴収税額の計算書
    /// 計算用Form
    /// </summary>
    class CalculateKOC130 : ICalculate
    {
        /// <summary>
        /// Form 名称
        /// </summary>
        public string FormName
        {
            get { return "KOC130"; }
        }
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            //[納める税額/納める税額の表_T_2_2_1] = [納付税額及び更正通知税額の計算書/納付税額及び更正通知税額の計算書_T_1_1_6]<0?-[納付税額及び更正通知税額の計算書/納付税額及び更正通知税額の計算書_T_1_1_6]:[納付税額及び更正通知税額の計算書/納付税額及び更正通知税額の計算書_T_1_1_6]
            //[納める税額/納める税額の表_T_2_2_3] = MIN([納める税額/納める税額の表_T_2_2_1],[納める税額/納める税額の表_T_2_2_2])
            //[納める税額/納める税額の表_T_2_2_7] = [納める税額/納める税額の表_T_2_2_4]-[納める税額/納める税額の表_T_2_2_5]-[納める税額/納める税額の表_T_2_2_6]<0?0:[納める税額/納める税額の表_T_2_2_4]-[納める税額/納める税額の表_T_2_2_5]-[納める税額/納める税額の表_T_2_2_6]
            //[納める税額/納める税額の表_T_2_1_1] = [納付税額及び更正通知税額の計算書/納付税額及び更正通知税額の計算書_T_1_3_4]>500FU?MIN([納める税額/納める税額の表_T_2_2_3],[納める税額/納める税額の表_T_2_2_7]):0.0
            //[納める税額/納める税額の表_T_2_1_3] = [納付税額及び更正通知税額の計算書/納付税額及び更正通知税額の計算書_T_1_3_4]>500FU?[納める税額/納める税額の表_T_2_2_3]:0.0
            //[納める税額/納める税額の表_T_2_1_4] = [納付税額及び更正通知税額の計算書/納付税額及び更正通知税額の計算書_T_1_3_4]>500FU?[納付税額及び更正通知税額の計算書/納付税額及び更正通知税額の計算書_T_1_3_4]:0.0
            //[納める税額/納める税額の表_T_2_1_5] = [納付税額及び更正通知税額の計算書/納付税額及び更正通知税額の計算書_T_1_3_4]>500FU?[納付税額及び更正通知税額の計算書/納付税額及び更正通知税額の計算書_T_1_3_4]:0.0
            //[納める税額/納める税額の表_T_2_1_2] = [納める税額/納める税額の表_T_2_1_3]=0.0?0.0: [納める税額/納める税額の表_T_2_2_2]/[納める税額/納める税額の表_T_2_1_3]*([納める税額/納める税額の表_T_2_1_4]-500FU)
            //[納める税額/納める税額の表_T_2_1_6] = [納める税額/納める税額の表_T_2_1_5]=0.0?0.0:[納める税額/納める税額の表_T_2_1_2]/[納める税額/納める税額の表_T_2_1_5]
            //[納める税額/納める税額の表_T_2_2_8] = [納付税額及び更正通知税額の計算書/納付税額及び更正通知税額の計算書_T_1_3_4]>500FU?ROUND([納める税額/納める税額の表_T_2_1_1]*(1FU-[納める税額/納める税額の表_T_2_1_6]),0):MIN([納める税額/納める税額の表_T_2_2_3],[納める税額/納める税額の表_T_2_2_7])
            //直接計算式は少数点以下14位まで正しい値が得られなかったため表示結果に合わせて再取得
            try
            {
                // Absolute value of KOC070_T_1_1_6; for example, -1,200 gives 1,200.
                D["KOC130_T_1_2_1"].C = (D["KOC070_T_1_1_6"].C < 0 ? -D["KOC070_T_1_1_6"].C : D["KOC070_T_1_1_6"].C);
                D["KOC130_T_1_2_3"].C = Math.Min(D["KOC130_T_1_2_1"].C, D["KOC130_T_1_2_2"].C);
                // A negative difference becomes zero; for example, 1,000 − 700 − 500 gives 0
                // rather than −200.
                D["KOC130_T_1_2_7"].C = Utility.NegativeToZero(D["KOC130_T_1_2_4"].C - D["KOC130_T_1_2_5"].C - D["KOC130_T_1_2_6"].C);

                // T_1_1_1, T_1_1_3, T_1_1_4 and T_1_1_5 are filled only when KOC070_T_1_3_4 is
                // above 500. At 500 or below they are zero, which makes calc1 zero through its
                // zero-divisor guards.
                D["KOC130_T_1_1_1"].C = (D["KOC070_T_1_3_4"].C > 500 ? Math.Min(D["KOC130_T_1_2_3"].C, D["KOC130_T_1_2_7"].C) : 0.0M);
                D["KOC130_T_1_1_3"].C = (D["KOC070_T_1_3_4"].C > 500 ? D["KOC130_T_1_2_3"].C : 0.0M);
                D["KOC130_T_1_1_4"].C = (D["KOC070_T_1_3_4"].C > 500 ? D["KOC070_T_1_3_4"].C : 0.0M);
                D["KOC130_T_1_1_5"].C = (D["KOC070_T_1_3_4"].C > 500 ? D["KOC070_T_1_3_4"].C : 0.0M);

                // calc1 = T_1_2_2 / T_1_1_3 × (T_1_1_4 − 500), divided next by T_1_1_5. For
                // example, with 100, 200 and 1000: 100/200×500 = 250, then 250/1000 = 0.25. A zero
                // divisor gives 0 instead of an error.
                decimal calc1 = ((D["KOC130_T_1_1_3"].C) == 0 ? 0.0M : (D["KOC130_T_1_2_2"].C) / (D["KOC130_T_1_1_3"].C) * ((D["KOC130_T_1_1_4"].C) - 500));
                calc1 = ((D["KOC130_T_1_1_5"].C) == 0 ? 0.0M : (calc1) / (D["KOC130_T_1_1_5"].C));

                // Example: T_1_1_1 = 100 and calc1 = 0.25 give 100 × 0.75 = 75, passed to
                // Utility.RoundDown with 0 digits. A negative product, which occurs when calc1
                // exceeds 1, has its sign flipped.
                decimal calc8 = Utility.RoundDown((D["KOC130_T_1_1_1"].C) * (1.0M - (calc1)), 0);
                if (calc8 < 0) // マイナスだったらおかしく成りそうだが資料どおり取得する。
                {
                    calc8 = -calc8;
                }
                // At 500 or below, the fallback is the smaller of T_1_2_3 and T_1_2_7, the same
                // value T_1_1_1 takes above 500.
                D["KOC130_T_1_2_8"].C = (D["KOC070_T_1_3_4"].C > 500 ? calc8 : Math.Min(D["KOC130_T_1_2_3"].C, D["KOC130_T_1_2_7"].C));
            }
            catch (Exception ex)
            {
                throw new VelsaLia.LambdaException("KOC130 Calc Error", ex);
            }
        }
    }
}
