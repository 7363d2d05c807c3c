/*
 * Keeps an XML log of personal-number operations for each PC user and machine, with each entry's
 * text encrypted under a key stored in the same file's header. Setting the root folder, user name
 * or tax type runs SetUserMyNumberFolderPath. That call creates the folder chain, picks this
 * month's highest-numbered .mlog file, recovers leftover .tmplog files, and loads or creates the
 * key. WriteMyNumberLog then opens that file with retries, writes the header, the old entries and
 * the new entries into a temporary file, and swaps it in by delete and rename. A new file is
 * started when the month changes, or when a file reaches 500 entries; the current path, key and
 * start time are shared state that every write depends on.
 */
using System;
using System.IO;
using System.Xml;
using JalvaTia.VelsaLia;
using System.Collections.Generic;
using JalvaTia.MahoujinCipher;
using System.Threading;
using System.Reflection;

namespace JalvaTia.FendevioLog
{
    public class FendevioMyNumberLog
    {
        /// <summary>
        /// Selects the entry layout in MyNumberStringFormat: when true, the user name is written;
        /// otherwise the tax type number is written and detail fields are quoted.
        /// </summary>
        bool userControl;
        int zeihoType;
        string myNumberFolderPath = string.Empty;
        string myNumberUserFolderPath = string.Empty;
        /// <summary>
        /// Path of the current log file, named yyyyMM plus a three-digit sequence plus .mlog (for
        /// example 202401003.mlog); it is replaced on a month change, on a 500-entry overflow or
        /// when the file cannot be opened.
        /// </summary>
        string myNumberLogFilePath = string.Empty;
        string ban = string.Empty;
        string pcUserName = string.Empty;
        string pcName = string.Empty;
        string userName = string.Empty;
        /// <summary>
        /// Copied from the current file's StartDateTime element, or set when a new file is created,
        /// so every rewrite keeps the file's original start time.
        /// </summary>
        string startDateTime = string.Empty;
        /// <summary>
        /// Raw key that SetOrGetKeyString either decrypts from the file's Keys element or
        /// generates; every entry value is encrypted with it, so it must match the file being
        /// written.
        /// </summary>
        byte[] fendevioMyNumberKey;
        const string FENDEVIO_MYNUMBERFILEPATTERN = @"Fendevio_MLog*.log";
        const MahoujinCipherType logCipherType = MahoujinCipherType.DES;
        /// <summary>
        /// The IsUserName and IsZeihoType setters set this to false when re-initialising the log
        /// folder fails.
        /// </summary>
        bool logWrite = true;
        public bool IsLogWrite { get { return logWrite; } set { logWrite = value; } }
        bool debug = false;
        public bool IsDebug { get { return debug; } set { debug = value; } }
        /// <summary>
        /// Leaves all paths empty; until IsMyNumberFolderPath is assigned there is no log file
        /// path, so creating the key file in SetOrGetKeyString fails and the write ends in a
        /// LambdaException.
        /// </summary>
        public FendevioMyNumberLog() { }
        /// <summary>
        /// zeihoType is assigned before SetBan because SetBan reads IsZeihoType to decide whether
        /// to shorten the value. No folder work happens here; it starts when IsMyNumberFolderPath
        /// is set.
        /// </summary>
        public FendevioMyNumberLog(bool UserControl_, int ZeihoType_, string Ban_)
        {
            this.userControl = UserControl_;
            this.pcName = Environment.MachineName;
            this.pcUserName = Environment.UserName;
            this.zeihoType = ZeihoType_;
            this.SetBan = Ban_;
        }

