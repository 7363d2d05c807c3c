/*
 * XML-serializable types for the log list, plus plain data holders. LogListClass holds one user
 * and PC with a backup time and a list of LogZeihoListClass; each of those holds a tax-type code
 * and a list of LogFileListClass, and each LogFileListClass describes one log file.
 * LogFolderSearch builds this tree. CsvLogObjctClass, CsvLogMyNumberObjctClass and
 * FendevioLogDictionaryClass only carry row fields and name/value pairs and contain no logic.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Generic;
using JalvaTia.MahoujinCipher;

namespace JalvaTia.FendevioLog
{
    /// <summary>
    /// 共通ログファイルのシリアライズ用クラス】
    /// </summary>
    [XmlRoot("ログ一覧")]
    public class LogListClass
    {
        [XmlElement]
        public string camelUserName;
        [XmlElement]
        public string camelPCName;
        [XmlElement]
        public DateTime camelBackupTime;
        /// <summary>
        /// Because it is marked [XmlElement], each item is written as a repeated element named
        /// after this field, with no wrapping element.
        /// </summary>
        [XmlElement]
        public List<LogZeihoListClass> camelLogUserListFileClass;
        /// <summary>
        /// It has no XML attribute, but as a public field it is still serialized. IsCheck reads and
        /// writes the same value.
        /// </summary>
        public bool camelCheck;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor. It leaves the list null until
        /// deserialization fills it.
        /// </summary>
        public LogListClass()
        {

        }

        /// <summary>
        /// Unlike the three-argument constructor, this one leaves camelLogUserListFileClass null,
        /// so a list must be assigned before anything is added to it.
        /// </summary>
        public LogListClass(string UserName_, string PCName_)
        {
            camelUserName = UserName_;
            camelPCName = PCName_;
        }

        public LogListClass(string UserName_, string PCName_, DateTime BackupTime_)
        {
            camelUserName = UserName_;
            camelPCName = PCName_;
            camelBackupTime = BackupTime_;
            camelLogUserListFileClass = new List<LogZeihoListClass>();
        }
        public LogListClass(string UserName_, string PCName_, DateTime BackupTime_, List<LogZeihoListClass> List_)
        {
            camelUserName = UserName_;
            camelPCName = PCName_;
            camelBackupTime = BackupTime_;
            // Keeps a reference to the caller's list, so later changes made through either side
            // are seen by both.
            camelLogUserListFileClass = List_;
        }

        public Boolean IsCheck
        {
            get { return camelCheck; }
            set { this.camelCheck = value; }
        }

    }

    /// <summary>
    /// XmlRoot takes effect only when this class is serialized as the root; inside LogListClass the
    /// element name comes from the field.
    /// </summary>
    [XmlRoot("税法一覧")]
    public class LogZeihoListClass
    {
        [XmlElement]
        public int camelZeihoType;
        [XmlElement]
        public List<LogFileListClass> camelLogUserFileList;

        public LogZeihoListClass()
        {

        }
        /// <summary>
        /// Starts with an empty file list that LogFolderSearch adds to.
        /// </summary>
        public LogZeihoListClass(int ZeihoType_)
        {
            camelZeihoType = ZeihoType_;
            camelLogUserFileList = new List<LogFileListClass>();
        }
        public LogZeihoListClass(int ZeihoType_, List<LogFileListClass> List_)
        {
            camelZeihoType = ZeihoType_;
            camelLogUserFileList = List_;
        }


    }

    [XmlRoot("ログファイル一覧")]
    public class LogFileListClass
    {
        [XmlElement]
        public string camelFilePath;
        [XmlElement]
        public string camelFileName;
        /// <summary>
        /// LogFolderSearch sets this to the first day of the month read from the file name.
        /// </summary>
        [XmlElement]
        public DateTime camelFileDateTime;
        [XmlElement]
        public DateTime camelLastDateTime;
        [XmlElement]
        public DateTime camelMakeDateTime;
        /// <summary>
        /// Neither constructor sets the start time, end time, completion flag, memo or read flag,
        /// so each starts at its type's default.
        /// </summary>
        [XmlElement]
        public DateTime camelStartDateTime;
        [XmlElement]
        public DateTime camelEndDateTime;
        [XmlElement]
        public bool camelComplete;
        [XmlElement]
        public string camelMemo;
        [XmlElement]
        public bool camelRead;

        public LogFileListClass()
        {

        }
        public LogFileListClass(string FilePath_, string FileName_, DateTime FileDateTime_, DateTime LastDateTime_, DateTime MakeDateTime)
        {
            camelFilePath = FilePath_;
            camelFileName = FileName_;
            camelFileDateTime = FileDateTime_;
            camelLastDateTime = LastDateTime_;
            camelMakeDateTime = MakeDateTime;
        }

        public LogFileListClass(string FilePath_, string FileName_, DateTime FileDateTime_, DateTime LastDateTime_, DateTime MakeDateTime, Boolean Complete_)
        {
            camelFilePath = FilePath_;
            camelFileName = FileName_;
            camelFileDateTime = FileDateTime_;
            camelLastDateTime = LastDateTime_;
            camelMakeDateTime = MakeDateTime;
            camelComplete = Complete_;
        }

    }

    public class CsvLogObjctClass
    {
        public int ActionType;
        public DateTime ExecDateTime;
        public string Detail1;
        public string Detail2;
        public string Detail3;
        public string Detail4;
        public string Detail5;
        public string Detail6;
        public string Detail7;
        public string Detail8;
        public string Detail9;
        public string Detail10;

        public CsvLogObjctClass()
        {
        }

    }
    public class CsvLogMyNumberObjctClass
    {
        public int ThredCount;
        public int FendevioMyNumberLogType;
        public string DataID;
        public DateTime ExecDateTime;
        public string[] Datails;

        public CsvLogMyNumberObjctClass()
        {

        }
    }


    /// <summary>
    /// A name/value pair whose two private fields are read and written through IsElementName and
    /// IsValue.
    /// </summary>
    public class FendevioLogDictionaryClass
    {
        private string elementName;
        private string elementValue;

        public FendevioLogDictionaryClass(string value1_, string value2_)
        {
            elementName = value1_;
            elementValue = value2_;
        }

        public string IsElementName
        {
            get { return elementName; }
            set { this.elementName = value; }
        }
        public string IsValue
        {
            get { return elementValue; }
            set { this.elementValue = value; }
        }

    }
    
}
