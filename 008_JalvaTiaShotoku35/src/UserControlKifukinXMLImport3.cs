/*
 * Last page of the donation XML import wizard, which reports either an error or how many files
 * were imported, using the flags and list of the owning FormKifukinXMLImport.
 */
using System;
using System.Windows.Forms;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 寄附金XML取込（ステップ３：完了）
    /// </summary>
    public class UserControlKifukinXMLImport3 : UserControl
    {
        private FormKifukinXMLImport formKifukinXMLImport;

        private Label labelMessage;

        public UserControlKifukinXMLImport3()
        {
            InitializeComponent();
        }

        public UserControlKifukinXMLImport3(FormKifukinXMLImport formKifukinXMLImport_)
        {
            InitializeComponent();
            this.formKifukinXMLImport = formKifukinXMLImport_;
        }

        /// <summary>
        /// 取込の結果を表示します
        /// </summary>
        public void Init()
        {
            // The count is the number of entries in ImportItemList, e.g. 3 items give "3
            // 件のファイルを取込みました。".
            this.labelMessage.Text = this.formKifukinXMLImport.IsImportError
                ? "取込中にエラーが発生しました。"
                : string.Format("{0} 件のファイルを取込みました。", this.formKifukinXMLImport.ImportItemList.Count);
        }

        private void InitializeComponent()
        {
            this.labelMessage = new Label();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.Location = new System.Drawing.Point(16, 20);
            this.labelMessage.Name = "labelMessage";
            // 
            // UserControlKifukinXMLImport3
            // 
            this.Controls.Add(this.labelMessage);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.Name = "UserControlKifukinXMLImport3";
            this.Size = new System.Drawing.Size(664, 462);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
