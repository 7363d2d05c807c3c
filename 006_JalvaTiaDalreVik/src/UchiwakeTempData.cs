/*
 * Turns one source DataTable into a print table laid out in pages. LoadSettings reads per-ID
 * flags, row limits and subtotal definitions from the DataManager. Create then walks the filtered
 * rows in VIEWIDX order, copying detail rows and inserting subtotal, account-total, lumped "その他"
 * and grand-total rows, with padding so totals land on the last line of a page. Both constructors
 * run LoadSettings before Create, because Create reads the fields LoadSettings fills:
 * FilterString, LineCount, the three SubTotal slots, KamokuTotal and SonotaTotal. Inside Create, a
 * Status bit mask drives the loop, and only its detail and blank bits advance the source position.
 * The nested SonotaIkkatsu gathers rows that fall below an amount threshold, or outside a ranked
 * print list, into one summary row, and TargetFilter lists column values that keep a row printable
 * whatever its amount.
 */
using System;
using System.Collections.Generic;
using System.Data;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.DalreVik
{
    /// <summary>
    /// 内訳書テンポラリデータクラス
    /// </summary>
    public class UchiwakeTempData
    {
        /// <summary>内訳書テンポラリテーブル</summary>
        private DataTable dstTable;
        /// <summary>置換フラグ</summary>
        private Boolean isReplace;
        /// <summary>改頁フラグ</summary>
        private Boolean IsPageChange;
        /// <summary>集計フラグ</summary>
        private Boolean IsSokei;
        /// <summary>定型改ページフラグ</summary>
        private Boolean IsFixedKei;
        /// <summary>最大行数</summary>
        private int LineCount;
        /// <summary>内訳書テンポラリテーブル作成用、絞込用検索式</summary>
        public String FilterString;
        /// <summary>科目名の表示列</summary>
        private string C_TITLE;

        /// <summary>取得した印刷データ</summary>
        public DataTable DataTable
        {
            // Holds the table that Create returned during construction; rows reach it only through
            // Create.
            get { return dstTable; }
        }
        /// <summary>印刷ページ数</summary>
        public int PageCount
        {
            get
            {
                // Counts every output row, padding and total rows included, since Create adds
                // every inserted row to the same table.
                int no = DataTable.Rows.Count;

                // Rounds up to whole pages: with LineCount 24, 25 rows give (25 + 23) / 24 = 2. An
                // empty table still reports one page.
                if (no != 0)
                    return (no + LineCount - 1) / LineCount;
                else
                    return 1;
            }
        }
        /// <summary>置換フラグ</summary>
        public Boolean IsReplace
        {
            get { return isReplace; }
            set { isReplace = value; }
        }

        /// <summary>
        /// Three subtotal levels, with slot 0 the outermost: Create maps slot 0 to bit 0x4, slot 1
        /// to 0x2 and slot 2 to 0x1, and a change at slot 0 closes all three levels, innermost
        /// first.
        /// </summary>
        private SubTotal[] SubTotal = new SubTotal[3];
        /// <summary>科目計</summary>
        private SubTotal KamokuTotal = new SubTotal();
        /// <summary>その他一括</summary>
        private SonotaIkkatsu SonotaTotal = new SonotaIkkatsu();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ID_">テーブルIDの頭１文字</param>
        /// <param name="dm_">データマネージャ</param>
        /// <param name="IsReplace_">置換フラグ</param>
        public UchiwakeTempData(String ID_, DataManager dm_, Boolean IsReplace_)
        {
            // IsReplace must be set before LoadSettings, because IsReplaceSameData reads it while
            // the subtotal slots are being filled.
            IsReplace = IsReplace_;

            // Create reads the fields that LoadSettings fills, so this order is required; the
            // source is the table named by the ID followed by "1".
            LoadSettings(ID_, dm_);

            dstTable = Create(dm_.T.Tables[ID_ + "1"], dm_);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ID_">テーブルIDの頭１文字</param>
        /// <param name="dm_">データマネージャ</param>
        public UchiwakeTempData(String ID_, DataManager dm_)
        {
            // Same order as the other constructor, but replacement of repeated values is always
            // switched on here.
            IsReplace = true; // デフォルトは置換する。

            LoadSettings(ID_, dm_);

            dstTable = Create(dm_.T.Tables[ID_ + "1"], dm_);
        }

        /// <summary>
        /// 印刷設定情報読み込み
        /// </summary>
        /// <param name="ID_">テーブルIDの頭１文字</param>
        /// <param name="dm_">データマネージャ</param>
        public void LoadSettings(String ID_, DataManager dm_)
        {
            // Set first: GetSokei reads the IsPageChange field directly for some IDs, and IsSokei
            // and IsFixedKei below are both derived from it.
            IsPageChange = GetPageChange(ID_, dm_[ID_ + "_T_0_IsPageChange"].I == 1);

            // A TotalPrint value of 1 means on, but GetSokei can still override it per ID before
            // the page-change rule is applied.
            IsSokei = GetSokei(ID_, dm_[ID_ + "_T_0_TotalPrint"].I == 1) && !IsPageChange;  // 科目ごと記載する場合は総計無し

            // GetFixedKei gives the fixed layout to UYOKIN unconditionally and, for the other IDs
            // that use it, only when page changes are off.
            IsFixedKei = GetFixedKei(ID_, IsPageChange);

            // Rows per printed page. Create uses it as the modulus for every page-end check and
            // for all padding, so an unlisted ID yields 1 and each row becomes its own page.
            LineCount = GetLineCount(ID_);

            // With the IsZero setting at 1 the filter is empty and every row is selected;
            // otherwise rows whose amount columns are zero are excluded.
            FilterString = GetFilterString(ID_, dm_[ID_ + "_T_0_IsZero"].I == 1);

            // Account totals are active only under per-account page breaks, and the account column
            // is C4.
            KamokuTotal.IsActived = IsPageChange; // 科目ごと記載で科目計表示に統一
            KamokuTotal.FieldName = "C4";
            KamokuTotal.SameData = dm_["PRINT_T_0_SameData"].I;

            // IsLimit and SouTable are assigned before ID because the ID setter builds the ranked
            // print list from both; that list is null when IsLimit is false.
            SonotaTotal.IsLimit = dm_[String.Format("{0}_T_0_IsPrintLimit", ID_)].I == 1;
            SonotaTotal.SouTable = (DataTable)dm_.T.Tables[ID_ + "1"];
            // Assigning ID fills KeyField, ValueField, KINGAKU and the print list for that ID.
            SonotaTotal.ID = ID_;
            // IsKamoku must be assigned after IsActived, because its setter stores false whenever
            // IsActived is false at that moment.
            SonotaTotal.IsActived = dm_[String.Format("{0}_T_0_IsALLPrint", ID_)].I == 1;
            SonotaTotal.FilterString = FilterString;
            SonotaTotal.IsKamoku = KamokuTotal.IsActived;

            // Each slot reads ItemName, FieldName, IsSubTotal and SubTotalName keys numbered 1 to
            // 3. A slot whose ItemName is empty is left as a fresh SubTotal with nothing else
            // assigned.
            for (int i = 0; i < SubTotal.Length; i++)
            {
                SubTotal[i] = new SubTotal();
                SubTotal[i].ItemName      = dm_[String.Format("{0}_T_0_ItemName{1}", ID_, i + 1)].S;
                if (String.IsNullOrEmpty(SubTotal[i].ItemName))
                    continue;

                // Only the text after the last underscore is kept as the column name, e.g.
                // "UUKETE_D_1_C7" gives "C7"; a value without underscores is used whole.
                String[] fieldNames = dm_[String.Format("{0}_T_0_FieldName{1}", ID_, i + 1)].S.Split('_');
                SubTotal[i].FieldName     = fieldNames[fieldNames.Length - 1];
                SubTotal[i].IsActived     = (dm_[String.Format("{0}_T_0_IsSubTotal{1}", ID_, i + 1)].I == 1);
                // When the subtotal column is the account column, lumped rows are tracked per
                // account, subject to the IsKamoku setter rule. For UURIKA and UKAIKA this also
                // needs the IsSubTotalPrint setting at 1.
                if (IsKamokuField(ID_, SubTotal[i].FieldName))
                {
                    if (ID_ == "UURIKA" || ID_ == "UKAIKA") // 売上高＋売掛金売上高の場合
                    {
                        if (dm_[String.Format("{0}_T_0_IsSubTotalPrint", ID_)].I == 1)
                            SonotaTotal.IsKamoku = true;
                    }
                    else
                        SonotaTotal.IsKamoku = true;
                    {
                        // This block is not part of the else branch. It runs for every
                        // account-column slot and turns the slot off when KamokuTotal already
                        // totals that column.
                        if (KamokuTotal.IsActived)
                            SubTotal[i].IsActived = false;
                    }
                }

                // SameData comes from the shared PRINT setting only where IsReplaceSameData allows
                // it; otherwise it is 0.
                SubTotal[i].SameData      = IsReplaceSameData(ID_, SubTotal[i].FieldName) ? dm_["PRINT_T_0_SameData"].I : 0;
                SubTotal[i].FieldLength   = GetFieldLength(ID_, SubTotal[i].FieldName);

                // IsDate selects how IsShokei compares rows: 20 and 30 compare year, month and
                // day, 32 year and month, 40 year only, and any other value (99 or 0) compares the
                // FieldLength columns from GetFields. Only 0 lets Create overwrite the cell with
                // the subtotal text.
                switch (dm_[String.Format("{0}_T_0_SubTotalName{1}", ID_, i + 1)].S)
                {
                    case "(年月日・20日締)計":
                        // A 20th-closing heading that does not fit the column falls back to 99,
                        // the multi-column comparison.
                        SubTotal[i].IsDate = IsDateField20(ID_, SubTotal[i].FieldName) ? 20 : 99;
                        break;
                    case "(年月日・月末)計":
                        // UGENSE and UTOTIU compare only year and month under the month-end
                        // heading, whatever the column.
                        if (ID_.Equals("UGENSE") || ID_.Equals("UTOTIU"))
                            SubTotal[i].IsDate = 32;
                        else
                            SubTotal[i].IsDate = IsDateField30(ID_, SubTotal[i].FieldName) ? 30 : 99;
                        break;
                    default:
                        // UTOTIU's C13 compares on the year alone. Otherwise a multi-column field
                        // gets 99 and a single column gets 0, e.g. USIYOU C17 (length 5) gives 99.
                        if (ID_.Equals("UTOTIU") && SubTotal[i].FieldName == "C13")
                        {
                            SubTotal[i].IsDate = 40;
                        }
                        else
                            SubTotal[i].IsDate = (SubTotal[i].FieldLength > 1) ? 99 : 0;
                        break;
                }
                // TitleName is the empty string when the heading describes the column's own kind,
                // and the heading text otherwise (see GetTitleName).
                SubTotal[i].TitleName = GetTitleName(ID_, SubTotal[i].FieldName, dm_[String.Format("{0}_T_0_SubTotalName{1}", ID_, i + 1)].S);
            }

            // C_TITLE is the column that receives the label of every inserted total, carry and
            // lumped row.
            switch (ID_)
            {
                case "UUKETE":
                    C_TITLE = "C5";
                    break;
                case "UGENSE":
                    C_TITLE = "C7";
                    break;
                case "UKARII":
                    C_TITLE = "C5";
                    break;
                default:
                    C_TITLE = "C4";
                    break;
            }
        }

        /// <summary>
        /// 内訳書テンポラリ印刷データの作成
        /// </summary>
        /// <param name="SouTable_">元となるデータデーブル</param>
        /// <param name="dm_">データマネージャ</param>
        /// <returns>内訳書テンポラリのデータテーブル</returns>
        public DataTable Create(DataTable SouTable_, DataManager dm_)
        {
            // The source is copied, so Select and the loop never touch the caller's table. The
            // local dstTable is only a schema clone; it hides the field of the same name until a
            // constructor assigns the returned table.
            DataTable Table = SouTable_.Copy();
            DataTable dstTable = new DataTable();
            dstTable = Table.Clone();
            try
            {
                // The loop treats rCount as the number of entries of Rows to walk; pos reaching it
                // marks the end of the data.
                int rCount = FendevioShared.RecordCount(Table, FilterString);

                // Output order follows Rows in VIEWIDX order; the ranked print lists below decide
                // only which rows are printed.
                DataRow[] Rows = Table.Select(FilterString, "VIEWIDX");

                // Both lists stay null when IsLimit is off or the ID is not listed, and a null
                // printVIEWIDXs lets every row print.
                List<int> printVIEWIDXs = null;
                List<string> printKamokus = null;

                // With the limit setting on, the print list holds the VIEWIDX values of the
                // highest-ranked rows by the named amount column, capped at 100 (20 for UTOTIU).
                if (SonotaTotal.IsLimit)
                {
                    switch (SonotaTotal.ID)
                    {
                        case "UYOKIN":
                        case "UKOTEI":
                            printVIEWIDXs = GetPrintList(Table, "C8", 100);
                            break;
                        case "UZASON":
                            if (KamokuTotal.IsActived)
                            {
                                // printKamokus receives each distinct account name among the
                                // selected rows. The account-total branch later checks it before
                                // writing a total.
                                printKamokus = new List<string>();
                                printVIEWIDXs = GetPrintList(Table, "C8", 100, printKamokus, KamokuTotal.FieldName);
                            }
                            else
                                printVIEWIDXs = GetPrintList(Table, "C8", 100);
                            break;
                        case "UTANAO":
                        case "UYUUKA":
                            if (KamokuTotal.IsActived)
                            {
                                printKamokus = new List<string>();
                                printVIEWIDXs = GetPrintList(Table, "C9", 100, printKamokus, KamokuTotal.FieldName);
                            }
                            else
                                printVIEWIDXs = GetPrintList(Table, "C9", 100);
                            break;
                        case "UTOTIU":
                            printVIEWIDXs = GetPrintList(Table, "C20", 20);
                            break;
                        case "UYATIN":
                            printVIEWIDXs = GetPrintList(Table, "C17", 100);
                            break;
                        case "UKENRI":
                            printVIEWIDXs = GetPrintList(Table, "C10", 100);
                            break;
                        case "USIYOU":
                            printVIEWIDXs = GetPrintList(Table, "C22", 100);
                            break;
                        case "UZAEKI":
                            // For UZAEKI a row qualifies when C8 is at least SonotaTotal.KINGAKU,
                            // which SetID does not assign for this ID, or when C5 with spaces
                            // removed equals "税金の還付金".
                            List<TargetFilter> filters = new List<TargetFilter>();
                            filters.Add(new TargetFilter("C5", new string[] { "税金の還付金" }));

                            if (KamokuTotal.IsActived)
                            {
                                printKamokus = new List<string>();
                                printVIEWIDXs = GetPrintList(Table, "C8", 100, SonotaTotal.KINGAKU, filters, printKamokus, KamokuTotal.FieldName);
                            }
                            else
                                printVIEWIDXs = GetPrintList(Table, "C8", 100, SonotaTotal.KINGAKU, filters);
                            break;
                    }
                }

                // Status is a bit mask of pending work: 0x1, 0x2 and 0x4 close subtotal slots 2, 1
                // and 0; 0x10 flushes the lumped row; 0x20 closes the account; 0x1000 consumes a
                // blank or lumped row; 0x40 copies a detail row. Each pass handles one bit, and
                // Status is recomputed only after it returns to 0.
                Boolean IsEOF = false;
                int Status = 0;
                int pos = 0;

                do
                {
                    // Each active slot contributes its bit, e.g. slots 0 and 1 active give 0x4 |
                    // 0x2 = 0x6.
                    int RenameStatus = 0;
                    for (int i = 0; i < SubTotal.Length; i++) // 小計の属性付加
                        RenameStatus |= SubTotal[i].IsActived ? (0x4 >> i) : 0;

                    // IsEOF is taken before the position moves in this pass, so a skipped row
                    // still leaves it false for the loop test.
                    IsEOF = (pos >= rCount);

                    switch (SonotaTotal.ID)
                    {
                        case "UTANAO":
                        case "UYUUKA":
                        case "UZASON":
                        case "UZAEKI":
                            // With account totals and a ranked list, rows outside the list are
                            // skipped before any status is computed, even while other bits are
                            // pending, so they are never checked for an account or subtotal
                            // change.
                            if (KamokuTotal.IsActived && !IsEOF)
                            {
                                if (printVIEWIDXs != null && !printVIEWIDXs.Contains((int)Rows[pos]["VIEWIDX"]))
                                {
                                    pos++;
                                    continue;
                                }
                            }
                            break;
                    }
                    if (Status.Equals(0))
                    {

                        //科目でのページ分けか
                        if (IsEOF)
                        {
                            // At end of data every active subtotal level is closed. Then either
                            // the account total is closed, or the lumped row is flushed when
                            // lumping per account without account totals.
                            Status = RenameStatus;
                            if (KamokuTotal.IsActived)
                                Status |= 0x20; // 科目計
                            else
                                Status |= (SonotaTotal.IsKamoku ? 0x10 : 0);
                        }
                        else
                        {
                            // Checked first, so an account change closes every active subtotal
                            // level as well as the account.
                            if (KamokuTotal.IsModified(Rows[pos][KamokuTotal.FieldName].ToString()))
                            {
                                Status = 0x20 | RenameStatus; // 科目計
                            }

                            else if (IsShokei(0, Rows[pos]))
                            {
                                // A change at slot 0 closes all three levels; slot 1 closes levels
                                // 1 and 2 through the 0x3 mask; slot 2 sets 0x1 alone. The 0x10
                                // bit is handled first, so pending lumped rows are written before
                                // the subtotal rows.
                                Status = RenameStatus | (SonotaTotal.IsKamoku && !KamokuTotal.IsActived ? 0x10 : 0);  //小計１
                            }
                            else if (IsShokei(1, Rows[pos]))
                            {
                                // Example: with slots 0 and 1 active (0x6), a slot-1 change yields
                                // 0x6 & 0x3 = 0x2 and closes only slot 1.
                                Status = ((RenameStatus & 0x3) | (SonotaTotal.IsKamoku && !KamokuTotal.IsActived ? 0x10 : 0)); //小計２
                            }
                            else if (IsShokei(2, Rows[pos]))
                            {
                                Status = (0x01 | (SonotaTotal.IsKamoku && !KamokuTotal.IsActived ? 0x10 : 0)); //小計３
                            }
                            else if (SonotaTotal.IsActived)
                            {
                                // When the account name changes while lumped rows are pending, the
                                // lumped row is flushed before this row is evaluated again.
                                if (SonotaTotal.IsKamokuNameChange(Rows[pos]["C4"].ToString()))
                                {
                                    Status = 0x10;   // その他一括
                                }
                                else
                                    Status = FendevioShared.IsEmptyRow(Rows[pos], dstTable) || SonotaTotal.IsModified(Rows, pos) ? 0x1000 : 0x40;
                            }
                            else
                            {
                                Status = FendevioShared.IsEmptyRow(Rows[pos], dstTable) ? 0x1000 : 0x40;
                            }
                        }
                    }

                    // Before the last line of a page is filled, page-break and fixed layouts
                    // reserve it for a carry row with C1 -99; e.g. with LineCount 24 and 23 rows,
                    // the carry row becomes row 24. It is added only while something is pending,
                    // or in fixed mode before end of data.
                    if ((dstTable.Rows.Count + 1) % LineCount == 0) //ページ終端
                    {
                        if (IsPageChange || IsFixedKei)
                        {
                            if (SonotaTotal.Count > 0 || (!Status.Equals(0) && !Status.Equals(0x20) || (IsFixedKei && !IsEOF)))
                            {
                                DataRow dr = FendevioShared.GetRowEmpty(dstTable);
                                dr["C1"] = -99;

                                // For the UYOKIN1 table the label stays empty. Otherwise
                                // page-break mode uses the account total's title and fixed mode
                                // uses "計".
                                if (dstTable.TableName.Equals("UYOKIN1"))
                                    dr[C_TITLE] = ""; // 預金のみ無条件に“計”を表示しない
                                else
                                    dr[C_TITLE] = IsPageChange ? KamokuTotal.TitleText : "計";

                                dstTable.Rows.Add(dr);
                            }
                        }
                    }
                    // Once the row count is an exact multiple of LineCount, every total object is
                    // flagged IsTop for the following page.
                    if (dstTable.Rows.Count > 0 && dstTable.Rows.Count % LineCount == 0) //ページ終端
                    {
                        KamokuTotal.IsTop = true;
                        for (int i = 0; i < SubTotal.Length; i++)
                            SubTotal[i].IsTop = true;
                    }

                    // Handled before every other bit, so lumped rows are flushed ahead of the
                    // subtotal or account total that triggered the flush.
                    if ((Status & 0x10) != 0) //その他一括
                    {
                        //解列
                        if (SonotaTotal.Count > 0)
                        {
                            // The lumped row carries C1 10, so later total filters on C1 > 0 count
                            // it like a detail row.
                            DataRow dr2 = FendevioShared.GetRowEmpty(dstTable);
                            dr2["C1"] = 10;
                            if (KamokuTotal.IsActived)
                            {
                                // IsModified is called for its effect on Text before the label is
                                // read; its result is not used here.
                                KamokuTotal.IsModified(SonotaTotal.KamokuName);
                                dr2[C_TITLE] = KamokuTotal.Text;
                            }
                            else if (SubTotal[0].IsActived)
                            {
                                SubTotal[0].IsModified(SonotaTotal.KamokuName);
                                dr2[C_TITLE] = SubTotal[0].Text;
                            }
                            else
                            {
                                dr2[C_TITLE] = SonotaTotal.KamokuName;
                            }
                            // KeyField receives "その他 N 件" with the lumped count, and each
                            // ValueField receives its accumulated total.
                            dr2[SonotaTotal.KeyField] = String.Format("その他 {0} 件", SonotaTotal.Count);
                            for (int i = 0; i < SonotaTotal.ValueField.Length; i++)
                                dr2[SonotaTotal.ValueField[i]] = SonotaTotal.TotalValue[i];
                            dstTable.Rows.Add(dr2);
                        }
                        // Reset runs even when nothing was lumped. Clearing 0x10 lets any
                        // remaining bit run in a later pass.
                        SonotaTotal.Reset();
                        Status &= ~0x10;
                    }
                    else if ((Status & 0x1) != 0) //小計１見出し
                    {
                        //集計行の前に調整行
                        if (dstTable.Select(String.Format("(VIEWIDX > {0}) AND (C1 > 0)", SubTotal[2].Index)).Length > 0) //計が存在する時は
                        {
                            // GetKei is given the same filter, and the next output position as the
                            // new row's VIEWIDX, matching how detail rows are numbered.
                            DataRow dr3 = FendevioShared.GetKei(dstTable, String.Format("(VIEWIDX > {0}) AND (C1 > 0)", SubTotal[2].Index), dstTable.Rows.Count + 1);
                            dr3["C1"] = -3;//小計１を表示する
                            dr3[C_TITLE] = SubTotal[2].TitleText;
                            dstTable.Rows.Add(dr3);
                        }
                        // Closing the innermost level flags the outer levels and the account total
                        // as IsTop, then restarts this level at the current row count.
                        KamokuTotal.IsTop = SubTotal[0].IsTop = SubTotal[1].IsTop = true;
                        SubTotal[2].Reset(dstTable.Rows.Count);
                        Status &= ~0x1;
                    }
                    else if ((Status & 0x2) != 0) //小計２見出し
                    {
                        //集計行の前に調整行
                        if (dstTable.Select(String.Format("(VIEWIDX > {0}) AND (C1 > 0)", SubTotal[1].Index)).Length > 0) //計が存在する時は
                        {
                            // Same pattern for slot 1, writing C1 -2 and flagging only the account
                            // total and slot 0.
                            DataRow dr4 = FendevioShared.GetKei(dstTable, String.Format("(VIEWIDX > {0}) AND (C1 > 0)", SubTotal[1].Index), dstTable.Rows.Count + 1);
                            dr4["C1"] = -2;//小計２を表示する
                            dr4[C_TITLE] = SubTotal[1].TitleText;
                            dstTable.Rows.Add(dr4);
                        }
                        KamokuTotal.IsTop = SubTotal[0].IsTop = true;
                        SubTotal[1].Reset(dstTable.Rows.Count);
                        Status &= ~0x2;
                    }
                    else if ((Status & 0x4) != 0) //小計３見出し
                    {
                        //集計行の前に調整行
                        if (dstTable.Select(String.Format("(VIEWIDX > {0}) AND (C1 > 0)", SubTotal[0].Index)).Length > 0) //計が存在する時は
                        {
                            // Same pattern for slot 0, writing C1 -1 and flagging only the account
                            // total.
                            DataRow dr5 = FendevioShared.GetKei(dstTable, String.Format("(VIEWIDX > {0}) AND (C1 > 0)", SubTotal[0].Index), dstTable.Rows.Count + 1);
                            dr5["C1"] = -1;//小計３を表示する
                            dr5[C_TITLE] = SubTotal[0].TitleText;
                            dstTable.Rows.Add(dr5);
                        }
                        KamokuTotal.IsTop = true;
                        SubTotal[0].Reset(dstTable.Rows.Count);
                        Status &= ~0x4;
                    }
                    else if ((Status & 0x20) != 0) //科目計見出し
                    {
                        // Pending lumped rows come first: 0x10 is added while 0x20 stays set, so
                        // the next pass flushes them and a later pass returns here.
                        if (SonotaTotal.Count > 0)
                        {
                            Status |= 0x10;
                        }
                        else
                        {
                            // The account total is written when there is no print-account list,
                            // when both the data and the list are empty, or when
                            // KamokuTotal.PreRecordValue is in the list.
                            if (printKamokus == null || ((rCount == 0 && printKamokus.Count == 0) || printKamokus.Contains(KamokuTotal.PreRecordValue)))
                            {
                                //集計行の前に調整行
                                {
                                    // Pads with C1 0 rows until the page holds LineCount - 1 rows,
                                    // so the account total lands on the page's last line. Example:
                                    // with LineCount 10 and 13 rows, i runs from 3 to 8, adding 6
                                    // rows, and the total becomes row 20. At an exact page
                                    // boundary, nine pad rows come first.
                                    for (int i = dstTable.Rows.Count % LineCount; i < LineCount - 1; i++)
                                    {
                                        DataRow dr6 = FendevioShared.GetRowEmpty(dstTable);
                                        dr6["C1"] = 0;
                                        dstTable.Rows.Add(dr6);
                                    }

                                    //科目計見出し作成
                                    DataRow dr7 = FendevioShared.GetKei(dstTable, String.Format("(VIEWIDX > {0}) AND (C1 > 0)", KamokuTotal.Index), dstTable.Rows.Count + 1);
                                    dr7["C1"] = -10;//科目計を表示する
                                    dr7[C_TITLE] = KamokuTotal.TitleText;
                                    dstTable.Rows.Add(dr7);
                                }
                            }
                            // The account and every subtotal level restart at the current row
                            // count, whether or not a total row was written.
                            Status &= ~0x20;
                            KamokuTotal.Reset(dstTable.Rows.Count); //科目計更新
                            for (int i = 0; i < SubTotal.Length; i++)
                                SubTotal[i].Reset(dstTable.Rows.Count); //小計更新
                        }
                    }
                    else if ((Status & 0x1000) != 0) //空白行可
                    {
                        // Without lumping, a blank C1 0 row is written only for rows in the print
                        // list. With lumping active nothing is written, whether the row was empty
                        // or absorbed into the lumped totals.
                        if (!SonotaTotal.IsActived)
                        {
                            if (printVIEWIDXs == null || printVIEWIDXs.Contains((int)Rows[pos]["VIEWIDX"]))
                            {
                                DataRow dr8 = FendevioShared.GetRowEmpty(dstTable);
                                dr8["C1"] = 0;
                                dstTable.Rows.Add(dr8);
                            }
                        }
                        // pos advances only here and in the detail branch; every other pass leaves
                        // the current row for a later pass.
                        pos++;
                        Status &= ~0x1000;
                    }
                    else if ((Status & 0x40) != 0) //明細行
                    {
                        if (printVIEWIDXs == null || printVIEWIDXs.Contains((int)Rows[pos]["VIEWIDX"]))
                        {
                            // Columns are copied by index. This relies on Rows coming from a copy
                            // of the same table whose Clone defines dstTable's columns.
                            DataRow dr9 = dstTable.NewRow();
                            for (int i = 0; i < dstTable.Columns.Count; i++)
                                dr9[i] = Rows[pos][i];
                            // VIEWIDX is renumbered to the 1-based output position, and C1 = 1
                            // marks a detail row for the later total filters.
                            dr9["VIEWIDX"] = dstTable.Rows.Count + 1;
                            dr9["C1"] = 1;

                            for (int i = 0; i < SubTotal.Length; i++)
                            {
                                // A non-empty string cell of an active slot with IsDate 0 is
                                // overwritten with that slot's Text. Date slots and multi-column
                                // slots keep their values.
                                if (SubTotal[i].IsActived && !String.IsNullOrEmpty(dr9[SubTotal[i].FieldName].ToString()) && dr9[SubTotal[i].FieldName].GetType().Name.Equals("String"))
                                {
                                    if (SubTotal[i].IsDate.Equals(0))
                                        dr9[SubTotal[i].FieldName] = SubTotal[i].Text;
                                }
                            }

                            // The account column is likewise replaced with KamokuTotal.Text when
                            // account totals are active and the cell is not empty.
                            if (KamokuTotal.IsActived && !String.IsNullOrEmpty(dr9[KamokuTotal.FieldName].ToString()))
                                dr9[KamokuTotal.FieldName] = KamokuTotal.Text;

                            dstTable.Rows.Add(dr9);
                        }
                        pos++;
                        Status &= ~0x40;
                    }

                    // At end of data with nothing else pending, leftover lumped rows force one
                    // more flush pass. The loop stops only when the data is exhausted and Status
                    // is 0.
                    if (IsEOF && Status.Equals(0) && SonotaTotal.Count > 0) //Statusリセット&EOF判定
                    {
                        Status |= 0x10;
                    }
                } while (!IsEOF || !Status.Equals(0));

                // For the grand total, blank C1 0 rows fill the current page and its last line
                // gets the total over all positive-C1 rows, marked C1 -20. Example: with LineCount
                // 24 and 30 rows, i runs from 6 to 23, adding 17 blanks and the total, for 48
                // rows. When the rows fill whole pages exactly, a full new page is added.
                if (IsFixedKei || IsSokei) //総計
                {
                    if (dstTable.Rows.Count % LineCount <= LineCount - 1)
                    {
                        for (int i = dstTable.Rows.Count % LineCount; i < LineCount; i++)
                        {
                            if (i == LineCount - 1)
                            {
                                DataRow dr9 = FendevioShared.GetKei(dstTable, "(VIEWIDX > 0) AND (C1 > 0)", dstTable.Rows.Count + 1);
                                dr9["C1"] = -20; //総計を表示する
                                dr9[C_TITLE] = (dstTable.TableName.Equals("UYOKIN1")) ? "" : "計";
                                // The UKARII1 table also puts the C value of the UKARII_T_1_2_1
                                // setting into C9 of the total row.
                                if (dstTable.TableName.Equals("UKARII1"))
                                {
                                    dr9["C9"] = dm_["UKARII_T_1_2_1"].C;
                                }
                                dstTable.Rows.Add(dr9);
                            }
                            else
                            {
                                DataRow dr10 = FendevioShared.GetRowEmpty(dstTable);
                                dr10["C1"] = 0;
                                dstTable.Rows.Add(dr10);
                            }
                        }
                    }
                }

                return dstTable;

            }
            catch
            {
                // Exceptions are rethrown with their original stack trace.
                throw;
            }
        }

        /// <summary>
        /// 小計判定
        /// </summary>
        /// <param name="no_">小計番号</param>
        /// <param name="row_">データ行</param>
        /// <returns>小計に切り替わる場合はTrue</returns>
        private Boolean IsShokei(int no_, DataRow row_)
        {
            // An inactive slot never reports a change.
            if (SubTotal[no_].IsActived)
            {
                // For the date codes, the year comes from GetAdYearString and the month and day
                // from FieldMonth and FieldDay; empty strings are passed for the parts that are
                // not compared.
                switch (SubTotal[no_].IsDate)
                {
                    case 20:
                    case 30:
                        return SubTotal[no_].IsModified(
                            GetAdYearString(SubTotal[no_].FieldYear, row_), // 年月日・年
                            row_[SubTotal[no_].FieldMonth].ToString(),  // 年月日・月
                            row_[SubTotal[no_].FieldDay].ToString() // 年月日・日
                            );
                    case 32:
                        return SubTotal[no_].IsModified(
                            GetAdYearString(SubTotal[no_].FieldYear, row_), // 年月日・年
                            row_[SubTotal[no_].FieldMonth].ToString(),  // 年月日・月
                            "" // 年月日・日
                            );
                    case 40:
                        return SubTotal[no_].IsModified(
                            GetAdYearString(SubTotal[no_].FieldYear, row_), // 年月日・年
                            "", // 年月日・月
                            ""// 年月日・日
                            );
                    default:
                        // For the UKOTEI1 table's C4, the slot's LineCount is set to -1, otherwise
                        // 0. Then the FieldLength columns starting at FieldName are compared as
                        // one array.
                        SubTotal[no_].LineCount = GetLineStringCount(row_.Table.TableName, SubTotal[no_].FieldName);
                        return SubTotal[no_].IsModified(GetFields(row_, SubTotal[no_].FieldName, SubTotal[no_].FieldLength));
                }
            }
            return false;
        }

        /// <summary>
        /// 文字列化された西暦年取得
        /// </summary>
        /// <param name="columnName_">列名</param>
        /// <param name="row_">データ行</param>
        /// <returns>西暦年</returns>
        private string GetAdYearString(string columnName_, DataRow row_)
        {
            int year;
            // The table name is split after six characters, e.g. "UUKETE1" gives "UUKETE" and "1",
            // forming the key "UUKETE_D_1_C7". A name shorter than six characters makes Substring
            // throw.
            String tableID = row_.Table.TableName.Substring(0, 6);
            String tableNO = row_.Table.TableName.Substring(6);

            // Listed keys read the year from a separate column of the same row, and any other
            // column is read directly. The cast needs an int cell, so DBNull or another type
            // throws.
            switch (String.Format("{0}_D_{1}_{2}", tableID, tableNO, columnName_))
            {
                case "UUKETE_D_1_C7":
                    year = (int)row_["C22"];
                    break;
                case "UUKETE_D_1_C11":
                    year = (int)row_["C23"];
                    break;
                case "UYUUKA_D_1_C11":
                    year = (int)row_["C23"];
                    break;
                case "UKOTEI_D_1_C10":
                    year = (int)row_["C23"];
                    break;
                case "UKOTEI_D_1_C17":
                    year = (int)row_["C24"];
                    break;
                case "USITEG_D_1_C6":
                    year = (int)row_["C19"];
                    break;
                case "USITEG_D_1_C10":
                    year = (int)row_["C20"];
                    break;
                case "UGENSE_D_1_C5":
                    year = (int)row_["C11"];
                    break;
                case "UTOTIU_D_1_C9":
                    year = (int)row_["C21"];
                    break;
                case "UTOTIU_D_1_C13":
                    year = (int)row_["C22"];
                    break;
                case "UYATIN_D_1_C10":
                    year = (int)row_["C21"];
                    break;
                case "UYATIN_D_1_C14":
                    year = (int)row_["C22"];
                    break;
                case "UKENRI_D_1_C7":
                    year = (int)row_["C14"];
                    break;
                case "USIYOU_D_1_C10":
                    year = (int)row_["C27"];
                    break;
                case "USIYOU_D_1_C14":
                    year = (int)row_["C28"];
                    break;
                case "USIYOU_D_1_C17":
                    year = (int)row_["C29"];
                    break;
                case "USIYOU_D_1_C20":
                    year = (int)row_["C30"];
                    break;
                default:
                    year = (int)row_[columnName_];
                    break;
            }
            return year.ToString();
        }

        /// <summary>
        /// 文字列データ行数取得
        /// </summary>
        /// <param name="tableID">テーブルID名</param>
        /// <param name="columnName_">列名</param>
        /// <returns>行数</returns>
        private int GetLineStringCount(string tableID, string columnName_)
        {
            // Only the UKOTEI1 table's C4 gets -1; every other table and column gets 0.
            if (tableID == "UKOTEI1" && columnName_ == "C4")
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// 小計見出しと照らし合わせ、集計タイプ名を取得
        /// </summary>
        /// <param name="ID_">テーブルIDの頭１文字</param>
        /// <param name="Field_">列名</param>
        /// <param name="SubTotalTitle_">集計見出し</param>
        /// <returns>集計タイプ名</returns>
        private String GetTitleName(String ID_, String Field_, String SubTotalTitle_)
        {
            Boolean IsMatch = false;
            // Each heading is checked with the classifier for its kind. "(金融機関名)計" and "(種類)計"
            // match only UYOKIN's C4 and C6, and an unlisted heading never matches.
            switch (SubTotalTitle_)
            {
                case "(科目)計":
                    IsMatch = IsKamokuField(ID_, Field_);
                    break;
                case "(区分)計":
                    IsMatch = IsKubunField(ID_, Field_);
                    break;
                case "(年月日・20日締)計":
                    IsMatch = IsDateField20(ID_, Field_);
                    break;
                case "(年月日・月末)計":
                    IsMatch = IsDateField30(ID_, Field_);
                    break;
                case "(金融機関名)計":
                    IsMatch = ID_.Equals("UYOKIN") && Field_.Equals("C4");
                    break;
                case "(種類)計":
                    IsMatch = ID_.Equals("UYOKIN") && Field_.Equals("C6");
                    break;
            }
            // A match returns the empty string, so the heading text is kept only when it does not
            // describe the column itself.
            if (IsMatch)
            {
                return String.Empty;
            }
            else
                return SubTotalTitle_;
        }

        /// <summary>
        /// 科目項目フィールドの判定
        /// </summary>
        /// <param name="ID_">テーブルIDの頭１文字</param>
        /// <param name="Field_">フィールド名</param>
        /// <returns>科目フィールドであればTrue</returns>
        private Boolean IsKamokuField(String ID_, String Field_)
        {
            // Where an ID has an account column it is C4, and unlisted IDs return false.
            // LoadSettings uses the result both for the subtotal slots and for lumping per
            // account.
            switch (ID_)
            {
                case "UYOKIN":
                    //預貯金
                    return false;
                case "UUKETE":
                    //受取手形
                    return Field_.Equals("C4");
                case "UURIKA":
                    //売上高＋売掛金売上高
                    return Field_.Equals("C4");
                case "UKARIB":
                    return Field_.Equals("C4");
                case "UKASIT":
                    //仮払金＋立替金
                    return false;
                case "UTANAO":
                    return Field_.Equals("C4");
                case "UYUUKA":
                    //有価証券
                    return Field_.Equals("C4");
                case "UKOTEI":
                    //固定資産
                    return false;
                case "USITEG":
                    //支払手形
                    return false;
                case "UKAIKA":
                    //仕入高＋買掛金仕入高
                    return Field_.Equals("C4");
                case "UKARIU":
                    return Field_.Equals("C4");
                case "UGENSE":
                    //源泉徴収税額納付（納期特例）
                    return false;
                case "UKARII":
                    //借入人別
                    return Field_.Equals("C4");
                case "UTOTIU":
                    return Field_.Equals("C4");
                case "UURIAG":
                    return false;
                case "UHOUSY":
                    return false;
                case "UYATIN":
                    return Field_.Equals("C4");
                case "UKENRI":
                    return false;
                case "USIYOU":
                    return false;
                case "UZAEKI":
                    //雑益
                    return Field_.Equals("C4");
                case "UZASON":
                    //雑損
                    return Field_.Equals("C4");
                case "UHOKA1":
                case "UHOKA2":
                case "UHOKA3":
                case "UHOKA4":
                case "UHOKA5":
                    //その他使用フォーマット
                    return Field_.Equals("C4");
                default:
                    return false;
            }
        }
        /// <summary>
        /// 区分項目フィールドの判定
        /// </summary>
        /// <param name="ID_">テーブルIDの頭１文字</param>
        /// <param name="Field_">フィールド名</param>
        /// <returns>区分フィールドであればTrue</returns>
        private Boolean IsKubunField(String ID_, String Field_)
        {
            // Category columns are also C4 where present; the UZAEKI, UZASON and UHOKA labels fall
            // through to the default false.
            switch (ID_)
            {
                case "UYOKIN":
                    //預貯金
                    return false;
                case "UUKETE":
                    //受取手形
                    return Field_.Equals("C4");
                case "UURIKA":
                    //売上高＋売掛金売上高
                    return false;
                case "UKARIB":
                    return false;
                case "UKASIT":
                    //仮払金＋立替金
                    return false;
                case "UTANAO":
                    return false;
                case "UYUUKA":
                    //有価証券
                    return Field_.Equals("C4");
                case "UKOTEI":
                    //固定資産
                    return false;
                case "USITEG":
                    //支払手形
                    return false;
                case "UKAIKA":
                    //仕入高＋買掛金仕入高
                    return false;
                case "UKARIU":
                    return false;
                case "UGENSE":
                    //源泉徴収税額納付（納期特例）
                    return false;
                case "UKARII":
                    //借入人別
                    return Field_.Equals("C4");
                case "UTOTIU":
                    return Field_.Equals("C4");
                case "UURIAG":
                    return Field_.Equals("C4");
                case "UHOUSY":
                    return false;
                case "UYATIN":
                    return Field_.Equals("C4");
                case "UKENRI":
                    return false;
                case "USIYOU":
                    return false;
                case "UZAEKI":
                case "UZASON":
                case "UHOKA1":
                case "UHOKA2":
                case "UHOKA3":
                case "UHOKA4":
                case "UHOKA5":
                    //その他使用フォーマット
                default:
                    return false;
            }
        }

        /// <summary>
        /// 年月日２０日締フィールドの判定
        /// </summary>
        /// <param name="ID_">テーブルIDの頭１文字</param>
        /// <param name="Field_">フィールド名</param>
        /// <returns>年月日２０日締フィールドであればTrue</returns>
        private Boolean IsDateField20(String ID_, String Field_)
        {
            // Columns under 20th-of-month closing. UUKETE and USITEG accept two columns each and
            // otherwise break out to false.
            switch (ID_)
            {
                case "UUKETE": //受取手形
                    if (Field_.Equals("C7")) return true;
                    else if (Field_.Equals("C11")) return true;
                    break;
                case "UYUUKA": //有価証券
                    return Field_.Equals("C11");
                case "UKOTEI": //固定資産
                    return Field_.Equals("C10");
                case "USITEG": //支払手形
                    if (Field_.Equals("C6")) return true;
                    else if (Field_.Equals("C10")) return true;
                    break;
                case "UKENRI":
                    return Field_.Equals("C7");
                default:
                    return false;
            }
            return false;
        }

        /// <summary>
        /// 年月日月末締フィールドの判定
        /// </summary>
        /// <param name="ID_">テーブルIDの頭１文字</param>
        /// <param name="Field_">フィールド名</param>
        /// <returns>年月日月末締フィールドであればTrue</returns>
        private Boolean IsDateField30(String ID_, String Field_)
        {
            // The month-end set is the 20th-closing set plus UGENSE C5 and UTOTIU C9.
            switch (ID_)
            {
                case "UUKETE": //受取手形
                    return Field_.Equals("C7") || Field_.Equals("C11");
                case "UYUUKA": //有価証券
                    return Field_.Equals("C11");
                case "UKOTEI": //固定資産
                    return Field_.Equals("C10");
                case "USITEG": //支払手形
                    return Field_.Equals("C6") || Field_.Equals("C10");
                case "UGENSE": //源泉徴収税額納付（納期特例）
                    return Field_.Equals("C5");
                case "UTOTIU":
                    return Field_.Equals("C9");
                case "UKENRI":
                    return Field_.Equals("C7");
                default:
                    return false;
            }

        }

        /// <summary>
        /// フィールド文字長取得
        /// </summary>
        /// <param name="ID_">テーブルIDの頭１文字</param>
        /// <param name="Field_">フィールド名</param>
        /// <returns>フィールド長</returns>
        private int GetFieldLength(String ID_, String Field_)
        {
            // Gives the number of consecutive columns GetFields compares, starting at the given
            // column, with 1 as the default. Example: UYATIN C10 gives 7, covering C10 to C16.
            int Length = 1;
            switch (ID_)
            {
                case "UUKETE": //受取手形
                    if (Field_.Equals("C7")) Length = 3;
                    else if (Field_.Equals("C11")) Length = 3;
                    break;
                case "UYUUKA": //有価証券
                    return Field_.Equals("C11") ? 3 : Length;
                case "UKOTEI": //固定資産
                    if (Field_.Equals("C10")) Length = 3;
                    else if (Field_.Equals("C17")) Length = 3;
                    break;
                case "USITEG": //支払手形
                    if (Field_.Equals("C6")) Length = 3;
                    else if (Field_.Equals("C10")) Length = 3;
                    break;
                case "UGENSE": //源泉徴収税額納付（納期特例）
                    return Field_.Equals("C5") ? 2 : Length;
                case "UTOTIU":
                    return Field_.Equals("C9") || Field_.Equals("C13") ? 2 : Length;
                case "UYATIN":
                    return Field_.Equals("C10") ? 7 : Length;
                case "UKENRI":
                    return Field_.Equals("C7") ? 3 : Length;
                case "USIYOU":
                    if (Field_.Equals("C9") || Field_.Equals("C13"))
                        return 3;
                    else if (Field_.Equals("C17"))
                        return 5;
                    else
                        return Length;
            }
            return Length;
        }

        /// <summary>
        /// 小計チェック対象フィールド取得
        /// </summary>
        /// <param name="_row">データ行</param>
        /// <param name="Field_">チェック開始フィールド</param>
        /// <param name="Length_">フィールド長</param>
        /// <returns>フィールド値の配列</returns>
        private String[] GetFields(DataRow _row, String Field_, int Length_)
        {
            // Column names are built by adding i to the number after "C", e.g. "C7" with length 3
            // reads C7, C8 and C9. A name not in that form makes int.Parse throw.
            String[] dst = new String[Length_];

            for (int i = 0; i < Length_; i++)
            {
                String fld = "C" + (int.Parse(Field_.Substring(1)) + i).ToString();
                // An int cell becomes right-aligned two-character text, e.g. 5 gives " 5", and
                // zero or a negative number gives the empty string; any other cell has its
                // trailing whitespace trimmed.
                if (_row[fld].GetType().Equals(typeof(int)))
                {
                    int no;
                    no = int.TryParse(_row[fld].ToString(), out no) ? no : 0;
                    dst[i] = no > 0 ? String.Format("{0,2}", no) : String.Empty;
                }
                else
                    dst[i] = _row[fld].ToString().TrimEnd();
            }

            return dst;
        }

        /// <summary>
        /// 集計フィールドの判定
        /// </summary>
        /// <param name="ID_">テーブルIDの頭１文字</param>
        /// <param name="IsSokei_">プロパティによる集計フラグ</param>
        /// <returns>集計フィールドであればTrue</returns>
        private Boolean GetSokei(String ID_, Boolean IsSokei_)
        {
            // Overrides the TotalPrint setting per ID. UUKETE and UTANAO ignore the parameter and
            // read the IsPageChange field, which LoadSettings sets beforehand.
            switch (ID_)
            {
                case "UYOKIN":
                    //預貯金
                    return false;
                case "UUKETE":
                    //受取手形
                    return !IsPageChange;
                case "UURIKA":
                    //売上高＋売掛金売上高
                    return false;
                case "UKARIB":
                    return IsSokei_;
                case "UKASIT":
                    //仮払金＋立替金
                    return false;
                case "UTANAO":
                    return !IsPageChange;
                case "UYUUKA":
                    //有価証券
                    return false;
                case "UKOTEI":
                    //固定資産
                    return IsSokei_;
                case "USITEG":
                    //支払手形
                    return false;
                case "UKAIKA":
                    //仕入高＋買掛金仕入高
                    return false;
                case "UKARIU":
                    return IsSokei_;
                case "UGENSE":
                    //源泉徴収税額納付（納期特例）
                    return IsSokei_;
                case "UKARII":
                    //借入人別
                    return false;
                case "UTOTIU":
                    return IsSokei_;
                case "UURIAG":
                    return false;
                case "UHOUSY":
                    return false;
                case "UYATIN":
                    return IsSokei_;
                case "UKENRI":
                    return IsSokei_;
                case "USIYOU":
                    return IsSokei_;
                case "UZAEKI":
                    //雑益
                    return IsSokei_;
                case "UZASON":
                    //雑損
                    return IsSokei_;
                case "UHOKA1":
                case "UHOKA2":
                case "UHOKA3":
                case "UHOKA4":
                case "UHOKA5":
                    //その他使用フォーマット
                default:
                    return false;
            }
        }

        /// <summary>
        /// 改頁フィールドの判定
        /// </summary>
        /// <param name="ID_">テーブルIDの頭１文字</param>
        /// <param name="IsPageChange_">プロパティによる改頁フラグ</param>
        /// <returns>改頁フィールドであればTrue</returns>
        private Boolean GetPageChange(String ID_, Boolean IsPageChange_)
        {
            // IDs listed as false never use per-account page breaks, whatever the setting says.
            switch (ID_)
            {
                case "UYOKIN":
                    //預貯金
                    return false;
                case "UUKETE":
                    //受取手形
                    return IsPageChange_;
                case "UURIKA":
                    //売上高＋売掛金売上高
                    return IsPageChange_;
                case "UKARIB":
                    return IsPageChange_;
                case "UKASIT":
                    //仮払金＋立替金
                    return false;
                case "UTANAO":
                    return IsPageChange_;
                case "UYUUKA":
                    //有価証券
                    return IsPageChange_;
                case "UKOTEI":
                    //固定資産
                    return false;
                case "USITEG":
                    //支払手形
                    return false;
                case "UKAIKA":
                    //仕入高＋買掛金仕入高
                    return IsPageChange_;
                case "UKARIU":
                    return IsPageChange_;
                case "UGENSE":
                    //源泉徴収税額納付（納期特例）
                    return false;
                case "UKARII":
                    //借入人別
                    return IsPageChange_;
                case "UTOTIU":
                    return false;
                case "UURIAG":
                    return false;
                case "UHOUSY":
                    return false;
                case "UYATIN":
                    return false;
                case "UKENRI":
                    return false;
                case "USIYOU":
                    return false;
                case "UZAEKI":
                    //雑益
                    return IsPageChange_;
                case "UZASON":
                    //雑損
                    return IsPageChange_;
                case "UHOKA1":
                case "UHOKA2":
                case "UHOKA3":
                case "UHOKA4":
                case "UHOKA5":
                    //その他使用フォーマット
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 定型改頁フィールドの判定
        /// </summary>
        /// <param name="ID_">テーブルIDの頭１文字</param>
        /// <param name="IsPageChange_">プロパティによる改頁フラグ</param>
        /// <returns>定型改頁フィールドであればTrue</returns>
        private Boolean GetFixedKei(String ID_, Boolean IsPageChange_)
        {
            // UYOKIN always uses the fixed layout; the other IDs that use it do so only without
            // page breaks.
            switch (ID_)
            {
                case "UYOKIN":
                    //預貯金
                    return true;
                case "UUKETE":
                    //受取手形
                    return !IsPageChange_;
                case "UURIKA":
                    //売上高＋売掛金売上高
                    return !IsPageChange_;
                case "UKARIB":
                    return false;
                case "UKASIT":
                    //仮払金＋立替金
                    return false;
                case "UTANAO":
                    return !IsPageChange_;
                case "UYUUKA":
                    //有価証券
                    return !IsPageChange_;
                case "UKOTEI":
                    //固定資産
                    return false;
                case "USITEG":
                    //支払手形
                    return false;
                case "UKAIKA":
                    //仕入高＋買掛金仕入高
                    return !IsPageChange_;
                case "UKARIU":
                    return false;
                case "UGENSE":
                    //源泉徴収税額納付（納期特例）
                    return false;
                case "UKARII":
                    //借入人別
                    return !IsPageChange_;
                case "UTOTIU":
                    return false;
                case "UURIAG":
                    return false;
                case "UHOUSY":
                    return false;
                case "UYATIN":
                    return false;
                case "UKENRI":
                    return false;
                case "USIYOU":
                    return false;
                case "UZAEKI":
                    //雑益
                    return false;
                case "UZASON":
                    //雑損
                    return false;
                case "UHOKA1":
                case "UHOKA2":
                case "UHOKA3":
                case "UHOKA4":
                case "UHOKA5":
                    //その他使用フォーマット
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 印刷行数取得
        /// </summary>
        /// <param name="ID_">プロパティ：テーブルIDの頭１文字</param>
        /// <returns>印刷行数</returns>
        private int GetLineCount(string ID_)
        {
            // Rows per page for each form. The carry, padding and total rows that Create inserts
            // count toward this limit.
            switch (ID_)
            {
                case "UYOKIN":
                    //預貯金
                    return 24;
                case "UUKETE":
                    //受取手形
                    return 24;
                case "UURIKA":
                    //売上高＋売掛金売上高
                    return 27;
                case "UKARIB":
                    return 11;
                case "UKASIT":
                    //仮払金＋立替金
                    return 7;
                case "UTANAO":
                    return 25;
                case "UYUUKA":
                    //有価証券
                    return 16;
                case "UKOTEI":
                    //固定資産
                    return 10;
                case "USITEG":
                    //支払手形
                    return 23;
                case "UKAIKA":
                    //仕入高＋買掛金仕入高
                    return 24;
                case "UKARIU":
                    return 12;
                case "UGENSE":
                    //源泉徴収税額納付（納期特例）
                    return 12;
                case "UKARII":
                    //借入人別
                    return 15;
                case "UTOTIU":
                    return 10;
                case "UURIAG":
                    return 14;
                case "UHOUSY":
                    return 10;
                case "UYATIN":
                    return 8;
                case "UKENRI":
                    return 3;
                case "USIYOU":
                    return 3;
                case "UZAEKI":
                    //雑益
                    return 10;
                case "UZASON":
                    //雑損
                    return 10;
                case "UHOKA1":
                case "UHOKA2":
                case "UHOKA3":
                case "UHOKA4":
                case "UHOKA5":
                    //その他使用フォーマット
                    return 26;
                default:
                    return 1;
            }
        }

        /// <summary>
        /// 抽出条件文取得
        /// </summary>
        /// <param name="ID_">プロパティ：テーブルIDの頭１文字</param>
        /// <param name="IsZero_">プロパティ：零円を出力しない</param>
        /// <returns>抽出条件文</returns>
        private string GetFilterString(String ID_, Boolean IsZero_)
        {
            // The expressions use DataTable.Select syntax. For UKASIT and UKARII a text column
            // also qualifies a row unless it is empty or one of the listed zero spellings.
            switch (ID_)
            {
                case "UYOKIN":
                    //預貯金
                    return IsZero_ ? "" : "(C8 <> 0.0)";
                case "UUKETE":
                    //受取手形
                    return IsZero_ ? "" : "(C16 <> 0.0)";
                case "UURIKA":
                    //売上高＋売掛金売上高
                    return IsZero_ ? "" : "(C7 <> 0.0)";
                case "UKARIB":
                    return IsZero_ ? "" : "(C8 <> 0.0)";
                case "UKASIT":
                    //仮払金＋立替金
                    return IsZero_ ? "" : "(C7 <> 0.0) OR (C8 <> 0.0) OR C9 NOT IN ('','0','0.0','0.00','0.000','0.0000','-0.0','-0.00','-0.000','-0.0000')";
                case "UTANAO":
                    return IsZero_ ? "" : "(C9 <> 0.0)";
                case "UYUUKA":
                    //有価証券
                    return IsZero_ ? "" : "(C9 <> 0.0) OR (C17 <> 0.0)";
                case "UKOTEI":
                    //固定資産
                    return IsZero_ ? "" : "(C8 <> 0.0) OR (C15 <> 0.0)";
                case "USITEG":
                    //支払手形
                    return IsZero_ ? "" : "(C15 <> 0.0)";
                case "UKAIKA":
                    //仕入高＋買掛金仕入高
                    return IsZero_ ? "" : "(C7 <> 0.0)";
                case "UKARIU":
                    return IsZero_ ? "" : "(C8 <> 0.0)";
                case "UGENSE":
                    //源泉徴収税額納付（納期特例）
                    return IsZero_ ? "" : "(C8 <> 0.0)";
                case "UKARII":
                    //借入人別
                    return IsZero_ ? "" : "(C8 <> 0.0) OR (C9 <> 0.0) OR C10 NOT IN ('','0','0.0','0.00','0.000','0.0000','-0.0','-0.00','-0.000','-0.0000')";
                case "UTOTIU":
                    return IsZero_ ? "" : "(C17 <> 0.0) OR (C18 <> 0.0)";
                case "UURIAG":
                    return IsZero_ ? "" : "(C10 <> 0.0) OR (C11 <> 0.0) OR (C12 <> 0.0)";
                case "UHOUSY":
                    return IsZero_ ? "" : "(C10 <> 0.0) OR (C16 <> 0.0)";
                case "UYATIN":
                    return IsZero_ ? "" : "(C17 <> 0.0)";
                case "UKENRI":
                    return IsZero_ ? "" : "(C10 <> 0.0)";
                case "USIYOU":
                    return IsZero_ ? "" : "(C22 <> 0.0)";
                case "UZAEKI":
                    //雑益
                    return IsZero_ ? "" : "(C8 <> 0.0)";
                case "UZASON":
                    //雑損
                    return IsZero_ ? "" : "(C8 <> 0.0)";
                case "UHOKA1":
                case "UHOKA2":
                case "UHOKA3":
                case "UHOKA4":
                case "UHOKA5":
                    //その他使用フォーマット
                    return IsZero_ ? "" : "(C6 <> 0.0)";
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// 合計置き換えフィールドの判定
        /// </summary>
        /// <param name="ID_">テーブルIDの頭１文字</param>
        /// <param name="Column_">列名</param>
        /// <returns>置き換え対象であればTrue</returns>
        private Boolean IsReplaceSameData(String ID_, String Column_)
        {
            // With IsReplace off nothing is replaced. Otherwise each ID allows it except UKASIT
            // C9, UTANAO C6 and C8, UYUUKA C6 and C15, and UKARII C10.
            if (IsReplace)
                switch (ID_)
                {
                    case "UYOKIN":
                        //預貯金
                        return true;
                    case "UUKETE":
                        //受取手形
                        return true;
                    case "UURIKA":
                        //売上高＋売掛金売上高
                        return true;
                    case "UKARIB":
                        return true;
                    case "UKASIT":
                        //仮払金＋立替金
                        return !Column_.Equals("C9");
                    case "UTANAO":
                        return (!Column_.Equals("C6") && !Column_.Equals("C8"));
                    case "UYUUKA":
                        //有価証券
                        return (!Column_.Equals("C6") && !Column_.Equals("C15"));
                    case "UKOTEI":
                        //固定資産
                        return true;
                    case "USITEG":
                        //支払手形
                        return true;
                    case "UKAIKA":
                        //仕入高＋買掛金仕入高
                        return true;
                    case "UKARIU":
                        return true;
                    case "UGENSE":
                        //源泉徴収税額納付（納期特例）
                        return true;
                    case "UKARII":
                        //借入人別
                        return !Column_.Equals("C10");
                    case "UTOTIU":
                        return true;
                    case "UURIAG":
                        return true;
                    case "UHOUSY":
                        return true;
                    case "UYATIN":
                        return true;
                    case "UKENRI":
                        return true;
                    case "USIYOU":
                        return true;
                    case "UZAEKI":
                        //雑益
                        return true;
                    case "UZASON":
                        //雑損
                        return true;
                    case "UHOKA1":
                    case "UHOKA2":
                    case "UHOKA3":
                    case "UHOKA4":
                    case "UHOKA5":
                        //その他使用フォーマット
                        return true;
                    default:
                        return true;
                }
            return false;
        }

        /// <summary>
        /// 印刷レコードインデックスリストの作成
        /// </summary>
        /// <param name="table_">印刷ソーステーブル</param>
        /// <param name="columnName_">比較列名</param>
        /// <param name="limit_">最大印刷数</param>
        /// <returns>印刷レコードインデックスリスト</returns>
        private List<int> GetPrintList(DataTable table_, String columnName_, int limit_)
        {
            // With no threshold and no filters every row qualifies, so the result is simply the
            // top limit_ rows by the column.
            return GetPrintList(table_, columnName_, limit_, decimal.Zero, null);
        }

        /// <summary>
        /// 印刷レコードインデックスリストの作成
        /// </summary>
        /// <param name="table_">印刷ソーステーブル</param>
        /// <param name="columnName_">比較列名</param>
        /// <param name="limit_">最大印刷数</param>
        /// <param name="printKamokus_">印刷対象科目（比較列）リスト</param>
        /// <param name="kamokuColumnName_">科目名列名</param>
        /// <returns>印刷レコードインデックスリスト</returns>
        private List<int> GetPrintList(DataTable table_, String columnName_, int limit_, List<string> printKamokus_, String kamokuColumnName_)
        {
            // Same as the overload above, but it also collects the account names of the selected
            // rows.
            return GetPrintList(table_, columnName_, limit_, decimal.Zero, null, printKamokus_, kamokuColumnName_);
        }

        /// <summary>
        /// 印刷レコードインデックスリストの作成
        /// </summary>
        /// <param name="table_">印刷ソーステーブル</param>
        /// <param name="columnName_">比較列名</param>
        /// <param name="limit_">最大印刷数</param>
        /// <param name="kingaku_">最低金額</param>
        /// <param name="filters_">最低金額または対象外とする対象条件</param>
        /// <returns>印刷レコードインデックスリスト</returns>
        private List<int> GetPrintList(DataTable table_, String columnName_, int limit_, decimal kingaku_, List<TargetFilter> filters_)
        {
            // Applies a threshold and filters without collecting account names.
            return GetPrintList(table_, columnName_, limit_, kingaku_, filters_, null, null);
        }

        /// <summary>
        /// 印刷レコードインデックスリストの作成
        /// </summary>
        /// <param name="table_">印刷ソーステーブル</param>
        /// <param name="columnName_">比較列名</param>
        /// <param name="limit_">最大印刷数</param>
        /// <param name="kingaku_">最低金額</param>
        /// <param name="filters_">最低金額または対象外とする対象条件</param>
        /// <param name="printKamokus_">印刷対象科目（比較列）リスト</param>
        /// <param name="kamokuColumnName_">科目名列名</param>
        /// <returns>印刷レコードインデックスリスト</returns>
        private List<int> GetPrintList(DataTable table_, String columnName_, int limit_, decimal kingaku_, List<TargetFilter> filters_, List<string> printKamokus_, String kamokuColumnName_)
        {
            List<int> ary = new List<int>();

            // Rows are ranked by the column in descending order, with ties broken by VIEWIDX
            // ascending, after the same FilterString as Create is applied.
            DataRow[] Rows = table_.Select(FilterString, String.Format("{0} DESC, VIEWIDX ASC", columnName_));
            foreach (DataRow Row in Rows)
            {
                bool isReg = false;

                // With filters, a row qualifies if its column value is at least kingaku_, or if
                // any filter column, with half- and full-width spaces removed, equals one of that
                // filter's values. The cast needs a decimal column.
                if (filters_ != null)
                {
                    isReg = (decimal)Row[columnName_] >= kingaku_;
                    if (!isReg)
                    {
                        foreach (TargetFilter filter in filters_)
                        {
                            String value = Row[filter.ColumnName].ToString().Replace(" ", "").Replace("　", "");
                            isReg = filter.Values.Contains(value);
                            if (isReg)
                                break;
                        }
                    }
                }
                else
                {
                    isReg = true;
                }

                if (isReg)
                {
                    ary.Add((int)Row["VIEWIDX"]);
                    // Account names are collected without duplicates, and only from qualifying
                    // rows.
                    if (printKamokus_ != null && !String.IsNullOrEmpty(kamokuColumnName_))
                    {
                        String kamoku = Row[kamokuColumnName_].ToString();
                        if (!printKamokus_.Contains(kamoku))
                            printKamokus_.Add(kamoku);
                    }
                    // Stops once limit_ rows qualify, e.g. a limit of 100 keeps the 100 largest.
                    if (ary.Count >= limit_)
                    {
                        break;
                    }
                }
            }
            return ary;
        }

        /// <summary>
        /// 印刷対象フィルター
        /// </summary>
        private class TargetFilter
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="columnName_">比較列名</param>
            /// <param name="values_">対象値</param>
            public TargetFilter(String columnName_, String[] values_)
            {
                // The values are copied into a new list, so later changes to the passed array do
                // not affect the filter.
                ColumnName = columnName_;
                Values = new List<string>();
                Values.AddRange(values_);
            }
            /// <summary>列名</summary>
            public String ColumnName { get; private set; }
            /// <summary>対象値</summary>
            public List<String> Values { get; private set; }
        }

        /// <summary>
        /// その他一括クラス
        /// </summary>
        private class SonotaIkkatsu
        {
            /// <summary>
            /// ID
            /// </summary>
            private String id;
            /// <summary>
            /// 属性:有効
            /// </summary>
            private Boolean isActived;
            /// <summary>
            /// 属性:件数制限
            /// </summary>
            private Boolean isLimit;
            /// <summary>
            /// 属性:科目ごと記載使用中
            /// </summary>
            private Boolean isKamoku;
            /// <summary>
            /// 同一判断キー
            /// </summary>
            private String keyField = String.Empty;
            /// <summary>
            /// 合計対象フィールド群
            /// </summary>
            private String[] valueField;
            /// <summary>
            /// 最小値
            /// </summary>
            private decimal kingaku;
            /// <summary>
            /// 元になるデータテーブル
            /// </summary>
            private DataTable souTable = new DataTable();
            /// <summary>
            /// 解列した数
            /// </summary>
            private int count;
            /// <summary>
            /// 解列した合計値
            /// </summary>
            private decimal[] totalValue;
            /// <summary>
            /// 元科目
            /// </summary>
            private String kamokuName = String.Empty;

            /// <summary>
            /// 印刷対象ViewIdx配列
            /// </summary>
            private List<int> printVIEWIDXs;

            /// <summary>
            /// 抽出フィルター文字列
            /// </summary>
            public String FilterString { get; set; }


            /// <summary>
            /// システムID
            /// </summary>
            public String ID
            {
                get { return id; }
                // Assigning ID runs SetID, which also rebuilds the print list and creates a
                // TotalValue array sized for the ID.
                set { SetID(value); }
            }

            /// <summary>
            /// 印刷属性有効
            /// </summary>
            public Boolean IsActived
            {
                get { return isActived; }
                set { isActived = value; }
            }
            /// <summary>
            /// 属性:件数制限
            /// </summary>
            public Boolean IsLimit
            {
                get { return isLimit; }
                set { isLimit = value; }
            }
            /// <summary>
            /// 属性:科目ごと記載使用中
            /// </summary>
            public Boolean IsKamoku
            {
                get { return isKamoku; }
                // Stores false whenever IsActived is false at the time of assignment, so IsActived
                // must be set first.
                set { isKamoku = IsActived ? value : false; }
            }
            /// <summary>
            /// 同一判断キー
            /// </summary>
            public string KeyField
            {
                get { return keyField; }
                set { keyField = value; }
            }
            /// <summary>
            /// 合計対象フィールド群
            /// </summary>
            public String[] ValueField
            {
                get { return valueField; }
                set { valueField = value; }
            }
            /// <summary>
            /// 最小値
            /// </summary>
            public decimal KINGAKU
            {
                get { return kingaku; }
                set { kingaku = value; }
            }
            /// <summary>
            /// 元になるデータテーブル
            /// </summary>
            public DataTable SouTable
            {
                get { return souTable; }
                set { souTable = value; }
            }
            /// <summary>
            /// 解列した数
            /// </summary>
            public int Count
            {
                get { return count; }
                set { count = value; }
            }
            /// <summary>
            /// 解列した合計値
            /// </summary>
            public decimal[] TotalValue
            {
                get { return totalValue; }
                set { totalValue = value; }
            }
            /// <summary>
            /// 科目名
            /// </summary>
            public String KamokuName
            {
                get { return kamokuName; }
                set { kamokuName = value; }
            }

            /// <summary>
            /// 科目名の変更をチェックする
            /// </summary>
            /// <param name="KamokuName_">科目名</param>
            /// <returns>科目名が変わり、解列済みの行がある場合はTrue</returns>
            public bool IsKamokuNameChange(String KamokuName_)
            {
                // Only the UURIKA, UKARIB, UKAIKA and UKARIU forms flush on an account change.
                // That takes a non-empty previous name, a different new name and at least one
                // lumped row; e.g. previous "A", new "B" and Count 2 give true.
                if (!IsActived)
                    return false;
                switch (ID)
                {
                    case "UURIKA":
                    case "UKARIB":
                    case "UKAIKA":
                    case "UKARIU":
                        if (!KamokuName.Equals(String.Empty) && // “”ではなく
                            !KamokuName.Equals(KamokuName_) && // 異なる 
                            Count > 0)// かつ１件以上解列した場合は科目計

                            return true;
                        else
                            return false;
                    default:
                        return false;
                }
            }

            /// <summary>
            /// 解列処理
            /// </summary>
            /// <param name="Rows_">データ行配列</param>
            /// <param name="Index_">指定行</param>
            /// <returns>対象行であればTrue</returns>
            public Boolean IsModified(DataRow[] Rows_, int Index_)
            {
                if (!IsActived)
                    return false;

                // KamokuName is updated from C4 for every row checked, lumped or not, so
                // IsKamokuNameChange compares against the last row seen.
                KamokuName = Rows_[Index_]["C4"].ToString();

                decimal sum = default(decimal);
                switch (ID)
                {
                    // These four forms judge each row by its own first value field alone.
                    case "UURIKA":
                    case "UKARIB":
                    case "UKAIKA":
                    case "UKARIU":
                        sum = (decimal)Rows_[Index_][ValueField[0]];
                        break;
                    default:
                        // Other forms sum the first value field over rows that share this row's
                        // KeyField value. With IsKamoku the sum stays within the contiguous run of
                        // the same C4 around Index_, otherwise it spans all rows. Example: UUKETE
                        // rows with the same C5 of 400,000 and 700,000 sum to 1,100,000, which is
                        // not below 1,000,000.
                        String key = Rows_[Index_][KeyField].ToString();
                        if (IsKamoku)
                        {
                            for (int i = Index_; i >= 0; i--)
                            {
                                if (!KamokuName.Equals(Rows_[i]["C4"].ToString()))
                                    break; //科目が変わったら終了する

                                if (key.Equals(Rows_[i][KeyField].ToString()))
                                    sum += (decimal)Rows_[i][ValueField[0]];
                            }
                            for (int i = Index_ + 1; i < Rows_.Length; i++)
                            {
                                if (!KamokuName.Equals(Rows_[i]["C4"].ToString()))
                                    break; //科目が変わったら終了する

                                if (key.Equals(Rows_[i][KeyField].ToString()))
                                    sum += (decimal)Rows_[i][ValueField[0]];
                            }
                        }
                        else
                        {
                            for (int i = 0; i < Rows_.Length; i++)
                            {
                                if (key.Equals(Rows_[i][KeyField].ToString()))
                                    sum += (decimal)Rows_[i][ValueField[0]];
                            }

                        }
                        break;
                }

                // A row is lumped when the sum is below KINGAKU, or when a print list exists and
                // does not contain its VIEWIDX. A null list leaves only the amount test.
                Boolean flag = (sum < KINGAKU) || (printVIEWIDXs != null && !printVIEWIDXs.Contains((int)Rows_[Index_]["VIEWIDX"]));

                if (flag)
                {
                    // Count and each ValueField total grow only for lumped rows, and the value
                    // casts need decimal cells.
                    Count++;
                    for (int i = 0; i < ValueField.Length; i++)
                    {
                        TotalValue[i] += (decimal)Rows_[Index_][ValueField[i]];
                    }
                }

                return flag;
            }

            /// <summary>
            /// システムID設定
            /// </summary>
            /// <param name="value_">ID名</param>
            private void SetID(string value_)
            {
                // In each case KeyField, ValueField and KINGAKU are set before GetPrintList, since
                // the list uses all three. A third argument of true ranks by per-key sums. The
                // filters keep rows whose column, spaces removed, is "役員", "株主" or "関係会社".
                id = value_;
                switch (value_)
                {
                    case "UUKETE":
                        //受取手形
                        KeyField = "C5";
                        ValueField = new String[] { "C16" };
                        KINGAKU = 1000000;
                        printVIEWIDXs = GetPrintList(ValueField[0], null, true);
                        break;
                    case "UURIKA":
                        //売上高＋売掛金売上高
                        KeyField = "C5";
                        ValueField = new String[] { "C7" };
                        KINGAKU = 500000;
                        printVIEWIDXs = GetPrintList(ValueField[0]);
                        break;
                    case "UKARIB":
                        KeyField = "C5";
                        ValueField = new String[] { "C8" };
                        KINGAKU = 500000;
                        {
                            List<TargetFilter> filters = new List<TargetFilter>();
                            filters.Add(new TargetFilter("C7", new string[] { "役員", "株主", "関係会社" }));
                            printVIEWIDXs = GetPrintList(ValueField[0], filters);
                        }
                        break;
                    case "UKASIT":
                        //仮払金＋立替金
                        KeyField = "C4";
                        ValueField = new String[] { "C7", "C8" };
                        KINGAKU = 500000;
                        {
                            List<TargetFilter> filters = new List<TargetFilter>();
                            filters.Add(new TargetFilter("C6", new string[] { "役員", "株主", "関係会社" }));
                            printVIEWIDXs = GetPrintList(ValueField[0], filters, true);
                        }
                        break;
                    case "USITEG":
                        //支払手形
                        KeyField = "C4";
                        ValueField = new String[] { "C15" };
                        KINGAKU = 1000000;
                        printVIEWIDXs = GetPrintList(ValueField[0], null, true);
                        break;
                    case "UKAIKA":
                        //仕入高＋買掛金仕入高
                        KeyField = "C5";
                        ValueField = new String[] { "C7" };
                        KINGAKU = 500000;
                        printVIEWIDXs = GetPrintList(ValueField[0]);
                        break;
                    case "UKARIU":
                        KeyField = "C5";
                        ValueField = new String[] { "C8" };
                        KINGAKU = 500000;
                        {
                            List<TargetFilter> filters = new List<TargetFilter>();
                            filters.Add(new TargetFilter("C7", new string[] { "役員", "株主", "関係会社" }));
                            printVIEWIDXs = GetPrintList(ValueField[0], filters);
                        }
                        break;
                    case "UKARII":
                        //借入人別
                        KeyField = "C5";
                        ValueField = new String[] { "C8", "C9" };
                        KINGAKU = 500000;
                        {
                            List<TargetFilter> filters = new List<TargetFilter>();
                            filters.Add(new TargetFilter("C7", new string[] { "役員", "株主", "関係会社" }));
                            printVIEWIDXs = GetPrintList(ValueField[0], filters, true);
                        }
                        break;
                    // Other IDs get an empty KeyField and a one-slot ValueField holding null,
                    // leaving KINGAKU and the print list as they were.
                    default:
                        KeyField = String.Empty;
                        ValueField = new String[1];
                        break;
                }
                // TotalValue is sized to ValueField, e.g. two slots for UKASIT's C7 and C8.
                TotalValue = new decimal[ValueField.Length];

            }

            /// <summary>
            /// 印刷対象リストを取得する
            /// </summary>
            /// <param name="columnName_">抽出対象の列名</param>
            /// <param name="filters_">最低金額または対象外とする対象条件</param>
            /// <param name="isSum">同一行を合計する</param>
            /// <returns>印刷対象行ViewIdx配列</returns>
            private List<int> GetPrintList(String columnName_, List<TargetFilter> filters_, Boolean isSum)
            {
                // Returns null without the limit setting, which makes IsModified judge by amount
                // alone.
                if (!isLimit)
                    return null;
                Dictionary<String, decimal> KeyToSumDic = null;

                // Sums are taken over every SouTable row, without FilterString, keyed by the
                // KeyField text.
                if (isSum)
                {
                    KeyToSumDic = new Dictionary<string, decimal>();
                    foreach (DataRow Row in SouTable.Rows)
                    {
                        String Key = Row[KeyField].ToString();
                        if (!KeyToSumDic.ContainsKey(Key))
                            KeyToSumDic.Add(Key, decimal.Zero);
                        KeyToSumDic[Key] = KeyToSumDic[Key] + (decimal)Row[columnName_];

                    }

                }
                List<int> ary = new List<int>();

                // Rows are ranked like in the outer GetPrintList. A row qualifies when its key
                // sum, or its own value, reaches KINGAKU, or when a filter matches.
                DataRow[] Rows = SouTable.Select(FilterString, String.Format("{0} DESC, VIEWIDX ASC", columnName_));
                foreach (DataRow Row in Rows)
                {
                    bool isReg = ((KeyToSumDic != null ? KeyToSumDic[Row[KeyField].ToString()] : (decimal)Row[columnName_]) >= KINGAKU);
                    if (!isReg && filters_ != null)
                    {

                        foreach (TargetFilter filter in filters_)
                        {
                            String value = Row[filter.ColumnName].ToString().Replace(" ", "").Replace("　", "");
                            isReg = filter.Values.Contains(value);
                            if (isReg)
                                break;
                        }
                    }

                    if (isReg)
                    {
                        ary.Add((int)Row["VIEWIDX"]);
                        // The list is capped at 99 entries.
                        if (ary.Count >= 99)
                        {
                            break;
                        }
                    }
                }
                return ary;

            }

            /// <summary>
            /// 印刷対象リストを取得する
            /// </summary>
            /// <param name="columnName_">抽出対象の列名</param>
            /// <returns>印刷対象行ViewIdx配列</returns>
            private List<int> GetPrintList(String columnName_)
            {
                // Uses the amount test alone, with no per-key sums and no filters.
                return GetPrintList(columnName_, null);
            }
            /// <summary>
            /// 印刷対象リストを取得する
            /// </summary>
            /// <param name="columnName_">抽出対象の列名</param>
            /// <param name="filters_">最低金額または対象外とする対象条件</param>
            /// <returns>印刷対象行ViewIdx配列</returns>
            private List<int> GetPrintList(String columnName_, List<TargetFilter> filters_)
            {
                return GetPrintList(columnName_, filters_, false);
            }

            /// <summary>
            /// 件数とTotalValueをリセットする
            /// </summary>
            public void Reset()
            {
                // A new zeroed array replaces the totals, sized to the current ValueField.
                Count = 0;
                TotalValue = new decimal[ValueField.Length];
            }
            /// <summary>
            /// 解列したレコードを拡張データテーブルに展開する
            /// </summary>
            /// <param name="Table_">展開先データテーブル</param>
            /// <param name="FieldName_">同一データ設定フィールド名</param>
            public void AddRecord(DataTable Table_, String FieldName_)
            {
                // With lumped rows pending, writes one row with C1 -1, the count text in
                // FieldName_ and the totals, then resets; with none it does nothing.
                if (Count > 0)
                {
                    DataRow dr1 = FendevioShared.GetRowEmpty(Table_);
                    dr1["C1"] = -1;
                    dr1[FieldName_] = String.Format("その他 {0} 件", Count);
                    for (int i = 0; i < ValueField.Length; i++)
                        dr1[ValueField[i]] = TotalValue[i];
                    Table_.Rows.Add(dr1);
                    Reset();
                }
            }
        }



    }
}
