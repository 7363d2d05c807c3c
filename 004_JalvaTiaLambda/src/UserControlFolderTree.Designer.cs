namespace JalvaTia.Lambda
{
	partial class UserControlFolderTree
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
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlFolderTree));
			this.ultraTree1 = new JalvaTia.VelsaLia.HandUltraTree();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraTree1
			// 
			this.ultraTree1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTree1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ultraTree1.HideSelection = false;
			this.ultraTree1.ImageList = this.imageList1;
			this.ultraTree1.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.ultraTree1.Location = new System.Drawing.Point(0, 0);
			this.ultraTree1.Name = "ultraTree1";
			this.ultraTree1.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
			_override1.HotTracking = Infragistics.Win.DefaultableBoolean.True;
			appearance1.BackColor = System.Drawing.Color.Bisque;
			appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(185)))), ((int)(((byte)(78)))));
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
			appearance1.FontData.UnderlineAsString = "False";
			appearance1.ForeColor = System.Drawing.Color.DarkBlue;
			_override1.HotTrackingNodeAppearance = appearance1;
			_override1.LabelEdit = Infragistics.Win.DefaultableBoolean.True;
			appearance2.BackColor = System.Drawing.Color.DarkSeaGreen;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
			appearance2.ForeColor = System.Drawing.Color.White;
			_override1.SelectedNodeAppearance = appearance2;
			this.ultraTree1.Override = _override1;
			this.ultraTree1.Size = new System.Drawing.Size(283, 390);
			this.ultraTree1.TabIndex = 6;
			this.ultraTree1.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ultraTree1_AfterSelect);
			this.ultraTree1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ultraTree1_MouseMove);
			this.ultraTree1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultraTree1_MouseClick);
			this.ultraTree1.AfterLabelEdit += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.ultraTree1_AfterLabelEdit);
			this.ultraTree1.ValidateLabelEdit += new Infragistics.Win.UltraWinTree.ValidateLabelEditEventHandler(this.ultraTree1_ValidateLabelEdit);
			this.ultraTree1.BeforeLabelEdit += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.ultraTree1_BeforeLabelEdit);
			this.ultraTree1.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.ultraTree1_BeforeExpand);
			this.ultraTree1.AfterCollapse += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.ultraTree1_AfterCollapse);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "作業フォルダ.png");
			this.imageList1.Images.SetKeyName(1, "そのほかのフォルダ.png");
			this.imageList1.Images.SetKeyName(2, "ゴミ箱.png");
			// 
			// UserControlFolderTree
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.ultraTree1);
			this.Name = "UserControlFolderTree";
			this.Size = new System.Drawing.Size(283, 390);
			((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
			this.ResumeLayout(false);

		}

		private JalvaTia.VelsaLia.HandUltraTree ultraTree1;
		private System.Windows.Forms.ImageList imageList1;
	}
}
