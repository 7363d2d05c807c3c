/*
 * Builds the print job named 住宅借入金特別控除の計算明細書 from up to three sheet drawers: KOB131 and KOB133
 * always, and KOB132 only when KOB132_T_2_1_4 has a nonzero C. Each custom drawer subscribes
 * handlers to base-class events for zero fields, per-field print decisions, data processing and
 * colouring. The print decisions for KOB131_T_1_1_5, KOB131_T_1_1_4 and KODE91_T_26_1_1 all test
 * the same pair, KKIHON_T_1_21_1 and KOF004_T_1_1_1, so copies in different handlers must change
 * together. Several fields are cut down to one character chosen by 個別判定要素 and then resized or
 * moved according to the configured OCR font.
 */
using System;
using System.Drawing;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 住宅借入金特別控除の計算明細書の印字定義
    /// </summary>
    class PrintJyutaku : PrintClass
    {
        /// <summary>
        /// PrintJyutaku
        /// </summary>
        /// <param name="id_"></param>
        /// <param name="dm_"></param>
        public PrintJyutaku(string id_, DataManager dm_) : base(id_, dm_)
        {
            DocumentName = "住宅借入金特別控除の計算明細書";
            // KOB131 and KOB133 are created under fixed sheet ids, so in this constructor the id_
            // passed in goes only to the base class.
            drawClasses.Add(new DrawKOB131("KOB131", "ShotokuPrn35.dll", dm_));
            drawClasses.Add(new DrawKOB133("KOB133", "ShotokuPrn35.dll", dm_));

            //別記情報がある場合は別記情報票も印字
            if (dm_["KOB132_T_2_1_4"].C != 0) //住宅借入金等特別控除額(1)
            {
                // KOB132 needs no custom handlers, so a plain DrawClass is used, and it is
                // appended after KOB133.
                drawClasses.Add(new DrawClass("KOB132", "ShotokuPrn35.dll", dm_));
            }
        }
        /// <summary>
        /// KOB131表の描画制御
        /// </summary>
        public class DrawKOB131 : DrawClass
        {

            public DrawKOB131(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += Zero;
                this.onJudgeJyoken += JyokenPrint;
                this.onProcessData += ExceptTestPrint;

                // Margin is set to (-1.5, -1.6) for this sheet only; DrawKOB133 does not set it.
                this.Margin = new PointF(-1.5f, -1.6f);
            }

            /// <summary>
            /// KOB131表 科目　0表示のフィールド特定
            /// </summary>
            /// <param name="fieldname_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            /// <returns></returns>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "KOB131_T_2_1_2":    //住宅の(2)居住開始年月日
                    case "KOB131_T_2_1_3":    //住宅の(2)居住開始年月日
                    case "KOB131_T_2_2_2":    //住宅の(2)居住開始年月日
                    case "KOB131_T_2_2_3":    //住宅の(2)居住開始年月日
                    case "KOB131_T_5_1_2":
                    case "KOB131_T_5_1_5":
                    case "KOB131_T_5_2_2":
                    case "KOB131_T_5_2_5":
                    case "KOB131_T_5_3_2":
                    case "KOB131_T_5_3_5":
                    case "KOB131_T_5_4_2":
                    case "KOB131_T_5_4_5":
                        // For the listed date and deduction parts, the result is whether that same
                        // field has a nonzero C; any other field gets false.
                        return dm_[fieldname_.ToString()].C != 0;
                }
                return false;
            }

            /// <summary>
            /// KOB131表 印刷可否の設定
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "KOB131_T_2_1_2":	// 住宅の(2)居住開始年月日	
                    case "KOB131_T_2_1_3":	// 住宅の(2)居住開始年月日	
                    case "KOB131_T_2_2_2":	// 住宅の(2)居住開始年月日	
                    case "KOB131_T_2_2_3":	// 住宅の(2)居住開始年月日	
                    case "KOB131_T_3_1_5":	// 給与所得から控除しきれない場合	
                    case "KOB131_T_5_1_2":	// 住宅の(22)本年分の控除額	
                    case "KOB131_T_5_1_5":	// 住宅の(22)本年分の控除額	
                    case "KOB131_T_5_2_2":	// 住宅の(22)本年分の控除額	
                    case "KOB131_T_5_2_5":	// 住宅の(22)本年分の控除額	
                    case "KOB131_T_5_3_2":	// 住宅の(22)本年分の控除額	
                    case "KOB131_T_5_3_5":	// 住宅の(22)本年分の控除額	
                    case "KOB131_T_5_4_2":	// 住宅の(22)本年分の控除額	
                    case "KOB131_T_5_4_5":	// 住宅の(22)本年分の控除額	
                        // When the output format declares decimal places, the text becomes that
                        // many characters taken right after the first '.', e.g. "12.345" with 2
                        // places gives "34". Without a '.', IndexOf returns -1 and the characters
                        // are taken from the start. Either way the text must be long enough, or
                        // Substring throws.
                        if (outrec_.OutFormat.小数以下桁数 > 0)
                            outrec_.Text[0] = outrec_.Text[0].Substring(outrec_.Text[0].IndexOf('.') + 1, outrec_.OutFormat.小数以下桁数);
                        break;
                    case "KOB131_T_3_2_1":	// 給与所得から控除しきれない場合の控除可能額	
                    case "KOB131_T_3_2_2":	// 給与所得から控除しきれない場合の控除可能額	
                        // 個別判定要素 gives the character position to print; if it does not parse,
                        // int.MaxValue makes the length test below fail, so the field is hidden.
                        int ckindex = int.TryParse(outrec_.Jyoken.個別判定要素, out ckindex) ? ckindex : int.MaxValue;
                        if (outrec_.Text[0].Length > ckindex)
                        {
                            // Only one character is kept, e.g. text "507" with 個別判定要素 "1" prints
                            // "0"; target keeps it as a char for the case checks below.
                            var target = outrec_.Text[0][ckindex];
                            outrec_.Text[0] = target.ToString();
                            // Position and size tweaks depend on the configured OCR font name; a
                            // font not listed here leaves Range, Font and Stretch as they were.
                            switch (Config.OcrFontName)
                            {
                                // Every character moves by +1.15 on Y, and a character that does
                                // not parse as an integer, such as '-', is also stretched to 1.05.
                                case "OCRB":
                                    outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 1.15f, outrec_.Range.Width, outrec_.Range.Height);
                                    int temp000;
                                    if (int.TryParse(outrec_.Text[0], out temp000) == false)
                                    {
                                        outrec_.Stretch = 1.05f;
                                    }
                                    break;

                                case "OCR-B 申告書【＋,－】":
                                    if (int.TryParse(outrec_.Text[0], out temp000) == false)
                                    {
                                        // In this font digits are left alone. Upper-case letters,
                                        // or text for which GetStringByteSize returns 2 or more,
                                        // get font size 3.5, stretch 1.25 and +0.25 on Y. Any
                                        // other non-digit keeps its font, stretches to 1.25 and
                                        // moves +1.5 on X and -1.4 on Y.
                                        if (Char.IsUpper(target) || ShotokuUtility.GetStringByteSize(outrec_.Text[0]) >= 2)
                                        {
                                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3.5f);
                                            outrec_.Stretch = 1.25f;
                                            outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 0.25f, outrec_.Range.Width, outrec_.Range.Height);
                                        }
                                        else
                                        {
                                            outrec_.Stretch = 1.25f;
                                            outrec_.Range = new RectangleF(outrec_.Range.X + 1.5f, outrec_.Range.Y - 1.4f, outrec_.Range.Width, outrec_.Range.Height);
                                        }
                                    }
                                    break;

                                // This font only needs a -0.5 shift on Y, whatever the character.
                                case "ＭＳ ゴシック":
                                    outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y - 0.5f, outrec_.Range.Width, outrec_.Range.Height);
                                    break;

                            }
                        }
                        else
                        {
                            // Text too short for the requested position is not printed at all,
                            // rather than printed as a blank.
                            outrec_.IsPrint = false;
                        }
                        break;

                    // This rule and the KODE91_T_26_1_1 rule are repeated in ExceptTestPrint and
                    // in DrawKOB133. The KOB131_T_1_1_4 rule is repeated in ExceptTestPrint. A
                    // change to one copy must be made to the others.
                    case "KOB131_T_1_1_5":    // 住宅の(1)金額
                        outrec_.IsPrint = dm_["KKIHON_T_1_21_1"].S.Equals("確定")
                            || dm_["KKIHON_T_1_21_1"].S.Equals("修正")
                            || ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1));
                        break;

                    case "KODE91_T_26_1_1":    // 所得税及び復興特別所得税の合計税額
                        outrec_.IsPrint = (dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0);
                        break;
                    case "KOB131_T_1_1_4":	// 住宅の(1)居住開始年月日	
                        // When 個別判定要素 is "準確" this field follows the KODE91_T_26_1_1 rule,
                        // otherwise the KOB131_T_1_1_5 rule. So for 準確 or 準確修正, exactly one of two
                        // such definitions prints, depending on whether KOF004_T_1_1_1 is 0 or 1.
                        outrec_.IsPrint = outrec_.Jyoken.個別判定要素 == "準確"
                                          ? ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0))
                                          : (dm_["KKIHON_T_1_21_1"].S.Equals("確定")
                                            || dm_["KKIHON_T_1_21_1"].S.Equals("修正")
                                            || ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1)));
                        break;
                }
            }

            /// <summary>
            /// マスキング機能追加
            /// </summary>
            /// <param name="outrec_"></param>
            private void ExceptTestPrint(ref OutRecClass outrec_)
            {
                // Does anything only when IsTest is set; otherwise every field passes through
                // unchanged.
                if (this.IsTest)
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        // These five amounts are hidden in test output whatever their values.
                        case "KOB131_T_1_1_1":    // 申告者の(1)住宅取得資金に係る借入金の年末残高等の合計額
                        case "KOB131_T_1_2_1":    // 配偶者の(1)住宅取得資金に係る借入金の年末残高等の合計額
                        case "KOB131_T_1_1_3":    // 申告者の(1)うち国土交通大臣の認定を受けた住宅分①のロ(19.20の額)
                        case "KOB131_T_1_2_3":    // 配偶者の(1)うち国土交通大臣の認定を受けた住宅分①のロ(19.20の額)
                        case "KOB131_T_1_3_3":
                            outrec_.IsPrint = false;
                            break;

                        case "KOB131_T_1_1_5":    // 住宅の(1)金額
                            // This handler receives no DataManager argument, so it reads the
                            // inherited DataManager property instead of dm_; the condition itself
                            // matches the one in JyokenPrint.
                            outrec_.IsPrint = DataManager["KKIHON_T_1_21_1"].S.Equals("確定")
                                          || DataManager["KKIHON_T_1_21_1"].S.Equals("修正")
                                          || ((DataManager["KKIHON_T_1_21_1"].S.Equals("準確") || DataManager["KKIHON_T_1_21_1"].S.Equals("準確修正")) && DataManager["KOF004_T_1_1_1"].I.Equals(1));
                            break;

                        case "KODE91_T_26_1_1":    // 所得税及び復興特別所得税の合計税額
                            outrec_.IsPrint = (DataManager["KKIHON_T_1_21_1"].S.Equals("準確") || DataManager["KKIHON_T_1_21_1"].S.Equals("準確修正")) && DataManager["KOF004_T_1_1_1"].I.Equals(0);
                            break;

                        case "KOB131_T_1_1_4":	// 住宅の(1)居住開始年月日
                            outrec_.IsPrint = outrec_.Jyoken.個別判定要素 == "準確"
                                              ? ((DataManager["KKIHON_T_1_21_1"].S.Equals("準確") || DataManager["KKIHON_T_1_21_1"].S.Equals("準確修正")) && DataManager["KOF004_T_1_1_1"].I.Equals(0))
                                              : (DataManager["KKIHON_T_1_21_1"].S.Equals("確定")
                                                || DataManager["KKIHON_T_1_21_1"].S.Equals("修正")
                                                || ((DataManager["KKIHON_T_1_21_1"].S.Equals("準確") || DataManager["KKIHON_T_1_21_1"].S.Equals("準確修正")) && DataManager["KOF004_T_1_1_1"].I.Equals(1)));
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// KOB133表の描画制御
        /// </summary>
        public class DrawKOB133 : DrawClass
        {

            /// <summary>
            /// KOB133 has no zero handler; it adds colouring and repeats the character-picking and
            /// print rules used by DrawKOB131.
            /// </summary>
            public DrawKOB133(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {

                this.onJudgeJyoken += JyokenPrint;
                this.onInjiColor += PrintColor;
            }

            /// <summary>
            /// KOB133表 印刷可否の設定
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "KOB131_T_10_1_1":	// 申告者の(21)	
                    case "KOB131_T_10_1_2":	// 申告者の(21)	
                    case "KOB131_T_10_1_3":	// 申告者の(21)	
                    case "KOB131_T_10_1_4":	// 申告者の(21)	
                        // Same single-character logic as the KOB131_T_3_2_x case in DrawKOB131,
                        // here applied to the KOB131_T_10_1 fields drawn on this sheet; the two
                        // copies must be kept in step.
                        int ckindex = int.TryParse(outrec_.Jyoken.個別判定要素, out ckindex) ? ckindex : int.MaxValue;
                        if (outrec_.Text[0].Length > ckindex)
                        {
                            var target = outrec_.Text[0][ckindex];
                            outrec_.Text[0] = target.ToString();
                            switch (Config.OcrFontName)
                            {
                                case "OCRB":
                                    outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 1.15f, outrec_.Range.Width, outrec_.Range.Height);
                                    int temp000;
                                    if (int.TryParse(outrec_.Text[0], out temp000) == false)
                                    {
                                        outrec_.Stretch = 1.05f;
                                    }
                                    break;

                                case "OCR-B 申告書【＋,－】":
                                    if (int.TryParse(outrec_.Text[0], out temp000) == false)
                                    {
                                        if (Char.IsUpper(target) || ShotokuUtility.GetStringByteSize(outrec_.Text[0]) >= 2)
                                        {
                                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3.5f);
                                            outrec_.Stretch = 1.25f;
                                            outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y + 0.25f, outrec_.Range.Width, outrec_.Range.Height);
                                        }
                                        else
                                        {
                                            outrec_.Stretch = 1.25f;
                                            outrec_.Range = new RectangleF(outrec_.Range.X + 1.5f, outrec_.Range.Y - 1.4f, outrec_.Range.Width, outrec_.Range.Height);
                                        }
                                    }
                                    break;

                                case "ＭＳ ゴシック":
                                    outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y - 0.5f, outrec_.Range.Width, outrec_.Range.Height);
                                    break;
                            }
                        }
                        else
                        {
                            // Hidden when 個別判定要素 is not a number or points past the end of the
                            // text.
                            outrec_.IsPrint = false;
                        }
                        break;

                    // Same print rules as in DrawKOB131 for this field and KODE91_T_26_1_1.
                    case "KOB131_T_1_1_5":	// 住宅の(1)金額	
                        outrec_.IsPrint = dm_["KKIHON_T_1_21_1"].S.Equals("確定")
                            || dm_["KKIHON_T_1_21_1"].S.Equals("修正")
                            || ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1));
                        break;

                    case "KODE91_T_26_1_1":	// 所得税及び復興特別所得税の合計税額	
                        outrec_.IsPrint = (dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0);
                        break;
                }
            }

            private void PrintColor(ref OutRecClass outrec_)
            {
                // Colouring applies only when TargetNo is 1; for any other value fields keep the
                // colour they already have.
                if (this.TargetNo == 1)
                {
                    // 個別判定要素 selects one of two fixed opaque ARGB colours; any other value leaves
                    // Color unchanged.
                    switch (outrec_.Jyoken.個別判定要素)
                    {
                        case "ColorOCR":
                            outrec_.Color = Color.FromArgb(255, 254, 179, 65);
                            break;

                        case "ColorComments":
                            outrec_.Color = Color.FromArgb(255, 240, 2, 127);
                            break;
                    }
                }
            }



        }
    }
}
