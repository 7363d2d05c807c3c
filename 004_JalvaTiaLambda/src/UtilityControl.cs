using System;
using System.Drawing;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// 画面（コントロール）まわりの共通処理です。
	/// </summary>
	public static class UtilityControl
	{
		/// <summary>
		/// 画面の拡大率を DPI で返します（100 % = 96、125 % = 120）。
		/// </summary>
		public static float GetExtendDPI()
		{
			try
			{
				using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
				{
					return g.DpiX;
				}
			}
			catch (Exception)
			{
				// 画面のない環境では標準の 96 とします
				return 96f;
			}
		}
	}
}
