using System;
using System.IO;
using System.Text;
#if SQL
#else
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;
using System.Globalization;
#endif

namespace JalvaTia.DalreVik
{
    /// <summary>
    /// 小計項目管理クラス
    /// </summary>
    public class SubTotal
    {
        private bool isActived = false; public bool IsActived
        {
            get { return this.isActived; }
            set { this.isActived = value; }
        }
        private string itemName = string.Empty;
        private string fieldName = string.Empty;
        private string titleName = string.Empty;
        /// <summary>文言項目名</summary>
        public string ItemName
        {
            get { return this.itemName; }
            set { this.itemName = value; }
        }
        /// <summary>使用するコントロールのフィールド名</summary>
        public string FieldName
        {
            get { return this.fieldName; }
            set { this.fieldName = value; }
        }
        /// <summary>小計のタイトル名</summary>
        public string TitleName
        {
            get { return this.titleName; }
            set { this.titleName = value; }
        }
        /// <summary>小計項目の順番を指定します</summary>
        private int index = 0; public int Index
        {
            get { return this.index; }
            set { this.index = value; }
        }
        private string text = string.Empty;
        public string Text
        {
            get
            {
                try
                {
                    return IsTop ? PriorValue : this.text;
                }
                finally
                {
                    IsTop = false;
                }
            }
            set { this.text = value; }
        }
        public string TitleText
        {
            get
            {
                if (!string.IsNullOrEmpty(this.TitleName))
                {
                    return this.TitleName;
                }
                else
                {
                    return this.PriorValue + "計";
                }
            }
        }
        private int sameData = 0;   /// <summary>0:なし 1:下線あり 2:下線なし 3:上のデータを表示しない</summary>
        public int SameData
        {
            get { return this.sameData; }
            set { this.sameData = value; }
        }
        private bool isTop = true;  /// <summary>フィールド基点</summary>
        public bool IsTop
        {
            get { return this.isTop; }
            set { this.isTop = value; }
        }
        private string PriorValue = string.Empty;
        public string PreRecordValue
        {
            get { return this.PriorValue; }
        }
        //20:20日基準 30:月基準 32:月初基準 40:年初基準   text(like YYYYMM or YYYYMMDD)
        private int isDate = 0; public int IsDate
        {
            get { return this.isDate; }
            set { this.isDate = value; }
        }
        public string FieldYear
        {
            get { return this.FieldName; }
        }
        public string FieldMonth
        {
            get { return string.Format("C{0}", int.Parse(this.FieldName.Substring(1)) + 1); }
        }
        public string FieldDay
        {
            get { return string.Format("C{0}", int.Parse(this.FieldName.Substring(1)) + 2); }
        }
        public int FieldLength
        {
            get { return fieldLength; }
            set { fieldLength = value; }
        }

