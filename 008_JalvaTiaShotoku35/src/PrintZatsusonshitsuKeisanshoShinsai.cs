/*
 * Sets the document name for the 東日本大震災 form and queues two page drawers, KOS021 then KOS022,
 * unconditionally. KOS021 has a Zero handler that returns false for every field and a JyokenPrint
 * that picks between the name field and KODE91_T_26_1_1 from KKIHON_T_1_21_1 and KOF004_T_1_1_1.
 * KOS022 rewrites the UNICOD_TEN record's text and, in its Zero handler, builds the flag item name
 * from part of the field name, so one return covers many cases.
 */
using System;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 雑損失の金額の計算書（東日本大震災用）印刷クラス
    /// </summary>
    class PrintZatsusonshitsuKeisanshoShinsai : PrintClass
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id_">メニューのID</param>
        /// <param name="dm_">データマネージャのインスタンス</param>
        public PrintZatsusonshitsuKeisanshoShinsai(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            base.DocumentName = "雑損失の金額の計算書（東日本大震災用）";//総印刷リストで使用する事になった
            // Both pages are added every time, in this order.
            drawClasses.Add(new DrawKOS021("KOS021", "ShotokuPrn35.dll", dm_));
            drawClasses.Add(new DrawKOS022("KOS022","ShotokuPrn35.dll", dm_));
        }

        /// <summary>DrawKOS021クラス</summary>
        public class DrawKOS021 : DrawClass
        {
            /// <summary>コンストラクタ</summary>
            public DrawKOS021(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += Zero;
                this.onJudgeJyoken += JyokenPrint;
            }

            /// <summary>条件(帳票出力ゼロ)</summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // The switch holds only default, so this handler gives false for any field name.
                switch (fieldname_.ToString())
                {
                    default:
                        return false;

                }
            }

            /// <summary>条件により印字するフィールドを切替</summary>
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

        /// <summary>DrawKOS022クラス</summary>
        public class DrawKOS022 : DrawClass
        {
            /// <summary>コンストラクタ</summary>
            public DrawKOS022(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += Zero;
                this.onProcessData += UnicodeChar;
            }

            //diffgram直接修正
            private void UnicodeChar(ref OutRecClass outrec_)
            {
                // Every full-width ？ in every Text entry of UNICOD_TEN becomes 塡; other records
                // are untouched.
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
                switch (fieldname_.ToString())
                {
                    //付記⑾年 イ・ロ・ハの本人を除く
                    case "KOS022_T_1_1_7":
                    case "KOS022_T_1_2_7":
                    case "KOS022_T_1_3_7":
                    case "KOS022_T_1_4_7":
                    case "KOS022_T_1_5_7":
                    case "KOS022_T_1_6_7":
                    //付記⑾氏名 イ・ロ・ハの本人を除く
                    case "KOS022_T_1_1_16":
                    case "KOS022_T_1_2_16":
                    case "KOS022_T_1_3_16":
                    case "KOS022_T_1_4_16":
                    case "KOS022_T_1_5_16":
                    case "KOS022_T_1_6_16":
                        // The flag name is built from the prefix KOS022_T_1_, the field name's 要素２
                        // value and the suffix _3, so the twelve fields above share a single
                        // lookup line.
                        return dm_["KOS022_T_1_" + fieldname_.要素２ + "_3"].C != 0;
                    //付記⑾在職中の勤務先aイ・ロ・ハの本人を除く
                    case "KOS022_T_1_1_11":
                    case "KOS022_T_1_2_11":
                    case "KOS022_T_1_3_11":
                    case "KOS022_T_1_4_11":
                    case "KOS022_T_1_5_11":
                    case "KOS022_T_1_6_11":
                        // Same construction with suffix _8 for the six field-11 entries.
                        return dm_["KOS022_T_1_" + fieldname_.要素２ + "_8"].C != 0;
                    //税額計算書を継続して提供した官公署等
                    case "KOS022_T_2_1_3":   //名称1
                    case "KOS022_T_2_2_3":   //名称2
                        // Both name fields build their flag as KOS022_T_2_ plus 要素２ plus _1.
                        return dm_["KOS022_T_2_" + fieldname_.要素２ + "_1"].C != 0;
                    case "KOS022_T_2_2_6":
                        // This group 2_2 field is tied to KOS022_T_2_1_3 from group 2_1 rather
                        // than to an item of its own group.
                        return dm_["KOS022_T_2_1_3"].C != 0;
                    case "KOS022_T_2_2_8":   //申請書
                        return dm_["KOS022_T_2_2_7"].C != 0;
                    case "KOS022_T_2_2_11":
                        return dm_["KOS022_T_2_2_9"].C != 0;

                    default:
                        return false;
                }
            }

        }

    }
}
