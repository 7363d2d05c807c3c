/*
 * Static helpers for accounting data import. They map a product type to ledger XML element and
 * field names, build display text for a KaikeiData record from a format string, normalize text
 * typed into a cell, and extract a column name from an underscore-separated field name.
 * FieldFormatDecode reads every value through kd_.ItItem and calls ShinkokuKubunString, which also
 * reads the global LambdaMainProperty.ProductType.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using JalvaTia.Lambda.Controls;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.KaikeiImport
{
	/// <summary>
	/// 会計データインポート関連ユーティリティ
	/// </summary>
	public class KaikeiUtility
	{
		/// <summary>
		///  指定の商品（課税方式）の元帳Xmlのデータ要素名を返します。
		/// </summary>
		/// <param name="productType_">商品（課税方式）</param>
		/// <returns>商品（課税方式）に応じた要素名</returns>
		public static string ProductElement(ProductType productType_)
		{
			switch (productType_)
			{
				case ProductType.一般用:
					return "uchiwake";
				case ProductType.個人用:
					return "shohi";
				case ProductType.簡易課税用:
					return "shotok";
				// Product types not listed here get an empty element name.
				default:
					return "";
			}
		}

		/// <summary>
		///  指定の商品（課税方式）の*.hsdのフィールド名「事業場番号」に相当する元帳フィールド名を返します。
		/// </summary>
		/// <param name="productType_">商品（課税方式）</param>
		/// <returns>商品（課税方式）に応じたフィールド名</returns>
		public static string BusineseTermName(ProductType productType_)
		{
			switch (productType_)
			{
				case ProductType.一般用:
				case ProductType.簡易課税用:
				default:
					// Every product type resolves to the same field name.
					return "business_term";
			}
		}

		/// <summary>
		///  *.hsdのフィールド名に応じた会計データフィールドを、表示形式に応じた文字列に変換して返します。
		/// </summary>
		/// <param name="kd_">会計データ</param>
		/// <param name="formatStringArg_">*.hsdフィールド名</param>
		/// <returns>表示形式に応じた会計データフィールドの文字列</returns>
		public static string FieldFormatDecode(KaikeiData kd_, string formatStringArg_)
		{
			string formatString = formatStringArg_;

			Regex tagRegix = new Regex("<[^>]+>");

			string s;
			// 出力文字列の生成
			string decodeString = "";
			// This tag is renamed before the tag check, so it is handled by the switch below
			// rather than by tag substitution.
			if (formatString == "<sinkokuKubun>")
			{
				formatString = "shinkoku_kbn";
			}
			// Each <...> tag in the format string is replaced in place, and any text outside the
			// tags is kept.
			if (tagRegix.IsMatch(formatString))
			{// <> をくくった文字列が使われている時
				decodeString = formatString;
				foreach (Match m in tagRegix.Matches(formatString))
				{
					s = Regex.Replace(m.Value, @"<|>", "");
					string[] sa = s.Split('=');
					// Mapping form "<field=a:x,b:y>": the first key that equals the field value
					// supplies the text, with braces turned into angle brackets. If no key
					// matches, the tag stays in the output.
					if (sa.Length > 1)
					{// = の場合
						s = kd_.ItItem(sa[0]);
						foreach (string t in sa[1].Split(','))
						{
							if (t.Split(':')[0] == s)
							{
								string txt = t.Split(':')[1];
								txt = txt.Replace("{", "<");
								txt = txt.Replace("}", ">");
								decodeString = Regex.Replace(decodeString, m.Value, txt);
								break;
							}
						}
					}
					else
					{
						sa = s.Split(';');
						if (sa.Length > 1)
						{// ; の場合
							s = kd_.ItItem(sa[0]);
							// Numeric form "<field;fmt>": an empty value counts as 0. For example,
							// "1234" with fmt "#,0" gives "1,234". A non-integer value makes
							// int.Parse throw.
							s = String.IsNullOrEmpty(s) ? "0" : s;
							s = string.Format("{0:" + sa[1] + "}", int.Parse(s));
							decodeString = Regex.Replace(decodeString, m.Value, s);
						}
						else
						{// そのまま出力する
							s = kd_.ItItem(s);
							// "$" is doubled so Regex.Replace treats it as a literal and not as a
							// substitution reference.
							s = s.Replace("$", "$$");
							decodeString = Regex.Replace(decodeString, m.Value, s);
						}
					}
				}
			}
			else
			{
				switch (formatString)
				{
					case "date_jc":
						decodeString = String.Format("{0} ～ {1}", kd_.ItItem("start_date_jc"),
							kd_.ItItem("end_date_jc"));
						break;
					case "business_term":
						decodeString = kd_.ItItem(formatString);
						if (!String.IsNullOrEmpty(decodeString))
							decodeString = string.Format("第{0}期", decodeString);
						break;
					case "shinkoku_kbn":
						decodeString = ShinkokuKubunString(kd_.ItItem(formatString));
						break;
					default:
						decodeString = kd_.ItItem(formatString);
						break;
				}
			}
			return decodeString;
		}


		public static string ShinkokuKubunString(string cd_)
		{
			string res = "確定";
			// Only the 一般用 product with code "2" gives 中間. Every other code, including null, gives
			// 確定.
			if (LambdaMainProperty.ProductType == ProductType.一般用 && cd_ == "2")
				res = "中間";

			return res;
		}

		/// <summary>
		/// テキスト値をセル定義をもとに入力チェックし、正規化された結果を返します。
		/// </summary>
		/// <param name="text_">入力されたテキスト</param>
		/// <param name="cell_">入力されたテキストが対応するセル定義</param>
		/// <returns>入力チェックされた結果</returns>
		public static string InputCheck(string text_, Cell cell_)
		{
			try
			{
				// CRLF is first collapsed to LF and then every LF is expanded, so both bare LF and
				// CRLF end up as Environment.NewLine.
				text_ = text_.Replace(System.Environment.NewLine, "\n");
				text_ = text_.Replace("\n", System.Environment.NewLine);
				text_ = text_.TrimEnd(' ', '　');
				if (cell_.ValueType == JalvaTia.Lambda.Controls.ValueType.文字列)
				{
					Row row = new Row();
					if (cell_.MultiLine)
					{
						text_ = row.MultiInputCheckStr(cell_, text_);
					}
					else
					{
						text_ = row.LimitInputCheckStr(cell_, text_);
					}
				}
				else
				{
					// Thousands separators are stripped before the value is converted for display.
					text_ = text_.Replace(",", string.Empty);
					text_ = Row.GetDisplayValue(cell_, text_);
					if (cell_.StringNum)
					{
						//小数点のみが最後に入力された場合は抜く
						if (text_.IndexOf(".") != -1 && text_.IndexOf(".") == text_.Length - 1)
							text_ = text_.Substring(0, text_.Length - 1);
					}
				}
				return text_;
			}
			catch { throw; }
		}

		/// <summary>
		/// フィールド名称からカラム名を返す。
		/// </summary>
		/// <param name="fieldname_"></param>
		/// <returns>カラム名</returns>
		public static string GetColumnName(string fieldname_)
		{
			string column = string.Empty;

			try
			{
				string[] fieldarray = fieldname_.Split('_');

				// Only four-part names with "D" as the second part yield a column. For example,
				// "a_D_b_AMOUNT" gives "AMOUNT", and any other name, or a null name, gives an
				// empty string.
				if (fieldarray.Length == 4)
				{
					if (fieldarray[1] == "D")
					{
						column = fieldarray[3];
					}
				}
			}
			catch (Exception) { }

			return column;
		}
	}
}
