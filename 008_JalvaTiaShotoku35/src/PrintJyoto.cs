/*
 * Builds the print jobs for the transfer income form: each selected entry of table KOC0501 becomes
 * up to four DrawKOC050 sheets (KOC050, KOC050_1, KOC050_2, KOC050_3), added to drawClasses in
 * that order. Each sheet loads its rows by VIEWIDX in SetDataRows. The handlers registered in its
 * constructor then adjust layout, hide blocks by the KOF003 flags, decide visibility by filing
 * type and suppress zero amounts. The continuation sheet KOC050_3 is added for a selected entry
 * only when IsExistData finds content in the entry's C4 columns or in its KOC0502 rows of kind 2
 * or 3.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Linq;
using JalvaTia.Lambda.Print;
using JalvaTia.Lambda;
namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 譲渡所得申告書
    /// </summary>
    class PrintJyoto : PrintClass
    {
        /// <summary>
        /// PrintClassの新しいインスタンスを生成します。
        /// </summary>
        /// <param name="id_">印刷ID</param>
        /// <param name="dm_">データマネージャー</param>
        public PrintJyoto(string id_, DataManager dm_) : base(id_, dm_)
        {
        }

        /// <summary>
        /// 選択した項目数分のデータを設定する用
        /// </summary>
        /// <param name="item_">選択件数</param>
        public override void SetSelectedItems(int item_)
        {
            // Unlike the bool[] overload, this adds all four sheets without checking IsExistData,
            // and item_ goes straight to SetDataRows as the VIEWIDX to print.
            string[] Osid;
            Osid = new string[] { "KOC050", "KOC050_1", "KOC050_2", "KOC050_3" };

            //用紙数分必要
            foreach (string id_ in Osid)
            {
                DrawKOC050 dk5 = new DrawKOC050(id_, "ShotokuPrn35.dll", DataManager);
                dk5.SetDataRows(item_);
                drawClasses.Add(dk5);
            }
        }

        /// <summary>
        /// 選択した項目数分のデータを設定する用
        /// </summary>
        /// <param name="items_">選択した項目数のbool配列</param>
        public override void SetSelectedItems(bool[] items_)
        {
            string[] Osid;
            // Holds the VIEWIDX of the entry being expanded into sheets; it is read from the data
            // row, not taken from the loop position.
            int viewidx = 0;

            Osid = new string[] { "KOC050", "KOC050_1", "KOC050_2", "KOC050_3" };//用紙数
            //選択データ項目が0件の場合、通常通り印刷
            if (items_.Length == 0)
            {
                foreach (string id_ in Osid)
                {
                    // With no selection only the first three sheets are printed, each for VIEWIDX
                    // 1; KOC050_3 is skipped because there is no row to test with IsExistData.
                    if (id_ != "KOC050_3")
                    {
                        DrawKOC050 dk5 = new DrawKOC050(id_, "ShotokuPrn35.dll", DataManager);
                        dk5.SetDataRows(1);
                        drawClasses.Add(dk5);
                    }
                }
            }
            //選択データ項目が0件以外の場合、選択データを印刷
            else
            {
                // Sorted by VIEWIDX so that position idx in items_ refers to the idx-th entry in
                // display order; items_ must not be longer than this table's row count, or
                // drows[idx] is out of range.
                DataRow[] drows = DataManager.T.Tables["KOC0501"].Select("", "VIEWIDX");

                for (int idx = 0; idx < items_.Length; idx++)
                {
                    if (items_[idx])
                    {
                        // The cast requires VIEWIDX to be stored as Int32; for items_ = {false,
                        // true} and rows with VIEWIDX 1 and 2, only the second entry is printed,
                        // with viewidx 2.
                        viewidx = (int)drows[idx]["VIEWIDX"];

                        foreach (string id_ in Osid)
                        {
                            DrawKOC050 dk5 = null;
                            // dk5 stays null when KOC050_3 has nothing to show, and the null check
                            // below then leaves that sheet out for this entry.
                            if (id_ == "KOC050_3")
                            {
                                if (IsExistData(drows[idx]))
                                    dk5 = new DrawKOC050(id_, "ShotokuPrn35.dll", DataManager);
                            }
                            else
                            {
                                dk5 = new DrawKOC050(id_, "ShotokuPrn35.dll", DataManager);
                            }

                            if (dk5 != null)
                            {
                                dk5.SetDataRows(viewidx);
                                drawClasses.Add(dk5);
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// 指定行のいずれかのセルにデータが入っている場合は
        /// trueを返す
        /// </summary>
        /// <param name="row_">判定対象の行</param>
        /// <returns>データが入っていればtrue</returns>
        private bool IsExistData(DataRow row_)
        {
            // First pass: any column of the entry row whose name begins with C4 counts as content
            // when it holds a non-zero number or a non-empty string; columns of other types are
            // ignored.
            foreach (DataColumn column in row_.Table.Columns)
            {
                if (column.ColumnName.Substring(0, 2) == "C4")
                {
                    if (column.DataType.Equals(typeof(Int16))
                        || column.DataType.Equals(typeof(Int32))
                        || column.DataType.Equals(typeof(Int64)))
                    {
                        // Only the constant of the column's own type can equal the boxed value, so
                        // an Int32 zero fails the first test and stops the chain, while a non-zero
                        // value passes all three; a DBNull equals none of them and so counts as
                        // content.
                        if (!row_[column.ColumnName].Equals((int)0)
                            && !row_[column.ColumnName].Equals((short)0)
                            && !row_[column.ColumnName].Equals((long)0)) return true;
                    }
                    else if (column.DataType.Equals(typeof(Decimal)))
                    {
                        if (!row_[column.ColumnName].Equals((decimal)0)) return true;
                    }
                    else if (column.DataType.Equals(typeof(string)))
                    {
                        // A DBNull in a string column converts to an empty string and so does not
                        // count as content.
                        if (!(string.IsNullOrEmpty(row_[column.ColumnName].ToString()))) return true;
                    }
                    else if (column.DataType.Equals(typeof(byte)))
                    {
                        if (!row_[column.ColumnName].Equals((byte)0)) return true;
                    }
                }
            }

            // Second pass: the KOC0502 detail rows with the same C1 as the entry and C3 of 2 or 3,
            // the same kinds that KOC050_3 loads; C1 must be stored as Int32 for the cast.
            DataRow[] row2 = DataManager.T.Tables["KOC0502"].Select(string.Format("C1 = '{0}' AND C3 IN ('2', '3')", (int)row_["C1"]));
            foreach (DataRow row in row2)
            {
                foreach (DataColumn column in row.Table.Columns)
                {
                    // Only four-character names starting with C are tested here, for example C120
                    // or C140, with the same per-type rules as the first pass.
                    if (column.ColumnName[0] == 'C' && column.ColumnName.Length == 4)
                    {
                        if (column.DataType.Equals(typeof(Int16))
                            || column.DataType.Equals(typeof(Int32))
                            || column.DataType.Equals(typeof(Int64)))
                        {
                            if (!row[column.ColumnName].Equals((int)0)
                                && !row[column.ColumnName].Equals((short)0)
                                && !row[column.ColumnName].Equals((long)0)) return true;
                        }
                        else if (column.DataType.Equals(typeof(Decimal)))
                        {
                            if (!row[column.ColumnName].Equals((decimal)0)) return true;
                        }
                        else if (column.DataType.Equals(typeof(string)))
                        {
                            if (!(string.IsNullOrEmpty(row[column.ColumnName].ToString()))) return true;
                        }
                        else if (column.DataType.Equals(typeof(byte)))
                        {
                            if (!row[column.ColumnName].Equals((byte)0)) return true;
                        }
                    }
                }
            }

            // Nothing found in either pass, so the caller leaves KOC050_3 out for this entry.
            return false;
        }

        /// <summary>
        /// 譲渡所得_株式等用
        /// </summary>
        public class DrawKOC050 : DrawClass
        {
            /// <summary>
            /// 指定した項目単位で見る場合、該当項目の添字を設定する
            /// </summary>
            public int SetViewIndex { set { } }

            /// <summary>
            /// DrawKOC050の新しいインスタンスを生成します。
            /// </summary>
            /// <param name="id_">印刷ID</param>
            /// <param name="printdll_">印刷DLLファイル名</param>
            /// <param name="dm_">データマネージャー</param>
            public DrawKOC050(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                //0が正の方のフィールド名を設定
                base.onJyokenZero += Zero;

                //税理士名の印字行の調整
                onProcessData += ZeirishiName;

                // ZeirishiName is subscribed before IsInjiSetting, so for each field the layout
                // adjustments run first and the KOF003 print flags are applied after them.
                onProcessData += IsInjiSetting;
                onJudgeJyoken += JyokenPrint;
            }

            /// <summary>
            /// 呼出し元画面で選択された行番号によりデータを設定する
            /// </summary>
            /// <param name="viewIdx_">印刷分行番号</param>
            public void SetDataRows(int viewIdx_)
            {
                // DataRows is filled per sheet: index 0 always holds the entry row from KOC0501,
                // and any further indexes hold KOC0502 detail rows that Zero reads at recno_; an
                // ID not listed here leaves DataRows unchanged.
                switch (ID)
                {
                    case "KOC050":
                    case "KOC050_1":
                        {
                            DataRows = new DataRow[1][];
                            DataRows[0] = DataManager.T.Tables["KOC0501"].
                                    Select(string.Format("VIEWIDX = '{0}'", viewIdx_));
                            break;
                        }
                    case "KOC050_2":
                        {
                            DataRows = new DataRow[2][];
                            DataRows[0] = DataManager.T.Tables["KOC0501"].
                                    Select(string.Format("VIEWIDX = '{0}'", viewIdx_));
                            // KOC050_2 lists the kind 1 details (C3 = 1) of this entry, linked by
                            // C12 and ordered by C2.
                            DataRows[1] = DataManager.T.Tables["KOC0502"].
                                    Select(string.Format("C3 = '{0}' AND C12 = {1}", 1, viewIdx_), "C2");
                            break;
                        }
                    case "KOC050_3":
                        {
                            DataRows = new DataRow[3][];
                            DataRows[0] = DataManager.T.Tables["KOC0501"].
                                    Select(string.Format("VIEWIDX = '{0}'", viewIdx_));
                            // KOC050_3 keeps kind 2 and kind 3 details in separate sets at index 1
                            // and index 2, which Zero selects by a 要素１ of "2" or "3".
                            DataRows[1] = DataManager.T.Tables["KOC0502"].
                                    Select(string.Format("C3 = '{0}' AND C12 = {1}", 2, viewIdx_));
                            DataRows[2] = DataManager.T.Tables["KOC0502"].
                                    Select(string.Format("C3 = '{0}' AND C12 = {1}", 3, viewIdx_));
                            break;
                        }
                }
            }

            /// <summary>
            /// 0なら印刷しないかを判定
            /// </summary>
            /// <param name="fieldname_">フィールドを指定するクラス</param>
            /// <param name="dm_">データソースを含んだ帳票クラス</param>
            /// <param name="recno_">対象行のインデックス(is_repeat_record_がtrueのときだけ有効)</param>
            /// <returns>判定結果</returns>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Returns true only when the amounts behind the field add up to something other
                // than zero; any other sheet or field returns false.
                switch (base.ID)
                {
                    case "KOC050_2":
                        {
                            switch (fieldname_.要素３)
                            {
                                case "220":
                                case "240":
                                case "260":
                                case "290":
                                    {
                                        // Fields 220, 240, 260 and 290 share one test on the kind
                                        // 1 detail row at recno_: with C220 = 0, C240 = 500 and
                                        // C242 = -500 the sum is 0 and the result is false. The
                                        // columns must hold decimals for the casts to succeed.
                                        return ((decimal)base.DataRows[1][recno_]["C220"] +
                                                        (decimal)base.DataRows[1][recno_]["C240"] +
                                                        (decimal)base.DataRows[1][recno_]["C242"]) != decimal.Zero;
                                    }
                                case "120":
                                case "140":
                                case "160":
                                case "190":
                                    {
                                        // Fields 120, 140, 160 and 190 use the same test on C120,
                                        // C140 and C142.
                                        return ((decimal)base.DataRows[1][recno_]["C120"] +
                                                        (decimal)base.DataRows[1][recno_]["C140"] +
                                                        (decimal)base.DataRows[1][recno_]["C142"]) != decimal.Zero;
                                    }
                            }
                            break;
                        }
                    case "KOC050_3":
                        {
                            
                            switch (fieldname_.要素３)
                            {
                                case "120":
                                case "140":
                                case "190":
                                    {
                                        // 要素１ picks the detail set: "2" reads DataRows[1] and "3"
                                        // reads DataRows[2]; any other value breaks out and
                                        // returns false.
                                        if(fieldname_.要素１.Equals("2"))
                                        {
                                            return ((decimal)base.DataRows[1][recno_]["C120"] +
                                                    (decimal)base.DataRows[1][recno_]["C140"]) != decimal.Zero;
                                        }
                                        else if(fieldname_.要素１.Equals("3"))
                                        {
                                            return ((decimal)base.DataRows[2][recno_]["C120"] +
                                                    (decimal)base.DataRows[2][recno_]["C140"]) != decimal.Zero;
                                        }
                                        break;
                                    }
                            }
                            break;
                        }
                }
                return false;
            }

            /// <summary>
            /// 印字の開始位置と補正を行う
            ///    帳票印刷前に１回のみ呼ばれる
            /// </summary>
            /// <param name="outrec_">項目情報の設定がされているクラス</param>
            private void ZeirishiName(ref OutRecClass outrec_)
            {
                // Adjusts the office address, certification number and tax accountant name lines
                // when some of their values are empty; only the three field names below are
                // changed.
                switch (outrec_.FieldName.ToString())
                {
                    #region 用紙１
                    case "KZKIHO_T_1_1_4":
                        {
                            //事務所所在地
                            if (string.IsNullOrEmpty(base.DataManager["KZKIHO_T_1_1_3"].S))
                            {
                                // With no office address, this line is aligned toward the top of
                                // its area (Near).
                                outrec_.Position.LineAlignment = StringAlignment.Near;
                            }

                            //税理士名
                            if (string.IsNullOrEmpty(base.DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S))
                            {
                                // Without a tax accountant name this line is drawn at 3.5 points
                                // with a stretch of 1.0.
                                outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3.5F);
                                outrec_.Stretch = 1.0F;
                            }
                            break;
                        }
                    case "KZKIHO_T_1_1_5":
                        {
                            //事務所所在地
                            if (string.IsNullOrEmpty(base.DataManager["KZKIHO_T_1_1_3"].S))
                            {
                                outrec_.Position.LineAlignment = StringAlignment.Near;
                            }

                            //認定番号
                            if (string.IsNullOrEmpty(base.DataManager["KZKIHO_T_1_1_4"].S))
                            {
                                // When KZKIHO_T_1_1_4 is empty the text is drawn at 4 points and
                                // moves 7 units left, for example from X = 50 to 43. Y, width and
                                // height are kept.
                                outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 4.0F);
                                outrec_.Stretch = 1.0F;

                                //さらに、印刷の開始位置を変更
                                outrec_.Range = new RectangleF(outrec_.Range.X - 7, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                            }
                            //税理士名
                            else if (string.IsNullOrEmpty(base.DataManager["X_ZEIRISHITYOKUSETUZYUNIN"].S))
                            {
                                // Only reached when KZKIHO_T_1_1_4 has a value, so the two shifts
                                // never combine; here the text moves 3 units right, from X = 50 to
                                // 53.
                                outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 4.0F);
                                outrec_.Stretch = 1.0F;

                                //さらに、印刷の開始位置を変更
                                outrec_.Range = new RectangleF(outrec_.Range.X + 3, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                            }
                            break;
                        }
                    //税理士に関わる部分
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        {
                            //事務所所在地
                            if (string.IsNullOrEmpty(base.DataManager["KZKIHO_T_1_1_3"].S))
                            {
                                // The tax accountant name line follows the same top alignment rule
                                // when the office address is empty.
                                outrec_.Position.LineAlignment = StringAlignment.Near;
                            }
                            break;
                        }
                    #endregion
                }
            }

            /// <summary>
            /// 印字をするかどうかをチェックを元に設定
            ///    帳票印刷前に１回のみ呼ばれる
            /// </summary>
            /// <param name="outrec_">項目情報の設定がされているクラス</param>
            private void IsInjiSetting(ref OutRecClass outrec_)
            {
                
                // Each KOF003 flag turns one group off when it is 0: flag 1 hides KZKIHO_T_1_1_3,
                // flag 2 hides KZKIHO_T_1_1_4, KZKIHO_T_1_1_5 and X_ZEIRISHITYOKUSETUZYUNIN, and
                // flag 3 hides KZKIHO_T_1_1_6 to _8. A non-zero flag leaves IsPrint as it was, so
                // this handler never turns a field back on.
                switch (outrec_.FieldName.ToString())
                {
                    #region 用紙１
                    case "KZKIHO_T_1_1_3":
                        {
                            if (base.DataManager["KOF003_T_1_1_1"].I.Equals(0))
                            {
                                outrec_.IsPrint = false;
                            }
                            break;
                        }
                    case "KZKIHO_T_1_1_4":
                    case "KZKIHO_T_1_1_5":
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        {
                            if (base.DataManager["KOF003_T_1_1_2"].I.Equals(0))
                            {
                                outrec_.IsPrint = false;
                            }
                            break;
                        }
                    case "KZKIHO_T_1_1_6":
                    case "KZKIHO_T_1_1_7":
                    case "KZKIHO_T_1_1_8":
                        {
                            if (base.DataManager["KOF003_T_1_1_3"].I.Equals(0))
                            {
                                outrec_.IsPrint = false;
                            }
                            break;
                        }
                    #endregion

                }
            }


            /// <summary>
            /// 印刷条件による表示非表示
            /// </summary>
            /// <param name="outrec_">項目情報の設定がされているクラス</param>
            /// <param name="dm_">データマネージャー</param>
            /// <param name="recno_">データソースの行番号</param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Sets the visibility of fields that depend on the filing type in KKIHON_T_1_21_1
                // and on the flag KOF004_T_1_1_1; other fields are left untouched.
                switch (outrec_.FieldName.ToString())
                {
                    #region 用紙１
                    case "KOC050_D_1_C1061":
                        {
                            // Reads the first entry row directly rather than the row at recno_,
                            // and needs C1061 stored as a byte: 1 prints ○, and any other value
                            // prints nothing.
                            outrec_.Text[0] = ((byte)base.DataRows[0][0]["C1061"] == 1 ? "○" : "");
                            break;
                        }
                    case "X_NOZEISHANM":
                        {
                            // Printed for 確定 and 修正 in every case, and for 準確 and 準確修正 only when
                            // KOF004_T_1_1_1 is 1.
                            outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("確定") || //受付
                                               dm_["KKIHON_T_1_21_1"].S.Equals("修正")) || //更正
                                              ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || //受付
                                               dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && //更正
                                              dm_["KOF004_T_1_1_1"].I.Equals(1)));         //印刷要素参照
                            break;
                        }
                    case "KODE91_T_26_1_1":
                        {
                            // The mirror of X_NOZEISHANM for the 準確 types: printed only for 準確 or
                            // 準確修正 with KOF004_T_1_1_1 at 0, so for these types at most one of the
                            // two fields appears.
                            outrec_.IsPrint = (((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || //受付
                                               dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")))  && //更正
                                               dm_["KOF004_T_1_1_1"].I.Equals(0));         //印刷要素参照せず(※「＊」チェック状態と逆)
                            break;
                        }
                    case "KOC050_D_1_C1041":
                        {
                            // The same field name can carry two conditions, told apart by 個別判定要素:
                            // the 準確 variant follows the KODE91_T_26_1_1 rule and the other
                            // follows the X_NOZEISHANM rule, so for a 準確 filing with flag 1 only
                            // the second prints.
                            if (outrec_.Jyoken.個別判定要素 == "準確")
                            {
                                outrec_.IsPrint = (((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || //受付
                                                     dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && //更正
                                                    dm_["KOF004_T_1_1_1"].I.Equals(0)));              //ため、印刷要素参照せず（「＊」チェック状態と逆）
                            }
                            else
                            {
                                outrec_.IsPrint = ((dm_["KKIHON_T_1_21_1"].S.Equals("確定") || //受付
                                                    dm_["KKIHON_T_1_21_1"].S.Equals("修正") || //更正
                                                    ((dm_["KKIHON_T_1_21_1"].S.Equals("準確") || //受付
                                                      dm_["KKIHON_T_1_21_1"].S.Equals("準確修正")) && //更正
                                                     dm_["KOF004_T_1_1_1"].I.Equals(1))))        //印刷要素参照
                                                   ;
                            }
                            break;
                        }     
                        
                    #endregion
                }
            }
        }
    }
}
