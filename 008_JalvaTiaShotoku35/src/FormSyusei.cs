/*
 * A list form that lets the user check several rows and then use the Open tool, which is
 * recaptioned on load. On load it also narrows the list through the "Base" system filter to rows
 * whose X_JUNBI value starts with "準備". Folder-selection and cell-update events both run one rule
 * that enables Open only while at least one row is selected. Search, option, help and preview work
 * as in the other list forms, and help also opens on F1.
 */
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace JalvaTia.Shotoku35
{
	public class FormSyusei : FormOpenBase
	{
		private IContainer components;
		
		public FormSyusei()
		{
			this.InitializeComponent();
			
			// Check is switched on before DataColumnInitialize runs. The two handlers attached
			// below make every later folder change or cell edit check again whether Open can be
			// used.
			this.userControlDataList1.Check.IsUse = true;
			FormOpen.DataColumnInitialize(this.userControlDataList1, false);
			this.userControlDataList1.ultraGridDataList.AfterCellUpdate += new CellEventHandler(this.ultraGridDataList_AfterCellUpdate);
			this.userControlFolderTree.AfterFolderSelected += new UserControlFolderTree.AfterFolderSelectedHandler(this.userControlFolderTree_AfterFolderSelected);

		}

		/// <summary>
		/// Enables Open only when SelectDatas has entries: a count of 0 disables it and a count of
		/// 2 enables it. The sender argument is not used.
		/// </summary>
		private void userControlFolderTree_AfterFolderSelected(object sender)
		{
			this.ultraToolbarsManager1.Tools["Open"].SharedProps.Enabled = (this.userControlDataList1.SelectDatas.Count > 0);
		}

		/// <summary>
		/// Reuses the folder handler, so any grid cell edit re-runs the same enable rule for Open.
		/// </summary>
		private void ultraGridDataList_AfterCellUpdate(object sender, CellEventArgs e)
		{
			this.userControlFolderTree_AfterFolderSelected(sender);
		}

		private void FormSyusei_Load(object sender, EventArgs e)
		{
			try
			{
				this.userControlDataList1.MultiSelect = true;
				this.userControlDataList1.PropertyPanelVisible = true;

				this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "修正申告データ作成(&O)";
				this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "修正申告データを作成します";

				// The new detail is appended to the existing "Base" filter item, and the item is
				// then selected so the list applies the added starts-with condition.
				FilterItem filterItem = this.userControlDataList1.SystemFilter["Base"];
				FilterDetail filterDetail = new FilterDetail();
				filterDetail.Enabled = true;
				filterDetail.DataType = FilterDataType.String;
				filterDetail.FilterType = StringFilterType.次の値で始まる;
				filterDetail.ITTagName = "X_JUNBI";
				filterDetail.CheckString = "準備";
				filterItem.FilterDetails.Add(filterDetail);
				this.userControlDataList1.SystemFilter.Select(filterItem);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Unknown keys return without action. "ヘルプ" opens the same PDF help page that F1 opens in
		/// the key handler.
		/// </summary>
		private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			string text = e.Tool.Key;
			if (!(text == "Search"))
			{
				if (!(text == "Option"))
				{
					if (text == "ヘルプ")
					{
						ShowHelp.ShowPDFHelp(87);
						return;
					}
					return;
				}
				else
				{
					using (FormOptionSetting formOptionSetting = new FormOptionSetting())
					{
						base.OptionFormShowProc(formOptionSetting);
						return;
					}
				}
			}
			using (FormSearch formSearch = new FormSearch())
			{
				base.SearchFormShowProc(formSearch);
			}
		}

		protected override void DataListPreview(DataSet _dataSet)
		{
			try
			{
				new PrintShotoku(_dataSet, base.MessageMan).Preview("DATLST", -1);
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Format("表示できません。\n{0}", ex.Message), "エラー《プレビュー》", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void FormSyusei_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1)
			{
				ShowHelp.ShowPDFHelp(87);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			((ISupportInitialize)this.ultraToolbarsManager1).BeginInit();
			base.SuspendLayout();
			this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
			this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			this.ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			this.userControlDataList1.MultiSelect = true;
			this.userControlDataList1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 9);
			this.userControlDataList1.Size = new System.Drawing.Size(756, 602);
			this.userControlFolderTree.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			base.ClientSize = new System.Drawing.Size(984, 663);
			base.Margin = new System.Windows.Forms.Padding(3, 12, 3, 12);
			base.Name = "FormSyusei";
			this.Text = "修正申告データ作成";
			this.Load += new EventHandler(this.FormSyusei_Load);
			this.KeyDown += new KeyEventHandler(this.FormSyusei_KeyDown);
			((ISupportInitialize)this.ultraToolbarsManager1).EndInit();
			base.ResumeLayout(false);
		}
	}
}
