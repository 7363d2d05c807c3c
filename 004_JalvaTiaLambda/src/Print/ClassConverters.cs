/*
 * Lets a property grid show and edit the print definition's point, size, rectangle, colour and
 * repeat objects as one comma-separated string. CommaClassConverter does the string work.
 * ConvertTo joins the parts that a subclass returns from ToParts. ConvertFrom splits on commas,
 * trims each part and hands the array to FromParts, which builds a new object. Floats are written
 * and parsed with the invariant culture. PaperDstConverter instead limits a string property to a
 * fixed list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace JalvaTia.Lambda.Print
{
	/// <summary>
	/// 印刷定義のプロパティ（座標・サイズ・矩形・色・繰り返し）をプロパティグリッドで
	/// 「値,値,…」の文字列として表示・編集するための Converter の共通部分。
	/// </summary>
	public abstract class CommaClassConverter<T> : ExpandableObjectConverter where T : class
	{
		protected abstract string[] ToParts(T value_);
		protected abstract T FromParts(string[] parts_);

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(T))
			{
				return true;
			}
			return base.CanConvertTo(context, destinationType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			// Only a T value going to string is handled here. Anything else goes to
			// ExpandableObjectConverter, which also lets the grid expand the object into its
			// members.
			if (destinationType == typeof(string) && value is T)
			{
				return string.Join(",", ToParts((T)value));
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == typeof(string))
			{
				return true;
			}
			return base.CanConvertFrom(context, sourceType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string)
			{
				// Example: " 10.5 , 20" splits into "10.5" and "20" after trimming, and
				// PointFClassConverter turns these into X 10.5, Y 20.
				string[] parts = ((string)value).Split(',');
				for (int i = 0; i < parts.Length; i++)
				{
					parts[i] = parts[i].Trim();
				}
				return FromParts(parts);
			}
			return base.ConvertFrom(context, culture, value);
		}

		protected static string F(float value_)
		{
			// The invariant culture keeps the decimal separator a period, so a culture that writes
			// decimals with a comma cannot clash with the part separator.
			return value_.ToString(CultureInfo.InvariantCulture);
		}

		protected static float P(string value_)
		{
			// Text that is not a number throws FormatException; likewise, too few parts make
			// FromParts throw IndexOutOfRangeException.
			return float.Parse(value_, CultureInfo.InvariantCulture);
		}
	}

	/// <summary> 座標クラスConverter（"X,Y"） </summary>
	public class PointFClassConverter : CommaClassConverter<PointFClass>
	{
		protected override string[] ToParts(PointFClass value_)
		{
			return new string[] { F(value_.X), F(value_.Y) };
		}

		protected override PointFClass FromParts(string[] parts_)
		{
			PointFClass item = new PointFClass(0, 0);
			item.X座標 = P(parts_[0]);
			item.Y座標 = P(parts_[1]);
			return item;
		}
	}

	/// <summary> サイズクラスConverter（"横,縦"） </summary>
	public class SizeFClassConverter : CommaClassConverter<SizeFClass>
	{
		protected override string[] ToParts(SizeFClass value_)
		{
			return new string[] { F(value_.横), F(value_.縦) };
		}

		protected override SizeFClass FromParts(string[] parts_)
		{
			SizeFClass item = new SizeFClass(0, 0);
			item.横 = P(parts_[0]);
			item.縦 = P(parts_[1]);
			return item;
		}
	}

	/// <summary> 矩形クラスConverter（"X,Y,横幅,縦幅"） </summary>
	public class RectFClassConverter : CommaClassConverter<RectFClass>
	{
		protected override string[] ToParts(RectFClass value_)
		{
			return new string[] { F(value_.X), F(value_.Y), F(value_.Width), F(value_.Height) };
		}

		protected override RectFClass FromParts(string[] parts_)
		{
			RectFClass item = new RectFClass(0, 0, 0, 0);
			item.X座標 = P(parts_[0]);
			item.Y座標 = P(parts_[1]);
			item.横幅 = P(parts_[2]);
			item.縦幅 = P(parts_[3]);
			return item;
		}
	}

	/// <summary> 色クラスConverter（"R,G,B,透明度"） </summary>
	public class ColorClassConverter : CommaClassConverter<ColorClass>
	{
		protected override string[] ToParts(ColorClass value_)
		{
			// Only R, G and B of the colour are written; transparency comes from the separate 透明度
			// member.
			return new string[] { value_.色.R.ToString(), value_.色.G.ToString(), value_.色.B.ToString(), value_.透明度.ToString() };
		}

		protected override ColorClass FromParts(string[] parts_)
		{
			ColorClass item = new ColorClass();
			// Components outside 0 to 255 make Color.FromArgb throw. The fourth part is optional,
			// so "255,0,0" leaves transparency at whatever value ColorClass starts with.
			item.色 = Color.FromArgb(int.Parse(parts_[0]), int.Parse(parts_[1]), int.Parse(parts_[2]));
			if (parts_.Length > 3)
			{
				item.透明度 = int.Parse(parts_[3]);
			}
			return item;
		}
	}

	/// <summary> 繰り返しクラスConverter（"移動量横,移動量縦,数"） </summary>
	public class SerialClassConverter : CommaClassConverter<SerialClass>
	{
		protected override string[] ToParts(SerialClass value_)
		{
			return new string[] { F(value_.移動量横), F(value_.移動量縦), value_.数.ToString() };
		}

		protected override SerialClass FromParts(string[] parts_)
		{
			// The starting count of 1 is replaced by the third part.
			SerialClass item = new SerialClass(0, 0, 1);
			item.移動量横 = P(parts_[0]);
			item.移動量縦 = P(parts_[1]);
			item.数 = int.Parse(parts_[2]);
			return item;
		}
	}

	/// <summary> 領域内移動方向の選択肢（縦・横） </summary>
	public class PaperDstConverter : StringConverter
	{
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			return new StandardValuesCollection(new string[] { "縦", "横" });
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			// Exclusive standard values make the grid offer only 縦 and 横 in a drop-down, with no
			// free text.
			return true;
		}
	}
}
