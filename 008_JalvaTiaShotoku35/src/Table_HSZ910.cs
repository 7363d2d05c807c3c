using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Common;
using JalvaTia.Shotoku35;
using JalvaTia.Lambda.Controls;


namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// Table_HSZ910 の概要の説明です。
    /// </summary>
    public partial class Table_HSZ910 : FormMDIBase
    {

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public Table_HSZ910()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        /// <summary>
        /// マニフェストファイルからの初期化
        /// </summary>
        /// <param name="dataManager_"></param>
        public Table_HSZ910(DataManager dataManager_)
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
            // Stored after InitializeComponent, so the row and its cells already exist when the
            // data manager is set. It is stored as passed, with no null check. The parameterless
            // constructor does not set D.
            D = dataManager_;
        }
    }
}
