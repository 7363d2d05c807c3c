/*
 * Maps the product type held in a single static field to each product's display names, file
 * extension, icon, exclusive-start and ini file names, data field names and captions, and formats
 * date fields for display. Every property and method reads ProductType, so it must be assigned
 * before any of them is used; until then each switch sees the enum's default value. The date
 * formatters first pick a field name with GetJigyoNendoFieldName, then read that field's era,
 * year, month and day items from either a MahoujinData or a DataManager. LambdaStorage relies on
 * Extention to name its temporary files.
 */
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using JalvaTia.VelsaLia;
using System.Drawing;
using JalvaTia.Lambda.Properties;

namespace JalvaTia.Lambda
{
	public class LambdaMainProperty
	{
		/// <summary>
		/// Shared by every member below; changing it changes what every property returns from then
		/// on.
		/// </summary>
		public static ProductType ProductType;

		public static string ProductName
		{
			get
			{
				switch (ProductType)
				{
					case ProductType.ptHojin:
						return "法人税・地方税";
					case ProductType.ptUchi:
						return "内訳書・概況書";
					case ProductType.ptShotoku:
						return "所得税";
					case ProductType.ptSozok:
						return "相続税";
					case ProductType.ptHotei:
						return "法定調書・年末調整";
					case ProductType.ptShohi:
						return "消費税";
					case ProductType.ptGenka:
						return "減価償却";
					default:
						return "";
				}
			}
		}

		public static string ProductNameAlpha
		{
			get
			{
				// Strips every "pt" in the enum name, so ptHojin gives "Hojin" and ptNone gives
				// "None".
				return ProductType.ToString().Replace("pt", "");
			}
		}

		/// <summary>
		/// ファイル拡張子を取得する
		/// </summary>
		public static string Extention
		{
			get
			{
				// Empty for a type with no case, so LambdaStorage's temporary file paths then get
				// no suffix.
				return GetExtention(ProductType);
			}
		}

		public static string GetExtention(ProductType productType_)
		{
			switch (productType_)
			{
				case ProductType.ptHojin:
					return ".hojin";

				case ProductType.ptUchi:
					return ".uchi";

				case ProductType.ptShotoku:
					return ".shotok";

				case ProductType.ptSozok:
					return ".sozok";

				case ProductType.ptHotei:
					return ".hotei";

				case ProductType.ptShohi:
					return ".shohi";

				case ProductType.ptGenka:
					return ".genka";

				default:
					return "";
			}
		}


		/// <summary>
		/// アプリケーションのアイコンを返す
		/// </summary>
		public static Icon ProgramIcon
		{
			get
			{
				switch (ProductType)
				{
					case ProductType.ptHojin:
						return Resources.Hojin;
					case ProductType.ptUchi:
						return Resources.Uchi;
					case ProductType.ptShotoku:
						return Resources.Shotoku;
					case ProductType.ptSozok:
						return Resources.Sozok;
					case ProductType.ptHotei:
						return Resources.Hotei;
					case ProductType.ptShohi:
						return Resources.Shohi;
					case ProductType.ptGenka:
						return Resources.Genka;
					default:
						// Callers get null instead of an icon for a type with no case.
						return null;
				}
			}
		}

		/// <summary>
		/// 多重起動チェック用のファイル名を返す
		/// </summary>
		public static string ExclusionCheckFileName
		{
			get
			{
				switch (ProductType)
				{
					case ProductType.ptHojin:
						return "HOJIN.DAT";
					case ProductType.ptUchi:
						return "UCHIWIN.$$$";
					case ProductType.ptShotoku:
						return "STKWIN.$$$";
					case ProductType.ptSozok:
						return "Sozok.DAT";
					case ProductType.ptHotei:
						return "HOTEIWIN.$$$";
					case ProductType.ptShohi:
						return "SYOWIN.$$$";
					case ProductType.ptGenka:
						return "Genkawin.$$$";
					default:
						return "";
				}
			}
		}

		/// <summary>
		/// iniファイル名を返す
		/// </summary>
		public static string IniFileName
		{
			get
			{
				switch (ProductType)
				{
					case ProductType.ptHojin:
						return "Hojin.ini";
					case ProductType.ptUchi:
						return "Uchi18.ini";
					case ProductType.ptShotoku:
						return "SHOTOK.INI";
					case ProductType.ptSozok:
						return "SOZOK.INI";
					case ProductType.ptHotei:
						return "HoteiWin.ini";
					case ProductType.ptShohi:
						return "SYOHI.INI";
					case ProductType.ptGenka:
						return "Genka.ini";
					default:
						return "";
				}
			}
		}

