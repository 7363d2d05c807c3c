/*
 * Converts old-format data folders into current save files, opens data files normally or in
 * recovery mode, and saves the current data, optionally with a newly issued data ID. Each long
 * step runs as the Worker delegate of a progress dialog. The worker reports its outcome by setting
 * dialog.DialogResult, and Threadexception when something fails, and the caller reads both after
 * ShowDialog returns. All of these paths share one DataManager, mainly its FilePath,
 * IsSaveSameDirectory, InvokeEvent and Modified settings. The save paths record these settings
 * first and put them back when a save is cancelled or fails.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinStatusBar;
using JalvaTia.MahoujinCipher;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
	public partial class FormMainBase : Form
	{
		/// <summary>旧マフラーデータが使用中かどうかの確認（マフラーｓｙｓメニュー用）</summary>
		/// <param name="d_">初期化された DataManager オブジェクト</param>
		/// <param name="directoryName_">確認対象となるデータが格納されているフォルダ</param>
		/// <returns>使用中</returns>
		/// <br>Note		: 使用中かどうかチェックしたい旧オブジェクトが格納されている格納フォルダを以って、当製品が格納している検出用データを探し、検出出来た場合は使用中判断検査を実行する。
		/// <br>			: 検出用データが見つからない、または使用中判断中におけるエラーが発生した場合は、未使用として扱う。（正常終了として戻す） </br>
		public static bool OldMahoujinDataIsInUse(DataManager d_, string directoryName_)
		{
			// Starts as "in use". Only a missing exclusion-check file, or a false result from
			// Utility.IsInUseFile, turns it to false. For other product types, the mere presence
			// of the file counts as in use.
			bool ret = true;
			string f = Path.Combine(directoryName_, LambdaMainProperty.ExclusionCheckFileName);
			// マフラー。ｓｙｓ有償版（共有）の場合は、サーバのファイルではＦｉｌｅＩｎＵｓｅのチェックが効かないため
			// 排他制御ファイルがあるかどうかで判定を拡張する
			if ((d_.Product != ProductType.マフラー) && (d_.Product != ProductType.ｓｙｓ有償版共有))
			{
				// マフラー、ｓｙｓ有償版（共有）以外は未使用。
				if (!File.Exists(f))
				{
					ret = false;
				}
			}
			else
			{
				// マフラー、ｓｙｓ有償版（共有）のフォルダだったら使用中でチェック
				try
				{
					if (!File.Exists(f))
					{
						ret = false;
					}
					else
					{
						// For these two product types, an existing check file is not enough and
						// Utility.IsInUseFile decides. If an exception is thrown in this block,
						// ret keeps its starting value of true.
						ret = Utility.IsInUseFile(f);
					}
				}
				catch (System.Exception)
				{
					// 起きえないはず
				}
			}
			return (ret);
		}

		
		#region マフラー 250Xファイルコンバート用処理
		/// <summary>
		/// 現マフラーフォルダに旧マフラー（250Ｘ形式）のファイルをコンバートして取り込む処理
		/// </summary>
		/// <param name="oldKurikoshiForm_">旧マフラー（250Ｘ形式）の繰越オープンテーブルフォーム</param>
		/// <param name="convertProc_">コンバートプロシジャー</param>
		/// <param name="ProcessCaption_">処理のキャプション</param>
		/// <param name="SubID_">処理ID</param>
		/// <br>Note			: 機能の始まりは以下の通り
		/// <br>				: 事前の「データを閉じる処理」⇒「データを格納した場所を開くダイアログを表示」　※ここで「取り込み」を指示
		/// <br>				: 　尚、ＯＫを押したときのみ処理を行う
        protected void FormOldKurikoshiShowProc(FormOpenBase oldKurikoshiForm_, DataManager.ConvertProc convertProc_, string ProcessCaption_, string SubID_)
        {
            FormOldKurikoshiShowProc(oldKurikoshiForm_, convertProc_, null, ProcessCaption_, SubID_);
        }

        /// <summary>
        /// Each folder chosen in the dialog is pre-opened, given a save path and converted in turn.
        /// Successes and failures are collected into text lists for one summary message, and the
        /// last successful output is left open.
        /// </summary>
        protected void FormOldKurikoshiShowProc(FormOpenBase oldKurikoshiForm_, DataManager.ConvertProc convertProc_, DataManager.ConvertProc oldHenkanProc_, string ProcessCaption_, string SubID_)
		{
			int selectCount;
			int count;

			// The worker delegate below overwrites ret with each Convert result. ret then decides
			// whether the loop stops and whether the data is kept or cleared at the end.
			bool ret = true;
			string successFileInfo = "";
			string errorFileInfo = "";
			string successFileName = "";
			string NumberString		= "";
			string NameString		= "";
			string openHttpLabel = "";
			string exceptionMessageBack = "";

			try
			{
				// マフラー　ダイアログを表示する「取り込む処理」
				if (!this.DataCloseProc(SubID_, "「" + ProcessCaption_ + "」ダイアログを表示する"))
				{
					// When DataCloseProc returns false, nothing is converted. The finally block
					// still runs, but the MenuEnableSet call after it is skipped.
					return;
				}

				// コントロールイベントの中止処理
				this.StopControlEvnet();

				/*** マフラー作業フォルダチェック処理 ***/
				if (!CheckWorkDirectory(this.configManager.Setting.WorkDirectory, this.messageManagerLambda))
				{
					// 初期化
					configManager.Setting.WorkDirectoryReset();
				}
				// 旧マフラー作業フォルダ
				if (!CheckOldWorkDirectory(this.configManager.Setting.OldMahoujinDataDirectory, this.messageManagerLambda))
				{
					// 初期化
					this.configManager.Setting.OldMahoujinDataDirectoryReset();
				}
				// 読み込み用のＤＢ種別
				this._dataManager.LoadDBType = DBType.dbBDE;
				// 保存用は固定
				this._dataManager.SaveDBType = DBType.dbXML;
				//旧マフラーにおける保存先は未確定
				this._dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認する;
				// The dialog gets the shared DataManager, the callbacks and the old-data directory
				// that was just validated or reset.
				oldKurikoshiForm_.DataManager = this._dataManager;
				oldKurikoshiForm_.MessageMan = this.messageManagerLambda;
				oldKurikoshiForm_.RootDirectoryReset += new FormOpenBase.RootDirectoryResetHandler(this.configManager.Setting.OldMahoujinDataDirectoryReset);
				oldKurikoshiForm_.WorkDirectory = this.configManager.Setting.OldMahoujinDataDirectory;
				oldKurikoshiForm_.UltraSettingReset = new FormOpenBase.InvokeUltraSettingReset(this.UltraSettingReset);
				oldKurikoshiForm_.OptionSet = new FormOpenBase.InvokeOptionSet(this.AfterOptionSetProc);
				oldKurikoshiForm_.DockPaneReset = new FormOpenBase.InvokeDockPaneReset(this.DockPaneResetProc);


				// Only OK leads to conversion. Any other result goes straight to the finally
				// block.
				if (oldKurikoshiForm_.ShowDialog() == DialogResult.OK)
				{
					System.Collections.Generic.List<string> selectedFiles = oldKurikoshiForm_.SelectDatas;
					selectCount = selectedFiles.Count;
					if (selectCount > 0)
					{
						using (DialogProgress2 dialog = new DialogProgress2())
						{
							string SSE;
							this._dataManager.ProgressDialog2 = dialog;

							dialog.Text = ProcessCaption_;
							dialog.AutoProgress = 150;
							count = 0;
							dialog.SetCopyCount(count.ToString() + "/" + selectCount.ToString() + "ファイル中");
							dialog.SetCopySize("");
							
							foreach (string fileName in selectedFiles)
							{
								bool cancelFlag = false;

								// NumberString and NameString only label this folder in the
								// progress text and in the result lists.
								MahoujinData src = oldKurikoshiForm_.GetMahoujinData(fileName);

								NumberString = src.ItItem("X_Number");
								NameString = Utility.RemoveAttentionString(src.ItItem(LambdaMainProperty.NameField));

								#region マフラー（QT!-)終了通知用ファイルチェック
								// The in-use check is skipped when ExclusionCheckFileName is
								// empty. An in-use folder is listed as an error and does not
								// advance the progress count.
								if (LambdaMainProperty.ExclusionCheckFileName != "" && OldMahoujinDataIsInUse(this._dataManager, fileName)) // マフラー
								{
									// 使用中
									errorFileInfo = errorFileInfo + "　　" + NumberString + "　－　" + NameString + System.Environment.NewLine;
									continue;
								}
								#endregion
								if (!(new DirectoryInfo(fileName)).Exists)
								{
									//選択されたフォルダが存在しない
									errorFileInfo = errorFileInfo + "　　" + NumberString + "　－　" + NameString + System.Environment.NewLine;
									continue;
								}

								try
								{
									this.Cursor = Cursors.WaitCursor;
									try
									{
										#region データコンバート処理プレオープン

										// The pre-open runs before the save path is asked for. The
										// finally block restores the cursor even when
										// ConvertPreOpen throws.
										this._dataManager.ConvertPreOpen(fileName);
										#endregion
									}
									finally
									{
										this.Cursor = Cursors.Default;
									}

									//マフラーで作られた[名前付き保存]をするかどうか
									if(!this._dataManager.ConfirmSavePath(this, true, oldKurikoshiForm_.GetMahoujinData(fileName), ProcessCaption_))
									{
										// Declining the save path stops the whole batch. Only a
										// successful reopen of an earlier output after the loop
										// can set ret back to true.
										ret = false;
										break;
									}

									//保存先ファイルのパス
									SSE = this._dataManager.FilePath;
								}
								catch (LambdaException e)
								{
									// DBError:2 and DBError:3 escape to the outer catch and end
									// the batch with M71 or M72. Any other LambdaException marks
									// only this folder as failed and keeps its details for the
									// summary.
									if (e.InnerException != null)
									{
										if (e.InnerException.Message == "DBError:2" || e.InnerException.Message == "DBError:3")
										{
											throw;
										}
									}
									errorFileInfo = errorFileInfo + "　　" + NumberString + "　－　" + NameString + System.Environment.NewLine;
									exceptionMessageBack = exceptionMessageBack + System.Environment.NewLine + e.GetExceptionDetailString();
									continue;
								}

								//データ取り込む
								dialog.Worker = new ParameterizedThreadStart
								(
									delegate(object o)
									{
										// idFlag records that Convert returned. A
										// ThreadAbortException arriving after that point then
										// closes the dialog with OK instead of Cancel.
										bool idFlag = false;

										try
										{
	                                        string s = ProcessCaption_ + "中・・・" + Environment.NewLine
                                                        + "　フォルダ名：" + fileName + Environment.NewLine
                                                        + "　" + LambdaMainProperty.NumberCaption + "：" + NumberString + Environment.NewLine
                                                        + "　" + LambdaMainProperty.NameCaption + "：" + NameString;
											dialog.SetFileName(s);
											// count advances only when a conversion starts.
											// Example: with 3 folders selected and the first one
											// in use, the other two show 1/3 and 2/3, and the
											// overall bar ends at 2*100/3 = 66 by integer
											// division.
											dialog.SetCopyCount(++count + "/" + selectCount.ToString() + "ファイル中");
											dialog.SetPosition(0);
											// A false result here makes the check after ShowDialog
											// delete the output file and leave the loop.
											ret = this._dataManager.Convert(convertProc_, oldHenkanProc_, fileName, dialog);
											idFlag = true;
											dialog.SetPosition(100);
											dialog.SetPosition2(count * 100 / selectCount);
											//処理終了
											dialog.DialogResult = DialogResult.OK;

											return;
										}
										catch (LambdaCancelException)
										{
											// A cancel inside the conversion closes the dialog
											// with OK, so the batch goes on. cancelFlag keeps this
											// folder out of both the success list and the error
											// list.
											cancelFlag = true;
											dialog.SetPosition2(count * 100 / selectCount);
											dialog.DialogResult = DialogResult.OK;

											return;
										}
										catch (LambdaException exp)
										{
											// A wrapped thread abort closes the dialog with
											// Cancel, which stops the batch. Any other failure is
											// stored in Threadexception and its details are added
											// to the summary.
											if (Utility.IsExistThreadAbortException(exp))
											{
												dialog.DialogResult = DialogResult.Cancel;
											}
											else
											{
												dialog.Threadexception = exp;
												exceptionMessageBack = exceptionMessageBack + System.Environment.NewLine + exp.GetExceptionDetailString();
											}
											return;
										}
										catch (System.Threading.ThreadAbortException)
										{
											if (idFlag == true)
											{
												dialog.DialogResult = DialogResult.OK;
											}
											else
											{
												dialog.DialogResult = DialogResult.Cancel;
											}
											return;
										}
										catch (System.Exception e)
										{
											if (Utility.IsExistThreadAbortException(e))
											{
												dialog.DialogResult = DialogResult.Cancel;
											}
											else
											{
												LambdaException exp = new LambdaException("", e);
												dialog.Threadexception = exp;
												exceptionMessageBack = exceptionMessageBack + System.Environment.NewLine + new LambdaException("FormKurikoshiShowProc - 01", e).GetExceptionDetailString();
											}
											return;
										}
										finally
										{
											//変換時の一時ファイルを削除
											this._dataManager.TemporaryFileDelete();
										}
									}
								);

								// Setting dialog.DialogResult in the worker ends the modal
								// ShowDialog with that value. A Cancel forces ret to false,
								// whatever Convert returned.
								ret &= !(dialog.ShowDialog(this) == DialogResult.Cancel);
								this._dataManager.TemporaryFileDelete();

								if (!ret)
								{
									//コンバート中の書き込みファイルを削除
									try
									{
										// SSE is the save path chosen before conversion. The
										// partial output there is removed, and the loop ends
										// whether or not the delete works.
										if (File.Exists(SSE))
											File.Delete(SSE);
										break;
									}
									catch (System.Exception)
									{
										break;	
									}
								}

								// Threadexception is cleared here because the same dialog object
								// is reused for the next folder.
								if (dialog.Threadexception != null)
								{
									// データ変換プロシジャを含むスレッド上で致命的な例外が発生したら
									// 未読込データとして扱う
									errorFileInfo = errorFileInfo + "　　" + NumberString + "　－　" + NameString + System.Environment.NewLine;
									dialog.Threadexception = null;
								}
								else if (!cancelFlag)
								{
									// A conversion that raised no error still counts as failed if
									// no file exists at FilePath afterwards.
									if (!System.IO.File.Exists(this._dataManager.FilePath))
									{
										// 出力ファイルが出来ていない
										errorFileInfo = errorFileInfo + "　　" + NumberString + "　－　" + NameString + System.Environment.NewLine;
									}
									else
									{
										// 処理完了データリスト
										successFileInfo = successFileInfo + "　　" + NumberString + "　－　" + NameString + System.Environment.NewLine;
										successFileName = this._dataManager.FilePath;
										// Each success overwrites successFileName and the label,
										// so the last converted file is the one reopened and named
										// in the message.
										openHttpLabel = ret ? "現在最後に作成したファイル" + Environment.NewLine + "「" + NumberString + "　－　" + NameString + "」" + Environment.NewLine + "を開いています" : "";
									}
								}
							}

							//最後に作成したデータを開く
							if (successFileName == "")
							{
								// No folder produced a file, so ret false leads to the
								// clear-and-reset branch below.
								ret = false;
							}
							else
							{
								// FilePath may point to a later folder that failed or was
								// cancelled. In that case the last successful output is reopened
								// from lambdaStorage, and a failure there makes ret false.
								if (this._dataManager.FilePath != successFileName)
								{
									try
									{
										this._dataManager.StorageForLoad = this.lambdaStorage;
										this._dataManager.Open(successFileName, false);
										ret = true;
									}
									catch (System.Exception)
									{
										ret = false;
									}
								}
							}

							//エラーファイルリストがなかった場合
							if (errorFileInfo=="")
							{
								// With no errors and no successes, for example when every
								// conversion was cancelled, no summary is shown.
								if (successFileInfo != "")
								{
									this.messageManagerLambda.MessageShow("M65", new string[] { ProcessCaption_ , openHttpLabel , successFileInfo , "" });
								}
							}
							else if (successFileInfo == "")
							{
								// すべて読込不能だった
								this.messageManagerLambda.MessageShow("M69", new string[] { ProcessCaption_ , errorFileInfo , LambdaMainProperty.MustInputFieldCaption, exceptionMessageBack});
							}
							else
							{
								// 読込、未読込、あり
								this.messageManagerLambda.MessageShow("M66", new string[] { ProcessCaption_, openHttpLabel , successFileInfo , errorFileInfo, LambdaMainProperty.MustInputFieldCaption, exceptionMessageBack });
							}
						}
						// データ保存先プロンプトタイプを規定書式に戻す
						this._dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし;
						// This is reached only when at least one folder was selected. The open log
						// records whatever file the DataManager finally holds.
						if (ret == true)
						{
							this.configManager.Setting.OpenFileLogAdd(this._dataManager.FilePath);
							this.LoadMenu();
							this.ShowKihonJohoTable();

							ret = true;
						} 
						else
						{
							// On failure the data is cleared (exceptions ignored) and the menus go
							// back to their start-up state.
							try
							{
								this.DataClearProc();
							}
							catch (System.Exception)
							{
							}

							// 起動時のメニューの状態に戻す
							this.MenuEnableSet();
							this.MenuInitialize();
						}
					}
				}
			}
			catch (System.Exception e)
			{
				if ((e is LambdaException) && ((e as LambdaException).InnerException.Message == "DBError:2"))
				{
					//マフラーで旧バージョンを開こうとした場合
					this.messageManagerLambda.MessageShow("M71", new string[] { ProcessCaption_, new LambdaException("",e).GetExceptionDetailString() });
				}
				else if ((e is LambdaException) && ((e as LambdaException).InnerException.Message == "DBError:3"))
				{
					this.messageManagerLambda.MessageShow("M72", new string[] { ProcessCaption_, new LambdaException("", e).GetExceptionDetailString() });
				}
				else
				{
					//その他のエラーの時
					this.messageManagerLambda.MessageShow("M40", new string[] { ProcessCaption_, new LambdaException("", e).GetExceptionDetailString() });
				}
			}
			finally
			{
				// This runs on every exit, including the early return and the outer catch, and
				// drops the reference to the dialog that the using block already disposed.
				this._dataManager.TemporaryFileDelete();
				this._dataManager.ProgressDialog2 = null;

				// コントロールイベントの再開処理
				this.ReStartControlEvnet();
			}

			this.MenuEnableSet();
		}
		#endregion

		#region マフラー通常オープン時利用処理

		#region マフラー基本オープン処理
		/// <summary>オープン処理</summary>
		/// <param name="fileName_">ファイル名</param>
		/// <param name="isRecovery_">回復:True、通常:False</param>
		/// <returns></returns>
		protected bool OpenProc(String fileName_, bool isRecovery_)
		{
			try
			{
				/*** ファイルチェックを行う ***/
				try
				{
					// Recovery mode validates with IsDataToRecovery and shows M256. Normal mode
					// runs the one-file version check, which reports its own messages. Any
					// exception during either check returns false with no message.
					if (isRecovery_)
					{
						/*** 回復用ファイルチェック ***/
						if (!IsDataToRecovery(fileName_))
						{
							this.messageManagerLambda.MessageShow("M256");
							return (false);
						}
					}
					else
					{
						/*** 通常ファイルチェック ***/
						List<string> xFileName = new List<string>();
						xFileName.Add(fileName_);
						if (!Utility.CheckVersion(this._dataManager, this.messageManagerLambda, xFileName))
						{
							return (false);
						}
					}
				}
				catch (System.Exception)
				{
					return (false);
				}

				using (DialogProgress1 dialog = new DialogProgress1())
				{
					dialog.Text = isRecovery_ ? "データを回復しています" : "データを開いています";
					dialog.AutoProgress = 100;
					dialog.SetNextStopPosition(80);
					dialog.Worker = new ParameterizedThreadStart
					(
						delegate(object o)
						{
							try
							{
								// The conditional binds more loosely than +, so recovery shows
								// only its label, without the file name.
								string s = isRecovery_ ? "データ回復" : "データ読込中・・・" + Environment.NewLine + "　ファイル名：" + Path.GetFileName(fileName_);
								dialog.SetFileName(s);
								dialog.SetCopySize("");

								if (isRecovery_)
								{
									this._dataManager.RecoveryOpen(fileName_, true);
								}
								else
								{
									this._dataManager.Open(fileName_, true);
								}
								dialog.SetPosition(100);
								dialog.DialogResult = DialogResult.OK;
							}
							catch (LambdaException exp)
							{
								if (Utility.IsExistThreadAbortException(exp))
								{
									dialog.DialogResult = DialogResult.Cancel;
								}
								else
								{
									dialog.Threadexception = exp;
									dialog.DialogResult = DialogResult.OK;
								}
							}
							catch (System.Threading.ThreadAbortException)
							{
								dialog.DialogResult = DialogResult.Cancel;
							}
							catch (System.Exception e)
							{
								LambdaException exp = new LambdaException("", e);
								dialog.Threadexception = exp;
								dialog.DialogResult = DialogResult.OK;
							}
							return;
						}
					);

					// A Cancel may leave partly loaded data, so it is cleared and the menus are
					// reset before returning false.
					if (dialog.ShowDialog() == DialogResult.Cancel)
					{
						try
						{
							this.DataClearProc();
						}
						catch(System.Exception)
						{
						}
						this.MenuEnableSet();
						this.MenuInitialize();
						return false;
					}

					// Other failures come back with DialogResult OK and a stored exception. That
					// exception is rethrown here, on the calling thread.
					if (dialog.Threadexception != null)
					{
						throw (dialog.Threadexception);
					}
				}

				// These steps run only after a clean load. ReadOnlyCheck may show M43 before the
				// menus are rebuilt.
				this.ReadOnlyCheck(fileName_);
				this.LoadMenu();
				this.ShowKihonJohoTable();

				// 回復した場合はローカルマスタの整合性を維持する
				if (isRecovery_)
				{
					MaintainRecoveryDataConsistency();
				}

				return (true);
			}
			catch (System.Exception)
			{
				// The exception is rethrown unchanged, so callers see the original stack.
				throw;
			}
		}

		
		/// <summary>
		/// Unlike the two-argument overload, validation here always uses Utility.CheckVersion, even
		/// when isRecovery_ is true, and IsDataToRecovery is never consulted.
		/// </summary>
		protected bool OpenProc(String fileName_, bool isRecovery_, string ProcessCaption_)
		{
			try
			{
				/*** ファイルチェックを行う ***/
				try
				{
					/*** 通常ファイルチェック ***/
					List<string> xFileName = new List<string>();
					xFileName.Add(fileName_);
					if (!Utility.CheckVersion(this._dataManager, this.messageManagerLambda, xFileName))
					{
						return (false);
					}
				}
				catch (System.Exception)
				{
					return (false);
				}

				using (DialogProgress1 dialog = new DialogProgress1())
				{
					dialog.Text = isRecovery_ ? "データを回復しています" : "データを開いています";
					dialog.AutoProgress = 100;
					dialog.SetNextStopPosition(80);
					dialog.Worker = new ParameterizedThreadStart
					(
						delegate(object o)
						{
							try
							{
								string s = isRecovery_ ? "データ回復" : "データ読込中・・・" + Environment.NewLine + "　ファイル名：" + Path.GetFileName(fileName_);
								dialog.SetFileName(s);
								dialog.SetCopySize("");

								if (isRecovery_)
								{
									this._dataManager.RecoveryOpen(fileName_, true);
								}
								else
								{
									this._dataManager.Open(fileName_, true);
								}
								dialog.SetPosition(100);
								dialog.DialogResult = DialogResult.OK;
							}
							catch (LambdaException exp)
							{
								if (Utility.IsExistThreadAbortException(exp))
								{
									dialog.DialogResult = DialogResult.Cancel;
								}
								else
								{
									dialog.Threadexception = exp;
									dialog.DialogResult = DialogResult.OK;
								}
							}
							catch (System.Threading.ThreadAbortException)
							{
								dialog.DialogResult = DialogResult.Cancel;
							}
							catch (System.Exception e)
							{
								LambdaException exp = new LambdaException("", e);
								dialog.Threadexception = exp;
								dialog.DialogResult = DialogResult.OK;
							}
							return;
						}
					);

					if (dialog.ShowDialog() == DialogResult.Cancel)
					{
						try
						{
							this.DataClearProc();
						}
						catch(System.Exception)
						{
						}
						this.MenuEnableSet();
						this.MenuInitialize();
						return false;
					}

					if (dialog.Threadexception != null)
					{
						throw (dialog.Threadexception);
					}
				}

				this.ReadOnlyCheck(fileName_);
				this.LoadMenu();
				this.ShowKihonJohoTable();

				// 回復した場合はローカルマスタの整合性を維持する
				if (isRecovery_)
				{
					MaintainRecoveryDataConsistency();
				}

				return (true);
			}
			catch (System.Exception)
			{
				throw;
			}
		}


		/// <summary>オープン時に読み取り専用の条件を確認し、該当すれば読み取り専用にする</summary>
		/// <param name="fileName_">オープンするファイル名</param>
		private void ReadOnlyCheck(string fileName_)
		{
			// Each reason found adds one line, so one M43 lists them all. Example: a file with the
			// read-only attribute that another user has open gives two lines. Every branch only
			// sets IsReadOnly to true; none clears it.
			string NotSavemessage = "";

			// ERROR_ACCESS_DENIED is checked only when the read-only attribute is not set, so at
			// most one of these two reasons appears.
			if ((File.GetAttributes(fileName_) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
			{
				/*** 属性が「読み取り専用」の場合、読み取り専用に設定する ***/
				this._dataManager.IsReadOnly = true;
				NotSavemessage += "・属性が読み取り専用である" + System.Environment.NewLine;
			}
			else if (this._dataManager.ReadOnlyErrorMode == Win32ErrorCode.ERROR_ACCESS_DENIED)
			{
				/*** データにアクセスできない場合、読み取り専用に設定する ***/
				this._dataManager.IsReadOnly = true;
				NotSavemessage += "・ファイルまたはフォルダに書き込み権限がない" + System.Environment.NewLine;
			}
			// The stored status is compared as text with the name of DataStatusType.作成済.
			if (this._dataManager["X_STATUS"].S == DataStatusType.作成済.ToString())
			{
				// 編集不可状態
				this._dataManager.IsReadOnly = true;
				NotSavemessage += "・ステータスが「編集不可」である" + System.Environment.NewLine;
			}

			if (this._dataManager.IsInUse)
			{
				this._dataManager.IsReadOnly = true;
				NotSavemessage += "・他のユーザーが開いている" + System.Environment.NewLine;
			}

			if (!string.IsNullOrEmpty(NotSavemessage))
			{
				this.messageManagerLambda.MessageShow("M43", new string[] { NotSavemessage });
			}
		}
		#endregion
		#endregion

		#region 個人・年末マフラー 共通
		#region  個人・年末データ保存Subメソッド群（マフラー３年末以降のみ）

		/// <summary> 独自の保存前検査を実行する </summary>
		/// <returns>OK/NG</returns>
		protected virtual bool BeforeSaveValidate()
		{
			// A derived form can override this to block saving. A false result makes SaveProc
			// return -1 before anything changes.
			return(true);
		}
		#endregion
		#endregion

		#region マフラー 名前を付けて保存
		/// <summary>名前を付けて保存実行（マフラー）</summary>
		protected bool SaveAsProc()
		{
			bool ret = false;
			// 保存に失敗した場合に戻すため、元の保存先を控えておく
			string filePath = this._dataManager.FilePath;
			try
			{
				
				// ファイルを開いているフォルダと保存先フォルダが異なる場合の動作を「確認する」にしておく
				this._dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.一回だけ確認する;
				// The file name is refreshed after the confirmation mode is switched. The result
				// of SaveProc(true) then decides success.
				this._dataManager.RefleshFileName();

				//保存プロセス開始
				ret = SaveProc(true);
			}
			catch (System.Exception exp)
			{
				LambdaException labExp = new LambdaException("", exp);
				this.messageManagerLambda.MessageShow("M17", new string[] { "", labExp.GetExceptionDetailString() });
			}
			// This covers both a false result and an exception, because ret is still false after
			// the catch. The path and the lock return to the original file.
			if (!ret)
			{
				// 保存をやめること、失敗にすることになったら、保存先は元に戻しておく必要がある。
				this._dataManager.FilePath = filePath;
				// ロックを元の保存先に戻しておく
				this._dataManager.Lock(this._dataManager.FilePath, false);
			}
			return(ret);
		}

		/// <summary> 名前を付けて保存 </summary>
		/// <returns>OK/NG</returns>	
		protected bool SaveAsProc(bool IsFalse=false)
		{
			// Data that already has an X_DataID is asked first whether to keep it. Calling
			// this.SaveAsProc() with no arguments binds to the parameterless overload, because C#
			// prefers the candidate that needs no default argument.
			bool isSaveAs_ = (this._dataManager["X_DataID"].S != string.Empty);

			bool ret;
			try
			{
				if (!isSaveAs_)
				{
					ret = this.SaveAsProc();
					return ret;
				}
				string[] args = { this._dataManager.Product == ProductType.ｓｙｓ有償版共有 ? "個人データ" : "会社（者）のデータ" };
				string title = this.messageManagerLambda.SMessageShow("M232", args,
															"M01Yes",
															"M01No", false);

				// No, or an empty answer, leads to M233, where OK issues a new ID through
				// SaveAsResetIDProc. CANCEL there, or any other M232 answer, ends with false.
				if (title == "M01No" || title == string.Empty)
				{
					if (this.messageManagerLambda.SMessageShow("M233", args,
															"M01OK",
															"CANCEL",
															true) == "M01OK")
					{
						ret = SaveAsResetIDProc();
						return ret;
					}
				} 
				else if ( title == "M01Yes" )
				{
				    ret = this.SaveAsProc();
				    return ret;
				}
			}
			catch (System.Exception)
			{
			}
			// Exceptions are swallowed, so every path that did not return above yields false.
			return false;
		}

		/// <summary> データＩＤを再付与し保存を行う </summary>
		/// <br>覚書           : 「セーブ」「回復用セーブ」が対象になっている
		private bool SaveAsResetIDProc()
		{
			// The event flag, the modified flag and the path are recorded so they can be restored
			// or used to reopen the original file.
			bool btmpInvokeEventFlag = this._dataManager.InvokeEvent;
			bool btmpModified = this._dataManager.Modified;
			bool isSuccess = false;
			int svRet = 0;
			string FilePathBack = this._dataManager.FilePath;
			string hihyoujiyouID = this._dataManager["X_DataID"].S;

			try
            {
                // MyNumberBeforeSave must succeed before saving. On failure, M234 is shown, the
                // temporary data is deleted and false is returned.
                this._dataManager.MyNumberBeforeSave();
            }
            catch (Exception e)
            {
                messageManagerLambda.MessageShow("M234", new string[] { "一時データ", e.Message });
                // 一時データ削除
                this._dataManager.MyNumberBeforeDataDelete();
                return isSuccess;
            }

			try
			{
				/*** データの保存を行う ***/
				
				// 保存中にイベントが動かないように止める
				this._dataManager.InvokeEvent = false;

				// ファイルを開いているフォルダと保存先フォルダが異なる場合の動作を「確認する」にしておく
				this._dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.一回だけ確認する;
				// Events are suppressed while saving, and the save-path confirmation is asked only
				// once.
				this._dataManager.RefleshFileName();

				// 保存プロセス開始
                svRet = this.SaveProc();
				// SaveProc returns 1 when the save path was declined, so the path and lock are
				// restored. It returns 2 when the save was interrupted, so the original file is
				// reopened quietly.
				if (svRet == 1)
				{
                    this._dataManager.FilePath = FilePathBack;
					// ロックを元の保存先に戻しておく
					this._dataManager.Lock(this._dataManager.FilePath, false);
				}
				else if ( svRet == 2)
				{
					DataReOpen(FilePathBack, false, btmpModified);
				}
				// true is returned for every SaveProc result, including -1 and -2. Only a failure
				// of MyNumberBeforeSave gives false.
				return true;
			}
			catch 
			{
				// When SaveProc throws, the original file is reopened with its progress dialog
				// shown. The finally block then restores InvokeEvent and deletes the temporary
				// data on every path.
				DataReOpen(FilePathBack, true, btmpModified);
				return true;
			}
			finally
			{
				// イベント発生フラグを元に戻す
                this._dataManager.InvokeEvent = btmpInvokeEventFlag;

				this._dataManager.MyNumberBeforeDataDelete();
			}
		}
		/// <summary> データを開く（データ整合性チェック込み） </summary>
		/// <param name="FilePathBack_">開くファイルのフルパス</param>
		/// <param name="ShowDialog_">データオープン中のダイアログを表示する：True、非表示：False</param>
		private void DataReOpen(string FilePathBack_,bool ShowDialog_,bool Modified_)
		{
			// When this flag is true, the finally block also runs MaintainRecoveryDataConsistency.
			// It is cleared only when the FileOpenProc fallback succeeds.
			bool btmpJyougenFlag = true;
			try
			{
				this._dataManager.MTemporaryFileDelete();

                DataRecoveryProc(FilePathBack_, ShowDialog_);

				return ;
			}
			catch
			{
				this.messageManagerLambda.MessageShow("M235", new string[] { "一時データ" });
				// The fallback open runs only when recovery failed and no data is alive. Its own
				// failure is ignored.
				if (!this._dataManager.IsDataAlive)
				{
					try
					{
						FileOpenProc(FilePathBack_);
						// 復活出来た事をフラグ化し、
						// おまけで作り直しはやらない
						btmpJyougenFlag = false;
						return ;
					}
					catch
					{
						// ここだけはからにしておく
                    }
                }

				return ;
			}
			finally
			{
				try
				{
					// This runs after all three exits, but only with live data. Modified is set
					// back to true only if it was true before; it is never cleared here.
					if (this._dataManager.IsDataAlive)
					{
						if (Modified_)
						{
                            this._dataManager.Modified = true;
						}
						this.ShowKihonJohoTable();
						if (btmpJyougenFlag)
						{
							this.MaintainRecoveryDataConsistency();
						}
					}
				}
				catch
				{
				}
			}
		}
		#endregion 名前を付けて保存

		#region 個人・年末マフラー共通
		/// <summary> 保存処理実行 </summary>
		/// <returns>正常:0/保存先確認キャンセル:1/中断:2/エラー:-1,-2</returns>
		protected int SaveProc()
		{
			bool			ret;
			bool			cancel			= false;

			if (!BeforeSaveValidate())
			{
				return (-1);
			}
			// flg is recorded so the exception paths can restore IsSaveSameDirectory. Returning 1
			// below leaves it as ConfirmSavePath set it.
			CurrentDirecotryConfirmType flg = this._dataManager.IsSaveSameDirectory;
			try
			{
				if (!this._dataManager.ConfirmSavePath(this, false, null, "別名で保存"))
				{
					return (1);
				}
			}
			catch (LambdaException ee)
			{
				ExceptionProcAtSave(ee);
				this._dataManager.IsSaveSameDirectory = flg;
				throw (ee);
			}

			// The recalculation tool click is raised directly, so values are recalculated before
			// the save starts.
			this.ultraToolbarsManager1_ToolClick(this, new ToolClickEventArgs(this.Toolbars.Tools["再計算"], null));

			using (DialogProgress1 dialog = new DialogProgress1())
			{
				ret = true;
				bool saveFinish = false;
				
				dialog.Text = "データを保存しています";
				dialog.AutoProgress = 100;
				dialog.SetNextStopPosition(80);
				// The cipher data and X_DataID are emptied before the worker writes the file.
				this._dataManager.CipherD.Clear();
				this._dataManager["X_DataID"].SS = String.Empty;

				SetMyNumberKey(true, true);

				dialog.Worker = new ParameterizedThreadStart
				(
					delegate(object o)
					{
						try
						{
                            string s = "データ保存中・・・" + Environment.NewLine + "　" + LambdaMainProperty.NumberCaption + "：" + this._dataManager["X_Number"].S + Environment.NewLine +
															 "　" + LambdaMainProperty.NameCaption + "：" + this._dataManager[LambdaMainProperty.NameField].S;

							dialog.SetFileName(s);
							dialog.SetCopySize("");

							// ret and saveFinish are captured by the delegate. saveFinish
							// remembers that Save itself returned true.
							ret = this._dataManager.Save(dialog);

							saveFinish = ret;

							dialog.SetPosition(100);
							dialog.DialogResult = DialogResult.OK;
						}
						catch (LambdaException exp)
						{
							if (Utility.IsExistThreadAbortException(exp))
							{
								cancel = true;
								dialog.DialogResult = DialogResult.Cancel;
							}
							else
							{
								dialog.Threadexception = exp;
								dialog.DialogResult = DialogResult.OK;
							}
						}
						catch (System.Threading.ThreadAbortException)
						{
							cancel = true;
							dialog.DialogResult = DialogResult.Cancel;
						}
						catch (System.Exception e)
						{
							LambdaException exp = new LambdaException("", e);
							dialog.Threadexception = exp;
							dialog.DialogResult = DialogResult.OK;
						}
						finally
						{
						}
						return;
					}
				);

				// A Cancel forces ret to false. The Threadexception check below handles failures
				// that closed the dialog with OK.
				ret &= !(dialog.ShowDialog() == DialogResult.Cancel);
				this._dataManager.TemporaryFileDelete();

				if (dialog.Threadexception != null)
				{
					ExceptionProcAtSave(dialog.Threadexception);
					this._dataManager.IsSaveSameDirectory = flg;
					ret = false;
					throw (dialog.Threadexception);
				}

				// saveFinish overrides the dialog result. Example: if Save returned true and the
				// dialog then closed with Cancel, ret goes from false back to true.
				if (saveFinish)
				{
					ret = true;
				}
				// 2 means Save returned false, or the save was cancelled before it finished.
				if (!ret)
				{
					return (2);
				}
			}
			try
			{
				// Post-save bookkeeping. Any exception here returns -2 after ExceptionProcAtSave.
				this._dataManager.MyNumberBeforeDataDelete();

				if (this.IsAddOpenLog())
				{
					this.configManager.Setting.OpenFileLogAdd(this._dataManager.FilePath);
				}
				this.ChangeSaveState();
				this.MenuEnableSet();
				/*** フォームを再描画する ***/
				this.RedrawMDIChildren();

				ListManager.Save();
			}
			catch (System.Exception e)
			{
				ExceptionProcAtSave(new LambdaException("", e));
				this._dataManager.IsSaveSameDirectory = flg;
				return (-2);
			}

			// A save that reported success still returns -2 with M18 if no file exists at
			// FilePath.
			if (!System.IO.File.Exists(this._dataManager.FilePath))
			{
				this.messageManagerLambda.MessageShow("M18", new string[] { "" });
				return (-2);
			}

			this.messageManagerLambda.MessageShow("M13", new string[] { System.IO.Path.GetFileName(this._dataManager.FilePath), System.IO.Path.GetDirectoryName(this._dataManager.FilePath), LambdaMainProperty.NameCaption + "：" + this._dataManager[LambdaMainProperty.NameField].S });

			// 0 is returned only after the M13 message naming the file, its folder and the name
			// field.
			return (0);
		}
		#endregion
	}
}
