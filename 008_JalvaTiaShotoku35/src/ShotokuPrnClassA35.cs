using System.Data;
using Microsoft.VisualBasic;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35
{
    internal class PrintKKIHON : PrintClass
    {
        /// <summary>
        /// Only one drawer is registered here, built with the same id and DataManager as the print
        /// class; it is stored in drawClasses, the list of DrawClass entries that this print class
        /// fills.
        /// </summary>
        public PrintKKIHON(string id_, DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawK01000(id_, "ShotokuPrn35.dll", dm_));
        }

        /// <summary>
        /// 基本情報
        /// </summary>
        private class DrawK01000 : DrawClass
        {
            public DrawK01000(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                // Subscribing in the constructor means every output record this drawer judges
                // passes through JyokenPrint. That handler gets the record by ref and can
                // overwrite Text[0].
                this.onJudgeJyoken += JyokenPrint;
            }
            
            /// <summary>
            /// The switch covers exact field names. The IndexOf checks after it match fields by
            /// prefix and rewrite Text[0] from the value held in dm_, not from the text already in
            /// the record. No name in the switch contains any of those prefixes, so the two stages
            /// never act on the same field.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                string fieldName = outrec_.FieldName.ToString();
                switch (fieldName)
                {
                    case "KKIHON_T_1_15_1":
                        // Only a stored value of 1 gives the first label; any other value,
                        // including 0, gives the second.
                        outrec_.Text[0] = dm_[outrec_.FieldName.ToString()].I == 1 ? "女" : "男";
                        break;
                    case "KKIHON_T_1_22_1":
                        switch (dm_[outrec_.FieldName.ToString()].I)
                        {
                            case 1:
                                outrec_.Text[0] = "一般";
                                break;
                            case 2:
                                outrec_.Text[0] = "分離";
                                break;
                            case 3:
                                // Code 3 is refined by a second field, X_KKIHON_T_1_22_1. The
                                // longer label is used only when that field equals 4.
                                if (dm_["X_KKIHON_T_1_22_1"].I == 4)
                                    outrec_.Text[0] = "損失震災";
                                else
                                    outrec_.Text[0] = "損失";
                                break;
                            default:
                                // Any code other than 1, 2 or 3 clears the text, so nothing prints
                                // for this field.
                                outrec_.Text[0] = string.Empty;
                                break;
                        }
                        break;
                    case "KKIHON_T_1_23_1":
                        outrec_.Text[0] = dm_[outrec_.FieldName.ToString()].I == 1 ? "白色" : "青色";
                        break;
                    case "KKIHON_T_1_26_1":
                        outrec_.Text[0] = dm_[outrec_.FieldName.ToString()].I == 1 ? "切り上げ" : "切り捨て";
                        break;
                }

                // The prefix may appear anywhere in the name, so every numbered field such as
                // KKIHON_T_2_17_1 or KKIHON_T_2_17_5 is handled. Each one gets its label only when
                // its value is 1; otherwise it gets an empty string.
                if (fieldName.IndexOf("KKIHON_T_2_17_") != -1)
                {
                    outrec_.Text[0] = dm_[outrec_.FieldName.ToString()].I == 1 ? "調整" : "";
                }
                if (fieldName.IndexOf("KKIHON_T_2_21_") != -1)
                {
                    outrec_.Text[0] = dm_[outrec_.FieldName.ToString()].I == 1 ? "対象外" : "";
                }
                if (fieldName.IndexOf("KKIHON_T_2_7_") != -1)
                {
                    // Only the two listed string values are changed. For any other value, Text[0]
                    // keeps the text the record already had.
                    if (dm_[outrec_.FieldName.ToString()].S == "国外(年調あり)" || dm_[outrec_.FieldName.ToString()].S == "国外(年調なし)")
                    {
                        // The companion field name is built from the suffix 要素３ of the current
                        // field name, so each KKIHON_T_2_7_ field reads its matching
                        // KKIHON_T_2_23_ field.
                        outrec_.Text[0] = dm_[outrec_.FieldName.ToString()].S + dm_["KKIHON_T_2_23_" + outrec_.FieldName.要素３].S;
                    }
                }
            }
        }
    }

    internal class PrintKZDAIN : PrintClass
    {
        public PrintKZDAIN(string id_, DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawKZDAIN(id_, "ShotokuPrn35.dll", dm_));
        }

        private class DrawKZDAIN : DrawClass
        {
            public DrawKZDAIN(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += JokenPrint;
            }
            
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                string fieldName = outrec_.FieldName.ToString();
                switch (fieldName)
                {
                    case "X_SEIRIBANGO":
                        // StrConv with VbStrConv.Wide turns narrow characters into their
                        // full-width forms, so the number prints in full-width characters.
                        outrec_.Text[0] = Strings.StrConv(outrec_.Text[0], VbStrConv.Wide);
                        break;
                    // 国税の住所とフリガナ
                    case "KZDAIR_T_1_1_8":
                        // The record is passed by ref, so the helper changes it in place. The
                        // argument 48 is the same in every drawer in this file.
                        Utility.ZeirishiAddressStringAdjust(ref outrec_, 48);
                        break;
                    // 年月日
                    case "KZDAIR_T_5_1_102":
                    case "KZDAIR_T_5_2_102":
                    case "KZDAIR_T_5_2_106":
                    case "KZDAIR_T_5_3_102":
                    case "KZDAIR_T_5_3_106":
                    case "KZDAIR_T_5_4_102":
                    case "KZDAIR_T_5_4_106":
                        // The current printed text, not the value in dm_, is passed through
                        // GengoFromShort and written back.
                        outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                        break;
                }
            }
        }
    }

    internal class PrintKZTMP1 : PrintClass
    {
        public PrintKZTMP1(string id_, DataManager dm_) : base(id_, dm_)
        {
            // ID keeps only the first six characters of id_, so id_ must be at least six
            // characters long or Substring throws. The three drawers that follow are always added,
            // under ID, ID_1 and ID_2.
            ID = id_.Substring(0, 6);

            drawClasses.Add(new DrawKZTMP1(ID, "ShotokuPrn35.dll", dm_));
            drawClasses.Add(new DrawKZTMP1(ID + "_1", "ShotokuPrn35.dll", dm_));
            drawClasses.Add(new DrawKZTMP1(ID + "_2", "ShotokuPrn35.dll", dm_));

            // The fourth page depends on the T_6 and T_7 field pairs at cell (1,1) and at every
            // cell (i,j) with i from 1 to 3 and j from 2 to 3, which is 14 fields in all. Cells
            // (2,1) and (3,1) are never read. The break leaves only the inner loop, but once
            // issued is true it never turns back to false.
            bool issued = !string.IsNullOrEmpty(dm_[$"{ID}_T_6_1_1"].S) || !string.IsNullOrEmpty(dm_[$"{ID}_T_7_1_1"].S);
            for (int i = 1; i <= 3; i++)
            {
                for (int j = 2; j <= 3; j++)
                {
                    if (!string.IsNullOrEmpty(dm_[$"{ID}_T_6_{i}_{j}"].S) || !string.IsNullOrEmpty(dm_[$"{ID}_T_7_{i}_{j}"].S))
                    {
                        issued = true;
                        break;
                    }
                }
            }
            if (issued)
            {
                // The ID_3 page is added only when at least one of those fields is non-empty.
                drawClasses.Add(new DrawKZTMP1(ID + "_3", "ShotokuPrn35.dll", dm_));
            }
        }

        private class DrawKZTMP1 : DrawClass
        {
            public DrawKZTMP1(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += JokenPrint;
            }
            
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Both KZTMP1 and KZTMP2 names are listed, so this drawer works whichever
                // six-character prefix ID ends up with.
                switch (outrec_.FieldName.ToString())
                {
                    case "X_SEIRIBANGO":
                        outrec_.Text[0] = Strings.StrConv(outrec_.Text[0], VbStrConv.Wide);
                        break;
                    // 国税の住所とフリガナ
                    case "KZTMP1_T_1_1_16":
                    case "KZTMP1_T_1_1_21":
                    case "KZTMP2_T_1_1_16":
                    case "KZTMP2_T_1_1_21":
                        Utility.ZeirishiAddressStringAdjust(ref outrec_, 48);
                        break;
                    // 年月日
                    case "KZTMP1_T_1_1_103":
                    case "KZTMP1_T_1_1_105":
                    case "KZTMP1_T_1_1_109":
                    case "KZTMP2_T_1_1_103":
                    case "KZTMP2_T_1_1_105":
                    case "KZTMP2_T_1_1_109":
                        outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                        break;
                }
            }
        }
    }

    internal class PrintKZTMZ : PrintClass
    {
        public PrintKZTMZ(string id_, DataManager dm_) : base(id_, dm_)
        {
            // The constructor adds no drawers. drawClasses stays empty until one of the
            // SetSelectedItems overloads runs.
            ID = id_.Substring(0, 6);
        }
        
        /// <summary>
        /// VIEWIDX_の値に相当するレコードに
        /// 給料支払額（金額）がセットされているかどうかを判定
        /// </summary>
        private bool IsExistData(int item_)
        {
            // The result is true when a row with the given VIEWIDX exists and any of the 14 listed
            // columns in the first such row is non-empty. With no matching row the result is
            // false.
            bool existData = false;

            try
            {
                string[] checkField = { "C602", "C604", "C605", "C607", "C608", "C610", "C611",
                                        "C702", "C704", "C705", "C707", "C708", "C710", "C711", };

                // The table name is ID plus "1", for example KZTMZ11 for KZTMZ1, the same table
                // SetDataRows reads. For item_ 3 the filter is VIEWIDX = '3'.
                DataRow[] rows = base.DataManager.T.Tables[ID + "1"].Select(string.Format("VIEWIDX = '{0}'", item_));
                if (rows.Length != 0)
                {
                    foreach (string c in checkField)
                    {
                        if (!string.IsNullOrEmpty((string)rows[0][c]))
                        {
                            existData = true;
                            break;
                        }
                    }
                }
            }
            catch
            {
                // Any exception counts as data being present, so the page is kept. This covers a
                // missing table or column, or a DBNull value that fails the string cast.
                existData = true;
            }

            return existData;
        }
        
        public override void SetSelectedItems(int item_)
        {
            // These are the four page ids, in print order. Only the last one, ID_3, depends on
            // data.
            string[] zeirishiIDs = {
                ID,
                string.Format("{0}_1", ID),
                string.Format("{0}_2", ID),
                string.Format("{0}_3", ID),
            };
            foreach (var id in zeirishiIDs)
            {
                // Only the exact ids KZTMZ1_3 and KZTMZ2_3 are conditional. For them, draw stays
                // null when IsExistData finds no amounts, and the page is skipped.
                DrawKZTMZ draw = null;
                // 扶養家族一覧が不要
                if (id == "KZTMZ1_3" || id == "KZTMZ2_3")
                {
                    // 支払が存在する場合
                    if (IsExistData(item_))
                    {
                        draw = new DrawKZTMZ(id, "ShotokuPrn35.dll", base.DataManager);
                    }
                }
                else
                {
                    draw = new DrawKZTMZ(id, "ShotokuPrn35.dll", base.DataManager);
                }

                if (draw != null)
                {
                    // Each drawer is bound to the rows of this VIEWIDX before it is added to the
                    // list.
                    draw.SetDataRows(item_);
                    drawClasses.Add(draw);
                }
            }
        }

        public override void SetSelectedItems(bool[] items_)
        {
            string[] zeirishiIDs = {
                ID,
                string.Format("{0}_1", ID),
                string.Format("{0}_2", ID),
                string.Format("{0}_3", ID),
            };
            // items_ is a mask by position. Entry i refers to the i-th row in ascending VIEWIDX
            // order, so items_ must not be longer than the row count. For example, with rows whose
            // VIEWIDX values are 5, 2 and 9, the mask {false, true, true} prints records 5 and 9.
            // Each gets up to four pages, kept together per record.
            if (items_.Length != 0)
            {
                // An empty filter returns every row, and the second argument sorts the rows
                // ascending by VIEWIDX.
                DataRow[] viewIdxRows = DataManager.T.Tables[ID + "1"].Select("", "VIEWIDX");

                for (int i = 0; i < items_.Length; i++)
                {
                    if (items_[i])
                    {
                        // The cast requires the VIEWIDX column to hold int values.
                        int viewIdx = (int)viewIdxRows[i]["VIEWIDX"];

                        foreach (var id in zeirishiIDs)
                        {
                            DrawKZTMZ draw = null;
                            // 扶養家族一覧が不要
                            if (id == "KZTMZ1_3" || id == "KZTMZ2_3")
                            {
                                if (IsExistData(viewIdx))
                                {
                                    draw = new DrawKZTMZ(id, "ShotokuPrn35.dll", base.DataManager);
                                }
                            }
                            else
                            {
                                draw = new DrawKZTMZ(id, "ShotokuPrn35.dll", base.DataManager);
                            }
                            if (draw != null)
                            {
                                draw.SetDataRows(viewIdx);
                                drawClasses.Add(draw);
                            }
                        }
                    }
                }
            }
            else
            {
                // With an empty mask, three pages are bound to VIEWIDX 1. The ID_3 page is skipped
                // without checking for data.
                foreach (string id in zeirishiIDs)
                {
                    if (id == "KZTMZ1_3" || id == "KZTMZ2_3")
                    {
                        continue;
                    }
                    var draw = new DrawKZTMZ(id, "ShotokuPrn35.dll", base.DataManager);
                    draw.SetDataRows(1);
                    drawClasses.Add(draw);
                }
            }
        }

        private class DrawKZTMZ : DrawClass
        {
            public DrawKZTMZ(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += JokenPrint;
            }
            
            public void SetDataRows(int viewIdx_)
            {
                // Any ID that does not contain KZTMZ1, including every KZTMZ2 page, reads KZTMZ21.
                var tableID = ID.IndexOf("KZTMZ1") >= 0 ? "KZTMZ11" : "KZTMZ21";
                // DataRows holds one slot containing the matching rows. That slot is an empty
                // array when no row has this VIEWIDX.
                DataRows = new DataRow[1][];
                DataRows[0] = DataManager.T.Tables[tableID].Select(string.Format("VIEWIDX = '{0}'", viewIdx_));
            }
            
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "X_SEIRIBANGO":
                        outrec_.Text[0] = Strings.StrConv(outrec_.Text[0], VbStrConv.Wide);
                        break;
                    // 国税の住所とフリガナ
                    case "KZTMZ1_D_1_C24":
                    case "KZTMZ1_D_1_C29":
                    case "KZTMZ2_D_1_C24":
                    case "KZTMZ2_D_1_C29":
                        Utility.ZeirishiAddressStringAdjust(ref outrec_, 48);
                        break;
                    // 年月日
                    case "KZTMZ1_D_1_C4":
                    case "KZTMZ1_D_1_C7":
                    case "KZTMZ1_D_1_C12":
                    case "KZTMZ2_D_1_C4":
                    case "KZTMZ2_D_1_C7":
                    case "KZTMZ2_D_1_C12":
                        outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                        break;
                }
            }
        }
    }

    internal class PrintKZDAIA : PrintClass
    {
        public PrintKZDAIA(string id_, DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawKZDAIA(id_, "ShotokuPrn35.dll", dm_));
        }

        private class DrawKZDAIA : DrawClass
        {
            public DrawKZDAIA(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += JokenPrint;
                // The text is split once, at construction. JokenPrint later reads these two parts,
                // so a change to KZDAIR_T_8_1_6 in dm_ after construction does not show up in
                // print.
                ininjyoText = DivideIninjyoText(dm_["KZDAIR_T_8_1_6"].S);
            }
            
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                string fieldName = outrec_.FieldName.ToString();
                switch (fieldName)
                {
                    case "X_SEIRIBANGO":
                        outrec_.Text[0] = Strings.StrConv(outrec_.Text[0], VbStrConv.Wide);
                        break;
                    // 国税の住所とフリガナ
                    case "KZDAIR_T_1_1_8":
                        Utility.ZeirishiAddressStringAdjust(ref outrec_, 48);
                        break;
                    // 年月日
                    case "KZDAIR_T_5_1_102":
                    case "KZDAIR_T_5_2_102":
                    case "KZDAIR_T_5_2_106":
                    case "KZDAIR_T_5_3_102":
                    case "KZDAIR_T_5_3_106":
                    case "KZDAIR_T_5_4_102":
                    case "KZDAIR_T_5_4_106":
                    case "KZDAIR_T_5_9_102":
                    case "KZDAIR_T_5_10_102":
                    case "KZDAIR_T_5_11_102":
                        outrec_.Text[0] = Utility.GengoFromShort(outrec_.Text[0]);
                        break;
                    // 印刷要否
                    case "KZDAIR_T_8_1_6":
                        // The field prints only when KZDAIR_T_8_1_9 is 0. A record marked 上段 gets
                        // the first part; every other record gets the remainder.
                        outrec_.IsPrint = dm_["KZDAIR_T_8_1_9"].I == 0;
                        if (outrec_.IsPrint)
                        {
                            outrec_.Text[0] = outrec_.Jyoken.個別判定要素.ToString() == "上段" ? ininjyoText[0] : ininjyoText[1];
                        }
                        break;
                }
                // This second switch runs for every field after the first one. It is keyed on
                // 個別判定要素 rather than on the field name, and its assignment to IsPrint replaces any
                // value set above. The tax-type field is chosen by 要素２; for example, 要素２ 3 reads
                // KZDAIR_T_5_3_11. Records with any other 個別判定要素 keep their IsPrint.
                switch (outrec_.Jyoken.個別判定要素.ToString())
                {
                    // 相続開始
                    case "相続開始":
                        outrec_.IsPrint = dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S == "相続税";
                        break;
                    // 年分
                    case "年分":
                        outrec_.IsPrint = dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S == "贈与税" ||
                                          dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S == "法定調書";
                        break;
                    // 月分
                    case "月分":
                        outrec_.IsPrint = dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S == "酒税" || 
                                          dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S == "揮発油税及び地方揮発油税" ||
                                          dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S == "石油ガス税" ||
                                          dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S == "たばこ税及びたばこ特別税" ||
                                          dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S == "石油石炭税" ||
                                          dm_["KZDAIR_T_5_" + outrec_.FieldName.要素２ + "_11"].S == "航空機燃料税";
                        break;
                }
            }

            private string[] ininjyoText;

            /// <summary>
            /// Half-width characters count 1 and all others count 2, against a budget of 40.
            /// Because the count only grows, every character after the first one that goes past 40
            /// lands in the second part, even half-width ones. For example, 25 full-width
            /// characters split into 20 and 5. As another example, 39 half-width characters
            /// followed by a full-width one (41) put that full-width character in the second part.
            /// An empty value gives two empty parts.
            /// </summary>
            private string[] DivideIninjyoText(string value_)
            {
                string part_1st = "";
                string part_2nd = "";
                int byteLength = 0;

                for (int i = 0; i < value_.Length; i++)
                {
                    byteLength += Row.IsHalfWidth(value_[i].ToString()) ? 1 : 2;
                    if (byteLength <= 40)
                    {
                        part_1st += value_[i].ToString();
                    }
                    else
                    {
                        part_2nd += value_[i].ToString();
                    }
                }
                return new string[] { part_1st, part_2nd };
            }
        }
    }
}
