/*
 * Keeps the ordered list of ColumnSetting entries that DataListColumnSettings turns into grid
 * columns, with lookup by position or by key. Replacing an entry by index, or adding a batch
 * through AddRange, calls the owner's ItemAdd, which rebuilds an attached grid. A single Add does
 * not, so the grid shows single additions only after a later ItemAdd or Initialize.
 */
using System;
using System.Collections;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;


namespace JalvaTia.Lambda
{
    /// -------------------------------------------------------------------------------
    /// 項目情報のコレクション＝一覧
    /// -------------------------------------------------------------------------------
    [Serializable()]
    public class ColumnSettingCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// The owner whose ItemAdd is called after an index assignment and after AddRange.
        /// </summary>
        DataListColumnSettings _parent;
        /// -------------------------------------------------------------------------------
        /// <summary>
        ///     コンストラクタ</summary>
        /// -------------------------------------------------------------------------------
        public ColumnSettingCollection(DataListColumnSettings parent_)
        {
            this._parent = parent_;
        }

        /// -------------------------------------------------------------------------------
        /// <summary>
        ///     項目情報へのアドレス参照</summary>
        /// <param name="index"></param>
        /// -------------------------------------------------------------------------------
        public ColumnSetting this[int index]
        {
            get { return ((ColumnSetting)(List[index])); }
            set
            {
                // Replacing an entry makes the owner rebuild its data source and grid layout from
                // the whole list.
                List[index] = value;
                _parent.ItemAdd();
            }
        }

        /// -------------------------------------------------------------------------------
        /// <summary>
        ///     項目情報をキー検索でアドレス参照</summary>
        /// <param name="key"></param>
        /// -------------------------------------------------------------------------------
        public ColumnSetting this[string key]
        {
            get
            {
                // Linear scan that returns the first entry whose Key equals key, or null when none
                // does. With duplicate keys, later entries are never reached by key.
                for (int i = 0; i < List.Count; i++)
                {
                    ColumnSetting item = (ColumnSetting)(List[i]);
                    if (item.Key == key)
                    {
                        return item;
                    }
                }
                return null;
            }
        }

        /// -------------------------------------------------------------------------------
        /// <summary>
        ///     一覧にひとつ追加する</summary>
        /// -------------------------------------------------------------------------------
        public int Add(ColumnSetting value)
        {
            // Goes through the list's normal insert path and returns the new index, but does not
            // notify the owner.
            return (List.Add(value));
        }

        public void AddRange(ColumnSetting[] cs_)
        {
            // Adds straight to InnerList, which skips CollectionBase's OnInsert and OnValidate
            // hooks. The owner is then notified once for the whole batch.
            this.InnerList.AddRange(cs_);
            if(this._parent != null)
            {
                this._parent.ItemAdd();
            }
        }
    }
}
