namespace JalvaTia.Lambda
{
	partial class DataListColumnSettingsDesignerForm
	{
		/// <summary>
		/// 必要なデザイナー変数です。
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

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ultraGridLayoutA = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraDataSourceA = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridLayoutA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceA)).BeginInit();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGridLayoutA
			// 
			this.ultraGridLayoutA.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGridLayoutA.Location = new System.Drawing.Point(0, 0);
			this.ultraGridLayoutA.Name = "ultraGridLayoutA";
			this.ultraGridLayoutA.Size = new System.Drawing.Size(1080, 156);
			this.ultraGridLayoutA.TabIndex = 0;
			this.ultraGridLayoutA.Text = "ultraGrid1";
			// 
			// ultraDataSourceA
			// 
			this.ultraDataSourceA.Band.Columns.AddRange(new object[] {
            "ColumnID",
            "ColumnDispName",
            "ColumnName",
            "ColumnWidth",
            "ViewOrder",
            "IsEscape0",
            "FilterString",
            "IsFixed",
            "IsFixedSortMarker",
            "FixedSortMarker"});
			// 
			// ultraPanel1
			// 
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraGridLayoutA);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(1080, 156);
			this.ultraPanel1.TabIndex = 1;
			// 
			// DataListColumnSettingsDesignerForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(1080, 156);
			this.Controls.Add(this.ultraPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DataListColumnSettingsDesignerForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "データリスト表示設定定義(DataListColumnSettings)";
			((System.ComponentModel.ISupportInitialize)(this.ultraGridLayoutA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceA)).EndInit();
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridLayoutA;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourceA;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;

	}
}
