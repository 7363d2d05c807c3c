/*
 * String constants for item (field) names, grouped into nested static classes by section. Each
 * value equals its own name.
 */
using System;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// 項目名（フィールド名）の定数です（fld.区分.項目名）。値は項目名そのものです。
	/// </summary>
	public static class fld
	{
		/// <summary>共通</summary>
		public static class gen
		{
			/// <summary>
			/// These are const, so fld.gen.X_ZEIRISHIKBN is compiled in as "X_ZEIRISHIKBN" and can
			/// serve as a switch case label.
			/// </summary>
			public const string X_ZEIRISHIKBN = "X_ZEIRISHIKBN";
		}
		/// <summary>税理士基本</summary>
		public static class kzk
		{
			public const string KKIHON_T_1_21_1 = "KKIHON_T_1_21_1";
			public const string KZKIHO_T_1_1_11 = "KZKIHO_T_1_1_11";
		}
		/// <summary>税理士添付書面</summary>
		public static class kzt
		{
			public const string KZDAIR_T_6_1_1 = "KZDAIR_T_6_1_1";
			public const string KZDAIZ_D_1_C301 = "KZDAIZ_D_1_C301";
			public const string KZTMP1_T_5_1_1 = "KZTMP1_T_5_1_1";
			public const string KZTMP2_T_5_1_1 = "KZTMP2_T_5_1_1";
			public const string KZTMZ1_D_1_C501 = "KZTMZ1_D_1_C501";
			public const string KZTMZ2_D_1_C501 = "KZTMZ2_D_1_C501";
		}
	}
}
