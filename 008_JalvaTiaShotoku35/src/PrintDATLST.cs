using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// データ一覧（DATLST）の印刷です。渡されたデータセットを印刷データ（ShotokuPrn35.dll）の様式で描画します。
	/// </summary>
	class PrintDATLST : PrintClass
	{
		public PrintDATLST(string id_, DataSet ds_)
			: base(id_, ds_)
		{
			this.drawClasses.Add(new DrawClass(id_, "ShotokuPrn35.dll", ds_));
		}
	}

	/// <summary>
	/// 操作ログ一覧（LOGLST）の印刷です。渡されたデータセットを印刷データ（ShotokuPrn35.dll）の様式で描画します。
	/// </summary>
	class PrintLOGLST : PrintClass
	{
		public PrintLOGLST(string id_, DataSet ds_)
			: base(id_, ds_)
		{
			this.drawClasses.Add(new DrawClass(id_, "ShotokuPrn35.dll", ds_));
		}
	}
}
