/*
 * Looks up a bitmap by name in one of four DPI-specific resource sets, and estimates which
 * supported DPI step is nearest the horizontal DPI of this process's main window.
 */
using System;
using System.Diagnostics;
using System.Drawing;

namespace JalvaTia.VelsaLia {
	/// <summary>
	/// 画像リソースを置いておくユーティリティクラス
	/// </summary>
	public class ResourceUtility {
		
		/// <summary>
		/// サポートしているDPI
		/// </summary>
		private static readonly int[] SUPPORT_DPI = new int[]{96, 120, 144, 192};

		/// <summary>
		/// DPI対応のリソースファイルからBitmapを取得する
		/// </summary>
		/// <param name="name_">名前</param>
		/// <param name="dpi_">DPI（フォーム作成のものではない）</param>
		/// <returns>Bitmap</returns>
		public static Bitmap GetResourceBitmap(string name_, int dpi_) {
			// Any other value, including 96, uses the base resource set.
			switch (dpi_) {
			case 120:
				return (Bitmap)Properties.Resources120.ResourceManager.GetObject(name_);
			case 144:
				return (Bitmap)Properties.Resources144.ResourceManager.GetObject(name_);
			case 192:
				return (Bitmap)Properties.Resources192.ResourceManager.GetObject(name_);
			default:
				return (Bitmap)Properties.Resources.ResourceManager.GetObject(name_);
			}
		}

		/// <summary>
		/// 現在のアプリのDPI相当のものを取得する
		/// </summary>
		/// <returns></returns>
		public static int GetApproximateDPI() {
			Process current = Process.GetCurrentProcess();
			Graphics g = Graphics.FromHwnd(current.MainWindowHandle);
			float dpi = g.DpiX;

			int ret = SUPPORT_DPI[0];
			float diff = Math.Abs(dpi - SUPPORT_DPI[0]);
			for (int i = 1; i < SUPPORT_DPI.Length; i++) {
				float current_diff = Math.Abs(dpi - SUPPORT_DPI[i]);
				// The steps ascend, so a growing gap ends the search; 110 DPI gives gaps 14, 10,
				// then 34, returning 120, and a tie keeps the larger step.
				if (diff < current_diff) {
					break;
				}
				diff = current_diff;
				ret = SUPPORT_DPI[i];
			}
			return ret;
		}
	}
}
