/*
 * Prints DKIHON with one plain DrawClass over the whole DataManager on the ShotokuPrn35.dll
 * layout, with no row or page setup.
 */
using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// DKIHON（電子申告の基本情報）の印刷です。印刷データ（ShotokuPrn35.dll）の様式どおりに描画します。
	/// </summary>
	class PrintDKIHON : PrintClass
	{
		public PrintDKIHON(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			this.drawClasses.Add(new DrawClass(id_, "ShotokuPrn35.dll", dm_));
		}
	}
}
