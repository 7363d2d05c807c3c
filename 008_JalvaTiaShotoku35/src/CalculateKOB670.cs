/*
 * Fills the KOB670 form in three stages: section 1 copies values from the KODE01, KOA021, KOA026
 * and KOA027 forms, section 2 mirrors KODE01 figures, and sections 2 and 3 end in totals. The
 * filing kind from Table_KKIHON decides whether a set of section 1 fields take their source values
 * or 0, and which KODE01 field feeds KOB670_T_2_5_7. The statements must run in this order,
 * because later fields read KOB670 fields written above them, ending with KOB670_T_3_1_8. Any
 * exception is wrapped in a LambdaException naming the form.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35 {
    public class CalculateKOB670 : ICalculate {

        public String FormName { get { return "KOB670"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_) {
            try {
                Table_KKIHON.SinkokuKind SinkokuKind = Table_KKIHON.GetSinkokuKind(D);
                // True only for the kinds 分離, 損失 and 損失震災; every conditional below writes 0 for
                // any other kind rather than leaving the old value.
                bool FsBunrisonsitsu=(SinkokuKind == Table_KKIHON.SinkokuKind.分離
                    || SinkokuKind == Table_KKIHON.SinkokuKind.損失
                    || SinkokuKind == Table_KKIHON.SinkokuKind.損失震災
                    );

                // KOA021_T_2_3_9 and KOA021_T_2_3_10 are each copied twice, into the 1_0 rows here
                // and the 1_2 rows below.
                D["KOB670_T_1_0_1"].C = D["KODE01_T_1_0_50"].C;
                D["KOB670_T_1_0_2"].C = D["KOA021_T_2_3_9"].C;
                D["KOB670_T_1_0_3"].C = D["KOA021_T_2_3_10"].C;
                D["KOB670_T_1_0_4"].C = D["KOA026_T_1_7_8"].C;
                D["KOB670_T_1_0_5"].C = D["KOA027_T_1_5_14"].C;

                D["KOB670_T_1_1_1"].C = D["KODE01_T_1_0_50"].C;

                // KOA027_T_1_1_4 minus KOA027_T_1_2_4, e.g. 500 - 200 = 300; the result is not
                // clamped, so it can be negative, and the same holds for KOB670_T_1_2_3.
                D["KOB670_T_1_2_1"].C = (FsBunrisonsitsu) ?
                    (D["KOA027_T_1_1_4"].C - D["KOA027_T_1_2_4"].C) : 0;
                D["KOB670_T_1_2_2"].C = D["KOA021_T_2_3_9"].C;
                D["KOB670_T_1_2_3"].C = (FsBunrisonsitsu) ?
                    (D["KOA027_T_1_1_9"].C - D["KOA027_T_1_2_9"].C) : 0;
                D["KOB670_T_1_2_4"].C = D["KOA021_T_2_3_10"].C;
                D["KOB670_T_1_2_9"].C = (FsBunrisonsitsu) ? D["KOA027_T_1_3_15"].C : 0;
                D["KOB670_T_1_2_12"].C = (FsBunrisonsitsu) ? D["KOA026_T_2_3_4"].C : 0;
                D["KOB670_T_1_3_1"].C = (FsBunrisonsitsu) ? D["KOA027_T_1_3_4"].C : 0;
                D["KOB670_T_1_3_2"].C = D["KOA021_T_2_4_9"].C;
                D["KOB670_T_1_3_3"].C = (FsBunrisonsitsu) ? D["KOA027_T_1_3_9"].C : 0;
                D["KOB670_T_1_3_4"].C = D["KOA021_T_2_4_10"].C;
                D["KOB670_T_1_3_6"].C = (FsBunrisonsitsu) ? D["KOA026_T_1_3_9"].C : 0;
                D["KOB670_T_1_3_7"].C = D["KOA021_T_2_4_11"].C;
                D["KOB670_T_1_4_2"].C = D["KOA027_T_1_4_5"].C;
                D["KOB670_T_1_4_4"].C = D["KOA027_T_1_4_10"].C;
                D["KOB670_T_1_4_7"].C = D["KOA021_T_2_5_11"].C;
                D["KOB670_T_1_5_1"].C = (FsBunrisonsitsu) ? D["KOA027_T_1_5_4"].C : 0;
                D["KOB670_T_1_5_2"].C = D["KOA027_T_1_5_5"].C;
                D["KOB670_T_1_5_3"].C = (FsBunrisonsitsu) ? D["KOA027_T_1_5_9"].C : 0;
                D["KOB670_T_1_5_4"].C = D["KOA027_T_1_5_10"].C;
                D["KOB670_T_1_5_5"].C = (FsBunrisonsitsu) ? D["KOA026_T_1_7_8"].C : 0;
                D["KOB670_T_1_5_6"].C = (FsBunrisonsitsu) ? D["KODE01_T_1_6_54"].C : 0;
                D["KOB670_T_1_5_7"].C = D["KOA027_T_1_5_13"].C;
                D["KOB670_T_1_5_8"].C = (FsBunrisonsitsu) ? D["KOA027_T_1_5_14"].C : 0;
                D["KOB670_T_1_5_9"].C = (FsBunrisonsitsu) ? D["KOA027_T_1_5_15"].C : 0;
                D["KOB670_T_1_5_10"].C = (FsBunrisonsitsu) ? D["KOA027_T_1_5_16"].C : 0;
                D["KOB670_T_1_5_11"].C = (FsBunrisonsitsu) ? D["KOA027_T_1_5_17"].C : 0;
                D["KOB670_T_1_5_12"].C = (FsBunrisonsitsu) ? D["KOA027_T_1_5_20"].C : 0;
                D["KOB670_T_1_5_13"].C = (FsBunrisonsitsu) ? D["KOA027_T_1_5_18"].C : 0;


                // Section 2 reads KOB670_T_1_1_1, which is set above, so this block must stay
                // after section 1.
                D["KOB670_T_2_1_1"].C = D["KOB670_T_1_1_1"].C;
                D["KOB670_T_2_1_2"].C = D["KODE01_T_1_3_12"].C;
                D["KOB670_T_2_1_3"].C = D["KODE01_T_1_1_16"].C;
                D["KOB670_T_2_1_4"].C = D["KODE01_T_1_3_18"].C;
                D["KOB670_T_2_1_5"].C = D["KODE01_T_1_1_21"].C;

                D["KOB670_T_2_2_1"].C = D["KODE01_T_1_4_50"].C;
                D["KOB670_T_2_2_2"].C = D["KODE01_T_1_4_53"].C;
                D["KOB670_T_2_2_3"].C = D["KODE01_T_1_4_54"].C;
                D["KOB670_T_2_2_4"].C = D["KODE01_T_1_4_55"].C;
                D["KOB670_T_2_2_5"].C = D["KODE01_T_1_4_57"].C;

                // Rows 2_3 and 2_5 repeat the 2_2 and 2_4 values written just above, so these
                // copies depend on this order.
                D["KOB670_T_2_3_1"].C = D["KOB670_T_2_2_1"].C;
                D["KOB670_T_2_3_2"].C = D["KOB670_T_2_2_2"].C;
                D["KOB670_T_2_3_3"].C = D["KOB670_T_2_2_3"].C;
                D["KOB670_T_2_3_4"].C = D["KOB670_T_2_2_4"].C;
                D["KOB670_T_2_3_5"].C = D["KOB670_T_2_2_5"].C;
                D["KOB670_T_2_3_6"].C = D["KODE01_T_1_0_23"].C;

                D["KOB670_T_2_4_1"].C = D["KODE01_T_1_5_50"].C;
                D["KOB670_T_2_4_2"].C = D["KODE01_T_1_5_53"].C;
                D["KOB670_T_2_4_3"].C = D["KODE01_T_1_5_54"].C;
                D["KOB670_T_2_4_4"].C = D["KODE01_T_1_5_55"].C;
                D["KOB670_T_2_4_5"].C = D["KODE01_T_1_5_57"].C;
                D["KOB670_T_2_4_6"].C = D["KODE01_T_1_5_51"].C;

                D["KOB670_T_2_5_1"].C = D["KOB670_T_2_4_1"].C;
                D["KOB670_T_2_5_2"].C = D["KOB670_T_2_4_2"].C;
                D["KOB670_T_2_5_3"].C = D["KOB670_T_2_4_3"].C;
                D["KOB670_T_2_5_4"].C = D["KOB670_T_2_4_4"].C;
                D["KOB670_T_2_5_5"].C = D["KOB670_T_2_4_5"].C;
                D["KOB670_T_2_5_6"].C = D["KOB670_T_2_4_6"].C;
                // Here the kind picks the source instead of zeroing it: KODE01_T_1_0_24 for the
                // three kinds, otherwise KODE01_T_1_0_52.
                D["KOB670_T_2_5_7"].C = (FsBunrisonsitsu) ? D["KODE01_T_1_0_24"].C :
                    D["KODE01_T_1_0_52"].C;

                D["KOB670_T_2_6_1"].C = D["KODE01_T_1_6_50"].C;
                D["KOB670_T_2_6_2"].C = D["KODE01_T_1_6_53"].C;
                D["KOB670_T_2_6_3"].C = D["KODE01_T_1_6_54"].C;
                D["KOB670_T_2_6_4"].C = D["KODE01_T_1_6_55"].C;
                D["KOB670_T_2_6_5"].C = D["KODE01_T_1_6_57"].C;
                D["KOB670_T_2_6_6"].C = D["KODE01_T_1_6_51"].C;
                D["KOB670_T_2_6_7"].C = D["KODE01_T_1_6_52"].C;

                D["KOB670_T_2_7_1"].C = D["KOB670_T_2_6_1"].C;
                D["KOB670_T_2_7_2"].C = D["KOB670_T_2_6_2"].C;
                D["KOB670_T_2_7_3"].C = D["KOB670_T_2_6_3"].C;
                // When KOB670_T_2_6_4 is not negative, it is averaged with KOB670_T_2_6_5 and
                // passed to Utility.RoundDown with 0, e.g. 100 and 51 give 75.5. A negative
                // KOB670_T_2_6_4 such as -10 is copied as -10, and KOB670_T_2_6_5 is ignored.
                D["KOB670_T_2_7_5"].C = (D["KOB670_T_2_6_4"].C >= 0) ? Utility.RoundDown((D["KOB670_T_2_6_4"].C + D["KOB670_T_2_6_5"].C) / 2, 0) : D["KOB670_T_2_6_4"].C;
                D["KOB670_T_2_7_6"].C = D["KOB670_T_2_6_6"].C;
                D["KOB670_T_2_7_7"].C = D["KOB670_T_2_6_7"].C;
                // Adds items 1 to 7 by building their key names; item 4 is not written in this
                // method, so whatever value KOB670_T_2_7_4 already holds enters the total.
                decimal c = 0;
                for (int i = 1; i <= 7; i++) {
                    c += D[string.Format("KOB670_T_2_7_{0}", i)].C;
                }
                D["KOB670_T_2_7_8"].C = c;

                // Section 3 draws on section 1 and on the total KOB670_T_2_7_8, so it must run
                // last; items 3, 4 and 7 pass through Utility.NegativeToZero while the others are
                // copied as they are.
                D["KOB670_T_3_1_1"].C = D["KOB670_T_1_5_1"].C;
                D["KOB670_T_3_1_2"].C = D["KOB670_T_1_5_3"].C;
                D["KOB670_T_3_1_3"].C = Utility.NegativeToZero( D["KOB670_T_1_5_10"].C);
                D["KOB670_T_3_1_4"].C =  Utility.NegativeToZero(D["KOB670_T_1_5_11"].C);
                D["KOB670_T_3_1_5"].C = D["KOB670_T_1_5_12"].C;
                D["KOB670_T_3_1_6"].C = D["KOB670_T_1_5_13"].C;
                D["KOB670_T_3_1_7"].C = Utility.NegativeToZero( D["KOB670_T_2_7_8"].C);
 

                // Resetting c means KOB670_T_3_1_8 counts only the seven section 3 items, not the
                // section 2 total.
                c = 0;
                 for (int i = 1; i <= 7; i++) {
                    c += D[string.Format("KOB670_T_3_1_{0}", i)].C;
                }
                D["KOB670_T_3_1_8"].C = c;
        

            } catch (Exception ex) {
                throw new LambdaException("KOB670 Calc Error", ex);
            }
        }
    }
}
