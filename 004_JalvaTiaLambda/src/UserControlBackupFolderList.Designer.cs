namespace JalvaTia.Lambda {
	partial class UserControlBackupFolderList
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem 削除ToolStripMenuItem;
		private System.Windows.Forms.ImageList imageList1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		public Infragistics.Win.Misc.UltraButton buttonNewFolderAdd;
		public Infragistics.Win.UltraWinListView.UltraListView ultraListView1;

		/// <summary>
		/// 使用されているリソースに後始末をします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlBackupFolderList));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.buttonNewFolderAdd = new Infragistics.Win.Misc.UltraButton();
			this.ultraListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).BeginInit();
			this.SuspendLayout();
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.削除ToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(118, 26);
			// 
			// 削除ToolStripMenuItem
			// 
			this.削除ToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
			this.削除ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("削除ToolStripMenuItem.Image")));
			this.削除ToolStripMenuItem.Name = "削除ToolStripMenuItem";
			this.削除ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
			this.削除ToolStripMenuItem.Text = "削除(&D)";
			this.削除ToolStripMenuItem.Click += new System.EventHandler(this.削除ToolStripMenuItemClick);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "GoDwnHS.bmp");
			this.imageList1.Images.SetKeyName(1, "GoUpHS.bmp");
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded2;
			this.ultraGroupBox1.Controls.Add(this.buttonNewFolderAdd);
			this.ultraGroupBox1.Controls.Add(this.ultraListView1);
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			appearance1.FontData.SizeInPoints = 12F;
			this.ultraGroupBox1.HeaderAppearance = appearance1;
			this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
			this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(702, 374);
			this.ultraGroupBox1.TabIndex = 9;
			this.ultraGroupBox1.Text = "よく使うフォルダ";
			this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
			// 
			// buttonNewFolderAdd
			// 
			this.buttonNewFolderAdd.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.buttonNewFolderAdd.AutoSize = true;
			this.buttonNewFolderAdd.Location = new System.Drawing.Point(3, 341);
			this.buttonNewFolderAdd.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
			this.buttonNewFolderAdd.Name = "buttonNewFolderAdd";
			this.buttonNewFolderAdd.Size = new System.Drawing.Size(156, 30);
			this.buttonNewFolderAdd.TabIndex = 1;
			this.buttonNewFolderAdd.Text = "新しいフォルダを指定(&F)";
			this.buttonNewFolderAdd.Click += new System.EventHandler(this.buttonNewFolderAdd_Click);
			// 
			// ultraListView1
			// 
			this.ultraListView1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraListView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraListView1.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ultraListView1.ItemSettings.HideSelection = false;
			this.ultraListView1.ItemSettings.HotTracking = true;
			appearance2.FontData.UnderlineAsString = "False";
			this.ultraListView1.ItemSettings.HotTrackingAppearance = appearance2;
			this.ultraListView1.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
			this.ultraListView1.Location = new System.Drawing.Point(3, 32);
			this.ultraListView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ultraListView1.Name = "ultraListView1";
			this.ultraListView1.Size = new System.Drawing.Size(696, 339);
			this.ultraListView1.TabIndex = 0;
			this.ultraListView1.Text = "ultraListView1";
			this.ultraListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
			this.ultraListView1.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
			this.ultraListView1.ViewSettingsList.MultiColumn = false;
			this.ultraListView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UltraListView1MouseClick);
			this.ultraListView1.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.UltraListView1ItemSelectionChanged);
			// 
			// UserControlBackupFolderList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.ultraGroupBox1);
			this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "UserControlBackupFolderList";
			this.Size = new System.Drawing.Size(702, 374);
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
