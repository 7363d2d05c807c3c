namespace JalvaTia.Lambda
{
    partial class UserControlBackup4
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LOGLST", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SHUBETSU");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FILENAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SOURCE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESTINATION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESULT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NAME");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KUBUN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NENDO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATETIME", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VERSION");
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelDst = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelSrc = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.LOGLSTUltraGrid = new JalvaTia.VelsaLia.HandUltraGrid();
            this.LOGLSTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.backupDB = new JalvaTia.Lambda.BackupDB();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LOGLSTUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOGLSTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backupDB)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBox1.Controls.Add(this.tableLayoutPanel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(780, 97);
            this.ultraGroupBox1.TabIndex = 4;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelDst, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelSrc, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(778, 96);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // ultraLabel1
            // 
            appearance1.TextHAlignAs = Infragistics.Win.HAlign.Right;
            appearance1.TextVAlignAs = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 4);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(194, 40);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "バックアップ元のフォルダ：";
            // 
            // ultraLabelDst
            // 
            appearance2.TextHAlignAs = Infragistics.Win.HAlign.Left;
            appearance2.TextVAlignAs = Infragistics.Win.VAlign.Middle;
            this.ultraLabelDst.Appearance = appearance2;
            this.ultraLabelDst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabelDst.Location = new System.Drawing.Point(203, 52);
            this.ultraLabelDst.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraLabelDst.Name = "ultraLabelDst";
            this.ultraLabelDst.Padding = new System.Drawing.Size(5, 0);
            this.ultraLabelDst.Size = new System.Drawing.Size(572, 40);
            this.ultraLabelDst.TabIndex = 3;
            this.ultraLabelDst.Text = "ultraLabelDst";
            // 
            // ultraLabel2
            // 
            appearance3.TextHAlignAs = Infragistics.Win.HAlign.Right;
            appearance3.TextVAlignAs = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel2.Location = new System.Drawing.Point(3, 52);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(194, 40);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "バックアップ先のフォルダ：";
            // 
            // ultraLabelSrc
            // 
            appearance4.TextHAlignAs = Infragistics.Win.HAlign.Left;
            appearance4.TextVAlignAs = Infragistics.Win.VAlign.Middle;
            this.ultraLabelSrc.Appearance = appearance4;
            this.ultraLabelSrc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabelSrc.Location = new System.Drawing.Point(203, 4);
            this.ultraLabelSrc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraLabelSrc.Name = "ultraLabelSrc";
            this.ultraLabelSrc.Padding = new System.Drawing.Size(5, 0);
            this.ultraLabelSrc.Size = new System.Drawing.Size(572, 40);
            this.ultraLabelSrc.TabIndex = 2;
            this.ultraLabelSrc.Text = "１２３４５６７８９１１２３４５６７８９２１２３４５６７８９３１２３４５６７８９４１２３４５６７８９５１２３４５６７８９６１２３４５６７８９７１２３４５６７８９８１２３４５６７８";
            // 
            // ultraLabel3
            // 
            appearance6.FontData.BoldAsString = "True";
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(154, 18);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(0, 0);
            this.ultraLabel3.TabIndex = 2;
            // 
            // LOGLSTUltraGrid
            // 
            this.LOGLSTUltraGrid.DataSource = this.LOGLSTBindingSource;
            ultraGridColumn1.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            ultraGridColumn1.Header.Caption = "種別";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 53;
            ultraGridColumn2.Header.Caption = "ファイル名";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 65;
            ultraGridColumn3.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn3.Header.Caption = "元フォルダ";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 65;
            ultraGridColumn4.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn4.Header.Caption = "先フォルダ";
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Width = 65;
            ultraGridColumn5.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn5.Header.Caption = "結果";
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Width = 65;
            ultraGridColumn6.Header.Caption = "No.";
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Width = 65;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Width = 65;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Width = 65;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Width = 65;
            ultraGridColumn10.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            ultraGridColumn10.Header.Caption = "日時";
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn10.Width = 49;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn16.Header.VisiblePosition = 15;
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
            ultraGridColumn16});
            this.LOGLSTUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.LOGLSTUltraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LOGLSTUltraGrid.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LOGLSTUltraGrid.Location = new System.Drawing.Point(0, 97);
            this.LOGLSTUltraGrid.Name = "LOGLSTUltraGrid";
            this.LOGLSTUltraGrid.Size = new System.Drawing.Size(780, 483);
            this.LOGLSTUltraGrid.TabIndex = 5;
            this.LOGLSTUltraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.LOGLSTUltraGrid_InitializeLayout);
            this.LOGLSTUltraGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.LOGLSTUltraGrid_AfterSelectChange);
            // 
            // LOGLSTBindingSource
            // 
            this.LOGLSTBindingSource.DataMember = "LOGLST";
            this.LOGLSTBindingSource.DataSource = this.backupDB;
            // 
            // backupDB
            // 
            this.backupDB.DataSetName = "BackupDB";
            this.backupDB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // UserControlBackup4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.LOGLSTUltraGrid);
            this.Controls.Add(this.ultraGroupBox1);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UserControlBackup4";
            this.Size = new System.Drawing.Size(780, 580);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LOGLSTUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOGLSTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backupDB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDst;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSrc;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private JalvaTia.VelsaLia.HandUltraGrid LOGLSTUltraGrid;
        private System.Windows.Forms.BindingSource LOGLSTBindingSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
