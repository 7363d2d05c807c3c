/*
 * A panel whose drawing is done entirely by whoever handles DrawCursor, after the base paint.
 */
using System;
using System.Windows.Forms;

namespace JalvaTia.Lambda.Controls
{
	/// <summary>
	/// 明細リスト(RowList)の行・列カーソルを描く帯。描画は DrawCursor に任せます。
	/// </summary>
	public class CursorPanel : Panel
	{
		public delegate void InvokeDrawCursor(object sender, PaintEventArgs e);

		/// <summary>カーソルを描く時</summary>
		public event InvokeDrawCursor DrawCursor;

		public CursorPanel()
		{
			// User paint with double buffering, and a full redraw on resize, so the handler
			// redraws the whole strip on each paint.
			this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (this.DrawCursor != null)
			{
				this.DrawCursor(this, e);
			}
		}
	}
}
