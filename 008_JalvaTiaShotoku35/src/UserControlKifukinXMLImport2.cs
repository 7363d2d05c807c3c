/*
 * Second page of the donation XML import wizard, which lists the files the owning form has read
 * into ImportItemList. Init fills one grid row per item, shows a message, and enables Next only
 * when the list is non-empty and no item has error text.
 */
using System;
using System.Windows.Forms;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 寄附金XML取込（ステップ２：取込ファイル一覧）
    /// </summary>
    public class UserControlKifukinXMLImport2 : UserControl
    {
        private FormKifukinXMLImport formKifukinXMLImport;
        private DataManager dataManager;

        private Label labelMessage;
        private DataGridView dataGridView1;

        public UserControlKifukinXMLImport2()
        {
            InitializeComponent();
        }

        public UserControlKifukinXMLImport2(FormKifukinXMLImport formKifukinXMLImport_, DataManager dataManager_)
        {
            InitializeComponent();
            this.formKifukinXMLImport = formKifukinXMLImport_;
            this.dataManager = dataManager_;
        }

        /// <summary>
        /// 読込んだ取込ファイルを一覧に表示します。エラー・重複のファイルがある場合は実行できません
        /// </summary>
        public void Init()
        {
            bool isError = false;
            // Rows are cleared first so that calling Init again does not duplicate them.
            this.dataGridView1.Rows.Clear();
            foreach (ImportItem item in this.formKifukinXMLImport.ImportItemList)
            {
                // Values must follow the six columns added in InitializeComponent; the amount is
                // formatted "#,0", so 1234567 shows as "1,234,567".
                this.dataGridView1.Rows.Add(item.ErrInfo, System.IO.Path.GetFileName(item.FileName), item.Nenbun, item.Name, item.HojinNo, item.Kifugak.ToString("#,0"));
                if (!string.IsNullOrEmpty(item.ErrInfo))
                {
                    isError = true;
                }
            }
            this.labelMessage.Text = isError
                ? "年分・区分の誤り、または取込済み（重複）のファイルがあるため取込めません"
                : "以下のファイルを寄附金控除に取込みます";
            // An empty list shows the normal message but still disables Next.
            this.formKifukinXMLImport.EnabledButtonNext = !isError && this.formKifukinXMLImport.ImportItemList.Count != 0;
        }

        private void InitializeComponent()
        {
            this.labelMessage = new Label();
            this.dataGridView1 = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Dock = DockStyle.Top;
            this.labelMessage.Height = 32;
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.Columns.Add("ErrInfo", "エラー");
            this.dataGridView1.Columns.Add("FileName", "ファイル名");
            this.dataGridView1.Columns.Add("Nenbun", "年分");
            this.dataGridView1.Columns.Add("Name", "寄附先の名称");
            this.dataGridView1.Columns.Add("HojinNo", "法人番号");
            this.dataGridView1.Columns.Add("Kifugak", "寄附金額");
            this.dataGridView1.Columns["Kifugak"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // 
            // UserControlKifukinXMLImport2
            // 
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.labelMessage);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.Name = "UserControlKifukinXMLImport2";
            this.Size = new System.Drawing.Size(664, 462);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
