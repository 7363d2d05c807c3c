/*
 * Holds one printer device context. Init opens it through gdi32 CreateDC, GetData answers
 * GetDeviceCaps queries on it, and DeleteDC frees it on a new Init or on Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace JalvaTia.Lambda.Print
{
	/// <summary>
	/// プリンタのデバイスコンテキストから、解像度・用紙の物理サイズ・印刷可能範囲のずれを読み取ります（gdi32 の GetDeviceCaps）。
	/// デバイスコンテキストを開けないとき（プリンタがない、gdi32 がない環境）は Init が false を返します。
	/// </summary>
	public class GetDeviceCapsWrapper : IDisposable
	{
		/// <summary>GetDeviceCaps の項目番号</summary>
		public enum CommandIndex
		{
			HORZRES = 8,
			VERTRES = 10,
			LOGPIXELSX = 88,
			LOGPIXELSY = 90,
			PHYSICALWIDTH = 110,
			PHYSICALHEIGHT = 111,
			PHYSICALOFFSETX = 112,
			PHYSICALOFFSETY = 113,
		}

		[DllImport("gdi32.dll", CharSet = CharSet.Unicode)]
		private static extern IntPtr CreateDC(string lpszDriver, string lpszDevice, string lpszOutput, IntPtr lpInitData);

		[DllImport("gdi32.dll")]
		private static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

		[DllImport("gdi32.dll")]
		private static extern bool DeleteDC(IntPtr hdc);

		private IntPtr hdc = IntPtr.Zero;

		/// <summary>
		/// プリンタのデバイスコンテキストを開きます。開けたら true。
		/// </summary>
		public bool Init(string printerName_)
		{
			// Closing any earlier context first lets one instance be re-initialised for another
			// printer without leaving the old context open.
			Release();
			try
			{
				// A null driver with the printer name as the device opens that printer's context;
				// on failure the handle is zero and Init returns false.
				hdc = CreateDC(null, printerName_, null, IntPtr.Zero);
			}
			catch (DllNotFoundException)
			{
				hdc = IntPtr.Zero;
			}
			catch (EntryPointNotFoundException)
			{
				hdc = IntPtr.Zero;
			}
			return hdc != IntPtr.Zero;
		}

		/// <summary>
		/// 項目の値（Init が true のときだけ使えます）
		/// </summary>
		public int GetData(CommandIndex index_)
		{
			return GetDeviceCaps(hdc, (int)index_);
		}

		private void Release()
		{
			if (hdc != IntPtr.Zero)
			{
				DeleteDC(hdc);
				hdc = IntPtr.Zero;
			}
		}

		public void Dispose()
		{
			Release();
		}
	}
}
