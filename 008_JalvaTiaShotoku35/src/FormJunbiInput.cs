/*
 * Shows a record list restricted to rows whose X_JUNBI tag matches "準備", with the check column and
 * button panel turned off and the "Open" toolbar tool relabelled for entering preparation data.
 * Toolbar clicks open the search or option dialog through the base class's show procedures, or
 * open help number 91, which F1 also opens. Preview passes the list's DataSet to PrintShotoku and
 * reports any exception in an error box.
 */
using System;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using System.Data;
using System.Windows.Forms;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// 翌年度準備処理－準備入力
	/// </summary>
	public class FormJunbiInput : JalvaTia.Lambda.FormOpenBase
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormJunbiInput()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			// The check column and button panel are switched off before DataColumnInitialize sets
			// up the list's columns.
			this.userControlDataList1.Check.IsUse = false;
			this.userControlDataList1.IsUseButtonPanel = false;
			FormOpen.DataColumnInitialize(this.userControlDataList1, false);
		}

		private void FormJunbiInput_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.userControlDataList1.PropertyPanelVisible = true;
				this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "準備入力(&O)";
				this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "準備データを開いて入力を行います";
				// Appends one exact-match detail on X_JUNBI to the existing "Base" system filter,
				// then selects that item so the filter applies.
				JalvaTia.Lambda.FilterItem fItem=this.userControlDataList1.SystemFilter["Base"];
				Lambda.FilterDetail fDetail = new JalvaTia.Lambda.FilterDetail();
				fDetail.Enabled = true;
				fDetail.DataType = Lambda.FilterDataType.String;
				fDetail.FilterType = JalvaTia.Lambda.StringFilterType.次の値に一致する;
				fDetail.ITTagName = "X_JUNBI";
				fDetail.CheckString = "準備";
				fItem.FilterDetails.Add(fDetail);
				this.userControlDataList1.SystemFilter.Select(fItem);
			}
			catch
			{
			}
		}

		#region ツールバーのクリックイベント
		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// Only these three keys are handled here; any other key does nothing in this handler.
			switch (e.Tool.Key)
			{
				case "Search":	//探す
					// The using block disposes the dialog once the base class's show procedure
					// returns.
					using(FormSearch frm=new FormSearch())
					{
						SearchFormShowProc(frm);
					}
					return;
				case "Option":	//オプション
					using(FormOptionSetting frm=new FormOptionSetting())
					{
						OptionFormShowProc(frm);
					}
					return;
				case "ヘルプ":	//ヘルプ
					VelsaLia.ShowHelp.ShowPDFHelp(91);
					return;
			}
		}
		#endregion

		#region プレビューメソッド
		protected override void DataListPreview(DataSet _dataSet)
		{
			try
			{
				// Any exception from building or previewing the print job is caught and shown with
				// its message.
				PrintShotoku print=new PrintShotoku(_dataSet,this.MessageMan);
				print.Preview("DATLST",-1);
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Format("表示できません。\n{0}", ex.Message), "エラー《プレビュー》", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion

		#region キーダウンイベント
		private void FormJunbiInput_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Uses the same help number as the toolbar's "ヘルプ" tool.
			if (Keys.F1 == e.KeyCode)
				VelsaLia.ShowHelp.ShowPDFHelp(91);
		}
		#endregion

		#region IDisposable メソッド
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components stays null when the designer adds no components of its own.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows フォーム デザイナ 生成コード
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
			this.userControlDataList1.Size = new System.Drawing.Size(756, 601);
			// 
			// userControlFolderTree
			// 
			this.userControlFolderTree.Size = new System.Drawing.Size(223, 567);
			// 
			// FormJunbiInput
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(984, 664);
			this.IsStatusEditable = true;
			this.Name = "FormJunbiInput";
			this.Text = "翌年度準備処理－準備入力";
			this.Load += new System.EventHandler(this.FormJunbiInput_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormJunbiInput_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
