/*
 * Checks cell input before calculation: when CalcCommon.InputCheck returns error text, the event
 * is marked handled, the text goes into the field's SC, and the calculated-cell handler runs for
 * that field.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
    public partial class Table_KOA026 : JalvaTia.Lambda.FormMDIBase
    {
        #region MDIインターフェースの実装

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_KOA026()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 使用するデータマネージャを入力させるコンストラクタ。
        /// </summary>
        /// <param name="dataManager_"></param>
        public Table_KOA026(JalvaTia.Lambda.DataManager dataManager_)
        {
            InitializeComponent();

            // Keeps the given data manager in D, which the input check indexes by field number.
            this.D = dataManager_;
        }
        #endregion

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <param name="e"></param>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {

            string err_text1 = CalcCommon.InputCheck(e.FNo, e.Value);
            // Empty text means the value passed; any other text is the error.
            if (err_text1 != string.Empty)
            {
                e.Handled = true;

                this.D[e.FNo].SC = err_text1;

                this.FormMDIBase_CalculatedCell(e.FNo);

            }
        }

        /// <summary>
        /// Only forwards to the base handler.
        /// </summary>
        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            base.FormMDIBase_CalculatedCell(fno_);
        }

    }
}
