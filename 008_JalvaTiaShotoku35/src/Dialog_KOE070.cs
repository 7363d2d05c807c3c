using System;
using System.Windows.Forms;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// KOE070 の「内容転記」ダイアログ
    /// 扱う項目の定義（帳票の設計）が無いため、データは変更しない（IsCalculated は false のまま）
    /// </summary>
    public class Dialog_KOE070 : FormDialogBaseShotoku
    {
        private bool isCalculated = false;

        public Dialog_KOE070()
        {
            InitializeComponent();
        }

        public Dialog_KOE070(DataManager dataManager_)
            : base(dataManager_)
        {
            InitializeComponent();
        }

        /// <summary>
        /// 値を変更して再計算した場合 true
        /// </summary>
        public bool IsCalculated
        {
            get { return this.isCalculated; }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.titleLabel.Text = "内容転記";
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Name = "Dialog_KOE070";
            this.Text = "内容転記";
            this.ResumeLayout(false);
        }
    }
}
