/*
 * Appends diagnostic lines to one CSV file in the user's Personal folder: rows of values led by a
 * timestamp or a duration, free text, stopwatch readings and the number of free thread-pool worker
 * threads. Every method opens the file in append mode as UTF-8, writes one line and closes it
 * again, so the methods need no setup and can be called in any order. All of them except
 * WriteEndThreadPool swallow any exception.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace JalvaTia.FendevioLog
{
    public class DebugWrite
    {
        /// <summary>
        /// Built once, when the class is first used, so the yyyyMMdd part stays the same for the
        /// life of the process, even after midnight.
        /// </summary>
        private static string logFilePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" +"fendeviologTimer" + DateTime.Now.ToString("yyyyMMdd") + @".csv"; 

        public DebugWrite()
        {

        }

        //<summary>
        //CSV（追記）
        //</summary>
        //<params>
        //書き込むデータ配列
        //</params>
        public static void WriteLog(string[] WriteData_)
        {
            string strWriteData = string.Empty;
            try
            {

                // The row starts with the current local time, and each value follows a comma
                // exactly as given, so {"a","b"} gives "<time>,a,b". A comma inside a value
                // therefore adds a column, and a null array ends in the empty catch with nothing
                // written.
                strWriteData = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff");
                foreach (string strWriteData_ in WriteData_)
                {
                    strWriteData = strWriteData + "," + strWriteData_;
                }

                using (StreamWriter Sw_ = new StreamWriter(logFilePath, true, Encoding.UTF8))
                {
                    Sw_.WriteLine(strWriteData);
                }
            }

            catch 
            {
               
            }

        }
        //<summary>
        //CSV（追記）
        //</summary>
        //<params>
        public static void WriteLog(DateTime st_, DateTime ed_, string[] WriteData_)
        {
            string strWriteData = string.Empty;
            try
            {
                // The TimeSpan text leads the row: 1.5 seconds between st_ and ed_ gives
                // "00:00:01.5000000", and an ed_ earlier than st_ gives the same text with a
                // leading minus.
                strWriteData = (ed_ - st_).ToString();
                foreach (string strWriteData_ in WriteData_)
                {
                    strWriteData = strWriteData + "," + strWriteData_;
                }

                using (StreamWriter Sw_ = new StreamWriter(logFilePath, true, Encoding.UTF8))
                {
                    Sw_.WriteLine(strWriteData);
                }
            }

            catch
            {

            }

        }

        //<summary>
        //ThradPool空きチェック
        //</summary>
        public static void WriteEndThreadPool()
        {
            int iWorkerThreads = 0;
            int iCompletionPortThreads = 0;

            // Only the worker-thread count is written. There is no catch here, so an I/O failure
            // reaches the caller.
            System.Threading.ThreadPool.GetAvailableThreads(out iWorkerThreads, out iCompletionPortThreads);

            using (StreamWriter Sw_ = new StreamWriter(logFilePath, true, Encoding.UTF8))
            {
                Sw_.WriteLine("【ThreadPool残】" + iWorkerThreads);
            }
        }

        //<summary>
        //ログファイルに書き込み
        //</summary>
        //<params>
        //書き込むログメッセージ
        //</params>
        public static void WriteLogFile(string Message_)
        {

            try
            {
                using (StreamWriter Sw_ = new StreamWriter(logFilePath, true, Encoding.UTF8))
                {
                    Sw_.WriteLine(Message_);
                }
            }
            catch
            {

            }
        }
        //<summary>
        //ログファイルに書き込み
        //</summary>
        //<params>
        //書き込むログメッセージ
        public static void WriteLogFile(string Action_, string FileName, Stopwatch sw_)
        {
            try
            {
                using (StreamWriter Sw_ = new StreamWriter(logFilePath, true, Encoding.UTF8))
                {
                    // Elapsed is read at the moment of the call, so a stopwatch that is still
                    // running gives its current reading.
                    Sw_.WriteLine("【" + Action_ + "】(" + FileName + ") 経過時間:" + sw_.Elapsed.ToString());
                }
            }
            catch
            {

            }
        }

    }

}
