/*
 * Builds one ja-JP DateTimeFormatInfo whose Japanese calendar knows every era in
 * CommonUtility.Gengo, and exposes it through FormatInfo. The static constructor runs once, before
 * first use, and reaches private fields of JapaneseCalendar and its helper object by reflection.
 * It copies the runtime's entries from Heisei back, caps Heisei at maxHeiseiYear, and adds entries
 * for later eras built from GetEraInfoValues. Field names and the entry constructor differ by
 * runtime major version, so both branch on Environment.Version.Major. If any step throws, a plain
 * Japanese calendar format is stored instead.
 */
using System;
using System.Reflection;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace JalvaTia.VelsaLia {
	/// <summary>
	/// 日本暦書式を操作するためのユーティリティクラス（内部クラス）
	/// </summary>
	/// <remarks>
	/// 改元処理対応プログラムを作成するための
	/// 元号追加をサポートするためのクラスです。<br></br>
	/// ※旧元号の終了年月日を登録しておかないと、<br></br>
	/// 正しく変換処理が行われないので、注意が必要です。
	/// </remarks>
	public class HandJapaneseCalendarFormat {
		//=====================================================
		// パブリック定数
		//=====================================================
		/// <summary>
		/// 平成の有効な最大年
		/// </summary>
		public static int maxHeiseiYear = 31;
		//=====================================================
		// プライベート変数
		//=====================================================
		/// <summary>
		/// コンピューター本体が保持する書式情報
		/// </summary>
		private static DateTimeFormatInfo formatInfo;

		//=====================================================
		// プライベートメソッド
		//=====================================================

		private static object[] GetEraInfoValues(CommonUtility.Gengo gengo_) {
			// Returns constructor arguments for one era entry, and only Reiwa gets real values.
			// Reiwa year n is Gregorian n + 2018, so year 1 is 2019, starting on 1 May. maxEraYear
			// is 9999 - 2018 = 7981, which keeps the Gregorian year within 9999.
			int era = (int)gengo_;
			int startYear = 0;
			int startMonth = 0;
			int startDay = 0;
			int yearOffset = 0;
			int minEraYear = 1;
			int maxEraYear = 0;

			switch (gengo_) {
				case CommonUtility.Gengo.令和:
					startYear = 2019;	// 令和元年(2019年)からスタート
					startMonth = 5;
					startDay = 1;
					yearOffset = 2018;	// 平成最終年(2018年)
					maxEraYear = 9999 - yearOffset;
					break;
			}

			// From major version 4, the entry takes the start date as three numbers plus the era's
			// long, short and alphabet names. Those names are looked up by the same numeric value
			// in three enums, so the enums must share values. Earlier runtimes take the start date
			// as ticks and no names.
			if(Environment.Version.Major >= 4) {
				return new object[] {
					era,
					startYear,
					startMonth,
					startDay,
					yearOffset,
					minEraYear,
					maxEraYear,
					Enum.GetName(typeof(CommonUtility.Gengo),      era),
					Enum.GetName(typeof(CommonUtility.GengoShort), era),
					Enum.GetName(typeof(CommonUtility.GengoAlphabet), era)
				};
			} else {
				return new object[] {
					era,
					new DateTime(startYear, startMonth, startDay).Ticks,
					yearOffset,
					minEraYear,
					maxEraYear
				};
			}
		}

		//=====================================================
		// コンストラクタ
		//=====================================================

		/// <summary>
		/// 日本暦書式を操作するためのユーティリティーのデフォルトコンストラクタです。<br></br>
		/// </summary>
		static HandJapaneseCalendarFormat() {
			JapaneseCalendar jpCalendar;
			CultureInfo cultureInfo;
			DateTimeFormatInfo jpDateTimeFormat;
			BindingFlags privateFlags = BindingFlags.Instance | BindingFlags.NonPublic;

			try {
				//リフレクションを使用して JapaneseCalendar の
				//ヘルパークラスにアクセスします。
				jpCalendar = new JapaneseCalendar();
				cultureInfo = new CultureInfo("ja-JP", true);
				jpDateTimeFormat = cultureInfo.DateTimeFormat;
				jpDateTimeFormat.Calendar = jpCalendar;

				Type jpCalType = typeof(JapaneseCalendar);
				FieldInfo fieldInfo = jpCalType.GetField("helper", privateFlags);
				object helper = fieldInfo.GetValue(jpDateTimeFormat.Calendar);
				Type helperType = fieldInfo.FieldType;

				FieldInfo eraInfoField = helperType.GetField("m_EraInfo", privateFlags);
				Array eraInfo = (Array)eraInfoField.GetValue(helper);

				Type eraInfoType = eraInfo.GetValue(0).GetType();
				// The new table has one slot per Gengo member, filled newest first: value v goes
				// to index count - v. For example, with five members valued 1 to 5, value 5 lands
				// at index 0 and value 1 at index 4.
				int count = Enum.GetNames(typeof(CommonUtility.Gengo)).Length;
				Array copy = Array.CreateInstance(eraInfoType, count);
				int[] eras = new int[count];

				foreach (CommonUtility.Gengo gengo in Enum.GetValues (typeof(CommonUtility.Gengo))) {
					int gengoValue = (int)gengo;
					eras[count - gengoValue] = gengoValue;

					// Meiji, Taisho and Showa are skipped because the Heisei step below copies
					// Heisei together with every earlier entry in a single Array.Copy.
					if (gengo == CommonUtility.Gengo.明治 ||
						gengo == CommonUtility.Gengo.大正 ||
						gengo == CommonUtility.Gengo.昭和) {
						continue;
					}
					//令和以降、リフレクションで処理
					if (gengo == CommonUtility.Gengo.平成) {
						// Heisei's last year is read from maxHeiseiYear here, once. Changing that
						// field after the class is initialised does not alter the table.
						eraInfoType.GetField("maxEraYear", privateFlags).SetValue(eraInfo.GetValue(eraInfo.Length - gengoValue), maxHeiseiYear);
						Array.Copy(eraInfo, eraInfo.Length - gengoValue, copy, copy.Length - gengoValue, gengoValue);
						// On runtime 4 and later, each copied entry's abbreviation is replaced by
						// the first character of its eraName.
						if (Environment.Version.Major >= 4) {
							for (int j = copy.Length - gengoValue; j < copy.Length; j++) {
								string engName = eraInfoType.GetField("eraName", privateFlags).GetValue(copy.GetValue(j)).ToString();
								eraInfoType.GetField("abbrevEraName", privateFlags).SetValue(copy.GetValue(j), engName.Substring(0, 1));
							}
						}
					} else {
						// Later eras get a fresh entry made through the entry type's non-public
						// constructor, using the arguments from GetEraInfoValues.
						copy.SetValue(eraInfoType.Assembly.CreateInstance(eraInfoType.FullName, false, privateFlags, null, GetEraInfoValues(gengo), cultureInfo, null), copy.Length - gengoValue);
					}
				}

				eraInfo = copy;
				// The helper's entry table and its era number list are replaced together, so both
				// describe the same eras in the same newest-first order.
				eraInfoField.SetValue(helper, eraInfo);
				helperType.GetField("m_eras", privateFlags).SetValue(helper, eras);
				
				if (Environment.Version.Major >= 4) {
					jpCalType.GetField("japaneseEraInfo", BindingFlags.NonPublic | BindingFlags.Static).SetValue(jpCalendar, eraInfo);
				} else {
					Type dateTimeFormatInfoType = typeof(DateTimeFormatInfo);
					// On older runtimes the era names live in the format object itself, so all
					// three name lists are replaced, each in enum value order.
					dateTimeFormatInfoType.GetField("m_eraNames", privateFlags).SetValue(jpDateTimeFormat, Enum.GetNames(typeof(CommonUtility.Gengo)));
					dateTimeFormatInfoType.GetField("m_abbrevEraNames", privateFlags).SetValue(jpDateTimeFormat, Enum.GetNames(typeof(CommonUtility.GengoShort)));
					dateTimeFormatInfoType.GetField("m_abbrevEnglishEraNames", privateFlags).SetValue(jpDateTimeFormat, Enum.GetNames(typeof(CommonUtility.GengoAlphabet)));

					DateTime.Parse(DateTime.Now.ToString());

					jpCalType.GetField("m_EraInfo", BindingFlags.NonPublic | BindingFlags.Static).SetValue(jpCalendar, eraInfo);
				}
			} catch {
				// Any failure in the reflective steps lands here and falls back to an unmodified
				// Japanese calendar format. FormatInfo still returns a format, only without the
				// added eras.
				jpCalendar = new JapaneseCalendar();
				cultureInfo = new CultureInfo("ja-JP", true);
				jpDateTimeFormat = cultureInfo.DateTimeFormat;
				jpDateTimeFormat.Calendar = jpCalendar;
			}

			formatInfo = jpDateTimeFormat;
		}

		//=====================================================
		// パブリックメソッド
		//=====================================================

		#region プロパティ

		/// <summary>
		/// 書式情報を取得します。
		/// </summary>
		public static DateTimeFormatInfo FormatInfo {
			get {
				return formatInfo;
			}
		}

		#endregion

	}
}
