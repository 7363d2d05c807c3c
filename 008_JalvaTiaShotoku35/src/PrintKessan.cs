/*
 * Builds the print job for a settlement statement. A title is chosen from the five-character
 * prefix of the form ID, and one drawing object is queued per printed sheet, in print order:
 * sheets 1 to 4, then any annexes. An annex is added when a sheet object reports too many rows, or
 * when a flag field equals 1. Each nested class hooks handlers onto the base events for zero
 * masking (onJyokenZero), per-field print decisions (onJudgeJyoken) and post-processing
 * (onProcessData). Values are read from the shared DataManager by field key, or as DataTable rows
 * sorted by VIEWIDX. Annex classes set MaxPageNo from their row counts, and several classes repeat
 * one rule that picks between X_NOZEISHANM and KODE91_T_26_1_1 from the filing kind in
 * KKIHON_T_1_21_1.
 */
using System;
using System.Data;
using System.Drawing;
using JalvaTia.Lambda;
using JalvaTia.DalreVik;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// All the work happens in the constructor. The two flags below are copied from sheet objects
    /// right after those objects are created, so they only describe this document once construction
    /// has finished.
    /// </summary>
    class PrintKessan : PrintClass
    {
        //個別処理フィールドの定義
        private bool isGenkaBesshi;   //原価計算別紙対象者
        /// <summary>
        /// Set once in the constructor from the third-sheet DrawKOA003.IsBesshi. True means a
        /// second DrawKOA003 with the "3_1" suffix was queued directly after the first.
        /// </summary>
        public bool IsGenkaBesshi { get { return isGenkaBesshi; } set { isGenkaBesshi = value; } }
        private bool isFudouBesshi;   //不動産所得別紙対象者
        /// <summary>
        /// Set from DrawKOA002.IsBesshi. That flag only becomes true for ID KOA222 when table
        /// KOA2221 has more than 15 records, and true queues the DrawFUDOU annex.
        /// </summary>
        public bool IsFudouBesshi { get { return isFudouBesshi; } set { isFudouBesshi = value; } }

        public PrintKessan(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // Only the first five characters choose the title, and an ID shorter than five
            // characters makes Substring throw. A prefix that is not listed leaves DocumentName
            // unchanged, but sheets are still built for it.
            string tag = id_.Substring(0,5);
            switch(tag){
                case "KOA21" :
                    //要素名
                    DocumentName="青色決算書（一般用）";
                    break;
                // Reassigning id_ only affects the sheet IDs built below, because the base
                // constructor has already received the caller's value. For example, an ID starting
                // KOA25 yields sheets KOA211, KOA212, KOA213 and KOA214, and then matches KOA211
                // in the annex switch.
                case "KOA25" :
                    //引数をKOA211に変更
                    id_ = "KOA211";
                    //要素名
                    DocumentName="青色決算書（一般用）";
                    break;
                case "KOA24" :
                    //要素名
                    DocumentName="青色決算書（農業所得用）";
                    break;
                case "KOA22" :
                    //要素名
                    DocumentName="青色決算書（不動産所得用）";
                    break;
                // Same substitution for the KOA27 prefix: the sheets become KOA221 to KOA224, and
                // the annex switch sees KOA223.
                case "KOA27" :
                    //引数をKOA223に変更
                    id_ = "KOA223";
                    //要素名
                    DocumentName="青色決算書（不動産所得用）";
                    break;
            }

            // Each sheet ID is the five-character prefix plus a page digit, so KOA211 produces
            // KOA211, KOA212 and so on. The order of Add calls is the print order.
            drawClasses.Add(new DrawKOA001(id_.Substring(0,5) + "1", "ShotokuPrn35.dll", dm_));
            drawClasses.Add(new DrawKOA002(id_.Substring(0,5) + "2", "ShotokuPrn35.dll", dm_));

            //不動産所得別紙別表の印字クラス追加
            IsFudouBesshi = ((DrawKOA002)drawClasses[DrawClasses.Count - 1]).IsBesshi;    //別紙を印字するかどうかを取得   
            if(IsFudouBesshi) {
                // The annex always uses ID KOA222_1. Its constructor reads table KOA2221, the same
                // table DrawKOA002 counted for ID KOA222.
                drawClasses.Add(new DrawFUDOU("KOA222_1", "ShotokuPrn35.dll", dm_));
            }

            drawClasses.Add(new DrawKOA003(id_.Substring(0,5) + "3", "ShotokuPrn35.dll", dm_));

            // Same rule as above: the last entry must be the DrawKOA003 just added, or the cast
            // fails.
            IsGenkaBesshi = ((DrawKOA003)drawClasses[DrawClasses.Count - 1]).IsBesshi;    //別紙を印字するかどうかを取得
            if(IsGenkaBesshi) {
                // This second instance gets the "_1" suffix, for example KOA213_1. Its constructor
                // recognises that ID, leaves IsBesshi false and spreads all rows over pages of 21.
                drawClasses.Add(new DrawKOA003(id_.Substring(0,5) + "3_1", "ShotokuPrn35.dll", dm_));
            }

            drawClasses.Add(new DrawKOA004(id_.Substring(0,5) + "4", "ShotokuPrn35.dll", dm_));
            // Switches on the full ID after substitution. General forms add two DrawKOA005 pages
            // when KOA211_T_2_6_1 is 1, and real-estate forms add DrawKOA270 when KOA223_T_1_7_1
            // is 1. Any other ID, such as the KOA24x range, adds no annex.
            switch(id_){
                    case "KOA211":
                    case "KOA212":
                    case "KOA213":
                    case "KOA214":
                    case "KOA250":
                        //KOA250 登録を判断
                        if (dm_["KOA211_T_2_6_1"].I == 1) {
                            drawClasses.Add(new DrawKOA005("KOA250", "ShotokuPrn35.dll", dm_));
                            drawClasses.Add(new DrawKOA005("KOA250_1", "ShotokuPrn35.dll", dm_));
                        }
                        break;
                    case "KOA221":
                    case "KOA222":
                    case "KOA223":
                    case "KOA224":
                    case "KOA270":
                        //KOA270 登録を判断
                        if (dm_["KOA223_T_1_7_1"].I == 1) {
                            drawClasses.Add(new DrawKOA270("KOA270", "ShotokuPrn35.dll", dm_));
                        }
                        break;
                    default:
                        break;
            }
        }

        //====================================================================
        //
        //１０１　KOA211-1 KOA241-1 KOA221-1
        //

        /// <summary>
        /// 印字クラス：KOA211-1 KOA241-1 KOA221-1
        /// </summary>
        private class DrawKOA001 : DrawClass
        {
            // コンストラクタ
            public DrawKOA001(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // A multicast delegate calls its handlers in subscription order. For onProcessData
                // that means ZeirishiName, then IsInjiSetting, then ExceptTestPrint, and each sees
                // the earlier changes to OutRecClass through the ref parameter.
                onJyokenZero += Zero;
                onJudgeJyoken += JyokenPrint;
                onProcessData += ZeirishiName;
                onProcessData += IsInjiSetting;
                onProcessData += ExceptTestPrint;
            }

            //============================================================
            //ゼロマスク
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Only three fields have a zero rule here, one per form kind. Each asks
                // ShotokuUtility using the matching page-3 table key (KOA2131, KOA2431, KOA2231),
                // and every other field gets false.
                switch (fieldname_.ToString())
                {
                    case "KOA211_T_2_3_2":
                        return ShotokuUtility.IsPrintZeroKessanShushiGenka(dm_, "KOA2131");
                    case "KOA241_T_2_3_3":
                        return ShotokuUtility.IsPrintZeroKessanShushiGenka(dm_, "KOA2431");
                    case "KOA221_T_2_2_8":
                        //状態により表示を切り替える
                        return ShotokuUtility.IsPrintZeroKessanShushiGenka(dm_, "KOA2231");

                }
                return false;
            }

            //============================================================
            //項目に対する印字判定
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "KOA211_T_2_5_14":
                        //措置法差額
                        //ゼロ以外の場合印字
                        outrec_.Text[0] = string.Format("措置法差額　{0:#,###}円",dm_["KOA211_T_2_5_14"].C);
                        if(dm_["KOA211_T_2_5_14"].C != 0)
                        {
                            outrec_.IsPrint = true;
                        }else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    // Each phone field is built from three sibling keys whose middle index differs
                    // (3, 4, 5 here) and joined by EncodeTelNo. The next four cases follow the
                    // same pattern with their own key sets, and only Text[0] is replaced.
                    case "KOA211_T_1_3_1":
                        //表示させる目的のフィールド名を渡して値を取得する
                        outrec_.Text[0] = EncodeTelNo(dm_["KOA211_T_1_3_1"].S,
                                                      dm_["KOA211_T_1_4_1"].S,
                                                      dm_["KOA211_T_1_5_1"].S);
                        break;
                    case "KOA211_T_1_3_2":
                        //表示させる目的のフィールド名を渡して値を取得する
                        outrec_.Text[0] = EncodeTelNo(dm_["KOA211_T_1_3_2"].S,
                                                      dm_["KOA211_T_1_4_2"].S,
                                                      dm_["KOA211_T_1_5_2"].S);
                        break;
                    case "KOA241_T_1_1_4":
                        //表示させる目的のフィールド名を渡して値を取得する
                        outrec_.Text[0] = EncodeTelNo(dm_["KOA241_T_1_1_4"].S,
                                                      dm_["KOA241_T_1_2_4"].S,
                                                      dm_["KOA241_T_1_3_4"].S);
                        break;
                    case "KOA221_T_1_1_3":
                        //表示させる目的のフィールド名を渡して値を取得する
                        outrec_.Text[0] = EncodeTelNo(dm_["KOA221_T_1_1_3"].S,
                                                      dm_["KOA221_T_1_2_3"].S,
                                                      dm_["KOA221_T_1_3_3"].S);
                        break;
                    case "KZKIHO_T_1_1_6":
                        //表示させる目的のフィールド名を渡して値を取得する
                        outrec_.Text[0] = EncodeTelNo(dm_["KZKIHO_T_1_1_6"].S,
                                                      dm_["KZKIHO_T_1_1_7"].S,
                                                      dm_["KZKIHO_T_1_1_8"].S);
                        break;
                    // X_NOZEISHANM prints when KKIHON_T_1_21_1 is 確定 or 修正. It also prints when
                    // the kind is 準確 or 準確修正 and KOF004_T_1_1_1 is 1. Any other kind, including an
                    // empty string, hides it.
                    case "X_NOZEISHANM":
                        outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("確定") || dm_["KKIHON_T_1_21_1"].S.Equals("修正")) ||
                                          ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1)));
                        break;
                    // KODE91_T_26_1_1 prints only for 準確 or 準確修正 with KOF004_T_1_1_1 equal to 0.
                    // So for those two kinds exactly one of this field and X_NOZEISHANM prints,
                    // while for 確定 and 修正 only X_NOZEISHANM does.
                    case "KODE91_T_26_1_1":
                        outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0));
                        break;
                    case "X_NOZEISHANMKN":
                        // This field is laid out more than once. A 個別判定要素 of 準確 applies the
                        // KODE91_T_26_1_1 rule, and any other value applies the X_NOZEISHANM rule.
                        if(outrec_.Jyoken.個別判定要素 == "準確")
                        {
                            outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0));
                        }else
                        {
                            outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("確定") || dm_["KKIHON_T_1_21_1"].S.Equals("修正")) ||
                                              ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1)));
                        }
                        break;
                }
            }
            // 電話番号の分割
            private string EncodeTelNo(string Tel1_,string Tel2_,string Tel3_){
                string tmpTelNo = !string.IsNullOrEmpty(Tel1_)?string.Format("{0,-6}－",Tel1_):string.Empty;      // 市外局番
                if (!string.IsNullOrEmpty(Tel2_) || !string.IsNullOrEmpty(Tel3_)) {
                    tmpTelNo += string.Format("{0,-4}－{1}",Tel2_,Tel3_);  // 市内局番／残りの番号
                }
                return tmpTelNo.Trim();
            }
            // 税理士名の編集処理
            private void ZeirishiName(ref OutRecClass outrec_)
            {
                // In test mode the layout changes are skipped entirely, and only ExceptTestPrint
                // acts.
                if (base.IsTest) return;

                switch (outrec_.FieldName.ToString())
                {
                    // An empty KZKIHO_T_1_1_3 aligns this line to the near edge. An empty
                    // X_ZEIRISHITYOKUSETUZYUNIN shrinks the font to 2.2 with stretch 1, keeping
                    // the font family.
                    case "KZKIHO_T_1_1_4":
                        if(string.IsNullOrEmpty(base.DataManager["KZKIHO_T_1_1_3"].S)){
                            //税理士所属名
                            outrec_.Position.LineAlignment = StringAlignment.Near;
                        }
                        if (string.IsNullOrEmpty(base.DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S))
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.2f);
                            outrec_.Stretch = 1f;
                        }
                        break;
                    // There are three layouts. With KZKIHO_T_1_1_4 empty, the font becomes 2.7
                    // with stretch 1.2 and the box moves left by 2.5, or by 6.5 when
                    // X_ZEIRISHITYOKUSETUZYUNIN is set. With KZKIHO_T_1_1_4 set but
                    // X_ZEIRISHITYOKUSETUZYUNIN empty, the same font is used and the box moves
                    // right by 2.5. With both set, only the alignment rule applies.
                    case "KZKIHO_T_1_1_5":
                        if(string.IsNullOrEmpty(base.DataManager["KZKIHO_T_1_1_3"].S)){
                            //税理士所属名
                            outrec_.Position.LineAlignment = StringAlignment.Near;
                        }
                        if (string.IsNullOrEmpty(base.DataManager["KZKIHO_T_1_1_4"].S))
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.7f);
                            outrec_.Stretch = 1.2f;
                            float Pos = string.IsNullOrEmpty(base.DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S) ? 2.5f : 6.5f;
                            // Only X moves; Y, width and height are copied from the old range.
                            outrec_.Range = new RectangleF(outrec_.Range.X - Pos, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                        }
                        else if(string.IsNullOrEmpty(base.DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S)){
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.7f);
                            outrec_.Stretch = 1.2f;
                            outrec_.Range = new RectangleF(outrec_.Range.X + 2.5f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                        }
                        break;
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        if(string.IsNullOrEmpty(base.DataManager["KZKIHO_T_1_1_3"].S)){
                            //税理士所属名
                            outrec_.Position.LineAlignment = StringAlignment.Near;
                        }
                        break;
                }
            }

            /// <summary>
            /// Each field is tied to one KOF002_T_1_1_x flag. A flag of 0 hides the field, and any
            /// other value leaves IsPrint as earlier handlers set it, so this step can only hide
            /// fields. It is skipped in test mode.
            /// </summary>
            private void IsInjiSetting(ref OutRecClass outrec_)
            {
                if (base.IsTest) return;

                switch (outrec_.FieldName.ToString())
                {
                    case "KZKIHO_T_1_1_2":
                        if (base.DataManager["KOF002_T_1_1_1"].I.Equals(0)) outrec_.IsPrint = false;
                        break;
                    case "KZKIHO_T_1_1_3":
                        if (base.DataManager["KOF002_T_1_1_4"].I.Equals(0)) outrec_.IsPrint = false;
                        break;
                    case "KZKIHO_T_1_1_4":
                    case "KZKIHO_T_1_1_5":
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        if (base.DataManager["KOF002_T_1_1_2"].I.Equals(0)) outrec_.IsPrint = false;
                        break;
                    case "KZKIHO_T_1_1_6":
                    case "KZKIHO_T_1_1_7":
                    case "KZKIHO_T_1_1_8":
                        if (base.DataManager["KOF002_T_1_1_3"].I.Equals(0)) outrec_.IsPrint = false;
                        break;
                    case "KKIHON_T_1_99_2":
                        if (base.DataManager["KOF002_T_1_1_5"].I.Equals(0)) outrec_.IsPrint = false;
                        break;
                    case "X_NOZEISHANM":
                    case "KODE91_T_26_1_1":
                        if (base.DataManager["KOF002_T_1_1_6"].I.Equals(0)) outrec_.IsPrint = false;
                        break;
                    case "X_NOZEISHANMKN":
                        if (base.DataManager["KOF002_T_1_1_7"].I.Equals(0)) outrec_.IsPrint = false;
                        break;
                }
            }

            /// <summary>
            /// Acts only in test mode. The phone fields and the 措置法差額 field are hidden. The
            /// visibility of X_NOZEISHANM, KODE91_T_26_1_1 and X_NOZEISHANMKN is set again with the
            /// same rules as JyokenPrint, and as the last handler it overrides what earlier steps
            /// left for these fields.
            /// </summary>
            private void ExceptTestPrint(ref OutRecClass outrec_)
            {
                if (base.IsTest)
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "KOA211_T_1_3_1":
                        case "KOA211_T_1_3_2":
                        case "KOA241_T_1_1_4":
                        case "KOA221_T_1_1_3":
                        case "KZKIHO_T_1_1_6":
                        case "KOA211_T_2_5_14":
                            outrec_.IsPrint = false;
                            break;
                        case "X_NOZEISHANM":
                            outrec_.IsPrint = ((base.DataManager["KKIHON_T_1_21_1"].S.Equals("確定") || base.DataManager["KKIHON_T_1_21_1"].S.Equals("修正")) ||
                                              ((base.DataManager["KKIHON_T_1_21_1"].S.Equals("準確") || base.DataManager["KKIHON_T_1_21_1"].S.Equals("準確修正")) && base.DataManager["KOF004_T_1_1_1"].I.Equals(1)));
                            break;
                        case "KODE91_T_26_1_1":
                            outrec_.IsPrint = ((base.DataManager["KKIHON_T_1_21_1"].S.Equals("準確") || base.DataManager["KKIHON_T_1_21_1"].S.Equals("準確修正")) && base.DataManager["KOF004_T_1_1_1"].I.Equals(0));
                            break;
                        case "X_NOZEISHANMKN":
                            if(outrec_.Jyoken.個別判定要素 == "準確")
                            {
                                outrec_.IsPrint = ((base.DataManager["KKIHON_T_1_21_1"].S.Equals("準確") || base.DataManager["KKIHON_T_1_21_1"].S.Equals("準確修正")) && base.DataManager["KOF004_T_1_1_1"].I.Equals(0));
                            }else
                            {
                                outrec_.IsPrint = ((base.DataManager["KKIHON_T_1_21_1"].S.Equals("確定") || base.DataManager["KKIHON_T_1_21_1"].S.Equals("修正")) ||
                                                  ((base.DataManager["KKIHON_T_1_21_1"].S.Equals("準確") || base.DataManager["KKIHON_T_1_21_1"].S.Equals("準確修正")) && base.DataManager["KOF004_T_1_1_1"].I.Equals(1)));
                            }
                            break;
                    }
                }
            }

        }

        //====================================================================
        //
        //１０２　KOA212-2  KOA222-2 KOA242-2
        //

        /// <summary>
        /// 印字クラス：KOA212-2  KOA222-2 KOA242-2
        /// </summary>
        private class DrawKOA002 : DrawClass
        {
            /// <summary>
            /// Set only for ID KOA222, when its table holds more than 15 records. PrintKessan reads
            /// it through IsBesshi to decide whether to queue DrawFUDOU.
            /// </summary>
            private bool isBesshi;                       //別紙対象者かどうか
            /// <summary>
            /// Both flags are computed only for ID KOA212. They choose between the one-line and
            /// two-line layouts of the two name blocks, and for every other ID they stay false, so
            /// the one-line variants print.
            /// </summary>
            private bool is2gyouIppan1 = false;          //KOA212-2  1枚目 2行入力かどうか
            private bool is2gyouIppan2 = false;          //KOA212-2  2枚目 2行入力かどうか
            public bool IsBesshi { get { return isBesshi; } set { isBesshi = value; } }

            // コンストラクタ
            public DrawKOA002(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero += Zero;
                onJudgeJyoken += JyokenPrint;
                onProcessData += IsInjiSetting;

                string tableName;
                switch(id_){
                    case "KOA212":
                        //根拠区分　1行・2行　印字制御
                        //事業専従者氏名
                        for (int i = 1; i <= 7; i++)
                        {
                            // In row 1 any non-empty value switches to the two-line layout,
                            // including "0", while rows 2 to 7 ignore "0". The loop stops at the
                            // first hit: if only row 3 holds "5", the flag becomes true at i = 3.
                            if (i == 1)
                            {
                                if (!string.IsNullOrEmpty(dm_[string.Format("KOA212_T_3_{0}_5", i)].S))
                                {
                                    this.is2gyouIppan1 = true; //あったら2行型
                                }
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(dm_[string.Format("KOA212_T_3_{0}_5", i)].S) && dm_[string.Format("KOA212_T_3_{0}_5", i)].S != "0")
                                {
                                    this.is2gyouIppan1 = true; //あったら2行型(0は除く)
                                }
                            }
                            if (is2gyouIppan1)
                            {
                                break;
                            }
                        }

                        //被扶養者氏名
                        for (int i = 1; i <= 8; i++)
                        {
                            // The second block applies the same scan to rows 1 to 8. Here rows 1
                            // and 2 accept any non-empty value, and rows 3 to 8 ignore "0".
                            if (i == 1 || i == 2)
                            {
                                if (!string.IsNullOrEmpty(dm_[string.Format("KOA212_T_4_{0}_5", i)].S))
                                {
                                    this.is2gyouIppan2 = true; //あったら2行型
                                }
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(dm_[string.Format("KOA212_T_4_{0}_5", i)].S) && dm_[string.Format("KOA212_T_4_{0}_5", i)].S != "0")
                                {
                                    this.is2gyouIppan2 = true; //あったら2行型(0は除く)
                                }
                            }
                            if (is2gyouIppan2)
                            {
                                break;
                            }
                        }

                        break;
                    case "KOA222":
                        //別表をつけるかどうか判定
                        tableName = id_ + "1";
                        // The table name is the ID plus "1", that is KOA2221. More than 15 records
                        // moves the detail column to the annex, so 16 records already qualify.
                        IsBesshi = ( FendevioShared.RecordCount(dm_.T.Tables[tableName],"") > 15 );
                        // Rows are sorted by VIEWIDX so that recno_ in JyokenPrint follows display
                        // order. In this class, only this ID gets its own row set.
                        base.DataRows = new DataRow[1][];
                        base.DataRows[0] = dm_.T.Tables[tableName].Select("", "VIEWIDX");
                        break;
                    default:
                        break;
                }
            }
            //============================================================
            //ゼロマスク
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    //KOA212
                    case "KOA212_T_5_2_1":
                        // Returns true only for a negative amount. JyokenPrint then prints that
                        // case as 0 without a minus sign.
                        return dm_["KOA212_T_5_2_1"].C < 0; //マイナスの時のみ印字
                    case "KODE91_T_5_1_1":
                    case "KODE91_T_5_1_2":
                        // These KODE91 keys depend on flag fields on the KOA212 page, not on their
                        // own values.
                        return dm_["KOA212_T_5_1_4"].I == 1 || dm_["KOA212_T_5_1_5"].I == 1;
                    case "KODE91_T_5_1_3":
                    case "KODE91_T_5_1_4":
                        return dm_["KOA212_T_5_1_6"].I == 1;

                    //損失金額
                    case "KOA212_T_3_7_1":
                    case "KOA212_T_3_7_2":
                    case "KOA212_T_3_7_3":
                    case "KOA212_T_3_7_4":
                    case "KOA212_T_3_7_5":
                    case "KOA212_T_3_7_6":
                    case "KOA212_T_3_7_7":
                        // The loss columns look up the sibling key whose second number is one
                        // lower, using the third number from the field name. For example,
                        // KOA212_T_3_7_3 returns true when KOA212_T_3_6_3 is nonzero. The
                        // following groups apply the same pattern to other blocks.
                        return dm_["KOA212_T_3_6_" + fieldname_.要素３].C != 0;  //0の時は印字しない

                //損失金額
                    case "KOA212_T_4_8_1":
                    case "KOA212_T_4_8_2":
                    case "KOA212_T_4_8_3":
                    case "KOA212_T_4_8_4":
                    case "KOA212_T_4_8_5":
                    case "KOA212_T_4_8_6":
                        return dm_["KOA212_T_4_7_" + fieldname_.要素３].C != 0;  //0の時は印字しない

                //損失金額
                    case "KOA242_T_4_6_1":
                    case "KOA242_T_4_6_2":
                    case "KOA242_T_4_6_3":
                    case "KOA242_T_4_6_4":
                    case "KOA242_T_4_6_5":
                        return dm_["KOA242_T_4_5_" + fieldname_.要素３].C != 0;  //0の時は印字しない

                    case "KOA242_T_5_8_1":
                    case "KOA242_T_5_8_2":
                    case "KOA242_T_5_8_3":
                    case "KOA242_T_5_8_4":
                    case "KOA242_T_5_8_5":
                        return dm_["KOA242_T_5_7_" + fieldname_.要素３].C != 0;  //0の時は印字しない

                    //KOA222-2
                    case "KOA222_T_2_7_1":
                    case "KOA222_T_2_7_2":
                    case "KOA222_T_2_7_3":
                        return dm_["KOA222_T_2_6_" + fieldname_.要素３].C != 0;  //0の時は印字しない

                    case "KOA222_T_3_8_1":
                        // Unlike the groups above, this single field checks one fixed sibling.
                        return dm_["KOA222_T_3_7_1"].C != 0; //0の時は印字しない

                }
                // Any field not listed gets false.
                return false;
            }

            //============================================================
            //項目に対する印字判定
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                //摘要欄の別紙は別の取得方法なので、この中でやる
                if (outrec_.FieldName._データ種類.Equals(DataKind.データベース))
                {
                    // Database fields only change when the annex is used. Then C3 of the first
                    // record shows 【別紙参照】 and every other cell in the table area is hidden.
                    // Without the annex, database fields pass through unchanged.
                    if (this.IsBesshi)
                    {
                        if (outrec_.FieldName.Column == "C3")
                        {
                            if (recno_.Equals(0))
                            {
                                // Replaces the whole Text array with a single line instead of
                                // writing Text[0].
                                outrec_.Text = new string[] { "　　　【別紙参照】" };
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }else
                        {
                            outrec_.IsPrint = false;
                        }
                        return;
                    }
                }else{
                    switch (outrec_.FieldName.ToString())
                    {
                        case "X_NOZEISHANM":
                            outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("確定") || dm_["KKIHON_T_1_21_1"].S.Equals("修正")) ||
                                              ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1)));
                            break;
                        case "KODE91_T_26_1_1":
                            outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0));
                            break;
                        case "X_NOZEISHANMKN":
                            if(outrec_.Jyoken.個別判定要素 == "準確")
                            {
                                outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0));
                            }else
                            {
                                outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("確定") || dm_["KKIHON_T_1_21_1"].S.Equals("修正")) ||
                                                  ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1)));
                            }
                            break;
                        //着目項目判定
                        case "KOA212_T_5_2_1":
                        // Together with Zero, which returns true only for negatives, a negative
                        // amount prints as "0" with the minus flag cleared. Non-negative amounts
                        // keep their text.
                        if( dm_["KOA212_T_5_2_1"].C < 0 )        //マイナスの時は0を印字
                        {
                            outrec_.Text[0] = "0";
                            outrec_.IsMinus = false;
                        }
                        break;
                        case "KOA212_T_5_2_3":
                        case "KOA212_T_5_2_4":
                            // Each laid-out variant carries its own 個別判定要素 text, and only a
                            // variant matching KOA212_T_5_1_3 prints.
                            outrec_.IsPrint = dm_["KOA212_T_5_1_3"].S.Equals(outrec_.Jyoken.個別判定要素);
                            break;
                        case "KOA212_T_3_1_4":
                        case "KOA212_T_3_2_4":
                        case "KOA212_T_3_3_4":
                        case "KOA212_T_3_4_4":
                        case "KOA212_T_3_5_4":
                        case "KOA212_T_3_6_4":
                        case "KOA212_T_3_7_4":
                            // 一行 variants print when the block is not two-line, and 二行 variants
                            // when it is. A variant with any other 個別判定要素 keeps its IsPrint. The
                            // three cases after this repeat the rule for column 5 and for the
                            // second block, which uses is2gyouIppan2.
                            if(outrec_.Jyoken.個別判定要素 == "一行")
                            {
                                outrec_.IsPrint = (!this.is2gyouIppan1) ; //あったら2行型
                            }else if (outrec_.Jyoken.個別判定要素 == "二行")
                            {
                                outrec_.IsPrint = (this.is2gyouIppan1) ; //あったら2行型
                            }
                            break;
                        case "KOA212_T_3_1_5":
                        case "KOA212_T_3_2_5":
                        case "KOA212_T_3_3_5":
                        case "KOA212_T_3_4_5":
                        case "KOA212_T_3_5_5":
                        case "KOA212_T_3_6_5":
                        case "KOA212_T_3_7_5":
                            if(outrec_.Jyoken.個別判定要素 == "一行")
                            {
                                outrec_.IsPrint = (!this.is2gyouIppan1) ; //あったら2行型
                            }else if (outrec_.Jyoken.個別判定要素 == "二行")
                            {
                                outrec_.IsPrint = (this.is2gyouIppan1) ; //あったら2行型
                            }
                            break;
                        case "KOA212_T_4_1_4":
                        case "KOA212_T_4_2_4":
                        case "KOA212_T_4_3_4":
                        case "KOA212_T_4_4_4":
                        case "KOA212_T_4_5_4":
                        case "KOA212_T_4_6_4":
                        case "KOA212_T_4_7_4":
                        case "KOA212_T_4_8_4":
                            if(outrec_.Jyoken.個別判定要素 == "一行")
                            {
                                outrec_.IsPrint = (!this.is2gyouIppan2) ; //あったら2行型
                            }else if (outrec_.Jyoken.個別判定要素 == "二行")
                            {
                                outrec_.IsPrint = (this.is2gyouIppan2) ; //あったら2行型
                            }
                            break;
                        case "KOA212_T_4_1_5":
                        case "KOA212_T_4_2_5":
                        case "KOA212_T_4_3_5":
                        case "KOA212_T_4_4_5":
                        case "KOA212_T_4_5_5":
                        case "KOA212_T_4_6_5":
                        case "KOA212_T_4_7_5":
                        case "KOA212_T_4_8_5":
                            if(outrec_.Jyoken.個別判定要素 == "一行")
                            {
                                outrec_.IsPrint = (!this.is2gyouIppan2) ; //あったら2行型
                            }else if (outrec_.Jyoken.個別判定要素 == "二行")
                            {
                                outrec_.IsPrint = (this.is2gyouIppan2) ; //あったら2行型
                            }
                            break;
                    }
                }
            }
            private void IsInjiSetting(ref OutRecClass outrec_)
            {
                if (base.IsTest) return;
                // The only rule here: KKIHON_T_1_99_2 is hidden when KOF002_T_1_1_5 is 0, matching
                // the same check in DrawKOA001. It is skipped in test mode.
                switch (outrec_.FieldName.ToString())
                {
                    case "KKIHON_T_1_99_2":
                        if (base.DataManager["KOF002_T_1_1_5"].I.Equals(0)) outrec_.IsPrint = false;
                        break;
                }
            }
        }

        //====================================================================
        //
        //１０３　KOA213-3 KOA223-3, KOA224-3, KOA243-3
        //

        /// <summary>
        /// 印字クラス：KOA213-3 KOA223-3, KOA224-3, KOA243-3
        /// </summary>
        private class DrawKOA003 : DrawClass
        {
            /// <summary>
            /// Row count of the page-3 table. When IsBetto is true, a recno_ equal to this value
            /// addresses the extra line after the last data row.
            /// </summary>
            private int RecordCount;
            /// <summary>
            /// True when the sum of the _T_1_2_2 and _T_1_6_1 amounts is nonzero. It adds one line
            /// to the row count used for the annex decision and page count.
            /// </summary>
            private bool IsBetto;

            private bool isBesshi;                       //別紙対象者かどうか
            public bool IsBesshi
            {
                get { return isBesshi; }
                set { isBesshi = value; }
            }

            /// <summary>
            /// Rows per page for the "_1" annex instance.
            /// </summary>
            private readonly int _BesshiRow = 21;

            // コンストラクタ
            public DrawKOA003(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // For KOA213 and KOA213_1 alike the first six characters are KOA213. So the main
                // sheet and its annex read the same table, KOA2131, and the same header keys.
                string tag = id_.Substring(0,6);        //別紙かどうか

                base.DataRows = new DataRow[1][];
                base.DataRows[0] = dm_.T.Tables[tag + "1"].Select("", "VIEWIDX");

                //別紙帳票要素
                this.RecordCount = FendevioShared.RecordCount(dm_.T.Tables[tag + "1"],"");

                IsBetto = ((dm_[tag + "_T_1_2_2"].C + dm_[tag + "_T_1_6_1"].C) != 0);

                // Example: 7 records with IsBetto true give row 8, which exceeds the KOA213 limit
                // of 7, so the annex is used. Seven records without the extra line stay on the
                // sheet.
                int row = (IsBetto) ? this.RecordCount + 1: this.RecordCount;
                switch (id_)
                {
                    case "KOA213":
                        this.isBesshi = (row > 7);    //原価計算別紙対象者
                        break;
                    case "KOA243":
                        this.isBesshi = (row > 11);    //原価計算別紙対象者
                        break;
                    case "KOA223":
                        this.isBesshi = (row > 12);    //原価計算別紙対象者
                        break;
                    case "KOA213_1":
                    case "KOA243_1":
                    case "KOA223_1":
                        this.isBesshi = false;
                        // Ceiling of row / 21: 21 rows give 1 page, 22 give 2, and 0 gives 0.
                        base.MaxPageNo = (row + (this._BesshiRow - 1)) / this._BesshiRow;
                        break;

                    default:
                        // Any other ID, including KOA224, leaves isBesshi false and MaxPageNo
                        // unchanged.
                        break;
                }
                
                onJyokenZero += Zero;
                onJudgeJyoken += JyokenPrint;
            }
            //============================================================
            //ゼロマスク
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                if (fieldname_._データ種類.Equals(DataKind.データベース))
                {
                    switch (fieldname_.Column)
                    {
                        case "C20":
                        case "C22":
                        case "C23":
                            // Columns C20, C22 and C23 of a row print when C7 plus C11 of the same
                            // row is nonzero. The casts require both cells to hold decimal values.
                            return ((decimal)base.DataRows[0][recno_]["C7"] + (decimal)base.DataRows[0][recno_]["C11"]) != 0;
                    }
                }
                else
                {
                    //状態により表示を切り替える
                    switch (fieldname_.ToString())
                    {
                        case "KOA213_T_1_6_3":        //総売上（収入）金額　決算書(一般用）
                        return ShotokuUtility.IsPrintZeroKessanShushiGenka(dm_, "KOA2131");

                        case "KOA243_T_2_11_1":
                            // Each of these four KOA243 fields prints when its paired amount key
                            // is nonzero.
                            return dm_["KOA243_T_2_9_1"].C != 0;  //0の時は印字しない
                        case "KOA243_T_2_11_2":
                            return dm_["KOA243_T_2_9_2"].C != 0;  //0の時は印字しない
                        case "KOA243_T_2_13_1":
                            return dm_["KOA243_T_2_12_1"].C != 0;  //0の時は印字しない
                        case "KOA243_T_2_13_2":
                            return dm_["KOA243_T_2_12_2"].C != 0;  //0の時は印字しない

                        case "KOA243_T_1_6_3":        //総売上（収入）金額　決算書(農業所得用）
                        return ShotokuUtility.IsPrintZeroKessanShushiGenka(dm_, "KOA2431");

                        case "KOA223_T_1_6_3":        //総売上（収入）金額　決算書(不動産所得用）
                        //状態により表示を切り替える
                        return ShotokuUtility.IsPrintZeroKessanShushiGenka(dm_, "KOA2231");
                    }
                }
                return false;
            }

            //============================================================
            //項目（要素）に対する印字判定
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                //摘要欄の別紙は別の取得方法なので、この中でやる
                if (outrec_.FieldName._データ種類.Equals(DataKind.データベース))
                {
                    // On the main sheet with an annex, only C1 of the first record prints 【別紙参照】.
                    // The rest of the table is hidden, and the rows print on the "_1" instance
                    // instead.
                    if (this.isBesshi)
                    {
                        //C1に「【別紙参照】」を印字して他はゼロマスク
                        if (outrec_.FieldName.Column == "C1")
                        {
                            outrec_.Text[0] = "　【別紙参照】";
                            outrec_.IsPrint = recno_.Equals(0);
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        return;
                    }
                    else
                    {
                        // The extra line sits at index RecordCount, one past the last data row.
                        // IsPrint is forced on before ProcessBetto fills it, and the normal column
                        // rules are skipped.
                        if( IsBetto && (recno_.Equals(this.RecordCount)) ){
                            outrec_.IsPrint = true;
                            ProcessBetto(ref outrec_,dm_);
                            return;
                        }

                        // For a row whose C12 is 一括, C14 is hidden and the C12 slot prints １／３
                        // instead of the row's value. For other rows C14 prints and C12 is hidden.
                        switch (outrec_.FieldName.Column)
                        {
                            //非印字項目
                            case "C14":
                                //一括の場合は非印字
                                outrec_.IsPrint = !(base.DataRows[0][recno_]["C12"].Equals("一括"));
                                break;
                            case "C12":
                                //一括の場合のみ１／３を印字
                                outrec_.Text[0] = "１／３";
                                outrec_.IsPrint = (base.DataRows[0][recno_]["C12"].Equals("一括"));
                                break;
                            case "C24":
                                // Normal rows hide the 別途 variant of C24; ProcessBetto does the
                                // reverse on the extra line.
                                if(outrec_.Jyoken.個別判定要素 == "別途"){
                                    outrec_.IsPrint = false;
                                }
                                break;
                        }
                    }
                }else{
                    switch (outrec_.FieldName.ToString())
                    {
                        //着目項目判定
                        case "X_NOZEISHANM":
                            outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("確定") || dm_["KKIHON_T_1_21_1"].S.Equals("修正")) ||
                                              ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1)));
                            break;
                        case "KODE91_T_26_1_1":
                            outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0));
                            break;
                        case "KOA213_T_6_3_1":
                        case "KOA213_T_6_3_2":
                        case "KOA213_T_6_3_3":
                        case "KOA213_T_6_3_4":
                        case "KOA213_T_7_3_1":
                        case "KOA213_T_7_3_2":
                        case "KOA213_T_7_3_3":
                        case "KOA213_T_7_3_4":
                        {
                            // The first and third numbers of the field name select the row and
                            // column. For KOA213_T_7_3_2 the keys read are KOA213_T_7_5_2,
                            // KOA213_T_7_3_2 and KOA213_T_7_6_2.
                            string row = outrec_.FieldName.要素１;
                            string col = outrec_.FieldName.要素３;
                            // The 登録番号 variant prints when the _5_ flag is 0, and every other
                            // variant when it is 1, so the two never print together for the same
                            // key.
                            outrec_.IsPrint = (outrec_.Jyoken.個別判定要素 == "登録番号") ?
                                dm_["KOA213_T_" + row + "_5_" + col].I == 0 : dm_["KOA213_T_" + row + "_5_" + col].I == 1;
                            if(outrec_.IsPrint)
                            {
                                if( dm_["KOA213_T_" + row + "_3_" + col].S != "")
                                {
                                    // Full-width spaces become two half-width spaces, and the
                                    // value is padded to 13 characters before being cut into
                                    // pieces of 1, 4, 4 and 4. With _6_ = "A" and _3_ =
                                    // "1234567890123" the text is "A1 2345 6789 0123". A shorter
                                    // value leaves trailing blanks.
                                    string kaisuu = dm_["KOA213_T_" + row + "_3_" + col].S.Replace("　", "  ").PadRight(13);
                                    outrec_.Text[0] = string.Format("{0}{1} {2} {3} {4}", dm_["KOA213_T_" + row + "_6_" + col].S, kaisuu.Substring(0, 1), kaisuu.Substring(1, 4), kaisuu.Substring(5, 4), kaisuu.Substring(9, 4));
                                }else{
                                    outrec_.Text[0] = "";
                                }
                            }
                            break;
                        }
                        default:
                            //印字判定
                            if (outrec_.IsPrint)
                            {
                                // A field that is already printable stays printable only if its
                                // tag name equals the first six characters of this instance's ID.
                                // A hidden field stays hidden.
                                outrec_.IsPrint = outrec_.FieldName.タグ名.Equals(base.ID.Substring(0, 6));
                            }
                            break;
                    }
                }
            }

            //別途行の処理
            private void ProcessBetto(ref OutRecClass outrec_,DataManager dm_){
                // Fills the extra line column by column from header keys built from the field's
                // own tag name, for example KOA213_T_1_1_1.
                switch (outrec_.FieldName.Column) {
                    case "C1":
                        // C1 prints two header values on two lines, joined by a newline.
                        outrec_.Text[0] = dm_[outrec_.FieldName.タグ名 + "_T_1_1_1"].S + "\n" + dm_[outrec_.FieldName.タグ名 + "_T_1_1_2"].S;
                        break;
                    case "C3":
                    case "C6":
                    case "C14":
                        outrec_.IsPrint = false;
                        break;
                    case "C4":
                        outrec_.Text[0] = "令";
                        break;
                    // With "#,###", 1234567 formats as 1,234,567 and zero as an empty string. C22
                    // below uses the same format.
                    case "C7":
                        //口数
                        outrec_.Text[0] = string.Format("{0:#,###}", dm_[outrec_.FieldName.タグ名 + "_T_1_2_2"].C);
                        break;
                    case "C11":
                        outrec_.Text[0] ="(明細別途保管)";
                        // Shifts the text box 1 unit to the right, keeping its size and Y.
                        outrec_.Range = new RectangleF(outrec_.Range.X + 1f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                        break;
                    case "C22":
                        //支払合計額
                        outrec_.Text[0] = string.Format("{0:#,###}", dm_[outrec_.FieldName.タグ名 + "_T_1_6_1"].C);
                        break;
                    case "C24":
                        //科目欄の別途
                        outrec_.Text[0] = "措法28の２";
                        // Only the 別途 variant of C24 prints on this line, which is the opposite of
                        // normal rows.
                        if(outrec_.Jyoken.個別判定要素 != "別途"){
                            outrec_.IsPrint = false;
                        }
                        break;
                    // C5 keeps whatever text it already has.
                    case "C5":
                        break;
                    default:
                        // Every column not listed prints a dash.
                        outrec_.Text[0] = "－";
                        break;
                }
            }
        }

        //====================================================================
        //
        //１０４　KOA214-4 KOA224-4, KOA244-4
        //

        /// <summary>
        /// 印字クラス：KOA214-4 KOA224-4 KOA244-4
        /// </summary>
        private class DrawKOA004 : DrawClass
        {
            // コンストラクタ
            public DrawKOA004(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero += Zero;
                onJudgeJyoken += JyokenPrint;
            }

            //============================================================
            //ゼロマスク
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                //状態により表示を切り替える
                switch (fieldname_.ToString())
                {
                    case "KOA214_T_2_2_5":
                        // These two KOA214 fields print when the paired amount key is nonzero.
                        return dm_["KOA214_T_2_2_3"].C != 0;  //0の時は印字しない
                    case "KOA214_T_2_2_26":
                        return dm_["KOA214_T_2_2_24"].C != 0;  //0の時は印字しない

                    case "KOA244_T_2_2_1":
                        //税額控除額
                        return dm_["KOA244_T_2_2_1"].C < 0; //マイナスの時のみ印字

                    case "KODE91_T_5_2_1":
                    case "KODE91_T_5_2_2":
                        // These KODE91 keys depend on flag fields on the KOA244 page.
                        return dm_["KOA244_T_2_1_4"].I == 1 || dm_["KOA244_T_2_1_5"].I == 1;
                    case "KODE91_T_5_2_3":
                    case "KODE91_T_5_2_4":
                        return dm_["KOA244_T_2_1_6"].I == 1;

                }
                return false;
            }

            //============================================================
            //項目に対する印字判定
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    // A negative KOA244_T_2_2_1 is printed as 0 with the minus flag cleared, and
                    // other values keep their text.
                    case "KOA244_T_2_2_1":
                        //税額控除額
                        if (dm_["KOA244_T_2_2_1"].C < 0)        //マイナスの時は0を印字
                        {
                            outrec_.Text[0] = "0";
                            outrec_.IsMinus = false;
                        }
                        break;
                }
            }
        }

        //====================================================================
        //
        //KOA250
        //

        /// <summary>
        /// 印字クラス：KOA250
        /// </summary>
        private class DrawKOA005 : DrawClass
        {
            public DrawKOA005(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Only the X_NOZEISHANM and KODE91_T_26_1_1 rules apply here. PrintKessan creates
                // two instances, KOA250 and KOA250_1, that share this logic.
                onJudgeJyoken += JyokenPrint;
            }

            //============================================================
            //項目に対する印字判定
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    //着目項目判定
                    case "X_NOZEISHANM":
                        outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("確定") || dm_["KKIHON_T_1_21_1"].S.Equals("修正")) ||
                                          ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1)));
                        break;
                    case "KODE91_T_26_1_1":
                        outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0));
                        break;
                }
            }
        }

        //====================================================================
        //
        //不動産所得の別紙　KOA222_1
        //

        /// <summary>
        /// 印字クラス：KOA222-1（別表）
        /// </summary>
        private class DrawFUDOU : DrawClass
        {
            /// <summary>
            /// Rows per annex page.
            /// </summary>
            private int _row = 20;
            // コンストラクタ
            public DrawFUDOU(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                string tableName = "KOA2221";

                base.DataRows = new DataRow[1][];
                base.DataRows[0] = dm_.T.Tables[tableName].Select("", "VIEWIDX");

                int rowCount = FendevioShared.RecordCount(dm_.T.Tables[tableName], "");
                // Ceiling of rowCount / 20: 41 rows give (41 + 19) / 20 = 3 pages. Since the annex
                // is only added above 15 records, 16 to 20 records give one page.
                base.MaxPageNo = (rowCount + (this._row - 1)) / this._row;

                onJudgeJyoken += JyokenPrint;
            }

            //============================================================
            //項目に対する印字判定
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName._データ種類)
                {
                    // Database cells get no changes in this handler.
                    case DataKind.データベース:
                        break;
                    default:
                        switch (outrec_.FieldName.ToString())
                        {
                            //着目項目判定
                            case "X_NOZEISHANM":
                                outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("確定") || dm_["KKIHON_T_1_21_1"].S.Equals("修正")) ||
                                                  ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1)));
                                break;
                            case "KODE91_T_26_1_1":
                                outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0));
                                break;
                            default:
                                if (outrec_.IsPrint)
                                {
                                    // Non-database fields that are still printable are kept only
                                    // if their tag matches KOA222, the first six characters of the
                                    // ID KOA222_1.
                                    outrec_.IsPrint = outrec_.FieldName.タグ名.Equals(base.ID.Substring(0, 6));
                                }
                                break;
                        }
                        break;
                }
            }
        }

        //====================================================================
        //
        //KOA270
        //

        /// <summary>
        /// 印字クラス：KOA270
        /// </summary>
        private class DrawKOA270 : DrawClass
        {
            /// <summary>
            /// Rows per page, table names, row counts and page counts for the two tables, all set
            /// once in the constructor.
            /// </summary>
            readonly int row1;
            readonly int row2;
            readonly string tableName1;
            readonly string tableName2;
            readonly int rowsCount1;
            readonly int rowsCount2;
            readonly int maxPageNo1;
            readonly int maxPageNo2;

            // コンストラクタ
            public DrawKOA270(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.row1 = 3;
                this.row2 = 2;
                this.tableName1 = "KOA2701";
                this.tableName2 = "KOA2702";

                // Index 0 holds the KOA2701 rows and index 1 the KOA2702 rows, each sorted by
                // VIEWIDX.
                base.DataRows = new DataRow[2][];
                base.DataRows[0] = dm_.T.Tables[this.tableName1].Select("", "VIEWIDX");
                base.DataRows[1] = dm_.T.Tables[this.tableName2].Select("", "VIEWIDX");
                this.rowsCount1 = FendevioShared.RecordCount(dm_.T.Tables[this.tableName1], "");
                this.rowsCount2 = FendevioShared.RecordCount(dm_.T.Tables[this.tableName2], "");
                // Up to three rows this is the plain ceiling of count / 3. Above three it equals
                // the ceiling of (count + 1) / 3, counting one extra line, for example 4 rows give
                // 2 pages and 7 rows give 3. Table 2 uses the same formula with 2 rows per page.
                this.maxPageNo1 = ((this.rowsCount1 <= 3) ? (this.rowsCount1 + (this.row1 - 1)) / this.row1 : (this.rowsCount1 + this.row1) / this.row1);
                this.maxPageNo2 = ((this.rowsCount2 <= 2) ? (this.rowsCount2 + (this.row2 - 1)) / this.row2 : (this.rowsCount2 + this.row2) / this.row2);
                //大きいほうのページ数を採用する
                base.MaxPageNo = ((this.maxPageNo1 >= this.maxPageNo2) ? (this.maxPageNo1 != 0) ? this.maxPageNo1 : 1 : this.maxPageNo2);
                onJudgeJyoken += JyokenPrint;
                onJyokenZero += Zero;
            }

            //============================================================
            //項目に対する印字判定
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName._データ種類)
                {
                    case DataKind.データベース:
                        switch (outrec_.FieldName.ToString())
                        {
                            case "KOA270_D_1_C1":
                                // On page 1, when table 1 needs more than one page, C1 of record 2
                                // is hidden because that line shows totals. Otherwise C1 prints
                                // while CurPageNo is within maxPageNo1.
                                outrec_.IsPrint = ((base.CurPageNo == 1 && maxPageNo1 > 1 && recno_ == 2) ? false : base.CurPageNo <= maxPageNo1);
                                break;
                            case "KOA270_D_1_C2":
                            case "KOA270_D_1_C3":
                            case "KOA270_D_1_C4":
                            case "KOA270_D_1_C5":
                            case "KOA270_D_1_C6":
                            case "KOA270_D_1_C7":
                                outrec_.IsPrint = base.CurPageNo <= maxPageNo1;
                                // In the same page 1 overflow case, record 2 shows the column sum
                                // of rows with VIEWIDX 3 or more instead of its own value. The
                                // fourth part of the field name gives the column, for example
                                // KOA270_D_1_C5 gives C5. The amount prints unsigned, with IsMinus
                                // carrying the sign.
                                if (base.CurPageNo == 1 && maxPageNo1 > 1 && recno_ == 2)
                                {
                                    //2ページ目以降に回る行の合計を印字
                                    string columnName = outrec_.FieldName.ToString().Split('_')[3];
                                    decimal value = System.Convert.ToDecimal(dm_.T.Tables[this.tableName1].Compute("SUM(" + columnName + ")", "VIEWIDX >= 3"));
                                    outrec_.IsMinus = (value < 0);
                                    outrec_.Text[0] = string.Format("{0:#,###}", Math.Abs(value));
                                    break;
                                }
                                break;
                            case "KOA270_D_2_C1":
                                // Table 2 follows the table 1 rule, with the total line at record
                                // 1 and the sum taken over rows with VIEWIDX 2 or more.
                                outrec_.IsPrint = (base.CurPageNo == 1 && maxPageNo2 > 1 && recno_ == 1) ? false : base.CurPageNo <= maxPageNo2;
                                break;
                            case "KOA270_D_2_C2":
                            case "KOA270_D_2_C3":
                            case "KOA270_D_2_C4":
                                outrec_.IsPrint = base.CurPageNo <= maxPageNo2;
                                if (base.CurPageNo == 1 && maxPageNo2 > 1 && recno_ == 1)
                                {
                                    //2ページ目以降に回る行の合計を印字
                                    string columnName = outrec_.FieldName.ToString().Split('_')[3];
                                    decimal value = System.Convert.ToDecimal(dm_.T.Tables[this.tableName2].Compute("SUM(" + columnName + ")", "VIEWIDX >= 2"));
                                    outrec_.IsMinus = (value < 0);
                                    outrec_.Text[0] = string.Format("{0:#,###}", Math.Abs(value));
                                    break;
                                }
                                break;
                        }
                        break;
                    default:
                        switch (outrec_.FieldName.ToString())
                        {
                            // Printed from page 2 onward only.
                            case "PRINT_BESSHITITLE":
                                //2ページ目以降に印字
                                outrec_.IsPrint = (base.CurPageNo > 1);
                                break;
                            case "X_NOZEISHANM":
                                outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("確定") || dm_["KKIHON_T_1_21_1"].S.Equals("修正")) ||
                                                  ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1)));
                                break;
                            case "KODE91_T_26_1_1":
                                outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0));
                                break;
                            case "KOA270_T_1_1_1":
                            case "KOA270_T_1_1_2":
                            case "KOA270_T_1_1_3":
                            case "KOA270_T_1_1_4":
                            case "KOA270_T_1_1_5":
                            case "KOA270_T_1_1_6":
                                // From page 2 on, these fields show the sum of the rows on the
                                // current page. Page 1 leaves IsPrint as it was, and pages beyond
                                // maxPageNo1 hide the fields.
                                if (base.CurPageNo > 1)          //1ページ目には印字しない 2ページ目からは書く
                                {
                                    if (base.CurPageNo <= maxPageNo1)
                                    {
                                        //ページ内の合計を出力
                                        string columnName = string.Format("C{0}", int.Parse(outrec_.FieldName.要素３) + 1);
                                        //    WHERE VIEWIDX >= 開始INDEX AND VIEWIDX < 開始INDEX + 行数
                                        int startIndex = (base.CurPageNo - 1) * this.row1;
                                        decimal value = System.Convert.ToDecimal(dm_.T.Tables[this.tableName1].Compute("SUM(" + columnName + ")", string.Format("VIEWIDX >= {0} AND VIEWIDX < {1}",  startIndex, (startIndex + this.row1))));
                                        outrec_.IsMinus = (value < 0);
                                        outrec_.Text[0] = string.Format("{0:#,###}", Math.Abs(value));
                                    }else{
                                        //はみ出た分非印字
                                        outrec_.IsPrint = false;
                                    }
                                }
                                break;
                            // Printed only on page 1, and only when table 1 needs more than one
                            // page.
                            case "PRINT1_C1":
                                outrec_.IsPrint = ((base.CurPageNo == 1 && maxPageNo1 > 1));
                                break;
                            case "KOA270_T_2_1_1":
                            case "KOA270_T_2_1_2":
                            case "KOA270_T_2_1_3":
                                // Same per-page total for table 2, with 2 rows per page. For
                                // example, page 3 gives startIndex 4 and sums rows with VIEWIDX 4
                                // and 5.
                                if (base.CurPageNo > 1)          //1ページ目には印字しない 2ページ目からは書く
                                {
                                    if (base.CurPageNo <= maxPageNo2)
                                    {
                                        //ページ内の合計を出力
                                        string columnName = string.Format("C{0}", int.Parse(outrec_.FieldName.要素３) + 1);
                                        //    WHERE VIEWIDX >= 開始INDEX AND VIEWIDX < 開始INDEX + 行数
                                        int startIndex = (base.CurPageNo - 1) * this.row2;
                                        decimal value = System.Convert.ToDecimal(dm_.T.Tables[this.tableName2].Compute("SUM(" + columnName + ")", string.Format("VIEWIDX >= {0} AND VIEWIDX < {1}",  startIndex, (startIndex + this.row2))));
                                        outrec_.IsMinus = (value < 0);
                                        outrec_.Text[0] = string.Format("{0:#,###}", Math.Abs(value));
                                    }else{
                                        //はみ出た分非印字
                                        outrec_.IsPrint = false;
                                    }
                                }
                                break;
                            // Printed only on page 1, and only when table 2 needs more than one
                            // page.
                            case "PRINT2_C1":
                                outrec_.IsPrint = ((base.CurPageNo == 1 && maxPageNo2 > 1));
                                break;
                        }
                        break;
                }
            }

            /// <summary>
            /// ゼロマスク
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "KOA270_T_3_1_3":
                        // KOA270_T_3_1_3 prints when either of its two sibling amounts is nonzero,
                        // and every other field gets false.
                        return (dm_["KOA270_T_3_1_1"].C != 0 || dm_["KOA270_T_3_1_2"].C != 0);
                }
                return false;
            }

            /// <summary>
            /// On every page after the first, the record index passed to the base is one lower than
            /// the one received. On page 1 it passes unchanged.
            /// </summary>
            public override void OnDataManager(ref OutRecClass outrec_, int recno_)
            {
                if(base.CurPageNo > 1)              //2ページ以降
                {
                    recno_ -= 1;
                }
                base.OnDataManager(ref outrec_, recno_);
            }
        }
    }
}
