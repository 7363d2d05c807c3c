/*
 * Shows the data list set up for deletion: files can be deleted, folders created and the trash box
 * used, with check boxes and multi-select, and the Open tool hidden.
 */
using System;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// データの削除画面。データ一覧（FormOpenBase）を、開くボタンなしで、データとフォルダの削除・ごみ箱を使える形で表示します。
	/// </summary>
	public class FormDeleteBase : FormOpenBase
	{
		public FormDeleteBase()
		{
			this.SuspendLayout();
			this.CanFileDelete = true;
			this.CanFolderCreate = true;
			this.IsTrashBoxVisible = true;
			this.IsAllDataShow = true;
			this.userControlDataList1.Check.IsUse = true;
			this.userControlDataList1.MultiSelect = true;
			// 削除画面ではデータを開きません
			this.ultraToolbarsManager1.Tools["Open"].SharedProps.Visible = false;
			this.Name = "FormDeleteBase";
			this.Text = "データの削除";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Runs before the saved size is restored, so the minimum size is adjusted first.
		/// </summary>
		protected override void BeforeLoadFormSetting()
		{
			base.BeforeLoadFormSetting();
			Utility.FormMinimumSizeChange(this);
		}
	}
}
