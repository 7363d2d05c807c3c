/*
 * Implements IStorage for one product by reading and writing a DataManager with XMLRW, either at a
 * given path or at a temporary path. The temporary path is built from a path held by the
 * DataManager plus LambdaMainProperty.Extention. AutoSave and MyNumberBeforeSave copy the data
 * under a named mutex, so other code that locks the same MutexName does not change it mid-copy.
 * The copy is then written outside the lock. RecoveryData and MyNumberBeforeData report whether
 * those temporary files exist. Two static helpers gzip a MemoryStream into a byte array and unzip
 * one back.
 */
using System.IO;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using JalvaTia.VelsaLia;
using System.IO.Compression;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// 各製品ごとのストレージクラスです
	/// </summary>
	public class LambdaStorage
		:IStorage
	{
		public LambdaStorage()
		{
		}

		/// <summary>
		/// データを読み込む
		/// </summary>
		/// <param name="dataManager_">DataManager</param>
		/// <param name="path_">ファイルパス</param>
		public void Load(DataManager dataManager_, string path_)
		{
			XMLRW reader = new XMLRW();
			reader.Read(dataManager_, path_);
		}

		/// <summary>
		/// プロセス終了時の後処理を行う
		/// </summary>
		/// <param name="dataManager_"></param>
		public void CloseProcess(DataManager dataManager_)
		{
			try
			{
				// Errors while deleting the autosave file, such as the file being missing or in
				// use, are ignored.
				File.Delete(dataManager_.TempFilePath + LambdaMainProperty.Extention);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// 一時ファイルに自動保存する
		/// </summary>
		/// <param name="dataManager_">タイマーイベントは別スレッドなので新たに作成したDataManagerを使用</param>
		public void AutoSave(DataManager dataManager_)
		{
			DataManager autoSaveDataManager;
			// Named mutex: it excludes every holder of the same name, not only this object.
			System.Threading.Mutex mutex = new System.Threading.Mutex(false, dataManager_.MutexName);
			try
			{
				mutex.WaitOne();
				// Only the copy is made under the lock; the slower file write below works on the
				// copy so the lock is released first.
				autoSaveDataManager = dataManager_.Copy();
			}
			finally
			{
				mutex.ReleaseMutex();
			}
			XMLRW writer = new XMLRW();
			writer.Write(autoSaveDataManager, dataManager_.TempFilePath + LambdaMainProperty.Extention);
		}

		/// <summary>
		/// 一時ファイルにデータが存在するかを返す
		/// </summary>
		/// <param name="dataManager_"></param>
		/// <returns></returns>
		public string RecoveryData(DataManager dataManager_)
		{
			try
			{
				string bakPath = dataManager_.TempFilePath + LambdaMainProperty.Extention;
				if (!File.Exists(bakPath))
				{
					// An empty string, rather than a path, tells the caller there is nothing to
					// recover.
					bakPath = "";
				}
				return bakPath;
			}
			catch (Exception)
			{
				return "";
			}
		}

		public void Save(DataManager dataManager_, string tempFileName_)
		{
			try
			{
				// Ver2.1.2からは一時ファイルに保存する
				XMLRW writer = new XMLRW();
				writer.Write(dataManager_, tempFileName_);
			}
			catch (LambdaException e)
			{
				throw e;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// マイナンバー更新前の一時ファイルを保存する
		/// </summary>
		/// <param name="dataManager_">タイマーイベントは別スレッドなので新たに作成したDataManagerを使用</param>
		public void MyNumberBeforeSave(DataManager dataManager_)
		{
			DataManager autoSaveDataManager;
			System.Threading.Mutex mutex = new System.Threading.Mutex(false, dataManager_.MutexName);
			try
			{
				mutex.WaitOne();
				autoSaveDataManager = dataManager_.Copy();
			}
			finally
			{
				mutex.ReleaseMutex();
			}
			XMLRW writer = new XMLRW();			
			// Same steps as AutoSave, but the copy goes to MynumbertempFilePath, so the two
			// temporary files are kept apart.
			writer.Write(autoSaveDataManager, dataManager_.MynumbertempFilePath + LambdaMainProperty.Extention);
		}

		public string MyNumberBeforeData(DataManager dataManager_)
		{
			try
			{
				string excludePath = dataManager_.MynumbertempFilePath + LambdaMainProperty.Extention;
				if (!File.Exists(excludePath))
				{
					excludePath = "";
				}
				return excludePath;
			}
			catch (Exception)
			{
				return "";
			}
		}

		/// <summary>
		/// MemoryStreamのデータをByte配列に圧縮して返す
		/// </summary>
		/// <param name="inStream_">変更の可能性があるので、リファレンスを渡す</param>
		/// <param name="outBuffer_">圧縮後のbyte配列</param>
		public static void GetGZipBuffer(ref System.IO.MemoryStream inStream_, out byte[] outBuffer_)
		{
			try
			{
				// The whole stream is read from the start, whatever its current position; the int
				// cast limits it to int.MaxValue bytes.
				inStream_.Position = 0;
				byte[] inBuffer = new Byte[inStream_.Length];
				inStream_.Read(inBuffer, 0, (int)inStream_.Length);

				System.IO.MemoryStream zStream = new System.IO.MemoryStream();

				// leaveOpen is true so zStream can still be read after the GZipStream is closed,
				// and closing it writes the last compressed bytes first.
				GZipStream zipStream = new GZipStream(zStream, CompressionMode.Compress, true);
				zipStream.Write(inBuffer, 0, inBuffer.Length);
				zipStream.Close();
				zStream.Position = 0;
				outBuffer_ = new byte[zStream.Length];
				zStream.Read(outBuffer_, 0, (int)zStream.Length);

				zStream.Flush();
				zStream.Close();
			}
			catch (System.Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// zip解凍して返す
		/// </summary>
		/// <param name="zipStream_">圧縮されたストリーム</param>
		/// <param name="outStream_">解凍したストリーム</param>
		public static void GetGUnzipStream(System.IO.MemoryStream zipStream_, ref System.IO.MemoryStream outStream_)
		{
			int s;
			zipStream_.Position = 0;
			// Closing this stream at the end also closes zipStream_, because leaveOpen is not set.
			GZipStream expansionStream = new GZipStream(zipStream_, CompressionMode.Decompress);
			byte[] buffer = new byte[1000];

			// Copies in 1000-byte chunks until Read returns 0. outStream_ is left positioned after
			// the written data, so a caller must rewind it before reading.
			while ((s = expansionStream.Read(buffer, 0, buffer.Length)) > 0)
			{
				outStream_.Write(buffer, 0, s);
			}
			expansionStream.Close();
		}

		/// <summary>
        /// ファイルメタを取得する。
		/// </summary>
		/// <param name="dataDir_">ディレクトリパス</param>
		/// <returns></returns>
		public Dictionary<string, string>[] GetMetaList(string dataDir_)
		{
			return null;
		}
    }

}
