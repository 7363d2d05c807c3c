/*
 * Builds the HSZ910 totals from HSZ911 fields and combines them with the HSZ900 totals. It copies
 * HSZ911 values into HSZ910 fields in the same layout HSZ900 uses, adds a 1_3_7 entry, and sums
 * them. The result decides whether the HSZ900 total is carried over and whether the circle marks
 * on HSZ900 and HSZ910 are set. It reads HSZ900_T_1_3_11 and HSZ900_T_1_1_21 to 1_1_26, so those
 * reflect current data only when CalculateHSZ900 has already run.
 */
namespace JalvaTia.Shotoku35
{
    using JalvaTia.Lambda;
    using System;

    internal class CalculateHSZ910 : ICalculate
    {
        public string FormName
        {
            get
            {
                return "HSZ910";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Source fields mirror HSZ900's mapping, except that 1_1_6 comes from HSZ911_T_1_34_1
            // and HSZ911_T_1_24_1 feeds the extra 1_3_7.
            D["HSZ910_T_1_1_1"].C = D["HSZ911_T_1_1_1"].C;
            D["HSZ910_T_1_1_2"].C = D["HSZ911_T_1_2_1"].C;
            D["HSZ910_T_1_1_3"].C = D["HSZ911_T_1_3_1"].C;
            D["HSZ910_T_1_1_4"].C = D["HSZ911_T_1_4_1"].C;
            D["HSZ910_T_1_1_5"].C = D["HSZ911_T_1_5_1"].C;
            D["HSZ910_T_1_1_21"].C = D["HSZ911_T_1_6_1"].C;
            D["HSZ910_T_1_1_22"].C = D["HSZ911_T_1_7_1"].C;
            D["HSZ910_T_1_1_23"].C = D["HSZ911_T_1_8_1"].C;
            D["HSZ910_T_1_1_6"].C = D["HSZ911_T_1_34_1"].C;
            D["HSZ910_T_1_1_24"].C = D["HSZ911_T_1_9_1"].C;
            D["HSZ910_T_1_1_25"].C = D["HSZ911_T_1_10_1"].C;
            D["HSZ910_T_1_1_26"].C = D["HSZ911_T_1_11_1"].C;
            D["HSZ910_T_1_1_7"].C = D["HSZ911_T_1_12_1"].C;
            D["HSZ910_T_1_1_8"].C = D["HSZ911_T_1_13_1"].C;
            D["HSZ910_T_1_1_9"].C = D["HSZ911_T_1_14_1"].C;
            D["HSZ910_T_1_1_10"].C = D["HSZ911_T_1_15_1"].C;
            D["HSZ910_T_1_1_11"].C = D["HSZ911_T_1_16_1"].C;
            D["HSZ910_T_1_3_1"].C = D["HSZ911_T_1_17_1"].C;
            D["HSZ910_T_1_3_2"].C = D["HSZ911_T_1_18_1"].C;
            D["HSZ910_T_1_3_3"].C = D["HSZ911_T_1_19_1"].C;
            D["HSZ910_T_1_3_4"].C = D["HSZ911_T_1_20_1"].C;
            D["HSZ910_T_1_3_5"].C = D["HSZ911_T_1_21_1"].C;
            D["HSZ910_T_1_3_6"].C = D["HSZ911_T_1_22_1"].C;
            D["HSZ910_T_1_3_7"].C = D["HSZ911_T_1_24_1"].C;
            D["HSZ910_T_1_3_10"].C = D["HSZ911_T_1_23_1"].C;
            // Sum of 25 fields: the 24 that HSZ900 totals plus 1_3_7.
            decimal num = (((((((((((((((((((((((D["HSZ910_T_1_1_1"].C + D["HSZ910_T_1_1_2"].C) + D["HSZ910_T_1_1_3"].C) + D["HSZ910_T_1_1_4"].C) + D["HSZ910_T_1_1_5"].C) + D["HSZ910_T_1_1_6"].C) + D["HSZ910_T_1_1_7"].C) + D["HSZ910_T_1_1_8"].C) + D["HSZ910_T_1_1_9"].C) + D["HSZ910_T_1_1_10"].C) + D["HSZ910_T_1_1_11"].C) + D["HSZ910_T_1_1_21"].C) + D["HSZ910_T_1_1_22"].C) + D["HSZ910_T_1_1_23"].C) + D["HSZ910_T_1_1_24"].C) + D["HSZ910_T_1_1_25"].C) + D["HSZ910_T_1_1_26"].C) + D["HSZ910_T_1_3_1"].C) + D["HSZ910_T_1_3_2"].C) + D["HSZ910_T_1_3_3"].C) + D["HSZ910_T_1_3_4"].C) + D["HSZ910_T_1_3_5"].C) + D["HSZ910_T_1_3_6"].C) + D["HSZ910_T_1_3_7"].C) + D["HSZ910_T_1_3_10"].C;
            // Marks HSZ900, not HSZ910, with ○ only when the HSZ910 sum is positive; a zero or
            // negative sum clears it.
            D["HSZ900_T_0_1_1"].S = (num > 0M) ? "○" : "";
            // Carries the HSZ900 grand total over only when the HSZ910 sum is positive. For
            // example, num 500 and an HSZ900 total of 300 give 300 here, while num 0 gives 0.
            D["HSZ910_T_1_3_41"].C = (num > 0M) ? D["HSZ900_T_1_3_11"].C : 0M;
            // This is the same 25-field sum as num plus the carried-over amount, so the example
            // above gives 500 + 300 = 800.
            D["HSZ910_T_1_3_11"].C = ((((((((((((((((((((((((D["HSZ910_T_1_1_1"].C + D["HSZ910_T_1_1_2"].C) + D["HSZ910_T_1_1_3"].C) + D["HSZ910_T_1_1_4"].C) + D["HSZ910_T_1_1_5"].C) + D["HSZ910_T_1_1_6"].C) + D["HSZ910_T_1_1_7"].C) + D["HSZ910_T_1_1_8"].C) + D["HSZ910_T_1_1_9"].C) + D["HSZ910_T_1_1_10"].C) + D["HSZ910_T_1_1_11"].C) + D["HSZ910_T_1_1_21"].C) + D["HSZ910_T_1_1_22"].C) + D["HSZ910_T_1_1_23"].C) + D["HSZ910_T_1_1_24"].C) + D["HSZ910_T_1_1_25"].C) + D["HSZ910_T_1_1_26"].C) + D["HSZ910_T_1_3_1"].C) + D["HSZ910_T_1_3_2"].C) + D["HSZ910_T_1_3_3"].C) + D["HSZ910_T_1_3_4"].C) + D["HSZ910_T_1_3_5"].C) + D["HSZ910_T_1_3_6"].C) + D["HSZ910_T_1_3_7"].C) + D["HSZ910_T_1_3_10"].C) + D["HSZ910_T_1_3_41"].C;
            // Securities-type totals from HSZ900 rows 21 to 26, added regardless of num, unlike
            // 1_3_41.
            D["HSZ910_T_1_3_42"].C = ((((D["HSZ900_T_1_1_21"].C + D["HSZ900_T_1_1_22"].C) + D["HSZ900_T_1_1_23"].C) + D["HSZ900_T_1_1_24"].C) + D["HSZ900_T_1_1_25"].C) + D["HSZ900_T_1_1_26"].C;
            D["HSZ910_T_1_3_43"].C = (((((D["HSZ910_T_1_1_21"].C + D["HSZ910_T_1_1_22"].C) + D["HSZ910_T_1_1_23"].C) + D["HSZ910_T_1_1_24"].C) + D["HSZ910_T_1_1_25"].C) + D["HSZ910_T_1_1_26"].C) + D["HSZ910_T_1_3_42"].C;
            D["HSZ910_T_1_3_51"].C = D["HSZ911_T_1_31_1"].C;
            D["HSZ910_T_1_3_52"].C = D["HSZ911_T_1_32_1"].C;
            D["HSZ910_T_1_3_53"].C = D["HSZ911_T_1_33_1"].C;
            // 1_3_54 is the sum of the three amounts copied from HSZ911 fields 31 to 33.
            D["HSZ910_T_1_3_54"].C = (D["HSZ910_T_1_3_51"].C + D["HSZ910_T_1_3_52"].C) + D["HSZ910_T_1_3_53"].C;
            D["HSZ910_T_1_1_31"].C = D["HSZ911_T_1_6_2"].C;
            D["HSZ910_T_1_1_32"].C = D["HSZ911_T_1_7_2"].C;
            D["HSZ910_T_1_1_33"].C = D["HSZ911_T_1_8_2"].C;
            D["HSZ910_T_1_1_34"].C = D["HSZ911_T_1_9_2"].C;
            D["HSZ910_T_1_1_35"].C = D["HSZ911_T_1_10_2"].C;
            D["HSZ910_T_1_1_36"].C = D["HSZ911_T_1_11_2"].C;
            // Because 1_3_41 is positive only when both num and the HSZ900 total are positive,
            // this mark requires both.
            D["HSZ910_T_0_1_1"].S = (D["HSZ910_T_1_3_41"].C > 0M) ? "○" : "";
        }
    }
}
