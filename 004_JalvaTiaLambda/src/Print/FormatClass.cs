/*
 * Holds the output-format settings of a print item (fixed width, decimal places, zero fill,
 * truncation unit and character conversion) and turns them into a composite format string for
 * string.Format. It can be built from comma-separated text, optionally with a DrawCode from which
 * the format string is derived. ToString writes the five values back as quoted text. The property
 * setters mark the object as entered through KeyinFormat, while the string constructors fill the
 * fields directly and leave that flag false.
 */
namespace JalvaTia.Lambda.Print
{
	/// <summary> 文字列の整形方法を指定するクラス </summary>
	/// <remarks>
	/// 出力形式の変換用
	/// 新規で項目を追加する場合
	///		Lambda.cs 内の以下も更新する必要あり
	///			・ListConstructor()
	/// </remarks>
	/// <history>
	/// <para>[V2.1.6.0]2013/02/04 文字列変換機能追加。</para>
	/// </history>
	[System.ComponentModel.TypeConverter(typeof(FormatClassConverter))]
	public class FormatClass
	{
		public enum ConvertString { 無変換, ひらがな, カタカナ, 全角, 半角, カタカナ濁点別 }

		bool _keyinFormat = false;
		int _Fix = 0;
		int _Decimal = 0;               //小数桁数。
		bool _Zero = false;             //数値等が入力文字数に満たない場合の埋め処理。True:"0", False:" "
		int _Cut = 0;
		ConvertString _Kana = ConvertString.無変換;
		/// <summary>
		/// Composite format string; only the DrawCode constructor sets it, so the other
		/// constructors leave it empty.
		/// </summary>
		string _FormatString = "";

		#region "属性分"
		[System.ComponentModel.Browsable(false)]
		public FormatClass()
		{ }

		/// <summary> 文字列をフォーマットクラスに変換し、自動で各変数へ代入します </summary>
		[System.ComponentModel.Browsable(false)]
		public FormatClass(string str_) : this()
		{
			string[] FormatClass_Ele = str_.Split(new char[] { ',' });
			// TryParse writes 0 into the field on failure, so a missing or non-numeric part gives
			// 0; parts after the fifth are ignored.
			if (0 < FormatClass_Ele.Length) { _Fix = int.TryParse(FormatClass_Ele[0], out _Fix) ? _Fix : 0; }
			if (1 < FormatClass_Ele.Length) { _Decimal = int.TryParse(FormatClass_Ele[1], out _Decimal) ? _Decimal : 0; }
			if (2 < FormatClass_Ele.Length) { _Zero = bool.TryParse(FormatClass_Ele[2], out _Zero) ? _Zero : false; }
			if (3 < FormatClass_Ele.Length) { _Cut = int.TryParse(FormatClass_Ele[3], out _Cut) ? _Cut : 0; }
			// The fifth part must match a ConvertString name exactly; any other text, including
			// 無変換 itself, gives 無変換.
			if (4 < FormatClass_Ele.Length)
			{
				switch (FormatClass_Ele[4])
				{
					case "ひらがな": _Kana = ConvertString.ひらがな; break;
					case "カタカナ": _Kana = ConvertString.カタカナ; break;
					case "全角": _Kana = ConvertString.全角; break;
					case "半角": _Kana = ConvertString.半角; break;
					case "カタカナ濁点別": _Kana = ConvertString.カタカナ濁点別; break;
					default: _Kana = ConvertString.無変換; break;
				}
			}
		}

