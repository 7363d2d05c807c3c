/*
 * Holds two lists of integers for a batch print, both created empty by the constructor so neither
 * is null on a new instance.
 */
using System;
using System.Collections.Generic;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 一括個別印刷での出力条件を保持するクラスです。
    /// </summary>
    [Serializable()]
    public class PrintOptionIkkatClass
    {
        /// <summary>
        /// 個別内訳番号を取得または設定します。
        /// </summary>
        private List<int> kibetuUchiwakeNoList;

        /// <summary>
        /// 個別番号を取得または設定します。
        /// </summary>
        private List<int> kibetuNoList;

        public PrintOptionIkkatClass()
        {
            this.kibetuUchiwakeNoList = new List<int>();
            this.kibetuNoList = new List<int>();
        }

        public List<int> KibetuUchiwakeNoList
        {
            // The getter returns the live list; values and duplicates are kept exactly as added,
            // with no sorting or checks.
            get { return kibetuUchiwakeNoList; }
            set { kibetuUchiwakeNoList = value; }
        }

        public List<int> KibetuNoList
        {
            get { return kibetuNoList; }
            set { kibetuNoList = value; }
        }
    }
}
