/*
 * Copies each file in SelectDatas from its own folder into BackupDestFolder; backup and restore
 * differ only in the label they record. For each file, Execute reads header items through
 * MahoujinData, lets an optional callback add product-specific columns, copies according to
 * ReplaceType from ConfigManager, and records a result string. Any exception for one file marks
 * its row "失敗" and moves on to the next file. When IsBackupLog is set, the rows are appended to
 * BackupLog.xml and trimmed to BackupLogMaxCount. MessageMan must be set when ReplaceType can
 * reach the prompt branch.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// バックアップ・リストアの状態と実行。選択されたデータファイルを元のフォルダから先のフォルダへコピーし、
    /// 1ファイル1行の履歴（BackupDB）を作ります。同名ファイルの扱いは設定の ReplaceType に従います。
    /// </summary>
    public class BackupManager
    {
        /// <summary>履歴ファイル名（プログラムのフォルダ）</summary>
        public const string LOG_FILENAME = "BackupLog.xml";

        private bool isBackup;
        private string backupSrcFolder = "";
        private string backupDestFolder = "";
        private List<string> selectDatas = new List<string>();
        private MessageManager messageMan;

        /// <summary>1ファイル分の履歴に製品ごとの項目を加える処理</summary>
        public delegate void InvokeExtLogSet(BackupDB.LOGLSTRow row_, MahoujinData mahoujinData_);

        public BackupManager(bool isBackup_)
        {
            this.isBackup = isBackup_;
        }

        /// <summary>バックアップなら true、リストアなら false</summary>
        public bool IsBackup
        {
            get { return isBackup; }
            set { isBackup = value; }
        }

        /// <summary>処理名（「バックアップ」または「リストア」）</summary>
        public string BackupOrRestore
        {
            get { return isBackup ? "バックアップ" : "リストア"; }
        }

        /// <summary>コピー元フォルダ</summary>
        public string BackupSrcFolder
        {
            get { return backupSrcFolder; }
            // null is stored as "" so that Path.Combine in Execute gets a string.
            set { backupSrcFolder = value ?? ""; }
        }

        /// <summary>コピー先フォルダ</summary>
        public string BackupDestFolder
        {
            get { return backupDestFolder; }
            set { backupDestFolder = value ?? ""; }
        }

        /// <summary>コピーするデータファイル（フルパス）</summary>
        public List<string> SelectDatas
        {
            get { return selectDatas; }
            // Copies the caller's list, so later changes to it do not affect this manager; null
            // becomes an empty list.
            set { selectDatas = value == null ? new List<string>() : new List<string>(value); }
        }

        /// <summary>メッセージ管理</summary>
        public MessageManager MessageMan
        {
            get { return messageMan; }
            set { messageMan = value; }
        }

        /// <summary>
        /// 選択されたファイルをコピーし、その履歴を返します。設定で履歴を残すときは履歴ファイルにも追記します。
        /// </summary>
        public BackupDB Execute(InvokeExtLogSet extLogSet_)
        {
            BackupDB result = new BackupDB();
            // The setting is read once per Execute call.
            ConfigSerializeClass setting = ConfigManager.GetInstance().Setting;
            foreach (string source in this.selectDatas)
            {
                BackupDB.LOGLSTRow row = result.LOGLST.NewLOGLSTRow();
                row.SHUBETSU = this.BackupOrRestore;
                // Local time, stored as text in the format given here.
                row.DATETIME = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                // Taken from each file's own path, not from BackupSrcFolder.
                row.SOURCE = Path.GetDirectoryName(source);
                row.DESTINATION = this.backupDestFolder;
                row.FILENAME = Path.GetFileName(source);
                try
                {
                    MahoujinData md = new MahoujinData();
                    md.SetFileInfo(new FileInfo(source));
                    // The header is read before copying, so a file MahoujinData cannot read is
                    // marked "失敗" and is never copied.
                    row.NO = md.ItItem("X_Number");
                    row.NAME = md.ItItem(LambdaMainProperty.NameField);
                    row.KUBUN = LambdaMainProperty.ShinkokuKubunString(md.ItItem("X_SHINKOKUKBNkubunCD"));
                    row.NENDO = Utility.FieldFormatDecode(md, "JigyoNendo");
                    row.VERSION = CommonUtility.GetBanShortString(md.ItItem("X_Ban"), LambdaMainProperty.ProductType) + " - " + md.ItItem("X_Version");
                    if (extLogSet_ != null)
                    {
                        // Runs before the copy, so an exception from the callback also skips the
                        // copy.
                        extLogSet_(row, md);
                    }
                    // The destination keeps the source file name.
                    row.RESULT = CopyFile(source, Path.Combine(this.backupDestFolder, Path.GetFileName(source)), setting.ReplaceType);
                }
                catch (Exception)
                {
                    // Also covers copy errors, such as a missing destination folder.
                    row.RESULT = "失敗";
                }
                result.LOGLST.AddLOGLSTRow(row);
            }
            if (setting.IsBackupLog)
            {
                // Runs after all files are done; errors while writing the log are not caught and
                // propagate out of Execute.
                AppendLog(result, setting.BackupLogMaxCount);
            }
            return result;
        }

        /// <summary>
        /// 1ファイルをコピーし、結果（「成功」「上書き」「スキップ」）を返します。
        /// </summary>
        private string CopyFile(string source_, string dest_, BackupType replaceType_)
        {
            if (!File.Exists(source_))
            {
                // A missing source gives "失敗" without raising an exception.
                return "失敗";
            }
            if (!File.Exists(dest_))
            {
                // The copy does not overwrite, so a file appearing at the destination in the
                // meantime throws and ends up as "失敗".
                File.Copy(source_, dest_);
                return "成功";
            }
            bool overwrite;
            switch (replaceType_)
            {
                case BackupType.常に上書きする:
                    overwrite = true;
                    break;
                case BackupType.上書きしない:
                    overwrite = false;
                    break;
                case BackupType.新しければ上書きする:
                    // Overwrites only when the source is strictly newer; equal timestamps give
                    // "スキップ".
                    overwrite = File.GetLastWriteTime(source_) > File.GetLastWriteTime(dest_);
                    break;
                default:
                    // Any other ReplaceType value asks the user through message M53, showing the
                    // file, the operation, both folders and both timestamps. Only the reply
                    // "M53Yes" overwrites; a null messageMan throws and the row becomes "失敗".
                    overwrite = this.messageMan.MessageShow("M53", new string[] {
                        Path.GetFileName(source_), this.BackupOrRestore,
                        Path.GetDirectoryName(source_), File.GetLastWriteTime(source_).ToString("yyyy/MM/dd HH:mm:ss"),
                        Path.GetDirectoryName(dest_), File.GetLastWriteTime(dest_).ToString("yyyy/MM/dd HH:mm:ss") }) == "M53Yes";
                    break;
            }
            if (!overwrite)
            {
                return "スキップ";
            }
            File.Copy(source_, dest_, true);
            return "上書き";
        }

        /// <summary>
        /// 履歴ファイルに追記します。件数が上限を超えたら古いものから消します（0 以下なら上限なし）。
        /// </summary>
        private static void AppendLog(BackupDB result_, int maxCount_)
        {
            // The history is kept in the program folder, not in the destination folder.
            string logFile = Path.Combine(Application.StartupPath, LOG_FILENAME);
            BackupDB log = new BackupDB();
            if (File.Exists(logFile))
            {
                try
                {
                    log.ReadXml(logFile);
                }
                catch (Exception)
                {
                    // An unreadable history file is replaced by an empty one, so its old rows are
                    // lost when the file is written back.
                    log.Clear();
                }
            }
            // LOGLST has no primary key, so Merge appends the new rows after the existing ones.
            log.Merge(result_.LOGLST);
            if (maxCount_ > 0)
            {
                // Example: with a limit of 100, 98 old rows plus 5 new ones make 103, and the 3
                // oldest rows at the front are removed.
                while (log.LOGLST.Rows.Count > maxCount_)
                {
                    log.LOGLST.Rows.RemoveAt(0);
                }
            }
            // Rewrites the whole file with the merged and trimmed history.
            log.WriteXml(logFile);
        }
    }
}
