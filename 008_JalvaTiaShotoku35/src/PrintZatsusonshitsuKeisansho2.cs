using System;
using JalvaTia.Lambda;
using JalvaTia.Shotoku35;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35 {
    /// <summary>
    /// 雑損失の金額の計算書（２年目以降用）印刷クラス
    /// </summary>
    class PrintZatsusonshitsuKeisansho2 : PrintClass
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id_">メニューのID</param>
        /// <param name="dm_">データマネージャのインスタンス</param>
        public PrintZatsusonshitsuKeisansho2(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            base.DocumentName = "雑損失の金額の計算書（２年目以降用）";//総印刷リストで使用する事になった

            // No condition guards either page; KOS041 is queued ahead of KOS042.
            drawClasses.Add(new DrawKOS041("KOS041", "ShotokuPrn35.dll", dm_));
            drawClasses.Add(new DrawKOS042("KOS042", "ShotokuPrn35.dll", dm_));
        }

        /// <summary>
        /// DrawKOS041クラス
        /// </summary>
        public class DrawKOS041 : DrawClass
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="id_">Draw</param>
            /// <param name="printdll_">ShotokuPrn35.dll</param>
            public DrawKOS041(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // This page registers the record-level hook alone.
                this.onJudgeJyoken += JyokenPrint;
            }

            /// <summary>
            /// 条件により印字するフィールドを切替
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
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
        }

        /// <summary>
        /// DrawKOS042クラス
        /// </summary>
        public class DrawKOS042 : DrawClass
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="id_">Draw</param>
            /// <param name="printdll_">ShotokuPrn35.dll</param>
            public DrawKOS042(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // The second page gets the text edit and the zero rule but no record-level switch.
                this.onProcessData += UnicodeChar;
                this.onJyokenZero += Zero;
            }

            //diffgram直接修正
            private void UnicodeChar(ref OutRecClass outrec_)
            {
                // Each Text entry of UNICOD_TEN has every full-width ？ replaced by 塡 in place; any
                // other record passes untouched.
                if (outrec_.FieldName.ToString() == "UNICOD_TEN")
                {
                    for (int i = 0; i < outrec_.Text.Length; i++)
                    {
                        outrec_.Text[i] = outrec_.Text[i].Replace("？", "塡");
                    }
                }
            }

            /// <summary>条件(帳票出力ゼロ)</summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Rows 1 to 5 use the same pattern: fields 15 and 16 follow item 3 of the row, and
                // fields 10 and 11 follow item 8. E.g. KOS042_T_1_2_16 with KOS042_T_1_2_3 at 0
                // gives false.
                switch (fieldname_.ToString())
                {
                    //論理値が０なら印字しない
                    case "KOS042_T_1_1_15":
                    case "KOS042_T_1_1_16"://３イ⑶居住年
                        return dm_["KOS042_T_1_1_3"].C != 0;
                    case "KOS042_T_1_2_15":
                    case "KOS042_T_1_2_16"://３ロ⑶居住年
                        return dm_["KOS042_T_1_2_3"].C != 0;
                    case "KOS042_T_1_3_15":
                    case "KOS042_T_1_3_16"://３ハ⑶居住年
                        return dm_["KOS042_T_1_3_3"].C != 0;
                    case "KOS042_T_1_4_15":
                    case "KOS042_T_1_4_16"://３ニ⑶居住年
                        return dm_["KOS042_T_1_4_3"].C != 0;
                    case "KOS042_T_1_5_15":
                    case "KOS042_T_1_5_16"://３ホ⑶居住年
                        return dm_["KOS042_T_1_5_3"].C != 0;
                    case "KOS042_T_1_1_10":
                    case "KOS042_T_1_1_11"://３イ⑸在職中の勤務先a
                        return dm_["KOS042_T_1_1_8"].C != 0;
                    case "KOS042_T_1_2_10":
                    case "KOS042_T_1_2_11"://３ロ⑸在職中の勤務先a
                        return dm_["KOS042_T_1_2_8"].C != 0;
                    case "KOS042_T_1_3_10":
                    case "KOS042_T_1_3_11"://３ハ⑸在職中の勤務先a
                        return dm_["KOS042_T_1_3_8"].C != 0;
                    case "KOS042_T_1_4_10":
                    case "KOS042_T_1_4_11"://３ニ⑸在職中の勤務先a
                        return dm_["KOS042_T_1_4_8"].C != 0;
                    case "KOS042_T_1_5_10":
                    case "KOS042_T_1_5_11"://３ホ⑸在職中の勤務先a
                        return dm_["KOS042_T_1_5_8"].C != 0;
                    //３⑼申請書を提出した官公署等
                    case "KOS042_T_2_1_2"://年
                    case "KOS042_T_2_1_3"://名称１
                        return dm_["KOS042_T_2_1_1"].C != 0;
                    // Field 6 of group 2_2 depends on KOS042_T_2_1_3 from group 2_1, which is
                    // itself a field gated by KOS042_T_2_1_1 in the case above.
                    case "KOS042_T_2_2_6":
                        return dm_["KOS042_T_2_1_3"].C != 0;
                    case "KOS042_T_2_2_8": //４⑼申請書
                        return dm_["KOS042_T_2_2_7"].C != 0;
                    //４⑼
                    case "KOS042_T_2_2_11"://住所
                        return dm_["KOS042_T_2_2_9"].C != 0;

                    // Unlisted fields return false.
                    default:
                        return false;
                }
            }

        }

    }
}
