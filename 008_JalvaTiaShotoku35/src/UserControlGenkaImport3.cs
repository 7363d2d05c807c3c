/*
 * Last page of the depreciation link wizard, which reports whether the link succeeded by reading
 * IsImportError from the owning FormGenkaImport.
 */
using System;
using System.Windows.Forms;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 減価償却データ連動（ステップ３：完了）
    /// </summary>
    public class UserControlGenkaImport3 : UserControl
    {
        private FormGenkaImport formGenkaImport;

        private Label labelMessage;

        public UserControlGenkaImport3()
        {
            InitializeComponent();
        }

        public UserControlGenkaImport3(FormGenkaImport formGenkaImport_)
        {
            InitializeComponent();
            this.formGenkaImport = formGenkaImport_;
        }

        /// <summary>
        /// 連動の結果を表示します
        /// </summary>
        public void Init()
        {
            // The label has no text until Init runs, so call it after the import has set
            // IsImportError.
            this.labelMessage.Text = this.formGenkaImport.IsImportError
                ? "減価償却データの連動中にエラーが発生しました。"
                : "減価償却データの連動が完了しました。";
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
            // UserControlGenkaImport3
            // 
            this.Controls.Add(this.labelMessage);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.Name = "UserControlGenkaImport3";
            this.Size = new System.Drawing.Size(677, 462);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
