// 電子申告マスタ（Master.xml）の読み取りライブラリ（DenshiMaster2）。
// 元は別アセンブリでしたが、この版には含まれていないため、呼び出し側が使うメンバだけをここに置きます。
// Master.xml は DataSet の XML で、VERSION_TABLE（MASTER 列にマスタの版）と
// CITY_TABLE（KEN_CD 都道府県コード, KEN_NM 都道府県名, CITY_CD 市区町村コード, CITY_NM 市区町村名）を持ちます。
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace JalvaTia.Athena.DenshiMaster2
{
    /// <summary>
    /// 電子申告マスタの型付きデータセット
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public class MasterDB : DataSet
    {
        /// <summary>
        /// Kept as the typed table so that callers can reach MASTERColumn.
        /// </summary>
        private VERSION_TABLEDataTable tableVERSION_TABLE;
        /// <summary>
        /// A plain DataTable whose four string columns are matched by name in the lookups below.
        /// </summary>
        private DataTable tableCITY_TABLE;

        public MasterDB()
        {
            this.DataSetName = "MasterDB";
            this.tableVERSION_TABLE = new VERSION_TABLEDataTable();
            // Table and column names must match the XML elements, because ReadXml with
            // IgnoreSchema loads only data that fits the schema built here.
            this.Tables.Add(this.tableVERSION_TABLE);
            this.tableCITY_TABLE = new DataTable("CITY_TABLE");
            this.tableCITY_TABLE.Columns.Add("KEN_CD", typeof(string));
            this.tableCITY_TABLE.Columns.Add("KEN_NM", typeof(string));
            this.tableCITY_TABLE.Columns.Add("CITY_CD", typeof(string));
            this.tableCITY_TABLE.Columns.Add("CITY_NM", typeof(string));
            this.Tables.Add(this.tableCITY_TABLE);
        }

        /// <summary>
        /// マスタの版
        /// </summary>
        public VERSION_TABLEDataTable VERSION_TABLE
        {
            get { return this.tableVERSION_TABLE; }
        }

        /// <summary>
        /// 市区町村
        /// </summary>
        public DataTable CITY_TABLE
        {
            get { return this.tableCITY_TABLE; }
        }

        /// <summary>
        /// マスタの版テーブル
        /// </summary>
        public class VERSION_TABLEDataTable : DataTable
        {
            private DataColumn columnMASTER;

            public VERSION_TABLEDataTable() : base("VERSION_TABLE")
            {
                this.columnMASTER = this.Columns.Add("MASTER", typeof(string));
            }

            public DataColumn MASTERColumn
            {
                get { return this.columnMASTER; }
            }

            protected override DataTable CreateInstance()
            {
                // Lets Clone and Copy produce a VERSION_TABLEDataTable instead of a plain
                // DataTable.
                return new VERSION_TABLEDataTable();
            }
        }
    }

    /// <summary>
    /// 電子申告マスタの参照
    /// </summary>
    public class MasterFileLibrary
    {
        /// <summary>
        /// A static cache shared by the static Load and by the instance methods GetCityCodeList and
        /// IsExistCityCode.
        /// </summary>
        private static MasterDB masterDB;
        private static string masterFilePath;

        /// <summary>
        /// マスタファイルを読み込みます。
        /// </summary>
        public static void Load(string filePath_)
        {
            // Reads into a new dataset and assigns it only after ReadXml returns, so a failed read
            // leaves the previous master in place.
            MasterDB db = new MasterDB();
            db.ReadXml(filePath_, XmlReadMode.IgnoreSchema);
            masterDB = db;
            masterFilePath = filePath_;
        }

        /// <summary>
        /// 読み込み済みのマスタ（未読込ならプログラムと同じフォルダの Master.xml を読みます）
        /// </summary>
        private static MasterDB DB
        {
            get
            {
                if (masterDB == null)
                {
                    // Loads on first use. If the file cannot be read, the exception reaches the
                    // caller, masterDB stays null, and the next access tries again.
                    Load(Path.Combine(System.Windows.Forms.Application.StartupPath, "Master.xml"));
                }
                return masterDB;
            }
        }

        /// <summary>
        /// マスタファイルの版
        /// </summary>
        public static string GetMasterFileVersion()
        {
            MasterDB db = DB;
            // A master with no version row reports "0".
            if (db.VERSION_TABLE.Rows.Count == 0)
            {
                return "0";
            }
            // Only the first version row is read.
            return db.VERSION_TABLE.Rows[0][db.VERSION_TABLE.MASTERColumn].ToString();
        }

        /// <summary>
        /// 都道府県の市区町村一覧（選択リストの形：0 行目は値の欄、1 行目から [n, 0] "コード：名称"）
        /// </summary>
        /// <param name="ken_">都道府県（"コード：名称"、コードまたは名称）</param>
        public string[,] GetCityCodeList(string ken_)
        {
            // Keeps the text before the first full-width colon. For example, "13：Tokyo" becomes
            // "13", a bare name stays unchanged, and null becomes "". The result is compared with
            // both KEN_CD and KEN_NM.
            string ken = (ken_ ?? "").Split('：')[0];
            List<DataRow> rows = new List<DataRow>();
            foreach (DataRow row in DB.CITY_TABLE.Rows)
            {
                if (row["KEN_CD"].ToString() == ken || row["KEN_NM"].ToString() == ken)
                {
                    rows.Add(row);
                }
            }
            // The array has one row per match plus a blank row 0. Two matches give a 3×2 array and
            // no match gives 1×2, holding only the blank row.
            string[,] list = new string[rows.Count + 1, 2];
            list[0, 0] = list[0, 1] = string.Empty;
            for (int i = 0; i < rows.Count; i++)
            {
                // Column 0 holds "CITY_CD：CITY_NM" in table order; column 1 is left empty.
                list[i + 1, 0] = rows[i]["CITY_CD"].ToString() + "：" + rows[i]["CITY_NM"].ToString();
                list[i + 1, 1] = string.Empty;
            }
            return list;
        }

        /// <summary>
        /// 市区町村コードがマスタにあるか
        /// </summary>
        public bool IsExistCityCode(string cityCode_)
        {
            foreach (DataRow row in DB.CITY_TABLE.Rows)
            {
                // An exact string comparison over every row; a null argument never matches because
                // ToString returns a non-null string.
                if (row["CITY_CD"].ToString() == cityCode_)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// ライブラリの版
    /// </summary>
    public class VersionClass
    {
        public static string GetVersion()
        {
            try
            {
                // Reports the version of the assembly containing this class; any failure returns
                // "".
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
            catch (Exception)
            {
            }
            return "";
        }
    }
}
