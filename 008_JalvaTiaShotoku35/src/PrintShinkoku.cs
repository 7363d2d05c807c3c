using System;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35
{
	#region 確定申告書
	/// <summary>
	/// 確定申告書（第一表～第四表・付表・別表、KOA021～KOA029F、KOP003/011/012/021/022）の印刷です。
	/// 帳票1枚ごとに、印刷データ（ShotokuPrn35.dll）の様式どおりに描画する DrawClassShinkoku を持ちます。
	/// </summary>
	class PrintShinkoku : PrintClass
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="id_">帳票ID</param>
		/// <param name="dm_">データマネージャ</param>
		public PrintShinkoku(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			if (id_ == "KOP021")
			{
				this.drawClasses.Add(new global::PrintShinkoku.DrawKOP021(id_, "ShotokuPrn35.dll", dm_));
			}
			else
			{
				this.drawClasses.Add(new DrawClassShinkoku(id_, "ShotokuPrn35.dll", dm_));
			}
		}
	}
	#endregion

	#region 準確定申告書の付表
	/// <summary>
	/// 死亡した者の準確定申告書の付表（TEZ310）の印刷です。
	/// </summary>
	class PrintShinkokuJunkaku : PrintClass
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="id_">帳票ID</param>
		/// <param name="dm_">データマネージャ</param>
		public PrintShinkokuJunkaku(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			this.drawClasses.Add(new DrawClassShinkoku(id_, "ShotokuPrn35.dll", dm_));
		}
	}
	#endregion
}

namespace PrintShinkoku
{
	/// <summary>
	/// 確定申告書 KOP021 の描画です（白紙印刷でカラー指定のあるもの）。
	/// </summary>
	public class DrawKOP021 : JalvaTia.Shotoku35.DrawClassShinkoku
	{
		public DrawKOP021(string id_, string printdll_, JalvaTia.Lambda.DataManager dm_)
			: base(id_, printdll_, dm_)
		{
		}
	}
}
