/*
 * Keeps an on/off choice that starts true and a from/to date pair.
 */
using System;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 少額資産印刷をで出力条件を保持するクラスです。
    /// </summary>
    [Serializable()]
    public class PrintOptionSyogakuSisanClass
    {
        /// <summary>
        /// 該当資産だけを取得または設定します。
        /// </summary>
        private bool tokibun = true;
        /// <summary>
        /// 取得日付MIN(自)を取得または設定します。
        /// </summary>
        private DateTime minDate = System.DateTime.MinValue;
        /// <summary>
        /// 取得日付MAX(至)を取得または設定します。
        /// </summary>
        private DateTime maxDate = System.DateTime.MaxValue;
        
        public PrintOptionSyogakuSisanClass()
        {
        }
        /// <summary>
        /// 該当資産だけを取得または設定します。
        /// </summary>
        public bool IsTokibun
        {
            get { return tokibun; }
            set { tokibun = value; }
        }
        /// <summary>
        /// 取得日付MIN(自)を取得または設定します。
        /// </summary>
        public DateTime MinDate
        {
            // MinDate and MaxDate start at DateTime.MinValue and DateTime.MaxValue, so an
            // unchanged pair spans every representable date. The setters do not check that MinDate
            // is on or before MaxDate, and the time part of each value is stored as given.
            get { return minDate; }
            set { minDate = value; }
        }
        /// <summary>
        /// 取得日付MAX(至)を取得または設定します。
        /// </summary>
        public DateTime MaxDate
        {
            get { return maxDate; }
            set { maxDate = value; }
        }
    }
}
