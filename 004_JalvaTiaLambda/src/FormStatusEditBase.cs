/*
 * A status-editing form built on FormOpenBase. The constructor hides the check column and the Open
 * toolbar tool, and Load turns status editing on. Help is opened from two places, the "ヘルプ"
 * toolbar tool and the F1 key. Both run the same switch over LambdaMainProperty.ProductType, so a
 * product type missing from the switch opens no help.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JalvaTia.Lambda.Controls;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// FormStatusEdit の概要の説明です。
	/// </summary>
	public class FormStatusEditBase : Lambda.FormOpenBase
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// InitializeComponent runs first so the toolbar manager and data list already carry their
		/// designer settings before the check column and Open tool are changed.
		/// </summary>
		public FormStatusEditBase()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			//Check列は初期表示しない
			userControlDataList1.Check.IsUse=false;

			//ステータス編集の場合は、開くボタンは使用しない
			this.ultraToolbarsManager1.Tools["Open"].SharedProps.Visible=false;
		}

		#region フォーム起動前の機能

		/// <summary>
		/// The minimum size is applied after the base pre-load setup has run.
		/// </summary>
		protected override void BeforeLoadFormSetting()
		{
			base.BeforeLoadFormSetting();
			Utility.FormMinimumSizeChange(this);
		}

		#endregion

		/// <summary>
		/// InitializeComponent already sets IsStatusEditable to true, and Load sets it again when
		/// the form opens.
		/// </summary>
		private void FormStatusEdit_Load(object sender, System.EventArgs e)
		{
			//ステータス変更が選択できるようにする
			this.IsStatusEditable=true;
		}

		/// <summary>
		/// Only the "ヘルプ" key is handled here, and every other tool key falls through to the empty
		/// default.
		/// </summary>
		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch(e.Tool.Key)
			{
				case "ヘルプ":
					//ヘルプ表示
					switch (LambdaMainProperty.ProductType) 
						{
							//消費税申請
							case JalvaTia.VelsaLia.ProductType.消費税申請 :
								//ヘルプ表示
								ShowHelp.ShowPDFHelp(81);
								break;

							//エネルギー
							case JalvaTia.VelsaLia.ProductType.エネルギー :
								//ヘルプ表示
								ShowHelp.ShowPDFHelp(61);
								break;

							//フロン
							case JalvaTia.VelsaLia.ProductType.フロン :
								//ヘルプ表示
								ShowHelp.ShowPDFHelp(62);
								break;

							//PCB
							case JalvaTia.VelsaLia.ProductType.PCB :
								//ヘルプ表示
								ShowHelp.ShowPDFHelp(77);
								break;

							//リサイクル
							case JalvaTia.VelsaLia.ProductType.リサイクル :
								//ヘルプ表示
								ShowHelp.ShowPDFHelp(83);
								break;
							//廃棄物処理
							case JalvaTia.VelsaLia.ProductType.廃棄物処理 :
								//ヘルプ表示
								ShowHelp.ShowPDFHelp(63);
								break;

							//法人税
							case JalvaTia.VelsaLia.ProductType.法人税 :
								//ヘルプ表示
								ShowHelp.ShowPDFHelp(41);
								break;

							// For unlisted product types nothing is shown and no error is raised.
							default :
								break;
						}
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// This repeats the product-to-help-number mapping from the toolbar handler, so a number
		/// changed in one switch must also be changed in the other or F1 and the toolbar will open
		/// different help.
		/// </summary>
		private void FormStatusEditBase_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F1キー押下時の処理
			if((System.Windows.Forms.Keys.F1 == e.KeyCode) == true )
			{
				switch (LambdaMainProperty.ProductType) 
				{
					//消費税申請
					case JalvaTia.VelsaLia.ProductType.消費税申請 :
						//ヘルプ表示
						ShowHelp.ShowPDFHelp(81);
						break;

					//エネルギー
					case JalvaTia.VelsaLia.ProductType.エネルギー :
						//ヘルプ表示
						ShowHelp.ShowPDFHelp(61);
						break;

					//フロン
					case JalvaTia.VelsaLia.ProductType.フロン :
						//ヘルプ表示
						ShowHelp.ShowPDFHelp(62);
						break;

					//PCB
					case JalvaTia.VelsaLia.ProductType.PCB :
						//ヘルプ表示
						ShowHelp.ShowPDFHelp(77);
						break;
					//リサイクル
					case JalvaTia.VelsaLia.ProductType.リサイクル :
						//ヘルプ表示
						ShowHelp.ShowPDFHelp(83);
						break;

					//廃棄物処理
					case JalvaTia.VelsaLia.ProductType.廃棄物処理 :
						//ヘルプ表示
						ShowHelp.ShowPDFHelp(63);
						break;

					//法人税
					case JalvaTia.VelsaLia.ProductType.法人税 :
						//ヘルプ表示
						ShowHelp.ShowPDFHelp(41);
						break;

					default :
						break;
				}
			}	
		}

		#region ▲ Windows フォーム デザイナで生成されたコード ▲

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here, and the rest of the cleanup is passed
			// to the base class.
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード 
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
			this.userControlDataList1.IsUseButtonPanel = false;
			this.userControlDataList1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 9);
			this.userControlDataList1.Size = new System.Drawing.Size(756, 601);
			// 
			// userControlFolderTree
			// 
			this.userControlFolderTree.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
			this.userControlFolderTree.Size = new System.Drawing.Size(223, 567);
			// 
			// FormStatusEdit
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(984, 664);
			this.IsAllDataShow = true;
			this.IsStatusEditable = true;
			this.Margin = new System.Windows.Forms.Padding(3, 12, 3, 12);
			this.Name = "FormStatusEditBase";
			this.Text = "ステータス変更";
			this.Load += new System.EventHandler(this.FormStatusEdit_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormStatusEditBase_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion
	}
}
