/*
 * Holds the layout, format, input rules and move targets of one input cell, and converts it to and
 * from a flat 26-item comma-separated line. ToString writes the items in a fixed order and Parse
 * reads them back by position, so the two methods must change together. CellConverter routes
 * designer string conversion through the same pair, so a cell stored as text in a .resx goes
 * through Parse when it is loaded. All fields are value types or strings, which makes the
 * memberwise copy in CloneCopy independent of the original.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace JalvaTia.Lambda.Controls
{
	/// <summary>
	/// 入力セル : 行(Row)の中の入力項目ひとつの位置・書式・移動先を表わします。
	/// </summary>
	/// <remarks>
	/// デザイナファイルは .resx から読み込みます。文字列表現は RowEditor の入力セル行と同じ
	/// カンマ区切り26項目です(CellConverter)。
	/// </remarks>
	[Serializable]
	[TypeConverter(typeof(CellConverter))]
	public class Cell
	{
		/// <summary>
		/// Every string field starts as empty, and the setters turn null into empty, so readers can
		/// compare with string.Empty without a null check.
		/// </summary>
		private string fieldName = string.Empty;
		private Point location;
		private Size size;
		private short maxInt;
		private short maxDec;
		/// <summary>
		/// A new cell is a right-aligned numeric input cell with one line, an IME left
		/// uncontrolled, edits allowed and a TextBox editor, unless the string form says otherwise.
		/// </summary>
		private ContentAlignment alignment = ContentAlignment.MiddleRight;
		private FieldAttribute attribute = FieldAttribute.入力;
		private ValueType valueType = ValueType.数値;
		private bool commaOff;
		private bool stringNum;
		private bool halfNum;
		private bool multiLine;
		private short maxLine = 1;
		private ImeMode imeMode = ImeMode.NoControl;
		private bool editable = true;
		private bool borderOff;
		private CellControl controlType = CellControl.TextBox;
		private string control = string.Empty;
		private string movePrev = string.Empty;
		private string moveNext = string.Empty;
		private string moveRight = string.Empty;
		private string moveLeft = string.Empty;
		private string moveUp = string.Empty;
		private string moveDown = string.Empty;

		/// <summary>フィールド名(DataManager のキー)</summary>
		public string FieldName { get { return fieldName; } set { fieldName = value ?? string.Empty; } }
		/// <summary>位置(単位座標)</summary>
		public Point Location { get { return location; } set { location = value; } }
		/// <summary>大きさ(単位座標)</summary>
		public Size Size { get { return size; } set { size = value; } }
		/// <summary>整数部桁数(文字列では文字数)</summary>
		public short MaxInt { get { return maxInt; } set { maxInt = value; } }
		/// <summary>小数部桁数</summary>
		public short MaxDec { get { return maxDec; } set { maxDec = value; } }
		/// <summary>表示位置</summary>
		public ContentAlignment Alignment { get { return alignment; } set { alignment = value; } }
		/// <summary>セルの既定属性</summary>
		public FieldAttribute Attribute { get { return attribute; } set { attribute = value; } }
		/// <summary>値の種類</summary>
		public ValueType ValueType { get { return valueType; } set { valueType = value; } }
		/// <summary>カンマ編集しない</summary>
		public bool CommaOff { get { return commaOff; } set { commaOff = value; } }
		/// <summary>数字だけの文字列</summary>
		public bool StringNum { get { return stringNum; } set { stringNum = value; } }
		/// <summary>半角のみ</summary>
		public bool HalfNum { get { return halfNum; } set { halfNum = value; } }
		/// <summary>複数行</summary>
		public bool MultiLine { get { return multiLine; } set { multiLine = value; } }
		/// <summary>最大行数</summary>
		public short MaxLine { get { return maxLine; } set { maxLine = value; } }
		/// <summary>IMEモード</summary>
		public ImeMode ImeMode { get { return imeMode; } set { imeMode = value; } }
		/// <summary>編集可能</summary>
		public bool Editable { get { return editable; } set { editable = value; } }
		/// <summary>枠線を描かない</summary>
		public bool BorderOff { get { return borderOff; } set { borderOff = value; } }
		/// <summary>入力コントロールの種類</summary>
		public CellControl ControlType { get { return controlType; } set { controlType = value; } }
		/// <summary>入力コントロールの名前</summary>
		public string Control { get { return control; } set { control = value ?? string.Empty; } }
		/// <summary>前へ移動する先のフィールド名</summary>
		public string MovePrev { get { return movePrev; } set { movePrev = value ?? string.Empty; } }
		/// <summary>次へ移動する先のフィールド名</summary>
		public string MoveNext { get { return moveNext; } set { moveNext = value ?? string.Empty; } }
		/// <summary>右へ移動する先のフィールド名</summary>
		public string MoveRight { get { return moveRight; } set { moveRight = value ?? string.Empty; } }
		/// <summary>左へ移動する先のフィールド名</summary>
		public string MoveLeft { get { return moveLeft; } set { moveLeft = value ?? string.Empty; } }
		/// <summary>上へ移動する先のフィールド名</summary>
		public string MoveUp { get { return moveUp; } set { moveUp = value ?? string.Empty; } }
		/// <summary>下へ移動する先のフィールド名</summary>
		public string MoveDown { get { return moveDown; } set { moveDown = value ?? string.Empty; } }

		/// <summary>
		/// 複製を作ります(明細の行ごとに位置をずらして使うため)。
		/// </summary>
		public Cell CloneCopy()
		{
			// A shallow copy is enough because every field is a value type or an immutable string,
			// so changing the copy's Location does not move the original.
			return (Cell)this.MemberwiseClone();
		}

		/// <summary>
		/// Returns the same copy as CloneCopy, typed as object.
		/// </summary>
		public object Clone()
		{
			return this.CloneCopy();
		}

		/// <summary>
		/// RowEditor の入力セル行と同じカンマ区切りの文字列にします。
		/// </summary>
		public override string ToString()
		{
			// Item order, from index 0 to 25: name, X, Y, width, height, MaxInt, MaxDec,
			// alignment, attribute, value type, four flags, MaxLine, IME mode, two flags, control
			// type, control name, then the six move targets. Enums are written as numbers and
			// flags as 1 or 0. A comma inside any string item would shift every later item.
			return string.Join(",", new string[] {
				fieldName, location.X.ToString(), location.Y.ToString(), size.Width.ToString(), size.Height.ToString(),
				maxInt.ToString(), maxDec.ToString(), ((short)alignment).ToString(), ((byte)attribute).ToString(),
				((short)valueType).ToString(), commaOff ? "1" : "0", stringNum ? "1" : "0", halfNum ? "1" : "0",
				multiLine ? "1" : "0", maxLine.ToString(), ((short)imeMode).ToString(), editable ? "1" : "0",
				borderOff ? "1" : "0", ((short)controlType).ToString(), control,
				movePrev, moveNext, moveRight, moveLeft, moveUp, moveDown });
		}

		/// <summary>
		/// ToString の文字列(RowEditor の入力セル行)からセルを作ります。
		/// </summary>
		public static Cell Parse(string text_)
		{
			// The split does not skip empty items, so a line ending in six empty move targets
			// still yields exactly 26 items.
			string[] texts = text_.Split(',');
			// Any other count is rejected, including a field name or move target that contains a
			// comma.
			if (texts.Length != 26)
			{
				throw new FormatException("Cell : 26 items expected : " + text_);
			}
			Cell cell = new Cell();
			cell.FieldName = texts[0].Trim();
			// Coordinates and numbers go through short.Parse, so text that is not a number throws
			// FormatException, and a value outside -32768..32767 throws OverflowException.
			cell.Location = new Point(short.Parse(texts[1].Trim()), short.Parse(texts[2].Trim()));
			cell.Size = new Size(short.Parse(texts[3].Trim()), short.Parse(texts[4].Trim()));
			cell.MaxInt = short.Parse(texts[5].Trim());
			cell.MaxDec = short.Parse(texts[6].Trim());
			// Enum values are cast from the number without a range check, so a number that has no
			// enum name is still accepted.
			cell.Alignment = (ContentAlignment)short.Parse(texts[7].Trim());
			cell.Attribute = (FieldAttribute)byte.Parse(texts[8].Trim());
			cell.ValueType = (ValueType)short.Parse(texts[9].Trim());
			// Any flag text other than exactly "0" after trimming, including an empty item,
			// becomes true.
			cell.CommaOff = texts[10].Trim() != "0";
			cell.StringNum = texts[11].Trim() != "0";
			cell.HalfNum = texts[12].Trim() != "0";
			cell.MultiLine = texts[13].Trim() != "0";
			cell.MaxLine = short.Parse(texts[14].Trim());
			cell.ImeMode = (ImeMode)short.Parse(texts[15].Trim());
			cell.Editable = texts[16].Trim() != "0";
			cell.BorderOff = texts[17].Trim() != "0";
			cell.ControlType = (CellControl)short.Parse(texts[18].Trim());
			cell.Control = texts[19].Trim();
			cell.MovePrev = texts[20].Trim();
			cell.MoveNext = texts[21].Trim();
			cell.MoveRight = texts[22].Trim();
			cell.MoveLeft = texts[23].Trim();
			cell.MoveUp = texts[24].Trim();
			cell.MoveDown = texts[25].Trim();
			return cell;
		}
	}

	/// <summary>
	/// Cell と文字列の変換(.resx にセルを文字列で持たせるため)。
	/// </summary>
	public class CellConverter : TypeConverter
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
				// Errors from Parse, such as a wrong item count, propagate to the caller.
				return Cell.Parse((string)value);
			}
			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is Cell)
			{
				return value.ToString();
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
