/*
 * Holds breakdown-statement settings: a data folder, a filter flag, an all-data flag and a nested
 * print-option object. That object has its own enum for how repeated values are shown. Both
 * classes are Serializable, with default-initialised fields behind plain properties.
 */
using System;

namespace JalvaTia.VelsaLia {
    [Serializable]
    public class UchiwakeSetting {
        /// <summary>
        /// 印刷の指定を記録します
        /// </summary>
        private UchiPrintOption _printOption = new UchiPrintOption();
        /// <summary>
        /// The setter accepts null and replaces the instance created at construction; nothing here
        /// recreates it.
        /// </summary>
        public UchiPrintOption PrintOption {
            get { return _printOption; }
            set { _printOption = value; }
        }

        /// <summary>
        /// 表計算方式の時全データを分析する
        /// </summary>
        private bool _isAllData = false;
        public bool IsAllData {
            get { return _isAllData; }
            set { _isAllData = value; }
        }
        /// <summary>
        /// 会計ソフト(エイトップ or 表計算方式データ)
        /// </summary>
        private string _kaikeiDataDirectory = "";
        public string KaikeiDataDirectory {
            get { return _kaikeiDataDirectory; }
            set { _kaikeiDataDirectory = value; }
        }

        /// <summary>
        /// フィルター(エイトップ or 表計算方式データ)
        /// </summary>
        private bool _isFilter = true;
        public bool IsFilter {
            get { return _isFilter; }
            set { _isFilter = value; }
        }
    }

    /// <summary>
    /// 内訳書印刷のオプション
    /// </summary>
    [Serializable]
    public class UchiPrintOption {
        /// <summary>
        /// Zero rows are shown by default, and the page-change text starts empty rather than null.
        /// </summary>
        private bool _isZero = true;
        private string _pageChange = string.Empty;
        public enum SameDataProcess {
            省略しない,
            記号,
            同上,
            空欄
        }
        /// <summary>
        /// Not explicitly initialised, so it starts at the enum's first member, 省略しない.
        /// </summary>
        private SameDataProcess _sameData;

        /// <summary>
        /// 同じデータを省略する
        /// </summary>
        public SameDataProcess SameData {
            get { return _sameData; }
            set { _sameData = value; }
        }

        /// <summary>
        /// 0行を表示するかどうか
        /// </summary>
        public bool IsZero {
            get { return _isZero; }
            set { _isZero = value; }
        }

        /// <summary>
        /// ページ変更文言
        /// </summary>
        public string PageChange {
            get { return _pageChange; }
            set { _pageChange = value; }
        }
    }
}
