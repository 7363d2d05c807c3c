/*
 * Two passes that rewrite a loaded JalvaTia.Lambda.DataManager in place, each ending with a full
 * recalculation. ConvertSyusei.Execute runs its correction steps in a fixed order, then
 * ConvertMain.ConvertAtoShori and CalculateMain.AllExecute, so both of those see every edited
 * value. ConvertYomikomi.Execute handles loaded data: it sets the kind and marker fields, adjusts
 * KOB131 flags by a date range, normalizes one multi-line text, clears many values and removes
 * fields, then recalculates. The only shared state is the DataManager passed in. Each Execute
 * wraps any failure in a LambdaException that carries the class name and keeps the original as the
 * inner exception.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalvaTia.Shotoku35 {
    /// <summary>
    /// Groups the numbered correction steps that Execute runs one after another on the same
    /// DataManager.
    /// </summary>
    public static class ConvertSyusei {
        /// <summary>
        /// Edits are applied directly to D and nothing here undoes them. If a later step throws,
        /// the earlier changes stay in D, and the caller only receives the wrapped exception.
        /// </summary>
        public static void Execute(JalvaTia.Lambda.DataManager D) {
            try {
                ZeroSyusei(D);
                FirstSyusei(D);
                SecondSyusei(D);
                ThirdSyusei(D);
                NinthSyusei(D);
                // Runs after every correction step, so it works on the reclassified kind, the new
                // KOA025_T_6_3_3 value and the cleared fields.
                ConvertMain.ConvertAtoShori(D);
                // The final recalculation gets a fresh EventArgs, so totals are rebuilt from the
                // values the steps above left behind.
                CalculateMain.AllExecute(D, new EventArgs());
            } catch(Exception ex) {
                // The text names this class, which lets a caller tell this failure apart from the
                // ConvertYomikomi one. The cause is kept as the inner exception.
                throw new JalvaTia.VelsaLia.LambdaException("データ変換エラー <ConvertSyusei>", ex);
            }
        }
        /// <summary>
        /// ZERO修正
        /// </summary>
        public static void ZeroSyusei(JalvaTia.Lambda.DataManager D) {
            
        }
        /// <summary>
        /// 1次修正
        /// </summary>
        public static void FirstSyusei(JalvaTia.Lambda.DataManager D) {
            //修正申告区分設定
            switch(D["KKIHON_T_1_21_1"].S) {
                // Both "確定" and "修正" map to the same enum member, and so do both "準確" variants.
                // The int code goes into X_SHINKOKUKBNkubunCD, and KKIHON_T_1_21_1 is overwritten
                // with the member name. On a second run that name matches no case, so neither
                // field changes. Any other value, including an empty one, also leaves both fields
                // untouched.
                case "確定":
                case "修正":
                    // Casting the enum to int stores its numeric code. ToString on the next line
                    // stores the member's name, not that number.
                    D["X_SHINKOKUKBNkubunCD"].I = (int)JalvaTia.Lambda.ShinkokuKubunCD.確定申告書等作成;
                    D["KKIHON_T_1_21_1"].SS = JalvaTia.Lambda.ShinkokuKubunCD.確定申告書等作成.ToString();
                    break;
                case "準確":
                case "準確修正":
                    D["X_SHINKOKUKBNkubunCD"].I = (int)JalvaTia.Lambda.ShinkokuKubunCD.準確申告書等作成;
                    D["KKIHON_T_1_21_1"].SS = JalvaTia.Lambda.ShinkokuKubunCD.準確申告書等作成.ToString();
                    break;
            }
            // Set unconditionally, whatever kind was matched above.
            D["KZKIHO_T_1_1_11"].SS = "1";
            // The attribute is set to 入力 before the value is written, so the field is left
            // enterable and holds the computed difference.
            D["KOA025_T_6_3_3"].A = JalvaTia.Lambda.FieldAttribute.入力;
            // No lower bound is applied. For example, 500000 minus 120000 gives "380000", while
            // 100 minus 300 gives "-200".
            D["KOA025_T_6_3_3"].SS = (D["KOA025_T_6_1_16"].C - D["KOA025_T_6_1_17"].C).ToString();
        }
        /// <summary>
        /// 2次修正
        /// </summary>
        public static void SecondSyusei(JalvaTia.Lambda.DataManager D) {
            // Only the display attributes change. The stored values of both fields are left as
            // they are.
            D["KOA025_T_6_3_4"].A = JalvaTia.Lambda.FieldAttribute.非表示;
            D["TEA060_T_4_1_5"].A = JalvaTia.Lambda.FieldAttribute.非表示;
        }
        /// <summary>
        /// 3次修正
        /// </summary>
        public static void ThirdSyusei(JalvaTia.Lambda.DataManager D) {

        }
        /// <summary>
        /// 修正
        /// </summary>
        public static void NinthSyusei(JalvaTia.Lambda.DataManager D) {
            // Clears three date-part fields and six KZDAIR scalars, then zeroes the matching
            // columns in each KZDAIZ1 row.
            D.DeleteValue("X_TEISYUTSUDAYyy");
            D.DeleteValue("X_TEISYUTSUDAYmm");
            D.DeleteValue("X_TEISYUTSUDAYdd");
            D.DeleteValue("KZDAIR_T_1_1_2");
            D.DeleteValue("KZDAIR_T_1_1_3");
            D.DeleteValue("KZDAIR_T_1_1_4");
            D.DeleteValue("KZDAIR_T_8_1_2");
            D.DeleteValue("KZDAIR_T_8_1_3");
            D.DeleteValue("KZDAIR_T_8_1_4");
            // The DataTableCollection name indexer returns null for a missing table, so a missing
            // KZDAIZ1 ends in an exception that Execute wraps. An empty table simply skips the
            // loop.
            foreach(DataRow r in D.T.Tables["KZDAIZ1"].Rows) {
                // BeginEdit and EndEdit group the column writes into one row edit, so row-change
                // events and checks run once, when EndEdit is called.
                r.BeginEdit();
                r["C2"] = 0;
                r["C3"] = 0;
                r["C4"] = 0;
                r["C502"] = 0;
                r["C503"] = 0;
                r["C504"] = 0;
                r.EndEdit();
            }
            // Same pattern as KZDAIR/KZDAIZ1: three KZTMP1 scalars are cleared and columns C18 to
            // C20 of every KZTMZ11 row are set to 0.
            D.DeleteValue("KZTMP1_T_1_1_36");
            D.DeleteValue("KZTMP1_T_1_1_37");
            D.DeleteValue("KZTMP1_T_1_1_38");
            foreach(DataRow r in D.T.Tables["KZTMZ11"].Rows) {
                r.BeginEdit();
                r["C18"] = 0;
                r["C19"] = 0;
                r["C20"] = 0;
                r.EndEdit();
            }
            // Mirrors the KZTMP1 block for KZTMP2 and the KZTMZ21 table, with the same key
            // suffixes and the same columns.
            D.DeleteValue("KZTMP2_T_1_1_36");
            D.DeleteValue("KZTMP2_T_1_1_37");
            D.DeleteValue("KZTMP2_T_1_1_38");
            foreach(DataRow r in D.T.Tables["KZTMZ21"].Rows) {
                r.BeginEdit();
                r["C18"] = 0;
                r["C19"] = 0;
                r["C20"] = 0;
                r.EndEdit();
            }
            //添付台紙
            D.DeleteValue("TEA060_T_2_3_1");
            D.DeleteValue("TEA060_T_2_3_2");
            D.DeleteValue("TEA060_T_2_3_3");
            D.DeleteValue("TEA060_T_2_3_5");
            D.DeleteValue("TEA060_T_2_3_6");
            D.DeleteValue("TEA060_T_2_3_7");
            D.DeleteValue("TEA060_T_2_3_9");
            D.DeleteValue("TEA060_T_2_3_10");
            D.DeleteValue("TEA060_T_2_3_11");
            D.DeleteValue("TEA060_T_2_3_12");
            D.DeleteValue("TEA060_T_2_3_13");
            D.DeleteValue("TEA060_T_2_3_16");
            D.DeleteValue("TEA060_T_2_3_17");
            D.DeleteValue("TEA060_T_2_3_18");
            D.DeleteValue("TEA060_T_2_3_19");
            D.DeleteValue("TEA060_T_2_3_20");
            D.DeleteValue("TEA060_T_2_3_21");
            D.DeleteValue("TEA060_T_2_3_27");
            D.DeleteValue("TEA060_T_2_3_28");
            D.DeleteValue("TEA060_T_2_4_16");
            D.DeleteValue("TEA060_T_2_4_17");
            D.DeleteValue("TEA060_T_2_4_18");
            D.DeleteValue("TEA060_T_2_4_19");
            D.DeleteValue("TEA060_T_2_4_20");
            D.DeleteValue("TEA060_T_2_4_21");
            D.DeleteValue("TEA060_T_2_4_25");
            D.DeleteValue("TEA060_T_2_4_26");
            // The TEA060 keys cleared here are explicit picks, not ranges, so gaps such as _2_3_4
            // or _2_5_4 are kept. Any new key must be added by hand.
            D.DeleteValue("TEA060_T_2_5_1");
            D.DeleteValue("TEA060_T_2_5_2");
            D.DeleteValue("TEA060_T_2_5_3");
            D.DeleteValue("TEA060_T_2_5_5");
            D.DeleteValue("TEA060_T_2_5_6");
            D.DeleteValue("TEA060_T_2_5_7");
            D.DeleteValue("TEA060_T_2_5_9");
            D.DeleteValue("TEA060_T_2_5_10");
            D.DeleteValue("TEA060_T_2_5_11");
            D.DeleteValue("TEA060_T_2_5_12");
            D.DeleteValue("TEA060_T_2_5_13");
            D.DeleteValue("TEA060_T_2_5_16");
            D.DeleteValue("TEA060_T_2_5_17");
            D.DeleteValue("TEA060_T_2_5_18");
            D.DeleteValue("TEA060_T_2_5_19");
            D.DeleteValue("TEA060_T_2_5_20");
            D.DeleteValue("TEA060_T_2_5_21");
            D.DeleteValue("TEA060_T_2_5_23");
            D.DeleteValue("TEA060_T_2_5_24");
            D.DeleteValue("TEA060_T_2_5_25");
            D.DeleteValue("TEA060_T_2_5_26");
            D.DeleteValue("TEA060_T_2_6_21");
            D.DeleteValue("TEA060_T_2_6_23");
            D.DeleteValue("TEA060_T_2_6_24");
            D.DeleteValue("TEA060_T_4_1_1");
            D.DeleteValue("TEA060_T_4_1_2");
            D.DeleteValue("TEA060_T_4_1_3");
            // These columns are set to an empty string rather than 0, unlike the tables above, so
            // each TEA0601 row ends up with text cells C1 to C6 blank.
            foreach(DataRow r in D.T.Tables["TEA0601"].Rows) {
                r.BeginEdit();
                r["C1"] = "";
                r["C2"] = "";
                r["C3"] = "";
                r["C4"] = "";
                r["C5"] = "";
                r["C6"] = "";
                r.EndEdit();
            }
            // Three fixed keys, plus 4 × 26 = 104 generated by the loops, so 107 KOE999 keys are
            // cleared in total.
            D.DeleteValue("KOE999_T_1_0_1");
            D.DeleteValue("KOE999_T_1_0_2");
            D.DeleteValue("KOE999_T_1_0_3");
            for(int i = 1; i <= 4; i++) {
                for(int j = 1; j <= 26; j++) {
                    // Builds keys from both loop counters. For example, i = 3 and j = 12 gives
                    // "KOE999_T_1_3_12".
                    D.DeleteValue("KOE999_T_1_" + i.ToString() + "_" + j.ToString());
                }
            }
            // These two fields are set to "0", not deleted, so they keep a defined value after the
            // correction.
            D["KOF001_T_1_1_12"].SS = "0";
            D["KOF001_T_1_1_23"].SS = "0";

        }
    }
    /// <summary>
    /// Prepares loaded data: it reads and adjusts fields first, removes fields next, and
    /// recalculates last.
    /// </summary>
    public static class ConvertYomikomi {
        public static void Execute(JalvaTia.Lambda.DataManager D) {
            try {
                // Runs before anything in D is changed, so it reads the loaded data as it came in.
                // The next line then overwrites KKIHON_T_1_3_1.
                Table_KKIHON.GetSinkokuKind(D);
                D["KKIHON_T_1_3_1"].SS = "読込データ";               //申告書種別
                // The three branches below cover dates on or after 令和5/1/1, dates from 令和4/1/1 up
                // to but not including 令和5/1/1, and dates before 令和4/1/1. Every date falls into
                // exactly one of them. For example, a date in 令和4 takes the middle branch.
                DateTime dt = CalculateKOB131.KyojuStartDateShintiku(D);
                if(JalvaTia.Lambda.Utility.WarekiToDateTime("令和", "5", "1", "1") <= dt) {
                    // Only the latest range writes KOB131_T_2_0_16, and it leaves KOB131_T_2_0_9
                    // untouched.
                    if(D["KOB131_T_2_0_17"].I == 1) {
                        D["KOB131_T_2_0_16"].SS = "1";
                    }
                } else if(JalvaTia.Lambda.Utility.WarekiToDateTime("令和", "4", "1", "1") <= dt && dt < JalvaTia.Lambda.Utility.WarekiToDateTime("令和", "5", "1", "1")) {
                    // Here only KOB131_T_2_0_17 == 1 leads to KOB131_T_2_0_9 being set to 淡色化 with
                    // value "2".
                    if(D["KOB131_T_2_0_17"].I == 1) {
                        D["KOB131_T_2_0_9"].A = JalvaTia.Lambda.FieldAttribute.淡色化;
                        D["KOB131_T_2_0_9"].SS = "2";
                    }
                } else if(dt < JalvaTia.Lambda.Utility.WarekiToDateTime("令和", "4", "1", "1")) {
                    // The oldest range also accepts KOB131_T_2_0_19 == 1, so it reaches the same
                    // 淡色化 and "2" result in more cases. KOB131_T_2_0_17 is read here before the
                    // field is deleted further down, so this block must stay above that deletion.
                    if(D["KOB131_T_2_0_17"].I == 1 || D["KOB131_T_2_0_19"].I == 1) {
                        D["KOB131_T_2_0_9"].A = JalvaTia.Lambda.FieldAttribute.淡色化;
                        D["KOB131_T_2_0_9"].SS = "2";
                    }
                }
                // Only the value 3 is reset to "0". Every other value is left as loaded.
                if(D["KOB131_T_7_0_1"].I == 3) {
                    D["KOB131_T_7_0_1"].SS = "0";
                }
                D["KOA050_T_4_1_1"].A = JalvaTia.Lambda.FieldAttribute.非表示;
                // A value of 0 in KOA025_T_1_0_1 leaves KOA025_T_1_0_2 enterable. Any other value
                // sets it to 淡色化.
                D["KOA025_T_1_0_2"].A = (D["KOA025_T_1_0_1"].I == 0 ? JalvaTia.Lambda.FieldAttribute.入力 : JalvaTia.Lambda.FieldAttribute.淡色化);
                D.DeleteValue("KOB131_T_7_2_13");
                // The limits 40 and 14 and the multi-line flag set on this Cell are what
                // MultiInputCheckStr applies to the loaded text below.
                JalvaTia.Lambda.Controls.Cell cl = new JalvaTia.Lambda.Controls.Cell();
                cl.MaxInt = 40;
                cl.MaxLine = 14;
                cl.MultiLine = true;
                JalvaTia.Lambda.Controls.Row rw = new JalvaTia.Lambda.Controls.Row();
                // The string that MultiInputCheckStr returns for these limits replaces the stored
                // text in the same field.
                D["KOA213_T_5_1_1"].SS = rw.MultiInputCheckStr(cl, D["KOA213_T_5_1_1"].S);
                // Keys have the form KOA128_T_3_a_b. For b = 4, 5 and 7 to 10, only a = 1 to 3 are
                // cleared. For b = 14, 15, 17 to 20, and the same offsets in each later group of
                // ten (24, 25, 27 to 30, and so on), a = 1, 2, 3 and 8. For b = 16, 26, 36 and 46,
                // all nine values of a. For b = 6, a = 1 to 7 and 9, but not 8.
                D.DeleteValue("KOA128_T_3_1_7");
                D.DeleteValue("KOA128_T_3_2_7");
                D.DeleteValue("KOA128_T_3_3_7");
                D.DeleteValue("KOA128_T_3_1_8");
                D.DeleteValue("KOA128_T_3_2_8");
                D.DeleteValue("KOA128_T_3_3_8");
                D.DeleteValue("KOA128_T_3_1_9");
                D.DeleteValue("KOA128_T_3_2_9");
                D.DeleteValue("KOA128_T_3_3_9");
                D.DeleteValue("KOA128_T_3_1_10");
                D.DeleteValue("KOA128_T_3_2_10");
                D.DeleteValue("KOA128_T_3_3_10");
                D.DeleteValue("KOA128_T_3_1_4");
                D.DeleteValue("KOA128_T_3_2_4");
                D.DeleteValue("KOA128_T_3_3_4");
                D.DeleteValue("KOA128_T_3_1_5");
                D.DeleteValue("KOA128_T_3_2_5");
                D.DeleteValue("KOA128_T_3_3_5");
                D.DeleteValue("KOA128_T_3_1_6");
                D.DeleteValue("KOA128_T_3_2_6");
                D.DeleteValue("KOA128_T_3_3_6");
                D.DeleteValue("KOA128_T_3_4_6");
                D.DeleteValue("KOA128_T_3_5_6");
                D.DeleteValue("KOA128_T_3_9_6");
                D.DeleteValue("KOA128_T_3_6_6");
                D.DeleteValue("KOA128_T_3_7_6");
                D.DeleteValue("KOA128_T_3_1_17");
                D.DeleteValue("KOA128_T_3_2_17");
                D.DeleteValue("KOA128_T_3_3_17");
                D.DeleteValue("KOA128_T_3_8_17");
                D.DeleteValue("KOA128_T_3_1_18");
                D.DeleteValue("KOA128_T_3_2_18");
                D.DeleteValue("KOA128_T_3_3_18");
                D.DeleteValue("KOA128_T_3_8_18");
                D.DeleteValue("KOA128_T_3_1_19");
                D.DeleteValue("KOA128_T_3_2_19");
                D.DeleteValue("KOA128_T_3_3_19");
                D.DeleteValue("KOA128_T_3_8_19");
                D.DeleteValue("KOA128_T_3_1_20");
                D.DeleteValue("KOA128_T_3_2_20");
                D.DeleteValue("KOA128_T_3_3_20");
                D.DeleteValue("KOA128_T_3_8_20");
                D.DeleteValue("KOA128_T_3_1_14");
                D.DeleteValue("KOA128_T_3_2_14");
                D.DeleteValue("KOA128_T_3_3_14");
                D.DeleteValue("KOA128_T_3_8_14");
                D.DeleteValue("KOA128_T_3_1_15");
                D.DeleteValue("KOA128_T_3_2_15");
                D.DeleteValue("KOA128_T_3_3_15");
                D.DeleteValue("KOA128_T_3_8_15");
                D.DeleteValue("KOA128_T_3_1_16");
                D.DeleteValue("KOA128_T_3_2_16");
                D.DeleteValue("KOA128_T_3_3_16");
                D.DeleteValue("KOA128_T_3_4_16");
                D.DeleteValue("KOA128_T_3_5_16");
                D.DeleteValue("KOA128_T_3_9_16");
                D.DeleteValue("KOA128_T_3_6_16");
                D.DeleteValue("KOA128_T_3_7_16");
                D.DeleteValue("KOA128_T_3_8_16");
                D.DeleteValue("KOA128_T_3_1_27");
                D.DeleteValue("KOA128_T_3_2_27");
                D.DeleteValue("KOA128_T_3_3_27");
                D.DeleteValue("KOA128_T_3_8_27");
                D.DeleteValue("KOA128_T_3_1_28");
                D.DeleteValue("KOA128_T_3_2_28");
                D.DeleteValue("KOA128_T_3_3_28");
                D.DeleteValue("KOA128_T_3_8_28");
                D.DeleteValue("KOA128_T_3_1_29");
                D.DeleteValue("KOA128_T_3_2_29");
                D.DeleteValue("KOA128_T_3_3_29");
                D.DeleteValue("KOA128_T_3_8_29");
                D.DeleteValue("KOA128_T_3_1_30");
                D.DeleteValue("KOA128_T_3_2_30");
                D.DeleteValue("KOA128_T_3_3_30");
                D.DeleteValue("KOA128_T_3_8_30");
                D.DeleteValue("KOA128_T_3_1_24");
                D.DeleteValue("KOA128_T_3_2_24");
                D.DeleteValue("KOA128_T_3_3_24");
                D.DeleteValue("KOA128_T_3_8_24");
                D.DeleteValue("KOA128_T_3_1_25");
                D.DeleteValue("KOA128_T_3_2_25");
                D.DeleteValue("KOA128_T_3_3_25");
                D.DeleteValue("KOA128_T_3_8_25");
                D.DeleteValue("KOA128_T_3_1_26");
                D.DeleteValue("KOA128_T_3_2_26");
                D.DeleteValue("KOA128_T_3_3_26");
                D.DeleteValue("KOA128_T_3_4_26");
                D.DeleteValue("KOA128_T_3_5_26");
                D.DeleteValue("KOA128_T_3_9_26");
                D.DeleteValue("KOA128_T_3_6_26");
                D.DeleteValue("KOA128_T_3_7_26");
                D.DeleteValue("KOA128_T_3_8_26");
                D.DeleteValue("KOA128_T_3_1_37");
                D.DeleteValue("KOA128_T_3_2_37");
                D.DeleteValue("KOA128_T_3_3_37");
                D.DeleteValue("KOA128_T_3_8_37");
                D.DeleteValue("KOA128_T_3_1_38");
                D.DeleteValue("KOA128_T_3_2_38");
                D.DeleteValue("KOA128_T_3_3_38");
                D.DeleteValue("KOA128_T_3_8_38");
                D.DeleteValue("KOA128_T_3_1_39");
                D.DeleteValue("KOA128_T_3_2_39");
                D.DeleteValue("KOA128_T_3_3_39");
                D.DeleteValue("KOA128_T_3_8_39");
                D.DeleteValue("KOA128_T_3_1_40");
                D.DeleteValue("KOA128_T_3_2_40");
                D.DeleteValue("KOA128_T_3_3_40");
                D.DeleteValue("KOA128_T_3_8_40");
                D.DeleteValue("KOA128_T_3_1_34");
                D.DeleteValue("KOA128_T_3_2_34");
                D.DeleteValue("KOA128_T_3_3_34");
                D.DeleteValue("KOA128_T_3_8_34");
                D.DeleteValue("KOA128_T_3_1_35");
                D.DeleteValue("KOA128_T_3_2_35");
                D.DeleteValue("KOA128_T_3_3_35");
                D.DeleteValue("KOA128_T_3_8_35");
                D.DeleteValue("KOA128_T_3_1_36");
                D.DeleteValue("KOA128_T_3_2_36");
                D.DeleteValue("KOA128_T_3_3_36");
                D.DeleteValue("KOA128_T_3_4_36");
                D.DeleteValue("KOA128_T_3_5_36");
                D.DeleteValue("KOA128_T_3_9_36");
                D.DeleteValue("KOA128_T_3_6_36");
                D.DeleteValue("KOA128_T_3_7_36");
                D.DeleteValue("KOA128_T_3_8_36");
                D.DeleteValue("KOA128_T_3_1_47");
                D.DeleteValue("KOA128_T_3_2_47");
                D.DeleteValue("KOA128_T_3_3_47");
                D.DeleteValue("KOA128_T_3_8_47");
                D.DeleteValue("KOA128_T_3_1_48");
                D.DeleteValue("KOA128_T_3_2_48");
                D.DeleteValue("KOA128_T_3_3_48");
                D.DeleteValue("KOA128_T_3_8_48");
                D.DeleteValue("KOA128_T_3_1_49");
                D.DeleteValue("KOA128_T_3_2_49");
                D.DeleteValue("KOA128_T_3_3_49");
                D.DeleteValue("KOA128_T_3_8_49");
                D.DeleteValue("KOA128_T_3_1_50");
                D.DeleteValue("KOA128_T_3_2_50");
                D.DeleteValue("KOA128_T_3_3_50");
                D.DeleteValue("KOA128_T_3_8_50");
                D.DeleteValue("KOA128_T_3_1_44");
                D.DeleteValue("KOA128_T_3_2_44");
                D.DeleteValue("KOA128_T_3_3_44");
                D.DeleteValue("KOA128_T_3_8_44");
                D.DeleteValue("KOA128_T_3_1_45");
                D.DeleteValue("KOA128_T_3_2_45");
                D.DeleteValue("KOA128_T_3_3_45");
                D.DeleteValue("KOA128_T_3_8_45");
                D.DeleteValue("KOA128_T_3_1_46");
                D.DeleteValue("KOA128_T_3_2_46");
                D.DeleteValue("KOA128_T_3_3_46");
                D.DeleteValue("KOA128_T_3_4_46");
                D.DeleteValue("KOA128_T_3_5_46");
                D.DeleteValue("KOA128_T_3_9_46");
                D.DeleteValue("KOA128_T_3_6_46");
                D.DeleteValue("KOA128_T_3_7_46");
                D.DeleteValue("KOA128_T_3_8_46");
                //------使わないフィールドを削除
                D.DeleteField("KOA025_T_4_3_30");
                // This field was read in the date branches above. Moving this deletion earlier
                // would change their result.
                D.DeleteField("KOB131_T_2_0_17");
                D.DeleteField("KOB131_T_7_4_3");
                D.DeleteField("KOB131_T_7_1_9");
                D.DeleteField("KOB131_T_7_1_10");
                D.DeleteField("KOB131_T_7_2_9");
                D.DeleteField("KOB131_T_7_2_10");
                D.DeleteField("KOB131_T_7_6_2");
                D.DeleteField("KOB979_T_1_2_3");
                //KOA050
                for(int j = 1; j <= 12; j++) {
                    if(j < 6 || j > 10) {
                        for(int k = 1; k <= 3; k++) D.DeleteField(String.Format("KOA050_T_3_{0}_{1}", k, j));
                    }
                }
                D.DeleteField("KODE91_T_15_1_7");
                //KOC112
                D.DeleteField("KOC112_T_2_0_1");
                D.DeleteField("KOC112_T_2_0_2");
                D.DeleteField("KOC112_T_2_0_3");
                // i runs 0 to 2, so the format "KOC02{0}" produces the prefixes KOC020, KOC021 and
                // KOC022, and each prefix loses exactly the same set of suffixes.
                for(int i = 0; i <= 2; i++) {
                    D.DeleteField(String.Format("KOC02{0}_T_1_1_1", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_2_1", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_3_1", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_4_1", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_1_2", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_1_3", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_2_3", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_3_3", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_101_4", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_1_4", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_2_4", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_3_4", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_4_4", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_111_4", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_11_4", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_12_4", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_13_4", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_14_4", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_121_4", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_21_4", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_22_4", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_23_4", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_24_4", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_1_5", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_1_6", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_1_7", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_1_8", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_1_9", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_2_9", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_103_5", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_103_6", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_103_7", i));
                    D.DeleteField(String.Format("KOC02{0}_T_1_103_8", i));
                    // Removes a 5 × 4 block, from "_T_1_3_5" to "_T_1_7_8", which is 20 fields per
                    // prefix. The 103 keys above and the _7_9 key below lie outside this block.
                    for(int j = 3; j <= 7; j++) {
                        for(int k = 5; k <= 8; k++) {
                            D.DeleteField(String.Format("KOC02{0}_T_1_{1}_{2}", i, j, k));
                        }
                    }
                    D.DeleteField(String.Format("KOC02{0}_T_1_7_9", i));
                    for(int j = 2; j <= 4; j++) {
                        // Row 1 of section 2 loses only columns 2 to 4. The next loop removes all
                        // four columns of rows 2 to 8, which is 28 fields.
                        D.DeleteField(String.Format("KOC02{0}_T_2_1_{1}", i, j));
                     }
                    for(int j = 2; j <= 8; j++) {
                        for(int k = 1; k <= 4; k++) {
                            D.DeleteField(String.Format("KOC02{0}_T_2_{1}_{2}", i, j, k));
                        }
                    }
                    for(int j = 1; j <= 4; j++) {
                        D.DeleteField(String.Format("KOC02{0}_T_2_104_{1}", i, j));
                    }
                    D.DeleteField(String.Format("KOC02{0}_T_2_8_5", i));
                    D.DeleteField(String.Format("KOC02{0}_T_2_2_7", i));
                    D.DeleteField(String.Format("KOC02{0}_T_2_3_7", i));
                    D.DeleteField(String.Format("KOC02{0}_T_2_8_6", i));
                    D.DeleteField(String.Format("KOC02{0}_T_2_8_7", i));
                    // Section 3 loses columns 1 to 3 of rows 1 to 8 (24 fields), then three 104
                    // keys and "_T_3_8_4".
                    for(int j = 1; j <= 8; j++) {
                        for(int k = 1; k <= 3; k++) {
                            D.DeleteField(String.Format("KOC02{0}_T_3_{1}_{2}", i, j, k));
                        }
                    }
                    for(int j = 1; j <= 3; j++) {
                        D.DeleteField(String.Format("KOC02{0}_T_3_104_{1}", i, j));
                    }
                    D.DeleteField(String.Format("KOC02{0}_T_3_8_4", i));
                    D.DeleteField(String.Format("KOC02{0}_T_4_1_1", i));
                    D.DeleteField(String.Format("KOC02{0}_T_4_3_1", i));
                    D.DeleteField(String.Format("KOC02{0}_T_4_2_1", i));
                    D.DeleteField(String.Format("KOC02{0}_T_4_2_2", i));
                    // Rows 1 to 3 of section 4 are removed one key at a time around this loop. The
                    // loop itself covers rows 4 to 10, columns 1 to 4, which is 28 fields.
                    for(int j = 4; j <= 10; j++) {
                        for(int k = 1; k <= 4; k++) {
                            D.DeleteField(String.Format("KOC02{0}_T_4_{1}_{2}", i, j, k));
                        }
                    }
                    D.DeleteField(String.Format("KOC02{0}_T_4_1_3", i));
                    D.DeleteField(String.Format("KOC02{0}_T_4_3_3", i));
                    D.DeleteField(String.Format("KOC02{0}_T_4_2_3", i));
                    D.DeleteField(String.Format("KOC02{0}_T_4_2_4", i));
                    // Section 5 is split in two: rows 1 to 8 lose six columns each (48 fields),
                    // and rows 9 to 16 lose two columns each (16 fields).
                    for(int j = 1; j <= 8; j++) {
                        for(int k = 1; k <= 6; k++) {
                            D.DeleteField(String.Format("KOC02{0}_T_5_{1}_{2}", i, j, k));
                        }
                    }
                    for(int j = 9; j <= 16; j++) {
                        for(int k = 1; k <= 2; k++) {
                            D.DeleteField(String.Format("KOC02{0}_T_5_{1}_{2}", i, j, k));
                        }
                    }
                    D.DeleteField(String.Format("KOC02{0}_T_5_105_1", i));
                    D.DeleteField(String.Format("KOC02{0}_T_5_105_2", i));
                    D.DeleteField(String.Format("KOC02{0}_T_5_109_1", i));
                    D.DeleteField(String.Format("KOC02{0}_T_5_109_2", i));
                    D.DeleteField(String.Format("KOC02{0}_T_5_113_1", i));
                    D.DeleteField(String.Format("KOC02{0}_T_5_113_2", i));
                    for(int j = 3; j <= 6; j++) {
                        D.DeleteField(String.Format("KOC02{0}_T_5_104_{1}", i, j));
                    }
                    D.DeleteField(String.Format("KOC02{0}_T_5_8_7", i));
                    D.DeleteField(String.Format("KOC02{0}_T_6_1_1", i));
                    // Rows 2 and 3 of section 6 lose columns 1 to 4. For rows 4 to 10, only
                    // columns 1 and 3 are removed, in the two loops that follow.
                    for(int j = 2; j <= 3; j++) {
                        for(int k = 1; k <= 4; k++) {
                            D.DeleteField(String.Format("KOC02{0}_T_6_{1}_{2}", i, j, k));
                        }
                    }
                    for(int j = 4; j <= 10; j++) {
                        D.DeleteField(String.Format("KOC02{0}_T_6_{1}_1", i, j));
                    }
                    D.DeleteField(String.Format("KOC02{0}_T_6_1_3", i));
                    for(int j = 4; j <= 10; j++) {
                        D.DeleteField(String.Format("KOC02{0}_T_6_{1}_3", i, j));
                    }
                }
                // Only the KOC021 and KOC022 CALC fields are removed here. KOC020 has no matching
                // line.
                D.DeleteField("KOC021_T_0_0_CALC");
                D.DeleteField("KOC022_T_0_0_CALC");
                // Recalculation runs after every deletion, so computed values reflect the removed
                // fields. Unlike ConvertSyusei, this pass does not call
                // ConvertMain.ConvertAtoShori.
                CalculateMain.AllExecute(D,new EventArgs());
            } catch(Exception ex) {
                // The changes made to D before the failure stay in place. The wrapped message
                // names this class so the source of the error can be told apart.
                throw new JalvaTia.VelsaLia.LambdaException("データ変換エラー <ConvertYomikomi>",ex);
            }
        }
    }
}
