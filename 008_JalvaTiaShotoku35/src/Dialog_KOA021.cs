/*
 * Edits one first-sheet field, named by its field number, in a small text-box dialog. The
 * constructor shows the field's current text and the given label. OK writes the text back and
 * recalculates the whole return only when the text differs, and IsCalculated tells the caller
 * whether that happened. The three subclasses only fix the label.
 */
using System;
using System.Windows.Forms;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 申告書第一表の区分の入力ダイアログ：呼出し元が指定した区分の項目を入力し、変更した場合は再計算します
    /// </summary>
    public class Dialog_KOA021_Kubun : FormDialogBaseShotoku
    {
        private string fieldNo;
        private bool isCalculated = false;
        private Label labelKubun;
        private TextBox textBoxValue;

        public Dialog_KOA021_Kubun()
        {
            InitializeComponent();
        }

        /// <param name="dataManager_">対象データ</param>
        /// <param name="fieldNo_">区分の項目番号</param>
        /// <param name="kubun_">区分の名称</param>
        public Dialog_KOA021_Kubun(DataManager dataManager_, string fieldNo_, string kubun_)
            : base(dataManager_)
        {
            InitializeComponent();
            this.fieldNo = fieldNo_;
            this.labelKubun.Text = kubun_;
            // The box starts with the stored text, so pressing OK without editing finds no
            // difference and skips the recalculation.
            this.textBoxValue.Text = this.j[this.fieldNo].S;
        }

        /// <summary>
        /// 値を変更して再計算した場合 true
        /// </summary>
        public bool IsCalculated
        {
            get { return this.isCalculated; }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // 変更があった場合だけ書き込み、申告書全体を再計算する
            if (this.textBoxValue.Text != this.j[this.fieldNo].S)
            {
                // The comparison is plain text, so any change of characters, including spaces,
                // counts as a change.
                this.j[this.fieldNo].SS = this.textBoxValue.Text;
                // Recalculation runs after the write, so every calculation sees the new value.
                CalculateMain.AllExecute(this.j, new EventArgs());
                this.isCalculated = true;
            }
        }

        private void InitializeComponent()
        {
            this.labelKubun = new Label();
            this.textBoxValue = new TextBox();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelKubun
            // 
            this.labelKubun.AutoSize = true;
            this.labelKubun.Location = new System.Drawing.Point(20, 24);
            this.labelKubun.Name = "labelKubun";
            this.labelKubun.Text = "区分";
            // 
            // textBoxValue
            // 
            this.textBoxValue.Location = new System.Drawing.Point(160, 20);
            this.textBoxValue.Name = "textBoxValue";
            this.textBoxValue.Size = new System.Drawing.Size(200, 27);
            this.textBoxValue.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.labelKubun);
            this.ultraGroupBox1.Controls.Add(this.textBoxValue);
            // 
            // titleLabel
            // 
            this.titleLabel.Text = "区分の入力";
            // 
            // buttonOK
            // 
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // Dialog_KOA021_Kubun
            // 
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Name = "Dialog_KOA021_Kubun";
            this.Text = "区分";
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// 申告書第一表の区分（営業等・農業・不動産）の入力ダイアログ
    /// </summary>
    public class Dialog_KOA021_1 : Dialog_KOA021_Kubun
    {
        public Dialog_KOA021_1(DataManager dataManager_, string fieldNo_, string kubun_)
            : base(dataManager_, fieldNo_, kubun_)
        {
        }
    }

    /// <summary>
    /// 申告書第一表の区分２の入力ダイアログ
    /// </summary>
    public class Dialog_KOA021_2 : Dialog_KOA021_Kubun
    {
        public Dialog_KOA021_2(DataManager dataManager_, string fieldNo_)
            : base(dataManager_, fieldNo_, "区分２")
        {
        }
    }

    /// <summary>
    /// 申告書第一表の区分３の入力ダイアログ
    /// </summary>
    public class Dialog_KOA021_3 : Dialog_KOA021_Kubun
    {
        public Dialog_KOA021_3(DataManager dataManager_, string fieldNo_)
            : base(dataManager_, fieldNo_, "区分３")
        {
        }
    }
}
