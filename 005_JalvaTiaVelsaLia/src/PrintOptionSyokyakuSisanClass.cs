/*
 * Holds one string selection for a print; it starts as null because the field has no initializer,
 * and the setter stores any value unchanged.
 */
using System;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 除却資産印刷をで出力条件を保持するクラスです。
    /// </summary>
    [Serializable()]
    public class PrintOptionSyokyakuSisanClass
    {
        /// <summary>
        /// 選択役所区分を取得または設定します。
        /// </summary>
        private string selectYakusyoFilter;
        public PrintOptionSyokyakuSisanClass()
        { }
        /// <summary>
        /// 選択役所区分を取得または設定します。
        /// </summary>
        public string SelectYakusyoFilter
        {
            get { return selectYakusyoFilter; }
            set { selectYakusyoFilter = value; }
        }
    }
}
