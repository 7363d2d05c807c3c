/*
 * Holds the per-column layout a user saves and reloads: visibility, position, sort and width,
 * keyed by grid column key. FileName, Load and Save come from the SerializableClass base.
 * DataListColumnSettings drives them and keeps the loaded object as a cache for later saves.
 */
using System;
using System.Collections.Generic;

using JalvaTia.VelsaLia;

using Infragistics.Win.UltraWinGrid;

namespace JalvaTia.Lambda
{
    public class ColumnSettingForSave : SerializableClass
    {
        private List<ColumnSettingForSaveItem> items = null;

        public List<ColumnSettingForSaveItem> Items
        {
            get { return this.items; }
            set { this.items = value; }
        }

        public ColumnSettingForSaveItem this[string key]
        {
            get
            {
                // Returns the first item whose Key matches, or null when none does; keys are
                // compared with ordinal string equality.
                foreach (ColumnSettingForSaveItem item in this.items)
                {
                    if (item.Key == key)
                    {
                        return item;
                    }
                }
                return null;
            }
        }

        public ColumnSettingForSave()
        {
            // Starts with an empty list, so a fresh object saves no columns until items are added.
            this.items = new List<ColumnSettingForSaveItem>();
        }
    }

    [Serializable]
    public class ColumnSettingForSaveItem
    {
        private string key = null;
        public string Key
        {
            get { return this.key; }
            set { this.key = value; }
        }

        private bool visible = false;
        public bool Visible
        {
            get { return this.visible; }
            set { this.visible = value; }
        }

        private SortIndicator sortType = SortIndicator.None;
        public SortIndicator SortType
        {
            get { return this.sortType; }
            set { this.sortType = value; }
        }

        /// <summary>
        /// -1 marks a column outside the sort; any other value is the column's index among the
        /// grid's sorted columns at save time.
        /// </summary>
        private int sortOrder = -1;
        public int SortOrder
        {
            get { return this.sortOrder; }
            set { this.sortOrder = value; }
        }
        
        /// <summary>
        /// Loading applies saved entries in ascending order of this value.
        /// </summary>
        private int visiblePosition = 0;
        public int VisiblePosition
        {
            get { return this.visiblePosition; }
            set { this.visiblePosition = value; }
        }

        /// <summary>
        /// Loading applies a width only when it is above zero; 100 is used for items created
        /// without one.
        /// </summary>
        private int width = 100;
        public int Width
        {
            get { return this.width; }
            set { this.width = value; }
        }
    }
}
