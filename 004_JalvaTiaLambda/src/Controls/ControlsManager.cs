/*
 * Holds the screen DPI in one process-wide instance and derives the factor that turns cell unit
 * coordinates into pixels, DPI divided by 96. For example, 120 DPI gives 1.25 both horizontally
 * and vertically.
 */
using System;

namespace JalvaTia.Lambda.Controls
{
	/// <summary>
	/// 入力コントロール共通の表示情報(画面の DPI と、セルの単位座標から画素への倍率)を管理します。
	/// </summary>
	public class ControlsManager
	{
		/// <summary>基準の DPI</summary>
		public const float BASE_DPI = 96f;

		private static ControlsManager controlsManager = new ControlsManager();

		private float dpi = BASE_DPI;

		private ControlsManager()
		{
		}

		public static ControlsManager GetInstance()
		{
			return controlsManager;
		}

		/// <summary>画面の DPI(FormMDIBase.ControlScroll が設定します)</summary>
		public float DPI
		{
			get { return this.dpi; }
			// Zero or a negative DPI falls back to 96, which keeps both factors positive.
			set { this.dpi = value > 0f ? value : BASE_DPI; }
		}

		/// <summary>横方向の倍率(DPI / 96)</summary>
		public float AdjustmentWidth
		{
			get { return this.dpi / BASE_DPI; }
		}

		/// <summary>縦方向の倍率(DPI / 96)</summary>
		public float AdjustmentHeight
		{
			get { return this.dpi / BASE_DPI; }
		}

		/// <summary>
		/// 相続の行定義ファイル(UTF-8 以外)から読んだ行の文字を変換します。
		/// 文字コードの変換は読込時に済んでいるので、ここでは行をそのまま返します。
		/// </summary>
		public string SozokuTokusyuMojiChange(string line_)
		{
			// Returns the line unchanged.
			return line_;
		}
	}
}
