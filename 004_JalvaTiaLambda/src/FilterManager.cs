/*
 * Decides whether a MahoujinData record passes a filter the user has chosen. FilterManager holds a
 * serializable list of FilterItem objects and one current item chosen with Select. Its Check
 * passes every record while no item is selected, and otherwise hands the record to that item. A
 * FilterItem ANDs its enabled FilterDetail conditions in list order and then lets an optional
 * AddCheck handler decide. Each FilterDetail reads one IT value through ItItem and tests it as a
 * regex, an int, a date, an era-based number, a version or a decimal range. A MinValue-style
 * sentinel on a bound leaves that side open, and any exception during a check counts as a failed
 * match.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using JalvaTia.VelsaLia;
using System.Text.RegularExpressions;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// データフィルタの管理クラス
    /// </summary>
    public class FilterManager : SerializableClass
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FilterManager()
        {
            // Starts with an empty list and no current item, so Check passes every record until
            // Select is called with an item.
            filterItems = new List<FilterItem>();
        }

        /// <summary>
        /// フィルタリスト
        /// </summary>
        public List<FilterItem> FilterItems
        {
            get { return filterItems; }
            // Replacing the list does not touch currentFilterItem, so an item selected earlier
            // keeps filtering even if it is no longer in the new list.
            set { filterItems = value; }
        }

        /// <summary>
        /// キー
        /// </summary>
        [XmlIgnore]
        public FilterItem this[string Key_]
        {
            get
            {
                // Linear search by Key. With duplicate keys the first item in list order wins, and
                // a key that is not found gives null rather than throwing.
                foreach (FilterItem FilterItem in filterItems)
                {
                    if (FilterItem.Key == Key_)
                    {
                        return FilterItem;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// カレントのフィルタアイテムを取得
        /// </summary>
        public FilterItem CurrentFilterItem
        {
            get {
                return currentFilterItem;
            }
        }


        /// <summary>
        /// Selecting
        /// </summary>
        /// <param name="FilterItem_"></param>
        public void Select(FilterItem FilterItem_)
        {
            // Passing null turns filtering off. The item is not checked against FilterItems, so
            // any FilterItem can be made current.
            currentFilterItem = FilterItem_;
        }


        /// <summary>
        /// データフィルタリングを行います
        /// </summary>
        /// <param name="MahoujinData_"></param>
        /// <returns>フィルタを通過した場合: true / フィルタを通過しない場合: fase</returns>
        public bool Check(MahoujinData MahoujinData_)
        {
            // With nothing selected, every record passes; this is the state right after
            // construction.
            if (currentFilterItem == null)
            {
                return true;
            }

            return currentFilterItem.Check(MahoujinData_);
        }

        private List<FilterItem> filterItems;
        private FilterItem currentFilterItem; //カレントのフィルタ

    }

    /// <summary>
    /// データフィルタ条件のコレクションを表します。
    /// </summary>
    [Serializable()]
    public class FilterItem
    {
        public FilterItem()
        {
            // A new item has no conditions, so Check passes everything unless an AddCheck handler
            // says otherwise. Sub-directory search is off by default.
            filterDetails = new List<FilterDetail>();
            this.isSearchSubDirectory = false;
        }

        /// <summary>
        /// フィルタチェック時のデリゲート
        /// </summary>
        /// <param name="mahoujinData_"></param>
        /// <returns></returns>
        public delegate bool InvokeAddCheck(MahoujinData mahoujinData_);

        /// <summary>
        /// フィルタチェック時のイベントハンドラ
        /// </summary>
        public event InvokeAddCheck AddCheck;

        /// <summary>
        /// フィルタ条件スキーマ
        /// </summary>
        public List<FilterDetail> FilterDetails
        {
            get { return filterDetails; }
            set { filterDetails = value; }
        }

        /// <summary>
        /// キャプションを取得・設定します。
        /// </summary>
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        /// <summary>
        /// キーを取得・設定します。
        /// </summary>
        public string Key
        {
            get { return key; }
            set { key = value; }
        }


        /// <summary>
        /// サブディレクトリの検索をするかどうか。
        /// </summary>
        public bool IsSearchSubDirectory {
            // MahoujinDataCollection reads this only when this item is the user filter's current
            // item, to choose between a top-level and a recursive file search.
            get { return isSearchSubDirectory; }
            set { isSearchSubDirectory = value; }
        }

        /// <summary>
        /// キー
        /// </summary>
        [XmlIgnore]
        public FilterDetail this[string Key_]
        {
            get
            {
                // Same first-match lookup as FilterManager's indexer, but over the conditions; a
                // missing key gives null.
                foreach (FilterDetail FilterDetail in filterDetails)
                {
                    if (FilterDetail.Key == Key_)
                    {
                        return FilterDetail;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// データフィルタリングを行います
        /// </summary>
        /// <param name="MahoujinData_"></param>
        /// <returns>フィルタを通過した場合: true / フィルタを通過しない場合: fase</returns>
        public bool Check(MahoujinData MahoujinData_)
        {
            try
            {
                // Starts true, so a list with no conditions, or with all of them disabled, passes.
                bool retValue = true; //結果
                foreach (FilterDetail filterDetail in filterDetails)
                {
                    if (filterDetail.Enabled)
                    {
                        retValue = filterDetail.Check(MahoujinData_);
                        // Stops at the first failing enabled condition, so later conditions and
                        // AddCheck are never evaluated for that record.
                        if (!retValue)
                        {
                            return false;
                        }
                    }
                }
                // Reached only when every enabled condition passed, so the handler's result alone
                // becomes the answer. With several subscribers, the multicast delegate returns the
                // last handler's value.
                if (this.AddCheck != null)
                {
                    retValue = this.AddCheck(MahoujinData_);
                }
                return retValue;
                
            }
            catch (Exception)
            {
                // An exception from a condition or from the handler makes the record fail instead
                // of reaching the caller.
                return false;
            }
        }

        private List<FilterDetail> filterDetails; //フィルタ条件
        private string caption;
        private string key;
        private Boolean isSearchSubDirectory;

    }

    /// <summary>
    /// データフィルタ条件を表します。
    /// </summary>
    [Serializable()]
    public class FilterDetail
    {
        public FilterDetail()
        {
            // Empty strings leave a String condition inert. Each MinValue bound is the value Check
            // reads as "no limit on this side", so a fresh Int, DateTimeRaw, Version or Decimal
            // condition accepts any value that parses.
            iTTagName = string.Empty;
            checkString = string.Empty;
            dateMin = DateTime.MinValue;
            dateMax = DateTime.MinValue;
            intMin = int.MinValue;
            intMax = int.MinValue;
            DecimalMin = Decimal.MinValue;
            DecimalMax = Decimal.MinValue;
        }

        #region プロパティ
        /// <summary>
        /// チェックするかどうか
        /// </summary>
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        /// <summary>
        /// 条件キー
        /// </summary>
        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        /// <summary>
        /// ITタグ名
        /// </summary>
        public string ITTagName
        {
            get { return iTTagName; }
            set { iTTagName = value; }
        }

        /// <summary>
        /// 文字列フィルタの条件名
        /// </summary>
        public StringFilterType FilterType
        {
            get { return filterType; }
            set { filterType = value; }
        }

        /// <summary>
        /// 絞込みデータのタイプ
        /// </summary>
        public FilterDataType DataType
        {
            get { return dataType; }
            set { dataType = value; }
        }

        /// <summary>
        /// 条件文字列
        /// </summary>
        public string CheckString
        {
            get { return checkString; }
            set { checkString = value; }
        }

        /// <summary>
        /// 最小値（年月日）
        /// </summary>
        public DateTime DateMin
        {
            get { return dateMin; }
            // Only the date part is kept, so bounds compare whole days. A time of day passed in is
            // dropped, and the checked value is truncated the same way.
            set { dateMin = value.Date; }
        }

        /// <summary>
        /// 最大値（年月日）
        /// </summary>
        public DateTime DateMax
        {
            get { return dateMax; }
            set { dateMax = value.Date; }
        }

        /// <summary>
        /// 最小値（int)
        /// </summary>
        public int IntMin
        {
            get { return intMin; }
            set { intMin = value; }
        }

        /// <summary>
        /// 最大値（int)
        /// </summary>
        public int IntMax
        {
            get { return intMax; }
            set { intMax = value; }
        }
        /// <summary>
        /// 最小値（Decimal)
        /// </summary>
        public Decimal DecimalMin
        {
            get;
            set;
        }

        /// <summary>
        /// 最大値（Decimal)
        /// </summary>
        public Decimal DecimalMax
        {
            get;
            set;
        }
        #endregion // プロパティ

        /// <summary>
        /// データフィルタリングを行います
        /// </summary>
        /// <param name="MahoujinData_"></param>
        /// <returns>フィルタを通過した場合: true / フィルタを通過しない場合: fase</returns>
        public bool Check(MahoujinData MahoujinData_)
        {
            // Starts true, so a branch that applies no bound leaves the record passing.
            bool retValue = true;
            try
            {
                switch (dataType)
                {
                    case FilterDataType.String:
                        //条件文字列がない場合は無視
                        if (this.CheckString == string.Empty ||
                            this.iTTagName == string.Empty)
                        {
                            // A String condition with no pattern or no tag name counts as
                            // satisfied, not as a failure.
                            break;
                        }

                        //対象となる文字列
                        string targetItString =
                            Utility.RemoveAttentionString(MahoujinData_.ItItem(this.iTTagName));

                        switch (this.filterType)
                        {
                            case StringFilterType.次の値に一致する:

                                // The condition text is used as a regular expression wrapped in ^(
                                // )$, so the whole value must match. The group keeps an
                                // alternation such as a|b anchored as a unit: it matches "a" but
                                // not "ab". An invalid pattern throws, and the outer catch returns
                                // false.
                                Regex regex =
                                    new Regex("^(" + this.checkString + ")$");

                                retValue = regex.IsMatch(targetItString);

                                break;

                            case StringFilterType.次の値を含む:

                                // Unanchored, so a match anywhere in the value passes.
                                regex = new Regex(this.checkString);

                                retValue = regex.IsMatch(targetItString);

                                break;

                            case StringFilterType.次の値を含まない:

                                regex = new Regex(this.checkString);

                                // Negation of the contains test: a value in which the pattern
                                // occurs anywhere fails.
                                retValue = !regex.IsMatch(targetItString);

                                break;

                            case StringFilterType.次の値で始まる:

                                // Anchored only at the start of the value.
                                regex =
                                    new Regex("^" + this.checkString);

                                retValue = regex.IsMatch(targetItString);

                                break;

                            case StringFilterType.次の値で終わる:

                                // Anchored only at the end of the value.
                                regex =
                                    new Regex(this.checkString + "$");

                                retValue = regex.IsMatch(targetItString);

                                break;

                            default:
                                // A string filter type not handled above rejects every record.
                                retValue = false;
                                break;
                        }

                        break;

                    case FilterDataType.Int:

                        // A missing tag gives "" from ItItem, so int.Parse throws and the catch
                        // returns false; a non-numeric value fails the same way.
                        int checkIntValue = int.Parse(MahoujinData_.ItItem(this.iTTagName));

                        // int.MinValue means no lower bound. The upper check runs only if the
                        // lower one passed. Example: IntMin 10 and IntMax 20 with value 25 gives
                        // true, then false.
                        if (this.intMin > int.MinValue)
                        {
                            retValue = checkIntValue >= this.intMin;
                        }

                        if (retValue && this.intMax > int.MinValue)
                        {
                            retValue = checkIntValue <= this.intMax;
                        }

                        break;

                    case FilterDataType.DateTimeRaw:

                        // The time of day is dropped to match the day-only DateMin and DateMax. An
                        // empty or unparsable value throws and fails the record.
                        DateTime checkDate = DateTime.Parse(MahoujinData_.ItItem(this.iTTagName)).Date;

                        // DateTime.MinValue is the open-bound sentinel on both sides, as set by
                        // the constructor.
                        if (this.dateMin > DateTime.MinValue)
                        {
                            retValue = DateTime.Compare(checkDate, this.dateMin) >= 0;
                        }

                        if (retValue && this.dateMax > DateTime.MinValue)
                        {
                            retValue = DateTime.Compare(checkDate, this.dateMax) <= 0;
                        }

                        break;

                    case FilterDataType.DateTime:

                        string fieldName; //ITのフィールド名

                        // Falls back to 1 when the kubun value is missing or not a number, because
                        // the empty catch keeps that parse failure from failing the whole check.
                        int shinkokuKubun = 1;  //申告区分
                        try
                        {
                            shinkokuKubun = int.Parse(MahoujinData_.ItItem("X_SHINKOKUKBNkubunCD"));
                        }
                        catch
                        {
                        }

                        // The FROM and TO tags pick their field-name prefix from the kubun code
                        // (eTAX excepted). Any other tag uses the prefix for kubun 0. The era, yy
                        // and mm values are then read from that prefix plus a suffix.
                        if (this.iTTagName == "X_JIGYONENDOFROM")
                        {
                            //eTaxはそのまま
                            if (LambdaMainProperty.ProductType == ProductType.eTAX)
                            {
                                fieldName = "X_JIGYONENDOFROM";
                            }
                            else
                            {
                                //事業年度のタグはApplicationの初期設定の申告区分によるが、フィルタの設定によっては、上書きする物がある
                                fieldName = LambdaMainProperty.GetJigyoNendoFieldName(shinkokuKubun) + "FROM";
                            }
                        }
                        else if (this.iTTagName == "X_JIGYONENDOTO")
                        {
                            //eTaxはそのまま
                            if (LambdaMainProperty.ProductType == ProductType.eTAX)
                            {
                                fieldName = "X_JIGYONENDOTO";
                            }
                            else
                            {
                                fieldName = LambdaMainProperty.GetJigyoNendoFieldName(shinkokuKubun) + "TO";
                            }
                        }
                        else
                        {
                            //年分はそのまま
                            fieldName = LambdaMainProperty.GetJigyoNendoFieldName(0);
                        }

                        string era =
                            MahoujinData_.ItItem(fieldName + "era");
                        // A missing or empty era becomes "0", which becomes the leading digit of
                        // the number built below.
                        if (string.IsNullOrEmpty(era))
                        {
                            era = "0";
                        }
                        string yy = "";
                        string mm = "";
                        // For tags other than X_NENBUN, a missing yy or mm key becomes "00". A key
                        // that is present but empty reaches int.Parse below and fails the record.
                        if (this.iTTagName != "X_NENBUN")
                        {
                            yy =
                                MahoujinData_.ItItems.ContainsKey(fieldName + "yy")?
                                MahoujinData_.ItItem(fieldName + "yy") : "00";

                            mm =
                                MahoujinData_.ItItems.ContainsKey(fieldName + "mm") ?
                                MahoujinData_.ItItem(fieldName + "mm") : "00";
                        }
                        else if (LambdaMainProperty.ProductType == ProductType.eLTAX){ 
                            //eLTAXの場合は年分の場合月は00固定
                            yy = MahoujinData_.ItItems.ContainsKey(fieldName + "yy") ?
                                (MahoujinData_.ItItem(fieldName + "yy") == string.Empty) ? "00" : MahoujinData_.ItItem(fieldName + "yy")
                                : "00";
                            // In the eLTAX X_NENBUN branch, an empty value is also turned into
                            // "00", so neither a missing nor a blank part can fail the parse.
                            mm = MahoujinData_.ItItems.ContainsKey(fieldName + "mm") ?
                                (MahoujinData_.ItItem(fieldName + "mm") == string.Empty) ? "00" : MahoujinData_.ItItem(fieldName + "mm")
                                : "00";

                        }else
                        {
                            // Outside eLTAX, the X_NENBUN year is read from the bare field name,
                            // with no suffix, and the month is fixed at "00".
                            yy = MahoujinData_.ItItem(fieldName);
                            mm = "00";
                        }

                        // Concatenates era, two-digit year, two-digit month and a trailing 01.
                        // Example: era "4", yy "5", mm "3" gives "4050301", which is 4050301. An
                        // era of "0" gives "0050301", which parses to 50301.
                        int checkValue = int.Parse(string.Format("{0}{1:d2}{2:d2}01",
                            era, int.Parse(yy), int.Parse(mm)));

                        Array kkArray = Enum.GetValues(typeof(JalvaTia.VelsaLia.CommonUtility.Gengo));
                        // The last value of the Gengo enum sets the open-bound sentinels below
                        // instead of int.MinValue. If that value were 5, an IntMin of 5000000
                        // would mean no lower bound.
                        int sekiki = (int)kkArray.GetValue(kkArray.Length - 1);

                        if (intMin != sekiki * 1000000)
                        {
                            retValue = checkValue >= this.intMin;
                        }

                        if (retValue)
                        {
                            // The upper sentinel depends on the tag. With the same last enum value
                            // of 5, it is 5000099 normally and 5009999 for X_NENBUN.
                            if (intMax != sekiki * 1000000 + (this.iTTagName == "X_NENBUN" ? 9999 : 99))
                            {
                                retValue = checkValue <= this.intMax;
                            }
                        }

                        break;

                    case FilterDataType.Version:
                        // Version always reads X_Ban and X_Version joined by " - ", whatever
                        // ITTagName says. The result is compared with the same int bounds and
                        // int.MinValue sentinels as the Int case.
                        int checkVerValue = Utility.VersionStringConvert(MahoujinData_.ItItem("X_Ban") + " - " + MahoujinData_.ItItem("X_Version"));

                        if (this.intMin > int.MinValue)
                        {
                            retValue = checkVerValue >= this.intMin;
                        }

                        if (retValue && this.intMax > int.MinValue)
                        {
                            retValue = checkVerValue <= this.intMax;
                        }

                        break;

                    case FilterDataType.Decimal:
                        decimal checkDecimalValue;

                        // Unlike the Int case, a missing or non-numeric value is handled without
                        // an exception and simply fails.
                        if (Decimal.TryParse(MahoujinData_.ItItem(this.iTTagName), out checkDecimalValue))
                        {                          
                            // Decimal.MinValue marks an open side, as set by the constructor.
                            if (this.DecimalMin != Decimal.MinValue)
                            {
                                retValue = checkDecimalValue >= this.DecimalMin;
                            }
                            
                            if (retValue && this.DecimalMax != Decimal.MinValue)
                            {
                                retValue = checkDecimalValue <= this.DecimalMax;                                
                            }                    
                        }
                        else {
                            retValue = false;
                        }                       

                        break;

                    default:
                        // A data type not handled above rejects the record.
                        retValue = false;

                        break;

                }

                return retValue;

            }
            catch (Exception)
            {
                // Parse failures, invalid patterns and any other exception all turn into a
                // rejection instead of propagating.
                return false;
            }
        }

        #region メンバ変数

        private bool enabled; //チェックするかどうか
        private string key; //条件キー
        private string iTTagName; //ITタグ
        private StringFilterType filterType; //文字列フィルターの条件タイプ
        private FilterDataType dataType; //絞込みデータのタイプ
        private string checkString; //条件文字列
        private DateTime dateMin; //最小値：年月日
        private DateTime dateMax; //最大値：年月日
        private int intMin; //最小値：int
        private int intMax; //最大値：int
        #endregion // メンバ変数
    }
}
