/*
 * Holds four print conditions: a print pattern defaulting to 増加資産, a page-break switch starting
 * false, a second display choice left at its type's default, and a list of ints that the
 * constructor creates empty. All are plain get/set, with no checks between them.
 */
using System;
using System.Collections.Generic;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 除却資産明細印刷をで出力条件を保持するクラスです。
    /// </summary>
    [Serializable()]
    public class PrintOptionSyokyakuSisanMeisaiClass
    {
        /// <summary>
        /// 印字パターンを取得または設定します。
        /// </summary>
        private SyokyakuMeisaiPrintPattern syokyakuPrintStyle = SyokyakuMeisaiPrintPattern.増加資産;
        /// <summary>
        /// 科目枝番改頁を取得または設定します。
        /// </summary>
        private bool isSisanSyubetuPageChange = false;
        /// <summary>
        /// 少額一括表示を取得または設定します。
        /// </summary>
        private SyokyakuSuryoPrintType syokyakuSuryoPrintStyle;

        /// <summary>
        /// 選択役所区分を取得または設定します。
        /// </summary>
        private List<int> selectYakusyoList;

        public PrintOptionSyokyakuSisanMeisaiClass()
        {
            this.selectYakusyoList = new List<int>();
        }

        /// <summary>
        /// 印字パターンを取得または設定します。
        /// </summary>
        public SyokyakuMeisaiPrintPattern SyokyakuPrintStyle
        {
            get { return syokyakuPrintStyle; }
            set { syokyakuPrintStyle = value; }
        }
        /// <summary>
        /// 科目枝番改頁を取得または設定します。
        /// </summary>
        public bool IsSisanSyubetuPageChange
        {
            get { return isSisanSyubetuPageChange; }
            set { isSisanSyubetuPageChange = value; }
        }
        /// <summary>
        /// 少額一括表示を取得または設定します。
        /// </summary>
        public SyokyakuSuryoPrintType SyokyakuSuryoPrintStyle
        {
            // syokyakuSuryoPrintStyle has no initializer, so a new instance holds the default
            // value of SyokyakuSuryoPrintType until this setter is called.
            get { return syokyakuSuryoPrintStyle; }
            set { syokyakuSuryoPrintStyle = value; }
        }
        /// <summary>
        /// 選択役所区分を取得または設定します。
        /// </summary>
        public List<int> SelectYakusyoList
        {
            // Returns the live list; order and duplicates are kept as added, and a null passed
            // here replaces the list.
            get { return selectYakusyoList; }
            set { selectYakusyoList = value; }
        }
    }
}
