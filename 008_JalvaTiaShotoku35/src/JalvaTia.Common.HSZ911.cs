/*
 * Holds string constants for the HSZ9111 detail table and its column names, and integer category
 * numbers for its rows, with DBNull available as Cast.Null for clearing a value.
 */
using System;

namespace JalvaTia.Common
{
	/// <summary>
	/// テーブル名の定数です。
	/// </summary>
	public static class TableName
	{
		/// <summary>財産債務調書（HSZ911）の明細テーブル</summary>
		public const string HSZ9111 = "HSZ9111";
	}

	/// <summary>
	/// HSZ9111 テーブルの列名です。
	/// </summary>
	public static class HSZ9111
	{
		public static class DATA
		{
			/// <summary>価額</summary>
			public const string C8 = "C8";
			/// <summary>財産債務の区分</summary>
			public const string C11 = "C11";
			/// <summary>取得価額</summary>
			public const string C12 = "C12";
			/// <summary>区分の番号（合計表の行番号）</summary>
			public const string C13 = "C13";
		}
	}

	/// <summary>
	/// 列に書く値です。
	/// </summary>
	public static class Value
	{
		/// <summary>
		/// 財産債務の区分の番号です。合計表（HSZ911_T_1_n_1）の行番号 n と同じです。
		/// </summary>
		public static class Cast
		{
			/// <summary>
			/// This is static readonly rather than const because DBNull.Value is an object
			/// instance, not a compile-time constant.
			/// </summary>
			public static readonly object Null = DBNull.Value;
			public const int 土地 = 1;
			public const int 建物 = 2;
			public const int 山林 = 3;
			public const int 現金 = 4;
			public const int 預貯金 = 5;
			public const int 有価証券＿上場株式 = 6;
			public const int 有価証券＿非上場株式 = 7;
			public const int 有価証券＿株式以外 = 8;
			public const int 匿名組合契約の出資の持分 = 9;
			public const int 未決済信用取引等に係る権利 = 10;
			public const int 未決済デリバティブ取引に係る権利 = 11;
			public const int 貸付金 = 12;
			public const int 未収入金 = 13;
			public const int 書画骨とう及び美術工芸品 = 14;
			public const int 貴金属類 = 15;
			public const int 動産 = 16;
			public const int その他の財産＿保険の契約に関する権利 = 17;
			public const int その他の財産＿株式に関する権利 = 18;
			public const int その他の財産＿預託金等 = 19;
			public const int その他の財産＿組合等に対する出資 = 20;
			public const int その他の財産＿信託に関する権利 = 21;
			public const int その他の財産＿無体財産権 = 22;
			public const int その他の財産＿上記以外 = 23;
			public const int その他の財産_暗号資産 = 24;
			/// <summary>
			/// Asset numbers run 1 to 24 and debts resume at 31, so no name here has 25 to 30 and
			/// the numbers cannot be walked as one consecutive sequence.
			/// </summary>
			public const int 借入金 = 31;
			public const int 未払金 = 32;
			public const int その他の債務 = 33;
			public const int 特定有価証券 = 34;
		}
	}
}
