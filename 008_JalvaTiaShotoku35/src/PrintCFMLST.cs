/*
 * Builds the print job for the マイナンバー registration check list. It always adds one draw pass over
 * the id_ table first. It then adds a pass over id_ + "_2" and one over id_ + "_1" when the
 * DataSet holds them, in that order. Each DrawCFMLST pass loads its rows sorted by VIEWIDX. The
 * shared JokenPrint handler then formats fields and shows or hides header, title and page fields
 * by the CFMLST kind the pass was built for.
 */
using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;
using System.Text.RegularExpressions;

namespace JalvaTia.Shotoku35
{
    class PrintCFMLST : PrintClass
    {
        public DataSet datasetManager;
        public PrintCFMLST(string id_, DataSet ds_, DataManager dm_, InjiSetteiItemCFMLST item_)
            : base(id_, ds_)
        {
            // The 基本情報 pass is added unconditionally, so drawClasses[0] exists for each
            // TargetFlags cast below.
            drawClasses.Add(new DrawCFMLST(id_, "ShotokuPrn35.dll", ds_, dm_, item_, CFMLST.基本情報));
            ((DrawClass)drawClasses[0]).TargetFlags = 1;
            // Tables.IndexOf returns -1 when no table has that name, so the 退職 pass is added only
            // if an id_ + "_2" table exists; its constructor reads that table by name.
            if (ds_.Tables.IndexOf(id_ + "_2") != -1)
            {
                drawClasses.Add(new DrawCFMLST(id_, "ShotokuPrn35.dll", ds_, dm_, item_, CFMLST.退職));
                ((DrawClass)drawClasses[0]).TargetFlags = 1;
            }
            // Same check for the 準確 pass, which reads the id_ + "_1" table.
            if (ds_.Tables.IndexOf(id_ + "_1") != -1)
            {
                drawClasses.Add(new DrawCFMLST(id_, "ShotokuPrn35.dll", ds_, dm_, item_, CFMLST.準確));
                ((DrawClass)drawClasses[0]).TargetFlags = 1;
            }	
        }

        /// <summary>
        /// Chooses which table a DrawCFMLST pass reads (基本情報: ID, 退職: ID_2, 準確: ID_1) and which
        /// header, title and page fields JokenPrint shows.
        /// </summary>
        public enum CFMLST
	    {
            基本情報, 退職, 準確
	    }

        class DrawCFMLST : DrawClass
        {
            InjiSetteiItemCFMLST injiItem;
            private bool _IsJunkaku;
            /// <summary>
            /// Set once in the constructor; JokenPrint reads it for every field to decide
            /// visibility and title text.
            /// </summary>
            CFMLST CFMLST;
            /// <summary>
            /// Reads the ID table and leaves CFMLST at the enum default, which is 基本情報 as the first
            /// member.
            /// </summary>
            public DrawCFMLST(string id_, string printdll_, DataSet ds_, DataManager dm_, InjiSetteiItemCFMLST item_)
                : base(id_, printdll_, ds_)
            {
                this.DataManager = dm_;
                this.injiItem = item_;

                this.DataRows = new DataRow[1][];
                // Select with an empty filter returns every row, ordered here by VIEWIDX;
                // JokenPrint indexes this array with recno_.
                this.DataRows[0] = this.DataSetManager.Tables[this.ID].Select("", "VIEWIDX");
                this.onJudgeJyoken += new judgeJyoken(JokenPrint);
            }

            public DrawCFMLST(string id_, string printdll_, DataSet ds_, DataManager dm_, InjiSetteiItemCFMLST item_, CFMLST CFMLST_)
                : base(id_, printdll_, ds_)
            {
                this.DataManager = dm_;
                this.injiItem = item_;
                this.CFMLST = CFMLST_;
                // Each kind loads one table into DataRows[0]; only the 準確 branch also sets
                // MaxPageNo.
                switch (this.CFMLST)
                {
                    case CFMLST.基本情報:
                        this.DataRows = new DataRow[1][];
                        this.DataRows[0] = this.DataSetManager.Tables[this.ID].Select("", "VIEWIDX");
                        break;
                    case CFMLST.退職:
                        this.DataRows = new DataRow[1][];
                        this.DataRows[0] = this.DataSetManager.Tables[this.ID + "_2"].Select("", "VIEWIDX");
                        break;
                    case CFMLST.準確:
                        int 印刷行数 = 22;
                        this.DataRows = new DataRow[1][];
                        this.DataRows[0] = this.DataSetManager.Tables[this.ID + "_1"].Select("", "VIEWIDX");
                        int 総件数 = this.DataRows[0].Length;
                        if (総件数 > 0)
                        {
                            // Ceiling division at 22 rows per page: 45 rows give (45 + 21) / 22 =
                            // 3 pages and 22 rows give 1. With no rows, MaxPageNo keeps the value
                            // the base class set.
                            this.MaxPageNo = (総件数 + (印刷行数 - 1)) / 印刷行数;
                        }
                        break;
                }
                this.onJudgeJyoken += new judgeJyoken(JokenPrint);
            }

