using System;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// ラムダのダイアログの基底クラス。枠は固定で、最大化・最小化・タスクバー表示はしません。
	/// </summary>
	public class FormDialogBase : FormBase
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormDialogBase()
		{
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
