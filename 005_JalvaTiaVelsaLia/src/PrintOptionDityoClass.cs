/*
 * Collects the print conditions for one report: layout, unit and target choices, several on/off
 * switches, three editable description labels, a nested SyokyakuKikanSettingClass for the period,
 * and two string lists. The constructor creates the nested object and both lists so none is null
 * on a new instance, though the setters still accept null. All properties are plain get/set, with
 * no cross-checks between them.
 */
using System;
using System.Collections.Generic;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 地長印刷での出力条件を保持するクラスです。
    /// </summary>
    [Serializable()]
    public class PrintOptionDityoClass
    {
        /// <summary>
        /// 出力形態を取得または設定します。
        /// </summary>
        private OutputType outputStyle;

        /// <summary>
        /// 除却期間の設定項目を取得または設定します。
        /// </summary>
        private SyokyakuKikanSettingClass syokyakuKikanSetting;

        /// <summary>
        /// 出力単位を設定する値を取得または設定します。
        /// </summary>
        private OutputUnitType outputUnitStyle;

        /// <summary>
        /// 印刷対象を設定する値を取得または設定します。
        /// </summary>
        private PrintTargetType printTargetStyle;

        /// <summary>
        /// 日付を入れないを取得または設定します。
        /// </summary>
        private bool isNotPrintDay;

        /// <summary>
        /// 枝番表示単位を取得または設定します。
        /// </summary>
        private EdabanPrintType edabanPrintStyle = EdabanPrintType.別々に印刷;

        /// <summary>
        /// 本番計を印字するを取得または設定します。
        /// </summary>
        private bool isHonbanSumPrint;

        /// <summary>
        /// 科目ごとに改頁するを取得または設定します。
        /// </summary>
        private bool isKamokuPageChange;

        /// <summary>
        /// 取得価額計を取得または設定します。
        /// </summary>
        private SyutokuKagakuSumPrintType syutokuKagakuSumPrintStyle;
        
        /// <summary>
        /// 摘要その1を取得または設定します。
        /// </summary>
        private string tekiyo1 = "摘要その１";

        /// <summary>
        /// 摘要その2を取得または設定します。
        /// </summary>
        private string tekiyo2 = "摘要その２";

        /// <summary>
        /// 摘要その3を取得または設定します。
        /// </summary>
        private string tekiyo3 = "摘要その３";

        /// <summary>
        /// 印刷出力順を設定する値を取得または設定します。
        /// </summary>
        private List<string> outputList;
        /// <summary>
        /// A second string list alongside OutputList; it starts empty and, like OutputList, is
        /// returned by reference, so callers can add or remove entries in place.
        /// </summary>
        private List<string> kamokuList;
        
        /// <summary>
        /// 印刷オプションクラスのインスタンスを初期化します。
        /// </summary>
        public PrintOptionDityoClass()
        {
            // The period object is owned here, so getting SyokyakuKikanSetting and editing its
            // fields changes this option directly.
            this.syokyakuKikanSetting = new SyokyakuKikanSettingClass();
            
            // Entries keep the order they were added in; nothing removes duplicates or checks the
            // strings.
            this.outputList = new List<string>();

            this.kamokuList = new List<string>();
        }

        /// <summary>
        /// OutputStyle, OutputUnitStyle, PrintTargetStyle and SyutokuKagakuSumPrintStyle have no
        /// initializer, so a new instance holds the default value of each type; only
        /// EdabanPrintStyle gets an explicit starting value.
        /// </summary>
        public OutputType OutputStyle
        {
            get { return outputStyle; }
            set { outputStyle = value; }
        }

        public SyokyakuKikanSettingClass SyokyakuKikanSetting
        {
            get { return syokyakuKikanSetting; }
            set { syokyakuKikanSetting = value; }
        }

        public OutputUnitType OutputUnitStyle
        {
            get { return outputUnitStyle; }
            set { outputUnitStyle = value; }
        }

        public PrintTargetType PrintTargetStyle
        {
            get { return printTargetStyle; }
            set { printTargetStyle = value; }
        }

        /// <summary>
        /// IsNotPrintDay, IsHonbanSumPrint and IsKamokuPageChange all start false.
        /// </summary>
        public bool IsNotPrintDay
        {
            get { return isNotPrintDay; }
            set { isNotPrintDay = value; }
        }

        public EdabanPrintType EdabanPrintStyle
        {
            get { return edabanPrintStyle; }
            set { edabanPrintStyle = value; }
        }

        public bool IsHonbanSumPrint
        {
            get { return isHonbanSumPrint; }
            set { isHonbanSumPrint = value; }
        }

        public bool IsKamokuPageChange
        {
            get { return isKamokuPageChange; }
            set { isKamokuPageChange = value; }
        }

        public SyutokuKagakuSumPrintType SyutokuKagakuSumPrintStyle
        {
            get { return syutokuKagakuSumPrintStyle; }
            set { syutokuKagakuSumPrintStyle = value; }
        }

        /// <summary>
        /// Tekiyo1 to Tekiyo3 start with fixed default captions and keep whatever text is set,
        /// including empty or null; the three are independent of each other.
        /// </summary>
        public string Tekiyo1
        {
            get { return tekiyo1; }
            set { tekiyo1 = value; }
        }

        public string Tekiyo2
        {
            get { return tekiyo2; }
            set { tekiyo2 = value; }
        }

        public string Tekiyo3
        {
            get { return tekiyo3; }
            set { tekiyo3 = value; }
        }

        /// <summary>
        /// Returns the live list. Replacing it through the setter drops the old instance, so a
        /// reference a caller still holds to the old list no longer affects this option.
        /// </summary>
        public List<string> OutputList
        {
            get { return outputList; }
            set { outputList = value; }
        }

        public List<string> KamokuList
        {
            get { return kamokuList; }
            set { kamokuList = value; }
        }
    }
}