        /// <summary>
        /// Setting this validates the root folder and then fully initialises the log (folders,
        /// current file, recovery, key). Any failure surfaces as a LambdaException.
        /// </summary>
        public string IsMyNumberFolderPath
        {
            get { return myNumberFolderPath; }
            set
            {
                myNumberFolderPath = value;

                // A non-Empty result stops initialisation, and the error enum's name becomes the
                // exception message.
                FileSystemError Error_ = FSManager.FolderCheck(value);
                if (Error_ != FileSystemError.Empty)
                {
                    throw new LambdaException(Error_.ToString());
                }
                
                //パラメータからマイナンバー法対応のログ格納パス取得
                try
                {
                    //ログファイルパスセット
                    SetUserMyNumberFolderPath(true);
                }
                catch (LambdaException lex)
                {
                    throw lex;
                }

            }
        }
        public string IsMyNumberUserFolderPath
        {
            get { return myNumberFolderPath + @"\" + pcUserName + @"\" + pcName + FendevioLogCommon.GetZeihoTypeFolderName(zeihoType); }
        }
        /// <summary>
        /// The user name is not part of the folder path, but setting it still re-runs full
        /// initialisation. The name appears in each entry only when userControl is true.
        /// </summary>
        public string IsUserName
        {
            get { return userName; }
            set
            {
                userName = value;
                try {
                    //ログファイルパスセット
                    SetUserMyNumberFolderPath(true);
                }
                catch (LambdaException lex)
                {
                    // Logging is marked off before rethrowing, so callers can check IsLogWrite
                    // after catching the error.
                    IsLogWrite = false;
                    throw lex;
                }
            }
        }
        /// <summary>
        /// Changing the tax type changes IsMyNumberUserFolderPath, so initialisation re-runs to
        /// create that folder and select or create its log file and key.
        /// </summary>
        public int IsZeihoType
        {
            get { return zeihoType; }
            set
            {
                zeihoType = value;
                try
                {
                    //ログファイルパスセット
                    SetUserMyNumberFolderPath(true);
                }
                catch (LambdaException lex)
                {
                    IsLogWrite = false;
                    throw lex;
                }
            }
        }
        /// <summary>
        /// Write-only. The bill/number string is stored as given for the three listed product types
        /// and shortened by CommonUtility.GetBanShortString for the others; it is written into
        /// every entry.
        /// </summary>
        public string SetBan
        {
            set
            {
                try
                {
                    ProductType Type_;
                    // If zeihoType is not a defined ProductType value, Enum.GetName returns null
                    // and Enum.Parse throws. The empty catch then leaves ban unchanged.
                    object obj = Enum.Parse(typeof(ProductType), Enum.GetName(typeof(ProductType), this.IsZeihoType), true);
                    Type_ = (obj != null) ? (ProductType)obj : ProductType.HoujinZei;

                    switch (Type_)
                    {
                        case ProductType.HoujinZei:
                        case ProductType.Chihozei:
                        case ProductType.GouseiTokyo:
                            this.ban = value;
                            break;
                        default:
                            this.ban = CommonUtility.GetBanShortString(value, Type_);
                            break;
                    }
                }
                catch
                {}
            }
        }
        /// <summary>
        /// Writes one batch of entries. The stages run in order: check for a month change, ensure
        /// the key and file exist, open the current file, build a full copy in a temp file, and
        /// replace the file by delete plus rename. Every failure other than a failed temp write
        /// reaches the caller as a LambdaException.
        /// </summary>
        public void WriteMyNumberLog(List<JalvaTia.FendevioLog.CsvLogMyNumberObjctClass> InDataClass_)
        {
            bool IsMeisaiOver_ = false;
            FileStream Stream_ = null;

            // The first temp file is built in the application startup folder and then moved next
            // to the log. A .tmplog left in the log folder is what LogFileCheck later recovers.
            // Both names use a timestamp down to fractions of a second.
            string sTempFile_ = System.Windows.Forms.Application.StartupPath + @"\" + string.Format("Fendevio_MLog{0}.tmplog", DateTime.Now.ToString("yyyyMMddHHmmssfffff", FendevioLogCommon.CultureInfo));
            string sTempFile2_ = IsMyNumberUserFolderPath + @"\" + string.Format("Fendevio_MLog{0}.tmplog", DateTime.Now.ToString("yyyyMMddHHmmssfffff", FendevioLogCommon.CultureInfo));

            /**********************************
             * 印刷統制ログCSVUPDUSER出力処理 *
             **********************************/
            try
            {
                //Debug
                WriteLog("ログ出力処理START");

                //月をまたいだかチェック 
                if (IsChangeMonthHantei())
                {
                    //1カ月過ぎているので新しいファイルを作成する
                    myNumberLogFilePath = GetLogFileFullPath(false);
                }

                //----------保管用キーの取得
                SetOrGetKeyString();

                // The month check may already have switched myNumberLogFilePath to this month's
                // file, and SetOrGetKeyString has ensured that file exists with a key. The opened
                // stream is then the source of the existing entries.
                Stream_ = OpenFileControl();

                // InDataClass_[0] throws for an empty list; that exception lands in the general
                // catch and becomes a LambdaException after the file has been opened.
                if (WriteTmepFileToMainMyNumberLog(sTempFile_, Stream_, InDataClass_, InDataClass_[0].ThredCount, ref IsMeisaiOver_))
                {
                    try
                    {
                        // 作成したファイルをリネーム
                        File.Move(sTempFile_, sTempFile2_);

                        // The stream holds the log open with FileShare.Read, so it is closed
                        // before the file is deleted and replaced.
                        if (Stream_ != null)
                        {
                            Stream_.Close();
                            Stream_.Dispose();
                            Stream_ = null;
                        }

                        //リネームのキャンセルができないので既存のファイルをdelete
                        File.Delete(myNumberLogFilePath);
                        
                        //書き込んだファイルをパスのファイル名でリネーム
                        File.Move(sTempFile2_, myNumberLogFilePath);

                        // Once the rewritten file holds 500 or more entries, the next sequence
                        // file is chosen now. GetLogFileFullPath(true) also creates it with a
                        // fresh key, so the next call writes there.
                        if (IsMeisaiOver_)
                        {
                            //1カ月分のログに対して明細数が500以上になった場合
                            myNumberLogFilePath = GetLogFileFullPath(IsMeisaiOver_); //新しいファイルを作成する
                        }
                    }
                    catch  //ログ出力が行われなかった場合
                    {
                        // If the first move succeeded, a non-empty temp copy sits in the log
                        // folder. The delete and rename are retried once; if that fails too, the
                        // error is rethrown and wrapped by the outer catch.
                        FileInfo fi = new FileInfo(sTempFile2_);
                        if (fi.Exists && fi.Length > 0)
                        {
                            if (Stream_ != null)
                            {
                                Stream_.Close();
                                Stream_.Dispose();
                                Stream_ = null;
                            }

                            try
                            {
                                //既存のファイルをdelete
                                File.Delete(myNumberLogFilePath);

                                //書き込んだファイルをパスのファイル名でリネーム
                                File.Move(sTempFile2_, myNumberLogFilePath);
                            }
                            catch 
                            {
                                WriteLog(System.IO.Path.GetFileName(GetType().Assembly.Location), GetType().FullName, MethodBase.GetCurrentMethod().Name, "ERROR②");
                                throw;
                            }
                        }
                        else
                        {
                            // Nothing usable was moved, so only the startup-folder temp file is
                            // removed and the existing log stays untouched.
                            WriteLog(System.IO.Path.GetFileName(GetType().Assembly.Location), GetType().FullName, MethodBase.GetCurrentMethod().Name, sTempFile2_ + "ERROR③");

                            if (File.Exists(sTempFile_))
                                File.Delete(sTempFile_);
                        }
                    }

                }
                else
                {
                    // The temp file could not be written, so both possible temp files are removed
                    // and the main log is left as it was.
                    WriteLog(System.IO.Path.GetFileName(GetType().Assembly.Location), GetType().FullName, MethodBase.GetCurrentMethod().Name, "ERROR④");

                    if (File.Exists(sTempFile_))
                        File.Delete(sTempFile_);

                    if (File.Exists(sTempFile2_))
                        File.Delete(sTempFile2_);
                }

                return;
            }
            catch (FileNotFoundException FNFIO)
            {
                WriteLog(System.IO.Path.GetFileName(GetType().Assembly.Location), GetType().FullName, MethodBase.GetCurrentMethod().Name, FNFIO.Message);
                // Like the general catch, this converts the error to a LambdaException; a
                // LambdaException from the inner steps is passed through as is.
                throw new LambdaException(FNFIO.Message);
            }
            catch (LambdaException ex)
            {
                WriteLog(System.IO.Path.GetFileName(GetType().Assembly.Location), GetType().FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
            catch (Exception ex)
            {
                WriteLog(System.IO.Path.GetFileName(GetType().Assembly.Location), GetType().FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw new LambdaException(ex.Message);
            }
            finally
            {
                // Closes the stream on every path, including when OpenFileControl succeeded but a
                // later step threw.
                if (Stream_ != null)
                {
                    Stream_.Close();
                    Stream_.Dispose();
                    Stream_ = null;
                }

                WriteLog("ログ出力処理END");
            }

        }
        /// <summary>
        /// Builds the path of this month's log file. With true, it returns the first unused
        /// sequence from 001 upward and creates that file. With false, it returns the highest
        /// existing sequence, or 000 when there is none. Any exception yields sequence 999.
        /// </summary>
        private string GetLogFileFullPath(bool IsMeisaiOver_)
        {
            string strReturn_ = string.Empty;
            string strBuff_ = string.Empty;

            int constinc_ = 1;
            int intInc_ = 0;
            int intMax_ = 0;
            try
            {
                DirectoryInfo DirI_ = new DirectoryInfo(IsMyNumberUserFolderPath);
                if (IsMeisaiOver_)
                {
                    // Tries exact names 001, 002 and so on. If 202401001.mlog and 202401002.mlog
                    // exist, the result is 202401003.mlog.
                    while (true)
                    {
                        if (DirI_.GetFiles(DateTime.Now.ToString("yyyyMM", FendevioLogCommon.CultureInfo) + constinc_.ToString("000") + ".mlog").Length == 0)
                        {
                            strReturn_ = IsMyNumberUserFolderPath + @"\" + DateTime.Now.ToString("yyyyMM", FendevioLogCommon.CultureInfo) + constinc_.ToString("000") + ".mlog";
                            break;
                        }
                        constinc_++;
                    }
                    // If 001 through 999 all exist, the loop moves on to four-digit numbers. The
                    // result is then pinned back to the 999 file name, so writing continues in
                    // that existing file.
                    if(constinc_ > 999)
                    {
                        constinc_ = 999;
                        strReturn_ = IsMyNumberUserFolderPath + @"\" + DateTime.Now.ToString("yyyyMM", FendevioLogCommon.CultureInfo) + constinc_.ToString("000") + ".mlog";
                    }
                    WriteLog(System.IO.Path.GetFileName(GetType().Assembly.Location), GetType().FullName, MethodBase.GetCurrentMethod().Name, "明細数OVERファイル名：" + strReturn_);
                    myNumberLogFilePath = strReturn_;
                    // myNumberLogFilePath is switched first so that SetOrGetKeyString creates the
                    // new file with a new key and start time, or loads those from the existing 999
                    // file.
                    SetOrGetKeyString();
                }
                else
                {
                    int intrenban_ = 0;
                    // Default when no file of this month carries a positive sequence number.
                    strReturn_ = IsMyNumberUserFolderPath + @"\" + DateTime.Now.ToString("yyyyMM", FendevioLogCommon.CultureInfo) + intMax_.ToString("000") + ".mlog";

                    foreach (FileInfo f in DirI_.GetFiles(DateTime.Now.ToString("yyyyMM") + "*.mlog"))
                    {
                        // The extension and the yyyyMM text are stripped and the rest is parsed as
                        // a number. With 202401000.mlog and 202401003.mlog present, the maximum is
                        // 3, giving 202401003.mlog; names that don't parse are ignored.
                        if (int.TryParse(f.Name.Replace(f.Extension, string.Empty).Replace(DateTime.Now.ToString("yyyyMM"), string.Empty), out intrenban_))
                        {
                            if (intrenban_ > intMax_)
                                intMax_ = intrenban_;
                        }
                    }
                    if (intMax_ > 0)
                    {
                        strReturn_ = IsMyNumberUserFolderPath + @"\" + DateTime.Now.ToString("yyyyMM", FendevioLogCommon.CultureInfo) + intMax_.ToString("000") + ".mlog";
                    }
                    WriteLog(System.IO.Path.GetFileName(GetType().Assembly.Location), GetType().FullName, MethodBase.GetCurrentMethod().Name, "ファイル名：" + strReturn_);
                }
            }
            catch
            {
                // Any failure while listing the folder falls back to the 999 file of the current
                // month.
                intMax_ = 999;
                strReturn_ = IsMyNumberUserFolderPath + @"\" + DateTime.Now.ToString("yyyyMM", FendevioLogCommon.CultureInfo) + intMax_.ToString("000") + ".mlog";
            }

            return strReturn_;
        }
        /// <summary>
        /// Returns true only when the current file name is exactly yyyyMM plus three digits and its
        /// month differs from now. For example, 202401003 checked in February 2024 gives 202402
        /// versus 202401, which is true. Any other name or an exception gives false.
        /// </summary>
        private bool IsChangeMonthHantei()
        {
            try
            {
                string sFileName_ = Path.GetFileName(myNumberLogFilePath).Replace(".mlog", string.Empty);
                if (sFileName_.Length == 9)
                {
                    //年月が一致したらOK
                    if (DateTime.Now.ToString("yyyyMM", FendevioLogCommon.CultureInfo) != sFileName_.Substring(0, 6))
                        return true;
                }
            }
            catch
            { }
            return false;
        }
        private bool IsMeisaiOverHantei(string FilePath_)
        {
            int iCounter_ = 0;
            try
            {
                if (File.Exists(FilePath_) == false)
                    return false;
                using (XmlTextReader xr_ = new XmlTextReader(FilePath_))
                {
                    xr_.DtdProcessing = DtdProcessing.Prohibit;
                    while (xr_.Read())
                    {
                        if (xr_.NodeType == XmlNodeType.Element && xr_.Name == "Log")
                        {
                            iCounter_++;
                        }
                        if (xr_.NodeType == XmlNodeType.EndElement && xr_.Name == "Logs")
                        { break; }
                    }
                }
            }
            catch { }
            if (iCounter_ < 500)
                return false;

            return true;
        }
        /// <summary>
        /// パラメータ取得(指定フォルダにアクセス権があるか? 
        /// </summary>
        /// <remarks>個人番号管理専用。フォルダのアクセス眼下が無いかチェック専用。</remarks>
        public void CheckUserMyNumberFolderPath()
        {
            // Walks the folder chain from the top ancestor down to the user folder. Each missing
            // level is created, and each existing level is checked by FSManager.FolderCheck. The
            // first failing check throws a LambdaException whose message carries the error text;
            // any other exception becomes a LambdaException with no message.
            FileSystemError Result_ = FileSystemError.Empty;

            try
            {
                
                DirectoryInfo DirI_ = new DirectoryInfo(IsMyNumberUserFolderPath);

                //存在チェック
                if (DirI_.Parent.Parent.Exists == false) //個人指定フォルダと一緒に作成する
                    DirI_.Parent.Parent.Create();
                else
                {
                    Result_ = FSManager.FolderCheck(DirI_.Parent.Parent.FullName); //下層まで覗いてチェックする
                    if (Result_ != FileSystemError.Empty)
                        throw new LambdaException("【エラー内容】" + FSManager.GetFileSystemErrorString(Result_));
                }

                //存在チェック
                if (DirI_.Parent.Exists == false) //個人指定フォルダと一緒に作成する
                    DirI_.Parent.Create();
                else
                {
                    Result_ = FSManager.FolderCheck(DirI_.Parent.FullName); //下層まで覗いてチェックする
                    if (Result_ != FileSystemError.Empty)
                        throw new LambdaException("【エラー内容】" + FSManager.GetFileSystemErrorString(Result_));
                }

                //存在チェック
                if (DirI_.Exists == false) //存在チェック
                    DirI_.Create();
                else
                {
                    Result_ = FSManager.FolderCheck(DirI_.FullName); //下層まで覗いてチェックする
                    if (Result_ != FileSystemError.Empty)
                        throw new LambdaException("【エラー内容】" + FSManager.GetFileSystemErrorString(Result_));
                }

            }
            catch(LambdaException)
            {
                throw;
            }
            catch
            {
                throw new LambdaException();
            }

        }

        /// <summary>
        /// パラメータ取得(指定フォルダにアクセス権があるか? 
        /// </summary>
        /// <remarks>個人番号管理専用。フォルダのアクセス眼下が無いかチェック専用。</remarks>
        public void SetUserMyNumberFolderPath(bool IsFirst_)
        {
            // Full initialisation, in a fixed order: folders must exist before a file is chosen,
            // and the file is repaired before its key is read. IsFirst_ enables the repair step;
            // every error reaches the caller as a LambdaException.
            try
            {
                CheckUserMyNumberFolderPath();
                myNumberLogFilePath = GetLogFileFullPath(false);

                // LogFileCheck removes a zero-byte log before the key is read, because an empty
                // file cannot be parsed as XML and would otherwise fail SetOrGetKeyString.
                if (IsFirst_) //ログチェック
                {
                    LogFileCheck(myNumberLogFilePath);
                }

                //----------保管用キーの取得
                SetOrGetKeyString();

            }
            catch(LambdaException lex)
            {
                throw lex;
            }
            catch (Exception ex)
            {
                throw new LambdaException(ex.Message);
            }
        }

        /// <summary>
        /// Recovers from an interrupted write. A zero-byte log is deleted, and a non-empty .tmplog
        /// in the user folder that is larger than the log replaces it. Every .tmplog found is then
        /// deleted. All errors are swallowed, so initialisation goes on with whatever state
        /// remains.
        /// </summary>
        private void LogFileCheck(string FilePath_)
        {
            FileInfo LogFileInfo_ = null;
            FileInfo TempFileInfo_ = null;

            try
            {
                TempFileInfo_ = new FileInfo(FilePath_);
                // A zero-byte log means it was emptied or cut off; deleting it lets
                // SetOrGetKeyString create a fresh file with a new key.
                if (TempFileInfo_.Exists && TempFileInfo_.Length == 0)
                {
                    WriteLog(Path.GetFileName(GetType().Assembly.Location), GetType().FullName, MethodBase.GetCurrentMethod().Name, TempFileInfo_.FullName + "が０バイトのため削除");

                    TempFileInfo_.Delete();
                }

                DirectoryInfo dir = new DirectoryInfo(IsMyNumberUserFolderPath);

                FileInfo[] TmproglogFile_ = dir.GetFiles("*.tmplog");
                // With exactly one .tmplog it is taken as the candidate even if empty; the length
                // check below then skips it.
                if (TmproglogFile_.Length == 1)
                {
                    LogFileInfo_ = new FileInfo(TmproglogFile_[0].FullName);
                }
                else if(TmproglogFile_.Length > 1)
                {
                    // With several .tmplog files, the newest non-empty one by last write time is
                    // chosen. For example, among an empty file, one of 3,000 bytes and a newer one
                    // of 3,500 bytes, the 3,500-byte file wins.
                    foreach (FileInfo fRoad in TmproglogFile_)
                    {
                        if (LogFileInfo_ == null)
                        {
                            if (fRoad.Length != 0)
                                LogFileInfo_ = new FileInfo(fRoad.FullName);
                        }
                        else
                        {
                            if (fRoad.Length != 0)
                            {
                                if (LogFileInfo_.LastWriteTime < fRoad.LastWriteTime)
                                {
                                    LogFileInfo_ = fRoad;
                                }
                            }
                        }
                    }
                }

                // The candidate replaces the log only if it is larger. A 3,500-byte temp copy
                // replaces a 2,000-byte log, but not a 4,000-byte one.
                if (LogFileInfo_ != null && LogFileInfo_.Length > 0)
                {
                    if (LogFileInfo_.Length > TempFileInfo_.Length)
                    {
                        WriteLog(Path.GetFileName(GetType().Assembly.Location), GetType().FullName, MethodBase.GetCurrentMethod().Name, LogFileInfo_.FullName + "を" + FilePath_ + "に移動");

                        TempFileInfo_.Delete();

                        File.Move(LogFileInfo_.FullName, FilePath_);
                    }
                }

                // Uses the list taken before the move, so every leftover temp file is cleared and
                // only the log file remains.
                foreach (FileInfo fRoad in TmproglogFile_)
                {
                    WriteLog(Path.GetFileName(GetType().Assembly.Location), GetType().FullName, MethodBase.GetCurrentMethod().Name, fRoad.FullName + "を削除");

                    if (fRoad.Exists)
                        fRoad.Delete();
                }

            }
            catch
            { }

        }

        /// <summary>
        /// Makes sure myNumberLogFilePath exists with a usable key. An existing file is read only
        /// as far as the end of its Keys element, to take the key and StartDateTime. A missing file
        /// is created with a new key and an empty Logs element. Any error becomes a
        /// LambdaException.
        /// </summary>
        private void SetOrGetKeyString()
        {
            bool IsKeyFlag_ = false;
            string MemberName = string.Empty;

            try
            {
                // The reader remembers the last opened element name, so the text nodes that follow
                // are matched to StartDateTime or Keys.
                if (File.Exists(myNumberLogFilePath))
                {
                    using (XmlTextReader _reader_ = new XmlTextReader(myNumberLogFilePath))
                    {
                        _reader_.DtdProcessing = DtdProcessing.Prohibit;
                        while (_reader_.Read())
                        {
                            switch (_reader_.NodeType)
                            {
                                case XmlNodeType.Element:
                                    MemberName = _reader_.Name;
                                    break;
                                // Keys holds only text, so at its end tag the last element name is
                                // still Keys; reading stops there, before any entries.
                                case XmlNodeType.EndElement:
                                    if (MemberName == "Keys")
                                        IsKeyFlag_ = true;
                                    break;
                                case XmlNodeType.Text:

                                    // The stored key is encrypted with a fixed passphrase and is
                                    // decrypted here into the raw key used for entries.
                                    if (MemberName == "Keys")
                                        fendevioMyNumberKey = CipherUtility.DecryptKey(_reader_.Value, "<KEY_PASSPHRASE>");
                                    else if (MemberName == "StartDateTime")
                                        startDateTime = _reader_.Value;
                                    break;
                            }
                            if (IsKeyFlag_)
                            {
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // New file: a new key and start time, then a header with an empty Logs element
                    // that later writes fill in.
                    fendevioMyNumberKey = CipherUtility.GenerateEncryptKey(logCipherType);
                    startDateTime = DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss.fff", FendevioLogCommon.CultureInfo);

                    //---------キーが取得できなかったので新しく作って保存
                    using (XmlTextWriter _writer_ = new XmlTextWriter(myNumberLogFilePath, System.Text.Encoding.UTF8))
                    {
                        _writer_.WriteStartDocument(true);
                        _writer_.WriteWhitespace(Environment.NewLine);
                        _writer_.WriteStartElement("Fendevio");
                        _writer_.WriteAttributeString("version", "1.0");
                        _writer_.WriteAttributeString("xmlns", "http://www.taxlog.example/XSD/taxLog");
                        _writer_.WriteWhitespace(Environment.NewLine);
                        _writer_.WriteStartElement("StartDateTime");
                        _writer_.WriteValue(startDateTime);
                        _writer_.WriteEndElement();

                        _writer_.WriteWhitespace(Environment.NewLine);
                        _writer_.WriteStartElement("EndDateTime");
                        _writer_.WriteValue(DateTime.Now.ToString(@"yyyy/MM/dd HH:mm:ss.fff"));
                        _writer_.WriteEndElement();

                        _writer_.WriteWhitespace(Environment.NewLine);
                        _writer_.WriteStartElement("Type");
                        _writer_.WriteValue((int)CipherUtility.DefaultCipherType);
                        _writer_.WriteEndElement();

                        _writer_.WriteWhitespace(Environment.NewLine);
                        _writer_.WriteStartElement("Keys");
                        _writer_.WriteValue(CipherUtility.EncryptKey(fendevioMyNumberKey, "<KEY_PASSPHRASE>", logCipherType));
                        _writer_.WriteEndElement();

                        // Keys is written before Logs, so a reader that stops after Keys never has
                        // to scan the entries.
                        _writer_.WriteStartElement("Logs");

                        _writer_.WriteWhitespace(Environment.NewLine);
                        _writer_.WriteEndElement();
                        _writer_.WriteWhitespace(Environment.NewLine);
                        _writer_.WriteEndDocument();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new LambdaException(ex.Message);
            }
        }

        /// <summary>
        /// Opens the current log for read/write while letting others only read it, in up to five
        /// attempts. A missing file waits and retries. An access or sharing error first checks both
        /// folders, then switches to a new sequence file. A sixth pass throws the last message as a
        /// LambdaException.
        /// </summary>
        private FileStream OpenFileControl()
        {
            int ilopcount_ = 5;
            int ii_ = 1;
            int iSleep_ = 100;
            int iwake_ = 50;
            FileStream StreamFCS_ = null;
            Exception ex_ = new Exception();
            bool IsOpenFlag_ = true;
            bool IsError_ = false;
            while (IsOpenFlag_)
            {
                IsError_ = false;
                try
                {
                    // Reached after five failed attempts. The thrown Exception is caught by the
                    // general catch below and becomes a LambdaException.
                    if (ii_ > ilopcount_)
                    {
                        if (ex_.Message != string.Empty)
                            throw new Exception(ex_.Message);

                        throw new Exception();
                    }
                    StreamFCS_ = File.Open(myNumberLogFilePath, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);

                    IsOpenFlag_ = false;
                }
                catch (FileNotFoundException fex)
                {
                    WriteLog(Path.GetFileName(GetType().Assembly.Location), GetType().FullName, MethodBase.GetCurrentMethod().Name, fex.Message);
                    ex_ = fex;
                    IsError_ = true;
                }
                catch (IOException ioex)
                {
                    // For an IOException other than file-not-found (such as a sharing conflict):
                    // if both the root and user folders pass their check, a new sequence file is
                    // created and the next pass opens it without waiting.
                    WriteLog(Path.GetFileName(GetType().Assembly.Location), GetType().FullName, MethodBase.GetCurrentMethod().Name, ioex.Message);
                    //アクセス権が無い場合ここに来る

                    //大元のフォルダの権限を確認する
                    if (FSManager.FolderCheck(myNumberFolderPath) != FileSystemError.Empty)
                        throw new LambdaException(ioex.Message);

                    //個人のフォルダの権限を確認する(指定していない場合)
                    if (FSManager.FolderCheck(IsMyNumberUserFolderPath) != FileSystemError.Empty)
                        throw new LambdaException(ioex.Message);

                    //ファイルを作成する
                    myNumberLogFilePath = GetLogFileFullPath(true);
                }
                catch (UnauthorizedAccessException uex)
                {
                    // Same handling as the IOException case: check both folders, then move to a
                    // new sequence file.
                    WriteLog(Path.GetFileName(GetType().Assembly.Location), GetType().FullName, MethodBase.GetCurrentMethod().Name, uex.Message);
                    //アクセス権が無い場合ここに来る

                    //大元のフォルダの権限を確認する
                    if (FSManager.FolderCheck(myNumberFolderPath) != FileSystemError.Empty)
                        throw new LambdaException(uex.Message);

                    //個人のフォルダの権限を確認する(指定していない場合)
                    if (FSManager.FolderCheck(IsMyNumberUserFolderPath) != FileSystemError.Empty)
                        throw new LambdaException(uex.Message);

                    //ファイルを作成する
                    myNumberLogFilePath = GetLogFileFullPath(true);

                }
                catch (Exception ex)
                {
                    WriteLog(Path.GetFileName(GetType().Assembly.Location), GetType().FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                    throw new LambdaException(ex.Message);
                }

                if (IsError_)
                {
                    //何かしらのエラーの場合はこっちに来る
                    if (StreamFCS_ != null)
                    {
                        StreamFCS_.Dispose();
                        StreamFCS_.Close();
                        StreamFCS_ = null;
                    }
                    // The wait grows by 50 ms after each file-not-found attempt: 100, 150, 200,
                    // 250 and then 300 ms, about one second in all.
                    Thread.Sleep(iSleep_);
                    iSleep_ += iwake_;
                }
                ii_++;
            }

            return StreamFCS_;
        }

        /// <summary>
        /// Writes the complete new log into TempFilePath_. The header is written first, then every
        /// entry copied from Stream_, then the new entries. MeisaiOver_ is set once the total
        /// reaches 500. It returns false instead of throwing, and DataCount_ is used only when
        /// logging a failure.
        /// </summary>
        private bool WriteTmepFileToMainMyNumberLog(string TempFilePath_, FileStream Stream_, List<JalvaTia.FendevioLog.CsvLogMyNumberObjctClass> InDataClass_, int DataCount_, ref bool MeisaiOver_)
        {
            string MemberName = string.Empty;
            int iDataCount_ = 0;
            try
            {
                using (XmlTextWriter xtw_ = new XmlTextWriter(TempFilePath_, System.Text.Encoding.UTF8))
                {
                    xtw_.WriteStartDocument(true);
                    xtw_.WriteWhitespace(Environment.NewLine);
                    xtw_.WriteStartElement("Fendevio");
                    xtw_.WriteAttributeString("version", "1.0");
                    xtw_.WriteAttributeString("xmlns", "http://www.taxlog.example/XSD/taxLog");
                    xtw_.WriteWhitespace(Environment.NewLine);
                    xtw_.WriteStartElement("StartDateTime");
                    xtw_.WriteValue(startDateTime);
                    xtw_.WriteEndElement();

                    xtw_.WriteWhitespace(Environment.NewLine);
                    xtw_.WriteStartElement("EndDateTime");
                    // EndDateTime is the last input entry's time, so list order decides which time
                    // is written.
                    xtw_.WriteValue(InDataClass_[InDataClass_.Count-1].ExecDateTime.ToString(@"yyyy/MM/dd HH:mm:ss.fff"));
                    xtw_.WriteEndElement();

                    xtw_.WriteWhitespace(Environment.NewLine);
                    xtw_.WriteStartElement("Type");
                    xtw_.WriteValue((int)CipherUtility.DefaultCipherType);
                    xtw_.WriteEndElement();

                    xtw_.WriteWhitespace(Environment.NewLine);
                    xtw_.WriteStartElement("Keys");
                    // The same key is re-encrypted into the header, so the copied entries and the
                    // new ones stay readable with one key.
                    xtw_.WriteValue(CipherUtility.EncryptKey(fendevioMyNumberKey, "<KEY_PASSPHRASE>", logCipherType));
                    xtw_.WriteEndElement();

                    xtw_.WriteWhitespace(Environment.NewLine);
                    xtw_.WriteStartElement("Logs");
                    xtw_.WriteWhitespace(Environment.NewLine);

                    // Copies the existing entries before the new ones are appended, so the file
                    // grows in time order and the counter starts at the number of old entries.
                    iDataCount_ = ReadWriteData(Stream_, xtw_);

                    foreach (CsvLogMyNumberObjctClass Prm_ in InDataClass_)
                    {
                        xtw_.WriteStartElement("Log");
                        xtw_.WriteWhitespace(Environment.NewLine);
                        xtw_.WriteElementString("dataid", Prm_.DataID == string.Empty ? "" : Prm_.DataID);
                        xtw_.WriteWhitespace(Environment.NewLine);
                        // Each entry's formatted text is encrypted with the file's key; only
                        // dataid stays in plain text.
                        xtw_.WriteElementString("value", CipherUtility.EncryptData(MyNumberStringFormat(Prm_), fendevioMyNumberKey, logCipherType));
                        xtw_.WriteWhitespace(Environment.NewLine);
                        xtw_.WriteEndElement();
                        xtw_.WriteWhitespace(Environment.NewLine);

                        iDataCount_++;
                    }

                    // For example, 480 existing entries plus 25 new ones gives 505, so the caller
                    // switches files after this write; this file still keeps all 505.
                    if(iDataCount_ >= 500)
                    {
                        MeisaiOver_ = true;
                    }

                    xtw_.WriteEndElement();
                    xtw_.WriteWhitespace(Environment.NewLine);
                    xtw_.WriteEndDocument();

                }

            }
            catch (Exception ex)
            {
                WriteLog(Path.GetFileName(GetType().Assembly.Location), GetType().FullName, MethodBase.GetCurrentMethod().Name, ex.Message, DataCount_);
                return false;
            }

            return true;

        }
        /// <summary>
        /// Builds the tab-separated plain text of one entry before encryption. The first field is
        /// the log type and the second is the time with milliseconds; the fields after that depend
        /// on userControl.
        /// </summary>
        private string MyNumberStringFormat(CsvLogMyNumberObjctClass InDataClass_)
        {
            string InMessage_ = string.Empty;
            if (userControl)
            {
                //個人指定パス設定時
                InMessage_ = InDataClass_.FendevioMyNumberLogType.ToString() + "\t";

                // The double tab leaves an empty column where the other layout has the tax type,
                // then the user name and ban follow. Detail values are appended as they are.
                InMessage_ += InDataClass_.ExecDateTime.ToString(@"yyyy/MM/dd HH:mm:ss.fff", FendevioLogCommon.CultureInfo) + "\t\t";
                InMessage_ += userName + "\t" + ban;
                if (InDataClass_.Datails != null)
                {
                    for (int i = 0; i < InDataClass_.Datails.Length; i++)
                    {
                        InMessage_ += "\t" + InDataClass_.Datails[i];
                    }
                }

                return InMessage_;
            }
            // Without userControl the columns are type, time, tax type number and ban; no user
            // name is written.
            InMessage_ = InDataClass_.FendevioMyNumberLogType.ToString() + "\t";
            InMessage_ += InDataClass_.ExecDateTime.ToString(@"yyyy/MM/dd HH:mm:ss.fff", FendevioLogCommon.CultureInfo) + "\t" + zeihoType + "\t" + ban;
            if (InDataClass_.Datails != null)
            {
                for (int i = 0; i < InDataClass_.Datails.Length; i++)
                {
                    // Each detail is wrapped in double quotes and a null detail gives an empty
                    // field. For example, {"a", null} gives tab, "a" in quotes, then a trailing
                    // tab.
                    InMessage_ += "\t" + (InDataClass_.Datails[i] == null ? string.Empty : "\"" + InDataClass_.Datails[i] + "\"");
                }
            }

            return InMessage_;
        }
        /// <summary>
        /// Copies the entries of an existing log from Stream_ into xtw_ and stops at the end of
        /// Logs; header elements are skipped because the caller writes its own header. It returns
        /// the number of entries copied, and any error is passed on to the caller.
        /// </summary>
        private int ReadWriteData(FileStream Stream_, XmlTextWriter xtw_)
        {
            int iCounter_ = 0;
            string MemberName_ = string.Empty;
            bool IsEnd_ = false;

            try
            {
                // Whitespace between elements arrives as Whitespace nodes, which the switch
                // ignores; the writer adds its own line breaks instead.
                using (XmlReader xr_ = XmlReader.Create(Stream_))
                {
                    while (xr_.Read())
                    {
                        switch (xr_.NodeType)
                        {
                            case XmlNodeType.Element:
                                MemberName_ = xr_.Name;
                                // Only Log, dataid and value are reproduced; other elements are
                                // left out.
                                if (MemberName_ == "Log")
                                {
                                    xtw_.WriteStartElement(xr_.Name);
                                    xtw_.WriteWhitespace(Environment.NewLine);

                                }
                                else if (MemberName_ == "dataid")
                                {
                                    // A self-closing dataid produces no end tag from the reader,
                                    // so a complete empty element is written at once to keep the
                                    // output balanced.
                                    if (xr_.IsEmptyElement)
                                    {
                                        
                                        xtw_.WriteElementString("dataid", "");
                                        xtw_.WriteWhitespace(Environment.NewLine);
                                        
                                    }
                                    else
                                    {
                                        xtw_.WriteStartElement(xr_.Name);
                                        
                                    }
                                }
                                else if (MemberName_ == "value")
                                {
                                    xtw_.WriteStartElement(xr_.Name);
                                }
                                break;
                            case XmlNodeType.EndElement:
                                MemberName_ = string.Empty;

                                // The last element name is cleared on every end tag, so text after
                                // a closing tag is not attributed to it.
                                if (xr_.Name == "Log" || xr_.Name == "value" || xr_.Name == "dataid")
                                {
                                    xtw_.WriteEndElement();
                                    xtw_.WriteWhitespace(Environment.NewLine);
                                }
                                else if (xr_.Name == "Logs")
                                {
                                    // Entries end at the end of Logs, so the rest of the file is
                                    // not read.
                                    IsEnd_ = true;
                                }
                                break;
                            case XmlNodeType.Text:

                                // Text directly inside Log is an entry with no dataid or value
                                // children. It is rewritten as an empty dataid plus a value
                                // holding that text, so every copied entry has the same layout.
                                if (MemberName_ == "Log")
                                {
                                    xtw_.WriteElementString("dataid", "");
                                    xtw_.WriteWhitespace(Environment.NewLine);                                   
                                    xtw_.WriteElementString("value", xr_.Value);
                                    xtw_.WriteWhitespace(Environment.NewLine);

                                    iCounter_++;
                                }
                                else if (MemberName_ == "dataid")
                                {
                                    xtw_.WriteValue(xr_.Value);
                                }
                                else if (MemberName_ == "value")
                                {
                                    xtw_.WriteValue(xr_.Value);
                                    // Each value text counts as one entry. Together with the
                                    // bare-Log case above, this gives the old-entry count used for
                                    // the 500 limit.
                                    iCounter_++;
                                }
                                break;
                        }

                        if (IsEnd_)
                        {
                            break;
                        }
                    }
                    
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return iCounter_;
        }
        public void WriteLog(string Message_)
        {
        }
        private void WriteLog(string Message_, int ThredCounter_)
        {
        }
        private void WriteLog(string Asenmble_, string ClassName_, string MethodName_, string Memo_)
        {
        }
        private void WriteLog(string Asenmble_, string ClassName_, string MethodName_, string Memo_, int ThredCounter_)
        {
        }
    }
}
