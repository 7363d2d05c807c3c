/*
 * Holds the settings a printed form field carries, as objects the property pane can edit: a field
 * name, print-target and print-condition bit sets, a color, a rectangle and a size. FieldNameClass
 * splits an underscore-separated field name into a data kind, a tag name and up to three elements,
 * and ToString writes it back in the same shape. FieldNameClassConverter makes the same round trip
 * through the property setters, so entered text is normalised by kind. TargetClass and JyokenClass
 * pack boolean options into masked int bits, and their converters show the set options as
 * comma-separated names. Most editable setters also raise a keyin flag, so callers can tell values
 * entered in the pane from values built in code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices;
using System.Drawing.Printing;
using JalvaTia;

namespace JalvaTia.Lambda.Print
{
    /// <summary>
    /// フィールド情報用クラス
    /// </summary>
    [TypeConverter(typeof(FieldNameClassConverter))]
	public class FieldNameClass
	{
        // フィールド名称を決めるメンバー変数※印刷処理で利用
        private string _GroupName;// XMLのグループ名，コードデータのテーブルＩＤ
        /// <summary>
        /// Set by the string constructor or by _データ種類, and read by every other setter, so it
        /// decides how later input to タグ名 and 要素１～３ is treated.
        /// </summary>
        private DataKind _Identifier;// これが基本情報かコード情報かの識別子
        private string _X;// XMLのフィールド番号，コードデータのテーブルの行番号
        private string _Y;// Cは定型イメージのテーブル数字から始まったのデータベースの、Cがその列番号、それ以外は非データベースのテーブルのフィールド番号
        private string _Z;// 非データベースのテーブルのセルの列番号

        // プロパティペインで入力されたか
        private bool _keyinGroupName = false;
        /// <summary>
        /// True once タグ名 has been assigned through its setter, even with null; the string
        /// constructor writes the field directly and leaves this false.
        /// </summary>
        [Browsable(false)]
        public bool KeinGroupName { get { return _keyinGroupName; } }

        // プロパティペインごとの次第表示
	    // 基本情報以外の場合…帳票ID
		[Description("基本情報の場合…TAG名称／基本情報以外…帳票ID")]
		public string タグ名
		{
			get { return _GroupName; }
			// 基本情報, DataSet and XML keep the text as given; データベース, 非データベース and any other kind
			// uppercase it and cut it to six characters, so "abcdefgh" becomes "ABCDEF". Null is
			// stored as an empty string. The rule follows the kind current at the time of the
			// call, so set _データ種類 first.
			set
			{
				if (value != null)
				{
                    switch (_Identifier)
					{
						case DataKind.基本情報:
							_GroupName = value;
							break;
						case DataKind.データベース:
						case DataKind.非データベース:
						default:
							_GroupName = value.Length > 6 ? value.ToUpper().Substring(0, 6) : value.ToUpper();
							break;
                        case DataKind.DataSet:
                            _GroupName = value;
                            break;
                        case DataKind.XML:
                            _GroupName = value;
                            break;

					}
				}
				else
					_GroupName = "";

                // Raised on every call, null input included.
                _keyinGroupName = true;
			}
		}
		[Description("基本情報、データベース、非データベース（基本情報以外）")]
		public DataKind _データ種類
		{
			get { return _Identifier; }
			// Assigning the kind also resets the elements that kind fixes: 基本情報 clears 要素２ and
			// 要素３, and データベース forces 要素２ to "C". 非データベース, DataSet and XML leave them untouched.
			set
			{
				_Identifier = value;
				switch (_Identifier)
				{
					case DataKind.基本情報:
						_Y = "";
						_Z = "";
						break;
					case DataKind.非データベース:
        				break;
					case DataKind.データベース:
						_Y = "C";
						break;
				}
                _keyinIdentifier = true;
			}
		}
        // プロパティペインで名称を入力されたか
        private bool _keyinIdentifier = false;
        [Browsable(false)]
        public bool KeyinIdentifier { get { return _keyinIdentifier; } }

        // 基本情報以外の場合…子要素／グループ名／テーブル名［0～999］
		[Description("子要素／グループ／テーブル番号［0～999］")]
		public string 要素１
		{
            get { return _X; }
			// 基本情報 and DataSet store the text as is. XML ignores the value and leaves the keyin
			// flag unset. Other kinds keep it only as a canonical integer, so "007" becomes "7"
			// and "abc" becomes "". Null clears the value without marking it as entered.
			set
			{
				if (value != null)
				{
				   switch (_Identifier)
                   {
						case DataKind.基本情報:
						case DataKind.DataSet:
							_X = value;
                            _keyinX = true;
                            break;
                        case DataKind.XML:
                            break;
						default:
                            int iX;
                            _X = (int.TryParse(value, out iX)) ? iX.ToString() : "";
                            _keyinX = true;
                            break;
					}
				}
				else
					_X = "";
			}
		}
        // プロパティペインで入力されたか
        private bool _keyinX = false;
        [Browsable(false)]
        public bool KeyinX { get { return _keyinX; } }

        // 基本情報以外の場合…DBの行番号／テーブルの行番号［0～999］
        [Description("行番号／DB列番号［0～999］")]
        public string 要素２
        {
            get { return _Y; }
            // Only 非データベース takes the input, normalised to an integer like 要素１. 基本情報 and DataSet
            // always store "", データベース always stores "C" whatever was typed, and XML keeps the old
            // value. Null input changes nothing, and the keyin flag is raised only in the 非データベース
            // case.
            set
            {
                if (value != null)
                {
                    switch (_Identifier)
                    {
                        case DataKind.基本情報:
                        case DataKind.DataSet:
                            _Y = "";
                            break;
                        case DataKind.データベース:
                            _Y = "C";
                            break;
                        case DataKind.非データベース:
                            int iY;
                            _Y = (int.TryParse(value, out iY)) ? iY.ToString() : "";
                            _keyinY = true;
                            break;
                        case DataKind.XML:
                            break;
                    }
                }
            }
        }
        // プロパティペインで入力されたか
        private bool _keyinY = false;
        [Browsable(false)]
        public bool KeyinY { get { return _keyinY; } }

        // 基本情報以外の場合…非データベースのセルの列番号［0～999］
        [Description("列番号［0～999］※非データベースの場合のみ使用")]
        public string 要素３
        {
            get { return _Z; }
            // 非データベース keeps a canonical integer ("012" becomes "12", non-numeric text becomes "").
            // データベース keeps the raw text, which ToString writes after "C". 基本情報 and DataSet clear
            // it, XML ignores it, and null clears it.
            set
            {
                if (value != null)
                {
                    switch (_Identifier)
                    {
                        case DataKind.基本情報:
                        case DataKind.DataSet:
                            _Z = "";
                            break;
                        case DataKind.非データベース:
                            int iZ;
                            _Z = (int.TryParse(value, out iZ)) ? iZ.ToString() : "";
                            _keyinZ = true;
                            break;
                        case DataKind.データベース:
                            _Z = value;
                            _keyinZ = true;
                            break;
                        case DataKind.XML:
                            break;
                    }
                }
                else
                    _Z = "";
            }
        }
        // プロパティペインで入力されたか
        private bool _keyinZ = false;
        [Browsable(false)]
        public bool KeyinZ { get { return _keyinZ; } }

		/// <summary>
		/// Leaves every string field null and the kind at DataKind's zero value; the property
		/// setters, or ConvertFrom through them, fill it in afterwards.
		/// </summary>
		[Browsable(false)]
		public FieldNameClass()
		{
		}
		/// <summary>
		/// Parses a field name by writing the fields directly, so no setter normalisation runs and
		/// every keyin flag stays false. A first token of exactly "X" means 基本情報, a leading '&lt;'
		/// means XML, and otherwise the second token picks データベース for "D", 非データベース for "T" and
		/// DataSet for anything else. Null or empty input yields an empty 非データベース field.
		/// </summary>
		[Browsable(false)]
		public FieldNameClass(string fieldname_) : this()
        {
            if (fieldname_ != null && fieldname_.Length > 0)
            {
                // "_"区切りのタグ名を取得
                string[] fAry = fieldname_.TrimEnd('>').ToString().Split(new char[] { '_' }, 5);
                // "X_NAME_3" gives tag name "NAME" and X "3"; a first token such as "XY" goes on
                // to the general path.
                if (fAry[0].Equals("X"))
                {
                    _Identifier = DataKind.基本情報;
                    if (fAry.Length > 1)
                        _GroupName = fAry[1];
                    if (fAry.Length > 2)
                        _X = fAry[2];
                    _Y = _Z = "";
                    return;
                }
                
                if (fAry.Length > 0)
                {
                    // 最初の先頭に<がついていたらそれはXML入力用フィールド名となる
                    if (fAry[0][0].Equals('<'))
                    {
                        _Identifier = DataKind.XML;
                        // XML names keep their underscores because the group name comes from the
                        // whole input with only the angle brackets trimmed, so "<a_b>" gives
                        // "a_b".
                        _GroupName = fieldname_.TrimStart('<').TrimEnd('>');
                        return;
                    }
                }
                
                // With a single token no kind is assigned here, and the switch below then works
                // with the kind left from construction.
                _GroupName = fAry[0];
                    if (fAry.Length > 1)
                    {
                        if (fAry[1] == "D")
                            _Identifier = DataKind.データベース;
                        else if (fAry[1] == "T")
                            _Identifier = DataKind.非データベース;
                        else
                            _Identifier = DataKind.DataSet;
                    }
                switch (_Identifier)
                {
                    case DataKind.非データベース:
                        if (fAry.Length > 2)
                            _X = fAry[2];
                        if (fAry.Length > 3)
                            _Y = fAry[3];
                        if (fAry.Length > 4)
                            _Z = fAry[4];
                        break;
                    // The column part may carry the "C" prefix that ToString writes: "ABC_D_5_C12"
                    // gives X "5", Y "C" and Z "12", and "ABC_D_5_12" gives the same Z.
                    case DataKind.データベース:
                        if (fAry.Length > 2)
                            _X = fAry[2];
                        _Y = "C";
                        if (fAry.Length > 3)
                        {
                            if (fAry[3][0] == 'C')
                                _Z = fAry[3].Substring(1);
                            else
                                _Z = fAry[3];
                        }
                        break;
                    // Here the second token, which was neither "D" nor "T", is the column itself,
                    // so "TBL_AMOUNT" gives group "TBL" and X "AMOUNT".
                    case DataKind.DataSet:
                        if (fAry.Length > 1)
                            _X = fAry[1];
                        _Y = _Z = "";
                        break;
                }
            }
            else// 空っぽだったら空のデータを放り込む
            {
                _GroupName = "";
                _Identifier = DataKind.非データベース;
                _X = "";
                _Y = "";
                _Z = "";
            }
		}
		[Browsable(false)]
		public override string ToString()
		{
            string name = "";
			switch (_Identifier)
			{
				case DataKind.基本情報:
					name = string.Format("X_{0}_{1}", _GroupName,_X).Trim('_');
					break;
				case DataKind.データベース:
					// データベース names always carry "C" before Z, as in "ABC_D_5_C12"; Y is not
					// written because it is fixed at "C".
					name = string.Format("{0}_D_{1}_C{2}", _GroupName, _X, _Z).Trim('_');
					break;
				case DataKind.非データベース:
					name = string.Format("{0}_T_{1}_{2}_{3}", _GroupName, _X, _Y, _Z).Trim('_');
					break;
                case DataKind.DataSet:
                    name = string.Format("{0}_{1}", _GroupName, _X).Trim('_');
                    break;
                case DataKind.XML:
                    name = string.Format("<{0}>", _GroupName);
                    break;
			}
            // A bare kind letter is all that is left when the parts around it are empty. 基本情報 with
            // no name or X formats as "X__" and trims to "X", and 非データベース with nothing set trims
            // "_T___" to "T"; such a result is returned as an empty string.
            if (name == "D" || name == "T" || name == "X")
                name = "";
            return name;
		}
        /// <summary>
        /// Returns the column part of the name: X for 基本情報 and DataSet, Y followed by Z for データベース
        /// ("C" and "12" give "C12"), and an empty string for 非データベース and XML.
        /// </summary>
        [Browsable(false)]
        public string Column
        {
            get
            {
                switch (_Identifier)
                {
                    case DataKind.基本情報:
                    case DataKind.DataSet:
                        return _X;
                    case DataKind.データベース:
                        return _Y + _Z;
                    default:
                        return string.Empty;
                }
            }
        }
	}
    /// <summary>
    /// FieldNameClass定義用コンバータークラス
    /// </summary>
    [TypeConverter(typeof(FieldNameClassConverter))]
	public class FieldNameClassConverter : ExpandableObjectConverter
	{
		/// <summary>
		/// Reports FieldNameClass as a target type. Whether string is a target is left to the base
		/// converter, even though string is the case ConvertTo handles.
		/// </summary>
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(FieldNameClass))
			{
				return true;
			}
			return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Produces the same text as FieldNameClass.ToString but reads the public properties, so
        /// the pane shows for example "ABC_D_5_C12" for a データベース field.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is FieldNameClass)
            {
                FieldNameClass nc = (FieldNameClass)value;
                string name = "";
                switch (nc._データ種類)
                {
                    case DataKind.基本情報:
                        name = string.Format("X_{0}_{1}", nc.タグ名, nc.要素１).Trim('_');
                        break;
                    case DataKind.データベース:
                        name = string.Format("{0}_D_{1}_C{2}", nc.タグ名, nc.要素１, nc.要素３).Trim('_');
                        break;
                    case DataKind.非データベース:
                        name = string.Format("{0}_T_{1}_{2}_{3}", nc.タグ名, nc.要素１, nc.要素２, nc.要素３).Trim('_');
                        break;
                    case DataKind.DataSet:
                        name = string.Format("{0}_{1}", nc.タグ名, nc.要素１).Trim('_');
                        break;
                    case DataKind.XML:
                        name = string.Format("<{0}>", nc.タグ名);
                        break;
                }
                if (name == "D" || name == "T" || name == "X")
                    name = "";
                return name;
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
		/// <summary>
		/// Parses the same shapes as the string constructor but assigns through the property
		/// setters. Each value is therefore normalised by the kind current at that assignment, such
		/// as six uppercase characters for tag names or integers for element numbers, and the
		/// setters raise the keyin flags.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			if (value is string)
			{
				// Starts from the default constructor, so any part the text does not supply stays
				// null rather than empty.
				FieldNameClass nc = new FieldNameClass();
				string[] fAry = value.ToString().TrimEnd('>').Split(new char[] { '_' }, 5);
				if (fAry[0].Equals("X"))
				{
					// The kind is assigned first so the タグ名 and 要素１ setters below treat the text
					// as 基本情報 and keep it unchanged; the kind setter has already cleared 要素２ and
					// 要素３.
					nc._データ種類 = DataKind.基本情報;
					if (fAry.Length > 1)
						nc.タグ名 = fAry[1];
                    if (fAry.Length > 2)
                        nc.要素１ = fAry[2];
                }
                else if (fAry[0].Length > 0 && fAry[0][0].Equals('<'))
                {
                    nc._データ種類 = DataKind.XML;
                    nc.タグ名 = value.ToString().TrimStart('<').TrimEnd('>');
                }
				else
				{
                    // タグ名 is assigned before the kind is read from the text, so its setter applies
                    // the rule of the kind a new instance starts with.
                    if (fAry[0].Length > 0)
					    nc.タグ名 = fAry[0];
					if (fAry.Length > 1)
					{
						if (fAry[1] == "D")
							nc._データ種類 = DataKind.データベース;
						else if (fAry[1] == "T")
							nc._データ種類 = DataKind.非データベース;
						else
							nc._データ種類 = DataKind.DataSet;
					}
                    // For DataSet the second token is the column, so "TBL_AMOUNT" gives 要素１
                    // "AMOUNT". The other kinds take the third token, which 要素１ turns into an
                    // integer for データベース and 非データベース.
                    if (fAry.Length > 1 && nc._データ種類 == DataKind.DataSet)
                        nc.要素１ = fAry[1];
                    else if (fAry.Length > 2)
                        nc.要素１ = fAry[2];
                    // Row and column go through the integer-parsing setters, so "ABC_T_1_02_x"
                    // gives 要素２ "2" and 要素３ "".
                    if (nc._データ種類 == DataKind.非データベース)
                    {
                        if (fAry.Length > 3)
                        {
                            nc.要素２ = fAry[3];
                        }
                        if (fAry.Length > 4)
                        {
                            nc.要素３ = fAry[4];
                        }
                    }
                    else
                    {
                        // For データベース the fourth token is the column, with or without its "C"
                        // prefix, and the 要素２ setter stores "C" whatever it is given. For DataSet
                        // both setters store "".
                        if (fAry.Length > 3)
                        {
                            nc.要素２ = "C";
                            if (fAry[3][0] == 'C')
                            {
                                nc.要素３ = fAry[3].Substring(1);
                            }
                            else
                            {
                                nc.要素３ = fAry[3];
                            }
                        }
                    }
				}

				return nc;
			}
			return base.ConvertFrom(context, culture, value);
		}
	}
    /// <summary>
    /// ターゲット情報用クラス
    /// </summary>
    [TypeConverter(typeof(TargetClassConverter))]
    public class TargetClass
    {
        /// <summary>
        /// Bits 0 to 4 hold 提出用, 入力用, 控用, OCR and OCR入力 in that order, and each of those properties
        /// reads or flips just one of them.
        /// </summary>
        private int _Target;// 印刷ターゲット情報
        /// <summary>
        /// One entry per Keyin property, indexed in the order those properties are declared.
        /// </summary>
        private bool[] keyin = new bool[6];// プロパティペインで
        [Browsable(false)]
        public bool Keyin提出用 { get { return keyin[0]; } }
        [Browsable(false)]
        public bool Keyin入力用 { get { return keyin[1]; } }
        [Browsable(false)]
        public bool Keyin控用 { get { return keyin[2]; } }
        [Browsable(false)]
        public bool KeyinOCR { get { return keyin[3]; } }
        [Browsable(false)]
        public bool KeyinOCR2 { get { return keyin[4]; } }
        [Browsable(false)]
        public bool Keyinテスト { get { return keyin[5]; } }

        public TargetClass()
        {
            Target = 0;
        }
        /// <summary>
        /// The value passes through Target's mask, which keeps only the lowest five bits: 37
        /// (binary 100101) becomes 5, selecting 提出用 and 控用.
        /// </summary>
        public TargetClass(int target)
        {
            Target = target;
        }

        /// <summary>
        /// Reads and writes the whole mask without touching the keyin flags, unlike the per-target
        /// properties.
        /// </summary>
        [Browsable(false)]
        public int Target
        {
            get 
            {
                return _Target & 0x000001f;// ターゲット5bit
            }
            set 
            {
                // 5bit以降は排除
                _Target = (value & 0x000001f);
            }
        }
        [Description("このフィールドを提出用／1枚目のときに印刷する場合True")]
        public bool 提出用
        {
            get
            {
                return ((_Target & (1 << 0)) != 0);
            }
            // Sets or clears only bit 0 and marks the target as entered, whether or not the value
            // changed.
            set
            {
                if (value == true)
                    _Target |= (1 << 0);
                else
                    _Target &= ~(1 << 0);

                keyin[0] = true;
            }
        }
        [Description("このフィールドを入力用／住民税用／2枚目のときに印刷する場合True")]
        public bool 入力用
        {
            get
            {
                return ((_Target & (1 << 1)) != 0);
            }
            set
            {
                if (value == true)
                    _Target |= (1 << 1);
                else
                    _Target &= ~(1 << 1);

                keyin[1] = true;
            }
        }
        [Description("このフィールドを控え用／3枚目のときに印刷する場合True")]
        public bool 控用
        {
            get
            {
                return ((_Target & (1 << 2)) != 0);
            }
            set
            {
                if (value == true)
                    _Target |= (1 << 2);
                else
                    _Target &= ~(1 << 2);

                keyin[2] = true;
            }
        }
        [Description("このフィールドをOCR印刷のときに印刷する場合True")]
        public bool OCR
        {
            get
            {
                return ((_Target & (1 << 3)) != 0);
            }
            set
            {
                if (value == true)
                    _Target |= (1 << 3);
                else
                    _Target &= ~(1 << 3);

                keyin[3] = true;
            }
        }
        [Description("このフィールドをOCR印刷（入力用）のときに印刷する場合True")]
        public bool OCR入力
        {
            get
            {
                return ((_Target & (1 << 4)) != 0);
            }
            // Bit 4 is the highest bit that Target keeps.
            set
            {
                if (value == true)
                    _Target |= (1 << 4);
                else
                    _Target &= ~(1 << 4);

                keyin[4] = true;
            }
        }

    }
    /// <summary>
    /// TargetClass定義用コンバータークラス
    /// </summary>
    [TypeConverter(typeof(TargetClassConverter))]
    public class TargetClassConverter : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(TargetClass))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }
        /// <summary>
        /// Lists the set targets in bit order, separated by commas. A TargetClass with 提出用 and OCR
        /// set shows as "提出用,OCR", and one with nothing set shows as an empty string.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is TargetClass)
            {
                TargetClass mySet = (TargetClass)value;
                string temp = "";
                if (mySet.提出用)
                    temp += "提出用,";
                if (mySet.入力用)
                    temp += "入力用,";
                if (mySet.控用)
                    temp += "控用,";
                if (mySet.OCR)
                    temp += "OCR,";
                if (mySet.OCR入力)
                    temp += "OCR入力,";

                temp = temp.Trim(',');// 末尾に余分なカンマがあったら除去

                return temp;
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
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (value is string)
            {
                // Reads the names that ConvertTo writes, such as "提出用,OCR": each target named is
                // set and the others are cleared. An empty string sets none.
                string[] sAry = value.ToString().Split(',');

                // The object initializer calls every setter, so all five keyin flags end up true,
                // including those for targets that were not named.
                return new TargetClass()
                {
                    提出用 = Array.IndexOf(sAry, "提出用") >= 0,
                    入力用 = Array.IndexOf(sAry, "入力用") >= 0,
                    控用 = Array.IndexOf(sAry, "控用") >= 0,
                    OCR = Array.IndexOf(sAry, "OCR") >= 0,
                    OCR入力 = Array.IndexOf(sAry, "OCR入力") >= 0
                };
            }
            return base.ConvertFrom(context, culture, value);
        }
    }
    /// <summary>
    /// 印刷条件情報用クラス
    /// </summary>
    [TypeConverter(typeof(JyokenClassConverter))]
    public class JyokenClass
    {
        /// <summary>
        /// Bits 0 to 7 hold ゼロ印刷, 条件あり, 税務署印字項目, 実体なし, 選択項目, 最初頁のみ, 最終頁のみ and 丸括弧 in that order.
        /// </summary>
        private int _Jyoken;// ０の時印刷したらダメ
        private string _Flag2 = "";// 個別条件判定用
        /// <summary>
        /// Indexes 0 to 3 follow bits 0 to 3 and index 4 belongs to 個別判定要素. Bits 4 to 7 use indexes
        /// 5 to 8, so from 選択項目 on a keyin index is one more than its bit number.
        /// </summary>
        private bool[] keyin = new bool[9];// プロパティペインで
        [Browsable(false)]
        public bool Keyinゼロ印刷 { get { return keyin[0]; } }
        [Browsable(false)]
        public bool Keyin条件あり { get { return keyin[1]; } }
        [Browsable(false)]
        public bool Keyin税務署印字項目 { get { return keyin[2]; } }
        [Browsable(false)]
        public bool Keyin実体なし { get { return keyin[3]; } }
        [Browsable(false)]
        public bool Keyin個別判定要素 { get { return keyin[4]; } }
        [Browsable(false)]
        public bool Keyin選択項目 { get { return keyin[5]; } }
        [Browsable(false)]
        public bool Keyin最初頁のみ { get { return keyin[6]; } }
        [Browsable(false)]
        public bool Keyin最終頁のみ { get { return keyin[7]; } }
        [Browsable(false)]
        public bool Keyin丸括弧 { get { return keyin[8]; } }

        public JyokenClass()
        {
            _Jyoken = 0;
        }
        /// <summary>
        /// Stores the value unmasked and marks nothing as entered. Jyoken masks on read, so 0x1FF
        /// reads back as 0xFF, and the per-bit properties only ever test bits 0 to 7.
        /// </summary>
        public JyokenClass(int jyoken_, string str_)
        {
            _Jyoken = jyoken_;
            _Flag2 = str_;
        }

        /// <summary>
        /// Writing here keeps only the low eight bits and leaves the keyin flags alone.
        /// </summary>
        [Browsable(false)]
        public int Jyoken
        {
            get
            {
               return _Jyoken & 0x00ff;// Jyoken 8bit
            }
            set
            {
                // 9bit以降は排除
               _Jyoken = (value  & 0x00ff);
            }
        }
		[Description("ゼロを印刷する場合")]
        public bool ゼロ印刷
        {
            get
            {
                return ((_Jyoken & (1 << 0)) != 0);
            }
            set
            {
                if (value == true)
                    _Jyoken |= (1 << 0);
                else
                    _Jyoken &= ~(1 << 0);
                keyin[0] = true;
            }
        }
		[Description("出力に際して、何らかの条件がある場合")]
        public bool 条件あり
        {
            get
            {
                return ((_Jyoken & (1 << 1)) != 0);
            }
            set
            {
                if (value == true)
                    _Jyoken |= (1 << 1);
                else
                    _Jyoken &= ~(1 << 1);
                keyin[1] = true;
            }
        }
		[Description("このフィールドが印字設定対象フィールドの場合にTrue")]
        public bool 税務署印字項目
        {
            get
            {
                return ((_Jyoken & (1 << 2)) != 0);
            }
            set
            {
                if (value == true)
                    _Jyoken |= (1 << 2);
                else
                    _Jyoken &= ~(1 << 2);
                keyin[2] = true;
            }
        }
        [Description("実体が無いデータ（印刷時のみ）")]
        public bool 実体なし
        {
            get
            {
                return ((_Jyoken & (1 << 3)) != 0);
            }
            set
            {
                if (value == true)
                    _Jyoken |= (1 << 3);
                else
                    _Jyoken &= ~(1 << 3);
                keyin[3] = true;
            }
        }
        [Description("プログラム中で識別する条件フラグ")]
        public string 個別判定要素
        {
            get
            {
                return _Flag2;
            }
            // Stored as given, null included; this is free text rather than a bit.
            set
            {
                _Flag2 = value;
                keyin[4] = true;
            }
        }
		[Description("チェックボックス又はラジオボタン項目の場合")]
        public bool 選択項目
        {
            get
            {
                return ((_Jyoken & (1 << 4)) != 0);
            }
            // Uses bit 4 but keyin index 5.
            set
            {
                if (value == true)
                    _Jyoken |= (1 << 4);
                else
                    _Jyoken &= ~(1 << 4);
                keyin[5] = true;
            }
        }
		[Description("最初の頁にのみ出力される")]
        public bool 最初頁のみ
        {
            get
            {
                return ((_Jyoken & (1 << 5)) != 0);
            }
            set
            {
                if (value == true)
                    _Jyoken |= (1 << 5);
                else
                    _Jyoken &= ~(1 << 5);
                keyin[6] = true;
            }
        }
		[Description("最終の頁にのみ出力される")]
        public bool 最終頁のみ
        {
            get
            {
                return ((_Jyoken & (1 << 6)) != 0);
            }
            set
            {
                if (value == true)
                    _Jyoken |= (1 << 6);
                else
                    _Jyoken &= ~(1 << 6);
                keyin[7] = true;
            }
        }
        [Description("丸括弧付き出力(999,999,999)")]
        public bool 丸括弧
        {
            get
            {
                return ((_Jyoken & (1 << 7)) != 0);
            }
            set
            {
                if (value == true)
                    _Jyoken |= (1 << 7);
                else
                    _Jyoken &= ~(1 << 7);
                keyin[8] = true;
            }
        }

    }
    /// <summary>
    /// JyokenClass定義用コンバータークラス
    /// </summary>
    [TypeConverter(typeof(JyokenClassConverter))]
    public class JyokenClassConverter : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(JyokenClass))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }
        /// <summary>
        /// Lists the set options in bit order and appends 個別判定要素 last. For example, ゼロ印刷 and 丸括弧
        /// with element "K" give "ゼロ印刷,丸括弧,K", and no options with an empty element give "".
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is JyokenClass)
            {
                JyokenClass mySet = (JyokenClass)value;
                string temp = "";
                if (mySet.ゼロ印刷)
                    temp += "ゼロ印刷,";
                if (mySet.条件あり)
                    temp += "条件あり,";
                if (mySet.税務署印字項目)
                    temp += "税務署印字項目,";
                if (mySet.実体なし)
                    temp += "実体なし,";
                if (mySet.選択項目)
                    temp += "選択項目,";
                if (mySet.最初頁のみ)
                    temp += "最初頁のみ,";
                if (mySet.最終頁のみ)
                    temp += "最終頁のみ,";
                if (mySet.丸括弧)
                    temp += "丸括弧,";
                // A null 個別判定要素 concatenates as an empty string, leaving just the comma.
                temp += mySet.個別判定要素 + ",";
                temp = temp.Trim(',');// 末尾に余分なカンマがあったら除去

                return temp;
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
        /// <summary>
        /// Reads eight comma-separated fields by position: seven Boolean.Parse values for ゼロ印刷,
        /// 条件あり, 税務署印字項目, 実体なし, 最初頁のみ, 最終頁のみ and 丸括弧, then 個別判定要素, as in
        /// "True,False,False,False,False,False,True,K". Boolean.Parse accepts only true or false in
        /// any letter case and throws FormatException otherwise. Fewer than eight fields throw
        /// IndexOutOfRangeException. 選択項目 is not read and stays false.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (value is string)
            {
                // The limit of eight keeps any further commas inside the final 個別判定要素 field.
                string[] sAry = value.ToString().Split(new char[] { ',' }, 8);

                return new JyokenClass()
                {
                    ゼロ印刷 = Boolean.Parse(sAry[0]),
                    条件あり = Boolean.Parse(sAry[1]),
                    税務署印字項目 = Boolean.Parse(sAry[2]),
                    実体なし = Boolean.Parse(sAry[3]),
                    最初頁のみ = Boolean.Parse(sAry[4]),
                    最終頁のみ = Boolean.Parse(sAry[5]),
                    丸括弧 = Boolean.Parse(sAry[6]),
                    個別判定要素 = sAry[7]
                };
            }
            return base.ConvertFrom(context, culture, value);
        }
    }
    /// <summary>
    /// 色情報用クラス
    /// </summary>
    [TypeConverter(typeof(ColorClassConverter))]
    public class ColorClass
    {
        /// <summary>
        /// A new instance is black with alpha 255 until the properties are set.
        /// </summary>
        private Color _BaseColor = Color.Black;
        private int _Alfa = 255;
        private bool _keyinColor = false;
        [Browsable(false)]
        public bool KeyinColor { get { return _keyinColor; } }
        private bool _keyinAlfa = false;
        public bool KeyinAlfa { get { return _keyinAlfa; } }

        [Description("[R,G,B] （赤、緑、青）色指定")]
        public Color 色
        {
            get { return _BaseColor; }
            set
            {
                _BaseColor = value;
                _keyinColor = true;
            }
        }
        #region only when there is a custom implementation of ShouldSerializeXXX
        /// <summary>
        /// Reports whether the color differs from the black default.
        /// </summary>
        private bool ShouldSerializeColorValue()
        {
            return (_BaseColor != Color.Black);
        }
        #endregion

        [Description("色が重なったときの透過度")]
        public int 透明度
        {
            get
            {
                return _Alfa;
            }
            // Stored without a range check, and the keyin flag is raised on every assignment.
            set
            {
                _Alfa = value;
                _keyinAlfa = true;
            }
        }
    }
    /// <summary>
    /// 矩形情報用クラス
    /// </summary>
    [TypeConverter(typeof(RectFClassConverter))]
    public class RectFClass
    {
        private bool _keyinX = false;
        private bool _keyinY = false;
        private bool _keyinWidth = false;
        private bool _keyinHeight = false;

        /// <summary>
        /// The pane properties and the plain X, Y, Width and Height properties all read and write
        /// this one rectangle.
        /// </summary>
        private RectangleF _Rect;

        [Browsable(false)]
        public bool KeyinX { get { return _keyinX; } }
        [Browsable(false)]
        public bool KeyinY { get { return _keyinY; } }
        [Browsable(false)]
        public bool KeyinWidth { get { return _keyinWidth; } }
        [Browsable(false)]
        public bool KeyinHeight { get { return _keyinHeight; } }

        /// <summary>
        /// This is the only constructor, so every instance starts from explicit values with no
        /// keyin flag set.
        /// </summary>
        [Browsable(false)]
        public RectFClass(float x_, float y_, float w_, float h_)
        {
            _Rect = new RectangleF(x_, y_, w_, h_);
        }
        [Description("描画領域開始X座標[0.1㎜単位]")]
        public float X座標
        {
            get
            {
                return _Rect.X;
            }
            set
            {
                _Rect.X = value;
                _keyinX = true;
            }
        }
        [Description("描画領域開始Y座標[0.1㎜単位]")]
        public float Y座標
        {
            get
            {
                return _Rect.Y;
            }
            set
            {
                _Rect.Y = value;
                _keyinY = true;
            }
        }
        [Description("描画領域幅[0.1㎜単位]")]
        public float 横幅
        {
            get
            {
                return _Rect.Width;
            }
            set
            {
                _Rect.Width = value;
                _keyinWidth = true;
            }
        }
        [Description("描画領域高さ[0.1㎜単位]")]
        public float 縦幅
        {
            get
            {
                return _Rect.Height;
            }
            set
            {
                _Rect.Height = value;
                _keyinHeight = true;
            }
        }
        /// <summary>
        /// Writes the same rectangle as X座標 but does not mark it as entered, so code can move the
        /// area while KeyinX still reports only entry through X座標.
        /// </summary>
        [Browsable(false)]
        public float X
        {
            get
            {
                return _Rect.X;
            }
            set
            {
                _Rect.X = value;
            }
        }
        [Browsable(false)]
        public float Y
        {
            get
            {
                return _Rect.Y;
            }
            set
            {
                _Rect.Y = value;
            }
        }
        [Browsable(false)]
        public float Width
        {
            get
            {
                return _Rect.Width;
            }
            set
            {
                _Rect.Width = value;
            }
        }
        /// <summary>
        /// Like X, Y and Width, this changes the rectangle without raising KeyinHeight.
        /// </summary>
        [Browsable(false)]
        public float Height
        {
            get
            {
                return _Rect.Height;
            }
            set
            {
                _Rect.Height = value;
            }
        }
    }
    /// <summary>
    /// サイズ情報用クラス
    /// </summary>
    [TypeConverter(typeof(SizeFClassConverter))]
    public class SizeFClass
    {
        private bool _keyinWidth = false;
        private bool _keyinHeight = false;

        private SizeF _Size;

        [Browsable(false)]
        public bool KeyinWidth { get { return _keyinWidth; } }
        [Browsable(false)]
        public bool KeyinHeight { get { return _keyinHeight; } }

        /// <summary>
        /// _Size starts at its zero value and is then given both dimensions, leaving both keyin
        /// flags false.
        /// </summary>
        [Browsable(false)]
        public SizeFClass(float w_, float h_)
        {
            _Size.Width = w_;
            _Size.Height = h_;
        }
        [Description("描画サイズ横方向の長さ[0.1㎜単位]")]
        public float 横
        {
            get
            {
                return _Size.Width;
            }
            // Setting 横 or 縦 is the only way to raise the matching keyin flag.
            set
            {
                _Size.Width = value;
                _keyinWidth = true;
            }
        }
        [Description("描画サイズ縦方向の長さ[0.1㎜単位]")]
        public float 縦
        {
            get
            {
                return _Size.Height;
            }
            set
            {
                _Size.Height = value;
                _keyinHeight = true;
            }
        }
    }
}
