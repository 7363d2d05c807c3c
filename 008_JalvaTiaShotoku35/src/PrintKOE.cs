/*
 * Print classes for the KOE forms, each holding one DrawClass on the ShotokuPrn35.dll layout.
 * KOE040, 050, 060 and 999 draw the layout as it is. KOE070 and KOE080 also load detail rows
 * sorted by VIEWIDX and size the page count from row counts.
 */
using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// KOE040の印刷です。印刷データ（ShotokuPrn35.dll）の様式どおりに描画します。
	/// </summary>
	class PrintKOE040 : PrintClass
	{
		public PrintKOE040(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			this.drawClasses.Add(new DrawClass(id_, "ShotokuPrn35.dll", dm_));
		}
	}

	/// <summary>
	/// KOE050の印刷です。印刷データ（ShotokuPrn35.dll）の様式どおりに描画します。
	/// </summary>
	class PrintKOE050 : PrintClass
	{
		public PrintKOE050(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			this.drawClasses.Add(new DrawClass(id_, "ShotokuPrn35.dll", dm_));
		}
	}

	/// <summary>
	/// KOE060の印刷です。印刷データ（ShotokuPrn35.dll）の様式どおりに描画します。
	/// </summary>
	class PrintKOE060 : PrintClass
	{
		public PrintKOE060(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			this.drawClasses.Add(new DrawClass(id_, "ShotokuPrn35.dll", dm_));
		}
	}

	/// <summary>
	/// KOE070の印刷です。印刷データ（ShotokuPrn35.dll）の様式どおりに、四つの明細（KOE0701・KOE0702・KOE0705・KOE0706）の行を
	/// VIEWIDX の順に描画します。様式の KOE070_D_n_Cx は DataRows[n - 1] の列 Cx を読みます。
	/// </summary>
	class PrintKOE070 : PrintClass
	{
		public PrintKOE070(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			DrawClass dc = new DrawClass(id_, "ShotokuPrn35.dll", dm_);
			// Six slots let table KOE070n land at index n − 1; slots 2 and 3 stay null.
			dc.DataRows = new DataRow[6][];
			foreach (int n in new int[] { 1, 2, 5, 6 })
			{
				DataTable dt = dm_.T.Tables["KOE070" + n];
				// The page count is the largest across the four tables at 4 rows each; for
				// example, counts 5, 2, 0 and 9 give 2, 1, 0 and 3, so 3 pages.
				dc.DataRows[n - 1] = dt.Select("", "VIEWIDX");
				// 様式は明細ごとに4行：最後に記入のある行まで頁を改める
				dc.MaxPageNo = Math.Max(dc.MaxPageNo, (DalreVik.FendevioShared.RecordCount(dt, string.Empty) + 3) / 4);
			}
			// MaxPageNo starts from the DrawClass value, so when all tables are empty it keeps
			// that value.
			this.drawClasses.Add(dc);
		}
	}

	/// <summary>
	/// KOE080の印刷です。印刷データ（ShotokuPrn35.dll）の様式どおりに、明細（KOE0801）の行を VIEWIDX の順に描画し、最後に記入のある行まで10行で頁を改めます。
	/// </summary>
	class PrintKOE080 : PrintClass
	{
		public PrintKOE080(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			DrawClass dc = new DrawClass(id_, "ShotokuPrn35.dll", dm_);
			dc.DataRows = new DataRow[][] { dm_.T.Tables["KOE0801"].Select("", "VIEWIDX") };
			// There is at least one page even with no rows; 11 rows → (11 + 9) / 10 = 2.
			dc.MaxPageNo = Math.Max(1, (DalreVik.FendevioShared.RecordCount(dm_.T.Tables["KOE0801"], string.Empty) + 9) / 10);
			this.drawClasses.Add(dc);
		}
	}

	/// <summary>
	/// KOE999の印刷です。印刷データ（ShotokuPrn35.dll）の様式どおりに描画します。
	/// </summary>
	class PrintKOE999 : PrintClass
	{
		public PrintKOE999(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			this.drawClasses.Add(new DrawClass(id_, "ShotokuPrn35.dll", dm_));
		}
	}
}
