/*
 * Holds the application's user settings in one XML-serializable object: general options, working
 * and import/export folders, recent-file and favourite-folder histories, saved form layouts,
 * per-paper-size and per-form printer settings, preparer details and nested per-module setting
 * objects. Most properties are plain field wrappers, but several folder getters repair themselves
 * on read, substituting a default folder and writing it back so the repaired value is what gets
 * stored. WorkDirectory is the hub: reading it while empty runs WorkDirectoryReset, writing a new
 * value empties the open-file history and moves CurrentDirectory, and CurrentDirectory and the
 * old-data folder fall back to it. Members marked XmlIgnore carry runtime-only state.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda.Controls;
using System.Drawing;
using System.IO;


namespace JalvaTia.Lambda
{
    /// <summary>
    /// Settings container built on SerializableClass. Every public read/write property without
    /// XmlIgnore takes part in the XML, and the element name comes from the property name, so
    /// renaming a property changes what existing settings files must contain. Field initializers
    /// below are the values an instance holds until a setter overwrites them.
    /// </summary>
    public class ConfigSerializeClass : SerializableClass
    {
        /// <summary>
        /// P/Invoke into shell32 that writes a special folder path, chosen by CSIDL number, into
        /// the caller's StringBuilder. The builder must already have enough capacity, because the
        /// native side writes into that buffer. CharSet.Auto selects the Unicode entry point on
        /// NT-family Windows.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern bool SHGetSpecialFolderPath(IntPtr hwndOwner, System.Text.StringBuilder lpszPath, int nFolder, bool fCreate);

        /// <summary>
        /// Stored and returned as given through Ban; nothing in this class reads or checks its
        /// content.
        /// </summary>
        private string ban = "";
        private string listVersion = "";
        /// <summary>
        /// Set to true only by GetCommandLineArg or by code through IsDebugMode; that property is
        /// XmlIgnore, so the flag is never written to or read from the settings XML.
        /// </summary>
        private bool isDebugMode = false;
        /// <summary>
        /// Not persisted, because ProductType is XmlIgnore. GetDefaultOldDataDirectory switches on
        /// it, so it should be assigned before OldMahoujinDataDirectory is first read; otherwise
        /// the enum's default value picks the legacy folder.
        /// </summary>
        private ProductType productType;
        private bool isAutoSave = false;
        /// <summary>
        /// Initial value only; AutoSaveInterval applies no range check, so zero or negative numbers
        /// are stored as given.
        /// </summary>
        private int autoSaveInterval = 5;
        private string password = "";
        private bool isRealTimeCalc = true;
        private int textEncoding = 0;
        private bool isStartPageShow = true;
        private bool isUseProxyServer = false;
        private bool isUserProxyServerN = false;
        private bool isUpdatePageShow = false;
        /// <summary>
        /// Empty means not yet resolved: the WorkDirectory getter calls WorkDirectoryReset whenever
        /// it finds this null or empty.
        /// </summary>
        private string workDirectory = "";
        /// <summary>
        /// Has no initializer and is replaced on every TrashDirectory read by a fixed path beside
        /// the executable, so anything the setter or a loaded file puts here is never returned.
        /// </summary>
        private string trashDirectory;
        private string dataExportDirectory = "";
        /// <summary>
        /// Empty makes the next OldMahoujinDataDirectory read recompute the folder through
        /// OldMahoujinDataDirectoryReset; OldConfigFix clears it to force exactly that.
        /// </summary>
        private string oldMahoujinDataDirectory = "";
        private string inputDirectory = "";
        private string inputDirectory2 = "";
        private string outputDirectory = "";
        private bool isBackupLog = false;
        /// <summary>
        /// Initial cap value; BackupLogMaxCount stores any int, and nothing in this class enforces
        /// it.
        /// </summary>
        private int backupLogMaxCount = 10000;
        /// <summary>
        /// Initial enum member, used as it stands; ReplaceType stores whatever member it is given.
        /// </summary>
        private BackupType replaceType = BackupType.新しければ上書きする;
        /// <summary>
        /// Most-recent-first folder list, trimmed to 30 entries by BackupFavoriteDirectoryAdd and
        /// filtered through CheckFavoriteDirectory on every read of BackupFavoriteDirectory.
        /// </summary>
        private List<string> backupFavoriteDirectory;
        private LaColorIndex colorIndex = LaColorIndex.LightGray;
        private bool isTyouhyouTreeUse = true;
        private bool isToolBarSmallIcon = true;
        private bool isTooltipShow = true;
        /// <summary>
        /// Most-recent-first list of opened file paths. OpenFileLogAdd keeps it at 30 entries or
        /// fewer, holding only files that existed at that moment; the WorkDirectory setter empties
        /// it when the working folder changes.
        /// </summary>
        private List<string> openFileLog;
        /// <summary>
        /// Runtime-only list control bound to openFileLog; when it is non-null, OpenFileLogAdd
        /// pushes each change to it through OpenFileLogListUp.
        /// </summary>
        private UserControlDataList openFileLogDataListControl;
        /// <summary>
        /// One FormSettingItem per form name: SaveFormSetting adds or updates entries, and
        /// LoadFormSetting reads the first whose FormName matches.
        /// </summary>
        private List<FormSettingItem> formSettings;

        /// <summary>
        /// Starting scale for the preview; PreviewScale stores any decimal without a range check.
        /// </summary>
        private decimal previewScale = 100.0m;
        private int previewColumn = 1;
        private bool isThumbnail = true;
        private int thumbnailWidth = 200;

        /// <summary>
        /// Plain-paper output group. The A5, B4, OCR, OCR A4H, OCR A3, 贈与, 遺産 and address groups
        /// below repeat the same shape (printer name, paper size, orientation, paper feed,
        /// adjustment rectangle, scale, offset), and each group is stored independently of the
        /// others.
        /// </summary>
        private string printerNameWhite = "";
        private string whitePaperSize = "";
        private string whiteOrientation = "";
        private string paperFeed = "";
        /// <summary>
        /// Starts as the default RectangleF, all four values zero; OldConfigFix sets it back to
        /// zero explicitly.
        /// </summary>
        private RectangleF printerAdjustWhite;
        private decimal pageScale = 100.0m;
        /// <summary>
        /// Field spelled pageLocagtion but exposed as PageLocation; the XML element follows the
        /// property name, so the field's spelling doesn't reach saved files.
        /// </summary>
        private PointF pageLocagtion;
        private bool isHeader;
        private StringAlignment headerAlign;
        private string headerText = "";
        private bool isFooter;
        private StringAlignment footerAlign;
        private string footerText = "";
        private string printerNameColor = "";

        /// <summary>
        /// A5 copy of the plain-paper group; none of these values fall back to the plain-paper
        /// ones.
        /// </summary>
        private string printerNameWhiteA5 = "";
        private string whitePaperSizeA5 = "";
        private string whiteOrientationA5 = "";
        private string paperFeedA5 = "";
        private RectangleF printerAdjustWhiteA5;
        private decimal pageScaleA5 = 100.0m;
        private PointF pageLocagtionA5;
        private bool isHeaderA5;
        private StringAlignment headerAlignA5;
        private string headerTextA5 = "";
        private bool isFooterA5;
        private StringAlignment footerAlignA5;
        private string footerTextA5 = "";
        private string printerNameColorA5 = "";

        /// <summary>
        /// B4 copy of the plain-paper group, held separately from the A4 and A5 values.
        /// </summary>
        private string printerNameWhiteB4 = "";
        private string whitePaperSizeB4 = "";
        private string whiteOrientationB4 = "";
        private string paperFeedB4 = "";
        private RectangleF printerAdjustWhiteB4;
        private decimal pageScaleB4 = 100.0m;
        private PointF pageLocagtionB4;
        private bool isHeaderB4;
        private StringAlignment headerAlignB4;
        private string headerTextB4 = "";
        private bool isFooterB4;
        private StringAlignment footerAlignB4;
        private string footerTextB4 = "";
        private string printerNameColorB4 = "";

        /// <summary>
        /// OCR output group; unlike the plain-paper groups it carries no header or footer settings.
        /// </summary>
        private string printerNameOcr = "";
        private string ocrPaperSize = "";
        private string ocrOrientation = "";
        private string ocrPaperFeed = "";
        private RectangleF printerAdjustOcr;
        private decimal pageScaleOcr = 100.0m;
        private PointF pageLocationOcr;

        /// <summary>
        /// A4H OCR group has paper size, orientation, feed, adjustment, scale and offset but no
        /// printer name field of its own.
        /// </summary>
        private string ocrA4HPaperSize = "";
        private string ocrA4HOrientation = "";
        private string ocrA4HPaperFeed = "";
        private RectangleF printerAdjustOcrA4H;
        private decimal pageScaleOcrA4H = 100.0m;
        private PointF pageLocationOcrA4H;

        private string printerNameOcrA3 = "";
        private string ocrA3PaperSize = "";
        private string ocrA3Orientation = "";
        private string ocrA3PaperFeed = "";
        private RectangleF printerAdjustOcrA3;
        /// <summary>
        /// Second adjustment rectangle for the A3 OCR group, exposed as PrinterAdjustOcrA3_2;
        /// nothing in this class relates it to printerAdjustOcrA3.
        /// </summary>
        private RectangleF printerAdjustOcrA3_2;
        private decimal pageScaleOcrA3 = 100.0m;
        private PointF pageLocationOcrA3;

        /// <summary>
        /// 贈与 OCR group, same shape as the A3 group minus the second rectangle.
        /// </summary>
        private string printerNameOcr贈与 = "";
        private string ocrPaperSize贈与 = "";
        private string ocrOrientation贈与 = "";
        private string ocrPaperFeed贈与 = "";
        private RectangleF printerAdjustOcr贈与;
        private decimal pageScaleOcr贈与 = 100.0m;
        private PointF pageLocationOcr贈与;

        /// <summary>
        /// 遺産 group, combining the OCR layout fields with the header and footer fields of the
        /// plain-paper groups.
        /// </summary>
        private string printerName遺産 = "";
        private string ocrPaperSize遺産 = "";
        private string ocrOrientation遺産 = "";
        private string ocrPaperFeed遺産 = "";
        private RectangleF printerAdjust遺産;
        private decimal pageScale遺産 = 100.0m;
        private PointF pageLocation遺産;
        private bool isHeader遺産;
        private StringAlignment headerAlign遺産;
        private string headerText遺産 = "";
        private bool isFooter遺産;
        private StringAlignment footerAlign遺産;
        private string footerText遺産 = "";

        /// <summary>
        /// Initial font name; the OcrFontName setter ignores null or empty input, so this literal
        /// stays until a non-empty name replaces it.
        /// </summary>
        private string ocrFontName = "OCR-B 申告書【＋,－】";
        /// <summary>
        /// Initial minus sign; like the font name, the OcrMinusSign setter never lets it become
        /// null or empty.
        /// </summary>
        private string ocrMinusSign = "△";

        /// <summary>
        /// Address printing group with the same layout fields as the OCR groups.
        /// </summary>
        private string printerNameAddress = "";
        private string addressPaperSize = "";
        private string addressOrientation = "";
        private string addressPaperFeed = "";
        private RectangleF printerAdjustAddr;
        private decimal pageScaleAddr = 100.0m;
        private PointF pageLocationAddr;

        /// <summary>
        /// Empty means unset: the ZeirishiDataIODirectory getter replaces an empty or non-existent
        /// path with the Personal folder.
        /// </summary>
        private string zeirishiDataIODirectory = "";
        private string zeirishiName = "";
        private string zeirishiAddress = "";
        private string zeirishiAddress2 = "";
        private string zeirishiHojinName = "";
        private string zeirishiKatagaki = "";
        private string zeirishiTel1 = "";
        private string zeirishiTel2 = "";
        private string zeirishiTel3 = "";

        /// <summary>
        /// Starts null; the HojinSetting getter creates an instance on first read, so callers going
        /// through the property don't see null.
        /// </summary>
        private ConfigSettingHojin hojinSetting;
        /// <summary>
        /// Created eagerly, unlike hojinSetting; UchiwakeSetting has no lazy creation, so a null
        /// assigned through its setter is returned as null.
        /// </summary>
        private UchiwakeSetting _uchiwakeSetting = new UchiwakeSetting();
        private ConfigSettingGenka genkaSetting;
        private HoteiSetting _hoteiSetting = new HoteiSetting();
        private ConfigSettingSozok sozokSetting = new ConfigSettingSozok();
        /// <summary>
        /// Starts null and H16Settings never creates one, so callers see null until something
        /// assigns an instance.
        /// </summary>
        private H16SettingClass h16Settings;
        private SyotokSettingClass shotokuSetting;
        private ConfigSettingShohi shohiSetting;

        /// <summary>
        /// Persisted one-time flags; this class only stores them and never sets them itself.
        /// </summary>
        private bool isIniMoveDone;
        private bool isListMoveDone;
        /// <summary>
        /// Initial column widths for the property dialog, stored without range checks.
        /// </summary>
        private int propertyDialogColumnKeyWidth = 150;
        private int propertyDialogColumnValueWidth = 300;
        private int propertyDialogColumnKeySort;
        private int propertyDialogColumnValueSort;
        private bool isDemoDataMove;
        /// <summary>
        /// Stored and returned as given; no format check happens here.
        /// </summary>
        private string cloudURL = "";
        /// <summary>
        /// Only an empty string is replaced on read (by the Personal folder); a path that no longer
        /// exists is kept.
        /// </summary>
        private string mynumberCsvExportDirectory = "";

        /// <summary>
        /// Creates the three lists first so that getters and the Add methods never dereference
        /// null, then scans the command line for the debug switch. The debug flag is XmlIgnore, so
        /// for a freshly built instance the command line scan is its only source.
        /// </summary>
        public ConfigSerializeClass()
        {
            formSettings = new List<FormSettingItem>();
            openFileLog = new List<string>();
            backupFavoriteDirectory = new List<string>();
            GetCommandLineArg();
        }

        /// <summary>
        /// Environment.GetCommandLineArgs returns the program path first and then each argument.
        /// The comparison is exact and case-sensitive, and the first match sets debug mode and
        /// stops the loop; with no match the flag stays false. Example: for the arguments
        /// "app.exe", "/x" and the literal, the flag is set on the third element.
        /// </summary>
        private void GetCommandLineArg()
        {
            foreach (string arg in System.Environment.GetCommandLineArgs())
            {
                if (arg == "DEBUGCHU")
                {
                    isDebugMode = true;
                    return;
                }
            }
        }

        /// <summary>
        /// true:デバッグモード起動
        /// </summary>
        [XmlIgnore]
        public bool IsDebugMode
        {
            get { return isDebugMode; }
            set { isDebugMode = value; }
        }

        /// <summary>
        /// 製品種別
        /// </summary>
        [XmlIgnore]
        public ProductType ProductType
        {
            get { return productType; }
            set { productType = value; }
        }

        /// <summary>
        /// 番号
        /// </summary>
        public string Ban
        {
            get { return ban; }
            set { ban = value; }
        }

        /// <summary>
        /// 番号
        /// </summary>
        public string ListVersion
        {
            get { return listVersion; }
            set { listVersion = value; }
        }

        public bool IsAutoSave
        {
            get
            {
                return isAutoSave;
            }
            set
            {
                isAutoSave = value;
            }
        }

        /// <summary>
        /// AutoSaveInterval passes any int straight to the field; callers that need a positive
        /// interval must check it themselves.
        /// </summary>
        public int AutoSaveInterval
        {
            get
            {
                return autoSaveInterval;
            }
            set
            {
                autoSaveInterval = value;
            }
        }

        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                password = value;
            }
        }

        public bool IsRealTimeCalc
        {
            get
            {
                return isRealTimeCalc;
            }
            set
            {
                isRealTimeCalc = value;
            }
        }

        /// <summary>
        /// テキスト文字コード
        /// （XP対策）Unicodeはコード無し
        /// </summary>
        public int TextEncoding
        {
            // Kept as a raw int; this class maps it to no Encoding and validates nothing, with 0
            // as the initial value.
            get { return textEncoding; }
            set { textEncoding = value; }
        }

        public bool IsStartPageShow
        {
            get
            {
                return isStartPageShow;
            }
            set
            {
                isStartPageShow = value;
            }
        }

        public bool IsUseProxyServer
        {
            get
            {
                return isUseProxyServer;
            }
            set
            {
                isUseProxyServer = value;
            }
        }

        /// <summary>
        /// Separate flag from IsUseProxyServer; the two are stored independently and this class
        /// never relates them.
        /// </summary>
        public bool IsUserProxyServerN
        {
            get
            {
                return isUserProxyServerN;
            }
            set
            {
                isUserProxyServerN = value;
            }
        }

        public bool IsUpdatePageShow
        {
            get
            {
                return isUpdatePageShow;
            }
            set
            {
                isUpdatePageShow = value;
            }
        }


        /// <summary>
        /// 作業フォルダ
        /// </summary>
        public string WorkDirectory
        {
            // A null or empty field makes the getter call WorkDirectoryReset, which assigns
            // through this property's setter; so the first read can also empty OpenFileLog, set
            // CurrentDirectory and create folders before returning. Exceptions from creating the
            // default folder propagate out of this getter.
            get
            {
                if (string.IsNullOrEmpty(workDirectory))
                {
                    // null、空の場合
                    WorkDirectoryReset();
                }
                return workDirectory;
            }
            set
            {
                try
                {
                    // The comparison is ordinal and case-sensitive, so assigning "c:\data" over
                    // "C:\Data" counts as a change and empties the history, while assigning the
                    // identical string keeps it.
                    if (workDirectory != value)
                    {
                        this.OpenFileLog.Clear();
                    }
                    workDirectory = value;
                    // Keeps the display folder in step with the working folder; it is set
                    // directly, so CurrentDirectory's own empty-value fallback is not involved.
                    CurrentDirectory = value;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Tries the shared documents default first and, when FolderCheck reports a seek, access or
        /// create error for it, switches to the user's Personal folder. Both assignments go through
        /// the WorkDirectory setter, so each can empty OpenFileLog and each moves CurrentDirectory.
        /// Returns the field after the fallback. Unlike OldMahoujinDataDirectoryReset, the mask
        /// here leaves out NullDirectory.
        /// </summary>
        public string WorkDirectoryReset()
        {
            WorkDirectory = GetDefaultWorkDirectory();
            // The AND keeps only the three listed error flags from FolderCheck's result, so any
            // other flag it may report does not trigger the fallback.
            if ((FSManager.FolderCheck(workDirectory) & (FileSystemError.CantSeekFolder | FileSystemError.CantAccessFolder | FileSystemError.CantCreateFolder)) != FileSystemError.OK)
            {
                WorkDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            }
            return workDirectory;
        }

        /// <summary>
        /// Builds the default working folder from the shell's common documents path plus two fixed
        /// nested subfolder names, creating it when missing. Example: if the shell returns
        /// C:\Users\Public\Documents, the result is that folder with two more levels under it. An
        /// exception from the native call switches the base to the Personal folder; an exception
        /// from CreateDirectory is not caught and reaches the caller.
        /// </summary>
        private string GetDefaultWorkDirectory()
        {
            // The 4096-character capacity is the buffer the native call writes the path into;
            // ToString then reads the path back out of it.
            System.Text.StringBuilder MyDocumentEuro = new System.Text.StringBuilder(4096);
            string stMyDocu;
            try
            {
                //NT系ならユーロマーク対策
                SHGetSpecialFolderPath(new IntPtr(0), MyDocumentEuro, 46, false); //46=CSIDL_COMMON_DOCUMENTS
                stMyDocu = MyDocumentEuro.ToString();
            }
            catch (Exception)
            {
                stMyDocu = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            }
            // Path.Combine adds a separator only where one is missing, so a base path with or
            // without a trailing backslash gives the same result.
            stMyDocu = System.IO.Path.Combine(stMyDocu, "魔法陣");
            stMyDocu = System.IO.Path.Combine(stMyDocu, "魔法陣データ");
            if (!Directory.Exists(stMyDocu))
            {
                Directory.CreateDirectory(stMyDocu);
            }
            return stMyDocu;
        }

        /// <summary>
        /// 現在のフォルダ　表示に使う
        /// </summary>
        public string CurrentDirectory
        {
            // An empty field falls back to WorkDirectory, and that fallback is cached; since
            // WorkDirectory may itself reset, reading this property can create folders. Assigning
            // CurrentDirectory directly never touches OpenFileLog.
            get
            {
                // 新規データ読み込み時に消去される
                if (string.IsNullOrEmpty(currentDirectory))
                {
                    currentDirectory = WorkDirectory;
                }
                return currentDirectory;
            }
            set
            {
                currentDirectory = value;
            }
        }
        /// <summary>
        /// Backing field for CurrentDirectory; that property has no XmlIgnore, so the value is
        /// persisted.
        /// </summary>
        private string currentDirectory = "";

        /// <summary>
        /// 選択したフォルダ　プロパティダイアログの場所ボタンの場所になる
        /// プロパティとして保存されてはならない
        /// </summary>
        [XmlIgnore]
        public string SelectDirectory
        {
            // Runtime-only; XmlIgnore keeps the selected folder out of the saved settings.
            get { return selectDirectory; }
            set { selectDirectory = value; }
        }
        private string selectDirectory = "";

        /// <summary>
        /// ゴミ箱
        /// </summary>
        public string TrashDirectory
        {
            get
            {
                try
                {
                    // Recomputed from the executable's folder on every read, e.g. an application
                    // in C:\App gives C:\App\Trash, and the field is overwritten before the check.
                    trashDirectory = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Trash");
                    // Creates the folder if needed; failures are rethrown and reach whoever read
                    // TrashDirectory.
                    CheckTrashDirectory();
                    return trashDirectory;
                }
                catch (Exception)
                {
                    throw;
                }
            }
            set { trashDirectory = value; }
        }

        /// <summary>
        /// データ出力フォルダ
        /// </summary>
        public string DataExportDirectory
        {
            get
            {
                // Directory.Exists returns false for null, empty and missing paths, so any of
                // these yields the Personal folder. The fallback is written back to the field, so
                // the repaired path is what gets stored; an existing but unwritable folder is
                // returned unchanged.
                if (!System.IO.Directory.Exists(dataExportDirectory))
                {
                    dataExportDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                }
                return dataExportDirectory;
            }
            set { dataExportDirectory = value; }
        }

        /// <summary>
        /// 旧魔法陣データフォルダ
        /// </summary>
        public string OldMahoujinDataDirectory
        {
            get
            {
                // Only a null or empty field runs the reset; a stored path that no longer exists
                // is returned as it is, unlike the Input and Output folder getters.
                if (string.IsNullOrEmpty(oldMahoujinDataDirectory))
                {
                    OldMahoujinDataDirectoryReset();
                }
                return oldMahoujinDataDirectory;
            }
            set
            {
                oldMahoujinDataDirectory = value;
            }
        }
        /// <summary>
        /// Three-step fallback: the product-specific legacy folder, then WorkDirectory, then a full
        /// WorkDirectoryReset followed by WorkDirectory again. Each of the first two steps is
        /// tested with FolderCheck masked to null, seek, access and create errors. Example: product
        /// 所得 with Windows on drive C starts at C:\MahoWin\STKDAT; if that is flagged, the working
        /// folder is tried, and if that is flagged too the working folder is rebuilt from its
        /// defaults and used without a further check.
        /// </summary>
        public string OldMahoujinDataDirectoryReset()
        {
            oldMahoujinDataDirectory = GetDefaultOldDataDirectory();
            if ((FSManager.FolderCheck(oldMahoujinDataDirectory) & (FileSystemError.NullDirectory | FileSystemError.CantSeekFolder | FileSystemError.CantAccessFolder | FileSystemError.CantCreateFolder)) != FileSystemError.OK)
            {
                oldMahoujinDataDirectory = WorkDirectory;
            }
            if ((FSManager.FolderCheck(oldMahoujinDataDirectory) & (FileSystemError.NullDirectory | FileSystemError.CantSeekFolder | FileSystemError.CantAccessFolder | FileSystemError.CantCreateFolder)) != FileSystemError.OK)
            {
                // The reset assigns through the WorkDirectory setter, so this branch can empty
                // OpenFileLog and move CurrentDirectory.
                WorkDirectoryReset();
                oldMahoujinDataDirectory = WorkDirectory;
            }
            return oldMahoujinDataDirectory;
        }

        /// <summary>
        /// データ取込1フォルダ
        /// </summary>
        public string InputDirectory
        {
            get
            {
                // Same repair as DataExportDirectory: null, empty or missing paths become the
                // Personal folder, and that replacement is stored.
                if (!System.IO.Directory.Exists(inputDirectory))
                {
                    inputDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                }
                return inputDirectory;
            }
            set { inputDirectory = value; }
        }
        /// <summary>
        /// データ取込2フォルダ
        /// </summary>
        public string InputDirectory2
        {
            get
            {
                // Second import folder follows the same rule independently, so the two import
                // folders may both end up as the Personal folder.
                if (!System.IO.Directory.Exists(inputDirectory2))
                {
                    inputDirectory2 = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                }
                return inputDirectory2;
            }
            set { inputDirectory2 = value; }
        }

        /// <summary>
        /// 税理士法人データ出力フォルダ
        /// </summary>
        public string OutputDirectory
        {
            get
            {
                // Same existence check and write-back as the import folders.
                if (!System.IO.Directory.Exists(outputDirectory))
                {
                    outputDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                }
                return outputDirectory;
            }
            set { outputDirectory = value; }
        }

        public bool IsBackupLog
        {
            get
            {
                return isBackupLog;
            }
            set
            {
                isBackupLog = value;
            }
        }

        public int BackupLogMaxCount
        {
            get
            {
                return backupLogMaxCount;
            }
            set
            {
                backupLogMaxCount = value;
            }
        }

        public BackupType ReplaceType
        {
            get
            {
                return replaceType;
            }
            set
            {
                replaceType = value;
            }
        }


        /// <summary>
        /// Each read prunes the stored list in place and returns the live list, not a copy, so
        /// changes a caller makes to the result change the stored settings. There is no setter; the
        /// list object is always the one the constructor created.
        /// </summary>
        public List<string> BackupFavoriteDirectory
        {
            get
            {
                // Walking from the end means RemoveAt never shifts an item that hasn't been
                // checked yet; a forward loop would skip the entry after each removal.
                for (int i = backupFavoriteDirectory.Count - 1; i >= 0; i--)
                {
                    if (!CheckFavoriteDirectory(backupFavoriteDirectory[i]))
                    {
                        backupFavoriteDirectory.RemoveAt(i);
                    }
                }
                return backupFavoriteDirectory;
            }
        }

        /// <summary>
        /// Returns false for folders that are rejected as favourites: the system drive root itself,
        /// or any path containing the Program Files, common application data or Windows folder
        /// path. Both sides are upper-cased, so the test ignores case, and Contains matches the
        /// protected path anywhere in the string. A null argument throws on ToUpper.
        /// </summary>
        public static bool CheckFavoriteDirectory(string directoryName_)
        {
            string sys = System.Environment.GetFolderPath(System.Environment.SpecialFolder.System);
            string program = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);
            string common = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            Uri uriDirectory = new Uri(new Uri(sys), ".");
            // Dropping the trailing backslash lets Contains match the Windows folder itself:
            // "C:\WINDOWS" does not contain "C:\WINDOWS\" but does contain "C:\WINDOWS".
            string windows = uriDirectory.LocalPath.EndsWith("\\") ? uriDirectory.LocalPath.Remove(uriDirectory.LocalPath.Length - 1) : uriDirectory.LocalPath;
            directoryName_ = directoryName_.ToUpper();
            // The root test is an exact match, so "C:\" is rejected while "C:\Work" passes unless
            // it contains one of the other paths. Example: "d:\program files\x" passes when
            // Program Files is on C, because "D:\PROGRAM FILES\X" does not contain "C:\PROGRAM
            // FILES".
            return !(directoryName_ == Path.GetPathRoot(sys.ToUpper()) ||
                        directoryName_.Contains(program.ToUpper()) ||
                        directoryName_.Contains(common.ToUpper()) ||
                        directoryName_.Contains(windows.ToUpper()));
        }

        /// <summary>
        /// Moves an existing entry to the front or inserts a new one there, then trims the list to
        /// 30. Example: [A, B, C] plus B gives [B, A, C]; adding a 31st distinct folder drops the
        /// oldest. Duplicates are found with ordinal string equality, so the same folder spelled
        /// with different case is kept twice. Nothing is validated here; the getter filters entries
        /// on its next read.
        /// </summary>
        public void BackupFavoriteDirectoryAdd(string directoryName_)
        {
            if (backupFavoriteDirectory.Contains(directoryName_))
            {
                backupFavoriteDirectory.Remove(directoryName_);
            }
            backupFavoriteDirectory.Insert(0, directoryName_);
            if (backupFavoriteDirectory.Count > 30)
            {
                backupFavoriteDirectory.RemoveRange(30, backupFavoriteDirectory.Count - 30);
            }
        }

        /// <summary>
        /// 色
        /// </summary>
        public LaColorIndex ColorIndex
        {
            get { return colorIndex; }
            set { colorIndex = value; }
        }

        /// <summary>
        /// 帳票画面の帳票リスト使用
        /// </summary>
        public bool IsTyouhyouTreeUse
        {
            get { return isTyouhyouTreeUse; }
            set { isTyouhyouTreeUse = value; }
        }

        /// <summary>
        /// ツールバー小型アイコンを使用する
        /// </summary>
        public bool IsToolBarSmallIcon
        {
            get { return isToolBarSmallIcon; }
            set { isToolBarSmallIcon = value; }
        }
        /// <summary>
        /// ツールヒントを表示する
        /// </summary>
        public bool IsTooltipShow
        {
            get { return isTooltipShow; }
            set { isTooltipShow = value; }
        }


        /// <summary>
        /// 履歴(ツールバー)
        /// </summary>
        public List<string> OpenFileLog
        {
            get { return openFileLog; }
        }
        /// <summary>
        /// Moves the path to the front, rebuilds the list keeping only paths that exist now, trims
        /// it to 30 and refreshes any bound control. A new path whose file doesn't exist is
        /// therefore dropped straight away. Example: [a, b] with b deleted, adding an existing c,
        /// gives [c, a].
        /// </summary>
        public void OpenFileLogAdd(string fileName_)
        {
            if (openFileLog.Contains(fileName_))
            {
                openFileLog.Remove(fileName_);
            }
            openFileLog.Insert(0, fileName_);
            List<String> temp = new List<String>();
            foreach (string fname in openFileLog)
            {
                if (File.Exists(fname))
                {
                    temp.Add(fname);
                }
            }
            // Copying the survivors back into the same list keeps the object identity: OpenFileLog
            // has no setter and the bound control was handed this very list.
            openFileLog.Clear();
            foreach (string fname in temp)
            {
                openFileLog.Add(fname);
            }
            // The cap is applied after the existence filter, so up to 30 existing files are kept.
            if (openFileLog.Count > 30)
            {
                openFileLog.RemoveRange(30, openFileLog.Count - 30);
            }
            if (openFileLogDataListControl != null)
            {
                OpenFileLogListUp();
            }
        }
        /// <summary>
        /// Hands the list to the bound control and calls Invalidate to request a repaint; does
        /// nothing when no control is bound. Can be called on its own after binding a control so
        /// that it shows the current history.
        /// </summary>
        public void OpenFileLogListUp()
        {
            if (openFileLogDataListControl != null)
            {
                openFileLogDataListControl.Datas = openFileLog;
                openFileLogDataListControl.Invalidate();
            }
        }


        /// <summary>
        /// 開いた日　コントロール
        /// </summary>
        [XmlIgnore]
        public UserControlDataList OpenFileLogDataListControl
        {
            // XmlIgnore keeps the UI control out of the settings; assign it after loading so
            // OpenFileLogAdd can refresh it.
            get { return openFileLogDataListControl; }
            set { openFileLogDataListControl = value; }
        }

        /// <summary>
        /// ディレクトリを確認して、存在しなければデフォルトに置き換える
        /// </summary>
        /// <param name="setValue_"></param>
        /// <param name="defaultValue_"></param>
        /// <returns></returns>
        private string CheckDirectory(string setValue_, string defaultValue_)
        {
            // Returns defaultValue_ when the path doesn't exist, which includes null and empty; if
            // the existence check throws, the original value is returned instead of the default.
            try
            {
                if (!System.IO.Directory.Exists(setValue_))
                {
                    return defaultValue_;
                }
                return setValue_;
            }
            catch (Exception)
            {
                return setValue_;
            }
        }

        private string GetDefaultOldDataDirectory()
        {
            try
            {
                string userFolder = "";
                // Product types without a case here leave the name empty, and Path.Combine with an
                // empty last part returns the MahoWin folder itself.
                switch (productType)
                {
                    case ProductType.法人:
                        userFolder = "HOJINDAT";
                        break;
                    case ProductType.内訳:
                        userFolder = "UCHIDAT";
                        break;
                    case ProductType.所得:
                        userFolder = "STKDAT";
                        break;
                    case ProductType.相続:
                        userFolder = "SOZOKDAT";
                        break;
                    case ProductType.譲渡:
                        userFolder = "HOTEIDAT";
                        break;
                    case ProductType.消費:
                        userFolder = "SYODAT";
                        break;
                    case ProductType.原価:
                        userFolder = "GENKADAT";
                        break;
                }
                // GetDirectoryRoot on the system directory gives the drive root, so with Windows
                // in C:\Windows\system32 and product 原価 the result is C:\MahoWin\GENKADAT.
                userFolder = Path.Combine(Path.Combine(Directory.GetDirectoryRoot(Environment.SystemDirectory), "MahoWin"), userFolder);
                return userFolder;
            }
            catch (Exception)
            {
                // Any exception while building the path falls back to WorkDirectory, which may
                // itself run WorkDirectoryReset.
                return this.WorkDirectory;
            }
        }

        /// <summary>
        /// ゴミ箱になるディレクトリがあるかどうかチェックする。
        /// </summary>
        private void CheckTrashDirectory()
        {
            try
            {
                // CreateDirectory also creates any missing parent folders; failures are rethrown
                // to the TrashDirectory caller.
                if (!System.IO.Directory.Exists(trashDirectory))
                {
                    System.IO.Directory.CreateDirectory(trashDirectory);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// フォーム位置サイズデータ
        /// </summary>
        public List<FormSettingItem> FormSettings
        {
            // The setter lets a loaded file replace the list; if null is assigned, LoadFormSetting
            // and SaveFormSetting hit the exception inside their try blocks and silently do
            // nothing.
            get { return formSettings; }
            set { formSettings = value; }
        }

        /// <summary>
        /// フォーム位置サイズをロードする
        /// </summary>
        /// <param name="form_"></param>
        /// <param name="isLocationMemory_"></param>
        public void LoadFormSetting(Form form_, bool isLocationMemory_)
        {
            try
            {
                // Matching uses Form.Name; the first matching entry is applied with the caller's
                // isLocationMemory_ flag, and the method returns at once.
                foreach (FormSettingItem fs in formSettings)
                {
                    if (fs.FormName == form_.Name)
                    {
                        fs.LoadForm(form_, isLocationMemory_);
                        return;
                    }
                }
                // With no saved entry the form is sized and placed by CommonUtility instead. Any
                // exception along either path is swallowed, so a failed restore ends the method
                // without an error.
                CommonUtility.FormSizeAdjust(form_);
                CommonUtility.FormLocationAdjust(form_);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// フォーム位置サイズをセーブする
        /// </summary>
        /// <param name="form_"></param>
        public void SaveFormSetting(Form form_)
        {
            try
            {
                // Updates the entry with the same form name, or appends a new one; because
                // matching goes by Name, two forms sharing a name share one entry, and this method
                // never creates duplicates. Exceptions are swallowed.
                foreach (FormSettingItem fs in formSettings)
                {
                    if (fs.FormName == form_.Name)
                    {
                        fs.SaveForm(form_);
                        return;
                    }
                }
                FormSettingItem fsi = new FormSettingItem();
                fsi.FormName = form_.Name;
                fsi.SaveForm(form_);
                formSettings.Add(fsi);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// パスを含むコントロール名を返す
        /// フォームは名前だけ
        /// </summary>
        /// <param name="control_"></param>
        /// <returns></returns>
        public static string GetControlPathName(Control control_)
        {
            // Recurses up Parent until it reaches a Form, joining names with backslashes. Example:
            // Form "MainForm" holding Panel "panel1" holding TextBox "txtName" gives
            // "MainForm\panel1\txtName". The control must sit inside a Form; otherwise the
            // recursion reaches a null Parent and throws NullReferenceException, as does a null
            // argument.
            if (control_ is Form)
            {
                return control_.Name;
            }
            else
            {
                return GetControlPathName(control_.Parent) + "\\" + control_.Name;
            }
        }

        #region 帳票設定

        /// <summary>
        /// プレビュー画面の表示倍率
        /// </summary>
        public decimal PreviewScale
        {
            get
            {
                return previewScale;
            }
            set
            {
                previewScale = value;
            }
        }

        /// <summary>
        /// プレビュー画面の列数
        /// </summary>
        public int PreviewColumn
        {
            // Stored as given; this class doesn't check that the column count is at least one.
            get
            {
                return previewColumn;
            }
            set
            {
                previewColumn = value;
            }
        }

        /// <summary>
        /// サムネイルを表示
        /// </summary>
        public bool IsThumbnail
        {
            get
            {
                return isThumbnail;
            }
            set
            {
                isThumbnail = value;
            }
        }

        /// <summary>
        /// サムネイルサイズ（pixel）
        /// </summary>
        public int ThumbnailWidth
        {
            // Any int is accepted, including zero or negative widths.
            get
            {
                return thumbnailWidth;
            }
            set
            {
                thumbnailWidth = value;
            }
        }

        /// <summary>
        /// 白紙出力プリンタ名
        /// </summary>
        public string PrinterNameWhite
        {
            // Plain-paper printer name, empty by default; this class doesn't check that the
            // printer exists.
            get
            {
                return printerNameWhite;
            }
            set
            {
                printerNameWhite = value;
            }
        }

        /// <summary>
        /// 白紙出力用紙サイズ名
        /// </summary>
        public string WhitePaperSize
        {
            get
            {
                return whitePaperSize;
            }
            set
            {
                whitePaperSize = value;
            }
        }

        /// <summary>
        /// 白紙出力向き
        /// </summary>
        public string WhiteOrientation
        {
            get
            {
                return whiteOrientation;
            }
            set
            {
                whiteOrientation = value;
            }
        }

        /// <summary>
        /// 給紙方法
        /// </summary>
        public string PaperFeed
        {
            get
            {
                return paperFeed;
            }
            set
            {
                paperFeed = value;
            }
        }

        /// <summary>
        /// プリンタ調整量
        /// 単位=mm
        /// </summary>
        public RectangleF PrinterAdjustWhite
        {
            // Adjustment rectangle in the unit given above; stored without range checks, and
            // OldConfigFix resets it to zero.
            get
            {
                return printerAdjustWhite;
            }
            set
            {
                printerAdjustWhite = value;
            }
        }

        /// <summary>
        /// 白紙出力表示倍率
        /// </summary>
        public decimal PageScale
        {
            get
            {
                return pageScale;
            }
            set
            {
                pageScale = value;
            }
        }

        /// <summary>
        /// ページ表示位置オフセット量
        /// 倍率ではないので単位はpixel
        /// </summary>
        public PointF PageLocation
        {
            get
            {
                // Returns the field spelled pageLocagtion; the XML name comes from this property,
                // so the field's spelling can change without affecting saved files.
                return pageLocagtion;
            }
            set
            {
                pageLocagtion = value;
            }
        }

        /// <summary>
        /// 社名を表示する
        /// </summary>
        public bool IsHeader
        {
            get
            {
                return isHeader;
            }
            set
            {
                isHeader = value;
            }
        }

        /// <summary>
        /// 社名表示揃え位置
        /// </summary>
        public StringAlignment HeaderAlign
        {
            get
            {
                return headerAlign;
            }
            set
            {
                headerAlign = value;
            }
        }

        /// <summary>
        /// 屋配文名称
        /// </summary>
        public string HeaderText
        {
            get
            {
                return headerText;
            }
            set
            {
                headerText = value;
            }
        }

        /// <summary>
        /// 頁を表示する
        /// </summary>
        public bool IsFooter
        {
            get
            {
                return isFooter;
            }
            set
            {
                isFooter = value;
            }
        }

        /// <summary>
        /// 頁表示揃え位置
        /// </summary>
        public StringAlignment FooterAlign
        {
            get
            {
                return footerAlign;
            }
            set
            {
                footerAlign = value;
            }
        }

        /// <summary>
        /// 基本情報に入力した値を表示する
        /// </summary>
        public string FooterText
        {
            get
            {
                return footerText;
            }
            set
            {
                footerText = value;
            }
        }

        /// <summary>
        /// カラー出力プリンタ名
        /// </summary>
        public string PrinterNameColor
        {
            get
            {
                return printerNameColor;
            }
            set
            {
                printerNameColor = value;
            }
        }

        /// <summary>
        /// 白紙出力プリンタA5名
        /// </summary>
        public string PrinterNameWhiteA5
        {
            // A5 printer name, stored separately; an empty A5 value is not filled from the
            // plain-paper printer here.
            get
            {
                return printerNameWhiteA5;
            }
            set
            {
                printerNameWhiteA5 = value;
            }
        }

        /// <summary>
        /// 白紙出力用紙サイズA5名
        /// </summary>
        public string WhitePaperSizeA5
        {
            get
            {
                return whitePaperSizeA5;
            }
            set
            {
                whitePaperSizeA5 = value;
            }
        }

        /// <summary>
        /// 白紙出力向きA5
        /// </summary>
        public string WhiteOrientationA5
        {
            get
            {
                return whiteOrientationA5;
            }
            set
            {
                whiteOrientationA5 = value;
            }
        }

        /// <summary>
        /// 給紙方法A5
        /// </summary>
        public string PaperFeedA5
        {
            get
            {
                return paperFeedA5;
            }
            set
            {
                paperFeedA5 = value;
            }
        }

        /// <summary>
        /// プリンタ調整量A5
        /// 単位=mm
        /// </summary>
        public RectangleF PrinterAdjustWhiteA5
        {
            get
            {
                return printerAdjustWhiteA5;
            }
            set
            {
                printerAdjustWhiteA5 = value;
            }
        }

        /// <summary>
        /// 白紙出力表示倍率A5
        /// </summary>
        public decimal PageScaleA5
        {
            get
            {
                return pageScaleA5;
            }
            set
            {
                pageScaleA5 = value;
            }
        }

        /// <summary>
        /// ページ表示位置オフセット量A5
        /// 倍率ではないので単位はpixel
        /// </summary>
        public PointF PageLocationA5
        {
            get
            {
                // Reads the A5 field spelled pageLocagtionA5; as with PageLocation, only the
                // property name reaches the XML.
                return pageLocagtionA5;
            }
            set
            {
                pageLocagtionA5 = value;
            }
        }

        /// <summary>
        /// 社名を表示するA5
        /// </summary>
        public bool IsHeaderA5
        {
            get
            {
                return isHeaderA5;
            }
            set
            {
                isHeaderA5 = value;
            }
        }

        /// <summary>
        /// 社名表示揃え位置A5
        /// </summary>
        public StringAlignment HeaderAlignA5
        {
            get
            {
                return headerAlignA5;
            }
            set
            {
                headerAlignA5 = value;
            }
        }

        /// <summary>
        /// 屋配文名称A5
        /// </summary>
        public string HeaderTextA5
        {
            get
            {
                return headerTextA5;
            }
            set
            {
                headerTextA5 = value;
            }
        }

        /// <summary>
        /// 頁を表示するA5
        /// </summary>
        public bool IsFooterA5
        {
            get
            {
                return isFooterA5;
            }
            set
            {
                isFooterA5 = value;
            }
        }

        /// <summary>
        /// 頁表示揃え位置A5
        /// </summary>
        public StringAlignment FooterAlignA5
        {
            get
            {
                return footerAlignA5;
            }
            set
            {
                footerAlignA5 = value;
            }
        }

        /// <summary>
        /// 基本情報に入力した値を表示するフッタ文
        /// </summary>
        public string FooterTextA5
        {
            get
            {
                return footerTextA5;
            }
            set
            {
                footerTextA5 = value;
            }
        }

        /// <summary>
        /// カラー出力プリンタ名A5
        /// </summary>
        public string PrinterNameColorA5
        {
            get
            {
                return printerNameColorA5;
            }
            set
            {
                printerNameColorA5 = value;
            }
        }




        /// <summary>
        /// 白紙出力プリンタB4名
        /// </summary>
        public string PrinterNameWhiteB4
        {
            // B4 printer name, independent of the A4 and A5 values; no existence check.
            get
            {
                return printerNameWhiteB4;
            }
            set
            {
                printerNameWhiteB4 = value;
            }
        }

        /// <summary>
        /// 白紙出力用紙サイズB4名
        /// </summary>
        public string WhitePaperSizeB4
        {
            get
            {
                return whitePaperSizeB4;
            }
            set
            {
                whitePaperSizeB4 = value;
            }
        }

        /// <summary>
        /// 白紙出力向きB4
        /// </summary>
        public string WhiteOrientationB4
        {
            get
            {
                return whiteOrientationB4;
            }
            set
            {
                whiteOrientationB4 = value;
            }
        }

        /// <summary>
        /// 給紙方法B4
        /// </summary>
        public string PaperFeedB4
        {
            get
            {
                return paperFeedB4;
            }
            set
            {
                paperFeedB4 = value;
            }
        }

        /// <summary>
        /// プリンタ調整量B4
        /// 単位=mm
        /// </summary>
        public RectangleF PrinterAdjustWhiteB4
        {
            get
            {
                return printerAdjustWhiteB4;
            }
            set
            {
                printerAdjustWhiteB4 = value;
            }
        }

        /// <summary>
        /// 白紙出力表示倍率B4
        /// </summary>
        public decimal PageScaleB4
        {
            get
            {
                return pageScaleB4;
            }
            set
            {
                pageScaleB4 = value;
            }
        }

        /// <summary>
        /// ページ表示位置オフセット量B4
        /// 倍率ではないので単位はpixel
        /// </summary>
        public PointF PageLocationB4
        {
            get
            {
                // Reads the B4 field spelled pageLocagtionB4; the XML element is PageLocationB4.
                return pageLocagtionB4;
            }
            set
            {
                pageLocagtionB4 = value;
            }
        }

        /// <summary>
        /// 社名を表示するB4
        /// </summary>
        public bool IsHeaderB4
        {
            get
            {
                return isHeaderB4;
            }
            set
            {
                isHeaderB4 = value;
            }
        }

        /// <summary>
        /// 社名表示揃え位置B4
        /// </summary>
        public StringAlignment HeaderAlignB4
        {
            get
            {
                return headerAlignB4;
            }
            set
            {
                headerAlignB4 = value;
            }
        }

        /// <summary>
        /// 屋配文名称B4
        /// </summary>
        public string HeaderTextB4
        {
            get
            {
                return headerTextB4;
            }
            set
            {
                headerTextB4 = value;
            }
        }

        /// <summary>
        /// 頁を表示するB4
        /// </summary>
        public bool IsFooterB4
        {
            get
            {
                return isFooterB4;
            }
            set
            {
                isFooterB4 = value;
            }
        }

        /// <summary>
        /// 頁表示揃え位置B4
        /// </summary>
        public StringAlignment FooterAlignB4
        {
            get
            {
                return footerAlignB4;
            }
            set
            {
                footerAlignB4 = value;
            }
        }

        /// <summary>
        /// 基本情報に入力した値を表示するフッタ文
        /// </summary>
        public string FooterTextB4
        {
            get
            {
                return footerTextB4;
            }
            set
            {
                footerTextB4 = value;
            }
        }

        /// <summary>
        /// カラー出力プリンタ名B4
        /// </summary>
        public string PrinterNameColorB4
        {
            get
            {
                return printerNameColorB4;
            }
            set
            {
                printerNameColorB4 = value;
            }
        }

        /// <summary>
        /// OCR出力プリンタ名
        /// </summary>
        public string PrinterNameOcr
        {
            // OCR printer name, empty by default and stored without validation.
            get
            {
                return printerNameOcr;
            }
            set
            {
                printerNameOcr = value;
            }
        }

        /// <summary>
        /// OCR出力用紙サイズ名
        /// </summary>
        public string OcrPaperSize
        {
            get
            {
                return ocrPaperSize;
            }
            set
            {
                ocrPaperSize = value;
            }
        }

        /// <summary>
        /// OCR出力向き
        /// </summary>
        public string OcrOrientation
        {
            get
            {
                return ocrOrientation;
            }
            set
            {
                ocrOrientation = value;
            }
        }

        /// <summary>
        /// OCR給紙方法
        /// </summary>
        public string OcrPaperFeed
        {
            get
            {
                return ocrPaperFeed;
            }
            set
            {
                ocrPaperFeed = value;
            }
        }

        /// <summary>
        /// プリンタ調整量
        /// 単位=mm
        /// </summary>
        public RectangleF PrinterAdjustOcr
        {
            get
            {
                return printerAdjustOcr;
            }
            set
            {
                printerAdjustOcr = value;
            }
        }

        /// <summary>
        /// OCR出力表示倍率
        /// </summary>
        public decimal PageScaleOcr
        {
            get
            {
                return pageScaleOcr;
            }
            set
            {
                pageScaleOcr = value;
            }
        }

        /// <summary>
        /// ページ表示位置オフセット量
        /// 倍率ではないので単位はpixel
        /// </summary>
        public PointF PageLocationOcr
        {
            get
            {
                return pageLocationOcr;
            }
            set
            {
                pageLocationOcr = value;
            }
        }

        /// <summary>
        /// OCR用紙サイズ名
        /// （一般PP申告Ａ４印刷用）
        /// </summary>
        public string OcrA4HPaperSize
        {
            // The A4H group has no printer name property of its own; this class doesn't say which
            // printer it uses.
            get
            {
                return ocrA4HPaperSize;
            }
            set
            {
                ocrA4HPaperSize = value;
            }
        }

        /// <summary>
        /// OCR印刷向き
        /// （一般PP申告Ａ４印刷用）
        /// </summary>
        public string OcrA4HOrientation
        {
            get
            {
                return ocrA4HOrientation;
            }
            set
            {
                ocrA4HOrientation = value;
            }
        }

        /// <summary>
        /// OCR給紙方法
        /// （一般PP申告Ａ４印刷用）
        /// </summary>
        public string OcrA4HPaperFeed
        {
            get
            {
                return ocrA4HPaperFeed;
            }
            set
            {
                ocrA4HPaperFeed = value;
            }
        }

        /// <summary>
        /// プリンタ調整量
        /// （一般PP申告Ａ４印刷用）
        /// 単位=mm
        /// </summary>
        public RectangleF PrinterAdjustOcrA4H
        {
            get
            {
                return printerAdjustOcrA4H;
            }
            set
            {
                printerAdjustOcrA4H = value;
            }
        }

        /// <summary>
        /// OCR出力表示倍率
        /// （一般PP申告Ａ４印刷用）
        /// </summary>
        public decimal PageScaleOcrA4H
        {
            get
            {
                return pageScaleOcrA4H;
            }
            set
            {
                pageScaleOcrA4H = value;
            }
        }

        /// <summary>
        /// ページ表示位置オフセット量
        /// （一般PP申告Ａ４印刷用）
        /// 倍率ではないので単位はpixel
        /// </summary>
        public PointF PageLocationOcrA4H
        {
            get
            {
                return pageLocationOcrA4H;
            }
            set
            {
                pageLocationOcrA4H = value;
            }
        }

        /// <summary>
        /// OCR出力プリンタ名
        /// （一般確告Ａ３用印刷用）
        /// </summary>
        public string PrinterNameOcrA3
        {
            // A3 OCR printer name, independent of PrinterNameOcr.
            get
            {
                return printerNameOcrA3;
            }
            set
            {
                printerNameOcrA3 = value;
            }
        }

        /// <summary>
        /// OCR用紙サイズ名
        /// （一般PP申告Ａ３確告印刷用）
        /// </summary>
        public string OcrA3PaperSize
        {
            get
            {
                return ocrA3PaperSize;
            }
            set
            {
                ocrA3PaperSize = value;
            }
        }

        /// <summary>
        /// OCR印刷向き
        /// （一般PP申告Ａ３確告印刷用）
        /// </summary>
        public string OcrA3Orientation
        {
            get
            {
                return ocrA3Orientation;
            }
            set
            {
                ocrA3Orientation = value;
            }
        }

        /// <summary>
        /// OCR給紙方法
        /// （一般PP申告Ａ３確告印刷用）
        /// </summary>
        public string OcrA3PaperFeed
        {
            get
            {
                return ocrA3PaperFeed;
            }
            set
            {
                ocrA3PaperFeed = value;
            }
        }

        /// <summary>
        /// プリンタ調整量
        /// （一般PP申告Ａ３確告印刷用）
        /// 単位=mm
        /// </summary>
        public RectangleF PrinterAdjustOcrA3
        {
            get
            {
                return printerAdjustOcrA3;
            }
            set
            {
                printerAdjustOcrA3 = value;
            }
        }
        public RectangleF PrinterAdjustOcrA3_2
        {
            get
            {
                // Second A3 adjustment rectangle, persisted as its own element; no code here
                // combines it with PrinterAdjustOcrA3.
                return printerAdjustOcrA3_2;
            }
            set
            {
                printerAdjustOcrA3_2 = value;
            }
        }

        /// <summary>
        /// OCR出力表示倍率
        /// （一般PP申告Ａ３確告印刷用）
        /// </summary>
        public decimal PageScaleOcrA3
        {
            get
            {
                return pageScaleOcrA3;
            }
            set
            {
                pageScaleOcrA3 = value;
            }
        }

        /// <summary>
        /// ページ表示位置オフセット量
        /// （一般PP申告Ａ３確告印刷用）
        /// 倍率ではないので単位はpixel
        /// </summary>
        public PointF PageLocationOcrA3
        {
            get
            {
                return pageLocationOcrA3;
            }
            set
            {
                pageLocationOcrA3 = value;
            }
        }


        /// <summary>
        /// OCR出力プリンタ名
        /// （一般贈与用印刷用）
        /// </summary>
        public string PrinterNameOcr贈与
        {
            get
            {
                // 贈与 OCR printer name, stored separately from the other OCR groups.
                return printerNameOcr贈与;
            }
            set
            {
                printerNameOcr贈与 = value;
            }
        }

        /// <summary>
        /// OCR用紙サイズ名
        /// （一般贈与印刷用）
        /// </summary>
        public string OcrPaperSize贈与
        {
            get
            {
                return ocrPaperSize贈与;
            }
            set
            {
                ocrPaperSize贈与 = value;
            }
        }

        /// <summary>
        /// OCR印刷向き
        /// （一般贈与印刷用）
        /// </summary>
        public string OcrOrientation贈与
        {
            get
            {
                return ocrOrientation贈与;
            }
            set
            {
                ocrOrientation贈与 = value;
            }
        }

        /// <summary>
        /// OCR給紙方法
        /// （一般贈与印刷用）
        /// </summary>
        public string OcrPaperFeed贈与
        {
            get
            {
                return ocrPaperFeed贈与;
            }
            set
            {
                ocrPaperFeed贈与 = value;
            }
        }

        /// <summary>
        /// プリンタ調整量
        /// （一般贈与印刷用）
        /// 単位=mm
        /// </summary>
        public RectangleF PrinterAdjustOcr贈与
        {
            get
            {
                return printerAdjustOcr贈与;
            }
            set
            {
                printerAdjustOcr贈与 = value;
            }
        }

        /// <summary>
        /// OCR出力表示倍率
        /// （一般贈与印刷用）
        /// </summary>
        public decimal PageScaleOcr贈与
        {
            get
            {
                return pageScaleOcr贈与;
            }
            set
            {
                pageScaleOcr贈与 = value;
            }
        }

        /// <summary>
        /// ページ表示位置オフセット量
        /// （一般贈与印刷用）
        /// 倍率ではないので単位はpixel
        /// </summary>
        public PointF PageLocationOcr贈与
        {
            get
            {
                return pageLocationOcr贈与;
            }
            set
            {
                pageLocationOcr贈与 = value;
            }
        }

        /// <summary>
        /// OCR出力プリンタ名
        /// （一般遺産用印刷用）
        /// </summary>
        public string PrinterName遺産
        {
            get
            {
                // 遺産 printer name; its group also carries its own header and footer settings.
                return printerName遺産;
            }
            set
            {
                printerName遺産 = value;
            }
        }

        /// <summary>
        /// OCR用紙サイズ名
        /// （一般遺産印刷用）
        /// </summary>
        public string OcrPaperSize遺産
        {
            get
            {
                return ocrPaperSize遺産;
            }
            set
            {
                ocrPaperSize遺産 = value;
            }
        }

        /// <summary>
        /// OCR印刷向き
        /// （一般遺産印刷用）
        /// </summary>
        public string OcrOrientation遺産
        {
            get
            {
                return ocrOrientation遺産;
            }
            set
            {
                ocrOrientation遺産 = value;
            }
        }

        /// <summary>
        /// OCR給紙方法
        /// （一般遺産印刷用）
        /// </summary>
        public string OcrPaperFeed遺産
        {
            get
            {
                return ocrPaperFeed遺産;
            }
            set
            {
                ocrPaperFeed遺産 = value;
            }
        }

        /// <summary>
        /// プリンタ調整量
        /// （一般遺産印刷用）
        /// 単位=mm
        /// </summary>
        public RectangleF PrinterAdjust遺産
        {
            get
            {
                return printerAdjust遺産;
            }
            set
            {
                printerAdjust遺産 = value;
            }
        }

        /// <summary>
        /// OCR出力表示倍率
        /// （一般遺産印刷用）
        /// </summary>
        public decimal PageScale遺産
        {
            get
            {
                return pageScale遺産;
            }
            set
            {
                pageScale遺産 = value;
            }
        }

        /// <summary>
        /// ページ表示位置オフセット量
        /// （一般遺産印刷用）
        /// 倍率ではないので単位はpixel
        /// </summary>
        public PointF PageLocation遺産
        {
            get
            {
                return pageLocation遺産;
            }
            set
            {
                pageLocation遺産 = value;
            }
        }

        /// <summary>
        /// 社名を表示する
        /// </summary>
        public bool IsHeader遺産
        {
            get
            {
                return isHeader遺産;
            }
            set
            {
                isHeader遺産 = value;
            }
        }

        /// <summary>
        /// 社名表示揃え位置
        /// </summary>
        public StringAlignment HeaderAlign遺産
        {
            get
            {
                return headerAlign遺産;
            }
            set
            {
                headerAlign遺産 = value;
            }
        }

        /// <summary>
        /// 屋配文名称
        /// </summary>
        public string HeaderText遺産
        {
            get
            {
                return headerText遺産;
            }
            set
            {
                headerText遺産 = value;
            }
        }

        /// <summary>
        /// 頁を表示する
        /// </summary>
        public bool IsFooter遺産
        {
            get
            {
                return isFooter遺産;
            }
            set
            {
                isFooter遺産 = value;
            }
        }

        /// <summary>
        /// 頁表示揃え位置
        /// </summary>
        public StringAlignment FooterAlign遺産
        {
            get
            {
                return footerAlign遺産;
            }
            set
            {
                footerAlign遺産 = value;
            }
        }

        /// <summary>
        /// 基本情報に入力した値を表示する
        /// </summary>
        public string FooterText遺産
        {
            get
            {
                return footerText遺産;
            }
            set
            {
                footerText遺産 = value;
            }
        }

        /// <summary>
        /// OCRフォント名
        /// </summary>
        public string OcrFontName
        {
            get
            {
                return ocrFontName;
            }
            set
            {
                // Null or empty input is ignored, so a loaded file with an empty element keeps the
                // previous value; whitespace-only text is still accepted.
                if (!string.IsNullOrEmpty(value))
                {
                    ocrFontName = value;
                }
            }
        }

        /// <summary>
        /// OCRマイナス記号
        /// </summary>
        public string OcrMinusSign
        {
            get
            {
                return ocrMinusSign;
            }
            set
            {
                // Same guard as OcrFontName: the minus sign can be replaced but never emptied.
                if (!string.IsNullOrEmpty(value))
                {
                    ocrMinusSign = value;
                }
            }
        }

        /// <summary>
        /// アドレス
        /// </summary>
        public string PrinterNameAddress
        {
            get
            {
                // Address printer name, empty by default and stored without checks.
                return printerNameAddress;
            }
            set
            {
                printerNameAddress = value;
            }
        }

        /// <summary>
        /// アドレス
        /// </summary>
        public string AddressPaperSize
        {
            get
            {
                return addressPaperSize;
            }
            set
            {
                addressPaperSize = value;
            }
        }

        /// <summary>
        /// アドレス
        /// </summary>
        public string AddressOrientation
        {
            get
            {
                return addressOrientation;
            }
            set
            {
                addressOrientation = value;
            }
        }
        /// <summary>
        /// Address paper feed name, stored as given like the other address values.
        /// </summary>
        public string AddressPaperFeed
        {
            get
            {
                return addressPaperFeed;
            }
            set
            {
                addressPaperFeed = value;
            }
        }
        public RectangleF PrinterAdjustAddr
        {
            get
            {
                return printerAdjustAddr;
            }
            set
            {
                printerAdjustAddr = value;
            }
        }
        public decimal PageScaleAddr
        {
            get
            {
                return pageScaleAddr;
            }
            set
            {
                pageScaleAddr = value;
            }
        }
        public PointF PageLocationAddr
        {
            get
            {
                // Address page offset; OldConfigFix resets only the address adjustment rectangle,
                // not this offset.
                return pageLocationAddr;
            }
            set
            {
                pageLocationAddr = value;
            }
        }
        #endregion

        #region 税理士データ入出力フォルダ
        /// <summary>
        /// 税理士データ入出力
        /// （ＰＰ申告）税理士マスタ
        /// </summary>
        public string ZeirishiDataIODirectory
        {
            get
            {
                // An empty field becomes the Personal folder, and the following existence check
                // also replaces null or missing paths; either result is written back and later
                // saved.
                if (zeirishiDataIODirectory == "")
                {
                    zeirishiDataIODirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                }
                if (!System.IO.Directory.Exists(zeirishiDataIODirectory))
                {
                    zeirishiDataIODirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                }
                return zeirishiDataIODirectory;
            }
            set
            {
                zeirishiDataIODirectory = value;
            }
        }
        #endregion

        #region 税理士情報マスタ

        /// <summary>
        /// 氏名
        /// </summary>
        public string ZeirishiName
        {
            // Preparer name, stored and returned as given; the address, title and phone properties
            // below behave the same way.
            get { return zeirishiName; }
            set { zeirishiName = value; }
        }

        /// <summary>
        /// 住所
        /// </summary>
        public string ZeirishiAddress
        {
            get { return zeirishiAddress; }
            set { zeirishiAddress = value; }
        }

        /// <summary>
        /// 建物名
        /// </summary>
        public string ZeirishiAddress2
        {
            get { return zeirishiAddress2; }
            set { zeirishiAddress2 = value; }
        }

        /// <summary>
        /// 所属法人
        /// </summary>
        public string ZeirishiHojinName
        {
            get { return zeirishiHojinName; }
            set { zeirishiHojinName = value; }
        }

        /// <summary>
        /// 肩書き
        /// </summary>
        public string ZeirishiKatagaki
        {
            get { return zeirishiKatagaki; }
            set { zeirishiKatagaki = value; }
        }

        /// <summary>
        /// 電話番号 1
        /// </summary>
        public string ZeirishiTel1
        {
            get { return zeirishiTel1; }
            set { zeirishiTel1 = value; }
        }

        /// <summary>
        /// 電話番号 2
        /// </summary>
        public string ZeirishiTel2
        {
            get { return zeirishiTel2; }
            set { zeirishiTel2 = value; }
        }

        /// <summary>
        /// 電話番号 3
        /// </summary>
        public string ZeirishiTel3
        {
            get { return zeirishiTel3; }
            set { zeirishiTel3 = value; }
        }
        #endregion

        #region 会社設定
        /// <summary>
        /// 会社（法人）設定
        /// </summary>
        public ConfigSettingHojin HojinSetting
        {
            get
            {
                // Lazy creation makes the getter never return null; it builds a fresh default
                // object whenever the field is null.
                if (this.hojinSetting == null)
                {
                    this.hojinSetting = new ConfigSettingHojin();
                }
                return hojinSetting;
            }
            set
            {
                // The object made here is immediately overwritten by value, so assigning null
                // stores null, and the next read then creates a new default object.
                if (this.hojinSetting == null)
                {
                    this.hojinSetting = new ConfigSettingHojin();
                }
                this.hojinSetting = value;
            }
        }
        #endregion

        #region 内訳設定
        /// <summary>
        /// 内訳設定
        /// </summary>
        public UchiwakeSetting UchiwakeSetting
        {
            // Eagerly created in the field initializer, so no lazy creation runs; a null assigned
            // here is returned as null.
            get { return _uchiwakeSetting; }
            set { _uchiwakeSetting = value; }
        }
        #endregion

        #region 原価設定
        /// <summary>
        /// 会社（原価）設定
        /// </summary>
        public ConfigSettingGenka GenkaSetting
        {
            get
            {
                // Same lazy pattern as HojinSetting: a null field is replaced on read by a new
                // default object.
                if (this.genkaSetting == null)
                {
                    this.genkaSetting = new ConfigSettingGenka();
                }
                return genkaSetting;
            }
            set
            {
                if (this.genkaSetting == null)
                {
                    this.genkaSetting = new ConfigSettingGenka();
                }
                this.genkaSetting = value;
            }
        }
        #endregion

        #region 譲渡設定
        /// <summary>
        /// 譲渡設定
        /// </summary>
        public HoteiSetting HoteiSetting
        {
            // Like UchiwakeSetting, created up front with no lazy recreation.
            get { return _hoteiSetting; }
            set { _hoteiSetting = value; }
        }
        #endregion

        #region 相続設定
        /// <summary>
        /// 相続設定
        /// </summary>
        public ConfigSettingSozok SozokSetting
        {
            // Also created eagerly; a null assigned here stays null.
            get { return sozokSetting; }
            set { sozokSetting = value; }
        }
        #endregion

        #region 一括操作設定
        public H16SettingClass H16Settings
        {
            // No lazy creation; the value is null until some code assigns an instance.
            get { return h16Settings; }
            set { h16Settings = value; }
        }
        #endregion

        #region 所得設定
        public SyotokSettingClass ShotokuSetting
        {
            get
            {
                // Same lazy creation as HojinSetting; a null assignment is undone on the next
                // read.
                if (this.shotokuSetting == null)
                {
                    this.shotokuSetting = new SyotokSettingClass();
                }
                return shotokuSetting;
            }
            set
            {
                if (this.shotokuSetting == null)
                {
                    this.shotokuSetting = new SyotokSettingClass();
                }
                this.shotokuSetting = value;
            }
        }
        #endregion

        #region 消費設定
        /// <summary>
        /// 会社（消費）設定
        /// </summary>
        public ConfigSettingShohi ShohiSetting
        {
            get
            {
                // Same lazy pattern; reading always yields an object, while the setter may store
                // null until then.
                if (this.shohiSetting == null)
                {
                    this.shohiSetting = new ConfigSettingShohi();
                }
                return shohiSetting;
            }
            set
            {
                if (this.shohiSetting == null)
                {
                    this.shohiSetting = new ConfigSettingShohi();
                }
                this.shohiSetting = value;
            }
        }
        #endregion

        #region インストーラアップデート処理前から継続
        /// <summary>
        /// フォルダの移動を確認
        /// </summary>
        public bool IsIniMoveDone
        {
            // Persisted flag only; whatever moved the folders reads and sets it, and this class
            // never changes it.
            get
            {
                return isIniMoveDone;
            }
            set
            {
                isIniMoveDone = value;
            }
        }
        /// <summary>
        /// 番号リストファイルの移動を確認
        /// </summary>
        public bool IsListMoveDone
        {
            // Persisted flag with the same role for the list file move; stored as given.
            get
            {
                return isListMoveDone;
            }
            set
            {
                isListMoveDone = value;
            }
        }
        #endregion

        #region プロパティダイアログ

        /// <summary>
        /// Initial width 150; stored without range checks, as are the other dialog column values.
        /// </summary>
        public int PropertyDialogColumnKeyWidth
        {
            get
            {
                return propertyDialogColumnKeyWidth;
            }
            set
            {
                propertyDialogColumnKeyWidth = value;
            }
        }

        public int PropertyDialogColumnValueWidth
        {
            get
            {
                return propertyDialogColumnValueWidth;
            }
            set
            {
                propertyDialogColumnValueWidth = value;
            }
        }

        public int PropertyDialogColumnKeySort
        {
            get
            {
                // Sort settings start at 0; this class attaches no meaning to the stored numbers.
                return propertyDialogColumnKeySort;
            }
            set
            {
                propertyDialogColumnKeySort = value;
            }
        }

        public int PropertyDialogColumnValueSort
        {
            get
            {
                return propertyDialogColumnValueSort;
            }
            set
            {
                propertyDialogColumnValueSort = value;
            }
        }

        #endregion


        /// <summary>
        /// Resets a fixed set of values: it empties the legacy data folder so its next read
        /// recomputes the default, empties the file history and the selected folder, blanks
        /// ListVersion, and zeroes the plain-paper and address adjustment rectangles.
        /// WorkDirectory, CurrentDirectory and the other printer groups are left unchanged.
        /// Clearing openFileLog directly doesn't refresh a bound control; OpenFileLogListUp does
        /// that.
        /// </summary>
        public void OldConfigFix()
        {
            // 古いフォルダ表示しない
            oldMahoujinDataDirectory = "";
            openFileLog.Clear();
            selectDirectory = "";
            listVersion = "";
            printerAdjustWhite = new RectangleF(0.0f, 0.0f, 0.0f, 0.0f);
            printerAdjustAddr = new RectangleF(0.0f, 0.0f, 0.0f, 0.0f);
        }
        public bool IsDemoDataMove
        {
            get
            {
                // Persisted flag, stored as given; no code here sets or reads it.
                return isDemoDataMove;
            }
            set
            {
                isDemoDataMove = value;
            }
        }

        public string CloudURL
        {
            // Stored and returned as given; no format check is applied.
            get { return cloudURL; }
            set { cloudURL = value; }
        }

        public string MynumberCsvExportDirectory
        {
            get
            {
                // Only an exact empty string becomes the Personal folder; null and paths that no
                // longer exist are returned unchanged, unlike the other folder getters.
                if (mynumberCsvExportDirectory == "")
                {
                    mynumberCsvExportDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                }
                return mynumberCsvExportDirectory;
            }
            set
            {
                mynumberCsvExportDirectory = value;
            }
        }
    }
}
