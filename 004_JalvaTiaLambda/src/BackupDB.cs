/*
 * A typed DataSet for the backup and restore history, with one LOGLST table of sixteen string
 * columns. BackupManager builds one LOGLSTRow per processed file, and the same type is read from
 * and written to BackupLog.xml. The column names therefore also serve as the XML element names.
 * Row properties turn DBNull into an empty string, so callers work with plain strings.
 */
using System;
using System.Data;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// バックアップ・復元の履歴（BackupLog.xml）の型付きデータセット。
    /// LOGLST の1行が1ファイルの処理履歴です。
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public class BackupDB : DataSet
    {
        private LOGLSTDataTable tableLOGLST;

        public BackupDB()
        {
            this.DataSetName = "BackupDB";
            this.tableLOGLST = new LOGLSTDataTable();
            // The table name "LOGLST" is what Clone looks up and what appears in the XML file.
            this.Tables.Add(this.tableLOGLST);
        }

        /// <summary>
        /// 処理履歴テーブル
        /// </summary>
        public LOGLSTDataTable LOGLST
        {
            get { return this.tableLOGLST; }
        }

        public override DataSet Clone()
        {
            BackupDB cln = (BackupDB)base.Clone();
            // Re-reads the table from the clone's own Tables collection so that the clone's LOGLST
            // property returns the table belonging to the clone.
            cln.tableLOGLST = (LOGLSTDataTable)cln.Tables["LOGLST"];
            return cln;
        }

        /// <summary>
        /// 処理履歴テーブル
        /// </summary>
        public class LOGLSTDataTable : DataTable
        {
            public LOGLSTDataTable() : base("LOGLST")
            {
                // Every column, including DATETIME and NO, is a string, so values are stored as
                // already-formatted text. The column order here sets the order of ItemArray.
                this.Columns.Add("SHUBETSU", typeof(string));
                this.Columns.Add("DATETIME", typeof(string));
                this.Columns.Add("SOURCE", typeof(string));
                this.Columns.Add("DESTINATION", typeof(string));
                this.Columns.Add("FILENAME", typeof(string));
                this.Columns.Add("NO", typeof(string));
                this.Columns.Add("NAME", typeof(string));
                this.Columns.Add("KUBUN", typeof(string));
                this.Columns.Add("NENDO", typeof(string));
                this.Columns.Add("VERSION", typeof(string));
                this.Columns.Add("RESULT", typeof(string));
                this.Columns.Add("EXT1", typeof(string));
                this.Columns.Add("EXT2", typeof(string));
                this.Columns.Add("EXT3", typeof(string));
                this.Columns.Add("EXT4", typeof(string));
                this.Columns.Add("EXT5", typeof(string));
            }

            public LOGLSTRow this[int index]
            {
                // The cast holds because the table creates its rows through NewRowFromBuilder; an
                // out-of-range index throws from Rows.
                get { return (LOGLSTRow)this.Rows[index]; }
            }

            public LOGLSTRow NewLOGLSTRow()
            {
                // The new row is detached until AddLOGLSTRow adds it.
                return (LOGLSTRow)this.NewRow();
            }

            public void AddLOGLSTRow(LOGLSTRow row)
            {
                this.Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                // Keeps copies and clones of this table typed.
                return new LOGLSTDataTable();
            }

            protected override Type GetRowType()
            {
                // Reports the same row type that NewRowFromBuilder creates.
                return typeof(LOGLSTRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Every row this table creates, including rows made by ReadXml and Merge, is built
                // here as a LOGLSTRow.
                return new LOGLSTRow(builder);
            }
        }

        /// <summary>
        /// 処理履歴の行
        /// </summary>
        public class LOGLSTRow : DataRow
        {
            /// <summary>
            /// Internal so that rows are obtained through the table.
            /// </summary>
            internal LOGLSTRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// A missing value, such as an element absent from a loaded XML row, reads as "".
            /// </summary>
            public string SHUBETSU { get { return this.IsNull("SHUBETSU") ? string.Empty : (string)this["SHUBETSU"]; } set { this["SHUBETSU"] = value; } }
            public string DATETIME { get { return this.IsNull("DATETIME") ? string.Empty : (string)this["DATETIME"]; } set { this["DATETIME"] = value; } }
            public string SOURCE { get { return this.IsNull("SOURCE") ? string.Empty : (string)this["SOURCE"]; } set { this["SOURCE"] = value; } }
            public string DESTINATION { get { return this.IsNull("DESTINATION") ? string.Empty : (string)this["DESTINATION"]; } set { this["DESTINATION"] = value; } }
            public string FILENAME { get { return this.IsNull("FILENAME") ? string.Empty : (string)this["FILENAME"]; } set { this["FILENAME"] = value; } }
            public string NO { get { return this.IsNull("NO") ? string.Empty : (string)this["NO"]; } set { this["NO"] = value; } }
            public string NAME { get { return this.IsNull("NAME") ? string.Empty : (string)this["NAME"]; } set { this["NAME"] = value; } }
            public string KUBUN { get { return this.IsNull("KUBUN") ? string.Empty : (string)this["KUBUN"]; } set { this["KUBUN"] = value; } }
            public string NENDO { get { return this.IsNull("NENDO") ? string.Empty : (string)this["NENDO"]; } set { this["NENDO"] = value; } }
            public string VERSION { get { return this.IsNull("VERSION") ? string.Empty : (string)this["VERSION"]; } set { this["VERSION"] = value; } }
            public string RESULT { get { return this.IsNull("RESULT") ? string.Empty : (string)this["RESULT"]; } set { this["RESULT"] = value; } }
            public string EXT1 { get { return this.IsNull("EXT1") ? string.Empty : (string)this["EXT1"]; } set { this["EXT1"] = value; } }
            public string EXT2 { get { return this.IsNull("EXT2") ? string.Empty : (string)this["EXT2"]; } set { this["EXT2"] = value; } }
            public string EXT3 { get { return this.IsNull("EXT3") ? string.Empty : (string)this["EXT3"]; } set { this["EXT3"] = value; } }
            public string EXT4 { get { return this.IsNull("EXT4") ? string.Empty : (string)this["EXT4"]; } set { this["EXT4"] = value; } }
            public string EXT5 { get { return this.IsNull("EXT5") ? string.Empty : (string)this["EXT5"]; } set { this["EXT5"] = value; } }
        }
    }
}
