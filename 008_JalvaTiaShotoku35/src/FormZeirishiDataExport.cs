/*
 * Sets up the base export form for this program. The constructor fixes the link version, the
 * chosen folder is saved into the shared ShotokuSetting configuration, and the help button opens
 * PDF help.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
	public class FormZeirishiDataExport : Lambda.ZeirishiTyohyo.FormZeirishiDataExportBase
	{
		private IContainer components = null;
        //税理士連動バージョンは、１．０固定
		public FormZeirishiDataExport()
		{
			InitializeComponent();
			zeirishiRendoVersion = 1.0m;
		}

		protected override void SetConfigDirectory()
		{
			// Writes to the object returned by ConfigManager.GetInstance(), so the chosen
			// FolderPath is seen by any other code that reads ZeirishiTyohyoDirectory through it.
			ConfigManager.GetInstance().Setting.ShotokuSetting.ZeirishiTyohyoDirectory = this.FolderPath;
		}
		protected override void buttonHelp_Click(object sender, EventArgs e)
		{
			ShowHelp.ShowPDFHelp(0);
		}

		#region Component Designer generated code
		/// <summary> 
		/// 使用されているリソースに対してクリーンアップを実行します。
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

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