        private int fieldLength = 1;
        int dateFrom = 0;
        int dateTo = 0;
        private int _lineCount = 0; public int LineCount
        {
            get { return this._lineCount; }
            set { this._lineCount = value; }
        }
        public bool IsModified(string y_, string m_, string d_)
        {
            if (!this.IsActived)
            {
                return false;
            }
            try
            {
                this.Text = y_;
                int y = int.TryParse(y_, out y) ? Math.Abs(y) : 0;
                int m = int.TryParse(m_, out m) ? Math.Abs(m) : 0;
                int d = int.TryParse(d_, out d) ? Math.Abs(d) : 0;
                int v = (y * 10000) + (m * 100) + d;
                if (string.IsNullOrEmpty(this.PriorValue))
                {
                    switch (this.IsDate)
                    {
                        case 20:            //20:20日基準
                            if (d < 21)
                            {
                                if (m == 1)
                                {
                                    y -= 1;
                                    m = 12;
                                }
                                else
                                {
                                    m -= 1;
                                }
                            }
                            this.dateFrom = (y * 10000) + (m * 100) + 21;
                            if (m >= 12)
                            {
                                y += 1;
                                m = 1;
                            }
                            else
                            {
                                m += 1;
                            }
                            this.dateTo = (y * 10000) + (m * 100) + 20;
                            break;

                        case 30:            //30:月基準
                            this.dateFrom = (y * 10000) + (m * 100) + 1;
                            this.dateTo = (y * 10000) + (m * 100) + 99;
                            break;

                        case 40:            //40:年初基準
                            this.dateFrom = (y * 10000) + 0;
                            this.dateTo = (y * 10000) + 9900 + 99;
                            break;

                        default:
                            this.dateFrom = this.dateTo = v;
                            break;
                    }
                    this.PriorValue = v.Equals(0) ? string.Empty : string.Format("{0}年 {1,2}月", this.ConvertToJapaneseYear(y, m, d), m != 0 ? m.ToString() : "");
                    return false;
                }
                else
                {
                    return this.dateFrom > v || v > this.dateTo;
                }
            }
            finally
            {
                this.IsTop = false;
            }
        }
        private string ConvertToJapaneseYear(int year_, int month_, int day_)
        {
            if (year_ == 0)
            {
                return string.Empty;
            }
            else if (year_ > 9999)
            {
                return year_.ToString();
            }
            else
            {
#if SQL
                return year_.ToString();
#else
                JapaneseCalendar cal = (JapaneseCalendar)HandJapaneseCalendarFormat.FormatInfo.Calendar;
                int m = month_;
                if (m < 1)
                {
                    m = 1;
                }
                else if (m > 12)
                {
                    m = 12;
                }
                int d = day_;
                int daysInMonth = DateTime.DaysInMonth(year_, m);
                if (d < 1)
                {
                    d = 1;
                }
                else if (d > daysInMonth)
                {
                    d = daysInMonth;
                }
                switch (this.IsDate)
                {
                    case 20:            //20:20日基準
                        d = 20;
                        break;
                    case 30:            //30:月基準
                    case 32:            //32:月初基準
                        d = daysInMonth;
                        break;
                    case 40:            //40:年初基準
                        m = 12;
                        d = 31;
                        break;
                }
                DateTime date = new DateTime(year_, m, d);
                string era;
                int year;
                try
                {
                    era = Utility.GengoShortString(cal.GetEra(date));
                    year = cal.GetYear(date);
                }
                catch
                {
                    era = string.Empty;
                    year = year_;
                }
                return string.Format("{0}{1,2}", era, year != 0 ? year.ToString() : "");
#endif
            }
        }
        public bool IsModified(string[] value_)
        {
            if (!this.IsActived)
            {
                return false;
            }
            string q = string.Empty;
            foreach (string b in value_)
            {
                q += b;
            }
            if (string.IsNullOrEmpty(this.PriorValue))
            {
                this.PriorValue = q;
                this.Text = value_[0];
                return false;
            }
            else if (q.Equals(this.PriorValue))
            {
                if (this.IsTop)
                {
                    this.Text = value_[0];
                }
                else if (this.IsDate.Equals(0))
                {
                    switch (this.SameData)
                    {
                        case 1:
                        case 2:
                            this.Text = this.SameData == 1 ? "〃" : "同上";
                            int sameLen = this.SameData == 1 ? 2 : 4;
                            int indentLen = 0;
                            if (value_[0].IndexOf("\r\n") != -1)
                            {
                                StringReader srdr_col = new StringReader(value_[0]);
                                string s = string.Empty;
                                if (this.LineCount > 0)
                                {
                                    int lines = 0;
                                    string tmp = string.Empty;
                                    while ((s = srdr_col.ReadLine()) != null)
                                    {
                                        tmp = s;
                                        lines++;
                                    }
                                    indentLen = (lines - 1) * this.LineCount + (Encoding.GetEncoding("Shift_JIS").GetByteCount(tmp) - sameLen);
                                }
                                else
                                {
                                    int len = 0;
                                    while ((s = srdr_col.ReadLine()) != null)
                                    {
                                        len = Encoding.GetEncoding("Shift_JIS").GetByteCount(s) - sameLen;
                                        if (indentLen < len)
                                        {
                                            indentLen = len;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (this.LineCount < 0)
                                {
                                    indentLen = Encoding.GetEncoding("Shift_JIS").GetByteCount(value_[0]) >= 12? 12 - sameLen:Encoding.GetEncoding("Shift_JIS").GetByteCount(value_[0]) - sameLen;
                                }
                                else
                                {
                                    indentLen = Encoding.GetEncoding("Shift_JIS").GetByteCount(value_[0]) - sameLen;
                                }
                            }
                            if (indentLen > 0)
                            {
                                this.Text = this.Text.PadLeft((indentLen + sameLen) / 2);
                            }
                            this.LineCount = 0;
                            break;
                        case 3:
                            this.Text = string.Empty;
                            break;
                        default:
                            this.Text = value_[0];
                            break;
                    }
                }
                else
                {
                    this.Text = value_[0];
                }
                return false;
            }
            else
            {
                return true;
            }
        }
        public bool IsModified(string value_)
        {
            return this.IsModified(new string[] { value_ });
        }
        public void Reset(int index_)
        {
            this.Index = index_;
            this.PriorValue = this.Text = string.Empty;
            this.IsTop = true;
        }
    }
}
