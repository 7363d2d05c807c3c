/*
 * Keeps one process-wide instance that owns the My Number settings object: data folder, log folder
 * and open file path. The settings file path is set to MynumberConfig.setting under the common
 * directory reported by MahoujinCommonConfigManager. The constructor creates the default data and
 * log folders before any Load call, so folders named by a settings file loaded later are not
 * created here. Load lets the SerializableClass base replace the setting object through a ref
 * argument. The parameterless Save reports failures in a message box, while Save(bool) lets them
 * reach the caller.
 */
#region using
using System;
using System.IO;
using JalvaTia.VelsaLia;
#endregion

namespace JalvaTia.MahoujinCipher
{
    /// <summary>
    /// マイナンバーの設定（データ保存先・ログ保存先・開いているファイル）を管理する
    /// 共通フォルダの MynumberConfig.setting に保存される
    /// </summary>
    public class MynumberConfigManager
    {
        /// <summary>
        /// Initialized eagerly when the class is first touched, so MahoujinCommonConfigManager must
        /// already be able to return its CommonDirectory at that point.
        /// </summary>
        private static MynumberConfigManager mynumberConfigManager = new MynumberConfigManager();

        private MynumberConfigSerializeClass setting;

        private MynumberConfigManager()
        {
            this.setting = new MynumberConfigSerializeClass();
            // GetfileName reads this value back from whatever setting object is current.
            this.setting.FileName = Path.Combine(MahoujinCommonConfigManager.GetInstance().CommonDirectory, "MynumberConfig.setting");
            try
            {
                // 既定の保存先はここで用意する（設定画面で変更された先はそのまま）
                Directory.CreateDirectory(this.setting.DataDirectory);
                Directory.CreateDirectory(this.setting.LogDirectory);
            }
            catch (Exception)
            {
            }
        }

        public static MynumberConfigManager GetInstance()
        {
            return MynumberConfigManager.mynumberConfigManager;
        }

        public MynumberConfigSerializeClass Setting
        {
            get { return this.setting; }
            // Replaces the whole object, including its FileName, so later Load and Save calls act
            // on the caller's instance.
            set { this.setting = value; }
        }

        /// <summary>
        /// 設定ファイルのパス
        /// </summary>
        public string GetfileName
        {
            get { return this.setting.FileName; }
        }

        /// <summary>
        /// 使用中の製品
        /// </summary>
        public ProductType ProductType
        {
            // Held on the manager, not on the setting object that Save is called on.
            get;
            set;
        }

        /// <summary>
        /// 設定ファイルを読み込む（無い場合は既定値のまま）
        /// </summary>
        public void Load()
        {
            // Passed by ref so the base method can swap the field for the instance it reads.
            this.setting.Load<MynumberConfigSerializeClass>(ref this.setting);
        }

        /// <summary>
        /// 設定ファイルを保存する。失敗はメッセージで知らせる
        /// </summary>
        public void Save()
        {
            try
            {
                this.setting.Save<MynumberConfigSerializeClass>();
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so the caller cannot tell that the save failed.
                System.Windows.Forms.MessageBox.Show(ex.Message, "error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 設定ファイルを保存する。失敗は呼び出し元へ渡す
        /// </summary>
        public void Save(bool flg)
        {
            this.setting.Save<MynumberConfigSerializeClass>();
        }
    }

    /// <summary>
    /// マイナンバー設定ファイルの内容
    /// </summary>
    public class MynumberConfigSerializeClass : SerializableClass
    {
        /// <summary>
        /// Evaluated for each new instance, so the defaults follow the common directory at
        /// construction time.
        /// </summary>
        private string dataDirectory = Path.Combine(MahoujinCommonConfigManager.GetInstance().CommonDirectory, "MyNumber", "Data");
        private string logDirectory = Path.Combine(MahoujinCommonConfigManager.GetInstance().CommonDirectory, "MyNumber", "Log");
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        private string openFilePath = "";

        /// <summary>
        /// 暗号化したマイナンバーファイルの保存先
        /// </summary>
        public string DataDirectory
        {
            get { return this.dataDirectory; }
            set { this.dataDirectory = value; }
        }

        /// <summary>
        /// マイナンバー操作ログの保存先
        /// </summary>
        public string LogDirectory
        {
            get { return this.logDirectory; }
            set { this.logDirectory = value; }
        }

        /// <summary>
        /// 開いているマイナンバーファイル
        /// </summary>
        public string OpenFilePath
        {
            get { return this.openFilePath; }
            set { this.openFilePath = value; }
        }
    }
}
