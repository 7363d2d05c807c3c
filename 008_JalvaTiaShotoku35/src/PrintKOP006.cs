/*
 * Prints a list from the id_ table at 20 records per page, sorted by VIEWIDX. The single
 * DrawKOP006 pass fixes its page count at construction. Its JokenPrint handler trims the address
 * to one 34-byte line and splits a long name over two 34-byte lines. It also groups 13-character
 * numbers as 1-4-4-4 and fills the page counters.
 */
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35
{
    class PrintKOP006 : PrintClass
    {
        public DataSet datasetManager;
        public PrintKOP006(string id_, DataSet ds_, DataManager dm_)
            : base(id_, ds_)
        {
            this.drawClasses.Add(new DrawKOP006(id_, "ShotokuPrn35.dll", ds_, dm_));
            ((DrawClass)this.drawClasses[0]).TargetFlags = 4;
        }

        class DrawKOP006 : DrawClass
        {
            public DrawKOP006(string id_, string printdll_, DataSet ds_, DataManager dm_)
                : base(id_, printdll_, ds_)
            {
                this.DataManager = dm_;
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = this.DataSetManager.Tables[this.ID].Select("", "VIEWIDX");
                int 印刷行数 = 20;
                int 総件数 = this.DataRows[0].Length;
                if (総件数 > 0)
                {
                    // Ceiling division at 20 rows per page: 41 records give (41 + 19) / 20 = 3
                    // pages. With no records MaxPageNo keeps the base value.
                    this.MaxPageNo = (総件数 + (印刷行数 - 1)) / 印刷行数; ;
                }
                this.onJudgeJyoken += new judgeJyoken(JokenPrint);
            }

            void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "KOP006_T_2_1_1":		//住所
                        // Byte size is measured by ShotokuUtility.GetStringByteSize; text over 34
                        // is cut after the last character that still fits.
                        if (ShotokuUtility.GetStringByteSize(outrec_.Text[0]) > 34)
                            outrec_.Text[0] = this.CutPrintText(outrec_.Text[0], 34);
                        break;
                    case "KOP006_T_4_1_1":		//氏名
                        // Names over 68 bytes become two lines of at most 34 bytes each, and
                        // anything past the second line is dropped; shorter names are left as they
                        // are.
                        if (ShotokuUtility.GetStringByteSize(outrec_.Text[0]) > 34 * 2)
                        {
                            outrec_.Text = this.CutPrintMultiText(outrec_.Text[0], 34);
                        }
                        break;
                    case "KOP006_T_7_1_1":		//マイナンバー
                        string mynumber = outrec_.Text[0];
                        // Expects at least 13 characters: 1234567890123 prints as 1 2345 6789
                        // 0123.
                        outrec_.Text[0] = string.Format("{0} {1} {2} {3}", mynumber.Substring(0, 1), mynumber.Substring(1, 4), mynumber.Substring(5, 4), mynumber.Substring(9, 4));
                        break;
                    case "KOP006_WML00060":
                        // This field reads the current row's WML00060 column directly instead of
                        // the field text, and the cast requires a string value there.
                        string mynumber2 = (string)this.DataRows[0][recno_]["WML00060"];
                        outrec_.Text[0] = string.Format("{0} {1} {2} {3}", mynumber2.Substring(0, 1), mynumber2.Substring(1, 4), mynumber2.Substring(5, 4), mynumber2.Substring(9, 4));
                        break;
                    case "PRINT_PageCur":
                        outrec_.Text[0] = this.CurPageNo.ToString();
                        break;
                    case "PRINT_PageSum":
                        outrec_.Text[0] = this.MaxPageNo.ToString ();
                        break;
                }
            }

            /// <summary>
            /// Greedy prefix: appends characters one at a time and stops before the one that would
            /// push the byte size past byte_. An empty input returns an empty string.
            /// </summary>
            string CutPrintText(string value_, int byte_)
            {
                string tmp = "";
                for (int i = 0; i < value_.Length; i++)
                {
                    if (ShotokuUtility.GetStringByteSize(tmp + value_[i]) > byte_)
                        break;
                    tmp += value_[i];
                }
                return tmp;
            }

            /// <summary>
            /// Fills the first line like CutPrintText and records the index of the first character
            /// that did not fit, then fills the second line from that index. The caller passes only
            /// text over twice byte_, so the first loop always stops early.
            /// </summary>
            string[] CutPrintMultiText(string value_, int byte_)
            {
                string[] tmp = new string[2];
                int no = 0;
                for (int i = 0; i < value_.Length; i++)
                {
                    if (ShotokuUtility.GetStringByteSize(tmp[0] + value_[i]) > byte_)
                    {
                        no = i;
                        break;
                    }
                    tmp[0] += value_[i];
                }
                for (int i = no; i < value_.Length; i++)
                {
                    if (ShotokuUtility.GetStringByteSize(tmp[1] + value_[i]) > byte_)
                        break;
                    tmp[1] += value_[i];
                }
                return tmp;
            }
        }
    }
}
