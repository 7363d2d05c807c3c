/*
 * A typed DataSet holding one table of list definitions, with a typed accessor for each of its
 * thirteen columns. The table's constructor defines the columns and gives bool columns a default
 * of false and short columns a default of 0, so new rows never hold null there. The table's
 * overrides make DataTable build LISTTABLERow objects, so the casts in the indexer and in NewRow
 * hold. The row getters turn DBNull into an empty string, false or 0.
 */
using System;
using System.Data;

namespace JalvaTia.DBManager
{
    /// <summary>
    /// リスト定義（List.dat / List2.dat）の型付きデータセット。
    /// LISTTABLE の1行が、項目名（FIELDNAME）とリスト名（LISTNAME）ごとの選択リスト定義です。
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public class LISTDB : DataSet
    {
        private LISTTABLEDataTable tableLISTTABLE;

        public LISTDB()
        {
            this.DataSetName = "LISTDB";
            this.tableLISTTABLE = new LISTTABLEDataTable();
            // The field and the Tables entry are the same object, so changes made through
            // LISTTABLE are visible through Tables["LISTTABLE"].
            this.Tables.Add(this.tableLISTTABLE);
        }

        /// <summary>
        /// リスト定義テーブル
        /// </summary>
        public LISTTABLEDataTable LISTTABLE
        {
            get { return this.tableLISTTABLE; }
        }

        /// <summary>
        /// リスト定義テーブル
        /// </summary>
        public class LISTTABLEDataTable : DataTable
        {
            public LISTTABLEDataTable() : base("LISTTABLE")
            {
                this.Columns.Add("FIELDNAME", typeof(string));
                this.Columns.Add("LISTNAME", typeof(string));
                this.Columns.Add("ATTRI", typeof(short));
                this.Columns.Add("ITEMS", typeof(string));
                this.Columns.Add("CAN_ADD", typeof(bool));
                this.Columns.Add("CAN_DEL", typeof(bool));
                this.Columns.Add("CAN_SORT", typeof(bool));
                this.Columns.Add("HAS_EMPTY", typeof(bool));
                this.Columns.Add("IS_DEFAULT", typeof(bool));
                this.Columns.Add("REF_LIST", typeof(string));
                this.Columns.Add("REF_TABLE", typeof(string));
                this.Columns.Add("REF_COLUMN", typeof(string));
                this.Columns.Add("REF_SORTIDX", typeof(string));
                // The loop runs after every Add call, so it sees all the columns. String columns
                // get no default and stay DBNull until they are set. For example, a fresh row
                // reads CAN_ADD as false, ATTRI as 0 and ITEMS as an empty string.
                foreach (DataColumn column in this.Columns)
                {
                    if (column.DataType == typeof(bool))
                    {
                        column.DefaultValue = false;
                    }
                    else if (column.DataType == typeof(short))
                    {
                        column.DefaultValue = (short)0;
                    }
                }
            }

            /// <summary>
            /// The cast is sound because NewRowFromBuilder is the only way this table creates rows.
            /// </summary>
            public LISTTABLERow this[int index]
            {
                get { return (LISTTABLERow)this.Rows[index]; }
            }

            /// <summary>
            /// This hides the base NewRow rather than overriding it. A call made through a plain
            /// DataTable reference still yields a LISTTABLERow, because of NewRowFromBuilder.
            /// </summary>
            public new LISTTABLERow NewRow()
            {
                return (LISTTABLERow)base.NewRow();
            }

            /// <summary>
            /// Clone and Copy create the new table through this method, so copies keep the typed
            /// table and its columns.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new LISTTABLEDataTable();
            }

            protected override Type GetRowType()
            {
                return typeof(LISTTABLERow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new LISTTABLERow(builder);
            }
        }

        /// <summary>
        /// リスト定義行
        /// </summary>
        public class LISTTABLERow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so code outside this assembly gets rows only from the
            /// table's NewRow.
            /// </summary>
            internal LISTTABLERow(DataRowBuilder rb) : base(rb)
            {
            }

            private string Str(string name_)
            {
                // Because null maps to an empty string, a getter cannot tell an unset value from
                // an empty one.
                return this.IsNull(name_) ? string.Empty : (string)this[name_];
            }

            private bool Bool(string name_)
            {
                // A DBNull value reads as false rather than throwing on the cast.
                return !this.IsNull(name_) && (bool)this[name_];
            }

            public string FIELDNAME { get { return Str("FIELDNAME"); } set { this["FIELDNAME"] = value; } }
            public string LISTNAME { get { return Str("LISTNAME"); } set { this["LISTNAME"] = value; } }
            /// <summary>
            /// ATTRI applies the same null rule inline: a DBNull value reads as 0.
            /// </summary>
            public short ATTRI { get { return this.IsNull("ATTRI") ? (short)0 : (short)this["ATTRI"]; } set { this["ATTRI"] = value; } }
            public string ITEMS { get { return Str("ITEMS"); } set { this["ITEMS"] = value; } }
            public bool CAN_ADD { get { return Bool("CAN_ADD"); } set { this["CAN_ADD"] = value; } }
            public bool CAN_DEL { get { return Bool("CAN_DEL"); } set { this["CAN_DEL"] = value; } }
            public bool CAN_SORT { get { return Bool("CAN_SORT"); } set { this["CAN_SORT"] = value; } }
            public bool HAS_EMPTY { get { return Bool("HAS_EMPTY"); } set { this["HAS_EMPTY"] = value; } }
            public bool IS_DEFAULT { get { return Bool("IS_DEFAULT"); } set { this["IS_DEFAULT"] = value; } }
            public string REF_LIST { get { return Str("REF_LIST"); } set { this["REF_LIST"] = value; } }
            public string REF_TABLE { get { return Str("REF_TABLE"); } set { this["REF_TABLE"] = value; } }
            public string REF_COLUMN { get { return Str("REF_COLUMN"); } set { this["REF_COLUMN"] = value; } }
            public string REF_SORTIDX { get { return Str("REF_SORTIDX"); } set { this["REF_SORTIDX"] = value; } }
        }
    }
}
