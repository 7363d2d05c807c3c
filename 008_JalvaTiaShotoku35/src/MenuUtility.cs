/*
 * Queries and reorders the rows of a DataManager's menu table, where each row carries ID, KUBUN,
 * LEVEL, SORT and VISIBLE. IsFormSelected reports whether a form, or any form of a category, is
 * visible. GetDeleteFormList uses it to collect forms that were visible in an older menu but are
 * not in the current one. SortOrderInsert moves one form to just after another within a category
 * and level, and RebuildingMenuSort puts hidden forms back into their definition order and
 * renumbers them from 1.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// データのメニュー情報（テーブル MainMenu）を扱う共通処理
    /// </summary>
    public static class MenuUtility
    {
        /// <summary>
        /// 帳票がメニューで選択（表示）されているかを返します
        /// </summary>
        /// <param name="dm_">対象データ</param>
        /// <param name="ID_">帳票ID</param>
        /// <param name="kubun_">メニュー区分</param>
        /// <returns>選択されている場合 true</returns>
        public static bool IsFormSelected(DataManager dm_, string ID_, string kubun_)
        {
            try
            {
                return dm_.T.Tables["MainMenu"].Select(
                    string.Format("ID = '{0}' AND KUBUN = '{1}' AND VISIBLE = true", ID_, kubun_)).Length != 0;
            }
            catch
            {
                // メニュー情報が無い場合は未選択とする
                return false;
            }
        }

        /// <summary>
        /// メニュー区分の帳票が１つでも選択（表示）されているかを返します
        /// </summary>
        /// <param name="dm_">対象データ</param>
        /// <param name="kubun_">メニュー区分</param>
        /// <returns>選択されている帳票がある場合 true</returns>
        public static bool IsFormSelected(DataManager dm_, string kubun_)
        {
            try
            {
                return dm_.T.Tables["MainMenu"].Select(string.Format("KUBUN = '{0}' AND VISIBLE = true", kubun_)).Length != 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 帳票の並び順を基準帳票の直後に設定します（後ろの帳票は１つずつ繰り下げる）
        /// </summary>
        /// <param name="D">対象データ</param>
        /// <param name="ID_">並べる帳票ID</param>
        /// <param name="baseID_">基準となる帳票ID</param>
        /// <param name="kubun_">メニュー区分</param>
        /// <param name="tableName_">メニューのテーブル名</param>
        public static void SortOrderInsert(DataManager D, string ID_, string baseID_, string kubun_, string tableName_)
        {
            DataTable table = D.T.Tables[tableName_];
            DataRow[] baseRows = table.Select(string.Format("ID = '{0}' AND KUBUN = '{1}'", baseID_, kubun_));
            DataRow[] targetRows = table.Select(string.Format("ID = '{0}' AND KUBUN = '{1}'", ID_, kubun_));
            // Only the first match of each select is used; if either form is absent from the
            // category, nothing changes.
            if (baseRows.Length == 0 || targetRows.Length == 0)
            {
                return;
            }
            // SORT is unboxed straight to int, so the column must hold Int32 values; a DBNull here
            // would throw.
            int baseSort = (int)baseRows[0]["SORT"];
            DataRow target = targetRows[0];
            // Only rows on the target's LEVEL shift, while the base row is matched without regard
            // to LEVEL. Example: base 3, target 1, others 4 and 5 → others become 5 and 6 and the
            // target becomes 4, leaving 1 with no form.
            foreach (DataRow row in table.Select(string.Format("KUBUN = '{0}' AND LEVEL = {1} AND SORT > {2}", kubun_, target["LEVEL"], baseSort)))
            {
                // The target is skipped so that it is not shifted before being placed at baseSort
                // + 1.
                if (row == target)
                {
                    continue;
                }
                row.BeginEdit();
                row["SORT"] = (int)row["SORT"] + 1;
                row.EndEdit();
            }
            target.BeginEdit();
            target["SORT"] = baseSort + 1;
            target.EndEdit();
        }

        /// <summary>
        /// 非表示の帳票の並び順をメニュー定義の順に戻し、1 から振り直します
        /// </summary>
        /// <param name="D">対象データ</param>
        /// <param name="mainMenuDataSet_">メニュー定義</param>
        /// <param name="kubun_">メニュー区分</param>
        public static void RebuildingMenuSort(DataManager D, MainMenuDataSet mainMenuDataSet_, string kubun_)
        {
            // Without a level argument, only level 1 is rebuilt.
            RebuildingMenuSort(D, mainMenuDataSet_, kubun_, 1);
        }

        /// <summary>
        /// 指定階層の非表示の帳票の並び順をメニュー定義の順に戻し、1 から振り直します
        /// </summary>
        /// <param name="D">対象データ</param>
        /// <param name="mainMenuDataSet_">メニュー定義</param>
        /// <param name="kubun_">メニュー区分</param>
        /// <param name="level_">メニューの階層</param>
        public static void RebuildingMenuSort(DataManager D, MainMenuDataSet mainMenuDataSet_, string kubun_, int level_)
        {
            // VISIBLE = false limits both passes to hidden forms, so visible forms keep the order
            // the user gave them.
            string filter = string.Format("KUBUN = '{0}' AND VISIBLE = false AND LEVEL = {1}", kubun_, level_);
            DataTable table = D.T.Tables["MainMenu"];
            // Definition rows are selected by category only; the level filter applies to the data
            // rows, and matching is by ID.
            DataRow[] defRows = mainMenuDataSet_.Tables["MainMenu"].Select(string.Format("KUBUN = '{0}'", kubun_));
            // Each hidden row takes the SORT of the definition row with the same ID; a row with no
            // match in the definition keeps its current SORT.
            foreach (DataRow row in table.Select(filter, "SORT"))
            {
                foreach (DataRow defRow in defRows)
                {
                    if ((string)row["ID"] == (string)defRow["ID"])
                    {
                        row.BeginEdit();
                        row["SORT"] = defRow["SORT"];
                        row.EndEdit();
                        break;
                    }
                }
            }
            // The second pass selects again, sorted by the SORT values the first pass wrote, and
            // numbers the rows 1, 2, 3…; for example, definition sorts 7, 12 and 30 become 1, 2
            // and 3.
            int sort = 0;
            foreach (DataRow row in table.Select(filter, "SORT"))
            {
                row.BeginEdit();
                row["SORT"] = ++sort;
                row.EndEdit();
            }
        }

        /// <summary>
        /// 変更前のメニューで表示され、現在のメニューで非表示になった帳票IDを一覧に加えます
        /// </summary>
        /// <param name="D">対象データ（変更後のメニュー）</param>
        /// <param name="oldMainMenu_">変更前のメニュー</param>
        /// <param name="list_">削除対象の帳票IDの一覧</param>
        public static void GetDeleteFormList(DataManager D, DataTable oldMainMenu_, List<string> list_)
        {
            // An ID is added when it is not visible in the current menu under the KUBUN it had in
            // the old menu, and only once even if several old rows name it; entries already in
            // list_ are kept.
            foreach (DataRow oldRow in oldMainMenu_.Select("VISIBLE = true"))
            {
                string id = oldRow["ID"].ToString();
                if (!IsFormSelected(D, id, oldRow["KUBUN"].ToString()) && !list_.Contains(id))
                {
                    list_.Add(id);
                }
            }
        }
    }
}
