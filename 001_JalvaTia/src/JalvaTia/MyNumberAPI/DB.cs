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
            private DataTable tableMynumber;

            public mynumberTable()
            {
                this.DataSetName = "mynumberTable";
                this.tableMynumber = MakeTable("mynumber", "mynumber_id", "mynumber_id_cloud", "mynumber", "deletedate", "name");
                this.Tables.Add(this.tableMynumber);
            }

            public DataTable mynumber
            {
                get { return this.tableMynumber; }
            }
        }

        /// <summary>
        /// 訂正するマイナンバーの表（1行が1人分）
        /// </summary>
        public class mynumberCorrectTable : DataSet
        {
            private DataTable tableMynumberCorrect;

            public mynumberCorrectTable()
            {
                this.DataSetName = "mynumberCorrectTable";
                this.tableMynumberCorrect = MakeTable("mynumberCorrect", "mynumber_id", "mynumber_id_cloud", "mynumber", "deletedate", "name");
                this.Tables.Add(this.tableMynumberCorrect);
            }

            public DataTable mynumberCorrect
            {
                get { return this.tableMynumberCorrect; }
            }
        }

        private static DataTable MakeTable(string tableName_, params string[] columns_)
        {
            DataTable table = new DataTable(tableName_);
            foreach (string column in columns_)
            {
                table.Columns.Add(column, typeof(string));
            }
            return table;
        }
    }
}
