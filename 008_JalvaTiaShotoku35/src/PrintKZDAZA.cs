/*
 * Prints the 本人以外の分 (総合) form by adding one Shotoku35Drawer to drawClasses for each chosen key of
 * the KZDAIZ1 table. SetSelectedItems picks the keys, either from a single VIEWIDX value or from a
 * check array matched against the rows sorted by VIEWIDX. Each drawer loads the rows for its key
 * and splits the C506 text into two parts up front. It then adjusts or hides fields during drawing
 * through the JokenPrint callback.
 */
using System.Data;
using Microsoft.VisualBasic;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// 本人以外の分（総合）
	/// </summary>
	class PrintKZDAZA : PrintClass
	{
        public PrintKZDAZA(string id_, DataManager dm_) : base(id_, dm_) { }

        /// <summary>
        /// 区別のためのキーで印刷するデータを指定
        /// </summary> 
        public override void SetSelectedItems(int item_)
        {
            Shotoku35Drawer dia = new Shotoku35Drawer(this.ID, "ShotokuPrn35.dll", this.DataManager);
            dia.SetDataRows(item_);
            this.drawClasses.Add(dia);
        }
        /// <summary>
        /// 印刷する個別一覧とのチェック対応で印刷するデータを指定
        /// </summary> 
        public override void SetSelectedItems(bool[] items_)
        {
            // An empty check array still prints one form, for VIEWIDX 1.
            if (items_.Length > 0)
            {
                // Sorting by VIEWIDX lines up position i of items_ with the i-th row, so items_
                // must not be longer than the number of rows or dr[i] throws.
                DataRow[] dr = this.DataManager.T.Tables["KZDAIZ1"].Select("", "VIEWIDX");
                for (int i = 0; i < items_.Length; i++)
                {
                    if (items_[i])
                    {
                        Shotoku35Drawer dia = new Shotoku35Drawer(this.ID, "ShotokuPrn35.dll", this.DataManager);
                        // The cast requires VIEWIDX to hold a boxed int.
                        dia.SetDataRows((int)dr[i]["VIEWIDX"]);
                        this.drawClasses.Add(dia);
                    }
                }
            }
            else
            {
                Shotoku35Drawer dia = new Shotoku35Drawer(this.ID, "ShotokuPrn35.dll", this.DataManager);
                dia.SetDataRows(1);
                this.drawClasses.Add(dia);
            }
        }

        /// <summary>
        /// One drawer stands for one form and holds the rows of a single VIEWIDX in DataRows[0].
        /// </summary>
        class Shotoku35Drawer : DrawClass
        {
            /// <summary>
            /// Holds the C506 text split by DivideIninjyoText: index 0 for the upper line, index 1
            /// for the rest.
            /// </summary>
            string[] ininjyoText;

            public Shotoku35Drawer(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                // JokenPrint must be hooked up here so that every field passes through it before
                // it is drawn.
                this.onJudgeJyoken += new judgeJyoken(JokenPrint);
            }

            /// <summary>
            /// 印刷用データをセットする
            /// </summary>
            /// <param name="viewIdx_"></param>
            public void SetDataRows(int viewIdx_)
            {
                this.DataRows = new DataRow[1][];
                // The filter can match several rows, and recno_ in JokenPrint indexes into this
                // same array.
                this.DataRows[0] = this.DataManager.T.Tables["KZDAIZ1"].Select(string.Format("VIEWIDX = '{0}'", viewIdx_));
                // With no matching row, both text parts end up empty instead of failing.
                string renrakusaki = this.DataRows[0].Length > 0 ? (string)this.DataRows[0][0]["C506"] : "" ;
                this.ininjyoText = DivideIninjyoText(renrakusaki);
            }

            /// <summary>
            /// 条件判定される
            /// </summary>
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "X_SEIRIBANGO":
                        // Converts the text to full-width characters.
                        outrec_.Text[0] = Strings.StrConv(outrec_.Text[0], Microsoft.VisualBasic.VbStrConv.Wide, 0);
                        break;
                    case "KZDAIZ_D_1_C8":
                        Utility.ZeirishiAddressStringAdjust(ref outrec_, 48);
                        break;
                    case "KZDAIZ_D_1_C203":
                    case "KZDAIZ_D_1_C207":
                    case "KZDAIZ_D_1_C212":
                    case "KZDAIZ_D_1_C218":
                    case "KZDAIZ_D_1_C223":
                    case "KZDAIZ_D_1_C229":
                    case "KZDAIZ_D_1_C234":
                    case "KZDAIZ_D_1_C254":
                    case "KZDAIZ_D_1_C262":
                    case "KZDAIZ_D_1_C270":
                        // Each of these columns is passed through Utility.GengoFromShort before
                        // printing.
                        outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                        break;
                    case "KZDAIZ_D_1_C506":
                        // C509 must hold a boxed byte, and the field prints only when that value
                        // is 0.
                        outrec_.IsPrint = (byte)this.DataRows[0][recno_]["C509"] == 0;
                        if (outrec_.IsPrint)
                        {
                            // A field marked 上段 gets the first 40-unit part, and any other marking
                            // gets the remainder.
                            outrec_.Text[0] = outrec_.Jyoken.個別判定要素.ToString() == "上段" ? this.ininjyoText[0] : this.ininjyoText[1];
                        }
                        break;
                }
                // This switch runs after the first one for every field. When both match, the
                // IsPrint set here replaces the earlier value.
                switch (outrec_.Jyoken.個別判定要素.ToString())
                {
                    // Cases 1, 2 and 3 test columns C251, C259 and C267 in turn, so each slot
                    // shows only for its own tax kinds.
                    case "相続開始1":
                        outrec_.IsPrint = (string)DataRows[0][recno_]["C251"] == "相続税";
                        break;
                    case "相続開始2":
                        outrec_.IsPrint = (string)DataRows[0][recno_]["C259"] == "相続税";
                        break;
                    case "相続開始3":
                        outrec_.IsPrint = (string)DataRows[0][recno_]["C267"] == "相続税";
                        break;
                    case "年分1":
                        outrec_.IsPrint = (string)DataRows[0][recno_]["C251"] == "贈与税" || (string)DataRows[0][recno_]["C251"] == "法定調書";
                        break;
                    case "年分2":
                        outrec_.IsPrint = (string)DataRows[0][recno_]["C259"] == "贈与税" || (string)DataRows[0][recno_]["C259"] == "法定調書";
                        break;
                    case "年分3":
                        outrec_.IsPrint = (string)DataRows[0][recno_]["C267"] == "贈与税" || (string)DataRows[0][recno_]["C267"] == "法定調書";
                        break;
                    case "月分1":
                        outrec_.IsPrint = (string)DataRows[0][recno_]["C251"] == "酒税" ||
                                           (string)DataRows[0][recno_]["C251"] == "揮発油税及び地方揮発油税" ||
                                           (string)DataRows[0][recno_]["C251"] == "石油ガス税" ||
                                           (string)DataRows[0][recno_]["C251"] == "たばこ税及びたばこ特別税" ||
                                           (string)DataRows[0][recno_]["C251"] == "石油石炭税" ||
                                           (string)DataRows[0][recno_]["C251"] == "航空機燃料税";
                        break;
                    case "月分2":
                        outrec_.IsPrint = (string)DataRows[0][recno_]["C259"] == "酒税" ||
                                           (string)DataRows[0][recno_]["C259"] == "揮発油税及び地方揮発油税" ||
                                           (string)DataRows[0][recno_]["C259"] == "石油ガス税" ||
                                           (string)DataRows[0][recno_]["C259"] == "たばこ税及びたばこ特別税" ||
                                           (string)DataRows[0][recno_]["C259"] == "石油石炭税" ||
                                           (string)DataRows[0][recno_]["C259"] == "航空機燃料税";
                        break;
                    case "月分3":
                        outrec_.IsPrint = (string)DataRows[0][recno_]["C267"] == "酒税" ||
                                           (string)DataRows[0][recno_]["C267"] == "揮発油税及び地方揮発油税" ||
                                           (string)DataRows[0][recno_]["C267"] == "石油ガス税" ||
                                           (string)DataRows[0][recno_]["C267"] == "たばこ税及びたばこ特別税" ||
                                           (string)DataRows[0][recno_]["C267"] == "石油石炭税" ||
                                           (string)DataRows[0][recno_]["C267"] == "航空機燃料税";
                        break;
                }
            }

            /// <summary>
            /// Measures the string character by character: a half-width character counts 1 and any
            /// other counts 2. Characters whose running total stays within 40 go to st[0]. Because
            /// the total only grows, every character after the first overflow goes to st[1].
            /// Example: 25 full-width characters reach 40 at the 20th, so 20 go to st[0] and 5 go
            /// to st[1].
            /// </summary>
            private string[] DivideIninjyoText(string value_)
            {
                string[] st = new string[] { "", "" };
                int count = 0;
                for (int i = 0; i < value_.Length; i++)
                {
                    count += Lambda.Controls.Row.IsHalfWidth(value_[i].ToString()) ? 1 : 2;
                    // A full-width character that would take the total from 39 to 41 moves to the
                    // second part. The first part can therefore come out one unit short of 40.
                    if (count <= 40)
                    {
                        st[0] += value_[i].ToString();
                    }
                    else
                    {
                        st[1] += value_[i].ToString();
                    }
                }
                return st;
            }
        }
    }
}
