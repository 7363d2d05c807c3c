/*
 * Copies the per-kind amounts that CalculateHSZ901 writes into HSZ901 fields over to HSZ900
 * fields, then totals them into HSZ900_T_1_3_11. It only reads those fields, so it reflects the
 * row data only after HSZ901 has been calculated. CalculateHSZ910 later reads the total and the
 * 1_1_21 to 1_1_26 fields set here.
 */
namespace JalvaTia.Shotoku35
{
    using JalvaTia.Lambda;
    using JalvaTia.VelsaLia;
    using System;

    internal class CalculateHSZ900 : ICalculate
    {
        public string FormName
        {
            get
            {
                return "HSZ900";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // The target numbering does not follow the source numbering: HSZ900_T_1_1_6 takes
                // HSZ901_T_1_24_1, and HSZ901 rows 6 to 11 land in 1_1_21 to 1_1_26, so pairs must
                // be kept aligned by row, not by index.
                D["HSZ900_T_1_1_1"].C = D["HSZ901_T_1_1_1"].C;
                D["HSZ900_T_1_1_2"].C = D["HSZ901_T_1_2_1"].C;
                D["HSZ900_T_1_1_3"].C = D["HSZ901_T_1_3_1"].C;
                D["HSZ900_T_1_1_4"].C = D["HSZ901_T_1_4_1"].C;
                D["HSZ900_T_1_1_5"].C = D["HSZ901_T_1_5_1"].C;
                D["HSZ900_T_1_1_21"].C = D["HSZ901_T_1_6_1"].C;
                D["HSZ900_T_1_1_22"].C = D["HSZ901_T_1_7_1"].C;
                D["HSZ900_T_1_1_23"].C = D["HSZ901_T_1_8_1"].C;
                D["HSZ900_T_1_1_6"].C = D["HSZ901_T_1_24_1"].C;
                D["HSZ900_T_1_1_24"].C = D["HSZ901_T_1_9_1"].C;
                D["HSZ900_T_1_1_25"].C = D["HSZ901_T_1_10_1"].C;
                D["HSZ900_T_1_1_26"].C = D["HSZ901_T_1_11_1"].C;
                D["HSZ900_T_1_1_7"].C = D["HSZ901_T_1_12_1"].C;
                D["HSZ900_T_1_1_8"].C = D["HSZ901_T_1_13_1"].C;
                D["HSZ900_T_1_1_9"].C = D["HSZ901_T_1_14_1"].C;
                D["HSZ900_T_1_1_10"].C = D["HSZ901_T_1_15_1"].C;
                D["HSZ900_T_1_1_11"].C = D["HSZ901_T_1_16_1"].C;
                D["HSZ900_T_1_3_1"].C = D["HSZ901_T_1_17_1"].C;
                D["HSZ900_T_1_3_2"].C = D["HSZ901_T_1_18_1"].C;
                D["HSZ900_T_1_3_3"].C = D["HSZ901_T_1_19_1"].C;
                D["HSZ900_T_1_3_4"].C = D["HSZ901_T_1_20_1"].C;
                D["HSZ900_T_1_3_5"].C = D["HSZ901_T_1_21_1"].C;
                D["HSZ900_T_1_3_6"].C = D["HSZ901_T_1_22_1"].C;
                D["HSZ900_T_1_3_10"].C = D["HSZ901_T_1_23_1"].C;
                // These second-column amounts for the six securities-type rows are copied but are
                // left out of the total below.
                D["HSZ900_T_1_1_31"].C = D["HSZ901_T_1_6_2"].C;
                D["HSZ900_T_1_1_32"].C = D["HSZ901_T_1_7_2"].C;
                D["HSZ900_T_1_1_33"].C = D["HSZ901_T_1_8_2"].C;
                D["HSZ900_T_1_1_34"].C = D["HSZ901_T_1_9_2"].C;
                D["HSZ900_T_1_1_35"].C = D["HSZ901_T_1_10_2"].C;
                D["HSZ900_T_1_1_36"].C = D["HSZ901_T_1_11_2"].C;
                // Sums 24 fields: 1_1_1 to 1_1_11, 1_1_21 to 1_1_26, 1_3_1 to 1_3_6 and 1_3_10. It
                // reads the values just assigned above, so it must stay after the copies.
                D["HSZ900_T_1_3_11"].C =
                   (D["HSZ900_T_1_1_1"].C + D["HSZ900_T_1_1_2"].C) + D["HSZ900_T_1_1_3"].C + D["HSZ900_T_1_1_4"].C + D["HSZ900_T_1_1_5"].C + D["HSZ900_T_1_1_6"].C + D["HSZ900_T_1_1_7"].C + D["HSZ900_T_1_1_8"].C + D["HSZ900_T_1_1_9"].C +
                    D["HSZ900_T_1_1_10"].C + D["HSZ900_T_1_1_11"].C + D["HSZ900_T_1_1_21"].C + D["HSZ900_T_1_1_22"].C + D["HSZ900_T_1_1_23"].C + D["HSZ900_T_1_1_24"].C + D["HSZ900_T_1_1_25"].C + D["HSZ900_T_1_1_26"].C +
                    D["HSZ900_T_1_3_1"].C + D["HSZ900_T_1_3_2"].C + D["HSZ900_T_1_3_3"].C + D["HSZ900_T_1_3_4"].C + D["HSZ900_T_1_3_5"].C + D["HSZ900_T_1_3_6"].C + D["HSZ900_T_1_3_10"].C;
            }
            catch (Exception exception)
            {
                // Any exception from the copies or the sum is rethrown as a LambdaException with
                // the original as the inner exception; assignments made before the failure stay in
                // D.
                throw new LambdaException("HSZ900 Calc Error", exception);
            }
        }
    }
}
