/*
 * Shared helpers for the log lists. They hold the constants for file names, formats and XML
 * element names, map each tax-type code from 0 to 9 to its display name and its folder name and
 * back, and convert between enum names, numeric strings and display labels. LogFolderSearch walks
 * a folder tree of user, PC and tax-type folders and builds LogListClass trees from the .mlog
 * files it accepts. ReadXMLLOGSEDateTime gets a log's start and end times from bytes returned by
 * FileReadEnd. GetMouseSelectRow turns a mouse position on a grid into a selected row.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using mhcp;
using Infragistics.Win.UltraWinGrid;
using System.Xml;
using JalvaTia.MahoujinCipher;
using JalvaTia.Lambda;

namespace JalvaTia.FendevioLog
{
    public class FendevioLogCommon
    {

        public static CultureInfo CultureInfo = null;
        public const string MYNUMBER_PASSWORD = "YOUR_MYNUMBER_PASSWORD";
        /// <summary>
        /// The {0} slot is filled by string.Format. The temporary name and the log name share the
        /// same pattern, so the two differ only in extension.
        /// </summary>
        public const string FENDEVIO_MYNUMBERTMPFILE = "Fendevio_MLog{0}.tmplog";
        public const string FENDEVIO_MYNUMBERTMPFILECSV = "Fendevio_MLog{0}.log";


        /// <summary>
        /// Every field is fixed-width, with a 24-hour hour and five fractional-second digits, so
        /// names built from this format sort by time when compared as plain strings.
        /// </summary>
        public const string FENDEVIO_FILEFORMAT = "yyyyMMddHHmmssfffff";
        public const string FENDEVIO_BACKFILEFORMAT = "yyyyMM"; //ログ一覧表用
        public const string FENDEVIO_FILESUFORMAT = "000";
        public const string FENDEVIO_LOGVERSION = "1.0";
        public const string FENDEVIO_DATETIMEFORMAT = "yyyy/MM/dd HH:mm:ss.fff";
        public const string FENDEVIO_DATETIMEFORMAT_DATE = "yyyy/MM/dd";
        public const string FENDEVIO_DATETIMEFORMAT_TIME = "HH:mm:ss";
        public const string RESTORE_FILE_NAME = "FendevioLog.xml";

        public const string xmlns = "http://www.taxsoft.example/XSD/fendevioLog";

        /// <summary>
        /// These are the element names that ReadXMLLOGSEDateTime matches; changing them here
        /// changes which elements it reads.
        /// </summary>
        public const string FENDEVIO_LOG_START = "StartDateTime";
        public const string FENDEVIO_LOG_END = "EndDateTime";
        public const string FENDEVIO_LOG_TYPE = "Type";
        public const string FENDEVIO_LOG_KEYS = "Keys";
        public const string FENDEVIO_LOG_LOGS = "Logs";
        public const string FENDEVIO_LOG_LOG = "Log";
        public const string FENDEVIO_LOG_VALUE = "value";
        public const string FENDEVIO_LOG_DATAID = "dataid";
        /// <summary>
        /// This is hex text, not the separator itself: MyNumberReplece parses it in base 16 into a
        /// single character and then removes that character.
        /// </summary>
        public const string FENDEVIO_LOG_SPLIT = "0xFFDC";
        public const string FENDEVIO_TAB = "\t";

        public const int FENDEVIO_MYNUMBERMEISAISU = 500;

        /// <summary>
        /// This array has no Other entry and is not in type-code order: Sozoku is code 4 in
        /// GetZeihoTypeFolderName but comes last here.
        /// </summary>
        public static string[] ZeihoFolders = new string[] { "Houjin", "Utiwake", "Shotoku", "Hotei", "Shohi", "Genka", "Denshi", "Kanri", "Sozoku" };

        /// <summary>
        /// LogFolderSearch accepts a .mlog file only if its name stem has exactly this length, and
        /// it reads the year from the first four characters and the month from the next two.
        /// </summary>
        public const int DATASIZE_LENGTH = 9;
        /// <summary>
        /// Removes the two bracketed notices wherever they appear in a displayed name. A null name
        /// throws inside the try and is returned as null.
        /// </summary>
        public static string RemoveAttentionString(string hojinName_)
        {
            try
            {
                hojinName_ = hojinName_.Replace("【他のユーザーが使用中です】", "");
                hojinName_ = hojinName_.Replace("【現在開いているデータです】", "");
            }
            catch (Exception)
            {

            }

            return hojinName_;
        }
        /// <summary>
        /// Removes every separator character and every tab from Instr_, and when Nozeisha_ is true
        /// also the notices removed by RemoveAttentionString. On null input the exception is
        /// swallowed and null is returned.
        /// </summary>
        public static string MyNumberReplece(string Instr_, bool Nozeisha_)
        {
            try
            {
                string strJoiner = Convert.ToChar(Convert.ToInt32(FENDEVIO_LOG_SPLIT, 16)).ToString();
                
                if(Nozeisha_)
                {
                    Instr_ = RemoveAttentionString(Instr_);
                }

                return Instr_.Replace(strJoiner, string.Empty).Replace(FENDEVIO_TAB,string.Empty);
            }
            catch
            {


            }

            return Instr_;
              
        }

        /// <summary>
        /// Codes 0 to 9 give a folder name with a leading backslash, ready to be appended to a
        /// parent path; any other code gives an empty string. GetZeihoName and
        /// GetZeihoTypeFolderType use the same codes.
        /// </summary>
        public static string GetZeihoTypeFolderName(int ZeihoType_)
        {
            switch (ZeihoType_)
            {
                case 0: return @"\Other";
                case 1: return @"\Houjin";
                case 2: return @"\Utiwake";
                case 3: return @"\Shotoku";
                case 4: return @"\Sozoku";
                case 5: return @"\Hotei";
                case 6: return @"\Shohi";
                case 7: return @"\Genka";
                case 8: return @"\Denshi";
                case 9: return @"\Kanri";


            }
            return string.Empty;
        }
        public static string GetZeihoName(int ZeihoType_)
        {
            switch (ZeihoType_)
            {
                case 0: return "その他";
                case 1: return "法人税・地方税";
                case 2: return "内訳書・概況書";
                case 3: return "所得税";
                case 4: return "相続税";
                case 5: return "法定調書・年末調整";
                case 6: return "消費税";
                case 7: return "減価償却";
                case 8: return "電子申告";
                case 9: return "管理プログラム";

            }
            return string.Empty;
        }
        /// <summary>
        /// This is the inverse of GetZeihoName. An unknown name, null included, falls back to 0,
        /// the same code as the Other name.
        /// </summary>
        public static int GetZeihoType(string ZeihoName_)
        {
            switch (ZeihoName_)
            {
                case "その他": return 0;
                case "法人税・地方税": return 1;
                case "内訳書・概況書": return 2;
                case "所得税": return 3;
                case "相続税": return 4;
                case "法定調書・年末調整": return 5;
                case "消費税": return 6;
                case "減価償却": return 7;
                case "電子申告": return 8;
                case "管理プログラム": return 9;
                //  ログが失われるのを防ぐ対応
                case "マイナンバー管理": return 9;
            }
            return 0;
        }

        /// <summary>
        /// This is the inverse of GetZeihoTypeFolderName, but it takes names without the backslash
        /// and compares them case-sensitively. An unknown folder name becomes 0, so LogFolderSearch
        /// files its contents under Other.
        /// </summary>
        public static int GetZeihoTypeFolderType(string FolderName_)
        {
            switch (FolderName_)
            {
                case @"Other": return 0;
                case @"Houjin": return 1;
                case @"Utiwake": return 2;
                case @"Shotoku": return 3;
                case @"Sozoku": return 4;
                case @"Hotei": return 5;
                case @"Shohi": return 6;
                case @"Genka": return 7;
                case @"Denshi": return 8;
                case @"Kanri": return 9;

            }
            return 0;
        }

        /// <summary>
        /// Turns a stored code into an enum member name, with the enum chosen by tax name: the six
        /// taxes listed first use ShinkokuKubunCD, and the statutory-records tax uses
        /// DenshiTeisyutuKubun. A number with no matching member gives null from Enum.GetName, text
        /// that is not a number comes back unchanged, and any other tax name gives an empty string.
        /// </summary>
        public static string ShinkokuKubunString(string ZeihoName_, string value_ )
        {
            int iTypeFlag = 0;
            string strTypeFlagString = string.Empty;
            switch (ZeihoName_)
            {
                case "法人税・地方税":
                case "内訳書・概況書":
                case "所得税":
                case "相続税":
                case "消費税":
                case "減価償却":
                    if (int.TryParse(value_, out iTypeFlag))
                    {
                        strTypeFlagString = Enum.GetName(typeof(ShinkokuKubunCD), iTypeFlag);
                    }
                    else
                    {
                        //Enum.GetName(typeof(ShinkokuKubunCD), string.Empty) で取得できないので
                        strTypeFlagString = value_;
                    }
                    break;
                case "法定調書・年末調整":
                    if (int.TryParse(value_, out iTypeFlag))
                    {
                        strTypeFlagString = Enum.GetName(typeof(DenshiTeisyutuKubun), iTypeFlag);
                    }
                    else
                    {
                        strTypeFlagString = value_;
                    }
                    break;
            }
            return strTypeFlagString;
        }

        /// <summary>
        /// Deletes the matching files in the application's startup folder one at a time. A file
        /// that can't be deleted is skipped, but a failure to list the folder reaches the caller.
        /// </summary>
        public static void RemoveTemLog(string Pattern_)
        {
            DirectoryInfo DirInfo = new DirectoryInfo(Application.StartupPath);
            foreach (FileInfo fileinfo in DirInfo.GetFiles(Pattern_))
            {
                try
                {
                    File.Delete(fileinfo.FullName);
                }
                catch 
                {

                }

            }

        }

        /// <summary>
        /// Returns true when at least one file in the startup folder matches Pattern_; any failure
        /// gives false.
        /// </summary>
        public static bool IsEnableTemLog(string Pattern_)
        {
            try
            {
                DirectoryInfo DirInfo = new DirectoryInfo(Application.StartupPath);
                if (DirInfo.GetFiles(Pattern_).Length > 0)
                {
                    return true;
                }
            }
            catch 
            {

            }
            return false;
        }
        /// <summary>
        /// Compares Type_ exactly, case included, with each member name. No match, null included,
        /// gives None.
        /// </summary>
        public static FendevioActionType IsFendevioActionTypeHantei(string Type_)
        {
            foreach (object act_ in Enum.GetValues(typeof(FendevioActionType)))
            {
                if (Type_ == act_.ToString())
                {
                    return (FendevioActionType)act_;
                }
            }
            return FendevioActionType.None;
        }

        /// <summary>
        /// Numeric text such as "3" becomes the name of the first member whose value is 3; text
        /// that isn't a number, or a number no member has, gives an empty string. The bBreak flag
        /// only ends the loop after the first match.
        /// </summary>
        public static string IsActionTypeHanteiString(string ActionType_)
        {
            string outValue_ = string.Empty;
            int iActionType_ = 0;
            bool bBreak = false;
            if (int.TryParse(ActionType_, out iActionType_))
            {
                foreach (FendevioActionType act_ in Enum.GetValues(typeof(FendevioActionType)))
                {
                    if (iActionType_ == (int)act_)
                    {
                        outValue_ = act_.ToString();
                        bBreak = true;
                    }
                    if (bBreak)
                    {
                        break;
                    }
                    
                }

            }

            return outValue_;
        }

        /// <summary>
        /// The two deletion labels use full-width parentheses, which can't appear in a member name,
        /// so they are first rewritten to the member names. The per-data label maps to the per-file
        /// member. Any other text must equal a member name exactly, or the result is None.
        /// </summary>
        public static FendevioMyNumberLogType IsFendevioMyNumberLogTypeHantei(string Type_)
        {
            string strMyNumberLogType = Type_;

            switch (strMyNumberLogType)
            {
                case "マイナンバー削除（各人別に削除）":
                    strMyNumberLogType = "マイナンバー削除_各人別に削除";
                    break;
                case "マイナンバー削除（データ毎削除）":
                    strMyNumberLogType = "マイナンバー削除_ファイル毎削除";
                    break;
            }

            foreach (object act_ in Enum.GetValues(typeof(FendevioMyNumberLogType)))
            {
                if (strMyNumberLogType == act_.ToString())
                {
                    return (FendevioMyNumberLogType)act_;
                }
            }

            return FendevioMyNumberLogType.None;
        }
        /// <summary>
        /// Works like IsActionTypeHanteiString, but the two deletion members come back as their
        /// display labels, so IsFendevioMyNumberLogTypeHantei can map the result back to the same
        /// member.
        /// </summary>
        public static string IsFendevioMyNumberLogTypeHanteiString(string MyNumberLogType_)
        {
            string outValue_ = string.Empty;
            int iActionType_ = 0;
            bool bBreak = false;
            if (int.TryParse(MyNumberLogType_, out iActionType_))
            {
                foreach (FendevioMyNumberLogType act_ in Enum.GetValues(typeof(FendevioMyNumberLogType)))
                {
                    if (iActionType_ == (int)act_)
                    {
                        // The reverse of the label mapping in IsFendevioMyNumberLogTypeHantei.
                        switch (act_)
                        {
                            case FendevioMyNumberLogType.マイナンバー削除_各人別に削除:
                                outValue_ = "マイナンバー削除（各人別に削除）";
                                break;
                            case FendevioMyNumberLogType.マイナンバー削除_ファイル毎削除:
                                outValue_ = "マイナンバー削除（データ毎削除）";
                                break;
                            default:
                                outValue_ = act_.ToString();
                                break;
                        }
                        
                        bBreak = true;
                    }
                    if (bBreak)
                    {
                        break;
                    }

                }

            }

            return outValue_;
        }


        #region 各人別に保存されているタグの解析


        /// <summary>
        /// Builds one LogListClass for each user/PC folder pair under MyNumberFolderPath_, holding
        /// one LogZeihoListClass for each tax folder and one LogFileListClass for each accepted
        /// file. When UserControl_ is true the tree isn't walked and an empty list is returned.
        /// Each entry gets the current time as its backup time, and an I/O error such as a missing
        /// root folder is rethrown.
        /// </summary>
        public static List<LogListClass> LogFolderSearch(string MyNumberFolderPath_,bool UserControl_)
        {

            // Its starting value doesn't matter, because it only receives TryParse's result.
            DateTime temp = DateTime.Now;

            List<LogListClass> list_ = new List<LogListClass>();
            try
            {

                DirectoryInfo dirinfo = new DirectoryInfo(MyNumberFolderPath_);

                if (!UserControl_)
                {
                    foreach (DirectoryInfo userdir_ in dirinfo.GetDirectories())
            {

                        foreach (DirectoryInfo pcdir_ in userdir_.GetDirectories())
                        {
                            LogListClass logListClass_ = new LogListClass(userdir_.Name, pcdir_.Name, DateTime.Now);

                            foreach (DirectoryInfo zeihodir_ in pcdir_.GetDirectories())
                            {
                                LogZeihoListClass logZeihoListClass_ = new LogZeihoListClass(GetZeihoTypeFolderType(zeihodir_.Name));
                                foreach (FileInfo logfile_ in zeihodir_.GetFiles("*.mlog"))
                                {

                                    // Replace removes every occurrence of the extension text, not
                                    // only the trailing one, before the length is compared with
                                    // DATASIZE_LENGTH.
                                    if (logfile_.Name.Replace(logfile_.Extension, "").Length == FendevioLogCommon.DATASIZE_LENGTH)
                                    {
                                         string datestr_= logfile_.Name.Replace(logfile_.Extension, "");

                                         // The first six characters become "yyyy/MM/01", which is
                                         // parsed with the current culture, so the file is dated
                                         // the first day of its month. A stem whose month part is
                                         // 13 or not a number fails to parse, and the file is
                                         // skipped.
                                         if (DateTime.TryParse(datestr_.Substring(0, 4) + "/" + datestr_.Substring(4, 2)+"/01", out temp))
                                         {
                                             LogFileListClass logFileListClass_ = new LogFileListClass(logfile_.FullName, logfile_.Name, temp, logfile_.LastWriteTime,logfile_.CreationTime);
                                             logZeihoListClass_.camelLogUserFileList.Add(logFileListClass_);
                                         }
                                    }

                                }

                                // A tax folder is added even when none of its files passed the
                                // checks.
                                logListClass_.camelLogUserListFileClass.Add(logZeihoListClass_);
                            }

                            list_.Add(logListClass_);

                        }

            }
            }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return list_;


        }


        /// <summary>
        /// Does the same walk, limited to one user folder and one PC folder, and also marks the
        /// user entry as checked and each file as read.
        /// </summary>
        public static List<LogListClass> LogFolderSearch(string MyNumberFolderPath_, bool UserControl_,string UserName_,string PCName_)
        {


            DateTime temp = DateTime.Now;

            List<LogListClass> list_ = new List<LogListClass>();
            try
            {

                DirectoryInfo dirinfo = new DirectoryInfo(MyNumberFolderPath_);

                if (!UserControl_)
                {
                    // UserName_ is used as a search pattern, and the file system may match other
                    // names through wildcards or a different case, so the exact-name check below
                    // keeps only the folder with exactly this name.
                    foreach (DirectoryInfo userdir_ in dirinfo.GetDirectories(UserName_, SearchOption.TopDirectoryOnly ))
                    {
                        if (userdir_.Name != UserName_)
                        {
                            continue;
                        }


                        foreach (DirectoryInfo pcdir_ in userdir_.GetDirectories(PCName_, SearchOption.TopDirectoryOnly))
                        {
                            if (pcdir_.Name != PCName_)
                            {
                                continue;
                            }


                            LogListClass logListClass_ = new LogListClass(userdir_.Name, pcdir_.Name, DateTime.Now);
                            logListClass_.camelCheck = true;
                            
                            foreach (DirectoryInfo zeihodir_ in pcdir_.GetDirectories())
                            {
                                LogZeihoListClass logZeihoListClass_ = new LogZeihoListClass(GetZeihoTypeFolderType(zeihodir_.Name));
                                foreach (FileInfo logfile_ in zeihodir_.GetFiles("*.mlog"))
                                {

                                    if (logfile_.Name.Replace(logfile_.Extension, "").Length == FendevioLogCommon.DATASIZE_LENGTH)
                                    {
                                        string datestr_ = logfile_.Name.Replace(logfile_.Extension, "");

                                        if (DateTime.TryParse(datestr_.Substring(0, 4) + "/" + datestr_.Substring(4, 2) + "/01", out temp))
                                        {
                                            LogFileListClass logFileListClass_ = new LogFileListClass(logfile_.FullName, logfile_.Name, temp, logfile_.LastWriteTime, logfile_.CreationTime);
                                            logFileListClass_.camelRead = true;
                                            logZeihoListClass_.camelLogUserFileList.Add(logFileListClass_);

                                        }
                                    }

                                }


                                logListClass_.camelLogUserListFileClass.Add(logZeihoListClass_);
                            }

                            list_.Add(logListClass_);

                        }

                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return list_;


        }

        #endregion 


        #region XML,MAHOULOGの解析

        /// <summary>
        /// Returns the StartDateTime and EndDateTime values as a two-element array; each stays at
        /// DateTime.MinValue when its element is missing or can't be parsed. Values are parsed with
        /// Info_, and because of NoCurrentDateDefault a time-only value gets the date of
        /// DateTime.MinValue rather than today.
        /// </summary>
        public static DateTime[] ReadXMLLOGSEDateTime(string FilePath_, CultureInfo Info_)
        {
                      //ファイルを開く
                      
                      DateTime date1 = new DateTime();
                      DateTime[] dateArray_ = new DateTime[2];
                      string elementname_ = string.Empty;
                      bool breaks_ = false;
                      dateArray_[0] = new DateTime();
                      dateArray_[1] = new DateTime();

                      try
                      {

                          // FileReadEnd returns null when the file can't be read. MemoryStream
                          // then throws, the catch swallows the exception, and both dates keep
                          // their defaults.
                          using (MemoryStream sr2_ = new MemoryStream(FileReadEnd(FilePath_)))
                          {
                     using (XmlTextReader xmlreder = new XmlTextReader(sr2_))
                     {
                                  // With no resolver, DTDs and external entities named in the file
                                  // are not fetched.
                                  xmlreder.XmlResolver = null;
                                  while (xmlreder.Read())
                                  {
                                      switch (xmlreder.NodeType)
                                      {
                                          case XmlNodeType.Element:
                                              // Keeps the most recent start tag, so that the next
                                              // text node is read as that element's value.
                                              elementname_ = xmlreder.Name;
                                              break;
                                          case XmlNodeType.EndElement:
                                              // Reading stops as soon as EndDateTime closes, so
                                              // the rest of the file is never parsed.
                                              if (xmlreder.Name == FENDEVIO_LOG_END)
                                              {
                                                  breaks_ = true;
                                              }
                                              break;
                                          case XmlNodeType.Text:
                                              if (elementname_ == FENDEVIO_LOG_START)
                                              {
                                                  if (DateTime.TryParse(xmlreder.Value, Info_, DateTimeStyles.NoCurrentDateDefault, out date1))
                                                  {
                                                      dateArray_[0] = date1;
                                                  }

                                              }
                                              else if (elementname_ == FENDEVIO_LOG_END)
                                              {
                                                  if (DateTime.TryParse(xmlreder.Value, Info_, DateTimeStyles.NoCurrentDateDefault, out date1))
                                                  {
                                                      dateArray_[1] = date1;
                                                  }
                                              }
                                              break;
                                      }
                                      if (breaks_)
                                      {
                                          break;
                                      }

                                  }

                  }
                              }

                          }
                          catch 
                          {

                          }
            return dateArray_;

        }

        /// <summary>
        /// Reads the whole file while letting other processes keep it open for writing.
        /// StreamReader detects a byte-order mark and otherwise assumes UTF-8, and the text is then
        /// encoded again with Encoding.Default. Returns null if the file can't be read.
        /// </summary>
        public static byte[] FileReadEnd(string FilePath_)
        {
            byte[] readdata_ = null;
            try
            {
                using (FileStream rd_ = new FileStream(FilePath_, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    using (StreamReader read_ = new StreamReader(rd_))
                    {
                        readdata_ = System.Text.Encoding.Default.GetBytes(read_.ReadToEnd());
                    }
                }

            }
            catch
            {


            }
            return readdata_;
        }

        #endregion


        /// <summary>
        /// Returns the grid row under (X_, Y_) if that row is selected. If it isn't, the row above
        /// is returned when that one is selected, and null otherwise; the first row is returned
        /// even when unselected, because it has no row above. Null also comes back when no row is
        /// under the point or when the hit test throws.
        /// </summary>
        public static UltraGridRow GetMouseSelectRow(UltraGridBase grid_, int X_, int Y_)
        {
            UltraGridRow row_ = null;
            try
            {
                row_ = (UltraGridRow)grid_.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(X_, Y_)).GetContext(typeof(UltraGridRow));
                if (row_ != null && grid_.Rows[row_.Index].Selected == false)
                {
                    if (row_.Index != 0)
                    {
                        if (grid_.Rows[row_.Index - 1].Selected)
                        {
                            row_ = grid_.Rows[row_.Index - 1];
                        }
                        else
                        {
                            row_ = null;
                        }
                    }
                }

            }
            catch (Exception)
            {
                row_ = null;
            }

            return row_;
        }

    }
}
