/*
 * Builds the print job for one form of up to two pages and attaches per-field hooks to its first
 * page. The constructor always queues the KOS011 drawer and adds the KOS012 drawer only when a
 * flag item is set. DrawKOS011 registers three handlers in its constructor. Zero answers, for a
 * field name, whether its paired flag item is non-zero, JyokenPrint rewrites or hides single
 * output records, and UnicodeChar edits the text of one special record, all reading the
 * DataManager passed in.
 */
using System;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Shotoku35;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35 {
    class PrintHisaiKeisansho : PrintClass {

        //コンストラクター
        public PrintHisaiKeisansho(string id_, DataManager dm_)
            : base(id_, dm_) {

            // The first page is always queued, so it stays ahead of any second page in
            // drawClasses.
            drawClasses.Add(new DrawKOS011("KOS011", "ShotokuPrn35.dll", dm_));
            // The second page is added only when the C value of KOS012_T_1_9_31 is non-zero; with
            // zero, the job holds the first page alone.
            if (dm_["KOS012_T_1_9_31"].C != 0) {
                drawClasses.Add(new DrawKOS012("KOS012", "ShotokuPrn35.dll", dm_));
            }
        }

        public class DrawKOS011 : DrawClass {

            //コンストラクタ
            public DrawKOS011(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {

                this.onJyokenZero += Zero;
                this.onJudgeJyoken += JyokenPrint;
                this.onProcessData += UnicodeChar;
            }

            //条件(帳票出力ゼロ)
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {

                // Each case pairs two output fields with one flag item and returns true only when
                // that item's C is non-zero; e.g. KOS011_T_3_1_15 with KOS011_T_3_1_14 at 1 gives
                // true, at 0 false. Any unlisted field falls to default and gives false.
                switch (fieldname_.ToString())
                {
                        //論理値が０なら印字しない
                    case "KOS011_T_2_1_14": //寡婦
                    case "KOS011_T_2_1_15":
                        return dm_["KOS011_T_2_1_13"].C != 0;
                    case "KOS011_T_2_2_14": //寡婦
                    case "KOS011_T_2_2_15":
                        return dm_["KOS011_T_2_2_13"].C != 0;
                    case "KOS011_T_3_1_15":	//居住年
                    case "KOS011_T_3_1_16":
                        return dm_["KOS011_T_3_1_14"].C != 0;
                    case "KOS011_T_4_1_13": //居住年
                    case "KOS011_T_4_1_14":
                        return dm_["KOS011_T_4_1_12"].C != 0;
                    case "KOS011_T_4_2_13": //居住年
                    case "KOS011_T_4_2_14":
                        return dm_["KOS011_T_4_2_12"].C != 0;
                    default:
                        return false;
                }
            }

            /// <summary>条件により印字するフィールドを切替</summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    // When the stored value is exactly その他, Text[0] becomes that word with the
                    // detail item in parentheses, e.g. detail 倉庫 gives その他(倉庫); any other value
                    // leaves Text[0] as it came.
                    case "KOS011_T_1_1_1":
                        if (dm_[outrec_.FieldName.ToString()].S == "その他")
                        {
                            outrec_.Text[0] = string.Format("その他({0})", dm_["KOS011_T_1_1_2"].S);
                        }
                        break;
                    case "KOS011_T_1_2_1":
                        if (dm_[outrec_.FieldName.ToString()].S == "その他")
                        {
                            outrec_.Text[0] = string.Format("その他({0})", dm_["KOS011_T_1_2_2"].S);
                        }
                        break;
                    // Two values are matched here, both taking their detail from item _31 of the
                    // same row; other values pass through unchanged.
                    case "KOS011_T_1_1_3":
                        if (dm_[outrec_.FieldName.ToString()].S == "その他－平屋")
                        {
                            outrec_.Text[0] = string.Format("その他－平屋({0})", dm_["KOS011_T_1_1_31"].S);
                        }
                        else if (dm_[outrec_.FieldName.ToString()].S == "その他－二階建以上")
                        {
                            outrec_.Text[0] = string.Format("その他－二階建以上({0})", dm_["KOS011_T_1_1_31"].S);
                        }
                        break;
                    case "KOS011_T_1_2_3":
                        if (dm_[outrec_.FieldName.ToString()].S == "その他－平屋")
                        {
                            outrec_.Text[0] = string.Format("その他－平屋({0})", dm_["KOS011_T_1_2_31"].S);
                        }
                        else if (dm_[outrec_.FieldName.ToString()].S == "その他－二階建以上")
                        {
                            outrec_.Text[0] = string.Format("その他－二階建以上({0})", dm_["KOS011_T_1_2_31"].S);
                        }
                        break;

                    case "X_NOZEISHANM":
                        outrec_.IsPrint = dm_["KKIHON_T_1_21_1"].S.Equals("確定") ||
                                            dm_["KKIHON_T_1_21_1"].S.Equals("修正") ||
                                            (dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1);
                        break;

                    case "KODE91_T_26_1_1":
                        outrec_.IsPrint = (dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0);
                        break;
                }
            }

            //diffgram直接修正
            private void UnicodeChar(ref OutRecClass outrec_)
            {
                // Only the UNICOD_TEN record is touched: every full-width ？ in each Text entry is
                // swapped for 塡, and the record's array is updated in place.
                if (outrec_.FieldName.ToString() == "UNICOD_TEN")
                {
                    for (int i = 0; i < outrec_.Text.Length; i++)
                    {
                        outrec_.Text[i] = outrec_.Text[i].Replace("？", "塡");
                    }
                }
            }
        }

        /* *********************** 別クラス *********************** */

        public class DrawKOS012 : DrawClass
        {
            //コンストラクタ
            public DrawKOS012(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
            }
        }
    }
}
