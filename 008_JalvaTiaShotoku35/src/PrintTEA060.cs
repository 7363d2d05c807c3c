/*
 * Prints the TEA060 pair by cutting the form ID to five characters and appending 0 and 1, so the
 * same two drawers result whether TEA060 or TEA061 is requested.
 */
using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// TEA060・TEA061（提出書類の一覧）の印刷です。印刷データ（ShotokuPrn35.dll）の様式どおりに、TEA060 の頁と、
	/// その二頁目 TEA061 に一覧（TEA0601）の行を VIEWIDX の順に描画します。一覧は最後に記入のある行まで40行で頁を改めます。
	/// </summary>
	class PrintTEA060 : PrintClass
	{
		public PrintTEA060(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			this.drawClasses.Add(new DrawClass(id_.Substring(0, 5) + "0", "ShotokuPrn35.dll", dm_));
			DrawClass list = new DrawClass(id_.Substring(0, 5) + "1", "ShotokuPrn35.dll", dm_);
			list.DataRows = new DataRow[][] { dm_.T.Tables["TEA0601"].Select("", "VIEWIDX") };
			// There is at least one page; 41 rows → (41 + 39) / 40 = 2.
			list.MaxPageNo = Math.Max(1, (DalreVik.FendevioShared.RecordCount(dm_.T.Tables["TEA0601"], string.Empty) + 39) / 40);
			this.drawClasses.Add(list);
		}
	}
}
