/*
 * Assembles, per form ID, the ordered pages that print one form from single values in the
 * DataManager and from the detail rows of table KOA0901. The constructor queues up to four pages
 * in this order: a main page (DrawKOA070); a continuation page (DrawKOA070_1), added only when
 * there are more detail rows than the main page's RowJiyou; a second page (DrawKOA071); and a
 * detail listing (DrawKOA070_2), added only when KOA090_T_1_0_1 is 1. Each page hooks handlers
 * into the DrawClass events onJyokenZero and onJudgeJyoken, which decide per field whether it
 * prints and what text it shows. The main page and the continuation share one split point. The
 * main page replaces its row RowJiyou - 1 with a total of the later rows, and the continuation
 * starts reading at StartRec = RowJiyou - 1.
 */
using System;
using System.Data;
using JalvaTia.Common;
using JalvaTia.Lambda;
using JalvaTia.DalreVik;
using JalvaTia.Lambda.Print;
using JalvaTia.Shotoku35;

namespace JalvaTia.Shotoku35
{
    class PrintKabushikiFuhyo : PrintClass
    {
        /// <summary>
        /// Both IDs of a pair build the same page list, so the result depends only on which pair
        /// id_ belongs to. Pages go into drawClasses in the order of the Add calls.
        /// </summary>
        public PrintKabushikiFuhyo(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            switch (id_)
            {
                case "KOA070":
                case "KOA071":
                    DrawKOA070 ko = new DrawKOA070("KOA070", "ShotokuPrn35.dll", dm_);
                    // With RowJiyou 2, row 0 of the main page holds a record and row 1 becomes the
                    // total of the rest when the table overflows.
                    ko.RowJiyou = 2;
                    // Overflow needs strictly more records than RowJiyou. With exactly 2 records
                    // both fit and no continuation is added; with 3, IsJiyou is true.
                    ko.IsJiyou = (FendevioShared.RecordCount(dm_.T.Tables["KOA0901"], string.Empty) > ko.RowJiyou);
                    this.drawClasses.Add(ko);
                    if (ko.IsJiyou)
                    {
                        DrawKOA070_1 sdk = new DrawKOA070_1("KOA070_1", "ShotokuPrn35.dll", dm_);
                        // The continuation starts at record index RowJiyou - 1, the same record
                        // the main page folds into its total row, so the two pages meet without a
                        // gap. Assigning StartRec also computes the continuation's page count.
                        sdk.StartRec = ko.RowJiyou - 1;
                        this.drawClasses.Add(sdk);
                    }
                    // The ID KOA071 selects the KOA071 branch of DrawKOA071's zero rules.
                    this.drawClasses.Add(new DrawKOA071("KOA071", "ShotokuPrn35.dll", dm_));
                    // The detail listing page is added only when this value is exactly 1.
                    if (dm_["KOA090_T_1_0_1"].I == 1)
                    {
                        this.drawClasses.Add(new DrawKOA070_2("KOA070_2", "ShotokuPrn35.dll", dm_));
                    }
                    this.DocumentName = "確定申告書付表（特投株式に係る譲渡損失の繰越控除用）";
                    break;
                case "KOA090":
                case "KOA091":
                    //７・10項目の４段化対応
                    ko = new DrawKOA070("KOA090", "ShotokuPrn35.dll", dm_);
                    // This variant has RowJiyou 5, so overflow starts at 6 records and the
                    // continuation begins at index 4.
                    ko.RowJiyou = 5;
                    ko.IsJiyou = (FendevioShared.RecordCount(dm_.T.Tables["KOA0901"], string.Empty) > ko.RowJiyou);
                    this.drawClasses.Add(ko);
                    if (ko.IsJiyou)
                    {
                        DrawKOA070_1 sdk = new DrawKOA070_1("KOA070_1", "ShotokuPrn35.dll", dm_);
                        sdk.StartRec = ko.RowJiyou - 1;
                        this.drawClasses.Add(sdk);
                    }
                    // The ID KOA091 selects a branch whose zero rules cover fewer fields than
                    // KOA071.
                    this.drawClasses.Add(new DrawKOA071("KOA091", "ShotokuPrn35.dll", dm_));
                    if (dm_["KOA090_T_1_0_1"].I == 1)
                    {
                        this.drawClasses.Add(new DrawKOA070_2("KOA070_2", "ShotokuPrn35.dll", dm_));
                    }
                    this.DocumentName = "確定申告書付表（上場株式等に係る譲渡損失の繰越控除用）";
                    break;
                // An unknown ID leaves drawClasses empty and DocumentName unset.
                default:
                    return;
            }
        }
        /// <summary>
        /// Main page. The creator sets IsJiyou and RowJiyou after construction, and JyokenPrint
        /// reads both to build the total row.
        /// </summary>
        public class DrawKOA070 : DrawClass
        {
            private bool isJiyou;
            public bool IsJiyou
            {
                get
                {
                    return isJiyou;
                }
                set
                {
                    isJiyou = value;
                }
            }
            private int rowJiyou;
            public int RowJiyou
            {
                get
                {
                    return rowJiyou;
                }
                set
                {
                    rowJiyou = value;
                }
            }
            /// <summary>
            /// Registers Zero and JyokenPrint with the base class events. DataRows supplies the
            /// detail rows that record indices refer to.
            /// </summary>
            public DrawKOA070(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero += new JyokenZero(Zero);
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
                // A single row set ordered by VIEWIDX, so record indices line up with the VIEWIDX
                // ranges used in the total row.
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm_.T.Tables["KOA0901"].Select(string.Empty, "VIEWIDX");
            }
            /// <summary>
            /// Returns true when the named field's source amounts are nonzero, keyed first on ID
            /// and then on field name; any other field or ID returns false. Where two amounts are
            /// added, the sum is tested rather than each term, so amounts of 5 and -5 give false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (ID)
                {
                    case "KOA070":
                        switch (fieldname_.ToString())
                        {
                            case "KOA090_T_1_1_1":
                                return (dm_["KOC111_T_2_2_13"].C != 0);
                            case "KOA090_T_1_1_2":
                                return (dm_["KOC111_T_2_4_11"].C != 0);
                            case "KOA090_T_1_1_3":
                                return (dm_["KOC111_T_2_5_13"].C != 0);
                            case "KOA090_T_1_1_4":
                                return (dm_["KOC111_T_2_5_11"].C != 0);
                            case "KOA090_T_1_2_1":
                                return ((dm_["KOA090_T_1_1_1"].C + dm_["KOA090_T_1_1_2"].C) != 0);
                            case "KOA090_T_1_2_2":
                                return ((dm_["KOA090_T_1_1_3"].C + dm_["KOA090_T_1_1_4"].C) != 0);
                            case "KOA090_T_1_3_5":
                                return ((dm_["KOA090_T_1_3_1"].C + dm_["KOA090_T_1_3_2"].C) != 0);
                            // 7.上場株式等
                            case "KOA090_T_1_2_11":
                                return dm_["KOC111_T_2_5_14"].C != 0;
                            //10.一般株式等
                            case "KOA090_T_1_2_12":
                            case "KOA090_T_1_2_13":
                            case "KOA090_T_1_2_14":
                                // These three fields share one rule on KOA090_T_1_2_1 plus
                                // KOA090_T_1_2_11.
                                return ((dm_["KOA090_T_1_2_1"].C + dm_["KOA090_T_1_2_11"].C) != 0);
                            default:
                                break;
                        }//fieldname
                        break;//ID KOA070
                    // The KOA090 rules test single amounts, or two amounts in turn, rather than
                    // sums.
                    case "KOA090":
                        switch (fieldname_.ToString())
                        {
                            case "KOA090_T_1_1_4":
                                return (dm_["KOA090_T_1_1_3"].C != 0);
                            case "KOA090_T_1_2_2":
                                return (dm_["KOA090_T_1_1_3"].C != 0);
                            case "KOA090_T_1_4_1":
                                return (dm_["KOA090_T_1_2_2"].C != 0);
                            case "KOA090_T_1_4_2":
                                // True when either KOA090_T_1_2_2 or KOA090_T_1_3_5 is nonzero.
                                if (dm_["KOA090_T_1_2_2"].C != 0)
                                {
                                    return true;
                                }
                                else
                                {
                                    //7.上場株式等合計
                                    return (dm_["KOA090_T_1_3_5"].C != 0);
                                }
                            // Unlike the KOA070 rule for the same field, the two amounts are
                            // tested separately, so 5 and -5 still give true.
                            case "KOA090_T_1_3_5":
                                if (dm_["KOA090_T_1_3_1"].C != 0)
                                {
                                    return true;
                                }
                                else
                                {
                                    return (dm_["KOA090_T_1_3_2"].C != 0);
                                }
                            default:
                                break;
                        }//fieldname
                        break;//ID KOA090
                    default:
                        break;
                }

