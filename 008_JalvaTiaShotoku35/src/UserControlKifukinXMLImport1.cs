/*
 * First page of the donation XML import wizard, where the user chooses one or more XML files. The
 * Browse handler is the only way to set the read-only path box. It stores the chosen files and
 * their folder in the owning FormKifukinXMLImport and saves the folder to ShotokuSetting for later
 * use.
 */
using System;
using System.IO;
using System.Windows.Forms;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 寄附金XML取込（ステップ１：XMLファイルの指定）
    /// </summary>
    public class UserControlKifukinXMLImport1 : UserControl
    {
        private FormKifukinXMLImport formKifukinXMLImport;

        private Label labelFile;
        private TextBox textBoxFilePath;
        private Button buttonBrowse;
        private OpenFileDialog openFileDialog1;

        public UserControlKifukinXMLImport1()
        {
            InitializeComponent();
        }

        public UserControlKifukinXMLImport1(FormKifukinXMLImport formKifukinXMLImport_)
        {
            InitializeComponent();
            this.formKifukinXMLImport = formKifukinXMLImport_;
        }

        /// <summary>
        /// [参照]ボタン：取込むXMLファイルを選択します（複数選択可）
        /// </summary>
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            string folder = this.formKifukinXMLImport.FolderPath;
            // Directory.Exists is false for a missing, null or empty path, so the dialog then
            // opens in the user's Personal folder.
            this.openFileDialog1.InitialDirectory = Directory.Exists(folder) ? folder : Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // On cancel nothing changes, and any earlier selection stays.
            if (this.openFileDialog1.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            this.formKifukinXMLImport.FilePath = this.openFileDialog1.FileNames;
            // After OK, FileNames holds at least one entry, and the folder is taken from the first
            // file.
            this.formKifukinXMLImport.FolderPath = Path.GetDirectoryName(this.openFileDialog1.FileNames[0]);
            ConfigManager.GetInstance().Setting.ShotokuSetting.KifukinXMLDataDirectory = this.formKifukinXMLImport.FolderPath;
            // All chosen paths are shown joined by " , ", e.g. "a.xml , b.xml".
            this.textBoxFilePath.Text = string.Join(" , ", this.openFileDialog1.FileNames);
        }

        private void InitializeComponent()
        {
            this.labelFile = new Label();
            this.textBoxFilePath = new TextBox();
            this.buttonBrowse = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.SuspendLayout();
            // 
            // labelFile
            // 
            this.labelFile.AutoSize = true;
            this.labelFile.Location = new System.Drawing.Point(16, 20);
            this.labelFile.Name = "labelFile";
            this.labelFile.Text = "取込む寄附金控除証明書（XMLファイル）を指定してください";
            // 
            // textBoxFilePath
            // 
            this.textBoxFilePath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxFilePath.Location = new System.Drawing.Point(16, 52);
            this.textBoxFilePath.Name = "textBoxFilePath";
            this.textBoxFilePath.ReadOnly = true;
            this.textBoxFilePath.Size = new System.Drawing.Size(520, 27);
            this.textBoxFilePath.TabIndex = 0;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonBrowse.Location = new System.Drawing.Point(548, 50);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(100, 30);
            this.buttonBrowse.TabIndex = 1;
            this.buttonBrowse.Text = "参照(&R)";
            this.buttonBrowse.Click += new EventHandler(this.buttonBrowse_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "XMLファイル (*.xml)|*.xml";
            this.openFileDialog1.Multiselect = true;
            // 
            // UserControlKifukinXMLImport1
            // 
            this.Controls.Add(this.labelFile);
            this.Controls.Add(this.textBoxFilePath);
            this.Controls.Add(this.buttonBrowse);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.Name = "UserControlKifukinXMLImport1";
            this.Size = new System.Drawing.Size(664, 462);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
