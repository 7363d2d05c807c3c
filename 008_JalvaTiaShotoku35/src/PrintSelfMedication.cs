/*
 * Prints the KOB570 sheet and, when RecordCount reports more than 18 for its table, adds the
 * continuation sheet KOB575. In that case KOB570 turns record 17 into a carry line labelled 次葉計,
 * which totals C3 and C4 over rows with VIEWIDX above 17. KOB575 sums its own fields page by page
 * in 25-row bands after VIEWIDX 17 and derives its page count from the same band sizes. Both
 * drawers share the X_NOZEISHANM and KODE91_T_26_1_1 print rules.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.DalreVik;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35
{
    class PrintSelfMedication : PrintClass
    {
        public PrintSelfMedication(string id_, DataManager dm_) : base(id_, dm_)
        {
            var kob570 = new DrawKOB570(id_, "ShotokuPrn35.dll", dm_);

            // This one flag gates both the carry line in DrawKOB570 and the creation of
            // DrawKOB575, so the two appear together.
            kob570.IsJiyou = FendevioShared.RecordCount(dm_.T.Tables[id_ + "1"], string.Empty) > 18;

            DrawClasses.Add(kob570);
            if (kob570.IsJiyou)
            {
                drawClasses.Add(new DrawKOB575("KOB575", "ShotokuPrn35.dll", dm_));
            }

            DocumentName = kob570.DocumentName;
        }

        /// <summary>KOB570箇所の印刷の追加条件を記述</summary>
        class DrawKOB570 : DrawClass
        {
            private bool isJiyou;
            public bool IsJiyou
            {
                get { return isJiyou; }
                set { isJiyou = value; }
            }

            public DrawKOB570(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += JyokenPrint;

                // id_ must have at least six characters; e.g. "KOB570" gives table "KOB5701".
                var tagName = id_.Substring(0, 6) + "1";
                // All rows, unfiltered and ordered by VIEWIDX, form the single row set for this
                // sheet.
                DataRows = new[] { dm_.T.Tables[tagName].Select(string.Empty, "VIEWIDX") };
            }

            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                var fn = outrec_.FieldName;

                if (fn._データ種類 == DataKind.データベース)
                {
                    // Only in the overflow case is record 17 rewritten; all other records print
                    // normally.
                    if (IsJiyou && recno_.Equals(17))
                    {
                        switch (fn.Column)
                        {
                            case "C1":
                                // Column C1 becomes the 次葉計 label, centred in a fixed band
                                // starting at X 23.9 and 45 wide, at font size 3.2.
                                outrec_.Text[0] = "次葉計";
                                outrec_.Range = new System.Drawing.RectangleF(23.9f, outrec_.Range.Y, 45f, outrec_.Range.Height);
                                outrec_.Position.Alignment = System.Drawing.StringAlignment.Center;
                                outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3.2f);
                                outrec_.Stretch = 1f;
                                break;
                            case "C3":
                            case "C4":
                                var tagName = fn.タグ名 + fn.要素１;
                                // Totals this column over every row with VIEWIDX above 17. When no
                                // row matches, Compute returns DBNull, which counts as 0.
                                var computed = dm_.T.Tables[tagName].Compute(string.Format("Sum({0})", fn.Column), "VIEWIDX > 17");
                                var sum = computed is DBNull ? 0m : Convert.ToDecimal(computed);
                                outrec_.IsMinus = sum < 0;
                                // The sign goes to IsMinus and the text holds the absolute value,
                                // e.g. -12345 gives "12,345"; with "#,###" a total of 0 prints as
                                // an empty string.
                                outrec_.Text[0] = string.Format("{0:#,###}", Math.Abs(sum));
                                break;
                            default:
                                outrec_.IsPrint = false;
                                break;
                        }
                    }
                }
                else
                {
                    switch (fn.ToString())
                    {
                        case "X_NOZEISHANM":
                            outrec_.IsPrint = dm_["KKIHON_T_1_21_1"].S.Equals("確定")
                                || dm_["KKIHON_T_1_21_1"].S.Equals("修正")
                                || ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(1));
                            break;

                        case "KODE91_T_26_1_1":
                            outrec_.IsPrint = (dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && dm_["KOF004_T_1_1_1"].I.Equals(0);
                            break;
                    }
                }
            }
        }

        /// <summary>KOB575箇所の印刷の追加条件を記述</summary>
        class DrawKOB575 : DrawClass
        {
            int _row1 = 17;
            /// <summary>
            /// Sums on KOB575 start after VIEWIDX _row1 and step _rowJiyo rows per page; the page
            /// count uses the same two values.
            /// </summary>
            int _rowJiyo = 25;

            public DrawKOB575(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += JyokenPrint;
                this.onProcessData += UnicodeChar;

                var tagName = "KOB5701";

                DataRows = new[] { dm_.T.Tables[tagName].Select(string.Empty, "VIEWIDX") };

                var cnt = FendevioShared.RecordCount(dm_.T.Tables[tagName], string.Empty);
                // This is ceiling division of the rows past 17 by 25, e.g. 19 records give (19 -
                // 17 + 24) / 25 = 1 page and 43 give 50 / 25 = 2.
                MaxPageNo = (cnt - _row1 + (_rowJiyo - 1)) / _rowJiyo;
            }

            void UnicodeChar(ref OutRecClass outrec_)
            {
                // Every text of the UNICOD_TEN field has each full-width '？' replaced with '塡'.
                if (outrec_.FieldName.ToString() == "UNICOD_TEN")
                {
                    for (var i=0; i<outrec_.Text.Length; i++)
                    {
                        outrec_.Text[i] = outrec_.Text[i].Replace("？", "塡");
                    }
                }
            }

            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    // KOB570 次葉
                    case "KOB570_T_2_1_1":
                    case "KOB570_T_2_1_2":
                        var tagName = "KOB5701";
                        // max is the last VIEWIDX before this page, e.g. 17 on page 1 and 42 on
                        // page 2, so page 1 sums VIEWIDX above 17 up to 42.
                        var max = _row1 + (CurPageNo - 1) * _rowJiyo;
                        // 要素３ must parse as an integer or int.Parse throws; 1 maps to C3 and 2 to
                        // C4, the columns also totalled on the KOB570 carry line.
                        var elemName = string.Format("C{0}", int.Parse(outrec_.FieldName.要素３) + 2);
                        var query = string.Format("(VIEWIDX > {0}) and (VIEWIDX <= {1})", max, max + _rowJiyo);
                        var computed = dm_.T.Tables[tagName].Compute(string.Format("Sum({0})", elemName), query);
                        // A page band with no rows yields DBNull, treated as 0, which "#,###"
                        // prints as empty.
                        var sum = computed is DBNull ? 0m : Convert.ToDecimal(computed);
                        outrec_.IsMinus = sum < 0;
                        outrec_.Text[0] = string.Format("{0:#,###}", Math.Abs(sum));
                        break;

                    case "X_NOZEISHANM":
                        var KKIHON_T_1_21_1 = dm_["KKIHON_T_1_21_1"];
                        var KOF004_T_1_1_1 = dm_["KOF004_T_1_1_1"];
                        outrec_.IsPrint = KKIHON_T_1_21_1.S.Equals("確定")
                            || KKIHON_T_1_21_1.S.Equals("修正")
                            || ((KKIHON_T_1_21_1.S.Equals("準確") || KKIHON_T_1_21_1.S.Equals("準確修正")) && KOF004_T_1_1_1.I.Equals(1));
                        break;

                    case "KODE91_T_26_1_1":
                        KKIHON_T_1_21_1 = dm_["KKIHON_T_1_21_1"];
                        KOF004_T_1_1_1 = dm_["KOF004_T_1_1_1"];
                        outrec_.IsPrint = (KKIHON_T_1_21_1.S.Equals("準確") || KKIHON_T_1_21_1.S.Equals("準確修正")) && KOF004_T_1_1_1.I.Equals(0);
                        break;
                }
            }
        }
    }
}
