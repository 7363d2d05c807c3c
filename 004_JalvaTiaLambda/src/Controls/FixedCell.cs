/*
 * Holds the position, style, colours and text of one fixed cell, such as a label or a ruled box,
 * and converts it to and from a comma-separated line. The first 11 items are numbers and flags
 * read by position. Everything after them is the display text, so a text that contains commas
 * survives the round trip through ToString and Parse. FixedCellConverter uses this pair for
 * designer string conversion, so a fixed cell stored as text in a .resx is rebuilt by Parse.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace JalvaTia.Lambda.Controls
{
	/// <summary>
	/// 固定セル : 行(Row)の中の見出し・罫線など入力のない項目を表わします。
	/// </summary>
	/// <remarks>
	/// 文字列表現は RowEditor の固定セル行と同じカンマ区切りで、12項目目以降が表示文字列です
	/// (FixedCellConverter)。
	/// </remarks>
	[Serializable]
	[TypeConverter(typeof(FixedCellConverter))]
	public class FixedCell
	{
		private Point location;
		private Size size;
		/// <summary>
		/// A new fixed cell is left-aligned black text on LightGray, with no even spacing, no slash
		/// and a border.
		/// </summary>
		private ContentAlignment alignment = ContentAlignment.MiddleLeft;
		private Evenness evenness = Evenness.なし;
		private bool wordWrap;
		private CrossBorderStyle slash = CrossBorderStyle.なし;
		private bool borderOff;
		private LaColorIndex foreColor = LaColorIndex.Black;
		private LaColorIndex backColor = LaColorIndex.LightGray;
		private string text = string.Empty;

		/// <summary>位置(単位座標)</summary>
		public Point Location { get { return location; } set { location = value; } }
		/// <summary>大きさ(単位座標)</summary>
		public Size Size { get { return size; } set { size = value; } }
		/// <summary>表示位置</summary>
		public ContentAlignment Alignment { get { return alignment; } set { alignment = value; } }
		/// <summary>均等割</summary>
		public Evenness Evenness { get { return evenness; } set { evenness = value; } }
		/// <summary>折り返し</summary>
		public bool WordWrap { get { return wordWrap; } set { wordWrap = value; } }
		/// <summary>斜線・横線</summary>
		public CrossBorderStyle Slash { get { return slash; } set { slash = value; } }
		/// <summary>枠線を描かない</summary>
		public bool BorderOff { get { return borderOff; } set { borderOff = value; } }
		/// <summary>文字色</summary>
		public LaColorIndex ForeColor { get { return foreColor; } set { foreColor = value; } }
		/// <summary>背景色</summary>
		public LaColorIndex BackColor { get { return backColor; } set { backColor = value; } }
		/// <summary>表示文字列</summary>
		public string Text { get { return text; } set { text = value ?? string.Empty; } }

		/// <summary>
		/// 複製を作ります。
		/// </summary>
		public FixedCell CloneCopy()
		{
			// Every field is a value type or a string, so the copy does not share mutable state
			// with the original.
			return (FixedCell)this.MemberwiseClone();
		}

		/// <summary>
		/// RowEditor の固定セル行と同じカンマ区切りの文字列にします。
		/// </summary>
		public override string ToString()
		{
			// Text is written last and without escaping; any commas it contains become extra
			// items, which Parse joins again.
			return string.Join(",", new string[] {
				location.X.ToString(), location.Y.ToString(), size.Width.ToString(), size.Height.ToString(),
				((short)alignment).ToString(), ((short)evenness).ToString(), wordWrap ? "1" : "0",
				((short)slash).ToString(), borderOff ? "1" : "0", ((short)foreColor).ToString(),
				((short)backColor).ToString(), text });
		}

		/// <summary>
		/// ToString の文字列(RowEditor の固定セル行)から固定セルを作ります。
		/// </summary>
		public static FixedCell Parse(string text_)
		{
			// Empty items are kept, so a line ending in a comma still counts its trailing empty
			// item.
			string[] texts = text_.Split(',');
			// At least 12 items are required; more are allowed, because they belong to the text.
			if (texts.Length < 12)
			{
				throw new FormatException("FixedCell : 12 items expected : " + text_);
			}
			FixedCell fixedCell = new FixedCell();
			// The numeric items use short.Parse, so non-numeric or out-of-range text throws
			// FormatException or OverflowException. Enum numbers are cast without a range check.
			fixedCell.Location = new Point(short.Parse(texts[0].Trim()), short.Parse(texts[1].Trim()));
			fixedCell.Size = new Size(short.Parse(texts[2].Trim()), short.Parse(texts[3].Trim()));
			fixedCell.Alignment = (ContentAlignment)short.Parse(texts[4].Trim());
			fixedCell.Evenness = (Evenness)short.Parse(texts[5].Trim());
			fixedCell.WordWrap = texts[6].Trim() != "0";
			fixedCell.Slash = (CrossBorderStyle)short.Parse(texts[7].Trim());
			fixedCell.BorderOff = texts[8].Trim() != "0";
			fixedCell.ForeColor = (LaColorIndex)short.Parse(texts[9].Trim());
			fixedCell.BackColor = (LaColorIndex)short.Parse(texts[10].Trim());
			// 文字列にカンマが入れられるように、12項目目以降をつなぐ
			fixedCell.Text = string.Join(",", texts, 11, texts.Length - 11);
			return fixedCell;
		}
	}

	/// <summary>
	/// FixedCell と文字列の変換(.resx に固定セルを文字列で持たせるため)。
	/// </summary>
	public class FixedCellConverter : TypeConverter
	{
		/// <summary>
		/// Only strings are added to the base conversions, in both directions.
		/// </summary>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string)
			{
				// Errors from Parse, such as too few items, propagate to the caller.
				return FixedCell.Parse((string)value);
			}
			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is FixedCell)
			{
				return value.ToString();
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