		/// <summary>
		/// ナンバーキャプションを取得する
		/// </summary>
		public static string NumberCaption
		{
			get
			{
				switch (ProductType)
				{
					case ProductType.ptHojin:
					case ProductType.ptUchi:
					case ProductType.ptHotei:
						return "法人No.";
					case ProductType.ptShotoku:
					case ProductType.ptSozok:
						return "個人No.";
					case ProductType.ptShohi:
					case ProductType.ptGenka:
						return "事業者No.";
					default:
						return "";
				}
			}
		}

		/// <summary>
		/// 名称フィールドを取得する
		/// </summary>
		public static string NameField
		{
			get
			{
				switch (ProductType)
				{
					case ProductType.ptHojin:
					case ProductType.ptUchi:
					case ProductType.ptShotoku:
					case ProductType.ptGenka:
						// ptShohi is listed apart but returns the same field as this group; the
						// default also returns it.
						return "X_NOZEISHANM";
					case ProductType.ptShohi:
						return "X_NOZEISHANM";
					case ProductType.ptHotei:
						return "X_TYOSYUGIMUSYANM";
					case ProductType.ptSozok:
						return "X_DATANM";
					default:
						return "X_NOZEISHANM";
				}
			}
		}

		/// <summary>
		/// 名称フリガナフィールドを取得する
		/// </summary>
		public static string NameKanaField
		{
			get
			{
				switch (ProductType)
				{
					case ProductType.ptHojin:
					case ProductType.ptUchi:
					case ProductType.ptShotoku:
					case ProductType.ptShohi:
					case ProductType.ptGenka:
						return "X_NOZEISHANMKN";
					case ProductType.ptHotei:
						return "X_TYOSYUGIMUSYANMKN";
					case ProductType.ptSozok:
						return "X_HISOZOKUNINNMKN";
					default:
						return "X_NOZEISHANMKN";
				}
			}
		}

		/// <summary>
		/// 名称キャプションを取得する
		/// </summary>
		public static string NameCaption
		{
			get
			{
				switch (ProductType)
				{
					case ProductType.ptHojin:
					case ProductType.ptUchi:
					case ProductType.ptHotei:
						return "法人名";
					case ProductType.ptShotoku:
						return "氏名";
					case ProductType.ptSozok:
						return "データ名";
					case ProductType.ptShohi:
					case ProductType.ptGenka:
						return "事業者名";
					default:
						return "法人名";
				}
			}
		}

		/// <summary>
		/// 未入力チェック用の名称キャプションを取得する
		/// </summary>
		public static string MustInputFieldCaption
		{
			get
			{
				if (ProductType == ProductType.ptShohi)
				{
					// Only ptShohi gets a caption different from NameCaption for the
					// required-input check.
					return @"法人の場合「名称又は屋号」、個人の場合「代表者氏名又は氏名」";
				}
				else
				{
					return NameCaption;
				}
			}
		}

		/// <summary>
		/// 申告区分キャプションを取得する
		/// </summary>
		public static string SinkokuKubunCaption
		{
			get
			{
				switch (ProductType)
				{
					// ptNone is listed with the regular group, so it gets the same caption rather
					// than the empty default.
					case ProductType.ptNone:
					case ProductType.ptHojin:
					case ProductType.ptUchi:
					case ProductType.ptShotoku:
					case ProductType.ptSozok:
					case ProductType.ptShohi:
						return "申告区分";
					case ProductType.ptHotei:
						return "提出区分";
					case ProductType.ptGenka:
						return "決算区分";
					default:
						return "";
				}
			}
		}
		/// <summary>
		/// Returns the name of the ShinkokuKubunCD member whose value is no_. Under ptShohi the
		/// value 3 is shown with its own text instead of the member name. Enum.GetName gives null
		/// when no member has that value; the catch only turns exceptions into an empty string.
		/// </summary>
		public static string ShinkokuKubunString(int no_)
		{
			try
			{
                if (ProductType == ProductType.ptShohi && no_ == 3)
                {
                    return "修正確定";
                }
				return System.Enum.GetName(typeof(ShinkokuKubunCD), no_);
			}
			catch (System.Exception)
			{
				return "";
			}
		}

		/// <summary>
		/// A string that int.Parse rejects, such as "" or "a", ends in the catch and gives an empty
		/// string.
		/// </summary>
		public static string ShinkokuKubunString(string no_)
		{
			try
			{
				return ShinkokuKubunString(int.Parse(no_));
			}
			catch (System.Exception)
			{
				return "";
			}
		}

