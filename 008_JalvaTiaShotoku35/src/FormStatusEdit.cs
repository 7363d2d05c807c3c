/*
 * A list form that relies on its base form for the data list: the constructor builds the toolbar
 * and sets up the list columns. Toolbar clicks open the search or option dialog through base
 * helpers, and the list preview is printed with PrintShotoku, with any failure shown in an error
 * message box.
 */
using Infragistics.Shared;
using Infragistics.Win.UltraWinToolbars;
using JalvaTia.Lambda;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace JalvaTia.Shotoku35
{
	public class FormStatusEdit : JalvaTia.Lambda.FormStatusEditBase
	{
		private IContainer components;
		
		public FormStatusEdit()
		{
			this.InitializeComponent();
			FormOpen.DataColumnInitialize(this.userControlDataList1, true);
		}

		/// <summary>
		/// Keys other than "Search" and "Option" return without doing anything. Each dialog is
		/// disposed by its using block once the base helper returns, including on the early return.
		/// </summary>
		private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			string text = e.Tool.Key;
			if (!(text == "Search"))
			{
				if (!(text == "Option"))
				{
					return;
				}
				using (FormOptionSetting formOptionSetting = new FormOptionSetting())
				{
					base.OptionFormShowProc(formOptionSetting);
					return;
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
			this.userControlDataList1.Size = new System.Drawing.Size(756, 602);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			base.ClientSize = new System.Drawing.Size(984, 663);
			base.Name = "FormStatusEdit";
			((ISupportInitialize)this.ultraToolbarsManager1).EndInit();
			base.ResumeLayout(false);
		}
	}
}
