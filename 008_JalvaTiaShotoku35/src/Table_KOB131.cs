/*
 * An MDI child form that checks each entered value before calculation and records any error on its
 * data field. It also lays out and sizes its input buttons to the screen, and opens a dialog over
 * the same DataManager, redrawing all MDI children when that dialog reports a calculation.
 */
using System;



using System.Windows.Forms;

using JalvaTia.Lambda.Controls;

using JalvaTia.Lambda;



namespace JalvaTia.Shotoku35

{
    public partial class Table_KOB131 : FormMDIBase

    {

        /// <summary>
        /// Does not assign D, unlike the DataManager overload.
        /// </summary>
        public Table_KOB131()

        {

            this.InitializeComponent();

        }



        public Table_KOB131(DataManager dataManager_)

        {

            this.InitializeComponent();

           this.D = dataManager_;



        }

        /// <summary>

        /// 計算前処理

        /// </summary>

        /// <param name="e"></param>

        public override void FormMDIBase_BeforeCalculate(JalvaTia.Lambda.Controls.CalcEventArgs e)

        {

            // When this returns true, the common check is skipped and the event is left unhandled.
            if (Utility.DataFieldInputCheck(D, e.FNo))

            {

                return;

            }



            string error = CalcCommon.InputCheck(e.FNo, e.Value);

            // A non-empty message marks the event handled, stores the message in the field's SC,
            // and redraws that cell.
            if (error != string.Empty)

            {

                e.Handled = true;

                this.D[e.FNo].SC = error;

                FormMDIBase_CalculatedCell(e.FNo);

            }

        }



        #region 入力ボタン関連

        /// <summary>

        /// ボタンにフォント設定を行う場合True

        /// </summary>

        /// <returns></returns>

        protected override bool IsChangeButtonFont()

        {

            return true;

        }



        /// <summary>

        /// ボタンのフォント設定

        /// </summary>

        /// <param name="laButton_"></param>

        protected override void FormMDIBase_ChangeButtonFont(laButton laButton_, Cell cell_)

        {

            laButton_.AutoSize = false;

            // Cell geometry is scaled by the shared adjustment factors, e.g. width 50 at factor
            // 1.25 gives 62, plus 1 makes 63.
            laButton_.Location = new System.Drawing.Point(

                (int)(cell_.Location.X * ControlsManager.GetInstance().AdjustmentWidth), (int)(cell_.Location.Y * ControlsManager.GetInstance().AdjustmentHeight));

            laButton_.Size = new System.Drawing.Size((int)(cell_.Size.Width * ControlsManager.GetInstance().AdjustmentWidth) + 1, (int)(cell_.Size.Height * ControlsManager.GetInstance().AdjustmentHeight) + 1);



            laButton_.Cell = cell_;



            // A horizontal DPI of 120 gives font size 8; any other DPI gives 9.
            float dpi = System.Drawing.Graphics.FromHwnd(this.Handle).DpiX;

            laButton_.Font = new System.Drawing.Font(laButton_.Font.FontFamily, dpi == 120 ? 8 : 9);

        }

        #endregion







        private void laButton1_Click(object sender, EventArgs e)

        {

            // Makes any active input editor leave its cell before the dialog opens on the same
            // data.
            IInputCompo compo = Row.Editor as IInputCompo;

            if (compo != null)

            {

                compo.LeaveCell();

            }

            using (Dialog_KOB131 dialog_KOB131 = new Dialog_KOB131(this.D))

            {

                if (dialog_KOB131.ShowDialog() == DialogResult.OK)

                {

                    // MDI children are redrawn only when the dialog returns OK and reports a
                    // calculation.
                    if (dialog_KOB131.IsCalculated)

                    {

                        ((FormMain)this.MdiParent).RedrawMDIChildren();

                    }

                }

            }

            

        }





    }

}
