/*
 * Adapts the inherited search form to this program by hiding or showing base-class panels and
 * checkboxes once, when the form loads. The constructor builds the controls through
 * InitializeComponent, which also attaches FormSearch_Load to the Load event, so these settings
 * replace the designer defaults before the form is first shown.
 */
using System;
using System.Windows.Forms;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    public partial class FormSearch : FormSearchBase
    {
        public FormSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FormSearch―ロード時のイベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void FormSearch_Load(object sender, EventArgs e)
        {
            //サブディレクトリ検索を利用しないので入力領域全体を隠します
            panel_SubDirectoryCheck.Visible = false;

            //各コントロールの設定を記述
            panel_Aosiro.Visible = true;

            panel_SinkokuKind.Visible = true;
            //訂正か確定か
            checkJunkakuSyusei.Visible = true;

            //ユーザーが使用するデータ　確定かの中間かを制限する
            checkJunkaku.Visible = true;
            // Of the four data-kind checkboxes, only checkJunkaku stays visible, so the user
            // cannot pick the other kinds from this form.
            checkTyukan.Visible = false;
            checkSyuseiKakutei.Visible = false;
            checkSyuseiTyukan.Visible = false;

            // The box is cleared before it is hidden, so it cannot stay checked while the user
            // cannot see it.
            checkYotei.Checked = false;
            checkYotei.Visible = false;

            // Both date-range panels are hidden and only panel_Date is shown, so one date area is
            // offered instead of a start and end pair.
            panel_StartDate.Visible = false;
            panel_EndDate.Visible = false;
            panel_Date.Visible = true;

            checkBoxIppanA.Visible = false;
        }

    }
}