            /// <summary>
            /// Handler on onJudgeJyoken that receives an output record by ref and the index recno_
            /// into DataRows[0]. Switching on the field name, it rewrites text or font or sets
            /// IsPrint; fields not named pass through unchanged.
            /// </summary>
            void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "CFMLST_Mynumber":
                        // Only non-empty, printable numbers are regrouped, and the text needs at
                        // least 12 characters for the Substring calls: 123456789012 becomes 1234
                        // 5678 9012.
                        if (outrec_.Text[0] != "" && outrec_.IsPrint)
                        {
                            string mynumber = outrec_.Text[0];
                            outrec_.Text[0] = string.Format("{0} {1} {2}", mynumber.Substring(0, 4), mynumber.Substring(4, 4), mynumber.Substring(8, 4));
                            // Masking runs after grouping, so with IsPrintMynumber off the example
                            // prints as **** **** **** with the spaces kept.
                            if (this.injiItem.IsPrintMynumber == false)
                                outrec_.Text[0] = Regex.Replace(outrec_.Text[0], "[0-9]", "*");
                        }
                        break;
                    case "CFMLST_DeleteDate":
                        // The deletion date prints only when the current row's Year column is
                        // non-empty.
                        outrec_.IsPrint = this.DataRows[0][recno_]["Year"].ToString() != "";
                        break;
                    case "CFMLST_HeaderShimei":
                        // This header and the 準確 header/title below use opposite tests, so exactly
                        // one of them prints for any kind.
                        outrec_.IsPrint = (this.CFMLST != CFMLST.準確);
                        break;
                    case "CFMLST_HeaderShimeiJunkaku":
                    case "CFMLST_TitleName":
                        outrec_.IsPrint = (this.CFMLST == CFMLST.準確);
                        break;
                    case "CFMLST_TitleKousu":
                        // Page-count fields show only for a 準確 list of more than one page, since
                        // MaxPageNo is computed only in the 準確 branch.
                        outrec_.IsPrint = (this.CFMLST == CFMLST.準確 && this.MaxPageNo > 1);
                        break;
                    case "CFMLST_Title":
                        switch (this.CFMLST)
                        {
                            case CFMLST.退職:
                                outrec_.Text[0] = "マイナンバー登録確認一覧表（退職所得のある配偶者･親族）";
                                // The 退職 title, the longest of the three, is drawn at 6.7 points
                                // in the layout's own font family.
                                outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 6.7f);
                                break;
                            case CFMLST.準確:
                                outrec_.Text[0] = "マイナンバー登録確認一覧表（相続人）";
                                break;
                            default:
                                outrec_.Text[0] = "マイナンバー登録確認一覧表";
                                break;
                        }
                        break;
                    case "CFMLST_Hisouzokunin":
                        outrec_.IsPrint = (this.CFMLST == CFMLST.準確);
                        if (outrec_.IsPrint)
                        {
                            // For 準確 the text comes from the data manager's X_NOZEISHANM item
                            // rather than from the row.
                            outrec_.Text[0] = dm_["X_NOZEISHANM"].S;
                        }
                        break;
                    case "PRINT_PageCur":
                        outrec_.IsPrint = (this.CFMLST == CFMLST.準確 && this.MaxPageNo > 1);
                        if (outrec_.IsPrint) 
                        {
                            outrec_.Text[0] = this.CurPageNo.ToString();
                        }
                        break;
                    case "PRINT_PageSum":
                        outrec_.IsPrint = (this.CFMLST == CFMLST.準確 && this.MaxPageNo > 1);
                        if (outrec_.IsPrint)
                        {
                            outrec_.Text[0] = this.MaxPageNo.ToString();
                        }
                        break;
                }
            }
        }

    }
}
