using System;
using System.Windows.Forms;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 基本情報の扶養親族の「国外」ボタンのダイアログ（行番号を指定）
    /// 扱う項目の定義（帳票の設計）が無いため、データは変更しない（IsCalculated は false のまま）
    /// </summary>
    public class Dialog_KKIHON_KokugaiNo : FormDialogBaseShotoku
    {
        private bool isCalculated = false;

        public Dialog_KKIHON_KokugaiNo()
        {
            InitializeComponent();
        }

        public Dialog_KKIHON_KokugaiNo(DataManager dataManager_, string rowNo_)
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
            this.titleLabel.Text = "国外居住の親族";
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Name = "Dialog_KKIHON_KokugaiNo";
            this.Text = "国外居住の親族";
            this.ResumeLayout(false);
        }
    }
}
