/*
 * Fills the KODE03 form's fields in the DataManager from the rows of the KOB0601 table. Calculate
 * sorts each row by its C1 category into one of 19 slots, adding up the C7 and C9 amounts,
 * counting rows and keeping the C2–C4 text of the first row. It then copies those slot values into
 * numbered KODE03 fields and derives totals and 0/1 flags from them. After that it builds combined
 * name strings: SentoSyumoku and GensenSyumoku join fields already written, and StringCutByByte
 * trims each result to a width budget, appending 他 when a category has more than one qualifying
 * row. Later steps read fields written by earlier ones, so the order of the regions matters.
 */
using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 所得税・消費税申告書付表兼計算書(雑所得の内訳書)（KODE03）のロジック計算部
    /// </summary>
    public class CalculateKODE03 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// Identifies the form this calculator fills; it matches the KODE03 prefix of every field
        /// name written by Calculate.
        /// </summary>
        public string FormName
        {
            get { return "KODE03"; }
        }

        /// <summary>
        /// Builds every value it writes from accumulators filled in this call, so results do not
        /// carry over from earlier runs. Any exception, including an invalid cast when C7 or C9
        /// does not hold a decimal, is wrapped at the end.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Read once here; the loss declaration kinds later drop the group 4 name prefix
                // from the suffix 14–16 return-destination strings.
                Table_KKIHON.SinkokuKind shinkokuKind = Table_KKIHON.GetSinkokuKind(D);

                // Per-category numeric accumulators, one row per slot: column 0 sums C7, 1 sums
                // C9, 2 counts rows whose C7+C9 is positive, 3 becomes 1 once a second row with
                // positive C7 is seen, 4 counts rows with positive C7, and 5 counts all rows. A
                // new decimal array already starts at zero; the loop only makes that explicit.
                decimal[,] syo = new decimal[19, 6];
                for (int i = 0; i < 19; i++)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        syo[i, j] = 0;
                    }
                }

                // Per-category text: columns 0–2 hold C2, C3 and C4 of the first row with positive
                // C7, and columns 3–5 hold C2, C3 and C4 of the first row of any amount. Every
                // cell starts as an empty string, so a category with no rows writes empty strings
                // to its fields.
                string[,] basyo = new string[19, 6];
                for (int i = 0; i < 19; i++)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        basyo[i, j] = "";
                    }
                }

                // Only rows with a non-empty C1 are read, in VIEWIDX order; that order decides
                // which row counts as the first one and so supplies the text kept in basyo.
                foreach (DataRow row in D.T.Tables["KOB0601"].Select("C1 <> ''", "VIEWIDX"))
                {
                    int index = -1;

                    // Maps the category text to its slot. The slot order differs from the numeric
                    // suffix of the output fields: for example, slot 0 (一時) is written to suffix
                    // 11 and slot 1 (営業等) to suffix 1.
                    switch ((string)row["C1"])
                    {
                        // continue applies to the foreach, so a row with an unrecognised category
                        // is skipped entirely and index is never -1 when it is used below.
                        default: continue;
                        case "一時": index = 0; break;
                        case "営業等": index = 1; break;
                        case "株式等譲渡": index = 2; break;
                        case "給与": index = 3; break;
                        case "雑(その他)": index = 4; break;
                        case "雑(年金等)": index = 5; break;
                        case "総合(短期)": index = 6; break;
                        case "総合(長期)": index = 7; break;
                        case "退職": index = 8; break;
                        case "農業": index = 9; break;
                        case "配当(総合)": index = 10; break;
                        case "不動産": index = 11; break;
                        case "利子(総合)": index = 12; break;
                        case "配当(分離)": index = 13; break;
                        case "利子(分離)": index = 14; break;
                        case "利子・配当": index = 15; break;
                        case "雑(業務)": index = 16; break;
                        case "分離(短期)": index = 17; break;
                        case "分離(長期)": index = 18; break;
                    }

                    // Example for 雑(その他) (slot 4): a row with C7=100 and C9=10, followed by a row
                    // with C7=0 and C9=5, gives column 0 = 100, column 1 = 15, column 4 = 1,
                    // column 3 = 0, column 5 = 2 and column 2 = 2.
                    syo[index, 0] += (decimal)row["C7"];
                    syo[index, 1] += (decimal)row["C9"];

                    // Only rows with a positive C7 feed the payer text in basyo columns 0–2 and
                    // the several-payers flag; zero or negative C7 rows still add to the sums
                    // above.
                    if ((decimal)row["C7"] > 0)
                    {
                        syo[index, 4]++;
                        if (syo[index, 4] == 1)
                        {
                            basyo[index, 0] = (string)row["C2"];
                            basyo[index, 1] = (string)row["C3"];
                            basyo[index, 2] = (string)row["C4"];
                        }
                        else if (syo[index, 4] == 2)
                        {
                            // Set on the second qualifying row, so the flag is 1 for any count of
                            // two or more and stays 0 for zero or one.
                            syo[index, 3] = 1;
                        }
                    }

                    // Counts every row of the category regardless of amount; the first row
                    // supplies the text in basyo columns 3–5.
                    syo[index, 5]++;
                    if (syo[index, 5] == 1)
                    {
                        basyo[index, 3] = (string)row["C2"];
                        basyo[index, 4] = (string)row["C3"];
                        basyo[index, 5] = (string)row["C4"];
                    }

                    // A row counts when the combined amount is positive, so C7=-5 with C9=10
                    // counts, while C7=0 with C9=0 does not.
                    if (((decimal)row["C7"] + (decimal)row["C9"]) > 0)
                    {
                        syo[index, 2]++;
                    }
                }

                #region 件数等

                // Suffix numbering used by every field group below: slots 0–18 map to suffixes 11,
                // 1, 13, 6, 8, 7, 9, 10, 12, 2, 5, 3, 4, 14, 15, 16, 17, 18, 19. Group 10 holds
                // the C7 sums.
                D["KODE03_T_1_10_11"].C = syo[0, 0];
                D["KODE03_T_1_10_1"].C = syo[1, 0];
                D["KODE03_T_1_10_13"].C = syo[2, 0];
                D["KODE03_T_1_10_6"].C = syo[3, 0];
                D["KODE03_T_1_10_8"].C = syo[4, 0];
                D["KODE03_T_1_10_7"].C = syo[5, 0];
                D["KODE03_T_1_10_9"].C = syo[6, 0];
                D["KODE03_T_1_10_10"].C = syo[7, 0];
                D["KODE03_T_1_10_12"].C = syo[8, 0];
                D["KODE03_T_1_10_2"].C = syo[9, 0];
                D["KODE03_T_1_10_5"].C = syo[10, 0];
                D["KODE03_T_1_10_3"].C = syo[11, 0];
                D["KODE03_T_1_10_4"].C = syo[12, 0];
                D["KODE03_T_1_10_14"].C = syo[13, 0];
                D["KODE03_T_1_10_15"].C = syo[14, 0];
                D["KODE03_T_1_10_16"].C = syo[15, 0];
                D["KODE03_T_1_10_17"].C = syo[16, 0];
                D["KODE03_T_1_10_18"].C = syo[17, 0];
                D["KODE03_T_1_10_19"].C = syo[18, 0];
                // Suffix 100 totals only slots 13–15 (配当(分離), 利子(分離), 利子・配当). It reads back the
                // fields just written, so it must stay after them.
                D["KODE03_T_1_10_100"].C =
                    D["KODE03_T_1_10_14"].C +
                    D["KODE03_T_1_10_15"].C +
                    D["KODE03_T_1_10_16"].C;

                // Group 11 holds the C9 sums. Slots 6 and 7 (総合(短期) and 総合(長期), suffixes 9 and 10)
                // are not written in this group or in groups 14, 3 and 2.
                D["KODE03_T_1_11_11"].C = syo[0, 1];
                D["KODE03_T_1_11_1"].C = syo[1, 1];
                D["KODE03_T_1_11_13"].C = syo[2, 1];
                D["KODE03_T_1_11_6"].C = syo[3, 1];
                D["KODE03_T_1_11_8"].C = syo[4, 1];
                D["KODE03_T_1_11_7"].C = syo[5, 1];
                D["KODE03_T_1_11_12"].C = syo[8, 1];
                D["KODE03_T_1_11_2"].C = syo[9, 1];
                D["KODE03_T_1_11_5"].C = syo[10, 1];
                D["KODE03_T_1_11_3"].C = syo[11, 1];
                D["KODE03_T_1_11_4"].C = syo[12, 1];
                D["KODE03_T_1_11_14"].C = syo[13, 1];
                D["KODE03_T_1_11_15"].C = syo[14, 1];
                D["KODE03_T_1_11_16"].C = syo[15, 1];
                D["KODE03_T_1_11_17"].C = syo[16, 1];
                D["KODE03_T_1_11_18"].C = syo[17, 1];
                D["KODE03_T_1_11_19"].C = syo[18, 1];
                D["KODE03_T_1_11_100"].C =
                    D["KODE03_T_1_11_14"].C +
                    D["KODE03_T_1_11_15"].C +
                    D["KODE03_T_1_11_16"].C;

                // Group 14 is 1 when the category has at least one row with positive C7, and 0
                // otherwise.
                D["KODE03_T_1_14_11"].C = (syo[0, 4] > 0 ? 1 : 0);
                D["KODE03_T_1_14_1"].C = (syo[1, 4] > 0 ? 1 : 0);
                D["KODE03_T_1_14_13"].C = (syo[2, 4] > 0 ? 1 : 0);
                D["KODE03_T_1_14_6"].C = (syo[3, 4] > 0 ? 1 : 0);
                D["KODE03_T_1_14_8"].C = (syo[4, 4] > 0 ? 1 : 0);
                D["KODE03_T_1_14_7"].C = (syo[5, 4] > 0 ? 1 : 0);
                D["KODE03_T_1_14_12"].C = (syo[8, 4] > 0 ? 1 : 0);
                D["KODE03_T_1_14_2"].C = (syo[9, 4] > 0 ? 1 : 0);
                D["KODE03_T_1_14_5"].C = (syo[10, 4] > 0 ? 1 : 0);
                D["KODE03_T_1_14_3"].C = (syo[11, 4] > 0 ? 1 : 0);
                D["KODE03_T_1_14_4"].C = (syo[12, 4] > 0 ? 1 : 0);
                D["KODE03_T_1_14_14"].C = (syo[13, 4] > 0 ? 1 : 0);
                D["KODE03_T_1_14_15"].C = (syo[14, 4] > 0 ? 1 : 0);
                D["KODE03_T_1_14_16"].C = (syo[15, 4] > 0 ? 1 : 0);
                D["KODE03_T_1_14_17"].C = (syo[16, 4] > 0 ? 1 : 0);
                D["KODE03_T_1_14_18"].C = (syo[17, 4] > 0 ? 1 : 0);
                D["KODE03_T_1_14_19"].C = (syo[18, 4] > 0 ? 1 : 0);

                // Group 3 copies the count of rows whose C7+C9 is positive; GensenSyumoku later
                // tests this count to decide whether to append 他.
                D["KODE03_T_1_3_11"].C = syo[0, 2];
                D["KODE03_T_1_3_1"].C = syo[1, 2];
                D["KODE03_T_1_3_13"].C = syo[2, 2];
                D["KODE03_T_1_3_6"].C = syo[3, 2];
                D["KODE03_T_1_3_8"].C = syo[4, 2];
                D["KODE03_T_1_3_7"].C = syo[5, 2];
                D["KODE03_T_1_3_12"].C = syo[8, 2];
                D["KODE03_T_1_3_2"].C = syo[9, 2];
                D["KODE03_T_1_3_5"].C = syo[10, 2];
                D["KODE03_T_1_3_3"].C = syo[11, 2];
                D["KODE03_T_1_3_4"].C = syo[12, 2];
                D["KODE03_T_1_3_14"].C = syo[13, 2];
                D["KODE03_T_1_3_15"].C = syo[14, 2];
                D["KODE03_T_1_3_16"].C = syo[15, 2];
                D["KODE03_T_1_3_17"].C = syo[16, 2];
                D["KODE03_T_1_3_18"].C = syo[17, 2];
                D["KODE03_T_1_3_19"].C = syo[18, 2];
                #endregion

                #region 支払者の名称等
                // Groups 4, 5 and 6 take C2, C3 and C4 of the first positive-C7 row, only for the
                // categories listed; SentoSyumoku and the suffix 12–16 strings join them later.
                D["KODE03_T_1_4_11"].S = basyo[0, 0];
                D["KODE03_T_1_4_8"].S = basyo[4, 0];
                D["KODE03_T_1_4_9"].S = basyo[6, 0];
                D["KODE03_T_1_4_10"].S = basyo[7, 0];
                D["KODE03_T_1_4_5"].S = basyo[10, 0];
                D["KODE03_T_1_4_14"].S = basyo[13, 0];
                D["KODE03_T_1_4_15"].S = basyo[14, 0];
                D["KODE03_T_1_4_16"].S = basyo[15, 0];
                D["KODE03_T_1_4_17"].S = basyo[16, 0];

                D["KODE03_T_1_5_11"].S = basyo[0, 1];
                D["KODE03_T_1_5_8"].S = basyo[4, 1];
                D["KODE03_T_1_5_9"].S = basyo[6, 1];
                D["KODE03_T_1_5_10"].S = basyo[7, 1];
                D["KODE03_T_1_5_12"].S = basyo[8, 1];
                D["KODE03_T_1_5_5"].S = basyo[10, 1];
                D["KODE03_T_1_5_14"].S = basyo[13, 1];
                D["KODE03_T_1_5_15"].S = basyo[14, 1];
                D["KODE03_T_1_5_16"].S = basyo[15, 1];
                D["KODE03_T_1_5_17"].S = basyo[16, 1];

                D["KODE03_T_1_6_11"].S = basyo[0, 2];
                D["KODE03_T_1_6_8"].S = basyo[4, 2];
                D["KODE03_T_1_6_9"].S = basyo[6, 2];
                D["KODE03_T_1_6_10"].S = basyo[7, 2];
                D["KODE03_T_1_6_12"].S = basyo[8, 2];
                D["KODE03_T_1_6_5"].S = basyo[10, 2];
                D["KODE03_T_1_6_14"].S = basyo[13, 2];
                D["KODE03_T_1_6_15"].S = basyo[14, 2];
                D["KODE03_T_1_6_16"].S = basyo[15, 2];
                D["KODE03_T_1_6_17"].S = basyo[16, 2];

                // Group 1 carries the several-payers flag (0 or 1). SentoSyumoku and the suffix
                // 12–16 strings read it to choose between a plain cut and a shorter cut followed
                // by 他.
                D["KODE03_T_1_1_11"].C = syo[0, 3];
                D["KODE03_T_1_1_8"].C = syo[4, 3];
                D["KODE03_T_1_1_9"].C = syo[6, 3];
                D["KODE03_T_1_1_10"].C = syo[7, 3];
                D["KODE03_T_1_1_12"].C = syo[8, 3];
                D["KODE03_T_1_1_5"].C = syo[10, 3];
                D["KODE03_T_1_1_14"].C = syo[13, 3];
                D["KODE03_T_1_1_15"].C = syo[14, 3];
                D["KODE03_T_1_1_16"].C = syo[15, 3];
                D["KODE03_T_1_1_17"].C = syo[16, 3];

                // Groups 7, 8 and 9 take C2, C3 and C4 of the first row of the category whatever
                // its amount, for all slots except 6 and 7.
                D["KODE03_T_1_7_11"].S = basyo[0, 3];
                D["KODE03_T_1_7_1"].S = basyo[1, 3];
                D["KODE03_T_1_7_13"].S = basyo[2, 3];
                D["KODE03_T_1_7_6"].S = basyo[3, 3];
                D["KODE03_T_1_7_8"].S = basyo[4, 3];
                D["KODE03_T_1_7_7"].S = basyo[5, 3];
                D["KODE03_T_1_7_12"].S = basyo[8, 3];
                D["KODE03_T_1_7_2"].S = basyo[9, 3];
                D["KODE03_T_1_7_5"].S = basyo[10, 3];
                D["KODE03_T_1_7_3"].S = basyo[11, 3];
                D["KODE03_T_1_7_4"].S = basyo[12, 3];
                D["KODE03_T_1_7_14"].S = basyo[13, 3];
                D["KODE03_T_1_7_15"].S = basyo[14, 3];
                D["KODE03_T_1_7_16"].S = basyo[15, 3];
                D["KODE03_T_1_7_17"].S = basyo[16, 3];
                D["KODE03_T_1_7_18"].S = basyo[17, 3];
                D["KODE03_T_1_7_19"].S = basyo[18, 3];

                D["KODE03_T_1_8_11"].S = basyo[0, 4];
                D["KODE03_T_1_8_1"].S = basyo[1, 4];
                D["KODE03_T_1_8_13"].S = basyo[2, 4];
                D["KODE03_T_1_8_6"].S = basyo[3, 4];
                D["KODE03_T_1_8_8"].S = basyo[4, 4];
                D["KODE03_T_1_8_7"].S = basyo[5, 4];
                D["KODE03_T_1_8_12"].S = basyo[8, 4];
                D["KODE03_T_1_8_2"].S = basyo[9, 4];
                D["KODE03_T_1_8_5"].S = basyo[10, 4];
                D["KODE03_T_1_8_3"].S = basyo[11, 4];
                D["KODE03_T_1_8_4"].S = basyo[12, 4];
                D["KODE03_T_1_8_14"].S = basyo[13, 4];
                D["KODE03_T_1_8_15"].S = basyo[14, 4];
                D["KODE03_T_1_8_16"].S = basyo[15, 4];
                D["KODE03_T_1_8_17"].S = basyo[16, 4];
                D["KODE03_T_1_8_18"].S = basyo[17, 4];
                D["KODE03_T_1_8_19"].S = basyo[18, 4];

                D["KODE03_T_1_9_11"].S = basyo[0, 5];
                D["KODE03_T_1_9_1"].S = basyo[1, 5];
                D["KODE03_T_1_9_13"].S = basyo[2, 5];
                D["KODE03_T_1_9_6"].S = basyo[3, 5];
                D["KODE03_T_1_9_8"].S = basyo[4, 5];
                D["KODE03_T_1_9_7"].S = basyo[5, 5];
                D["KODE03_T_1_9_12"].S = basyo[8, 5];
                D["KODE03_T_1_9_2"].S = basyo[9, 5];
                D["KODE03_T_1_9_5"].S = basyo[10, 5];
                D["KODE03_T_1_9_3"].S = basyo[11, 5];
                D["KODE03_T_1_9_4"].S = basyo[12, 5];
                D["KODE03_T_1_9_14"].S = basyo[13, 5];
                D["KODE03_T_1_9_15"].S = basyo[14, 5];
                D["KODE03_T_1_9_16"].S = basyo[15, 5];
                D["KODE03_T_1_9_17"].S = basyo[16, 5];
                D["KODE03_T_1_9_18"].S = basyo[17, 5];
                D["KODE03_T_1_9_19"].S = basyo[18, 5];

                // Group 2 flags categories whose C9 sum is positive. It reads group 11, so it must
                // follow that group.
                D["KODE03_T_1_2_1"].C = D["KODE03_T_1_11_1"].C > 0 ? 1 : 0;
                D["KODE03_T_1_2_2"].C = D["KODE03_T_1_11_2"].C > 0 ? 1 : 0;
                D["KODE03_T_1_2_3"].C = D["KODE03_T_1_11_3"].C > 0 ? 1 : 0;
                D["KODE03_T_1_2_4"].C = D["KODE03_T_1_11_4"].C > 0 ? 1 : 0;
                D["KODE03_T_1_2_5"].C = D["KODE03_T_1_11_5"].C > 0 ? 1 : 0;
                D["KODE03_T_1_2_6"].C = D["KODE03_T_1_11_6"].C > 0 ? 1 : 0;
                D["KODE03_T_1_2_7"].C = D["KODE03_T_1_11_7"].C > 0 ? 1 : 0;
                D["KODE03_T_1_2_8"].C = D["KODE03_T_1_11_8"].C > 0 ? 1 : 0;
                D["KODE03_T_1_2_11"].C = D["KODE03_T_1_11_11"].C > 0 ? 1 : 0;
                D["KODE03_T_1_2_12"].C = D["KODE03_T_1_11_12"].C > 0 ? 1 : 0;
                D["KODE03_T_1_2_13"].C = D["KODE03_T_1_11_13"].C > 0 ? 1 : 0;
                D["KODE03_T_1_2_14"].C = D["KODE03_T_1_11_14"].C > 0 ? 1 : 0;
                D["KODE03_T_1_2_15"].C = D["KODE03_T_1_11_15"].C > 0 ? 1 : 0;
                D["KODE03_T_1_2_16"].C = D["KODE03_T_1_11_16"].C > 0 ? 1 : 0;
                D["KODE03_T_1_2_17"].C = D["KODE03_T_1_11_17"].C > 0 ? 1 : 0;
                D["KODE03_T_1_2_18"].C = D["KODE03_T_1_11_18"].C > 0 ? 1 : 0;
                D["KODE03_T_1_2_19"].C = D["KODE03_T_1_11_19"].C > 0 ? 1 : 0;
                // The flag totals count categories, not rows: three categories with a positive C9
                // sum give 3, however many rows each has.
                D["KODE03_T_1_2_100"].C = D["KODE03_T_1_2_1"].C +
                                          D["KODE03_T_1_2_2"].C + D["KODE03_T_1_2_3"].C + D["KODE03_T_1_2_4"].C +
                                          D["KODE03_T_1_2_5"].C + D["KODE03_T_1_2_6"].C + D["KODE03_T_1_2_7"].C +
                                          D["KODE03_T_1_2_8"].C + D["KODE03_T_1_2_11"].C + D["KODE03_T_1_2_12"].C +
                                          D["KODE03_T_1_2_13"].C + D["KODE03_T_1_2_14"].C + D["KODE03_T_1_2_15"].C +
                                          D["KODE03_T_1_2_16"].C + D["KODE03_T_1_2_17"].C + D["KODE03_T_1_2_18"].C +
                                          D["KODE03_T_1_2_19"].C;

                D["KODE03_T_1_14_100"].C = D["KODE03_T_1_14_1"].C + D["KODE03_T_1_14_2"].C +
                                          D["KODE03_T_1_14_3"].C + D["KODE03_T_1_14_4"].C +
                                          D["KODE03_T_1_14_5"].C + D["KODE03_T_1_14_6"].C + D["KODE03_T_1_14_7"].C +
                                          D["KODE03_T_1_14_8"].C + D["KODE03_T_1_14_11"].C + D["KODE03_T_1_14_12"].C + 
                                          D["KODE03_T_1_14_13"].C + D["KODE03_T_1_14_14"].C + D["KODE03_T_1_14_15"].C +
                                          D["KODE03_T_1_14_16"].C + D["KODE03_T_1_14_17"].C + D["KODE03_T_1_14_18"].C +
                                          D["KODE03_T_1_14_19"].C;

                // Row-count total over every category that has a group 3 field.
                D["KODE03_T_1_3_100"].C = D["KODE03_T_1_3_1"].C + D["KODE03_T_1_3_2"].C + D["KODE03_T_1_3_3"].C +
                                          D["KODE03_T_1_3_4"].C + D["KODE03_T_1_3_5"].C + D["KODE03_T_1_3_6"].C +
                                          D["KODE03_T_1_3_7"].C + D["KODE03_T_1_3_8"].C + D["KODE03_T_1_3_11"].C +
                                          D["KODE03_T_1_3_12"].C + D["KODE03_T_1_3_13"].C +
                                          D["KODE03_T_1_3_14"].C + D["KODE03_T_1_3_15"].C + D["KODE03_T_1_3_16"].C +
                                          D["KODE03_T_1_3_17"].C + D["KODE03_T_1_3_18"].C + D["KODE03_T_1_3_19"].C;
                #endregion

                #region 戻り先
                // Each call joins groups 4, 5 and 6 of one category into a name string of at most
                // 60 width units, cut according to that category's group 1 flag.
                D["KODE03_T_1_12_5"].S = SentoSyumoku(D,
                    "KODE03_T_1_1_5", "KODE03_T_1_4_5", "KODE03_T_1_5_5", "KODE03_T_1_6_5");
                D["KODE03_T_1_12_8"].S = SentoSyumoku(D,
                    "KODE03_T_1_1_8", "KODE03_T_1_4_8", "KODE03_T_1_5_8", "KODE03_T_1_6_8");
                D["KODE03_T_1_12_9"].S = SentoSyumoku(D,
                    "KODE03_T_1_1_9", "KODE03_T_1_4_9", "KODE03_T_1_5_9", "KODE03_T_1_6_9");
                D["KODE03_T_1_12_10"].S = SentoSyumoku(D,
                    "KODE03_T_1_1_10", "KODE03_T_1_4_10", "KODE03_T_1_5_10", "KODE03_T_1_6_10");
                D["KODE03_T_1_12_11"].S = SentoSyumoku(D,
                    "KODE03_T_1_1_11", "KODE03_T_1_4_11", "KODE03_T_1_5_11", "KODE03_T_1_6_11");

                // One Row/Cell pair is reused for every MultiInputCheckStr call below. MaxLine and
                // MaxInt are set on cellA before each batch, so moving a call across those
                // assignments changes the limits it is checked against.
                Row RowA = new Row();
                Cell cellA = new Cell();
                cellA.MultiLine = true;
                string sA = "";

                // Suffix 12 joins groups 5 and 6 only, with no group 4 prefix, and its second test
                // reads group 1 through .C, where suffixes 14–16 use .I.
                sA = D["KODE03_T_1_5_12"].S + D["KODE03_T_1_6_12"].S;
                // Budget of 32 units: when the flag is 1, only 30 units are kept, so the appended
                // 他 brings the string back to at most 32.
                if (D["KODE03_T_1_1_12"].I == 0)       // 非表示のときは単にカット
                    sA = this.StringCutByByte(sA, 32);
                else if (D["KODE03_T_1_1_12"].C == 1)   // 他がONで本体を一つ減らす
                    sA = this.StringCutByByte(sA, 32 - 2) + "他";  // ２バイトの「他」が可変幅により空いてしまうことへの対策

                // Limits that apply to the return-destination strings of suffixes 12, 14, 15 and
                // 16.
                cellA.MaxLine = 2;
                cellA.MaxInt = 16;
                sA = RowA.MultiInputCheckStr(cellA, sA);
                D["KODE03_T_1_12_12"].S = sA;

                sA = D["KODE03_T_1_5_14"].S + D["KODE03_T_1_6_14"].S;
                // For loss declarations (損失, 損失震災), or when group 4 is empty, the string is groups
                // 5 and 6 alone. Otherwise group 4 and a ・ separator come first, so A, B and C
                // become A・BC.
                sA = shinkokuKind == Table_KKIHON.SinkokuKind.損失 || shinkokuKind == Table_KKIHON.SinkokuKind.損失震災 || D["KODE03_T_1_4_14"].S == "" ? sA : D["KODE03_T_1_4_14"].S + "・" + sA;
                if (D["KODE03_T_1_1_14"].I == 0)       // 非表示のときは単にカット
                    sA = this.StringCutByByte(sA, 32);
                else if (D["KODE03_T_1_1_14"].I == 1)   // 他がONで本体を一つ減らす
                    sA = this.StringCutByByte(sA, 32 - 2) + "他";  // ２バイトの「他」が可変幅により空いてしまうことへの対策

                // The checked result is stored here, and the 12_100 choice below compares these
                // stored values with the empty string.
                D["KODE03_T_1_12_14"].S = RowA.MultiInputCheckStr(cellA, sA);

                sA = D["KODE03_T_1_5_15"].S + D["KODE03_T_1_6_15"].S;
                sA = shinkokuKind == Table_KKIHON.SinkokuKind.損失 || shinkokuKind == Table_KKIHON.SinkokuKind.損失震災 || D["KODE03_T_1_4_15"].S == "" ? sA : D["KODE03_T_1_4_15"].S + "・" + sA;
                if (D["KODE03_T_1_1_15"].I == 0)       // 非表示のときは単にカット
                    sA = this.StringCutByByte(sA, 32);
                else if (D["KODE03_T_1_1_15"].I == 1)   // 他がONで本体を一つ減らす
                    sA = this.StringCutByByte(sA, 32 - 2) + "他";  // ２バイトの「他」が可変幅により空いてしまうことへの対策

                D["KODE03_T_1_12_15"].S = RowA.MultiInputCheckStr(cellA, sA);

                sA = D["KODE03_T_1_5_16"].S + D["KODE03_T_1_6_16"].S;
                sA = shinkokuKind == Table_KKIHON.SinkokuKind.損失 || shinkokuKind == Table_KKIHON.SinkokuKind.損失震災 || D["KODE03_T_1_4_16"].S == "" ? sA : D["KODE03_T_1_4_16"].S + "・" + sA;
                if (D["KODE03_T_1_1_16"].I == 0)       // 非表示のときは単にカット
                    sA = this.StringCutByByte(sA, 32);
                else if (D["KODE03_T_1_1_16"].I == 1)   // 他がONで本体を一つ減らす
                    sA = this.StringCutByByte(sA, 32 - 2) + "他";  // ２バイトの「他」が可変幅により空いてしまうことへの対策

                D["KODE03_T_1_12_16"].S = RowA.MultiInputCheckStr(cellA, sA);

                // 12_100 takes the first non-empty value of suffixes 14, 15 and 16, in that order,
                // or the empty string when all three are empty.
                if (D["KODE03_T_1_12_14"].S == "")
                {
                    if (D["KODE03_T_1_12_15"].S == "")
                    {
                        if (D["KODE03_T_1_12_16"].S == "")
                            D["KODE03_T_1_12_100"].S = "";
                        else
                            D["KODE03_T_1_12_100"].S = D["KODE03_T_1_12_16"].S;
                    }
                    else
                    {
                        D["KODE03_T_1_12_100"].S = D["KODE03_T_1_12_15"].S;
                    }
                }
                else
                {
                    D["KODE03_T_1_12_100"].S = D["KODE03_T_1_12_14"].S;
                }
                #endregion

                #region 内訳書
                // The breakdown strings use a larger MaxInt than the return-destination strings.
                // cellA keeps these settings for every later call in Calculate.
                cellA.MaxLine = 2;
                cellA.MaxInt = 28;
                // Each breakdown string joins groups 8 and 9 (C3 and C4 of the category's first
                // row) through GensenSyumoku and then passes it through the same line check.
                D["KODE03_T_1_13_1"].S = RowA.MultiInputCheckStr(cellA, this.GensenSyumoku(D,
                    "KODE03_T_1_3_1", "KODE03_T_1_8_1", "KODE03_T_1_9_1"));
                D["KODE03_T_1_13_2"].S = RowA.MultiInputCheckStr(cellA, this.GensenSyumoku(D,
                    "KODE03_T_1_3_2", "KODE03_T_1_8_2", "KODE03_T_1_9_2"));
                D["KODE03_T_1_13_3"].S = RowA.MultiInputCheckStr(cellA, this.GensenSyumoku(D,
                    "KODE03_T_1_3_3", "KODE03_T_1_8_3", "KODE03_T_1_9_3"));
                D["KODE03_T_1_13_4"].S = RowA.MultiInputCheckStr(cellA, this.GensenSyumoku(D,
                    "KODE03_T_1_3_4", "KODE03_T_1_8_4", "KODE03_T_1_9_4"));
                D["KODE03_T_1_13_5"].S = RowA.MultiInputCheckStr(cellA, this.GensenSyumoku(D,
                    "KODE03_T_1_3_5", "KODE03_T_1_8_5", "KODE03_T_1_9_5"));
                D["KODE03_T_1_13_6"].S = RowA.MultiInputCheckStr(cellA, this.GensenSyumoku(D,
                    "KODE03_T_1_3_6", "KODE03_T_1_8_6", "KODE03_T_1_9_6"));
                D["KODE03_T_1_13_7"].S = RowA.MultiInputCheckStr(cellA, this.GensenSyumoku(D,
                    "KODE03_T_1_3_7", "KODE03_T_1_8_7", "KODE03_T_1_9_7"));
                D["KODE03_T_1_13_8"].S = RowA.MultiInputCheckStr(cellA, this.GensenSyumoku(D,
                    "KODE03_T_1_3_8", "KODE03_T_1_8_8", "KODE03_T_1_9_8"));

                D["KODE03_T_1_13_11"].S = RowA.MultiInputCheckStr(cellA, this.GensenSyumoku(D,
                    "KODE03_T_1_3_11", "KODE03_T_1_8_11", "KODE03_T_1_9_11"));
                D["KODE03_T_1_13_12"].S = RowA.MultiInputCheckStr(cellA, this.GensenSyumoku(D,
                    "KODE03_T_1_3_12", "KODE03_T_1_8_12", "KODE03_T_1_9_12"));
                D["KODE03_T_1_13_13"].S = RowA.MultiInputCheckStr(cellA, this.GensenSyumoku(D,
                    "KODE03_T_1_3_13", "KODE03_T_1_8_13", "KODE03_T_1_9_13"));

                D["KODE03_T_1_13_14"].S = RowA.MultiInputCheckStr(cellA, this.GensenSyumoku(D,
                    "KODE03_T_1_3_14", "KODE03_T_1_8_14", "KODE03_T_1_9_14"));
                D["KODE03_T_1_13_15"].S = RowA.MultiInputCheckStr(cellA, this.GensenSyumoku(D,
                    "KODE03_T_1_3_15", "KODE03_T_1_8_15", "KODE03_T_1_9_15"));
                D["KODE03_T_1_13_16"].S = RowA.MultiInputCheckStr(cellA, this.GensenSyumoku(D,
                    "KODE03_T_1_3_16", "KODE03_T_1_8_16", "KODE03_T_1_9_16"));
                D["KODE03_T_1_13_17"].S = RowA.MultiInputCheckStr(cellA, this.GensenSyumoku(D,
                    "KODE03_T_1_3_17", "KODE03_T_1_8_17", "KODE03_T_1_9_17"));
                D["KODE03_T_1_13_18"].S = RowA.MultiInputCheckStr(cellA, this.GensenSyumoku(D,
                    "KODE03_T_1_3_18", "KODE03_T_1_8_18", "KODE03_T_1_9_18"));
                D["KODE03_T_1_13_19"].S = RowA.MultiInputCheckStr(cellA, this.GensenSyumoku(D,
                    "KODE03_T_1_3_19", "KODE03_T_1_8_19", "KODE03_T_1_9_19"));
                #endregion
            }
            catch (Exception e)
            {
                // Keeps the original exception as the inner one. Fields assigned before the
                // failure keep their new values.
                throw new LambdaException("KODE03 Calc Error", e);
            }
        }

        /// <summary>
        /// Returns the longest prefix of source_ whose width, counting half-width characters as 1
        /// and others as 2, stays within length_. With limit 3, 'ABあい' becomes 'AB': the full-width
        /// あ would raise the width from 2 to 4, so one unit is left unused. A null source_ throws
        /// at the Length access; the exception is caught and the empty string is returned.
        /// </summary>
        private string StringCutByByte(string source_, int length_)
        {
            string u = "";
            int byteLength = 0;

            try
            {
                for (int i = 0; i < source_.Length; i++)
                {
                    byteLength += Row.IsHalfWidth(source_[i].ToString()) ? 1 : 2;
                    // The loop stops at the first character that overflows, so later narrower
                    // characters are never packed into the remaining space.
                    if (byteLength > length_)
                        break;
                    u += source_[i].ToString();
                }
            }
            catch (Exception)
            {
            }

            // If any other exception is caught inside the loop, the prefix built up to that point
            // is returned.
            return u;
        }

        /// <summary>
        /// Builds group4・group5group6 for one category, dropping the separator when group 4 is
        /// empty. It then trims the result by the refFNO_ flag: 0 cuts to 60 units, 1 cuts to 58
        /// and appends 他, and any other value leaves the string untrimmed.
        /// </summary>
        private string SentoSyumoku(DataManager d_, string refFNO_, string fNo1_, string fNo2_, string fNo3_)
        {
            string sA = (d_[fNo1_].S == "" ? "" : d_[fNo1_].S + "・") + d_[fNo2_].S + d_[fNo3_].S;

            int maxLen = 60;
            if (d_[refFNO_].I == 0)
                sA = this.StringCutByByte(sA, maxLen);
            else if (d_[refFNO_].I == 1)
                sA = this.StringCutByByte(sA, maxLen - 2) + "他";

            return sA;
        }

        /// <summary>
        /// Joins the two text fields. Only when the row count in the KODE03_T_1_3_B field is more
        /// than 1 does it cut the result to 54 units and append 他; with one row or none, the joined
        /// string is returned without cutting.
        /// </summary>
        private string GensenSyumoku(DataManager D, string KODE03_T_1_3_B, string KODE03_T_1_8_B, string KODE03_T_1_9_B)
        {
            string sA = D[KODE03_T_1_8_B].S + D[KODE03_T_1_9_B].S;
            if (D[KODE03_T_1_3_B].I > 1)
                sA = this.StringCutByByte(sA, 54) + "他";

            return sA;
        }

        #endregion
    }
}
