/*
 * Sets up the income-tax open-data screen on top of FormOpenBase. The constructor wires the
 * toolbar and then configures the data list through DataColumnInitialize. That method is static so
 * other lists can reuse the same column setup with the tax-accountant name column switched on.
 * Toolbar clicks open the search and option forms through the base class, and the list preview
 * prints the DATLST form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// データを開く画面（所得税）
    /// </summary>
    public class FormOpen : FormOpenBase
    {
        private IContainer components;

        public FormOpen()
        {
            this.InitializeComponent();
            // Passing false keeps the tax-accountant name column unused on this screen.
            FormOpen.DataColumnInitialize(this.userControlDataList1, false);
        }

        /// <summary>
        /// データ一覧の列（所得税のデータの項目）を設定します
        /// </summary>
        /// <param name="dataList_">データ一覧</param>
        /// <param name="isZeirishi_">税理士名の列を使う場合 true（データの管理・税理士一括変更の一覧）</param>
        public static void DataColumnInitialize(UserControlDataList dataList_, bool isZeirishi_)
        {
            // 個人のデータなので法人番号は使わない
            dataList_.HojinNo.IsUse = false;
            dataList_.HojinName.IsUse = true;
            dataList_.HojinName.IsDefaultVisible = true;
            dataList_.Kubun.IsUse = true;
            dataList_.Kubun.IsDefaultVisible = true;
            // 提出日の列は提出日(X_TEISYUTSUDAY)の項目で表示する
            dataList_.JigyoNendo.Format = "TeisyutuDay";
            dataList_.Nendo.IsUse = true;
            dataList_.Nendo.IsDefaultVisible = true;
            dataList_.Status.IsUse = true;
            dataList_.Status.IsDefaultVisible = true;
            dataList_.Memo.IsUse = true;
            dataList_.FileName.IsUse = true;
            dataList_.FileName.IsDefaultVisible = true;
            dataList_.LastWriteTime.IsUse = true;
            dataList_.LastWriteTime.IsDefaultVisible = true;
            // IsUse follows the flag either way, but Format and default visibility are set only
            // when it is true. A false call leaves them as the list already had them.
            dataList_.ZeirishiName.IsUse = isZeirishi_;
            if (isZeirishi_)
            {
                dataList_.ZeirishiName.Format = "<X_ZEIRISHINM>";
                dataList_.ZeirishiName.IsDefaultVisible = true;
            }
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Any key other than Search and Option falls through and does nothing here.
            switch (e.Tool.Key)
            {
                case "Search":
                    // Each form is created on each click and disposed when the base handler
                    // returns.
                    using (FormSearch formSearch = new FormSearch())
                    {
                        base.SearchFormShowProc(formSearch);
                    }
                    break;
                case "Option":
                    using (FormOptionSetting formOptionSetting = new FormOptionSetting())
                    {
                        base.OptionFormShowProc(formOptionSetting);
                    }
                    break;
            }
        }

        protected override void DataListPreview(DataSet _dataSet)
        {
            try
            {
                new PrintShotoku(_dataSet, base.MessageMan).Preview("DATLST", -1);
            }
            catch (Exception ex)
            {
                // A preview failure is shown in a message box with the exception text instead of
                // being thrown, so the open screen stays usable.
                MessageBox.Show(string.Format("表示できません。\n{0}", ex.Message), "エラー《プレビュー》", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((ISupportInitialize)this.ultraToolbarsManager1).BeginInit();
            base.SuspendLayout();
            this.ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this.userControlDataList1.MultiSelect = false;
            base.AutoScaleMode = AutoScaleMode.Inherit;
            base.ClientSize = new System.Drawing.Size(984, 663);
            base.Name = "FormOpen";
            this.Text = "データを開く";
            ((ISupportInitialize)this.ultraToolbarsManager1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
