using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// ラムダのフォームの基底クラス。プログラムの設定(ConfigManager)を持ちます。
	/// </summary>
	public class FormBase : Form
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormBase()
		{
		}

		/// <summary>プログラムの設定</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ConfigManager ConfigManager
		{
			get { return ConfigManager.GetInstance(); }
		}
	}
}
