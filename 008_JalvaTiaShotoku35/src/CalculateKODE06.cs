/*
 * Fills the KODE06 fields in the shared DataManager from values already held for other forms, then
 * checks each row against a stored earlier value and builds numbered lists of the rows that
 * differ. The selection flags read first decide which source forms feed the ten dependent slots
 * and the nine spouse slots. Remarks and class codes are then gated on the name slot just written,
 * so the copy steps must run in the order shown. For each group of rows a code of 0, 1, 2 or 9 is
 * derived, and later blocks read these codes to fill the T_11, T_12 and T_13 lists and their
 * running counts. KOA025_T_3_0_1 and the AoSiro kind choose which group supplies slots 13 to 22 of
 * those lists.
 */
using System;
using System.Windows.Forms;

using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35 {
    /// <summary>
    /// Holds no fields of its own; everything it reads and writes lives in the DataManager passed
    /// to Calculate.
    /// </summary>
    public class CalculateKODE06 : ICalculate {
        #region ICalculate メンバ
        /// <summary>
        /// Returns the form key "KODE06", which is the prefix of most fields written below.
        /// </summary>
        public String FormName {
            get { return "KODE06"; }
        }

        /// <summary>
        /// Runs the whole recalculation in one pass; eventArgs_ is never read. Each output is
        /// overwritten from the current inputs rather than added to, so calling it again with the
        /// same inputs gives the same values.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_) {
            // A single try covers every step, so a failure part way through leaves in place the
            // fields written before it.
            try {
                // Read once and reused for the status field T_11_0_0 and, in the list blocks, for
                // choosing between the dependent rows and the spouse rows.
                Table_KKIHON.AoSiro aosiro = Table_KKIHON.GetAoSiroKubun(D);
                // The six flags are used in pairs, each pairing a KESSAN form with a SYUSHI form:
                // KOA211 with KOA111, KOA241 with KOA121, and KOA221 with KOA131. A row is filled
                // when either form of its pair is selected.
                bool isUchiwake = MenuUtility.IsFormSelected(D, "KOA211", "KESSAN");
                bool isToukan = MenuUtility.IsFormSelected(D, "KOA221", "KESSAN");
                bool isNintoukiTorokukobetsu = MenuUtility.IsFormSelected(D, "KOA241", "KESSAN");
                bool isUchiwakeSyushi = MenuUtility.IsFormSelected(D, "KOA111", "SYUSHI");
                bool isRyoshuSyushi = MenuUtility.IsFormSelected(D, "KOA121", "SYUSHI");
                bool isToukanSyushi = MenuUtility.IsFormSelected(D, "KOA131", "SYUSHI");
                
                //T_1
                
                //扶養親族
                //１　控除対象扶養親族の数に関する事項
                //（1）氏名、関係、生年月日
                D["KODE06_T_1_1_1"].S = ( (isUchiwake || isUchiwakeSyushi) ? D["KOA212_T_4_1_1"].S : "");
                // Dependent slots 1 to 5 take rows 1 to 5 of KOA212. When neither form of the pair
                // is selected the slot gets an empty string, which the later steps treat as no
                // person in that slot.
                D["KODE06_T_1_1_2"].S = ( (isUchiwake || isUchiwakeSyushi) ? D["KOA212_T_4_1_2"].S : "");
                D["KODE06_T_1_1_3"].S = ( (isUchiwake || isUchiwakeSyushi) ? D["KOA212_T_4_1_3"].S : "");
                D["KODE06_T_1_1_4"].S = ( (isUchiwake || isUchiwakeSyushi) ? D["KOA212_T_4_1_4"].S : "");
                D["KODE06_T_1_1_5"].S = ( (isUchiwake || isUchiwakeSyushi) ? D["KOA212_T_4_1_5"].S : "");

                // Slots 6 to 9 take rows 1 to 4 of KOA242, gated on the KOA241/KOA121 pair.
                D["KODE06_T_1_1_6"].S = ( (isNintoukiTorokukobetsu || isRyoshuSyushi) ? D["KOA242_T_5_1_1"].S : "");
                D["KODE06_T_1_1_7"].S = ( (isNintoukiTorokukobetsu || isRyoshuSyushi) ? D["KOA242_T_5_1_2"].S : "");
                D["KODE06_T_1_1_8"].S = ( (isNintoukiTorokukobetsu || isRyoshuSyushi) ? D["KOA242_T_5_1_3"].S : "");
                D["KODE06_T_1_1_9"].S = ( (isNintoukiTorokukobetsu || isRyoshuSyushi) ? D["KOA242_T_5_1_4"].S : "");

                // Slot 10 takes the single row of KOA222, gated on the KOA221/KOA131 pair.
                D["KODE06_T_1_1_10"].S = ((isToukan || isToukanSyushi) ? D["KOA222_T_3_1_1"].S : "");
                //（2）個人番号
                D["KODE06_T_1_2_1"].S = ((isUchiwake || isUchiwakeSyushi) ? D["KOA212_T_4_2_1"].S : "");
                // Personal-number slots use the same mapping as the name slots: 1 to 5 from
                // KOA212, 6 to 9 from KOA242, and 10 from KOA222.
                D["KODE06_T_1_2_2"].S = ((isUchiwake || isUchiwakeSyushi) ? D["KOA212_T_4_2_2"].S : "");
                D["KODE06_T_1_2_3"].S = ((isUchiwake || isUchiwakeSyushi) ? D["KOA212_T_4_2_3"].S : "");
                D["KODE06_T_1_2_4"].S = ((isUchiwake || isUchiwakeSyushi) ? D["KOA212_T_4_2_4"].S : "");
                D["KODE06_T_1_2_5"].S = ((isUchiwake || isUchiwakeSyushi) ? D["KOA212_T_4_2_5"].S : "");

                D["KODE06_T_1_2_6"].S = ((isNintoukiTorokukobetsu || isRyoshuSyushi) ? D["KOA242_T_5_2_1"].S : "");
                D["KODE06_T_1_2_7"].S = ((isNintoukiTorokukobetsu || isRyoshuSyushi) ? D["KOA242_T_5_2_2"].S : "");
                D["KODE06_T_1_2_8"].S = ((isNintoukiTorokukobetsu || isRyoshuSyushi) ? D["KOA242_T_5_2_3"].S : "");
                D["KODE06_T_1_2_9"].S = ((isNintoukiTorokukobetsu || isRyoshuSyushi) ? D["KOA242_T_5_2_4"].S : "");

                D["KODE06_T_1_2_10"].S = ((isToukan || isToukanSyushi) ? D["KOA222_T_3_2_1"].S : "");
                //（４）種類
                D["KODE06_T_1_3_1"].C = ((isUchiwake || isUchiwakeSyushi) ? D["KOA212_T_4_4_1"].C : 0);
                // Numeric fields get 0 instead of an empty string when the pair is not selected;
                // column 4 of each source row feeds this group.
                D["KODE06_T_1_3_2"].C = ((isUchiwake || isUchiwakeSyushi) ? D["KOA212_T_4_4_2"].C : 0);
                D["KODE06_T_1_3_3"].C = ((isUchiwake || isUchiwakeSyushi) ? D["KOA212_T_4_4_3"].C : 0);
                D["KODE06_T_1_3_4"].C = ((isUchiwake || isUchiwakeSyushi) ? D["KOA212_T_4_4_4"].C : 0);
                D["KODE06_T_1_3_5"].C = ((isUchiwake || isUchiwakeSyushi) ? D["KOA212_T_4_4_5"].C : 0);

                D["KODE06_T_1_3_6"].C = ((isNintoukiTorokukobetsu || isRyoshuSyushi) ? D["KOA242_T_5_4_1"].C : 0);
                D["KODE06_T_1_3_7"].C = ((isNintoukiTorokukobetsu || isRyoshuSyushi) ? D["KOA242_T_5_4_2"].C : 0);
                D["KODE06_T_1_3_8"].C = ((isNintoukiTorokukobetsu || isRyoshuSyushi) ? D["KOA242_T_5_4_3"].C : 0);
                D["KODE06_T_1_3_9"].C = ((isNintoukiTorokukobetsu || isRyoshuSyushi) ? D["KOA242_T_5_4_4"].C : 0);

                D["KODE06_T_1_3_10"].C = ((isToukan || isToukanSyushi) ? D["KOA222_T_3_4_1"].C : 0);
                //（７）異動月
                D["KODE06_T_1_4_1"].C = ((isUchiwake || isUchiwakeSyushi) ? D["KOA212_T_4_7_1"].C : 0);
                // Column 7 of each source row feeds this group. The loop below reads T_1_4 again,
                // and a positive value there marks the row.
                D["KODE06_T_1_4_2"].C = ((isUchiwake || isUchiwakeSyushi) ? D["KOA212_T_4_7_2"].C : 0);
                D["KODE06_T_1_4_3"].C = ((isUchiwake || isUchiwakeSyushi) ? D["KOA212_T_4_7_3"].C : 0);
                D["KODE06_T_1_4_4"].C = ((isUchiwake || isUchiwakeSyushi) ? D["KOA212_T_4_7_4"].C : 0);
                D["KODE06_T_1_4_5"].C = ((isUchiwake || isUchiwakeSyushi) ? D["KOA212_T_4_7_5"].C : 0);

                D["KODE06_T_1_4_6"].C = ((isNintoukiTorokukobetsu || isRyoshuSyushi) ? D["KOA242_T_5_7_1"].C : 0);
                D["KODE06_T_1_4_7"].C = ((isNintoukiTorokukobetsu || isRyoshuSyushi) ? D["KOA242_T_5_7_2"].C : 0);
                D["KODE06_T_1_4_8"].C = ((isNintoukiTorokukobetsu || isRyoshuSyushi) ? D["KOA242_T_5_7_3"].C : 0);
                D["KODE06_T_1_4_9"].C = ((isNintoukiTorokukobetsu || isRyoshuSyushi) ? D["KOA242_T_5_7_4"].C : 0);

                D["KODE06_T_1_4_10"].C = ((isToukan || isToukanSyushi) ? D["KOA222_T_3_7_1"].C : 0);
                //（９）備考
                D["KODE06_T_1_6_1"].SS = (D["KODE06_T_1_1_1"].S != "" ? D["KOA212_T_4_9_1"].S : "");
                D["KODE06_T_1_6_2"].S = (D["KODE06_T_1_1_2"].S != "" ? D["KOA212_T_4_9_2"].S : "");
                D["KODE06_T_1_6_3"].S = (D["KODE06_T_1_1_3"].S != "" ? D["KOA212_T_4_9_3"].S : "");
                D["KODE06_T_1_6_4"].S = (D["KODE06_T_1_1_4"].S != "" ? D["KOA212_T_4_9_4"].S : "");
                D["KODE06_T_1_6_5"].S = (D["KODE06_T_1_1_5"].S != "" ? D["KOA212_T_4_9_5"].S : "");

                D["KODE06_T_1_6_6"].S = (D["KODE06_T_1_1_6"].S != "" ? D["KOA242_T_5_9_1"].S : "");
                D["KODE06_T_1_6_7"].S = (D["KODE06_T_1_1_7"].S != "" ? D["KOA242_T_5_9_2"].S : "");
                D["KODE06_T_1_6_8"].S = (D["KODE06_T_1_1_8"].S != "" ? D["KOA242_T_5_9_3"].S : "");
                D["KODE06_T_1_6_9"].S = (D["KODE06_T_1_1_9"].S != "" ? D["KOA242_T_5_9_4"].S : "");

                D["KODE06_T_1_6_10"].S = (D["KODE06_T_1_1_10"].S != "" ? D["KOA222_T_3_9_1"].S : "");
                //（10）控除対象District_12の区分
                D["KODE06_T_1_7_1"].I = (D["KODE06_T_1_1_1"].S != "" ? D["KOA212_T_4_10_1"].I : 0);
                // Class codes come from column 10 of the same source row; for example, when slot
                // 7's name is non-empty, T_1_7_7 receives KOA242_T_5_10_2.
                D["KODE06_T_1_7_2"].I = (D["KODE06_T_1_1_2"].S != "" ? D["KOA212_T_4_10_2"].I : 0);
                D["KODE06_T_1_7_3"].I = (D["KODE06_T_1_1_3"].S != "" ? D["KOA212_T_4_10_3"].I : 0);
                D["KODE06_T_1_7_4"].I = (D["KODE06_T_1_1_4"].S != "" ? D["KOA212_T_4_10_4"].I : 0);
                D["KODE06_T_1_7_5"].I = (D["KODE06_T_1_1_5"].S != "" ? D["KOA212_T_4_10_5"].I : 0);

                D["KODE06_T_1_7_6"].I = (D["KODE06_T_1_1_6"].S != "" ? D["KOA242_T_5_10_1"].I : 0);
                D["KODE06_T_1_7_7"].I = (D["KODE06_T_1_1_7"].S != "" ? D["KOA242_T_5_10_2"].I : 0);
                D["KODE06_T_1_7_8"].I = (D["KODE06_T_1_1_8"].S != "" ? D["KOA242_T_5_10_3"].I : 0);
                D["KODE06_T_1_7_9"].I = (D["KODE06_T_1_1_9"].S != "" ? D["KOA242_T_5_10_4"].I : 0);

                D["KODE06_T_1_7_10"].I = (D["KODE06_T_1_1_10"].S != "" ? D["KOA222_T_3_10_1"].I : 0);
                //（11）居住District_12の区分
                D["KODE06_T_1_8_1"].I = (D["KODE06_T_1_1_1"].S != "" ? D["KOA212_T_4_11_1"].I : 0);
                // Column 11 feeds T_1_8 here, and column 12 feeds T_1_9 in the next group, under
                // the same name-slot gate.
                D["KODE06_T_1_8_2"].I = (D["KODE06_T_1_1_2"].S != "" ? D["KOA212_T_4_11_2"].I : 0);
                D["KODE06_T_1_8_3"].I = (D["KODE06_T_1_1_3"].S != "" ? D["KOA212_T_4_11_3"].I : 0);
                D["KODE06_T_1_8_4"].I = (D["KODE06_T_1_1_4"].S != "" ? D["KOA212_T_4_11_4"].I : 0);
                D["KODE06_T_1_8_5"].I = (D["KODE06_T_1_1_5"].S != "" ? D["KOA212_T_4_11_5"].I : 0);

                D["KODE06_T_1_8_6"].I = (D["KODE06_T_1_1_6"].S != "" ? D["KOA242_T_5_11_1"].I : 0);
                D["KODE06_T_1_8_7"].I = (D["KODE06_T_1_1_7"].S != "" ? D["KOA242_T_5_11_2"].I : 0);
                D["KODE06_T_1_8_8"].I = (D["KODE06_T_1_1_8"].S != "" ? D["KOA242_T_5_11_3"].I : 0);
                D["KODE06_T_1_8_9"].I = (D["KODE06_T_1_1_9"].S != "" ? D["KOA242_T_5_11_4"].I : 0);

                D["KODE06_T_1_8_10"].I = (D["KODE06_T_1_1_10"].S != "" ? D["KOA222_T_3_11_1"].I : 0);
                //（12）非居住District_12の区分
                D["KODE06_T_1_9_1"].I = (D["KODE06_T_1_1_1"].S != "" ? D["KOA212_T_4_12_1"].I : 0);
                D["KODE06_T_1_9_2"].I = (D["KODE06_T_1_1_2"].S != "" ? D["KOA212_T_4_12_2"].I : 0);
                D["KODE06_T_1_9_3"].I = (D["KODE06_T_1_1_3"].S != "" ? D["KOA212_T_4_12_3"].I : 0);
                D["KODE06_T_1_9_4"].I = (D["KODE06_T_1_1_4"].S != "" ? D["KOA212_T_4_12_4"].I : 0);
                D["KODE06_T_1_9_5"].I = (D["KODE06_T_1_1_5"].S != "" ? D["KOA212_T_4_12_5"].I : 0);

                D["KODE06_T_1_9_6"].I = (D["KODE06_T_1_1_6"].S != "" ? D["KOA242_T_5_12_1"].I : 0);
                D["KODE06_T_1_9_7"].I = (D["KODE06_T_1_1_7"].S != "" ? D["KOA242_T_5_12_2"].I : 0);
                D["KODE06_T_1_9_8"].I = (D["KODE06_T_1_1_8"].S != "" ? D["KOA242_T_5_12_3"].I : 0);
                D["KODE06_T_1_9_9"].I = (D["KODE06_T_1_1_9"].S != "" ? D["KOA242_T_5_12_4"].I : 0);

                D["KODE06_T_1_9_10"].I = (D["KODE06_T_1_1_10"].S != "" ? D["KOA222_T_3_12_1"].I : 0);
                //異動反映区分
                int cnt = 0;
                // This loop goes over all ten dependent slots. It must run after the copies above
                // because it reads T_1_1, T_1_3 and T_1_4.
                for (int i = 1; i <= 10; ++i) {
                    // T_1_10 is cleared first, so the text built on the next line ends with an
                    // empty string and T_1_11 holds only the part taken from T_1_3.
                    D["KODE06_T_1_10_" + i].S = "";
                    // When T_1_3 read as an integer is positive, its string form is followed by 月;
                    // for example a value of 4 gives "4月", and 0 gives an empty string.
                    D["KODE06_T_1_11_" + i].S = (D["KODE06_T_1_3_" + i].I > 0 ? D["KODE06_T_1_3_" + i].S + "月" :"") + D["KODE06_T_1_10_" + i].S;
                    // The flag is 1 only for a slot that has a name and a positive T_1_4 value; in
                    // every other case it is 0.
                    D["KODE06_T_1_5_" + i].I = (D["KODE06_T_1_1_" + i].S != "" && D["KODE06_T_1_4_" + i].C > 0 ? 1 : 0);
                    
                    cnt += D["KODE06_T_1_5_" + i].I;
                    // This gives a running sequence number among the flagged slots; for example,
                    // flags 1, 0, 1 on slots 1 to 3 give 1, 0, 2.
                    D["KODE06_T_1_12_" + i].I = (D["KODE06_T_1_5_" + i].C > 0 ? cnt : 0);

                    // The code in T_1_101 is derived only when KOA025_T_3_0_1 is 0; any other
                    // value forces 0 for every slot.
                    if (D["KOA025_T_3_0_1"].I == 0) {
                        // T_1_102 marks that an earlier record exists for the slot, and T_1_100
                        // holds its earlier value. With the marker set, an empty current name
                        // gives 2 when the earlier value is present and 0 when it is not.
                        if (D["KODE06_T_1_102_" + i].S != "") {
                            if (D["KODE06_T_1_1_" + i].S == "") {
                                D["KODE06_T_1_101_" + i].I = (D["KODE06_T_1_100_" + i].S != "" ? 2 : 0);
                            } else {
                                D["KODE06_T_1_101_" + i].I = (D["KODE06_T_1_1_" + i].S.Replace(" ", "").Replace("　", "") != D["KODE06_T_1_100_" + i].S.Replace(" ", "").Replace("　", "") ? 1 : 0);
                            }
                        } else {
                            // Without the marker, a non-empty current name gives 9 and an empty
                            // one gives 0. Taken together: 0 means no difference, 1 means both
                            // values are present and differ, 2 means only the earlier value is
                            // present, and 9 means a current value with no marker.
                            D["KODE06_T_1_101_" + i].I = (D["KODE06_T_1_1_" + i].S == "" ? 0 : 9);
                        }
                    } else {
                        D["KODE06_T_1_101_" + i].I = 0;
                    }
                }
                //２　控除対象配偶者に関する事項
                //（1）氏名、関係、生年月日
                D["KODE06_T_2_1_1"].S = ((isUchiwakeSyushi || isUchiwake) ? D["KOA111_T_5_1_1"].S : "");
                // Spouse slots 1 to 3 take rows 1 to 3 of KOA111, slots 4 to 7 take rows 1 to 4 of
                // KOA121, and slots 8 and 9 take rows 1 and 2 of KOA131, each gated on the same
                // form pair as the dependent rows.
                D["KODE06_T_2_1_2"].S = ((isUchiwakeSyushi || isUchiwake) ? D["KOA111_T_5_1_2"].S : "");
                D["KODE06_T_2_1_3"].S = ((isUchiwakeSyushi || isUchiwake) ? D["KOA111_T_5_1_3"].S : "");

                D["KODE06_T_2_1_4"].S = ((isRyoshuSyushi || isNintoukiTorokukobetsu) ? D["KOA121_T_5_1_1"].S : "");
                D["KODE06_T_2_1_5"].S = ((isRyoshuSyushi || isNintoukiTorokukobetsu) ? D["KOA121_T_5_1_2"].S : "");
                D["KODE06_T_2_1_6"].S = ((isRyoshuSyushi || isNintoukiTorokukobetsu) ? D["KOA121_T_5_1_3"].S : "");
                D["KODE06_T_2_1_7"].S = ((isRyoshuSyushi || isNintoukiTorokukobetsu) ? D["KOA121_T_5_1_4"].S : "");

                D["KODE06_T_2_1_8"].S = ((isToukanSyushi || isToukan) ? D["KOA131_T_5_1_1"].S : "");
                D["KODE06_T_2_1_9"].S = ((isToukanSyushi || isToukan) ? D["KOA131_T_5_1_2"].S : "");
                //（2）個人番号
                D["KODE06_T_2_2_1"].S = ((isUchiwakeSyushi || isUchiwake) ? D["KOA111_T_5_3_1"].S : "");
                // Personal numbers come from column 3 of the spouse source rows; column 1 fed the
                // names.
                D["KODE06_T_2_2_2"].S = ((isUchiwakeSyushi || isUchiwake) ? D["KOA111_T_5_3_2"].S : "");
                D["KODE06_T_2_2_3"].S = ((isUchiwakeSyushi || isUchiwake) ? D["KOA111_T_5_3_3"].S : "");

                D["KODE06_T_2_2_4"].S = ((isRyoshuSyushi || isNintoukiTorokukobetsu) ? D["KOA121_T_5_3_1"].S : "");
                D["KODE06_T_2_2_5"].S = ((isRyoshuSyushi || isNintoukiTorokukobetsu) ? D["KOA121_T_5_3_2"].S : "");
                D["KODE06_T_2_2_6"].S = ((isRyoshuSyushi || isNintoukiTorokukobetsu) ? D["KOA121_T_5_3_3"].S : "");
                D["KODE06_T_2_2_7"].S = ((isRyoshuSyushi || isNintoukiTorokukobetsu) ? D["KOA121_T_5_3_4"].S : "");

                D["KODE06_T_2_2_8"].S = ((isToukanSyushi || isToukan) ? D["KOA131_T_5_3_1"].S : "");
                D["KODE06_T_2_2_9"].S = ((isToukanSyushi || isToukan) ? D["KOA131_T_5_3_2"].S : "");
                //（３）配偶者の合計所得金額
                D["KODE06_T_2_3_1"].C = ((isUchiwakeSyushi || isUchiwake) ? D["KOA111_T_5_4_1"].C : 0);
                // Column 4 feeds T_2_3 here and column 10 feeds T_2_4 below. T_2_3 later supplies
                // the text of T_2_11, and T_2_4 supplies the flag T_2_5.
                D["KODE06_T_2_3_2"].C = ((isUchiwakeSyushi || isUchiwake) ? D["KOA111_T_5_4_2"].C : 0);
                D["KODE06_T_2_3_3"].C = ((isUchiwakeSyushi || isUchiwake) ? D["KOA111_T_5_4_3"].C : 0);

                D["KODE06_T_2_3_4"].C = ((isRyoshuSyushi || isNintoukiTorokukobetsu) ? D["KOA121_T_5_4_1"].C : 0);
                D["KODE06_T_2_3_5"].C = ((isRyoshuSyushi || isNintoukiTorokukobetsu) ? D["KOA121_T_5_4_2"].C : 0);
                D["KODE06_T_2_3_6"].C = ((isRyoshuSyushi || isNintoukiTorokukobetsu) ? D["KOA121_T_5_4_3"].C : 0);
                D["KODE06_T_2_3_7"].C = ((isRyoshuSyushi || isNintoukiTorokukobetsu) ? D["KOA121_T_5_4_4"].C : 0);

                D["KODE06_T_2_3_8"].C = ((isToukanSyushi || isToukan) ? D["KOA131_T_5_4_1"].C : 0);
                D["KODE06_T_2_3_9"].C = ((isToukanSyushi || isToukan) ? D["KOA131_T_5_4_2"].C : 0);
                //（４）居住者の所得金額
                D["KODE06_T_2_4_1"].C = ((isUchiwakeSyushi || isUchiwake) ? D["KOA111_T_5_10_1"].C : 0);
                D["KODE06_T_2_4_2"].C = ((isUchiwakeSyushi || isUchiwake) ? D["KOA111_T_5_10_2"].C : 0);
                D["KODE06_T_2_4_3"].C = ((isUchiwakeSyushi || isUchiwake) ? D["KOA111_T_5_10_3"].C : 0);

                D["KODE06_T_2_4_4"].C = ((isRyoshuSyushi || isNintoukiTorokukobetsu) ? D["KOA121_T_5_10_1"].C : 0);
                D["KODE06_T_2_4_5"].C = ((isRyoshuSyushi || isNintoukiTorokukobetsu) ? D["KOA121_T_5_10_2"].C : 0);
                D["KODE06_T_2_4_6"].C = ((isRyoshuSyushi || isNintoukiTorokukobetsu) ? D["KOA121_T_5_10_3"].C : 0);
                D["KODE06_T_2_4_7"].C = ((isRyoshuSyushi || isNintoukiTorokukobetsu) ? D["KOA121_T_5_10_4"].C : 0);

                D["KODE06_T_2_4_8"].C = ((isToukanSyushi || isToukan) ? D["KOA131_T_5_10_1"].C : 0);
                D["KODE06_T_2_4_9"].C = ((isToukanSyushi || isToukan) ? D["KOA131_T_5_10_2"].C : 0);
                //（６）備考
                D["KODE06_T_2_6_1"].S = (D["KODE06_T_2_1_1"].S != "" ? D["KOA111_T_5_5_1"].S : "");
                // As for dependents, the remarks and the three code groups that follow are gated
                // on the spouse name slot, not on the form flags. Column 5 feeds the remarks, and
                // columns 6, 7 and 8 feed the codes.
                D["KODE06_T_2_6_2"].S = (D["KODE06_T_2_1_2"].S != "" ? D["KOA111_T_5_5_2"].S : "");
                D["KODE06_T_2_6_3"].S = (D["KODE06_T_2_1_3"].S != "" ? D["KOA111_T_5_5_3"].S : "");

                D["KODE06_T_2_6_4"].S = (D["KODE06_T_2_1_4"].S != "" ? D["KOA121_T_5_5_1"].S : "");
                D["KODE06_T_2_6_5"].S = (D["KODE06_T_2_1_5"].S != "" ? D["KOA121_T_5_5_2"].S : "");
                D["KODE06_T_2_6_6"].S = (D["KODE06_T_2_1_6"].S != "" ? D["KOA121_T_5_5_3"].S : "");
                D["KODE06_T_2_6_7"].S = (D["KODE06_T_2_1_7"].S != "" ? D["KOA121_T_5_5_4"].S : "");

                D["KODE06_T_2_6_8"].S = (D["KODE06_T_2_1_8"].S != "" ? D["KOA131_T_5_5_1"].S : "");
                D["KODE06_T_2_6_9"].S = (D["KODE06_T_2_1_9"].S != "" ? D["KOA131_T_5_5_2"].S : "");
                //（７）配偶者控除の額
                D["KODE06_T_2_7_1"].I = (D["KODE06_T_2_1_1"].S != "" ? D["KOA111_T_5_6_1"].I : 0);
                D["KODE06_T_2_7_2"].I = (D["KODE06_T_2_1_2"].S != "" ? D["KOA111_T_5_6_2"].I : 0);
                D["KODE06_T_2_7_3"].I = (D["KODE06_T_2_1_3"].S != "" ? D["KOA111_T_5_6_3"].I : 0);

                D["KODE06_T_2_7_4"].I = (D["KODE06_T_2_1_4"].S != "" ? D["KOA121_T_5_6_1"].I : 0);
                D["KODE06_T_2_7_5"].I = (D["KODE06_T_2_1_5"].S != "" ? D["KOA121_T_5_6_2"].I : 0);
                D["KODE06_T_2_7_6"].I = (D["KODE06_T_2_1_6"].S != "" ? D["KOA121_T_5_6_3"].I : 0);
                D["KODE06_T_2_7_7"].I = (D["KODE06_T_2_1_7"].S != "" ? D["KOA121_T_5_6_4"].I : 0);

                D["KODE06_T_2_7_8"].I = (D["KODE06_T_2_1_8"].S != "" ? D["KOA131_T_5_6_1"].I : 0);
                D["KODE06_T_2_7_9"].I = (D["KODE06_T_2_1_9"].S != "" ? D["KOA131_T_5_6_2"].I : 0);
                //（８）配偶者特別控除の額
                D["KODE06_T_2_8_1"].I = (D["KODE06_T_2_1_1"].S != "" ? D["KOA111_T_5_7_1"].I : 0);
                D["KODE06_T_2_8_2"].I = (D["KODE06_T_2_1_2"].S != "" ? D["KOA111_T_5_7_2"].I : 0);
                D["KODE06_T_2_8_3"].I = (D["KODE06_T_2_1_3"].S != "" ? D["KOA111_T_5_7_3"].I : 0);

                D["KODE06_T_2_8_4"].I = (D["KODE06_T_2_1_4"].S != "" ? D["KOA121_T_5_7_1"].I : 0);
                D["KODE06_T_2_8_5"].I = (D["KODE06_T_2_1_5"].S != "" ? D["KOA121_T_5_7_2"].I : 0);
                D["KODE06_T_2_8_6"].I = (D["KODE06_T_2_1_6"].S != "" ? D["KOA121_T_5_7_3"].I : 0);
                D["KODE06_T_2_8_7"].I = (D["KODE06_T_2_1_7"].S != "" ? D["KOA121_T_5_7_4"].I : 0);

                D["KODE06_T_2_8_8"].I = (D["KODE06_T_2_1_8"].S != "" ? D["KOA131_T_5_7_1"].I : 0);
                D["KODE06_T_2_8_9"].I = (D["KODE06_T_2_1_9"].S != "" ? D["KOA131_T_5_7_2"].I : 0);
                //（９）所得District_12
                D["KODE06_T_2_9_1"].I = (D["KODE06_T_2_1_1"].S != "" ? D["KOA111_T_5_8_1"].I : 0);
                D["KODE06_T_2_9_2"].I = (D["KODE06_T_2_1_2"].S != "" ? D["KOA111_T_5_8_2"].I : 0);
                D["KODE06_T_2_9_3"].I = (D["KODE06_T_2_1_3"].S != "" ? D["KOA111_T_5_8_3"].I : 0);

                D["KODE06_T_2_9_4"].I = (D["KODE06_T_2_1_4"].S != "" ? D["KOA121_T_5_8_1"].I : 0);
                D["KODE06_T_2_9_5"].I = (D["KODE06_T_2_1_5"].S != "" ? D["KOA121_T_5_8_2"].I : 0);
                D["KODE06_T_2_9_6"].I = (D["KODE06_T_2_1_6"].S != "" ? D["KOA121_T_5_8_3"].I : 0);
                D["KODE06_T_2_9_7"].I = (D["KODE06_T_2_1_7"].S != "" ? D["KOA121_T_5_8_4"].I : 0);

                D["KODE06_T_2_9_8"].I = (D["KODE06_T_2_1_8"].S != "" ? D["KOA131_T_5_8_1"].I : 0);
                D["KODE06_T_2_9_9"].I = (D["KODE06_T_2_1_9"].S != "" ? D["KOA131_T_5_8_2"].I : 0);
                //（１０）非居住者District_12
                D["KODE06_T_2_10_1"].S = ((isUchiwakeSyushi || isUchiwake) ? D["KOA111_T_5_9_1"].S : "");
                // Unlike the remarks, T_2_10 is gated on the form flags, so it can be filled even
                // when the name slot is empty; column 9 is its source.
                D["KODE06_T_2_10_2"].S = ((isUchiwakeSyushi || isUchiwake) ? D["KOA111_T_5_9_2"].S : "");
                D["KODE06_T_2_10_3"].S = ((isUchiwakeSyushi || isUchiwake) ? D["KOA111_T_5_9_3"].S : "");

                D["KODE06_T_2_10_4"].S = ((isRyoshuSyushi || isNintoukiTorokukobetsu) ? D["KOA121_T_5_9_1"].S : "");
                D["KODE06_T_2_10_5"].S = ((isRyoshuSyushi || isNintoukiTorokukobetsu) ? D["KOA121_T_5_9_2"].S : "");
                D["KODE06_T_2_10_6"].S = ((isRyoshuSyushi || isNintoukiTorokukobetsu) ? D["KOA121_T_5_9_3"].S : "");
                D["KODE06_T_2_10_7"].S = ((isRyoshuSyushi || isNintoukiTorokukobetsu) ? D["KOA121_T_5_9_4"].S : "");

                D["KODE06_T_2_10_8"].S = ((isToukanSyushi || isToukan) ? D["KOA131_T_5_9_1"].S : "");
                D["KODE06_T_2_10_9"].S = ((isToukanSyushi || isToukan) ? D["KOA131_T_5_9_2"].S : "");
                //異動反映区分
                cnt = 0;
                // This loop covers nine spouse slots. Unlike the dependent loop it does not clear
                // T_2_10, so T_2_11 is the T_2_3 text plus 月 followed by T_2_10; for example, a
                // T_2_3 of 3 and a T_2_10 of "X" give "3月X".
                for (int i = 1; i <= 9; ++i) {
                    D["KODE06_T_2_11_" + i].S = (D["KODE06_T_2_3_" + i].I > 0 ? D["KODE06_T_2_3_" + i].S + "月" : "") + D["KODE06_T_2_10_" + i].S;
                    // The flag needs both a name and a positive T_2_4.
                    D["KODE06_T_2_5_" + i].I = (D["KODE06_T_2_1_" + i].S != "" && D["KODE06_T_2_4_" + i].C > 0 ? 1 : 0);

                    cnt += D["KODE06_T_2_5_" + i].I;
                    D["KODE06_T_2_12_" + i].I = (D["KODE06_T_2_5_" + i].C > 0 ? cnt : 0);
                    
                    // This is the same four-way code as for dependents, written to T_2_101 with
                    // T_2_102 as the marker and T_2_100 as the earlier value, and forced to 0
                    // unless KOA025_T_3_0_1 is 0.
                    if (D["KOA025_T_3_0_1"].I == 0) {
                        if (D["KODE06_T_2_102_" + i].S != "") {
                            if (D["KODE06_T_2_1_" + i].S == "") {
                                D["KODE06_T_2_101_" + i].I = (D["KODE06_T_2_100_" + i].S != "" ? 2 : 0);
                            } else {
                                D["KODE06_T_2_101_" + i].I = (D["KODE06_T_2_1_" + i].S.Replace(" ", "").Replace("　", "") != D["KODE06_T_2_100_" + i].S.Replace(" ", "").Replace("　", "") ? 1 : 0);
                            }
                        } else {
                            D["KODE06_T_2_101_" + i].I = (D["KODE06_T_2_1_" + i].S == "" ? 0 : 9);
                        }
                    } else {
                        D["KODE06_T_2_101_" + i].I = 0;
                    }
                }
                //異動申告書異動確認の袋
                if (D["KOA025_T_3_0_1"].I == 1)
                {
                    D["KODE06_T_11_0_0"].I = 0; //異動申告書の場合は非表示
                }
                else
                {
                    // When KOA025_T_3_0_1 is anything other than 1, T_11_0_0 is 1 for the 青色 kind
                    // and 2 for every other AoSiro value.
                    D["KODE06_T_11_0_0"].I = (aosiro == Table_KKIHON.AoSiro.青色 ? 1 : 2);
                }
                
                //T_3
                //３　その他に関する事項
                for (int i = 1; i <= 10; ++i) {
                    // Ten KOA025 rows are copied into T_3_1 unconditionally. The four-way code is
                    // then written into KOA025_T_3_12, this time only when KOA025_T_3_0_1 is 1,
                    // the opposite condition from the dependent and spouse codes.
                    D["KODE06_T_3_1_" + i].S = D["KOA025_T_3_1_" + i].S;
                    if (D["KOA025_T_3_0_1"].I == 1) {
                        // KOA025_T_3_14 is the marker and KOA025_T_3_13 the earlier value. The
                        // current value compared is the KOA025 row itself, which equals the T_3_1
                        // value just copied.
                        if (D["KOA025_T_3_14_" + i].S != "") {
                            if (D["KOA025_T_3_1_" + i].S == "") {
                                D["KOA025_T_3_12_" + i].I = (D["KOA025_T_3_13_" + i].S != "" ? 2 : 0);
                            } else {
                                D["KOA025_T_3_12_" + i].I = (D["KOA025_T_3_1_" + i].S.Replace(" ", "").Replace("　", "") != D["KOA025_T_3_13_" + i].S.Replace(" ", "").Replace("　", "") ? 1 : 0);
                            }
                        } else {
                            D["KOA025_T_3_12_" + i].I = (D["KOA025_T_3_1_" + i].S == "" ? 0 : 9);
                        }
                    } else {
                        // Any other flag value zeroes the code, so the list blocks below find no
                        // entries from this group.
                        D["KOA025_T_3_12_" + i].I = 0;
                    }
                }
                //T_4
                //４　給与の収入金額及び源泉徴収税額の合計額
                D["KODE06_T_4_1_1"].S = D["KKIHON_T_2_1_1"].S;
                // Twelve KKIHON values are copied to T_4_1; the first two assignments and the loop
                // starting at 3 together cover slots 1 to 12.
                D["KODE06_T_4_1_2"].S = D["KKIHON_T_2_1_2"].S;
                for (int i = 3; i <= 12; ++i) {
                    D["KODE06_T_4_1_" + i].S = D["KKIHON_T_2_1_" + i].S;
                }
                
                //異動反映区分
                for (int i = 1; i <= 12; ++i) {
                    // The code in KKIHON_T_2_14 is derived for all twelve slots whatever the value
                    // of KOA025_T_3_0_1, with KKIHON_T_2_13 as the marker, KKIHON_T_2_12 as the
                    // earlier value, and the same four-way rule.
                    if (D["KKIHON_T_2_13_" + i].S != "") {
                        if (D["KODE06_T_4_1_" + i].S == "") {
                            D["KKIHON_T_2_14_" + i].I = (D["KKIHON_T_2_12_" + i].S != "" ? 2 : 0);
                        } else {
                            D["KKIHON_T_2_14_" + i].I = (D["KODE06_T_4_1_" + i].S.Replace(" ", "").Replace("　", "") != D["KKIHON_T_2_12_" + i].S.Replace(" ", "").Replace("　", "") ? 1 : 0);
                        }
                    } else {
                        D["KKIHON_T_2_14_" + i].I = (D["KODE06_T_4_1_" + i].S == "" ? 0 : 9);
                    }
                }
                //整理管理項目の編集
                for (int i = 1; i <= 12; ++i) {
                    // List T_11 takes only code-1 slots and records both the current value in
                    // T_11_1 and the earlier value in T_11_2. Slots 1 to 12 always come from
                    // KKIHON.
                    D["KODE06_T_11_1_" + i].S = (D["KKIHON_T_2_14_" + i].I == 1 ? D["KODE06_T_4_1_" + i].S : "");
                    D["KODE06_T_11_2_" + i].S = (D["KKIHON_T_2_14_" + i].I == 1 ? D["KKIHON_T_2_12_" + i].S : "");
                }
                // Slots 13 to 22 come from exactly one group: the KOA025 rows when the flag is 1,
                // otherwise dependents for 青色, otherwise spouses. The row index is i+1, so list
                // slot 13 maps to row 1 and slot 22 to row 10.
                if (D["KOA025_T_3_0_1"].I == 1) {
                    for (int i = 0; i <= 9; ++i) {
                        D["KODE06_T_11_1_" + (13 + i)].S = (D["KOA025_T_3_12_" + (1 + i)].I == 1 ? D["KODE06_T_3_1_" + (1 + i)].S : "");
                        D["KODE06_T_11_2_" + (13 + i)].S = (D["KOA025_T_3_12_" + (1 + i)].I == 1 ? D["KOA025_T_3_13_" + (1 + i)].S : "");
                    }
                } else if (aosiro == Table_KKIHON.AoSiro.青色) {
                    for (int i = 0; i <= 9; ++i) {
                        D["KODE06_T_11_1_" + (13 + i)].S = (D["KODE06_T_1_101_" + (1 + i)].I == 1 ? D["KODE06_T_1_1_" + (1 + i)].S : "");
                        D["KODE06_T_11_2_" + (13 + i)].S = (D["KODE06_T_1_101_" + (1 + i)].I == 1 ? D["KODE06_T_1_100_" + (1 + i)].S : "");
                    }
                } else {
                    // The spouse group has only nine rows, so it fills slots 13 to 21, and slot 22
                    // is cleared explicitly; otherwise slot 22 would not be written in this
                    // branch.
                    for (int i = 0; i <= 8; ++i) {
                        D["KODE06_T_11_1_" + (13 + i)].S = (D["KODE06_T_2_101_" + (1 + i)].I == 1 ? D["KODE06_T_2_1_" + (1 + i)].S : "");
                        D["KODE06_T_11_2_" + (13 + i)].S = (D["KODE06_T_2_101_" + (1 + i)].I == 1 ? D["KODE06_T_2_100_" + (1 + i)].S : "");
                    }
                    D["KODE06_T_11_1_22"].S = "";
                    D["KODE06_T_11_2_22"].S = "";
                }

                //追加レコード数
                {
                    // Numbers the non-empty T_11 slots across all 22. T_11_11 is a 0/1 presence
                    // flag and T_11_12 the running position; for example, entries in slots 2, 13
                    // and 14 get positions 1, 2 and 3.
                    cnt = 0;
                    for (int i = 1; i <= 22; ++i) {
                        D["KODE06_T_11_11_" + i].I = (D["KODE06_T_11_1_" + i].S != "" ? 1 : 0);
                        cnt += D["KODE06_T_11_11_" + i].I;
                        D["KODE06_T_11_12_" + i].I = (D["KODE06_T_11_11_" + i].I == 1 ? cnt : 0);
                    }
                }

                //異動項目の編集
                for (int i = 1; i <= 12; ++i) {
                    // List T_12 takes code-2 slots and holds only the earlier value, since the
                    // current value is empty for that code.
                    D["KODE06_T_12_1_" + i].S = (D["KKIHON_T_2_14_" + i].I == 2 ? D["KKIHON_T_2_12_" + i].S : "");
                }
                // Uses the same group choice as for T_11 but reads code 2.
                if (D["KOA025_T_3_0_1"].I == 1) {
                    for (int i = 0; i <= 9; ++i) {
                        D["KODE06_T_12_1_" + (13 + i)].S = (D["KOA025_T_3_12_" + (1 + i)].I == 2 ? D["KOA025_T_3_13_" + (1 + i)].S : "");
                    }
                } else if (aosiro == Table_KKIHON.AoSiro.青色) {
                    for (int i = 0; i <= 9; ++i) {
                        D["KODE06_T_12_1_" + (13 + i)].S = (D["KODE06_T_1_101_" + (1 + i)].I == 2 ? D["KODE06_T_1_100_" + (1 + i)].S : "");
                    }
                } else {
                    for (int i = 0; i <= 8; ++i) {
                        D["KODE06_T_12_1_" + (13 + i)].S = (D["KODE06_T_2_101_" + (1 + i)].I == 2 ? D["KODE06_T_2_100_" + (1 + i)].S : "");
                    }
                    D["KODE06_T_12_1_22"].S = "";
                }

                //追加レコード数
                {
                    // Numbers the T_12 entries in the same way as T_11, with T_12_11 as the
                    // presence flag and T_12_12 as the running position.
                    cnt = 0;
                    for (int i = 1; i <= 22; ++i) {
                        D["KODE06_T_12_11_" + i].I = (D["KODE06_T_12_1_" + i].S != "" ? 1 : 0);
                        cnt += D["KODE06_T_12_11_" + i].I;
                        D["KODE06_T_12_12_" + i].I = (D["KODE06_T_12_11_" + i].I == 1 ? cnt : 0);
                    }
                }
                //削除項目の編集
                for (int i = 1; i <= 12; ++i) {
                    // List T_13 takes code-9 slots and holds the current value, the only one
                    // present for that code.
                    D["KODE06_T_13_1_" + i].S = (D["KKIHON_T_2_14_" + i].I == 9 ? D["KODE06_T_4_1_" + i].S : "");
                }
                // Uses the same group choice again. The KOA025 rows use the code alone, while
                // dependents and spouses also need their row flag.
                if (D["KOA025_T_3_0_1"].I == 1) {
                    for (int i = 0; i <= 9; ++i) {
                        D["KODE06_T_13_1_" + (13 + i)].S = (D["KOA025_T_3_12_" + (1 + i)].I == 9 ? D["KODE06_T_3_1_" + (1 + i)].S : "");
                    }
                } else if (aosiro == Table_KKIHON.AoSiro.青色) {
                    for (int i = 0; i <= 9; ++i) {
                        // Because T_1_5 is 0 or 1, the product equals 9 only when the code is 9
                        // and the flag is 1. For example, code 9 with no positive T_1_4 gives 0,
                        // and the slot is left out.
                        D["KODE06_T_13_1_" + (13 + i)].S = (D["KODE06_T_1_101_" + (1 + i)].I * D["KODE06_T_1_5_" + (1 + i)].I == 9 ? D["KODE06_T_1_1_" + (1 + i)].S : "");
                    }
                } else {
                    for (int i = 0; i <= 8; ++i) {
                        // Applies the same product test to spouses, using the flag T_2_5.
                        D["KODE06_T_13_1_" + (13 + i)].S = (D["KODE06_T_2_101_" + (1 + i)].I * D["KODE06_T_2_5_" + (1 + i)].I == 9 ? D["KODE06_T_2_1_" + (1 + i)].S : "");
                    }
                    D["KODE06_T_13_1_22"].S = "";
                }

                //追加レコード数
                {
                    // Numbers the T_13 entries and, in the same pass, sums the T_11 and T_12
                    // presence flags computed in the two blocks above.
                    cnt = 0;
                    int cnt1 = 0;
                    int cnt2 = 0;
                    for (int i = 1; i <= 22; ++i) {
                        D["KODE06_T_13_11_" + i].I = (D["KODE06_T_13_1_" + i].S != "" ? 1 : 0);
                        cnt += D["KODE06_T_13_11_" + i].I;
                        D["KODE06_T_13_12_" + i].I = (D["KODE06_T_13_11_" + i].I == 1 ? cnt : 0);

                        cnt1 += D["KODE06_T_11_11_" + i].I;
                        cnt2 += D["KODE06_T_12_11_" + i].I;
                    }
                    // X_MYNUMBER_CH becomes 1 when T_11 or T_12 holds any entry and 0 otherwise;
                    // T_13 entries do not affect it.
                    D["X_MYNUMBER_CH"].I = cnt1 + cnt2 == 0 ? 0 : 1;
                }
            
            } catch (Exception exception_) {
                // Any exception from the steps above is rethrown as a LambdaException with the
                // message "KODE06 Calc Error", passing the original exception along, so callers
                // see a single exception type.
                throw new LambdaException("KODE06 Calc Error", exception_);
            }
        }
        #endregion
    }
}
