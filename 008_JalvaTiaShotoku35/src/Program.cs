using System;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// プログラムエントリ
    /// </summary>
    static class Program
    {
        /// <summary>
        /// プロダクトID
        /// </summary>
        public const string PRODUCT_ID = "150012f2-0471-11e7-ba76-06620c5a0ee3";
        /// <summary>
        /// 「体験」に置換される年
        /// </summary>
        public const int CHRISTIAN_ERA = 2023;
        /// <summary>
        /// 「体験」に入る
        /// </summary>
        public const string NENDO = "体験";
        /// <summary>
        /// 表示名
        /// </summary>
        public readonly static string DISPLAYNAME = CommonUtility.GetBanString(NENDO, ProductType.TAIKEN) + "年版";
        /// <summary>
        /// 体験では旧年表記が使われることは無いはず
        /// </summary>
        public const string OLDCHRISTIAN_ERA = "2022";
        /// <summary>
        /// 旧年度
        /// </summary>
        public const string OLDNENDO = "体験";


        /// <summary>
        /// 対象となるライブラリLambda.dllのバージョンを指定
        /// </summary>
        public const string LambdaDLLVERSION = "3.0.13.0";
        /// <summary>
        /// 対象となるライブラリVelsaLia,dllのバージョンを指定
        /// </summary>
        public const string COMMONDLLVERSION = "3.0.11.0";
        /// <summary>
        /// 対象となるライブラリDalreVik.dllのバージョンを指定
        /// </summary>
        public const string SHAREDDLLVERSION = "1.0.2.0";
        /// <summary>
        /// 対象となるライブラリDenshiMaster2.dllのバージョンを指定
        /// </summary>
        public const string DENSHIDLLVERSION = "4.0.4.0";
        /// <summary>
        /// 対象となるライブラリSchemaCheck.dllのバージョンを指定
        /// </summary>
        public const string SCHEMADLLVERSION = "1.0.17.0";

        /// <summary>
        /// コピーライト年
        /// </summary>
        public const string COPYRIGHTYEAR = "2024";

        /// <summary>
        /// 提出年度
        /// </summary>
        public const string TEISYUTSUYEAR = "1";
        /// <summary>
        /// 提出年度
        /// </summary>
        public const string TEISYUTSUERA = "5";
        /// <summary>
        /// 魔法陣ライブラリファイル文字列
        /// </summary>
        public const string MAHOSHAREDDLL = ("DalreVik" + ".dll");
        /// <summary>
        /// プリントファイル文字列
        /// </summary>
        public const string PRINTDLL = ("ShotokuPrn35" + ".dll");
        /// <summary>
        /// 所得税ＸＳＤスキーマファイル文字列
        /// </summary>
        public const string XSDSCHEMA = ("Shotoku2023" + ".xsd");
        /// <summary>
        /// プロダクト名文字列
        /// </summary>
        public const string PRODUCTNAME = ("魔法陣 所得税 体験版");
        /// <summary>
        /// exe文字列
        /// </summary>
        public const string EXE = ("ShotokuDemo" + ".exe");
        /// <summary>
        /// バージョン文字列
        /// </summary>
        public const string VERSION = "1.0";
        /// <summary>
        /// クラウドのバージョン文字列
        /// </summary>
        public const string VERSION_CLOUD = "1.0";

        /// <summary>
        /// ウィンドウ表示方法
        /// </summary>
        const int SW_SHOW = 5;

        /// <summary>
        /// Declared for the splash launch in Main. SW_SHOW, value 5, is the Win32 show command
        /// passed to it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("shell32.dll")]
        static extern IntPtr ShellExecute(
            IntPtr hWnd,
            string lpVerb,
            string lpFile,
            string lpParameters,
            string lpDirectory,
            int nShowCmd);

        /// <summary>
        /// Main
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Starts only when no other instance with this product name is running. A second
            // launch exits silently.
            if (!Utility.IsDuplexExecution(PRODUCTNAME))
            {
                // The splash is a separate process started by relative path, so it resolves
                // against the current directory. The return value is not checked, so a missing
                // Splash.exe does not stop startup.
                ShellExecute(IntPtr.Zero, "open", "Splash.exe", null, null, SW_SHOW);     // ショートカットから起動した場合にスプラッシュを表示する                
                // Visual styles and text rendering must be configured before the first form is
                // created, so these calls precede Application.Run.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new FormMain());
            }
        }
    }
}
