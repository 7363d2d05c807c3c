/*
 * Provides a DataGridView check-box cell that can be greyed out or hidden cell by cell, plus a
 * column whose template uses it. Each property setter recomputes ReadOnly, so the cell accepts
 * input only while both flags are true. Clone copies both flags so cells made from the template
 * keep them. Paint uses the normal drawing only when both flags are true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace JalvaTia.Lambda.Print
{
	/// <summary>
	/// 使えない・見せないを行ごとに指定できるチェックボックスのセルです（白紙印刷の帳票一覧で使います）。
	/// EnabledCell が false のセルは灰色で描かれて入力を受け付けず、VisibleCell が false のセルは何も描きません。
	/// </summary>
	public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
	{
		private bool enabledCell = true;
		private bool visibleCell = true;

		/// <summary>チェックできるとき true</summary>
		public bool EnabledCell
		{
			get { return enabledCell; }
			// ReadOnly depends on both flags, so setting one of them to true still leaves the cell
			// read-only while the other is false.
			set { enabledCell = value; this.ReadOnly = !(value && visibleCell); }
		}

		/// <summary>表示するとき true</summary>
		public bool VisibleCell
		{
			get { return visibleCell; }
			set { visibleCell = value; this.ReadOnly = !(value && enabledCell); }
		}

		public override object Clone()
		{
			// The two private fields are copied by hand here. Without this, cloned cells would
			// start enabled and visible again.
			DataGridViewDisableCheckBoxCell cell = (DataGridViewDisableCheckBoxCell)base.Clone();
			cell.enabledCell = this.enabledCell;
			cell.visibleCell = this.visibleCell;
			return cell;
		}

		protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
			DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
			DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
		{
			if (visibleCell && enabledCell)
			{
				base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText,
					cellStyle, advancedBorderStyle, paintParts);
				return;
			}
			// 背景と罫線だけ描き、使えないセルは灰色のチェックボックスを添えます。
			base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText,
				cellStyle, advancedBorderStyle, paintParts & ~(DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ContentBackground));
			// The paint call above masked out the content parts, so only background, border and
			// selection are drawn. A hidden cell stops there.
			if (visibleCell)
			{
				Size size = CheckBoxRenderer.GetGlyphSize(graphics, CheckBoxState.UncheckedDisabled);
				// The glyph is centred with integer division. For a 60×22 cell and a 13×13 glyph,
				// it sits 23 pixels in and 4 pixels down from the cell's corner.
				Point p = new Point(cellBounds.X + (cellBounds.Width - size.Width) / 2, cellBounds.Y + (cellBounds.Height - size.Height) / 2);
				// A null or non-bool value draws as unchecked.
				bool isChecked = value is bool && (bool)value;
				CheckBoxRenderer.DrawCheckBox(graphics, p, isChecked ? CheckBoxState.CheckedDisabled : CheckBoxState.UncheckedDisabled);
			}
		}
	}

	/// <summary>
	/// DataGridViewDisableCheckBoxCell の列です。
	/// </summary>
	public class DataGridViewDisableCheckBoxColumn : DataGridViewCheckBoxColumn
	{
		public DataGridViewDisableCheckBoxColumn()
		{
			this.CellTemplate = new DataGridViewDisableCheckBoxCell();
		}
	}
}
