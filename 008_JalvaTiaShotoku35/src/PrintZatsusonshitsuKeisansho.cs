using System;
using JalvaTia.Lambda;
using JalvaTia.Shotoku35;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35 {
    /// <summary>
    /// 雑損失の金額の計算書印刷クラス
    /// </summary>
    class PrintZatsusonshitsuKeisansho : PrintClass 
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id_">メニューのID</param>
        /// <param name="dm_">データマネージャのインスタンス</param>
        public PrintZatsusonshitsuKeisansho(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            base.DocumentName = "雑損失の金額の計算書";//総印刷リストで使用する事になった

            // Both pages are added every time, first KOS031 then KOS032, with no flag check on the
            // second.
            drawClasses.Add(new DrawKOS031("KOS031", "ShotokuPrn35.dll", dm_));
            drawClasses.Add(new DrawKOS032("KOS032", "ShotokuPrn35.dll", dm_));
        }

        /// <summary>
        /// DrawKOS031クラス
        /// </summary>
        public class DrawKOS031 : DrawClass
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="id_">Draw</param>
            /// <param name="printdll_">ShotokuPrn35.dll</param>
            public DrawKOS031(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Only the record-level hook is registered; this page has no zero rule and no text
                // edit.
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
        /// DrawKOS032クラス
        /// </summary>
        public class DrawKOS032 : DrawClass
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="id_">Draw</param>
            /// <param name="printdll_">ShotokuPrn35.dll</param>
            public DrawKOS032(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // The text edit and the zero rule are registered here; this page has no
                // record-level print switch.
                this.onProcessData += UnicodeChar;
                this.onJyokenZero += Zero;
            }

            //diffgram直接修正
            private void UnicodeChar(ref OutRecClass outrec_)
            {
                // Every full-width ？ in every Text entry of UNICOD_TEN becomes 塡; other records
                // are left unchanged.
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
                // Fields 5 and 6 of rows 1 to 5 follow item 3 of their row, and fields 10 and 11
                // follow item 8; e.g. KOS032_T_1_4_10 returns true only when KOS032_T_1_4_8 has a
                // non-zero C.
                switch (fieldname_.ToString())
                {
                    case "KOS032_T_1_1_5": 
                    case "KOS032_T_1_1_6": //３イ⑵在職中の勤務先a
                        return dm_["KOS032_T_1_1_3"].C != 0;
                    case "KOS032_T_1_2_5": 
                    case "KOS032_T_1_2_6": //３ロ⑵在職中の勤務先a
                        return dm_["KOS032_T_1_2_3"].C != 0;
                    case "KOS032_T_1_3_5": 
                    case "KOS032_T_1_3_6": //３ハ⑵在職中の勤務先a
                        return dm_["KOS032_T_1_3_3"].C != 0;
                    case "KOS032_T_1_4_5": 
                    case "KOS032_T_1_4_6": //３ニ⑵在職中の勤務先a
                        return dm_["KOS032_T_1_4_3"].C != 0;
                    case "KOS032_T_1_5_5": 
                    case "KOS032_T_1_5_6": //３ホ⑵在職中の勤務先a
                        return dm_["KOS032_T_1_5_3"].C != 0;
                    case "KOS032_T_1_1_10": 
                    case "KOS032_T_1_1_11": //３イ⑸在職中の勤務先a
                        return dm_["KOS032_T_1_1_8"].C != 0;
                    case "KOS032_T_1_2_10":
                    case "KOS032_T_1_2_11": //３ロ⑸在職中の勤務先a
                        return dm_["KOS032_T_1_2_8"].C != 0;
                    case "KOS032_T_1_3_10": 
                    case "KOS032_T_1_3_11": //３ハ⑸在職中の勤務先a
                        return dm_["KOS032_T_1_3_8"].C != 0;
                    case "KOS032_T_1_4_10": 
                    case "KOS032_T_1_4_11": //３ニ⑸在職中の勤務先a
                        return dm_["KOS032_T_1_4_8"].C != 0;
                    case "KOS032_T_1_5_10": 
                    case "KOS032_T_1_5_11": //３ホ⑸在職中の勤務先a
                        return dm_["KOS032_T_1_5_8"].C != 0;
                    //７税額計算書を継続して提供した官公署等
                    case "KOS032_T_2_1_2":   //年
                    case "KOS032_T_2_1_3":   //名称1
                        return dm_["KOS032_T_2_1_1"].C != 0;
                    // This field in group 2_2 is tied to KOS032_T_2_1_3 of group 2_1, not to an
                    // item of its own group.
                    case "KOS032_T_2_2_6":
                        return dm_["KOS032_T_2_1_3"].C != 0;
                    case "KOS032_T_2_2_8":   //申請書
                        return dm_["KOS032_T_2_2_7"].C != 0;
                    case "KOS032_T_2_2_11":  //住所2
                        return dm_["KOS032_T_2_2_9"].C != 0;

                    // Any field not listed returns false.
                    default:
                        return false;
                }
            }
        }        

    }
}
