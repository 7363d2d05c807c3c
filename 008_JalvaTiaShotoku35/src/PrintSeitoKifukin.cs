/*
 * Prints a calculation sheet from table KOB2001 with one or two draw classes. DrawKOB200 always
 * prints, and it sets IsJiyo when more than three records exist; only then is DrawKOB200_1 added
 * for continuation pages. Both read all rows ordered by VIEWIDX. With IsJiyo set, DrawKOB200
 * prints a single C7 total of the rows past VIEWIDX 2, while DrawKOB200_1 prints those rows 25 to
 * a page with a C7 subtotal on each page.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.DalreVik;
using JalvaTia.Lambda.Print;
using System.Windows.Forms;

namespace JalvaTia.Shotoku35
{
    using System.Data;

    /// <summary>
    /// 政党等寄附金等特別控除に関する計算書印刷クラスです。
    /// </summary>
    internal class PrintSeitoKifukin : PrintClass
    {
        /// <summary>
        /// DrawKOB200 has to be built first, because its constructor sets the IsJiyo value tested
        /// here; the continuation class always gets the fixed id KOB200_1.
        /// </summary>
        public PrintSeitoKifukin(string id_, DataManager dm_) : base(id_, dm_)
        {
            var dc1 = new DrawKOB200(id_, "ShotokuPrn35.dll", dm_);
            drawClasses.Add(dc1);
            if (dc1.IsJiyo)
            {
                drawClasses.Add(new DrawKOB200_1("KOB200_1", "ShotokuPrn35.dll", dm_));
            }
        }

        public class DrawKOB200 : DrawClass
        {
            /// <summary>
            /// Changing IsJiyo after construction affects what prints, but not whether DrawKOB200_1
            /// was added.
            /// </summary>
            private bool isJiyo = false;

            public bool IsJiyo
            {
                get { return isJiyo; }
                set { isJiyo = value; }
            }

            // 開始行
            private int row1 = 2;

            public DrawKOB200(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += new DrawClass.JyokenZero(Zero);
                this.onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);
                base.DataRows = new DataRow[1][];
                var dt = base.DataManager.T.Tables["KOB2001"];
                base.DataRows[0] = dt.Select("", "VIEWIDX");

                var num = FendevioShared.RecordCount(dt, string.Empty);
                // True only above row1 + 1 records: 3 records give false, 4 give true.
                this.isJiyo = num > row1 + 1;
            }

            /// <summary>
            /// ゼロの場合には×記号を取る条件を設定する
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // True only for KOB200_T_2_1_2 while KOB200_T_2_1_1 has a non-zero C value.
                return (fieldname_.ToString() == "KOB200_T_2_1_2" && dm_["KOB200_T_2_1_1"].C != 0);
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "X_NOZEISHANM": // 「税理士等の氏名」印字制御
                        // && binds tighter than ||, so 確定 or 修正 always prints, while 準確 or 準確修正
                        // prints only when KOF004_T_1_1_1 is 1.
                        outrec_.IsPrint = dm_["KKIHON_T_1_21_1"].S.Equals("確定") || dm_["KKIHON_T_1_21_1"].S.Equals("修正")
                            || (dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正"))
                                && dm_["KOF004_T_1_1_1"].I.Equals(1);
                        break;

                    case "KODE91_T_26_1_1": // 「電話番号」印字制御
                        // Covers the 準確 and 準確修正 cases with KOF004_T_1_1_1 at 0, which
                        // X_NOZEISHANM leaves out.
                        outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正"))
                                && dm_["KOF004_T_1_1_1"].I.Equals(0));
                        break;
                    case "KOB200_D_1_C6": // 「政党等」印字制御
                    case "KOB200_D_1_C2": // 「公益社団法人等」印字制御
                    case "KOB200_D_1_C3": // 「共同募金会」印字制御
                    case "KOB200_D_1_C4": // 「認定NPO法人」印字制御
                    case "KOB200_D_1_C7": // 「特定公益増進法人等」印字制御
                        // Only record row1 is decided here, and it is hidden when IsJiyo is set;
                        // other records keep their incoming IsPrint.
                        if (recno_ == row1)
                        {
                            outrec_.IsPrint = !isJiyo;
                        }
                        break;
                    case "KOB2001_C6":
                        outrec_.IsPrint = isJiyo;
                        break;
                    case "KOB2001_C7":
                        outrec_.IsPrint = isJiyo;
                        if (outrec_.IsPrint)
                        {
                            // Sums C7 over VIEWIDX above row1: with VIEWIDX 1 to 5, rows 3, 4 and
                            // 5 are added.
                            var total = Convert.ToDecimal(base.DataManager.T.Tables["KOB2001"].Compute("Sum(C7)", string.Format("VIEWIDX > {0}", this.row1)));
                            outrec_.IsMinus = total < 0;
                            // The sign goes to IsMinus and the magnitude gets separators, so
                            // -1234567 prints as 1,234,567 marked minus; a zero total formats as
                            // an empty string.
                            outrec_.Text[0] = string.Format("{0:#,###}", Math.Abs(total));
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Prints the continuation pages for rows past row1, rowJiyo rows to a page; it registers
        /// no onJyokenZero handler.
        /// </summary>
        public class DrawKOB200_1 : DrawClass
        {
            // 開始行
            private int row1 = 2;
            // 事項欄の行数（ページ番号を含む）
            private int rowJiyo = 25;

            public DrawKOB200_1(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);
                base.DataRows = new DataRow[1][];
                var dt = base.DataManager.T.Tables["KOB2001"];
                base.DataRows[0] = dt.Select("", "VIEWIDX");

                var num = FendevioShared.RecordCount(dt, string.Empty);
                // Ceiling of (num - row1) / rowJiyo: 4 records give 26 / 25 = 1 page, and 28 give
                // 50 / 25 = 2.
                base.MaxPageNo = ((num - row1 + (rowJiyo - 1)) / this.rowJiyo);
            }
            #region イベント

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "X_NOZEISHANM": // 「税理士等の氏名」印字制御
                        outrec_.IsPrint = dm_["KKIHON_T_1_21_1"].S.Equals("確定") || dm_["KKIHON_T_1_21_1"].S.Equals("修正")
                            || (dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正"))
                                && dm_["KOF004_T_1_1_1"].I.Equals(1);
                        break;

                    case "KODE91_T_26_1_1": // 「電話番号」印字制御
                        outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || dm_["KKIHON_T_1_21_1"].S.Equals("準確修正"))
                                && dm_["KOF004_T_1_1_1"].I.Equals(0));
                        break;

                    case "KOB2001_C7":
                        // The VIEWIDX just before this page: 2 on page 1, 27 on page 2.
                        int recno = this.row1 + (this.CurPageNo - 1) * this.rowJiyo;
                        // Subtotal for this page only: page 1 sums VIEWIDX 3 to 27, page 2 sums 28
                        // to 52.
                        var total = Convert.ToDecimal(base.DataManager.T.Tables["KOB2001"].Compute("SUM(C7)", string.Format("VIEWIDX > {0} AND VIEWIDX <= {1}", recno, recno + rowJiyo)));
                        outrec_.IsMinus = total < 0;
                        outrec_.Text[0] = string.Format("{0:#,###}", Math.Abs(total));
                        break;
                    case "PRINT_PageCount":
                        // Current and last page, e.g. 2/3.
                        outrec_.Text[0] = string.Format("{0}/{1}", CurPageNo, MaxPageNo);
                        break;
                }
            }
            #endregion
        }
    }
}
