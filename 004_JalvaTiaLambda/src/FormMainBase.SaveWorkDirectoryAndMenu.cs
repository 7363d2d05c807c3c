/*
 * Saves the open data behind a progress dialog, opens the delete/status, backup and option dialogs
 * once the current data is closed or confirmed, checks work folders with retry prompts, and builds
 * or removes menu entries in the toolbar manager and the report tree. SaveProc validates, confirms
 * the save path, recalculates, runs _dataManager.Save inside the dialog's worker, then updates
 * menus and reports the result. SetMenuList reads the MainMenu table level by level and hands each
 * visible row to AddMenu, which adds a tool and a matching tree node. Menu keys take the form ID +
 * "_" + KUBUN, and MenuClear and SetMenuListSub find entries by that form. Shared state is
 * _dataManager, configManager and messageManagerLambda.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.IO;
using System.Text.RegularExpressions;

using JalvaTia.VelsaLia;
using JalvaTia.MahoujinCipher;
using JalvaTia.Lambda.Controls;
using JalvaTia;

using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListView;
using Infragistics.Shared;

namespace JalvaTia.Lambda
{
	public partial class FormMainBase : Form
	{
		/// <summary>
		/// Returns true only when the save ran and a file exists at FilePath afterwards. saveAs_
		/// changes only the caption passed to ConfirmSavePath. The steps must keep their order:
		/// validate, confirm the path, recalculate, save in the dialog, update the UI, check the
		/// file.
		/// </summary>
		protected bool SaveProc(bool saveAs_)
		{
			bool result = false;
			// Set inside the worker only from Save's return value, so a save that completed still
			// counts as a success even if the dialog later ends with Cancel or a later step in the
			// worker throws.
			bool saveFinish=false;

			// 入力状態確認
			if (!this.BeforeSaveValidate())
			{
				return false;
			}

			// 保存先判断を仮退避
			CurrentDirecotryConfirmType tmp = _dataManager.IsSaveSameDirectory;
			try
			{
				// データ保存先を決定する
				if (!_dataManager.ConfirmSavePath(this, false, null,
					(saveAs_ ? "別名で保存" : "保存")))
				{
					// A refused path confirmation returns without the value being restored.
					return false;
				}
			}
			catch (LambdaException ex)
			{
				ExceptionProcAtSave(ex);
				_dataManager.IsSaveSameDirectory = tmp;
				return false;
			}

			// 再計算
			ultraToolbarsManager1_ToolClick(this, new ToolClickEventArgs(
				this.Toolbars.Tools["再計算"], null));
			using (DialogProgress1 dialog = new DialogProgress1())
			{
				// Starts true so that the &= after ShowDialog can only lower it, and only when the
				// dialog returns Cancel.
				result = true;

				dialog.Text = @"データを保存しています";
				dialog.AutoProgress = 100;
				dialog.SetNextStopPosition(80);

				// No exception leaves the worker: each failure becomes a DialogResult, and
				// failures other than aborts are stored in Threadexception for handling after
				// ShowDialog returns.
				dialog.Worker = delegate(object e)
				{
					try
					{
						string CO= "データ保存中・・・" + Environment.NewLine +
						"\u3000" + LambdaMainProperty.NumberCaption +
							"：" + this._dataManager["X_Number"].S + Environment.NewLine +
						"\u3000" + LambdaMainProperty.NameCaption
							+ "：" + this._dataManager[LambdaMainProperty.NameField].S;

						dialog.SetFileName(CO);

						dialog.SetCopySize("");

						// データを保存する
						result = this._dataManager.Save(dialog);
						// Records Save's own result before the progress and result updates, so a
						// throw after this point cannot erase a completed save.
						saveFinish = result;

						dialog.SetPosition(100);
						dialog.DialogResult = DialogResult.OK;
					}
					catch (LambdaException ex)
					{
						// A LambdaException that wraps a thread abort is treated as a cancel and
						// records no exception.
						if (Utility.IsExistThreadAbortException(ex))
						{
							dialog.DialogResult = DialogResult.Cancel;
						}
						else
						{
							dialog.Threadexception = ex;
							dialog.DialogResult = DialogResult.OK;
						}
		
					}
					catch (ThreadAbortException)
					{
						dialog.DialogResult = DialogResult.Cancel;
					}
					catch (Exception ex)
					{
						// 例外処理
						LambdaException ex2 = new LambdaException(string.Empty, ex);
						dialog.Threadexception = ex2;
						dialog.DialogResult = DialogResult.OK;
					}
					finally
					{
					}
				};

				// Cancel lowers result to false; OK, which the worker also sets on errors, keeps
				// it true.
				result &= (dialog.ShowDialog() != DialogResult.Cancel);
				// Temporary files are deleted whatever the outcome of the save.
				this._dataManager.TemporaryFileDelete();

				if (dialog.Threadexception != null)
				{
					ExceptionProcAtSave(dialog.Threadexception);
					_dataManager.IsSaveSameDirectory = tmp;
					result = false;
				}

				if (saveFinish)
				{
					result = true;
				}

				if (!result)
				{
					return false;
				}
			}

			try
			{
				// The saved path goes into the open-file log only when IsAddOpenLog allows it.
				if (this.IsAddOpenLog())
				{
					configManager.Setting.OpenFileLogAdd(_dataManager.FilePath);
				}

				// A failure in these UI updates is reported as a save failure and returns false,
				// even though Save has already written the data.
				this.ChangeSaveState();
				this.MenuEnableSet();
				this.RedrawMDIChildren();
				ListManager.Save();
			}
			catch (Exception ex)
			{
				ExceptionProcAtSave(new LambdaException(String.Empty, ex));
				_dataManager.IsSaveSameDirectory = tmp;
				return false;
			}

			// Final check on disk: M18 when no file is at FilePath, otherwise M13 with the file
			// name, its folder and the name field's caption and value.
			if (!File.Exists(_dataManager.FilePath))
			{
                messageManagerLambda.MessageShow("M18", new string[] { "" });
				return false;
			}
			else
			{
                messageManagerLambda.MessageShow("M13",
					new string[] {Path.GetFileName(_dataManager.FilePath),
					Path.GetDirectoryName(_dataManager.FilePath),
					LambdaMainProperty.NameCaption +"：" + _dataManager[LambdaMainProperty.NameField].S});
				return true;
			}
		}

		/// <summary>
		/// The message sub-ID is "07" for a FormDeleteBase and "08" for any other form. The dialog
		/// opens only after DataCloseProc agrees, and every exception in the method is swallowed.
		/// </summary>
		protected void DeleteStatusFormShowProc(FormOpenBase _form, DialogPropertyEditBase dialogProperty_)
		{
			try
			{
				string DATACLOSE_SUBID_msg = (_form is FormDeleteBase) ? "07" : "08";
				string m = (_form is FormDeleteBase) ? "「データの削除」" : "「ステータス変更」";

				if (DataCloseProc(DATACLOSE_SUBID_msg, m + "ダイアログを表示する"))
				{
					if (!FormMainBase.CheckWorkDirectory(
						configManager.Setting.WorkDirectory, messageManagerLambda))
					{
						configManager.Setting.WorkDirectoryReset();
					}

					// Load and save types are forced to XML before the form receives the data
					// manager.
					_dataManager.StorageForLoad = this.lambdaStorage;
					_dataManager.LoadDBType = DBType.dbXML;
					_dataManager.SaveDBType = DBType.dbXML;

					dialogProperty_.MessageMan = this.messageManagerLambda;

					_form.MessageMan = messageManagerLambda;
					_form.RootDirectoryReset += configManager.Setting.WorkDirectoryReset;
					_form.WorkDirectory = configManager.Setting.WorkDirectory;
					_form.DataManager = _dataManager;
					_form.PropertyDialog = dialogProperty_;
					_form.UltraSettingReset = UltraSettingReset;
					_form.OptionSet = AfterOptionSetProc;
					// The dialog gets the same callbacks the main form uses, so it can reset UI
					// settings, apply options and reset dock panes while it is open.
					_form.DockPaneReset = new FormOpenBase.InvokeDockPaneReset(DockPaneResetProc);

					_form.ShowDialog();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The sub-ID is "09" only when message_ is exactly "バックアップ"; any other text uses "10".
		/// </summary>
		protected void FormBackUpShowProc(FormBackupBase _form ,string message_)
		{
			string DATACLOSE_SUBID = (message_ == "バックアップ")? "09":"10";

			if (DataCloseProc(DATACLOSE_SUBID, "「" + message_ + "」ダイアログを表示する"))
			{
				// On a failed check both the stored setting and the form's own work directory are
				// reset, so the form does not keep the old path.
				if (!FormMainBase.CheckWorkDirectory(configManager.Setting.WorkDirectory, messageManagerLambda))
				{
					configManager.Setting.WorkDirectoryReset();
					_form.WorkDirectoryReset();
				}

				_dataManager.StorageForLoad = this.lambdaStorage;
				_form.MessageMan = messageManagerLambda;
				_form.SearchForm.MessageMan = messageManagerLambda;
				_form.BackupLogForm.MessageMan = messageManagerLambda;

				_form.ShowDialog();
			}
		}

		/// <summary>
		/// WorkDirectoryLock is true whenever FilePath is non-empty. After the modal dialog closes,
		/// row colours, option handling and the tooltip setting are reapplied however it was
		/// closed.
		/// </summary>
		protected void OptionFormShowProc(FormOptionSettingBase optionSetting_)
		{
			optionSetting_.UltraSettingReset = UltraSettingReset;
			optionSetting_.MessageMan = messageManagerLambda;
			optionSetting_.WorkDirectoryLock = (!string.IsNullOrEmpty(_dataManager.FilePath));
			optionSetting_.DockPaneReset = new FormOptionSettingBase.InvokeDockPaneReset(DockPaneResetProc);

			optionSetting_.ShowDialog();
			this.MdiBaseRowColorSet();
			AfterOptionSetProc();
            UCDataListRecentOpen.ToolTipVisible = configManager.Setting.IsTooltipShow;
		}

		/// <summary>
		/// Asks only when data is alive, FilePath does not start with TempFilePath, and the data is
		/// not modified; in every other case it returns true without a prompt. SubID_ equal to
		/// DATACLOSE_SUBID selects M120, any other value M10, and any reply other than OK returns
		/// false.
		/// </summary>
		protected bool CloseWithConfirm(string SubID_, string ProcessString_)
		{
			if (_dataManager.IsDataAlive && _dataManager.FilePath.IndexOf(
				_dataManager.TempFilePath) != 0 && (!_dataManager.Modified))
			{
                switch (messageManagerLambda.MessageShow(
					SubID_ != DATACLOSE_SUBID ? "M10" : "M120", SubID_,
					new string[] { _dataManager["X_Number"].S, ProcessString_ }))
				{
					case "M10OK":
					case "M120OK":
						{
							return true;
						}
					case "M10Cancel":
					case "M120Cancel":
						{
							return false;
						}
                    default:
                        {
                            return false;
                        }
				}
			}

			return true;
		}

        /// <summary>
        /// Prompts only when the data is modified. Yes returns SaveProc(false)'s result, so a
        /// failed save stops the caller; No continues without saving; Cancel or an unknown reply
        /// stops.
        /// </summary>
        protected virtual bool SaveWithConfirm(string SubID_, string ProcessString_)
		{
			if (_dataManager.Modified)
			{
				switch (messageManagerLambda.MessageShow(
					SubID_ != DATACLOSE_SUBID ? "M11" : "M121", SubID_,
					new string[] { _dataManager["X_Number"].S, ProcessString_ }))
				{
					case "M11Yes":
					case "M121Yes":
						{
							return SaveProc(false);
						}
					case "M11Cancel":
					case "M121Cancel":
						{
							return false;
						}
					case "M11No":
					case "M121No":
						{
							return true;
						}
                    default:
                        {
                            return false;
                        }
				}
			}

			return true;
		}

		/// <summary>
		/// ユーザー作業フォルダの有無/読み取り専用属性有無をチェックする
		/// </summary>
		/// <param name="checkDirectory_">チェック対象のディレクトリ名</param>
		/// <returns>true:フォルダエラー無し、false:フォルダエラー有り</returns>
		public static bool CheckWorkDirectory(string checkDirectory_, MessageManager messageMan_)
		{
			// again drives the re-check loop, and result is reset on each pass, so the value
			// returned is that of the last check only.
			bool again = true;
			bool result = true;

			while (again)
			{
				result = true;
				again = false;

				FileSystemError fe = FSManager.FolderCheck(checkDirectory_);

				// フォルダが存在しない、読み取り不可のケース
				if (((fe & FileSystemError.FolderNotExists) == FileSystemError.FolderNotExists)
					|| ((fe & FileSystemError.AccessDenied) == FileSystemError.AccessDenied))
				{
					result = false;

					switch (messageMan_.MessageShow(
						"M22", new string[] { checkDirectory_, 
							FSManager.GetFileSystemErrorString (fe) }))
					{
						case "M22OK":
							break;

						case "M22Retry":
							again = true;
							break;

						default:
							again = true;
							break;
					}
				}
				//フォルダにアクセス権が無いケース
				else if (((fe & FileSystemError.DriveNotReady) == FileSystemError.DriveNotReady)
					|| ((fe & FileSystemError.ReadOnly) == FileSystemError.ReadOnly))
				{
					result = false;

					messageMan_.MessageShow(
						"M61", new string[] { checkDirectory_ });
				}
			}
			return result;
		}

		/// <summary>
		/// ユーザー作業フォルダの有無/読み取り専用属性有無をチェックする
		/// </summary>
		/// <param name="checkDirectory_">チェック対象のディレクトリ名</param>
		/// <returns>true:フォルダエラー無し、false:フォルダエラー有り</returns>
		public static bool CheckOldWorkDirectory(string checkDirectory_, MessageManager messageMan_)
		{
			bool again = true;
			bool result = true;

			while (again)
			{
				result = true;
				again = false;

				FileSystemError fe = FSManager.FolderCheck(checkDirectory_);

				// フォルダが存在しない、読み取り不可のケース
				if (((fe & FileSystemError.FolderNotExists) == FileSystemError.FolderNotExists)
					|| ((fe & FileSystemError.AccessDenied) == FileSystemError.AccessDenied))
				{
					result = false;

					switch (messageMan_.MessageShow(
						"M80", new string[] { checkDirectory_, 
							FSManager.GetFileSystemErrorString (fe) }))
					{
						case "M80OK":
							break;

						case "M80Retry":
							again = true;
							break;

						default:
							again = true;
							break;
					}
				}
				//フォルダにアクセス権が無いケース
				else if (((fe & FileSystemError.DriveNotReady) == FileSystemError.DriveNotReady)
					|| ((fe & FileSystemError.ReadOnly) == FileSystemError.ReadOnly))
				{
					result = false;

					messageMan_.MessageShow(
						"M81", new string[] { checkDirectory_ });
				}
			}
			return result;
		}

		/// <summary>
		/// マイナンバー ユーザー作業フォルダの有無/読み取り専用属性有り無しチェック
		/// </summary>
		/// <param name="checkDirectory_">チェック対象のディレクトリ名</param>
		/// <returns>true:フォルダエラー無し、false:フォルダエラー有り</returns>
		public static bool CheckMynumberWorkDirectory(
			string checkDirectory_, WorkDirectoryType wdType_, MessageManager messageMan_,
				bool isNew_ = false, bool isLocal = true)
		{
			bool again = true;
			bool result = true;

			// Any WorkDirectoryType other than Data is labelled ログ. The hint about changing the
			// folder in settings is left empty when isNew_ is true.
			string wdKubun = (wdType_ == WorkDirectoryType.Data) ? "データ" : "ログ";
			string wdKubunMsg = (isNew_) ? string.Empty :
				string.Format("{0}保存先フォルダを変更する場合は設定画面から行って下さい。", wdKubun);

			while (again)
			{
				result = true;
				again = false;

				FileSystemError fe = FSManager.FolderCheck(checkDirectory_);

				// フォルダが存在しない、読み取り不可のケース
				if (((fe & FileSystemError.FolderNotExists) == FileSystemError.FolderNotExists)
					|| ((fe & FileSystemError.AccessDenied) == FileSystemError.AccessDenied))
				{
					result = false;

					switch (messageMan_.MessageShow(
						"M144", new string[] { wdKubun, checkDirectory_, 
							FSManager.GetFileSystemErrorString (fe), wdKubunMsg }))
					{
						case "M144OK":
							break;
						case "M144Retry":
							again = true;
							break;
						default:
							again = true;
							break;
					}
				}
				//フォルダにアクセス権が無いケース
				else if (((fe & FileSystemError.DriveNotReady) == FileSystemError.DriveNotReady)
					|| ((fe & FileSystemError.ReadOnly) == FileSystemError.ReadOnly))
				{
					result = false;

					// 設定場所(ローカル or 共用)でメッセージを分ける
					if (isLocal)
					{
						messageMan_.MessageShow(
							"M140", new string[] { wdKubun, checkDirectory_ });
					}
					else
					{
						messageMan_.MessageShow(
							"M225", new string[] { "保存先フォルダ", checkDirectory_ });
					}
				}
			}
			return result;
		}

        /// <summary>
        /// マイナンバー管理(個人番号CSV)の読み取りアクセスチェック
        /// </summary>
        /// <param name="fileName_">個人番号CSVファイル名</param>
        /// <returns>true:フォルダエラー無し終了、false:フォルダエラー有り</returns>
        public static bool CheckMyNumberFileAccessRead(string fileName_, MessageManager messageMan_)
        {
            // Opens the file for reading only to test access, sharing ReadWrite so that other
            // writers do not block it. Only UnauthorizedAccessException gives false with M225. An
            // IOException, including a missing file, or any other exception still returns true.
            FileStream readerStream = null;
            try
            {
                readerStream = new FileStream(fileName_, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
                messageMan_.MessageShow(
                    "M225", new string[] { "", fileName_ });
                return false;
            }
            catch (Exception)
            {
            }
            finally
            {
                // The stream is closed whether the open succeeded or not.
                if (readerStream != null)
                {
                    readerStream.Close();
                    readerStream = null;
                }
            }

            return true;
        }

		protected override void OnResizeBegin(EventArgs e)
		{
			base.OnResizeBegin(e);
		}

		protected override void OnResizeEnd(EventArgs e)
		{
			base.OnResizeEnd(e);
		}

		/// <summary>
		/// Empty here; a derived form supplies the report display for a key and caption.
		/// </summary>
		virtual public void TyouhyouShow(string Key_, string  Text_)
		{
		}

		/// <summary>
		/// Clears in three steps, and any exception silently ends the rest. First, tool.Tools[0] is
		/// removed from the manager count times. Then every manager tool whose key contains "_" +
		/// Kubun_ anywhere is removed. Last, the parent tree node's children are removed.
		/// </summary>
		protected void MenuClear(string Kubun_, string ParentKey_)
		{
			try
			{
				PopupMenuTool tool = (PopupMenuTool)ultraToolbarsManager1.Tools[ParentKey_];
				int count = tool.Tools.Count;

				for (int i = 0; i < count; i++)
				{
					ultraToolbarsManager1.Tools.Remove(tool.Tools[0]);
				}

				count = ultraToolbarsManager1.Tools.Count;
				for (int i = 0; i < count; i++)
				{
					if (ultraToolbarsManager1.Tools[i].Key.IndexOf("_" + Kubun_) >= 0)
					{
						ultraToolbarsManager1.Tools.Remove(ultraToolbarsManager1.Tools[i]);
						// After a removal the next tool shifts into index i, so i and count both
						// step back to avoid skipping it. Example: two matches in a row at index 3
						// are both removed.
						i--;
						count--;
					}
				}
				UltraTreeNode node = ultraTreeTyohyoMenu.Nodes[ParentKey_];
				count = node.Nodes.Count;
				for (int i = 0; i < count; i++)
				{
					node.Nodes.Remove(node.Nodes[0]);
				}
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Builds a popup tool when HasSubMenu_ is set, otherwise a button, and registers it with
		/// the manager before adding it to the parent popup. The tree node is added only when a
		/// parent node is found. Any exception ends the call silently, possibly after the tool is
		/// already registered.
		/// </summary>
		private void AddMenu(string ParentKey_, bool HasSubMenu_, string Key_, string Caption_,  bool Enabled_ )
		{
			try
			{
				ToolBase tool;
                // The small-icon setting turns large images off for both the new popup and its
                // parent.
                DefaultableBoolean boo = configManager.Setting.IsToolBarSmallIcon ? DefaultableBoolean.False : DefaultableBoolean.True; //DB38-651
				if (HasSubMenu_)
				{
					tool = new PopupMenuTool(Key_);
					((PopupMenuTool)tool).Settings.UseLargeImages = boo;
				}
				else
				{
					tool = new ButtonTool(Key_);
				}
				tool.SharedProps.Caption = Caption_;
				tool.SharedProps.Enabled = Enabled_;
				ultraToolbarsManager1.Tools.AddRange(new ToolBase[] { tool });

				PopupMenuTool p = (PopupMenuTool)ultraToolbarsManager1.Tools[ParentKey_];
				p.Settings.UseLargeImages = boo;

				p.Tools.AddRange(new ToolBase[] {tool});

				UltraTreeNode node = new UltraTreeNode(Key_);
				node.Text = Caption_;
				node.Enabled = Enabled_;

				UltraTreeNode parent = null;

				// A top-level match by key is used first; otherwise each root is searched
				// depth-first through SearchNode, and the first match wins.
				if (ultraTreeTyohyoMenu.Nodes.IndexOf(ParentKey_) >= 0)
				{
					parent =ultraTreeTyohyoMenu.Nodes[ParentKey_];
				}
				else
				{
					foreach (UltraTreeNode node2 in ultraTreeTyohyoMenu.Nodes)
					{
						parent = this.SearchNode(node2,ParentKey_);
						if (parent != null)
							break;
					}
				}

				if (parent != null)
				{
					parent.Nodes.Add(node);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Removes the key from the MainMenu toolbar, from the manager and from the top-level tree
		/// nodes, in that order. A failure at any step skips the steps after it.
		/// </summary>
		protected void RemoveToolPopup(string Key_)
		{
			try
			{
				ToolBase tool = ultraToolbarsManager1.Tools[Key_];
				ultraToolbarsManager1.Toolbars["MainMenu"].Tools.Remove(tool);
				ultraToolbarsManager1.Tools.Remove(tool);
				ultraTreeTyohyoMenu.Nodes.Remove(ultraTreeTyohyoMenu.Nodes[Key_]);
			}
			catch (Exception ex)
			{
				string msg = ex.Message;
			}
		}

		protected void RemoveToolPopup_Sozok(string Key_)
		{
			try
			{
				// Each removal is guarded by an Exists check, so a part that is missing does not
				// stop the others; the tree node is removed before the manager tool.
				ToolBase tool = ultraToolbarsManager1.Tools[Key_];
				// このスケルトンに、「別葉配布票」の階層が生成されていないケースの考慮
				if (ultraToolbarsManager1.Toolbars["MainMenu"].Tools.Exists(Key_))
				{
					ultraToolbarsManager1.Toolbars["MainMenu"].Tools.Remove(tool);
				}
				if (ultraTreeTyohyoMenu.Nodes.Exists(Key_))
				{
					ultraTreeTyohyoMenu.Nodes.Remove(ultraTreeTyohyoMenu.Nodes[Key_]);
				}
				if (ultraToolbarsManager1.Tools.Exists(Key_))
				{
					ultraToolbarsManager1.Tools.Remove(tool);
				}
			}
			catch (Exception ex)
			{
				string msg = ex.Message;
			}
		}

		/// <summary>
		/// Removes any existing entry under Key_ first, so calling it again with the same key
		/// replaces that entry. Both the tool and the node start disabled.
		/// </summary>
		protected void AddToolPopup(int Index_, string Key_, string Caption_, bool HasSubMenu_)
		{
			try
			{
				this.RemoveToolPopup(Key_);
				ToolBase tool;
				if (HasSubMenu_)
				{
					tool = new PopupMenuTool(Key_);
				}
				else
				{
					tool = new ButtonTool(Key_);
				}
				tool.SharedProps.Caption = Caption_;
				tool.SharedProps.Enabled = false; //　初期処理で、Checkメニューの有効・無効向け
				ultraToolbarsManager1.Tools.AddRange(new ToolBase[] { tool });

				// ExpRangeでの表示のため、「（付期分）」は外す
				Regex reg = new Regex(@"\([^\)]+\)");
				// The caption is stripped only after the tool has taken it, so just the tree node
				// shows the shorter text. Example: "A(B)C" becomes "AC".
				Caption_ = reg.Replace(Caption_, "");

				ultraToolbarsManager1.Toolbars["MainMenu"].Tools.InsertTool(Index_, Key_);

				UltraTreeNode node;

				// Tree positions are two lower than toolbar positions. Example: Index_ 5 goes to
				// tree position 3; an index past the node count appends the node at the end
				// instead.
				if ((Index_ - 2) > ultraTreeTyohyoMenu.Nodes.Count)
				{
					node = new UltraTreeNode(Key_);
					node.Text = Caption_;
					ultraTreeTyohyoMenu.Nodes.Add(node);
				}
				else
				{
					node = ultraTreeTyohyoMenu.Nodes.Insert(Index_ - 2, Key_, Caption_);
				}

				node.Enabled=false;
			}
			catch (Exception ex)
			{
				string msg = ex.Message;
			}

		}

		/// <summary>
		/// Depth-first search that checks all direct children before descending into any of them.
		/// It never compares parent_ itself and returns null when nothing matches.
		/// </summary>
		private UltraTreeNode SearchNode(UltraTreeNode parent_, string key_)
		{
			if (parent_.Nodes.IndexOf(key_) >= 0)
			{
				return parent_.Nodes[key_];
			}

			foreach (UltraTreeNode node in parent_.Nodes)
			{
				UltraTreeNode r = SearchNode(node, key_);
				if (r != null)
					return r;
			}
			return null;
		}

		/// <summary>
		/// メニューを取得
		/// </summary>
		virtual public void SetMenuList(string kubun_, string ParentKey_)
		{
			DataRow[] rows;
			string Key;
			string mParentKey = "";
			string mParentKubun = "";
			string key = "";
			string _kubun = kubun_;

			for (int i = 1; i <= 4; i++)
			{
				// The filter is built by concatenation. Example: kubun "DENSHI" at i=2 gives
				// "KUBUN = 'DENSHI' AND LEVEL = 2".
				rows = _dataManager.T.Tables["MainMenu"].Select("KUBUN = '" + _kubun +
					"' AND LEVEL = " + i.ToString(), "SORT");

				foreach (DataRow row in rows)
				{
					Key = row["ID"].ToString();
					key = ParentKey_;
					try
					{
						if (!string.IsNullOrEmpty(row["PARENT_ID"].ToString ()) && 
								!string.IsNullOrEmpty(row["PARENT_KUBUN"].ToString ()))
						{
							mParentKey = row["PARENT_ID"].ToString();
							mParentKubun = row["PARENT_KUBUN"].ToString();

							if (mParentKey != string.Empty && mParentKubun != string.Empty)
							{
								key = mParentKey + "_" + mParentKubun;
							}
						}
					}
					catch
					{
					}
					// Rows with VISIBLE false get no tool and no node at all.
					if ((bool)row["VISIBLE"])
					{
						string Key2 = Key;

                        // A row has a submenu when at least one next-level row of the same KUBUN
                        // names its ID as PARENT_ID.
                        bool hasSubMenu = _dataManager.T.Tables["MainMenu"].Select("KUBUN = '" + _kubun +
                         "' AND LEVEL = " + (i + 1).ToString() + " AND [PARENT_ID] = '" + Key2 + "'", "SORT").Length == 0 ? false : true;

						this.AddMenu(key, hasSubMenu, Key2 + "_" + row["KUBUN"].ToString(), row["MEI"].ToString(),
							(bool)row["ENABLED"]);

						if (_kubun == "DENSHI")
						{
							SetMenuListKubunDenshi(row, ParentKey_);
						}
					}
				}
			}
		}

		virtual protected void SetMenuListKubunDenshi(DataRow row_,string ParentKey_)
		{
			try
			{
				// After the DCHECK row of kind DENSHI is added, its DCHECK_DENSHI node under
				// ParentKey_ is hidden when that node exists; any exception is swallowed.
				if (row_["ID"].ToString() == "DCHECK" && row_["KUBUN"].ToString() == "DENSHI"
					&& this.TreeTyohyo.Nodes.IndexOf(ParentKey_) >= 0
					&& this.TreeTyohyo.Nodes[ParentKey_].Nodes.IndexOf("DCHECK_DENSHI") >= 0)
				{
					this.TreeTyohyo.Nodes[ParentKey_].Nodes["DCHECK_DENSHI"].Visible = false;
				}
			}
			catch
			{
			}
		}

		protected void SetMenuListSub(string kubun_, string ParentKey_, string tableID_, bool visible_)
		{
			// Rebuilds the ID_KUBUN key that AddMenu gave the entry and sets the tool and the tree
			// node to the same visibility, with no exception handling.
			string Key2 = tableID_ + "_" + kubun_;
			this.Toolbars.Tools[Key2].SharedProps.Visible = visible_;
			this.TreeTyohyo.Nodes[ParentKey_].Nodes[Key2].Visible = visible_;
		}

		/// <summary>
		/// Runs the Before_CloseMdiChild hook, then asks each child to close. It returns false when
		/// any child is still open afterwards, for example one that cancelled its closing.
		/// </summary>
		virtual public bool CloseMdiChild()
		{
			this.Before_CloseMdiChild();

			foreach (System.Windows.Forms.Form form in this.MdiChildren)
			{
				form.Close();
			}

			if (this.MdiChildren.Length != 0)
			{
				return false;
			}
			return true;
		}

		virtual protected void Before_CloseMdiChild()
		{
		}

		public void ActivateMdi(string name_)
		{
			foreach (System.Windows.Forms.Form form in this.MdiChildren)
			{
				if (name_ == form.Name)
				{
					// Activates every child whose Name matches exactly, not only the first.
					form.Activate();
				}
			}
		}

		public bool IsMdiChildExistence(string name_)
		{
			bool r = false;
			foreach (System.Windows.Forms.Form form in this.MdiChildren)
			{
				if (name_ == form.Name.ToString())
				{
					r = true;
					break;
				}
			}
			return r;
		}

		/// <summary>
		/// Returns null when the key is not registered or the lookup throws, so MenuVisibleSet
		/// ignores unknown keys.
		/// </summary>
		private ToolBase GetTool(string key_)
		{
			try
			{
				if (this.Toolbars.Tools.Exists(key_))
				{
					return this.Toolbars.Tools[key_];
				}
			}
			catch (Exception)
			{
			}
			return null;
		}

		protected void MenuVisibleSet(string key_, bool visible_)
		{
			ToolBase tool = this.GetTool(key_);
			if (tool != null)
			{
				tool.SharedProps.Visible = visible_;
			}
		}
	}
}
