/*
 * Builds a DataSet holding one table, MainMenu, whose rows are menu items keyed by ID and KUBUN.
 * Each row is placed in a tree by LEVEL, SORT and the PARENT_ID/PARENT_KUBUN pair, and is shown or
 * enabled by two flags. The MainMenu property returns that table by name.
 */
using System;
using System.Data;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// メニュー情報（MenuData.xml）の型付きデータセット。
    /// テーブル MainMenu の1行が帳票ツリー・メニューの1項目です。
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public class MainMenuDataSet : DataSet
    {
        public MainMenuDataSet()
        {
            this.DataSetName = "MainMenuDataSet";
            DataTable table = new DataTable("MainMenu");
            table.Columns.Add("ID", typeof(string));
            table.Columns.Add("KUBUN", typeof(string));
            table.Columns.Add("MEI", typeof(string));
            table.Columns.Add("LEVEL", typeof(int));
            table.Columns.Add("SORT", typeof(int));
            table.Columns.Add("PARENT_ID", typeof(string));
            table.Columns.Add("PARENT_KUBUN", typeof(string));
            table.Columns.Add("VISIBLE", typeof(bool));
            table.Columns.Add("ENABLED", typeof(bool));
            // New rows start visible and enabled, so code that casts VISIBLE to bool does not meet
            // DBNull on rows created with NewRow.
            table.Columns["VISIBLE"].DefaultValue = true;
            table.Columns["ENABLED"].DefaultValue = true;
            this.Tables.Add(table);
        }

        /// <summary>
        /// メニュー項目テーブル
        /// </summary>
        public DataTable MainMenu
        {
            get { return this.Tables["MainMenu"]; }
        }
    }
}