		/// <summary>
		/// Inverse of ShinkokuKubunString: the ptShohi text is mapped to the 修正 member first, then
		/// other text is matched against member names. Text that matches no name falls back to 確定.
		/// </summary>
		public static ShinkokuKubunCD ShinkokuKubun(string shinkokuKubunString_)
		{
			try
			{
				if (ProductType == ProductType.ptShohi && shinkokuKubunString_ == "修正確定")
				{
					return ShinkokuKubunCD.修正;
				}
				else
				{
					foreach (ShinkokuKubunCD s in System.Enum.GetValues(typeof(ShinkokuKubunCD)))
					{
						if (s.ToString() == shinkokuKubunString_)
						{
							return s;
						}
					}
					return ShinkokuKubunCD.確定;
				}
			}
			catch (System.Exception)
			{
				return ShinkokuKubunCD.確定;
			}
		}
		/// <summary>
		/// A linear scan of the enum values; a number with no member falls back to 確定.
		/// </summary>
		public static ShinkokuKubunCD ShinkokuKubun(int shinkokuKubunNo_)
		{
			try
			{
				foreach (ShinkokuKubunCD m in System.Enum.GetValues(typeof(ShinkokuKubunCD)))
				{
					if ((int)m == shinkokuKubunNo_)
					{
						return m;
					}
				}
				return ShinkokuKubunCD.確定;
			}
			catch (System.Exception)
			{
				return ShinkokuKubunCD.確定;
			}
		}
		/// <summary>
		/// Goes through ShinkokuKubun(string), so unknown text gives the number of 確定.
		/// </summary>
		public static int ShinkokuKubunNo(string shinkokuKubunString_)
		{
			return (int)ShinkokuKubun(shinkokuKubunString_);
		}

		public static int ShinkokuKubunNo(ShinkokuKubunCD shinkokuKubunCD_)
		{
			try
			{
				return (int)shinkokuKubunCD_;
			}
			catch (System.Exception)
			{
				return 0;
			}
		}

		/// <summary>
		/// 申告の種類キャプションを取得する
		/// </summary>
		public static string SinkokuKindCaption
		{
			get
			{
				switch (ProductType)
				{
					case ProductType.ptShotoku:
						return "申告の種類";
					case ProductType.ptHojin:
					case ProductType.ptUchi:
					case ProductType.ptSozok:
					case ProductType.ptShohi:
					case ProductType.ptGenka:
						return "";
					case ProductType.ptHotei:
						return "提出区分";
					default:
						return "";
				}
			}
		}

		/// <summary>
		/// Only ptShotoku has kinds, and only the values 0 and 1; every other type or number gives
		/// an empty string.
		/// </summary>
		public static string SinkokuKindString(int no_)
		{
			if (ProductType == ProductType.ptShotoku)
			{
				switch (no_)
				{
					case 0:
						return "青色";
					case 1:
						return "白色";
					default:
						return "";
				}
			}
			return "";
		}

		public static string SinkokuKindString(string no_)
		{
			try
			{
				return SinkokuKindString(int.Parse(no_));
			}
			catch (System.Exception)
			{
				return "";
			}
		}

		/// <summary>
		/// 事業年度キャプションを取得する
		/// </summary>
		public static string JigyoNendoCaption
		{
			get
			{
				switch (ProductType)
				{
					case ProductType.ptHojin:
					case ProductType.ptUchi:
					case ProductType.ptGenka:
						return "事業年度";
					case ProductType.ptShotoku:
						return "提出日";
					case ProductType.ptSozok:
						return "相続の年月日";
					case ProductType.ptHotei:
						return "年分";
					case ProductType.ptShohi:
						return "課税期間";
					default:
						return "";
				}
			}
		}

		/// <summary>
		/// Pads to at least two characters: "5" becomes "05", "" becomes "00", and "123" stays as
		/// it is.
		/// </summary>
		private static string ConvertTo2Keta(string source_)
		{
			return source_.PadLeft(2, '0');
		}

		private static string ConvertToGengoShortString(string eraItem_)
		{
			int no = 0;
			// If parsing fails, no stays 0 and is passed on as it is.
			int.TryParse(eraItem_, out no);
			string gengo = Utility.GengoShortString(no);
			if (string.IsNullOrEmpty(gengo))
			{
				// A full-width space keeps one character in the era position when no short era
				// name is found.
				gengo = "　";
			}
			return gengo;
		}

