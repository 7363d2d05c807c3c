/*
 * Backs up and restores log files kept in a tree of user-name, PC-name and type folders under a
 * base folder. A backup builds a list of log entries, creates a fresh timestamped folder, copies
 * each checked entry's files into the same user/PC/type layout there, and then writes that list as
 * MahoujinLog.xml beside them. A restore reads that XML back, or takes a list from the caller, and
 * copies files from the backup tree into the base folder. Every restore path is checked to stay
 * inside its root, and name clashes are resolved by renaming unless sameFile is set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;
using JalvaTia.MahoujinCipher;
using JalvaTia.FendevioLog;

namespace JalvaTia.MahoujinLog
{
    public class MahoujinMyNumberBackupRestore
    {
        /// <summary>
        /// Supplies the full log search and the per-user/PC file lists. It is built from the same
        /// folder path, and the IsMyNumberFolderPath setter keeps that path in step.
        /// </summary>
        private MahoujinMyNumberLogList mahoujinMyNumberLogList;
        private bool userControl;
        /// <summary>
        /// Chooses what a restore does when the target file already exists: true overwrites it,
        /// false copies under a new numbered name made by GetFileName.
        /// </summary>
        private bool sameFile;
        /// <summary>
        /// Root of the live log tree. The filtered Backup overload searches under it, and
        /// ExecReStore writes only inside it.
        /// </summary>
        private string myNumberFolderPath=string.Empty;
        /// <summary>
        /// Set by each Backup call to the timestamped folder it created, and read back through
        /// GetMakeFolderPath. It stays empty until a backup has run.
        /// </summary>
        private string makeFolderPath = string.Empty;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MahoujinMyNumberBackupRestore(string MyNumberFolderPath_, bool UserControl_)
        {
            myNumberFolderPath = MyNumberFolderPath_;//マイナンバーファイルパス
            userControl = UserControl_;
            mahoujinMyNumberLogList = new MahoujinMyNumberLogList(MyNumberFolderPath_, UserControl_);
        }

        /// <summary>
        /// Setting this also updates the path held by mahoujinMyNumberLogList, so searching and
        /// restoring keep pointing at the same root.
        /// </summary>
        public string IsMyNumberFolderPath 
        { 
            get { return myNumberFolderPath; }
            set { 
                myNumberFolderPath = value;
                mahoujinMyNumberLogList.IsMyNumberFolderPath = value;
            }
        }
        public bool SetSamefile { set { sameFile = value; } }
        public string GetMakeFolderPath { get { return makeFolderPath; } }

        /// <summary>
        /// バックアップ処理
        /// </summary>
        /// <param name="BackUpFolder_">バックアップ先フォルダ</param>
        /// <returns></returns>
        public bool Backup(string BackUpFolder_)
        {
            List<LogListClass> InList = new List<LogListClass>();
            DirectoryInfo MoveFolder = new DirectoryInfo(BackUpFolder_);
            try
            {
                // A null result is reported as false with nothing created. An empty list still
                // creates a backup folder and writes an XML file holding an empty list.
                InList = mahoujinMyNumberLogList.ALLLogFolderSearch();
                if (InList != null)
                {
                    for (int i = 0; i < InList.Count; i++)
                    {
                        // Every entry is marked as a target, because ExecBackUp copies only
                        // entries whose camelCheck is true.
                        InList[i].camelCheck = true;
                    }
                    // ExecBackUp must run before the XML is written, because it fills each entry's
                    // camelLogUserListFileClass, and that filled list is what gets serialized.
                    makeFolderPath = ExecBackUp(BackUpFolder_, InList);
                    OutSerializeFile(makeFolderPath, InList);//ConfigFileは常に出力する
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                throw;
            }
            return true;

        }

        /// <summary>
        /// バックアップ処理
        /// </summary>
        /// <param name="BackUpFolder_">バックアップ先フォルダ</param>
        /// <returns></returns>
        public bool Backup(string BackUpFolder_,List<LogListClass> Target_)
        {
            DirectoryInfo MoveFolder = new DirectoryInfo(BackUpFolder_);
            try
            {
                // The caller's camelCheck flags decide which entries are copied. Exceptions from
                // copying or writing propagate to the caller.
                makeFolderPath = ExecBackUp(BackUpFolder_, Target_);
                OutSerializeFile(makeFolderPath, Target_);//ConfigFileは常に出力する
            }
            catch
            {
                throw;
            }
            return true;

        }


        /// <summary>
        /// バックアップ処理
        /// </summary>
        /// <param name="BackUpFolder_">バックアップ先フォルダ</param>
        /// <param name="PCName_">バックアップするPC</param>
        /// <param name="PCUser_">ユーザー名</param>
        /// <returns></returns>
        public bool Backup(string BackUpFolder_, string PCName_, string PCUser_)
        {
            List<LogListClass> InList = new List<LogListClass>();
            DirectoryInfo MoveFolder = new DirectoryInfo(BackUpFolder_);
            try
            {
                // The search is limited to the given user and PC. camelCheck is left as the search
                // returned it, so only entries already marked true are copied.
                InList = FendevioLogCommon.LogFolderSearch(myNumberFolderPath, false, PCUser_, PCName_);
                if (InList != null)
                {
                    makeFolderPath = ExecBackUp(BackUpFolder_, InList);
                    OutSerializeFile(makeFolderPath, InList);//ConfigFileは常に出力する
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                throw;
            }
             return true;
            
        }
        /// <summary>
        /// リストア処理
        /// </summary>
        /// <param name="BackUpFolder_">バックアップ先フォルダのConfigFile</param>
        /// <returns></returns>
        public bool ReStore(string BackUpFolder_)
        {
            DirectoryInfo MoveFolder = new DirectoryInfo(BackUpFolder_);
            List<LogListClass> InList = new List<LogListClass>();
            int loadret = 0;

            try
            {
                // InSerializeFile returns 0 when the list loaded, -1 when no MahoujinLog.xml
                // exists, and -2 when reading or parsing failed.
                loadret = InSerializeFile(BackUpFolder_, ref InList);
                // Only a loaded list is restored. A -2 gives false, while a missing file (-1)
                // falls through to return true with nothing copied.
                if (loadret == 0)
                {
                    return ExecReStore(BackUpFolder_, InList);
                }
                else if (loadret != -1)
                {
                    return false;
                }
            }
            catch { }

            // Also reached when an exception was swallowed by the empty catch, so true does not by
            // itself mean that files were copied.
            return true;

        }

        /// <summary>
        /// Uses the caller's list as is, so its camelCheck flags pick the users to restore and its
        /// file lists pick the files.
        /// </summary>
        public bool ReStore(string BackUpFolder_, List<LogListClass> LogListClass_)
        {
            return ExecReStore(BackUpFolder_, LogListClass_);
        }
        /// <summary>
        /// バックアップ処理実行
        /// </summary>
        /// <param name="BackUpFolder_">バックアップフォルダのパス</param>
        /// <param name="InListClass_">バックアップするリスト</param>
        /// <returns></returns>
        private string ExecBackUp(string BackUpFolder_, List<LogListClass> InListClass_)
        {
            // The timestamp goes down to fractional seconds. MakeBackUpFolder still adds a _n
            // suffix if a folder with that name already exists.
            string MahoujinLogBackUpFolderPath = MakeBackUpFolder(BackUpFolder_, DateTime.Now.ToString("yyyyMMddHHmmssfffff"));
            DirectoryInfo MahoujinLogBackUpFolder = new DirectoryInfo(MahoujinLogBackUpFolderPath);
            DirectoryInfo DirInfo = null;
            try
            {
                foreach (LogListClass llr in InListClass_)
                {

                    //対象の場合だけ
                    if (llr.camelCheck)
                    {
                        //出力先フォルダ作成
                        MahoujinLogBackUpFolder = new DirectoryInfo(MahoujinLogBackUpFolderPath + "\\" + llr.camelUserName);//ユーザー名フォルダ
                        if (!MahoujinLogBackUpFolder.Exists)
                        {
                            MahoujinLogBackUpFolder.Create();
                        }
                        MahoujinLogBackUpFolder = new DirectoryInfo(MahoujinLogBackUpFolder.FullName + "\\" + llr.camelPCName);//PC名フォルダ
                        if (!MahoujinLogBackUpFolder.Exists)
                        {
                            MahoujinLogBackUpFolder.Create();
                        }

                        // The file list is read fresh from the live log tree and stored on the
                        // entry, replacing whatever list the entry had before.
                        List<LogZeihoListClass> lrloc = mahoujinMyNumberLogList.ReadPCUSERNameLISTFILE(llr.camelUserName, llr.camelPCName);

                        llr.camelLogUserListFileClass = lrloc;
                        foreach (LogZeihoListClass loc in llr.camelLogUserListFileClass)
                        {
                            // The type folder name is appended directly to the PC folder path,
                            // with no separator added here. The restore builds its paths the same
                            // way.
                            DirInfo = new DirectoryInfo(MahoujinLogBackUpFolder.FullName + FendevioLogCommon.GetZeihoTypeFolderName(loc.camelZeihoType));
                            if (!DirInfo.Exists)
                            {
                                DirInfo.Create();
                            }
                            foreach (LogFileListClass fcl in loc.camelLogUserFileList)
                            {
                                try
                                {
                                    // Copying without overwrite means a file name repeated within
                                    // a type folder fails on its second copy. That failure, like
                                    // any other copy error, is skipped silently.
                                    File.Copy(fcl.camelFilePath, DirInfo.FullName + "\\" + fcl.camelFileName);
                                }
                                catch { }//ファイルコピーエラーは無視する
                              }
                           }
                    }

                }
            }
            catch
            {
                throw;
            }
            return MahoujinLogBackUpFolderPath;
        }
        /// <summary>
        /// シリアルからバックアップ情報をファイルに出力
        /// </summary>
        /// <param name="OutFolderPath_"></param>
        /// <param name="InListClass_"></param>
        /// <returns></returns>
        private bool OutSerializeFile(string OutFolderPath_, List<LogListClass> InListClass_)
        {
            // The file is always replaced, not appended to, and is written as UTF-8.
            // InSerializeFile reads it back from the same fixed name.
            string FilePath = OutFolderPath_ + "\\MahoujinLog.xml";
            try
            {
                var XmlS = new System.Xml.Serialization.XmlSerializer(typeof(List<LogListClass>));
                using (StreamWriter SW = new StreamWriter(FilePath, false, Encoding.UTF8))
                {
                    XmlS.Serialize(SW, InListClass_);
                }
            }
            catch
            {
                throw;
            }
            return true;
        }


        /// <summary>
        /// バックアップ情報ファイル読み込み
        /// </summary>
        /// <param name="InFolderPath_"></param>
        /// <param name="InListClass_"></param>
        /// <returns></returns>
        public int InSerializeFile(string InFolderPath_, ref List<LogListClass> InListClass_)
        {
            // The caller's list stays unchanged when this returns -1 or -2. It is replaced only on
            // a successful read.
            string FilePath = InFolderPath_ + "\\MahoujinLog.xml";

            try
            {
                if (!File.Exists(FilePath))
                {
                    return -1;
                }
                // The reader is set to refuse DTDs and has no resolver, so the XML cannot pull in
                // outside content while it is parsed.
                var XmlS = new System.Xml.Serialization.XmlSerializer(typeof(List<LogListClass>));
                using (var SR = new StreamReader(FilePath, Encoding.UTF8))
                using (XmlReader XR = XmlReader.Create(SR, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    InListClass_ = (List<LogListClass>)XmlS.Deserialize(XR);
                }
            }
            catch
            {
                return -2;
            }
            return 0;
        }

        #region "リストア"

        /// <summary>
        /// リストア処理
        /// </summary>
        /// <param name="BackUpFolderPath_">バックアップディレクトリ</param>
        /// <param name="InListClass_"></param>
        /// <returns></returns>
        private bool ExecReStore(string BackUpFolderPath_,List<LogListClass> InListClass_)
        {
 
            string InFilePath = string.Empty;
            string ReStoreFilePath = string.Empty;
            // Each level below rebuilds the backup and restore paths from the entry's names,
            // checking that the backup side exists before creating the matching restore folder.
            DirectoryInfo ReStoreFolder = new DirectoryInfo(myNumberFolderPath);
            DirectoryInfo BackUpFolder = new DirectoryInfo(BackUpFolderPath_);
            try
            {
                //復元ファイルの中から
                foreach (LogListClass llc in InListClass_)
                {
                    //対象の場合だけ
                    if (llc.camelCheck)
                    {
                        //バックアップから同ユーザーを探す 
                        BackUpFolder = new DirectoryInfo(BackUpFolderPath_ + "\\" + llc.camelUserName);
                        if (BackUpFolder.Exists)
                        {
                            ReStoreFolder = new DirectoryInfo(myNumberFolderPath + "\\" + llc.camelUserName);
                            // Names from the XML could contain .. or rooted parts. A user folder
                            // that resolves outside myNumberFolderPath is skipped, and the loop
                            // moves to the next entry.
                            if (!IsInsideFolder(myNumberFolderPath, ReStoreFolder.FullName))
                            {
                                continue;
                            }
                            if (!ReStoreFolder.Exists)
                            {
                                ReStoreFolder.Create();
                            }
                            BackUpFolder = new DirectoryInfo(BackUpFolderPath_ + "\\" + llc.camelUserName + "\\" + llc.camelPCName);
                            if (BackUpFolder.Exists)
                            {
                                ReStoreFolder = new DirectoryInfo(myNumberFolderPath + "\\" + llc.camelUserName + "\\" + llc.camelPCName);
                                if (!IsInsideFolder(myNumberFolderPath, ReStoreFolder.FullName))
                                {
                                    // This continue belongs to the outer loop, so a PC path
                                    // outside the root skips the whole entry.
                                    continue;
                                }
                                if (!ReStoreFolder.Exists)
                                {
                                    ReStoreFolder.Create();
                                }
                            foreach (LogZeihoListClass loc in llc.camelLogUserListFileClass)
                            {
                                BackUpFolder = new DirectoryInfo(BackUpFolderPath_ + "\\" + llc.camelUserName + "\\" + llc.camelPCName + FendevioLogCommon.GetZeihoTypeFolderName(loc.camelZeihoType));
                                if (BackUpFolder.Exists)
                                {
                                    //バックアップからの転送先のフォルダを用意 
                                    ReStoreFolder = new DirectoryInfo(myNumberFolderPath + "\\" + llc.camelUserName + "\\" + llc.camelPCName + FendevioLogCommon.GetZeihoTypeFolderName(loc.camelZeihoType));
                                    if (!IsInsideFolder(myNumberFolderPath, ReStoreFolder.FullName))
                                    {
                                        // Inside the type loop, so only this type folder is
                                        // skipped and the entry's other types are still restored.
                                        continue;
                                    }
                                    if (!ReStoreFolder.Exists)
                                    {
                                        ReStoreFolder.Create();
                                    }
                                    for( int i=0;i<loc.camelLogUserFileList.Count;i++)
                                    {

                                        InFilePath = BackUpFolder.FullName + "\\" + loc.camelLogUserFileList[i].camelFileName;
                                        ReStoreFilePath = ReStoreFolder.FullName + "\\" + loc.camelLogUserFileList[i].camelFileName;
                                        // File names are checked against both the restore folder
                                        // and the backup folder, so a name such as ..\x cannot
                                        // read or write outside either folder.
                                        if (!IsInsideFolder(ReStoreFolder.FullName, ReStoreFilePath) || !IsInsideFolder(BackUpFolder.FullName, InFilePath))
                                        {
                                            continue;
                                        }

                                        if (File.Exists(InFilePath))
                                        {
                                            // When the target exists and sameFile is set, the
                                            // copy below overwrites the existing file.
                                            if (File.Exists(ReStoreFilePath)&&(!sameFile))
                                            {
                                                //同じファイルを移動しない場合はファイル名を変えて名前だけをかえてコピー
                                                ReStoreFilePath = GetFileName(ReStoreFolder.FullName, ReStoreFilePath);
                                                // GetFileName returns an empty string for names that
                                                // do not have nine characters before the extension.
                                                // The copy to that path then throws, and the file is
                                                // marked incomplete.
                                                try
                                                {
                                                File.Copy(InFilePath, ReStoreFilePath);
                                                    loc.camelLogUserFileList[i].camelComplete = true;
                                                }
                                                catch
                                                {
                                                    //コピー失敗
                                                    loc.camelLogUserFileList[i].camelComplete = false;
                                                }
                                            }
                                            else
                                            {
                                                    try
                                                    {
                                                        // Reached when the target is absent or sameFile is
                                                        // true, so an existing target is overwritten.
                                                        // camelComplete records the result for each file.
                                                        File.Copy(InFilePath, ReStoreFilePath, true);
                                                        loc.camelLogUserFileList[i].camelComplete = true;
                                                    }
                                                    catch
                                                    {
                                                        //コピー失敗
                                                        loc.camelLogUserFileList[i].camelComplete = false;
                                                    }
                                                }
                                        }
                                    }
                                }
                            }
                            }
                        }
                    
                    }
                }
            }
            catch
            {
                // Any failure outside the per-file copies stops the restore with false. Folders
                // and files already copied stay in place.
                return false;
            }
            return true;
        }
        /// <summary>
        /// パスが基準フォルダの配下にあるかを判定する
        /// </summary>
        private static bool IsInsideFolder(string BaseFolderPath_, string TargetPath_)
        {
            try
            {
                // Adding a trailing separator stops sibling folders from matching. For example,
                // base C:\a becomes C:\a\, so C:\ab\f does not match but C:\a\f does. An empty
                // base stands for the current directory.
                string basePath = Path.GetFullPath(string.IsNullOrEmpty(BaseFolderPath_) ? "." : BaseFolderPath_)
                    .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                string targetPath = Path.GetFullPath(TargetPath_);
                // The comparison ignores case, matching Windows paths. A target equal to the base
                // itself, with no trailing separator, returns false.
                return targetPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                // Paths that GetFullPath rejects, such as ones with invalid characters, count as
                // outside.
                return false;
            }
        }
        /// <summary>
        /// 同一ファイルだったらファイル名を変換する
        /// </summary>
        /// <param name="FilePath_"></param>
        /// <returns></returns>
        private string GetFileName(string TargetZeihoFolderPath_, string FilePath_)
        {
            string ret = string.Empty;
            string ext = string.Empty;
            int TargetCounter = 0;
            int counter = 0;
       
            try
            {
                FileInfo fi = new FileInfo(FilePath_);
                //拡張子を抜いたファイル名が異常
                if (fi.Name.Replace(fi.Extension, string.Empty).Length != 9)
                {
                    // Only names with exactly nine characters before the extension are renamed.
                    // Any other name gives an empty string.
                    return string.Empty;
                }
                DirectoryInfo PathDirInfo = new DirectoryInfo(TargetZeihoFolderPath_);

                // The first six characters are kept, and the counter is written as three digits
                // with a .mlog extension. For abcdef002.txt the first candidate is abcdef000.mlog.
                ret = TargetZeihoFolderPath_ +"\\"+ fi.Name.Substring(0, 6) + TargetCounter.ToString("000") + ".mlog";
                if (File.Exists(ret))
                {
                    // Lists every .mlog file with the same six-character prefix, so the new number
                    // is chosen from the highest number already in use.
                    FileInfo[] fic= PathDirInfo.GetFiles(fi.Name.Substring(0, 6) + "*.mlog");
                    foreach (FileInfo fic1 in fic)
                    {
                        // The prefix is removed and the rest is parsed as a number. Names whose
                        // remainder is not numeric are ignored. For abcdef000.mlog and
                        // abcdef004.mlog the highest number is 4.
                        if (int.TryParse(fic1.Name.Replace(fic1.Extension, string.Empty).Replace(fi.Name.Substring(0, 6), string.Empty), out counter))
                        {
                            if (counter > TargetCounter)
                            {
                                TargetCounter = counter;
                            }
                        }
                    }

                    // One past the highest number, so in that example the file is copied as
                    // abcdef005.mlog. Three-digit formatting is only the minimum width, so numbers
                    // past 999 just get longer.
                    TargetCounter++;
                    ret = TargetZeihoFolderPath_ + "\\" + fi.Name.Substring(0, 6) + TargetCounter.ToString("000") + ".mlog";
                }
            }
            catch { }
            return ret;
        }
        #endregion
        /// <summary>
        /// Tries the given folder name first, then name_1, name_2 and so on until it finds one that
        /// does not exist, and creates that folder.
        /// </summary>
        private string MakeBackUpFolder(string BackUpFolder_,string FolderName_)
        {
            bool BackFlag = false;
            int counter = 0;
            string DateString = string.Empty;
            //親フォルダと自分の名前(DateString)で自分が生成すべきフォルダ名を特定する
            DirectoryInfo MakeBackupDirInfo = new DirectoryInfo(BackUpFolder_+"\\"+FolderName_);
            try
            {
                do
                {
                    if (!MakeBackupDirInfo.Exists)
                    {
                        //作成すべきフォルダが存在しない場合は作成する
                        MakeBackupDirInfo.Create();
                        BackFlag = true;
                    }
                    else
                    {
                        //作成すべきフォルダが存在する場合は連番を付ける
                        counter++;
                        // The counter carries on across tries. If name and name_1 both exist, the
                        // folder created is name_2.
                        MakeBackupDirInfo = new DirectoryInfo(BackUpFolder_ + "\\" + FolderName_ + "_" + counter.ToString());
                    }
                } while (!BackFlag);
            }
            catch{}
            // If Create throws, the empty catch ends the loop, and the path last tried is returned
            // even though that folder may not exist.
            return MakeBackupDirInfo.FullName;
        }
    }
}
