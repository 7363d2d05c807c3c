/*
 * Prints a list from the table named by the form ID inside the given DataSet, using the
 * ShotokuPrn35.dll layout. PrintDATLST and PrintLOGLST both hand it to the same DrawDataList,
 * which pages 40 rows at a time.
 */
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
			this.drawClasses.Add(new DrawDataList(id_, ds_));
		}
	}

	/// <summary>
	/// 一覧（データセットの帳票IDの表）を、1行を1明細として1頁に RowCount 行ずつ描画します。
	/// </summary>
	class DrawDataList : DrawClass
	{
		/// <summary>1頁の明細行数（印刷データの様式の繰返し数）</summary>
		public const int RowCount = 40;

		public DrawDataList(string id_, DataSet ds_)
			: base(id_, "ShotokuPrn35.dll", ds_)
		{
			this.DataRows = new DataRow[1][];
			this.DataRows[0] = ds_.Tables[id_].Select();
			if (this.DataRows[0].Length > 0)
			{
				// Ceiling division: 41 rows → (41 + 39) / 40 = 2 pages. With no rows, MaxPageNo
				// keeps whatever the base class set.
				this.MaxPageNo = (this.DataRows[0].Length + (RowCount - 1)) / RowCount;
			}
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
			this.drawClasses.Add(new DrawDataList(id_, ds_));
		}
	}
}
