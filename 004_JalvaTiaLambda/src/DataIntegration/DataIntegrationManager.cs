// 会計データ連動（外部の会計ソフトとのデータ連携）の窓口。
// 連携先のモジュールはこの版に含まれないため、これは連携モジュールがない場合の動きだけを持つ代わりの実装です：
// 「会計データ連動」「Logout」のツールを隠し、連動処理は何もしません。
using System;
using Infragistics.Win.UltraWinToolbars;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.DataIntegration
{
    /// <summary>
    /// 会計データ連動の管理
    /// </summary>
    public class DataIntegrationManager : IDisposable
    {
        /// <summary>連動データを受け取る前の確認（false なら取り込まない）</summary>
        public delegate bool InvokeDataCheck01(DataManager dm_);
        /// <summary>連動先へ渡す情報の設定</summary>
        public delegate void InvokeDataCheck03(DataManager dm_, object dicInstance_);

        /// <summary>
        /// A handler returning false stops DataIntegrationProcess; with no handler, the check
        /// passes.
        /// </summary>
        public event InvokeDataCheck01 DataCheck01;
        public event InvokeDataCheck03 DataCheck03;

        /// <summary>
        /// These tools are always hidden or shown together; a key the toolbar lacks is skipped.
        /// </summary>
        private static readonly string[] TOOL_KEYS = new string[] { "会計データ連動", "Logout" };

        private ProductType productType;
        private bool isDebugMode;
        private MessageManager messageManager;
        private UltraToolbarsManager toolbarsManager;
        /// <summary>
        /// The processing, version-up and logout methods test this flag first, and while it is
        /// false they hide the TOOL_KEYS tools instead of doing any work.
        /// </summary>
        private bool isLoaded = false;

        /// <summary>
        /// The constructor only stores references; no toolbar tool is touched until LoadAssembly or
        /// another method runs.
        /// </summary>
        public DataIntegrationManager(ProductType productType_, bool isDebugMode_, MessageManager messageManager_, UltraToolbarsManager toolbarsManager_)
        {
            this.productType = productType_;
            this.isDebugMode = isDebugMode_;
            this.messageManager = messageManager_;
            this.toolbarsManager = toolbarsManager_;
        }

        private string productId = "";
        private string productVersion = "";
        private System.Reflection.Assembly fieldCellsAssembly;
        private string fieldCellsNameSpace = "";
        private string[] disableFieldCellIDs = new string[0];
        private DataManager fieldCellsDataManager;

        /// <summary>メインフォーム</summary>
        public FormMainBase MainFormBase { get; set; }

        /// <summary>
        /// 連携先に知らせる製品の ID と版を設定します。
        /// </summary>
        public void SetProductInfo(string productId_, string version_)
        {
            // Null arguments become empty strings, so the stored values are never null.
            this.productId = productId_ ?? "";
            this.productVersion = version_ ?? "";
        }

        /// <summary>
        /// 連動データを書き込む帳票（Table_* フォーム）のあるアセンブリと名前空間、抹消エラーにしない単項目の帳票 ID を設定します。
        /// </summary>
        public void SetFieldCellsInfo(System.Reflection.Assembly assembly_, string nameSpace_, string[] disableFieldCellIDs_, DataManager dataManager_)
        {
            this.fieldCellsAssembly = assembly_;
            this.fieldCellsNameSpace = nameSpace_ ?? "";
            // A null array is replaced with an empty one, so the field can be enumerated without a
            // null check.
            this.disableFieldCellIDs = disableFieldCellIDs_ ?? new string[0];
            this.fieldCellsDataManager = dataManager_;
        }

        /// <summary>連携モジュールを読み込めたか</summary>
        public bool IsLoaded
        {
            get { return isLoaded; }
        }

        /// <summary>
        /// 連携モジュールを読み込みます。ないときは連動のツールを隠します。
        /// </summary>
        public void LoadAssembly()
        {
            isLoaded = false;
            // LoadAssembly uses the manager given to the constructor, while the other methods hide
            // tools on the manager passed to them.
            ToolVisibleSet(this.toolbarsManager, false);
        }

        /// <summary>
        /// 会計データ連動を行います（連携モジュールがないときは何もしません）。
        /// </summary>
        public void DataIntegrationProcess(DataManager dataManager_, UltraToolbarsManager toolbarsManager_)
        {
            if (!isLoaded)
            {
                ToolVisibleSet(toolbarsManager_, false);
                return;
            }
            // The event is raised only when it has handlers. With several handlers, the delegate
            // call returns the last handler's result, and that alone decides.
            if (DataCheck01 != null && !DataCheck01(dataManager_))
            {
                return;
            }
        }

        /// <summary>
        /// ツールバーを今の版の連動メニューに合わせます（連携モジュールがないときは連動のツールを隠します）。
        /// </summary>
        public void ToolbarVersionup(UltraToolbarsManager toolbarsManager_)
        {
            if (!isLoaded)
            {
                ToolVisibleSet(toolbarsManager_, false);
            }
        }

        /// <summary>
        /// 連携先からログアウトします。
        /// </summary>
        public void Logout(UltraToolbarsManager toolbarsManager_)
        {
            if (!isLoaded)
            {
                ToolVisibleSet(toolbarsManager_, false);
            }
        }

        private static void ToolVisibleSet(UltraToolbarsManager toolbarsManager_, bool visible_)
        {
            // A null manager leaves nothing to hide, so the method returns instead of
            // dereferencing it.
            if (toolbarsManager_ == null)
            {
                return;
            }
            foreach (string key in TOOL_KEYS)
            {
                // Only keys present in the collection are touched, so a toolbar without one of
                // these tools is accepted.
                if (toolbarsManager_.Tools.Exists(key))
                {
                    toolbarsManager_.Tools[key].SharedProps.Visible = visible_;
                }
            }
        }

        public void Dispose()
        {
            // Dispose only drops the main form reference; the other stored references are left as
            // they are.
            this.MainFormBase = null;
        }
    }
}