		/// <summary>
		/// 元号.年.月.日表示を取得する
		/// </summary>
		/// <param name="fieldName_">フィールド名</param>
		/// <param name="md_">MahoujinData</param>
		/// <returns></returns>
		private static string GetGYYMMDDFormatedString(MahoujinData md_, string fieldName_)
		{
			var era = string.Empty;
			var year = string.Empty;
			var month = string.Empty;
			var day = string.Empty;

			try
			{
				switch (ProductType)
				{
					case ProductType.ptHojin:
					case ProductType.ptUchi:
					case ProductType.ptShohi:
					case ProductType.ptGenka:
						// Year, month and day are padded as strings, not formatted as numbers, so
						// a stored value of "3" shows as "03".
						return string.Format("{0}{1}.{2}.{3} ～ {4}{5}.{6}.{7}",
							ConvertToGengoShortString(md_.ItItem(string.Format("{0}FROMera", fieldName_))),
							ConvertTo2Keta(md_.ItItem(fieldName_ + "FROMyy")),
							ConvertTo2Keta(md_.ItItem(fieldName_ + "FROMmm")),
							ConvertTo2Keta(md_.ItItem(fieldName_ + "FROMdd")),
							ConvertToGengoShortString(md_.ItItem(string.Format("{0}TOera", fieldName_))),
							ConvertTo2Keta(md_.ItItem(fieldName_ + "TOyy")),
							ConvertTo2Keta(md_.ItItem(fieldName_ + "TOmm")),
							ConvertTo2Keta(md_.ItItem(fieldName_ + "TOdd")));
					case ProductType.ptShotoku:
						year = md_.ItItem(fieldName_ + "yy");
						// An empty part becomes "0" so int.Parse succeeds; the "d2" format then
						// shows it as "00".
						year = year == "" ? "0" : year;
						month = md_.ItItem(fieldName_ + "mm");
						month = month == "" ? "0" : month;
						day = md_.ItItem(fieldName_ + "dd");
						day = day == "" ? "0" : day;
						return string.Format("{0}{1:d2}.{2:d2}.{3:d2}",
							ConvertToGengoShortString(md_.ItItem(string.Format("{0}era", fieldName_))),
							int.Parse(year),
							int.Parse(month),
							int.Parse(day));
					case ProductType.ptSozok:
						// 相続の場合2014年(vSozok[vSozok_年].元号 = “19”)→2114年(vSozok[vSozok_年].元号 = “20”)
						// から元号が無しで表示されていたのを修正
						int gengoNo = md_.ItItem(string.Format("{0}era", fieldName_)).Length == 1 ? int.Parse(md_.ItItem(string.Format("{0}era", fieldName_))) : Utility.GengoNo(md_.ItItem(string.Format("{0}era", fieldName_)));
						era = gengoNo == 0 ? "　" : ConvertToGengoShortString(gengoNo.ToString());
						year = md_.ItItem(fieldName_ + "yy");
						year = year == "" ? "0" : year;
						month = md_.ItItem(fieldName_ + "mm");
						month = month == "" ? "0" : month;
						day = md_.ItItem(fieldName_ + "dd");
						day = day == "" ? "0" : day;
						return string.Format("{0}{1:d2}.{2:d2}.{3:d2}",
							era,
							int.Parse(year),
							int.Parse(month),
							int.Parse(day));
					case ProductType.ptHotei:
						// Only the era and the field's own value are shown, the value as two
						// digits; e.g. 5 gives "05" after the era.
						month = md_.ItItem(fieldName_);
						if (month == "")
						{
							month = "0";
						}
						return string.Format("{0}{1:d2}",
							ConvertToGengoShortString(md_.ItItem(string.Format("{0}era", fieldName_))),
							int.Parse(month));
				}
			}
			catch (System.Exception)
			{

			}
			return "";
		}

