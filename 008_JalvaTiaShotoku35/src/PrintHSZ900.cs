/*
 * Prints a two-sheet form through two drawing classes, each given an id made from the first five
 * characters of the caller's id plus a digit. Both drawers attach callbacks that receive each
 * output record (OutRecClass) and, mostly from values in the shared DataManager, decide IsPrint,
 * rewrite the text or move the print range. DrawHSZ900 also chains two per-record passes, one that
 * works only outside test mode and one only inside it. DrawHSZ901 builds its rows once in its
 * constructor, copying source rows category by category and inserting subtotal rows. Its callbacks
 * then index those rows by record number to style subtotal lines and to fill the page counters.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;
using System.Data;
using System.Drawing;
using Microsoft.VisualBasic;

namespace JalvaTia.Shotoku35
{
    class PrintHSZ900 :PrintClass
    {
        /// <summary>
        /// Requires id_ to have at least five characters, since Substring(0, 5) throws otherwise;
        /// with id_ "ABCDEF" the drawers get "ABCDE0" and "ABCDE1".
        /// </summary>
        public PrintHSZ900(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawHSZ900(id_.Substring(0, 5) + "0", "ShotokuPrn35.dll", dm_));
            drawClasses.Add(new DrawHSZ901(id_.Substring(0, 5) + "1", "ShotokuPrn35.dll", dm_));
        }
        private class DrawHSZ900 : DrawClassNenbun
        {
            public DrawHSZ900(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Two ProcessData handlers are chained. IsInjiSetting returns at once in test mode
                // and ExceptTestPrint acts only in test mode, so for any record only one of them
                // changes IsPrint.
                this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
                this.onProcessData += new ProcessData(this.IsInjiSetting);
                this.onProcessData += new ProcessData(ExceptTestPrint);
                this.onGetMynumber += new InvokeGetMynumber(this.GetMynumber);
            }

            /// <summary>
            /// Each handled field returns right after its case, so the 12桁 and 11桁 splitting at the
            /// end applies only to fields not named in the switch. Fields drawn twice on the form
            /// are told apart by the 個別判定要素 variant, and most pairs get complementary tests so that
            /// only one copy prints.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                string str;
                string fieldName = outrec_.FieldName.ToString();

                switch (fieldName)
                {
                    case "KKIHON_T_1_99_2":
                        outrec_.IsPrint = !this.IsNenbun;
                        return;

                    case "KKIHON_T_1_5_1":
                    case "KKIHON_T_1_9_1":
                        // The two variants test A || B against !A && !B on the same values, so
                        // exactly one copy prints; for example, equal 5_1 and 9_1 values print
                        // only the 上段 copy, whatever 1_2_2 holds.
                        if (outrec_.Jyoken.個別判定要素 == "上段")
                        {
                            outrec_.IsPrint = dm_["KKIHON_T_1_2_2"].S == "住所地で申告" || dm_["KKIHON_T_1_5_1"].S == dm_["KKIHON_T_1_9_1"].S;
                        }
                        else
                        {
                            outrec_.IsPrint = dm_["KKIHON_T_1_2_2"].S != "住所地で申告" && dm_["KKIHON_T_1_5_1"].S != dm_["KKIHON_T_1_9_1"].S;
                        }
                        return;

                    // Double full-width spaces become one half-width space, the text is narrowed
                    // to half-width, padded with spaces to 固定桁数 and then cut to it, so the result
                    // always has exactly that width. With 固定桁数 20, a 25-character value loses its
                    // last 5 characters and an 8-character value gains 12 spaces.
                    case "X_NOZEISHANMKN":
                        //納税者ﾌﾘｶﾞﾅ項目は20文字に出来る限り詰めて印字する
                        str = Strings.StrConv(outrec_.Text[0].Replace("　　", " "), VbStrConv.Narrow, 0).PadRight(outrec_.OutFormat.固定桁数, ' ');
                        outrec_.Text[0] = str.Substring(0, outrec_.OutFormat.固定桁数);
                        return;

                    // Reads the raw value from the DataManager rather than from the record text,
                    // then writes one digit per era character; an unknown or empty value yields
                    // empty text, and IsPrint is left as it was.
                    case "X_BIRTHDAYera":
                        //元号を番号へ変換する
                        string shouji1 = dm_[outrec_.FieldName.ToString()].S;

                        switch (shouji1)
                        {
                            case "令":
                                outrec_.Text[0] = "5";

                                break;

                            case "平":
                                outrec_.Text[0] = "4";

                                break;

                            case "昭":
                                outrec_.Text[0] = "3";

                                break;

                            case "大":
                                outrec_.Text[0] = "2";

                                break;

                            case "明":
                                outrec_.Text[0] = "1";

                                break;

                            default:
                                outrec_.Text[0] = "";
                                break;
                        }

                        return;

                    // The 6_1 and 10_1 fields use opposite results of the same test, so for any
                    // value of 1_2_2 exactly one of them prints.
                    case "KKIHON_T_1_6_1":
                        outrec_.IsPrint = dm_["KKIHON_T_1_2_2"].S == "住所地で申告";
                        return;

                    case "KKIHON_T_1_10_1":
                        outrec_.IsPrint = dm_["KKIHON_T_1_2_2"].S != "住所地で申告";
                        return;

                    case "KZKIHO_T_1_1_4":      //e-Tax信頼できる送信者（旧 税理士等署名）
                        //受任者情報の入力に応じて「税理士署名」の印字可否判定を行う
                        if (outrec_.Jyoken.個別判定要素 == "直接受任")
                        {
                            // The 直接受任 copy prints when X_ZEIRISHITYOKUSETUZYUNIN has any value
                            // and the other copy prints when it is empty, so exactly one of the
                            // two prints.
                            outrec_.IsPrint = dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S != "";
                        }
                        else
                        {
                            outrec_.IsPrint = dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S == "";
                        }
                        return;

                    case "KZKIHO_T_1_1_5":      //e-Tax署名済み送信データ作成年月日
                        //受任者情報、および「電話」「氏名」「作成年月日」「税理士署名」の各入力の有無に応じて印字可否判定を行う
                        string shouji = outrec_.Jyoken.個別判定要素;

                        // The three variants split every combination. 直接受任 needs 1_1_3 or 1_1_4
                        // filled and X_ZEIRISHITYOKUSETUZYUNIN filled, 入力あり needs one of them
                        // filled and X_ZEIRISHITYOKUSETUZYUNIN empty, and any other variant needs
                        // both 1_1_3 and 1_1_4 empty. For example, 1_1_3 filled with
                        // X_ZEIRISHITYOKUSETUZYUNIN empty prints only the 入力あり copy.
                        switch (shouji)
                        {
                            case "直接受任":
                                outrec_.IsPrint
                                    = (dm_["KZKIHO_T_1_1_3"].S != "" || dm_["KZKIHO_T_1_1_4"].S != "")
                                    && dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S != "";
                                break;

                            case "入力あり":
                                outrec_.IsPrint
                                    = (dm_["KZKIHO_T_1_1_3"].S != "" || dm_["KZKIHO_T_1_1_4"].S != "")
                                    && dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S == "";
                                break;

                            default:
                                outrec_.IsPrint
                                    = dm_["KZKIHO_T_1_1_3"].S == "" && dm_["KZKIHO_T_1_1_4"].S == "";
                                break;
                        }

                        return;

                    case "KKIHON_T_2_13_1":
                        //準確かつ本人依頼（返還金請求権無）はパンチ集計合計１への印字を抑止する
                        if (dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正"))
                        {
                            // When 1_21_1 is 準確 or 準確修正 and KOF001_T_1_1_20 is 0, the field is
                            // hidden and the return skips the range adjustment below.
                            if (dm_["KOF001_T_1_1_20"].I.Equals(0))
                            {
                                outrec_.IsPrint = false;
                                return;
                            }
                        }

                        //本人依頼の印字時はフォントによって桁幅が変わるので位置が微調節
                        if (dm_["KOF001_T_1_1_17"].I == 1)
                        {
                            // Fonts other than the two listed keep the original range. With OCRB,
                            // a range at X 10, Y 5 with width 8 becomes X 8.8, Y 5.1, width 9.6,
                            // so the right edge moves from 18 to 18.4. With ＭＳ ゴシック it becomes X
                            // 8.4, width 10.1, right edge 18.5.
                            switch (base.Config.OcrFontName)
                            {
                                case "OCRB":
                                    outrec_.Range = new RectangleF(
                                        (outrec_.Range.X - 1.20F), (outrec_.Range.Y + 0.10F),
                                        (outrec_.Range.Width + 1.60F), outrec_.Range.Height);
                                    break;

                                case "ＭＳ ゴシック":
                                    outrec_.Range = new RectangleF(
                                        (outrec_.Range.X - 1.60F), outrec_.Range.Y,
                                        (outrec_.Range.Width + 2.10F), outrec_.Range.Height);
                                    break;
                            }
                        }
                        return;

                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        // The 入力あり copy prints when 1_1_3 or 1_1_4 has a value, and the other copy
                        // prints when both are empty, so exactly one of the two prints.
                        if (outrec_.Jyoken.個別判定要素 == "入力あり")
                        {
                            outrec_.IsPrint = dm_["KZKIHO_T_1_1_3"].S != "" || dm_["KZKIHO_T_1_1_4"].S != "";
                        }
                        else
                        {
                            outrec_.IsPrint = dm_["KZKIHO_T_1_1_3"].S == "" && dm_["KZKIHO_T_1_1_4"].S == "";
                        }
                        return;

                    // For 確定 or 修正 the name always prints; for 準確 or 準確修正 it prints only when
                    // KOF004_T_1_1_1 is 1; any other value of 1_21_1 hides it.
                    case "X_NOZEISHANM":
                        //●文字項目
                        //印字抑止条件：申告区分≠確定／修正、申告区分＝準確／準確修正かつ過去データあり

                        outrec_.IsPrint
                            = dm_["KKIHON_T_1_21_1"].S.Equals("確定")
                            || dm_["KKIHON_T_1_21_1"].S.Equals("修正")
                            || ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1));

                        return;

                    // Uses the same category test with KOF004_T_1_1_1 equal to 0, so for 準確 and
                    // 準確修正 the name and this punch field never print together. If KOF004_T_1_1_1
                    // is neither 0 nor 1, neither of them prints.
                    case "KODE91_T_26_1_1":
                        //●パンチ
                        //印字条件：申告区分＝準確／準確修正かつ送信平文データあり（過去データ無し）
                        outrec_.IsPrint
                            = ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0));


                        return;

                    // Prints only when KOF001_T_1_1_23 is exactly 1; any other value, including 0,
                    // hides it.
                    case "KOF001_T_1_1_22":
                        //返還請求の種類の印字可否
                        outrec_.IsPrint = dm_["KOF001_T_1_1_23"].I.Equals(1);
                        return;
                }

                // The 12桁 and 11桁 variants let one 12-character value feed two printed fields. For
                // 12桁, a trimmed length of 12 keeps the first three characters, so "123456789012"
                // becomes "123"; any other length hides the field.
                if (outrec_.Jyoken.個別判定要素 == "12桁")
                {
                    //半角12桁で署名用に使われているか
                    if (outrec_.Text[0].Trim().Length == 12)
                    {
                        //上位3桁
                        outrec_.Text[0] = outrec_.Text[0].Substring(0, 3);
                    }
                    else
                    {
                        outrec_.IsPrint = false;
                    }
                }

                // For 11桁, the last nine characters are right-aligned to 固定桁数, so "123456789012"
                // with 固定桁数 11 prints "  456789012". When the trimmed length is not 12, the text
                // is left unchanged and IsPrint is not touched.
                if (outrec_.Jyoken.個別判定要素 == "11桁")
                {
                    //半角12桁で署名用に使われているか
                    if (outrec_.Text[0].Trim().Length == 12)
                    {
                        //下位9桁を右詰め
                        outrec_.Text[0] = outrec_.Text[0].Substring(3, 9).PadLeft(outrec_.OutFormat.固定桁数);
                    }
                }
            }

            /// <summary>
            /// Works only outside test mode. It only ever sets IsPrint to false, so a zero KOF003
            /// flag can hide a field but never turns one back on. Each of the three flags governs
            /// its own group of fields.
            /// </summary>
            private void IsInjiSetting(ref OutRecClass outrec_)
            {
                if (IsTest) return;
                //署名枠印字可否設定
                string fieldName = outrec_.FieldName.ToString();
                switch (fieldName)
                {
                    case "KZKIHO_T_1_1_3": if (DataManager["KOF003_T_1_1_1"].I.Equals(0)) outrec_.IsPrint = false; break;
                    case "KZKIHO_T_1_1_4":
                    case "KZKIHO_T_1_1_5":
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        if (DataManager["KOF003_T_1_1_2"].I.Equals(0)) outrec_.IsPrint = false;
                        break;
                    case "KZKIHO_T_1_1_6":
                    case "KZKIHO_T_1_1_7":
                    case "KZKIHO_T_1_1_8":
                        if (DataManager["KOF003_T_1_1_3"].I.Equals(0)) outrec_.IsPrint = false;
                        break;
                }
            }

            /// <summary>
            /// Works only in test mode, where it sets IsPrint outright for its fields, whatever
            /// value came in. The kana name is hidden, 1_1_4 and 1_1_5 print only their 直接受任 copy,
            /// and X_ZEIRISHITYOKUSETUZYUNIN prints only its 入力あり copy. The name and punch fields
            /// follow the same rule as in JyokenPrint.
            /// </summary>
            private void ExceptTestPrint(ref OutRecClass outrec_)
            {
                if (IsTest)
                {
                    string fieldName = outrec_.FieldName.ToString();
                    switch (fieldName)
                    {
                        case "X_NOZEISHANMKN":
                            outrec_.IsPrint = false;
                            break;
                        case "KZKIHO_T_1_1_4":
                        case "KZKIHO_T_1_1_5":
                            outrec_.IsPrint = outrec_.Jyoken.個別判定要素 == "直接受任";
                            break;
                        case "X_ZEIRISHITYOKUSETUZYUNIN":
                            outrec_.IsPrint = outrec_.Jyoken.個別判定要素 == "入力あり";
                            break;

                        case "X_NOZEISHANM":
                            //●文字項目
                            //印字抑止条件：申告区分≠確定／修正、申告区分＝準確／準確修正かつ過去データあり
                            outrec_.IsPrint
                                = DataManager["KKIHON_T_1_21_1"].S.Equals("確定")
                                || DataManager["KKIHON_T_1_21_1"].S.Equals("修正")
                                || ((DataManager["KKIHON_T_1_21_1"].S.Equals("準確") || DataManager["KKIHON_T_1_21_1"].S.Equals("準確修正")) && DataManager["KOF004_T_1_1_1"].I.Equals(1));

                            break;

                        case "KODE91_T_26_1_1":
                            //●パンチ
                            //印字条件：申告区分＝準確／準確修正かつ送信平文データあり（過去データ無し）
                            outrec_.IsPrint
                                = ((DataManager["KKIHON_T_1_21_1"].S.Equals("準確") || DataManager["KKIHON_T_1_21_1"].S.Equals("準確修正")) && DataManager["KOF004_T_1_1_1"].I.Equals(0));
                            break;

                    }
                }
            }

            /// <summary>
            /// Hands the record, id_ and this drawer's DataManager to ShotokuUtility.GetMynumber
            /// and returns the string it produces.
            /// </summary>
            private string GetMynumber(ref JalvaTia.Lambda.Print.OutRecClass outrec_, string id_, JalvaTia.MahoujinCipher.CipherDataManager cipherD_)
            {
                return ShotokuUtility.GetMynumber(ref outrec_, id_, DataManager);
            }

            /// <summary>
            /// Overrides the base hook so that the personal-number field's IsPrint follows
            /// ShotokuUtility.MaskMynumberPRINT for this drawer's ID and data.
            /// </summary>
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                //個人番号印字可否をマスク状態に応じて設定
                ShotokuUtility.MaskMynumberPRINT(ID, ref outrec_, DataManager);
            }

        }

        /// <summary>
        /// The rows are built once and cached in DataRows[0]. The callbacks use recno_ as an index
        /// into that array, so recno_ must lie within its length.
        /// </summary>
        private class DrawHSZ901 : DrawClass
        {
            /// <summary>
            /// Rows per page. MaxPageNo is the ceiling of the row count divided by this value, so
            /// 31 rows give (31 + 14) / 15 = 3 pages.
            /// </summary>
            private int rowCount = 15;

            public DrawHSZ901(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // The rows are built before the handlers are attached. When there are no rows,
                // MaxPageNo keeps whatever value the base class gave it.
                DataRows = new System.Data.DataRow[1][];
                DataRows[0] = GetPrintDataRows(dm_);
                int wrecount = DataRows[0].Length;
                if (wrecount > 0)
                {
                    MaxPageNo = (wrecount + (rowCount - 1)) / rowCount;
                }

                this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
                this.onJyokenZero += new JyokenZero(this.Zero);
                this.onGetMynumber += new InvokeGetMynumber(this.GetMynumber);
            }

            /// <summary>
            /// Unlike DrawHSZ900, the cases end with break, and fields outside the switch are left
            /// untouched.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                string fieldName = outrec_.FieldName.ToString();

                switch (fieldName)
                {
                    case "KKIHON_T_1_5_1":
                    case "KKIHON_T_1_9_1":
                        if (outrec_.Jyoken.個別判定要素 == "上段")
                        {
                            outrec_.IsPrint = dm_["KKIHON_T_1_2_2"].S == "住所地で申告" || dm_["KKIHON_T_1_5_1"].S == dm_["KKIHON_T_1_9_1"].S;
                        }
                        else
                        {
                            outrec_.IsPrint = dm_["KKIHON_T_1_2_2"].S != "住所地で申告" && dm_["KKIHON_T_1_5_1"].S != dm_["KKIHON_T_1_9_1"].S;
                        }
                        break;

                    case "KKIHON_T_1_6_1":
                        outrec_.IsPrint = dm_["KKIHON_T_1_2_2"].S == "住所地で申告";
                        break;

                    case "KKIHON_T_1_10_1":
                        outrec_.IsPrint = dm_["KKIHON_T_1_2_2"].S != "住所地で申告";
                        break;

                    case "KKIHON_T_2_13_1":
                        //本人依頼の印字時はフォントによって桁幅が変わるので位置が微調節
                        if (dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正"))
                        {
                            if (dm_["KOF001_T_1_1_20"].I.Equals(0))
                            {
                                outrec_.IsPrint = false;
                                // This break leaves the whole switch, not just the if, so a hidden
                                // field gets no range adjustment.
                                break;
                            }
                        }

                        // Applies the same font-dependent shift and widening as on the first
                        // sheet; other fonts keep the range.
                        if (dm_["KOF001_T_1_1_17"].I == 1)
                        {
                            switch (base.Config.OcrFontName)
                            {
                                case "OCRB":
                                    outrec_.Range = new RectangleF(
                                        (outrec_.Range.X - 1.20F), (outrec_.Range.Y + 0.10F),
                                        (outrec_.Range.Width + 1.60F), outrec_.Range.Height);
                                    break;

                                case "ＭＳ ゴシック":
                                    outrec_.Range = new RectangleF(
                                        (outrec_.Range.X - 1.60F), outrec_.Range.Y,
                                        (outrec_.Range.Width + 2.10F), outrec_.Range.Height);
                                    break;
                            }
                        }
                        break;

                    case "HSZ901_D_1_C11":
                        // Subtotal rows hide this column. Otherwise, a copy with a variant prints
                        // only when its variant equals the row's category text. The copy without a
                        // variant prints every category except the two labels listed.
                        if (outrec_.Text[0] == "小計")
                        {
                            outrec_.IsPrint = false;
                        }
                        else
                        {
                            if (outrec_.Jyoken.個別判定要素 != "")
                            {
                                outrec_.IsPrint = outrec_.Jyoken.個別判定要素 == outrec_.Text[0];
                            }
                            else
                            {
                                outrec_.IsPrint
                                    = outrec_.Text[0] != "未決済信用取引等に係る権利"
                                    && outrec_.Text[0] != "未決済デリバティブ取引に係る権利";
                            }
                        }
                        break;

                    case "HSZ901_D_1_C3":
                        // Looks up the current row's C11 by recno_. On a subtotal row whose label
                        // is the derivative total, the font size drops to 2.2, keeping the font
                        // family, and the text is stretched by 1.3.
                        if (DataRows[0][recno_]["C11"].ToString() == "小計"
                            && outrec_.Text[0] == "未決済デリバティブ取引に係る権利計")
                        {
                            outrec_.Font = new Font(outrec_.Font.FontFamily.Name, 2.2F);
                            outrec_.Stretch = 1.3f;
                        }
                        break;

                    // On a subtotal row with a non-empty amount, wraps the amount in parentheses
                    // and moves the range 1.10 to the right, so "1,000" becomes "(1,000)"; empty
                    // amounts stay empty and unmoved.
                    case "HSZ901_D_1_C8":
                        if (DataRows[0][recno_]["C11"].ToString() == "小計" && outrec_.Text[0] != "")
                        {
                            outrec_.Text[0] = string.Format("({0})", outrec_.Text[0]);
                            outrec_.Range = new RectangleF(
                                (outrec_.Range.X + 1.10F), outrec_.Range.Y,
                                outrec_.Range.Width, outrec_.Range.Height);
                        }
                        break;

                    // The page total and current page come from the drawer's own counters;
                    // MaxPageNo was set in the constructor.
                    case "PRINT_PageSum":
                        outrec_.Text[0] = this.MaxPageNo.ToString();
                        break;
                    case "PRINT_PageCur":
                        outrec_.Text[0] = this.CurPageNo.ToString();

                        break;

                    // Applies the same name and punch rule as the first sheet, keyed on 1_21_1 and
                    // KOF004_T_1_1_1.
                    case "X_NOZEISHANM":
                        //●文字項目
                        //印字抑止条件：申告区分≠確定／修正、申告区分＝準確／準確修正かつ過去データあり
                        outrec_.IsPrint
                            = dm_["KKIHON_T_1_21_1"].S.Equals("確定")
                            || dm_["KKIHON_T_1_21_1"].S.Equals("修正")
                            || ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1));
                        break;

                    case "KODE91_T_26_1_1":
                        //●パンチ
                        //印字条件：申告区分＝準確／準確修正かつ送信平文データあり（過去データ無し）
                        outrec_.IsPrint
                            = ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0));
                        break;
                }
            }

            /// <summary>
            /// Answers true only for a database-kind field on column C8 whose row has non-empty
            /// C11. GetPrintDataRows writes C11 on every row, so this holds for C8 on each row
            /// whose category text is not empty.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                return fieldname_._データ種類.Equals(DataKind.データベース) && fieldname_.Column == "C8" && DataRows[0][recno_]["C11"].ToString() != string.Empty;
            }

            /// <summary>
            /// Clone copies the source table's schema but no rows. The category list is then walked
            /// from index 2, each category's source rows are copied in VIEWIDX order, and subtotal
            /// rows are added where the rules below allow.
            /// </summary>
            private DataRow[] GetPrintDataRows(DataManager dm_)
            {
                decimal decYukahosyou_kei = 0;
                decimal decSankaSentaku_kei = 0;
                int intYukahosyou = 0;
                int intSankaSentaku = 0;
                string strShubetu;
                DataTable wpdt = dm_.T.Tables["HSZ9011"].Clone();

                string[,] kmkcArry = ListManager.GetList(dm_, "HSZ901_D_1_C11", "");
                //一行目は”未決済..”、二行目は”未決済..計’の為処理はスキップ
                for (int cnt = 2; cnt < kmkcArry.GetLength(0); cnt++)
                {
                    // Column 0 holds the list entry. The text before the first full-width dash '－'
                    // becomes the category written to C11, so the part after the dash is not
                    // carried into printed rows.
                    string kmkcEdaNo = kmkcArry[cnt, 0];
                    string kmkc = kmkcEdaNo.Split('－')[0];
                    // Single quotes are doubled so that the entry can sit inside a quoted
                    // DataTable.Select filter; O'X becomes O''X. The filter matches C11 against
                    // the full entry, including the part after the dash.
                    string kmkcFilter = kmkcEdaNo.Replace("'", "''");
                    switch (kmkc)
                    {
                        case "有価証券":
                            // Indexing [1] needs a dash in the entry; without one, it throws
                            // IndexOutOfRangeException.
                            strShubetu = kmkcEdaNo.Split('－')[1];
                            DataRow[] wruArray = dm_.T.Tables["HSZ9011"].Select($"C11 = '{kmkcFilter}'", "VIEWIDX");
                            for (int i = 0; i < wruArray.Length; i++)
                            {
                                DataRow wr = wruArray[i];
                                DataRow newRow = DalreVik.FendevioShared.GetRowEmpty(wpdt);
                                newRow["C11"] = kmkc;
                                newRow["C1"] = wr["C1"];
                                newRow["C2"] = wr["C2"];
                                newRow["C12"] = wr["C12"];
                                // BondString puts C3 and C4 on two lines of one cell; C9 and C10
                                // are joined the same way below.
                                newRow["C3"] = BondString(wr["C3"].ToString(), wr["C4"].ToString());
                                newRow["C5"] = wr["C5"];
                                newRow["C6"] = wr["C6"];
                                newRow["C7"] = wr["C7"];
                                newRow["C13"] = wr["C13"];
                                newRow["C8"] = wr["C8"];
                                newRow["C9"] = BondString(wr["C9"].ToString(), wr["C10"].ToString());

                                // The cast needs C8 to hold a decimal; a DBNull or any other type
                                // throws InvalidCastException.
                                decYukahosyou_kei += (decimal)wr["C8"];
                                wpdt.Rows.Add(newRow);
                                intYukahosyou++;
                            }

                            // The count and total are declared before the loop, so they accumulate
                            // across every 有価証券 entry in list order. A subtotal is added only
                            // while the 株式以外 entry is processed, and only once more than one 有価証券
                            // row has been copied. For example, an earlier 有価証券 entry with rows of
                            // 100 and 200, followed by a 株式以外 row of 50, gives a subtotal of 350.
                            if (intYukahosyou <= 1)
                            {
                                continue;
                            }

                            if (strShubetu == "株式以外")
                            {
                                DataRow newRow = DalreVik.FendevioShared.GetRowEmpty(wpdt);
                                // A subtotal row carries only 小計 in C11, the category plus 計 in C3
                                // and the running total in C8; the other columns stay as
                                // GetRowEmpty left them.
                                newRow["C11"] = "小計";
                                newRow["C3"] = kmkc + "計";
                                newRow["C8"] = decYukahosyou_kei;
                                wpdt.Rows.Add(newRow);
                                continue;
                            }
                            else
                            {
                                continue;
                            }


                        // Accumulates the same way as 有価証券, with its own counters; the subtotal
                        // can appear only when the 上記以外 entry is processed.
                        case "その他の財産":
                            strShubetu = kmkcEdaNo.Split('－')[1];
                            DataRow[] wrsArray = dm_.T.Tables["HSZ9011"].Select($"C11 = '{kmkcFilter}'", "VIEWIDX");
                            for (int j = 0; j < wrsArray.Length; j++)
                            {
                                DataRow wr = wrsArray[j];
                                DataRow newRow = DalreVik.FendevioShared.GetRowEmpty(wpdt);
                                newRow["C11"] = kmkc;
                                newRow["C1"] = wr["C1"];
                                newRow["C2"] = wr["C2"];
                                newRow["C12"] = wr["C12"];
                                newRow["C3"] = BondString(wr["C3"].ToString(), wr["C4"].ToString());
                                newRow["C5"] = wr["C5"];
                                newRow["C6"] = wr["C6"];
                                newRow["C7"] = wr["C7"];
                                newRow["C13"] = wr["C13"];
                                newRow["C8"] = wr["C8"];
                                newRow["C9"] = BondString(wr["C9"].ToString(), wr["C10"].ToString());

                                decSankaSentaku_kei += (decimal)wr["C8"];
                                wpdt.Rows.Add(newRow);
                                intSankaSentaku++;
                            }

                            if (intSankaSentaku <= 1)
                            {
                                continue;
                            }

                            if (strShubetu == "上記以外")
                            {
                                DataRow newRow = DalreVik.FendevioShared.GetRowEmpty(wpdt);
                                newRow["C11"] = "小計";
                                newRow["C3"] = kmkc + "計";
                                newRow["C8"] = decSankaSentaku_kei;
                                wpdt.Rows.Add(newRow);
                                continue;
                            }
                            else
                            {
                                continue;
                            }

                        default:
                            // These counters start fresh for each entry, so every other entry gets
                            // its own subtotal when it has two or more rows; a single row gets
                            // none.
                            decimal decSonota_kei = 0;
                            int intSonota = 0;
                            DataRow[] wroArray = dm_.T.Tables["HSZ9011"].Select($"C11 = '{kmkcFilter}'", "VIEWIDX");
                            for (int k = 0; k < wroArray.Length; k++)
                            {
                                DataRow wr = wroArray[k];
                                DataRow newRow = DalreVik.FendevioShared.GetRowEmpty(wpdt);
                                newRow["C11"] = kmkc;
                                newRow["C1"] = wr["C1"];
                                newRow["C2"] = wr["C2"];
                                newRow["C12"] = wr["C12"];
                                newRow["C3"] = BondString(wr["C3"].ToString(), wr["C4"].ToString());
                                newRow["C5"] = wr["C5"];
                                newRow["C6"] = wr["C6"];
                                newRow["C7"] = wr["C7"];
                                newRow["C13"] = wr["C13"];
                                newRow["C8"] = wr["C8"];
                                newRow["C9"] = BondString(wr["C9"].ToString(), wr["C10"].ToString());

                                decSonota_kei += (decimal)wr["C8"];
                                wpdt.Rows.Add(newRow);
                                intSonota++;
                            }

                            if (intSonota > 1)
                            {
                                DataRow newRow = DalreVik.FendevioShared.GetRowEmpty(wpdt); newRow["C11"] = "小計";
                                newRow["C3"] = kmkc + "計";
                                newRow["C8"] = decSonota_kei;
                                wpdt.Rows.Add(newRow);
                            }

                            break;
                    }
                }

                // Returns all rows of the working table, subtotal rows included.
                return wpdt.Select();
            }

            private string BondString(string str1_, string str2_)
            {
                // Joins the two parts with a line break and strips line-break characters from both
                // ends, so an empty part leaves no blank line. ("A", "") gives "A", ("", "B")
                // gives "B", and ("A", "B") gives "A", a newline, then "B".
                return (str1_ + Environment.NewLine + str2_).TrimStart(Environment.NewLine.ToCharArray()).TrimEnd(Environment.NewLine.ToCharArray());
            }

            /// <summary>
            /// Hands the record, id_ and this drawer's DataManager to ShotokuUtility.GetMynumber
            /// and returns the string it produces.
            /// </summary>
            private string GetMynumber(ref JalvaTia.Lambda.Print.OutRecClass outrec_, string id_, JalvaTia.MahoujinCipher.CipherDataManager cipherD_)
            {
                return ShotokuUtility.GetMynumber(ref outrec_, id_, DataManager);
            }

            /// <summary>
            /// Sets the personal-number field's IsPrint through ShotokuUtility.MaskMynumberPRINT,
            /// as the first sheet does.
            /// </summary>
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                //個人番号印字可否をマスク状態に応じて設定
                ShotokuUtility.MaskMynumberPRINT(ID, ref outrec_, DataManager);
            }

        }
    }
}
