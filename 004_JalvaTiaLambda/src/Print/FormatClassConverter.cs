/*
 * Lets a property grid show a FormatClass as one comma-separated line and rebuild it from edited
 * text. ConvertTo writes the five settings in the order that ConvertFrom reads them back.
 * ConvertFrom assigns through the property setters, so an object built there reports KeyinFormat
 * as true.
 */
namespace JalvaTia.Lambda.Print
{
	/// <summary> フォーマットクラスConverter </summary>
	[System.ComponentModel.TypeConverter(typeof(FormatClassConverter))]
	public class FormatClassConverter : System.ComponentModel.ExpandableObjectConverter
	{
		/// <summary> 変換先を確認 </summary>
		public override bool CanConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Type destinationType)
		{     // プロパティグリッドに表示をする際に呼ばれる
			if (destinationType == typeof(ColorClass))
			{          // Stringに変換可能なオブジェクトならtrue
				return true;
			}
			return base.CanConvertTo(context, destinationType);
		}

		/// <summary> 変換先がわかった時点で呼ばれる </summary>
		public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture,
			object value, System.Type destinationType)
		{
			if ((destinationType == typeof(string)) && (value is FormatClass))
			{       // Stringに変換可能ならプロパティグリッド上に同オブジェクトのプロパティが表示され、
				FormatClass item = (FormatClass)value;
				// The text shows all five fields, so a 文字列変換 setting is kept when
				// this text is converted back.
				return string.Format("{0},{1},{2},{3},{4}", item.固定桁数, item.小数以下桁数, item.ゼロ補完, item.切捨単位, item.文字列変換);
			}
			else
			{
				return base.ConvertTo(context, culture, value, destinationType);
			}

		}

		/// <summary> 変換元を確認 </summary>
		public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Type sourceType)
		{     // プロパティグリッドで編集した結果を反映する際に呼ばれる
			if (sourceType == typeof(System.String))
			{                 // Stringから変換可能ならtrue
				return true;
			}
			return base.CanConvertFrom(context, sourceType);
		}

		/// <summary> 実際に変換先を反映させる際に呼ばれる </summary>
		public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context,
			System.Globalization.CultureInfo culture, object value)
		{
			if (value is System.String)
			{
				// The limit of 5 keeps any further commas inside the fifth part, which then
				// matches no conversion name.
				string[] FormatClass_Ele = ((string)value).ToString().Split(new char[] { ',' }, 5);
				FormatClass item = new FormatClass();
				// int.Parse and bool.Parse throw on non-numeric or non-boolean text, and text with
				// fewer than four parts throws on the index; these exceptions are not caught here.
				item.固定桁数 = int.Parse(FormatClass_Ele[0]);
				item.小数以下桁数 = int.Parse(FormatClass_Ele[1]);
				item.ゼロ補完 = bool.Parse(FormatClass_Ele[2]);
				item.切捨単位 = int.Parse(FormatClass_Ele[3]);
				// A missing fifth part is read as an empty string and gives 無変換.
				switch (4 < FormatClass_Ele.Length ? FormatClass_Ele[4] : "")
				{
					case "ひらがな": item.文字列変換 = FormatClass.ConvertString.ひらがな; break;
					case "カタカナ": item.文字列変換 = FormatClass.ConvertString.カタカナ; break;
					case "全角": item.文字列変換 = FormatClass.ConvertString.全角; break;
					case "半角": item.文字列変換 = FormatClass.ConvertString.半角; break;
					case "カタカナ濁点別": item.文字列変換 = FormatClass.ConvertString.カタカナ濁点別; break;
					default: item.文字列変換 = FormatClass.ConvertString.無変換; break;
				}
				// FormatString stays empty here, because only the DrawCode constructor builds it.
				return item;
			}
			return (base.ConvertFrom(context, culture, value));
		}
	}
}
