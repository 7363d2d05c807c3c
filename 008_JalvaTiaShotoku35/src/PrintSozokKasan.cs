/*
 * Builds the print jobs for the 準確 settlement-at-inheritance form: each selected entry of table
 * KOC0381 becomes one DrawKOC038 sheet under this class's own ID, holding that entry's row as its
 * only data set. For each sheet, IsInjiSetting hides blocks by the KOF003 flags, and JokenPrint
 * chooses between field variants and lifts lines by 1.9 units when the address is hidden. Zero
 * suppresses amounts whose source column is zero.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 準確 相続時精算課税用
    /// </summary>
    class PrintSozokKasan : PrintClass
    {
        /// <summary>
        /// PrintClassの新しいインスタンスを生成します。
        /// </summary>
        /// <param name="id_">印刷ID</param>
        /// <param name="dm_">データマネージャー</param>
        public PrintSozokKasan(string id_, DataManager dm_) : base(id_, dm_)
        {
        }

        /// <summary>
        /// 選択した項目数分のデータを設定する用
        /// </summary>
        /// <param name="item_">選択件数</param>
        public override void SetSelectedItems(int item_)
        {
            //準確は件数が分からないので必ず１件
            DrawKOC038 dk8 = new DrawKOC038(ID, "ShotokuPrn35.dll", DataManager);
            // item_ is used directly as the VIEWIDX of the single sheet.
            dk8.SetDataRows(item_);
            drawClasses.Add(dk8);
        }

        /// <summary>
        /// 選択した項目数分のデータを設定する用
        /// </summary>
        /// <param name="items_">選択した項目数のbool配列</param>
        public override void SetSelectedItems(bool[] items_)
        {
            //準確は件数が分からないので必ず１件
            if (items_.Length == 0)
            {
                // With no selection one sheet is printed for VIEWIDX 1.
                DrawKOC038 dk8 = new DrawKOC038(ID, "ShotokuPrn35.dll", DataManager);
                dk8.SetDataRows(1);
                drawClasses.Add(dk8);
            }
            else
            {
                // Sorted by VIEWIDX so that position idx in items_ matches the idx-th entry;
                // VIEWIDX must be stored as Int32 for the cast below, and items_ must not be
                // longer than the row count.
                DataRow[] drows = DataManager.T.Tables["KOC0381"].Select("", "VIEWIDX");

                for (int idx = 0; idx < items_.Length; idx++)
                {
                    if (items_[idx])
                    {
                        DrawKOC038 dk8 = new DrawKOC038(ID, "ShotokuPrn35.dll", DataManager);
                        dk8.SetDataRows((int)drows[idx]["VIEWIDX"]);
                        drawClasses.Add(dk8);
                    }
                }
            }
        }

        /// <summary>
        /// 相続時精算課税用
        /// </summary>
        private class DrawKOC038 : DrawClass
        {
            /// <summary>
            /// Registers the three handlers; there is no separate layout handler here, so line
            /// positions are moved inside JokenPrint instead.
            /// </summary>
            public DrawKOC038(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onProcessData += IsInjiSetting;
                onJudgeJyoken += JokenPrint;
                onJyokenZero += Zero;
            }

            /// <summary>
            /// 呼出し元画面で選択された行番号によりデータを設定する
            /// </summary>
            /// <param name="viewIdx_">印刷分行番号</param>
            public void SetDataRows(int viewIdx_)
            {
                // One data set only: the KOC0381 rows with this VIEWIDX, which Zero reads at index
                // recno_.
                DataRows = new DataRow[1][];
                DataRows[0] = DataManager.T.Tables["KOC0381"].
                        Select(string.Format("VIEWIDX = '{0}'", viewIdx_));
            }

            /// <summary>
            /// 印字をするかどうかをチェックを元に設定
            ///    帳票印刷前に１回のみ呼ばれる
            /// </summary>
            /// <param name="outrec_">項目情報の設定がされているクラス</param>
            private void IsInjiSetting(ref OutRecClass outrec_)
            {
                // A KOF003 flag of 0 hides its group of fields, and a non-zero flag leaves IsPrint
                // unchanged.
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
            /// 印刷判定を行う
            /// </summary>
            /// <param name="outrec_">項目情報の設定がされているクラス</param>
            /// <param name="dm_">データマネージャー</param>
            /// <param name="recno_">データソースの行番号</param>
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    #region 用紙１
                    case "KZKIHO_T_1_1_4":
                        {
                            if (dm_["KOF003_T_1_1_1"].I == 0)//印刷要素参照
                            {
                                // When the address flag KOF003_T_1_1_1 is 0 the address line is
                                // hidden, so this line moves up 1.9 units, for example from Y = 20
                                // to 18.1.
                                outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y - (float)1.9, outrec_.Range.Width, outrec_.Range.Height);
                            }
                            break;
                        }
                    case "KZKIHO_T_1_1_5":
                        {
                            // Three variants of this field exist, chosen by 個別判定要素. 入力あり prints
                            // when the address is shown and filled or KZKIHO_T_1_1_4 is filled.
                            // With the address flag at 0 or 1, this condition is the exact
                            // opposite of the first part shared by the other two variants. Those
                            // two then split on whether X_ZEIRISHITYOKUSETUZYUNIN is empty, so
                            // exactly one variant prints.
                            if (outrec_.Jyoken.個別判定要素 == "入力あり")
                            {
                                outrec_.IsPrint = ((dm_["KZKIHO_T_1_1_3"].S != "" && dm_["KOF003_T_1_1_1"].I == 1) || //印刷要素参照
                                                   dm_["KZKIHO_T_1_1_4"].S != "");

                                // A printed 入力あり line is lifted by the same 1.9 units when the
                                // address is hidden.
                                if ((outrec_.IsPrint) &&
                                    dm_["KOF003_T_1_1_1"].I == 0)
                                {
                                    outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y - (float)1.9, outrec_.Range.Width, outrec_.Range.Height);
                                }
                            }
                            else if (outrec_.Jyoken.個別判定要素 == "入力なし")
                            {
                                outrec_.IsPrint = ((dm_["KZKIHO_T_1_1_3"].S == "" || //所在地
                                                   (dm_["KZKIHO_T_1_1_3"].S != "" && dm_["KOF003_T_1_1_1"].I == 0)) &&
                                                   dm_["KZKIHO_T_1_1_4"].S == "" &&                                 //認定番号
                                                   dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S == "");                       //税理士
                            }
                            else
                            {
                                outrec_.IsPrint = ((dm_["KZKIHO_T_1_1_3"].S == "" || //所在地
                                                   (dm_["KZKIHO_T_1_1_3"].S != "" && dm_["KOF003_T_1_1_1"].I == 0)) &&
                                                   dm_["KZKIHO_T_1_1_4"].S == "" &&                                 //認定番号
                                                   dm_["X_ZEIRISHITYOKUSETUZYUNIN"].S != "");                       //税理士
                            }
                            break;
                        }
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        {
                            // Two variants here: 入力あり uses the same condition as KZKIHO_T_1_1_5,
                            // and the other prints exactly when that condition is false, for an
                            // address flag of 0 or 1.
                            if (outrec_.Jyoken.個別判定要素 == "入力あり")
                            {
                                outrec_.IsPrint = ((dm_["KZKIHO_T_1_1_3"].S != "" &&
                                                    dm_["KOF003_T_1_1_1"].I == 1) || //所在地
                                                   dm_["KZKIHO_T_1_1_4"].S != "");  //認定番号
                                if ((outrec_.IsPrint) &&
                                    dm_["KOF003_T_1_1_1"].I == 0)
                                {
                                    outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y - (float)1.9, outrec_.Range.Width, outrec_.Range.Height);
                                }
                            }
                            else
                            {
                                outrec_.IsPrint = ((dm_["KZKIHO_T_1_1_3"].S == "" || //所在地
                                                   (dm_["KZKIHO_T_1_1_3"].S != "" && dm_["KOF003_T_1_1_1"].I == 0)) &&
                                                   dm_["KZKIHO_T_1_1_4"].S == "");                      //認定番号
                            }                            
                            break;
                        }
                    case "KZKIHO_T_1_1_6":
                        {
                            // Printed when any of KZKIHO_T_1_1_6, _7 or _8 has text, even if _6
                            // itself is empty.
                            outrec_.IsPrint = (dm_["KZKIHO_T_1_1_6"].S != "" ||
                                               dm_["KZKIHO_T_1_1_7"].S != "" ||
                                               dm_["KZKIHO_T_1_1_8"].S != "");
                            break;
                        }
                        #endregion
                }
            }

            /// <summary>
            /// 0なら印刷しない
            /// </summary>
            /// <param name="fieldname_">フィールドを指定するクラス</param>
            /// <param name="dm_">データマネージャー</param>
            /// <param name="recno_">対象行のインデックス</param>
            /// <returns>判定結果</returns>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Each amount field is tested against another column of the same row, for example
                // C112 against C111: with C111 = 0 the result is false and with C111 = 100 it is
                // true. Fields not listed return false, and the columns must hold decimals.
                switch (fieldname_.ToString())
                {
                    case "KOC038_D_1_C610":
                        {
                            return ((decimal)base.DataRows[0][recno_]["C603"] != decimal.Zero);//①特別控除額
                        }
                    case "KOC038_D_1_C112":
                        {
                            return ((decimal)base.DataRows[0][recno_]["C111"] != decimal.Zero);//②贈与課税金額
                        }
                    case "KOC038_D_1_C212":
                        {
                            return ((decimal)base.DataRows[0][recno_]["C211"] != decimal.Zero);//③贈与課税金額
                        }
                    case "KOC038_D_1_C312":
                        {
                            return ((decimal)base.DataRows[0][recno_]["C311"] != decimal.Zero);//④贈与課税金額
                        }
                }
                return false;
            }
        }
    }
}
