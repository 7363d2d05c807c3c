/*
 * Exports and reads CSV files of name and number pairs for two grids held by a
 * FormMynumberShotoku, the main grid (mynumberGrid1) and the heir grid (mynumberGrid2). The
 * constructor fixes the mode. In output mode buttonOK_Click collects the checked targets and
 * ProcessOutput writes one file per target inside a progress dialog. In read mode it takes the
 * single enabled and checked target, and ProcessInput checks the file through SetCSVTable, shows a
 * summary from GetErrorMessage, and then passes the table to the grid's InPutExecute. Both modes
 * use one folder kept in the configuration and one encoding chosen from the settings.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using System.Collections.Generic;
using JalvaTia.Lambda;
using JalvaTia.Lambda.MyNumberInput;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
	public class DialogMynumberIO2 : JalvaTia.Lambda.FormDialogBaseShotoku
	{
		/// <summary>
		/// Both modes use these fixed names, so a read looks for exactly the files that an output
		/// wrote into the chosen folder.
		/// </summary>
		const string csvFileNameKihon   = "所得税マイナンバー.csv";
		const string csvFileNameJunkaku = "準確定マイナンバー.csv";

		/// <summary>
		/// Set once in the constructor, and read by nearly every handler to pick between the output
		/// path and the read path.
		/// </summary>
		private bool        isOutput = true;
		private FormMynumberShotoku formMynumberShotoku;
		/// <summary>
		/// Used only in output mode, where it is passed straight to OutPutExecute.
		/// </summary>
		private bool        isFilterInput;
		/// <summary>
		/// The same encoding is used when writing a file and when parsing one, so a round trip only
		/// works if the setting is unchanged in between.
		/// </summary>
		private Encoding    encoding;


		#region コンストラクタ/参照

		public DialogMynumberIO2()
		{
			InitializeComponent();
		}

		public DialogMynumberIO2(bool isOutput_, FormMynumberShotoku formMynumberShotoku_,
			JalvaTia.Lambda.DataManager dataManager_, bool isFilterInput_)
		{
			// isOutputを依存性注入しなければならないが、baseが実行される初期化より先に処理する。
			isOutput = true;

			// Must run before the lines below, because Text, titleLabel and groupBoxDirectory
			// still hold the "{0}" templates that string.Format fills with the mode word.
			InitializeComponent();

			isOutput = isOutput_;
			formMynumberShotoku = formMynumberShotoku_;
			j             = dataManager_;	    //	データマネージャ
			isFilterInput = isFilterInput_;
			// A TextEncoding setting of 1 gives UTF-8, and any other value gives Shift_JIS.
			encoding      = ConfigManager.GetInstance().Setting.TextEncoding == 1
						  ? Encoding.UTF8 : Encoding.GetEncoding("Shift_JIS");	// 文字コード

			if (isOutput)
			{
				// 出力
				Text                      = string.Format(Text, "出力");
				titleLabel.Text           = string.Format(titleLabel.Text, "出力");
				groupBoxTargetOutput.Visible = true;
				// The heir export can only be ticked when the second grid exists and has at least
				// one row.
				checkBoxOutputJunkaku.Enabled = formMynumberShotoku.mynumberGrid2 != null && formMynumberShotoku.mynumberGrid2.Rows.Count > 0;
				groupBoxTargetInput.Visible  = false;
				labelTargetOutputKihon.Text = string.Format(labelTargetOutputKihon.Text, "氏名", "氏名", "");
				groupBoxDirectory.Text    = string.Format(groupBoxDirectory.Text, "出力先");
			}
			else
			{
				// 読込
				Text                      = string.Format(Text, "読込");
				titleLabel.Text           = string.Format(titleLabel.Text, "読込");
				groupBoxTargetOutput.Visible = false;
				groupBoxTargetInput.Visible  = true;
				labelTargetOutputKihon.Text = string.Format(labelTargetOutputKihon.Text, "個人番号", "", "個人番号");
				groupBoxDirectory.Text    = string.Format(groupBoxDirectory.Text, "読込元");
			}
			// Comes after formMynumberShotoku is assigned, because a change to this text raises
			// labelDirectory_TextChanged, which reads the grids in read mode.
			labelDirectory.Text  = ConfigManager.GetInstance().Setting.ShotokuSetting.MynumberIODirectoryPath;

			// ツールチップ
			SetTooltip(buttonDirectory, string.Format("{0}のフォルダを変更します", isOutput ? "出力先" : "読込元"), "フォルダ変更");
			SetTooltip(buttonHelp, string.Format("ヘルプを表示します"), "ヘルプ");
			SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
		}

		#endregion コンストラクタ/参照

		#region フォーム共通

		//	ヘルプボタンをクリックしたとき
		private void buttonHelp_Click(object sender, EventArgs e)
		{
			// Opens a different help id for output and for read.
			ShowHelp.ShowPDFHelp(isOutput ? 161 : 162);
		}

		private void DialogMynumberIO2_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1)
			{
				// F1 calls the click handler directly, which ignores its arguments, so passing
				// null is enough.
				buttonHelp_Click(sender, null);
			}
		}

		#endregion フォーム共通

		private void buttonDirectory_Click(object sender, EventArgs e)
		{
			using (FolderBrowserDialog dialog = new FolderBrowserDialog())
			{
				dialog.SelectedPath = labelDirectory.Text;
				dialog.Description = "フォルダの選択";

				if (dialog.ShowDialog() == DialogResult.OK)
				{
					labelDirectory.Text = dialog.SelectedPath;
					// Saving the folder in the shared configuration means the next dialog opens at
					// this folder. Setting the label also recomputes the read targets through
					// TextChanged.
					ConfigManager.GetInstance().Setting.ShotokuSetting.MynumberIODirectoryPath = labelDirectory.Text;
				}
			}

		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			if (isOutput)
			{
				Dictionary<string, FormMynumberShotoku.CSVTyohyo> dic;
				if (!GetSelectedFilesOutput(out dic))
				{
					MessageManKobetu.MessageShow("SHOTOKU047", "出力対象項目が選択されていません");
					// Setting DialogResult back to None keeps the form open, so the user can
					// correct the choice instead of the dialog closing with nothing done.
					DialogResult = DialogResult.None;
					return;
				}
				ProcessOutput(dic, labelDirectory.Text);
			}
			else
			{
				string filePath;
				MynumberGrid mynumberGrid;
				if (!GetSelectedFilesInput(out filePath, out mynumberGrid))
				{
					MessageManKobetu.MessageShow("SHOTOKU047", "読込対象となるCSVファイルが存在しません");
					DialogResult = DialogResult.None;
					return;
				}
				ProcessInput(filePath, mynumberGrid);
			}
		}

		/// <summary>
		/// Maps each checked target to the file name it writes, in the order main then heir. Each
		/// checkbox adds at most one key, so Add never meets a duplicate. Returns false when
		/// nothing is ticked.
		/// </summary>
		private bool GetSelectedFilesOutput(out Dictionary<string,FormMynumberShotoku.CSVTyohyo> dic_)
		{
			dic_ = new Dictionary<string, FormMynumberShotoku.CSVTyohyo>();
			foreach (CheckBox checkbox in new CheckBox[]{ checkBoxOutputKihon, checkBoxOutputJunkaku })
			{
				switch (checkbox.Name)
				{
				case "checkBoxOutputKihon":
					if (!checkbox.Checked) continue;;
					dic_.Add(csvFileNameKihon,   FormMynumberShotoku.CSVTyohyo.基本情報等);
					continue;
				case "checkBoxOutputJunkaku":
					if (!checkbox.Checked) continue;;
					dic_.Add(csvFileNameJunkaku, FormMynumberShotoku.CSVTyohyo.準確_相続人);
					continue;
				}
			}
			return dic_.Count > 0;
		}

		private bool GetSelectedFilesInput(out string filePath_, out MynumberGrid mynumberGrid_)
		{
			filePath_     = "";
			mynumberGrid_ = null;
			foreach (RadioButton checkbox in new RadioButton[]{ radioButtonInputKihon, radioButtonInputJunkaku })
			{
				switch (checkbox.Name)
				{
				case "radioButtonInputKihon":
					// A target counts only if it is both checked and enabled. Enabled is set by
					// labelDirectory_TextChanged from the grid's rows and the file's presence.
					if (!checkbox.Checked || !checkbox.Enabled) continue;;
					filePath_     = Path.Combine(labelDirectory.Text, csvFileNameKihon);
					mynumberGrid_ = formMynumberShotoku.mynumberGrid1;
					continue;
				case "radioButtonInputJunkaku":
					if (!checkbox.Checked || !checkbox.Enabled) continue;;
					filePath_     = Path.Combine(labelDirectory.Text, csvFileNameJunkaku);
					mynumberGrid_ = formMynumberShotoku.mynumberGrid2;
					continue;
				}
			}
			// Empty path or null grid means no usable target, and the caller then shows
			// SHOTOKU047.
			return filePath_ != "" && mynumberGrid_ != null;
		}

		/// <summary>
		/// CSVへ出力する
		/// </summary>
		private void ProcessOutput(Dictionary<string, FormMynumberShotoku.CSVTyohyo> dicFiles_, string dirPath_)
		{
			// The worker writes the files while the progress dialog is modal. listFiles gathers
			// the names that were really written, for the summary after the dialog closes. The
			// outer catch swallows anything thrown outside the worker.
			bool isDetailMessageDispBackup;
			string filePath;
			MynumberGrid mynumberGrid = null;
			List<string> listFiles = new List<string>();
			try
			{
				// Assigned here because the worker delegate captures filePath, and its error
				// branch reads it to find a partly written file.
				filePath = "";
				// 進捗
				using (JalvaTia.Lambda.DialogProgress1 dialog = new JalvaTia.Lambda.DialogProgress1())
				{
					// 初期設定
					dialog.Text = "CSVファイルへ出力中";
					dialog.SetCopySize("");
					dialog.SetCancelButtonVisible(false);

					// 出力処理スレッド
					dialog.Worker = delegate(object e)
					{
						try
						{
							// 作業する
							int i = 0;
							foreach (var kv in dicFiles_)
							{
								filePath = Path.Combine(dirPath_, kv.Key);
								string fileName = Path.GetFileName(filePath);
								dialog.SetFileName(filePath);

								// 上書き確認
								bool isProcess = true;
								if (File.Exists(filePath))
								{
									// The pattern used throughout: the detail flag is forced on
									// for one message and then restored, so later messages
									// elsewhere keep the caller's setting.
									isDetailMessageDispBackup = MessageManKobetu.IsDetailMessageDisp;
									MessageManKobetu.IsDetailMessageDisp = true;
									// An existing file is replaced only if the user answers
									// SHOTOKU020Yes. Any other answer skips that file but still
									// advances the progress.
									isProcess = dialog.MessageShow(MessageManKobetu, "SHOTOKU020", fileName, dirPath_) == "SHOTOKU020Yes";
									MessageManKobetu.IsDetailMessageDisp = isDetailMessageDispBackup;
								}
								if (isProcess)
								{
									StringBuilder csvSB = new StringBuilder();
									string[] columnNames = null;
									// Both kinds export the same two grid columns. They differ
									// only in the header line and in which grid supplies the rows.
									switch (kv.Value)
									{
									case FormMynumberShotoku.CSVTyohyo.基本情報等:
										csvSB.AppendLine("氏名,個人番号");
										columnNames = new string[] { "shimei", "Number" };
										mynumberGrid = formMynumberShotoku.mynumberGrid1;
										break;
									case FormMynumberShotoku.CSVTyohyo.準確_相続人:
										csvSB.AppendLine("相続人氏名,個人番号");
										columnNames = new string[] { "shimei", "Number" };
										mynumberGrid = formMynumberShotoku.mynumberGrid2;
										break;
									}

									// 出力する
									if (mynumberGrid.OutPutExecute(columnNames, ref csvSB, dialog, isFilterInput))
									using (StreamWriter sw = new StreamWriter(filePath, false, encoding))
									{
										// Writing happens only when OutPutExecute returned true.
										// append=false truncates any existing file, and the bare
										// file name is recorded for the summary.
										sw.Write(csvSB);
										listFiles.Add(kv.Key);
									}
								}
								// 進捗
								i++;
								// Integer percent per finished file: with 3 files the bar goes to
								// 33 and then 66. The last step is left to the SetPosition(100)
								// after the loop.
								if (i != dicFiles_.Count) dialog.SetPosition(i * 100 / dicFiles_.Count);
							}
							// 進捗
							dialog.SetPosition(100);
							dialog.DialogResult = DialogResult.OK;
						}
						catch (Exception ex)
						{
							string messageID = "SHOTOKU026";
							LambdaException le = new LambdaException("", ex);
							// JudgmentException sorts the exception into a code. M17 to M20 get
							// their own messages, and any other code keeps SHOTOKU026.
							switch (le.JudgmentException())
							{
							case "M17":
								messageID = "SHOTOKU022";
								break;
							case "M18":
								messageID = "SHOTOKU023";
								break;
							case "M19":
								messageID = "SHOTOKU024";
								break;
							case "M20":
								messageID = "SHOTOKU025";
								try
								{	// ディスク不足でファイルが空になっていたら削除する
									FileInfo fi = new FileInfo(filePath);
									if (fi.Exists && fi.Length == 0)
										fi.Delete();
									// fi.Name is the bare file name, matching the key stored in
									// listFiles, so the summary no longer lists this file.
									if (listFiles.Contains(fi.Name))
										listFiles.Remove(fi.Name);
								}
								catch { }
								break;
							}

							// エラーメッセージ
							isDetailMessageDispBackup = MessageManKobetu.IsDetailMessageDisp;
							MessageManKobetu.IsDetailMessageDisp = true;
							dialog.MessageShow(MessageManKobetu, messageID, "CSV", ex.Message, le.GetExceptionDetailString());
							MessageManKobetu.IsDetailMessageDisp = isDetailMessageDispBackup;

							// エラー終了
							dialog.DialogResult = DialogResult.Cancel;
						}
					};
					dialog.ShowDialog();
				}

				// The summary appears whenever at least one file was written, even if a later file
				// failed, so earlier files are still reported.
				if (listFiles.Count > 0)
				{
					isDetailMessageDispBackup = MessageManKobetu.IsDetailMessageDisp;
					MessageManKobetu.IsDetailMessageDisp = true;
					MessageManKobetu.MessageShow("SHOTOKU021", "CSV", string.Join(", ", listFiles.ToArray()), dirPath_);
					MessageManKobetu.IsDetailMessageDisp = isDetailMessageDispBackup;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		///	CSVを読込、保存する
		/// </summary>
		/// <param name="filePath_">CSVするファイルパス</param>
		private void ProcessInput(string filePath_, MynumberGrid mynumberGrid_)
		{
			// Runs in stages: folder check, existence, size, a checking pass, an optional
			// confirmation, and the grid import. Every early return skips the grid refresh at the
			// end.
			bool isDetailMessageDispBackup;

			// エラー確認用
			bool isFinish = false;
			// csvErr tags how far the method got before an exception: empty before the existence
			// check, then "Err3：", then "Err2：" once the table is defined. The outer catch puts
			// this tag in its message.
			string csvErr = "";
			try
			{
				// フォルダの検査
				FileSystemError fsErrCSV = FSManager.FolderCheck(Path.GetDirectoryName(filePath_));
				// Only the low four bits of the FolderCheck result count as a folder error here.
				if (((int)fsErrCSV & 15) != 0)
				{
					// エラーメッセージ
					isDetailMessageDispBackup = MessageManKobetu.IsDetailMessageDisp;
					MessageManKobetu.IsDetailMessageDisp = true;
					MessageManKobetu.MessageShow("SHOTOKU027", "CSV", filePath_, FSManager.GetFileSystemErrorString(fsErrCSV));
					MessageManKobetu.IsDetailMessageDisp = isDetailMessageDispBackup;
					return;
				}

				// ファイルが存在しているか
				if (!File.Exists(filePath_))
				{
					// エラーメッセージ
					isDetailMessageDispBackup = MessageManKobetu.IsDetailMessageDisp;
					MessageManKobetu.IsDetailMessageDisp = true;
					MessageManKobetu.MessageShow("SHOTOKU027", "CSV", filePath_, "ファイルが存在しません");
					MessageManKobetu.IsDetailMessageDisp = isDetailMessageDispBackup;
					return;
				}
				csvErr = "Err3：";

				// ファイルサイズ確認
				FileInfo fi = new FileInfo(filePath_);
				// A zero-length file is refused before any parsing.
				if (fi.Length <= 0)
				{
					// エラーメッセージ
					isDetailMessageDispBackup = MessageManKobetu.IsDetailMessageDisp;
					MessageManKobetu.IsDetailMessageDisp = true;
					MessageManKobetu.MessageShow("SHOTOKU028", "CSV", filePath_, "ファイルが空（から）です。ファイルの内容を確認してください。");
					MessageManKobetu.IsDetailMessageDisp = isDetailMessageDispBackup;
					return;
				}

				// FileShare.ReadWrite lets the file open even while another process holds it open
				// for writing.
				using (FileStream fs = new FileStream(
					filePath_, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				{
					// CSVのTable定義
					DataTable csvTable = new DataTable();
					// viewIndex holds the data row's position in the file, and errType holds 0 for
					// a clean row or 1 to 5 as set in SetCSVTable. Both are used later for sorting
					// and grouping the messages.
					csvTable.Columns.Add("viewIndex", typeof(int));
					csvTable.Columns.Add("shimei",    typeof(string));
					csvTable.Columns.Add("myNumber",  typeof(string));
					csvTable.Columns.Add("adjust_shimei",  typeof(string));
					csvTable.Columns.Add("errType",   typeof(int));
					csvErr = "Err2：";

					// CSVファイルを取得する
					using (DialogProgress1 dialog = new DialogProgress1())
					{
						dialog.Text = "CSVファイルの検査中";
						dialog.SetFileName(Path.GetFileName(filePath_));
						dialog.SetCopySize("");
						dialog.SetCancelButtonVisible(true);

						dialog.Worker = delegate(object e)
						{
							try
							{
								// Runs on the dialog's worker. Any exception shows SHOTOKU029 and
								// ends the dialog with Cancel, which makes the code below return.
								SetCSVTable(csvTable, fs, dialog, mynumberGrid_);
								dialog.DialogResult = DialogResult.OK;
							}
							catch (Exception e1)
							{
								// エラーメッセージ
								isDetailMessageDispBackup = MessageManKobetu.IsDetailMessageDisp;
								MessageManKobetu.IsDetailMessageDisp = true;
								MessageManKobetu.MessageShow("SHOTOKU029", "CSV", "Err1: ", e1.Message);
								MessageManKobetu.IsDetailMessageDisp = isDetailMessageDispBackup;
								dialog.DialogResult = DialogResult.Cancel;
							}
						};
						if (dialog.ShowDialog() == DialogResult.OK)
						{
							// An empty message means no row was flagged. Otherwise the user must
							// answer SHOTOKU030Yes, and the whole table, flagged rows included,
							// then goes on to InPutExecute.
							string message = GetErrorMessage(csvTable);
							if (message != "")
							{
								isDetailMessageDispBackup = MessageManKobetu.IsDetailMessageDisp;
								MessageManKobetu.IsDetailMessageDisp = true;
								string selText = MessageManKobetu.MessageShow("SHOTOKU030", message);
								MessageManKobetu.IsDetailMessageDisp = isDetailMessageDispBackup;
								// Returning inside the using blocks still disposes the dialog and
								// closes the file stream.
								if (selText != "SHOTOKU030Yes") return;
							}
						}
						else
						{
							return;
						}
					}

					// CSVファイルを読込するIndexerに渡す。
					using (DialogProgress1 dialog = new DialogProgress1())
					{
						dialog.Text = "CSVファイルの読込中";
						dialog.SetFileName(Path.GetFileName(filePath_));
						dialog.SetCopySize("");
						dialog.SetCancelButtonVisible(true);

						dialog.Worker = delegate(object e)
						{
							try
							{
								// Only the final progress step depends on the return value.
								// isFinish becomes true whenever InPutExecute returns without
								// throwing.
								if (mynumberGrid_.InPutExecute(csvTable, dialog, csvTable.Rows.Count, "", filePath_))
									// 進捗
									dialog.SetPosition(100);
								isFinish = true;
								dialog.DialogResult = DialogResult.OK;
							}
							catch (System.Threading.ThreadAbortException)
							{
								// An aborted worker closes the dialog with Cancel and shows no
								// error message.
								dialog.DialogResult = DialogResult.Cancel;
							}
							catch (Exception e1)
							{
								// エラーメッセージ
								isDetailMessageDispBackup = MessageManKobetu.IsDetailMessageDisp;
								MessageManKobetu.IsDetailMessageDisp = true;
								MessageManKobetu.MessageShow("SHOTOKU029", "CSV", "Err1: ", e1.Message);
								MessageManKobetu.IsDetailMessageDisp = isDetailMessageDispBackup;
								dialog.DialogResult = DialogResult.Cancel;
							}
						};
						dialog.ShowDialog();
					}
				}
			}
			catch (Exception e)
			{
				// エラーメッセージ
				isDetailMessageDispBackup = MessageManKobetu.IsDetailMessageDisp;
				MessageManKobetu.IsDetailMessageDisp = true;
				MessageManKobetu.MessageShow("SHOTOKU029", "CSV", csvErr, e.Message);
				MessageManKobetu.IsDetailMessageDisp = isDetailMessageDispBackup;
			}
			// Reached after a completed read, a failed read or a caught error, but not after the
			// early returns above.
			mynumberGrid_.RefreshKubunBikou();
			mynumberGrid_.Refresh();
			if (isFinish)
			{
				// Only a finished import marks j.CipherD as modified and reports success with the
				// file name and its folder.
				j.CipherD.Modified = true;
				isDetailMessageDispBackup = MessageManKobetu.IsDetailMessageDisp;
				MessageManKobetu.IsDetailMessageDisp = true;
				MessageManKobetu.MessageShow("SHOTOKU031", "CSV", Path.GetFileName(filePath_), Path.GetDirectoryName(filePath_));
				MessageManKobetu.IsDetailMessageDisp = isDetailMessageDispBackup;
			}
		}

		/// <summary>
		/// CSVの読込を行う
		/// </summary>
		/// <param name="table_">CSVを格納するDataTable</param>
		private void SetCSVTable(DataTable table_, FileStream fs_, DialogProgress1 progress_, MynumberGrid mynumberGrid_)
		{
			// Fills the table in one parse and then tags rows in three passes (grid name match,
			// duplicates in the CSV, number format). Progress moves to 25, 50, 75 and 100 between
			// the stages. The first errType given to a row wins, except that a duplicate in the
			// CSV replaces code 3.
			try
			{
				// CSVの読み込みDataTableにセットする
				TextFieldParser parser = new TextFieldParser(fs_, encoding);
				parser.TextFieldType = FieldType.Delimited;
				parser.TrimWhiteSpace = false;
				parser.Delimiters = new string[] { "," };

				// Read rest of the file
				int rowCnt = -1;
				string shimei, myNumber;
				DataRow row;
				while (!parser.EndOfData)
				{
					// A row that throws is dropped and the loop goes on. rowCnt has already been
					// counted, so the viewIndex values after it skip a number.
					try
					{
						//Make row
						string[] val = parser.ReadFields();

						// ヘッダ行削除
						rowCnt++;
						if (rowCnt == 0) continue;

						// Tabs and line breaks are removed because a quoted field may contain
						// them, and they would stop the name from matching the grid.
						shimei = val[0].ToString().Replace("\t", "").Replace("\r", "").Replace("\n", "");
						try
						{
							// nullの時例外処理へ
							myNumber = val[1].ToString().Replace("\t", "").Replace("\r", "").Replace("\n", "");
							myNumber = myNumber.Replace(" ", "").Replace("　", "");	// 空白は消しておく
						}
						catch { myNumber = ""; }

						// Tableに格納
						row = table_.NewRow();

						row.BeginEdit();
						row["viewIndex"] = rowCnt;
						row["shimei"]   = shimei;
						row["myNumber"] = myNumber;		// 番号
						row["adjust_shimei"] = shimei.Replace(" ", "").Replace("　", "");	// 整形済み氏名
						row["errType"]  = 0;
						row.EndEdit();

						table_.Rows.Add(row);
					}
					catch
					{/* ここは失敗してもスルーでOK。最後までループさせる*/}
				}
				// 進捗
				progress_.SetPosition(25);

				// 氏名相違検出
				bool isExist;
				string adjusted_shimei;
				// Each CSV name is compared with every grid row's shimei, with spaces removed. A
				// second matching grid row gives errType 3 and stops the scan. No match at all
				// gives errType 1.
				for (int tableIndex = 0; tableIndex < table_.Rows.Count; tableIndex++)
				{
					isExist = false;
					adjusted_shimei = table_.Rows[tableIndex]["adjust_shimei"].ToString();
					for (int gridIndex = 0; gridIndex < mynumberGrid_.Uds.Rows.Count; gridIndex++)
					{
						if (adjusted_shimei == mynumberGrid_.Rows[gridIndex].GetCellValue("shimei").ToString().Replace(" ", "").Replace("　", ""))
						{
							// 二度目以降は魔法陣に同一の者が登録されているエラー
							if (isExist)
							{
								table_.Rows[tableIndex]["errType"] = 3;
								break;
							}
							isExist = true;
						}
					}
					// 魔法陣に氏名がなければ読込対象者の不在エラー
					if (!isExist) table_.Rows[tableIndex]["errType"] = 1;
				}

				// 進捗
				progress_.SetPosition(50);

				// CSVのレコード重複検査、番号フォーマット検査
				DataRow[] rows = table_.Select("", "adjust_shimei");	// 整形済み氏名昇順で全Data取得
				int dec, inc;
				for (int i = 0; i < rows.Length; i++)
				{
					dec = i - 1;	// 1つ前
					inc = i + 1;	// 次
					// Sorted names X, X, Y: the first X matches the next row, the second X matches
					// the previous row, and both become 2 while Y is left alone. A row already at
					// 3 is also replaced by 2.
					if ((int)rows[i]["errType"] != 1)	// 対象者なしならチェック不要
					{	// CSVのレコード重複は、同一の氏名が存在したかどうか
						if (0 <= dec && rows[i]["adjust_shimei"].ToString() == rows[dec]["adjust_shimei"].ToString())
							rows[i]["errType"] = 2;
						if ((int)rows[i]["errType"] != 2)	// 1つ前と一致したならばこれ以上比較するまでもない
							if (inc < rows.Length && rows[i]["adjust_shimei"].ToString() == rows[inc]["adjust_shimei"].ToString())
								rows[i]["errType"] = 2;
					}
				}

				// 進捗
				progress_.SetPosition(75);

				// 番号フォーマット検査
				for (int tableIndex = 0; tableIndex < table_.Rows.Count; tableIndex++)
				{
					// Only rows still at 0 are checked. An empty number or one with 11 characters
					// gives 4. Twelve characters that fail IsNumeric give 5.
					if ((int)table_.Rows[tableIndex]["errType"] == 0)	// 対象者なし、重複がなければ
					{
						myNumber = table_.Rows[tableIndex]["myNumber"].ToString();
						if (myNumber.Length != 12)
							table_.Rows[tableIndex]["errType"] = 4;
						else if (!MynumberGrid.IsNumeric(myNumber))
							table_.Rows[tableIndex]["errType"] = 5;
					}
				}

				// 進捗
				progress_.SetPosition(100);
			}
			catch
			{ throw; }
		}

		/// <summary>
		/// Builds one section for each errType from 1 to 5, in that order, with names listed in
		/// file order by viewIndex. Returns an empty string when no row is flagged, which the
		/// caller treats as clean.
		/// </summary>
		private string GetErrorMessage(DataTable table_)
		{
			string message = "";
			DataRow[] rows = table_.Select("errType = 1", "viewIndex");
			if (rows.Length != 0)
				message += "【読込対象者の不在】" + Environment.NewLine
						+  "　　魔法陣に登録されていない者のマイナンバーデータが入力されています。" + Environment.NewLine
						+  AdjustErrorMessage(rows) + Environment.NewLine;
			rows = table_.Select("errType = 2", "viewIndex");
			if (rows.Length != 0)
				message += "【CSVファイル内のレコード重複】" + Environment.NewLine
						+  "　　CSVファイルにおいて、同一の者（氏名が同じ者）に対し複数の番号が登録されています。" + Environment.NewLine
						+  AdjustErrorMessage(rows) + Environment.NewLine;
			rows = table_.Select("errType = 3", "viewIndex");
			if (rows.Length != 0)
				message += "【魔法陣内のレコード重複】" + Environment.NewLine
						+  "　　魔法陣データに、同一の者（氏名が同じ者）が複数登録されています。" + Environment.NewLine
						+  AdjustErrorMessage(rows) + Environment.NewLine;
			rows = table_.Select("errType = 4", "viewIndex");
			if (rows.Length != 0)
				message += "【番号エラー（未入力や桁数不正）】" + Environment.NewLine
						+  "　　個人番号欄が未入力か、12桁以外の数値が入力されています。" + Environment.NewLine
						+  AdjustErrorMessage(rows) + Environment.NewLine;
			rows = table_.Select("errType = 5", "viewIndex");
			if (rows.Length != 0)
				message += "【データ型変換エラー】" + Environment.NewLine
						+  "　　個人番号に、文字が入力されています。" + Environment.NewLine
						+  AdjustErrorMessage(rows) + Environment.NewLine;
			return message;
		}

		private string AdjustErrorMessage(DataRow[] rows_)
		{
			string message = "";
			try
			{
				string shimei;
				List<string> list = new List<string>();
				for (int i = 0; i < rows_.Length; i++)
				{
					shimei = rows_[i]["shimei"].ToString();
					// Each original name is listed only once per section, so two CSV rows with the
					// same name give one line. Names that differ only in spacing are still listed
					// separately, because the unadjusted shimei is used.
					if (!list.Contains(shimei))
					{
						message += string.Format("　　　　氏名：{0}{1}", shimei, Environment.NewLine);
						list.Add(shimei);
					}
				}
			}
			catch { }
			return message;
		}

		private void labelDirectory_TextChanged(object sender, EventArgs e)
		{
			if (!isOutput)
			{
				// In read mode a target is enabled only when its grid has rows and its file exists
				// in the current folder.
				radioButtonInputKihon.Enabled =
					formMynumberShotoku.mynumberGrid1.Rows.Count > 0
					&& File.Exists(Path.Combine(labelDirectory.Text, csvFileNameKihon));
				radioButtonInputJunkaku.Enabled =
					formMynumberShotoku.mynumberGrid2.Rows.Count > 0
					&& File.Exists(Path.Combine(labelDirectory.Text, csvFileNameJunkaku));
				// The main target is chosen if it is enabled or if neither is. With only the heir
				// target enabled, the heir target is chosen. With both disabled, the main target
				// is checked but GetSelectedFilesInput skips it and reports that no file exists.
				bool checkKihon = radioButtonInputKihon.Enabled || !radioButtonInputJunkaku.Enabled;
				radioButtonInputKihon.Checked   =  checkKihon;
				radioButtonInputJunkaku.Checked = !checkKihon;
			}
		}

		/// <summary>
		///	画面を表示する前に、フォームの設定情報をロードして保存されている位置とサイズで表示します
		/// </summary>
		protected override void BeforeLoadFormSetting()
		{
			// The base class loads the stored settings first, and then these calls apply this
			// dialog's fixed minimum size and default size.
			base.BeforeLoadFormSetting();

			//フォームの最小/最大サイズを変更
			Utility.FormMinimumSizeChange(this, new System.Drawing.Size(587, 494));

			//フォームの元のサイズと適用後のサイズを指定して、フォームのサイズを変更
			Utility.FormSizeChange(this, new System.Drawing.Size(630, 494));
		}

		#region デザイナ

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBoxDirectory;
		private System.Windows.Forms.Button buttonDirectory;
		private System.Windows.Forms.GroupBox groupBoxTargetOutput;
		private System.Windows.Forms.Label labelTargetOutputKihon;
		private System.Windows.Forms.Label labelDirectory;
		private System.Windows.Forms.CheckBox checkBoxOutputKihon;
		private System.Windows.Forms.Label labelTargetOutputJunkaku;
		private System.Windows.Forms.CheckBox checkBoxOutputJunkaku;
		private System.Windows.Forms.GroupBox groupBoxTargetInput;
		private System.Windows.Forms.RadioButton radioButtonInputJunkaku;
		private System.Windows.Forms.RadioButton radioButtonInputKihon;
		private System.Windows.Forms.Label labelTargetInputJunkaku;
		private System.Windows.Forms.Label labelTargetInputKihon;

		/// <summary>
		/// Disposes the designer's component container when there is one, and then lets the base
		/// form release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out both target groups in the same place. The constructor then shows only the group
		/// for the current mode, and fills the "{0}" templates in the titles.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo helpToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
			this.groupBoxTargetOutput = new System.Windows.Forms.GroupBox();
			this.labelTargetOutputJunkaku = new System.Windows.Forms.Label();
			this.checkBoxOutputJunkaku = new System.Windows.Forms.CheckBox();
			this.checkBoxOutputKihon = new System.Windows.Forms.CheckBox();
			this.labelTargetOutputKihon = new System.Windows.Forms.Label();
			this.groupBoxDirectory = new System.Windows.Forms.GroupBox();
			this.labelDirectory = new System.Windows.Forms.Label();
			this.buttonDirectory = new System.Windows.Forms.Button();
			this.groupBoxTargetInput = new System.Windows.Forms.GroupBox();
			this.radioButtonInputJunkaku = new System.Windows.Forms.RadioButton();
			this.radioButtonInputKihon = new System.Windows.Forms.RadioButton();
			this.labelTargetInputJunkaku = new System.Windows.Forms.Label();
			this.labelTargetInputKihon = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.groupBoxTargetOutput.SuspendLayout();
			this.groupBoxDirectory.SuspendLayout();
			this.groupBoxTargetInput.SuspendLayout();
			this.SuspendLayout();
			//
			// ultraGroupBox1
			//
			this.ultraGroupBox1.Controls.Add(this.groupBoxTargetInput);
			this.ultraGroupBox1.Controls.Add(this.groupBoxDirectory);
			this.ultraGroupBox1.Controls.Add(this.groupBoxTargetOutput);
			this.ultraGroupBox1.Size = new System.Drawing.Size(614, 367);
			//
			// buttonCancel
			//
			this.buttonCancel.Location = new System.Drawing.Point(483, 10);
			//
			// buttonOK
			//
			this.buttonOK.Location = new System.Drawing.Point(372, 10);
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			//
			// buttonHelp
			//
			helpToolTipInfo.ToolTipText = "ヘルプを表示します";
			helpToolTipInfo.ToolTipTitle = "ヘルプ";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, helpToolTipInfo);
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			//
			// titleLabel
			//
			this.titleLabel.Size = new System.Drawing.Size(614, 38);
			this.titleLabel.Text = "CSVファイルの{0}";
			//
			// groupBoxTargetOutput
			//
			this.groupBoxTargetOutput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxTargetOutput.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxTargetOutput.Controls.Add(this.labelTargetOutputJunkaku);
			this.groupBoxTargetOutput.Controls.Add(this.checkBoxOutputJunkaku);
			this.groupBoxTargetOutput.Controls.Add(this.checkBoxOutputKihon);
			this.groupBoxTargetOutput.Controls.Add(this.labelTargetOutputKihon);
			this.groupBoxTargetOutput.Location = new System.Drawing.Point(25, 17);
			this.groupBoxTargetOutput.Name = "groupBoxTargetOutput";
			this.groupBoxTargetOutput.Size = new System.Drawing.Size(563, 161);
			this.groupBoxTargetOutput.TabIndex = 0;
			this.groupBoxTargetOutput.TabStop = false;
			this.groupBoxTargetOutput.Text = "出力対象項目";
			//
			// labelTargetOutputJunkaku
			//
			this.labelTargetOutputJunkaku.AutoSize = true;
			this.labelTargetOutputJunkaku.Location = new System.Drawing.Point(164, 125);
			this.labelTargetOutputJunkaku.Name = "labelTargetOutputJunkaku";
			this.labelTargetOutputJunkaku.Size = new System.Drawing.Size(87, 20);
			this.labelTargetOutputJunkaku.TabIndex = 3;
			this.labelTargetOutputJunkaku.Text = "・相続人氏名";
			//
			// checkBoxOutputJunkaku
			//
			this.checkBoxOutputJunkaku.AutoSize = true;
			this.checkBoxOutputJunkaku.Location = new System.Drawing.Point(37, 124);
			this.checkBoxOutputJunkaku.Name = "checkBoxOutputJunkaku";
			this.checkBoxOutputJunkaku.Size = new System.Drawing.Size(119, 24);
			this.checkBoxOutputJunkaku.TabIndex = 4;
			this.checkBoxOutputJunkaku.Text = "準確（相続人）";
			this.checkBoxOutputJunkaku.UseVisualStyleBackColor = true;
			//
			// checkBoxOutputKihon
			//
			this.checkBoxOutputKihon.AutoSize = true;
			this.checkBoxOutputKihon.Location = new System.Drawing.Point(37, 28);
			this.checkBoxOutputKihon.Name = "checkBoxOutputKihon";
			this.checkBoxOutputKihon.Size = new System.Drawing.Size(93, 24);
			this.checkBoxOutputKihon.TabIndex = 3;
			this.checkBoxOutputKihon.Text = "基本情報等";
			this.checkBoxOutputKihon.UseVisualStyleBackColor = true;
			//
			// labelTargetOutputKihon
			//
			this.labelTargetOutputKihon.AutoSize = true;
			this.labelTargetOutputKihon.Location = new System.Drawing.Point(164, 29);
			this.labelTargetOutputKihon.Name = "labelTargetOutputKihon";
			this.labelTargetOutputKihon.Size = new System.Drawing.Size(178, 80);
			this.labelTargetOutputKihon.TabIndex = 0;
			this.labelTargetOutputKihon.Text = "・納税者氏名\r\n・配偶者氏名\r\n・扶養親族氏名（年少含む）\r\n・事業専従者氏名";
			//
			// groupBoxDirectory
			//
			this.groupBoxDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxDirectory.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxDirectory.Controls.Add(this.labelDirectory);
			this.groupBoxDirectory.Controls.Add(this.buttonDirectory);
			this.groupBoxDirectory.Location = new System.Drawing.Point(25, 198);
			this.groupBoxDirectory.Name = "groupBoxDirectory";
			this.groupBoxDirectory.Size = new System.Drawing.Size(563, 153);
			this.groupBoxDirectory.TabIndex = 1;
			this.groupBoxDirectory.TabStop = false;
			this.groupBoxDirectory.Text = "{0}フォルダ";
			//
			// labelDirectory
			//
			this.labelDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.labelDirectory.AutoEllipsis = true;
			this.labelDirectory.Location = new System.Drawing.Point(182, 19);
			this.labelDirectory.Name = "labelDirectory";
			this.labelDirectory.Size = new System.Drawing.Size(368, 125);
			this.labelDirectory.TabIndex = 1;
			this.labelDirectory.Text = "Y:\\Current\\資料\\その他\\動作テスト\\データ\\180文字\\abcdefghijabcdefghij\\abcdefghijabcdefghij\\abcdefghijabcdefghij\\abcdefghijabcdefghij\\abcdefghijabcdefghij\\abcdefghijabcdefghij\\abcdefghijabcdefgh最後";
			this.labelDirectory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelDirectory.TextChanged += new System.EventHandler(this.labelDirectory_TextChanged);
			//
			// buttonDirectory
			//
			this.buttonDirectory.Location = new System.Drawing.Point(22, 67);
			this.buttonDirectory.Name = "buttonDirectory";
			this.buttonDirectory.Size = new System.Drawing.Size(132, 30);
			this.buttonDirectory.TabIndex = 5;
			this.buttonDirectory.Text = "フォルダ変更(&F)";
			this.buttonDirectory.UseVisualStyleBackColor = true;
			this.buttonDirectory.Click += new System.EventHandler(this.buttonDirectory_Click);
			//
			// groupBoxTargetInput
			//
			this.groupBoxTargetInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxTargetInput.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxTargetInput.Controls.Add(this.radioButtonInputJunkaku);
			this.groupBoxTargetInput.Controls.Add(this.radioButtonInputKihon);
			this.groupBoxTargetInput.Controls.Add(this.labelTargetInputJunkaku);
			this.groupBoxTargetInput.Controls.Add(this.labelTargetInputKihon);
			this.groupBoxTargetInput.Location = new System.Drawing.Point(25, 17);
			this.groupBoxTargetInput.Name = "groupBoxTargetInput";
			this.groupBoxTargetInput.Size = new System.Drawing.Size(563, 161);
			this.groupBoxTargetInput.TabIndex = 0;
			this.groupBoxTargetInput.TabStop = false;
			this.groupBoxTargetInput.Text = "読込対象項目";
			//
			// radioButtonInputJunkaku
			//
			this.radioButtonInputJunkaku.AutoSize = true;
			this.radioButtonInputJunkaku.Location = new System.Drawing.Point(36, 123);
			this.radioButtonInputJunkaku.Name = "radioButtonInputJunkaku";
			this.radioButtonInputJunkaku.Size = new System.Drawing.Size(118, 24);
			this.radioButtonInputJunkaku.TabIndex = 4;
			this.radioButtonInputJunkaku.TabStop = true;
			this.radioButtonInputJunkaku.Text = "準確（相続人）";
			this.radioButtonInputJunkaku.UseVisualStyleBackColor = true;
			//
			// radioButtonInputKihon
			//
			this.radioButtonInputKihon.AutoSize = true;
			this.radioButtonInputKihon.Location = new System.Drawing.Point(36, 27);
			this.radioButtonInputKihon.Name = "radioButtonInputKihon";
			this.radioButtonInputKihon.Size = new System.Drawing.Size(92, 24);
			this.radioButtonInputKihon.TabIndex = 3;
			this.radioButtonInputKihon.TabStop = true;
			this.radioButtonInputKihon.Text = "基本情報等";
			this.radioButtonInputKihon.UseVisualStyleBackColor = true;
			//
			// labelTargetInputJunkaku
			//
			this.labelTargetInputJunkaku.AutoSize = true;
			this.labelTargetInputJunkaku.Location = new System.Drawing.Point(164, 125);
			this.labelTargetInputJunkaku.Name = "labelTargetInputJunkaku";
			this.labelTargetInputJunkaku.Size = new System.Drawing.Size(113, 20);
			this.labelTargetInputJunkaku.TabIndex = 3;
			this.labelTargetInputJunkaku.Text = "・相続人個人番号";
			//
			// labelTargetInputKihon
			//
			this.labelTargetInputKihon.AutoSize = true;
			this.labelTargetInputKihon.Location = new System.Drawing.Point(164, 29);
			this.labelTargetInputKihon.Name = "labelTargetInputKihon";
			this.labelTargetInputKihon.Size = new System.Drawing.Size(204, 80);
			this.labelTargetInputKihon.TabIndex = 0;
			this.labelTargetInputKihon.Text = "・納税者個人番号\r\n・配偶者個人番号\r\n・扶養親族（年少含む）個人番号\r\n・事業専従者個人番号";
			//
			// DialogMynumberIO2
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.ClientSize = new System.Drawing.Size(614, 455);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MinimumSize = new System.Drawing.Size(587, 494);
			this.Name = "DialogMynumberIO2";
			this.Text = "CSVファイルの{0}";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DialogMynumberIO2_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.groupBoxTargetOutput.ResumeLayout(false);
			this.groupBoxTargetOutput.PerformLayout();
			this.groupBoxDirectory.ResumeLayout(false);
			this.groupBoxTargetInput.ResumeLayout(false);
			this.groupBoxTargetInput.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion デザイナ
	}
}
