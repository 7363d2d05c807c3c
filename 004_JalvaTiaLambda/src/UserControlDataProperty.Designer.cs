namespace JalvaTia.Lambda
{
    partial class UserControlDataProperty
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
            Infragistics.Win.UltraWinListView.UltraListViewGroup ultraListViewGroup1 = new Infragistics.Win.UltraWinListView.UltraListViewGroup();
            Infragistics.Win.UltraWinListView.UltraListViewGroup ultraListViewGroup2 = new Infragistics.Win.UltraWinListView.UltraListViewGroup();
            Infragistics.Win.UltraWinListView.UltraListViewGroup ultraListViewGroup3 = new Infragistics.Win.UltraWinListView.UltraListViewGroup();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("valueColumn");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.panelOther = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textEditMemo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.comboStatus = new JalvaTia.VelsaLia.HandComboEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelOther.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelOther
            // 
            this.panelOther.BackColor = System.Drawing.Color.Transparent;
            this.panelOther.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelOther.Controls.Add(this.panel2);
            this.panelOther.Controls.Add(this.label2);
            this.panelOther.Controls.Add(this.panel1);
            this.panelOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOther.Location = new System.Drawing.Point(0, 0);
            this.panelOther.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelOther.Name = "panelOther";
            this.panelOther.Size = new System.Drawing.Size(513, 121);
            this.panelOther.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.textEditMemo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(114, 39);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(20, 0, 5, 5);
            this.panel2.Size = new System.Drawing.Size(395, 78);
            this.panel2.TabIndex = 2;
            // 
            // textEditMemo
            // 
            this.textEditMemo.AcceptsReturn = true;
            this.textEditMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditMemo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textEditMemo.Location = new System.Drawing.Point(20, 0);
            this.textEditMemo.Multiline = true;
            this.textEditMemo.Name = "textEditMemo";
            this.textEditMemo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textEditMemo.Size = new System.Drawing.Size(370, 73);
            this.textEditMemo.TabIndex = 0;
            this.textEditMemo.Text = "あああああああああああああああ\r\nいいいいいいいいいいいいいいいいいいいいいいいいいいい\r\n";
            this.textEditMemo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditMemo_KeyDown);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(0, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 78);
            this.label2.TabIndex = 1;
            this.label2.Text = "メモ(&M)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(509, 39);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.comboStatus);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(114, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(395, 39);
            this.panel3.TabIndex = 2;
            // 
            // comboStatus
            // 
            this.comboStatus.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.comboStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.comboStatus.Location = new System.Drawing.Point(20, 6);
            this.comboStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboStatus.Name = "comboStatus";
            this.comboStatus.Size = new System.Drawing.Size(168, 27);
            this.comboStatus.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 39);
            this.label1.TabIndex = 0;
            this.label1.Text = "ステータス(&S)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ultraListView1
            // 
            this.ultraListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraListViewGroup1.HeaderMargins.Top = 5;
            ultraListViewGroup1.Key = "File";
            ultraListViewGroup1.Text = "ファイル";
            ultraListViewGroup2.HeaderMargins.Top = 5;
            ultraListViewGroup2.Key = "Contents";
            ultraListViewGroup2.Text = "内容";
            ultraListViewGroup3.HeaderMargins.Top = 5;
            ultraListViewGroup3.Key = "Other";
            ultraListViewGroup3.Text = "その他";
            this.ultraListView1.Groups.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewGroup[] {
            ultraListViewGroup1,
            ultraListViewGroup2,
            ultraListViewGroup3});
            this.ultraListView1.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.ultraListView1.Location = new System.Drawing.Point(0, 0);
            this.ultraListView1.MainColumn.Text = "プロパティ";
            this.ultraListView1.Name = "ultraListView1";
            this.ultraListView1.Size = new System.Drawing.Size(513, 325);
            ultraListViewSubItemColumn1.Key = "valueColumn";
            ultraListViewSubItemColumn1.Text = "値";
            ultraListViewSubItemColumn1.Width = 300;
            this.ultraListView1.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1});
            this.ultraListView1.TabIndex = 0;
            this.ultraListView1.Text = "ultraListView1";
            this.ultraListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.ultraListView1.ViewSettingsDetails.FullRowSelect = true;
            this.ultraListView1.ColumnResized += new Infragistics.Win.UltraWinListView.ColumnResizedEventHandler(this.ultraListView1_ColumnResized);
            // 
            // ultraToolTipManager1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.PowderBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraToolTipManager1.Appearance = appearance1;
            this.ultraToolTipManager1.ContainingControl = this;
            this.ultraToolTipManager1.InitialDelay = 300;
            appearance2.FontData.SizeInPoints = 12F;
            this.ultraToolTipManager1.ToolTipTitleAppearance = appearance2;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Silver;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ultraListView1);
            this.splitContainer1.Panel1MinSize = 200;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.splitContainer1.Panel2.Controls.Add(this.panelOther);
            this.splitContainer1.Panel2MinSize = 120;
            this.splitContainer1.Size = new System.Drawing.Size(513, 451);
            this.splitContainer1.SplitterDistance = 325;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 0;
            // 
            // UserControlDataProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UserControlDataProperty";
            this.Size = new System.Drawing.Size(513, 451);
            this.Load += new System.EventHandler(this.UserControlDataProperty_Load);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.UserControlDataProperty_Layout);
            this.panelOther.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelOther;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinListView.UltraListView ultraListView1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.TextBox textEditMemo;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private JalvaTia.VelsaLia.HandComboEditor comboStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
    }
}
