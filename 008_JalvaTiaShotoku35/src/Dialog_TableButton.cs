/*
 * Gives the table buttons a common titled dialog with no input fields. The constructor sets the
 * title label, the window text, and a Name taken from the runtime type, and the subclasses only
 * choose the title. Nothing in these classes writes to the data.
 */
using System;
using System.Windows.Forms;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 帳票のボタン（国外・内容転記・契約区分）から開くダイアログ
    /// 扱う項目の定義（帳票の設計）が無いため、データは変更しない（IsCalculated は false のまま）
    /// </summary>
    public class Dialog_TableButton : FormDialogBaseShotoku
    {
        private bool isCalculated = false;

        public Dialog_TableButton()
        {
            // The designer constructor has no data and an empty title.
            InitializeComponent("");
        }

        /// <param name="dataManager_">対象データ</param>
        /// <param name="title_">ダイアログの表題</param>
        public Dialog_TableButton(DataManager dataManager_, string title_)
            : base(dataManager_)
        {
            InitializeComponent(title_);
        }

        /// <summary>
        /// 値を変更して再計算した場合 true
        /// </summary>
        public bool IsCalculated
        {
            get { return this.isCalculated; }
        }

        /// <summary>
        /// GetType().Name gives the subclass name, for example Dialog_KOB131, so each subclass gets
        /// its own Name without setting it.
        /// </summary>
        private void InitializeComponent(string title_)
        {
            this.SuspendLayout();
            this.titleLabel.Text = title_;
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Name = this.GetType().Name;
            this.Text = title_;
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// 基本情報の扶養親族の「国外」ボタンのダイアログ（行番号を指定）
    /// </summary>
    public class Dialog_KKIHON_KokugaiNo : Dialog_TableButton
    {
        public Dialog_KKIHON_KokugaiNo(DataManager dataManager_, string rowNo_)
            : base(dataManager_, "国外居住の親族")
        {
        }
    }

    /// <summary>
    /// KOB060 の「内容転記」ダイアログ
    /// </summary>
    public class Dialog_KOB060 : Dialog_TableButton
    {
        public Dialog_KOB060(DataManager dataManager_)
            : base(dataManager_, "内容転記")
        {
        }
    }

    /// <summary>
    /// KOB131 の「契約区分」ダイアログ
    /// </summary>
    public class Dialog_KOB131 : Dialog_TableButton
    {
        public Dialog_KOB131(DataManager dataManager_)
            : base(dataManager_, "契約区分")
        {
        }
    }

    /// <summary>
    /// KOE070 の「内容転記」ダイアログ
    /// </summary>
    public class Dialog_KOE070 : Dialog_TableButton
    {
        public Dialog_KOE070(DataManager dataManager_)
            : base(dataManager_, "内容転記")
        {
        }
    }
}
