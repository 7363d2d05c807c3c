/*
 * Defines a typed DataSet with one table of tax accountant entries: an auto-numbered integer key
 * plus columns for display order, a default marker, a category number and text fields. The
 * constructor builds the table and registers it in Tables. Clone re-points the private field at
 * the copy's own table so the typed property stays valid on copies. The nested table overrides
 * DataTable's row and instance factory hooks so NewRow, NewZeirishiTableRow and internal copies
 * produce the typed row and table, and the row exposes the key as an int.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 税理士マスターの型付きデータセット
    /// </summary>
    /// <remarks>
    /// テーブル ZeirishiTable を1つ持つ．ZeirishiManager がこのスキーマ付きで税理士ファイルを書き出し，
    /// 税理士一覧のグリッドがこれにバインドする．
    /// </remarks>
    [Serializable()]
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    public class ZeirishiDB : DataSet
    {
        /// <summary>
        /// Must be the same object as Tables["ZeirishiTable"]; the constructor and Clone both keep
        /// that link.
        /// </summary>
        private ZeirishiTableDataTable tableZeirishiTable;

        public ZeirishiDB()
        {
            this.DataSetName = "ZeirishiDB";
            this.tableZeirishiTable = new ZeirishiTableDataTable();
            this.Tables.Add(this.tableZeirishiTable);
        }

        /// <summary>
        /// 税理士テーブル
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ZeirishiTableDataTable ZeirishiTable
        {
            get { return this.tableZeirishiTable; }
        }

        public override DataSet Clone()
        {
            ZeirishiDB cln = (ZeirishiDB)base.Clone();
            // Reads the table back by name so the copy's typed property returns the copy's own
            // table, not one left from base.Clone. If the TableName set in the table constructor
            // changes, this lookup returns null.
            cln.tableZeirishiTable = (ZeirishiTableDataTable)cln.Tables["ZeirishiTable"];
            return cln;
        }

        /// <summary>
        /// 税理士テーブル
        /// </summary>
        [Serializable()]
        public class ZeirishiTableDataTable : DataTable
        {
            public ZeirishiTableDataTable()
            {
                this.TableName = "ZeirishiTable";
                DataColumn columnid = new DataColumn("id", typeof(int));
                // Rows get id 1, 2, 3… in the order they are created.
                columnid.AutoIncrement = true;
                columnid.AutoIncrementSeed = 1;
                columnid.AutoIncrementStep = 1;
                columnid.AllowDBNull = false;
                // Unique and the primary key below reject a duplicate id set by hand: adding such
                // a row throws ConstraintException.
                columnid.Unique = true;
                this.Columns.Add(columnid);
                this.Columns.Add(new DataColumn("ViewIndex", typeof(int)));      // 表示順
                this.Columns.Add(new DataColumn("IsDefault", typeof(string)));   // 既定の税理士の印（※）
                DataColumn columnKubun = new DataColumn("Kubun", typeof(int));  // 0:税理士 それ以外:税理士法人
                // A row whose Kubun is never set gets 0 and so counts as an individual accountant.
                columnKubun.DefaultValue = 0;
                this.Columns.Add(columnKubun);
                // Caption は一覧の見出し（税理士情報マスターの登録内容と同じ語）
                this.Columns.Add(new DataColumn("KubunString", typeof(string)) { Caption = "区分" });
                this.Columns.Add(new DataColumn("Name", typeof(string)) { Caption = "税理士氏名" });
                this.Columns.Add(new DataColumn("Address", typeof(string)) { Caption = "事務所所在地" });
                this.Columns.Add(new DataColumn("Katagaki", typeof(string)) { Caption = "肩書" });
                this.Columns.Add(new DataColumn("CorpName", typeof(string)) { Caption = "事務所名又は税理士法人名" });
                // Tel1 to Tel3 have no Caption and no expression links them to Tel, so the three
                // parts and the combined Tel column are filled separately by whatever writes rows.
                this.Columns.Add(new DataColumn("Tel1", typeof(string)));
                this.Columns.Add(new DataColumn("Tel2", typeof(string)));
                this.Columns.Add(new DataColumn("Tel3", typeof(string)));
                this.Columns.Add(new DataColumn("Tel", typeof(string)) { Caption = "電話番号" });
                this.Columns.Add(new DataColumn("Syozoku", typeof(string)) { Caption = "所属税理士会" });
                this.Columns.Add(new DataColumn("Shibu", typeof(string)) { Caption = "支部" });
                this.Columns.Add(new DataColumn("ZeirishiNo", typeof(string)) { Caption = "税理士番号" });
                this.Columns.Add(new DataColumn("HojinNo", typeof(string)) { Caption = "税理士法人番号" });
                this.Columns.Add(new DataColumn("Fuki", typeof(string)) { Caption = "付記" });
                // The primary key enables Rows.Find(id) lookups.
                this.PrimaryKey = new DataColumn[] { columnid };
            }

            /// <summary>
            /// 新しい行
            /// </summary>
            public ZeirishiTableRow NewZeirishiTableRow()
            {
                // NewRow goes through NewRowFromBuilder below, so this cast always succeeds. The
                // row is detached until it is added to Rows.
                return (ZeirishiTableRow)this.NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ZeirishiTableRow(builder);
            }

            /// <summary>
            /// GetRowType and CreateInstance make DataTable's own copy and clone paths produce this
            /// typed table and row class instead of the base types.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(ZeirishiTableRow);
            }

            protected override DataTable CreateInstance()
            {
                return new ZeirishiTableDataTable();
            }
        }

        /// <summary>
        /// 税理士テーブルの行
        /// </summary>
        public class ZeirishiTableRow : DataRow
        {
            internal ZeirishiTableRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            /// <summary>
            /// 税理士のID
            /// </summary>
            public int id
            {
                // Unboxes directly, so a DBNull value would throw InvalidCastException.
                // AllowDBNull=false on the column keeps DBNull out of the table.
                get { return (int)this["id"]; }
                set { this["id"] = value; }
            }
        }
    }
}
