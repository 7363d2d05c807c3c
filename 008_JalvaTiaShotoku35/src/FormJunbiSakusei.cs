/*
 * Shows a multi-select record list with check boxes, used to create preparation data. On load, two
 * exact-match details go on the "Base" system filter: X_JUNBI must match "準備" and
 * X_SHINKOKUKBNkubunCD is compared with two declaration-category numbers joined by "|". The "Open"
 * tool is enabled only while at least one row is selected, and this is rechecked after a folder is
 * chosen and after any grid cell update. Toolbar, F1, preview and disposal work as on the input
 * form but use help number 89.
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
	/// 翌年度準備処理－準備データ作成
	/// </summary>
	public class FormJunbiSakusei : JalvaTia.Lambda.FormOpenBase
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormJunbiSakusei()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			// Unlike the input form, the check column stays on so several rows can be picked for
			// creation.
			this.userControlDataList1.Check.IsUse = true;
			FormOpen.DataColumnInitialize(this.userControlDataList1, false);
			this.userControlDataList1.ultraGridDataList.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGridDataList_AfterCellUpdate);
			this.userControlFolderTree.AfterFolderSelected += new Lambda.UserControlFolderTree.AfterFolderSelectedHandler(this.userControlFolderTree_AfterFolderSelected);
		}

		/// <summary>
		/// Enables "Open" only when SelectDatas has one or more entries, so with none selected it
		/// is greyed out.
		/// </summary>
		private void userControlFolderTree_AfterFolderSelected(object sender)
		{
			this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = (this.userControlDataList1.SelectDatas.Count>0);
		}

		/// <summary>
		/// A cell edit such as ticking a check box can change the selection, so the same enable
		/// test is rerun.
		/// </summary>
		private void ultraGridDataList_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			userControlFolderTree_AfterFolderSelected(sender);
		}

		private void FormJunbiSakusei_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.userControlDataList1.MultiSelect   = true;
				this.userControlDataList1.PropertyPanelVisible = true;
				this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "準備データ作成(&O)";
				this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "準備データを作成します";
				JalvaTia.Lambda.FilterItem fItem=this.userControlDataList1.SystemFilter["Base"];
				Lambda.FilterDetail fDetail = new JalvaTia.Lambda.FilterDetail();
				fDetail.Enabled = true;
				fDetail.DataType = Lambda.FilterDataType.String;
				fDetail.FilterType = JalvaTia.Lambda.StringFilterType.次の値に一致する;
				fDetail.ITTagName = "X_JUNBI";
				fDetail.CheckString = "準備";
				fItem.FilterDetails.Add(fDetail);

				// A fresh FilterDetail is created rather than reusing the first, because the first
				// has already been added to the item.
				fDetail = new JalvaTia.Lambda.FilterDetail();
				fDetail.Enabled = true;
				fDetail.DataType = Lambda.FilterDataType.String;
				fDetail.FilterType = JalvaTia.Lambda.StringFilterType.次の値に一致する;
				fDetail.ITTagName = "X_SHINKOKUKBNkubunCD";
				// If the two category numbers were 3 and 4, CheckString would be "3|4".
				fDetail.CheckString = Lambda.LambdaMainProperty.ShinkokuKubunNo(Lambda.ShinkokuKubunCD.ShotokuAssessmentKazei).ToString() + "|" +
									   Lambda.LambdaMainProperty.ShinkokuKubunNo(Lambda.ShinkokuKubunCD.ShotokuAssessmentKazeiNashi).ToString();
				fItem.FilterDetails.Add(fDetail);

				// Selecting only after both details are added makes the filter apply with both
				// conditions.
				this.userControlDataList1.SystemFilter.Select(fItem);
			}
			catch
			{
			}
		}

		#region ツールバーのクリックイベント
		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "Search":	//探す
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
					VelsaLia.ShowHelp.ShowPDFHelp(89);
					return;
			}
		}
		#endregion

		#region プレビューメソッド
		protected override void DataListPreview(DataSet _dataSet)
		{
			try
			{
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
		private void FormJunbiSakusei_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (Keys.F1 == e.KeyCode)
				VelsaLia.ShowHelp.ShowPDFHelp(89);
		}
		#endregion

		#region IDisposable メソッド
		/// <summary>
		/// The base Dispose is always called last, whether or not disposing is true.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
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
			this.userControlDataList1.MultiSelect = true;
			this.userControlDataList1.Size = new System.Drawing.Size(756, 602);
			// 
			// FormJunbiSakusei
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.ClientSize = new System.Drawing.Size(984, 663);
			this.Name = "FormJunbiSakusei";
			this.Text = "翌年度準備処理－準備データ作成";
			this.Load += new System.EventHandler(this.FormJunbiSakusei_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormJunbiSakusei_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
