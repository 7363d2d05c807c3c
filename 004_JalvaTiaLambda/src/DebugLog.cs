/*
 * Typed DataSet with two log tables, SYSTEMLOG and DATALOG, built in code instead of from a schema
 * file. Each table subclass defines its columns in its constructor. Each also overrides
 * CreateInstance, GetRowType and NewRowFromBuilder, so rows the table creates are its typed row
 * class and the table's casts succeed. The row classes expose each column as a property, returning
 * DateTime.MinValue or an empty string when the cell is DBNull.
 */
using System;
using System.Data;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 操作ログの型付きデータセット。SYSTEMLOG はプログラムの操作（開く・保存・変換など）の履歴、
    /// DATALOG はデータファイルに残す操作の履歴です。
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public class DebugLog : DataSet
    {
        /// <summary>
        /// Both fields are set once in the constructor, and the public properties return these same
        /// instances.
        /// </summary>
        private SYSTEMLOGDataTable tableSYSTEMLOG;
        private DATALOGDataTable tableDATALOG;

        public DebugLog()
        {
            // DataSet.WriteXml and ReadXml use DataSetName as the XML root element, so changing it
            // alters the saved file format.
            this.DataSetName = "DebugLog";
            this.tableSYSTEMLOG = new SYSTEMLOGDataTable();
            this.tableDATALOG = new DATALOGDataTable();
            // Adding order fixes Tables[0] as SYSTEMLOG and Tables[1] as DATALOG. The names passed
            // to the base constructors must be unique within the set.
            this.Tables.Add(this.tableSYSTEMLOG);
            this.Tables.Add(this.tableDATALOG);
        }

        public SYSTEMLOGDataTable SYSTEMLOG
        {
            get { return this.tableSYSTEMLOG; }
        }

        public DATALOGDataTable DATALOG
        {
            get { return this.tableDATALOG; }
        }

        /// <summary>
        /// SYSTEMLOG テーブル
        /// </summary>
        public class SYSTEMLOGDataTable : DataTable
        {
            public SYSTEMLOGDataTable() : base("SYSTEMLOG")
            {
                // Column names must match the string keys used by SYSTEMLOGRow's properties.
                // Renaming one here without renaming the other makes the row properties fail at
                // run time.
                this.Columns.Add("DATETIME", typeof(DateTime));
                this.Columns.Add("USER", typeof(string));
                this.Columns.Add("OPERATION", typeof(string));
                this.Columns.Add("RESULT", typeof(string));
                this.Columns.Add("SRC_FILENAME", typeof(string));
                this.Columns.Add("SRC_NO", typeof(string));
                this.Columns.Add("SRC_NAME", typeof(string));
                this.Columns.Add("SRC_NENDO", typeof(string));
                this.Columns.Add("SRC_KUBUN", typeof(string));
                this.Columns.Add("SRC_VERSION", typeof(string));
                this.Columns.Add("DST_FILENAME", typeof(string));
                this.Columns.Add("DST_NO", typeof(string));
                this.Columns.Add("DST_NAME", typeof(string));
                this.Columns.Add("DST_NENDO", typeof(string));
                this.Columns.Add("DST_KUBUN", typeof(string));
                this.Columns.Add("DST_VERSION", typeof(string));
            }

            /// <summary>
            /// An index outside the table's rows throws from DataRowCollection. The cast holds
            /// because NewRowFromBuilder builds every row.
            /// </summary>
            public SYSTEMLOGRow this[int index]
            {
                get { return (SYSTEMLOGRow)this.Rows[index]; }
            }

            /// <summary>
            /// The new row is detached; it stays out of the table until it is passed to
            /// AddSYSTEMLOGRow.
            /// </summary>
            public SYSTEMLOGRow NewSYSTEMLOGRow()
            {
                return (SYSTEMLOGRow)this.NewRow();
            }

            public void AddSYSTEMLOGRow(SYSTEMLOGRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Clone and Copy create their new table through CreateInstance, so copies stay
            /// SYSTEMLOGDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SYSTEMLOGDataTable();
            }

            /// <summary>
            /// Together with NewRowFromBuilder, this makes the table treat SYSTEMLOGRow as its row
            /// type.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(SYSTEMLOGRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SYSTEMLOGRow(builder);
            }
        }

        /// <summary>
        /// SYSTEMLOG の行
        /// </summary>
        public class SYSTEMLOGRow : DataRow
        {
            /// <summary>
            /// Only the table's NewRowFromBuilder constructs rows, since the constructor needs a
            /// DataRowBuilder supplied by DataTable.
            /// </summary>
            internal SYSTEMLOGRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// A DBNull cell and a stored DateTime.MinValue read the same, so the getter cannot
            /// tell an unset time from MinValue.
            /// </summary>
            public DateTime DATETIME { get { return this.IsNull("DATETIME") ? DateTime.MinValue : (DateTime)this["DATETIME"]; } set { this["DATETIME"] = value; } }
            /// <summary>
            /// The string columns follow one pattern: DBNull reads as string.Empty, and the setter
            /// stores the value as given.
            /// </summary>
            public string USER { get { return this.IsNull("USER") ? string.Empty : (string)this["USER"]; } set { this["USER"] = value; } }
            public string OPERATION { get { return this.IsNull("OPERATION") ? string.Empty : (string)this["OPERATION"]; } set { this["OPERATION"] = value; } }
            public string RESULT { get { return this.IsNull("RESULT") ? string.Empty : (string)this["RESULT"]; } set { this["RESULT"] = value; } }
            public string SRC_FILENAME { get { return this.IsNull("SRC_FILENAME") ? string.Empty : (string)this["SRC_FILENAME"]; } set { this["SRC_FILENAME"] = value; } }
            public string SRC_NO { get { return this.IsNull("SRC_NO") ? string.Empty : (string)this["SRC_NO"]; } set { this["SRC_NO"] = value; } }
            public string SRC_NAME { get { return this.IsNull("SRC_NAME") ? string.Empty : (string)this["SRC_NAME"]; } set { this["SRC_NAME"] = value; } }
            public string SRC_NENDO { get { return this.IsNull("SRC_NENDO") ? string.Empty : (string)this["SRC_NENDO"]; } set { this["SRC_NENDO"] = value; } }
            public string SRC_KUBUN { get { return this.IsNull("SRC_KUBUN") ? string.Empty : (string)this["SRC_KUBUN"]; } set { this["SRC_KUBUN"] = value; } }
            public string SRC_VERSION { get { return this.IsNull("SRC_VERSION") ? string.Empty : (string)this["SRC_VERSION"]; } set { this["SRC_VERSION"] = value; } }
            public string DST_FILENAME { get { return this.IsNull("DST_FILENAME") ? string.Empty : (string)this["DST_FILENAME"]; } set { this["DST_FILENAME"] = value; } }
            public string DST_NO { get { return this.IsNull("DST_NO") ? string.Empty : (string)this["DST_NO"]; } set { this["DST_NO"] = value; } }
            public string DST_NAME { get { return this.IsNull("DST_NAME") ? string.Empty : (string)this["DST_NAME"]; } set { this["DST_NAME"] = value; } }
            public string DST_NENDO { get { return this.IsNull("DST_NENDO") ? string.Empty : (string)this["DST_NENDO"]; } set { this["DST_NENDO"] = value; } }
            public string DST_KUBUN { get { return this.IsNull("DST_KUBUN") ? string.Empty : (string)this["DST_KUBUN"]; } set { this["DST_KUBUN"] = value; } }
            public string DST_VERSION { get { return this.IsNull("DST_VERSION") ? string.Empty : (string)this["DST_VERSION"]; } set { this["DST_VERSION"] = value; } }
        }

        /// <summary>
        /// DATALOG テーブル
        /// </summary>
        public class DATALOGDataTable : DataTable
        {
            /// <summary>
            /// A smaller schema than SYSTEMLOG: it shares DATETIME, USER and OPERATION, and adds a
            /// single VERSION column in place of the source and destination details.
            /// </summary>
            public DATALOGDataTable() : base("DATALOG")
            {
                this.Columns.Add("DATETIME", typeof(DateTime));
                this.Columns.Add("USER", typeof(string));
                this.Columns.Add("OPERATION", typeof(string));
                this.Columns.Add("VERSION", typeof(string));
            }

            /// <summary>
            /// The cast relies on NewRowFromBuilder, as in SYSTEMLOGDataTable.
            /// </summary>
            public DATALOGRow this[int index]
            {
                get { return (DATALOGRow)this.Rows[index]; }
            }

            public DATALOGRow NewDATALOGRow()
            {
                return (DATALOGRow)this.NewRow();
            }

            public void AddDATALOGRow(DATALOGRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Keeps the result of Clone and Copy as a DATALOGDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new DATALOGDataTable();
            }

            protected override Type GetRowType()
            {
                return typeof(DATALOGRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DATALOGRow(builder);
            }
        }

        /// <summary>
        /// DATALOG の行
        /// </summary>
        public class DATALOGRow : DataRow
        {
            /// <summary>
            /// Rows are built only through the table's NewRowFromBuilder.
            /// </summary>
            internal DATALOGRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// As in SYSTEMLOG, DBNull reads as MinValue and missing strings read as empty.
            /// </summary>
            public DateTime DATETIME { get { return this.IsNull("DATETIME") ? DateTime.MinValue : (DateTime)this["DATETIME"]; } set { this["DATETIME"] = value; } }
            public string USER { get { return this.IsNull("USER") ? string.Empty : (string)this["USER"]; } set { this["USER"] = value; } }
            public string OPERATION { get { return this.IsNull("OPERATION") ? string.Empty : (string)this["OPERATION"]; } set { this["OPERATION"] = value; } }
            public string VERSION { get { return this.IsNull("VERSION") ? string.Empty : (string)this["VERSION"]; } set { this["VERSION"] = value; } }
        }
    }
}
