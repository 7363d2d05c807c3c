/*
 * Prints a detail form and adds a continuation sheet when the id_ + "1" table holds more than 16
 * records. DrawKOB560 draws the first sheet; PrintIryohi sets its IsJiyou after construction. When
 * IsJiyou is set, the record at index 15 becomes a total line for the later records. DrawKOB565
 * then draws those later records at 25 per page, with sums for each page. Both draw classes show
 * X_NOZEISHANM or KODE91_T_26_1_1 depending on KKIHON_T_1_21_1 and KOF004_T_1_1_1.
 */
using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.DalreVik;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35
{
    class PrintIryohi : PrintClass
    {
        public PrintIryohi(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            DrawKOB560 kob560 = new DrawKOB560(id_, "ShotokuPrn35.dll", dm_);
            // IsJiyou is set here because the constructor does not compute it and JyokenPrint
            // reads it while drawing; 17 or more records turn it on.
            kob560.IsJiyou = (FendevioShared.RecordCount(dm_.T.Tables[id_ + "1"], string.Empty) > 16);
            this.DrawClasses.Add(kob560);
            if (kob560.IsJiyou)
            {
                // The continuation sheet reads the fixed table KOB5601 whatever id_ is.
                this.drawClasses.Add(new DrawKOB565("KOB565", "ShotokuPrn35.dll", dm_));
            }
            this.DocumentName = kob560.DocumentName;
        }

        class DrawKOB560 : DrawClass
        {
            /// <summary>
            /// When true, JyokenPrint replaces record index 15 with the continuation total line.
            /// </summary>
            bool isJiyou;

            public bool IsJiyou
            {
                get { return this.isJiyou; }
                set { this.isJiyou = value; }
            }

            public DrawKOB560(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                // The table name is the first six characters of id_ plus "1", so id_ needs at
                // least six characters.
                string _Table = id_.Substring(0, 6) + "1";
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm_.T.Tables[_Table].Select(string.Empty, "VIEWIDX");
            }

            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                if (outrec_.FieldName._データ種類 == DataKind.データベース)
                {
                    // Index 15 is the sixteenth record. When a continuation exists its database
                    // fields are rewritten into the total line instead of row data.
                    if (this.IsJiyou && recno_.Equals(15))
                    {
                        switch (outrec_.FieldName.Column)
                        {
                            case "C1":
                                outrec_.Text[0] = "次葉計";
                                // Moves the label cell to x 24.9 and width 30.8 while keeping its
                                // row position and height, then centers it.
                                outrec_.Range = new System.Drawing.RectangleF(24.9f, outrec_.Range.Y, 30.8f, outrec_.Range.Height);
                                outrec_.Position.Alignment = System.Drawing.StringAlignment.Center;
                                break;
                            case "C6":
                            case "C7":
                                // The table name joins the field's タグ名 and 要素１. The sum covers
                                // records with VIEWIDX above 15, the range DrawKOB565 prints.
                                string N_Table = outrec_.FieldName.タグ名 + outrec_.FieldName.要素１;
                                // Compute gives DBNull when no row matches, and that is
                                // treated as 0.
                                object sum = dm_.T.Tables[N_Table].Compute(string.Format("Sum({0})", outrec_.FieldName.Column), "VIEWIDX > 15");
                                decimal r = (sum is DBNull) ? 0m : Convert.ToDecimal(sum);
                                outrec_.IsMinus = (r < 0);
                                // The sign goes to IsMinus and the text holds the absolute value:
                                // -12345 gives IsMinus true and 12,345. The #,### pattern renders
                                // 0 as an empty string.
                                outrec_.Text[0] = string.Format("{0:#,###}", Math.Abs(r));
                                break;
                            default:
                                // Any other database column on the total line is hidden.
                                outrec_.IsPrint = false;
                                break;
                        }
                    }
                }
                else
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "X_NOZEISHANM":
                            // X_NOZEISHANM prints for 確定 or 修正, and for 準確 or 準確修正 only when
                            // KOF004_T_1_1_1 is 1.
                            outrec_.IsPrint = (
                                dm_["KKIHON_T_1_21_1"].S.Equals("確定") || dm_["KKIHON_T_1_21_1"].S.Equals("修正") ||
                                ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正"))
                                 && dm_["KOF004_T_1_1_1"].I.Equals(1)));
                            break;
                        case "KODE91_T_26_1_1":
                            // This field prints only for 準確 or 準確修正 with KOF004_T_1_1_1 equal to
                            // 0, the complement of the case above under 準確.
                            outrec_.IsPrint = (
                                (dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正"))
                                 && dm_["KOF004_T_1_1_1"].I.Equals(0));
                            break;
                    }
                }
            }
        }

        class DrawKOB565 : DrawClass
        {
            /// <summary>
            /// _row1 is the count of records at indices 0–14 shown on the first sheet before its
            /// total line; _rowJiyo is the records per continuation page.
            /// </summary>
            int _row1 = 15;
            int _rowJiyo = 25;

            public DrawKOB565(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                string _Table = "KOB5601";
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm_.T.Tables[_Table].Select(string.Empty, "VIEWIDX");
                int rows = FendevioShared.RecordCount(dm_.T.Tables[_Table], string.Empty);
                // Rounds up the pages needed for records past the first 15: 17 records give (17 -
                // 15 + 24) / 25 = 1 page, 41 give (41 - 15 + 24) / 25 = 2.
                this.MaxPageNo = (rows - _row1 + (_rowJiyo - 1)) / _rowJiyo;
            }

            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "KOB560_T_1_1_1":
                    case "KOB560_T_1_1_2":
                        string N_Table = outrec_.FieldName.タグ名 + outrec_.FieldName.要素１;
                        // row is the last VIEWIDX covered by earlier sheets, so page 1 sums
                        // VIEWIDX 16–40 and page 2 sums 41–65.
                        int row = _row1 + (this.CurPageNo - 1) * _rowJiyo;
                        // The column is C followed by 要素３ plus 5, so 要素３ "1" sums C6 and "2" sums
                        // C7; 要素３ must parse as an integer.
                        object sum = dm_.T.Tables[N_Table].Compute(string.Format("Sum(C{0})", int.Parse(outrec_.FieldName.要素３) + 5),
                            string.Format("(VIEWIDX > {0}) and (VIEWIDX <= {1})", row, row + _rowJiyo));
                        decimal r = (sum is DBNull) ? 0m : Convert.ToDecimal(sum);
                        // Same sign handling as the first sheet's total: IsMinus carries the sign
                        // and zero prints as empty text.
                        outrec_.IsMinus = (r < 0);
                        outrec_.Text[0] = string.Format("{0:#,###}", Math.Abs(r));
                        break;
                    case "X_NOZEISHANM":
                        outrec_.IsPrint = (
                            dm_["KKIHON_T_1_21_1"].S.Equals("確定") || dm_["KKIHON_T_1_21_1"].S.Equals("修正") ||
                            ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正"))
                             && dm_["KOF004_T_1_1_1"].I.Equals(1)));
                        break;
                    case "KODE91_T_26_1_1":
                        outrec_.IsPrint = (
                            (dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正"))
                             && dm_["KOF004_T_1_1_1"].I.Equals(0));
                        break;
                }
            }
        }
    }
}
