/*
 * Builds one pending system-log row at a time in a shared static DebugLog dataset. The Set*
 * methods fill the row's operation, source, destination and result fields, and Flush stamps it
 * with user and time, appends it to the SYSTEMLOG table, then drops it so the next setter starts a
 * new row. A second table, DATALOG, is copied between the shared dataset and a DataManager's T
 * tables through InitDataLog, GetDataLog and SetDataLog. Every method carries
 * Conditional("DEBUGMODE"), so calls to it are dropped unless the calling code defines DEBUGMODE.
 * All state is static, so every caller shares the one pending row.
 */
using System;
using System.Diagnostics;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// ロガー（MahoujinLogの強化版）
    /// </summary>
    public class Logger
    {
        /// <summary>区切り文字</summary>
        public static char Delimiter = ',';

        /// <summary>
        /// Name of the table that InitDataLog adds to a DataManager's T.Tables and that GetDataLog
        /// and SetDataLog look up there.
        /// </summary>
        public static string DATALOGNAME = "datalog";
        /// <summary>
        /// Last value passed to SetOperation, kept outside the row; Flush reads it back when it
        /// stamps the row.
        /// </summary>
        public static string operationName = "";
        /// <summary>
        /// Process-wide dataset holding both the SYSTEMLOG and DATALOG tables; the Clear methods,
        /// GetDataLog, SetDataLog and BackupSystemLog all act on this one instance.
        /// </summary>
        public static DebugLog dataSet = new DebugLog();
        /// <summary>
        /// The pending row. CheckRow creates it detached, the setters fill it, and it is attached
        /// to SYSTEMLOG only in Flush. Flush's finally block resets it to null whether or not the
        /// row was added.
        /// </summary>
        private static DebugLog.SYSTEMLOGRow sl = null;
        private static Logger logger = new Logger();
        private static bool isDataLogFlushed = false;

        /// <summary>
        /// A private constructor stops other code from creating instances, since every member is
        /// static.
        /// </summary>
        private Logger() { }

        /// <summary>
        /// デストラクタ
        /// <para>更　新　日　：2016/11/12[2.68]障害報No.65-083「Logger」フラッシュ・システムの改善</para>
        /// </summary>
        ~Logger() { }

        [Conditional("DEBUGMODE")]
        private static void CheckRow()
        {
            // A null row means nothing is pending, either at startup or after a Flush, so a fresh
            // detached row is made. DATETIME starts at DateTime.MinValue to mark it as not yet
            // stamped.
            if (sl == null)
            {
                sl = dataSet.SYSTEMLOG.NewSYSTEMLOGRow();
                sl.DATETIME = DateTime.MinValue;
            }
        }

        [Conditional("DEBUGMODE")]
        public static void SetOperation(string operation_)
        {
            // CheckRow creates the row first if none is pending, so this and the other setters can
            // write to it.
            CheckRow();
            sl.OPERATION = operation_;
            // Also kept in operationName, which Flush reads when it records the row.
            operationName = operation_;
        }

        [Conditional("DEBUGMODE")]
        public static void SetSrc(string fileName_, string no_, string name_, string kubun_, string nendo_, string version_)
        {
            CheckRow();
            sl.SRC_FILENAME = fileName_;
            sl.SRC_NO = no_;
            sl.SRC_NAME = name_;
            sl.SRC_NENDO = nendo_;
            sl.SRC_KUBUN = kubun_;
            sl.SRC_VERSION = version_;
        }

        /// <summary>
        /// <para>更　新　日　：2016/11/29[BUG脱線M No.1]Logger.SetSrc(),SetDst()修正(kazeikikan追加)</para>
        /// </summary>
        [Conditional("DEBUGMODE")]
        public static void SetSrc(DataManager d_)
        {
            CheckRow();
            sl.SRC_FILENAME = d_["X_FileName"].S;
            sl.SRC_NO = d_["X_Number"].S;
            sl.SRC_NAME = d_["X_NOZEISHANM"].S;
            sl.SRC_KUBUN = d_["X_SHINKOKUKBNkubunCD"].S;
            // The business-year start date wins when its year is non-empty; otherwise the
            // taxable-period start date is used. For example, yy "28", mm "4" and dd "1" give
            // "28.4.1". When the fields are empty the result is just "..".
            sl.SRC_NENDO = !string.IsNullOrEmpty(d_["X_JIGYONENDOFROMyy"].S) ? string.Format("{0}.{1}.{2}", d_["X_JIGYONENDOFROMyy"].S, d_["X_JIGYONENDOFROMmm"].S, d_["X_JIGYONENDOFROMdd"].S) : string.Format("{0}.{1}.{2}", d_["X_KAZEIKIKANFROMyy"].S, d_["X_KAZEIKIKANFROMmm"].S, d_["X_KAZEIKIKANFROMdd"].S);
            // Combines the DataManager's Edition and Version with the entry assembly's version.
            // For example, Edition 28 yields "28年度版", then Version, then the assembly version in
            // parentheses.
            sl.SRC_VERSION = d_.Edition.ToString() + "年度版" + d_.Version + " (" + System.Reflection.Assembly.GetEntryAssembly().GetName().Version + ")";
        }

        [Conditional("DEBUGMODE")]
        public static void SetSrc(string fileName_)
        {
            CheckRow();
            try
            {
                // Reads the file's items through MahoujinData rather than a DataManager. Each key
                // is checked with ContainsKey, so a missing item becomes an empty string instead
                // of throwing.
                MahoujinData md = new MahoujinData();
                md.SetFileInfo(new System.IO.FileInfo(fileName_));
                // Assigned only after SetFileInfo returns, so if reading the file throws, the row
                // keeps its earlier SRC values.
                sl.SRC_FILENAME = fileName_;
                sl.SRC_NO = md.ItItems.ContainsKey("X_Number") ? md.ItItems["X_Number"] : string.Empty;
                sl.SRC_NAME = md.ItItems.ContainsKey("X_NOZEISHANM") ? md.ItItems["X_NOZEISHANM"] : string.Empty;
                sl.SRC_KUBUN = md.ItItems.ContainsKey("X_SHINKOKUKBNkubunCD") ? md.ItItems["X_SHINKOKUKBNkubunCD"] : string.Empty;
                // Same priority as the DataManager overload. A missing month or day leaves its
                // slot empty, so a file with only the year "28" gives "28..".
                if (md.ItItems.ContainsKey("X_JIGYONENDOFROMyy"))
                {
                    sl.SRC_NENDO = string.Format("{0}.{1}.{2}", md.ItItems["X_JIGYONENDOFROMyy"], md.ItItems.ContainsKey("X_JIGYONENDOFROMmm") ? md.ItItems["X_JIGYONENDOFROMmm"] : string.Empty, md.ItItems.ContainsKey("X_JIGYONENDOFROMdd") ? md.ItItems["X_JIGYONENDOFROMdd"] : string.Empty);
                }
                else if (md.ItItems.ContainsKey("X_KAZEIKIKANFROMyy"))
                {
                    sl.SRC_NENDO = string.Format("{0}.{1}.{2}", md.ItItems["X_KAZEIKIKANFROMyy"], md.ItItems.ContainsKey("X_KAZEIKIKANFROMmm") ? md.ItItems["X_KAZEIKIKANFROMmm"] : string.Empty, md.ItItems.ContainsKey("X_KAZEIKIKANFROMdd") ? md.ItItems["X_KAZEIKIKANFROMdd"] : string.Empty);
                }
                else
                {
                    sl.SRC_NENDO = string.Empty;
                }
            }
            catch (Exception)
            {
                //++R-H28-54/障害報No.77-026 ログ保存動作で応答停止する不具合に対応
            }
        }

        [Conditional("DEBUGMODE")]
        public static void SetDst(string fileName_, string no_, string name_, string kubun_, string nendo_, string version_)
        {
            CheckRow();
            sl.DST_FILENAME = fileName_;
            sl.DST_NO = no_;
            sl.DST_NAME = name_;
            sl.DST_NENDO = nendo_;
            sl.DST_KUBUN = kubun_;
            sl.DST_VERSION = version_;
        }

        /// <summary>
        /// <para>更　新　日　：2016/11/29[BUG脱線M No.1]Logger.SetSrc(),SetDst()修正(kazeikikan追加)</para>
        /// </summary>
        [Conditional("DEBUGMODE")]
        public static void SetDst(DataManager d_)
        {
            CheckRow();
            sl.DST_FILENAME = d_["X_FileName"].S;
            sl.DST_NO = d_["X_Number"].S;
            sl.DST_NAME = d_["X_NOZEISHANM"].S;
            sl.DST_KUBUN = d_["X_SHINKOKUKBNkubunCD"].S;
            sl.DST_NENDO = !string.IsNullOrEmpty(d_["X_JIGYONENDOFROMyy"].S) ? string.Format("{0}.{1}.{2}", d_["X_JIGYONENDOFROMyy"].S, d_["X_JIGYONENDOFROMmm"].S, d_["X_JIGYONENDOFROMdd"].S) : string.Format("{0}.{1}.{2}", d_["X_KAZEIKIKANFROMyy"].S, d_["X_KAZEIKIKANFROMmm"].S, d_["X_KAZEIKIKANFROMdd"].S);
            sl.DST_VERSION = d_.Edition.ToString() + "年度版" + d_.Version + " (" + System.Reflection.Assembly.GetEntryAssembly().GetName().Version + ")";
        }

        [Conditional("DEBUGMODE")]
        public static void SetDst(string fileName_)
        {
            CheckRow();
            try
            {
                MahoujinData md = new MahoujinData();
                // Unlike SetSrc(string), the file name is stored before the file is read, so
                // DST_FILENAME is set even when SetFileInfo throws.
                sl.DST_FILENAME = fileName_;
                md.SetFileInfo(new System.IO.FileInfo(fileName_));
                sl.DST_NO = md.ItItems.ContainsKey("X_Number") ? md.ItItems["X_Number"] : string.Empty;
                sl.DST_NAME = md.ItItems.ContainsKey("X_NOZEISHANM") ? md.ItItems["X_NOZEISHANM"] : string.Empty;
                sl.DST_KUBUN = md.ItItems.ContainsKey("X_SHINKOKUKBNkubunCD") ? md.ItItems["X_SHINKOKUKBNkubunCD"] : string.Empty;
                // The business-year date takes priority over the taxable-period date; with neither
                // present, DST_NENDO is empty.
                if (md.ItItems.ContainsKey("X_JIGYONENDOFROMyy"))
                {
                    sl.DST_NENDO = string.Format("{0}.{1}.{2}", md.ItItems["X_JIGYONENDOFROMyy"], md.ItItems.ContainsKey("X_JIGYONENDOFROMmm") ? md.ItItems["X_JIGYONENDOFROMmm"] : string.Empty, md.ItItems.ContainsKey("X_JIGYONENDOFROMdd") ? md.ItItems["X_JIGYONENDOFROMdd"] : string.Empty);
                }
                else if (md.ItItems.ContainsKey("X_KAZEIKIKANFROMyy"))
                {
                    sl.DST_NENDO = string.Format("{0}.{1}.{2}", md.ItItems["X_KAZEIKIKANFROMyy"], md.ItItems.ContainsKey("X_KAZEIKIKANFROMmm") ? md.ItItems["X_KAZEIKIKANFROMmm"] : string.Empty, md.ItItems.ContainsKey("X_KAZEIKIKANFROMdd") ? md.ItItems["X_KAZEIKIKANFROMdd"] : string.Empty);
                }
                else
                {
                    sl.DST_NENDO = string.Empty;
                }
            }
            catch (Exception)
            {
                //++R-H28-54/障害報No.77-026 ログ保存動作で応答停止する不具合に対応
            }
        }

        /// <summary>
        /// ++2.63.3版/障害報No.114-021対応
        /// </summary>
        /// <param name="result_"></param>
        [Conditional("DEBUGMODE")]
        public static void SetResult(string result_)
        {
            CheckRow();
            // A non-empty result is what lets Flush record the row.
            sl.RESULT = result_;
        }

        /// <summary>
        /// 結果確認表示 
        /// ++2.63.3版/障害報No.114-021対応
        /// </summary>
        [Conditional("DEBUGMODE")]
        public static void SetResult(Exception e_)
        {
            CheckRow();
            // Stores the exception's full ToString, including type, message and stack trace, which
            // also satisfies Flush's non-empty RESULT check.
            sl.RESULT = e_.ToString();
        }

        /// <summary>
        /// 旧"flush"
        /// <para>更　新　日　：2016/11/12[2.68]障害報No.65-083「Logger」フラッシュ・システムの改善</para>
        /// <para>更　新　日　：2016/11/14[ARG-7]ログスタンバイ機構導入、フラッシュ・システム改良</para>
        /// </summary>
        [Conditional("DEBUGMODE")]
        public static void Flush(DataManager d_)
        {
            try
            {
                // Without a pending row or with an empty RESULT nothing is recorded. The finally
                // block still discards the row, so values set without a SetResult are lost at the
                // next Flush.
                if ((sl == null) || (sl.RESULT == string.Empty))
                {
                    return;
                }
                if (sl.OPERATION != string.Empty)
                {
                    sl.OPERATION = operationName;
                }
                // User and current time are stamped at flush time, replacing the MinValue
                // placeholder set in CheckRow.
                sl.USER = System.Environment.UserName;
                sl.DATETIME = DateTime.Now;
                // Attaches the detached row to SYSTEMLOG. From here on the row belongs to the
                // table, which is why sl is nulled rather than reused.
                dataSet.SYSTEMLOG.AddSYSTEMLOGRow(sl);

                if (isDataLogFlushed == true)
                {
                    isDataLogFlushed = ! isDataLogFlushed;
                }
            }
            catch (Exception)
            {
                //++R-H28-54/障害報No.77-026 ログ保存動作で応答停止する不具合に対応
            }
            finally
            {
                // Runs after the early return and after a swallowed exception too, so every Flush
                // call ends the pending row.
                sl = null;
            }
        }

        [Conditional("DEBUGMODE")]
        private static void FlushDataLog(DataManager d_)
        {
            if (d_ == null)
            {
                return;
            }

            DebugLog.DATALOGRow dr = dataSet.DATALOG.NewDATALOGRow();
            dr.OPERATION = sl.OPERATION;
            dr.DATETIME = sl.DATETIME == DateTime.MinValue ? DateTime.Now : sl.DATETIME;
            dr.USER = Environment.UserName;
            dr.VERSION = d_.Edition.ToString() + "年度 Ver." + d_.Version + " (" + System.Reflection.Assembly.GetEntryAssembly().GetName().Version + ")";
            dataSet.DATALOG.AddDATALOGRow(dr);
            isDataLogFlushed = true;
        }

        [Conditional("DEBUGMODE")]
        public static void InitDataLog(DataManager d_)
        {
            // Adds an empty typed table named by DATALOGNAME only if none exists, so repeated
            // calls add nothing. GetDataLog and SetDataLog index this table by name and expect it
            // to be present.
            if (d_.T.Tables.IndexOf(DATALOGNAME) == -1)
            {
                DebugLog.DATALOGDataTable newTab = new DebugLog.DATALOGDataTable();
                newTab.TableName = DATALOGNAME;
                d_.T.Tables.Add(newTab);
            }
        }

        [Conditional("DEBUGMODE")]
        public static void ClearDataLog()
        {
            // Empties only the shared DATALOG rows; a DataManager's copy is untouched until
            // SetDataLog runs.
            dataSet.DATALOG.Clear();
        }

        [Conditional("DEBUGMODE")]
        public static void GetDataLog(DataManager d_)
        {
            // The cast needs the DataManager's table to be a DATALOGDataTable, as InitDataLog
            // creates it. ImportRow appends copies to the shared table, so rows already there
            // remain unless ClearDataLog ran first.
            foreach (DebugLog.DATALOGRow dr in ((DebugLog.DATALOGDataTable)d_.T.Tables[DATALOGNAME]).Rows)
            {
                dataSet.DATALOG.ImportRow(dr);
            }
        }

        [Conditional("DEBUGMODE")]
        public static void SetDataLog(DataManager d_)
        {
            // The target table is cleared first so that afterwards it holds exactly the shared
            // DATALOG rows.
            d_.T.Tables[DATALOGNAME].Clear();
            foreach (DebugLog.DATALOGRow dr in dataSet.DATALOG.Rows)
            {
                d_.T.Tables[DATALOGNAME].ImportRow(dr);
            }
        }

        [Conditional("DEBUGMODE")]
        public static void ClearSystemLog()
        {
            // Removes recorded system-log rows only; a pending row in sl is unaffected and can
            // still be flushed.
            dataSet.SYSTEMLOG.Clear();
        }

        [Conditional("DEBUGMODE")]
        public static void BackupSystemLog(string path_)
        {
            // Writes the accumulated SYSTEMLOG table as XML to path_. The rows stay in memory, so
            // ClearSystemLog must be called separately to start a fresh log.
            dataSet.SYSTEMLOG.WriteXml(path_);
        }
    }
}
