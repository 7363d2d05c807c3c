/*
 * Converts a PenClass to and from the text a property grid shows: a style label, a comma, and the
 * width with an optional size label. ConvertTo writes the Japanese style label. ConvertFrom
 * accepts either that label or the DashStyle name, then rebuilds the pen through its constructor.
 */
namespace JalvaTia.Lambda.Print
{
	/// <summary> ペンクラスConverter </summary>
	[System.ComponentModel.TypeConverter(typeof(PenClassConverter))]
	public class PenClassConverter : System.ComponentModel.ExpandableObjectConverter
	{
		/// <summary> 変換先を確認 </summary>
		public override bool CanConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Type destinationType)
		{     // プロパティグリッドに表示をする際に呼ばれる
			if (destinationType == typeof(PenClass))
			{          // Stringに変換可能なオブジェクトならtrue
				return true;
			}
			return base.CanConvertTo(context, destinationType);
		}

		/// <summary> 変換先がわかった時点で呼ばれる </summary>
		public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture,
			object value, System.Type destinationType)
		{
			if ((destinationType == typeof(string)) && (value is PenClass))
			{       // Stringに変換可能ならプロパティグリッド上に同オブジェクトのプロパティが表示され、
				PenClass item = (PenClass)value;
				string ret = "";
				// 線種 never returns Custom; Solid and any style not listed fall to the default
				// label 実線.
				switch (item.線種)
				{
					case System.Drawing.Drawing2D.DashStyle.Dot:
						ret = "点線,";
						break;
					case System.Drawing.Drawing2D.DashStyle.Dash:
						ret = "破線,";
						break;
					case System.Drawing.Drawing2D.DashStyle.DashDot:
						ret = "－･,";
						break;
					case System.Drawing.Drawing2D.DashStyle.DashDotDot:
						ret = "－‥,";
						break;
					default:
						ret = "実線,";
						break;
				}
				ret += item.太さ.ToString();
				// The width times ten, truncated to an int, picks the label. A solid pen of width
				// 0.5 gives 5 and "実線,0.5(中太)"; a width such as 0.2 gives 2 and gets no label.
				switch ((int)(item.太さ * 10))
				{
					case 0: ret += "(超極細)"; break;
					case 1: ret += "(極細)"; break;
					case 3: ret += "(細)"; break;
					case 5: ret += "(中太)"; break;
					case 7: ret += "(太)"; break;
					case 10: ret += "(中太)"; break;
					case 15: ret += "(極太)"; break;
					case 20: ret += "(超極太)"; break;
				}
				return ret;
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
				// The limit of 2 keeps everything after the first comma as the width text.
				string[] Pen_Ele = ((string)value).ToString().Split(new char[] { ',' }, 2);
				System.Drawing.Drawing2D.DashStyle stl;
				switch (Pen_Ele[0])
				{
					case "破線":
					case "Dash":
						stl = System.Drawing.Drawing2D.DashStyle.Dash;
						break;
					case "点線":
					case "Dot":
						stl = System.Drawing.Drawing2D.DashStyle.Dot;
						break;
					case "－･":
					case "DashDot":
						stl = System.Drawing.Drawing2D.DashStyle.DashDot;
						break;
					case "－‥":
					case "DashDotDot":
						stl = System.Drawing.Drawing2D.DashStyle.DashDotDot;
						break;
					case "Custom":
						stl = System.Drawing.Drawing2D.DashStyle.Custom;
						break;
					default:
						stl = System.Drawing.Drawing2D.DashStyle.Solid;
						break;
				}
				// Taking the text before "(" drops the size label. float.Parse uses the current
				// culture and throws on non-numeric text, and text without a comma throws on the
				// index. The constructor leaves both Keyin flags false.
				PenClass item = new PenClass(stl, float.Parse(Pen_Ele[1].Split('(')[0]));
				return item;
			}
			return (base.ConvertFrom(context, culture, value));
		}
	}
}
