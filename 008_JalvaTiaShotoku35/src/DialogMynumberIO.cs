/*
 * Lets the user choose between writing My Number data to a CSV file and reading it from one, then
 * opens DialogMynumberIO2 with that choice. The entry form, the data and the input-only filter
 * flag given to the constructor are passed straight on, together with the message manager.
 */
using System;
using System.Windows.Forms;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// マイナンバーのCSVファイルの出力・読込の選択ダイアログ：選んだ処理を DialogMynumberIO2 で行います
    /// </summary>
    public class DialogMynumberIO : FormDialogBaseShotoku
    {
        private FormMynumberShotoku formMynumberShotoku;
        private bool isFilterInput;

        private RadioButton radioButtonOutput;
        private RadioButton radioButtonInput;

        public DialogMynumberIO()
        {
            InitializeComponent();
        }

        /// <param name="formMynumberShotoku_">マイナンバー入力画面</param>
        /// <param name="dataManager_">データ</param>
        /// <param name="isFilterInput_">入力済みの方のみを表示している場合 true</param>
        public DialogMynumberIO(FormMynumberShotoku formMynumberShotoku_, DataManager dataManager_, bool isFilterInput_)
            : base(dataManager_)
        {
            InitializeComponent();
            this.formMynumberShotoku = formMynumberShotoku_;
            this.isFilterInput = isFilterInput_;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // radioButtonOutput starts checked, so pressing OK without changing the choice opens
            // output mode. The second dialog is disposed as soon as it closes.
            using (DialogMynumberIO2 dialog = new DialogMynumberIO2(this.radioButtonOutput.Checked, this.formMynumberShotoku, this.j, this.isFilterInput))
            {
                dialog.MessageManKobetu = this.MessageManKobetu;
                dialog.ShowDialog(this);
            }
        }

        private void InitializeComponent()
        {
            this.radioButtonOutput = new RadioButton();
            this.radioButtonInput = new RadioButton();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButtonOutput
            // 
            this.radioButtonOutput.AutoSize = true;
            this.radioButtonOutput.Checked = true;
            this.radioButtonOutput.Location = new System.Drawing.Point(24, 20);
            this.radioButtonOutput.Name = "radioButtonOutput";
            this.radioButtonOutput.TabIndex = 0;
            this.radioButtonOutput.Text = "CSVファイルに出力する";
            // 
            // radioButtonInput
            // 
            this.radioButtonInput.AutoSize = true;
            this.radioButtonInput.Location = new System.Drawing.Point(24, 55);
            this.radioButtonInput.Name = "radioButtonInput";
            this.radioButtonInput.TabIndex = 1;
            this.radioButtonInput.Text = "CSVファイルから読込む";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.radioButtonOutput);
            this.ultraGroupBox1.Controls.Add(this.radioButtonInput);
            // 
            // titleLabel
            // 
            this.titleLabel.Text = "マイナンバーのCSVファイル";
            // 
            // buttonOK
            // 
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // DialogMynumberIO
            // 
            this.ClientSize = new System.Drawing.Size(420, 220);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "DialogMynumberIO";
            this.Text = "マイナンバーの出力・読込";
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
