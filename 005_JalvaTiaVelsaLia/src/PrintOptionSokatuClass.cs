/*
 * Holds print conditions: an output type, a nested period setting, an output unit of type
 * OutputUnitTypeSokatu, a print target and an ordered string list. The constructor creates the
 * nested object and the list, so neither is null on a new instance.
 */
using System;
using System.Collections.Generic;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 総括印刷での出力条件を保持するクラスです。
    /// </summary>
    [Serializable()]
    public class PrintOptionSokatuClass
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
        private OutputUnitTypeSokatu outputUnitStyle;

        /// <summary>
        /// This field, outputStyle and outputUnitStyle have no initializer, so each starts at the
        /// default value of its type.
        /// </summary>
        private PrintTargetType printTargetStyle;

        /// <summary>
        /// 印刷出力順を設定する値を取得または設定します。
        /// </summary>
        private List<string> outputList;

        public PrintOptionSokatuClass()
        {
            this.syokyakuKikanSetting = new SyokyakuKikanSettingClass();

            this.outputList = new List<string>();
        }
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

        /// <summary>
        /// Uses OutputUnitTypeSokatu, a different type from the OutputUnitType in
        /// PrintOptionDityoClass, so a value cannot be copied between the two classes without
        /// converting it.
        /// </summary>
        public OutputUnitTypeSokatu OutputUnitStyle
        {
            get { return outputUnitStyle; }
            set { outputUnitStyle = value; }
        }

        public PrintTargetType PrintTargetStyle
        {
            get { return printTargetStyle; }
            set { printTargetStyle = value; }
        }

        public List<string> OutputList
        {
            get { return outputList; }
            set { outputList = value; }
        }
    }
}
