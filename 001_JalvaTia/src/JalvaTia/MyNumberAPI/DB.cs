/*
 * Defines two DataSets, each holding one NumberDataTable under its own table name, so the same
 * five string columns can be filled either as a plain set of numbers or as a set of corrections.
 * Each DataSet builds and registers its table in the constructor and exposes it through a
 * read-only property, and callers add rows to that table.
 */
using System;
using System.Data;

namespace JalvaTia.MyNumberAPI
{
    /// <summary>
    /// 会員サイトとやり取りするマイナンバーの表（GetXml の結果を送信データに埋め込む）
    /// </summary>
    public class DB
    {
        /// <summary>
        /// マイナンバーの表（1行が1人分）
        /// </summary>
        public class mynumberTable : DataSet
        {
            private NumberDataTable tableMynumber;

            public mynumberTable()
            {
                this.DataSetName = "mynumberTable";
                // The table name given here becomes the element name of each row when the DataSet
                // is written as XML, so it is what tells the two sets apart in the output.
                this.tableMynumber = new NumberDataTable("mynumber");
                this.Tables.Add(this.tableMynumber);
            }

            public NumberDataTable mynumber
            {
                get { return this.tableMynumber; }
            }
        }

        /// <summary>
        /// 訂正するマイナンバーの表（1行が1人分）
        /// </summary>
        public class mynumberCorrectTable : DataSet
        {
            private NumberDataTable tableMynumberCorrect;

            public mynumberCorrectTable()
            {
                this.DataSetName = "mynumberCorrectTable";
                this.tableMynumberCorrect = new NumberDataTable("mynumberCorrect");
                this.Tables.Add(this.tableMynumberCorrect);
            }

            public NumberDataTable mynumberCorrect
            {
                get { return this.tableMynumberCorrect; }
            }
        }

        /// <summary>
        /// マイナンバー1人分を1行とする表
        /// </summary>
        public class NumberDataTable : DataTable
        {
            public NumberDataTable(string tableName_)
                : base(tableName_)
            {
                // Every column, deletedate included, is typed as string, so values are stored
                // exactly as given with no conversion, and this array fixes the column order of
                // each row.
                foreach (string column in new string[] { "mynumber_id", "mynumber_id_cloud", "mynumber", "deletedate", "name" })
                {
                    this.Columns.Add(column, typeof(string));
                }
            }

            /// <summary>
            /// 行数
            /// </summary>
            public int Count
            {
                // Rows.Count also counts rows marked deleted whose deletion has not yet been
                // accepted.
                get { return this.Rows.Count; }
            }
        }
    }
}
