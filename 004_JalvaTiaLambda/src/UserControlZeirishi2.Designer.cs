namespace JalvaTia.Lambda
{
    partial class UserControlZeirishi2
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlZeirishi2));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.userControlFolderTree1 = new UserControlFolderTree();
            this.userControlDataList1 = new UserControlDataList();
            this.ultraPopupControlContainer1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(834, 573);
            this.splitContainer1.SplitterDistance = 258;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 1;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.userControlFolderTree1);
            this.splitContainer1.Panel1MinSize = 200;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.userControlDataList1);
            this.splitContainer1.Panel2MinSize = 200;
            // 
            // userControlFolderTree1
            // 
            this.userControlFolderTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlFolderTree1.IsDeleteMode = false;
            this.userControlFolderTree1.IsDirectoryEditable = false;
            this.userControlFolderTree1.IsOldWorkDirectory = false;
            this.userControlFolderTree1.IsReadOnlyDirectory = false;
            this.userControlFolderTree1.Location = new System.Drawing.Point(0, 0);
            this.userControlFolderTree1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.userControlFolderTree1.MessageMan = null;
            this.userControlFolderTree1.Name = "userControlFolderTree1";
            this.userControlFolderTree1.RootNodeCaption = "作業フォルダ";
            this.userControlFolderTree1.SelectDirectory = "";
            this.userControlFolderTree1.Size = new System.Drawing.Size(258, 573);
            this.userControlFolderTree1.TabIndex = 0;
            this.userControlFolderTree1.WorkDirectory = "";
            // 
            // userControlDataList1
            // 
            this.userControlDataList1.CurrentDirectory = null;
            this.userControlDataList1.DataManager = null;
            this.userControlDataList1.Datas = ((System.Collections.Generic.List<string>)(resources.GetObject("userControlDataList1.Datas")));
            this.userControlDataList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlDataList1.FileExtention = null;
            this.userControlDataList1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.userControlDataList1.IsGenkaDataImport = false;
            this.userControlDataList1.IsInUseReadable = true;
            this.userControlDataList1.IsUseButtonPanel = true;
            this.userControlDataList1.IsUseContextMenu = true;
            this.userControlDataList1.Location = new System.Drawing.Point(0, 0);
            this.userControlDataList1.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.userControlDataList1.MultiSelect = true;
            this.userControlDataList1.Name = "userControlDataList1";
            this.userControlDataList1.PropertyPanelVisible = false;
            this.userControlDataList1.SelectDatas = ((System.Collections.Generic.List<string>)(resources.GetObject("userControlDataList1.SelectDatas")));
            this.userControlDataList1.Size = new System.Drawing.Size(570, 573);
            this.userControlDataList1.TabIndex = 0;
            this.userControlDataList1.ToolTipVisible = true;
            this.userControlDataList1.Enter += new System.EventHandler(this.userControlDataList1_Enter);
            // 
            // ultraPopupControlContainer1
            // 
            this.ultraPopupControlContainer1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            // 
            // UserControlZeirishi2
            // 
            this.Controls.Add(this.splitContainer1);
            this.MessageString = "変更するデータを選択してください";
            this.Name = "UserControlZeirishi2";
            this.Size = new System.Drawing.Size(834, 573);
            this.Load += new System.EventHandler(this.UserControlZeirishi2_Load);
            this.Enter += new System.EventHandler(this.UserControlZeirishi2_Enter);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private UserControlFolderTree userControlFolderTree1;
        public UserControlDataList userControlDataList1;
        public Infragistics.Win.Misc.UltraPopupControlContainer ultraPopupControlContainer1;
    }
}
