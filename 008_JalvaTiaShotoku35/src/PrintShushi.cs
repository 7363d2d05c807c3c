/*
 * Assembles the print job for one income and expenditure statement. The five-character prefix of
 * the form id picks the document name and the id of each sheet, and each sheet is a nested
 * DrawClass subclass added to drawClasses in print order. Each subclass registers handlers on the
 * base class events: zero checks, per-field print conditions and per-field data processing. Those
 * handlers decide, field by field, whether to print and what text to print. Two of the subclasses
 * also report whether their detail rows overflow. When the main or cost-table rows overflow, the
 * constructor adds a separate 別紙 sheet, and the subclasses compute their own page counts from the
 * row counts of their tables.
 */
using System;
using System.Data;
using System.Drawing;
using JalvaTia.Lambda;
using JalvaTia.DalreVik;
using JalvaTia.Lambda.Print;
using System.Windows.Forms;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// Only the constructor does work here. After construction, drawClasses holds the sheets in
    /// print order and the two flags record whether the 別紙 sheets were added.
    /// </summary>
    class PrintShushi : PrintClass
    {
        #region プロパティー

        /// <summary>
        /// Set from the second sheet's IsBesshi in the constructor. When true, a cost-table
        /// continuation sheet follows that sheet.
        /// </summary>
        private bool isGenkaBesshi = false;
        /// <summary>
        /// Set from the first sheet's IsBesshi. It can only become true for the KOA131 sheet,
        /// because that is the only id for which DrawKOA001 computes the flag.
        /// </summary>
        private bool isFudouBesshi = false;

        public bool IsGenkaBesshi
        {
            get { return this.isGenkaBesshi; }
            set { this.isGenkaBesshi = value; }
        }

        public bool IsFudouBesshi
        {
            get { return this.isFudouBesshi; }
            set { this.isFudouBesshi = value; }
        }
        #endregion

        /// <summary>
        /// id_ must have at least five characters, since Substring(0, 5) throws otherwise. Only the
        /// prefixes listed below set DocumentName. Any other prefix leaves the base value unchanged
        /// but still builds sheets from the prefix.
        /// </summary>
        public PrintShushi(string id_, DataManager dm_): base(id_, dm_)
        {
            switch(id_.Substring(0, 5))
            {
                case "KOA11":
                    base.DocumentName = "収支内訳書（一般用（営業等））";
                    break;
                case "KOA14":
                    // The KOA14 prefix is rewritten to KOA111 and so prints the same sheets as
                    // KOA11. The last switch then matches the full id "KOA111".
                    id_ = "KOA111";
                    base.DocumentName = "収支内訳書（一般用（営業等））";
                    break;
                case "KOA15":
                    base.DocumentName = "収支内訳書（一般用（雑業務））";
                    break;
                case "KOA12":
                    base.DocumentName = "収支内訳書（農業所得用）";
                    break;
                case "KOA13":
                    base.DocumentName = "収支内訳書（不動産所得用）";
                    break;
                case "KOA27":
                    // The KOA27 prefix becomes KOA132, so it is treated as KOA13 from here on. Its
                    // sheets become KOA131 and KOA132, and its 別紙 key falls to the default case.
                    id_ = "KOA132";
                    base.DocumentName = "収支内訳書（不動産所得用）";
                    break;
            }

            // The first sheet id is the prefix plus "1". For example, "KOA152" gives prefix
            // "KOA15" and sheet "KOA151".
            drawClasses.Add(new DrawKOA001(id_.Substring(0, 5) + "1", "ShotokuPrn35.dll", dm_));
            // This reads the sheet just added at index 0, so it must run before anything else is
            // added.
            IsFudouBesshi = ((DrawKOA001)drawClasses[0]).IsBesshi;

            // The tree-felling area sheet is placed directly after the first sheet. It moves the
            // second sheet from index 1 to index 2.
            if (IsFudouBesshi)
            {
                //伐採面積
                drawClasses.Add(new DrawFUDOU("KOA222_1", "ShotokuPrn35.dll", dm_));
            }
            // The second sheet id is the prefix plus "2", for example "KOA112" for the KOA11
            // prefix.
            drawClasses.Add(new DrawKOA002(id_.Substring(0, 5) + "2", "ShotokuPrn35.dll", dm_));
            // Count - 1 reads the DrawKOA002 just added, whether or not the felling sheet sits
            // before it. A fixed index would read the wrong sheet when IsFudouBesshi is true.
            IsGenkaBesshi = ((DrawKOA002)drawClasses[base.DrawClasses.Count - 1]).IsBesshi;

            if (IsGenkaBesshi)
            {
                string strkey = "";
                // Picks the continuation-sheet id for the cost table. DrawKOA002 maps each of
                // these ids to the same table as its parent sheet and skips the overflow check for
                // it.
                switch(id_.Substring(0, 5))
                {
                    case "KOA11":
                        strkey = "KOA213_1";
                        break;
                    case "KOA15":
                        strkey = "KOA152_1";
                        break;
                    case "KOA12":
                        strkey = "KOA243_1";
                        break;
                    // KOA13 and any unlisted prefix share the KOA223_1 sheet.
                    case "KOA13":
                    default:
                        strkey = "KOA223_1";
                        break;
                }

                drawClasses.Add(new DrawKOA002(strkey, "ShotokuPrn35.dll", dm_));
            }

            // This switch uses the full id, after any remapping. So KOA14 input arrives as
            // "KOA111" and KOA27 input arrives as "KOA132".
            switch (id_)
            {
                case "KOA111":
                case "KOA112":
                case "KOA140":
                    // The blue-return attachment and its summary sheet are added only when this
                    // flag equals exactly 1. They are added together, attachment first.
                    if (dm_["KOA211_T_2_6_1"].I == 1)
                    {
                        //青色申告特別控除額の計算明細書の青色所得集計の添付
                        drawClasses.Add(new DrawKOA005("KOA140", "ShotokuPrn35.dll", dm_));
                        //青色所得集計
                        drawClasses.Add(new DrawKOA005("KOA140_1", "ShotokuPrn35.dll", dm_));
                    }
                    break;
                case "KOA131":
                case "KOA132":
                case "KOA270":
                case "KOA270_1":
                    // The KOA270 attachment is appended only when this flag is 1. It is always the
                    // last sheet.
                    if (dm_["KOA223_T_1_7_1"].I == 1)
                    {
                        //小規模企業共済等掛金控除を受けていない方は、次の者以外の控除を受ける者は、これと併せて提出してください
                        drawClasses.Add(new DrawKOA270("KOA270", "ShotokuPrn35.dll", dm_));
                    }
                    break;
            }
        }

        #region クラス：DrawKOA001

        /// <summary>
        /// Drives the first sheet of every form. Besides per-field conditions, it switches the
        /// detail area to a single 【別紙参照】 line when the KOA2221 rows overflow.
        /// </summary>
        private class DrawKOA001 : DrawClass
        {
            #region プロパティー

            /// <summary>
            /// Stays false for every id except KOA131.
            /// </summary>
            private bool isBesshi = false;

            public bool IsBesshi
            {
                get { return this.isBesshi; }
                set { this.isBesshi = value; }
            }

            #endregion

            /// <summary>
            /// The three onProcessData handlers are mutually exclusive by mode. ZeirishiName and
            /// IsInjiSetting return at once during a test print, and ExceptTestPrint returns at
            /// once otherwise.
            /// </summary>
            public DrawKOA001(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += new Lambda.Print.DrawClass.JyokenZero(Zero);
                this.onJudgeJyoken += new Lambda.Print.DrawClass.judgeJyoken(JyokenPrint);
                this.onProcessData += new Lambda.Print.DrawClass.ProcessData(ZeirishiName);
                this.onProcessData += new Lambda.Print.DrawClass.ProcessData(IsInjiSetting);
                this.onProcessData += new Lambda.Print.DrawClass.ProcessData(ExceptTestPrint);
                // Only the real estate sheet has a detail table on its first page. Other ids get
                // neither rows nor an overflow flag here.
                if (id_ == "KOA131")
                {
                    string tablename_ = "KOA2221";
                    // More than 10 rows in KOA2221 means they do not fit. With 11 rows, IsBesshi
                    // becomes true and PrintShushi adds the DrawFUDOU sheet.
                    IsBesshi = (FendevioShared.RecordCount(dm_.T.Tables[tablename_], string.Empty) > 10);
                    DataRows = new DataRow[1][];
                    // Select with an empty filter returns every row, sorted by VIEWIDX, so the row
                    // order on paper follows that column.
                    DataRows[0] = dm_.T.Tables[tablename_].Select(string.Empty, "VIEWIDX");
                }
            }

            /// <summary>
            /// 措置法差額が0の場合は印字しない
            /// </summary>
            /// <param name="fieldname">フィールド名情報</param>
            /// <param name="dm">データベース</param>
            /// <param name="recno">データの位置</param>
            /// <returns>True:印刷、False:印刷しない</returns>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Each difference field is checked against the matching field in the row before
                // it. For example, KOA111_T_3_7_4 returns whether KOA111_T_3_6_4 is non-zero, so
                // 要素３ carries the column index across.
                switch (fieldname_.ToString())
                {
                    case "KOA111_T_3_7_1":
                    case "KOA111_T_3_7_2":
                    case "KOA111_T_3_7_3":
                    case "KOA111_T_3_7_4":
                    case "KOA111_T_3_7_5":
                        // 措置法差額
                        return (0 != dm_["KOA111_T_3_6_" + fieldname_.要素３].C);
                    case "KOA111_T_6_1_13":
                        // The cost-related total defers to the shared utility for that form's cost
                        // table, here KOA2131.
                        return ShotokuUtility.IsPrintZeroKessanShushiGenka(dm_, "KOA2131");
                    case "KOA151_T_3_7_1":
                    case "KOA151_T_3_7_2":
                    case "KOA151_T_3_7_3":
                    case "KOA151_T_3_7_4":
                    case "KOA151_T_3_7_5":
                        // 措置法差額
                        return (0 != dm_["KOA151_T_3_6_" + fieldname_.要素３].C);
                    case "KOA151_T_6_1_13":
                        return ShotokuUtility.IsPrintZeroKessanShushiGenka(dm_, "KOA1521");
                    case "KOA121_T_3_6_1":
                    case "KOA121_T_3_6_2":
                    case "KOA121_T_3_6_3":
                    case "KOA121_T_3_6_4":
                        // 措置法差額
                        return (0 != dm_["KOA121_T_3_5_" + fieldname_.要素３].C);
                    case "KOA121_T_6_1_10":
                        return ShotokuUtility.IsPrintZeroKessanShushiGenka(dm_, "KOA2431");
                    case "KOA131_T_4_7_1":
                    case "KOA131_T_4_7_2":
                    case "KOA131_T_4_7_3":
                        // 措置法差額
                        return (0 != dm_["KOA131_T_4_6_" + fieldname_.要素３].C);
                    case "KOA131_T_6_2_7":
                        return ShotokuUtility.IsPrintZeroKessanShushiGenka(dm_, "KOA2231");
                    // Any field not listed returns false.
                    default:
                        return false;
                }
            }

            /// <summary>
            /// 帳票単位で共通の判定式
            /// </summary>
            /// <param name="pobjUc">データ</param>
            /// <param name="objDm">データベース</param>
            /// <param name="pintRecno">データの位置</param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Database (detail row) fields are only rewritten when the rows overflow.
                // Otherwise they keep whatever the base class decided.
                if (outrec_.FieldName._データ種類.Equals(DataKind.データベース))
                {
                    //別表表示
                    if (!IsBesshi)
                        return;

                    // On overflow, only column C3 of the first row prints, with the reference
                    // text. Every other detail cell, and C3 on later rows, is hidden.
                    if (outrec_.FieldName.Column == "C3")
                    {
                        if (recno_.Equals(0))
                        {
                            outrec_.Text = new string[1];
                            outrec_.Text[0] = "　　　【別紙参照】";
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                    }
                    else
                    {
                        outrec_.IsPrint = false;
                    }


                    return;
                }
                else
                {
                    // Basic-information fields. Cases that end in return and those that end in
                    // break behave the same, because nothing follows the switch.
                    switch (outrec_.FieldName.ToString())
                    {
                        case "KOA111_T_6_3_20":
                            //措置法差額
                            outrec_.Text[0] = string.Format("措置法差額　{0:#,###}円", dm_["KOA111_T_6_3_20"].C);
                            // Zero is hidden. The #,### format would also render zero as an empty
                            // number.
                            outrec_.IsPrint = (dm_["KOA111_T_6_3_20"].C != 0);

                            return;
                        case "KOA111_T_1_3_1":
                            // Phone number fields are rebuilt from three separate parts stored
                            // under the _3_, _4_ and _5_ keys, through EncodeTelNo.
                            outrec_.Text[0] = EncodeTelNo(dm_["KOA111_T_1_3_1"].S, dm_["KOA111_T_1_4_1"].S, dm_["KOA111_T_1_5_1"].S);
                            return;
                        case "KOA111_T_1_3_2":
                            outrec_.Text[0] = EncodeTelNo(dm_["KOA111_T_1_3_2"].S, dm_["KOA111_T_1_4_2"].S, dm_["KOA111_T_1_5_2"].S);
                            return;
                        case "PRINT_KOA111":
                            // The KOA111 marker prints only if the form is selected under SYUSHI.
                            // KOA151 below also accepts KESSAN.
                            outrec_.IsPrint = MenuUtility.IsFormSelected(dm_, "KOA111", "SYUSHI");
                            break;

                        case "KOA151_T_1_3_1":
                            outrec_.Text[0] = EncodeTelNo(dm_["KOA151_T_1_3_1"].S, dm_["KOA151_T_1_4_1"].S, dm_["KOA151_T_1_5_1"].S);
                            return;
                        case "KOA151_T_1_3_2":
                            outrec_.Text[0] = EncodeTelNo(dm_["KOA151_T_1_3_2"].S, dm_["KOA151_T_1_4_2"].S, dm_["KOA151_T_1_5_2"].S);
                            return;
                        case "PRINT_KOA151":
                            outrec_.IsPrint = (MenuUtility.IsFormSelected(dm_, "KOA151", "KESSAN") || MenuUtility.IsFormSelected(dm_, "KOA151", "SYUSHI"));
                            break;

                        case "KOA121_T_1_1_4":
                            outrec_.Text[0] = EncodeTelNo(dm_["KOA121_T_1_1_4"].S, dm_["KOA121_T_1_2_4"].S, dm_["KOA121_T_1_3_4"].S);
                            return;
                        case "KOA131_T_1_1_3":
                            outrec_.Text[0] = EncodeTelNo(dm_["KOA131_T_1_1_3"].S, dm_["KOA131_T_1_2_3"].S, dm_["KOA131_T_1_3_3"].S);
                            return;
                        case "KZKIHO_T_1_1_6":
                            outrec_.Text[0] = EncodeTelNo(dm_["KZKIHO_T_1_1_6"].S, dm_["KZKIHO_T_1_1_7"].S, dm_["KZKIHO_T_1_1_8"].S);
                            break;
                        case "X_NOZEISHANM":
                            // The taxpayer name prints for 確定 or 修正 filings. For 準確 or 準確修正 it
                            // prints only when KOF004_T_1_1_1 is 1. The same rule is repeated in
                            // every sheet class.
                            outrec_.IsPrint = (dm_["KKIHON_T_1_21_1"].S.Equals("確定") ||
                                                dm_["KKIHON_T_1_21_1"].S.Equals("修正") ||
                                                ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) &&
                                                dm_["KOF004_T_1_1_1"].I.Equals(1)));
                            break;
                        case "KODE91_T_26_1_1":
                            // This is the complement of the rule above for 準確 filings: it prints
                            // only when KOF004_T_1_1_1 is 0. For 確定 or 修正 it never prints.
                            outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) &&
                                                dm_["KOF004_T_1_1_1"].I.Equals(0));
                            break;
                        case "X_NOZEISHANMKN":
                            // A 個別判定要素 of "準確" applies the KODE91 rule. Any other value applies
                            // the X_NOZEISHANM rule.
                            outrec_.IsPrint = (outrec_.Jyoken.個別判定要素 == "準確") ?
                                                ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) &&
                                                dm_["KOF004_T_1_1_1"].I.Equals(0)) :
                                                (dm_["KKIHON_T_1_21_1"].S.Equals("確定") ||
                                                dm_["KKIHON_T_1_21_1"].S.Equals("修正") ||
                                                ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) &&
                                                dm_["KOF004_T_1_1_1"].I.Equals(1)));
                            break;

                    }
                }
            }

            /// <summary>
            /// Joins the three parts as area code, left-aligned to 6 characters, then "－", then the
            /// rest. For example, "03","1234","5678" gives "03    －1234－5678".
            /// </summary>
            private string EncodeTelNo(string Tel1_, string Tel2_, string Tel3_)
            {
                // An empty first part adds nothing. The result then starts directly with the
                // second part.
                string Tel_ = string.IsNullOrEmpty(Tel1_) ? string.Empty : string.Format("{0,-6}－", Tel1_);
                // If both later parts are empty, only the first part and its dash remain. For
                // example, "03" alone gives "03    －".
                if (!string.IsNullOrEmpty(Tel2_) || !string.IsNullOrEmpty(Tel3_))
                {
                    Tel_ += string.Format("{0,-4}－{1}", Tel2_, Tel3_);
                }

                // Trim removes only the padding at the ends; padding inside the string stays.
                return Tel_.Trim();
            }

            /// <summary>
            /// 税理士名欄の印字調整を行う。
            /// </summary>
            /// <param name="outrec_">出力データ</param>
            private void ZeirishiName(ref OutRecClass outrec_)
            {
                // Layout adjustments are skipped in test prints, so test output uses the
                // unadjusted positions.
                if (base.IsTest)
                {
                    //テスト印刷の場合、次の処理は通さない。
                    return;
                }

                switch (outrec_.FieldName.ToString())
                {
                    // When KZKIHO_T_1_1_3 is empty, the field is top-aligned. When
                    // X_ZEIRISHITYOKUSETUZYUNIN is empty, it is shrunk to a 2.2 font.
                    case "KZKIHO_T_1_1_4":
                        if (string.IsNullOrEmpty(base.DataManager["KZKIHO_T_1_1_3"].S))
                        {
                            outrec_.Position.LineAlignment = StringAlignment.Near;   //上寄せ
                        }

                        // 自署以外
                        if (string.IsNullOrEmpty(base.DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S))
                        {
                            // The new Font keeps the family but replaces the size and all other
                            // settings of the field's font.
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.2F);
                            outrec_.Stretch = 1.0f;
                        }
                        break;

                    case "KZKIHO_T_1_1_5":
                        if (string.IsNullOrEmpty(base.DataManager["KZKIHO_T_1_1_3"].S))
                        {
                            outrec_.Position.LineAlignment = StringAlignment.Near;   //上寄せ
                        }

                        // With KZKIHO_T_1_1_4 empty, the field always gets the 2.7 font and 1.2
                        // stretch. It is moved left by 2.5 when X_ZEIRISHITYOKUSETUZYUNIN is
                        // empty, and by 6.5 otherwise.
                        if (string.IsNullOrEmpty(base.DataManager["KZKIHO_T_1_1_4"].S))
                        {
                            // 自署以外
                            float fltPositionX_ = string.IsNullOrEmpty(base.DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S) ? 2.5f : 6.5f;

                            outrec_.Font = new Font(outrec_.Font.FontFamily, 2.7F);
                            outrec_.Stretch = 1.2f;
                            // Only X changes; Y, width and height are kept.
                            outrec_.Range = new RectangleF(outrec_.Range.X - fltPositionX_, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                        }
                        else
                        {
                            // 自署以外
                            if (string.IsNullOrEmpty(base.DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S))
                            {
                                outrec_.Font = new Font(outrec_.Font.FontFamily, 2.7F);
                                outrec_.Stretch = 1.2f;
                                // With KZKIHO_T_1_1_4 filled, the field is changed only when
                                // X_ZEIRISHITYOKUSETUZYUNIN is empty. It is then moved right by
                                // 2.5 instead of left.
                                outrec_.Range = new RectangleF(outrec_.Range.X + 2.5f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                            }
                        }
                        break;
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        if (string.IsNullOrEmpty(base.DataManager["KZKIHO_T_1_1_3"].S))
                        {
                            outrec_.Position.LineAlignment = StringAlignment.Near;   //上寄せ
                        }

                        break;
                }
            }

            /// <summary>
            /// 提出用紙に印刷する項目を設定する。
            /// </summary>
            /// <param name="outrec_">出力データ</param>
            private void IsInjiSetting(ref OutRecClass outrec_)
            {
                // Submission-form settings apply to real prints only.
                if (base.IsTest)
                {
                    //テスト印刷の場合、次の処理は通さない。
                    return;
                }

                // Each listed field is tied to one KOF002_T_1_1_n switch, and a value of 0
                // suppresses it.
                bool blnIsPrint = true;
                switch (outrec_.FieldName.ToString())
                {
                    case "X_NOZEISHANM":
                    case "KODE91_T_26_1_1":
                        blnIsPrint = (base.DataManager["KOF002_T_1_1_6"].I.Equals(0)) ? false : blnIsPrint;
                        break;
                    case "X_NOZEISHANMKN":
                        blnIsPrint = (base.DataManager["KOF002_T_1_1_7"].I.Equals(0)) ? false : blnIsPrint;
                        break;
                    case "KZKIHO_T_1_1_6":
                    case "KZKIHO_T_1_1_7":
                    case "KZKIHO_T_1_1_8":
                        blnIsPrint = (base.DataManager["KOF002_T_1_1_3"].I.Equals(0)) ? false : blnIsPrint;
                        break;
                    case "KZKIHO_T_1_1_2":
                        blnIsPrint = (base.DataManager["KOF002_T_1_1_1"].I.Equals(0)) ? false : blnIsPrint;
                        break;
                    case "KZKIHO_T_1_1_3":
                        blnIsPrint = (base.DataManager["KOF002_T_1_1_4"].I.Equals(0)) ? false : blnIsPrint;
                        break;
                    case "KZKIHO_T_1_1_4":
                    case "KZKIHO_T_1_1_5":
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        blnIsPrint = (base.DataManager["KOF002_T_1_1_2"].I.Equals(0)) ? false : blnIsPrint;
                        break;

                    case "KKIHON_T_1_99_2":
                        blnIsPrint = (base.DataManager["KOF002_T_1_1_5"].I.Equals(0)) ? false : blnIsPrint;
                        break;
                }

                // This handler can only turn printing off. A field already hidden by another
                // handler is never turned back on.
                if (!blnIsPrint)
                {
                    outrec_.IsPrint = false;
                }
            }

            /// <summary>
            /// テスト印刷の対象項目を判断する。
            /// </summary>
            /// <param name="outrec_">出力データ</param>
            private void ExceptTestPrint(ref OutRecClass outrec_)
            {
                // Runs only for test prints, which is the reverse of the two handlers above.
                if (!base.IsTest)
                {
                    //テスト印刷以外の場合、次の処理は通さない。
                    return;
                }

                // Computed fields are hidden in test prints, including the joined phone numbers
                // and the formatted difference text.
                switch (outrec_.FieldName.ToString())
                {
                    case "KOA111_T_6_3_20":
                    case "KOA111_T_1_3_1":
                    case "KOA111_T_1_3_2":
                    case "KOA151_T_1_3_1":
                    case "KOA151_T_1_3_2":
                    case "KOA121_T_1_1_4":
                    case "KOA131_T_1_1_3":
                    case "KZKIHO_T_1_1_6":
                        outrec_.IsPrint = false;
                        break;
                    // The taxpayer-name rules are reapplied here as well.
                    case "X_NOZEISHANM":
                        outrec_.IsPrint = (base.DataManager["KKIHON_T_1_21_1"].S.Equals("確定") ||
                                                base.DataManager["KKIHON_T_1_21_1"].S.Equals("修正") ||
                                                ((base.DataManager["KKIHON_T_1_21_1"].S.Equals("準確") || base.DataManager["KKIHON_T_1_21_1"].S.Equals("準確修正")) &&
                                                base.DataManager["KOF004_T_1_1_1"].I.Equals(1)));
                        break;
                    case "KODE91_T_26_1_1":
                        outrec_.IsPrint = ((base.DataManager["KKIHON_T_1_21_1"].S.Equals("準確") || base.DataManager["KKIHON_T_1_21_1"].S.Equals("準確修正")) &&
                                                base.DataManager["KOF004_T_1_1_1"].I.Equals(0));
                        break;
                    case "X_NOZEISHANMKN":
                        outrec_.IsPrint = (outrec_.Jyoken.個別判定要素 == "準確") ?
                                                ((base.DataManager["KKIHON_T_1_21_1"].S.Equals("準確") || base.DataManager["KKIHON_T_1_21_1"].S.Equals("準確修正")) &&
                                                base.DataManager["KOF004_T_1_1_1"].I.Equals(0)) :
                                                (base.DataManager["KKIHON_T_1_21_1"].S.Equals("確定") ||
                                                base.DataManager["KKIHON_T_1_21_1"].S.Equals("修正") ||
                                                ((base.DataManager["KKIHON_T_1_21_1"].S.Equals("準確") || base.DataManager["KKIHON_T_1_21_1"].S.Equals("準確修正")) &&
                                                base.DataManager["KOF004_T_1_1_1"].I.Equals(1)));
                        break;
                    default:
                        break;
                }
            }
        }

        #endregion

        #region クラス：DrawKOA002

        /// <summary>
        /// Drives the second sheet and its continuation sheet. It loads the form's cost table,
        /// decides overflow, and replaces the table with a reference line when overflow occurs.
        /// </summary>
        private class DrawKOA002 : DrawClass
        {
            #region プロパティー
            /// <summary>
            /// The row count of the selected table, fixed in the constructor.
            /// </summary>
            private int RecordCount = 0;
            /// <summary>
            /// Rows per continuation page, used only for the continuation-sheet ids.
            /// </summary>
            private readonly int _BesshiRow = 21;
            private bool isBesshi = false;

            public bool IsBesshi
            {
                get { return this.isBesshi; }
                set { this.isBesshi = value; }
            }
            #endregion

            /// <summary>
            /// The id picks the table and the overflow threshold. Handlers are registered and rows
            /// loaded after IsBesshi is known.
            /// </summary>
            public DrawKOA002(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                string tablename_ = string.Empty;
                // Main and continuation ids share a table. For example, both KOA112 and KOA213_1
                // read KOA2131, and anything unlisted reads KOA2231.
                switch (id_)
                {
                    case "KOA112":
                    case "KOA213_1":
                        tablename_ = "KOA2131";
                        break;
                    case "KOA152":
                    case "KOA152_1":
                        tablename_ = "KOA1521";
                        break;
                    case "KOA122":
                    case "KOA243_1":
                        tablename_ = "KOA2431";
                        break;
                    default:
                        tablename_ = "KOA2231";
                        break;
                }

                RecordCount = FendevioShared.RecordCount(dm_.T.Tables[tablename_], string.Empty);

                // Each main sheet has its own table capacity. The overflow flag is set when the
                // row count exceeds it, for example 7 rows on KOA112.
                switch (id_)
                {
                    case "KOA112":
                    case "KOA152":
                        IsBesshi = (RecordCount > 6);
                        break;
                    case "KOA122":
                        IsBesshi = (RecordCount > 5);
                        break;
                    case "KOA132":
                        IsBesshi = (RecordCount > 7);
                        break;
                    default:
                        IsBesshi = false;
                        // Continuation ids never overflow and instead page their rows. Rounding up
                        // 21 rows per page gives, for example, 22 rows → (22 + 20) / 21 = 2 pages;
                        // 0 rows gives 0.
                        MaxPageNo = (RecordCount + (_BesshiRow - 1)) / _BesshiRow;
                        break;
                }

                this.onJyokenZero += new Lambda.Print.DrawClass.JyokenZero(Zero);
                this.onJudgeJyoken += new Lambda.Print.DrawClass.judgeJyoken(JyokenPrint);
                this.onProcessData += new Lambda.Print.DrawClass.ProcessData(IsInjiSetting);

                // One row set, sorted by VIEWIDX. The handlers below read it by recno_.
                DataRows = new DataRow[1][];
                DataRows[0] = dm_.T.Tables[tablename_].Select(string.Empty, "VIEWIDX");
            }

            /// <summary>
            /// 在庫金額が0の場合は印字しない
            /// </summary>
            /// <param name="fieldname">フィールド名情報</param>
            /// <param name="dm">データベース</param>
            /// <param name="recno">データの位置</param>
            /// <returns>合計欄印字有無フラグ</returns>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Detail cells and basic-information fields are checked separately.
                switch (fieldname_._データ種類)
                {
                    case DataKind.データベース:
                        switch (fieldname_.Column)
                        {
                            // These three detail columns print only when C7 + C11 on the same row
                            // is non-zero. Both values are cast straight to decimal.
                            case "C20":
                            case "C22":
                            case "C23":
                                //原価計算表No.1から記入
                                return ((decimal)base.DataRows[0][recno_]["C7"] + (decimal)base.DataRows[0][recno_]["C11"]) != 0;
                        }
                        // Other detail columns fall through to the final return false.
                        break;

                    case DataKind.基本情報:
                        switch (fieldname_.ToString())
                        {
                            case "KOA112_T_3_3_1":
                                //製品在庫金額
                                return ShotokuUtility.IsPrintZeroKessanShushiGenka(dm_, "KOA2131");
                            case "KOA152_T_3_3_1":
                                //製品在庫金額
                                return ShotokuUtility.IsPrintZeroKessanShushiGenka(dm_, "KOA1521");
                            // The KOA122 totals depend on sibling fields. For example,
                            // KOA122_T_3_11_1 prints only when KOA122_T_3_9_1 is non-zero.
                            case "KOA122_T_3_11_1":
                                return dm_["KOA122_T_3_9_1"].C != 0;
                            case "KOA122_T_3_11_2":
                                return dm_["KOA122_T_3_9_2"].C != 0;
                            case "KOA122_T_3_13_1":
                                return dm_["KOA122_T_3_12_1"].C != 0;
                            case "KOA122_T_3_13_2":
                                return dm_["KOA122_T_3_12_2"].C != 0;
                            case "KOA122_T_2_3_1":
                                //棚卸し資産
                                return ShotokuUtility.IsPrintZeroKessanShushiGenka(dm_, "KOA2431");
                            case "KOA132_T_1_3_1":
                                //棚卸し資産
                                return ShotokuUtility.IsPrintZeroKessanShushiGenka(dm_, "KOA2231");
                            default:
                                return false;
                        }
                    default:
                        return false;
                }

                return false;
            }
            /// <summary>
            /// 帳票単位で共通の判定式
            /// </summary>
            /// <param name="pobjUc">データ</param>
            /// <param name="objDm">データベース</param>
            /// <param name="pintRecno">データの位置</param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Detail-row fields: without overflow, only C12, C14 and C24 are adjusted. With
                // overflow, the table collapses to one reference line.
                if (outrec_.FieldName._データ種類.Equals(DataKind.データベース))
                {
                    //別表表示
                    if (!IsBesshi)
                    {
                        // 別表なし
                        switch (outrec_.FieldName.Column)
                        {
                            case "C14":
                                // C14 and C12 are exclusive. C12 prints with the fixed text "１／３"
                                // only when that row's C12 value is "一括", and C14 prints
                                // otherwise.
                                outrec_.IsPrint = (!base.DataRows[0][recno_]["C12"].Equals("一括") ? true : false);
                                break;
                            case "C12":
                                outrec_.IsPrint = (base.DataRows[0][recno_]["C12"].Equals("一括") ? true : false);
                                outrec_.Text[0] = "１／３";
                                break;
                            // C24 is hidden only for layout entries whose 個別判定要素 is "別途".
                            case "C24":
                                // 印字しない
                                if (outrec_.Jyoken.個別判定要素 == "別途")
                                {
                                    outrec_.IsPrint = false;
                                }
                                break;
                        }
                        return;
                    }

                    //原価表の6行以上を印刷する場合,表判定式で別表表示（C項目）
                    switch (outrec_.FieldName.Column)
                    {
                        // On overflow, only C1 of the first row prints, showing the reference
                        // text. Every other column and row is hidden.
                        case "C1":
                            outrec_.Text[0] = "　【別紙参照】";
                            outrec_.IsPrint = (recno_.Equals(0) ? true : false);
                            break;
                        default:
                            outrec_.IsPrint = false;
                            break;
                    }

                    return;
                }

                // A field already hidden is left as is, so the rules below can only narrow
                // printing.
                if (!outrec_.IsPrint)
                {
                    return;
                }

                switch (outrec_.FieldName.ToString())
                {
                    case "X_NOZEISHANM":
                        outrec_.IsPrint = (dm_["KKIHON_T_1_21_1"].S.Equals("確定") ||
                                                dm_["KKIHON_T_1_21_1"].S.Equals("修正") ||
                                                ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) &&
                                                dm_["KOF004_T_1_1_1"].I.Equals(1)));
                        break;
                    case "KODE91_T_26_1_1":
                        outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) &&
                                                dm_["KOF004_T_1_1_1"].I.Equals(0));
                        break;
                    case "KOA112_T_1_4_1":
                    case "KOA112_T_1_4_2":
                    case "KOA112_T_1_4_3":
                    case "KOA112_T_1_4_4":
                    case "KOA112_T_2_4_1":
                    case "KOA112_T_2_4_2":
                    case "KOA112_T_2_4_3":
                    case "KOA112_T_2_4_4":
                    case "KOA152_T_1_4_1":
                    case "KOA152_T_1_4_2":
                    case "KOA152_T_1_4_3":
                    case "KOA152_T_1_4_4":
                    case "KOA152_T_2_4_1":
                    case "KOA152_T_2_4_2":
                    case "KOA152_T_2_4_3":
                    case "KOA152_T_2_4_4":
                        // The lookup key is rebuilt from the field's own parts, with the middle
                        // index swapped. For example, KOA112_T_1_4_2 reads flag KOA112_T_1_5_2,
                        // number KOA112_T_1_4_2 and prefix KOA112_T_1_6_2.
                        string tagname_ = outrec_.FieldName.タグ名;
                        string headcount_ = outrec_.FieldName.要素１;
                        string recno2_ = outrec_.FieldName.要素３;
                        // 登録番号しか印字しない
                        outrec_.IsPrint = (outrec_.Jyoken.個別判定要素 == "登録番号") ?
                                            (DataManager[tagname_ + "_T_" + headcount_ + "_5_" + recno2_].I == 0) :
                                            (DataManager[tagname_ + "_T_" + headcount_ + "_5_" + recno2_].I == 1);
                        // An entry marked "登録番号" prints when the _5_ flag is 0, and any other
                        // entry prints when it is 1. So exactly one of each pair of layout entries
                        // prints.
                        if (!outrec_.IsPrint)
                        {
                            break;
                        }

                        if (DataManager[tagname_ + "_T_" + headcount_ + "_4_" + recno2_].S != "")
                        {
                            // Each full-width space becomes two half-width spaces, so the
                            // fixed-width split below keeps its columns.
                            string strNo_ = DataManager[tagname_ + "_T_" + headcount_ + "_4_" + recno2_].S.Replace("　", "  ");
                            // Padding to 13 keeps the Substring calls in range for short values.
                            // Characters past the 13th are dropped.
                            strNo_ = strNo_.PadRight(13);
                            // The prefix is followed by the number split 1-4-4-4. For example,
                            // prefix "T" and "1234567890123" give "T1 2345 6789 0123".
                            outrec_.Text[0] = string.Format("{0}{1} {2} {3} {4}", DataManager[tagname_ + "_T_" + headcount_ + "_6_" + recno2_].S
                                            , strNo_.Substring(0, 1), strNo_.Substring(1, 4), strNo_.Substring(5, 4), strNo_.Substring(9, 4));
                        }
                        else
                        {
                            // An empty number prints an empty text but keeps the field visible.
                            outrec_.Text[0] = "";
                        }
                        break;
                    default:
                        // Any other basic-information field is hidden unless its tag is one of the
                        // four second-sheet tags.
                        if (outrec_.FieldName.タグ名 != "KOA112" &&
                            outrec_.FieldName.タグ名 != "KOA152" &&
                            outrec_.FieldName.タグ名 != "KOA122" &&
                            outrec_.FieldName.タグ名 != "KOA132")
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                }
            }

            /// <summary>
            /// 提出用紙に印刷する項目を設定する。
            /// </summary>
            /// <param name="outrec_">出力データ</param>
            private void IsInjiSetting(ref OutRecClass outrec_)
            {
                // Real prints only.
                if (base.IsTest)
                {
                    //テスト印刷の場合、次の処理は通さない。
                    return;
                }

                switch (outrec_.FieldName.ToString())
                {
                    // The tax-place field is suppressed when its KOF002 switch is 0. Like the
                    // first sheet, this handler never turns printing on.
                    case "KKIHON_T_1_99_2":             //納税地
                        if (base.DataManager["KOF002_T_1_1_5"].I.Equals(0))
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                }
            }
        }

        #endregion

        #region クラス：DrawKOA005
        /// <summary>
        /// 青色申告特別控除額の計算明細書の青色所得集計の添付を作成
        /// </summary>
        private class DrawKOA005 : DrawClass
        {
            /// <summary>
            /// Only a field-condition handler is registered. There is no zero check and no row
            /// table.
            /// </summary>
            public DrawKOA005(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new Lambda.Print.DrawClass.judgeJyoken(JyokenPrint);
            }

            /// <summary>
            /// Applies just the two taxpayer-name rules, and every other field is left to the base
            /// class.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "X_NOZEISHANM":
                        outrec_.IsPrint = (dm_["KKIHON_T_1_21_1"].S.Equals("確定") ||
                                                dm_["KKIHON_T_1_21_1"].S.Equals("修正") ||
                                                ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) &&
                                                dm_["KOF004_T_1_1_1"].I.Equals(1)));
                        break;
                    case "KODE91_T_26_1_1":
                        outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) &&
                                                dm_["KOF004_T_1_1_1"].I.Equals(0));
                        break;
                }
            }
        }
        #endregion

        #region クラス：DrawFUDOU
        /// <summary>
        /// 不動産所得伐採面積の別紙作成
        /// </summary>
        private class DrawFUDOU : DrawClass
        {
            /// <summary>
            /// Rows per page of the felling-area sheet.
            /// </summary>
            private int _row = 20;

            /// <summary>
            /// Pages are counted by rounding up. For example, 11 rows → (11 + 19) / 20 = 1 page,
            /// and 41 rows → 3 pages.
            /// </summary>
            public DrawFUDOU(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                string tablename_ = "KOA2221";
                DataRows = new DataRow[1][];
                DataRows[0] = dm_.T.Tables[tablename_].Select(string.Empty, "VIEWIDX");
                int recordcount_ = FendevioShared.RecordCount(dm_.T.Tables[tablename_], string.Empty);
                MaxPageNo = (recordcount_ + (_row - 1)) / _row;

                base.onJudgeJyoken += new Lambda.Print.DrawClass.judgeJyoken(JyokenPrint);
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Detail rows are not touched here.
                if (outrec_.FieldName._データ種類.Equals(DataKind.データベース))
                {
                    return;
                }

                // A field already hidden stays hidden.
                if (!outrec_.IsPrint)
                {
                    return;
                }

                switch (outrec_.FieldName.ToString())
                {
                    case "X_NOZEISHANM":          //税額の納税者住所氏名
                        outrec_.IsPrint = (dm_["KKIHON_T_1_21_1"].S.Equals("確定") ||
                                                dm_["KKIHON_T_1_21_1"].S.Equals("修正") ||
                                                ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) &&
                                                dm_["KOF004_T_1_1_1"].I.Equals(1)));
                        break;
                    case "KODE91_T_26_1_1":       //消費税の納税者住所氏名
                        outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) &&
                                                dm_["KOF004_T_1_1_1"].I.Equals(0));
                        break;
                    default:
                        // Basic-information fields from other tags are hidden, so only KOA131
                        // fields and the taxpayer names print on this sheet.
                        if (outrec_.FieldName.タグ名 != "KOA131")
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                }
            }
        }
        #endregion

        #region クラス：DrawKOA270
        /// <summary>
        /// 小規模企業共済等掛金控除を受けていない方は、次の者以外の控除を受ける者は、これと併せて提出してください。
        /// </summary>
        private class DrawKOA270 : DrawClass
        {
            /// <summary>
            /// Detail rows per page for the first table (row1) and the second table (row2).
            /// </summary>
            private int row1 = 3;
            private int row2 = 2;

            /// <summary>
            /// Each table is paged on its own. The sheet's MaxPageNo is the larger of the two page
            /// counts.
            /// </summary>
            private string tableName1 = "KOA2701";
            private string tableName2 = "KOA2702";
            private int rowsCount1 = 0;
            private int rowsCount2 = 0;
            private int maxPageNo1 = 0;
            private int maxPageNo2 = 0;

            public DrawKOA270(string id_, string printdll_, DataManager dm_) :
                base(id_, printdll_, dm_)
            {
                // Two row sets, one per table. DataRows[0] holds KOA2701 and DataRows[1] holds
                // KOA2702, both sorted by VIEWIDX.
                DataRows = new DataRow[2][];
                DataRows[0] = dm_.T.Tables[tableName1].Select(string.Empty, "VIEWIDX");
                DataRows[1] = dm_.T.Tables[tableName2].Select(string.Empty, "VIEWIDX");

                rowsCount1 = FendevioShared.RecordCount(dm_.T.Tables[tableName1], string.Empty);
                rowsCount2 = FendevioShared.RecordCount(dm_.T.Tables[tableName2], string.Empty);

                // Up to 3 rows fit on one page. Above that, one slot on page 1 is used for a
                // carried total, so for example 4 rows → (4 + 3) / 3 = 2 pages and 6 rows → 3
                // pages. The second table works the same way with 2 rows per page.
                maxPageNo1 = (rowsCount1 <= 3) ? (rowsCount1 + (row1 - 1)) / row1 : (rowsCount1 + row1) / row1;
                maxPageNo2 = (rowsCount2 <= 2) ? (rowsCount2 + (row2 - 1)) / row2 : (rowsCount2 + row2) / row2;

                // Both counts zero gives 1, so the sheet prints at least one page. For example, 4
                // and 1 rows give pages of 2 and 1, so MaxPageNo is 2.
                MaxPageNo = (maxPageNo1 >= maxPageNo2) ? ((maxPageNo1 == 0) ? 1 : maxPageNo1) : maxPageNo2;

                base.onJudgeJyoken += new Lambda.Print.DrawClass.judgeJyoken(JyokenPrint);
                this.onJyokenZero += new Lambda.Print.DrawClass.JyokenZero(Zero);
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                if (outrec_.FieldName._データ種類.Equals(DataKind.データベース))
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "KOA270_D_1_C1":
                            // C1 is blanked in the third slot (recno_ 2) of page 1 when the first
                            // table spans several pages, because that slot holds the carried
                            // total. C1 is also blanked on pages past the table's own last page.
                            outrec_.IsPrint = !(CurPageNo == 1 && maxPageNo1 > 1 && recno_ == 2) && !(CurPageNo > maxPageNo1);
                            break;
                        case "KOA270_D_1_C2":
                        case "KOA270_D_1_C3":
                        case "KOA270_D_1_C4":
                        case "KOA270_D_1_C5":
                        case "KOA270_D_1_C6":
                        case "KOA270_D_1_C7":
                            // The amount columns print only up to the table's own page count.
                            outrec_.IsPrint = (CurPageNo <= maxPageNo1);
                            if (CurPageNo == 1 && maxPageNo1 > 1 && recno_ == 2)
                            {
                                // The column name is the fourth '_' segment of the field name. For
                                // example, KOA270_D_1_C4 gives "C4".
                                string column = outrec_.FieldName.ToString().Split('_')[3];
                                // The page-1 total slot shows the sum of that column over VIEWIDX
                                // ≥ 3.
                                decimal total = System.Convert.ToDecimal(dm_.T.Tables[tableName1].Compute("SUM(" + column + ")", "VIEWIDX >= 3"));
                                // The sign is carried by IsMinus and the absolute value is
                                // printed. #,### renders a zero total as empty text.
                                outrec_.IsMinus = (total < 0);
                                outrec_.Text[0] = string.Format("{0:#,###}", Math.Abs(total));
                            }
                            break;
                        case "KOA270_D_2_C1":
                            // Same scheme for the second table: recno_ 1 is its page-1 total slot,
                            // and the sum below covers VIEWIDX ≥ 2.
                            outrec_.IsPrint = !(CurPageNo == 1 && maxPageNo2 > 1 && recno_ == 1) && !(CurPageNo > maxPageNo2);
                            break;
                        case "KOA270_D_2_C2":
                        case "KOA270_D_2_C3":
                        case "KOA270_D_2_C4":
                            outrec_.IsPrint = (CurPageNo <= maxPageNo2);
                            if (CurPageNo == 1 && maxPageNo2 > 1 && recno_ == 1)
                            {
                                string column = outrec_.FieldName.ToString().Split('_')[3];
                                decimal total = System.Convert.ToDecimal(dm_.T.Tables[tableName2].Compute("SUM(" + column + ")", "VIEWIDX >= 2"));
                                outrec_.IsMinus = (total < 0);
                                outrec_.Text[0] = string.Format("{0:#,###}", Math.Abs(total));
                            }
                            break;
                    }
                    return;
                }

                // Basic-information fields: the title, the taxpayer names, the per-page totals and
                // the total markers.
                switch (outrec_.FieldName.ToString())
                {
                    case "PRINT_BESSHITITLE":
                        // The title prints on continuation pages only.
                        outrec_.IsPrint = (CurPageNo > 1);
                        break;
                    case "X_NOZEISHANM":          //税額の納税者住所氏名
                        outrec_.IsPrint = (dm_["KKIHON_T_1_21_1"].S.Equals("確定") ||
                                                dm_["KKIHON_T_1_21_1"].S.Equals("修正") ||
                                                ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) &&
                                                dm_["KOF004_T_1_1_1"].I.Equals(1)));
                        break;
                    case "KODE91_T_26_1_1":       //消費税の納税者住所氏名
                        outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) &&
                                                dm_["KOF004_T_1_1_1"].I.Equals(0));
                        break;
                    case "KOA270_T_1_1_1":
                    case "KOA270_T_1_1_2":
                    case "KOA270_T_1_1_3":
                    case "KOA270_T_1_1_4":
                    case "KOA270_T_1_1_5":
                    case "KOA270_T_1_1_6":
                        // Page 1 keeps the base values. Later pages show that page's sum, or hide
                        // the field once the first table has no rows left for that page.
                        if (CurPageNo > 1)
                        {
                            if (CurPageNo <= maxPageNo1)
                            {
                                // The column is C followed by 要素３ plus one. For example, 要素３ "1"
                                // gives "C2".
                                string column = string.Format("C{0}", (int.Parse(outrec_.FieldName.要素３) + 1));
                                // Page 2 gives sumrow 3, so the sum covers VIEWIDX 3 to 5. Page 3
                                // covers VIEWIDX 6 to 8.
                                int sumrow = (CurPageNo - 1) * row1;
                                decimal total = System.Convert.ToDecimal(dm_.T.Tables[tableName1].Compute("SUM(" + column + ")", string.Format("VIEWIDX >= {0} AND VIEWIDX < {1}", sumrow, sumrow + row1)));
                                outrec_.IsMinus = (total < 0);
                                outrec_.Text[0] = string.Format("{0:#,###}", Math.Abs(total));
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;
                    case "PRINT1_C1":
                        // The marker prints on page 1 only when the first table needs more than
                        // one page.
                        outrec_.IsPrint = (CurPageNo == 1 && maxPageNo1 > 1);
                        break;
                    case "KOA270_T_2_1_1":
                    case "KOA270_T_2_1_2":
                    case "KOA270_T_2_1_3":
                        if (CurPageNo > 1)
                        {
                            if (CurPageNo <= maxPageNo2)
                            {
                                string column = string.Format("C{0}", (int.Parse(outrec_.FieldName.要素３) + 1));
                                int sumrow = (CurPageNo - 1) * row2;
                                decimal total = System.Convert.ToDecimal(dm_.T.Tables[tableName2].Compute("SUM(" + column + ")", string.Format("VIEWIDX >= {0} AND VIEWIDX < {1}", sumrow, sumrow + row2)));
                                outrec_.IsMinus = (total < 0);
                                outrec_.Text[0] = string.Format("{0:#,###}", Math.Abs(total));
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;
                    case "PRINT2_C1":
                        // Same as above, for the second table.
                        outrec_.IsPrint = (CurPageNo == 1 && maxPageNo2 > 1);
                        break;
                    default:
                        break;
                }
            }

            /// <summary>
            /// イメージのみ確認する。
            /// </summary>
            /// <param name="fieldname">フィールド名情報</param>
            /// <param name="dm">データベース</param>
            /// <param name="recno">データの位置</param>
            /// <returns>合計欄印字有無フラグ</returns>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Only the combined total is listed: it returns true when either of its two parts
                // is non-zero. Every other field gets false.
                switch (fieldname_.ToString())
                {
                    //損害保険契約の新契約分等もある場合の合計
                    case "KOA270_T_3_1_3":
                        return (dm_["KOA270_T_3_1_1"].C != 0 || dm_["KOA270_T_3_1_2"].C != 0);
                    default:
                        return false;
                }
            }

            /// <summary>
            /// The base lookup receives recno_ minus one on pages after the first. Page 1 passes
            /// the index unchanged.
            /// </summary>
            public override void OnDataManager(ref OutRecClass outrec_, int recno_)
            {
                if (CurPageNo > 1)
                {
                    recno_ = recno_ - 1;
                }
                base.OnDataManager(ref outrec_, recno_);
            }
        }
        #endregion
    }
}
