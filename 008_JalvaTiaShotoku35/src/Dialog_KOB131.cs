using System;
using System.Windows.Forms;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// KOB131 の「契約区分」ダイアログ
    /// 扱う項目の定義（帳票の設計）が無いため、データは変更しない（IsCalculated は false のまま）
    /// </summary>
    public class Dialog_KOB131 : FormDialogBaseShotoku
    {
        private bool isCalculated = false;

        public Dialog_KOB131()
        {
            InitializeComponent();
        }

        public Dialog_KOB131(DataManager dataManager_)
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
            this.titleLabel.Text = "契約区分";
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Name = "Dialog_KOB131";
            this.Text = "契約区分";
            this.ResumeLayout(false);
        }
    }
}