                return false;
            }//JyokenZero

            /// <summary>
            /// Makes field-specific print decisions for the taxpayer block, then applies the
            /// total-row substitution. The two steps are independent, so one field can pass through
            /// both.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    #region 納税者
                    case "X_NOZEISHAADR":
                        // When the two addresses differ, both are printed on two lines with the
                        // second justified. When they are equal, the field keeps the text it
                        // already has.
                        if (dm_["X_NOZEISHAADR"].S != dm_["KKIHON_T_1_5_1"].S)
                        {
                            outrec_.Text = new string[2];
                            outrec_.Text[0] = dm_["X_NOZEISHAADR"].S;
                            outrec_.Text[1] = dm_["KKIHON_T_1_5_1"].S;
                            outrec_.IsJustify[1] = true;
                        }
                        break;
                    case "X_NOZEISHANM":
                        // The name prints for return kinds 確定 and 修正, and for 準確 or 準確修正 only when
                        // KOF004_T_1_1_1 is 1. Any other kind suppresses it.
                        outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("確定")) ||
                                            (dm_["KKIHON_T_1_21_1"].S.Equals("修正")) ||
                                            (((dm_["KKIHON_T_1_21_1"].S.Equals("準確")) ||
                                               (dm_["KKIHON_T_1_21_1"].S.Equals("準確修正"))) &&
                                               (dm_["KOF004_T_1_1_1"].I.Equals(1))));
                        break;
                    // This is the complement of the name's 準確 case: it prints only for 準確 kinds
                    // with KOF004_T_1_1_1 equal to 0, so for those kinds exactly one of the two
                    // fields prints.
                    case "KODE91_T_26_1_1":
                        outrec_.IsPrint = (((dm_["KKIHON_T_1_21_1"].S.Equals("準確")) ||
                                            (dm_["KKIHON_T_1_21_1"].S.Equals("準確修正"))) &&
                                            (dm_["KOF004_T_1_1_1"].I.Equals(0)));
                        break;
                    case "X_NOZEISHANMKN":
                        #region 個別判定要素による印刷判定
                        // An entry whose individual element is 準確 follows the KODE91_T_26_1_1
                        // rule. Entries with any other value follow the X_NOZEISHANM rule.
                        if (outrec_.Jyoken.個別判定要素 == "準確")
                        {
                            if ((dm_["KKIHON_T_1_21_1"].S.Equals("準確")) || (dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")))
                            {
                                outrec_.IsPrint = dm_["KOF004_T_1_1_1"].I.Equals(0);
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        else
                        {
                            if (dm_["KKIHON_T_1_21_1"].S.Equals("確定") 
                                || dm_["KKIHON_T_1_21_1"].S.Equals("修正"))
                            {
                                outrec_.IsPrint = true;
                            }
                            else if (dm_["KKIHON_T_1_21_1"].S.Equals("準確") 
                                     || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正"))
                            {
                                outrec_.IsPrint = dm_["KOF004_T_1_1_1"].I.Equals(1);
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }                    
                        #endregion
                        break;
                    #endregion
                    default:
                        break;
                }//outrec_.FieldName
                // On an overflowing return, the last visible row of the main form (recno RowJiyou
                // - 1) is replaced by a total of every row with VIEWIDX above RowJiyou - 1. VIEWIDX
                // counts from one, so that row (VIEWIDX RowJiyou) and every row after it are summed.
                if ((outrec_.FieldName._データ種類 == DataKind.データベース) && (IsJiyou) && (recno_ == (RowJiyou - 1)))
                {
                    // C1 takes the row label and C2 and C3 take the totals. Other columns of that
                    // row are left as the base class filled them.
                    switch (outrec_.FieldName.Column)
                    {
                        case "C1":
                            outrec_.Text[0] = "別　紙　明　細　計";
                            break;
                        case "C2":
                        case "C3":
                            // For KOA090 with 12 records, recno 4 shows Sum(C2) over VIEWIDX 5 to
                            // 12.
                            decimal goukei = Convert.ToDecimal(dm_.T.Tables["KOA0901"].Compute(string.Format("Sum({0})", outrec_.FieldName.Column), string.Format("VIEWIDX > {0}", (RowJiyou - 1))));
                            outrec_.IsMinus = (goukei < 0);
                            // The sign goes to IsMinus and only the magnitude is formatted. Under
                            // the #,### pattern, -1234 prints as 1,234 and a zero total prints as
                            // an empty string.
                            outrec_.Text[0] = string.Format("{0:#,###}", Math.Abs(goukei));
                            break;
                        default:
                            break;
                    }//outrec_.FieldName.Column
                }//テキスト
            }//JyokenPrint
        }
        /// <summary>
        /// Second page. It reads only single values, so it sets no DataRows and registers only a
        /// zero rule.
        /// </summary>
        public class DrawKOA071 : DrawClass
        {
            public DrawKOA071(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero += new JyokenZero(Zero);
            }
            /// <summary>
            /// Same contract as the main page's rule: true when the source amount is nonzero.
            /// Unlisted fields, and any ID other than KOA071 or KOA091, give false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (ID)
                {
                    case "KOA071":
                        switch (fieldname_.ToString())
                        {
                            case "KOA090_T_1_4_1":
                            case "KOA090_T_1_4_2":
                                return ((dm_["KOA090_T_1_2_2"].C + dm_["KOA090_T_1_3_5"].C) != 0);
                            case "KOA090_T_2_3_5":
                                return (dm_["KOA090_T_2_1_5"].C != 0);
                            case "KOA090_T_2_3_2":
                                return (dm_["KOA090_T_2_1_2"].C != 0);
                            case "KOA090_T_2_3_6":
                                return (dm_["KOA090_T_2_1_6"].C != 0);
                            case "KOA090_T_2_3_3":
                                return (dm_["KOA090_T_2_1_3"].C != 0);
                            case "KOA090_T_2_5_1":
                                return (dm_["KOA090_T_1_4_2"].C != 0);
                        }
                        break;
                    // KOA091 keeps three of the KOA071 rules; KOA090_T_1_4_1, _1_4_2, _2_3_5 and
                    // _2_3_6 fall through to false here.
                    case "KOA091":
                        switch (fieldname_.ToString())
                        {
                            case "KOA090_T_2_3_2":
                                return (dm_["KOA090_T_2_1_2"].C != 0);
                            case "KOA090_T_2_3_3":
                                return (dm_["KOA090_T_2_1_3"].C != 0);
                            case "KOA090_T_2_5_1":
                                return (dm_["KOA090_T_1_4_2"].C != 0);
                        }
                        break;
                }
                return false;
            }
        }
        /// <summary>
        /// Continuation page that lists the records not shown on the main page, 40 per page, with
        /// per-page column totals.
        /// </summary>
        class DrawKOA070_1 : DrawClass
        {
            private int _startRec = 0;
            public int StartRec
            {
                get
                {
                    return _startRec;
                }
                set
                {
                    _startRec = value;
                    // This is a ceiling of the remaining records over 40. With 12 records and
                    // StartRec 4, (12 - 4 + 39) / 40 = 1 page; with 90 records and StartRec 1, 128
                    // / 40 = 3 pages. It relies on _RowCount, which the constructor fills before
                    // StartRec can be assigned.
                    this.MaxPageNo = (_RowCount - StartRec + (_rowJiyo - 1)) / _rowJiyo;
                }
            }
            /// <summary>
            /// Rows per continuation page. The page total range uses the same value, so changing it
            /// shifts both the page count and the totals.
            /// </summary>
            private int _rowJiyo = 40;
            private int _RowCount = 0;
            public DrawKOA070_1(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm_.T.Tables["KOA0901"].Select(string.Empty, "VIEWIDX");
                _RowCount = FendevioShared.RecordCount(dm_.T.Tables["KOA0901"], string.Empty);
            }
            /// <summary>
            /// Shifts every record index by StartRec, so the page's first row reads the record
            /// where the main page stopped listing.
            /// </summary>
            public override void OnDataManager(ref OutRecClass outrec_, int recno_)
            {
                base.OnDataManager(ref outrec_, StartRec + recno_);
            }
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "KOA090_T_1_3_1": /*※要素3に列数を格納*/
                    case "KOA090_T_1_3_2": /*※要素3に列数を格納*/
                        // Counts the records before this page: with StartRec 4, page 1 gives 4 and
                        // page 2 gives 44.
                        int Rec = StartRec + ((CurPageNo - 1) * _rowJiyo);
                        // The column is C followed by element 3 plus one, so an element 3 of 1
                        // sums C2, and int.Parse throws if element 3 is not an integer string. The
                        // range (Rec, Rec + 40] covers VIEWIDX 5 to 44 on page 1 when StartRec is
                        // 4.
                        decimal goukei = Convert.ToDecimal(dm_.T.Tables["KOA0901"].Compute(string.Format("Sum(C{0})", (int.Parse(outrec_.FieldName.要素３) + 1)), string.Format("(VIEWIDX > {0}) and (VIEWIDX <= {1})", Rec, Rec + _rowJiyo)));
                        outrec_.IsMinus = (goukei < 0);
                        outrec_.Text[0] = string.Format("{0:#,###}", Math.Abs(goukei));
                        break;
                    case "PRINT_PageCount":
                        // Prints the page number as current over total, for example 2/3.
                        outrec_.Text[0] = string.Format("{0}/{1}", CurPageNo, MaxPageNo);
                        break;
                }
            }
        }
        /// <summary>
        /// Detail listing of the non-blank KOA0901 rows, 40 per page.
        /// </summary>
        private class DrawKOA070_2 : DrawClass
        {
            private int _rowJiyo = 40;
            public DrawKOA070_2(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
            onJudgeJyoken+=new judgeJyoken(JyokenPrint);
            this.DataRows = new DataRow[1][];
            // A row is kept when C1 is not empty or any of C2 to C5 is nonzero. Rows blank in all
            // five columns are neither listed nor counted.
            string jyoken=@"C1 <> ''" +
                            " OR C2 <> 0" +
                            " OR C3 <> 0" +
                            " OR C4 <> 0" +
                            " OR C5 <> 0";
            this.DataRows[0]=dm_.T.Tables["KOA0901"].Select(jyoken, "VIEWIDX");
            int count=FendevioShared.RecordCount(dm_.T.Tables["KOA0901"], jyoken);
            // This is a ceiling over 40, so 41 rows give 2 pages. With no matching rows, MaxPageNo
            // keeps the base class value.
            if (count > 0) this.MaxPageNo = (count + (_rowJiyo - 1)) / _rowJiyo;
            }
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    // Uses the MaxPageNo computed in the constructor as the total.
                    case "PRINT_PageCount":
                        outrec_.Text[0] = string.Format("{0}/{1}", CurPageNo, MaxPageNo);
                        break;
                }
            }
        }
    }
}
