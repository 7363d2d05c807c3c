/*
 * Fills a caller-supplied DataTable from the Paradox table of the same name in a folder, using the
 * Paradox driver through ODBC. ReadSchema adds only the columns and any key the source reports,
 * without loading rows. Read loads rows, applying optional column mappings and a filter suffix. If
 * ReadSchema has set a primary key, Read's upsert mode updates matching rows instead of adding
 * copies.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;

namespace JalvaTia.Lambda.Legacy
{
    /// <summary>
    /// BDEのDataTableクラスリーダーです。
    /// </summary>
    public static class BDEReader
    {
        /// <summary>
        /// BDE形式のファイルを読込込みます。
        /// </summary>
        /// <param name="table_">DataTableのインスタンスです。</param>
        /// <param name="path_">フォルダーパスです。</param>
        /// <param name="mappings_">指定しない場合はnullです。</param>
        /// <param name="where_">条件を指定します。無い場合はnullです。</param>
        public static void Read(DataTable table_, string path_, string mappings_, string where_)
        {
            if (table_ == null) throw new ArgumentNullException("table_");
            if (string.IsNullOrEmpty(path_)) throw new ArgumentNullException("path_");

            // Both dbq and defaultdir point at path_, and ParadoxNetPath comes from the configured
            // work directory, so ConfigManager must be usable before Read is called.
            string connectionString = "Driver={Microsoft Paradox Driver (*.db )};DriverID=282;Fil=Paradox 4.X;dbq="
                + path_ + ";" + "defaultdir=" + path_ + ";ParadoxUserName=admin;ParadoxNetStyle=4.x;ParadoxNetPath="
                + ConfigManager.GetInstance().Setting.WorkDirectory + ";";

            // where_ is appended with no separator, so a filter must carry its own leading space
            // and WHERE keyword, e.g. " WHERE a = 1". A null where_ appends nothing and reads
            // every row.
            OdbcDataAdapter odbcDa = new OdbcDataAdapter("SELECT * FROM " + table_.TableName + where_, connectionString);
            // Upsert writes incoming values into the current version of rows whose primary key
            // already exists, so refilling a keyed table does not duplicate them.
            odbcDa.FillLoadOption = LoadOption.Upsert;

            try
            {
                if (!string.IsNullOrEmpty(mappings_))
                {
                    // "Table" is the default source name the adapter gives the first result set,
                    // so the column mappings below apply to it.
                    odbcDa.TableMappings.Add("Table", table_.TableName);
                    DataColumnMappingCollection mappings = odbcDa.TableMappings[0].ColumnMappings;

                    // mappings_ is a comma-separated list of source=target pairs, e.g.
                    // "A=Col1,B=Col2" maps source column A to Col1. An entry with several '=' uses
                    // only its first two parts.
                    foreach (string one in mappings_.Split(','))
                    {
                        if (one.Split('=').Length < 2)
                            throw new VelsaLia.LambdaException(table_.TableName + " & " + one);

                        mappings.Add(one.Split('=')[0], one.Split('=')[1]);
                    }
                }

                odbcDa.Fill(table_);
            }
            catch (System.IndexOutOfRangeException ex_)
            {
                // An IndexOutOfRangeException from mapping or filling is rewrapped with the table
                // name. Other exceptions propagate unchanged.
                throw new VelsaLia.LambdaException("tablename = " + table_.TableName, ex_);
            }
            catch { throw; }
        }

        /// <summary>
        /// BDE形式DataTableのスキーマを取得します。
        /// </summary>
        /// <param name="table_">DataTableのインスタンスを指定します。</param>
        /// <param name="path_">フォルダーパスです。</param>
        public static void ReadSchema(DataTable table_, string path_)
        {
            if (table_ == null) throw new ArgumentNullException("table_");
            if (string.IsNullOrEmpty(path_)) throw new ArgumentNullException("path_");

            string connectionString = "driver={Microsoft Paradox Driver (*.db )};dbq="
                + path_ + ";" + "defaultdir=" + path_ + ";driverid=282;fil=Paradox 4.X;maxbuffersize=2048;pagetimeout=5";

            OdbcDataAdapter odbcDa = new OdbcDataAdapter("SELECT * FROM " + table_.TableName, connectionString);
            // SchemaType.Source keeps the source column names and ignores mappings.
            odbcDa.FillSchema(table_, SchemaType.Source);
        }
    }
}
