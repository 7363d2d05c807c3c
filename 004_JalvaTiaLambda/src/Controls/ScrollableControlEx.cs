/*
 * A panel that scrolls its content but can refuse the automatic jump to a focused child. While the
 * mode field is None, which is its default, ScrollToControl returns the current position.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda.Controls
{
	/// <summary>
	/// 自動スクロールを止められるスクロール領域。
	/// AutoScrollMode が None の間は、子コントロールにフォーカスが移っても表示位置を動かしません。
	/// </summary>
	public class ScrollableControlEx : Panel
	{
		private AutoScrollMode autoScrollMode = AutoScrollMode.None;

		public ScrollableControlEx()
		{
			this.AutoScroll = true;
		}

		/// <summary>自動スクロールの方法</summary>
		public AutoScrollMode AutoScrollMode
		{
			get { return autoScrollMode; }
			set { autoScrollMode = value; }
		}

		/// <summary>
		/// フォーカスを得た子コントロールへのスクロールは AutoScrollMode が Both の時だけ行います。
		/// </summary>
		protected override Point ScrollToControl(Control activeControl)
		{
			if (autoScrollMode == AutoScrollMode.None)
			{
				// Returning the current DisplayRectangle location leaves the scroll offset
				// unchanged.
				return this.DisplayRectangle.Location;
			}
			return base.ScrollToControl(activeControl);
		}
	}
}