		/// <summary>
		/// 元号.年.月.日表示を取得する
		/// </summary>
		/// <param name="fieldName_">フィールド名</param>
		/// <param name="dm_">DataManager</param>
		/// <returns></returns>
		private static string GetGYYMMDDFormatedString(DataManager dm_, string fieldName_)
		{
			try
			{
				switch (ProductType)
				{
					case ProductType.ptHojin:
					case ProductType.ptUchi:
					case ProductType.ptShohi:
					case ProductType.ptGenka:
						return string.Format("{0}{1:d2}.{2:d2}.{3:d2} ～ {4}{5:d2}.{6:d2}.{7:d2}",
							ConvertToGengoShortString(dm_[fieldName_ + "FROMera"].S),
							dm_[fieldName_ + "FROMyy"].I,
							dm_[fieldName_ + "FROMmm"].I,
							dm_[fieldName_ + "FROMdd"].I,
							ConvertToGengoShortString(dm_[fieldName_ + "TOera"].S),
							dm_[fieldName_ + "TOyy"].I,
							dm_[fieldName_ + "TOmm"].I,
							dm_[fieldName_ + "TOdd"].I);
					case ProductType.ptShotoku:
						return string.Format("{0}{1:d2}.{2:d2}.{3:d2}",
							ConvertToGengoShortString(dm_[fieldName_ + "era"].S),
							dm_[fieldName_ + "yy"].I,
							dm_[fieldName_ + "mm"].I,
							dm_[fieldName_ + "dd"].I);
					case ProductType.ptSozok:
						return string.Format("{0}{1:d2}.{2:d2}.{3:d2}",
							dm_[fieldName_ + "era"].S.Length == 0 ? "　" : dm_[fieldName_ + "era"].S.Substring(0, 1),
							dm_[fieldName_ + "yy"].I,
							dm_[fieldName_ + "mm"].I,
							dm_[fieldName_ + "dd"].I);
					case ProductType.ptHotei:
						return string.Format("{0}{1:d2}",
							ConvertToGengoShortString(dm_[fieldName_ + "era"].S),
							dm_[fieldName_].I);
				}
			}
			catch (System.Exception)
			{

			}
			return "";
		}

		/// <summary>
		/// For ptShohi the period field depends on the declaration category number: 2 and 4 select
		/// X_TYUKANKIKAN, any other number selects X_KAZEIKIKAN. The number is ignored for other
		/// types, and ptNone falls through to X_JIGYONENDO.
		/// </summary>
		public static string GetJigyoNendoFieldName(int shinkokuKubunNo_)
		{
			switch (ProductType)
			{
				case ProductType.ptHojin:
				case ProductType.ptUchi:
				case ProductType.ptGenka:
					return "X_JIGYONENDO";
				case ProductType.ptShotoku:
					// ２０１５年４月から申告の種類が「申告」⇒「提出」に変更(X_TEISYUTSUDAY=1:配当取引)になるので値は同じメソッドでも変更した。
					return "X_TEISYUTSUDAY";
				case ProductType.ptSozok:
					return "X_SOZOKUDAY";
				case ProductType.ptHotei:
					return "X_NENBUN";
				case ProductType.ptShohi:
					switch (shinkokuKubunNo_)
					{
						case 2:
						case 4:
							return "X_TYUKANKIKAN";
						default:
							return "X_KAZEIKIKAN";
					}
			}
			return "X_JIGYONENDO";
		}


		/// <summary>
		/// 事業年度字フォーマットした文字を取得する
		/// </summary>
		public static string JigyoNendoFormatedString(DataManager dm_)
		{
			try
			{
				// The category number read here decides which field ptShohi formats.
				return GetGYYMMDDFormatedString(dm_, GetJigyoNendoFieldName(dm_["X_SHINKOKUKBNkubunCD"].I));
			}
			catch (System.Exception)
			{
			}
			return "";
		}

		/// <summary>
		/// 事業年度字フォーマットした文字を取得する
		/// </summary>
		public static string JigyoNendoFormatedString(MahoujinData md_)
		{
			try
			{
				// If the stored category does not parse, 1 is used, which under ptShohi selects
				// X_KAZEIKIKAN.
				int n = 1;
				try
				{
					n = int.Parse(md_.ItItem("X_SHINKOKUKBNkubunCD"));
				}
				catch { }
				return GetGYYMMDDFormatedString(md_, GetJigyoNendoFieldName(n));
			}
			catch (System.Exception)
			{
			}
			return "";
		}

		/// <summary>
		/// md_ is not read. For ptShotoku the caller's format string is replaced by a fixed one
		/// that labels the values 0 to 4 of X_KKIHON_T_1_22_1; other types get formatStringArg_
		/// back unchanged.
		/// </summary>
		public static string GetShinkokuKindFormatedString(MahoujinData md_, string formatStringArg_)
		{
			string formatString = formatStringArg_;
			if (ProductType == ProductType.ptShotoku)
			{
				// ２０１５年４月から申告の種類が「申告」⇒「提出」に変更になるので設定する場処を変更した。
				formatString = "<X_KKIHON_T_1_22_1=0:一般,1:一般,2:分離,3:損失,4:損失震災>";
			}
			return formatString;
		}

		/// <summary>
		/// 選択状態の色
		/// </summary>
		public static Color MainColor
		{
			get
			{
				// The product's colour comes from CommonUtility using the current ProductType.
				return CommonUtility.GetMainColor(ProductType);
			}
		}

		/// <summary>
		/// 背景色
		/// </summary>
		public static Color SubColor
		{
			get
			{
				return CommonUtility.GetSubColor(ProductType);
			}
		}
    }
}
