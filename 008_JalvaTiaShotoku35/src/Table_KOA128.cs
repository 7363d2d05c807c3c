/*
 * A form that is a child window of an MDI parent. It handles two things. It removes hyphens from
 * certain fields while the user types in them. Before each calculation it checks the input, and it
 * blocks any value that fails the check. The error message is written into the field's cell in the
 * data manager.
 */
using System;
using System.Windows.Forms;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
    public partial class Table_KOA128 : FormMDIBase
    {
        public Table_KOA128()
            :base()
        {
            InitializeComponent();
        }
        ///<summary>
        /// データマネージャ指定可能コンストラクタです
        ///</summary>
        public Table_KOA128(DataManager dataManager_)
        {
            //ウィンドウコンポーネントの设定
            InitializeComponent();
            // The given data manager goes into the base D after the components are set up; the
            // parameterless constructor does not set D.
            base.D=dataManager_;
        }

        private void laTextBox1_TextChanged(object sender,EventArgs e)
        {
            // Any exception here is discarded, so the box keeps whatever text it already has.
            try {
                string fNo=laTextBox1.GetFldNo();

                switch(fNo) {

                    // Matching uses the field number the box reports.
                    case "KOA128_T_1_6_2":
                    case "KOA128_T_3_1_2":
                    case "KOA128_T_1_2_3":
                    case "KOA128_T_1_2_4":
                    case "KOA128_T_1_2_1":
                    case "KOA128_T_1_2_2":
                    case "KOA128_T_1_3_2":
                    case "KOA128_T_1_3_1":
                    case "KOA128_T_1_4_2":
                    case "KOA128_T_1_4_1":
                    case "KOA128_T_2_1_2":
                    case "KOA128_T_2_1_1":
                        //ハイフンが入ったらハイフンを外す
                        if(laTextBox1.Text.IndexOf("-")!=-1) {
                            // For example, "12-34" becomes "1234"; the IndexOf check means a
                            // repeat call on hyphen-free text changes nothing.
                            laTextBox1.Text=laTextBox1.Text.Replace("-","");
                        }
                        break;
                    default:
                        break;
                }
            }
            catch {
            }
        }

        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            string errMsg=CalcCommon.InputCheck(e.FNo,e.Value);
            // A non-empty message stops the calculation: Handled is set, the message is stored in
            // the cell's SC, and the cell is redrawn; an empty message lets the calculation go on.
            if(errMsg!=string.Empty) {
                e.Handled=true;
                this.D[e.FNo].SC=errMsg;
                FormMDIBase_CalculatedCell(e.FNo);
                return;
            }
        }
    }
}
