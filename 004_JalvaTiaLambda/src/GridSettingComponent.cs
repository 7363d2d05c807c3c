/*
 * Sets up the first band of a grid from the ColumnSetting entries in Items. GridSetProc stores the
 * grid and calls GridSet, which first hides and unsorts every column. GridSet then reapplies
 * caption, visibility, alignment, width, visible position and default sort from each matching
 * setting. Columns marked IsParticularSort get a ParticularSortComparer, which orders cells only
 * in a grid named "ultraGridSisan", using companion cells, list positions, zero-padded text or
 * parsed era dates. The DataManager passed to SetDataManager is captured by each comparer when
 * GridSet creates it, so it must be set before the grid is configured if list-based ordering is to
 * use it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Collections;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 各種一覧で使用するグリッドを自動で設定するコンポーネント
    /// </summary>
    public class GridSettingComponent : DataListColumnSettings
    {
        /// <summary>
        /// 選択したグリッドの順序ソート用クラス
        /// </summary>
        protected class ParticularSortComparer : IComparer
        {
            /// <summary>
            /// Grid whose Name selects the ordering rules; a grid with any other name makes every
            /// pair compare as equal.
            /// </summary>
            private UltraGrid grid;
            /// <summary>
            /// Column this comparer was attached to; its Key picks the rule used in Compare.
            /// </summary>
            private UltraGridColumn sortColumn;
            /// <summary>
            /// Handed to ListManager.GetList when a rule orders by position in a list.
            /// </summary>
            private DataManager dM;

            internal ParticularSortComparer(UltraGrid grid_, UltraGridColumn column_, DataManager dM_)
            {
                this.grid = grid_;
                this.sortColumn = column_;
                this.dM = dM_;
            }

            /// <summary>
            /// Both arguments are cast to UltraGridCell without a check, so anything else throws
            /// InvalidCastException.
            /// </summary>
            public int Compare(object x_, object y_)
            {
                int comp = 0;

                string xText = "";
                string yText = "";

                int x = -1;
                int y = -1;

                string xCellText = (string)((UltraGridCell)x_).Text;
                string yCellText = (string)((UltraGridCell)y_).Text;

                // Only this grid gets special ordering. A key in the switch returns at once, and a
                // key containing "B_" falls through to date ordering. Any other key, or any other
                // grid, leaves comp at 0, so the two cells count as equal.
                if (this.grid.Name == "ultraGridSisan")
                {
                    switch (this.sortColumn.Key)
                    {
                        // Each of these cases orders the shown column by the integer text of a
                        // fixed companion cell in the same row. For C4, a row whose C1004 text is
                        // "3" sorts before one whose C1004 text is "12", whatever the C4 text
                        // says. Text that is not an integer makes Convert.ToInt32 throw.
                        case "C4":
                            x = Convert.ToInt32(((UltraGridCell)x_).Row.Cells["C1004"].Text);
                            y = Convert.ToInt32(((UltraGridCell)y_).Row.Cells["C1004"].Text);
                            comp = x.CompareTo(y);
                            return comp;
                        case "C5":
                            x = Convert.ToInt32(((UltraGridCell)x_).Row.Cells["C1005"].Text);
                            y = Convert.ToInt32(((UltraGridCell)y_).Row.Cells["C1005"].Text);
                            comp = x.CompareTo(y);
                            return comp;
                        case "C8":
                            x = Convert.ToInt32(((UltraGridCell)x_).Row.Cells["C1008"].Text);
                            y = Convert.ToInt32(((UltraGridCell)y_).Row.Cells["C1008"].Text);
                            comp = x.CompareTo(y);
                            return comp;
                        case "C309":
                            x = Convert.ToInt32(((UltraGridCell)x_).Row.Cells["C310"].Text);
                            y = Convert.ToInt32(((UltraGridCell)y_).Row.Cells["C310"].Text);
                            comp = x.CompareTo(y);
                            return comp;
                        case "C233":
                            x = Convert.ToInt32(((UltraGridCell)x_).Row.Cells["C234"].Text);
                            y = Convert.ToInt32(((UltraGridCell)y_).Row.Cells["C234"].Text);
                            comp = x.CompareTo(y);
                            return comp;
                        case "C236":
                            x = Convert.ToInt32(((UltraGridCell)x_).Row.Cells["C237"].Text);
                            y = Convert.ToInt32(((UltraGridCell)y_).Row.Cells["C237"].Text);
                            comp = x.CompareTo(y);
                            return comp;
                        case "C9":
                            // Left-pads both texts with zeros to five characters so string order
                            // follows numeric order. "42" becomes "00042" and "100" becomes
                            // "00100", so 42 sorts first, although "42" follows "100" as plain
                            // strings.
                            xText = Convert.ToString(xCellText);
                            xText = new string('0', (5 - xText.Length)) + xText;
                            yText = Convert.ToString(yCellText);
                            yText = new string('0', (5 - yText.Length)) + yText;
                            comp = xText.CompareTo(yText);
                            return comp;
                        case "C27":
                        case "C29":
                            // Orders by the row index of the cell text within the "TANI_LIST"
                            // list, so entries follow list order rather than alphabetical order.
                            // Text not in the list gets 0, the same as the first entry.
                            x = GetListNo("TANI_LIST", xCellText);
                            y = GetListNo("TANI_LIST", yCellText);
                            comp = x.CompareTo(y);
                            return comp;
                        case "C244":
                            // Same list-position ordering, checked against the "SKOTEI_D_1_C244"
                            // list.
                            x = GetListNo("SKOTEI_D_1_C244", xCellText);
                            y = GetListNo("SKOTEI_D_1_C244", yCellText);
                            comp = x.CompareTo(y);
                            return comp;
                        case "C21":
                        case "C30":
                        case "C85":
                        case "C91":
                        case "C106":
                        case "C307":
                            // These columns compare the cell Value as an integer instead of its
                            // display text; a null Value converts to 0.
                            x = Convert.ToInt32(((UltraGridCell)x_).Value);
                            y = Convert.ToInt32(((UltraGridCell)y_).Value);
                            comp = x.CompareTo(y);
                            return comp;
                    }
                    // IndexOf matches "B_" anywhere in the key, not only as a prefix. Text that
                    // does not parse becomes DateTime.MinValue, so such cells sort before every
                    // valid date.
                    if (this.sortColumn.Key.IndexOf("B_") >= 0)
                    {
                        DateTime xDate = GetDateTime(xCellText);
                        DateTime yDate = GetDateTime(yCellText);
                        comp = xDate.CompareTo(yDate);
                    }
                }
                return comp;
            }

            /// <summary>
            /// 日付
            /// </summary>
            /// <param name="warekiString_">和暦</param>
            /// <returns></returns>
            private DateTime GetDateTime(string warekiString_)
            {
                try
                {
                    // Expects at least nine characters. Character 0 goes to Utility.GengoNo,
                    // characters 1–2 are the year, 4–5 the month and 7–8 the day, and characters 3
                    // and 6 are skipped. Shorter text returns DateTime.MinValue without any
                    // parsing.
                    if (warekiString_.Length < 9)
                    {
                        return DateTime.MinValue;
                    }
                    //和暦なら
                    int gengouNo = Utility.GengoNo(warekiString_.Substring(0, 1));
                    int year = Convert.ToInt32(warekiString_.Substring(1, 2));
                    int month = Convert.ToInt32(warekiString_.Substring(4, 2));
                    int day = Convert.ToInt32(warekiString_.Substring(7, 2));
                    return Utility.WarekiToDateTime(gengouNo, year, month, day);
                }
                catch (Exception)
                {
                    // Any substring, conversion or Utility failure also yields DateTime.MinValue,
                    // so Compare never receives an exception from here.
                    return DateTime.MinValue;
                }
            }

            /// <summary>
            /// リスト№
            /// </summary>
            /// <param name="fieldNo_"></param>
            /// <param name="text_"></param>
            /// <returns></returns>
            private int GetListNo(string fieldNo_, string text_)
            {
                // The list is fetched again on every call, and Compare makes two calls per pair.
                // Length / 2 is the row count when the array has two columns. Only column 0 is
                // matched, by exact string equality, and the index of the first match is returned.
                string[,] values = ListManager.GetList(this.dM, fieldNo_, "");
                for (int i = 0; i < values.Length / 2; i++)
                {
                    if (values[i, 0] == text_)
                    {
                        return i;
                    }
                }
                // No match returns 0, the same index as the first row.
                return 0;
            }
        }

        /// <summary>
        /// Set only through SetDataManager and may still be null when GridSet runs; each comparer
        /// keeps the value held at its creation.
        /// </summary>
        private DataManager dM;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Both constructors run InitializeComponent before InitializeItem, so the components
        /// container exists before item setup.
        /// </summary>
        public GridSettingComponent()
        {
            InitializeComponent();
            this.InitializeItem();
        }

        /// <param name="container"></param>
        public GridSettingComponent(System.ComponentModel.IContainer container)
        {
            ///
            /// Windows フォーム デザイナ サポートに必要です。
            ///
            container.Add(this);
            InitializeComponent();
            this.InitializeItem();
        }

        /// <summary>
        /// データ変化管理クラスを設定します
        /// </summary>
        /// <param name="dataManager_">データ変化管理クラス</param>
        public void SetDataManager(DataManager dataManager_)
        {
            this.dM = dataManager_;
        }

        /// <summary>
        /// Rebuilds band 0 on every call and needs at least one band, otherwise it returns with the
        /// grid untouched. Updates and layout stay suspended for the whole run and are resumed in
        /// the finally block even when a step throws. The exception itself still reaches the
        /// caller.
        /// </summary>
        protected override void GridSet()
        {
            //行としたテーブルがない場合 
            if (this.grid.DisplayLayout.Bands.Count < 1)
            {
                return;
            }

            this.grid.BeginUpdate();
            this.grid.SuspendLayout();

            try
            {
                // items maps every band-0 column key to its setting, or to null when no setting
                // applies. poss maps a visible position to a key, kept sorted by position.
                Dictionary<string, ColumnSetting> items = new Dictionary<string, ColumnSetting>();
                SortedDictionary<int, string> poss = new SortedDictionary<int, string>();


                items.Clear();
                poss.Clear();

                //データ格納情報を項目情報へ格納する
                foreach (UltraGridColumn column in this.grid.DisplayLayout.Bands[0].Columns)
                {
                    items.Add(column.Key, null);
                }

                foreach (ColumnSetting item in this.Items)
                {
                    try
                    {
                        // A setting is kept only if it has a position of 0 or more or a default
                        // sort. The indexer adds its Key even when band 0 has no such column. A
                        // second setting with the same VisiblePosition makes poss.Add throw, and
                        // the empty catch then drops only that position entry, keeping the items
                        // assignment made just before.
                        if (item.VisiblePosition >= 0 || item.DefaultSort != SortIndicator.None)
                        {
                            items[item.Key] = item;
                        }

                        if (item.VisiblePosition >= 0)
                        {
                            poss.Add(item.VisiblePosition, item.Key);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                //def.02418 項目以外はとりあえずは非表示にする=============================################
                //行はあるが項目はない場合。
                //gridのソートを削除する。
                foreach (UltraGridColumn column in this.grid.DisplayLayout.Bands[0].Columns)
                {
                    // Every column starts hidden and unsorted, so only columns with a usable,
                    // default-visible setting come back into view below.
                    if (column.Hidden == false)
                    {
                        column.Hidden = true;
                    }

                    if (column.SortIndicator != SortIndicator.None)
                    {
                        column.SortIndicator = SortIndicator.None;
                    }
                }



                // The graphics object and font are used only to measure the minimum width derived
                // from StrCount.
                System.Drawing.Graphics grp = this.grid.CreateGraphics();
                System.Drawing.Font myFont = this.grid.Font;

                foreach (UltraGridColumn column in this.grid.DisplayLayout.Bands[0].Columns)
                {
                    // The key is always present because items was filled from this same column
                    // collection.
                    ColumnSetting item = items[column.Key];
                    if (item != null)
                    {
                        if (column.Header.Caption != item.Caption)
                        {
                            column.Header.Caption = item.Caption;
                        }

                        //def.02418 画面非表示（非対象）======
                        if (item.IsUse == false)
                        {
                            // Unused columns stay hidden from the reset above and get position -1,
                            // yet still receive their default sort.
                            column.Header.VisiblePosition = -1;

                            if (column.SortIndicator != item.DefaultSort)
                            {
                                column.SortIndicator = item.DefaultSort;
                            }
                        }
                        else
                        {
                            {
                                // Hidden is true at this point, so the column becomes visible
                                // exactly when IsDefaultVisible is true and otherwise stays
                                // hidden.
                                if (column.Hidden == item.IsDefaultVisible)
                                {
                                    column.Hidden = !item.IsDefaultVisible;
                                }


                                //def.02418 非表示（後でstatus編集でhiddenにするため）
                                if (column.Hidden)
                                {
                                    // A hidden column is taken out of the position order here; the
                                    // poss loop below can still give it a position.
                                    column.Header.VisiblePosition = -1;
                                }


                                if (column.SortIndicator != item.DefaultSort)
                                {
                                    column.SortIndicator = item.DefaultSort;
                                }

                                //def.02418
                                if (column.Hidden == false)
                                {
                                    if (column.CellAppearance.TextHAlign != item.TextHAlign)
                                    {
                                        column.CellAppearance.TextHAlign = item.TextHAlign;
                                    }
                                    if (item.IsParticularSort)
                                    {
                                        // A new comparer is created on each run, capturing the
                                        // current grid, column and dM.
                                        column.SortComparer = new ParticularSortComparer(this.grid, column, this.dM);
                                    }
                                    // Width ends at the larger of two values: the measured width
                                    // of StrCount full-width 'あ' characters in the grid font, and
                                    // the auto-resize width over all rows plus 5. If four
                                    // characters measure 52 and the content needs 70, the column
                                    // gets 75; if the content needs 40, it keeps 52.
                                    column.Width = 1;
                                    column.Width = (int)grp.MeasureString(new string('あ', item.StrCount), myFont).Width;
                                    int tmpWidth = column.CalculateAutoResizeWidth(PerformAutoSizeType.AllRowsInBand, true) + 5;
                                    if (column.Width < tmpWidth)
                                    {
                                        column.Width = tmpWidth;
                                    }
                                }
                            }
                        }
                    }
                }

                // Positions are written in ascending order after all visibility changes. Columns
                // set to -1 above also get a position here when their setting has one of 0 or
                // more.
                foreach(KeyValuePair<int, string> kvp in poss)
                {
                    this.grid.DisplayLayout.Bands[0].Columns[kvp.Value].Header.VisiblePosition = kvp.Key;
                }

                // Default sorts are written once more, last, for every setting that has one,
                // whatever its visibility. A Key that band 0 lacks throws here and ends the run.
                foreach (ColumnSetting item in this.Items)
                {
                    //def.02418
                    if (item.DefaultSort != SortIndicator.None)
                    {
                        this.grid.DisplayLayout.Bands[0].Columns[item.Key].SortIndicator = item.DefaultSort;
                    }
                }

            }
            finally
            {
                this.grid.ResumeLayout();
                this.grid.EndUpdate();
            }
        }

        //def.02418
        protected override void GridSetProc(UltraGrid grid_)
        {
            // Stores the grid that GridSet reads; a null grid leaves the field null and returns.
            // Any exception from GridSet is swallowed, so a failed run leaves the grid partly
            // configured with no error raised.
            try
            {
                this.grid = null;
                this.grid = grid_;
                if (this.grid == null)
                {
                    return;
                }
                this.GridSet();
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// コンポーネントのアンロード
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose; base.Dispose runs
            // in both cases.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent メソッドを削除しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            //
            // GridSettingComponent
            //
            this.components = new System.ComponentModel.Container();
        }
    }
}
