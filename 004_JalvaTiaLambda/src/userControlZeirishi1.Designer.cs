namespace JalvaTia.Lambda
{
    partial class UserControlZeirishi1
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

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ZeirishiTable", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ViewIndex");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDefault");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Kubun");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KubunString");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Katagaki");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CorpName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tel1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tel2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tel3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Syozoku");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Shibu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ZeirishiNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HojinNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fuki");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraGridZeirishi = new JalvaTia.VelsaLia.HandUltraGrid();
            this.zeirishiDB1 = new JalvaTia.VelsaLia.ZeirishiDB();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridZeirishi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zeirishiDB1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGridZeirishi
            // 
            this.ultraGridZeirishi.DataMember = "ZeirishiTable";
            this.ultraGridZeirishi.DataSource = this.zeirishiDB1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 75;
            ultraGridColumn6.Header.VisiblePosition = 8;
            ultraGridColumn6.Width = 111;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.Width = 309;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 74;
            ultraGridColumn9.Header.VisiblePosition = 6;
            ultraGridColumn9.Width = 260;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn13.Width = 131;
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn14.Width = 115;
            ultraGridColumn15.Header.VisiblePosition = 15;
            ultraGridColumn15.Width = 87;
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn16.Width = 113;
            ultraGridColumn17.Header.VisiblePosition = 17;
            ultraGridColumn18.Header.VisiblePosition = 9;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            ultraGridBand1.Header.ToolTipText = "ヘッダー";
            this.ultraGridZeirishi.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridZeirishi.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGridZeirishi.DisplayLayout.Override.HeaderAppearance = appearance1;
            this.ultraGridZeirishi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridZeirishi.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraGridZeirishi.Location = new System.Drawing.Point(0, 0);
            this.ultraGridZeirishi.Name = "ultraGridZeirishi";
            this.ultraGridZeirishi.Size = new System.Drawing.Size(932, 599);
            this.ultraGridZeirishi.TabIndex = 8;
            this.ultraGridZeirishi.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridZeirishi_InitializeLayout);
            this.ultraGridZeirishi.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGridZeirishi_AfterSelectChange);
            this.ultraGridZeirishi.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ultraGridZeirishi_MouseEnterElement);
            // 
            // zeirishiDB1
            // 
            this.zeirishiDB1.DataSetName = "ZeirishiDB";
            this.zeirishiDB1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraToolTipManager1
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.PowderBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraToolTipManager1.Appearance = appearance2;
            this.ultraToolTipManager1.ContainingControl = this;
            this.ultraToolTipManager1.Enabled = false;
            this.ultraToolTipManager1.InitialDelay = 300;
            appearance3.FontData.SizeInPoints = 12F;
            this.ultraToolTipManager1.ToolTipTitleAppearance = appearance3;
            // 
            // userControlZeirishi1
            // 
            this.Controls.Add(this.ultraGridZeirishi);
            this.MessageString = "変更するデータに適用する税理士情報マスターを選択してください";
            this.Name = "UserControlZeirishi1";
            this.Size = new System.Drawing.Size(932, 599);
            this.Load += new System.EventHandler(this.UserControlZeirishi1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridZeirishi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zeirishiDB1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        
    }
}
