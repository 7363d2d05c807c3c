/*
 * Builds the pages of the local-tax statement for selected detail rows. The trimmed six-character
 * id chooses the KZTMZ11 table when it contains KZKZA1, and KZTMZ21 otherwise. Each
 * SetSelectedItems overload adds up to four pages per row: the base page, _1, _2 and _3. The _3
 * page is added only when IsExistData finds a filled detail column. Each page gets its own
 * DataRows through SetDataRows, so all pages of one row read the same VIEWIDX.
 */
using System;
using System.Linq;
using JalvaTia.Lambda.Print;
using JalvaTia.Lambda;
using Microsoft.VisualBasic;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 【所得税】　受取方法変更（地方税）申告書／明細書
    /// </summary>
    class PrintKZKZA : PrintClass
    {
        public PrintKZKZA(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.ID = id_.Substring(0, 6);

            // For example, "KZKZA1" maps to KZTMZ11. Any id without KZKZA1, such as "KZKZA2", maps
            // to KZTMZ21.
            this.tableName = this.ID.IndexOf("KZKZA1") >= 0 ? "KZTMZ11" : "KZTMZ21";
        }

        private string tableName;

        /// <summary>
        /// 明細データの入っているかチェック
        /// </summary>
        /// <param name="item_"></param>
        /// <returns></returns>
        private bool IsExistData(int item_)
        {
            bool ret = false;
            try
            {
                string[] ar = { "C613", "C615", "C605", "C617", "C608", "C619", "C611", "C713", "C715", "C705", "C717", "C708", "C719", "C711" };

                // The filter quotes the number, so VIEWIDX is compared with the text form of
                // item_.
                var rows = this.DataManager.T.Tables[this.tableName].Select(string.Format("VIEWIDX = '{0}'", item_));
                if (rows.Length != 0)
                {
                    foreach (string kType in ar)
                    {
                        if (String.IsNullOrEmpty((string)rows[0][kType]) == false)
                        {
                            ret = true;
                            break;
                        }
                    }
                }
            }
            catch
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// 表示する行を指定
        /// </summary>
        /// <param name="item_"></param>
        public override void SetSelectedItems(int item_)
        {
            string[] ar = { this.ID, this.ID + "_1", this.ID + "_2", this.ID + "_3" };
            foreach (string s in ar)
            {
                DrawKZKZA d = null;
                // Only the literal ids KZKZA1_3 and KZKZA2_3 get the data check. Any other ID's _3
                // page is always added.
                if ((s == "KZKZA1_3" || s == "KZKZA2_3") == true)
                {
                    //第三表は年金・生命保険含む行にのみ印字
                    if (this.IsExistData(item_) == true)
                    {
                        d = new DrawKZKZA(s, "ShotokuPrn35.dll", this.DataManager);
                    }
                }
                else
                {
                    d = new DrawKZKZA(s, "ShotokuPrn35.dll", this.DataManager);
                }

                if (d != null)
                {
                    d.SetDataRows(item_);
                    this.drawClasses.Add(d);
                }
            }
        }

        /// <summary>
        /// 表示する行を指定(複数選択)
        /// </summary>
        /// <param name="item_"></param>
        public override void SetSelectedItems(bool[] items_)
        {
            string[] ar = { this.ID, this.ID + "_1", this.ID + "_2", this.ID + "_3" };

            // With no selection list, the pages other than _3 are drawn once for VIEWIDX 1.
            if (items_.Length == 0)
            {
                //一覧から取得できないときはとりあえず加入者情報のみ使用
                foreach (string s in ar)
                {
                    if ((s == "KZKZA1_3" || s == "KZKZA2_3") == false)
                    {
                        DrawKZKZA d = new DrawKZKZA(s, "ShotokuPrn35.dll", this.DataManager);
                        d.SetDataRows(1);
                        this.drawClasses.Add(d);
                    }
                }
                return;
            }

            // An empty filter selects every row, and sorting by VIEWIDX fixes how positions map to
            // rows.
            var rows = this.DataManager.T.Tables[this.tableName].Select("", "VIEWIDX");

            for (int idx = 0; idx < items_.Length; idx++)
            {
                if (items_[idx] == true)
                {
                    // Example: if the sorted VIEWIDX values are 3 and 5, items_ = {false, true}
                    // draws VIEWIDX 5. The cast needs the column to hold int values.
                    int viewIdx = (int)rows[idx]["VIEWIDX"];
                    foreach (string s in ar)
                    {
                        DrawKZKZA d = null;
                        if ((s == "KZKZA1_3" || s == "KZKZA2_3") == true)
                        {
                            //第三表は年金・生命保険含む行にのみ印字
                            if (this.IsExistData(viewIdx) == true)
                            {
                                d = new DrawKZKZA(s, "ShotokuPrn35.dll", this.DataManager);
                            }
                        }
                        else
                        {
                            d = new DrawKZKZA(s, "ShotokuPrn35.dll", this.DataManager);
                        }

                        if (d != null)
                        {
                            d.SetDataRows(viewIdx);
                            this.drawClasses.Add(d);
                        }
                    }
                }
            }
        }

        #region DrawKZKZAクラス

        ///---------------------------------------------------------------------------
        /// <summary>
        ///     DLL描画用クラス</summary>
        /// <remarks>
        ///     DLL描画用クラス</remarks>
        ///---------------------------------------------------------------------------
        private class DrawKZKZA : DrawClass
        {
            public DrawKZKZA(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken +=
                    new judgeJyoken(JokenPrint);
            }

            /// <summary>
            /// Works out the table from this page's own id: "KZKZA1_2" contains KZKZA1 and reads
            /// KZTMZ11. It stores one group holding every row whose VIEWIDX matches viewIdx_. If no
            /// row matches, the group is empty.
            /// </summary>
            public void SetDataRows(int viewIdx_)
            {
                string tableName_ = this.ID.IndexOf("KZKZA1") >= 0 ? "KZTMZ11" : "KZTMZ21";
                this.DataRows = new System.Data.DataRow[1][];
                this.DataRows[0] = this.DataManager.T.Tables[tableName_].Select(string.Format("VIEWIDX = '{0}'", viewIdx_));
            }

            /// <summary>
            /// Reformats the listed fields only. The address fields are adjusted with 48, the date
            /// fields go through GengoFromShort, and the reference number is widened as in the
            /// KZKSA handler. Every other field passes through unchanged.
            /// </summary>
            private void JokenPrint(
                ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                string fieldName = outrec_.FieldName.ToString();

                switch (fieldName)
                {
                    case "KZTMZ1_D_1_C24":
                    case "KZTMZ1_D_1_C29":
                    case "KZTMZ2_D_1_C24":
                    case "KZTMZ2_D_1_C29":
                        Utility.ZeirishiAddressStringAdjust(ref outrec_, 48);
                        break;

                    case "KZTMZ1_D_1_C4":
                    case "KZTMZ1_D_1_C7":
                    case "KZTMZ1_D_1_C12":
                    case "KZTMZ2_D_1_C4":
                    case "KZTMZ2_D_1_C7":
                    case "KZTMZ2_D_1_C12":
                        outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                        break;

                    case "X_SEIRIBANGO":
                        outrec_.Text[0] = Microsoft.VisualBasic.Strings.StrConv(outrec_.Text[0], VbStrConv.Wide, 0);
                        break;

                    default:
                        break;
                }

            }

        }
        #endregion

    }
}
