/*
 * Keeps a list of per-key grid settings and looks entries up by key, adding a new entry whenever a
 * key that is not yet present is asked for.
 */
using System;
using System.Collections.Generic;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 固定資産でのすべてのグリッド表示項目設定を保持するクラスです。
    /// </summary>
    [Serializable()]
    public class KoteiSisanSettingsClass
    {
        /// <summary>
        /// GridTenpu項目設定情報
        /// </summary>
        private List<KoteiSisanGridSettingClass> koteiSisanGridSettingItems;
           
        public KoteiSisanSettingsClass()
        {
            koteiSisanGridSettingItems = new List<KoteiSisanGridSettingClass>();
        }

        public List<KoteiSisanGridSettingClass> KoteiSisanGridSettingItems
        {
            get { return koteiSisanGridSettingItems; }
            set { koteiSisanGridSettingItems = value; }
        }

        /// <summary>
        /// キーにより、項目設定情報を取得します。
        /// </summary>
        /// <param name="key_"></param>
        /// <returns></returns>
        /// <remarks>
        /// ・該当するキーを持つ設定項目設定情報が存在しない場合は
        /// 項目設定情報クラスをインスタンス化して返します。
        /// </remarks>
        public KoteiSisanGridSettingClass this[string key_]
        {
            // Scans the list in order with ordinal, case-sensitive string equality and returns the
            // first match, so later duplicates are never reached. On a miss it creates an entry
            // with that key and Width 0, appends it and returns it, so reading also grows the
            // list: looking up "A" on an empty list leaves one item, and a second lookup returns
            // that same object. If the list was set to null, the foreach throws.
            get
            {
                foreach (KoteiSisanGridSettingClass item in this.koteiSisanGridSettingItems)
                {
                    if (item.Key == key_)
                    {
                        return item;
                    }
                }
                KoteiSisanGridSettingClass ret = new KoteiSisanGridSettingClass();
                ret.Key = key_;

                koteiSisanGridSettingItems.Add(ret);
                return ret;
            }
        }
    }
}
