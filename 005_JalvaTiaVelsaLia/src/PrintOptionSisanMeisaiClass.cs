/*
 * Stores the output unit, defaulting to 事業所ごと, and an ordered string list that the constructor
 * creates empty.
 */
using System;
using System.Collections.Generic;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 資産明細印刷での出力条件を保持するクラスです。
    /// </summary>
    [Serializable()]
    public class PrintOptionSisanMeisaiClass
    {
        /// <summary>
        /// 出力単位
        /// </summary>
        private MeisaiOutputUnitType outputUnit = MeisaiOutputUnitType.事業所ごと;

        /// <summary>
        /// 印刷出力順を設定する値を取得または設定します。
        /// </summary>
        private List<string> outputList;

        public PrintOptionSisanMeisaiClass()
        {
            this.outputList = new List<string>();
        }

        /// <summary>
        /// 出力単位を取得または設定します。
        /// </summary>
        public MeisaiOutputUnitType OutputUnit
        {
            get { return outputUnit; }
            set { outputUnit = value; }
        }
        /// <summary>
        /// 印刷出力順を設定する値を取得または設定します。
        /// </summary>
        public List<string> OutputList
        {
            // The list is returned by reference and keeps insertion order; duplicates are not
            // removed, and setting null replaces the list with null.
            get { return outputList; }
            set { outputList = value; }
        }
    }
}
