/*
 * Brings a data MainMenu table in line with a master definition table, matching rows by the string
 * forms of ID and KUBUN. DeleteMenuData drops data rows that are missing from the master.
 * UpdateMenuData copies MEI, LEVEL, PARENT_ID and PARENT_KUBUN from the matching master row.
 * AddMenuData appends master rows not yet in the data. VISIBLE and SORT of existing data rows are
 * left as they are.
 */
using System.Data;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// データファイルの MainMenu テーブルを、プログラムに入っているメニュー定義（MenuData.xml）に合わせます。
    /// 行は ID と KUBUN の組で対応させます。表示（VISIBLE）と並び順（SORT）は利用者の設定なので、追加する行以外は変えません。
    /// </summary>
    public static class MenuManager
    {
        /// <summary>
        /// Only these columns follow the master on update; VISIBLE and SORT stay as the user set
        /// them.
        /// </summary>
        private static readonly string[] UPDATE_COLUMNS = new string[] { "MEI", "LEVEL", "PARENT_ID", "PARENT_KUBUN" };

        private static DataRow Find(DataTable table_, DataRow key_)
        {
            foreach (DataRow row in table_.Rows)
            {
                // A linear scan. Rows marked Deleted are skipped before their ID is read, since
                // reading a deleted row's columns throws.
                if (row.RowState != DataRowState.Deleted
                    && row["ID"].ToString() == key_["ID"].ToString()
                    && row["KUBUN"].ToString() == key_["KUBUN"].ToString())
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// 定義にない行をデータから消します。
        /// </summary>
        public static void DeleteMenuData(DataTable masterMenu_, DataTable dataMenu_)
        {
            // Walks backwards because RemoveAt shifts every later row down by one index.
            for (int i = dataMenu_.Rows.Count - 1; i >= 0; i--)
            {
                DataRow row = dataMenu_.Rows[i];
                if (row.RowState != DataRowState.Deleted && Find(masterMenu_, row) == null)
                {
                    dataMenu_.Rows.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// 定義にもある行の名称・階層・親を定義の値にします。
        /// </summary>
        public static void UpdateMenuData(DataTable masterMenu_, DataTable dataMenu_)
        {
            foreach (DataRow row in dataMenu_.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                DataRow master = Find(masterMenu_, row);
                if (master == null)
                {
                    continue;
                }
                foreach (string column in UPDATE_COLUMNS)
                {
                    // A column missing from either table is skipped rather than written.
                    if (dataMenu_.Columns.Contains(column) && masterMenu_.Columns.Contains(column))
                    {
                        row[column] = master[column];
                    }
                }
            }
        }

        /// <summary>
        /// データにない定義の行を加えます。
        /// </summary>
        public static void AddMenuData(DataTable masterMenu_, DataTable dataMenu_)
        {
            foreach (DataRow master in masterMenu_.Rows)
            {
                if (Find(dataMenu_, master) != null)
                {
                    continue;
                }
                DataRow row = dataMenu_.NewRow();
                foreach (DataColumn column in masterMenu_.Columns)
                {
                    if (dataMenu_.Columns.Contains(column.ColumnName))
                    {
                        // New rows take every column both tables share from the master, including
                        // VISIBLE and SORT; columns only in the data table keep their defaults.
                        row[column.ColumnName] = master[column];
                    }
                }
                dataMenu_.Rows.Add(row);
            }
        }
    }
}
