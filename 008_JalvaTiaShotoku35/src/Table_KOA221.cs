/*
 * Handles a form with a text box that drops hyphens from one field, and a pre-calculation hook
 * that makes three check-box fields act like radio buttons, clearing the other two through the
 * object stored in D.
 */
using System;
using System.Windows.Forms;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.MyNumberAPI;


namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// (AC)国保届書（KOA221）【所得月額表】
    /// </summary>
    public partial class Table_KOA221 : FormMDIBase
    {
        public Table_KOA221()
        {
            InitializeComponent();
        }

        public Table_KOA221(DataManager dataManager_)
        {
            InitializeComponent();

            // RadioCheckBoxProc reads and writes fields through D, so it needs the object passed
            // here.
            this.D = dataManager_;
        }

        private void laTextBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                //明細の(2-4-13)欄なら、ハイフン削除
                if (laTextBox1.GetFldNo() == "KOA221_T_2_4_13")
                {
                    // Setting Text raises TextChanged again. This check ends that second pass,
                    // because the cleaned text has no hyphen left: "12-34" becomes "1234".
                    if (this.laTextBox1.Text.IndexOf("-") != -1)
                    {
                        this.laTextBox1.Text = this.laTextBox1.Text.Replace("-", "");
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Ｆ２計算処理（前処理）
        /// </summary>
        /// <param name="e"></param>
        public override void FormMDIBase_BeforeCalculate(JalvaTia.Lambda.Controls.CalcEventArgs e)
        {
            base.FormMDIBase_BeforeCalculate(e);

            string fNo_ = e.FNo;

            switch (fNo_)
            {
                case "KOA221_T_2_3_12":
                case "KOA221_T_2_3_13":
                case "KOA221_T_2_3_14":
                    // Only a value of "1" clears the other two; unchecking a box changes nothing
                    // else.
                    if (e.Value == "1")
                    {
                        this.RadioCheckBoxProc(e.FNo);
                    }
                    break;
            }
        }
        /// <summary>
        /// ラジオボタン化チェックボックス
        /// </summary>
        /// <param name="FNo_"></param>
        private void RadioCheckBoxProc(string FNo_)
        {
            string[] fNos_ = { "KOA221_T_2_3_12", "KOA221_T_2_3_13", "KOA221_T_2_3_14" };

            foreach (string fNo_i in fNos_)
            {
                if (fNo_i != FNo_)
                {
                    if (this.D[fNo_i].I == 1)
                    {
                        this.D[fNo_i].SS = "0";
                    }
                }
            }
        }


    }
}