		/// <summary> 文字列とDrawCodeから、固定桁数などを自動設定しフォーマットクラスを生成します。 </summary>
		[System.ComponentModel.Browsable(false)]
		public FormatClass(string str_, DrawCode code_) : this(str_)
		{
			// Pass-through format, kept for any DrawCode not listed below.
			_FormatString = "{0}";
			string format_str = "";
			switch (code_)
			{
				case DrawCode.文字列:
				case DrawCode.マイナンバー:
					// A fixed width of 8 gives "{0,8}", which right-aligns the text in 8
					// characters; 0 or less leaves "{0}".
					if (0 < 固定桁数)
					{ _FormatString = "{0," + 固定桁数.ToString() + "}"; }
					break;
				case DrawCode.金額:
					// A value of 99 or more turns formatting off. Below 99 it must not be
					// negative, because new string throws on a negative count. A value of 2 gives
					// "{0:#,##0.00}".
					if (小数以下桁数 < 99)
					{
						format_str = "." + new string('0', 小数以下桁数);
						_FormatString = "{0:#,##0" + format_str + "}";
					}
					else _FormatString = "{0}";
					break;
				case DrawCode.数値:
					// 小数点以下桁数が99以上なら書式指定なし
					if (小数以下桁数 < 99) { format_str = string.Format(":f{0}", 小数以下桁数); }
					else break;

					// The width goes before the precision: 固定桁数 10 and 小数以下桁数 2 give "{0,10:f2}".
					if (0 < 固定桁数)
					{ format_str = string.Format(",{0}", 固定桁数) + format_str; }

					if (0 < format_str.Length)
					{ _FormatString = "{0" + format_str + "}"; }
					break;
			}
		}

		/// <summary> フォーマットクラスの各項目を文字列化 </summary>
		/// <remarks>
		///		すべての要素が初期値(文字列変換｢無変換｣)ならば""を返す
		///		要素が初期化などされていなくても、0を出力する
		/// </remarks>
		[System.ComponentModel.Browsable(false)]
		public override string ToString()
		{
			// 文字変換
			string kana = _Kana.Equals(ConvertString.無変換) ? string.Empty : _Kana.ToString();

			// A 切捨単位 of 0 or 1 counts as unset here, the same as the other values at their
			// defaults.
			if ((0 < _Fix || 0 < _Decimal || _Zero || 1 < _Cut || !kana.Equals(string.Empty)))
			{
				// For example, 10, 2, zero fill on, 100 and カタカナ give "10,2,True,100,カタカナ",
				// surrounding quotes included.
				string str = string.Format("\"{0},{1},{2},{3},{4}\"", _Fix, _Decimal, _Zero, _Cut, kana);
				return str;
			}
			else { return ""; }
		}

		/// <summary> フォーマット文字列を作成します。（変換処理用）</summary>
		[System.ComponentModel.Browsable(false)]
		public string FormatString { get { return _FormatString; } }

		/// <summary>
		/// True once any of the five browsable properties has been assigned through its setter.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public bool KeyinFormat
		{ get { return _keyinFormat; } }
		#endregion

		/// <summary> OCRフォント箇所などの固定文字数で出力する場合True </summary>
		[System.ComponentModel.Description("OCRフォント箇所などの固定文字数で出力する場合True")]
		public int 固定桁数
		{
			get { return _Fix; }
			set { _Fix = value; _keyinFormat = true; }
		}

		/// <summary> 小数点以下の桁数 </summary>
		[System.ComponentModel.Description("小数点以下の桁数")]
		public int 小数以下桁数
		{
			get { return _Decimal; }
			set { _Decimal = value; _keyinFormat = true; }
		}

		/// <summary>
		/// 数値等が入力文字数に満たない場合の埋め処理　True:"0", False:" "
		/// </summary>
		[System.ComponentModel.Description("桁数不足の場合、ゼロで埋める")]
		public bool ゼロ補完
		{
			get { return _Zero; }
			set { _Zero = value; _keyinFormat = true; }
		}

		/// <summary> 切り捨て単位：100円未満を切り捨てたい場合、100 </summary>
		/// <remarks>
		///		0以下と1は無視
		///		マイナンバー型の場合は不使用
		/// </remarks>
		[System.ComponentModel.Description("切り捨て単位：100円未満切り捨ての場合、100")]
		public int 切捨単位
		{
			get { return _Cut; }
			set { _Cut = value; _keyinFormat = true; }
		}

		/// <summary> 出力の際にひらがな・カタカナ・全角・半角へと変換する </summary>
		/// <value>出力形式選択exp("0:無変換", "1:ひらがな", "2:カタカナ", "3:全角", "4:半角")</value>
		/// <remarks>
		///		マイナンバー型の場合は不使用
		/// </remarks>
		[System.ComponentModel.Description("出力の際にひらがな・カタカナ・全角・半角へと変換する")]
		public ConvertString 文字列変換
		{
			get { return _Kana; }
			set { _Kana = value; _keyinFormat = true; }
		}
	}
}
