using System;

namespace JalvaTia.Lambda.KaikeiImport {
	partial class UserControlKaikeiImport1 {
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true、破棄しない場合は false です。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlKaikeiImport1));
			this.userControlDataList1 = new UserControlDataListKaikei();
			this.SuspendLayout();
			// 
			// userControlDataList1
			// 
			this.userControlDataList1.CurrentDirectory = null;
			this.userControlDataList1.DataManager = null;
			this.userControlDataList1.Datas = ((System.Collections.Generic.List<string>)(resources.GetObject("userControlDataListKaikei1.Datas")));
			this.userControlDataList1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userControlDataList1.FileExtention = null;
			this.userControlDataList1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.userControlDataList1.Location = new System.Drawing.Point(0, 0);
			this.userControlDataList1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.userControlDataList1.MultiSelect = false;
			this.userControlDataList1.Name = "userControlDataListKaikei1";
			this.userControlDataList1.PropertyPanelVisible = true;
			this.userControlDataList1.SelectDatas = ((System.Collections.Generic.List<string>)(resources.GetObject("userControlDataListKaikei1.SelectDatas")));
			this.userControlDataList1.Size = new System.Drawing.Size(550, 500);
			this.userControlDataList1.TabIndex = 0;
			this.userControlDataList1.ToolTipVisible = true;
			this.userControlDataList1.Load += new System.EventHandler(this.userControlDataList1_Load);
			this.userControlDataList1.Enter += new System.EventHandler(this.userControlDataList1_Enter);
			// 
			// UserControlKaikeiImport1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.userControlDataList1);
			this.Font = new System.Drawing.Font("メイリオ", 9.75F);
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "UserControlKaikeiImport1";
			this.Size = new System.Drawing.Size(677, 462);
			this.Enter += new System.EventHandler(this.UserControlGenkaImport1_Enter);
			this.ResumeLayout(false);

		}

		#endregion

		public UserControlDataListKaikei userControlDataList1;

		private void userControlDataList1_Load(object sender, EventArgs e) {
			userControlDataList1.SystemFilter.FilterItems.Clear();
			userControlDataList1.dataListColumnSettings1.Initialize();
			userControlDataList1.FileExtention = this.formKaikeiImportBase.fileExtention;

			//非会計データは複数選択して良いとの事です
			userControlDataList1.MultiSelect = false;

			userControlDataList1.CurrentDirectory = this.formKaikeiImportBase.FolderPath;
			//カラムの設定を読み込む
			LoadColumnSetting();
			this.formKaikeiImportBase.DataListFilterSet(this.userControlDataList1);
		}
	}
}
