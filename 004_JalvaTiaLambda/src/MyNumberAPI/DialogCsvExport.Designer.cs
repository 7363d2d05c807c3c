namespace JalvaTia.Lambda.MyNumberAPI
{
	partial class DialogCsvExport
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogCsvExport));
			this.titleLabel = new Infragistics.Win.Misc.UltraLabel();
			this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
			this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			this.buttonOK = new Infragistics.Win.Misc.UltraButton();
			this.panelExport1 = new System.Windows.Forms.Panel();
			this.group_SelectFolder = new System.Windows.Forms.GroupBox();
			this.label_Directory = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.button_SelectDir = new System.Windows.Forms.Button();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
			this.ultraGroupBox7.SuspendLayout();
			this.panelExport1.SuspendLayout();
			this.group_SelectFolder.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// titleLabel
			// 
			appearance1.BackColor = System.Drawing.Color.RoyalBlue;
			appearance1.BackColor2 = System.Drawing.Color.MidnightBlue;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
			appearance1.FontData.BoldAsString = "False";
			appearance1.FontData.SizeInPoints = 14F;
			appearance1.ForeColor = System.Drawing.Color.White;
			appearance1.TextHAlignAsString = "Center";
			appearance1.TextVAlignAsString = "Middle";
			this.titleLabel.Appearance = appearance1;
			this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.titleLabel.Font = new System.Drawing.Font("メイリオ", 9.75F);
			this.titleLabel.Location = new System.Drawing.Point(0, 0);
			this.titleLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(664, 38);
			this.titleLabel.TabIndex = 15;
			this.titleLabel.Text = "タイトル";
			// 
			// ultraGroupBox7
			// 
			this.ultraGroupBox7.Controls.Add(this.buttonHelp);
			this.ultraGroupBox7.Controls.Add(this.buttonCancel);
			this.ultraGroupBox7.Controls.Add(this.buttonOK);
			this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraGroupBox7.Location = new System.Drawing.Point(0, 381);
			this.ultraGroupBox7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraGroupBox7.Name = "ultraGroupBox7";
			this.ultraGroupBox7.Size = new System.Drawing.Size(664, 50);
			this.ultraGroupBox7.TabIndex = 14;
			// 
			// buttonHelp
			// 
			appearance2.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.help2;
			this.buttonHelp.Appearance = appearance2;
			this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.buttonHelp.Font = new System.Drawing.Font("メイリオ", 9.75F);
			appearance3.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.helpHot;
			this.buttonHelp.HotTrackAppearance = appearance3;
			this.buttonHelp.Location = new System.Drawing.Point(12, 7);
			this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.ShapeImage = global::JalvaTia.Lambda.Properties.Resources.help2;
			this.buttonHelp.ShowFocusRect = false;
			this.buttonHelp.ShowOutline = false;
			this.buttonHelp.Size = new System.Drawing.Size(37, 37);
			this.buttonHelp.TabIndex = 2;
			this.buttonHelp.UseAppStyling = false;
			this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Font = new System.Drawing.Font("メイリオ", 9.75F);
			this.buttonCancel.Location = new System.Drawing.Point(547, 12);
			this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(105, 30);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "キャンセル";
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.Font = new System.Drawing.Font("メイリオ", 9.75F);
			this.buttonOK.Location = new System.Drawing.Point(436, 12);
			this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(105, 30);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "&OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// panelExport1
			// 
			this.panelExport1.BackColor = System.Drawing.Color.Transparent;
			this.panelExport1.Controls.Add(this.group_SelectFolder);
			this.panelExport1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelExport1.Location = new System.Drawing.Point(0, 38);
			this.panelExport1.Name = "panelExport1";
			this.panelExport1.Padding = new System.Windows.Forms.Padding(15);
			this.panelExport1.Size = new System.Drawing.Size(664, 343);
			this.panelExport1.TabIndex = 16;
			// 
			// group_SelectFolder
			// 
			this.group_SelectFolder.BackColor = System.Drawing.Color.Transparent;
			this.group_SelectFolder.Controls.Add(this.label_Directory);
			this.group_SelectFolder.Controls.Add(this.panel2);
			this.group_SelectFolder.Dock = System.Windows.Forms.DockStyle.Top;
			this.group_SelectFolder.Font = new System.Drawing.Font("メイリオ", 9.75F);
			this.group_SelectFolder.Location = new System.Drawing.Point(15, 15);
			this.group_SelectFolder.Name = "group_SelectFolder";
			this.group_SelectFolder.Size = new System.Drawing.Size(634, 150);
			this.group_SelectFolder.TabIndex = 0;
			this.group_SelectFolder.TabStop = false;
			this.group_SelectFolder.Text = "出力先フォルダ";
			// 
			// label_Directory
			// 
			this.label_Directory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_Directory.Location = new System.Drawing.Point(146, 23);
			this.label_Directory.Name = "label_Directory";
			this.label_Directory.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
			this.label_Directory.Size = new System.Drawing.Size(485, 124);
			this.label_Directory.TabIndex = 1;
			this.label_Directory.Text = resources.GetString("label_Directory.Text");
			this.label_Directory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.button_SelectDir);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel2.Location = new System.Drawing.Point(3, 23);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(143, 124);
			this.panel2.TabIndex = 3;
			// 
			// button_SelectDir
			// 
			this.button_SelectDir.Location = new System.Drawing.Point(10, 47);
			this.button_SelectDir.Name = "button_SelectDir";
			this.button_SelectDir.Size = new System.Drawing.Size(126, 30);
			this.button_SelectDir.TabIndex = 0;
			this.button_SelectDir.Text = "フォルダ変更(&F)";
			this.button_SelectDir.UseVisualStyleBackColor = true;
			this.button_SelectDir.Click += new System.EventHandler(this.button_SelectDir_Click);
			// 
			// DialogCsvExport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(664, 431);
			this.Controls.Add(this.panelExport1);
			this.Controls.Add(this.titleLabel);
			this.Controls.Add(this.ultraGroupBox7);
			this.Name = "DialogCsvExport";
			this.Text = "DialogCsvExport";
			this.Load += new System.EventHandler(this.DialogCsvExport_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DialogCsvExport_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
			this.ultraGroupBox7.ResumeLayout(false);
			this.panelExport1.ResumeLayout(false);
			this.group_SelectFolder.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		protected Infragistics.Win.Misc.UltraLabel titleLabel;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
		private Infragistics.Win.Misc.UltraButton buttonHelp;
		private Infragistics.Win.Misc.UltraButton buttonCancel;
		private Infragistics.Win.Misc.UltraButton buttonOK;
		private System.Windows.Forms.Panel panelExport1;
		private System.Windows.Forms.GroupBox group_SelectFolder;
		private System.Windows.Forms.Label label_Directory;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button button_SelectDir;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
	}
}
