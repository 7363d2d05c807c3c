/*
 * Prints a breakdown list from the table named by the first six characters of id_ plus "1", at 20
 * lines per page. One extra line after the last record serves as the total line. OnDataManager
 * turns that line (recno_ equal to the record count) into the total. It relabels C1 and redirects
 * C7–C9 to KOB060_T_1_1_1 through _3 before the base class handles them. JyokenPrint shortens or
 * hides C1 labels by the row's category, and Zero answers the zero-print check for C9.
 */
using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.DalreVik;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35
{
    class PrintShotokuUchiwake : PrintClass
    {
        public PrintShotokuUchiwake(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawKOB060(id_, "ShotokuPrn35.dll", dm_));
        }

        class DrawKOB060 : DrawClass
        {
            int _RowsCount;
            /// <summary>
            /// Lines per page, the total line included.
            /// </summary>
            int _row = 20;
            public DrawKOB060(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onJyokenZero += new JyokenZero(Zero);
                string _Table = id_.Substring(0, 6) + "1";
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm_.T.Tables[_Table].Select(string.Empty, "VIEWIDX");
                this._RowsCount = FendevioShared.RecordCount(dm_.T.Tables[_Table], string.Empty);
                // Reserves one line for the total: 19 records give (19 + 20) / 20 = 1 page, while
                // 20 records give 2 because the total moves to a second page.
                this.MaxPageNo = (_RowsCount + _row) / _row;
            }

            public override void OnDataManager(ref OutRecClass outrec_, int recno_)
            {
                // recno_ equal to the record count is one past the last data row, i.e. the total
                // line.
                if (recno_.Equals(_RowsCount))
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "KOB060_D_1_C1":
                            // C1 fields tagged 囲み or 囲み利子 are hidden on the total line and the
                            // plain C1 gets the total label. Both return before
                            // base.OnDataManager, so the base call never handles them.
                            if (outrec_.Jyoken.個別判定要素 == "囲み" || outrec_.Jyoken.個別判定要素 == "囲み利子")
                            {
                                outrec_.IsPrint = false;
                                return;
                            }
                            outrec_.Text[0] = " 合\u3000\u3000計";
                            return;
                        case "KOB060_D_1_C7":
                            // Replacing FieldName makes the base call below handle this cell as
                            // KOB060_T_1_1_1 instead of the row's C7; ゼロ印刷 lets a zero print.
                            outrec_.FieldName = new FieldNameClass("KOB060_T_1_1_1");
                            outrec_.Jyoken.ゼロ印刷 = true;
                            break;
                        case "KOB060_D_1_C8":
                            outrec_.FieldName = new FieldNameClass("KOB060_T_1_1_2");
                            break;
                        case "KOB060_D_1_C9":
                            outrec_.FieldName = new FieldNameClass("KOB060_T_1_1_3");
                            outrec_.Jyoken.ゼロ印刷 = true;
                            // The C9 total also clears 条件あり besides allowing zero.
                            outrec_.Jyoken.条件あり = false;
                            break;
                    }
                }
                base.OnDataManager(ref outrec_, recno_);
            }

            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
				// This test guards only the C1 block that follows; the switch below also runs on
				// the total line.
				if (!recno_.Equals(_RowsCount))
                if (outrec_.FieldName.ToString() == "KOB060_D_1_C1")
                {
                    if (outrec_.Jyoken.個別判定要素 == "囲み")
                    {
                        // ItemArray[1] is the row's second column, holding the category text. The
                        // 囲み variant prints only for 配当(分離), and 囲み利子 only for 利子・配当.
                        outrec_.IsPrint = (DataRows[0][recno_].ItemArray[1].ToString() == "配当(分離)");
                    }
                    else if (outrec_.Jyoken.個別判定要素 == "囲み利子")
                    {
                        outrec_.IsPrint = (DataRows[0][recno_].ItemArray[1].ToString() == "利子・配当");
                    }
                    else
                    {
                        // The plain label drops the (総合)/(分離) suffix, and any other category keeps
                        // its text unchanged.
                        if (DataRows[0][recno_].ItemArray[1].ToString() == "配当(総合)" ||
                        DataRows[0][recno_].ItemArray[1].ToString() == "配当(分離)")
                            outrec_.Text[0] = "配当";
                        else if (DataRows[0][recno_].ItemArray[1].ToString() == "利子(総合)" ||
                        DataRows[0][recno_].ItemArray[1].ToString() == "利子(分離)")
                            outrec_.Text[0] = "利子";
                        else if (DataRows[0][recno_].ItemArray[1].ToString() == "利子・配当")
                            outrec_.Text[0] = "利子・配当";
                    }
                }
                switch (outrec_.FieldName.ToString())
                {
                    case "X_NOZEISHANM":
                        // X_NOZEISHANM prints for 確定 or 修正, and for 準確 or 準確修正 only when
                        // KOF004_T_1_1_1 is 1; KODE91_T_26_1_1 below covers the 0 case.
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

            /// <summary>
            /// Registered on onJyokenZero. Returns true only for the database column C9 when the
            /// same row's C7 is not zero, and the cast needs C7 to hold a decimal.
            /// </summary>
            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                return (fieldname_._データ種類.Equals(DataKind.データベース) && fieldname_.Column == "C9" && (decimal)this.DataRows[0][recno_]["C7"] != 0);
            }
        }
    }
}
