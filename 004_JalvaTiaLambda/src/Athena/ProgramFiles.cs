/*
 * Reads a version-up XML listing program files, decides for each whether it needs an update by
 * hashing local target files, and downloads the needed files one at a time through a WebClient
 * while showing progress in a grid and progress bar. Setting VersionUpInfomationFile builds the
 * ProgramFile list; each entry reads its fields in NodeSet, then runs Check, which adds a grid row
 * only for files that need updating. DownloadStart runs a loop that starts one async download and
 * returns; the public handlers take the WebClient's progress and completion events, and the
 * completion handler advances currentDownloadIndex and resumes the loop. Once the list is done,
 * GroupCheck discards incomplete groups and the parent form is told. ProgramFilesBase holds the
 * per-file fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using JalvaTia.VelsaLia;
using System.Xml.Serialization;

namespace JalvaTia.Lambda.Athena
{
    /// <summary>
    /// プログラムファイルクラス
    /// </summary>
    public class ProgramFiles
	{
		private List<ProgramFile> programs;
		/// <summary>
		/// Becomes true once any loaded file needs an update; the loader only ORs into it, so it
		/// never goes back to false here.
		/// </summary>
		private bool isNeedDownloadFiles = false;
		/// <summary>
		/// Starts true and is only cleared, by a failed or unverified download; after that the
		/// completion handler no longer ANDs and common-directory copies stop.
		/// </summary>
		private bool isDownloadSuccess = true;

		private FormDownload parentForm;

		private UltraGrid grid;
		private UltraProgressBar progressBar;

		private string versionUpInfomationFile = "";

		private string systemDirectory = "";
		private string downloadDirectory = "";

		private string serverURL = "";
		/// <summary>
		/// Shared by the download loop and both event handlers; it points at the file whose
		/// download is in flight, which is valid because only one download runs at a time.
		/// </summary>
		private int currentDownloadIndex;
		private WebClient webClient;

		/// <summary>
		/// プログラムファイルのリスト
		/// </summary>
		public List<ProgramFile> Programs
		{
			get { return programs; }
			set { programs = value; }
		}
		/// <summary>
		/// プログラムファイルの取得
		/// </summary>
		/// <param name="fileName_"></param>
		/// <returns></returns>
		public ProgramFile this[string fileName_]
		{
			get
			{
				// Matching lowercases both names, so "A.DLL" finds "a.dll"; the first match wins
				// and null means no entry.
				foreach (ProgramFile programFile in programs)
				{
					if (programFile.FileName.ToLower() == fileName_.ToLower())
						return programFile;
				}
				return null;
			}
		}
		/// <summary>
		/// ダウンロードに成功しているか
		/// </summary>
		public bool IsDownloadSuccess
		{
			get { return isDownloadSuccess; }
			set { isDownloadSuccess = value; }
		}
		/// <summary>
		/// ダウンロードファイルがあるか
		/// </summary>
		public bool IsNeedDownloadFiles
		{
			get { return isNeedDownloadFiles; }
			set { isNeedDownloadFiles = value; }
		}

		/// <summary>
		/// 更新情報ファイル
		/// </summary>
		/// <summary>
		/// 更新後の更新プログラム（FendevioUpdate2.exe）の MD5。バージョンアップ情報にないときは空文字です。
		/// </summary>
		public string AfterUpdateEXEMD5
		{
			get { return afterUpdateEXEMD5; }
		}
		private string afterUpdateEXEMD5 = "";

		public string VersionUpInfomationFile
		{
			get { return versionUpInfomationFile; }
			set
			{
				versionUpInfomationFile = value;
				// Load throws if the file is missing or not XML; programs is then left unchanged
				// because Clear has not run yet.
				XmlDocument versionUp = new XmlDocument();
				versionUp.Load(versionUpInfomationFile);
				XmlNodeList nodeList = versionUp.SelectNodes("ProgramFiles/ProgramFile");
				// 更新後の更新プログラム自身の MD5（ない版もあります）
				XmlNode afterUpdateNode = versionUp.SelectSingleNode("ProgramFiles/AfterUpdateEXEMD5");
				// A missing element gives "", so callers must treat an empty value as no MD5
				// given.
				afterUpdateEXEMD5 = (afterUpdateNode == null) ? "" : afterUpdateNode.InnerText.Trim();

				programs.Clear();
				foreach (XmlNode node in nodeList)
				{
					ProgramFile programFile = new ProgramFile();
					// NodeSet runs before Grid and SystemDirectory are set, but Check needs both,
					// so this order must be kept.
					programFile.NodeSet(node, downloadDirectory);
                    programFile.Grid = grid;
                    programFile.SystemDirectory = systemDirectory;
					programFile.Check();

					programs.Add(programFile);
                    isNeedDownloadFiles = isNeedDownloadFiles || programFile.IsNeedVersionUp;
				}
			}
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="parentForm_"></param>
		/// <param name="grid_"></param>
		/// <param name="progressBar_"></param>
		/// <param name="serverURL_"></param>
		/// <param name="systemDirectory_"></param>
		/// <param name="downloadDirectory_"></param>
		public ProgramFiles(FormDownload parentForm_, UltraGrid grid_, UltraProgressBar progressBar_, string serverURL_, string systemDirectory_, string downloadDirectory_)
		{
			parentForm = parentForm_;
			grid = grid_;
			progressBar = progressBar_;
			serverURL = serverURL_;
			systemDirectory = systemDirectory_;
			downloadDirectory = downloadDirectory_;

			programs = new List<ProgramFile>();
		}

		/// <summary>
		/// ダウンロード開始
		/// </summary>
		/// <param name="webClient_"></param>
		/// <exception cref="Exception"></exception>
		public void DownloadStart(WebClient webClient_)
		{
			webClient = webClient_;

			currentDownloadIndex = 0;
			// Indexing entry 0 requires a non-empty list; with no entries this throws before any
			// download starts.
			ProgramFile programFile = programs[currentDownloadIndex];
			programFileDownloadProc();
		}
		private void programFileDownloadProc()
		{
			// Walks forward from currentDownloadIndex, skipping files that need no update, and
			// returns as soon as one async download is started; the completion handler re-enters
			// here for the next file.
			while (currentDownloadIndex < programs.Count)
			{
				ProgramFile programFile = programs[currentDownloadIndex];
				// Progress counts finished entries, for example index 2 of 5 gives 2 * 100 / 5 =
				// 40.
				progressBar.Value = currentDownloadIndex * 100 / programs.Count;
				// A file name that resolves outside its download directory is marked failed and
				// never requested.
				if (programFile.IsNeedVersionUp && !IsUnderDirectory(programFile.DownloadDirectory, programFile.FileName))
				{
					programFile.DownloadResult = DownloadResultType.ダウンロード失敗しました;
					IsDownloadSuccess = false;
				}
				else if (programFile.IsNeedVersionUp)
				{
					// serverURL is concatenated as is, so it must end with its own separator;
					// subdirectory "bin" and file "a.dll" give serverURL + "bin/a.dll".
					string url = serverURL + programFile.ServerSubDirectory + (programFile.ServerSubDirectory == "" ? "" : "/") + programFile.FileName;
					webClient.DownloadFileAsync(new Uri(url), Path.Combine(programFile.DownloadDirectory, programFile.FileName));
					return;
				}
				currentDownloadIndex++;
			}
			// Reached only when the loop passes the last entry, so group checks and the form
			// callback run once, after every download has ended.
			GroupCheck();
			parentForm.programFilesDownloadComplete();
		}
		public void programFiles_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
		{
			// Uses currentDownloadIndex, so progress is written to the row of the file now
			// downloading.
			programs[currentDownloadIndex].ProgressChange(e);
		}

		/// <summary>
		/// ファイル名を結合したパスが指定ディレクトリ配下にあるか
		/// </summary>
		/// <param name="baseDirectory_"></param>
		/// <param name="fileName_"></param>
		/// <returns></returns>
		private static bool IsUnderDirectory(string baseDirectory_, string fileName_)
		{
			try
			{
				string baseDirectory = baseDirectory_ ?? "";
				// The trailing separator stops a sibling such as "C:\dl2" from passing as inside
				// "C:\dl"; an empty base means the current directory.
				string basePath = Path.GetFullPath(baseDirectory == "" ? "." : baseDirectory)
					.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
				// With base "C:\dl", the name "..\x.dll" resolves to "C:\x.dll", which fails the
				// prefix test; a rooted name replaces the base in Path.Combine and fails likewise.
				string fullPath = Path.GetFullPath(Path.Combine(baseDirectory, fileName_));
				return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
			}
			catch (Exception)
			{
				// Invalid path characters or a null name count as outside the directory.
				return false;
			}
		}

		/// <summary>
		/// 同時ダウンロードが必須のファイルのダウンロード結果チェック
		/// </summary>
		private void GroupCheck()
		{
			for (int j = 0; j < programs.Count; j++)
			{
				// Only positive group numbers form groups; the -1 set below keeps a discarded
				// group from being checked again.
				if (programs[j].GroupNo > 0)
				{
					int targetNo = programs[j].GroupNo;

					int i = j;
					bool allSuccess = true;
					// Scanning from j is enough because j is the first entry of its group still
					// carrying that number.
					for (; i < programs.Count; i++)
					{
						if (programs[i].GroupNo == targetNo)
						{
							// Any result other than 正常に完了しました fails the group, including
							// すでに最新バージョンが存在します and キャンセルしました.
							if (programs[i].DownloadResult != DownloadResultType.正常に完了しました)
							{
								allSuccess = false;
								break;
							}
						}
					}
					if (!allSuccess)
					{
                        foreach(ProgramFile pgf in programs)
                        {
                            if(pgf.GroupNo == targetNo)
                            {
                                // DownloadResult is left as is; only the group number and the
                                // downloaded file are dropped.
                                pgf.GroupNo = -1;
                                try
                                {
                                    if (IsUnderDirectory(pgf.DownloadDirectory, pgf.FileName))
                                        File.Delete(Path.Combine(pgf.DownloadDirectory, pgf.FileName));
                                }
                                catch (Exception)
                                { }
                            }
                        }
					}
				}
			}
		}
		/// <summary>
		/// ダウンロード完了時のイベント処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void programFile_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
		{
			ProgramFile programFile = programs[currentDownloadIndex];
			if (e.Cancelled)			//ユーザーキャンセル
			{
				// Cancellation marks every entry from the current one to the end as cancelled,
				// except files already up to date, whose status stays.
				do
				{
					programFile = programs[currentDownloadIndex];
					if (programFile.DownloadResult != DownloadResultType.すでに最新バージョンが存在します)
						programFile.DownloadResult = DownloadResultType.キャンセルしました;
					currentDownloadIndex++;
				} while (currentDownloadIndex < programs.Count);

				parentForm.StopModeButtonSetting(FormDownload.MessageType.ダウンロードキャンセル);

				// The whole download directory is removed recursively, and the method returns
				// without resuming the loop, so GroupCheck and programFilesDownloadComplete are
				// not called.
				try { Directory.Delete(downloadDirectory, true); }
				catch (Exception)
				{ }

				return;
			}
			else if (e.Error != null)		//エラー発生
			{
				programFile.DownloadResult = DownloadResultType.ダウンロード失敗しました;
				IsDownloadSuccess = false;
			}
			else if (IsDownloadSuccess)		//正常終了
			{
				// A transfer that finished without error still fails if its MD5 does not match;
				// the result is ANDed into the overall flag.
				IsDownloadSuccess = IsDownloadSuccess && programFile.IsDownloadSuccess();
			}
			else
			{
				// After an earlier failure the file is still verified so its row shows a result,
				// but the overall flag stays false.
				programFile.IsDownloadSuccess();
			}

			//共通ディレクトリに格納の場合
			if (IsDownloadSuccess && programFile.IsCommonDirFile)
			{
				try
				{
					// Files marked CommonDirectory are copied, overwriting, into the shared
					// directory; a failed copy marks only this file failed and leaves
					// IsDownloadSuccess as it is.
					string commonDirectory = MahoujinCommonConfigManager.GetInstance().CommonDirectory;
					if (!IsUnderDirectory(commonDirectory, programFile.FileName))
						throw new IOException(programFile.FileName);
					File.Copy(
                        Path.Combine(programFile.DownloadDirectory, programFile.FileName),
                        Path.Combine(commonDirectory, programFile.FileName),
						true);
				}
				catch(Exception)
				{
					programFile.DownloadResult = DownloadResultType.ダウンロード失敗しました;
				}
			}
            //ダウンロードに失敗した場合はファイルを削除しておく
            if (programFile.DownloadResult == DownloadResultType.ダウンロード失敗しました)
            {
                // Removes the partial or rejected file so it is not mistaken for a valid download
                // later.
                try { File.Delete(Path.Combine(programFile.DownloadDirectory, programFile.FileName)); }
                catch (Exception)
                { }
            }
            
            progressBar.Value = currentDownloadIndex * 100 / programs.Count;
			currentDownloadIndex++;
			programFileDownloadProc();
		}
	}

    /// <summary>
    /// プログラムファイルクラス
    /// </summary>
    public class ProgramFile : ProgramFilesBase
    {
        private UltraGrid grid;
		private string systemDirectory = "";

		private string serverSubDirectory = "";

		private string newVersion = "0.0";
		private List<string> targetFileNames;
		private List<string> targetMD5s;

        private bool isNeedVersionUp;			//新バージョンへのUPが必要か？

		private UltraDataRow row;
		private DownloadResultType downloadResult;

		/// <summary>
		/// 表示グリッド
		/// </summary>
		public UltraGrid Grid
		{
			get { return grid; }
			set { grid = value; }
		}
		/// <summary>
		/// システムディレクトリ
		/// </summary>
		public string SystemDirectory
		{
			get { return systemDirectory; }
			set { systemDirectory = value; }
		}
		/// <summary>
		/// サーバサブディレクトリ
		/// </summary>
		public string ServerSubDirectory
		{
			get { return serverSubDirectory; }
			// The trim applies only through this setter; NodeSet writes the field directly.
			set { serverSubDirectory = value.Trim(); }
		}
		/// <summary>
		/// 新バージョン
		/// </summary>
		public string NewVersion
		{
			get { return newVersion; }
			set { newVersion = value; }
		}
		/// <summary>
		/// 検査対象となるファイルのファイル名
		/// </summary>
		public List<string> TargetFileNames
		{
			get { return targetFileNames; }
			set { targetFileNames = value; }
		}
		/// <summary>
		/// 検査対象のファイルとの一致をチェックするMD5値
		/// </summary>
		public List<string> TargetMD5s
		{
			get { return targetMD5s; }
			set { targetMD5s = value; }
		}
		/// <summary>
		/// 新バージョンへのUPが必要かどうか？
		/// </summary>
		public bool IsNeedVersionUp
		{
			get { return isNeedVersionUp; }
			set { isNeedVersionUp = value; }
		}
		/// <summary>
		/// ダウンロード成功かどうか？
		/// </summary>
		public DownloadResultType DownloadResult
		{
			get { return downloadResult; }
			set
			{
				downloadResult = value;
				// The grid shows the enum name; row is created only in Check for files needing an
				// update, so setting this on another entry throws.
				row.SetCellValue("ダウンロード結果", Enum.GetName(typeof(DownloadResultType), downloadResult));
			}
		}

		public ProgramFile()
		{
			targetFileNames = new List<string>();
			targetMD5s = new List<string>();
		}

		/// <summary>
		/// XMLノードからの指定タグ名の内容取得
		/// </summary>
		/// <param name="node_"></param>
		/// <param name="tagName_"></param>
		/// <param name="default_">存在しなかった場合の値</param>
		/// <returns></returns>
		private string GetNodeValue(XmlNode node_, string tagName_, string default_)
		{
			try
			{
				// A missing element, or an empty one such as <Memo/> whose FirstChild is null,
				// throws and falls back to default_.
				return node_[tagName_].FirstChild.Value;
			}
			catch (Exception)
			{
				return default_;
			}
		}

		/// <summary>
		/// TargetFileNodeの格納（リストを全部クリアして先頭から追加）
		/// </summary>
		/// <param name="node_"></param>
		private void GetTargetFilesNode(XmlNode node_)
		{
			targetFileNames.Clear();
			targetMD5s.Clear();
			
            // A missing TargetFiles element throws here out of NodeSet, and each TargetFile needs
            // FileName and MD5 with text; the two lists stay parallel by index.
            foreach(XmlNode cn in node_["TargetFiles"].ChildNodes)
            {
                if (cn.Name == "TargetFile") 
                {
                    targetFileNames.Add(cn["FileName"].FirstChild.Value);
                    targetMD5s.Add(cn["MD5"].FirstChild.Value);
                }
            }
		}

		/// <summary>
		/// XMLノードの格納
		/// </summary>
		/// <param name="node_"></param>
		public void NodeSet(XmlNode node_, string downloadDirectory_)
		{
			fileName = GetNodeValue(node_, "FileName", "");
			newVersion = GetNodeValue(node_, "NewVersion", "0");
			memo = GetNodeValue(node_, "Memo", "");
			attention = GetNodeValue(node_, "Attention", "");
			//ダウンロードディレクトリの取得
			downloadDirectory = GetNodeValue(node_, "DownloadDirectory", downloadDirectory);
			// Only the literal value "CommonDirectory" marks the file for copying to the common
			// directory.
			isCommonDirFile = downloadDirectory == "CommonDirectory" ? true : false;
			if (string.IsNullOrEmpty(downloadDirectory_))
			{
				downloadDirectory = downloadDirectory_;
			}
			else
			{
                // Path.Combine drops the first part when the second is rooted: "CommonDirectory"
                // with "C:\tmp\dl" gives "C:\tmp\dl", while with "dl" it gives
                // "CommonDirectory\dl".
                downloadDirectory = Path.Combine(downloadDirectory, downloadDirectory_);
			}

			serverSubDirectory = GetNodeValue(node_, "SubDirectory", "");
			md5 = GetNodeValue(node_, "MD5", "");
            // A non-numeric GroupNo throws FormatException, which propagates out of NodeSet.
            groupNo = Int32.Parse(GetNodeValue(node_, "GroupNo", "0"));
			GetTargetFilesNode(node_);
		}

		/// <summary>
		/// ファイルのアップデートチェック
		/// </summary>
		public void Check()
		{
			try
			{
				// With no targets listed the file is always downloaded.
				if (targetFileNames.Count < 1 || targetMD5s.Count < 1)
				{
					isNeedVersionUp = true;
				}
				else
				{
					for (int k = 0; k < targetFileNames.Count; k++)
					{
						//検査対象のファイルパス
                        string targetFilePath = Path.Combine(systemDirectory, targetFileNames[k]);
						if (File.Exists(targetFilePath))
						{
							// A hash equal to the listed MD5 sets isNeedVersionUp to true; a
							// different hash leaves it false and the loop goes on, so the result
							// is true if any target is missing or matches.
							isNeedVersionUp = MD5Check(targetFilePath, targetMD5s[k]);
						}
						else
						{
							isNeedVersionUp = true;
						}
						if (isNeedVersionUp)
							break;
					}
				}

				if (!isNeedVersionUp)
				{
					downloadResult = DownloadResultType.すでに最新バージョンが存在します;
				}

				// Up-to-date files return before a row is made, so they never appear in the grid.
				if (downloadResult == DownloadResultType.すでに最新バージョンが存在します)								//最新バージョンが存在した場合
					return;

				//行の取得
				if (row == null)
				{
					row = ((UltraDataSource)grid.DataSource).Rows.Add();
					row.SetCellValue("説明", memo);
					row.SetCellValue("備考", attention);
					row.SetCellValue("進行状況", 0);
					row.SetCellValue("新バージョン", newVersion);
					row.SetCellValue("ダウンロード結果", downloadResult);
					row.SetCellValue("ファイル名", fileName);
				}
			}
			catch (Exception) { }
		}

		/// <summary>
		/// ダウンロードが正常に完了したかどうかの判定と完了させる
		/// </summary>
		/// <returns></returns>
		public bool IsDownloadSuccess()
		{
			bool result = false;
			try
			{
                string downloadFilePath = Path.Combine(downloadDirectory, fileName);
				try
				{
					result = MD5Check(downloadFilePath, md5);
				}
				catch (Exception)
				{
					result = false;
				}

				if (result)
				{
					DownloadResult = DownloadResultType.正常に完了しました;
				}
				else
				{
					DownloadResult = DownloadResultType.ダウンロード失敗しました;
					// A mismatched file is deleted at once; a failure here is caught by the outer
					// catch and the result stays false.
					File.Delete(downloadFilePath);
				}
			}
			catch (Exception)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// MD5を照合する
		/// </summary>
		/// <param name="fileName_"></param>
		/// <param name="checkMD5_"></param>
		/// <returns></returns>
		public bool MD5Check(string fileName_, string checkMD5_)
		{
			bool result = false;
			try
			{
				if (string.IsNullOrEmpty(checkMD5_))
					throw new Exception("バージョンUP情報ファイルが不正です");

				using (FileStream fileStream = new FileStream(fileName_, FileMode.Open, FileAccess.Read))
				{
					System.Security.Cryptography.MD5 md5Enc = System.Security.Cryptography.MD5.Create();
					byte[] hash = md5Enc.ComputeHash(fileStream);

					StringBuilder sb = new StringBuilder();
					foreach(byte b in hash)
					{
						// Hex digits are lowercase, and the comparison ignores case, so an
						// uppercase MD5 in the XML still matches.
						sb.Append(b.ToString("x2"));
					}
					result = string.Equals(sb.ToString(), checkMD5_, StringComparison.OrdinalIgnoreCase);
				}
			}
			catch (Exception)
			{
				// Errors such as a missing file reach the caller; Check and IsDownloadSuccess each
				// catch them.
				throw;
			}
			return result;
		}

		/// <summary>
		/// 進行状況変更
		/// </summary>
		/// <param name="e"></param>
		public void ProgressChange(DownloadProgressChangedEventArgs e)
		{
			// Requires the row made in Check, so it is only valid for files being downloaded.
			row.SetCellValue("進行状況", e.ProgressPercentage);
		}

		/// <summary>
		/// ダウンロード完了
		/// </summary>
		public void DownloadComplete()
		{
			row.SetCellValue("進行状況", 100);
		}
    }

	/// <summary>
	/// プログラムファイルXMLクラスベース
	/// </summary>
	[Serializable()]
	[XmlType("ProgramFilesBaseAthena")]
    public class ProgramFilesBase
    {
        protected string fileName = "";				//ファイル名
		protected string version = "0.0";				//現在の実行モジュールのバージョン
		protected string memo = "";					//アップデート内容
		protected string attention = "";				//備考

        protected string downloadDirectory = "";		//ダウンロード先ディレクトリ
		                                                //"CommonDirectory"は共通ディレクトリ
                                                        //各モジュールインストールディレクトリで指定したディレクトリは、可変

		protected bool isCommonDirFile = false;		//共通ディレクトリに格納するかどうか？
		/// <summary>
		/// Unlike the other string fields this starts as null until NodeSet fills it from the XML.
		/// </summary>
		protected string md5;						//MD5値
        protected int groupNo = 0;					//groupNoが０より大きければあるグループの種類とみなす。
										//グループ種類で、すべてダウンロードができないとしたものは、
										//ファイルを削除する

        /// <summary>
        /// ファイル名
        /// </summary>
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }
        /// <summary>
        /// バージョン
        /// </summary>
        public string Version
        {
            get { return version; }
            set { version = value; }
        }
        /// <summary>
        /// メモ
        /// </summary>
        public string Memo
        {
            get { return memo;}
            set { memo = value;}
        }
        /// <summary>
        /// 備考
        /// </summary>
        public string Attention
        {
            get { return attention; }
            set { attention = value; }
        }
        /// <summary>
        /// ダウンロード先ディレクトリ
        /// </summary>
        public string DownloadDirectory
        {
            get { return downloadDirectory; }
            set { downloadDirectory = value; }
        }
	    /// <summary>
	    /// 共通ディレクトリに保管するかどうか？
	    /// </summary>
		public bool IsCommonDirFile
		{
			get { return isCommonDirFile;}
			set { isCommonDirFile = value; }
		}
		/// <summary>
		/// MD5値
		/// </summary>
		public string MD5
		{
			get { return md5; }
			set { md5 = value; }
		}
		/// <summary>
		/// グループNo
		/// </summary>
		public int GroupNo
		{
			get { return groupNo;}
			set { groupNo = value;}
		}
    }	
}
