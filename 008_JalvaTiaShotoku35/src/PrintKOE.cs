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
	/// KOE070の印刷です。印刷データ（ShotokuPrn35.dll）の様式どおりに描画します。
	/// </summary>
	class PrintKOE070 : PrintClass
	{
		public PrintKOE070(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			this.drawClasses.Add(new DrawClass(id_, "ShotokuPrn35.dll", dm_));
		}
	}

	/// <summary>
	/// KOE080の印刷です。印刷データ（ShotokuPrn35.dll）の様式どおりに描画します。
	/// </summary>
	class PrintKOE080 : PrintClass
	{
		public PrintKOE080(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			this.drawClasses.Add(new DrawClass(id_, "ShotokuPrn35.dll", dm_));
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
