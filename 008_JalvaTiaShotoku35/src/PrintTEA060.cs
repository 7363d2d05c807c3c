using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// TEA060・TEA061（提出書類の一覧）の印刷です。印刷データ（ShotokuPrn35.dll）の様式どおりに描画します。
	/// </summary>
	class PrintTEA060 : PrintClass
	{
		public PrintTEA060(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			this.drawClasses.Add(new DrawClass(id_, "ShotokuPrn35.dll", dm_));
		}
	}
}
