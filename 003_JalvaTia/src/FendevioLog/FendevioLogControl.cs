/*
 * Wraps a FendevioMyNumberLog and decides, entry by entry, whether My Number operation log lines
 * are written. A LambdaException raised while preparing the folder or writing calls Stop. Stop
 * clears IsLogWrite, marks the control as stopped and raises ExecAcsessMessage with error type 0.
 * On the next write, the folder setup is retried; if it succeeds, writing is turned back on and
 * the event is raised with a null message. Writing is also refused, with error type 1, when the
 * target drive has less than FREE_SPACE_MIN free.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Infragistics.Win.UltraWinDataSource;
using JalvaTia.VelsaLia;

namespace JalvaTia.FendevioLog
{
    /// <summary>
    /// マイナンバー操作ログの書き込み窓口（アプリケーションに一つ）
    /// ログファイルにアクセスできない間は書き込みを止め、再びアクセスできるようになったら再開する
    /// </summary>
    public class FendevioLogControl
    {
        /// <summary>アクセスエラー等の通知（ErrorType_ 0:アクセス不可(Message_ が null なら再開) 1:空き容量不足）</summary>
        public delegate void onAcsessMessage(string[] Message_, int ErrorType_);

        /// <summary>書き込み前のクラウドデータ判定</summary>
        public delegate bool onWriteBeforeCloudCheck();

        /// <summary>アプリケーションで使うログ</summary>
        public static FendevioLogControl IsFendevioLogControl = null;

        public event onAcsessMessage ExecAcsessMessage;

        public event onWriteBeforeCloudCheck WriteBeforeCloudCheck;

        /// <summary>
        /// これより空き容量が少ない保存先には書き込まない(byte)
        /// </summary>
        private const long FREE_SPACE_MIN = 1024 * 1024;

        private FendevioMyNumberLog myNumberLog;
        private string myNumberConfigFilePath = string.Empty;
        /// <summary>
        /// Separates a stop caused by an error from IsLogWrite being turned off by a caller. Only
        /// Stop sets it, and only a successful resume clears it.
        /// </summary>
        private bool stopped = false;

        public FendevioLogControl(bool UserControl_, int ZeihoType_, string Ban_)
        {
            myNumberLog = new FendevioMyNumberLog(UserControl_, ZeihoType_, Ban_);
        }

        public bool IsLogWrite
        {
            get { return myNumberLog.IsLogWrite; }
            set { myNumberLog.IsLogWrite = value; }
        }

        public bool IsDebug
        {
            get { return myNumberLog.IsDebug; }
            set { myNumberLog.IsDebug = value; }
        }

        /// <summary>
        /// マイナンバー設定ファイルのパス
        /// </summary>
        public string SetMyNumberConfigFilePath
        {
            set { myNumberConfigFilePath = value; }
        }

        /// <summary>
        /// ログ保存先フォルダ。設定時にフォルダとログファイルを用意する（失敗は LambdaException）
        /// </summary>
        public string IsMyNumberFolderPath
        {
            get { return myNumberLog.IsMyNumberFolderPath; }
            set { myNumberLog.IsMyNumberFolderPath = value; }
        }

        /// <summary>
        /// 書き込み前の準備（月替わり・明細数超過のファイル切替え）
        /// </summary>
        public void BeforeWriteLog(bool IsFirst_)
        {
            try
            {
                // Only LambdaException stops logging; other exception types propagate to the
                // caller.
                myNumberLog.SetUserMyNumberFolderPath(IsFirst_);
            }
            catch (LambdaException ex)
            {
                Stop(new string[] { ex.Message }, 0);
            }
        }

        /// <summary>
        /// マイナンバー操作ログを一件書き込む
        /// </summary>
        public void ExecWriteMLog(FendevioMyNumberLogType Type_, string DataID_, string[] Detail_)
        {
            if (!IsLogWrite)
            {
                // 呼び出し元が止めた場合はそのまま。アクセスエラーで止めた場合は再開できるか確かめる
                if (!stopped || !CanResume())
                {
                    return;
                }
                stopped = false;
                IsLogWrite = true;
                Notify(null, 0);
            }

            try
            {
                // Uses the root of the user folder's full path, so a folder on D: yields "D:\".
                // Any exception in this check falls through to the write.
                DriveInfo drive_ = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(myNumberLog.IsMyNumberUserFolderPath)));
                // A drive that is not ready skips the check. The message carries the log folder
                // and the free bytes with thousands separators, for example 524288 becomes
                // "524,288".
                if (drive_.IsReady && drive_.AvailableFreeSpace < FREE_SPACE_MIN)
                {
                    Stop(new string[] { myNumberLog.IsMyNumberFolderPath, drive_.AvailableFreeSpace.ToString("#,0") }, 1);
                    return;
                }
            }
            catch
            {
                // 空き容量が分からない場合は書き込みで確かめる
            }

            CsvLogMyNumberObjctClass item_ = new CsvLogMyNumberObjctClass();
            item_.FendevioMyNumberLogType = (int)Type_;
            // A null DataID_ is stored as an empty string, while Detail_ is passed on as given.
            item_.DataID = DataID_ ?? string.Empty;
            item_.ExecDateTime = DateTime.Now;
            item_.Datails = Detail_;

            try
            {
                // Each call writes a one-element list.
                myNumberLog.WriteMyNumberLog(new List<CsvLogMyNumberObjctClass>() { item_ });
            }
            catch (LambdaException ex)
            {
                // The entry is not retried; it is lost once logging stops.
                Stop(new string[] { ex.Message }, 0);
            }
        }

        /// <summary>
        /// 印刷・プレビューのマイナンバー操作ログを一件書き込む
        /// </summary>
        public void ExecWriteMLog_Print(FendevioMyNumberLogType Type_, string DataID_, string[] Detail_)
        {
            // Takes exactly the same path as ExecWriteMLog, including the resume and free-space
            // checks.
            ExecWriteMLog(Type_, DataID_, Detail_);
        }

        /// <summary>
        /// マイナンバー入力のログを書き込む（変更されたマイナンバー1件につき1行。詳細の後に表の行の値を続ける）
        /// </summary>
        public void ExecWriteMyNumberInputLog(DataTable MyNumberTable_, UltraDataSource uds_, string TableName_, string DataID_, string[] Detail_)
        {
            // Writes one MYNUM_REGIST entry for every row in the table, so any narrowing to
            // changed numbers must happen in the table the caller passes. Example: Detail_ {"A"}
            // and a row (1, "X") give {"A", "1", "X"}. DBNull and null values become "".
            foreach (DataRow row_ in MyNumberTable_.Rows)
            {
                // Builds a fresh list per row so that one row's values do not carry into the next.
                List<string> details_ = new List<string>(Detail_ ?? new string[0]);
                foreach (object value_ in row_.ItemArray)
                {
                    details_.Add(Convert.ToString(value_));
                }
                ExecWriteMLog(FendevioMyNumberLogType.MYNUM_REGIST, DataID_, details_.ToArray());
            }
        }

        /// <summary>
        /// Retries the folder setup as a non-first call; any exception means the log is still
        /// unavailable.
        /// </summary>
        private bool CanResume()
        {
            try
            {
                myNumberLog.SetUserMyNumberFolderPath(false);
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void Stop(string[] Message_, int ErrorType_)
        {
            // The flags are set before Notify so that handlers already see IsLogWrite as false.
            IsLogWrite = false;
            stopped = true;
            Notify(Message_, ErrorType_);
        }

        private void Notify(string[] Message_, int ErrorType_)
        {
            // With no subscribers, the stop or resume happens silently.
            if (ExecAcsessMessage != null)
            {
                ExecAcsessMessage(Message_, ErrorType_);
            }
        }
    }
}
