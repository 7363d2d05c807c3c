/*
 * Describes a period as a style choice plus start and end points, each an MMDDSetting made of era
 * text, a year and a month. The constructor creates both points so neither is null on a new
 * instance.
 */
using System;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 除却期間を設定するクラスです。
    /// </summary>
    [Serializable()]
    public class SyokyakuKikanSettingClass
    {
        /// <summary>
        /// 除却期間の設定方法を取得または設定します。
        /// </summary>
        private SyokyakuKikanType syokyakuKikanStyle;

        /// <summary>
        /// 開始日を取得または設定します。
        /// </summary>
        private MMDDSetting startDate;

        /// <summary>
        /// 終了日を取得または設定します。
        /// </summary>
        private MMDDSetting endDate;

        public SyokyakuKikanSettingClass()
        {
            // Start and end are separate objects, so editing one does not change the other;
            // nothing here checks that the start comes before the end.
            this.startDate = new MMDDSetting();
            this.endDate = new MMDDSetting();
        }

        public SyokyakuKikanType SyokyakuKikanStyle
        {
            get { return syokyakuKikanStyle; }
            set { syokyakuKikanStyle = value; }
        }

        public MMDDSetting StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }

        public MMDDSetting EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
    }

    [Serializable()]
    public class MMDDSetting
    {
        /// <summary>
        /// The era is kept as text produced by calling ToString on CommonUtility.Gengo.平成, not as
        /// the Gengo value itself, so any comparison with a Gengo value has to go through text.
        /// </summary>
        private string era = CommonUtility.Gengo.平成.ToString();

        // ============================プロパティ=============================
        public string Era
        {
            get { return era; }
            set { era = value; }
        }
        
        /// <summary>
        /// Year and Month both start at 0 and accept any int; there is no range check, for example
        /// that a month is between 1 and 12.
        /// </summary>
        private int year;
        public int Year
        {
            get { return year; }
            set { year = value; }
        }

        private int month;
        public int Month
        {
            get { return month; }
            set { month = value; }
        }
    }
}
