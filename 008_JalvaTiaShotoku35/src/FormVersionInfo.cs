using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// FormVersionInfo
    /// </summary>
    public partial class FormVersionInfo : FormVersionInfoBase
    {

        public FormVersionInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// モジュールのファイル：プログラムのフォルダにあればそのファイル、無ければ（部品がプログラムに組み込まれているとき）部品を持つプログラムのファイル
        /// </summary>
        private static string ModuleFile(string moduleName_)
        {
            // The module is looked for in the startup folder. For example, "Lambda2.dll" with a
            // startup path of C:\App gives C:\App\Lambda2.dll.
            string path = System.IO.Path.Combine(Application.StartupPath, moduleName_);
            // When the file is absent, the path of the assembly holding FormVersionInfo is used,
            // so the version reported is that assembly's version and not a separate file's.
            return File.Exists(path) ? path : typeof(FormVersionInfo).Assembly.Location;
        }

        /// <summary>
        /// プログラムバージョンの取得
        /// </summary>
        public static string ProgramVersion
        {
            get
            {
                // This constant is not read from any file; FormVersionInfo_Load sets
                // ProductVersion to its own literal, apart from this property.
                return "1.0";
            }
        }

        /// <summary>
        /// Lambda2.dllのバージョン取得
        /// </summary>
        public static string LambdaDLLVersion
        {
            get
            {
                // Read from the file on disk (see ModuleFile), so the version shown is that of the
                // copy on disk.
                FileVersionInfo ver = FileVersionInfo.GetVersionInfo(ModuleFile("Lambda2.dll"));
                // ProductVersion is taken from the file's version resource and can be null when
                // the file has none; the value is passed on unchanged.
                return ver.ProductVersion;
            }
        }

        /// <summary>
        /// DenshiMaster2.dllのバージョン取得
        /// </summary>
        public static string DenshiMaster2DLLVersion
        {
            get
            {
                // GetVersionInfo throws if the resolved path does not exist; the exception reaches
                // the caller, and FormVersionInfo_Load catches it.
                FileVersionInfo ver = FileVersionInfo.GetVersionInfo(ModuleFile("DenshiMaster2.dll"));
                return ver.ProductVersion;
            }
        }


        /// <summary>
        /// VelsaLia.dllのバージョン取得
        /// </summary>
        public static string VelsaLiaDLLVersion
        {
            get
            {

                
                FileVersionInfo ver = FileVersionInfo.GetVersionInfo(ModuleFile("VelsaLia.dll"));
                return ver.ProductVersion;

            }
        }

        /// <summary>
        /// DalreVik.dllのバージョン取得
        /// </summary>
        public static string MahoujinSharedDLLVersion
        {
            get
            {
                // The property name differs from the file it reads, but the load handler lists the
                // row under the file name DalreVik.dll.
                FileVersionInfo ver = FileVersionInfo.GetVersionInfo(ModuleFile("DalreVik.dll"));
                return ver.ProductVersion;
            }
        }


        /// <summary>
        /// ShotokuPrn35.dllのバージョン取得
        /// </summary>
        public static string PrintDLLVersion
        {
            get
            {
                
                FileVersionInfo ver = FileVersionInfo.GetVersionInfo(ModuleFile("ShotokuPrn35.dll"));
                return ver.ProductVersion;

            }
        }

        /// <summary>
        /// SchemaCheck.dllのバージョン取得
        /// </summary>
        public static string SchemaCheckDLLVersion
        {
            get
            {
                FileVersionInfo ver = FileVersionInfo.GetVersionInfo(ModuleFile("SchemaCheck.dll"));
                return ver.ProductVersion;
                
            }
        }




        /// <summary>
        /// バージョンダイアログのロード時の処理
        /// </summary>
        private void FormVersionInfo_Load(object sender, EventArgs e)
        {
            // These base-class properties are set before any module rows, so they are filled in
            // even if a version lookup below fails.
            ProductName = "魔法陣 所得税 体験版";
            ProductVersion = "1.0";
            CopyRightYear = "2024";


            // One try block covers every lookup, so the first exception stops all the rows after
            // it.
            try
            {

                base.ModuleVersionAdd("Lambda2.dll", LambdaDLLVersion);
                base.ModuleVersionAdd("DenshiMaster2.dll", DenshiMaster2DLLVersion);
                base.ModuleVersionAdd("VelsaLia.dll", VelsaLiaDLLVersion);
                base.ModuleVersionAdd("DalreVik.dll", MahoujinSharedDLLVersion);
                base.ModuleVersionAdd("ShotokuPrn35.dll", PrintDLLVersion);
                // This row's version comes from the master file library and not from file version
                // info.
                base.ModuleVersionAdd("Master.xml", JalvaTia.Athena.DenshiMaster2.MasterFileLibrary.GetMasterFileVersion());
                base.ModuleVersionAdd("SchemaCheck.dll", SchemaCheckDLLVersion);
                String schemaStr = JalvaTia.SchemaCheck.SchemaUtility.GetSchemaFileVersion(DM);
                // An empty string means there are no schema rows; otherwise the code expects
                // comma-separated fields.
                if (schemaStr != "")
                {
                    // Fields 0 and 1 form one row and fields 2 and 3 form another. For example,
                    // "A,1,B,2" adds rows (A,1) and (B,2). With fewer than four fields, indexing
                    // throws and the catch below handles it.
                    String schemaNaiyo = schemaStr.Split(',')[0];
                    String schemaVersion = schemaStr.Split(',')[1];
                    base.ModuleVersionAdd(schemaNaiyo, schemaVersion);
                    String schemaKohyoNaiyo = schemaStr.Split(',')[2];
                    String schemaKohyoVersion = schemaStr.Split(',')[3];
                    base.ModuleVersionAdd(schemaKohyoNaiyo, schemaKohyoVersion);
                }

            }
            catch (Exception)
            {

                // The handler does not rethrow, so the dialog keeps loading after this warning and
                // shows the rows added so far.
                MessageManager.SimpleMessageShow("エラー",
                            "システムの一部が壊れています" + Environment.NewLine +
                            "魔法陣をアンインストールして、再度インストールしてください",
                            "システムの一部が壊れています" + Environment.NewLine +
                            "魔法陣をアンインストールして、再度インストールしてください" + Environment.NewLine +
                            "このまま作業を続けないでください。",
                            "MAHOUJIN SYSTEM ERROR",
                            MessageIconType.Warn);
            }




        }

    }


}
