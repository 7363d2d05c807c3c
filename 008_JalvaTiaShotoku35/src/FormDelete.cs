/*
 * Specializes the inherited FormDeleteBase form in three ways. It sets up the data list's columns
 * once the designer settings are applied. It routes toolbar clicks to search and option dialogs.
 * It renders the data list preview through PrintShotoku and reports any failure in an error box.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using JalvaTia.Lambda;
using Microsoft.VisualBasic;

namespace JalvaTia.Shotoku35
{
	public class FormDelete : JalvaTia.Lambda.FormDeleteBase
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		public FormDelete()
		{
			InitializeComponent();
			
			// Column setup runs after InitializeComponent, so the designer settings on
			// userControlDataList1 are already in place.
			FormOpen.DataColumnInitialize(this.userControlDataList1,true);
            
		}


		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// Tool keys other than "Search" and "Option" do nothing here.
			switch (e.Tool.Key)
			{
				case "Search" :
				{
					// A new dialog is built for each click and disposed once the base show
					// procedure returns.
					using (FormSearch frm = new FormSearch())  
					{
						this.SearchFormShowProc((JalvaTia.Lambda.FormSearchBase)frm);
					}
					break;
				}
				case "Option" :
				{
					using(FormOptionSetting frm = new FormOptionSetting())
					{
						this.OptionFormShowProc((JalvaTia.Lambda.FormOptionSettingBase)frm);
					}
					break;
				}
			}		
		}


		protected override void DataListPreview(System.Data.DataSet _dataSet)
		{
			try
			{
				PrintShotoku prev = new PrintShotoku(_dataSet, this.MessageMan);
				prev.Preview("DATLST", -1);
			}
			catch(Exception ex)
			{
				// Exceptions from building or previewing the report stop here, so the caller never
				// sees them.
				MessageBox.Show( $"表示できません。\n{ex.Message}", "エラー《プレビュー》",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return;
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is released only on explicit disposal, while base.Dispose runs in both
			// cases.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
			this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// userControlDataList1
			// 
			this.userControlDataList1.Margin = new System.Windows.Forms.Padding(36, 43, 36, 43);
			this.userControlDataList1.MultiSelect = true;
			this.userControlDataList1.Size = new System.Drawing.Size(756, 602);
			// 
			// userControlFolderTree
			// 
			this.userControlFolderTree.Margin = new System.Windows.Forms.Padding(36, 38, 36, 38);
			// 
			// FormDelete
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(984, 663);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Margin = new System.Windows.Forms.Padding(36, 58, 36, 58);
			this.Name = "FormDelete";
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
